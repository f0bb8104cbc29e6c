// Plain stand-in for the Unity engine: a script, whose Awake, Start and Update are found by name.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour : Behaviour
{
	internal bool awoken, started;

	public void StartCoroutine(IEnumerator routine) => PlayerLoop.Run(this, routine);

	internal void Call(string method)
	{
		for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
		{
			MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (m == null) continue;
			try { m.Invoke(this, null); }
			catch (TargetInvocationException e) { Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
			return;
		}
	}
}
