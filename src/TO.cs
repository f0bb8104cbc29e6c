using UnityEngine;

public class TO
{
	// The overlay canvas is laid out in screen pixels, so a pixel is the same point on it, at z 0.
	public static Vector3 Pixel2OCanvas(Vector3 pixel)
	{
		return new Vector3(pixel.x, pixel.y);
	}
}
