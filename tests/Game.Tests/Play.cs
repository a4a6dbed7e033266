using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// Each test starts on a fresh progress file and an empty scene, with the example's scenes.
public abstract class Play : IDisposable
{
	readonly string prefs = Path.GetTempFileName();
	protected readonly System.Collections.Generic.List<string> reports = new System.Collections.Generic.List<string>();

	protected Play()
	{
		PlayerPrefs.path = prefs;
		Scenes.Install();
		Host.Report = reports.Add;
		Host.Clear();
		Time.timeScale = 1f;
		UnityEngine.Random.InitState(7);
	}

	public void Dispose() { File.Delete(prefs); }

	protected static GameObject Find(string name) { return Host.Objects.First(o => o.name == name); }
	protected static T Get<T>(string name) { return Find(name).GetComponent<T>(); }
	protected static void Load(string scene) { Host.LoadScene(scene); }
	protected static void Run(string command) { Scenes.Run(command); }

	protected static Transform Hero { get { return Controller.instace.transform; } }

	/// Lays a pooled item a few metres ahead of the hero, in its lane, as GameWorld would.
	protected static Item LayAhead(string name, float metres, float x = 0f)
	{
		Item item = Get<Item>(name);
		item.transform.position = new Vector3(x, 0f, Hero.position.z + metres);
		item.itemActive = true;
		return item;
	}

	/// Runs frames until the condition holds, a minute of play at the most.
	protected static void Until(Func<bool> done)
	{
		for (int i = 0; i < 3600 && !done(); i++) Host.Frame();
	}
}
