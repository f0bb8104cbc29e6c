// Plain stand-in for the Unity engine: the keyboard and mouse, fed by the example's commands.
// A key or a mouse press or release lasts one frame.
namespace UnityEngine;

public static class Input
{
	public static KeyCode keyDown;
	public static bool mouseDown, mouseHeld, mouseUp;
	public static Vector3 mousePosition;

	public static bool GetKeyDown(KeyCode key) => key == keyDown;
	public static bool GetMouseButtonDown(int button) => mouseDown;
	public static bool GetMouseButton(int button) => mouseHeld;
	public static bool GetMouseButtonUp(int button) => mouseUp;
}
