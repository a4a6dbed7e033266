using UnityEngine;

/// <summary>
/// Marker component that GameWorld declares for spawn checks; it holds no behaviour.
/// </summary>
public class ColliderSpawnCheck : MonoBehaviour {
}
