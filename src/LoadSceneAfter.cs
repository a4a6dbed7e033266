/*
 * Reads the scene name from gameDb when the object starts, waits waitTime seconds, then loads that
 * scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadSceneAfter : MonoBehaviour {

	public float waitTime;
	public Text msg;
	private string scene;
	private int rno ;

	IEnumerator Start()
	{
		scene = gameDb.GetLoadScene();

		yield return new WaitForSeconds(waitTime);

		Application.LoadLevel(scene);
	}



}
