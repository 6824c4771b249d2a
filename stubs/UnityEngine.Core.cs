// Stand-in for the Unity engine's object model: objects, components, the transform hierarchy,
// messages, the component lifecycle, coroutines and the frame loop, with no rendering. The start
// program and the tests drive it through Engine (build a scene, run frames, reset).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class Object
	{
		string m_Name = "";
		internal bool m_Destroyed;

		public string name { get { return m_Name; } set { m_Name = value; } }

		// A destroyed object compares equal to null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool an = a is null || a.m_Destroyed, bn = b is null || b.m_Destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return o is Object other && this == other; }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return m_Name + " (" + GetType().Name + ")"; }

		public static void Destroy(Object obj) { if (obj != null) Engine.s_DestroyQueue.Add(obj); }
		/// <summary>
		/// Does nothing here; in Unity it keeps the object alive when another scene is loaded.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }

		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Instantiate(original); }

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Engine.s_Objects)
				if (go.activeInHierarchy)
					foreach (Component c in go.m_Components)
						if (type.IsInstanceOfType(c)) return c;
			return null;
		}
		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.s_Objects.Where(go => go.activeInHierarchy).SelectMany(go => go.m_Components.OfType<T>()).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_IsAsset;
		Transform m_Transform;

		/// <summary>
		/// Any string is accepted as a tag here, unlike Unity, which throws when a tag that is not
		/// defined in the project is set.
		/// </summary>
		public string tag = "Untagged";
		/// <summary>
		/// Any int is kept here, whereas Unity only accepts layers 0 to 31.
		/// </summary>
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			// A UI object asks for a RectTransform in place of the Transform.
			m_Transform = Array.IndexOf(components, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			Engine.s_Objects.Add(this);
			foreach (Type t in components) if (t != typeof(RectTransform)) AddComponent(t);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_ActiveSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				if (!m_ActiveSelf || m_Destroyed) return false;
				Transform p = m_Transform.parent;
				return p == null ? !m_IsAsset : p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			bool was = activeInHierarchy;
			m_ActiveSelf = value;
			if (was != activeInHierarchy) Engine.ActivationChanged(this, !was);
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.m_GameObject = this;
			m_Components.Add(c);
			if (!Engine.Building && activeInHierarchy) Engine.Wake(c);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components) if (type.IsInstanceOfType(c)) return c;
			return null;
		}
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public T[] GetComponents<T>() { return m_Components.OfType<T>().ToArray(); }

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			if (activeInHierarchy)
			{
				foreach (Component c in m_Components.ToArray())
				{
					MethodInfo m = Engine.FindMessage(c.GetType(), methodName, value);
					if (m == null) continue;
					received = true;
					ParameterInfo[] ps = m.GetParameters();
					Engine.Call(c, m, ps.Length == 0 ? null : new[] { Engine.Convert(value, ps[0].ParameterType) });
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}

		/// <summary>
		/// A tag that is not defined simply finds nothing here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in Engine.s_Objects) if (go.tag == tag && go.activeInHierarchy) return go;
			return null;
		}
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.s_Objects.Where(go => go.tag == tag && go.activeInHierarchy).ToArray();
		}
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.s_Objects)
			{
				if (!go.activeInHierarchy || go.transform.parent != null) continue;
				if (go.name == name) return go;
				Transform t = go.transform.Find(name.StartsWith(go.name + "/") ? name.Substring(go.name.Length + 1) : "\0");
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			foreach (GameObject go in Engine.s_Objects) if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;
		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject == null ? null : m_GameObject.transform; } }
		public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }
		public new string name { get { return m_GameObject == null ? base.name : m_GameObject.name; } set { m_GameObject.name = value; } }
		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }
	}

	public class Behaviour : Component
	{
		bool m_Enabled = true;
		internal bool m_Awoken, m_Started, m_OnEnableCalled;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (m_GameObject == null || !m_GameObject.activeInHierarchy) return;
				// Turning enabled off also stops the script's coroutines here, through Sleep,
				// whereas Unity keeps them running and stops them only when the GameObject is
				// deactivated or the script is destroyed.
				if (value) Engine.Wake(this); else Engine.Sleep(this);
			}
		}
		public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject != null && m_GameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal readonly List<Coroutine> m_Coroutines = new List<Coroutine>();

		public static void print(object message) { Debug.Log(message); }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (m_GameObject == null || !m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine);
			m_Coroutines.Add(co);
			co.Step();
			return co;
		}
		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = Engine.FindMethod(GetType(), methodName, 0);
			if (m == null)
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}
		public void StopAllCoroutines() { foreach (Coroutine co in m_Coroutines.ToArray()) co.Stop(); }
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public class CustomYieldInstruction : YieldInstruction
	{
		/// <summary>
		/// Virtual and false by default here, whereas in Unity keepWaiting is abstract and each
		/// subclass has to define it.
		/// </summary>
		public virtual bool keepWaiting { get { return false; } }
	}

	public sealed class Coroutine : YieldInstruction
	{
		readonly MonoBehaviour m_Owner;
		readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		object m_Wait;
		float m_ResumeAt;
		int m_Frame = -1;
		internal bool m_Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Stack.Push(routine);
		}

		internal void Stop() { m_Done = true; m_Owner.m_Coroutines.Remove(this); }

		bool Waiting()
		{
			// Nothing resumes in the frame that it yielded in.
			if (m_Frame == Time.frameCount) return true;
			if (m_Wait is WaitForSeconds) return Time.time < m_ResumeAt;
			if (m_Wait is AsyncOperation op) return !op.isDone;
			if (m_Wait is Coroutine co) return !co.m_Done;
			if (m_Wait is CustomYieldInstruction wait) return wait.keepWaiting;
			return false;
		}

		// Runs the routine until its next wait; called once a frame after the Updates.
		internal void Step()
		{
			if (m_Done || Waiting()) return;
			m_Wait = null;
			while (m_Stack.Count > 0)
			{
				IEnumerator top = m_Stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); Stop(); return; }
				if (m_Done) return;
				if (!more) { m_Stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { m_Stack.Push(nested); continue; }
				m_Wait = y;
				m_Frame = Time.frameCount;
				if (y is WaitForSeconds seconds) m_ResumeAt = Time.time + seconds.m_Seconds;
				return;
			}
			Stop();
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		internal bool m_Done;
		internal Action m_Activate;
		public bool allowSceneActivation = true;
		public bool isDone { get { return m_Done; } }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		/// <summary>
		/// Grows only by the simulated frame lengths passed to RunFrame, ignoring timeScale,
		/// whereas Unity's counts real time since launch.
		/// </summary>
		public static float realtimeSinceStartup { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float timeScale = 1f;
	}

	/// <summary>
	/// The engine's part: the world's objects, the lifecycle, and the frame loop. Only the start
	/// program and the tests call its public members.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> s_Objects = new List<GameObject>();
		internal static readonly List<Object> s_DestroyQueue = new List<Object>();
		internal static readonly List<AsyncOperation> s_Loading = new List<AsyncOperation>();
		static int s_Building;
		static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

		internal static bool Building { get { return s_Building > 0; } }

		/// <summary>Runs build (which makes objects and sets their fields), then wakes what it made.</summary>
		public static void Build(Action build)
		{
			int first = s_Objects.Count;
			s_Building++;
			try { build(); }
			finally { s_Building--; }
			if (Building) return;
			foreach (GameObject go in s_Objects.Skip(first).ToArray())
				if (go.activeInHierarchy) foreach (Component c in go.m_Components.ToArray()) Wake(c);
		}

		/// <summary>An object kept out of the scene, as a prefab or a loaded asset is.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject go = new GameObject(name);
			go.m_IsAsset = true;
			return go;
		}

		/// <summary>The scene's root objects, active or not.</summary>
		public static GameObject[] Roots()
		{
			return s_Objects.Where(go => go.transform.parent == null && !go.m_IsAsset).ToArray();
		}

		/// <summary>Runs one frame of the given length of simulated time.</summary>
		public static void RunFrame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			Time.realtimeSinceStartup += seconds;
			Time.frameCount++;

			foreach (AsyncOperation op in s_Loading.ToArray())
				if (op.allowSceneActivation) { s_Loading.Remove(op); op.m_Activate(); op.m_Done = true; }

			Behaviour[] all = Behaviours();
			foreach (Behaviour b in all)
				if (!b.m_Started && b.isActiveAndEnabled && !b.m_Destroyed) { b.m_Started = true; CallLifecycle(b, "Start"); }
			foreach (Behaviour b in all)
				if (b.m_Started && b.isActiveAndEnabled && !b.m_Destroyed) CallLifecycle(b, "Update");
			foreach (MonoBehaviour mb in all.OfType<MonoBehaviour>())
				foreach (Coroutine co in mb.m_Coroutines.ToArray()) co.Step();
			DG.Tweening.DOTween.UpdateAll(Time.deltaTime);
			foreach (Behaviour b in Behaviours())
				if (b.m_Started && b.isActiveAndEnabled && !b.m_Destroyed) CallLifecycle(b, "LateUpdate");
			FlushDestroyed();
		}

		/// <summary>Runs frames of 1/60 s until the given simulated time has passed.</summary>
		public static void Wait(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds * 60f));
			for (int i = 0; i < frames; i++) RunFrame(1f / 60f);
		}

		/// <summary>Quits as the engine does: OnApplicationQuit to every object, then the settings saved.</summary>
		public static void Quit()
		{
			foreach (Behaviour b in Behaviours()) CallLifecycle(b, "OnApplicationQuit");
			PlayerPrefs.Save();
		}

		/// <summary>Empties the world and the engine's state, for a fresh launch in the same process.</summary>
		public static void Reset()
		{
			DG.Tweening.DOTween.KillAll();
			GoogleMobileAds.Api.RewardBasedVideoAd.Reset();
			foreach (GameObject go in s_Objects.ToArray())
			{
				go.m_Destroyed = true;
				foreach (Component c in go.m_Components) c.m_Destroyed = true;
			}
			s_Objects.Clear();
			s_DestroyQueue.Clear();
			s_Loading.Clear();
			Time.time = Time.realtimeSinceStartup = Time.deltaTime = 0f;
			Time.frameCount = 0;
			Time.timeScale = 1f;
			PlayerPrefs.Reload();
			Resources.loader = null;
			UnityEngine.SceneManagement.SceneManager.s_Scenes.Clear();
		}

		static Behaviour[] Behaviours()
		{
			return s_Objects.Where(go => go.activeInHierarchy).SelectMany(go => go.m_Components.OfType<Behaviour>()).ToArray();
		}

		/// <summary>An object and all below it, inactive ones included.</summary>
		public static IEnumerable<GameObject> Tree(GameObject root)
		{
			yield return root;
			foreach (Transform child in root.transform.m_Children.ToArray())
				foreach (GameObject go in Tree(child.gameObject)) yield return go;
		}

		// Awake once, then OnEnable, for a component that has become active and enabled.
		internal static void Wake(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null || b.m_Destroyed) return;
			if (!b.m_Awoken) { b.m_Awoken = true; CallLifecycle(b, "Awake"); }
			if (b.enabled && !b.m_OnEnableCalled && b.gameObject.activeInHierarchy)
			{
				b.m_OnEnableCalled = true;
				CallLifecycle(b, "OnEnable");
			}
		}

		internal static void Sleep(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null) return;
			if (b is MonoBehaviour mb) mb.StopAllCoroutines();
			if (b.m_OnEnableCalled) { b.m_OnEnableCalled = false; CallLifecycle(b, "OnDisable"); }
		}

		internal static void ActivationChanged(GameObject root, bool nowActive)
		{
			foreach (GameObject go in Tree(root).ToArray())
			{
				if (go != root && !go.m_ActiveSelf) continue;
				foreach (Component c in go.m_Components.ToArray())
				{
					if (nowActive) { if (go.activeInHierarchy) Wake(c); }
					else Sleep(c);
				}
			}
		}

		static void FlushDestroyed()
		{
			while (s_DestroyQueue.Count > 0)
			{
				Object[] queue = s_DestroyQueue.ToArray();
				s_DestroyQueue.Clear();
				foreach (Object o in queue)
				{
					if (o.m_Destroyed) continue;
					if (o is GameObject go) DestroyTree(go);
					else if (o is Component c) { DestroyComponent(c); c.gameObject.m_Components.Remove(c); }
					else o.m_Destroyed = true;
				}
			}
		}

		static void DestroyTree(GameObject root)
		{
			GameObject[] tree = Tree(root).ToArray();
			foreach (GameObject go in tree) foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
			foreach (GameObject go in tree) { go.m_Destroyed = true; s_Objects.Remove(go); }
			Transform parent = root.transform.parent;
			if (parent != null) parent.m_Children.Remove(root.transform);
		}

		static void DestroyComponent(Component c)
		{
			if (c.m_Destroyed) return;
			Sleep(c);
			Behaviour b = c as Behaviour;
			if (b != null && b.m_Awoken) CallLifecycle(b, "OnDestroy");
			c.m_Destroyed = true;
		}

		internal static Object Instantiate(Object original)
		{
			GameObject src = original is Component oc ? oc.gameObject : (GameObject)original;
			var map = new Dictionary<Object, Object>();
			GameObject copy = null;
			Build(() =>
			{
				copy = CopyTree(src, map);
				copy.name = src.name + "(Clone)";
				foreach (var pair in map.ToArray())
					if (pair.Key is Component key) CopyFields(key, (Component)pair.Value, map);
			});
			return original is Component ? map[original] : copy;
		}

		static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
		{
			Transform st = src.transform;
			GameObject go = st is RectTransform ? new GameObject(src.name, typeof(RectTransform)) : new GameObject(src.name);
			go.tag = src.tag;
			go.layer = src.layer;
			go.m_ActiveSelf = src.m_ActiveSelf;
			map[src] = go;
			Transform t = go.transform;
			t.m_LocalPosition = st.m_LocalPosition;
			t.m_LocalRotation = st.m_LocalRotation;
			t.m_LocalScale = st.m_LocalScale;
			if (st is RectTransform srt) ((RectTransform)t).sizeDelta = srt.sizeDelta;
			map[st] = t;
			foreach (Component c in src.m_Components)
			{
				if (c is Transform) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType());
				cc.m_GameObject = go;
				go.m_Components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in st.m_Children)
			{
				GameObject cg = CopyTree(child.gameObject, map);
				cg.transform.m_Parent = t;
				t.m_Children.Add(cg.transform);
			}
			return go;
		}

		// Serialized fields: public ones and [SerializeField] ones, as the engine copies them.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				if (t.Assembly == typeof(Engine).Assembly && !(from is Transform)) { CopyEngineState(from, to, t, map); continue; }
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly) continue;
					if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					f.SetValue(to, CopyValue(f.GetValue(from), map));
				}
			}
		}

		// Engine components (Image, AudioSource, ...) copy all their own state.
		static void CopyEngineState(Component from, Component to, Type t, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (f.Name == "m_Awoken" || f.Name == "m_Started" || f.Name == "m_OnEnableCalled" || f.IsInitOnly) continue;
				f.SetValue(to, CopyValue(f.GetValue(from), map));
			}
		}

		static object CopyValue(object v, Dictionary<Object, Object> map)
		{
			if (v == null) return null;
			Object o = v as Object;
			if (!(o is null)) { Object m; return map.TryGetValue(o, out m) ? m : o; }
			Array a = v as Array;
			if (a != null)
			{
				Array c = (Array)a.Clone();
				for (int i = 0; i < c.Length; i++) c.SetValue(CopyValue(a.GetValue(i), map), i);
				return c;
			}
			Type t = v.GetType();
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList l = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)v) l.Add(CopyValue(e, map));
				return l;
			}
			if (t.IsClass && t != typeof(string) && Attribute.IsDefined(t, typeof(SerializableAttribute)) && !typeof(Delegate).IsAssignableFrom(t))
			{
				object c = Activator.CreateInstance(t);
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					f.SetValue(c, CopyValue(f.GetValue(v), map));
				return c;
			}
			return v;
		}

		internal static MethodInfo FindMethod(Type type, string name, int maxParams)
		{
			string key = type.FullName + ":" + name + ":" + maxParams;
			MethodInfo found;
			if (s_Methods.TryGetValue(key, out found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= maxParams && !m.IsGenericMethod)
						if (found == null || m.GetParameters().Length > found.GetParameters().Length) found = m;
			s_Methods[key] = found;
			return found;
		}

		internal static MethodInfo FindMessage(Type type, string name, object value)
		{
			MethodInfo m = FindMethod(type, name, 1);
			if (m != null && m.GetParameters().Length == 1 && value == null && m.GetParameters()[0].ParameterType.IsValueType)
				return FindMethod(type, name, 0) is MethodInfo z && z.GetParameters().Length == 0 ? z : m;
			return m;
		}

		internal static object Convert(object value, Type to)
		{
			if (value == null) return to.IsValueType ? Activator.CreateInstance(to) : null;
			if (to.IsInstanceOfType(value)) return value;
			if (value is IConvertible && (to.IsPrimitive || to == typeof(string))) return System.Convert.ChangeType(value, to, System.Globalization.CultureInfo.InvariantCulture);
			return value;
		}

		static void CallLifecycle(Behaviour b, string name)
		{
			if (!(b is MonoBehaviour)) return;
			MethodInfo m = FindMethod(b.GetType(), name, 0);
			if (m == null || m.GetParameters().Length != 0) return;
			object r = Call(b, m, null);
			if (r is IEnumerator routine && b.gameObject.activeInHierarchy) ((MonoBehaviour)b).StartCoroutine(routine);
		}

		// Calls a script's method; an exception is logged, as the engine does, and the frame goes on.
		internal static object Call(object target, MethodInfo m, object[] args)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
			catch (ArgumentException e) { Debug.LogException(e); }
			return null;
		}
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Debug
	{
		/// <summary>
		/// True only when the environment variable DEBUG_BUILD is 1, whereas in Unity it is true in
		/// the editor and in development builds.
		/// </summary>
		public static bool isDebugBuild { get { return Environment.GetEnvironmentVariable("DEBUG_BUILD") == "1"; } }

		static void Write(string message, string stack, LogType type)
		{
			Console.WriteLine(type == LogType.Log ? message : type + ": " + message);
			Application.Raise(message, stack, type);
		}

		public static void Log(object message) { Write(message == null ? "Null" : message.ToString(), "", LogType.Log); }
		public static void LogError(object message) { Write(message == null ? "Null" : message.ToString(), "", LogType.Error); }
		public static void LogException(Exception e) { Write(e.GetType().Name + ": " + e.Message, e.StackTrace ?? "", LogType.Exception); }
	}
}
