/// <summary>
/// Base class of the game's statistic records; each record's fields are its data.
/// </summary>
public class GameStat
{
}
