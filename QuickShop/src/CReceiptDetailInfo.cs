namespace QuickShop
{
	#region ReceiptDetailInfo
	/// <summary>
	/// Places of the details button captions in CRegional.ReceiptDetailInfo, after its seventeen
	/// label texts (0 to 16).
	/// </summary>
	public enum CReceiptDetailInfo
	{
		Hide = 17,
		Show = 18
	}
	#endregion
}
