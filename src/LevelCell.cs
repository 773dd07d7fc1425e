/// <summary>
/// One cell of a level's grid: whether it is there, whether items pass it, the item it starts
/// with, and where it teleports to (-1/-1 for nowhere).
/// </summary>
public class LevelCell
{
	public bool isAvalable;

	public bool isPassable;

	public string startItem;

	public CellPosition teleport;
}
