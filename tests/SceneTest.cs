using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the scene's part: each test starts from an empty scene at time 0 with no prefs, adds the
/// real components, wires them and delivers trigger messages as the engine would.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		PlayerLoop.Reset();
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// Adds T on a new object with an AudioSource, gives its unset GameObject, Text, Image and
	/// AudioClip fields their own objects (switched off, with a Renderer and an Animation), lets
	/// set fill in the rest, then switches the object on so that Awake sees the wiring.
	/// </summary>
	protected static T Add<T>(Action<T> set = null) where T : MonoBehaviour, new()
	{
		var go = new GameObject(typeof(T).Name);
		go.SetActive(false);
		go.AddComponent<AudioSource>();
		var c = go.AddComponent<T>();
		foreach (var f in typeof(T).GetFields())
			if (f.GetValue(c) != null) continue;
			else if (f.FieldType == typeof(GameObject)) f.SetValue(c, Off(f.Name));
			else if (f.FieldType == typeof(Text)) f.SetValue(c, Off(f.Name).AddComponent<Text>());
			else if (f.FieldType == typeof(Image)) f.SetValue(c, Off(f.Name).AddComponent<Image>());
			else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
		set?.Invoke(c);
		go.SetActive(true);
		return c;
	}

	static GameObject Off(string name)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		go.AddComponent<Renderer>();
		go.AddComponent<Animation>();
		return go;
	}

	/// <summary>An active object that a script finds by name, with an Animation to play.</summary>
	protected static Animation Named(string name) => new GameObject(name).AddComponent<Animation>();

	/// <summary>Sends OnTriggerEnter (or another message) with a collider tagged tag, as the physics would.</summary>
	protected static void Enter(Component c, string tag, string message = "OnTriggerEnter") =>
		c.gameObject.SendMessage(message, new GameObject(tag + " collider") { tag = tag }.AddComponent<UnityEngine.Collider>());

	protected static void Exit(Component c, string tag) => Enter(c, tag, "OnTriggerExit");

	/// <summary>Runs frames until the clock reaches t seconds.</summary>
	protected static void At(float t)
	{
		while (Time.time < t) PlayerLoop.Frame();
	}

	/// <summary>Switches the objects on, as the scene has them before the script acts.</summary>
	protected static GameObject[] Show(params GameObject[] objects)
	{
		foreach (var o in objects) o.SetActive(true);
		return objects;
	}

	protected static void IsOn(params GameObject[] objects) => Assert.All(objects, o => Assert.True(o.activeSelf, o.name + " is off"));

	protected static void IsOff(params GameObject[] objects) => Assert.All(objects, o => Assert.False(o.activeSelf, o.name + " is on"));

	protected static void Gone(params GameObject[] objects) => Assert.All(objects, o => Assert.False((bool)o, o.name + " is not destroyed"));
}
