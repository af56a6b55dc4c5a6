using System.Text;
using System.Windows.Forms;
using Framework.Windows;

namespace Framework.Exception.Windows
{
	#region CExceptionWindowsHelper

	/// <summary>
	/// Shows an exception to the user in a message box: the caller's message first (if any),
	/// then the exception's message with the messages of its inner exceptions.
	/// </summary>
	public class CExceptionWindowsHelper
	{
		public static void Show(System.Exception Exception)
		{
			Show(Exception, null, null, null);
		}

		/// <summary>
		/// Owner: the window the box belongs to (the main window when null); Caption: the box's
		/// title (the program's name when null); Message: the caller's words on what failed.
		/// </summary>
		public static void Show(System.Exception Exception, IWin32Window Owner, string Caption, string Message)
		{
			StringBuilder Text = new StringBuilder();
			if (!string.IsNullOrEmpty(Message))
				Text.Append(Message).Append("\n\n");
			for (System.Exception Item = Exception; Item != null; Item = Item.InnerException)
			{
				if (Item != Exception) Text.Append("\n");
				Text.Append(Item.Message);
			}
			MessageBox.Show(Owner ?? CWindowsHelper.MainForm, Text.ToString(), Caption ?? Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	#endregion
}
