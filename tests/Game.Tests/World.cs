using System;
using System.IO;
using UnityEngine;

// A fresh engine world for each test, with its own saved-settings file.
static class World
{
	public static string PrefsPath;

	public static void Fresh()
	{
		PrefsPath = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS", PrefsPath);
		Engine.Reset();
	}
}
