// Stand-in for the Unity engine's services: Application, PlayerPrefs (kept in a plain text file),
// Resources and scene loading (handed to a loader and scene builders that the start registers),
// Screen, Input, Camera, and the store-review prompt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		Arabic, Chinese, ChineseSimplified, ChineseTraditional, English, French, German, Italian,
		Japanese, Korean, Portuguese, Russian, Spanish, Unknown
	}

	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;

		internal static void Raise(string message, string stack, LogType type)
		{
			LogCallback cb = logMessageReceived;
			if (cb != null) cb(message, stack, type);
		}

		public static SystemLanguage systemLanguage
		{
			get
			{
				CultureInfo c = CultureInfo.CurrentUICulture;
				switch (c.TwoLetterISOLanguageName)
				{
					case "ja": return SystemLanguage.Japanese;
					case "zh": return c.Name.Contains("Hant") || c.Name.EndsWith("TW") || c.Name.EndsWith("HK") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
					case "ko": return SystemLanguage.Korean;
					case "es": return SystemLanguage.Spanish;
					case "de": return SystemLanguage.German;
					case "fr": return SystemLanguage.French;
					case "ru": return SystemLanguage.Russian;
					case "it": return SystemLanguage.Italian;
					case "pt": return SystemLanguage.Portuguese;
					case "ar": return SystemLanguage.Arabic;
					case "en": return SystemLanguage.English;
					default: return SystemLanguage.Unknown;
				}
			}
		}

		public static void OpenURL(string url) { Console.WriteLine("[OpenURL] " + url); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> s_Values;

		static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS") is string p && p != "" ? p : "PlayerPrefs.txt"; }
		}

		// One line a key: type, key and value separated by tabs.
		static Dictionary<string, string> Values
		{
			get
			{
				if (s_Values != null) return s_Values;
				s_Values = new Dictionary<string, string>();
				if (File.Exists(FilePath))
					foreach (string line in File.ReadAllLines(FilePath))
					{
						string[] parts = line.Split('\t');
						if (parts.Length == 3) s_Values[parts[1]] = parts[0] + parts[2];
					}
				return s_Values;
			}
		}

		internal static void Reload() { s_Values = null; }

		static string Get(string key, char type)
		{
			string v;
			return Values.TryGetValue(key, out v) && v[0] == type ? v.Substring(1) : null;
		}

		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); }
		public static void DeleteAll() { Values.Clear(); }
		public static void SetInt(string key, int value) { Values[key] = "i" + value.ToString(CultureInfo.InvariantCulture); }
		public static void SetFloat(string key, float value) { Values[key] = "f" + value.ToString("R", CultureInfo.InvariantCulture); }
		public static void SetString(string key, string value) { Values[key] = "s" + value; }
		public static int GetInt(string key, int defaultValue = 0) { string v = Get(key, 'i'); return v == null ? defaultValue : int.Parse(v, CultureInfo.InvariantCulture); }
		public static float GetFloat(string key, float defaultValue = 0f) { string v = Get(key, 'f'); return v == null ? defaultValue : float.Parse(v, CultureInfo.InvariantCulture); }
		public static string GetString(string key, string defaultValue = "") { return Get(key, 's') ?? defaultValue; }

		public static void Save()
		{
			File.WriteAllLines(FilePath, Values.Select(p => p.Value[0] + "\t" + p.Key + "\t" + p.Value.Substring(1)));
		}
	}

	public static class Resources
	{
		/// <summary>Set by the start: gives the asset at a path, or null.</summary>
		public static Func<string, Object> loader;

		public static Object Load(string path) { return loader == null ? null : loader(path); }
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { m_Done = true }; }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1080;
		public static int height { get; private set; } = 1920;
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class Input
	{
		public static bool multiTouchEnabled = true;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		public static Camera main
		{
			get
			{
				GameObject go = GameObject.FindWithTag("MainCamera");
				return go == null ? null : go.GetComponent<Camera>();
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		internal static readonly Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();

		/// <summary>Set by the start: the builder that makes a scene's objects.</summary>
		public static void Register(string sceneName, Action build) { s_Scenes[sceneName] = build; }

		/// <summary>Builds a scene at once and wakes its objects, as the first scene is at launch.</summary>
		public static void LoadScene(string sceneName) { Engine.Build(s_Scenes[sceneName]); }

		// The scene is built on the first frame that allows its activation.
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			AsyncOperation op = new AsyncOperation();
			op.m_Activate = () => LoadScene(sceneName);
			Engine.s_Loading.Add(op);
			return op;
		}
	}
}

namespace UnityEngine.iOS
{
	public static class Device
	{
		// The store's review prompt: only shown as a line here.
		public static void RequestStoreReview() { Console.WriteLine("[Review] store review prompt requested"); }
	}
}
