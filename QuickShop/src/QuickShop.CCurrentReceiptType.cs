/*
 * Current-account receipt kinds, from opening balances to transfers, installments and points.
 * Implicit values start at 0.
 */
namespace QuickShop
{
    public enum CCurrentReceiptType
    {
        DebtOpen,
        CreditOpen,
        Revenue,
        Payment,
        Debt,
        Credit,
        Discount,
        Agreement,
        Transfer,
        InstallmentRevenue,
        SellTotalOpen,
        PointsOpen
    }
}
