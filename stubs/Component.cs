// Plain stand-in for the Unity engine.
namespace UnityEngine;

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public void SendMessage(string method) => gameObject.SendMessage(method);
}
