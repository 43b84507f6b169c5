using UnityEngine;
 
[RequireComponent (typeof(AudioSource))]
public class IA_gusanus_ani : MonoBehaviour {
	public AudioClip Gusanus_Attack;
	public AudioClip Gusanus_Idle_Clip;
	public AudioClip Gusanus_pasos2;
	
	// Animation  
	public AnimationClip Gusanus_Idle;
	public AnimationClip Gusanus_Walk;
	public AnimationClip Gusanus_Atack;
	
	
	
	// target
	
	public Transform Jugador;
	
	
	/// <summary>
	/// The idle clip plays from the start, before any distance check.
	/// </summary>
	void Awake () {
	AudioSource MyAudioSource = GetComponent<AudioSource>();
	MyAudioSource.clip = Gusanus_Idle_Clip;
	MyAudioSource.Play();
	
	// Walk plays at 3.3 times speed and attack at 1.5 times.
	animation["Gusanus_Walk"].speed = 3.3f;
	animation["Gusanus_Atack"].speed = 1.5f;
	Jugador = GameObject.FindWithTag("Player").transform; 
	}
	
	void Atack ()
	{
	
	// A new attack starts only after the previous one ends. Damage is applied once per attack
	// animation, not every frame.
	if (animation.IsPlaying("Gusanus_Atack") == false){
	animation.CrossFade("Gusanus_Atack");
	AudioSource MyAudioSource = GetComponent<AudioSource>();
	MyAudioSource.clip = Gusanus_Attack;
	
	// Daño por ataque
	GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Dps_Gusanus();
	
	MyAudioSource.Pause();
	MyAudioSource.Play();
	                      }
	
	
	
	}
	
	
	// linea de accion invizible
	// Linea de vision
	
	private int LineaBusqueda = 8;
	/// <summary>
	/// The attack range here is 2 but the mover stops at 1. Between 1 and 2 units the body still
	/// walks while the attack plays.
	/// </summary>
	private int LineaAtaque = 2;

	
	
	void Update () 
	{
	
	
	
	// Linea de vision solo debug
	
	Debug.DrawRay(transform.position,transform.forward * LineaBusqueda,Color.yellow);
	
	// This distance is to the "Player" object, while IA_gusanus measures to the main camera.
	float distance = Vector3.Distance(transform.position, Jugador.position);
	
	 if ( distance <= LineaBusqueda && distance >= LineaAtaque && animation.IsPlaying("Gusanus_Atack") == false){
	animation.CrossFade ("Gusanus_Walk");
	AudioSource MyAudioSource = GetComponent<AudioSource>();
	// The steps start only when the clip changes, so they play through instead of restarting each frame.
	if (MyAudioSource.clip != Gusanus_pasos2){
	MyAudioSource.clip = Gusanus_pasos2;
	MyAudioSource.Pause();
	MyAudioSource.Play();
	}
	
	
	
	}
	
	if ( distance < LineaAtaque && animation.IsPlaying("Gusanus_Atack") == false)
	{
	
	Atack ();
	
	}
	// Beyond 8 units it goes back to the idle animation and sound.
	if ( distance > LineaBusqueda )
	{
	
	AudioSource MyAudioSource = GetComponent<AudioSource>();
	animation.CrossFade ("Gusanus_Idle");
	// As with the steps, the idle sound starts only when the clip changes.
	if (MyAudioSource.clip != Gusanus_Idle_Clip){
	MyAudioSource.clip = Gusanus_Idle_Clip;
	MyAudioSource.Pause();
	MyAudioSource.Play();
	}
	}
	}
 
}
