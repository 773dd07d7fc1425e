/// <summary>
/// Base for statistic sinks that receive game updates and a user id.
/// </summary>
public abstract class AbstractStatisticReporter
{
    public abstract void Write(GameUpdate gameUpdate);
    public abstract void Init();
    public abstract void Shutdown();
    public abstract void SetUserId(string userId);
}
