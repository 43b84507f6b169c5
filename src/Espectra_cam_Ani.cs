using UnityEngine;

public class Espectra_cam_Ani : MonoBehaviour {
	
	public AnimationClip Camera_Espectra_Ani;
	
	// Movimiento de la camara de captura
	public void OnCam () {
		animation.CrossFade("Camera_Espectra_Ani");
	}
}
