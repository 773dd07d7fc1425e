/*
 * Checks that one reported gift reaches a reporter set by Init as a single update. That update
 * holds one AcceptGiftStat with every argument in its fields.
 */
using System.Collections.Generic;
using Xunit;

public class StatisticCollectorTests
{
    /// <summary>
    /// Keeps every update it is handed, so the test can count the updates and look into their
    /// stats.
    /// </summary>
    private class RecordingReporter : AbstractStatisticReporter
    {
        public readonly List<GameUpdate> updates = new List<GameUpdate>();
        public bool initialized;

        public override void Write(GameUpdate gameUpdate) { updates.Add(gameUpdate); }
        public override void Init() { initialized = true; }
        public override void Shutdown() { }
        public override void SetUserId(string userId) { }
    }

    [Fact]
    public void GiftReachesTheReporterOnceInOneUpdate()
    {
        RecordingReporter reporter = new RecordingReporter();
        StatisticCollector.Init(reporter);
        AcceptGiftStat.ReportAcceptGift("friend", "hi", "hammer", 3, 5, 120, 10, 130);

        Assert.True(reporter.initialized);
        AcceptGiftStat stat = Assert.IsType<AcceptGiftStat>(Assert.Single(Assert.Single(reporter.updates).stats));
        Assert.Equal(new object[] { "friend", "hi", "hammer", 3, 5, 120, 10, 130 },
            new object[] { stat.senderId, stat.message, stat.itemId, stat.deltaAmount, stat.finalAmount, stat.startRubies, stat.deltaRubies, stat.finalRubies });

        // The first update already took the queued gift, so this second Flush hands over an empty
        // update.
        StatisticCollector.Flush();
        Assert.Empty(reporter.updates[1].stats);
    }
}
