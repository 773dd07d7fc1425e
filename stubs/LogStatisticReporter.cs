// A plain stand-in for the statistics server, which can't be had here: instead of sending an
// update, it puts it on the log as JSON, with every field of each record.
using Newtonsoft.Json;
using UnityEngine;

public class LogStatisticReporter : AbstractStatisticReporter
{
    public override void Write(GameUpdate gameUpdate)
    {
        Debug.Log("Statistics update: " + JsonConvert.SerializeObject(gameUpdate));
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
