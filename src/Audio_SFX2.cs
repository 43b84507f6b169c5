/*
 * Plays monster, game-over and death sounds through this object's AudioSource; each method stops
 * the current sound, sets its clip without looping at normal pitch, then plays it.
 */
using UnityEngine;
 
 	[RequireComponent (typeof(AudioSource))]
public class Audio_SFX2 : MonoBehaviour {
	
	
	
	// Sonidos disponibles
	public AudioClip Monster;
	public AudioClip Gover;
	public AudioClip adead;
	

	public void Monster_1 () {
	audio.Stop();
	audio.clip = Monster;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	}
	
	
		public void GameOve () {
	audio.Stop();
	audio.clip = Gover;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	}
	
	public void Dead () {
	audio.Stop();
	audio.clip = adead;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	
	}
}
