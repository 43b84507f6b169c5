/*
 * Drives a chasing enemy that idles for four seconds after Awake, then walks toward the object
 * tagged Player with its NavMeshAgent each frame. When it comes within one unit, it runs a
 * one-time capture sequence. That sequence switches to its own camera, shuts off the player's
 * controls and touch pads, and loads Level_1 twenty seconds later. If no capture happens within
 * thirty seconds, the enemy destroys itself.
 */
using UnityEngine;
using System.Collections;
 
public class IA_espectra1: MonoBehaviour {
	public bool Cojido ;

	public GameObject playercam;
	// Animation  
	public bool Getin;
	public GameObject Camara;
	public AnimationClip Espectra_Idle;
	public AnimationClip Espectra_walk;
	public AnimationClip Espectra_WakeUp;
	
	
	
	IEnumerator Despierta () {
	yield return new WaitForSeconds (4);
	despierta = true;
	
	animation.CrossFade("Espectra_walk");
	
	
	}
	
	void Awake () {
	StartCoroutine(Delete());
	StartCoroutine(Despierta ());
	Camara = GameObject.Find("Camera_Espectra");
	playercam = GameObject.FindWithTag("MainCamera");
	
	// The capture camera stays off until GetOn turns it back on.
	Camara.SetActiveRecursively(false);
	
	animation.CrossFade ("Espectra_Idle");
	agent = GetComponent<NavMeshAgent>();
	target = GameObject.FindWithTag("Player").transform;
	
	} 
	// Target 
	
	
	void Update () 
	{
	
	if (despierta == true)
	{
	
	// Seguir al player	          
	float distance = 0;
			
	if (target) 
	{
	distance = Vector3.Distance(target.position, transform.position);
	}
	
		agent.destination = target.position;
	
		
		// Acción de atacar

	
	
		if (distance < 1 ) 
		{
	
		// Distance stays below 1 on every following frame, so Getin ensures GetOn starts only
		// once.
		if (Getin == false)
		{
		StartCoroutine(GetOn());
		Getin = true ;
		Cojido = true;
		
		}	

		}
		
	}
	}
	
	
	
	
	
IEnumerator Delete () {
	yield return new WaitForSeconds (30);
	// Cojido is set at capture so the enemy is not destroyed mid-sequence, which would also stop
	// GetOn before the level reload.
	if (Cojido == false){
	Destroy(gameObject);
	}
	}
	
	
	IEnumerator GetOn () {
	GameObject.Find("Espectra").GetComponent<Espectra_Clips>().Grito();
	
	Camara.SetActiveRecursively(true);
	animation.CrossFade ("Espectra_WakeUp");
	playercam.camera.enabled = false;
	GameObject.Find("MiPlayer").GetComponent<FirstPersonControl>().OnEndGame();
	GameObject.FindWithTag("MainCamera").SetActiveRecursively(false);
	GameObject.Find("Camera_Espectra").GetComponent<Espectra_cam_Ani>().OnCam();
	GameObject.Find("Dual TouchPads").SetActiveRecursively(false);
	if (GameObject.Find("LinternaButton")) 
	GameObject.Find("LinternaButton").active = false;
	
	
	yield return new WaitForSeconds (20);
	Application.LoadLevel ( "Level_1");

	
	}
	
	
	public Transform target;
	public bool despierta = false;
	private NavMeshAgent agent;
 
	
 
} 
