// The map rows 0 to 100, made once.
public class st_mapTable
{
	private static st_map[] rows;

	public static st_map getst_mapByID(int id)
	{
		if (rows == null)
		{
			rows = new st_map[101];
			for (int i = 0; i < rows.Length; i++)
				rows[i] = new st_map { ID = i };
		}
		return rows[id];
	}
}
