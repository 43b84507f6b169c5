using UnityEngine;

/// <summary>
/// Lives on Traductor and keeps the language chosen on the start menu through level loads.
/// </summary>
public class Translate : MonoBehaviour {
	
	public bool Espanish;
	public bool English;
	
	void Awake () {
		DontDestroyOnLoad(gameObject);
	}
}
