// Stands in for the Unity engine, which can't be had here: objects, components, coroutines and
// the player loop that calls the scripts, only as far as the scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum HideFlags { None = 0, HideAndDontSave = 61 }

	public class Object
	{
		public string name;
		public HideFlags hideFlags;
		internal bool destroyed;

		/// <summary>A destroyed object is false, as in Unity.</summary>
		public static implicit operator bool(Object obj) => obj != null && !obj.destroyed;

		/// <summary>Carried out at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if (obj) PlayerLoop.destroys.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target) => ((target as Component)?.gameObject ?? (GameObject)target).kept = true;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		bool active = true;
		internal bool shown = true;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public bool activeSelf => active;

		/// <summary>Components that have not woken yet get Awake when their object is first activated.</summary>
		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) foreach (var c in components.ToArray()) PlayerLoop.Awake(c);
		}

		/// <summary>Sees only active objects that are not destroyed.</summary>
		public static GameObject Find(string name) => PlayerLoop.objects.FirstOrDefault(o => o.active && o.name == name);

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			if (active) PlayerLoop.Awake(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		/// <summary>Calls the method on each component that has it, as the engine's messages do.</summary>
		public void SendMessage(string methodName, object value) => Send(methodName, value);

		internal void Send(string methodName, params object[] args)
		{
			foreach (var c in components.ToArray()) PlayerLoop.Call(c, methodName, args);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Runs the body at once up to its first yield, then on from the player loop.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			var r = new PlayerLoop.Routine { owner = this, body = routine };
			if (PlayerLoop.Step(r)) PlayerLoop.routines.Add(r);
		}

		public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)PlayerLoop.Call(this, methodName));
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;

		public void Rotate(float xAngle, float yAngle, float zAngle) =>
			eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	/// <summary>
	/// The engine's frame: Start once for each new component of an active object, Update for the
	/// enabled ones, then the coroutines that are due, then the destroys.
	/// </summary>
	public static class PlayerLoop
	{
		internal sealed class Routine
		{
			internal MonoBehaviour owner;
			internal IEnumerator body;
			internal float resumeAt;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Routine> routines = new List<Routine>();
		internal static readonly List<Object> destroys = new List<Object>();

		/// <summary>What the stand-in has shown: one line for each change a player would see or hear.</summary>
		public static readonly List<string> lines = new List<string>();

		/// <summary>Empties the scene and sets the clock back to 0.</summary>
		public static void Reset()
		{
			foreach (var o in objects.ToArray()) Remove(o, false);
			routines.Clear();
			destroys.Clear();
			lines.Clear();
			Time.time = 0;
			Application.Reset();
		}

		/// <summary>Runs frames for that many simulated seconds.</summary>
		public static void Run(float seconds)
		{
			for (var n = (int)Math.Round(seconds / Time.deltaTime); n > 0; n--) Frame();
		}

		/// <summary>
		/// One frame. What the scene holds before the first frame is its starting state; after
		/// each frame, an object whose state differs from the one last shown is printed.
		/// </summary>
		public static void Frame()
		{
			if (Time.time == 0) foreach (var o in objects) o.shown = o.activeSelf;
			Time.time += Time.deltaTime;
			foreach (var m in Behaviours())
				if (!m.started && m.enabled && Live(m))
				{
					m.started = true;
					if (Call(m, "Start") is IEnumerator body) m.StartCoroutine(body);
				}
			foreach (var m in Behaviours())
				if (m.started && m.enabled && Live(m)) Call(m, "Update");
			foreach (var r in routines.ToArray())
				if (!Live(r.owner) || (Time.time >= r.resumeAt - 1e-4f && !Step(r))) routines.Remove(r);
			foreach (var o in objects)
				if (o.shown != o.activeSelf) Print(o.name + ((o.shown = o.activeSelf) ? " on" : " off"));
			foreach (var o in destroys.ToArray()) Remove(o, true);
			destroys.Clear();
			Application.isLoadingLevel = false;
		}

		static MonoBehaviour[] Behaviours() => objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToArray();

		static bool Live(MonoBehaviour m) => m && m.gameObject.activeSelf;

		internal static bool Step(Routine r)
		{
			if (!r.body.MoveNext()) return false;
			r.resumeAt = Time.time + (r.body.Current is WaitForSeconds wait ? wait.seconds : 0);
			return true;
		}

		internal static void Awake(Component c)
		{
			if (c is MonoBehaviour m && !m.awoken)
			{
				m.awoken = true;
				Call(m, "Awake");
			}
		}

		/// <summary>Finds the method whatever its access, in the script's class or its bases, as Unity does.</summary>
		internal static object Call(object target, string name, params object[] args)
		{
			for (var t = target.GetType(); t.Assembly != typeof(PlayerLoop).Assembly; t = t.BaseType)
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == args.Length
						&& m.GetParameters().Zip(args).All(p => p.Second == null || p.First.ParameterType.IsInstanceOfType(p.Second)))
						return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
			return null;
		}

		static void Remove(Object o, bool show)
		{
			if (o.destroyed) return;
			o.destroyed = true;
			if (o is GameObject g)
			{
				objects.Remove(g);
				foreach (var c in g.components) c.destroyed = true;
				if (show) Print(g.name + " destroyed");
			}
			else if (o is Component c) c.gameObject.components.Remove(c);
		}

		internal static void Print(string text)
		{
			var line = $"{Time.time,7:0.00}s  {text}";
			lines.Add(line);
			Console.WriteLine(line);
		}
	}
}
