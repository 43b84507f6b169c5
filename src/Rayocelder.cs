/*
 * Casts a ray two units forward from this object every frame and calls a handler for whatever it
 * hits. A collider tagged Celder_Target calls Atacar on the object named Celder. A hit whose name
 * matches one of the listed doors calls the matching method on the Touch_col component of the
 * MainCamera-tagged object. Only the first collider along the ray counts, and the call repeats on
 * every frame the ray stays on it.
 */
using UnityEngine;
 
 
public class Rayocelder : MonoBehaviour {




   /// <summary>
   /// This value sets both the raycast distance and the length of the debug ray, so changing it
   /// keeps the two in step.
   /// </summary>
   private int LineaBusqueda = 2;

// linea de accion invizible

	public Transform myTransform;
	public Transform seleccionado;
  
  	void Awake(){
	// Awake overwrites any inspector value, so the ray always starts at this object.
	myTransform = transform;
	}
	
	
  
    //Main update function
    void Update ()
	{
	
	RaycastHit hit;
	
	// Linea de vision solo debug
	Debug.DrawRay (myTransform.position, transform.forward *LineaBusqueda, Color.yellow);
	
	// Raycast reports only the nearest hit within range, so a door behind another collider is
	// never tested.
	if (Physics.Raycast(myTransform.position,  transform.forward, out hit, LineaBusqueda))
	{
		
		// The tag is read from the collider's object, while the door checks use hit.transform,
		// which is the transform of the attached Rigidbody when the collider has one.
		if (hit.collider.gameObject.tag == "Celder_Target")
		{
		GameObject.Find("Celder").GetComponent<IA_Celder>().Atacar();
		
		}
		
		// These are independent ifs rather than else-ifs, so a hit tagged Celder_Target whose name
		// also matches a door triggers both calls.
		if (hit.transform.name == "Door_celda_330")
		{
		// The camera object and its Touch_col are looked up again on each call. That object must
		// carry Touch_col, or GetComponent returns null and the call throws.
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_330();
		}
		if (hit.transform.name == "Door_celda_308")
				{
				GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_308();
				}
		
		
		if (hit.transform.name == "Door_celda_307")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_307();
		
		}
		if (hit.transform.name == "Door_celda_309")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_309();
		
		}
		if (hit.transform.name == "Door_celda_316")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_316();
		
		}
		if (hit.transform.name == "Door_celda_315")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_315();
		
		}
		if (hit.transform.name == "Door_celda_301")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_301();
		
		}
		if (hit.transform.name == "Door_celda_314")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_314();
		
		}
		if (hit.transform.name == "Door_celda_312")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_312();
		
		}
		if (hit.transform.name == "Door_celda_302")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_302();
		
		}
		if (hit.transform.name == "Door_celda_333")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_333();
		
		}
		if (hit.transform.name == "Door_celda_335")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_335();
		
		}
		if (hit.transform.name == "Door_celda_327")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_327();
		
		}
		if (hit.transform.name == "Door_celda_325")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_325();
		
		}
		// The object name Door_celda_none maps to Celda_none like the numbered cells.
		if (hit.transform.name == "Door_celda_none")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_none();
		
		}
		if (hit.transform.name == "Door_celda_326")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_326();
		
		}
		if (hit.transform.name == "Door_celda_320")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_320();
		
		}
		if (hit.transform.name == "Door_celda_324")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_324();
		
		}
		if (hit.transform.name == "Door_celda_332")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_332();
		}
		if (hit.transform.name == "Door_celda_331")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Celda_331();
		
		}
		
		// Puertas primera planta
		
		// Habitaciones
		
		if (hit.transform.name == "Puerta_rejas1")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Puerta_rejas1();
		}
		if (hit.transform.name == "Puerta_rejas2")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Puerta_rejas2();
		}
		if (hit.transform.name == "Puerta_grandeR")
		{
		// Here the method name differs from the object name, since Puerta_grandeR maps to
		// Puerta_BigR and Puerta_grandeL to Puerta_BigL.
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Puerta_BigR();
		}
		if (hit.transform.name == "Puerta_grandeL")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Puerta_BigL();
		}
		// From here on, door and room objects call a Touch_col method spelled exactly like the
		// object name.
		if (hit.transform.name == "Door_Room_2")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Door_Room_2();
		}
		if (hit.transform.name == "Door_Pasillo")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Door_Pasillo();
		}
		if (hit.transform.name == "Door_Room_1")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Door_Room_1();
		}
		if (hit.transform.name == "Door_2_floor")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Door_2_floor();
		}
		if (hit.transform.name == "Door_Room_4")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Door_Room_4();
		}
		if (hit.transform.name == "Door_Room_3")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().Door_Room_3();
		}
		// The bathroom names are lowercase and compared exactly, so a scene object named with a
		// capital P would not match.
		if (hit.transform.name == "puerta_bano_1")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_1();
		}
		if (hit.transform.name == "puerta_bano_2")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_2();
		}
		if (hit.transform.name == "puerta_bano_8")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_8();
		}
		if (hit.transform.name == "puerta_bano_4")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_4();
		}
		if (hit.transform.name == "puerta_bano_5")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_5();
		}
		if (hit.transform.name == "puerta_bano_9")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_9();
		}
		if (hit.transform.name == "puerta_bano_10")
		{
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_10();
		}
		if (hit.transform.name == "puerta_bano_12")
		{
		// Adding a door means adding another name check in this chain and a matching public method
		// on Touch_col.
		GameObject.FindWithTag("MainCamera").GetComponent<Touch_col>().puerta_bano_12();
		}

	}
	}
	   
}
