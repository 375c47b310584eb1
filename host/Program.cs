// The engine's part: starts one scene of the scripts and clicks the buttons named on the command line.
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		MonoBehaviour[] scene = { new deleteplayer(), new Game_Controller(), new purchaser { reklamobjesi = new GameObject("reklamobjesi") }, new menum() };
		Send(scene, "Start");
		foreach (string click in args)
		{
			string[] parts = click.Split(':', 2);
			foreach (MonoBehaviour script in scene)
			{
				script.GetType().GetMethod(parts[0])?.Invoke(script, parts.Length > 1 ? new object[] { parts[1] } : null);
			}
			Send(scene, "Update");
		}
	}

	public static void Send(MonoBehaviour[] scene, string message)
	{
		foreach (MonoBehaviour script in scene)
		{
			script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
}
