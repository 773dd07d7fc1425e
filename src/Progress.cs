using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// The player's save: the rubies and how many of each item the player holds, by item id.
/// </summary>
public class Progress : ProgressAbstract
{
	public int rubies;

	public Dictionary<string, int> items = new Dictionary<string, int>();

	public static Progress CreateDefaultSave()
	{
		return new Progress();
	}

	public static Progress Deserialize(string json)
	{
		return JsonConvert.DeserializeObject<Progress>(json);
	}
}
