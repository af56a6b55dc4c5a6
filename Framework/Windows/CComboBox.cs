namespace Framework.Windows
{
	#region CComboBox

	/// <summary>
	/// Property names of the combo box that data bindings name.
	/// </summary>
	public static class CComboBox
	{
		public const string SelectedIndexPropertyName = "SelectedIndex";
	}

	#endregion
}
