using UnityEngine;

// The board grid: cell (0, 0) at the world origin, CELL_WIDH apart.
public class Map
{
	public static float CELL_WIDH = 0.64f;

	public static Vector3 GetPosition(Vec2 cell)
	{
		return new Vector3(cell.X * CELL_WIDH, cell.Y * CELL_WIDH);
	}
}
