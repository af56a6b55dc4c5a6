/*
 * Case receipt kinds: entry, exit and transfer, numbered 0 to 2.
 */
namespace QuickShop
{
	#region Enumlar

	#region CaseReceiptType
	public enum CCaseReceiptType
	{
		Entry,
		Exit,
        Transfer
	}
	#endregion


	#endregion
}
