/// <summary>
/// Which balance UserInfo.TryToBuy charges.
/// </summary>
public enum Money
{
	COIN,
	GEM
}
