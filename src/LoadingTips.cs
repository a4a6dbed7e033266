using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Holds inspector references to an image, its sprites and a text.
/// </summary>
public class LoadingTips : MonoBehaviour
{
	Text msg;

	public Image img;
	public Sprite[] imgs;

	public Text txt;

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
