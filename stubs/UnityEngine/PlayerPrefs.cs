// Stand-in for the game engine's PlayerPrefs (UnityEngine): the keys are kept in a file, one
// "key=value" a line, so a save outlives the process. The file is playerprefs.txt in the working
// folder, or the path in the PLAYERPREFS_FILE environment variable.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static string path
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, string> read()
		{
			Dictionary<string, string> keys = new Dictionary<string, string>();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					int eq = line.IndexOf('=');
					if (eq > 0)
						keys[line.Substring(0, eq)] = line.Substring(eq + 1);
				}
			return keys;
		}

		public static void SetString(string key, string value)
		{
			Dictionary<string, string> keys = read();
			keys[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> k in keys)
				lines.Add(k.Key + "=" + k.Value);
			File.WriteAllLines(path, lines);
		}

		public static string GetString(string key, string defaultValue)
		{
			return read().TryGetValue(key, out string value) ? value : defaultValue;
		}
	}
}
