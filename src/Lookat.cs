/*
 * Turns this object every frame so its forward axis points at target.
 */
using UnityEngine;
 
 
public class Lookat : MonoBehaviour {
	
		
	public Transform target;
  
    //Main update function
    void Update ()
	{

		transform.LookAt(target);
		

	}
	
		
	
 
}
