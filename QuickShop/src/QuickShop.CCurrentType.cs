/*
 * Current-account roles: buyer, seller or both.
 */
namespace QuickShop
{
	#region CurrentType
	public enum CCurrentType
    {
        Buyer,
        Seller,
        BuyerSeller
    }
	#endregion
}
