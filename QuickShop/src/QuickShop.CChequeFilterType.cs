/*
 * Keys by which a cheque list is filtered.
 */
namespace QuickShop
{
    #region ChequeFilterType
    public enum CChequeFilterType
    {
        ReceiptType,
        ChooseType,
        DepotNo,
        Filter
    }
    #endregion
}
