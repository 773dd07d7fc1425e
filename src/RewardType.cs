/// <summary>
/// The currencies that prices and rewards are given in.
/// </summary>
public enum RewardType
{
	RUBIES
}
