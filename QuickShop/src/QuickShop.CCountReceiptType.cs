/*
 * Count receipt kinds: plain count, deposit count and rent count.
 */
namespace QuickShop
{
	public enum CCountReceiptType
	{
		Count,
		DepositCount,
        RentCount
	}
}
