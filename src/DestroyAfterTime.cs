/*
 * Destroys its object waitTime seconds after start, because Start itself runs as a coroutine.
 */
using UnityEngine;
using System.Collections;

public class DestroyAfterTime : MonoBehaviour {
	
	public float waitTime;

	// Use this for initialization
	IEnumerator Start () {
		yield return new WaitForSeconds(waitTime);
		Destroy(gameObject);
	}
}
