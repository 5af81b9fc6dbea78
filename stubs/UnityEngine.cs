// A plain stand-in for the Unity engine, not the engine itself: only the types and members that the
// scripts in src/ use, and a fixed-step frame loop that calls Start, Update and coroutines. Nothing
// is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public float this[int i]
		{
			get { return i == 0 ? x : i == 1 ? y : z; }
			set { if (i == 0) x = value; else if (i == 1) y = value; else z = value; }
		}

		public override string ToString() { return string.Format("({0:F2}, {1:F2}, {2:F2})", x, y, z); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public class Object
	{
		public string name;

		/// Copies a GameObject with its components (their public fields, as the engine serializes
		/// them) and places the copy, which is live from then on.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.components.Clear();
			foreach (Component c in source.components) {
				Component clone = (Component)Activator.CreateInstance(c.GetType());
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					f.SetValue(clone, f.GetValue(c));
				copy.Attach(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class Sprite : Object
	{
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		internal Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get { return 0.02f; } }
	}

	public class MonoBehaviour : Component
	{
		bool started;
		// Each running coroutine, with the time at which it goes on.
		Dictionary<IEnumerator, float> routines = new Dictionary<IEnumerator, float>();

		public void StartCoroutine(IEnumerator routine)
		{
			Resume(routine);
		}

		public void StopAllCoroutines()
		{
			routines.Clear();
		}

		// Runs a coroutine to its next yield; a WaitForSeconds holds it until that many seconds on.
		void Resume(IEnumerator routine)
		{
			routines.Remove(routine);
			if (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				routines[routine] = Time.time + (wait == null ? Time.deltaTime : wait.seconds);
			}
		}

		internal void Frame()
		{
			if (!started) {
				started = true;
				Call("Start");
			}
			Call("Update");
			foreach (IEnumerator routine in routines.Keys.ToList())
				if (Time.time >= routines[routine])
					Resume(routine);
		}

		// Start and Update are private in the scripts, so they are found by name.
		void Call(string method)
		{
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke(this, null);
		}
	}

	/// <summary>
	/// The host's part of the stand-in: the scene's objects and the frame loop.
	/// </summary>
	public static class Engine
	{
		public static readonly List<GameObject> scene = new List<GameObject>();
		static int frames;

		/// Empties the scene and sets the clock back to zero.
		public static void Reset()
		{
			scene.Clear();
			frames = 0;
			Time.time = 0;
		}

		/// Moves the clock on by one step, then runs one frame of every behaviour that was live
		/// when the frame began.
		public static void Frame()
		{
			Time.time = ++frames * Time.deltaTime;
			foreach (MonoBehaviour b in scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
				b.Frame();
		}
	}
}
