/*
 * Door opens or closes with the Puerta_bano_OpenL and Puerta_bano_CloseL clips, flipping abierto
 * and playing the open or close clip. A call made while the opposite clip is still running does
 * nothing.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  

public class DoorBanoL : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip Puerta_bano_OpenL;
    public AnimationClip Puerta_bano_CloseL;
	 public AudioClip Open_Door1_C;
	 public AudioClip Close_Door1_C;
	 
	public void Door () {
		if (abierto == false && !animation.IsPlaying ("Puerta_bano_CloseL")) 
		{
			animation.CrossFade("Puerta_bano_OpenL");
			abierto = true;
			PlayOpen();
		} else 
		if (abierto == true && !animation.IsPlaying ("Puerta_bano_OpenL")) 
		{
		 	animation.CrossFade("Puerta_bano_CloseL");
			abierto = false;
			PlayClose();
		}
		
	}
	
	 public void PlayOpen () {
		// Sets the clip on the required AudioSource before playing it, so one source serves both
		// sounds.
		GetComponent(typeof(AudioSource)).audio.clip = Open_Door1_C;
    	audio.Play ();
    	
    }

    public void PlayClose () {
    	GetComponent(typeof(AudioSource)).audio.clip = Close_Door1_C;
    	audio.Play ();
    	
    }

	public void Start () {
		// Both clips play once, so IsPlaying clears when they finish and Door stops blocking.
		animation["Puerta_bano_OpenL"].wrapMode = WrapMode.Once;
		animation["Puerta_bano_CloseL"].wrapMode = WrapMode.Once;
		
	}
	
}
