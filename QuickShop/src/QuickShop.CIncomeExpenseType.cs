/*
 * Distinguishes income records from expense records.
 */
namespace QuickShop
{
    public enum CIncomeExpenseType
    {
        Income,
        Expense
    }
}
