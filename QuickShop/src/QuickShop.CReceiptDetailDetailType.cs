/*
 * Detail-of-detail tracking kinds: serial, lot or top.
 */
namespace QuickShop
{
	public enum CReceiptDetailDetailType
	{
		Serial,
		Lot,
		Top
	}
}
