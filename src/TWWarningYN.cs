using UnityEngine;

public class TWWarningYN : TWBoard {
	
	// Use this for initialization
	void Start () {
		// Unity runs only this Start, so the base setup must be called explicitly.
		base.Start ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
