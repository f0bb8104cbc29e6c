// Plain stand-in for the Unity engine: a camera; main is the first active one in the scene.
using System.Linq;

namespace UnityEngine;

public class Camera : Behaviour
{
	public static Camera main => GameObject.all.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
}
