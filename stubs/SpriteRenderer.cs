// Plain stand-in for the Unity engine.
namespace UnityEngine;

public class SpriteRenderer : Behaviour
{
	public Sprite sprite;
}
