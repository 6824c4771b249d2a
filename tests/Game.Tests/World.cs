using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

// A fresh engine world for each test, with its own saved-settings file, and the game launched
// through the start's own scenes.
static class World
{
	public static string PrefsPath;
	public static readonly List<string> Log = new List<string>();
	static readonly StringWriter s_Out = new StringWriter();

	static World()
	{
		Application.logMessageReceived += (message, stack, type) => Log.Add(type + ": " + message);
		// What the start prints (sounds, URLs, share, review) is kept for the tests to read.
		Console.SetOut(s_Out);
	}

	/// <summary>What was printed since the last call.</summary>
	public static string Printed()
	{
		string s = s_Out.ToString();
		s_Out.GetStringBuilder().Clear();
		return s;
	}

	public static void Fresh()
	{
		PrefsPath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS", PrefsPath);
		Engine.Reset();
		Log.Clear();
	}

	/// <summary>Launches the game; with keepSave, a relaunch over the same saved file.</summary>
	public static void Launch(bool keepSave = false)
	{
		if (keepSave) { Engine.Quit(); Engine.Reset(); Log.Clear(); }
		else Fresh();
		Scenes.Launch();
		Engine.RunFrame(1f / 60f);
	}

	/// <summary>A typed command of the start: a tap or message, "wait s" or "state".</summary>
	public static string Do(string line)
	{
		return Program.Run(line);
	}

	public static T Get<T>(string target)
	{
		return Program.Find(target).GetComponent<T>();
	}

	public static IEnumerable<string> Errors()
	{
		return Log.FindAll(l => l.StartsWith("Error") || l.StartsWith("Exception"));
	}
}
