/*
 * Calls Dps_Celder on GUI_Menu when a collider tagged Cabeza enters this trigger.
 */
using UnityEngine;
 
 
public class Porra_dps : MonoBehaviour {

    
	    void OnTriggerEnter (Collider other){

	if (other.gameObject.tag=="Cabeza"){
	    GameObject.Find("GUI_Menu").GetComponent<GUI_Menu_UI>().Dps_Celder();
		
		}
	}
 
}
