// Stands in for the Unity engine's UI and scene modules, which can't be had here.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
		public Color color;
	}

	public class Image : Behaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>The scripts only name this namespace in their usings.</summary>
	public static class SceneManager
	{
	}
}
