/*
 * When a cheque updates the current account: immediately, with rate difference, or on maturity.
 */
namespace QuickShop
{
	#region Çekin cariden düþülmesi ile ilgili enumlar
	public enum CChequeCurrentUpdateType
	{
		Just,
		JustAndRateDifferenced,
		OnMaturity
	}
	#endregion
}
