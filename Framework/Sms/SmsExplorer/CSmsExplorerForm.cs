/*
 * Loads the gateway account from the registry and fills the boxes, with the given numbers as
 * recipient lines. Gönder first saves the typed account. It then sends the message once for each
 * non-blank line and counts the sends that return true. An exception stops the loop and is shown
 * in a message box, and the count still reports the sends that went out before it. While the
 * message is typed, the status label shows its length.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Sms.SmsExplorer
{
	/// <summary>
	/// Recipients one a line, the message, and the gateway account, which Gönder saves before
	/// sending the message to every recipient.
	/// </summary>
	public class CSmsExplorerForm : Form
	{
		#region Controls
		private TextBox txtUserName;
		private TextBox txtCompany;
		private TextBox txtPassword;
		private TextBox txtRecipients;
		private TextBox txtMessage;
		private Label lblStatus;
		private Button btnSend;
		private Button btnClose;
		#endregion Controls

		/// <summary>
		/// Field initializers run before the constructor body, so the settings are loaded before
		/// the boxes exist.
		/// </summary>
		private CSmsExplorerSettings Settings = CSmsExplorerSettings.Load();

		public CSmsExplorerForm(string[] PhoneNumbers)
		{
			InitializeComponent();
			txtUserName.Text = Settings.UserName;
			txtCompany.Text = Settings.Company;
			txtPassword.Text = Settings.Password;
			if (PhoneNumbers != null)
				txtRecipients.Lines = PhoneNumbers;
		}

		#region InitializeComponent
		private TextBox AddField(string Caption, int Top, int Height)
		{
			Controls.Add(new Label() { Text = Caption, Location = new Point(8, Top + 3), Size = new Size(96, 16) });
			TextBox Box = new TextBox() { Location = new Point(108, Top), Size = new Size(364, Height), Multiline = Height > 20, ScrollBars = Height > 20 ? ScrollBars.Vertical : ScrollBars.None };
			Controls.Add(Box);
			return Box;
		}

		private void InitializeComponent()
		{
			txtUserName = AddField("Kullanıcı Adı :", 8, 20);
			txtCompany = AddField("Firma :", 34, 20);
			txtPassword = AddField("Şifre :", 60, 20);
			txtPassword.UseSystemPasswordChar = true;
			txtRecipients = AddField("Alıcılar :", 86, 120);
			txtMessage = AddField("Mesaj :", 212, 100);
			lblStatus = new Label() { Location = new Point(8, 322), Size = new Size(300, 20) };
			btnSend = new Button() { Text = "Gönder", Location = new Point(316, 318), Size = new Size(75, 23) };
			btnClose = new Button() { Text = "Kapat", Location = new Point(397, 318), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
			btnSend.Click += new EventHandler(btnSend_Click);
			txtMessage.TextChanged += delegate { lblStatus.Text = txtMessage.TextLength + " karakter"; };
			Controls.AddRange(new Control[] { lblStatus, btnSend, btnClose });
			CancelButton = btnClose;
			ClientSize = new Size(480, 350);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "SMS Gönder";
		}
		#endregion InitializeComponent

		#region btnSend_Click
		private void btnSend_Click(object sender, EventArgs e)
		{
			Settings.UserName = txtUserName.Text;
			Settings.Company = txtCompany.Text;
			Settings.Password = txtPassword.Text;
			// Saved before sending, so the account is kept even if every send fails.
			Settings.Save();
			int Sent = 0;
			try
			{
				foreach (string Recipient in txtRecipients.Lines)
				{
					// Skips blank lines, such as a trailing empty line, without counting them.
					if (Recipient.Trim().Length == 0)
						continue;
					string MessageID = "";
					// Passes the whole line, since CSmsExplorer.Send extracts the number itself.
					if (CSmsExplorer.Send(Settings.UserName, Settings.Company, Settings.Password, Recipient, txtMessage.Text, ref MessageID))
						Sent++;
				}
			}
			catch (System.Exception Ex)
			{
				// Recipients after the failing one are not tried.
				MessageBox.Show(this, Ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// For example, with five recipients and the third throwing, this shows "2 mesaj
			// gönderildi."
			lblStatus.Text = Sent + " mesaj gönderildi.";
		}
		#endregion btnSend_Click
	}
}
