/*
 * Door switches between the OpenDoorCelda and Closedoorcelda clips, flips abierto and plays the
 * matching sound. A call made while the opposite clip still runs is skipped, and abierto keeps its
 * value.
 */
using UnityEngine;
using System.Collections;[RequireComponent (typeof (AudioSource))]  

public class Doorcelda : MonoBehaviour {
	
	public bool abierto;
	public AnimationClip OpenDoorCelda;
    public AnimationClip Closedoorcelda;
	 public AudioClip Open_Door1_C;
	 public AudioClip Close_Door1_C;
	 
	public void Door () {
		if (abierto == false && !animation.IsPlaying ("Closedoorcelda")) 
		{
			animation.CrossFade("OpenDoorCelda");
			abierto = true;
			PlayOpen();
		} else 
		if (abierto == true && !animation.IsPlaying ("OpenDoorCelda")) 
		{
		 	animation.CrossFade("Closedoorcelda");
			abierto = false;
			PlayClose();
		}
		
	}
	
	 public void PlayOpen () {
		// Swaps the clip on the single required AudioSource before playing.
		GetComponent(typeof(AudioSource)).audio.clip = Open_Door1_C;
    	audio.Play ();
    	
    }

    public void PlayClose () {
    	GetComponent(typeof(AudioSource)).audio.clip = Close_Door1_C;
    	audio.Play ();
    	
    }

	public void Start () {
		// Clips set to Once end and stop, which clears IsPlaying for the guard in Door.
		animation["OpenDoorCelda"].wrapMode = WrapMode.Once;
		animation["Closedoorcelda"].wrapMode = WrapMode.Once;
		
	}
	
}
