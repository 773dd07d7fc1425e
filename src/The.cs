/// <summary>
/// Holds the game's settings; a new Config until the game sets another.
/// </summary>
public static class The
{
	public static Config config = new Config();
}
