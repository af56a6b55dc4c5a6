/*
 * Fills the fields from the constructor arguments. Gönder passes the current fields and attachment
 * list to CMail.Send, using the send method fixed at construction. With SendAndClose the whole
 * send happens inside the constructor. Otherwise the caller shows the form, and a successful send
 * closes it with OK. A failed send leaves it open, and the error goes to CMail.Error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Net.Mail
{
	/// <summary>
	/// The send mail dialog. With SendAndClose the constructor shows the form, sends at once and
	/// hides it again; Shown then tells the caller that DialogResult already holds the outcome.
	/// </summary>
	public class CSendMailForm : Form
	{
		#region Controls
		private TextBox txtMailServer;
		private TextBox txtDisplayName;
		private TextBox txtFrom;
		private TextBox txtTo;
		private TextBox txtSubject;
		private TextBox txtBody;
		private ListBox lstAttachments;
		private Button btnAddAttachment;
		private Button btnRemoveAttachment;
		private Button btnSend;
		private Button btnCancel;
		#endregion Controls

		private CMailSendMethod MailSendMethod;
		/// <summary>
		/// Declared new because it hides the inherited Form.Shown event.
		/// </summary>
		public new bool Shown = false;

		public CSendMailForm(string MailServer, string DisplayName, string From, string To, string Subject, string Body, string[] Attachments, CMailSendMethod MailSendMethod, bool SendAndClose)
		{
			InitializeComponent();
			this.MailSendMethod = MailSendMethod;
			txtMailServer.Text = MailServer;
			txtDisplayName.Text = DisplayName;
			txtFrom.Text = From;
			txtTo.Text = To;
			txtSubject.Text = Subject;
			txtBody.Text = Body;
			if (Attachments != null)
				lstAttachments.Items.AddRange(Attachments);
			if (SendAndClose)
			{
				Shown = true;
				Show();
				// Paints the form now, before the blocking send, since the constructor runs before
				// any message loop of this form.
				Update();
				DialogResult = SendMail() ? DialogResult.OK : DialogResult.Cancel;
				Hide();
			}
		}

		#region InitializeComponent
		private TextBox AddField(string Caption, int Top, int Height)
		{
			Controls.Add(new Label() { Text = Caption, Location = new Point(8, Top + 3), Size = new Size(96, 16) });
			// Only boxes taller than 20 become multiline with a vertical scroll bar, which here
			// means just txtBody.
			TextBox Box = new TextBox() { Location = new Point(108, Top), Size = new Size(404, Height), Multiline = Height > 20, ScrollBars = Height > 20 ? ScrollBars.Vertical : ScrollBars.None };
			Controls.Add(Box);
			return Box;
		}

		private void InitializeComponent()
		{
			txtMailServer = AddField("Sunucu :", 8, 20);
			txtDisplayName = AddField("Gönderen Adı :", 34, 20);
			txtFrom = AddField("Gönderen :", 60, 20);
			txtTo = AddField("Alıcı :", 86, 20);
			txtSubject = AddField("Konu :", 112, 20);
			txtBody = AddField("İleti :", 138, 160);
			Controls.Add(new Label() { Text = "Ekler :", Location = new Point(8, 309), Size = new Size(96, 16) });
			lstAttachments = new ListBox() { Location = new Point(108, 306), Size = new Size(322, 56) };
			btnAddAttachment = new Button() { Text = "Ekle...", Location = new Point(436, 306), Size = new Size(76, 23) };
			btnRemoveAttachment = new Button() { Text = "Çıkar", Location = new Point(436, 335), Size = new Size(76, 23) };
			btnSend = new Button() { Text = "Gönder", Location = new Point(356, 372), Size = new Size(75, 23) };
			btnCancel = new Button() { Text = "İptal", Location = new Point(437, 372), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
			btnAddAttachment.Click += new EventHandler(btnAddAttachment_Click);
			btnRemoveAttachment.Click += new EventHandler(btnRemoveAttachment_Click);
			btnSend.Click += new EventHandler(btnSend_Click);
			Controls.AddRange(new Control[] { lstAttachments, btnAddAttachment, btnRemoveAttachment, btnSend, btnCancel });
			CancelButton = btnCancel;
			ClientSize = new Size(520, 403);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "E-Posta Gönder";
		}
		#endregion InitializeComponent

		#region SendMail
		private bool SendMail()
		{
			string[] Attachments = new string[lstAttachments.Items.Count];
			// The items are all strings, from the constructor array or OpenFileDialog.FileNames,
			// so they copy into a string array.
			lstAttachments.Items.CopyTo(Attachments, 0);
			Cursor = Cursors.WaitCursor;
			try
			{
				return CMail.Send(txtMailServer.Text, txtDisplayName.Text, txtFrom.Text, txtTo.Text, txtSubject.Text, txtBody.Text, Attachments, MailSendMethod);
			}
			finally
			{
				// Restored in finally so an exception from the send cannot leave the wait cursor.
				Cursor = Cursors.Default;
			}
		}
		#endregion SendMail

		#region Buttons
		private void btnSend_Click(object sender, EventArgs e)
		{
			// On failure DialogResult is left unchanged, so the user can correct the fields and
			// retry.
			if (SendMail())
				DialogResult = DialogResult.OK;
		}

		private void btnAddAttachment_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog Dialog = new OpenFileDialog() { Multiselect = true })
			{
				if (Dialog.ShowDialog(this) == DialogResult.OK)
					lstAttachments.Items.AddRange(Dialog.FileNames);
			}
		}

		private void btnRemoveAttachment_Click(object sender, EventArgs e)
		{
			// Does nothing when no attachment is selected.
			if (lstAttachments.SelectedIndex != -1)
				lstAttachments.Items.RemoveAt(lstAttachments.SelectedIndex);
		}
		#endregion Buttons
	}
}
