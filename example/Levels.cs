// Builds the two levels in code, as the editor's scenes hold them: the names,
// tags, components and field values that the scripts look up. Art and sound are blank assets named
// after the fields they fill.
using System;
using System.Reflection;
using UnityEngine;

public static class Levels
{
	public static void Register()
	{
		Host.Reset();
		Host.AddLevel("Start", BuildStart);
		Host.AddLevel("Level_1", BuildLevel1);
	}

	/// <summary>
	/// Add fills only fields of exactly these types, because Array.IndexOf compares the declared
	/// field type; a field typed as UnityEngine.Object or as a subclass of one of these is left
	/// alone.
	/// </summary>
	static readonly Type[] Assets = { typeof(AudioClip), typeof(AnimationClip), typeof(GUISkin), typeof(Texture2D) };

	// Adds a component and fills its art and sound fields with blank assets named after them.
	static T Add<T>(GameObject go) where T : Component
	{
		T c = go.AddComponent<T>();
		// GetFields lists public fields only, and a field that already holds a value is kept.
		// Example: Add<Escritorio> fills Estante_Open with a blank AnimationClip named
		// "Estante_Open" and Open_Estante with an AudioClip named "Open_Estante"; Add<AudioSource>
		// likewise fills clip with one named "clip".
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.GetValue(c) == null && Array.IndexOf(Assets, f.FieldType) >= 0)
			{
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
				asset.name = f.Name;
				f.SetValue(c, asset);
			}
		return c;
	}

	/// <summary>
	/// With no arguments an object stands at (0, 0, 30), off the row of slots at z = 0 and away
	/// from the player at z = -10; y is always 0.
	/// </summary>
	static GameObject Obj(string name, float x = 0, float z = 30, string tag = "Untagged")
	{
		GameObject go = new GameObject(name) { tag = tag };
		go.transform.position = new Vector3(x, 0, z);
		return go;
	}

	static void Follow(GameObject go, GameObject target, bool faceForward)
	{
		FollowTransform follow = Add<FollowTransform>(go);
		follow.targetTransform = target.transform;
		follow.faceForward = faceForward;
	}

	static Collider Box(GameObject go, float size = 1, bool trigger = false)
	{
		Collider box = Add<Collider>(go);
		box.size = new Vector3(size, 1, size);
		box.isTrigger = trigger;
		return box;
	}

	// The enemies stand 15 units behind the trigger that spawns them, away from the rest.
	static void Behind(GameObject enemy, string trigger, float x)
	{
		// The trigger is found by name, so it must already exist and be active. Example:
		// "Espectra_1" is the second slot, at x = 4, so its enemy goes to (4, 0, 15).
		enemy.transform.position = GameObject.Find(trigger).transform.position + new Vector3(x, 0, 15);
	}

	static void BuildStart()
	{
		GameObject start = Obj("Start_Game");
		// The AudioSource is added before Start_Game, and its clip becomes whatever Start_Game's
		// audio_start holds right after Add.
		Add<AudioSource>(start).clip = Add<Start_Game>(start).audio_start;
		Add<Translate>(Obj("Traductor"));
	}

	// Tap targets and triggers stand in a row along x, 4 units apart, each facing the player's -z side.
	static int slot;

	/// <summary>
	/// Each call takes x = 4 * slot and then advances slot. Example: the third call after a reset
	/// puts its object at (8, 0, 0).
	/// </summary>
	static GameObject Slot(string name, string tag = "Untagged", bool trigger = false)
	{
		GameObject go = Obj(name, 4 * slot++, 0, tag);
		Box(go, 1, trigger);
		return go;
	}

	// A door, with its blocker just in front of it when it has one.
	static T Door<T>(string name, string blocker = null) where T : Component
	{
		GameObject door = Slot(name);
		Add<Animation>(door);
		if (blocker != null)
			Box(Obj(blocker, door.transform.position.x, -0.7f)).size = new Vector3(1, 1, 0.2f);
		return Add<T>(door);
	}

	static void BuildLevel1()
	{
		slot = 0;
		Add<Audio_SFX>(Obj("Audio_Efects"));
		Add<Audio_SFX2>(Obj("Audio_Efects_2"));
		Add<AudioSource>(Obj("BalgroudnSound"));
		// Add has already filled clip with a blank clip named "clip"; this replaces it with one
		// named "OnOff".
		Add<AudioSource>(Obj("ONoff")).clip = new AudioClip { name = "OnOff" };

		GameObject button = Obj("LinternaButton");
		// With the object at x = y = 0, the button's screen rectangle is its pixelInset alone: x
		// 880 to 960, y 100 to 180.
		Add<GUITexture>(button).pixelInset = new Rect(880, 100, 80, 80);
		// BotonLinterna finds ONoff, linterna, LinternaButton and LinternaButtonUV by name, so all
		// of them are made in this method.
		Add<BotonLinterna>(button);
		GameObject buttonUV = Obj("LinternaButtonUV");
		Add<GUITexture>(buttonUV).pixelInset = new Rect(880, 200, 80, 80);
		Add<BotonLinternaUV>(buttonUV);
		GameObject linterna = Obj("linterna");
		Add<Animation>(linterna);
		Add<Linterna>(linterna);
		Obj("linternaUV");
		Add<Renderer>(Obj("Horas", 0, 30, "Horas"));

		Add<texto_1>(Obj("Textos"));
		Add<GUI_Menu_UI>(Obj("GUI_Menu"));
		Items_Gir items = Add<Items_Gir>(Obj("Items_Girando"));
		items.Linterna_I = Obj("Linterna_I");
		items.Linterna_I_UV = Obj("Linterna_I_UV");
		items.llaves = Obj("llaves");
		items.llaveAnt = Obj("llaveAnt");
		items.palanca = Obj("palanca");
		items.Documentos = Obj("Documentos");
		items.Botik = Obj("Botik");
		Obj("Dual TouchPads");

		GameObject player = Obj("MiPlayer", 0, -10, "Player");
		Add<CharacterController>(player);
		Add<FirstPersonControl>(player);
		Add<Pla_Act_ene>(player);
		// Only this camera carries the MainCamera tag; Camara_Muerte is switched off and the
		// Camera_Espectra cameras are untagged.
		GameObject mainCamera = Obj("Main Camera", 0, -10, "MainCamera");
		Camera camera = Add<Camera>(mainCamera);
		Follow(mainCamera, player, true);
		Add<Touch_col>(mainCamera);
		GameObject head = Obj("Cabeza", 0, -10, "Cabeza");
		Follow(head, player, false);
		Box(head);
		GameObject target = Obj("Celder_Target", 0, -10, "Celder_Target");
		Follow(target, player, false);
		Box(target, 1.2f);

		Gameover gameover = Add<Gameover>(Obj("Gameover"));
		gameover.camdead = Obj("Camara_Muerte");
		Add<Camera>(gameover.camdead);
		gameover.camdead.active = false;
		gameover.camplayer = camera;

		Enemi_tiger_1 enemigos = Add<Enemi_tiger_1>(Obj("Enemigos"));
		GameObject[] espectras = new GameObject[4];
		for (int i = 0; i < 4; i++)
		{
			espectras[i] = Obj("espectra_" + (i + 1));
			espectras[i].active = false;
			Add<Animation>(espectras[i]);
			Add<NavMeshAgent>(espectras[i]);
			Add<IA_espectra1>(espectras[i]);
			// Each pass makes another object named "Camera_Espectra", so four objects share that
			// name.
			GameObject capture = Obj("Camera_Espectra");
			Add<Camera>(capture);
			Add<Animation>(capture);
			Add<Espectra_cam_Ani>(capture);
		}
		Add<Espectra_Clips>(Obj("Espectra"));
		GameObject[] dr = new GameObject[7];
		// DR_1, DR_2, DR_3 and DR_5 are also the names of trigger slots made below, so two objects
		// hold each of those names.
		for (int i = 0; i < 7; i++) dr[i] = Obj("DR_" + (i + 1));
		GameObject[] loik = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			loik[i] = Obj("Loik_" + (i + 1));
			Add<CharacterController>(loik[i]);
			Add<Animation>(loik[i]);
			Add<IA_gusanus>(loik[i]);
			Add<IA_gusanus_ani>(loik[i]);
		}
		GameObject celder = Obj("Celder");
		Add<Animation>(celder);
		Add<NavMeshAgent>(celder);
		Add<IA_Celder>(celder);
		Add<Rayocelder>(celder);
		GameObject porra = Obj("Porra");
		Box(porra, 1, true);
		Follow(porra, celder, false);
		Add<Porra_dps>(porra);
		enemigos.espectra_1 = espectras[0]; enemigos.espectra_2 = espectras[1];
		enemigos.espectra_3 = espectras[2]; enemigos.espectra_4 = espectras[3];
		enemigos.DR_1 = dr[0]; enemigos.DR_2 = dr[1]; enemigos.DR_3 = dr[2]; enemigos.DR_4 = dr[3];
		enemigos.DR_5 = dr[4]; enemigos.DR_6 = dr[5]; enemigos.DR_7 = dr[6];
		enemigos.Loik_1 = loik[0]; enemigos.Loik_2 = loik[1]; enemigos.Loik_3 = loik[2];
		enemigos.Loik_4 = loik[3]; enemigos.Loik_5 = loik[4];
		enemigos.Celder = celder;

		// Triggers, each spawn trigger beside the Activador that arms it.
		foreach (string name in new[] { "Activador_1", "Espectra_1", "Activador_3", "Espectra_2", "Activador_8", "Espectra_3",
			"Activador_12", "Activador_5", "Celder_1", "Activador_2", "DR_1", "Activador_4", "DR_2", "Activador_6", "DR_3",
			"Activador_9", "DR_5", "Activador_7", "Activador_10", "Activador_11", "Activador_13" })
			Slot(name, "Untagged", true);
		// These calls come after the triggers so that Find sees them. espectra_4 goes behind
		// Activador_12 (x = 24) and Celder behind Celder_1 (x = 32), both at z = 15.
		Behind(espectras[0], "Espectra_1", 0);
		Behind(espectras[1], "Espectra_2", 0);
		Behind(espectras[2], "Espectra_3", 0);
		Behind(espectras[3], "Activador_12", 0);
		Behind(celder, "Celder_1", 0);
		// Activador_10 is slot 18, at x = 72, and the offsets 2i - 4 put the five Loik at x = 68,
		// 70, 72, 74 and 76.
		for (int i = 0; i < 5; i++) Behind(loik[i], "Activador_10", 2 * i - 4);
		Add<Bloqueo_Final>(Slot("Bloqueo_Final", "Untagged", true));
		Add<ENd>(Slot("Salida", "Untagged", true));

		// Doors, by the names Touch_col uses, with their blockers.
		foreach (string n in new[] { "330", "324", "326", "332", "308", "316", "301", "302", "309", "307", "312", "314", "333", "335", "327", "315", "331" })
			Door<Doorcelda>("Door_celda_" + n);
		Door<Doorcelda>("Door_celda_320", "BLQ_Cel_320");
		Door<Doorcelda>("Door_celda_325", "BLQ_Cel_325");
		Door<Doorcelda>("Door_celda_none", "BLQ_Cel_none");
		for (int i = 1; i <= 4; i++) Door<Doorcelda>("Door_Room_" + i, "BLQ_Room_" + i);
		Door<Doorcelda>("Door_2_floor", "BLQ_Room_2_floor");
		Door<Doorcelda>("Door_Pasillo");
		Door<Doorreja>("Puerta_rejas1", "BLQ_Rejilla_1");
		Door<Doorreja>("Puerta_rejas2", "BLQ_Rejilla_2");
		// Puerta_grandeR takes slot 51 (x = 204) and Puerta_grandeL takes slot 52 (x = 208).
		// BLQ_Oficina, centred at 206 and 9 wide, spans x 201.5 to 210.5, so it stands in front of
		// both.
		float big = Door<DoorBigR>("Puerta_grandeR").transform.position.x;
		Door<DoorBigL>("Puerta_grandeL");
		Box(Obj("BLQ_Oficina", big + 2, -0.7f)).size = new Vector3(9, 1, 0.2f);
		foreach (int n in new[] { 1, 2, 4, 5 }) Door<DoorBano>("puerta_bano_" + n);
		foreach (int n in new[] { 8, 9, 10, 12 }) Door<DoorBanoL>("puerta_bano_" + n);
		Door<Doorpalanca>("puerta_bano_3", "BLQ_bano");

		// What a tap picks up, opens or reads.
		foreach (string name in new[] { "Palanca", "Mapa_Item", "llave_320", "llave_325", "llave_unknow", "llave_Reja_1",
			"llave_Reja_2", "llave_Room_1", "llave_Room_2", "llave_Room_3", "llave_Room_4", "llave_Room_2_floor",
			"llave_Oficina", "llave_antigua", "Botiquin", "Cerradura_antigua", "Cuadro_cris", "telefono" })
			Slot(name);
		// Estante_Run is not a slot, so it stays at (0, 0, 30) with no collider; AddComponent also
		// gives it the AudioSource that Escritorio requires.
		GameObject estante = Obj("Estante_Run");
		Add<Animation>(estante);
		Add<Escritorio>(estante);
		Add<Boton_On>(Slot("Boton_red", "Boton_Rojo"));
		Slot("Linterna", "Linterna_L");
		Slot("Linterna_Azul", "Linterna_UV");
		for (int i = 1; i <= 4; i++) Slot("Documento_" + i, "Documentos");
		Slot("Puerta_cerrada", "Cerrada");
		Slot("Quemado", "Quemado");
	}
}
