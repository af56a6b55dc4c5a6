namespace Framework.Windows
{
	#region CNumericUpDown

	/// <summary>
	/// Property names of the numeric up-down that data bindings name.
	/// </summary>
	public static class CNumericUpDown
	{
		public const string TextPropertyName = "Text";
	}

	#endregion
}
