// Plain stand-in for the Unity engine: scenes, quitting and links, printed so that a run shows them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class Application
{
	// The scenes of the build, each a builder of its objects.
	public static readonly Dictionary<string, Action> scenes = new();
	public static bool isPlaying = true;
	public static string loadedLevelName;
	static string pending;

	public static void LoadLevel(string name)
	{
		if (scenes.ContainsKey(name)) pending = name;
		else Debug.Log("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
	}

	// At the end of the frame: every object that DontDestroyOnLoad did not keep goes, then the scene is built
	// and woken.
	internal static bool LoadPending()
	{
		if (pending == null) return false;
		foreach (GameObject g in GameObject.all.Where(g => g.transform.parent == null && !g.keep).ToArray()) g.Kill();
		loadedLevelName = pending;
		pending = null;
		Console.WriteLine("[scene] " + loadedLevelName);
		GameObject.loading = true;
		scenes[loadedLevelName]();
		GameObject.loading = false;
		foreach (GameObject g in GameObject.all.Where(g => g.transform.parent == null).ToArray()) g.Wake();
		return true;
	}

	public static void Quit()
	{
		isPlaying = false;
		Console.WriteLine("[quit]");
	}

	public static void OpenURL(string url) => Console.WriteLine("[url] " + url);
}
