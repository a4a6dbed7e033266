/*
 * Destroys its object two seconds after it starts, using a coroutine started by name.
 */
using UnityEngine;
using System.Collections;

public class DelayDestroy : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		StartCoroutine ("nullObjs");
	}
	IEnumerator nullObjs ()
	{
		yield return new WaitForSeconds (2);
		Destroy (gameObject);
		
	}

}
