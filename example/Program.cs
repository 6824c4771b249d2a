using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The start: launches the game as the engine would, then reads typed commands, one a line:
/// "target Method [argument]" (a tap or a message), "wait seconds", "set target Component field value"
/// (the editor's part), "state", "quit".
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		Scenes.Launch();
		Engine.RunFrame(1f / 60f);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			line = line.Trim();
			if (line == "" || line.StartsWith("#")) continue;
			Console.WriteLine("> " + line);
			if (line == "quit") break;
			Console.Write(Run(line));
		}
		Engine.Quit();
	}

	/// <summary>Carries out one typed command and returns what it prints beyond the logs.</summary>
	public static string Run(string line)
	{
		string[] words = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		if (words[0] == "state") return State();
		if (words[0] == "wait")
		{
			Engine.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
			return "";
		}
		if (words[0] == "set") return Set(line.Split(new[] { ' ' }, 5, StringSplitOptions.RemoveEmptyEntries));
		if (words.Length < 2) return Usage;
		GameObject target = Find(words[0]);
		if (target == null) return "no active object or tag '" + words[0] + "'\n";
		if (words.Length > 2) target.SendMessage(words[1], Argument(words[2]));
		else target.SendMessage(words[1]);
		// A tap lands within a frame.
		Engine.RunFrame(1f / 60f);
		return "";
	}

	const string Usage = "usage: <target> <Method> [argument] | wait <seconds> | set <target> <Component> <field> <value> | state | quit\n";

	// The editor's part, since the prefabs' own values are not here: a public field of a component
	// on a prefab or an object, the component added (with the parts it finds) where missing.
	static string Set(string[] words)
	{
		if (words.Length < 5) return Usage;
		GameObject go = Target(words[1]);
		if (go == null) return "no prefab or active object '" + words[1] + "'\n";
		Type type = Scenes.GameType(words[2]);
		// A field, or a property such as a behaviour's "enabled" (a class with no fields).
		FieldInfo field = type == null ? null : type.GetField(words[3]);
		PropertyInfo property = type == null || field != null ? null : type.GetProperty(words[3]);
		if (field == null && property == null) return "no field '" + words[3] + "' on '" + words[2] + "'\n";
		Type valueType = field != null ? field.FieldType : property.PropertyType;
		Component c = go.GetComponent(type);
		if (c == null)
		{
			Scenes.MakeParts(type, go.transform);
			c = go.AddComponent(type);
		}
		object value = valueType == typeof(int[])
			? words[4].Split(',').Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray()
			: Convert.ChangeType(Argument(words[4]), valueType, CultureInfo.InvariantCulture);
		if (field != null) field.SetValue(c, value);
		else property.SetValue(c, value);
		Scenes.Fill(go);
		return "";
	}

	// A Resources prefab ("Screen/Screen273") or an object Find finds, then "/child/path" under it,
	// made where missing.
	static GameObject Target(string path)
	{
		string[] names = path.Split('/');
		for (int n = names.Length; n > 0; n--)
		{
			string head = string.Join("/", names, 0, n);
			GameObject go = Find(head) ?? (n == 2 ? Resources.Load(head) as GameObject : null);
			if (go != null) return Scenes.Make(go.transform, string.Join("/", names, n, names.Length - n));
		}
		return null;
	}

	// A tag, else an object's path or name among the active objects.
	public static GameObject Find(string name)
	{
		GameObject go = GameObject.FindWithTag(name) ?? GameObject.Find(name);
		if (go != null) return go;
		return UnityEngine.Object.FindObjectsOfType<Transform>()
			.Select(t => t.gameObject)
			.FirstOrDefault(g => g.name == name || Path(g).EndsWith("/" + name));
	}

	static string Path(GameObject go)
	{
		return go.transform.parent == null ? go.name : Path(go.transform.parent.gameObject) + "/" + go.name;
	}

	static object Argument(string text)
	{
		int i;
		float f;
		bool b;
		if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
		if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) return f;
		if (bool.TryParse(text, out b)) return b;
		return text;
	}

	static string List(Func<int, bool> pick, int count)
	{
		return List(Enumerable.Range(0, count).Where(pick));
	}

	static string List<T>(System.Collections.Generic.IEnumerable<T> items)
	{
		string s = string.Join(" ", items);
		return s == "" ? "-" : s;
	}

	static string Debugging()
	{
		ApplicationController app = GameObject.FindWithTag("ApplicationController").GetComponent<ApplicationController>();
		return "debug: " + (app.m_DebugObj.activeSelf ? "shown" : "hidden") + "; fps " + app.m_DebugFPSText.text
			+ "; view " + app.m_DebugScreenText.text + "; button area " + (ApplicationController.m_OnDispButtonArea ? "on" : "off")
			+ "; tinted buttons " + List(UnityEngine.Object.FindObjectsOfType<UnityEngine.UI.Image>()
				.Where(i => i.color.a > 0 && (i.GetComponent<DebugColorForButton>() != null || i.GetComponent<ScreenButton>() != null))
				.Select(i => Path(i.gameObject))) + "\n";
	}

	static string Effects()
	{
		return List(PathologicalGames.PoolManager.Pools["Effect"].transform.Cast<Transform>()
			.Where(t => t.gameObject.activeSelf).Select(t => t.name));
	}

	/// <summary>One short block: where the player is, what is held, the settings, the screens.</summary>
	public static string State()
	{
		int[] items = ApplicationController.itemInfo;
		UIController ui = GameObject.FindWithTag("UIController").GetComponent<UIController>();
		AudioMixerController mixer = GameObject.FindWithTag("AudioMixerController").GetComponent<AudioMixerController>();
		Camera cam = Camera.main;
		string volumes = string.Join(" ", new[] { "masterVol", "MusicVolume", "EffectVolume" }.Select(k =>
		{
			float v;
			return k + "=" + (mixer.m_MasterMixer.GetFloat(k, out v) ? v.ToString("0.#", CultureInfo.InvariantCulture) : "default");
		}));
		string boards = List(new[] { ui.canvasParent, ui.itemCanvasParent }
			.SelectMany(p => p.Cast<Transform>()).Where(c => c.gameObject.activeSelf).Select(c => c.name));
		string shown = List(new[] { ui.m_TitleUIObj, ui.m_GameObj, ui.m_ClearObj }.Where(g => g.activeSelf).Select(g => g.name));
		return "view: " + ApplicationController.nowScreenNo + " (before " + ApplicationController.beforeScreenNo + ")\n"
			+ "slots: " + string.Join(" ", ApplicationController.itemTBL) + "\n"
			+ "items held: " + List(i => items[i] == Const.ItemInfo.GET_ITEM, items.Length)
			+ "; selected: " + List(i => items[i] == Const.ItemInfo.SELECT_ITEM, items.Length)
			+ "; zoomed: " + List(i => items[i] == Const.ItemInfo.ZOOM_ITEM, items.Length) + "\n"
			+ "events on: " + List(i => ApplicationController.eventInfo[i] == Const.EventInfo.ON, ApplicationController.eventInfo.Length) + "\n"
			+ "language: " + ApplicationController.language + " (" + AutoLocalization.LocalizationData.Entity.language + ")"
			+ "; start button: " + ui.m_TitleUIObj.transform.Find("TitleButtonObj/StartButton/Text").GetComponent<UnityEngine.UI.Text>().text
			+ "; sound: " + (ApplicationController.soundOn == Const.Sound.SOUND_ON ? "on" : "off")
			+ "; music " + ApplicationController.musicVolume.ToString("0.##", CultureInfo.InvariantCulture)
			+ "; effect " + ApplicationController.effectVolume.ToString("0.##", CultureInfo.InvariantCulture)
			+ "; mixer " + volumes + "\n"
			+ "shown: " + shown + "; boards: " + boards + "\n"
			+ "effects: " + Effects() + "; room scene: " + (GameObject.FindWithTag("RoomController") == null ? "loading" : "loaded") + "\n"
			+ (Debug.isDebugBuild ? Debugging() : "")
			+ "camera: " + cam.transform.localPosition + " rotation " + cam.transform.localEulerAngles + " fov " + cam.fieldOfView.ToString("0.##", CultureInfo.InvariantCulture) + "\n";
	}
}
