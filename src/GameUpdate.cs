using System.Collections.Generic;

/// <summary>
/// What a reporter's Write receives: the records added since the last flush.
/// </summary>
public class GameUpdate
{
    public List<GameStat> stats = new List<GameStat>();
}
