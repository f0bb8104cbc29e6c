using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The example's scenes and prefabs, run a frame at a time, the console kept.
public class GameTest
{
	static GameTest() => Scenes.Register();
	protected readonly StringWriter log = new();

	protected GameTest()
	{
		Console.SetOut(log);
		PlayerInfo.NAME.SetAndSave("tester");
		Load("MainMenu");
	}

	protected static void Load(string scene)
	{
		Application.LoadLevel(scene);
		Frames(1);
	}

	protected static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			while (PlayerLoop.Frame(0.1f)) { }
	}

	// The left button held or not at (x, y) for a frame.
	protected static void Mouse(bool held, Vector3 at)
	{
		Input.mousePosition = at;
		Input.mouseDown = held && !Input.mouseHeld;
		Input.mouseUp = Input.mouseHeld && !held;
		Input.mouseHeld = held;
		Frames(1);
	}

	protected static T Find<T>() => GameObject.all.SelectMany(g => g.components).OfType<T>().LastOrDefault();
}
