/*
 * On start, sends Explode to this object and every child, then destroys the parent object, which
 * takes this one with it.
 */
using UnityEngine;

public class ClickOrTapToExplode_Tree : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		StartExplosion ();
	}

	public void StartExplosion (){
		if (gameObject != null) {
			BroadcastMessage ("Explode");
            Destroy (transform.parent.gameObject);
		}
	}
}
