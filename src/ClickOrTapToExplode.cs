/*
 * On start, triggers the MeshExploder on this object, calls its nullObjs, then destroys this
 * object at the end of the frame.
 */
using UnityEngine;

public class ClickOrTapToExplode : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		StartExplosion ();
	}

	public void StartExplosion (){
		if (gameObject != null) {
			gameObject.GetComponent<MeshExploder> ().Explode ();
			gameObject.GetComponent<MeshExploder> ().nullObjs ();
			Destroy (gameObject);

		}
	}
}
