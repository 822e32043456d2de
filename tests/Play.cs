using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The stand-in is one shared world: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets a fresh PlayerPrefs file and an empty world; what the stand-ins print is kept.
/// </summary>
public abstract class Play : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter printed = new StringWriter();
	readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");

	protected Play()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
		Console.SetOut(printed);
		Engine.Reset();
	}

	protected string Printed { get { return printed.ToString(); } }

	protected static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform);
		go.SetActive(active);
		return go;
	}

	/// <summary>Runs the start's commands.</summary>
	protected static void Do(params string[] commands)
	{
		foreach (string command in commands) Commands.Run(command);
	}

	protected static GameObject Find(string name) { return GameObject.Find(name); }

	protected static Button Button(string name) { return Find(name).GetComponent<Button>(); }

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}
}
