// Stand-in for Unity's PlayerPrefs: whole numbers kept in a file of the working folder
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine;

public static class PlayerPrefs
{
	const string file = "PlayerPrefs.txt";

	//The saved key=value lines
	static Dictionary<string, int> Load()
	{
		return (File.Exists(file) ? File.ReadAllLines(file) : new string[0]).ToDictionary(l => l.Split('=')[0], l => int.Parse(l.Split('=')[1]));
	}

	/// <summary>
	/// Whether the key was saved
	/// </summary>
	public static bool HasKey(string key)
	{
		return Load().ContainsKey(key);
	}

	/// <summary>
	/// The number saved under the key, or 0
	/// </summary>
	public static int GetInt(string key)
	{
		return Load().GetValueOrDefault(key);
	}

	/// <summary>
	/// Saves the number under the key
	/// </summary>
	public static void SetInt(string key, int value)
	{
		Dictionary<string, int> prefs = Load();
		prefs[key] = value;
		// Written at once, where Unity saves on quit or PlayerPrefs.Save.
		File.WriteAllLines(file, prefs.Select(p => p.Key + "=" + p.Value));
	}
}
