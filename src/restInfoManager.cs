/*
 * On click, activates every object in openGameObject and then deactivates every object in
 * invisiblegameObject, so an object listed in both ends up inactive.
 */
using UnityEngine;

public class restInfoManager : MonoBehaviour {

	public GameObject[] openGameObject;
	public GameObject[] invisiblegameObject;
		
	// Use this for initialization
	void Start () {
	}
	
	void OnClick()
	{
		for(int i=0;i<openGameObject.Length;i++)
			openGameObject[i].active=true;
		for(int i=0;i<invisiblegameObject.Length;i++)
			invisiblegameObject[i].active=false;
	}
}
