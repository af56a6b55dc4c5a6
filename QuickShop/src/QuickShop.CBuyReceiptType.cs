/*
 * Buy receipt kinds: buy, order, return, and deposit return.
 */
namespace QuickShop
{
	#region BuyReceiptType
	public enum CBuyReceiptType
	{
		Buy,
		Order,
		Return,
		DepositReturn
	}
	#endregion
}
