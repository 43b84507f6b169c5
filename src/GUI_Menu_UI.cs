/*
 * Keeps the player's health and item flags and draws the menu. Awake copies the language flags
 * from Traductor's Translate, and the damage calls lower Vida through Dano. OnGUI draws a Menu
 * toggle; when the menu is open it lists health and each held item in one column, shows the map
 * once picked up and offers a first-aid button. Espanish picks the Spanish text, and any other
 * setting gives English.
 */
using UnityEngine;

/// <summary>
/// Health, damage and the in-game menu. Touch_col sets the item flags and counts on each pickup;
/// at zero health the Gameover object gets GameOv, once.
/// </summary>
public class GUI_Menu_UI : MonoBehaviour {
	
	public GUISkin skinmenu;
	public Texture2D Mapa;
	
	public int Vida = 100;
	public bool start = true;
	public bool Menu_On;
	public bool Muerto;
	public bool Espanish;
	public bool English;
	
	// Objetos del jugador
	public bool Linterna_1;
	public bool Linterna_2;
	public bool Docus;
	public bool palanca_On;
	public bool Mapa_Item;
	public bool llave_320;
	public bool llave_325;
	public bool llave_none;
	public bool llave_Reja_1;
	public bool llave_Reja_2;
	public bool Room_1;
	public bool Room_2;
	public bool Room_3;
	public bool Room_4;
	public bool Room_2_piso;
	public bool llave_Ofi;
	public bool llave_anti;
	public bool Botiq;
	public int Doc_Count;
	public int Botiq_Count;
	
	private int linea;
	
	/// <summary>
	/// Needs an active Traductor with a Translate component; if Find returns null, the call on that
	/// null throws.
	/// </summary>
	void Awake () {
		if(GameObject.Find("Traductor").GetComponent<Translate>().Espanish == true)
			Espanish = true;
		
		if(GameObject.Find("Traductor").GetComponent<Translate>().English == true)
			English = true;
	}
	
	public void Dps_Gusanus () {
		Dano(10);
	}
	
	public void Dps_Celder () {
		Dano(50);
	}
	
	/// <summary>
	/// Example: starting from 100, two Dps_Celder calls bring Vida to 0, so Muerto is set and
	/// GameOv is sent. Later hits still lower Vida and play the hit sound but send nothing.
	/// </summary>
	void Dano (int dano) {
		Vida -= dano;
		GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().Dps_1();
		if (Vida <= 0 && Muerto == false)
		{
			Muerto = true;
			GameObject.Find("Gameover").SendMessage("GameOv");
		}
	}
	
	/// <summary>
	/// Only held items take a row, so the rows close up: row n sits at y = 70 + 32n. With just
	/// Linterna_1 and Botiq held, they land at 102 and 134.
	/// </summary>
	void Linea (bool tiene, string es, string en) {
		if (tiene == false)
			return;
		GUI.Box (new Rect (20, 70 + linea * 32, 260, 30), Espanish ? es : en);
		linea++;
	}
	
	void OnGUI () {
		if (start == false)
			return;
		if (skinmenu)
			GUI.skin = skinmenu;
		if (GUI.Button (new Rect (20, 20, 120, 40), "Menu"))
			Menu_On = !Menu_On;
		if (Menu_On == false)
			return;
		
		// Reset on every OnGUI call, which Unity makes more than once a frame, so each pass starts
		// its rows from the top.
		linea = 0;
		Linea (true, "Vida: " + Vida, "Health: " + Vida);
		Linea (Linterna_1, "Linterna", "Flashlight");
		Linea (Linterna_2, "Linterna Azul", "Blue flashlight");
		Linea (Docus, "Documentos: " + Doc_Count + "/4", "Documents: " + Doc_Count + "/4");
		Linea (palanca_On, "Palanca", "Lever");
		Linea (Mapa_Item, "Mapa", "Map");
		Linea (llave_320, "Llave de la celda 320", "Key of the cell 320");
		Linea (llave_325, "Llave de la celda 325", "Key of the cell 325");
		Linea (llave_none, "Llave desconocida", "Unknown key");
		Linea (llave_Reja_1, "Llave del Sector 1-A", "Key of the sector 1-A");
		Linea (llave_Reja_2, "Llave del Sector 1-B", "Key of the sector 1-B");
		Linea (Room_1, "Llave de la habitacion 1", "Room key 1");
		Linea (Room_2, "Llave de la habitacion 2", "Room key 2");
		Linea (Room_3, "Llave de la habitacion 3", "Room key 3");
		Linea (Room_4, "Llave de la habitacion 4", "Room key 4");
		Linea (Room_2_piso, "Llave del segundo piso", "Key of the second floor");
		Linea (llave_Ofi, "Llave de la oficina", "Key of the office");
		Linea (llave_anti, "Llave antigua", "Old key");
		Linea (Botiq, "Botiquines: " + Botiq_Count, "First aid kits: " + Botiq_Count);
		
		if (Mapa_Item)
			GUI.Box (new Rect (Screen.width / 2 - 150, 20, 300, 300), Mapa);
		
		// Usar un botiquin
		if (Botiq_Count > 0 && GUI.Button (new Rect (300, 20, 160, 40), Espanish ? "Usar botiquin" : "Use first aid kit"))
		{
			Vida = 100;
			Botiq_Count--;
			if (Botiq_Count == 0)
				Botiq = false;
			GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().Cura();
		}
	}
}
