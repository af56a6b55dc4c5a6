/*
 * Shows a modal about dialog and fills its labels when it is built, taking the product name,
 * description and company from the running assembly and the two version numbers from CCommon.
 * OnCreateForm runs after InitializeComponent because it writes into the controls created there.
 * The mail and web link labels pass their own displayed text to framework helpers when clicked.
 * The close button is both the accept and the cancel button, so Enter and Esc both close the
 * dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Framework;

namespace QuickShop
{
	#region CfrmAbout

	/// <summary>
	/// CfrmAbout sınıfı ile formu tanımlayabilirsiniz
	/// </summary>
	public class CfrmAbout : CfrmBaseForm
	{
		internal Label lblVersion;
		internal Label lblCompany;
		private LinkLabel lblMail;
		private Label lblMail_;
		internal Label lblPhone_;
		internal Label lblFax_;
		internal Label lblPhone;
		internal Label lblFax;
		private LinkLabel lblWebAddress;
		private Label lblWebAddress_;
		internal Label lblDatabaseVersion;
		private Framework.Windows.PictureBox.CPictureBox pbAbout;
		internal Label lblTitle;
		internal Label lblDescription;
		internal Button btnClose;
		private System.ComponentModel.Container components = null;  

		#region Constructor

		public CfrmAbout()
		{
			InitializeComponent();

			OnCreateForm();
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer's metodu - Đçeriğini kod editörü ile değiştirmeyiniz
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CfrmAbout));
            this.btnClose = new System.Windows.Forms.Button();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.LinkLabel();
            this.lblMail_ = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblPhone_ = new System.Windows.Forms.Label();
            this.lblFax_ = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblWebAddress = new System.Windows.Forms.LinkLabel();
            this.lblWebAddress_ = new System.Windows.Forms.Label();
            this.lblDatabaseVersion = new System.Windows.Forms.Label();
            this.pbAbout = new Framework.Windows.PictureBox.CPictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(456, 472);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(272, 56);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 16);
            this.lblVersion.TabIndex = 14;
            this.lblVersion.Text = "<Application Version>";
            // 
            // lblMail
            // 
            this.lblMail.Location = new System.Drawing.Point(360, 424);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(168, 16);
            this.lblMail.TabIndex = 1;
            this.lblMail.TabStop = true;
            this.lblMail.Text = "info@vendor.example";
            this.lblMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMail_LinkClicked);
            // 
            // lblMail_
            // 
            this.lblMail_.Location = new System.Drawing.Point(272, 424);
            this.lblMail_.Name = "lblMail_";
            this.lblMail_.Size = new System.Drawing.Size(80, 16);
            this.lblMail_.TabIndex = 32;
            this.lblMail_.Text = "e-Posta";
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(272, 352);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(256, 16);
            this.lblCompany.TabIndex = 33;
            this.lblCompany.Text = "<Application Company>";
            // 
            // lblPhone_
            // 
            this.lblPhone_.Location = new System.Drawing.Point(272, 376);
            this.lblPhone_.Name = "lblPhone_";
            this.lblPhone_.Size = new System.Drawing.Size(48, 16);
            this.lblPhone_.TabIndex = 34;
            this.lblPhone_.Text = "Tel :";
            // 
            // lblFax_
            // 
            this.lblFax_.Location = new System.Drawing.Point(272, 400);
            this.lblFax_.Name = "lblFax_";
            this.lblFax_.Size = new System.Drawing.Size(48, 16);
            this.lblFax_.TabIndex = 35;
            this.lblFax_.Text = "Fax :";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(328, 376);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(200, 16);
            this.lblPhone.TabIndex = 37;
            this.lblPhone.Text = "(0000) 000 00 00 / (0000) 000 00 01";
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(328, 400);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(200, 16);
            this.lblFax.TabIndex = 38;
            this.lblFax.Text = "(0000) 000 00 02";
            // 
            // lblWebAddress
            // 
            this.lblWebAddress.Location = new System.Drawing.Point(360, 448);
            this.lblWebAddress.Name = "lblWebAddress";
            this.lblWebAddress.Size = new System.Drawing.Size(168, 16);
            this.lblWebAddress.TabIndex = 39;
            this.lblWebAddress.TabStop = true;
            this.lblWebAddress.Text = "http://www.vendor.example";
            this.lblWebAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWebAddress_LinkClicked);
            // 
            // lblWebAddress_
            // 
            this.lblWebAddress_.Location = new System.Drawing.Point(272, 448);
            this.lblWebAddress_.Name = "lblWebAddress_";
            this.lblWebAddress_.Size = new System.Drawing.Size(80, 16);
            this.lblWebAddress_.TabIndex = 40;
            this.lblWebAddress_.Text = "İnternet Adresi";
            // 
            // lblDatabaseVersion
            // 
            this.lblDatabaseVersion.Location = new System.Drawing.Point(272, 80);
            this.lblDatabaseVersion.Name = "lblDatabaseVersion";
            this.lblDatabaseVersion.Size = new System.Drawing.Size(256, 16);
            this.lblDatabaseVersion.TabIndex = 41;
            this.lblDatabaseVersion.Text = "<Database Version>";
            // 
            // pbAbout
            // 
            this.pbAbout.BackColor = System.Drawing.Color.White;
            this.pbAbout.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbAbout.Image = ((System.Drawing.Image)(resources.GetObject("pbAbout.Image")));
            this.pbAbout.Location = new System.Drawing.Point(0, 0);
            this.pbAbout.Name = "pbAbout";
            this.pbAbout.Size = new System.Drawing.Size(264, 503);
            this.pbAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAbout.TabIndex = 131;
            this.pbAbout.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(272, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(256, 16);
            this.lblTitle.TabIndex = 13;
            this.lblTitle.Text = "<Application Title>";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(272, 32);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(256, 16);
            this.lblDescription.TabIndex = 132;
            this.lblDescription.Text = "<Application Description>";
            // 
            // CfrmAbout
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(538, 503);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.pbAbout);
            this.Controls.Add(this.lblDatabaseVersion);
            this.Controls.Add(this.lblWebAddress_);
            this.Controls.Add(this.lblWebAddress);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblFax_);
            this.Controls.Add(this.lblPhone_);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblMail_);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmAbout";
            this.Text = "Hakkında";
            this.ResumeLayout(false);
        }

		#endregion

		#region Basic Functions

		public static void Show()
		{
			// The dialog is owned by the main form, and the using block disposes it as soon as
			// ShowDialog returns.
			using (CfrmAbout f = new CfrmAbout()) f.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
		}

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			// The caption is the product name plus the first About entry for the current
			// LanguageIndex; the close button instead gets the whole CommonButtons[3] row.
			CCommon.SetObjectText(this, Application.ProductName + " " + CRegional.About[i++][CCommon.LanguageIndex]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			lblTitle.Text = Application.ProductName;
			// The description comes from the first AssemblyDescriptionAttribute on the executing
			// assembly, replacing the designer placeholder.
			lblDescription.Text = ((System.Reflection.AssemblyDescriptionAttribute) System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(
				typeof(System.Reflection.AssemblyDescriptionAttribute), false)[0])
				.Description;
			lblVersion.Text = "Versiyonu " + CCommon.ProductVersion;
			lblDatabaseVersion.Text = "Veritabanı Versiyonu " + CCommon.DatabaseVersion;
			lblCompany.Text = Application.CompanyName;
			// libgdiplus leaves the 24-bit picture blank on screen when it is drawn at its own size;
			// a 32-bit copy of it draws.
			pbAbout.Image = new Bitmap(pbAbout.Image);

		}

		#endregion

		#region Event Functions

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void lblMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The address is the label's own text, so changing that text also changes where the
			// mail goes.
			Framework.Net.Mail.CMail.MailToSendMail(lblMail.Text);
		}

		private void lblWebAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The label text is handed over as-is to be started as a process.
			Framework.Utils.CUtils.StartProcess(lblWebAddress.Text);
		}
		#endregion
	}

	#endregion
}
