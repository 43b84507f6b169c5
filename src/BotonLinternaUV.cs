/*
 * Switches the object found as linternaUV on or off when a touch begins on the LinternaButtonUV
 * texture, and every frame copies the activa flag onto that object. Awake finds the scene objects
 * by name and sets the button's starting alpha. Each toggle clears activa on the BotonLinterna of
 * LinternaButton when that object is active, plays the ONoff audio and changes the alpha.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  
public class BotonLinternaUV : MonoBehaviour {

	public GUITexture gui;
	public GameObject linterna;
	public GameObject ONoff;
	public bool activa;
	
	private Rect defaultRect;
	public Rect touchZone;
	public GameObject Ligth;
	
	
		public void Awake () {
		ONoff = GameObject.Find("ONoff");
		linterna= GameObject.Find("linternaUV");
		gui = GetComponent(typeof(GUITexture)) as GUITexture;
		gui = GameObject.Find("LinternaButtonUV").guiTexture;	
		Ligth = GameObject.Find("LinternaButton");
		defaultRect = gui.pixelInset;
		// Converts the viewport position to pixels: an x of 0.5 on an 800-pixel-wide screen adds
		// 400 to the inset.
		defaultRect.x += transform.position.x*Screen.width;
       	defaultRect.y += transform.position.y*Screen.height;
		Color color = gui.color;
		color.a = 0.6f;
		gui.color = color;
		// Setting x and y to zero lets the pixel inset alone place the button.
		Vector3 pos = transform.position;
		pos.x = 0;
		transform.position = pos;
		pos = transform.position;
		pos.y = 0;
		transform.position = pos;
		}
		
	
	public void Update (){
		
	if(activa == true)		linterna.SetActiveRecursively(true);

	
	else if (activa == false)	linterna.SetActiveRecursively(false);
	
			foreach (Touch touch in Input.touches) {
		
		if (touch.phase == TouchPhase.Began && gui.HitTest(touch.position)) {
	
			if (activa == true) {
				
			// Either toggle clears the other button's flag.
			if(Ligth.active == true) ((BotonLinterna)GameObject.Find("LinternaButton").GetComponent(typeof(BotonLinterna))).activa=false;
				ONoff.audio.Play ();	
						Color color = gui.color;
						color.a = 1.2f;
						gui.color = color;
						activa = false; 
						GameObject.FindWithTag("Horas").renderer.enabled =false;
		}
		else{
		
			if(Ligth.active == true) ((BotonLinterna)GameObject.Find("LinternaButton").GetComponent(typeof(BotonLinterna))).activa=false;
			ONoff.audio.Play ();
			Color color = gui.color;
			color.a = 0.8f;
			gui.color = color;
			activa=true;
				
			}
			

		} else 	
		
		if (touch.phase == TouchPhase.Ended) {
			// Any touch that ends, even one off the button, dims it to 0.2.
			Color color = gui.color;
			color.a = 0.2f;
			gui.color = color;
		}
		}
	
		}
}
