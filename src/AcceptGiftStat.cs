/// <summary>
/// Builds one stat for an accepted gift, holding the item and ruby amounts, and hands it to the
/// collector.
/// </summary>
internal class AcceptGiftStat : GameStat
{
    public string senderId;
    public string message;
    public string itemId;
    public int deltaAmount;
    public int finalAmount;
    public int startRubies;
    public int deltaRubies;
    public int finalRubies;

    public static void ReportAcceptGift(string senderId, string message, string itemId, int deltaAmount, int finalAmount, int startRubies, int deltaRubies, int finalRubies)
    {
        AcceptGiftStat stat = new AcceptGiftStat
        {
            senderId = senderId,
            message = message,
            itemId = itemId,
            deltaAmount = deltaAmount,
            finalAmount = finalAmount,
            startRubies = startRubies,
            deltaRubies = deltaRubies,
            finalRubies = finalRubies
        };
        // Flush is called right after Add, so this report does not wait for another caller to
        // flush the collector.
        StatisticCollector.Add(stat);
        StatisticCollector.Flush();
    }
}
