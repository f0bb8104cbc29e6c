// Plain stand-in for the Unity engine: saved values, kept in memory.
using System.Collections.Generic;

namespace UnityEngine;

public static class PlayerPrefs
{
	/// <summary>
	/// Values last only while the process runs; Unity keeps them between runs.
	/// </summary>
	static readonly Dictionary<string, object> saved = new();

	public static int GetInt(string key, int defaultValue = 0) => saved.TryGetValue(key, out object v) ? (int)v : defaultValue;
	public static void SetInt(string key, int value) => saved[key] = value;
	public static string GetString(string key, string defaultValue = "") => saved.TryGetValue(key, out object v) ? (string)v : defaultValue;
	public static void SetString(string key, string value) => saved[key] = value;
}
