using UnityEngine;

public class ObliqueNear : MonoBehaviour {
	
	public Transform plane;
	 
	/// <summary>
	/// clipPlane is in camera space; the result replaces the near plane with it.
	/// </summary>
	public Matrix4x4 CalculateObliqueMatrix(Matrix4x4 projection, Vector4 clipPlane) {
	    Vector4 v = new Vector4(Mathf.Sign(clipPlane.x), Mathf.Sign(clipPlane.y), 1.0f, 1.0f);
	    v = projection.inverse*v;
	 
	    Vector4 c_prime = clipPlane * ( 2.0f/Vector4.Dot (clipPlane, v) );

	 
	    // Indices 2, 6, 10 and 14 form the third row, set to c_prime minus the fourth row.
	    projection[2] = c_prime.x - projection[3];
	    projection[6] = c_prime.y - projection[7];
	    projection[10] = c_prime.z - projection[11];
	    projection[14] = c_prime.w - projection[15];
	 
	    return projection;
	}
	
	void OnPreCull() {
	    // Each frame starts from the camera's own perspective, so a change of field of view or
	    // aspect is taken up.
	    camera.ResetProjectionMatrix();
	    Matrix4x4 projMatrix = camera.projectionMatrix;
	    Matrix4x4 worldToCamMatrix = camera.worldToCameraMatrix;
	 	
	    Vector3 planePos = worldToCamMatrix.MultiplyPoint( plane.position );
	    // The plane passes through plane.position with a world-down normal; the plane's own
	    // rotation is ignored.
	    Vector3 planeNormal = worldToCamMatrix.MultiplyVector( -Vector3.up);
	 
	    // The normal of the plane.
	    planeNormal.Normalize();
	 
	    Vector4 cameraSpacePlane = planeNormal;
	 	cameraSpacePlane.w = -Vector3.Dot(planeNormal,planePos);
	 
	    camera.projectionMatrix = CalculateObliqueMatrix(projMatrix, cameraSpacePlane);

	}
}
