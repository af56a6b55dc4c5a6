using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Windows
{
	#region CWaitDialog

	/// <summary>
	/// A "please wait" window with a message that stays up, without blocking, while a job runs
	/// on the UI thread: Show, SetMessage as the job goes on, and Hide at the end.
	/// </summary>
	public class CWaitDialog
	{
		#region Fields

		private static Form Dialog;

		private static Label lblMessage;

		#endregion

		#region Show / Hide

		/// <summary>
		/// Shows the window over the main window with Message. True when it was opened by this
		/// call; when it is up already, only its message changes and the result is false.
		/// </summary>
		public static bool Show(string Message)
		{
			if (Dialog != null)
			{
				SetMessage(Message);
				return false;
			}

			Dialog = new Form();
			Dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			Dialog.ControlBox = false;
			Dialog.ShowInTaskbar = false;
			Dialog.Text = Application.ProductName;
			Dialog.ClientSize = new Size(400, 60);
			Dialog.StartPosition = FormStartPosition.CenterScreen;
			Dialog.Cursor = Cursors.WaitCursor;

			lblMessage = new Label();
			lblMessage.SetBounds(12, 10, 376, 40);
			lblMessage.TextAlign = ContentAlignment.MiddleCenter;
			lblMessage.Text = Message;
			Dialog.Controls.Add(lblMessage);

			CWindowsHelper.ShowOver(Dialog, CWindowsHelper.MainForm);
			Dialog.Refresh();
			return true;
		}

		public static void SetMessage(string Message)
		{
			if (Dialog == null)
				return;
			lblMessage.Text = Message;
			lblMessage.Refresh();
		}

		public static void Hide()
		{
			if (Dialog == null)
				return;
			Dialog.Close();
			Dialog.Dispose();
			Dialog = null;
			lblMessage = null;
		}

		#endregion
	}

	#endregion
}
