// A row of the map table.
public class st_map
{
	public int ID;
}
