// Stand-in for the Unity engine, which is not rebuilt here: only what src/ and host/ call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public string name;
		public bool activeSelf;
		public GameObject(string name)
		{
			this.name = name;
		}
		public void SetActive(bool value)
		{
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in this process's memory, unlike Unity, whose PlayerPrefs persist
		/// between runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}
		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
		public static void Quit()
		{
			Console.WriteLine("Quit");
			Environment.Exit(0);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI
{
}
