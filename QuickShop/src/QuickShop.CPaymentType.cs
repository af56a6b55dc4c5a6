/*
 * Payment methods, including OnCredit; the enum's default value is Cash.
 */
using Framework.Utils;
using Framework.Data;

namespace QuickShop
{
	#region PaymentType
    public enum CPaymentType
    {
        Cash,
        CreditCard,
        Ticket,
        OnCredit
    }
	#endregion
}
