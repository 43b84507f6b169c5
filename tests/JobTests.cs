// One test for each thing the game does, through the levels as the example builds them, and tests
// of the rules that these rest on.
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// Drives the game end to end through the helpers imported from Play, the way a player would: it
/// loads levels, taps objects, walks into triggers, lets time pass and presses drawn buttons. It
/// then checks the outcome by reading the drawn skins, the texts on screen, the ordered sound and
/// load log, and component fields, some of them through reflection. Most tests begin from Level1(),
/// so each one sees a fresh level. Timing checks wait to just before and just after a threshold,
/// which pins the threshold between the two waits. The last tests build bare objects by hand to
/// test single components.
/// </summary>
public class JobTests
{
	[Fact]
	public void StartMenuLeadsThroughStoryAndLoadingIntoLevel1()
	{
		// Levels are registered before Commands.Start, so the start scene can find the level it
		// later loads.
		Levels.Register();
		Commands.Start();
		Commands.Wait(5.8f);
		// Single() also fails if anything besides the start skin is drawn during the opening
		// seconds.
		Assert.Equal("Skin_Start", Host.drawn.Single().skin);
		Wait(0.3f);
		// The test expects this tap to pick Spanish, and every later text check in this test is
		// against Spanish strings.
		Run("tap 707 396");
		Assert.True(Get<Translate>("Traductor").Espanish);
		Assert.Contains(Host.drawn, d => d.skin == "Skin_Menu");
		Run("tap 827 261");
		Assert.Contains(Host.drawn, d => d.skin == "Skin_Credits");
		Press("[boton_atras]");
		Run("tap 875 345");
		Assert.Contains(Host.drawn, d => d.skin == "Skin_Hist1");
		Press("[boton_siguiente]");
		Assert.Contains(Host.drawn, d => d.skin == "Skin_Hist2");
		Press("[boton_siguiente]");
		Press("[boton_siguiente]");
		// The loading screen holds with time stopped, and time resumes only when the play button
		// is pressed.
		Assert.Equal(0, Time.timeScale);
		Assert.Contains(Host.drawn, d => d.skin == "Skin_Loading");
		Assert.DoesNotContain("[boton_jugar]", Shown);
		Wait(5);
		// The first line must not appear while loading, even after 5 s, because time is stopped.
		Assert.DoesNotContain("Uughh... Donde estoy...?", Shown);
		Press("[boton_jugar]");
		Assert.Equal(1, Time.timeScale);
		Wait(4.1f);
		Assert.Contains("Uughh... Donde estoy...?", Shown);

		Commands.Start();
		Wait(6.1f);
		// A second start checks the other language button together with quitting.
		Run("tap 707 222", "tap 807 176");
		Assert.True(Get<Translate>("Traductor").English);
		Assert.True(Host.Quitted);
	}

	[Fact]
	public void LevelTextsFollowTheirTimesAndTheFingers()
	{
		Level1();
		Assert.Contains("Usa el lado izquierdo para moverte y el derecho para girar", Shown);
		// Timeline after load: the first line shows at about 4.1 s and is gone 4 s later, and the
		// second line follows about 5 s after that.
		Wait(4.1f);
		Assert.Contains("Uughh... Donde estoy...?", Shown);
		Wait(4);
		Assert.DoesNotContain("Uughh... Donde estoy...?", Shown);
		Wait(5);
		Assert.Contains("Que es este lugar?", Shown);
		Wait(4);
		Assert.DoesNotContain("Que es este lugar?", Shown);

		TapAt("llave_320");
		Assert.Contains("Tienes la llave de la celda 320", Shown);
		// A pickup prompt lasts about 3 s, so it is gone 3.1 s after the tap.
		Wait(3.1f);
		Assert.DoesNotContain("Tienes la llave de la celda 320", Shown);
		Wait(1);

		// A door prompt goes 4 s after a finger lifts.
		TapAt("Puerta_cerrada");
		// The prompt is still shown at 3.8 s and gone at 4.1 s, which places its end between the
		// two waits.
		Wait(3.8f);
		Assert.Contains("Está Bloqueada", Shown);
		Wait(0.3f);
		Assert.DoesNotContain("Está Bloqueada", Shown);

		// Loading the level again in English checks that only the English prompt is shown and the
		// Spanish one is not.
		Level1(espanol: false);
		TapAt("llave_325");
		Assert.Contains("You have the key of the cell 325", Shown);
		Assert.DoesNotContain("Tienes la llave de la celda 325", Shown);
	}

	[Fact]
	public void PlayerWalksAndTurnsOnlyWhileInControl()
	{
		Level1();
		Transform player = GameObject.Find("MiPlayer").transform;
		TapAt("Linterna");
		Run("tap 920 140");
		Animation sway = GameObject.Find("linterna").GetComponent<Animation>();
		player.position = new Vector3(0, 0, -10);
		// Movement is locked right after the level starts, so this first drag leaves z at -10.
		Run("drag 200 100 200 250 0.5");
		Assert.Equal(-10, player.position.z);
		Wait(2);
		// After 2 s control is given, and the same drag moves the player forward past z = -9.
		Run("drag 200 100 200 250 0.5");
		Assert.True(player.position.z > -9);
		// The flashlight sway plays at speed 0.4 while walking and drops to 0 within 0.1 s of
		// stopping.
		Assert.Equal(0.4f, sway["Linterna_walk"].speed);
		Wait(0.1f);
		Assert.Equal(0f, sway["Linterna_walk"].speed);
		// A horizontal drag at x 700 to 800 turns the player rather than moving it.
		Run("drag 700 300 800 300 0");
		Assert.True(player.forward.x > 0.1f);

		// After OnEndGame the same drag must leave the position unchanged.
		Get<FirstPersonControl>("MiPlayer").OnEndGame();
		Vector3 before = player.position;
		Run("drag 200 100 200 250 0.5");
		Assert.Equal(before, player.position);
	}

	[Fact]
	public void EveryPickupIsTakenByTap()
	{
		Level1();
		// Each row holds the object to tap, the bool field on GUI_Menu_UI it sets, the Items_Gir
		// icon object it shows (null to skip that check), and its prompt.
		var pickups = new (string name, string flag, string icon, string prompt)[] {
			("Linterna", "Linterna_1", "Linterna_I", "Ahora tienes una Linterna pulsa el boton Rojo para activar y desactivar"),
			("Linterna_Azul", "Linterna_2", "Linterna_I_UV", "Has cojido una Linterna Azul, con ella puedes revelar textos ocultos"),
			("Documento_1", "Docus", "Documentos", "Has cojido un documento del DR.Slenderman"),
			("Palanca", "palanca_On", "palanca", "Has cojido una Palanca"),
			("Mapa_Item", "Mapa_Item", null, "Tienes el Mapa del manicomio"),
			("llave_320", "llave_320", "llaves", "Tienes la llave de la celda 320"),
			("llave_325", "llave_325", "llaves", "Tienes la llave de la celda 325"),
			("llave_unknow", "llave_none", "llaves", "Tienes una llave desconocida"),
			("llave_Reja_1", "llave_Reja_1", "llaves", "Tienes la llave del Sector 1-A"),
			("llave_Reja_2", "llave_Reja_2", "llaves", "Tienes la llave del Sector 1-B"),
			("llave_Room_1", "Room_1", "llaves", "Tienes la llave de la habitacion 1"),
			("llave_Room_2", "Room_2", "llaves", "Tienes la llave de la habitacion 2"),
			("llave_Room_3", "Room_3", "llaves", "Tienes la llave de la habitacion 3"),
			("llave_Room_4", "Room_4", "llaves", "Tienes la llave de la habitacion 4"),
			("llave_Room_2_floor", "Room_2_piso", "llaves", "Tienes la llave del segundo piso"),
			("llave_Oficina", "llave_Ofi", "llaves", "Tienes la llave de la oficina"),
			("llave_antigua", "llave_anti", "llaveAnt", "Has cojido una Llave antigua"),
			("Botiquin", "Botiq", "Botik", "Has cojido un botiquin de primeros auxilios"),
		};
		Items_Gir items = Get<Items_Gir>("Items_Girando");
		foreach (var p in pickups)
		{
			TapAt(p.name);
			// GameObject.Find only returns active objects, so null here means the pickup is gone
			// from the scene.
			Assert.Null(GameObject.Find(p.name));
			// The flag is read by name through reflection, so a renamed field makes GetField
			// return null and the test fail.
			Assert.True((bool)typeof(GUI_Menu_UI).GetField(p.flag).GetValue(Menu), p.flag);
			if (p.icon != null) Assert.True(((GameObject)typeof(Items_Gir).GetField(p.icon).GetValue(items)).active, p.icon);
			Assert.Contains(p.prompt, Shown);
			Assert.Equal("Audio_Efects plays keys", Log.Last());
			// Waiting 5 s outlasts the roughly 3 s prompt, so the next Contains check can only
			// pass on the next pickup's own text.
			Wait(5);
		}
		// Only one document is in the list, so both the menu count and the final barrier's count
		// must be 1, which shows the two counters move together.
		Assert.Equal(1, Menu.Doc_Count);
		Assert.Equal(1, Get<Bloqueo_Final>("Bloqueo_Final").Documentos);
		Assert.Equal(1, Menu.Botiq_Count);
		Assert.True(GameObject.Find("LinternaButton").active);
	}

	static bool Open(string door)
	{
		// The first MonoBehaviour on the door is read for its abierto field by reflection, so one
		// helper works across door script types. A component without that field makes GetField
		// return null and the read fail.
		MonoBehaviour c = GameObject.Find(door).GetComponent<MonoBehaviour>();
		return (bool)c.GetType().GetField("abierto").GetValue(c);
	}

	[Fact]
	public void LocksGiveWayToTheirKeysAndDoorsSwing()
	{
		Level1();
		TapAt("Door_celda_320");
		Assert.Contains("Está cerrada con llave", Shown);
		Assert.Equal("Audio_Efects plays Blocked", Log.Last());
		Assert.False(Open("Door_celda_320"));
		TapAt("llave_320");
		TapAt("BLQ_Cel_320");
		Assert.Contains("Has desbloqueado la puerta", Shown);
		Assert.Null(GameObject.Find("BLQ_Cel_320"));
		Assert.Contains("Audio_Efects plays UnBlocked", Log);

		TapAt("Door_celda_320");
		Assert.True(Open("Door_celda_320"));
		Assert.True(GameObject.Find("Door_celda_320").GetComponent<Animation>().IsPlaying("OpenDoorCelda"));
		Assert.Equal("Door_celda_320 plays Open_Door1_C", Log.Last());
		// A tap while the door is still opening is ignored. After 1 s the same tap closes it and
		// logs the close clip.
		Run("tap 500 300");
		Assert.True(Open("Door_celda_320"));
		Wait(1);
		Run("tap 500 300");
		Assert.False(Open("Door_celda_320"));
		Assert.Equal("Door_celda_320 plays Close_Door1_C", Log.Last());

		TapAt("puerta_bano_3");
		Assert.Contains("Está bloqueada, necesitaré una palanca para abrirla", Shown);
		Assert.False(Open("puerta_bano_3"));
		TapAt("Palanca");
		TapAt("BLQ_bano");
		TapAt("puerta_bano_3");
		Assert.True(Open("puerta_bano_3"));
		Assert.True(GameObject.Find("puerta_bano_3").GetComponent<Animation>().IsPlaying("Puerta_bano_Open"));

		// The sector and office keys and their locks are taken first, so all the listed doors
		// should open on a tap.
		TapAt("llave_Reja_1");
		TapAt("llave_Oficina");
		TapAt("BLQ_Rejilla_1");
		TapAt("BLQ_Oficina");
		foreach (string door in new[] { "Door_Pasillo", "Puerta_rejas1", "Puerta_grandeR", "Puerta_grandeL", "puerta_bano_1", "puerta_bano_8" })
		{
			TapAt(door);
			Assert.True(Open(door), door);
		}

		// This door stays locked even with every key in hand.
		TapAt("Puerta_cerrada");
		Assert.Contains("Está Bloqueada", Shown);
	}

	[Fact]
	public void OldLockOpensTheSecretPassageOnlyWithTheOldKey()
	{
		Level1();
		Escritorio estante = Get<Escritorio>("Estante_Run");
		TapAt("Cerradura_antigua");
		Assert.Contains("Una cerradura muy antigua", Shown);
		Assert.False(estante.abierto);
		TapAt("llave_antigua");
		TapAt("Cerradura_antigua");
		Assert.True(estante.abierto);
		Assert.True(estante.animation.IsPlaying("Estante_Open"));
		Assert.Contains("Has usado la llave, se abre un pasaje secreto", Shown);
		// A tap 2 s later must not replay the opening, so the open clip is logged exactly once.
		Wait(2);
		Run("tap 500 300");
		Assert.Equal(1, Count("Estante_Run plays Open_Estante"));
	}

	[Fact]
	public void RedButtonPictureTelephoneAndBurntThingsShowTheirPrompts()
	{
		Level1();
		// Twenty seconds lets the level's opening lines finish, so only these four prompts are
		// being checked.
		Wait(20);
		TapAt("Boton_red");
		TapAt("Cuadro_cris");
		TapAt("telefono");
		TapAt("Quemado");
		Assert.Contains("La hora debes tener, para el acertijo resolver", Shown);
		Assert.Contains("Este debo ser yo, creo que he perdido la memoria", Shown);
		Assert.Contains("No funciona", Shown);
		Assert.Contains("Ohh esto debe ser una pesadilla", Shown);
		// All four prompts were shown together, and the first of them is gone 4.1 s later.
		Wait(4.1f);
		Assert.DoesNotContain("La hora debes tener, para el acertijo resolver", Shown);
	}

	[Fact]
	public void FlashlightButtonsSwitchTheirLightsAndEachOther()
	{
		Level1();
		// Both the light and its button start inactive and appear only once the flashlight is
		// picked up.
		Assert.False(GameObject.Find("linterna"));
		Assert.False(GameObject.Find("LinternaButton"));
		TapAt("Linterna");
		TapAt("Linterna_Azul");
		Run("tap 920 140");
		Assert.True(GameObject.Find("linterna"));
		Assert.Equal("ONoff plays OnOff", Log.Last());
		// Switching on the UV light turns the white one off, so only one light is ever on.
		Run("tap 920 240", "wait 0.1");
		Assert.True(GameObject.Find("linternaUV"));
		Assert.False(GameObject.Find("linterna"));
		Run("tap 920 240", "wait 0.1");
		Assert.False(GameObject.Find("linternaUV"));
		// Turning the UV light off also hides the renderer tagged Horas.
		Assert.False(GameObject.FindWithTag("Horas").renderer.enabled);
		Run("tap 920 140", "wait 0.1");
		Assert.True(GameObject.Find("linterna"));
		Run("tap 920 140", "wait 0.1");
		Assert.False(GameObject.Find("linterna"));
	}

	[Fact]
	public void SpawnTriggersFireOnlyOnceArmed()
	{
		Level1();
		Enemi_tiger_1 enemigos = Get<Enemi_tiger_1>("Enemigos");
		Assert.All(new[] { enemigos.espectra_1, enemigos.espectra_4, enemigos.DR_1, enemigos.DR_7, enemigos.Loik_1, enemigos.Celder },
			e => Assert.False(e.active));
		// The first 2 s are waited out so the triggers respond to walking.
		Wait(2);
		// Walking into Espectra_1 before Activador_1 does nothing: the enemy stays inactive and
		// the trigger stays.
		Walk("Espectra_1");
		Assert.False(enemigos.espectra_1.active);
		Assert.True(GameObject.Find("Espectra_1"));
		Walk("Activador_1");
		Assert.False(GameObject.Find("Activador_1"));
		// Once armed, the trigger activates espectra_1 and removes itself, so it fires only once.
		Walk("Espectra_1");
		Assert.True(enemigos.espectra_1.active);
		Assert.False(GameObject.Find("Espectra_1"));

		Walk("Activador_5");
		Assert.Contains("Audio_Efects_2 plays Monster", Log);
		Walk("Activador_10");
		Assert.True(enemigos.Loik_3.active);

		Walk("Activador_11");
		Assert.False(enemigos.DR_6.active);
		// Doc_Count is set to 4 directly, which arms Activador_11 without collecting the
		// documents.
		Menu.Doc_Count = 4;
		Walk("Activador_11");
		Assert.True(enemigos.DR_6.active);
	}

	[Fact]
	public void EspectraWakesChasesAndCapturesOrVanishes()
	{
		Level1();
		Wait(2);
		Walk("Activador_1");
		Walk("Espectra_1");
		Transform espectra = Get<Enemi_tiger_1>("Enemigos").espectra_1.transform;
		Vector3 start = espectra.position;
		// The spectre stays still for the first 3.3 s, then reaches the player within 10 s and
		// screams.
		Wait(3.3f);
		Assert.Equal(start, espectra.position);
		Assert.True(Until(() => Log.Contains("Espectra plays Grito_Espectra"), 10));
		Assert.True(Vector3.Distance(espectra.position, GameObject.Find("MiPlayer").transform.position) < 1);
		Assert.True(Get<Espectra_cam_Ani>("Camera_Espectra").animation.IsPlaying("Camera_Espectra_Ani"));
		Assert.Null(GameObject.FindWithTag("MainCamera"));
		Assert.Null(GameObject.Find("Dual TouchPads"));
		Assert.True(Get<FirstPersonControl>("MiPlayer").FinJuego);
		// The reload log count goes from 1 to 2 between 19.5 s and 20.1 s, which places the reload
		// in that window.
		Wait(19.5f);
		Assert.Equal(1, Count("load Level_1"));
		Wait(0.6f);
		Assert.Equal(2, Count("load Level_1"));

		Level1();
		Wait(2);
		Walk("Activador_3");
		Walk("Espectra_2");
		// Moving away from the spectre leaves it active until it vanishes between 29.6 s and 30.1
		// s. The bool check uses Unity's destroyed-object test.
		Run("goto Quemado");
		Enemi_tiger_1 enemigos = Get<Enemi_tiger_1>("Enemigos");
		Assert.True(enemigos.espectra_2.active);
		Wait(29.6f);
		Assert.True(enemigos.espectra_2);
		Wait(0.5f);
		Assert.False(enemigos.espectra_2);
	}

	[Fact]
	public void WormsIdleFarWalkNearAndBiteClose()
	{
		Level1();
		Wait(2);
		Walk("Activador_10");
		Animation worm = Get<Enemi_tiger_1>("Enemigos").Loik_1.GetComponent<Animation>();
		Wait(0.1f);
		Assert.True(worm.IsPlaying("Gusanus_Idle"));
		Assert.Equal(1, Count("Loik_1 plays Gusanus_Idle_Clip"));
		Transform loik = worm.transform;
		// The player is put 6 units on the -x side, so a walking worm must move toward smaller x.
		GameObject.Find("MiPlayer").transform.position = loik.position - new Vector3(6, 0, 0);
		Vector3 start = loik.position;
		Wait(0.5f);
		Assert.True(worm.IsPlaying("Gusanus_Walk"));
		Assert.Equal(1, Count("Loik_1 plays Gusanus_pasos2"));
		Assert.True(loik.position.x < start.x);
		Assert.True(Until(() => worm.IsPlaying("Gusanus_Atack"), 5));
		Wait(2);
		int bites = Log.Count(l => l.EndsWith("plays Gusanus_Attack"));
		Assert.True(bites >= 2);
		// Each bite costs 10, so after 2 bites Vida is 100 - 20 = 80.
		Assert.Equal(100 - 10 * bites, Menu.Vida);
	}

	[Fact]
	public void CelderChasesOpensDoorsAndClubsTheHead()
	{
		Level1();
		Wait(2);
		Walk("Activador_5");
		Transform door = GameObject.Find("Door_celda_330").transform;
		// The door is placed 8 units along z from the Celder spawn point, so it lies on the chase
		// path.
		door.position = GameObject.Find("Celder_1").transform.position + new Vector3(0, 0, 8);
		Walk("Celder_1");
		IA_Celder celder = Get<IA_Celder>("Celder");
		Assert.True(Until(() => Open("Door_celda_330"), 5));
		Assert.True(Until(() => celder.animation.IsPlaying("Celder_Attack"), 10));
		// One club costs 50, so Vida goes from 100 to 50.
		Assert.True(Until(() => Menu.Vida == 50, 3));
		Assert.Contains("Audio_Efects plays dps", Log);
	}

	[Fact]
	public void HealthAtZeroBringsGameOverWithRestartAndStartMenu()
	{
		Level1();
		Menu.Dps_Celder();
		// Wait(0) runs a frame so the damage sound reaches the log before it is checked.
		Wait(0);
		Assert.Equal(50, Menu.Vida);
		Assert.Equal("Audio_Efects plays dps", Log.Last());
		// 50 from the club, then 50 more and another 10 from the worm, brings Vida to 0 or below
		// and ends the game.
		Menu.Dps_Celder();
		Menu.Dps_Gusanus();
		Gameover gameover = Get<Gameover>("Gameover");
		Assert.True(gameover.camdead.active);
		Assert.False(gameover.camplayer.enabled);
		Assert.False(Menu.start);
		Assert.True(Get<FirstPersonControl>("MiPlayer").FinJuego);
		// The restart button appears between 4.9 s and 5.1 s, and at that point the death and game
		// over sounds have played and time is stopped.
		Wait(4.9f);
		Assert.DoesNotContain("[boton_reinicar]", Shown);
		Wait(0.2f);
		Assert.Equal(1, Count("Audio_Efects_2 plays adead"));
		Assert.Contains("Audio_Efects_2 plays Gover", Log);
		Assert.Equal(0, Time.timeScale);
		Press("[boton_reinicar]");
		Assert.Equal("load Level_1", Log.Last(l => l.StartsWith("load")));
		Assert.Equal(1, Time.timeScale);
		// Restarting reloads the level with time running and full health.
		Assert.Equal(100, Menu.Vida);

		Menu.Dps_Celder();
		Menu.Dps_Celder();
		Wait(5.1f);
		Press("[boton_Inicio]");
		Assert.Equal("load Start", Log.Last(l => l.StartsWith("load")));
		// After the start scene loads, the translator no longer reports Spanish.
		Assert.False(Get<Translate>("Traductor").Espanish);
	}

	[Fact]
	public void InGameMenuListsWhatIsHeldAndAKitHeals()
	{
		Level1();
		TapAt("llave_320");
		TapAt("Documento_2");
		TapAt("Botiquin");
		// One worm bite leaves 90, which the menu shows as "Vida: 90".
		Menu.Dps_Gusanus();
		// A drag on the left side moves the player and must not open the menu.
		Run("drag 80 300 80 560 0.5");
		Assert.False(Menu.Menu_On);
		Press("Menu");
		Assert.Contains("Vida: 90", Shown);
		Assert.Contains("Llave de la celda 320", Shown);
		Assert.Contains("Documentos: 1/4", Shown);
		Assert.Contains("Botiquines: 1", Shown);
		Assert.DoesNotContain("Llave antigua", Shown);
		Press("Usar botiquin");
		Assert.Equal(100, Menu.Vida);
		Assert.Equal(0, Menu.Botiq_Count);
		Assert.False(Menu.Botiq);
		Assert.Equal("Audio_Efects plays curado", Log.Last());
	}

	[Fact]
	public void FinalBarrierNeedsTheFourDocuments()
	{
		Level1();
		Wait(2);
		// With only three documents the barrier shows its prompt and stays. The fourth removes it
		// on the next walk-in.
		foreach (int i in new[] { 1, 2, 3 }) TapAt("Documento_" + i);
		Walk("Bloqueo_Final");
		Assert.Contains("Debes tener los 4 documentos del DR.Slenderman para poder escapar", Shown);
		Assert.True(GameObject.Find("Bloqueo_Final"));
		TapAt("Documento_4");
		Walk("Bloqueo_Final");
		Assert.False(GameObject.Find("Bloqueo_Final"));
	}

	[Fact]
	public void ExitShowsTheEndingWhoseButtonOpensTheStudioPageAndQuits()
	{
		Level1();
		Wait(2);
		Walk("Salida");
		// The ending stops time and draws its skin.
		Assert.Equal(0, Time.timeScale);
		Assert.Contains(Host.drawn, d => d.skin == "skinfinal");
		Press("[botsalir]");
		// The last two log entries must be the page open and then the quit, in that order.
		Assert.Equal(new[] { "open https://studio.example/games", "quit" }, Log.Skip(Log.Count - 2));
		Assert.True(Host.Quitted);
	}

	[Fact]
	public void SoundEffectsCutTheLastOneAndKeepTheirLoopAndPitch()
	{
		Level1();
		Audio_SFX sfx = Get<Audio_SFX>("Audio_Efects");
		// Reloj loops its clip, Silla_On clears the loop and sets pitch 2.1, and PanicSFX restores
		// pitch 1.
		sfx.Reloj();
		Assert.True(sfx.audio.loop);
		sfx.Silla_On();
		Assert.False(sfx.audio.loop);
		Assert.Equal(2.1f, sfx.audio.pitch);
		sfx.PanicSFX();
		Assert.Equal(1f, sfx.audio.pitch);
		Get<Audio_SFX2>("Audio_Efects_2").Dead();
		// A zero wait lets the second player's sound reach the log before the order of the four is
		// checked.
		Run("wait 0");
		Assert.Equal(new[] { "Audio_Efects plays Clock", "Audio_Efects plays Silla", "Audio_Efects plays Panic", "Audio_Efects_2 plays adead" }, Log.Skip(Log.Count - 4));
	}

	[Fact]
	public void CameraHelpersFollowFaceAndClipAtTheObliquePlane()
	{
		Level1();
		Run("goto telefono");
		// Within 0.1 s the main camera takes the player's position and faces along its new
		// forward.
		GameObject.Find("MiPlayer").transform.forward = new Vector3(1, 0, 0);
		Wait(0.1f);
		Transform camera = GameObject.FindWithTag("MainCamera").transform;
		Assert.Equal(GameObject.Find("MiPlayer").transform.position, camera.position);
		Assert.True(camera.forward.x > 0.99f);

		Levels.Register();
		GameObject looker = new GameObject("looker");
		looker.AddComponent<Lookat>().target = new GameObject("target").transform;
		looker.GetComponent<Lookat>().target.position = new Vector3(0, 0, -5);
		GameObject eye = new GameObject("eye");
		eye.AddComponent<Camera>();
		eye.AddComponent<ObliqueNear>().plane = new GameObject("plane").transform;
		eye.GetComponent<ObliqueNear>().plane.position = new Vector3(0, -1, 0);
		// One frame is enough for Lookat to face the target at z = -5, so forward.z is near -1.
		Host.Frame(Commands.Step);
		Assert.True(looker.transform.forward.z < -0.99f);

		// By hand, for the 60 degree camera at the origin on a 1000 x 600 screen and the plane y = -1:
		// the third row becomes (0, -3.4701, 1, -3.4701), the others stay.
		Matrix4x4 p = eye.GetComponent<Camera>().projectionMatrix;
		// Matrix4x4 indexes column by column, so p[2], p[6], p[10] and p[14] form the third row.
		Assert.Equal(new[] { 0f, -3.4701f, 1f, -3.4701f }, new[] { p[2], p[6], p[10], p[14] }.Select(v => (float)System.Math.Round(v, 4)));
		// p[5] = 1 / tan(30°) = 1.7321 and p[0] = 1.7321 / (1000 / 600) = 1.0392, and p[11] = -1
		// is the perspective term.
		Assert.Equal(new[] { 1.0392f, 1.7321f, -1f }, new[] { p[0], p[5], p[11] }.Select(v => (float)System.Math.Round(v, 4)));
		// Turned upright, the screen's aspect is taken up on the next frame.
		Host.SetScreen(600, 1000);
		Host.Frame(Commands.Step);
		// With the aspect now 600 / 1000 = 0.6, p[0] becomes 1.7321 / 0.6 = 2.8868.
		Assert.Equal(2.8868f, (float)System.Math.Round(eye.GetComponent<Camera>().projectionMatrix[0], 4));
	}

	[Fact]
	public void TouchColcopiaRemovesANearFlashlightOnASingleTap()
	{
		Levels.Register();
		GameObject eye = new GameObject("eye") { tag = "MainCamera" };
		eye.AddComponent<Camera>();
		eye.AddComponent<Touch_colcopia>();
		GameObject near = new GameObject("near") { tag = "Linterna_pick" };
		near.AddComponent<Collider>();
		near.transform.position = new Vector3(0, 0, 1.5f);
		// A centre tap removes a flashlight pickup 1.5 units ahead but leaves one 3 units ahead,
		// so the reach lies between the two.
		Run("tap 500 300");
		Assert.False(near);
		GameObject far = new GameObject("far") { tag = "Linterna_pick" };
		far.AddComponent<Collider>();
		far.transform.position = new Vector3(0, 0, 3);
		Run("tap 500 300");
		Assert.True(far);
	}
}
