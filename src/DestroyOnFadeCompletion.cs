/*
 * Destroys its GameObject whenever FadeCompleted is invoked on it.
 */
using UnityEngine;

public class DestroyOnFadeCompletion : MonoBehaviour {

	void FadeCompleted() {
        Destroy(gameObject);
    }
	
}
