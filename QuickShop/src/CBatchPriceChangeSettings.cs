/*
 * Holds on/off flags for a batch price change and persists them through CSettings as the
 * BatchPriceChange row of the Settings table.
 */
namespace QuickShop
{
	public class CBatchPriceChangeSettings : CSettings
	{
		/// <summary>
		/// Every flag defaults to false, so a new instance, or one loaded when no row exists, has
		/// every option off.
		/// </summary>
		public bool Fixed_BuyPrice;

		public bool Fixed_BuyPrice2;

		public bool Fixed_BuyPrice3;

		public bool Fixed_SellPrice;

		public bool Fixed_SellPrice2;

		public bool Fixed_SellPrice3;

		public bool Fixed_WSBuyPrice;

		public bool Fixed_WSBuyPrice2;

		public bool Fixed_WSBuyPrice3;

		public bool Fixed_WSSellPrice;

		public bool Fixed_WSSellPrice2;

		public bool Fixed_WSSellPrice3;

		public bool Fixed_CurrencyNo;

		public bool Fixed_CurrencyNo2;

		public bool Fixed_CurrencyNo3;

		public bool Fixed_BuyVAT;

		public bool Fixed_SellVAT;

		public bool Fixed_BuyVATInside;

		public bool Fixed_SellVATInside;

		public bool Fixed_WSBuyVATInside;

		public bool Fixed_WSSellVATInside;

		public bool Fixed_DepositBuyPrice;

		public bool Fixed_DepositSellPrice;

		public bool IncreaseDecrease_BuyPrice;

		public bool IncreaseDecrease_BuyPrice2;

		public bool IncreaseDecrease_BuyPrice3;

		public bool IncreaseDecrease_SellPrice;

		public bool IncreaseDecrease_SellPrice2;

		public bool IncreaseDecrease_SellPrice3;

		public bool IncreaseDecrease_WSBuyPrice;

		public bool IncreaseDecrease_WSBuyPrice2;

		public bool IncreaseDecrease_WSBuyPrice3;

		public bool IncreaseDecrease_WSSellPrice;

		public bool IncreaseDecrease_WSSellPrice2;

		public bool IncreaseDecrease_WSSellPrice3;

		public bool IncreaseDecrease_DepositBuyPrice;

		public bool IncreaseDecrease_DepositSellPrice;

		public bool IncreaseDecrease_UsePriceRoundRules;

		/// <summary>
		/// Saves through the shared CCommon.Connection. The whole object is stored as one
		/// serialized string, so adding or renaming a field changes what older stored rows map to.
		/// </summary>
		public void Save()
		{
			Save(CSettingType.BatchPriceChange);
		}

		/// <summary>
		/// Passes a fresh instance so that its defaults survive when no row exists. The cast relies
		/// on the base Load returning an object of the type it was given.
		/// </summary>
		public static CBatchPriceChangeSettings Load()
		{
			return (CBatchPriceChangeSettings)Load(new CBatchPriceChangeSettings(), CSettingType.BatchPriceChange);
		}
	}
}
