/*
 * Cheque status values, from InWallet (the default) to Updated.
 */
namespace QuickShop
{
	#region ChequeStatusType
	public enum CChequeStatusType
	{
		InWallet,
		Endorsed,
		Collected,
		InBank,
        InBankGuarantee,
		Return,
		Worthless,
        Updated
	}
	#endregion
}
