/*
 * Builds the licence dialog in code and fills its labels from the settings and the stored serial.
 * On OK it trims the entered serial, writes it to the registry through
 * CLicenseHelper.SaveToRegistry and closes with DialogResult.OK. Cancel closes without storing
 * anything, and the serial is never checked here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.License.Windows
{
	/// <summary>
	/// The licence dialog: tells whether a licence is stored and that it is not valid, shows the
	/// producer's contacts and lets the user enter a serial, which OK stores in the registry.
	/// </summary>
	public class CLicenseForm : Form
	{
		#region Controls
		private Label lblProduct;
		private Label lblStatus;
		private Label lblProducer;
		private Label lblSerial;
		private TextBox txtSerial;
		private Button btnOk;
		private Button btnCancel;
		#endregion Controls

		private CLicenseInfo LicenseInfo;
		private CLicenseSettings LicenseSettings;

		public CLicenseForm(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings)
		{
			this.LicenseInfo = LicenseInfo;
			this.LicenseSettings = LicenseSettings;
			// InitializeComponent creates the controls, so it must run before the labels below are
			// filled.
			InitializeComponent();
			lblProduct.Text = LicenseSettings.ProjectName + " " + LicenseSettings.ProjectVersion;
			// An empty serial means none is stored; any other serial is reported as unverified, as
			// ControlLicense refuses it.
			lblStatus.Text = string.IsNullOrEmpty(LicenseInfo.Serial) ? "Lisans bulunamadı. Program lisanssız çalışıyor." : "Kayıtlı seri numarası doğrulanamadı. Program lisanssız çalışıyor.";
			lblProducer.Text = LicenseSettings.ProducerCompanyName + Environment.NewLine + LicenseSettings.WebAddress + Environment.NewLine + LicenseSettings.EMail + Environment.NewLine + LicenseSettings.Phone;
			txtSerial.Text = LicenseInfo.Serial;
		}

		#region InitializeComponent
		private void InitializeComponent()
		{
			lblProduct = new Label() { Location = new Point(12, 12), Size = new Size(400, 20), Font = new Font(Font, FontStyle.Bold) };
			lblStatus = new Label() { Location = new Point(12, 36), Size = new Size(400, 32), ForeColor = Color.DarkRed };
			lblProducer = new Label() { Location = new Point(12, 72), Size = new Size(400, 64) };
			lblSerial = new Label() { Location = new Point(12, 144), Size = new Size(400, 16), Text = "Seri Numarası :" };
			txtSerial = new TextBox() { Location = new Point(12, 162), Size = new Size(400, 20) };
			btnOk = new Button() { Location = new Point(256, 196), Size = new Size(75, 23), Text = "Tamam" };
			btnCancel = new Button() { Location = new Point(337, 196), Size = new Size(75, 23), Text = "İptal", DialogResult = DialogResult.Cancel };
			btnOk.Click += new EventHandler(btnOk_Click);
			Controls.AddRange(new Control[] { lblProduct, lblStatus, lblProducer, lblSerial, txtSerial, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			ClientSize = new Size(424, 231);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Lisans İşlemleri";
		}
		#endregion InitializeComponent

		#region btnOk_Click
		private void btnOk_Click(object sender, EventArgs e)
		{
			// LicenseInfo is the caller's object, so the trimmed serial stays visible after the
			// dialog closes.
			LicenseInfo.Serial = txtSerial.Text.Trim();
			CLicenseHelper.SaveToRegistry(LicenseInfo, LicenseSettings);
			DialogResult = DialogResult.OK;
		}
		#endregion btnOk_Click
	}
}
