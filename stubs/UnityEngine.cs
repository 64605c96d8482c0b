// Stand-in for the Unity engine: only the members the scripts call.
using System.Collections;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
	}

	public class MonoBehaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			// Runs the whole coroutine at once, unlike Unity, which resumes it across frames.
			while (routine.MoveNext()) { }
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds) { }
	}

	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public static class Debug
	{
		public static void Log(object message) => System.Console.WriteLine(message);
	}

	public static class Application
	{
		public static int loadedLevel;
		public static int loads;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			loads++;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}
