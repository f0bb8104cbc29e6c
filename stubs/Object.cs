// Plain stand-in for the Unity engine: the base of every engine object.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;
	internal bool destroyed;
	static readonly List<GameObject> doomed = new();

	// A destroyed object compares equal to null, as in Unity.
	public static bool operator ==(Object a, Object b) => a is null || a.destroyed ? b is null || b.destroyed : ReferenceEquals(a, b);
	public static bool operator !=(Object a, Object b) => !(a == b);

	internal Object Clone() => (Object)MemberwiseClone();

	// Copies the whole hierarchy; references to objects inside it point at the copies.
	public static Object Instantiate(Object original)
	{
		var map = new Dictionary<Object, Object>();
		GameObject copy = ((GameObject)original).Copy(null, map);
		foreach (Object c in map.Values)
			if (c is Component && !(c is Transform))
				for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(c, Remap(f.GetValue(c), map));
		copy.Wake();
		return map[original];
	}

	static object Remap(object value, Dictionary<Object, Object> map)
	{
		if (value is Object o && map.TryGetValue(o, out Object copy)) return copy;
		if (!(value is Object[] list)) return value;
		list = (Object[])list.Clone();
		for (int i = 0; i < list.Length; i++) list[i] = (Object)Remap(list[i], map);
		return list;
	}

	// Done at the end of the frame.
	public static void Destroy(Object obj) => doomed.Add((GameObject)obj);

	internal static void DestroyDoomed()
	{
		foreach (GameObject g in doomed.ToArray()) g.Kill();
		doomed.Clear();
	}

	public static void DontDestroyOnLoad(Object obj) => ((obj as Component)?.gameObject ?? (GameObject)obj).keep = true;
}
