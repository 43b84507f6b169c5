/*
 * Holds scene objects assigned in the inspector and deactivates every one of them when the scene
 * starts, so each stays hidden until other code switches it on.
 */
using UnityEngine;
 
 	
public class Enemi_tiger_1 : MonoBehaviour 
{
	public GameObject espectra_1;
	public GameObject DR_1;
	
	public GameObject DR_2;
	public GameObject DR_3;
	public GameObject DR_4;
	public GameObject DR_5;
	public GameObject DR_6;
	public GameObject espectra_2;
	public GameObject espectra_3;
	public GameObject espectra_4;
	public GameObject Celder;
	
	
	public GameObject Loik_1;
	public GameObject Loik_2;
	public GameObject Loik_3;
	public GameObject Loik_4;
	public GameObject Loik_5;
	public GameObject DR_7;
	

	
	
	void Start () {
	
	
	// Every field must be assigned in the inspector, because an unassigned one throws here and the
	// deactivations after it are skipped.
	espectra_1.active = false; 
	DR_1.active = false;
	
	espectra_2.active = false;

	
	DR_2.active = false;
	
	Celder.active = false;
	
	DR_3.active = false;
	DR_4.active = false;
	
	
	espectra_3.active = false;
	DR_5.active = false;

	Loik_5.active = false; 
	Loik_4.active = false; 
	Loik_3.active = false; 
	Loik_2.active = false; 
	Loik_1.active = false; 
	DR_6.active = false;
	
	espectra_4.active = false;
	DR_7.active = false;
	

}
}
