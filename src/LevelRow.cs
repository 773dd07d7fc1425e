/// <summary>
/// One row of a level's grid.
/// </summary>
public class LevelRow
{
	public LevelCell[] cells;
}
