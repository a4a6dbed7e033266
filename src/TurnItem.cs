/*
 * Tags an object with a TurnType, which stays None unless set in the inspector.
 */
using UnityEngine;

public class TurnItem : MonoBehaviour {

    public TurnType turnTypeItem = TurnType.None;
} 
