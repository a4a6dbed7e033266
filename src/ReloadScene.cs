using UnityEngine;

public class ReloadScene : MonoBehaviour
{
	void OnGUI ()
	{
		if (GUILayout.Button ("Reload")) {

			Reload ();
		}
	}

	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.R)) {
			Reload ();
		}
	}

	void Reload ()
	{
		// Reloads the current scene by index; objects not kept by DontDestroyOnLoad are rebuilt.
		Application.LoadLevel (Application.loadedLevel);
	}
}
