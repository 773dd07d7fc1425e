/// <summary>
/// A cell's place in a level's grid.
/// </summary>
public class CellPosition
{
	public int column;

	public int row;
}
