/*
 * Detail display modes: none, full detail, or the listed column combinations.
 */
namespace QuickShop
{
	#region Detailin tam olarak gösterimi
	public enum CAutoDetailShowType
	{
		None,
		Detail,
		Price_Amount_TotalPrice,
		Price_PriceWithoutVAT_Amount_TotalPrice_TotalPriceWithoutVAT
	}
	#endregion
}
