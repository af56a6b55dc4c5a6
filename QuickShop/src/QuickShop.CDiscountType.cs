/*
 * Whether a discount applies to selling or to buying.
 */
namespace QuickShop
{
	#region Enumlar

	#region DiscountType
	public enum CDiscountType
	{
		Sell,
		Buy
	}
	#endregion

	#endregion
}
