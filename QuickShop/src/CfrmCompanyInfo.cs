/*
 * Edits one company row from a DataTable whose BindingContext is supplied by the caller. The
 * constructor stores the adapter and table, then OnCreateForm localizes captions, binds every text
 * box and check box to a column and captures the current row. OK rejects an empty or duplicate
 * company name, records whether other branches should be updated, and closes. OnClosed then either
 * saves the row through the adapter and optionally copies it to other branches, or cancels the
 * pending edit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Globalization;
using Framework.Windows;
using Framework.Windows.DataGrid;
namespace QuickShop
{
	public class CfrmCompanyInfo : CfrmBaseForm
	{
		private Button btnCancel;
		private Button btnOk;
		/// <summary>
		/// The company number box is read-only and skipped by Tab, so the user can see the bound
		/// value but cannot type over it.
		/// </summary>
		public TextBox txtCompanyNo;
		private Label lblCompanyNo;
		public TextBox txtCompanyName;
		private Label lblCompanyName;
		private CheckBox chkProducer;
		private CheckBox chkSeller;
		private TabPage tpOther;
		public TextBox txtFax;
		private Label lblPhone3;
		public TextBox txtPhone3;
		public TextBox txtPhone2;
		private Label lblEMail;
		public TextBox txtEMail;
		private Label lblWebAddress;
		public TextBox txtWebAddress;
		private Label lblAddress;
		public TextBox txtAddress;
		private Label lblPhone;
		private TabControl tcTabControl;
		public TextBox txtPhone;
		private ToolTip ttToolTip;
		private TabPage tpContact;
		public TextBox txtConcerned;
		private Label lblConcerned;
		private Label lblCity;
		private Label lblDistrict;
		private Label lblPostCode;
		public TextBox txtCity;
		public TextBox txtDistrict;
		public TextBox txtPostCode;
		public TextBox txtTaxDepartment;
		private Label lblTaxDepartment;
		public TextBox txtTaxNo;
		private System.ComponentModel.IContainer components;
		private OleDbDataAdapter DataAdapter = null;
		private DataTable Table = null;
		/// <summary>
		/// Row at the binding manager's current position when the form opens; the OK checks and the
		/// save both use it.
		/// </summary>
		private DataRow Row = null;
		/// <summary>
		/// Set in btnOk_Click while the form is still open and read only in OnClosed, after a
		/// successful OK.
		/// </summary>
		private bool UpdateOtherBranches = false;
		/// <summary>
		/// The caller's BindingContext must be assigned before OnCreateForm, because the bindings
		/// and the Row lookup both go through this.BindingContext[Table].
		/// </summary>
		public CfrmCompanyInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			InitializeComponent();
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			OnCreateForm();
		}
		protected override void Dispose(bool disposing) 
		{
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out the controls with Turkish captions. SetLanguage, run from the constructor,
		/// replaces the captions of the controls it covers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtCompanyName = new System.Windows.Forms.TextBox();
			this.lblCompanyName = new System.Windows.Forms.Label();
			this.txtCompanyNo = new System.Windows.Forms.TextBox();
			this.lblCompanyNo = new System.Windows.Forms.Label();
			this.chkProducer = new System.Windows.Forms.CheckBox();
			this.chkSeller = new System.Windows.Forms.CheckBox();
			this.txtConcerned = new System.Windows.Forms.TextBox();
			this.lblConcerned = new System.Windows.Forms.Label();
			this.tcTabControl = new System.Windows.Forms.TabControl();
			this.tpContact = new System.Windows.Forms.TabPage();
			this.lblCity = new System.Windows.Forms.Label();
			this.lblDistrict = new System.Windows.Forms.Label();
			this.lblPostCode = new System.Windows.Forms.Label();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.txtDistrict = new System.Windows.Forms.TextBox();
			this.txtPostCode = new System.Windows.Forms.TextBox();
			this.txtFax = new System.Windows.Forms.TextBox();
			this.lblPhone3 = new System.Windows.Forms.Label();
			this.txtPhone3 = new System.Windows.Forms.TextBox();
			this.txtPhone2 = new System.Windows.Forms.TextBox();
			this.lblEMail = new System.Windows.Forms.Label();
			this.txtEMail = new System.Windows.Forms.TextBox();
			this.lblWebAddress = new System.Windows.Forms.Label();
			this.txtWebAddress = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.tpOther = new System.Windows.Forms.TabPage();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtTaxDepartment = new System.Windows.Forms.TextBox();
			this.lblTaxDepartment = new System.Windows.Forms.Label();
			this.txtTaxNo = new System.Windows.Forms.TextBox();
			this.tcTabControl.SuspendLayout();
			this.tpContact.SuspendLayout();
			this.tpOther.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(384, 464);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 9;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(304, 464);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.Location = new System.Drawing.Point(120, 40);
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Size = new System.Drawing.Size(336, 20);
			this.txtCompanyName.TabIndex = 1;
			this.txtCompanyName.Text = "";
			// 
			// lblCompanyName
			// 
			this.lblCompanyName.Location = new System.Drawing.Point(8, 40);
			this.lblCompanyName.Name = "lblCompanyName";
			this.lblCompanyName.Size = new System.Drawing.Size(104, 16);
			this.lblCompanyName.TabIndex = 21;
			this.lblCompanyName.Text = "Firma Adı";
			// 
			// txtCompanyNo
			// 
			this.txtCompanyNo.Location = new System.Drawing.Point(120, 8);
			this.txtCompanyNo.Name = "txtCompanyNo";
			this.txtCompanyNo.ReadOnly = true;
			this.txtCompanyNo.Size = new System.Drawing.Size(336, 20);
			this.txtCompanyNo.TabIndex = 0;
			this.txtCompanyNo.TabStop = false;
			this.txtCompanyNo.Text = "";
			this.txtCompanyNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCompanyNo
			// 
			this.lblCompanyNo.Location = new System.Drawing.Point(8, 8);
			this.lblCompanyNo.Name = "lblCompanyNo";
			this.lblCompanyNo.Size = new System.Drawing.Size(104, 16);
			this.lblCompanyNo.TabIndex = 19;
			this.lblCompanyNo.Text = "Firma Numarası";
			// 
			// chkProducer
			// 
			this.chkProducer.Location = new System.Drawing.Point(8, 8);
			this.chkProducer.Name = "chkProducer";
			this.chkProducer.Size = new System.Drawing.Size(152, 16);
			this.chkProducer.TabIndex = 2;
			this.chkProducer.Text = "Üretici";
			// 
			// chkSeller
			// 
			this.chkSeller.Location = new System.Drawing.Point(8, 40);
			this.chkSeller.Name = "chkSeller";
			this.chkSeller.Size = new System.Drawing.Size(152, 16);
			this.chkSeller.TabIndex = 3;
			this.chkSeller.Text = "Satıcı";
			// 
			// txtConcerned
			// 
			this.txtConcerned.Location = new System.Drawing.Point(120, 72);
			this.txtConcerned.Name = "txtConcerned";
			this.txtConcerned.Size = new System.Drawing.Size(336, 20);
			this.txtConcerned.TabIndex = 2;
			this.txtConcerned.Text = "";
			// 
			// lblConcerned
			// 
			this.lblConcerned.Location = new System.Drawing.Point(8, 72);
			this.lblConcerned.Name = "lblConcerned";
			this.lblConcerned.Size = new System.Drawing.Size(104, 16);
			this.lblConcerned.TabIndex = 71;
			this.lblConcerned.Text = "İlgili";
			// 
			// tcTabControl
			// 
			this.tcTabControl.Controls.Add(this.tpContact);
			this.tcTabControl.Controls.Add(this.tpOther);
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new System.Drawing.Point(8, 104);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new System.Drawing.Size(448, 352);
			this.tcTabControl.TabIndex = 7;
			// 
			// tpContact
			// 
			this.tpContact.Controls.Add(this.txtTaxDepartment);
			this.tpContact.Controls.Add(this.lblTaxDepartment);
			this.tpContact.Controls.Add(this.txtTaxNo);
			this.tpContact.Controls.Add(this.lblCity);
			this.tpContact.Controls.Add(this.lblDistrict);
			this.tpContact.Controls.Add(this.lblPostCode);
			this.tpContact.Controls.Add(this.txtCity);
			this.tpContact.Controls.Add(this.txtDistrict);
			this.tpContact.Controls.Add(this.txtPostCode);
			this.tpContact.Controls.Add(this.txtFax);
			this.tpContact.Controls.Add(this.lblPhone3);
			this.tpContact.Controls.Add(this.txtPhone3);
			this.tpContact.Controls.Add(this.txtPhone2);
			this.tpContact.Controls.Add(this.lblEMail);
			this.tpContact.Controls.Add(this.txtEMail);
			this.tpContact.Controls.Add(this.lblWebAddress);
			this.tpContact.Controls.Add(this.txtWebAddress);
			this.tpContact.Controls.Add(this.lblAddress);
			this.tpContact.Controls.Add(this.txtAddress);
			this.tpContact.Controls.Add(this.lblPhone);
			this.tpContact.Controls.Add(this.txtPhone);
			this.tpContact.Location = new System.Drawing.Point(4, 22);
			this.tpContact.Name = "tpContact";
			this.tpContact.Size = new System.Drawing.Size(440, 326);
			this.tpContact.TabIndex = 0;
			this.tpContact.Text = "İletişim Bilgileri";
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(8, 200);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(168, 16);
			this.lblCity.TabIndex = 95;
			this.lblCity.Text = "İl";
			// 
			// lblDistrict
			// 
			this.lblDistrict.Location = new System.Drawing.Point(8, 168);
			this.lblDistrict.Name = "lblDistrict";
			this.lblDistrict.Size = new System.Drawing.Size(168, 16);
			this.lblDistrict.TabIndex = 94;
			this.lblDistrict.Text = "İlçe";
			// 
			// lblPostCode
			// 
			this.lblPostCode.Location = new System.Drawing.Point(8, 136);
			this.lblPostCode.Name = "lblPostCode";
			this.lblPostCode.Size = new System.Drawing.Size(168, 16);
			this.lblPostCode.TabIndex = 93;
			this.lblPostCode.Text = "Posta Kodu";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(184, 200);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(248, 20);
			this.txtCity.TabIndex = 7;
			this.txtCity.Text = "";
			// 
			// txtDistrict
			// 
			this.txtDistrict.Location = new System.Drawing.Point(184, 168);
			this.txtDistrict.Name = "txtDistrict";
			this.txtDistrict.Size = new System.Drawing.Size(248, 20);
			this.txtDistrict.TabIndex = 6;
			this.txtDistrict.Text = "";
			// 
			// txtPostCode
			// 
			this.txtPostCode.Location = new System.Drawing.Point(184, 136);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Size = new System.Drawing.Size(248, 20);
			this.txtPostCode.TabIndex = 5;
			this.txtPostCode.Text = "";
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(304, 40);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(128, 20);
			this.txtFax.TabIndex = 3;
			this.txtFax.Text = "";
			// 
			// lblPhone3
			// 
			this.lblPhone3.Location = new System.Drawing.Point(8, 40);
			this.lblPhone3.Name = "lblPhone3";
			this.lblPhone3.Size = new System.Drawing.Size(168, 16);
			this.lblPhone3.TabIndex = 88;
			this.lblPhone3.Text = "Telefon 3 (GSM) / Fax";
			// 
			// txtPhone3
			// 
			this.txtPhone3.Location = new System.Drawing.Point(184, 40);
			this.txtPhone3.Name = "txtPhone3";
			this.txtPhone3.Size = new System.Drawing.Size(112, 20);
			this.txtPhone3.TabIndex = 2;
			this.txtPhone3.Text = "";
			// 
			// txtPhone2
			// 
			this.txtPhone2.Location = new System.Drawing.Point(304, 8);
			this.txtPhone2.Name = "txtPhone2";
			this.txtPhone2.Size = new System.Drawing.Size(128, 20);
			this.txtPhone2.TabIndex = 1;
			this.txtPhone2.Text = "";
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(8, 264);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(168, 16);
			this.lblEMail.TabIndex = 83;
			this.lblEMail.Text = "e-Posta Adresi";
			// 
			// txtEMail
			// 
			this.txtEMail.Location = new System.Drawing.Point(184, 264);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.Size = new System.Drawing.Size(248, 20);
			this.txtEMail.TabIndex = 10;
			this.txtEMail.Text = "";
			// 
			// lblWebAddress
			// 
			this.lblWebAddress.Location = new System.Drawing.Point(8, 296);
			this.lblWebAddress.Name = "lblWebAddress";
			this.lblWebAddress.Size = new System.Drawing.Size(168, 16);
			this.lblWebAddress.TabIndex = 84;
			this.lblWebAddress.Text = "İnternet Adresi";
			// 
			// txtWebAddress
			// 
			this.txtWebAddress.Location = new System.Drawing.Point(184, 296);
			this.txtWebAddress.Name = "txtWebAddress";
			this.txtWebAddress.Size = new System.Drawing.Size(248, 20);
			this.txtWebAddress.TabIndex = 11;
			this.txtWebAddress.Text = "";
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(8, 72);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(168, 16);
			this.lblAddress.TabIndex = 81;
			this.lblAddress.Text = "Adres";
			// 
			// txtAddress
			// 
			this.txtAddress.AcceptsReturn = true;
			this.txtAddress.Location = new System.Drawing.Point(184, 72);
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtAddress.Size = new System.Drawing.Size(248, 56);
			this.txtAddress.TabIndex = 4;
			this.txtAddress.Text = "";
			this.txtAddress.WordWrap = false;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(8, 8);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(168, 16);
			this.lblPhone.TabIndex = 82;
			this.lblPhone.Text = "Telefon / Telefon 2";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(184, 8);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(112, 20);
			this.txtPhone.TabIndex = 0;
			this.txtPhone.Text = "";
			// 
			// tpOther
			// 
			this.tpOther.Controls.Add(this.chkProducer);
			this.tpOther.Controls.Add(this.chkSeller);
			this.tpOther.Location = new System.Drawing.Point(4, 22);
			this.tpOther.Name = "tpOther";
			this.tpOther.Size = new System.Drawing.Size(440, 326);
			this.tpOther.TabIndex = 1;
			this.tpOther.Text = "Diğer Bilgiler";
			// 
			// txtTaxDepartment
			// 
			this.txtTaxDepartment.Location = new System.Drawing.Point(184, 232);
			this.txtTaxDepartment.Name = "txtTaxDepartment";
			this.txtTaxDepartment.Size = new System.Drawing.Size(120, 20);
			this.txtTaxDepartment.TabIndex = 8;
			this.txtTaxDepartment.Text = "";
			// 
			// lblTaxDepartment
			// 
			this.lblTaxDepartment.Location = new System.Drawing.Point(8, 232);
			this.lblTaxDepartment.Name = "lblTaxDepartment";
			this.lblTaxDepartment.Size = new System.Drawing.Size(168, 16);
			this.lblTaxDepartment.TabIndex = 98;
			this.lblTaxDepartment.Text = "Vergi Dairesi / Numarası";
			// 
			// txtTaxNo
			// 
			this.txtTaxNo.Location = new System.Drawing.Point(312, 232);
			this.txtTaxNo.Name = "txtTaxNo";
			this.txtTaxNo.Size = new System.Drawing.Size(120, 20);
			this.txtTaxNo.TabIndex = 9;
			this.txtTaxNo.Text = "";
			// 
			// CfrmCompanyInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(466, 495);
			this.Controls.Add(this.txtConcerned);
			this.Controls.Add(this.txtCompanyName);
			this.Controls.Add(this.txtCompanyNo);
			this.Controls.Add(this.tcTabControl);
			this.Controls.Add(this.lblConcerned);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblCompanyName);
			this.Controls.Add(this.lblCompanyNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmCompanyInfo";
			this.Text = "Firma Bilgisi";
			this.tcTabControl.ResumeLayout(false);
			this.tpContact.ResumeLayout(false);
			this.tpOther.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Each group's index starts at 0 and goes up by one per call. The call order must
		/// therefore match the entry order of each CRegional array, or every later caption in that
		/// group shifts.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			int IndexOfParentText = 0;
			CCommon.SetObjectText(this, CRegional.CompanyInfo[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblCompanyNo, CRegional.CompanyInfo[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblCompanyName, CRegional.CompanyInfo[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblConcerned, CRegional.CompanyInfo[IndexOfParentText++]);			
			IndexOfParentText = 0;
			CCommon.SetObjectText(this.tpContact, CRegional.CompanyInfo_TabControl[IndexOfParentText++]);
			CCommon.SetObjectText(this.tpOther, CRegional.CompanyInfo_TabControl[IndexOfParentText++]);	
			IndexOfParentText = 0;
			CCommon.SetObjectText(this.lblPhone, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblPhone3, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblAddress, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblPostCode, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblDistrict, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblCity, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblEMail, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			CCommon.SetObjectText(this.lblWebAddress, CRegional.CompanyInfo_Contact[IndexOfParentText++]);
			IndexOfParentText = 0;			
			CCommon.SetObjectText(this.lblTaxDepartment, CRegional.CompanyInfo_Other[IndexOfParentText++]);
			CCommon.SetObjectText(this.chkProducer, CRegional.CompanyInfo_Other[IndexOfParentText++]);
			CCommon.SetObjectText(this.chkSeller, CRegional.CompanyInfo_Other[IndexOfParentText++]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}
		#region Event Connector
		private void OnCreateForm()
		{			
			this.SetLanguage();
			CBinding.SetDataBinding(this.txtCompanyNo, "Text", Table, "CompanyNo");
			CBinding.SetDataBinding(this.txtCompanyName, "Text", Table, "CompanyName");
			CBinding.SetDataBinding(this.txtConcerned, "Text", Table, "Concerned");
			CBinding.SetDataBinding(this.txtPhone, "Text", Table, "Phone");
			CBinding.SetDataBinding(this.txtPhone2, "Text", Table, "Phone2");
			CBinding.SetDataBinding(this.txtPhone3, "Text", Table, "Phone3");
			CBinding.SetDataBinding(this.txtFax, "Text", Table, "Fax");
			CBinding.SetDataBinding(this.txtAddress, "Text", Table, "Address");
			CBinding.SetDataBinding(this.txtPostCode, "Text", Table, "PostCode");
			CBinding.SetDataBinding(this.txtDistrict, "Text", Table, "District");
			CBinding.SetDataBinding(this.txtCity, "Text", Table, "City");
			CBinding.SetDataBinding(this.txtEMail, "Text", Table, "EMail");
			CBinding.SetDataBinding(this.txtWebAddress, "Text", Table, "WebAddress");
			// Diğer Bilgiler
			CBinding.SetDataBinding(this.txtTaxDepartment, "Text", Table, "TaxDepartment");
			CBinding.SetDataBinding(this.txtTaxNo, "Text", Table, "TaxNo");
			CBinding.SetDataBinding(this.chkProducer, "Checked", Table, "Producer");
			CBinding.SetDataBinding(this.chkSeller, "Checked", Table, "Seller");			
			// Reads the row at the table's current position. The controls bound above edit that
			// same position.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
		}
		/// <summary>
		/// Runs on every close, including the title-bar close and Escape through CancelButton. Only
		/// an OK result saves. Any other result discards the pending edit with CancelCurrentEdit.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
			if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				// The row and the Companies counter type are passed as the argument array for the
				// OnSaveRecordForNewCounter callback.
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table,
					new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.Companies }, true);
				// Copying to other branches happens only after the local save, using the flag
				// captured when OK was pressed.
				if (UpdateOtherBranches)
					CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.Companies, true, true);
			}
			else
				this.BindingContext[Table].CancelCurrentEdit();
		}
		#endregion
		#region Button Events
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			#region Double Data Row Control
			// The `as string` cast turns DBNull or a non-string value into null, so a missing name
			// is treated as empty. Example: DBNull becomes null, the check is true, message 0 is
			// shown and the dialog stays open.
			if (String.IsNullOrEmpty(Row["CompanyName"] as string))
			{
				MessageBox.Show(this, CRegional.CompanyInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCompanyName.Focus();
				return;
			}
			// The search gets the name and this row's RowID, and the cast requires RowID to hold
			// an int. A true result shows message 1 and keeps the dialog open.
			if (CDataSearch.Search(CTableInfos.Companies, CTableInfos.Companies["CompanyName"], Row["CompanyName"], (int)Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.CompanyInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtCompanyName.Focus();
				return;
			}
			#endregion
			
			UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Setting Cancel here makes OnClosed take its CancelCurrentEdit branch.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion
	}
}
