using UnityEngine;

// The board grid: cell (0, 0) at the world origin, CELL_WIDTH apart.
public class Map
{
	public static float CELL_WIDTH = 0.64f;

	public static Vector3 GetPosition(Vec2 cell)
	{
		return new Vector3(cell.X * CELL_WIDTH, cell.Y * CELL_WIDTH);
	}
}
