using System;
using System.Collections.Generic;

// A path through grid cells: its start, its turns and its end, joined by straight runs.
public class LPath
{
	public Vec2[] CORNERS;

	public LPath(params Vec2[] corners)
	{
		CORNERS = corners;
	}
	// Every cell along the path, in order.
	public List<Vec2> getallposes()
	{
		List<Vec2> poses = new List<Vec2> { CORNERS[0] };
		for (int i = 1; i < CORNERS.Length; i++)
		{
			Vec2 at = poses[poses.Count - 1];
			while (at.X != CORNERS[i].X || at.Y != CORNERS[i].Y)
			{
				at = new Vec2(at.X + Math.Sign(CORNERS[i].X - at.X), at.Y + Math.Sign(CORNERS[i].Y - at.Y));
				poses.Add(at);
			}
		}
		return poses;
	}
}
