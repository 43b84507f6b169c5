/*
 * Runs a game's opening screens with Unity's immediate-mode GUI: a splash, a language choice, a
 * main menu with credits, three story pages and a loading screen. Each screen has a public bool
 * flag, and OnGUI checks these flags every frame and draws the matching full-screen skin. The
 * buttons only flip flags, so moving between screens means clearing one flag and setting the next.
 * The language chosen decides which of two matching branches runs, one using the plain skins and
 * textures and the other the _ENG ones. The object is kept across the load of scene 1 and destroys
 * itself when the play button is pressed.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Start_Game : MonoBehaviour
{
	public AudioClip audio_start;
	/// <summary>
	/// Clip that Go_game swaps into the AudioSource when the story pages begin.
	/// </summary>
	public AudioClip audio_hist;
	/// <summary>
	/// Set by the language buttons on the translator screen; each one picks which skin and texture
	/// set OnGUI draws from that point on.
	/// </summary>
	public bool Lenguaje_Espanish;
	public bool Lenguaje_English;
	public GUISkin Skin_Start;
	public GUISkin Skin_Menu;
	public GUISkin Skin_Credits;
	public GUISkin Skin_Hist1;
	public GUISkin Skin_Hist2;
	public GUISkin Skin_Hist3;
	public GUISkin Skin_Loading;
	public GUISkin Skin_traductor;

	
	public GUISkin Skin_Menu_ENG;
	public GUISkin Skin_Credits_ENG;
	public GUISkin Skin_Hist1_ENG;
	public GUISkin Skin_Hist2_ENG;
	public GUISkin Skin_Hist3_ENG;
	public GUISkin Skin_Loading_ENG;

	public Texture2D boton_atras;
	public Texture2D boton_jugar;
	public Texture2D boton_siguiente;


	public Texture2D boton_atras_ENG;
	public Texture2D boton_jugar_ENG;
	public Texture2D boton_siguiente_ENG;

	/// <summary>
	/// Screen flags read by OnGUI. When more than one is true, each matching screen is drawn in
	/// source order, so a later Box covers an earlier one.
	/// </summary>
	public bool bol_start;
	public bool bol_Menu;
	public bool bol_Credits;
	public bool bol_Hist1;
	public bool bol_Hist2;
	public bool bol_Hist3;
	public bool bol_Cargando;
	public bool bol_traduce;

	
	/// <summary>
	/// Moves from the menu to the first story page and restarts the AudioSource with audio_hist.
	/// Stop comes before the clip is replaced.
	/// </summary>
	virtual public void Go_game()
	{
		bol_Menu=false;
		bol_Hist1=true;
		audio.Stop();
		audio.clip=audio_hist;
		audio.Play();
	}
	/// <summary>
	/// Called by both language buttons. It hides the translator screen, shows the menu and resumes
	/// whatever clip the AudioSource currently holds.
	/// </summary>
	virtual public  void Onmenu()
	{
		audio.Play();
		bol_Menu=true;
		bol_traduce=false;
	}
	/// <summary>
	/// Keeps the splash visible for six seconds of scaled time, then replaces it with the
	/// language-choice screen.
	/// </summary>
	virtual public  IEnumerator Inicio()
	{
		bol_start=true;
		yield return new WaitForSeconds(6);
		bol_traduce=true;
		bol_start=false;
	}
	virtual public  void Start ()
	{
		StartCoroutine_Auto(Inicio());
		// Keeps this object and its GUI alive through Application.LoadLevel(1), so the loading
		// screen can stay visible while the new scene appears.
		GameObject.DontDestroyOnLoad(this.transform.gameObject);
		audio.loop=true;
	}
	
	
	virtual public  void  OnGUI ()
	{
		if(bol_start==true)
		{	
			GUI.skin=Skin_Start;
			// Screen.width-Screen.width is zero, so the box starts at the top-left corner and
			// fills the screen with the skin's background.
			GUI.Box(new Rect(Screen.width-Screen.width,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
		}
		
		if(bol_traduce==true)
		{
			GUI.skin=Skin_traductor;
			GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
			// Positions are measured back from the right and bottom edges. On a 1000x600 screen
			// this gives x=1000-483=517 and y=600-456=144, with a size of 380x120. The int terms
			// use integer division.
			if(GUI.Button(new Rect(Screen.width-Screen.width*48.3f/100,Screen.height-Screen.height*76/100,Screen.width*38/100,Screen.height*20/100),string.Empty))
			{
				Onmenu();
				// Needs an active object named "Traductor" with a Translate component.
				// GameObject.Find returns null when there is none.
				GameObject.Find("Traductor").GetComponent<Translate>().Espanish=true;
				
				Lenguaje_Espanish=true;
			}
			if(GUI.Button(new Rect(Screen.width-Screen.width*48.3f/100,Screen.height-Screen.height*47/100,Screen.width*38/100,Screen.height*20/100),string.Empty))
			{
				Onmenu();
				GameObject.Find("Traductor").GetComponent<Translate>().English=true;
				
				Lenguaje_English=true;
			}
		}	

		if(Lenguaje_Espanish==true)
		{

			if(bol_Menu==true)
			{
				GUI.skin=Skin_Menu;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				// The three menu buttons are play, credits and quit, stacked from top to bottom.
				// Their empty labels leave the skin to draw their look.
				if(GUI.Button(new Rect(Screen.width-Screen.width*26.5f/100,Screen.height-Screen.height*64.5f/100,Screen.width*28/100,Screen.height*14/100),string.Empty))
					Go_game();
				if(GUI.Button(new Rect(Screen.width-Screen.width*34.8f/100,Screen.height-Screen.height*50.5f/100,Screen.width*35/100,Screen.height*14/100),string.Empty))
				{
					bol_Credits=true;
					bol_Menu=false;
				}
				if(GUI.Button(new Rect(Screen.width-Screen.width*41.8f/100,Screen.height-Screen.height*36.3f/100,Screen.width*45/100,Screen.height*14/100),string.Empty))
					Application.Quit();
			}


			if(bol_Credits==true)
			{
				GUI.skin=Skin_Credits;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				// Bottom-right button at 85% of width and 85% of height, sized 13% by 10%. The
				// same rect is used for every back, next and play button.
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_atras))
				{
					bol_Credits=false;
					bol_Menu=true;
				}
				
			}

			if(bol_Hist1==true)
			{
				GUI.skin=Skin_Hist1;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_siguiente))
				{
					bol_Hist2=true;
					bol_Hist1=false;
				}
			}
			if(bol_Hist2==true)
			{
				GUI.skin=Skin_Hist2;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_siguiente))
				{
					bol_Hist2=false;
					bol_Hist3=true;
				}
			}
			if(bol_Hist3==true)
			{
				GUI.skin=Skin_Hist3;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_siguiente))
				{
					// Loads scene index 1 and sets timeScale to 0, so time-driven motion in the
					// new scene stays frozen until the play button restores it.
					bol_Cargando=true;
					bol_Hist3=false;
					Application.LoadLevel(1);
					Time.timeScale=0;
				}
				
			}
			if(bol_Cargando==true)
			{
				GUI.skin=Skin_Loading;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				// The play button appears only once an object tagged Player exists in the loaded
				// scene.
				if(GameObject.FindWithTag("Player"))
				{
					if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_jugar))
					{
						// Time is restored before Destroy removes this persistent object, which
						// ends the opening flow.
						Time.timeScale=1;
						Destroy(gameObject);
					}
				}
			}
		}	

		// Same layout and flag transitions as the Spanish branch, drawn with the _ENG skins and
		// button textures.
		if(Lenguaje_English==true)
		{	

			if(bol_Menu==true)
			{
				GUI.skin=Skin_Menu_ENG;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*26.5f/100,Screen.height-Screen.height*64.5f/100,Screen.width*28/100,Screen.height*14/100),string.Empty))
					Go_game();
				if(GUI.Button(new Rect(Screen.width-Screen.width*34.8f/100,Screen.height-Screen.height*50.5f/100,Screen.width*35/100,Screen.height*14/100),string.Empty))
				{
					bol_Credits=true;
					bol_Menu=false;
				}
				if(GUI.Button(new Rect(Screen.width-Screen.width*41.8f/100,Screen.height-Screen.height*36.3f/100,Screen.width*45/100,Screen.height*14/100),string.Empty))
					Application.Quit();
			}
			
			
			if(bol_Credits==true)
			{
				GUI.skin=Skin_Credits_ENG;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_atras_ENG))
				{
					bol_Credits=false;
					bol_Menu=true;
				}
				
			}
			
			if(bol_Hist1==true)
			{
				GUI.skin=Skin_Hist1_ENG;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_siguiente_ENG))
				{
					bol_Hist2=true;
					bol_Hist1=false;
				}
			}
			if(bol_Hist2==true)
			{
				GUI.skin=Skin_Hist2_ENG;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_siguiente_ENG))
				{
					bol_Hist2=false;
					bol_Hist3=true;
				}
			}
			if(bol_Hist3==true)
			{
				GUI.skin=Skin_Hist3_ENG;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_siguiente_ENG))
				{
					bol_Cargando=true;
					bol_Hist3=false;
					Application.LoadLevel(1);
					Time.timeScale=0;
				}
				
			}
			if(bol_Cargando==true)
			{
				GUI.skin=Skin_Loading_ENG;
				GUI.Box(new Rect(Screen.width-Screen.width ,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
				if(GameObject.FindWithTag("Player"))
				{
					if(GUI.Button(new Rect(Screen.width-Screen.width*15/100,Screen.height-Screen.height*15/100,Screen.width*13/100,Screen.height*10/100),boton_jugar_ENG))
					{
						Time.timeScale=1;
						Destroy(gameObject);
					}
				}
			}
		}	
	}
	
	
	
	virtual public  void Main()
	{
	}

	public Start_Game() {}
}
