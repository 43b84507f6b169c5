/*
 * Plays sound effects through the single AudioSource on this object. Each public method stops
 * whatever is playing, swaps in its own clip, sets looping and pitch, then plays. Because every
 * effect shares one source, calling any of them cuts off the sound before it.
 */
using UnityEngine;
 
 	[RequireComponent (typeof(AudioSource))]
public class Audio_SFX : MonoBehaviour {
	
	// Sonidos disponibles
	public AudioClip Panic;
	public AudioClip Clock;
	public AudioClip Silla;
	public AudioClip Blocked;
	public AudioClip UnBlocked;
	public AudioClip keys;
	public AudioClip curado;
	public AudioClip dps ;

	public void PanicSFX () {
	audio.Stop();
	audio.clip = Panic;
	audio.loop = false;
	// Pitch is reset to 1 here and in the other methods because Silla_On leaves the source at 2.1.
	audio.pitch = 1;
	audio.Play();
	
	
	
	}
	
		public void Dps_1 () {
	audio.Stop();
	audio.clip = dps;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	
	
	
	}
	
	
	public void Cura () {
	audio.Stop();
	audio.clip = curado;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	
	
	
	}
	
	public void keyon () {
	audio.Stop();
	audio.clip = keys;
	audio.loop = false;
	audio.pitch = 1;
	audio.Play();
	
	
	}
	
	public void Reloj () { 
	
	
	
	audio.Stop();
	audio.clip = Clock;
	// Only the clock loops, and it keeps playing until Reloj_Off or any other effect method stops
	// the source.
	audio.loop = true;
	audio.pitch = 1;
	
	audio.Play();
	
	
	}
	
	
		public void Desblok () { 
	
	
	
	audio.Stop();
	audio.clip = UnBlocked;
	audio.loop = false;
	audio.pitch = 1;
	
	audio.Play();
	
	
	}
	
	public void Silla_On () {
	
	
	
	audio.Stop();
	audio.clip = Silla;
	audio.loop = false;
	// A pitch of 2.1 plays the Silla clip at just over twice normal speed, so it is higher and
	// shorter.
	audio.pitch = 2.1f;
	
	audio.Play();
	
	}
	
	
	public void Blocked_Door () { 
	
	
	
	audio.Stop();
	audio.clip = Blocked;
	audio.loop = false;
	audio.pitch = 1;
	
	audio.Play();
	
	}
	
	public void Reloj_Off ()		{
	
	
	
	// This only stops the source, and the Clock clip stays assigned until another method replaces
	// it.
	audio.Stop();
	
	
	}

}
