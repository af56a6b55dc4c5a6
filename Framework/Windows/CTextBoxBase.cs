namespace Framework.Windows
{
	#region CTextBoxBase

	/// <summary>
	/// Property names of the text box that data bindings name.
	/// </summary>
	public static class CTextBoxBase
	{
		public const string TextPropertyName = "Text";
	}

	#endregion
}
