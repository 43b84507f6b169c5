using UnityEngine;

public class FollowTransform : MonoBehaviour {

	public Transform targetTransform;//The transform that is being followed.
	
	public bool faceForward; //Should the game object face the direction that the targetTransform is facing? or just follow it's orientation.

	private Transform thisTransform; //This transform reference is cached so the performance of the script is better.

	void Start () //On the start we want the transform we are going to manipulate.
	{
		thisTransform = transform;
	}

	void Update () //Every frame the game object that has this script attached will find the location and rotation of the targetTransform.
	{
		// Position is copied exactly each frame with no smoothing; targetTransform must be
		// assigned.
		thisTransform.position = targetTransform.position;
		
		// Only the forward direction is matched, not the full rotation of the target.
		if(faceForward) // This is how the targetTransforms rotation is followed, this can be left out if there is no need for rotation.
			thisTransform.forward = targetTransform.forward;
	}
}
