/// <summary>
/// Reporter whose every method does nothing, so any statistics sent to it are discarded.
/// </summary>
internal class EmptyStatisticCollector : AbstractStatisticReporter
{
    public override void Write(GameUpdate gameUpdate)
    {
    }

    public override void Init()
    {
    }

    public override void Shutdown()
    {
    }

    public override void SetUserId(string userId)
    {
    }

}
