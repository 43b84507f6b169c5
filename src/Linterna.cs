/*
 * Runs Linterna_walk in ping-pong from Awake, and each frame sets its speed to 0.4 while
 * FirstPersonControl.caminando is nonzero, or to 0 to hold it still.
 */
using UnityEngine;

public class Linterna : MonoBehaviour {
	
	 public AudioClip OnOff;
	 public float walk2;
	 public AnimationClip Linterna_walk;
	public void Awake() {
		animation["Linterna_walk"].wrapMode = WrapMode.PingPong; 
		animation.CrossFade("Linterna_walk");
	}
	
	public void Update () {
		walk2 = FirstPersonControl.caminando;
		if (walk2 != 0) animation["Linterna_walk"].speed = 0.4f;

		else animation["Linterna_walk"].speed = 0f;

	}
}
