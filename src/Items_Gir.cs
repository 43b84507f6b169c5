/*
 * Deactivates all seven assigned item objects in Start so that each one starts hidden. Every field
 * must be assigned in the inspector.
 */
using UnityEngine;

public class Items_Gir : MonoBehaviour {
    public GameObject Linterna_I;
    public GameObject Linterna_I_UV;
	public GameObject llaves;
	public GameObject llaveAnt;
	public GameObject palanca;
	public GameObject Documentos;
	public GameObject Botik;
	
	// Use this for initialization
	public void Start () {
        Linterna_I.active = false;
        Linterna_I_UV.active = false;
		llaves.active = false;
		llaveAnt.active = false;
		palanca.active = false;
		Documentos.active = false;
		
		Botik.active = false;
	}
}
