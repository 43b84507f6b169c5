using UnityEngine;

public class Boton_On : MonoBehaviour {
	
	// Muestra el acertijo del boton rojo
	public void Evento () {
		GameObject.Find("Textos").GetComponent<texto_1>().Boton_Red = true;
	}
}
