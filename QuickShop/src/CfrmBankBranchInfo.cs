/*
 * Dialog that edits the current bank branch row of a DataTable shared with the caller. The
 * constructor takes the caller's BindingContext and table, so the text boxes bind to whichever row
 * the caller's currency manager has selected, and typed values go into that row. The OK button
 * runs a chain of checks on the row and closes with DialogResult.OK only when all pass. On close,
 * OnClosed commits the pending edit for OK and cancels it for any other result. Label texts come
 * from regional tables through SetLanguage, called once at creation.
 */
#region Using Directives

using System;

using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace QuickShop
{
	#region CfrmBankBranchInfo

	/// <summary>
	/// Summary description for CfrmBankBranchInfo.
	/// </summary>
	public class CfrmBankBranchInfo : CfrmBaseForm
	{
		#region Interface

		#region Control

		private Button btnClose;
		private Button btnOk;
		public TextBox txtFax;
		private Label lblPhone3;
		public TextBox txtPhone3;
		public TextBox txtPhone2;
		private Label lblAddress;
		public TextBox txtAddress;
		private Label lblPhone;
		public TextBox txtPhone;
		private Label lblBranchNo;
		public TextBox txtBranchNo;
		public TextBox txtBranchName;
		private Label lblBranchName;
		public TextBox txtConcerned;
		private Label lblConcerned;
		private Label lblEMail;
		public TextBox txtEMail;
		private Label lblCity;
		private Label lblDistrict;
		private Label lblPostCode;
		public TextBox txtCity;
		public TextBox txtDistrict;
		public TextBox txtPostCode;
		public TextBox txtBranchCode;
		private Label lblBranchCode;
		#endregion

		#region Variable

		private System.ComponentModel.Container components = null;
		OleDbDataAdapter DataAdapter;
		DataTable Table;
		/// <summary>
		/// Row under edit, captured once in OnCreateForm; btnOk_Click reads its values for
		/// validation.
		/// </summary>
		DataRow Row;
		#endregion

		#endregion

		#region Constructors
		public CfrmBankBranchInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			InitializeComponent();

			// Sharing the caller's BindingContext makes BindingContext[Table] the caller's
			// currency manager, so Current and Position refer to the row selected outside this
			// form.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;

			// Must run after the fields are assigned, because binding uses Table and the row
			// lookup reads BindingContext[Table].Current.
			OnCreateForm();
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtBranchName = new System.Windows.Forms.TextBox();
            this.lblBranchName = new System.Windows.Forms.Label();
            this.txtBranchNo = new System.Windows.Forms.TextBox();
            this.lblBranchNo = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblPhone3 = new System.Windows.Forms.Label();
            this.txtPhone3 = new System.Windows.Forms.TextBox();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtConcerned = new System.Windows.Forms.TextBox();
            this.lblConcerned = new System.Windows.Forms.Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblDistrict = new System.Windows.Forms.Label();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtDistrict = new System.Windows.Forms.TextBox();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.txtBranchCode = new System.Windows.Forms.TextBox();
            this.lblBranchCode = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(304, 392);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "İ&ptal";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(224, 392);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBranchName
            // 
            this.txtBranchName.Location = new System.Drawing.Point(144, 72);
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(232, 20);
            this.txtBranchName.TabIndex = 2;
            this.txtBranchName.Text = "";
            // 
            // lblBranchName
            // 
            this.lblBranchName.Location = new System.Drawing.Point(8, 72);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(128, 16);
            this.lblBranchName.TabIndex = 21;
            this.lblBranchName.Text = "Şube Adı";
            // 
            // txtBranchNo
            // 
            this.txtBranchNo.Location = new System.Drawing.Point(144, 8);
            this.txtBranchNo.Name = "txtBranchNo";
            this.txtBranchNo.ReadOnly = true;
            this.txtBranchNo.Size = new System.Drawing.Size(232, 20);
            this.txtBranchNo.TabIndex = 0;
            this.txtBranchNo.TabStop = false;
            this.txtBranchNo.Text = "";
            this.txtBranchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBranchNo
            // 
            this.lblBranchNo.Location = new System.Drawing.Point(8, 8);
            this.lblBranchNo.Name = "lblBranchNo";
            this.lblBranchNo.Size = new System.Drawing.Size(128, 16);
            this.lblBranchNo.TabIndex = 19;
            this.lblBranchNo.Text = "Şube Numarası";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(264, 168);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(112, 20);
            this.txtFax.TabIndex = 7;
            this.txtFax.Text = "";
            // 
            // lblPhone3
            // 
            this.lblPhone3.Location = new System.Drawing.Point(8, 168);
            this.lblPhone3.Name = "lblPhone3";
            this.lblPhone3.Size = new System.Drawing.Size(128, 16);
            this.lblPhone3.TabIndex = 88;
            this.lblPhone3.Text = "Telefon 3 (GSM) / Fax";
            // 
            // txtPhone3
            // 
            this.txtPhone3.Location = new System.Drawing.Point(144, 168);
            this.txtPhone3.Name = "txtPhone3";
            this.txtPhone3.Size = new System.Drawing.Size(112, 20);
            this.txtPhone3.TabIndex = 6;
            this.txtPhone3.Text = "";
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(264, 136);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(112, 20);
            this.txtPhone2.TabIndex = 5;
            this.txtPhone2.Text = "";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(8, 200);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(128, 16);
            this.lblAddress.TabIndex = 81;
            this.lblAddress.Text = "Adres";
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            this.txtAddress.Location = new System.Drawing.Point(144, 200);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAddress.Size = new System.Drawing.Size(232, 56);
            this.txtAddress.TabIndex = 8;
            this.txtAddress.Text = "";
            this.txtAddress.WordWrap = false;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(8, 136);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(128, 16);
            this.lblPhone.TabIndex = 82;
            this.lblPhone.Text = "Telefon / Telefon 2";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(144, 136);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(112, 20);
            this.txtPhone.TabIndex = 4;
            this.txtPhone.Text = "";
            // 
            // txtConcerned
            // 
            this.txtConcerned.Location = new System.Drawing.Point(144, 104);
            this.txtConcerned.Name = "txtConcerned";
            this.txtConcerned.Size = new System.Drawing.Size(232, 20);
            this.txtConcerned.TabIndex = 3;
            this.txtConcerned.Text = "";
            // 
            // lblConcerned
            // 
            this.lblConcerned.Location = new System.Drawing.Point(8, 104);
            this.lblConcerned.Name = "lblConcerned";
            this.lblConcerned.Size = new System.Drawing.Size(128, 16);
            this.lblConcerned.TabIndex = 93;
            this.lblConcerned.Text = "İlgili";
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(8, 360);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(128, 16);
            this.lblEMail.TabIndex = 95;
            this.lblEMail.Text = "e-Posta Adresi";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(144, 360);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(232, 20);
            this.txtEMail.TabIndex = 12;
            this.txtEMail.Text = "";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(8, 328);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(128, 16);
            this.lblCity.TabIndex = 101;
            this.lblCity.Text = "İl";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(8, 296);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(128, 16);
            this.lblDistrict.TabIndex = 100;
            this.lblDistrict.Text = "İlçe";
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(8, 264);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(128, 16);
            this.lblPostCode.TabIndex = 99;
            this.lblPostCode.Text = "Posta Kodu";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(144, 328);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(232, 20);
            this.txtCity.TabIndex = 11;
            this.txtCity.Text = "";
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(144, 296);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(232, 20);
            this.txtDistrict.TabIndex = 10;
            this.txtDistrict.Text = "";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(144, 264);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(232, 20);
            this.txtPostCode.TabIndex = 9;
            this.txtPostCode.Text = "";
            // 
            // txtBranchCode
            // 
            this.txtBranchCode.Location = new System.Drawing.Point(144, 40);
            this.txtBranchCode.Name = "txtBranchCode";
            this.txtBranchCode.Size = new System.Drawing.Size(232, 20);
            this.txtBranchCode.TabIndex = 1;
            this.txtBranchCode.Text = "";
            this.txtBranchCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBranchCode
            // 
            this.lblBranchCode.Location = new System.Drawing.Point(8, 40);
            this.lblBranchCode.Name = "lblBranchCode";
            this.lblBranchCode.Size = new System.Drawing.Size(128, 16);
            this.lblBranchCode.TabIndex = 103;
            this.lblBranchCode.Text = "Şube Kodu";
            // 
            // CfrmBankBranchInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(386, 423);
            this.Controls.Add(this.txtBranchCode);
            this.Controls.Add(this.lblBranchCode);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblDistrict);
            this.Controls.Add(this.lblPostCode);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.txtPostCode);
            this.Controls.Add(this.txtEMail);
            this.Controls.Add(this.txtConcerned);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.txtBranchNo);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.txtPhone3);
            this.Controls.Add(this.txtPhone2);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.lblConcerned);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.lblBranchNo);
            this.Controls.Add(this.lblPhone3);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.lblPhone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmBankBranchInfo";
            this.Text = "Banka Şube Bilgisi";
            this.ResumeLayout(false);
        }
        #endregion

        #region Language
        public override void SetLanguage()
		{
			base.SetLanguage();

			// i walks BankBranchInfo in call order: entry 0 is the caption, then one entry per
			// label, twelve in all; Phone/Phone2 and Phone3/Fax share a label each, so reordering
			// these calls shifts every text.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblBranchNo, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblBranchCode, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblBranchName, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblConcerned, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblPhone, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblPhone3, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblAddress, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblPostCode, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblDistrict, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblCity, CRegional.BankBranchInfo[i++]);
			CCommon.SetObjectText(lblEMail, CRegional.BankBranchInfo[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[1]);
		}
		#endregion

		#region Method
		void OnCreateForm()
		{
			SetLanguage();

			// Data Binding
			CBinding.SetDataBinding(txtBranchNo, "Text", Table, "BranchNo");
			CBinding.SetDataBinding(txtBranchCode, "Text", Table, "BranchCode");
			CBinding.SetDataBinding(txtBranchName, "Text", Table, "BranchName");
			CBinding.SetDataBinding(txtConcerned, "Text", Table, "Concerned");
			CBinding.SetDataBinding(txtPhone, "Text", Table, "Phone");
			CBinding.SetDataBinding(txtPhone2, "Text", Table, "Phone2");
			CBinding.SetDataBinding(txtPhone3, "Text", Table, "Phone3");
			CBinding.SetDataBinding(txtFax, "Text", Table, "Fax");
			CBinding.SetDataBinding(txtAddress, "Text", Table, "Address");
			CBinding.SetDataBinding(txtPostCode, "Text", Table, "PostCode");
			CBinding.SetDataBinding(txtDistrict, "Text", Table, "District");
			CBinding.SetDataBinding(txtCity, "Text", Table, "City");
			CBinding.SetDataBinding(txtEMail, "Text", Table, "EMail");

			// Taken after binding so it is the row the text boxes edit.
			Row = ((DataRowView)BindingContext[Table].Current).Row;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// OK ends the edit and keeps the typed values; Cancel, the close box or Escape all
			// cancel it and restore the row.
			if (DialogResult == DialogResult.OK)
				BindingContext[Table].EndCurrentEdit();
			else
				BindingContext[Table].CancelCurrentEdit();
		}
		#endregion

		#region Events
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Checks run in order and stop at the first failure, which shows message N, focuses
			// the field and leaves the form open; e.g. BranchNo 0 gives message 0.
			if ((int)Row["BranchNo"] == 0)
			{
				MessageBox.Show(this,
					CRegional.BankBranchInfo_Messages[0][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				txtBranchNo.Focus();
			}
			else if (string.IsNullOrEmpty((string)Row["BranchName"]))
			{
				MessageBox.Show(this,
					CRegional.BankBranchInfo_Messages[1][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				txtBranchName.Focus();
			}
			else if ((int)Row["BranchCode"] != 0 && CDataSearch.Search(Table, CTableInfos.BankBranches["BranchCode"], Row["BranchCode"]) != BindingContext[Table].Position)
			{
				MessageBox.Show(this,
					CRegional.BankBranchInfo_Messages[2][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
				txtBranchCode.Focus();
			}
			else if (CDataSearch.Search(Table, CTableInfos.BankBranches["BranchNo"], Row["BranchNo"]) != BindingContext[Table].Position)
			{
				MessageBox.Show(this,
					CRegional.BankBranchInfo_Messages[3][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
				txtBranchNo.Focus();
			}
			else if (CDataSearch.Search(Table, CTableInfos.BankBranches["BranchName"], Row["BranchName"]) != BindingContext[Table].Position)
			{
				MessageBox.Show(this,
					CRegional.BankBranchInfo_Messages[4][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
				txtBranchName.Focus();
			}
			else
			{
				// Must be set before Close so OnClosed commits rather than cancels.
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// Explicit Cancel makes OnClosed discard the edit.
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion
	}
	#endregion
}
