using UnityEngine;

/// <summary>
/// Player settings and the best run, kept in PlayerPrefs beside gameDb.
/// </summary>
public class GameData {

	public static string LoadTutorial() { return PlayerPrefs.GetString("Tutorial"); }
	public static void SaveTutorial(string value) { PlayerPrefs.SetString("Tutorial", value); }

	/// <summary>
	/// Sound is on until the player turns it off.
	/// </summary>
	public static string LoadSound() { return PlayerPrefs.GetString("Sound", "true"); }

	public static int LoadRelifeCounte() { return PlayerPrefs.GetInt("RelifeCount"); }

	public static int LoadDistance() { return PlayerPrefs.GetInt("Distance"); }
	public static void SaveDistance(int distance) { PlayerPrefs.SetInt("Distance", distance); }
}
