using UnityEngine;

/// <summary>
/// The player's touch control: a finger that goes down on the left half of the screen walks the
/// player, from where it went down toward where it is now; one on the right half turns the player.
/// Nothing moves until OnGame, and nothing after OnEndGame.
/// </summary>
[RequireComponent (typeof (CharacterController))]
public class FirstPersonControl : MonoBehaviour {
	
	// Velocidad de la linterna, 0 mientras el jugador esta quieto
	public static float caminando;
	
	public float velocidad = 3;
	public float velocidadGiro = 0.3f;
	public bool EnJuego;
	public bool FinJuego;
	
	private CharacterController character;
	private int dedoMover = -1;
	private int dedoGirar = -1;
	private Vector2 inicio;
	
	void Start () {
		character = GetComponent<CharacterController>();
		StartCoroutine(GameObject.Find("Textos").GetComponent<texto_1>().Tut_contr());
	}
	
	public void OnGame () {
		if (FinJuego == false)
			EnJuego = true;
	}
	
	public void OnEndGame () {
		EnJuego = false;
		FinJuego = true;
	}
	
	void Update () {
		caminando = 0;
		if (EnJuego == false)
			return;
		
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Began) {
				if (touch.position.x < Screen.width / 2) {
					dedoMover = touch.fingerId;
					inicio = touch.position;
				}
				else dedoGirar = touch.fingerId;
			}
			if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) {
				if (touch.fingerId == dedoMover) dedoMover = -1;
				if (touch.fingerId == dedoGirar) dedoGirar = -1;
				continue;
			}
			
			// Walks farther for a finger farther from where it went down, at full speed a quarter
			// of the screen's height away.
			if (touch.fingerId == dedoMover) {
				Vector2 mover = (touch.position - inicio) / (Screen.height / 4f);
				if (mover.magnitude > 1) mover = mover / mover.magnitude;
				caminando = mover.magnitude * velocidad;
				character.SimpleMove(transform.TransformDirection(new Vector3(mover.x, 0, mover.y)) * velocidad);
			}
			if (touch.fingerId == dedoGirar)
				transform.rotation = Quaternion.AngleAxis(touch.deltaPosition.x * velocidadGiro, Vector3.up) * transform.rotation;
		}
	}
}
