// Stand-in for Unity's UI (UnityEngine.UI widgets, Canvas, CanvasScaler) and UnityEngine.Events:
// widgets keep their values and buttons run their listeners when the host clicks them.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) { listeners.Add(call); }
		public void Invoke() { foreach (UnityAction call in listeners.ToArray()) call(); }
	}
}

namespace UnityEngine
{
	public class Canvas : Behaviour { }
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Toggle : MonoBehaviour
	{
		public bool isOn = true;
	}

	public class Image : MonoBehaviour
	{
		public float fillAmount = 1f;
		public Sprite sprite;
	}

	public class CanvasScaler : MonoBehaviour
	{
		public float matchWidthOrHeight;
	}
}
