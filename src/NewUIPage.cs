using UnityEngine;

// The swipe pager of a picker board: a release more than SWIPE pixels left or right of the press turns
// the board's page, a release near it is a tap. Only the top board takes the mouse.
public class NewUIPage : MonoBehaviour
{
	// The mouse position at the press.
	public static Vector3 mouse_old;
	public float SWIPE = 50;

	void Update()
	{
		if (transform.GetSiblingIndex() != transform.parent.childCount - 1)
			return;
		if (Input.GetMouseButtonDown(0))
			mouse_old = Input.mousePosition;
		if (Input.GetMouseButtonUp(0))
		{
			float dx = Input.mousePosition.x - mouse_old.x;
			if (dx < -SWIPE)
				SendMessage("OnLickNext");
			else if (dx > SWIPE)
				SendMessage("OnLickPrevous");
			else
				SendMessage("OnClickNEWUI");
		}
	}
}
