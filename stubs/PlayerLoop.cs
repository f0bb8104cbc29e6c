// Plain stand-in for the Unity engine: one frame of the player loop.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public static class PlayerLoop
{
	static readonly List<(MonoBehaviour owner, IEnumerator routine, float at)> routines = new();

	static MonoBehaviour[] Live() => GameObject.all.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<MonoBehaviour>().ToArray();

	static void StartNew()
	{
		foreach (MonoBehaviour m in Live())
			if (!m.started)
			{
				m.started = true;
				m.Call("Start");
			}
	}

	// Start before the first Update, Update on active objects, coroutines, then the delayed Start of
	// scripts added meanwhile; at the end of the frame, destroyed objects go and a scene load is done,
	// which it returns.
	public static bool Frame(float deltaTime)
	{
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		StartNew();
		foreach (MonoBehaviour m in Live())
			if (m.gameObject.activeInHierarchy) m.Call("Update");
		var due = routines.FindAll(r => Time.time >= r.at);
		routines.RemoveAll(r => Time.time >= r.at || r.owner == null);
		foreach (var r in due)
			if (r.owner != null) Run(r.owner, r.routine);
		StartNew();
		Input.keyDown = KeyCode.None;
		Input.mouseDown = Input.mouseUp = false;
		Object.DestroyDoomed();
		return Application.LoadPending();
	}

	internal static void Run(MonoBehaviour owner, IEnumerator routine)
	{
		if (routine.MoveNext()) routines.Add((owner, routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
	}
}
