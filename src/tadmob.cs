using UnityEngine;
public class tadmob : MonoBehaviour {
	public static float time = -60;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Static, so no instance is needed; the body is empty and calls have no effect.
	/// </summary>
	public static void Trytoaddfullads(){
	}
}
