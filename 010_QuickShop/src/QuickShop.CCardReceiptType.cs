namespace QuickShop
{
	#region Enumlar

    #region CardReceiptType
    /// <summary>
    /// Values follow declaration order from 0, so add new kinds at the end.
    /// </summary>
    public enum CCardReceiptType
    {
        Sell,
        Buy,
        Stock,
        Depot,
        Current,
        Cheque,
        BankAccount,
        Prize
    }
    #endregion

	#endregion
}
