// Stand-in for the MeshExploder renderer effect: no mesh is broken up; it records that the
// explosion was asked for and tells the host.
using UnityEngine;

public class MeshExploder : MonoBehaviour
{
	public bool exploded;

	public void Explode()
	{
		exploded = true;
		Host.Report("explode: " + name);
	}

	public void nullObjs() { }
}
