// Stand-in for Unity's engine services: Time, Input, Screen, Application, WaitForSeconds,
// PlayerPrefs (a real store in a plain file), Debug, Gizmos, GUILayout, assets and attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float fixedDeltaTime = 0.02f;
		public static float smoothDeltaTime { get { return deltaTime; } }
		public static float time;
		public static float timeScale = 1f;
		public static int frameCount;
	}

	public enum KeyCode { None, Escape, R, LeftArrow, RightArrow, UpArrow, DownArrow }

	public static class Input
	{
		/// True during the frame after the host pressed the key.
		public static bool GetKeyDown(KeyCode key) { return Host.keysDown.Contains(key); }
	}

	public static class Screen
	{
		public static int width = 1280;
		public static int height = 720;
	}

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static int loadedLevel { get { return Host.Scenes.IndexOf(Host.CurrentScene); } }
		public static string loadedLevelName { get { return Host.CurrentScene; } }
		public static void LoadLevel(string name) { Host.LoadScene(name); }
		public static void LoadLevel(int index) { Host.LoadScene(Host.Scenes[index]); }
	}

	/// Waits in scaled time, so a timeScale of 0 holds it.
	public class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// Progress store kept in a plain file, one "key, type, value" line each, so it survives a
	/// restart. Path is set by the host or a test.
	public static class PlayerPrefs
	{
		static string storePath = "playerprefs.txt";
		static Dictionary<string, object> store;

		public static string path
		{
			get { return storePath; }
			set { storePath = value; store = null; }
		}

		static Dictionary<string, object> Store()
		{
			if (store != null) return store;
			store = new Dictionary<string, object>();
			if (File.Exists(storePath))
				foreach (string line in File.ReadAllLines(storePath))
				{
					string[] part = line.Split('\t');
					if (part.Length != 3) continue;
					string value = Uri.UnescapeDataString(part[2]);
					store[Uri.UnescapeDataString(part[0])] = part[1] == "i" ? (object)int.Parse(value) : value;
				}
			return store;
		}

		static void Set(string key, object value)
		{
			if (Store().TryGetValue(key, out object old) && old.Equals(value)) return;
			store[key] = value;
			Save();
		}

		public static void Save()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, object> kv in Store())
				text.Append(Uri.EscapeDataString(kv.Key)).Append('\t').Append(kv.Value is int ? "i" : "s").Append('\t')
					.Append(Uri.EscapeDataString(kv.Value.ToString())).Append('\n');
			File.WriteAllText(storePath, text.ToString());
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			return Store().TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		}
		public static void SetInt(string key, int value) { Set(key, value); }
		public static string GetString(string key, string defaultValue = "")
		{
			return Store().TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		}
		public static void SetString(string key, string value) { Set(key, value ?? ""); }
		public static bool HasKey(string key) { return Store().ContainsKey(key); }
		public static void DeleteAll() { Store().Clear(); Save(); }
		/// Every stored value, for the host's display.
		public static IEnumerable<KeyValuePair<string, object>> All() { return Store(); }
	}

	public static class Debug
	{
		/// Log lines go here; the console program leaves them unprinted.
		public static Action<string> Logger = line => { };
		public static void Log(object message) { Logger(message == null ? "Null" : message.ToString()); }
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawSphere(Vector3 center, float radius) { }
	}

	public static class GUILayout
	{
		/// True once, in the frame after the host clicked this label.
		public static bool Button(string text) { return Host.guiClicks.Contains(text); }
	}

	public class Material : Object { }
	public class Sprite : Object { }

	public class AnimationClip : Object { }

	[AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public class ExecuteInEditMode : Attribute { }
}
