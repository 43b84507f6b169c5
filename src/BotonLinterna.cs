/*
 * A touch button for the flashlight. Each frame the linterna object is switched on or off to match
 * activa. A touch that begins inside the button's GUITexture plays ONoff's sound, clears the UV
 * button's activa and flips activa. Awake looks all of these up by name, so they must exist when
 * it runs.
 */
using UnityEngine;

[RequireComponent (typeof (AudioSource))]  
public class BotonLinterna : MonoBehaviour {

	public GUITexture gui;
	public GameObject linterna;
	public GameObject ONoff;
	public bool activa;
	
	private Rect defaultRect;
	public GameObject LigthUV;
	
	
		public void Awake () {
		ONoff = GameObject.Find("ONoff");
		linterna= GameObject.Find("linterna");
		gui = GameObject.Find("LinternaButton").guiTexture;	
		LigthUV = GameObject.Find("LinternaButtonUV");
		defaultRect = gui.pixelInset;
		defaultRect.x += transform.position.x*Screen.width;
       	defaultRect.y += transform.position.y*Screen.height;
		Color color = gui.color;
		color.a = 0.6f;
		gui.color = color;
		// Zeroing x and y leaves the button's placement to pixelInset alone.
		Vector3 pos = transform.position;
		pos.x = 0;
		pos.y = 0;
		transform.position = pos;
		}
		
	
	public void Update (){
		
	linterna.SetActiveRecursively(activa);
	
			foreach (Touch touch in Input.touches) {
		
		if (touch.phase == TouchPhase.Began && gui.HitTest(touch.position)) {
	
			// Either way the UV flashlight is switched off while its button is active.
			if(LigthUV.active == true) ((BotonLinternaUV)GameObject.Find("LinternaButtonUV").GetComponent(typeof(BotonLinternaUV))).activa=false;
			ONoff.audio.Play ();
			Color color = gui.color;
			// The alpha comes from activa before the flip: switching on sets 0.8 and switching off
			// sets 1.2.
			color.a = activa ? 1.2f : 0.8f;
			gui.color = color;
			activa = !activa;

		} else 	
		
		if (touch.phase == TouchPhase.Ended) {
			Color color = gui.color;
			color.a = 0.2f;
			gui.color = color;
		}
		}
	
		}
}
