/*
 * Door toggles with the Puerta_grandeL_Open and Puerta_grandeL_Close clips and flips abierto. A
 * call that arrives while the opposite clip still plays is ignored, and abierto keeps its value.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  
public class DoorBigL : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip Puerta_grandeL_Open;
    public AnimationClip Puerta_grandeL_Close;
	 public AudioClip Open_Door1_C;
	 public AudioClip Close_Door1_C;
	 
	public void Door () {
		if (abierto == false && !animation.IsPlaying ("Puerta_grandeL_Close")) 
		{
			animation.CrossFade("Puerta_grandeL_Open");
			abierto = true;
			PlayOpen();
		} else 
		if (abierto == true && !animation.IsPlaying ("Puerta_grandeL_Open")) 
		{
		 	animation.CrossFade("Puerta_grandeL_Close");
			abierto = false;
			PlayClose();
		}
		
	}
	
	 public void PlayOpen () {
		// One AudioSource plays both sounds, so its clip is swapped right before Play.
		GetComponent(typeof(AudioSource)).audio.clip = Open_Door1_C;
    	audio.Play ();
    	
    }

    public void PlayClose () {
    	GetComponent(typeof(AudioSource)).audio.clip = Close_Door1_C;
    	audio.Play ();
    	
    }

	public void Start () {
		// With Once, each clip ends and stops playing, which is what releases the IsPlaying guard
		// in Door.
		animation["Puerta_grandeL_Open"].wrapMode = WrapMode.Once;
		animation["Puerta_grandeL_Close"].wrapMode = WrapMode.Once;
	}
	
}
