using UnityEngine;
using UnityEngine.UI;
public class TWWarningInput : TWBoard {
	public InputField input;
	// Use this for initialization
	void Start () {
		// Unity runs only this Start, so the base setup must be called explicitly.
		base.Start ();
	}

	// Update is called once per frame
	void Update () {

	}
	public override void ClickYES()
	{
		// The typed text is only logged. The confirm callback does not receive it.
		Debug.Log (input.text);
		onyes ();
	}
}
