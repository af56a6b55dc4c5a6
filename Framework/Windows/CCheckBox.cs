namespace Framework.Windows
{
	#region CCheckBox

	/// <summary>
	/// Property names of the check box that data bindings name.
	/// </summary>
	public static class CCheckBox
	{
		public const string CheckedPropertyName = "Checked";
	}

	#endregion
}
