// Plain stand-in for the Unity engine: every object's transform here, UI or not.
namespace UnityEngine;

public class RectTransform : Transform
{
}
