namespace QuickShop
{
	#region Enumlar

	#region BankAccountReceiptType
	/// <summary>
	/// Members take consecutive values from 0 in declaration order. Inserting a kind shifts every
	/// later value, so add new kinds at the end.
	/// </summary>
	public enum CBankAccountReceiptType
	{
        /// <summary>
        /// Borç açılış
        /// </summary>
        DebtOpen,
        /// <summary>
        /// Alacak açılış
        /// </summary>
        CreditOpen,
        /// <summary>
        /// Para girişi
        /// </summary>
        MoneyEntry,
        /// <summary>
        /// Para çıkışı
        /// </summary>
        MoneyExit,
        /// <summary>
        /// Havale gönderme
        /// </summary>
        SendMoneyOrder,
        /// <summary>
        /// Havale alma
        /// </summary>
        ReceiveMoneyOrder,
        /// <summary>
        /// Eft gönderme
        /// </summary>
        SendEFT,
        /// <summary>
        /// Eft alma
        /// </summary>
        ReceiveEFT,
        /// <summary>
        /// Transfer
        /// </summary>
        Transfer,
        /// <summary>
        /// POS giriþleri
        /// </summary>
        POSEntry
	}
	#endregion

	#endregion
}
