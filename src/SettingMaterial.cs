/*
 * Holds offset, materials, brightness and distance values set in the inspector; ExecuteInEditMode
 * lets the component run in the editor too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SettingMaterial : MonoBehaviour {

	public Vector4 offset;
	public Material[] materials;
	public float brightness = 2.78f;
	public float distance = 100.0f;
}
