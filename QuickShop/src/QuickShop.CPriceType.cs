/*
 * Twelve price slots, three each for buy, sell, WS buy and WS sell. Their values run from 0 to 11
 * in declaration order.
 */
namespace QuickShop
{
	#region Enumlar
    #region PriceType
    public enum CPriceType
    {
        BuyPrice,
        BuyPrice2,
        BuyPrice3,
        SellPrice,
        SellPrice2,
        SellPrice3,
        WSBuyPrice,
        WSBuyPrice2,
        WSBuyPrice3,
        WSSellPrice,
        WSSellPrice2,
        WSSellPrice3
    }
    #endregion
    #endregion
}
