/*
 * Turns a single-finger tap into game actions. When a touch ends, Update casts a ray from the main
 * camera through the touch point, out to 2.2 units, and tests the hit object's name or tag against
 * a long series of cases. Pick-up cases destroy the tapped object, set a key flag on this
 * component, and notify the shared Textos, Items_Girando, Audio_Efects and GUI_Menu objects.
 * Blocker and door cases read those same flags to decide whether to open something or show a
 * refusal message. Awake caches four objects before hiding them, so Update can show the buttons
 * again later.
 */
using System;
using UnityEngine;

[Serializable]
public class Touch_col : MonoBehaviour
{
	/// <summary>
	/// Key flag set when the object named llave_320 is picked up. It decides both the BLQ_Cel_320
	/// blocker case and whether Door_celda_320 opens. Nothing in this class sets this or the other
	/// flags back to false.
	/// </summary>
	public bool Cel_320;

	public bool Cel_325;

	public bool Reja_1;

	public bool Reja_2;

	public bool Room_4;

	public bool Room_1;

	public bool Room_2;

	public bool Room_3;

	/// <summary>
	/// Set by picking up llave_Oficina. It decides the BLQ_Oficina blocker and gates both
	/// Puerta_grandeR and Puerta_grandeL.
	/// </summary>
	public bool Oficina;

	/// <summary>
	/// Set by picking up llave_antigua. It chooses which of the two Cerradura_antigua branches runs
	/// on a tap.
	/// </summary>
	public bool Antigua;

	/// <summary>
	/// Set when the object named Palanca is picked up. It gates the BLQ_bano blocker and the
	/// puerta_bano_3 door.
	/// </summary>
	public bool DoorPalanca;

	public bool Room_2_floor;

	/// <summary>
	/// Set by picking up llave_unknow. It gates the BLQ_Cel_none blocker and Door_celda_none.
	/// </summary>
	public bool Cel_unknow;

	/// <summary>
	/// Holds the transform of the most recently tapped object that is about to be destroyed; it is
	/// read only to reach that object's GameObject.
	/// </summary>
	public Transform seleccionado;

	/// <summary>
	/// Cached in Awake so Update can reactivate it after the Linterna_L pick-up, even though it
	/// starts hidden.
	/// </summary>
	public GameObject Botonlinterna;

	public GameObject BotonlinternaUV;

	/// <summary>
	/// Cached in Awake and then deactivated along with its children. Nothing in this class
	/// reactivates it.
	/// </summary>
	public GameObject linterna;

	public GameObject linternaUV;

	/// <summary>
	/// Runs before any Update, so the cached references are in place before the first tap is
	/// handled.
	/// </summary>
	public virtual void Awake()
	{
		// The lookups must come before the deactivation below, because GameObject.Find only
		// returns active objects and could not locate them once hidden.
		linterna = GameObject.Find("linterna");
		linternaUV = GameObject.Find("linternaUV");
		Botonlinterna = GameObject.Find("LinternaButton");
		BotonlinternaUV = GameObject.Find("LinternaButtonUV");
		// Both buttons start hidden; Update turns each one on through the cached reference when
		// the matching item is picked up.
		Botonlinterna.active = false;
		BotonlinternaUV.active = false;
		// Hides each object together with its whole child hierarchy.
		linterna.SetActiveRecursively(false);
		linternaUV.SetActiveRecursively(false);
	}

	/// <summary>
	/// Each door helper like this one looks up its door again by the same name Update matched,
	/// rather than reusing the raycast hit, and calls Door on its Doorcelda component. If no active
	/// object has that name, Find returns null and the GetComponent call throws a
	/// NullReferenceException.
	/// </summary>
	public virtual void Celda_330()
	{
		GameObject.Find("Door_celda_330").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_320()
	{
		GameObject.Find("Door_celda_320").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_324()
	{
		GameObject.Find("Door_celda_324").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_326()
	{
		GameObject.Find("Door_celda_326").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_none()
	{
		GameObject.Find("Door_celda_none").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_332()
	{
		GameObject.Find("Door_celda_332").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_308()
	{
		GameObject.Find("Door_celda_308").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_316()
	{
		GameObject.Find("Door_celda_316").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_301()
	{
		GameObject.Find("Door_celda_301").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_302()
	{
		GameObject.Find("Door_celda_302").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_309()
	{
		GameObject.Find("Door_celda_309").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_307()
	{
		GameObject.Find("Door_celda_307").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_312()
	{
		GameObject.Find("Door_celda_312").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_314()
	{
		GameObject.Find("Door_celda_314").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_333()
	{
		GameObject.Find("Door_celda_333").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_335()
	{
		GameObject.Find("Door_celda_335").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_325()
	{
		GameObject.Find("Door_celda_325").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_327()
	{
		GameObject.Find("Door_celda_327").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_315()
	{
		GameObject.Find("Door_celda_315").GetComponent<Doorcelda>().Door();
	}

	public virtual void Celda_331()
	{
		GameObject.Find("Door_celda_331").GetComponent<Doorcelda>().Door();
	}

	/// <summary>
	/// Same lookup pattern, but the component on the gate object is Doorreja.
	/// </summary>
	public virtual void Puerta_rejas1()
	{
		GameObject.Find("Puerta_rejas1").GetComponent<Doorreja>().Door();
	}

	public virtual void Puerta_rejas2()
	{
		GameObject.Find("Puerta_rejas2").GetComponent<Doorreja>().Door();
	}

	/// <summary>
	/// Uses the DoorBigR component on Puerta_grandeR; the left door has its own helper and
	/// component type below.
	/// </summary>
	public virtual void Puerta_BigR()
	{
		GameObject.Find("Puerta_grandeR").GetComponent<DoorBigR>().Door();
	}

	/// <summary>
	/// Not reached from a door-name match: Update calls it only from the Cerradura_antigua branch
	/// once Antigua is set. It calls OpenDesktop on the Escritorio component of Estante_Run.
	/// </summary>
	public virtual void Desktop()
	{
		GameObject.Find("Estante_Run").GetComponent<Escritorio>().OpenDesktop();
	}

	public virtual void Puerta_BigL()
	{
		GameObject.Find("Puerta_grandeL").GetComponent<DoorBigL>().Door();
	}

	/// <summary>
	/// Room doors reuse the Doorcelda component type used by the cell doors.
	/// </summary>
	public virtual void Door_Room_2()
	{
		GameObject.Find("Door_Room_2").GetComponent<Doorcelda>().Door();
	}

	public virtual void Door_Pasillo()
	{
		GameObject.Find("Door_Pasillo").GetComponent<Doorcelda>().Door();
	}

	/// <summary>
	/// The helper's name differs from the object it drives: it finds puerta_bano_3 and calls Door
	/// on its Doorpalanca component.
	/// </summary>
	public virtual void Door_Palanca()
	{
		GameObject.Find("puerta_bano_3").GetComponent<Doorpalanca>().Door();
	}

	public virtual void Door_Room_1()
	{
		GameObject.Find("Door_Room_1").GetComponent<Doorcelda>().Door();
	}

	public virtual void Door_2_floor()
	{
		GameObject.Find("Door_2_floor").GetComponent<Doorcelda>().Door();
	}

	public virtual void Door_Room_4()
	{
		GameObject.Find("Door_Room_4").GetComponent<Doorcelda>().Door();
	}

	public virtual void Door_Room_3()
	{
		GameObject.Find("Door_Room_3").GetComponent<Doorcelda>().Door();
	}

	/// <summary>
	/// Doors 1, 2, 4 and 5 use the DoorBano component type.
	/// </summary>
	public virtual void puerta_bano_1()
	{
		GameObject.Find("puerta_bano_1").GetComponent<DoorBano>().Door();
	}

	public virtual void puerta_bano_2()
	{
		GameObject.Find("puerta_bano_2").GetComponent<DoorBano>().Door();
	}

	public virtual void puerta_bano_4()
	{
		GameObject.Find("puerta_bano_4").GetComponent<DoorBano>().Door();
	}

	public virtual void puerta_bano_5()
	{
		GameObject.Find("puerta_bano_5").GetComponent<DoorBano>().Door();
	}

	/// <summary>
	/// Doors 8, 9, 10 and 12 use DoorBanoL instead of DoorBano, so these helpers are not
	/// interchangeable with the ones above.
	/// </summary>
	public virtual void puerta_bano_8()
	{
		GameObject.Find("puerta_bano_8").GetComponent<DoorBanoL>().Door();
	}

	public virtual void puerta_bano_9()
	{
		GameObject.Find("puerta_bano_9").GetComponent<DoorBanoL>().Door();
	}

	public virtual void puerta_bano_10()
	{
		GameObject.Find("puerta_bano_10").GetComponent<DoorBanoL>().Door();
	}

	public virtual void puerta_bano_12()
	{
		GameObject.Find("puerta_bano_12").GetComponent<DoorBanoL>().Door();
	}

	/// <summary>
	/// Input runs every frame, but nothing happens until a single touch ends on an object within
	/// reach. The cases below are separate if statements, not an else-if chain, so every case is
	/// tested against the same hit.
	/// </summary>
	public virtual void Update()
	{
		// Only exactly one touch is handled; with two or more fingers down, the frame is ignored
		// entirely.
		if (Input.touchCount == 1)
		{
			// The ray is built on every frame with one touch, but it is used only in the frame
			// where that touch ends.
			Ray ray = Camera.mainCamera.ScreenPointToRay(Input.touches[0].position);
			Touch touch = Input.touches[0];
			RaycastHit raycastHit = default(RaycastHit);
			// Acting on release means a tap is resolved once, when the finger lifts, rather than
			// on every frame it is held.
			if (touch.phase == TouchPhase.Ended)
			{
				// 2.2 is the maximum ray distance in world units; anything farther away is ignored
				// even when it is on screen.
				if (Physics.Raycast(ray, out raycastHit, 2.2f))
				{
					// Cases match either on tag, as here, or on the object's name. A tag case
					// fires for every object carrying that tag.
					if (raycastHit.transform.tag == "Linterna_L")
					{
						seleccionado = raycastHit.transform;
						Botonlinterna.active = true;
						// Unity defers Destroy until the end of the frame, so raycastHit.transform
						// is still valid for the name and tag checks that follow in this Update.
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						// The message runs as a coroutine on this component, so it stops if this
						// component's GameObject is disabled or destroyed.
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().ItemLinterna());
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().Linterna_I.active = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Linterna_1 = true;
					}
					// Mirrors the Linterna_L case but enables the UV button, the Linterna_I_UV
					// display and the Linterna_2 menu flag.
					if (raycastHit.transform.tag == "Linterna_UV")
					{
						seleccionado = raycastHit.transform;
						BotonlinternaUV.active = true;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().Linterna_I_UV.active = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().ItemLinterna_UV());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Linterna_2 = true;
					}
					// Unlike keys, this case can run many times, once per Documentos-tagged object
					// collected.
					if (raycastHit.transform.tag == "Documentos")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().Documentos.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().ItemDocs());
						// Two separate counters are incremented by one for each pick-up. If both
						// start at 0 and nothing else changes them, collecting three Documentos
						// objects leaves Bloqueo_Final.Documentos and GUI_Menu.Doc_Count at 3.
						GameObject.Find("Bloqueo_Final").GetComponent<Bloqueo_Final>().Documentos = GameObject.Find("Bloqueo_Final").GetComponent<Bloqueo_Final>().Documentos + 1;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Docus = true;
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Doc_Count = GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Doc_Count + 1;
					}
					// Matched by name, not tag. Setting DoorPalanca here is what later unlocks
					// BLQ_bano and puerta_bano_3.
					if (raycastHit.transform.name == "Palanca")
					{
						seleccionado = raycastHit.transform;
						DoorPalanca = true;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().palanca.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().ItempalancaON());
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().palanca_On = true;
					}
					// Sets texto_1.Mapa directly instead of starting a coroutine, and has no
					// Items_Gir display.
					if (raycastHit.transform.name == "Mapa_Item")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						GameObject.Find("Textos").GetComponent<texto_1>().Mapa = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Mapa_Item = true;
					}
					// Paired with the next case: Antigua is not changed between the two checks, so
					// exactly one of them runs for a tap on Cerradura_antigua.
					if (raycastHit.transform.name == "Cerradura_antigua" && Antigua == true)
					{
						Desktop();
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().DeskRun());
					}
					if (raycastHit.transform.name == "Cerradura_antigua" && !Antigua)
					{
						// Without the key, the lock only raises a flag on texto_1; nothing is
						// opened or destroyed.
						GameObject.Find("Textos").GetComponent<texto_1>().Cerradura_A = true;
					}
					// Any object tagged Boton_Rojo triggers Evento on the object named Boton_red,
					// which need not be the object that was tapped.
					if (raycastHit.transform.tag == "Boton_Rojo")
					{
						GameObject.Find("Boton_red").GetComponent<Boton_On>().Evento();
					}
					// Each key pick-up sets its own flag here and a matching flag on GUI_Menu. All
					// keys except llave_antigua share the single Items_Gir.llaves display, so it
					// stays active after the first key whatever is picked up next.
					if (raycastHit.transform.name == "llave_320")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Cel_320 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_320());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_320 = true;
					}
					if (raycastHit.transform.name == "llave_325")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Cel_325 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_325());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_325 = true;
					}
					if (raycastHit.transform.name == "llave_unknow")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Cel_unknow = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_none());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_none = true;
					}
					if (raycastHit.transform.name == "llave_Reja_1")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Reja_1 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_reja_1());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_Reja_1 = true;
					}
					if (raycastHit.transform.name == "llave_Reja_2")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Reja_2 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_reja_2());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_Reja_2 = true;
					}
					if (raycastHit.transform.name == "llave_Room_4")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Room_4 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_room_4());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Room_4 = true;
					}
					if (raycastHit.transform.name == "llave_Room_2")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Room_2 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_room_2());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Room_2 = true;
					}
					if (raycastHit.transform.name == "llave_Room_3")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Room_3 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_room_3());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Room_3 = true;
					}
					// The GUI_Menu field set here is Room_2_piso, not a field named after this
					// object.
					if (raycastHit.transform.name == "llave_Room_2_floor")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Room_2_floor = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_room_2_floor());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Room_2_piso = true;
					}
					if (raycastHit.transform.name == "llave_Room_1")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Room_1 = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_room_1());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Room_1 = true;
					}
					if (raycastHit.transform.name == "llave_Oficina")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						Oficina = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaves.active = true;
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Itemllave_oficina());
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_Ofi = true;
					}
					// Uses the separate llaveAnt display rather than the shared llaves one.
					if (raycastHit.transform.name == "llave_antigua")
					{
						seleccionado = raycastHit.transform;
						Antigua = true;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().ItemLlave_Antigua());
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().llaveAnt.active = true;
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().llave_anti = true;
					}
					// Repeatable like Documentos: each Botiquin tapped adds one to Botiq_Count.
					// For example, two medkits raise it from 0 to 2 if nothing else changes it.
					if (raycastHit.transform.name == "Botiquin")
					{
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
						StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Botiq());
						GameObject.Find("Items_Girando").GetComponent<Items_Gir>().Botik.active = true;
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Botiq = true;
						GameObject.Find("Audio_Efects").GetComponent<Audio_SFX>().keyon();
						GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Botiq_Count = GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Botiq_Count + 1;
					}
					// Closed_Door is called directly, not as a coroutine, for any object tagged
					// Cerrada.
					if (raycastHit.transform.tag == "Cerrada")
					{
						GameObject.Find("Textos").GetComponent<texto_1>().Closed_Door();
					}
					// These three cases only raise flags on texto_1 and leave the tapped object in
					// place.
					if (raycastHit.transform.name == "Cuadro_cris")
					{
						GameObject.Find("Textos").GetComponent<texto_1>().cuadro_cris = true;
					}
					if (raycastHit.transform.name == "telefono")
					{
						GameObject.Find("Textos").GetComponent<texto_1>().telefono = true;
					}
					if (raycastHit.transform.tag == "Quemado")
					{
						GameObject.Find("Textos").GetComponent<texto_1>().Quemado = true;
					}
					// Each blocker has a pair of cases decided by the same key flag. Tapping
					// BLQ_Cel_325 before llave_325 is collected shows llave_Open and leaves the
					// blocker. After pick-up, it shows llave_Door and destroys the blocker, so it
					// can no longer be hit.
					if (raycastHit.transform.name == "BLQ_Cel_325" && !Cel_325)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Cel_325" && Cel_325 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Cel_320" && !Cel_320)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Cel_320" && Cel_320 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Rejilla_1" && !Reja_1)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Rejilla_1" && Reja_1 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Rejilla_2" && !Reja_2)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Rejilla_2" && Reja_2 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					// The BLQ_Cel_none blocker is decided by the Cel_unknow flag, which is set by
					// llave_unknow.
					if (raycastHit.transform.name == "BLQ_Cel_none" && !Cel_unknow)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Cel_none" && Cel_unknow == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Room_1" && !Room_1)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Room_1" && Room_1 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Room_2" && !Room_2)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Room_2" && Room_2 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Room_3" && !Room_3)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Room_3" && Room_3 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Room_4" && !Room_4)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Room_4" && Room_4 == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					// The BLQ_Room_2_floor blocker uses the Room_2_floor flag, which is also the
					// flag checked for Door_2_floor.
					if (raycastHit.transform.name == "BLQ_Room_2_floor" && !Room_2_floor)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Room_2_floor" && Room_2_floor == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					if (raycastHit.transform.name == "BLQ_Oficina" && !Oficina)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Open();
					}
					if (raycastHit.transform.name == "BLQ_Oficina" && Oficina == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					// The washroom blocker is decided by DoorPalanca rather than a key, and shows
					// bano_closed instead of llave_Open while the flag is false.
					if (raycastHit.transform.name == "BLQ_bano" && !DoorPalanca)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().bano_closed();
					}
					if (raycastHit.transform.name == "BLQ_bano" && DoorPalanca == true)
					{
						GameObject.Find("Textos").GetComponent<texto_1>().llave_Door();
						seleccionado = raycastHit.transform;
						UnityEngine.Object.Destroy(seleccionado.transform.gameObject);
					}
					// Door cases start here. Some doors open on any tap, while others are gated by
					// the flag their key sets; a gated door that is tapped early does nothing and
					// shows no message.
					if (raycastHit.transform.name == "Door_celda_330")
					{
						Celda_330();
					}
					if (raycastHit.transform.name == "puerta_bano_3" && DoorPalanca == true)
					{
						Door_Palanca();
					}
					if (raycastHit.transform.name == "Door_celda_308")
					{
						Celda_308();
					}
					if (raycastHit.transform.name == "Door_celda_307")
					{
						Celda_307();
					}
					if (raycastHit.transform.name == "Door_celda_309")
					{
						Celda_309();
					}
					if (raycastHit.transform.name == "Door_celda_316")
					{
						Celda_316();
					}
					if (raycastHit.transform.name == "Door_celda_315")
					{
						Celda_315();
					}
					if (raycastHit.transform.name == "Door_celda_301")
					{
						Celda_301();
					}
					if (raycastHit.transform.name == "Door_celda_314")
					{
						Celda_314();
					}
					if (raycastHit.transform.name == "Door_celda_312")
					{
						Celda_312();
					}
					if (raycastHit.transform.name == "Door_celda_302")
					{
						Celda_302();
					}
					if (raycastHit.transform.name == "Door_celda_333")
					{
						Celda_333();
					}
					if (raycastHit.transform.name == "Door_celda_335")
					{
						Celda_335();
					}
					if (raycastHit.transform.name == "Door_celda_327")
					{
						Celda_327();
					}
					// Only cells 325, none and 320 need a key; the other cell doors above and
					// below open on any tap.
					if (raycastHit.transform.name == "Door_celda_325" && Cel_325 == true)
					{
						Celda_325();
					}
					if (raycastHit.transform.name == "Door_celda_none" && Cel_unknow == true)
					{
						Celda_none();
					}
					if (raycastHit.transform.name == "Door_celda_326")
					{
						Celda_326();
					}
					if (raycastHit.transform.name == "Door_celda_320" && Cel_320 == true)
					{
						Celda_320();
					}
					if (raycastHit.transform.name == "Door_celda_324")
					{
						Celda_324();
					}
					if (raycastHit.transform.name == "Door_celda_332")
					{
						Celda_332();
					}
					if (raycastHit.transform.name == "Door_celda_331")
					{
						Celda_331();
					}
					// The two gates use separate keys: Reja_1 for rejas1 and Reja_2 for rejas2.
					if (raycastHit.transform.name == "Puerta_rejas1" && Reja_1 == true)
					{
						Puerta_rejas1();
					}
					if (raycastHit.transform.name == "Puerta_rejas2" && Reja_2 == true)
					{
						Puerta_rejas2();
					}
					// One key, llave_Oficina, gates both large doors. Each door still opens only
					// when its own half is tapped.
					if (raycastHit.transform.name == "Puerta_grandeR" && Oficina == true)
					{
						Puerta_BigR();
					}
					if (raycastHit.transform.name == "Puerta_grandeL" && Oficina == true)
					{
						Puerta_BigL();
					}
					if (raycastHit.transform.name == "Door_Room_2" && Room_2 == true)
					{
						Door_Room_2();
					}
					// The corridor door has no key check.
					if (raycastHit.transform.name == "Door_Pasillo")
					{
						Door_Pasillo();
					}
					if (raycastHit.transform.name == "Door_Room_1" && Room_1 == true)
					{
						Door_Room_1();
					}
					if (raycastHit.transform.name == "puerta_bano_3" && DoorPalanca == true)
					{
						Door_Palanca();
					}
					// Door_2_floor opens only after llave_Room_2_floor is collected.
					if (raycastHit.transform.name == "Door_2_floor" && Room_2_floor == true)
					{
						Door_2_floor();
					}
					if (raycastHit.transform.name == "Door_Room_4" && Room_4 == true)
					{
						Door_Room_4();
					}
					if (raycastHit.transform.name == "Door_Room_3" && Room_3 == true)
					{
						Door_Room_3();
					}
					// None of the washroom doors other than puerta_bano_3 have a flag check.
					if (raycastHit.transform.name == "puerta_bano_1")
					{
						puerta_bano_1();
					}
					if (raycastHit.transform.name == "puerta_bano_2")
					{
						puerta_bano_2();
					}
					// Routed through a helper that expects a DoorBanoL component, unlike doors 1,
					// 2, 4 and 5.
					if (raycastHit.transform.name == "puerta_bano_8")
					{
						puerta_bano_8();
					}
					if (raycastHit.transform.name == "puerta_bano_4")
					{
						puerta_bano_4();
					}
					if (raycastHit.transform.name == "puerta_bano_5")
					{
						puerta_bano_5();
					}
					if (raycastHit.transform.name == "puerta_bano_9")
					{
						puerta_bano_9();
					}
					if (raycastHit.transform.name == "puerta_bano_10")
					{
						puerta_bano_10();
					}
					if (raycastHit.transform.name == "puerta_bano_12")
					{
						puerta_bano_12();
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
