/*
 * Shows a game-over screen in Spanish or English, picked by the flags copied from Translate in
 * Start. GetOn ends the game at once. GameOv first switches to the death camera, stops player
 * control and plays a death sound, then waits five seconds. Both then set OnOver, play the
 * game-over sound, mute the two looping audio sources and pause time. While OnOver is set, OnGUI
 * offers a restart button and a button that goes back to level 0.
 */
using UnityEngine;
using System.Collections;

public class Gameover : MonoBehaviour 
{
	public bool OnOver;
	public Texture2D texturaover;
	public GUISkin miskin;	
	public GameObject camdead;
	public Camera camplayer; 
	public Texture2D boton_reinicar;
	public Texture2D boton_Inicio;
	public Texture2D boton_reinicar_ENG;
	public Texture2D boton_Inicio_ENG;
	public bool English;
	public bool Espanish;
	
	// Use this for initialization
	void Start () 
	{
			if(GameObject.Find("Traductor").GetComponent<Translate>().Espanish == true)	
				Espanish = true;
		
		
			if(GameObject.Find("Traductor").GetComponent<Translate>().English == true)	
				English = true;
	}
	
	/// <summary>
	/// This is the immediate form of the end sequence, with no death camera and no delay.
	/// </summary>
	void GetOn ()
	{
		OnOver = true;
		GameObject.Find("Audio_Efects_2").GetComponent<Audio_SFX2>().GameOve();
		GameObject.Find("BalgroudnSound").GetComponent<AudioSource>().enabled =false;
		GameObject.Find("Audio_Efects").GetComponent<AudioSource>().enabled =false;
		// Time is paused only when it runs at exactly 1, so any other scale is left as it is.
		if (Time.timeScale == 1 )
		Time.timeScale = 0;	
	}
	
	/// <summary>
	/// Run as a coroutine. The swap to the death camera and the death sound happen with time still
	/// running.
	/// </summary>
	IEnumerator GameOv ()
	{
		GameObject.Find("MiPlayer").GetComponent<FirstPersonControl>().OnEndGame();
		GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().start = false;
		camdead.active = true;
		camplayer.enabled = false;
		GameObject.Find("Audio_Efects_2").GetComponent<Audio_SFX2>().Dead();
		// The five-second wait counts scaled time, and the pause at the end comes only after it.
		yield return new WaitForSeconds (5);
		OnOver = true;
		GameObject.Find("Audio_Efects_2").GetComponent<Audio_SFX2>().GameOve();
		GameObject.Find("BalgroudnSound").GetComponent<AudioSource>().enabled =false;
		GameObject.Find("Audio_Efects").GetComponent<AudioSource>().enabled =false;
		if (Time.timeScale == 1 )
		Time.timeScale = 0;	
	}
	void OnGUI ()
	{
		if(Espanish && OnOver == true)
		{
			if(miskin)
			GUI.skin = miskin;
			// Screen.width-Screen.width is 0, so the empty box covers the whole screen from the
			// top-left corner.
			GUI.Box (new Rect (Screen.width-Screen.width,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
			
			// The restart button uses integer maths. On a 1000x800 screen it is x=850, y=680,
			// 130x80, and the home button below sits at x=30.
			if (GUI.Button (new Rect (Screen.width-Screen.width*15/100, Screen.height-Screen.height*15/100, Screen.width*13/100, Screen.height*10/100), boton_reinicar))
			{
				// Time scale carries across scene loads, so it is reset before the reload or the
				// new scene would start paused.
				if (Time.timeScale == 0 )
					Time.timeScale = 1;	
				Application.LoadLevel(Application.loadedLevel);

			}
			
			if (GUI.Button (new Rect (Screen.width*3/100, Screen.height-Screen.height*15/100, Screen.width*13/100, Screen.height*10/100), boton_Inicio))
			{
				Application.LoadLevel(0);
				// The level load takes effect after this frame, so the Destroy call and the time
				// reset below still run.
				Destroy(GameObject.Find("Traductor"));	
				if (Time.timeScale == 0 )
					Time.timeScale = 1;		
			}
		}
		
		if(English && OnOver == true)
		{
			if(miskin)
			GUI.skin = miskin;
			GUI.Box (new Rect (Screen.width-Screen.width,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
			if (GUI.Button (new Rect (Screen.width-Screen.width*15/100, Screen.height-Screen.height*15/100, Screen.width*13/100, Screen.height*10/100), boton_reinicar_ENG))
			{
				if (Time.timeScale == 0 )
					Time.timeScale = 1;	
				Application.LoadLevel(Application.loadedLevel);
			
			}
			if (GUI.Button (new Rect (Screen.width*3/100, Screen.height-Screen.height*15/100, Screen.width*13/100, Screen.height*10/100), boton_Inicio_ENG))
			{
				Application.LoadLevel(0);
				Destroy(GameObject.Find("Traductor"));	
				if (Time.timeScale == 0 )
					Time.timeScale = 1;		
			}
		}
		
}
	}
