// Stand-in for Unity's PlayerPrefs (not the engine's code): the keys are kept in a text file, named
// by the PLAYERPREFS setting, else ".snack-counter-prefs" in the user's home folder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, int> keys;
		static string loadedFrom;

		static string FilePath
		{
			get
			{
				return Environment.GetEnvironmentVariable("PLAYERPREFS")
					?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".snack-counter-prefs");
			}
		}

		internal static Dictionary<string, int> Saved
		{
			get
			{
				string path = FilePath;
				if (keys == null || loadedFrom != path)
				{
					keys = new Dictionary<string, int>();
					loadedFrom = path;
					if (File.Exists(path))
						foreach (string line in File.ReadAllLines(path))
						{
							string[] kv = line.Split('\t');
							keys[kv[0]] = int.Parse(kv[1]);
						}
				}
				return keys;
			}
		}

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			return Saved.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Saved[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in keys) lines.Add(kv.Key + "\t" + kv.Value);
			File.WriteAllLines(loadedFrom, lines);
		}
	}
}
