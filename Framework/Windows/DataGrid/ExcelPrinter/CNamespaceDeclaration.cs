namespace Framework.Windows.DataGrid.ExcelPrinter
{
	#region CNamespaceDeclaration

	/// <summary>
	/// Declares the namespace Framework.Windows.DataGrid.ExcelPrinter, which CfrmCurrents.Designer.cs imports without using a type of it.
	/// </summary>
	internal static class CNamespaceDeclaration
	{
	}

	#endregion
}
