/*
 * Changes the logged-in user's password. OK first requires the old password to equal
 * CCommon.UserInfo.Password and the two new entries to match. It then writes the new text to the
 * database through CDataProcesses.UpdateTableField and updates the in-memory copy. Texts are
 * localized on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace QuickShop
{
	public class CfrmChangePassword : CfrmBaseForm
	{
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtOldPassword;
		public System.Windows.Forms.Label lblOldPassword;
		public System.Windows.Forms.TextBox txtNewPassword;
		public System.Windows.Forms.Label lblNewPassword;
		public System.Windows.Forms.TextBox txtNewPasswordConfirmation;
		public System.Windows.Forms.Label lblNewPasswordConfirmation;
		public System.ComponentModel.Container components = null;
		public CfrmChangePassword()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public void InitializeComponent()
		{
			this.txtNewPassword = new System.Windows.Forms.TextBox();
			this.lblNewPassword = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtOldPassword = new System.Windows.Forms.TextBox();
			this.lblOldPassword = new System.Windows.Forms.Label();
			this.txtNewPasswordConfirmation = new System.Windows.Forms.TextBox();
			this.lblNewPasswordConfirmation = new System.Windows.Forms.Label();
			this.SuspendLayout();

			// 
			// txtNewPassword
			// 
			this.txtNewPassword.Location = new System.Drawing.Point(120, 40);
			this.txtNewPassword.Name = "txtNewPassword";
			this.txtNewPassword.PasswordChar = '#';
			this.txtNewPassword.Size = new System.Drawing.Size(160, 20);
			this.txtNewPassword.TabIndex = 1;
			this.txtNewPassword.Text = "";

			// 
			// lblNewPassword
			// 
			this.lblNewPassword.Location = new System.Drawing.Point(8, 40);
			this.lblNewPassword.Name = "lblNewPassword";
			this.lblNewPassword.Size = new System.Drawing.Size(104, 16);
			this.lblNewPassword.TabIndex = 31;
			this.lblNewPassword.Text = "Yeni Şifre";

			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(208, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(128, 104);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 3;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

			// 
			// txtOldPassword
			// 
			this.txtOldPassword.Location = new System.Drawing.Point(120, 8);
			this.txtOldPassword.Name = "txtOldPassword";
			this.txtOldPassword.PasswordChar = '#';
			this.txtOldPassword.Size = new System.Drawing.Size(160, 20);
			this.txtOldPassword.TabIndex = 0;
			this.txtOldPassword.Text = "";
			// 
			// lblOldPassword
			// 
			this.lblOldPassword.Location = new System.Drawing.Point(8, 8);
			this.lblOldPassword.Name = "lblOldPassword";
			this.lblOldPassword.Size = new System.Drawing.Size(104, 16);
			this.lblOldPassword.TabIndex = 33;
			this.lblOldPassword.Text = "Eski Şifre";

			// 
			// txtNewPasswordConfirmation
			// 
			this.txtNewPasswordConfirmation.Location = new System.Drawing.Point(120, 72);
			this.txtNewPasswordConfirmation.Name = "txtNewPasswordConfirmation";
			this.txtNewPasswordConfirmation.PasswordChar = '#';
			this.txtNewPasswordConfirmation.Size = new System.Drawing.Size(160, 20);
			this.txtNewPasswordConfirmation.TabIndex = 2;
			this.txtNewPasswordConfirmation.Text = "";
			// 
			// lblNewPasswordConfirmation
			// 
			this.lblNewPasswordConfirmation.Location = new System.Drawing.Point(8, 72);
			this.lblNewPasswordConfirmation.Name = "lblNewPasswordConfirmation";
			this.lblNewPasswordConfirmation.Size = new System.Drawing.Size(104, 16);
			this.lblNewPasswordConfirmation.TabIndex = 35;
			this.lblNewPasswordConfirmation.Text = "Yeni Şifre Onayı";
			// 
			// CfrmChangePassword
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(290, 135);
			this.Controls.Add(this.txtNewPasswordConfirmation);
			this.Controls.Add(this.txtOldPassword);
			this.Controls.Add(this.txtNewPassword);
			this.Controls.Add(this.lblNewPasswordConfirmation);
			this.Controls.Add(this.lblOldPassword);
			this.Controls.Add(this.lblNewPassword);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChangePassword";
			this.Text = "Şifre Değiştir";
			this.ResumeLayout(false);
		}

		public static void Show()
		{
			using (CfrmChangePassword iDialog=new CfrmChangePassword())
			{
				iDialog.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
			}
		}

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i=0;
			CCommon.SetObjectText(this,CRegional.ChangePassword[i++]);
			CCommon.SetObjectText(lblOldPassword,CRegional.ChangePassword[i++]);
			CCommon.SetObjectText(lblNewPassword,CRegional.ChangePassword[i++]);
			CCommon.SetObjectText(lblNewPasswordConfirmation,CRegional.ChangePassword[i++]);
			CCommon.SetObjectText(btnOk,CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,CRegional.CommonButtons[1]);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Runs after base.OnLoad so the localized texts replace the designer defaults before
			// the form is shown.
			SetLanguage();
		}

		public void btnOk_Click(object sender, System.EventArgs e)
		{
			// Exact string comparison against the cached password; on mismatch nothing is written
			// and focus returns to the old password box.
			if(txtOldPassword.Text!=CCommon.UserInfo.Password)
			{
				MessageBox.Show(this,CRegional.ChangePassword_Messages[0][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
				txtOldPassword.Focus();
				return;
			}
			// Only equality is checked, so an empty new password with an empty confirmation
			// passes.
			if(txtNewPassword.Text!=txtNewPasswordConfirmation.Text)
			{
				MessageBox.Show(this,CRegional.ChangePassword_Messages[1][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
				txtNewPasswordConfirmation.Focus();
				return;
			}
			OleDbConnection iMainConnection=CCommon.GetMainConnection();
			OleDbCommand iCommand=new OleDbCommand("",iMainConnection);
			// Passes the new text with field Password_ of table Users, keyed by UserNo equal to
			// the current user's number.
			CDataProcesses.UpdateTableField(iCommand,"Users","Password_",txtNewPassword.Text,"UserNo",CCommon.UserInfo.UserNo,CFieldUpdateType.Equalize);
			iCommand.Dispose();
			
			// Updated after the write so a later change in this session compares against the new
			// password.
			CCommon.UserInfo.Password=txtNewPassword.Text;
			MessageBox.Show(this,CRegional.ChangePassword_Messages[2][CCommon.LanguageIndex],Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
			DialogResult=DialogResult.OK;
			Close();
		}

		public void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			Close();
		}
	}
}
