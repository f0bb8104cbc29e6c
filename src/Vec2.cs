// A grid cell.
public class Vec2
{
	public int X;
	public int Y;

	public Vec2(int x, int y)
	{
		X = x;
		Y = y;
	}
}
