using UnityEngine;
using System.Collections;

public class pgbarRoatate : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Starts a new coroutine each frame. Each one rotates right away and then ends after one
		// yield, so the spinner turns 5 degrees per frame.
		StartCoroutine(pg());
	}
	
	
	IEnumerator pg()
	{
	transform.Rotate(0 ,0, -5);
	print ("pbar ");
	yield return null;
	}
}
