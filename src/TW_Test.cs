using UnityEngine;

public class TW_Test : MonoBehaviour {

	// Use this for initialization
	void Start () {
		TW.I.AddLeaderBoard (3);
	}
	
	// Update is called once per frame
	void Update () {
		// The Space key opens the free-gem panel for testing.
		if (Input.GetKeyDown (KeyCode.Space)) {

			TW.I.AddFreeGem();
		}

	}
}
