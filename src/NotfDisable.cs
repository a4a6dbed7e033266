/*
 * Caches the first Animator found on this object or its children, along with the hash of its "Base
 * Layer.Hide" state.
 */
using UnityEngine;

public class NotfDisable : MonoBehaviour
{
	static int HideState = Animator.StringToHash ("Base Layer.Hide");
	AnimatorStateInfo currentBaseState;
	Animator anim;

	void Start ()
	{
		anim = GetComponentInChildren<Animator> ();
	}

	void Update ()
	{
	
	}
}
