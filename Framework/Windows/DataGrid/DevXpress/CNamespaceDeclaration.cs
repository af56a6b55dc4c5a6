namespace Framework.Windows.DataGrid.DevXpress
{
	#region CNamespaceDeclaration

	/// <summary>
	/// Declares the namespace Framework.Windows.DataGrid.DevXpress, which CfrmQuickScreenSettings.5.cs imports without using a type of it.
	/// </summary>
	internal static class CNamespaceDeclaration
	{
	}

	#endregion
}
