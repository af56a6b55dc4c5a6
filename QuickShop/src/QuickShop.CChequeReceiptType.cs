/*
 * Cheque receipt kinds: entry, exits, returns, worthless, and updates with or without rate
 * difference. Members take implicit values from 0 in declaration order.
 */
namespace QuickShop
{
	#region Enumlar

	#region ChequeReceiptType
	public enum CChequeReceiptType
	{
		Entry,
		ExitToCurrent,
		ExitToCollect,
		ExitToBank,
		ExitToBankGuarantee,
		ReturnToCurrent,
		ReturnFromCurrent,
		ReturnFromBank,
		Worthless,
        UpdateEnteredRateDifference,
        UpdateEntered,
        UpdateExitedRateDifference,
        UpdateExited
	}
	#endregion

	#endregion
}
