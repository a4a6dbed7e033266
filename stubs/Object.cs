// Stand-in for the Unity engine's object model (Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): a plain scene of objects that the Host runs frame by frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
		internal bool destroyed;
		internal bool keepOnLoad;
		static int created;
		internal readonly int id = ++created;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object other ? this == other : o is null && destroyed; }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		/// Marks the object for destruction at the end of the frame, as Unity does.
		public static void Destroy(Object o)
		{
			if (!(o is null)) Host.destroyQueue.Add(o);
		}

		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o is Component c ? c.gameObject : o as GameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original is Component c ? c.gameObject : (GameObject)original;
			GameObject copy = go.Clone(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return original is Component ? copy.GetComponent(original.GetType()) : copy;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activeSelfFlag = true;
		internal bool inScene = true;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name = "New Game Object")
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			Host.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfFlag; } }
		public bool activeInHierarchy
		{
			get { return activeSelfFlag && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		/// Legacy property of older Unity versions: reads and writes activeSelf.
		public bool active { get { return activeSelfFlag; } set { SetActive(value); } }
		public void SetActive(bool value) { activeSelfFlag = value; }

		internal void Attach(Component c)
		{
			c.gameObject = this;
			c.transform = transform;
			components.Add(c);
			if (inScene) Host.pending.Add(c);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			Host.FillSerializable(c);
			Attach(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy) return default(T);
			Component own = GetComponent(typeof(T));
			if (own != null) return (T)(object)own;
			foreach (Transform child in transform.children)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		/// Finds an active object in the scene by name.
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Host.objects.ToArray())
				if (go.inScene && go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component c in components.ToArray())
				if (c is MonoBehaviour mb && !c.destroyed) Host.Call(mb, methodName, value);
		}

		public void BroadcastMessage(string methodName, object value = null)
		{
			if (!activeInHierarchy) return;
			SendMessage(methodName, value);
			foreach (Transform child in transform.children.ToArray())
				child.gameObject.BroadcastMessage(methodName, value);
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name + (parent == null ? "(Clone)" : ""));
			copy.tag = tag;
			copy.activeSelfFlag = activeSelfFlag;
			copy.transform.SetParent(parent);
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			foreach (Component c in components)
				if (!(c is Transform) && !c.destroyed) copy.Attach(c.Copy());
			foreach (Transform child in transform.children)
				child.gameObject.Clone(copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform;
		internal bool started;

		public new string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public void BroadcastMessage(string methodName, object value = null) { gameObject.BroadcastMessage(methodName, value); }

		internal Component Copy()
		{
			Component c = (Component)MemberwiseClone();
			c.started = c.destroyed = false;
			return c;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = this, routine = routine, frame = Time.frameCount };
			Host.coroutines.Add(co);
			co.Step();
			return co;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			Coroutine co = StartCoroutine((IEnumerator)Host.Call(this, methodName, null));
			co.methodName = methodName;
			return co;
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine co in Host.coroutines)
				if (co.owner == this && co.methodName == methodName) co.done = true;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in Host.coroutines)
				if (co.owner == this) co.done = true;
		}

		public static void print(object message) { Debug.Log(message); }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName;
		internal bool done;
		internal float resumeAt;
		internal int frame;

		internal void Step()
		{
			if (done || Time.time < resumeAt) return;
			if (!routine.MoveNext()) { done = true; return; }
			if (routine.Current is WaitForSeconds wait) resumeAt = Time.time + wait.seconds;
		}
	}

	public class Transform : Component
	{
		Vector3 localPos;
		Quaternion localRot = Quaternion.identity;
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		/// Re-parents the transform and keeps its world position and rotation, as Unity does.
		public void SetParent(Transform newParent)
		{
			Vector3 pos = position;
			Quaternion rot = rotation;
			if (parentTransform != null) parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (newParent != null) newParent.children.Add(this);
			position = pos;
			rotation = rot;
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value; } }

		public Vector3 position
		{
			get { return parentTransform == null ? localPos : parentTransform.position + parentTransform.rotation * localPos; }
			set { localPos = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRot = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public void Rotate(float x, float y, float z) { localRot = localRot * Quaternion.Euler(x, y, z); }

		/// Moves along the transform's own axes.
		public void Translate(Vector3 translation) { position = position + rotation * translation; }
	}
}
