using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Windows
{
	#region CProgressDialog

	/// <summary>
	/// A small window with a message and a progress bar that stays up, without blocking, while
	/// a long job runs on the UI thread: Show, then SetMessage / IncreasePosition as the job
	/// goes on, and Hide at the end. One at a time.
	/// </summary>
	public class CProgressDialog
	{
		#region Fields

		private static Form Dialog;

		private static Label lblMessage;

		private static ProgressBar pbProgress;

		#endregion

		#region Show / Hide

		/// <summary>
		/// Shows the dialog over the main window. Maximum is the number of steps (it may be set
		/// later with SetMaximum); Marquee runs the bar without steps, for jobs of unknown length.
		/// </summary>
		public static void Show(string Message, int Maximum, bool Marquee)
		{
			Show(CWindowsHelper.MainForm, Message, Maximum, Marquee);
		}

		public static void Show(IWin32Window Owner, string Message, int Maximum, bool Marquee)
		{
			Hide();

			Dialog = new Form();
			Dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			Dialog.ControlBox = false;
			Dialog.ShowInTaskbar = false;
			Dialog.Text = Application.ProductName;
			Dialog.ClientSize = new Size(400, 80);
			Dialog.StartPosition = FormStartPosition.CenterScreen;

			lblMessage = new Label();
			lblMessage.SetBounds(12, 10, 376, 30);
			lblMessage.Text = Message;

			pbProgress = new ProgressBar();
			pbProgress.SetBounds(12, 46, 376, 22);
			pbProgress.Maximum = Math.Max(Maximum, 0);
			if (Marquee) pbProgress.Style = ProgressBarStyle.Marquee;

			Dialog.Controls.Add(lblMessage);
			Dialog.Controls.Add(pbProgress);

			CWindowsHelper.ShowOver(Dialog, Owner);
			Dialog.Refresh();
		}

		public static void Hide()
		{
			if (Dialog == null)
				return;
			Dialog.Close();
			Dialog.Dispose();
			Dialog = null;
			lblMessage = null;
			pbProgress = null;
		}

		#endregion

		#region Progress

		public static void SetMessage(string Message)
		{
			if (Dialog == null)
				return;
			lblMessage.Text = Message;
			lblMessage.Refresh();
		}

		public static void SetMaximum(int Maximum)
		{
			if (Dialog == null)
				return;
			pbProgress.Value = Math.Min(pbProgress.Value, Math.Max(Maximum, 0));
			pbProgress.Maximum = Math.Max(Maximum, 0);
			pbProgress.Refresh();
		}

		/// <summary>
		/// Moves the bar to Position, kept within 0 and the maximum.
		/// </summary>
		public static void SetPosition(int Position)
		{
			if (Dialog == null)
				return;
			pbProgress.Value = Math.Max(0, Math.Min(Position, pbProgress.Maximum));
			pbProgress.Refresh();
		}

		/// <summary>
		/// One step on; the bar stops at its maximum.
		/// </summary>
		public static void IncreasePosition()
		{
			if (Dialog == null)
				return;
			SetPosition(pbProgress.Value + 1);
		}

		#endregion
	}

	#endregion
}
