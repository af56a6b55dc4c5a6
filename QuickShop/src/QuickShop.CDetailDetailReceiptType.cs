/*
 * Receipt kinds that can carry detail-of-detail rows.
 */
namespace QuickShop
{
	#region Enumlar

	#region DetailDetailReceiptType
	public enum CDetailDetailReceiptType
	{
		Sell,
		Buy,
		Stock,
		Depot,
		Count
	}
	#endregion

	#endregion
}
