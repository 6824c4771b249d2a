// Stand-in for the Unity engine's media and UI parts, with no rendering and no sound: assets are
// blank placeholders that keep the values set on them, a played sound prints its clip's name, and
// a web request fails at once (there is no network here).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		bool m_Playing;

		/// <summary>
		/// Stays true from Play until Stop is called, unlike Unity, where it turns false once the
		/// clip has finished playing.
		/// </summary>
		public bool isPlaying { get { return m_Playing; } }
		public void Play()
		{
			m_Playing = true;
			Console.WriteLine("[Sound] " + (clip == null ? "(no clip)" : clip.name));
		}
		public void Stop() { m_Playing = false; }
	}

	public class Sprite : Object { }

	public class Texture : Object
	{
		public int width = 1, height = 1;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();
		public void SetFloat(string property, float value) { m_Values[property] = value; }
		public void SetColor(string property, Color value) { m_Values[property] = value; }
		public float GetFloat(string property) { object v; return m_Values.TryGetValue(property, out v) ? (float)v : 0f; }
		public Color GetColor(string property) { object v; return m_Values.TryGetValue(property, out v) ? (Color)v : Color.white; }
	}

	public class Renderer : Component
	{
		/// <summary>
		/// The getters hand out this array and its first Material themselves, so a change through
		/// them reaches the renderer. Unity instead gives a copy of the array and per-renderer
		/// material instances.
		/// </summary>
		public Material[] materials = { new Material { name = "Default-Material" } };
		public Material material { get { return materials[0]; } set { materials[0] = value; } }
	}

	public class ParticleSystem : Component
	{
		float m_Rate = 10f;

		public struct MinMaxCurve
		{
			public float constant;
			public MinMaxCurve(float constant) { this.constant = constant; }
		}

		public struct EmissionModule
		{
			internal ParticleSystem m_System;
			public MinMaxCurve rateOverTime
			{
				get { return new MinMaxCurve(m_System == null ? 0f : m_System.m_Rate); }
				set { if (m_System != null) m_System.m_Rate = value.constant; }
			}
		}

		public EmissionModule emission { get { return new EmissionModule { m_System = this }; } }

		// With no simulation, a system is alive while it emits.
		public bool IsAlive(bool withChildren) { return m_Rate > 0f; }
	}

	public class WWW : CustomYieldInstruction
	{
		public readonly string url;
		public WWW(string url) { this.url = url; Console.WriteLine("[WWW] " + url + ": no network"); }
		public bool isDone { get { return true; } }
		public string error { get { return "no network"; } }
		public Texture2D textureNonReadable { get { return null; } }
		public void Dispose() { }
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
		public bool raycastTarget = true;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class RawImage : Graphic
	{
		public Texture texture;
		public void SetNativeSize()
		{
			RectTransform rt = transform as RectTransform;
			if (rt != null && texture != null) rt.sizeDelta = new Vector2(texture.width, texture.height);
		}
	}

	public class Text : Graphic
	{
		public string text = "";
	}
}

namespace UnityEngine.EventSystems
{
	public interface IEventSystemHandler { }
}

namespace UnityEngine.Audio
{
	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> m_Values = new Dictionary<string, float>();
		/// <summary>
		/// Takes any name and always reports success, unlike Unity, which returns false for a
		/// parameter the mixer does not expose.
		/// </summary>
		public bool SetFloat(string name, float value) { m_Values[name] = value; return true; }
		public bool GetFloat(string name, out float value) { return m_Values.TryGetValue(name, out value); }
		public bool ClearFloat(string name) { return m_Values.Remove(name); }
	}
}
