using System.Collections.Generic;

/// <summary>
/// Queues the game's statistic records and hands them to the reporter that the game has set;
/// until one is set, an EmptyStatisticCollector drops them.
/// </summary>
public static class StatisticCollector
{
    private static AbstractStatisticReporter reporter = new EmptyStatisticCollector();
    private static readonly List<GameStat> queue = new List<GameStat>();

    public static void Init(AbstractStatisticReporter statisticReporter)
    {
        reporter = statisticReporter;
        reporter.Init();
    }

    public static void Add(GameStat stat)
    {
        queue.Add(stat);
    }

    public static void Flush()
    {
        GameUpdate gameUpdate = new GameUpdate();
        gameUpdate.stats.AddRange(queue);
        queue.Clear();
        reporter.Write(gameUpdate);
    }
}
