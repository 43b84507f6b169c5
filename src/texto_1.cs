/*
 * Shows one-line messages at the bottom of the screen, in Spanish or English, with the language
 * chosen once in Awake from the Translate component on the Traductor object. Public flags are
 * raised from outside the class, by the door methods or by timed coroutines. OnGUI draws a box for
 * each raised flag on every pass and raises Texto_On while any box is drawn. Flags raised by
 * coroutines clear themselves after a fixed wait. Door and note flags stay up until Update sees a
 * finger lift while Texto_On is set; it then starts TextOff, which clears them 4 seconds after the
 * last lift.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class texto_1 : MonoBehaviour {
    /// <summary>
    /// Assigned to GUI.skin at the start of every OnGUI pass when set; left unset, the current skin
    /// stays in use.
    /// </summary>
    public GUISkin myGUISkin;
	public GUIStyle Arial_texto;
	
	/// <summary>
	/// Linterna_I and Llave_Antigua are raised by their item coroutines and lowered by them 3
	/// seconds later.
	/// </summary>
	public bool Linterna_I;
	public bool Llave_Antigua;
	
	/// <summary>
	/// Raised by OnGUI whenever a message is drawn and lowered by TextOff. Update only watches for
	/// finger lifts while this is true.
	/// </summary>
	public bool Texto_On;
	public bool Intro_1;
	public bool Intro_2;
	public bool Fun_Controles;
	
	/// <summary>
	/// These three door flags have no timer in this class, so only a finished TextOff run lowers
	/// them.
	/// </summary>
	public bool Puerta_Cerrada;
	public bool Puerta_llave;
	public bool Puerta_Open;
	
	/// <summary>
	/// Cerradura_A is cleared by TextOff, while Cerradura_ON is cleared only by the 4-second wait
	/// in DeskRun.
	/// </summary>
	public bool Cerradura_A;
	public bool Cerradura_ON;
	
	public bool Boton_Red;
	public bool bano;
	public bool palancaON;
	public bool Linterna_UV;
	
	public bool llave_320;
	public bool llave_325;
	public bool llave_none;
	public bool llave_reja_1;
	public bool llave_reja_2;
	public bool llave_room_4;
	public bool llave_room_1;
	public bool llave_room_2;
	public bool llave_room_3;
	public bool llave_room_2_floor;
	public bool llave_oficina;
	
	/// <summary>
	/// TextOff clears these, except Documentos and Botiquin, which their own coroutines clear after
	/// 3 seconds.
	/// </summary>
	public bool cuadro_cris;
	public bool telefono;
	public bool Quemado;
	public bool Documentos;
	public bool BloqueoDOCS;
	public bool Botiquin;
	public bool Mapa;
	
	/// <summary>
	/// Both flags are only ever set to true, in Awake. OnGUI draws the Spanish block and then the
	/// English one for whichever is true, so with both true both draw, and with neither true
	/// nothing draws.
	/// </summary>
	public bool Espanish;
	public bool English;
	public void Awake () {
		// Needs an active object named Traductor that carries a Translate component; otherwise
		// GameObject.Find returns null and the chained call throws.
		if(GameObject.Find("Traductor").GetComponent<Translate>().Espanish == true)
			Espanish = true;
		
		if(GameObject.Find("Traductor").GetComponent<Translate>().English == true)
			English = true;
		
		// Started here so the intro lines are timed from the moment this component wakes; Intro
		// holds the timeline.
		StartCoroutine(Intro());
	
	}
	
	/// <summary>
	/// Raises the blocked-door message and plays the blocked sound; the message stays until a
	/// TextOff run finishes.
	/// </summary>
	public void Closed_Door()
	{
		Puerta_Cerrada = true;
		GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().Blocked_Door();
	}
	
	/// <summary>
	/// Raises the unlocked-door message and plays the Desblok sound on the Audio_Efects object.
	/// </summary>
	public void llave_Door()
	{
		Puerta_Open = true;
		GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().Desblok();
	}
	
	/// <summary>
	/// Uses the same blocked sound as Closed_Door but raises Puerta_llave, the locked-with-a-key
	/// message.
	/// </summary>
	public void llave_Open()
	{
		Puerta_llave = true;
		GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().Blocked_Door();
	}
	
	/// <summary>
	/// Raises the message that asks for a lever, with the same blocked sound as the other closed
	/// doors.
	/// </summary>
	public void bano_closed()
	{
		bano = true;
		GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().Blocked_Door();
	}
	
	
	/// <summary>
	/// Holds Cerradura_ON for 4 seconds. Overlapping runs share one flag, so the earliest run to
	/// finish lowers it for all of them.
	/// </summary>
	public IEnumerator DeskRun()
	{
		Cerradura_ON = true;
		yield return new WaitForSeconds (4);
		Cerradura_ON = false;
	}
	
	public IEnumerator Tut_contr()
	{
		
		Fun_Controles=true;
		// The lookup runs before the wait, so a missing MiPlayer object throws at once rather than
		// 2 seconds in.
		FirstPersonControl fpcScript = GameObject.Find("MiPlayer").GetComponent(typeof(FirstPersonControl)) as FirstPersonControl;
		yield return new WaitForSeconds (2);
		// OnGame runs 2 seconds into the 5-second prompt, and the prompt then stays up for 3 more
		// seconds.
		fpcScript.OnGame();
		yield return new WaitForSeconds (3);
		Fun_Controles=false;
	}
	
	/// <summary>
	/// Timeline from start: Intro_1 shows from 4 s to 8 s, nothing shows until 13 s, and Intro_2
	/// shows from 13 s to 17 s.
	/// </summary>
	public IEnumerator Intro()
	{
		yield return new WaitForSeconds (4);
		
		Intro_1 = true;
		
		yield return new WaitForSeconds (4);
		
		Intro_1 = false;
		
		yield return new WaitForSeconds (5);
		
		Intro_2 = true;
		
		yield return new WaitForSeconds (4);
		
		Intro_2 = false;
	}
	
	/// <summary>
	/// The item coroutines from here down share one pattern: raise a flag, wait 3 seconds, lower
	/// it. Each must be started with StartCoroutine, because a plain call only builds an iterator
	/// that never runs.
	/// </summary>
	public IEnumerator ItemLinterna()
	{
		
		Linterna_I = true;
		yield return new WaitForSeconds (3);
		Linterna_I = false;
	}
	
	public IEnumerator ItemDocs()
	{
		
		Documentos = true;
		yield return new WaitForSeconds (3);
		Documentos = false;
	}
	
	public IEnumerator Botiq()
	{
		
		Botiquin = true;
		yield return new WaitForSeconds (3);
		Botiquin = false;
	}
	
	public IEnumerator ItemLlave_Antigua()
	{
		Llave_Antigua = true;
		
		yield return new WaitForSeconds (3);
		
		Llave_Antigua = false;
	}
	
	public IEnumerator ItempalancaON()
	{
		palancaON = true;
		
		yield return new WaitForSeconds (3);
		
		palancaON = false;
	}
	
	public IEnumerator ItemLinterna_UV()
	{
		Linterna_UV = true;
		
		yield return new WaitForSeconds (3);
		
		Linterna_UV = false;
	}
	
	public IEnumerator Itemllave_320()
	{
		llave_320 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_320 = false;
	}
	
	public IEnumerator Itemllave_325()
	{
		llave_325 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_325 = false;
	}
	
	public IEnumerator Itemllave_none()
	{
		llave_none = true;
		
		yield return new WaitForSeconds (3);
		
		llave_none = false;
	}
	
	public IEnumerator Itemllave_reja_1()
	{
		llave_reja_1 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_reja_1 = false;
	}
	
	public IEnumerator Itemllave_reja_2()
	{
		llave_reja_2 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_reja_2 = false;
	}
	
	public IEnumerator Itemllave_room_4()
	{
		llave_room_4 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_room_4 = false;
	}
	
	public IEnumerator Itemllave_room_2()
	{
		llave_room_2 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_room_2 = false;
	}
	
	public IEnumerator Itemllave_room_3()
	{
		llave_room_3 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_room_3 = false;
	}
	
	public IEnumerator Itemllave_room_1()
	{
		llave_room_1 = true;
		
		yield return new WaitForSeconds (3);
		
		llave_room_1 = false;
	}
	
	public IEnumerator Itemllave_room_2_floor()
	{
		llave_room_2_floor = true;
		
		yield return new WaitForSeconds (3);
		
		llave_room_2_floor = false;
	}
	
	public IEnumerator Itemllave_oficina()
	{
		llave_oficina = true;
		
		yield return new WaitForSeconds (3);
		
		llave_oficina = false;
	}
	
	
	/// <summary>
	/// Counts TextOff runs. Only a run whose number still matches after its wait goes on to clear
	/// the flags.
	/// </summary>
	private int Levantados;
	
	/// <summary>
	/// Lowers Texto_On at once so more finger lifts in the next 4 seconds still start new runs,
	/// each waiting its own 4 seconds; only the run of the last lift clears. Only the touch-cleared
	/// flags are reset here; timer-driven flags are left to their own coroutines.
	/// </summary>
	public IEnumerator TextOff()
	{
		// Example: lifts at 0 s and 2 s start runs 1 and 2. At 4 s run 1 sees Levantados equal to
		// 2 and exits, and at 6 s run 2 clears the flags.
		int Mio = ++Levantados;
		Texto_On = false;
		yield return new WaitForSeconds (4);
		// A later lift has its own run, so a prompt set within the wait keeps its 4 seconds.
		if (Mio != Levantados) yield break;
		// None of these flags has a timer in this class, so a run that reaches this point is their
		// only reset here.
		Puerta_Cerrada = false;
		Puerta_llave = false;
		Puerta_Open = false;
		
		Cerradura_A = false;
		
		Boton_Red = false;
		bano = false;
		
		cuadro_cris = false;
		telefono = false;
		Quemado = false;
		
		BloqueoDOCS = false;
		Mapa = false;
	}
	
	/// <summary>
	/// Unity calls this more than once per frame, so each raised flag redraws its box every pass.
	/// Texto_On is raised again right after TextOff lowers it for as long as any flag stays up.
	/// </summary>
	public void OnGUI()
	{
		if (myGUISkin)
			GUI.skin = myGUISkin;
		// Boxes are drawn in this order. When several flags are up they share one spot, and later
		// boxes cover earlier ones.
		if (Espanish)
		{
		
		if(Mapa == true)
		{
			Texto_On = true;
			
			// Centred 200-wide box 100 px above the bottom edge. On a 1280x720 screen it sits at x
			// 540, y 620, 200 by 30.
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes el Mapa del manicomio");
		}
		
		if(Intro_1 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Uughh... Donde estoy...?");
		}
		
		if(Intro_2 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Que es este lugar?");
		}
		
		if(cuadro_cris == true)
		{
			Texto_On = true;
			
			// Height 43 instead of the usual 30 leaves room for this longer message; the other
			// long messages use heights between 42 and 52.
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,43), "Este debo ser yo, creo que he perdido la memoria");
		}
		
		if(telefono == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "No funciona");
		}
		if(BloqueoDOCS == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,52), "Debes tener los 4 documentos del DR.Slenderman para poder escapar");
		}
		
		if(Quemado == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Ohh esto debe ser una pesadilla");
		}
		
		if(Fun_Controles == true)
		{
			Texto_On = true;
			
			// Sits 150 px up, so it spans from height-150 to height-108 and stays clear of the
			// boxes that start at height-100.
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 150, 200,42), "Usa el lado izquierdo para moverte y el derecho para girar");
		}
		
		if(Linterna_I == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,52), "Ahora tienes una Linterna pulsa el boton Rojo para activar y desactivar");
		}
		if(Documentos == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,42), "Has cojido un documento del DR.Slenderman");
		}
		if(Botiquin == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,42), "Has cojido un botiquin de primeros auxilios");
		}
		
		if(Linterna_UV == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,52), "Has cojido una Linterna Azul, con ella puedes revelar textos ocultos");
		}
		
		if(Llave_Antigua == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Has cojido una Llave antigua");
		}
		
		if(llave_320 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la celda 320");
		}
		
		if(llave_325 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la celda 325");
		}
		
		if(llave_none == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes una llave desconocida");
		}
		
		if(llave_reja_1 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave del Sector 1-A");
		}
		
		if(llave_reja_2 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave del Sector 1-B");
		}
		
		if(llave_room_4 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la habitacion 4");
		}
		
		if(llave_room_2 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la habitacion 2");
		}
		
		if(llave_room_3 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la habitacion 3");
		}
		
		if(llave_room_1 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la habitacion 1");
		}
		if(llave_room_2_floor == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave del segundo piso");
		}
		
		if(llave_oficina == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Tienes la llave de la oficina");
		}
		if(palancaON == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Has cojido una Palanca");
		}
		
		
		if(Cerradura_A == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Una cerradura muy antigua");
		}
		
		if(Cerradura_ON == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,42), "Has usado la llave, se abre un pasaje secreto");
		}
		
		if(Puerta_Cerrada == true)
		{
			Texto_On = true;
			
			// This one is only 150 wide, so an offset of 75 keeps it centred.
			GUI.Box (new Rect (Screen.width /2 - 75 , Screen.height - 100, 150,30), "Está Bloqueada");
		}
		
		if(Puerta_llave == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,28), "Está cerrada con llave");
		}
		
		if(bano == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,45), "Está bloqueada, necesitaré una palanca para abrirla");
		}
		
		if(Puerta_Open == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,28), "Has desbloqueado la puerta");
		}
		
		if(Boton_Red == true)
		{
			Texto_On = true;
			
			// An offset of 75 with a width of 200 makes this box span from centre-75 to
			// centre+125, sitting 25 px right of the others.
			GUI.Box (new Rect (Screen.width /2 - 75 , Screen.height - 100, 200,42), "La hora debes tener, para el acertijo resolver");
		}
		}
		
		// Same flags, order and rectangles as the Spanish block, except that the two sector keys
		// and the second-floor key use a height of 40.
		if(English)
		{
		
		if(Mapa == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You have the map of the asylum");
		}
		
		if(Intro_1 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Ugggg ... Where i'm..?");
		}
		
		if(Intro_2 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "What’s this place..?");
		}
		
		if(cuadro_cris == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,43), "this must be me,I think I have lost the memory");
		}
		
		if(telefono == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "this does not work");
		}
		if(BloqueoDOCS == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,52), "You must have the 4 DR.Slenderman documents to escape");
		}
		
		if(Quemado == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "Ohh this must be a nightmare");
		}
		
		if(Fun_Controles == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 150, 200,42), "Use the left side to move,and the right to rotate");
		}
		
		if(Linterna_I == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,52), "Now you have a flashlight, press the Red button to turn");
		}
		if(Documentos == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,42), "You've picked up a document of the DR.Slender");
		}
		if(Botiquin == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,42), "You've got a first aid kit");
		}
		
		if(Linterna_UV == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,52), "You've caught a Blue flashlight, with it you can reveal hidden text");
		}
		
		if(Llave_Antigua == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You've got an old key");
		}
		
		if(llave_320 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You have the key of the cell 320");
		}
		
		if(llave_325 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You have the key of the cell 325");
		}
		
		if(llave_none == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You've picked up a key unknown");
		}
		
		if(llave_reja_1 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,40), "You have the key sector of the 1-A");
		}
		
		if(llave_reja_2 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,40), "You have the key sector of the 1-B");
		}
		
		if(llave_room_4 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You get the room key 4");
		}
		
		if(llave_room_2 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You get the room key 2");
		}
		
		if(llave_room_3 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You get the room key 3");
		}
		
		if(llave_room_1 == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You get the room key 1");
		}
		if(llave_room_2_floor == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,40), "You get the key from the second floor");
		}
		
		if(llave_oficina == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You have the key of the office");
		}
		if(palancaON == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "You've caught a Lever");
		}
		
		
		if(Cerradura_A == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,30), "A very old lock");
		}
		
		if(Cerradura_ON == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,42), "You've used the key,opens a passage hide");
		}
		
		if(Puerta_Cerrada == true)
		{
			Texto_On = true;
			
			// Narrow, centred 150-wide box, matching the Spanish blocked-door message.
			GUI.Box (new Rect (Screen.width /2 - 75 , Screen.height - 100, 150,30), "This Locked");
		}
		
		if(Puerta_llave == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,28), "this closed with key");
		}
		
		if(bano == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,45), "This blocked, i'll need a lever to open it");
		}
		
		if(Puerta_Open == true)
		{
			Texto_On = true;
			
			GUI.Box (new Rect (Screen.width /2 - 100 , Screen.height - 100, 200,28), "You've unlocked the door");
		}
		
		if(Boton_Red == true)
		{
			Texto_On = true;
			
			// Same rectangle as the Spanish Boton_Red box, 25 px right of centre.
			GUI.Box (new Rect (Screen.width /2 - 75 , Screen.height - 100, 200,42), "The time you must have, to solve the puzzle");
		}
		}
	}
	
	public void Update()
	{
		// Lifts are ignored while no message is up, so a touch with nothing shown starts no
		// TextOff run.
		if(Texto_On==true)
		{
		  foreach (Touch myTouch in Input.touches) 
		  {
		     // Every ended touch starts its own run. Two fingers lifting in the same frame start
		     // two runs, and only the later one clears the flags.
		     if (myTouch.phase == TouchPhase.Ended)
		     {
		        StartCoroutine(TextOff());
		     }
		  }
		}
	}
}
