// Stand-in for Unity's colliders: boxes and capsules measured as axis-aligned world boxes, which
// the Host overlaps each fixed step to send OnTriggerEnter.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		internal virtual Bounds WorldBounds() { return new Bounds(transform.position, Vector3.zero); }
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		internal override Bounds WorldBounds() { return new Bounds(transform.position + transform.rotation * center, size); }
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float height = 2f;

		internal override Bounds WorldBounds()
		{
			return new Bounds(transform.position + transform.rotation * center, new Vector3(radius * 2, height, radius * 2));
		}
	}
}
