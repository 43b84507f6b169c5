/*
 * Door toggles between the OpenDoorReja and CloseDoorReja clips, flipping abierto and playing the
 * open or close sound. A call during the opposite clip is ignored.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  

public class Doorreja : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip OpenDoorReja;
	public AnimationClip CloseDoorReja;
	 public AudioClip Open_Door1_C;
	 public AudioClip Close_Door1_C;
	 
	public void Door () {
		if (abierto == false && !animation.IsPlaying ("CloseDoorReja")) 
		{
			animation.CrossFade("OpenDoorReja");
			PlayOpen();
			abierto = true;
		} else 
		if (abierto == true && !animation.IsPlaying ("OpenDoorReja")) 
		{
		 	animation.CrossFade("CloseDoorReja");
			abierto = false;
			PlayClose();
		}
		
	}
	
	 public void PlayOpen () {
		// The single AudioSource gets its clip changed before Play.
		GetComponent(typeof(AudioSource)).audio.clip = Open_Door1_C;
    	audio.Play ();
    	
    }

    public void PlayClose () {
    	GetComponent(typeof(AudioSource)).audio.clip = Close_Door1_C;
    	audio.Play ();
    	
    }

	public void Start () {
		// Once lets each clip finish and stop, freeing the IsPlaying check in Door.
		animation["OpenDoorReja"].wrapMode = WrapMode.Once;
		animation["CloseDoorReja"].wrapMode = WrapMode.Once;
		
	}
	
}
