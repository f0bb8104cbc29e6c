// Plain stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine;

public class Transform : Component
{
	public Transform parent;
	public readonly List<Transform> children = new();
	public Vector3 localPosition;

	public Vector3 position
	{
		get => parent == null ? localPosition : parent.position + localPosition;
		set => localPosition = parent == null ? value : value - parent.position;
	}

	public int childCount => children.Count;
	public int GetSiblingIndex() => parent.children.IndexOf(this);

	// Keeps the world position, as Unity's SetParent(parent) does.
	public void SetParent(Transform p)
	{
		Vector3 world = position;
		parent?.children.Remove(this);
		parent = p;
		p?.children.Add(this);
		position = world;
	}
}
