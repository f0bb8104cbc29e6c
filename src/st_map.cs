/// <summary>
/// A row of the map table.
/// </summary>
public class st_map
{
    public int ID;
}
