/*
 * Edit dialog for one branch record: the caller passes in its binding context, data adapter and
 * table, and the form edits whichever row that context has as current. OnCreateForm runs from the
 * constructor; it localizes the texts, takes the current row, works out the branch's database file
 * path, loads that branch's depots for the depot combo and binds every input control to a column
 * of the table. The OK handler checks the row's values and can create the branch database by
 * copying an empty template file, then closes with OK. OnClosed then saves the row through the
 * adapter, or cancels the pending edit for any other result.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Data;

namespace QuickShop
{
	public class CfrmBranchInfo : QuickShop.CfrmBaseForm
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Label lblBranchNo;
		public System.Windows.Forms.TextBox txtBranchNo;
		public System.Windows.Forms.TextBox txtBranchName;
		private System.Windows.Forms.Label lblBranchName;
		private System.Windows.Forms.Label lblDatabaseFileName;
		public System.Windows.Forms.TextBox txtDatabaseFileName;
		private System.Windows.Forms.CheckBox chkActive;
		private System.Windows.Forms.TabControl tcTabControl;
		private System.Windows.Forms.TabPage tpContact;
		public System.Windows.Forms.TextBox txtTaxDepartment;
		private System.Windows.Forms.Label lblTaxDepartment;
		public System.Windows.Forms.TextBox txtTaxNo;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblDistrict;
		private System.Windows.Forms.Label lblPostCode;
		public System.Windows.Forms.TextBox txtCity;
		public System.Windows.Forms.TextBox txtDistrict;
		public System.Windows.Forms.TextBox txtPostCode;
		public System.Windows.Forms.TextBox txtFax;
		private System.Windows.Forms.Label lblPhone3;
		public System.Windows.Forms.TextBox txtPhone3;
		public System.Windows.Forms.TextBox txtPhone2;
		private System.Windows.Forms.Label lblEMail;
		public System.Windows.Forms.TextBox txtEMail;
		private System.Windows.Forms.Label lblWebAddress;
		public System.Windows.Forms.TextBox txtWebAddress;
		private System.Windows.Forms.Label lblAddress;
		public System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.Label lblPhone;
		public System.Windows.Forms.TextBox txtPhone;
		public System.Windows.Forms.TextBox txtSpecialCode;
		private System.Windows.Forms.Label lblSpecialCode;
		public System.Windows.Forms.TextBox txtConcerned;
		private System.Windows.Forms.Label lblConcerned;
		private System.Windows.Forms.TabPage tpGeneral;
		private System.Windows.Forms.Label lblSellType;
		public System.Windows.Forms.ComboBox cmbSellType;
		private System.Windows.Forms.Label lblArea;
		public System.Windows.Forms.TextBox txtArea;
		private System.Windows.Forms.Label lblDefaultDepotNo;
		public System.Windows.Forms.ComboBox cmbDefaultDepotNo;
		private System.Windows.Forms.TabPage tpCommisions;
		private System.Windows.Forms.Label lblTicketCommision;
		public System.Windows.Forms.TextBox txtOnCreditCommision;
		public System.Windows.Forms.TextBox txtCreditCardCommision;
		public System.Windows.Forms.TextBox txtTicketCommision;
		private System.Windows.Forms.Label lblOnCreditCommision;
		private System.Windows.Forms.Label lblCreditCardCommision;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Adapter and table both come from the caller, and OnClosed saves through them; Row is the
		/// caller's current row, captured in OnCreateForm.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		private System.Data.DataRow Row;
		/// <summary>
		/// Filled by FillDataTable through ref parameters; both stay null when the row is detached
		/// or loading fails.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daDepots;
		private System.Data.DataTable dtDepots;

		public CfrmBranchInfo(
			System.Windows.Forms.BindingContext BindingContext,
			System.Data.OleDb.OleDbDataAdapter DataAdapter,
			System.Data.DataTable Table)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must be set before OnCreateForm, so that BindingContext[Table] resolves to the
			// caller's currency manager and so to the same current row; InitializeComponent runs
			// first because OnCreateForm uses the controls.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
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
            this.txtDatabaseFileName = new System.Windows.Forms.TextBox();
            this.lblDatabaseFileName = new System.Windows.Forms.Label();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.tcTabControl = new System.Windows.Forms.TabControl();
            this.tpContact = new System.Windows.Forms.TabPage();
            this.txtTaxDepartment = new System.Windows.Forms.TextBox();
            this.lblTaxDepartment = new System.Windows.Forms.Label();
            this.txtTaxNo = new System.Windows.Forms.TextBox();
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
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.lblDefaultDepotNo = new System.Windows.Forms.Label();
            this.cmbDefaultDepotNo = new System.Windows.Forms.ComboBox();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblSellType = new System.Windows.Forms.Label();
            this.cmbSellType = new System.Windows.Forms.ComboBox();
            this.tpCommisions = new System.Windows.Forms.TabPage();
            this.lblTicketCommision = new System.Windows.Forms.Label();
            this.txtOnCreditCommision = new System.Windows.Forms.TextBox();
            this.txtCreditCardCommision = new System.Windows.Forms.TextBox();
            this.txtTicketCommision = new System.Windows.Forms.TextBox();
            this.lblOnCreditCommision = new System.Windows.Forms.Label();
            this.lblCreditCardCommision = new System.Windows.Forms.Label();
            this.txtSpecialCode = new System.Windows.Forms.TextBox();
            this.lblSpecialCode = new System.Windows.Forms.Label();
            this.txtConcerned = new System.Windows.Forms.TextBox();
            this.lblConcerned = new System.Windows.Forms.Label();
            this.tcTabControl.SuspendLayout();
            this.tpContact.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpCommisions.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(384, 528);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "İ&ptal";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(304, 528);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtBranchName
            // 
            this.txtBranchName.Location = new System.Drawing.Point(144, 40);
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(312, 20);
            this.txtBranchName.TabIndex = 2;
            // 
            // lblBranchName
            // 
            this.lblBranchName.Location = new System.Drawing.Point(8, 40);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(128, 16);
            this.lblBranchName.TabIndex = 21;
            this.lblBranchName.Text = "Şube / Firma Adı";
            // 
            // txtBranchNo
            // 
            this.txtBranchNo.Location = new System.Drawing.Point(144, 8);
            this.txtBranchNo.Name = "txtBranchNo";
            this.txtBranchNo.ReadOnly = true;
            this.txtBranchNo.Size = new System.Drawing.Size(248, 20);
            this.txtBranchNo.TabIndex = 0;
            this.txtBranchNo.TabStop = false;
            this.txtBranchNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBranchNo
            // 
            this.lblBranchNo.Location = new System.Drawing.Point(8, 8);
            this.lblBranchNo.Name = "lblBranchNo";
            this.lblBranchNo.Size = new System.Drawing.Size(128, 16);
            this.lblBranchNo.TabIndex = 19;
            this.lblBranchNo.Text = "Şube / Firma Numarası";
            // 
            // txtDatabaseFileName
            // 
            this.txtDatabaseFileName.Location = new System.Drawing.Point(144, 136);
            this.txtDatabaseFileName.Name = "txtDatabaseFileName";
            this.txtDatabaseFileName.ReadOnly = true;
            this.txtDatabaseFileName.Size = new System.Drawing.Size(312, 20);
            this.txtDatabaseFileName.TabIndex = 5;
            this.txtDatabaseFileName.TabStop = false;
            // 
            // lblDatabaseFileName
            // 
            this.lblDatabaseFileName.Location = new System.Drawing.Point(8, 136);
            this.lblDatabaseFileName.Name = "lblDatabaseFileName";
            this.lblDatabaseFileName.Size = new System.Drawing.Size(128, 16);
            this.lblDatabaseFileName.TabIndex = 23;
            this.lblDatabaseFileName.Text = "Veritabanı Dosyası";
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(400, 8);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(56, 16);
            this.chkActive.TabIndex = 1;
            this.chkActive.Text = "Aktif";
            // 
            // tcTabControl
            // 
            this.tcTabControl.Controls.Add(this.tpContact);
            this.tcTabControl.Controls.Add(this.tpGeneral);
            this.tcTabControl.Controls.Add(this.tpCommisions);
            this.tcTabControl.HotTrack = true;
            this.tcTabControl.Location = new System.Drawing.Point(8, 168);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(448, 352);
            this.tcTabControl.TabIndex = 6;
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
            // txtTaxDepartment
            // 
            this.txtTaxDepartment.Location = new System.Drawing.Point(184, 232);
            this.txtTaxDepartment.Name = "txtTaxDepartment";
            this.txtTaxDepartment.Size = new System.Drawing.Size(120, 20);
            this.txtTaxDepartment.TabIndex = 8;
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
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(184, 168);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Size = new System.Drawing.Size(248, 20);
            this.txtDistrict.TabIndex = 6;
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(184, 136);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(248, 20);
            this.txtPostCode.TabIndex = 5;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(304, 40);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(128, 20);
            this.txtFax.TabIndex = 3;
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
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(304, 8);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(128, 20);
            this.txtPhone2.TabIndex = 1;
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
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.lblDefaultDepotNo);
            this.tpGeneral.Controls.Add(this.cmbDefaultDepotNo);
            this.tpGeneral.Controls.Add(this.txtArea);
            this.tpGeneral.Controls.Add(this.lblArea);
            this.tpGeneral.Controls.Add(this.lblSellType);
            this.tpGeneral.Controls.Add(this.cmbSellType);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Size = new System.Drawing.Size(440, 326);
            this.tpGeneral.TabIndex = 2;
            this.tpGeneral.Text = "Genel Bilgiler";
            // 
            // lblDefaultDepotNo
            // 
            this.lblDefaultDepotNo.Location = new System.Drawing.Point(8, 8);
            this.lblDefaultDepotNo.Name = "lblDefaultDepotNo";
            this.lblDefaultDepotNo.Size = new System.Drawing.Size(168, 16);
            this.lblDefaultDepotNo.TabIndex = 146;
            this.lblDefaultDepotNo.Text = "Varsayılan Depo / Mağaza";
            // 
            // cmbDefaultDepotNo
            // 
            this.cmbDefaultDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultDepotNo.ItemHeight = 13;
            this.cmbDefaultDepotNo.Location = new System.Drawing.Point(184, 8);
            this.cmbDefaultDepotNo.Name = "cmbDefaultDepotNo";
            this.cmbDefaultDepotNo.Size = new System.Drawing.Size(248, 21);
            this.cmbDefaultDepotNo.TabIndex = 0;
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(184, 72);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(248, 20);
            this.txtArea.TabIndex = 2;
            this.txtArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblArea
            // 
            this.lblArea.Location = new System.Drawing.Point(8, 72);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(168, 16);
            this.lblArea.TabIndex = 145;
            this.lblArea.Text = "Alanı (m²)";
            // 
            // lblSellType
            // 
            this.lblSellType.Location = new System.Drawing.Point(8, 40);
            this.lblSellType.Name = "lblSellType";
            this.lblSellType.Size = new System.Drawing.Size(168, 16);
            this.lblSellType.TabIndex = 144;
            this.lblSellType.Text = "Satış Tipi";
            // 
            // cmbSellType
            // 
            this.cmbSellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSellType.ItemHeight = 13;
            this.cmbSellType.Location = new System.Drawing.Point(184, 40);
            this.cmbSellType.Name = "cmbSellType";
            this.cmbSellType.Size = new System.Drawing.Size(248, 21);
            this.cmbSellType.TabIndex = 1;
            // 
            // tpCommisions
            // 
            this.tpCommisions.Controls.Add(this.lblTicketCommision);
            this.tpCommisions.Controls.Add(this.txtOnCreditCommision);
            this.tpCommisions.Controls.Add(this.txtCreditCardCommision);
            this.tpCommisions.Controls.Add(this.txtTicketCommision);
            this.tpCommisions.Controls.Add(this.lblOnCreditCommision);
            this.tpCommisions.Controls.Add(this.lblCreditCardCommision);
            this.tpCommisions.Location = new System.Drawing.Point(4, 22);
            this.tpCommisions.Name = "tpCommisions";
            this.tpCommisions.Size = new System.Drawing.Size(440, 326);
            this.tpCommisions.TabIndex = 9;
            this.tpCommisions.Text = "Komisyonlar";
            // 
            // lblTicketCommision
            // 
            this.lblTicketCommision.Location = new System.Drawing.Point(8, 40);
            this.lblTicketCommision.Name = "lblTicketCommision";
            this.lblTicketCommision.Size = new System.Drawing.Size(152, 16);
            this.lblTicketCommision.TabIndex = 120;
            this.lblTicketCommision.Text = "Ticket Komisyonu";
            // 
            // txtOnCreditCommision
            // 
            this.txtOnCreditCommision.Location = new System.Drawing.Point(168, 72);
            this.txtOnCreditCommision.Name = "txtOnCreditCommision";
            this.txtOnCreditCommision.Size = new System.Drawing.Size(120, 20);
            this.txtOnCreditCommision.TabIndex = 2;
            this.txtOnCreditCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCreditCardCommision
            // 
            this.txtCreditCardCommision.Location = new System.Drawing.Point(168, 8);
            this.txtCreditCardCommision.Name = "txtCreditCardCommision";
            this.txtCreditCardCommision.Size = new System.Drawing.Size(120, 20);
            this.txtCreditCardCommision.TabIndex = 0;
            this.txtCreditCardCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTicketCommision
            // 
            this.txtTicketCommision.Location = new System.Drawing.Point(168, 40);
            this.txtTicketCommision.Name = "txtTicketCommision";
            this.txtTicketCommision.Size = new System.Drawing.Size(120, 20);
            this.txtTicketCommision.TabIndex = 1;
            this.txtTicketCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOnCreditCommision
            // 
            this.lblOnCreditCommision.Location = new System.Drawing.Point(8, 72);
            this.lblOnCreditCommision.Name = "lblOnCreditCommision";
            this.lblOnCreditCommision.Size = new System.Drawing.Size(152, 16);
            this.lblOnCreditCommision.TabIndex = 122;
            this.lblOnCreditCommision.Text = "Veresiye Komisyonu";
            // 
            // lblCreditCardCommision
            // 
            this.lblCreditCardCommision.Location = new System.Drawing.Point(8, 8);
            this.lblCreditCardCommision.Name = "lblCreditCardCommision";
            this.lblCreditCardCommision.Size = new System.Drawing.Size(152, 16);
            this.lblCreditCardCommision.TabIndex = 121;
            this.lblCreditCardCommision.Text = "Kredi Kartı Komisyonu";
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(144, 104);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.Size = new System.Drawing.Size(312, 20);
            this.txtSpecialCode.TabIndex = 4;
            // 
            // lblSpecialCode
            // 
            this.lblSpecialCode.Location = new System.Drawing.Point(8, 104);
            this.lblSpecialCode.Name = "lblSpecialCode";
            this.lblSpecialCode.Size = new System.Drawing.Size(128, 16);
            this.lblSpecialCode.TabIndex = 137;
            this.lblSpecialCode.Text = "Özel Kodu";
            // 
            // txtConcerned
            // 
            this.txtConcerned.Location = new System.Drawing.Point(144, 72);
            this.txtConcerned.Name = "txtConcerned";
            this.txtConcerned.Size = new System.Drawing.Size(312, 20);
            this.txtConcerned.TabIndex = 3;
            // 
            // lblConcerned
            // 
            this.lblConcerned.Location = new System.Drawing.Point(8, 72);
            this.lblConcerned.Name = "lblConcerned";
            this.lblConcerned.Size = new System.Drawing.Size(128, 16);
            this.lblConcerned.TabIndex = 141;
            this.lblConcerned.Text = "İlgili";
            // 
            // CfrmBranchInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(466, 559);
            this.Controls.Add(this.txtConcerned);
            this.Controls.Add(this.txtSpecialCode);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.txtBranchNo);
            this.Controls.Add(this.txtDatabaseFileName);
            this.Controls.Add(this.lblConcerned);
            this.Controls.Add(this.lblSpecialCode);
            this.Controls.Add(this.tcTabControl);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.lblBranchNo);
            this.Controls.Add(this.lblDatabaseFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmBranchInfo";
            this.Text = "Şube / Firma Bilgisi";
            this.tcTabControl.ResumeLayout(false);
            this.tpContact.ResumeLayout(false);
            this.tpContact.PerformLayout();
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpCommisions.ResumeLayout(false);
            this.tpCommisions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			// Each call takes the next entry of CRegional.BranchInfo, so the order of these calls
			// must match that array: 25 entries, indices 0 to 24. Adding a control here means
			// inserting its text at the same position.
			int i = 0;
			
			CCommon.SetObjectText(this, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(chkActive, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblBranchNo, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblBranchName, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblConcerned, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblSpecialCode, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblDatabaseFileName, CRegional.BranchInfo[i++]);
            
			CCommon.SetObjectText(tpContact, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblPhone, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblPhone3, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblAddress, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblPostCode, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblDistrict, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblCity, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblTaxDepartment, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblEMail, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblWebAddress, CRegional.BranchInfo[i++]);
            
			CCommon.SetObjectText(tpGeneral, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblDefaultDepotNo, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblSellType, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblArea, CRegional.BranchInfo[i++]);

			CCommon.SetObjectText(tpCommisions, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblCreditCardCommision, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblTicketCommision, CRegional.BranchInfo[i++]);
			CCommon.SetObjectText(lblOnCreditCommision, CRegional.BranchInfo[i++]);

			// The two buttons use the shared texts at indices 0 and 1 of CommonButtons, not
			// BranchInfo entries.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			this.SetLanguage();

			// The row edited is the table's current position in the caller's binding context; a
			// new, not yet added row has the state Detached.
			Row = ((DataRowView) this.BindingContext[Table].Current).Row;
			// The path is derived from the branch number alone and shown read-only; btnOk_Click
			// later uses this text as the target of the template copy.
			txtDatabaseFileName.Text = CCommon.GetDatabaseFileName((int) Row["BranchNo"],0);

			// A detached row skips the depot load, so dtDepots stays null and the depot combo gets
			// no items.
			if (Row.RowState != DataRowState.Detached)
			{
				OleDbConnection cn = CCommon.CreateConnection();
				// The connection string is formatted for this branch's number, so the depots come
				// from that branch's own database.
				cn.ConnectionString = CCommon.GetFormattedConnectionString((int) Row["BranchNo"], 0, null);
				try
				{
					cn.Open();
					// The inner finally closes the connection even when the fill throws; the outer
					// catch only shows the error, and the form still opens with whatever dtDepots
					// holds.
					try
					{
						CDataProcesses.FillDataTable(cn, null, ref daDepots, ref dtDepots, CTableInfos.Depots, CfrmDepots.GetQuery(""));
					}
					finally
					{
						cn.Close();
					}
				} 
				catch (Exception ex2) 
				{
					Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex2);
				}
				cn.Dispose();
			}
			
			// Value and display members are set before DataSource, so the list is built with them;
			// the bound DefaultDepotNo is matched against DepotNo.
			cmbDefaultDepotNo.ValueMember = "DepotNo";
			cmbDefaultDepotNo.DisplayMember = "DepotName";
			cmbDefaultDepotNo.DataSource = dtDepots;
			// Sell types are bound by SelectedIndex (see below), so the stored SellType is a
			// position in this array, and the array's order fixes the meaning of stored values.
			cmbSellType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.SellTypes, CCommon.LanguageIndex);

			CBinding.SetDataBinding(txtBranchNo, "Text", Table, "BranchNo");
			CBinding.SetDataBinding(txtBranchName, "Text", Table, "BranchName");
			CBinding.SetDataBinding(txtConcerned, "Text", Table, "Concerned");
			CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
			CBinding.SetDataBinding(chkActive, "Checked", Table, "Active");

			CBinding.SetDataBinding(txtPhone, "Text", Table, "Phone");
			CBinding.SetDataBinding(txtPhone2, "Text", Table, "Phone2");
			CBinding.SetDataBinding(txtPhone3, "Text", Table, "Phone3");
			CBinding.SetDataBinding(txtFax, "Text", Table, "Fax");
			CBinding.SetDataBinding(txtAddress, "Text", Table, "Address");
			CBinding.SetDataBinding(txtPostCode, "Text", Table, "PostCode");
			CBinding.SetDataBinding(txtDistrict, "Text", Table, "District");
			CBinding.SetDataBinding(txtCity, "Text", Table, "City");
			CBinding.SetDataBinding(txtEMail, "Text", Table, "EMail");
			CBinding.SetDataBinding(txtWebAddress, "Text", Table, "WebAddress");
			CBinding.SetDataBinding(txtTaxDepartment, "Text", Table, "TaxDepartment");
			CBinding.SetDataBinding(txtTaxNo, "Text", Table, "TaxNo");

			CBinding.SetDataBinding(cmbDefaultDepotNo, "SelectedValue", Table, "DefaultDepotNo");
			CBinding.SetDataBinding(cmbSellType, "SelectedIndex", Table, "SellType");
			CBinding.SetDataBinding(txtArea, "Text", Table, "Area");

			CBinding.SetDataBinding(txtCreditCardCommision, "Text", Table, "CreditCardCommision");
			CBinding.SetDataBinding(txtTicketCommision, "Text", Table, "TicketCommision");
			CBinding.SetDataBinding(txtOnCreditCommision, "Text", Table, "OnCreditCommision");
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);
			// With OK the row is written through the caller's adapter, and
			// OnSaveRecordForNewCounter is given the row and the Branches counter type. Any other
			// result, including closing the window without a button, cancels the current edit and
			// discards changes to the row.
			if (this.DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(this.BindingContext, this.DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.Branches }, true);
			else
				this.BindingContext[Table].CancelCurrentEdit();
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string FileName;
			string strDatabasePath;

			// The checks read the row's column values as written by the bindings, not the text
			// boxes; each failure warns, focuses the field and keeps the dialog open.
			if (string.IsNullOrEmpty((string) Row["BranchName"]))
			{
				MessageBox.Show(this, CRegional.BranchInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBranchName.Focus(); 
				return;
			}

			// Checks the Branches table for the same BranchName, passing this row's RowID; a true
			// result is treated as a duplicate name.
			if (CDataSearch.Search(CTableInfos.Branches, "BranchName", Row["BranchName"], (int) Row["RowID"]))
			{
				MessageBox.Show(this, CRegional.BranchInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBranchName.Focus();
				return;
			}

			// Commission values up to and including 100 pass: 100 is accepted, 100.5 is rejected.
			// The same rule applies to the two checks below.
			if ((float) Row["CreditCardCommision"] > 100)
			{
				MessageBox.Show(this, CRegional.BranchInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtCreditCardCommision.Focus();
				return;
			}

			if ((float) Row["TicketCommision"] > 100)
			{
				MessageBox.Show(this, CRegional.BranchInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtTicketCommision.Focus();
				return;
			}

			if ((float) Row["OnCreditCommision"] > 100)
			{
				MessageBox.Show(this, CRegional.BranchInfo_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtOnCreditCommision.Focus();
				return;
			}
            
			// FileName is the empty template database, and strDatabasePath is the branch's own
			// path computed in OnCreateForm.
			FileName = CCommon.GetEmptyDatabaseFileName();
			strDatabasePath = txtDatabaseFileName.Text;

			// The creation path runs for a new row, or for an existing row whose file is missing
			// once the user agrees. Short-circuiting means that question is asked only for
			// existing rows without a file.
			if (Row.RowState == DataRowState.Detached || (!File.Exists(strDatabasePath) && MessageBox.Show(this, CRegional.BranchInfo_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
			{
				// Without the template nothing can be created; the warning appends the template
				// path and the dialog stays open.
				if (!File.Exists(FileName))
				{
					MessageBox.Show(this, CRegional.BranchInfo_Messages[6][CCommon.LanguageIndex] + FileName, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				bool blnCreate = true;

				// Only a new row can reach here with an existing target file. Answering No keeps
				// that file; the second question then decides between going on without a copy and
				// aborting.
				if (File.Exists(strDatabasePath) && MessageBox.Show(this, CRegional.BranchInfo_Messages[7][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					blnCreate = false;
					if (MessageBox.Show(this, CRegional.BranchInfo_Messages[8][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						return;
				}
				if (blnCreate)
				{
					try
					{
						// The copy overwrites the target; on a copy failure the message is shown
						// and the dialog stays open, so nothing is saved.
						File.Copy(FileName, strDatabasePath, true);
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}

					MessageBox.Show(this, CRegional.BranchInfo_Messages[9][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			
			// This point is reached after validation whether or not a file was created; OnClosed
			// then performs the save.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// The Cancel result makes OnClosed call CancelCurrentEdit, so the row returns to its
			// values from before editing.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
	}
}
