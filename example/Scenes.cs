using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using PathologicalGames;
using AutoLocalization;

/// <summary>
/// The engine's part for this game: the first scene, the "main" room scene, the prefabs and the
/// Resources assets, built as blank placeholders that carry the game's own components. The start
/// and the tests launch the game through Launch.
/// </summary>
public static partial class Scenes
{
	static readonly Assembly Game = typeof(ApplicationController).Assembly;
	static readonly Dictionary<string, UnityEngine.Object> s_Assets = new Dictionary<string, UnityEngine.Object>();

	/// <summary>Registers the scenes and the loader, builds the first scene and wakes it.</summary>
	public static void Launch()
	{
		s_Assets.Clear();
		SceneManager.Register("first", BuildFirst);
		SceneManager.Register("main", BuildMain);
		Resources.loader = Load;
		SceneManager.LoadScene("first");
	}

	// Children that a class finds by path under its own object ("path" or "path|Component"; an
	// empty path is the object itself).
	static readonly Dictionary<string, string[]> Parts = new Dictionary<string, string[]>
	{
		{ "LanguageButton", new[] { "Image" } },
		{ "HowToPlayButton", new[] { "Image" } },
		{ "BrarodexButton", new[] { "Image" } },
		{ "BackButton", new[] { "Image|Image" } },
		{ "RightButton", new[] { "Image|Image" } },
		{ "HintRightButton", new[] { "RightImageObj/Image" } },
		{ "HintBase", new[] { "HintRightButton|HintRightButton", "HintLeftButton/LeftImageObj", "HintLeftButton|HintLeftButton",
			"HintAnswerButton/AnswerImageObj", "HintAnswerButton|HintAnswerButton", "HintCloseButton/CloseImage", "HintCloseButton|HintCloseButton" } },
		{ "AnswerBase", new[] { "HintRightButton|HintRightButton", "HintLeftButton/LeftImageObj", "HintLeftButton|HintLeftButton",
			"HintCloseButton/CloseImage", "HintCloseButton|HintCloseButton" } },
		{ "ScreenButton", new[] { "|Image" } },
		{ "DebugColorForButton", new[] { "|Image" } },
		{ "Screen597", new[] { "m_FlashImageObj|Image" } },
		// The room (views 435 and 591 and hint/answer 53 find theirs under RoomController too).
		{ "RoomController", new[] { "Room/get_item_heya_key", "Room/anim_heya_key", "Room/naya_oku_wall", "Room/naya_oku_wall_break",
			"Room/naya_itakire", "Room/get_item_itakire", "Room/use_item_turizao_jishaku", "Room/get_item_kagoKey", "Room/anim_kagoKey",
			"Room/naya_chest_futa|HirakiController", "Room/jinjya/saisenbako_hikidasi|HikidashiController", "Room/set_item_aburaageL",
			"Room/set_item_aburaageR", "Room/stone_item_makimono|Renderer", "Room/stone_item_lastkey|Renderer", "Room/boat",
			"Room/boat_sizumikake", "Room/boat_mizu", "Room/suimon_gateR|HirakiController", "Room/suimon_gateR/suimon_keybox_futa|HirakiController",
			"Room/anim_item_lastkey", "Room/suimon_gateL|HirakiController", "Room/suimon_gateL/suimon_shikake_button1",
			"Room/suimon_gateL/suimon_shikake_button2", "Room/suimon_gateL/suimon_shikake_button3", "Room/suimon_gateL/suimon_shikake_button4",
			"Room/ie_door|HirakiController", "Room/wall_roka_open", "RoomBake/roka/wall_roka", "Room/omen_kiro", "Room/omen_siro",
			"Room/set_item_itakire", "Room/set_item_kugi", "RoomBake/jinjya/torii", "RoomBake/jinjya/isidan", "Room/jinjya/tree_ishidan_block",
			"Room/GrpSikake13/sikake13_button_maru", "Room/GrpSikake13/sikake13_button_sankaku", "Room/GrpSikake13/sikake13_button_sikaku" } },
		{ "GrpTana9masu", new[] { "tana9masu_hiraki1|HirakiController", "tana9masu_hiraki3|HirakiController", "tana9masu_hiraki5|HirakiController",
			"tana9masu_hiraki6|HirakiController", "tana9masu_hiraki7|HirakiController", "tana9masu_hiraki8|HirakiController",
			"shikake_hako2_futa|HirakiController", "shikake_hako4_futa|HirakiController", "shikake_hako5_futa|HirakiController",
			"shikake_hako2_panel1", "shikake_hako2_panel2", "shikake_hako2_panel3", "shikake_hako2_panel4",
			"shikake_hako5_leftButton", "shikake_hako5_rightButton", "shikake_hako5_upButton" } },
		{ "GrpSeizaban", new[] { "set_item_seizaban_parts|KaitenController", "set_item_seizaban_parts_GRID", "seizaban_light_ao|Renderer",
			"seizaban_light_aka|Renderer", "seizaban_light_midori|Renderer", "seizaban_disk1|KaitenController", "seizaban_disk2|KaitenController",
			"seizaban_idodai_ue", "seizaban_hiraki|HirakiController", "seizaban_idodai_yoko", "seizaban_cover|HirakiController" } },
		{ "GrpToroTobira", new[] { "soto_toro_waku1|Renderer", "soto_toro_waku2|Renderer", "soto_toro_waku3|Renderer",
			"soto_toro_akutokoro1|Renderer|HirakiController", "soto_toro_akutokoro2|Renderer|HirakiController", "soto_toro_akutokoro3|Renderer|HirakiController" } },
		{ "GrpWasituShoji", new[] { "wasitu_shojiR|ShojiController", "wasitu_shojiL|ShojiController" } },
		{ "GrpTenjo", new[] { "tenjo_door|HirakiController", "tenjo_hasigo1", "tenjo_hasigo2" } },
		{ "GrpKawaIwa", new[] { "kawa_iwa2", "kawa_iwa3", "kawa_iwa4" } },
	};

	// ---------------------------------------------------------------- building helpers

	/// <summary>The object at a path of names under parent (or a root), made where missing.</summary>
	public static GameObject Make(Transform parent, string path, params Type[] components)
	{
		GameObject go = parent == null ? null : parent.gameObject;
		foreach (string name in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
		{
			Transform found = parent == null ? null : parent.Find(name);
			if (found == null)
			{
				bool rect = components.Contains(typeof(RectTransform));
				go = rect ? new GameObject(name, typeof(RectTransform)) : new GameObject(name);
				if (parent != null) go.transform.SetParent(parent, false);
			}
			else go = found.gameObject;
			parent = go.transform;
		}
		foreach (Type t in components)
			if (t != typeof(RectTransform) && go.GetComponent(t) == null) go.AddComponent(t);
		return go;
	}

	/// <summary>A text that shows a key's text in the language shown.</summary>
	public static void Label(Transform parent, string path, LocalizedTextKey key)
	{
		Make(parent, path, typeof(Text), typeof(LocalizedText)).GetComponent<LocalizedText>().m_Key = key;
	}

	public static T Add<T>(Transform parent, string path, string tag = null) where T : Component
	{
		GameObject go = Make(parent, path, typeof(T));
		if (tag != null) go.tag = tag;
		return go.GetComponent<T>();
	}

	/// <summary>A prefab: kept out of the scene, with its parts and fields filled.</summary>
	public static GameObject Prefab(string name, params Type[] components)
	{
		GameObject go = Engine.Prefab(name);
		foreach (Type t in components) go.AddComponent(t);
		return go;
	}

	public static Type GameType(string name)
	{
		return Game.GetType(name) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + name) ?? typeof(GameObject).Assembly.GetType("UnityEngine.UI." + name);
	}

	/// <summary>
	/// Makes the children each of the game's components finds by path, then gives every
	/// serialized reference field left empty a blank placeholder named after the field.
	/// </summary>
	public static void Fill(GameObject root)
	{
		var done = new HashSet<Component>();
		Component c;
		// Parts may add components of their own, which are filled in turn.
		while ((c = Engine.Tree(root).SelectMany(go => go.GetComponents<Component>()).FirstOrDefault(x => x.GetType().Assembly == Game && !done.Contains(x))) != null)
		{
			done.Add(c);
			MakeParts(c.GetType(), c.transform);
			FillFields(c, c.transform, "");
			// A hint's or an answer's pages follow its screen numbers.
			int[] screens = c is HintBase hint ? hint.m_ScreenNo : c is AnswerBase answer ? answer.m_ScreenNo : new int[0];
			for (int i = 1; i <= screens.Length; i++) Make(c.transform, "Page" + i);
		}
	}

	/// <summary>Makes what a class and its bases find by path under their object (Parts).</summary>
	public static void MakeParts(Type type, Transform owner)
	{
		for (Type t = type; t != null && t.Assembly == Game; t = t.BaseType)
		{
			string[] parts;
			if (!Parts.TryGetValue(t.Name, out parts)) continue;
			foreach (string part in parts)
			{
				string[] p = part.Split('|');
				Make(owner, p[0], p.Skip(1).Select(GameType).ToArray());
			}
		}
	}

	static void FillFields(object target, Transform owner, string prefix)
	{
		for (Type t = target.GetType(); t != null && t.Assembly == Game; t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute)) || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
				object v = f.GetValue(target);
				Type ft = f.FieldType;
				if (ft.IsArray && (typeof(UnityEngine.Object).IsAssignableFrom(ft.GetElementType()) || IsSerializedClass(ft.GetElementType())))
				{
					Array a = (Array)v ?? Array.CreateInstance(ft.GetElementType(), 0);
					for (int i = 0; i < a.Length; i++)
						if (a.GetValue(i) == null || a.GetValue(i) is UnityEngine.Object o && o == null)
							a.SetValue(Placeholder(ft.GetElementType(), owner, prefix + f.Name + i), i);
					f.SetValue(target, a);
				}
				else if (typeof(UnityEngine.Object).IsAssignableFrom(ft) && (v == null || (UnityEngine.Object)v == null))
					f.SetValue(target, Placeholder(ft, owner, prefix + f.Name));
				else if (ft.IsArray && v == null)
					f.SetValue(target, Array.CreateInstance(ft.GetElementType(), 0));
			}
	}

	static bool IsSerializedClass(Type t)
	{
		return t.IsClass && t.Assembly == Game && t.GetCustomAttribute<SerializableAttribute>() != null;
	}

	// A blank stand-in for a missing reference: a child object, or an asset named after the field.
	static object Placeholder(Type type, Transform owner, string name)
	{
		if (IsSerializedClass(type))
		{
			object o = Activator.CreateInstance(type);
			FillFields(o, owner, name + ".");
			return o;
		}
		if (type == typeof(GameObject)) return Make(owner, name);
		if (typeof(Component).IsAssignableFrom(type))
		{
			GameObject go = Make(owner, name, type);
			// A sound source plays a blank clip named after its field.
			if (type == typeof(AudioSource)) go.GetComponent<AudioSource>().clip = new AudioClip { name = name };
			return type == typeof(Transform) ? go.transform : go.GetComponent(type);
		}
		UnityEngine.Object asset = type == typeof(Texture2D) ? new Texture2D(1, 1) : (UnityEngine.Object)Activator.CreateInstance(type);
		asset.name = name;
		return asset;
	}

	// ---------------------------------------------------------------- Resources

	static UnityEngine.Object Load(string path)
	{
		UnityEngine.Object asset;
		if (s_Assets.TryGetValue(path, out asset)) return asset;
		string name = path.Substring(path.IndexOf('/') + 1);
		Type own = Game.GetType(name);
		GameObject prefab = null;
		if (path.StartsWith("Screen/"))
		{
			prefab = typeof(ScreenController).IsAssignableFrom(own) ? Prefab(name, own) : Prefab(name, typeof(ScreenController));
			if (own != null && prefab.GetComponent(own) == null && typeof(Component).IsAssignableFrom(own)) prefab.AddComponent(own);
		}
		else if (path.StartsWith("Hint/") || path.StartsWith("Answer/"))
		{
			Type fallback = path.StartsWith("Hint/") ? typeof(HintBase) : typeof(AnswerBase);
			prefab = Prefab(name, own != null && fallback.IsAssignableFrom(own) ? own : fallback);
			if (fallback == typeof(HintBase)) Label(prefab.transform, "HintAnswerButton/Text", LocalizedTextKey.Answer);
		}
		else if (path == "Share/shareImage") asset = new Texture2D(1, 1) { name = "shareImage" };
		if (prefab != null) { Fill(prefab); asset = prefab; }
		if (asset != null) s_Assets[path] = asset;
		return asset;
	}
}
