/*
 * Removes an object tagged Linterna_pick when a single touch is released over it within 2 units of
 * the main camera.
 */
using UnityEngine;

public class Touch_colcopia : MonoBehaviour 
{
	public Transform seleccionado;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	    if (Input.touchCount == 1)
	    {
	      Ray ray = Camera.mainCamera.ScreenPointToRay(Input.touches[0].position);
	      Touch touch = Input.touches[0];
	      RaycastHit hit;
	      
	      if (touch.phase == TouchPhase.Ended)
	      {	   
	        // The ray length of 2 limits picks to nearby objects. A miss does nothing.
	        if (Physics.Raycast(ray,out hit, 2))  
	        {   
	          if (hit.transform.tag == "Linterna_pick")
	          {
	            seleccionado = hit.transform;
	            // The field still holds the reference after the object is destroyed.
	            Destroy(seleccionado.gameObject);
	          }
	        }	
	      }
	    }   
	}
}
