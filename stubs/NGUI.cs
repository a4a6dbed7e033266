// Stand-in for the NGUI widget package (UILabel, UISlider, UITexture, UIButton): plain
// components that keep the values the scripts set.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UITexture : MonoBehaviour
{
	public Color color = Color.white;
}

public class UIButton : MonoBehaviour { }
