// Stands in for the Unity engine, which can't be had here: the components, values and services
// that the scripts call, keeping what a test needs to read a result.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a = 1)
		{
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color red => new Color(1, 0, 0);
		public static Color blue => new Color(0, 0, 1);
		public static Color white => new Color(1, 1, 1);
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}

	public static class Time
	{
		/// <summary>1/64 s, so that simulated time adds up exactly.</summary>
		public static float deltaTime = 1 / 64f;
		public static float time { get; internal set; }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in this dictionary for the life of the process, unlike Unity, which
		/// saves them to disk between runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.GetValueOrDefault(key);

		public static void SetInt(string key, int value)
		{
			if (GetInt(key) != value) PlayerLoop.Print($"pref {key} = {value}");
			ints[key] = value;
		}

		public static void DeleteAll() => ints.Clear();
	}

	public static class Debug
	{
		public static void Log(object message) => PlayerLoop.Print(message?.ToString());
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }
		public static bool isLoadingLevel { get; internal set; }

		/// <summary>Every object not kept by DontDestroyOnLoad goes at the end of this frame.</summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			isLoadingLevel = true;
			PlayerLoop.Print($"level {name} loaded");
			foreach (var o in PlayerLoop.objects)
				if (!o.kept) Object.Destroy(o);
		}

		/// <summary>
		/// This only prints a line, unlike Unity's Quit, which closes the running player.
		/// </summary>
		public static void Quit() => PlayerLoop.Print("application quits");

		internal static void Reset()
		{
			loadedLevelName = null;
			isLoadingLevel = false;
		}
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Screen
	{
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Collider : Behaviour
	{
		public bool isTrigger;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Renderer : Behaviour
	{
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = Color.white;
		readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

		public void SetTexture(string name, Texture value) => textures[name] = value;
		public Texture GetTexture(string name) => textures.GetValueOrDefault(name);
		/// <summary>
		/// This always returns true and sets nothing up, unlike Unity, which activates that shader
		/// pass for drawing.
		/// </summary>
		public bool SetPass(int pass) => true;
	}

	public class Animation : Behaviour
	{
		string playing;

		public void Play(string animation)
		{
			playing = animation;
			PlayerLoop.Print($"{gameObject.name} plays {animation}");
		}

		/// <summary>
		/// This stays true for the last clip played, with no end, unlike Unity, where IsPlaying
		/// turns false once a non-looping clip finishes.
		/// </summary>
		public bool IsPlaying(string name) => playing == name;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		/// <summary>The clips played, in order.</summary>
		public readonly List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip)
		{
			played.Add(clip);
			PlayerLoop.Print($"{gameObject.name} plays {clip?.name}");
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
	}

	public class Camera : Behaviour
	{
		public RenderTexture targetTexture;

		/// <summary>Hands a new image to the camera object's OnRenderImage, to be drawn into targetTexture.</summary>
		public void Render() => gameObject.Send("OnRenderImage", new RenderTexture(), targetTexture);
	}

	public static class Graphics
	{
		public static Texture blitSource;
		public static RenderTexture blitDest;

		/// <summary>
		/// This only records the two textures, unlike Unity, which draws the source into dest.
		/// </summary>
		public static void Blit(Texture source, RenderTexture dest)
		{
			blitSource = source;
			blitDest = dest;
		}
	}

	/// <summary>Keeps the last primitive drawn and the texture it was drawn into.</summary>
	public static class GL
	{
		public const int QUADS = 7;
		public static readonly List<Vector2> texCoords = new List<Vector2>();
		public static readonly List<Vector3> vertices = new List<Vector3>();
		public static RenderTexture target;

		public static void PushMatrix() { }
		public static void PopMatrix() { }
		public static void LoadOrtho() { }

		public static void Begin(int mode)
		{
			texCoords.Clear();
			vertices.Clear();
		}

		public static void TexCoord2(float x, float y) => texCoords.Add(new Vector2(x, y));
		public static void Vertex3(float x, float y, float z) => vertices.Add(new Vector3(x, y, z));
		public static void End() => target = RenderTexture.active;
	}
}
