namespace QuickShop
{
	#region Enumlar

    #region CardReceiptType
    /// <summary>
    /// Values follow declaration order from 0 and match the positions in CPartInfos.CardReceiptParts.
    /// </summary>
    public enum CCardReceiptType
    {
        Sell,
        Buy,
        Stock,
        Depot,
        Current,
        Cheque,
        ChequeTransfer,
        BankAccount,
        Prize,
        Case
    }
    #endregion

	#endregion
}
