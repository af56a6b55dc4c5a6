/*
 * Loads the given CInternetSettings into the controls. On OK it checks the port, writes every
 * control back into that same object and calls its Save, then closes with OK. Because the object
 * is changed in place, the caller's instance holds the new values whenever Show returns true.
 * İptal leaves it untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Misc.InternetSettings.Windows
{
	/// <summary>
	/// Edits the proxy settings in place; OK saves them.
	/// </summary>
	public class CInternetSettingsForm : Form
	{
		#region Controls
		private CheckBox chkUseProxy;
		private TextBox txtProxyAddress;
		private TextBox txtProxyPort;
		private CheckBox chkBypassProxyOnLocal;
		private TextBox txtProxyUserName;
		private TextBox txtProxyPassword;
		private Button btnOk;
		private Button btnCancel;
		#endregion Controls

		private CInternetSettings Settings;

		/// <summary>
		/// True when the settings were changed and saved.
		/// </summary>
		public static bool Show(CInternetSettings Settings)
		{
			using (CInternetSettingsForm Form = new CInternetSettingsForm(Settings))
			{
				// OK comes only from btnOk_Click after a valid port and a save. İptal or closing
				// the window gives Cancel.
				return Form.ShowDialog() == DialogResult.OK;
			}
		}

		public CInternetSettingsForm(CInternetSettings Settings)
		{
			this.Settings = Settings;
			InitializeComponent();
			chkUseProxy.Checked = Settings.UseProxy;
			txtProxyAddress.Text = Settings.ProxyAddress;
			txtProxyPort.Text = Settings.ProxyPort.ToString();
			chkBypassProxyOnLocal.Checked = Settings.BypassProxyOnLocal;
			txtProxyUserName.Text = Settings.ProxyUserName;
			txtProxyPassword.Text = Settings.ProxyPassword;
		}

		#region InitializeComponent
		/// <summary>
		/// Adds both the label and the box to Controls, so InitializeComponent's AddRange lists
		/// only the check boxes and buttons.
		/// </summary>
		private TextBox AddField(string Caption, int Top)
		{
			Controls.Add(new Label() { Text = Caption, Location = new Point(8, Top + 3), Size = new Size(112, 16) });
			TextBox Box = new TextBox() { Location = new Point(124, Top), Size = new Size(220, 20) };
			Controls.Add(Box);
			return Box;
		}

		private void InitializeComponent()
		{
			chkUseProxy = new CheckBox() { Text = "Proxy sunucusu kullan", Location = new Point(8, 8), Size = new Size(336, 20) };
			txtProxyAddress = AddField("Adres :", 34);
			txtProxyPort = AddField("Port :", 60);
			chkBypassProxyOnLocal = new CheckBox() { Text = "Yerel adresler için proxy kullanma", Location = new Point(124, 86), Size = new Size(220, 20) };
			txtProxyUserName = AddField("Kullanıcı Adı :", 112);
			txtProxyPassword = AddField("Şifre :", 138);
			txtProxyPassword.UseSystemPasswordChar = true;
			btnOk = new Button() { Text = "Tamam", Location = new Point(188, 172), Size = new Size(75, 23) };
			btnCancel = new Button() { Text = "İptal", Location = new Point(269, 172), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
			btnOk.Click += new EventHandler(btnOk_Click);
			Controls.AddRange(new Control[] { chkUseProxy, chkBypassProxyOnLocal, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(352, 203);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "İnternet Ayarları";
		}
		#endregion InitializeComponent

		#region btnOk_Click
		private void btnOk_Click(object sender, EventArgs e)
		{
			int Port;
			// Rejects text that isn't a number and values outside 1 to 65535, such as "80a", "0"
			// or "70000". Nothing has been written to Settings yet, so the form stays open
			// unchanged.
			if (!int.TryParse(txtProxyPort.Text, out Port) || Port <= 0 || Port > 65535)
			{
				MessageBox.Show(this, "Port 1 ile 65535 arasında olmalıdır.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Settings.UseProxy = chkUseProxy.Checked;
			// An address of spaces only becomes empty, and GetWebProxy then returns null for a
			// direct connection.
			Settings.ProxyAddress = txtProxyAddress.Text.Trim();
			Settings.ProxyPort = Port;
			Settings.BypassProxyOnLocal = chkBypassProxyOnLocal.Checked;
			Settings.ProxyUserName = txtProxyUserName.Text;
			Settings.ProxyPassword = txtProxyPassword.Text;
			Settings.Save();
			// Setting DialogResult ends ShowDialog.
			DialogResult = DialogResult.OK;
		}
		#endregion btnOk_Click
	}
}
