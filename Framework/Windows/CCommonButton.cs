namespace Framework.Windows
{
	#region CCommonButton

	/// <summary>
	/// The places of CCommonButtons under the name some forms use.
	/// </summary>
	public enum CCommonButton
	{
		Ok = CCommonButtons.Ok,
		Cancel = CCommonButtons.Cancel
	}

	#endregion
}
