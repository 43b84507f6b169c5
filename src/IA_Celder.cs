using UnityEngine;
 
/// <summary>
/// Chases the player with the NavMeshAgent, walking; Atacar starts a new attack only once the last
/// one has ended.
/// </summary>
public class IA_Celder : MonoBehaviour {
	// Animation  
	public AnimationClip Celder_walk;
	public AnimationClip Celder_Attack;
	
	void Awake () {
	animation["Celder_walk"].wrapMode = WrapMode.Loop;
	animation["Celder_Attack"].wrapMode = WrapMode.Once;
	agent = GetComponent<NavMeshAgent>();
	target = GameObject.FindWithTag("Player").transform;
	}
	
	void Update () 
	{
	// Seguir al player	          
	agent.destination = target.position;
	
	if (animation.IsPlaying("Celder_Attack") == false)
	animation.CrossFade("Celder_walk");
	}
	
	// Acción de atacar
	public void Atacar () {
	if (animation.IsPlaying("Celder_Attack") == false)
	animation.CrossFade("Celder_Attack");
	}
	
	public Transform target;
	private NavMeshAgent agent;
} 
