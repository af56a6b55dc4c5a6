/*
 * Which kind of quick screen to open, from sell to price.
 */
namespace QuickShop
{
	#region QuickScreenType
	public enum CQuickScreenType
	{
		Sell,
		Buy,
		Stock,
		Depot,
		Count,
		Price
	}
	#endregion
}
