/*
 * Steers a CharacterController toward the object tagged MainCamera. Between 1 and 8 units away it
 * turns toward it and moves forward at 1.4 units per second. Closer than 1 unit it only turns, and
 * farther than 8 it does nothing.
 */
using UnityEngine;
 
 
public class IA_gusanus : MonoBehaviour {
	
    public Transform Jugador;
    private float moveSpeed = 1.4f;
	private int LineaBusqueda = 8;
	private int LineaAtaque = 1;
	public int GirarEnemigo = 6;
	
	
	
    public Transform myTransform;
 
    //initialization
    void Start () {
       myTransform = transform;
		Jugador = GameObject.FindWithTag( "MainCamera").transform; 

    }
 
    //Main update function
    void Update () {
	
	CharacterController controller = GetComponent<CharacterController>();
	
	// The forward vector is taken before this frame's rotation, so the movement uses the previous
	// frame's heading.
	Vector3 forward = transform.TransformDirection(Vector3.forward);
	// Linea de vision solo debug
	
	Debug.DrawRay(transform.position,transform.forward * LineaBusqueda,Color.yellow);
		
	float distance = Vector3.Distance(transform.position, Jugador.position);
	
	if ( distance <= LineaBusqueda && distance >= LineaAtaque){
	
	Quaternion Target = Quaternion.LookRotation(Jugador.position - transform.position);
		               // Slerp by deltaTime times 6 turns part of the remaining angle each frame,
		               // about a tenth at 60 frames per second.
		               myTransform.rotation = Quaternion.Slerp(transform.rotation, Target, Time.deltaTime * GirarEnemigo );

	               controller.SimpleMove(forward* moveSpeed);
	
	}
	
		if ( distance < LineaAtaque){
	
	Quaternion Target = Quaternion.LookRotation(Jugador.position - transform.position);
		               myTransform.rotation = Quaternion.Slerp(transform.rotation, Target, Time.deltaTime * GirarEnemigo );
	
	}
	
}
}
