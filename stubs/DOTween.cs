// Stand-in for the DOTween tweening library (namespace DG.Tweening), written from the game's call
// sites. It is driven by the engine stand-in's frame loop: the loop calls DOTween.UpdateAll(deltaTime)
// once per frame after all MonoBehaviour Updates, and DOTween.KillAll() when the world is reset.
// Tweens move linearly, and only inside UpdateAll.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);
	public delegate void TweenCallback();

	public enum RotateMode { Fast }

	// Base of tweeners and sequences. A new tween is tracked at once and starts moving on the next
	// UpdateAll, unless it is paused or a sequence adopts it (the sequence then drives it).
	public abstract class Tween
	{
		// Slack for float sums, so a tween ending at the same time as the next one starts ends first.
		internal const float Eps = 1e-5f;

		internal float delay;
		internal TweenCallback onComplete;
		internal bool playing = true, completed, killed, tracked;
		internal Sequence owner;     // the sequence that drives this tween, if any
		internal float insertAt;     // start time inside the owner sequence
		internal float elapsed;      // time since (re)start, delay included (top-level tweens only)
		internal int generation;     // bumped by Restart, so an update in progress sees it was rewound

		internal Tween() { DOTween.Track(this); }

		internal abstract float TotalDuration { get; }  // without the delay
		internal abstract void Goto(float t);           // moves to t seconds after the delay
		internal abstract void Rewind();                // puts started values back, clears completion
		internal virtual void Kill() { killed = true; }

		internal void Tick(float dt)
		{
			int gen = generation;
			elapsed += dt;
			if (elapsed < delay) return;
			float t = elapsed - delay, end = TotalDuration;
			bool done = t >= end - Eps;
			Goto(done ? end : t);
			if (!done || killed || gen != generation) return;
			completed = true;
			Invoke(onComplete);
		}

		internal static void Invoke(TweenCallback callback)
		{
			if (callback == null) return;
			try { callback(); }
			catch (Exception e) { Debug.LogException(e); }
		}
	}

	// Moves one value from its start (read when the tween first moves) to an end value.
	public class Tweener : Tween
	{
		readonly UnityEngine.Object target;  // null for DOTween.To
		readonly float duration;
		readonly Action startup;             // reads the start value
		readonly Action<float> apply;        // sets the value for progress 0..1
		internal int loops = 1;              // -1: forever
		bool started;

		internal Tweener(UnityEngine.Object target, float duration, Action startup, Action<float> apply)
		{
			this.target = target;
			this.duration = duration;
			this.startup = startup;
			this.apply = apply;
		}

		internal override float TotalDuration
		{
			get { return loops < 0 ? float.PositiveInfinity : duration * Math.Max(1, loops); }
		}

		internal override void Goto(float t)
		{
			if (!Alive()) return;
			float p = duration <= 0f || t >= TotalDuration ? 1f : (t % duration) / duration;
			try
			{
				if (!started) { startup(); started = true; }
				apply(p);
			}
			catch (Exception e) { Debug.LogException(e); killed = true; }
		}

		internal override void Rewind()
		{
			completed = false;
			if (!started || !Alive()) return;
			try { apply(0f); }
			catch (Exception e) { Debug.LogException(e); killed = true; }
		}

		// A destroyed target compares equal to null (UnityEngine.Object overloads ==): kill silently.
		bool Alive()
		{
			if (target is not null && target == null) killed = true;
			return !killed;
		}
	}

	// Plays appended tweens one after another; a joined tween starts with the last appended one.
	public class Sequence : Tween
	{
		readonly List<Tween> children = new List<Tween>();
		float duration, lastAppendAt;

		internal Sequence() { }

		public Sequence Append(Tween t)
		{
			if (Adopt(t, duration)) lastAppendAt = t.insertAt;
			return this;
		}

		public Sequence Join(Tween t)
		{
			Adopt(t, lastAppendAt);
			return this;
		}

		bool Adopt(Tween t, float at)
		{
			if (t == null || t == this || t.owner != null || t.killed) return false;
			if (t is Tweener tweener && tweener.loops < 0) tweener.loops = 1;
			t.owner = this;
			t.insertAt = at;
			children.Add(t);
			duration = Math.Max(duration, at + t.delay + t.TotalDuration);
			return true;
		}

		internal override float TotalDuration { get { return duration; } }

		internal override void Goto(float t)
		{
			int gen = generation;
			bool atEnd = t >= duration;
			for (int i = 0; i < children.Count; i++)
			{
				Tween c = children[i];
				if (c.killed || c.completed) continue;
				float local = t - c.insertAt - c.delay, end = c.TotalDuration;
				bool done = atEnd || local >= end - Eps;
				if (local < 0f && !done) continue;
				c.Goto(done ? end : local);
				if (!done || c.killed) continue;
				c.completed = true;
				Invoke(c.onComplete);
				// The callback may have killed or restarted this sequence.
				if (killed || gen != generation) return;
			}
		}

		internal override void Rewind()
		{
			completed = false;
			for (int i = children.Count - 1; i >= 0; i--) children[i].Rewind();
		}

		internal override void Kill()
		{
			base.Kill();
			foreach (Tween c in children) c.Kill();
		}
	}

	public static class DOTween
	{
		static readonly List<Tween> active = new List<Tween>();

		public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
		{
			return Make<float>(null, getter, setter, endValue, duration, Mathf.LerpUnclamped);
		}

		public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
		{
			return Make<Color>(null, getter, setter, endValue, duration, Color.LerpUnclamped);
		}

		public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
		{
			return Make<Vector3>(null, getter, setter, endValue, duration, Vector3.LerpUnclamped);
		}

		public static Sequence Sequence() { return new Sequence(); }

		internal static Tweener Make<T>(UnityEngine.Object target, DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
		{
			T start = default(T);
			return new Tweener(target, duration, () => start = getter(), p => setter(lerp(start, endValue, p)));
		}

		internal static void Track(Tween t)
		{
			if (t.tracked) return;
			t.tracked = true;
			active.Add(t);
		}

		// Called by the engine stand-in once per frame, after all MonoBehaviour Updates.
		internal static void UpdateAll(float deltaTime)
		{
			// Tweens created meanwhile (e.g. by an OnComplete) wait for the next frame.
			foreach (Tween t in active.ToArray())
			{
				if (t.killed || t.completed || !t.playing || t.owner != null) continue;
				try { t.Tick(deltaTime); }
				catch (Exception e) { Debug.LogException(e); t.Kill(); }
			}
			active.RemoveAll(t =>
			{
				bool drop = t.killed || t.completed || t.owner != null;
				if (drop) t.tracked = false;
				return drop;
			});
		}

		// Called by the engine stand-in when tests reset the world.
		internal static void KillAll()
		{
			foreach (Tween t in active.ToArray())
			{
				t.Kill();
				t.tracked = false;
			}
			active.Clear();
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			if (t != null) t.onComplete = action;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			if (t != null) t.delay = delay;
			return t;
		}

		// -1 loops forever (and then never completes); each loop restarts from the start value.
		public static T SetLoops<T>(this T t, int loops) where T : Tweener
		{
			if (t != null) t.loops = loops;
			return t;
		}
	}

	public static class TweenExtensions
	{
		// A killed tween stops where it is and never calls OnComplete.
		public static void Kill(this Tween t)
		{
			if (t != null) t.Kill();
		}

		public static T Pause<T>(this T t) where T : Tween
		{
			if (t != null) t.playing = false;
			return t;
		}

		// Puts the values back to their start and plays again (tweens inside a sequence are left alone).
		public static void Restart(this Tween t, bool includeDelay = true, float changeDelayTo = -1f)
		{
			if (t == null || t.killed || t.owner != null) return;
			if (changeDelayTo >= 0f) t.delay = changeDelayTo;
			t.generation++;
			t.Rewind();
			t.elapsed = includeDelay ? 0f : t.delay;
			t.playing = true;
			DOTween.Track(t);
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.Make<Vector3>(target, () => target.localPosition, v => target.localPosition = Snap(v, snapping),
				endValue, duration, Vector3.LerpUnclamped);
		}

		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return MoveAxis(target, endValue, duration, snapping, v => v.x, (v, x) => { v.x = x; return v; });
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return MoveAxis(target, endValue, duration, snapping, v => v.y, (v, y) => { v.y = y; return v; });
		}

		// Turns each Euler angle the shortest way from the start to the target.
		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			Vector3 start = Vector3.zero, delta = Vector3.zero;
			return new Tweener(target, duration,
				() =>
				{
					start = target.localEulerAngles;
					delta = new Vector3(Mathf.DeltaAngle(start.x, endValue.x), Mathf.DeltaAngle(start.y, endValue.y), Mathf.DeltaAngle(start.z, endValue.z));
				},
				p => target.localRotation = Quaternion.Euler(p >= 1f ? endValue : start + delta * p));
		}

		// Scale swings out by punch and back to the start scale: vibrato swings, each smaller than the
		// one before; elasticity (0..1) is how far the backward swings go past the start scale.
		public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
		{
			Vector3 start = Vector3.one;
			int halfWaves = 2 * Math.Max(1, vibrato) - 1;
			return new Tweener(target, duration, () => start = target.localScale, p =>
			{
				float wave = Mathf.Sin(p * Mathf.PI * halfWaves);
				if (wave < 0f) wave *= Mathf.Clamp01(elasticity);
				float amplitude = 1f - MathF.Floor(p * halfWaves) / halfWaves;  // 0 at the end
				target.localScale = start + punch * (wave * amplitude);
			});
		}

		static Tweener MoveAxis(Transform target, float endValue, float duration, bool snapping, Func<Vector3, float> get, Func<Vector3, float, Vector3> with)
		{
			float start = 0f;
			return new Tweener(target, duration, () => start = get(target.localPosition),
				p => target.localPosition = with(target.localPosition, Snap(Mathf.LerpUnclamped(start, endValue, p), snapping)));
		}

		static float Snap(float v, bool snapping) { return snapping ? MathF.Round(v) : v; }

		static Vector3 Snap(Vector3 v, bool snapping)
		{
			return snapping ? new Vector3(MathF.Round(v.x), MathF.Round(v.y), MathF.Round(v.z)) : v;
		}
	}
}
