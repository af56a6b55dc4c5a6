/*
 * Personnel receipt kinds: salary, advance or other.
 */
namespace QuickShop
{
	#region Enumlar

	#region PersonnelReceiptType
	public enum CPersonnelReceiptType
	{
		Salary,
		Advance,
		Other
	}
	#endregion

	#endregion
}
