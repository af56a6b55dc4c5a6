/*
 * Whether a cheque is endorsed to a current account or to self.
 */
namespace QuickShop
{
	#region ChequeEndorsementType
    public enum CChequeEndorsementType
    {
        Current,
        Self
    }
	#endregion
}
