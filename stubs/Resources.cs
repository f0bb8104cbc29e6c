// Plain stand-in for the Unity engine: the assets that the example registers.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public static class Resources
{
	static readonly Dictionary<string, Object> assets = new();
	internal static bool building;

	// Objects made while building an asset are prefabs: outside the scene, never updated.
	public static void Add(string path, Func<Object> build)
	{
		building = true;
		assets[path] = build();
		building = false;
	}

	public static Object Load(string path) => assets.TryGetValue(path, out Object asset) ? asset : null;
}
