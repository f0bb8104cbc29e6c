using System;
using UnityEngine;
using UnityEngine.UI;

// A pop-up board: a title and a message, a yes and a no callback.
public class TWBoard : MonoBehaviour
{
	public Text TEXT_TITLE;
	public Text TEXT_MESSAGE;
	public string TITLE = "";
	public string MESSAGE = "";
	public Action YES;
	public Action NO;

	public void Start()
	{
		TEXT_TITLE.text = TITLE;
		TEXT_MESSAGE.text = MESSAGE;
	}
	// The buttons close the board, then run their callback; a null callback only closes.
	public virtual void ClickYES()
	{
		DeleteMe();
		onyes();
	}
	public void ClickNO()
	{
		DeleteMe();
		if (NO != null)
			NO();
	}
	public void onyes()
	{
		if (YES != null)
			YES();
	}
	public void DeleteMe()
	{
		Destroy(gameObject);
	}
}
