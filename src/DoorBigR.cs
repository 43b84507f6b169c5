/*
 * Door toggles with the Puerta_grandeR_Open and Puerta_grandeR_Close clips, flipping abierto and
 * playing the open or close sound. A call is ignored while the opposite clip is still playing.
 */
using UnityEngine;
[RequireComponent (typeof (AudioSource))]  

public class DoorBigR : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip Puerta_grandeR_Open;
    public AnimationClip Puerta_grandeR_Close;
	 public AudioClip Open_Door1_C;
	 public AudioClip Close_Door1_C;
	 
	public void Door () {
		if (abierto == false && !animation.IsPlaying ("Puerta_grandeR_Close")) 
		{
			animation.CrossFade("Puerta_grandeR_Open");
			abierto = true;
			PlayOpen();
		} else 
		if (abierto == true && !animation.IsPlaying ("Puerta_grandeR_Open")) 
		{
		 	animation.CrossFade("Puerta_grandeR_Close");
			abierto = false;
			PlayClose();
		}
		
	}
	
	 public void PlayOpen () {
		// The clip is assigned just before Play because the same AudioSource plays both the open
		// and close sounds.
		GetComponent(typeof(AudioSource)).audio.clip = Open_Door1_C;
    	audio.Play ();
    	
    }

    public void PlayClose () {
    	GetComponent(typeof(AudioSource)).audio.clip = Close_Door1_C;
    	audio.Play ();
    	
    }

	public void Start () {
		// Once stops each clip at its end, so IsPlaying goes false and Door accepts the next
		// toggle.
		animation["Puerta_grandeR_Open"].wrapMode = WrapMode.Once;
		animation["Puerta_grandeR_Close"].wrapMode = WrapMode.Once;
		
	}
	
}
