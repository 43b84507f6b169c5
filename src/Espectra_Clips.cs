/*
 * Plays Grito_Espectra once at normal pitch, cutting off whatever the AudioSource was playing.
 */
using UnityEngine;
 
 	[RequireComponent (typeof(AudioSource))]
public class Espectra_Clips : MonoBehaviour {
	
	// Sonidos disponibles
	public AudioClip Grito_Espectra;

	public void Grito () {
	audio.Stop();
	audio.clip = Grito_Espectra;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	}
}
