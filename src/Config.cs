/// <summary>
/// The game's settings.
/// </summary>
public class Config
{
	public string skin;

	public string lobbyServerAddress;

	public string loadBalancerUrl;
}
