/*
 * Hands each collider tagged coin that enters this trigger to the shared Controller's HitCoin.
 */
using UnityEngine;

public class Magnet : MonoBehaviour {

	void OnTriggerEnter(Collider col)
    {

        if (col.tag == "coin")
        {
            Controller.instace.HitCoin(col.transform);
        }
    }
	
}
