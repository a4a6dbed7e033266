using UnityEngine;

public class SetFPS : MonoBehaviour {

	public int fpsTarget;
	// Use this for initialization
	void Start () {
		// Global setting applied once at start; it stays in effect after this object is gone.
		Application.targetFrameRate =  fpsTarget;
	}
	
}
