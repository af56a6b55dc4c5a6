/*
 * Payment methods for current receipts: cash, credit card or ticket.
 */
namespace QuickShop
{
	#region Enumlar

	#region CurrentPaymentType
	public enum CCurrentPaymentType
	{
		Cash,
		CreditCard,
		Ticket
	}
	#endregion

	#endregion
}
