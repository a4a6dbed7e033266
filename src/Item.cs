using UnityEngine;

/// <summary>
/// A pooled road item (hurdle, coin or pickup) that GameWorld places and parks.
/// </summary>
public class Item : MonoBehaviour {

	public int itemID;
	public bool itemActive;

	/// <summary>
	/// Parks the item at the pool's spot, free of any parent and inactive.
	/// </summary>
	public void Reset()
	{
		transform.parent = null;
		transform.position = new Vector3(-100f, -100f, -100f);
		itemActive = false;
	}

	/// <summary>
	/// The magnet pickup: the hero's Magnet trigger widens for a while, the use is counted and the
	/// pickup parks itself.
	/// </summary>
	public void ItemGet(Collider col)
	{
		GameAttribute.gameAttribute.magCount++;
		Controller.instace.MagnetPower();
		Reset();
	}
}
