namespace Framework.Windows.LayoutHandler.Controls
{
	#region CNamespaceDeclaration

	/// <summary>
	/// Declares the namespace Framework.Windows.LayoutHandler.Controls, which CfrmUserInfo.3.Designer.cs imports without using a type of it.
	/// </summary>
	internal static class CNamespaceDeclaration
	{
	}

	#endregion
}
