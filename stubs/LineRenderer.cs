// Plain stand-in for the Unity engine.
namespace UnityEngine;

public class LineRenderer : Behaviour
{
	Vector3[] points = new Vector3[0];

	/// <summary>
	/// This is read-only in this stub; in Unity positionCount can also be set.
	/// </summary>
	public int positionCount => points.Length;
	public void SetVertexCount(int count) => System.Array.Resize(ref points, count);
	public void SetPosition(int index, Vector3 position) => points[index] = position;
	public Vector3 GetPosition(int index) => points[index];
}
