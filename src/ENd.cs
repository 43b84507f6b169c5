/*
 * When a collider tagged Celder_Target enters this trigger, it freezes game time and draws a
 * full-screen end panel with one button that opens a web page and quits. The language flags copied
 * from Translate in Start pick the skin and button texture.
 */
using UnityEngine;

public class ENd : MonoBehaviour {
	
	public GUISkin skinfinal;
	public GUISkin skinfinal_ENG;
	public bool Onfinal;
	public Texture2D botsalir;
	public Texture2D botsalir_ENG;
	public bool Espanish;
	public bool English;

	// Use this for initialization
	void Start ()
	{
		// Needs a Traductor object with a Translate component in the scene, or this line throws.
		if(GameObject.Find("Traductor").GetComponent<Translate>().Espanish == true)
			Espanish = true;
		
		if(GameObject.Find("Traductor").GetComponent<Translate>().English == true)
			English = true;
	}
	
	void OnTriggerEnter (Collider other)
	{
		if(other.tag == "Celder_Target")
		{
			Onfinal = true;
			// With time scale at zero, physics and scaled time stop, but OnGUI keeps drawing the
			// panel.
			Time.timeScale = 0;
		}
	}
	
	void OnGUI()
	{
		if(Espanish && Onfinal == true)
		{
			GUI.skin = skinfinal;
			GUI.Box (new Rect (Screen.width-Screen.width,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
			// The button sits at 85% of width and height. On a 1000x800 screen that is x=850,
			// y=680, size 130x80.
			if (GUI.Button (new Rect (Screen.width-Screen.width*15/100, Screen.height-Screen.height*15/100, Screen.width*13/100, Screen.height*10/100), botsalir))
			{
				Application.OpenURL("https://studio.example/games");
				Application.Quit();	
			}
		}
		
		if(English && Onfinal == true)
		{
			GUI.skin = skinfinal_ENG;
			GUI.Box (new Rect (Screen.width-Screen.width,Screen.height-Screen.height,Screen.width,Screen.height),string.Empty);
			if (GUI.Button (new Rect (Screen.width-Screen.width*15/100, Screen.height-Screen.height*15/100, Screen.width*13/100, Screen.height*10/100), botsalir_ENG))
			{
				Application.OpenURL("https://studio.example/games");
				Application.Quit();	
			}
		}
	}
}
