using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// This class holds only the text reference, with no behaviour of its own.
/// </summary>
public class Toast_Simple : MonoBehaviour {
	public Text TEXT;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
