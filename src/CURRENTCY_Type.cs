/// <summary>
/// WBuy indexes its ICONS by this order.
/// </summary>
public enum CURRENTCY_Type
{
    COIN,
    GEM
}
