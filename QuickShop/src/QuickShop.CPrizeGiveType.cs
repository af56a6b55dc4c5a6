/*
 * Basis for giving prizes: sell total or points.
 */
namespace QuickShop
{
	public enum CPrizeGiveType
	{
		SellTotal,
		Points
	}
}
