using UnityEngine;

// The mouse as a joystick. Directions, clockwise from up, 0 when centred:
// 4-way 1 up, 2 right, 3 down, 4 left;
// 8-way 1 up, 2 up-right, 3 right, 4 down-right, 5 down, 6 down-left, 7 left, 8 up-left.
public class TJoyStick : MonoBehaviour
{
	// The drag from the press point in RADIUS pixels, at most 1 long; zero once released.
	public static Vector3 OUTPUT_POS;
	public float RADIUS = 100;
	private Vector3 press_pos;

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
			press_pos = Input.mousePosition;
		OUTPUT_POS = Vector3.zero;
		if (Input.GetMouseButton(0))
		{
			OUTPUT_POS = (Input.mousePosition - press_pos) / RADIUS;
			if (OUTPUT_POS.magnitude > 1)
				OUTPUT_POS = OUTPUT_POS.normalized;
		}
	}
	public static int Get4Way()
	{
		return GetWay(4);
	}
	public static int Get8Way()
	{
		return GetWay(8);
	}
	static int GetWay(int ways)
	{
		if (OUTPUT_POS.magnitude == 0)
			return 0;
		float angle = Mathf.Atan2(OUTPUT_POS.y, OUTPUT_POS.x) * Mathf.Rad2Deg;
		return ((int)Mathf.Round((90 - angle) * ways / 360) % ways + ways) % ways + 1;
	}
}
