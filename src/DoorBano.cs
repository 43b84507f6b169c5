/*
 * Door toggles between the Puerta_bano_Open and Puerta_bano_Close clips, flipping abierto and
 * playing the matching sound. A call is dropped while the opposite clip is still playing, so
 * abierto stays unchanged.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  

public class DoorBano : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip Puerta_bano_Open;
    public AnimationClip Puerta_bano_Close;
	public AnimationClip CloseDoorReja;
	 public AudioClip Open_Door1_C;
	 public AudioClip Close_Door1_C;
	 
	public void Door () {
		if (abierto == false && !animation.IsPlaying ("Puerta_bano_Close")) 
		{
			animation.CrossFade("Puerta_bano_Open");
			abierto = true;
			PlayOpen();
		} else 
		if (abierto == true && !animation.IsPlaying ("Puerta_bano_Open")) 
		{
		 	animation.CrossFade("Puerta_bano_Close");
			abierto = false;
			PlayClose();
		}
		
	}
	
	 public void PlayOpen () {
		// Both sounds share the one AudioSource, so the clip is set right before Play.
		GetComponent(typeof(AudioSource)).audio.clip = Open_Door1_C;
    	audio.Play ();
    	
    }

    public void PlayClose () {
    	GetComponent(typeof(AudioSource)).audio.clip = Close_Door1_C;
    	audio.Play ();
    	
    }

	public void Start () {
		// Once makes each clip stop at its end, which lets IsPlaying turn false and the guard in
		// Door allow the next toggle.
		animation["Puerta_bano_Open"].wrapMode = WrapMode.Once;
		animation["Puerta_bano_Close"].wrapMode = WrapMode.Once;
		
	}
	
}
