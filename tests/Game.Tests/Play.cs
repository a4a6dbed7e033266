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

	protected Play()
	{
		PlayerPrefs.path = prefs;
		Scenes.Install();
		Host.Report = line => { };
		Host.Clear();
		UnityEngine.Random.InitState(7);
	}

	public void Dispose() { File.Delete(prefs); }

	protected static GameObject Find(string name) { return Host.Objects.First(o => o.name == name); }
	protected static T Get<T>(string name) { return Find(name).GetComponent<T>(); }
	protected static void Load(string scene) { Host.LoadScene(scene); }
	protected static void Run(string command) { Scenes.Run(command); }
}
