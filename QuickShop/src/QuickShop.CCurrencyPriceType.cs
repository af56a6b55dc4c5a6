/*
 * Which currency rate is used: buy, sell, cash buy or cash sell.
 */
namespace QuickShop
{
	#region Kur ile ilgili enumlar

    #region CurrencyPriceType
    public enum CCurrencyPriceType
    {
        BuyPrice,
        SellPrice,
        CashBuyPrice,
        CashSellPrice
    }
    #endregion

	#endregion
}
