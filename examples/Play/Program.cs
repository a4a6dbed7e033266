// Host example: plays the game's scenes on the engine stand-in, one command a line, read from
// standard input or from the file named as the first argument.
//   level N | scene NAME | frames N | key Left|Right|Up|Down|Escape|R | click NAME | show | prefs
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
		string prefs = Environment.GetEnvironmentVariable("PLAY_PREFS");
		if (!string.IsNullOrEmpty(prefs)) PlayerPrefs.path = prefs;
		Scenes.Install();
		string line;
		while ((line = input.ReadLine()) != null)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			try { Scenes.Run(line); }
			catch (Exception e) { Console.WriteLine("error: " + e.GetBaseException().Message); return 1; }
		}
		return 0;
	}
}
