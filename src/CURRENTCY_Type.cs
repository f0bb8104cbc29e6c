// WBuy indexes its ICONS by this order.
public enum CURRENTCY_Type
{
	COIN,
	GEM
}
