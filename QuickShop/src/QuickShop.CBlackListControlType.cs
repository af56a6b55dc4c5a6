/*
 * Black-list check levels: none, bank account info, or that plus debtor.
 */
namespace QuickShop
{
	public enum CBlackListControlType
	{
		None,
		BankAccountInfo,
		BankAccountInfoAndDebtor
	}
}
