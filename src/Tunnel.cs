/*
 * Keeps the most recently started Tunnel in a static instance. Reset clears buildingActive and
 * detaches the object to the scene root.
 */
using UnityEngine;

public class Tunnel : MonoBehaviour
{
	static public Tunnel instance;

	[HideInInspector] public bool buildingActive = false;
	[HideInInspector] public int buildIndex = 0;

	//////////////////////////////////////////////////////////////////////////
	void Start()
	{
		instance = this;
	}

	//////////////////////////////////////////////////////////////////////////
	public void Reset()
	{
		buildingActive = false;
		this.transform.parent = null;
	}

	
}
