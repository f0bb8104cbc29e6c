// Plain stand-in for the Unity engine: a scene object and its components.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
	// Every live object of the loaded scene; prefabs are not in it.
	public static readonly List<GameObject> all = new();
	internal static bool loading;
	public readonly List<Component> components = new();
	internal bool prefab, keep;
	bool active = true;
	public readonly Transform transform;

	public GameObject(string name)
	{
		this.name = name;
		prefab = Resources.building;
		if (!prefab) all.Add(this);
		// Every object gets a RectTransform in this stub, whereas Unity gives a plain GameObject a
		// Transform.
		transform = new RectTransform { gameObject = this };
		components.Add(transform);
	}

	public bool activeSelf => active;
	public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

	public void SetActive(bool value)
	{
		active = value;
		if (value) Wake();
	}

	public T AddComponent<T>() where T : Component, new()
	{
		T c = new T { gameObject = this };
		components.Add(c);
		if (!loading) Wake();
		return c;
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

	// Calls the method on each script of the object.
	public void SendMessage(string method)
	{
		// A method that no script has is skipped without a message in this stub, while Unity's
		// SendMessage logs an error when it finds no receiver.
		foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray()) m.Call(method);
	}

	// Awake, once, for each component of an active scene object and its children.
	internal void Wake()
	{
		if (prefab || !activeInHierarchy) return;
		foreach (MonoBehaviour m in components.OfType<MonoBehaviour>().ToArray())
			if (!m.awoken)
			{
				m.awoken = true;
				m.Call("Awake");
			}
		foreach (Transform child in transform.children.ToArray()) child.gameObject.Wake();
	}

	internal GameObject Copy(Transform parent, Dictionary<Object, Object> map)
	{
		GameObject g = new GameObject(name) { active = active };
		map[this] = g;
		map[transform] = g.transform;
		g.transform.SetParent(parent);
		g.transform.localPosition = transform.localPosition;
		foreach (Component c in components)
			if (c != transform)
			{
				Component k = (Component)c.Clone();
				k.gameObject = g;
				if (k is MonoBehaviour m) m.awoken = m.started = false;
				g.components.Add(k);
				map[c] = k;
			}
		foreach (Transform child in transform.children) child.gameObject.Copy(g.transform, map);
		return g;
	}

	internal void Kill()
	{
		foreach (Transform child in transform.children.ToArray()) child.gameObject.Kill();
		transform.SetParent(null);
		foreach (Component c in components) c.destroyed = true;
		destroyed = true;
		all.Remove(this);
	}
}
