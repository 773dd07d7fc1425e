using Newtonsoft.Json;

/// <summary>
/// A level: its grid of cells, its colours, its target score and its move limit. Fields are named
/// as the level's JSON keys.
/// </summary>
public class LevelConfig : LevelConfigAbstract
{
	public int numberOfColumns;

	public int numberOfRows;

	public int numberOfColours;

	public LevelRow[] rows;

	public int TargetScore;

	public int MoveLimit;

	/// <summary>
	/// Fills result in place from json; keys that have no field here are left alone. A null result
	/// is left to the caller, and nothing is filled.
	/// </summary>
	public static void Deserialize(string json, LevelConfig result)
	{
		if (result != null)
		{
			JsonConvert.PopulateObject(json, result);
		}
	}
}
