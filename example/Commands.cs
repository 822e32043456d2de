/*
 * Reads one text command and drives the Engine with it. Click and drag look up active objects by
 * name through Active, key parses a KeyCode, wait steps frames for a span of seconds, and show
 * prints the running screen's tree through Print. A command whose object or argument can't be
 * found or parsed, or that is unknown, prints a message and runs no frame; the others, except
 * wait, end with exactly one Engine.Frame.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The commands with which a player (or a test) plays the engine's part: one a line, each followed
/// by a frame.
/// </summary>
public static class Commands
{
	public static void Run(string line)
	{
		// Splitting at the first space only keeps every later word in the argument, so "drag cup
		// customer1" gives "drag" and "cup customer1".
		string[] words = line.Trim().Split(' ', 2);
		string rest = words.Length > 1 ? words[1].Trim() : "";
		switch (words[0])
		{
			case "click":
				GameObject button = Active(rest);
				if (button == null)
				{
					return;
				}
				if (!Engine.Click(button))
				{
					Console.WriteLine(rest + " can't be clicked");
				}
				break;
			case "drag":
				string[] names = rest.Split(' ', 2);
				GameObject piece = Active(names[0]);
				// The target is looked up only when the piece was found, so a missing piece prints
				// a single message.
				GameObject onto = piece == null ? null : Active(names.Length > 1 ? names[1].Trim() : "");
				if (onto == null)
				{
					return;
				}
				if (!Engine.Drag(piece, onto))
				{
					Console.WriteLine(names[0] + " can't be dragged");
				}
				break;
			case "key":
				if (!Enum.TryParse(rest, out KeyCode key))
				{
					Console.WriteLine("no key " + rest);
					return;
				}
				Engine.PressKey(key);
				break;
			case "wait":
				if (!double.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
				{
					Console.WriteLine("wait takes seconds: " + rest);
					return;
				}
				// The bound is the rounded frame count, so a wait of zero or a negative wait runs
				// no frame.
				for (int frame = 0; frame < Math.Round(seconds * Engine.FramesPerSecond); frame++)
				{
					Engine.Frame();
				}
				// Returns rather than breaks, so wait runs no extra frame after its own.
				return;
			case "show":
				Show();
				break;
			default:
				Console.WriteLine("unknown command: " + line.Trim());
				return;
		}
		Engine.Frame();
	}

	static GameObject Active(string name)
	{
		GameObject found = GameObject.Find(name);
		if (found == null)
		{
			Console.WriteLine("no active object " + name);
		}
		return found;
	}

	/// <summary>
	/// The running screen (the top of NavigationManager's stack) as a tree of its active objects,
	/// the loading overlay while it is up, then the saved PlayerPrefs keys.
	/// </summary>
	static void Show()
	{
		GameScene scene = (GameScene)NavigationManager.instance.navigationStack.Peek();
		// A level scene counts from LEVEL0, so LEVEL0 names the screen "Level1", as Kitchen builds
		// it.
		string name = scene == GameScene.MAINMENU ? "MainMenu" : scene == GameScene.SELECTION ? "Selection" : "Level" + (scene - GameScene.LEVEL0 + 1);
		Print(GameObject.Find(name), "");
		GameObject loading = GameObject.Find("LoadingScreen");
		if (loading != null)
		{
			Print(loading, "");
		}
		Console.Write("PlayerPrefs:");
		foreach (var kv in Engine.PlayerPrefsKeys)
		{
			Console.Write(" " + kv.Key + "=" + kv.Value);
		}
		Console.WriteLine();
	}

	static void Print(GameObject go, string indent)
	{
		string line = indent + go.name;
		Vector3 at = go.transform.localPosition;
		// Only a non-zero local position is printed, and only its x and y.
		if (at.x != 0f || at.y != 0f || at.z != 0f)
		{
			line += " at " + at.x.ToString("0.##", CultureInfo.InvariantCulture) + " " + at.y.ToString("0.##", CultureInfo.InvariantCulture);
		}
		Image image = go.GetComponent<Image>();
		if (image != null)
		{
			line += " fill " + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture);
		}
		Text text = go.GetComponent<Text>();
		if (text != null)
		{
			line += " \"" + text.text + "\"";
		}
		Button button = go.GetComponent<Button>();
		if (button != null && (!button.enabled || !button.interactable))
		{
			line += " (can't click)";
		}
		Console.WriteLine(line);
		for (int i = 0; i < go.transform.childCount; i++)
		{
			GameObject child = go.transform.GetChild(i).gameObject;
			// An inactive child is skipped together with everything under it, and each depth adds
			// two spaces of indent.
			if (child.activeSelf)
			{
				Print(child, indent + "  ");
			}
		}
	}
}
