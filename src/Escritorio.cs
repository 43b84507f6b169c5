/*
 * Plays the Estante_Open animation and the Open_Estante sound, guarded by abierto; Start sets the
 * animation to play once, so it stops at its end.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  

public class Escritorio : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip Estante_Open;
	 public AudioClip Open_Estante;
	 
	/// <summary>
	/// The shelf opens once and stays open.
	/// </summary>
	public void OpenDesktop () {
		if (abierto == false) 
		{
			animation.CrossFade("Estante_Open");
			abierto = true;
			PlayOpen();
		}
	}
	
	 public void PlayOpen () {
		audio.clip = Open_Estante;
    	audio.Play ();
    }

	public void Start () {
		animation["Estante_Open"].wrapMode = WrapMode.Once;
	}
	
}
