using UnityEngine;
using UnityEngine.UI;

public class TWLoading : TWBoard {
	public Image image;
	public float d_time = 0.1f;
	// Use this for initialization
	void Start () {
		// Unity runs only this class's Start, so the board's own setup happens only through this
		// call.
		base.Start ();
	}
	
	// Update is called once per frame
	void Update () {
		// Unity clamps fillAmount to 0..1. At the default 0.1 per second, the bar fills in about
		// 10 seconds.
		image.fillAmount += d_time * Time.deltaTime;
		if (image.fillAmount >= 1)
		{
			DeleteMe();
			// The confirm callback runs only after the board has been removed.
			onyes();
		}
	}
}
