using UnityEngine;

public class rotation : MonoBehaviour {

	GameObject go;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	// Turns at 15 degrees per second about the Y axis, independent of frame rate.
	transform.Rotate (0,-Time.deltaTime*15, 0);
	}
}
