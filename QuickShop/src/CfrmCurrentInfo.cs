/*
 * A modal dialog edits the current row of a caller-supplied DataTable through WinForms data
 * binding. It takes over the caller's BindingContext, so the row shown is whatever that context's
 * manager for the table points at. The constructor stores the adapter and tables, then
 * OnCreateForm fills the lookup combos, binds each control to a column, loads the last receipt
 * summary and picture, and applies user rights. Pressing OK runs btnOk_Click's checks, fills the
 * derived name columns and closes with OK. OnClosed then saves through the adapter and image
 * helper, and any other close cancels the pending edit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Framework.Utils;
using Framework.License;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox.Menu;

using System.ComponentModel;

namespace QuickShop
{
	/// <summary>
	/// Derives from CfrmBaseForm, whose SetLanguage is overridden below and called first in
	/// OnCreateForm.
	/// </summary>
	public class CfrmCurrentInfo : CfrmBaseForm
	{
        public TextBox txtWebAddress;
        private Label lblWebAddress;
        public TextBox txtEMail;
        private Label lblEMail;
        public TextBox txtPhone;
        private Label lblPhone;
        public TextBox txtAddress;
        private Label lblAddress;
        private Button btnCancel;
        private Button btnOk;
        private Label lblCurrentNo;
        /// <summary>
        /// Read-only and skipped by Tab; bound to CurrentNo, so it only displays the number.
        /// </summary>
        public TextBox txtCurrentNo;
        public TextBox txtRemainder;
        private Label lblRemainder;
        public TextBox txtLimit;
        private Label lblUsedSellPrice;
        public ComboBox cmbUsedSellPrice;
        public TextBox txtPoints;
        private Label lblPoints;
        /// <summary>
        /// Its CheckedChanged handler enables txtLimit only while it is checked.
        /// </summary>
        private CheckBox chkControlLimit;
        public TextBox txtSellTotal;
        private Label lblSellTotal;
        public TextBox txtPhone2;
        public TextBox txtPhone3;
        public TextBox txtFax;
        private TabPage tpOther;
        private TabControl tcTabControl;
        private CheckBox chkOnCredit;
        private CheckBox chkCreditCard;
        private CheckBox chkTicket;
        private TabPage tpProperties;
        public TextBox txtProperty5;
        private Label lblProperty5;
        public TextBox txtProperty4;
        private Label lblProperty4;
        public TextBox txtProperty3;
        private Label lblProperty3;
        public TextBox txtProperty2;
        private Label lblProperty2;
        private Label lblProperty1;
        /// <summary>
        /// Uses mnPictureBox as its context menu, and double-clicking it also loads an image
        /// through that menu, which holds the picture's file name.
        /// </summary>
        private Framework.Windows.PictureBox.CPictureBox pbPictureBox;
        private DateTimePicker dtpProperty1;
        private ToolTip ttToolTip;
        private TabPage tpContact;
        private Label lblDiscountPercentage;
        public TextBox txtDiscountPercentage;
        /// <summary>
        /// Gates chkTicket, chkCreditCard and chkOnCredit through chkControlPayment_CheckedChanged.
        /// </summary>
        private CheckBox chkControlPaymentType;
        private TabPage tpPaymentControl;
        private Label lblMinPaymentPerc;
        /// <summary>
        /// Drop-down list only, so the user can pick a day but not type one.
        /// </summary>
        public ComboBox cmbPaymentDay;
        private Label lblPaymentDay;
        public TextBox txtMinPaymentPerc;
        public ComboBox cmbPaymentControlType;
        private Label lblPaymentControlType;
        private CheckBox chkActive;
        public TextBox txtSpecialCode;
        private Label lblSpecialCode;
        public ComboBox cmbCurrentType;
        private Label lblCurrentType;
        public TextBox txtCurrentName;
        private Label lblCurrentName;
        public TextBox txtConcerned;
        private Label lblConcerned;
        /// <summary>
        /// Bound by SelectedValue to CurrencyNo; OnCreateForm disables it for existing rows that
        /// already hold a currency number above -1 unless administrator mode is on.
        /// </summary>
        public ComboBox cmbCurrencyNo;
        private Label lblLastReceiptPrice;
        public TextBox txtLastReceiptPrice;
        private Label lblLastReceiptDateTime;
        public TextBox txtLastReceiptDateTime;
        private Label lblLastReceiptType;
        public TextBox txtLastReceiptType;
        private Label lblCity;
        private Label lblDistrict;
        private Label lblPostCode;
        public TextBox txtCity;
        public TextBox txtDistrict;
        public TextBox txtPostCode;
        private Label lblPhone3;
        public CPictureBoxMenu mnPictureBox;
        public TextBox txtTaxDepartment;
        private Label lblTaxDepartment;
        public TextBox txtTaxNo;
        public ComboBox cmbUsedBuyPrice;
        private Label lblUsedBuyPrice;
        private Label lblBirthDate;
        private DateTimePicker dtpBirthDate;
        private Button btnChoosePersonnel;
        /// <summary>
        /// Shares dtPersonnels and this form's BindingContext with cmbPersonnelName, so both show
        /// the same personnel row, and SetDisplayFieldValues reads that row's position.
        /// </summary>
        public ComboBox cmbPersonnelNo;
        private Button btnPersonnels;
        private ComboBox cmbPersonnelName;
        private Label lblPersonnelNo;

        /// <summary>
        /// Owns the tooltip created with it and is released in Dispose.
        /// </summary>
        private IContainer components;
		/// <summary>
		/// InitializeComponent must run first and OnCreateForm last, because OnCreateForm reads
		/// BindingContext[Table] and the lookup tables. Assigning BindingContext replaces the
		/// form's own context, so the bindings follow the caller's position in Table.
		/// </summary>
		public CfrmCurrentInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter,
            DataTable Table, DataTable dtCurrencies, DataTable dtPersonnels)
		{
			InitializeComponent();
			
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtCurrencies = dtCurrencies;
            this.dtPersonnels = dtPersonnels;
		    OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit dispose, not from a finalizer.
			if (disposing && (components != null) )
			{
				components.Dispose();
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
            this.components = new Container();
            this.txtWebAddress = new TextBox();
            this.lblWebAddress = new Label();
            this.txtEMail = new TextBox();
            this.lblEMail = new Label();
            this.txtPhone = new TextBox();
            this.lblPhone = new Label();
            this.txtAddress = new TextBox();
            this.lblAddress = new Label();
            this.btnCancel = new Button();
            this.btnOk = new Button();
            this.txtCurrentName = new TextBox();
            this.lblCurrentName = new Label();
            this.txtCurrentNo = new TextBox();
            this.lblCurrentNo = new Label();
            this.txtRemainder = new TextBox();
            this.lblRemainder = new Label();
            this.txtLimit = new TextBox();
            this.cmbUsedSellPrice = new ComboBox();
            this.lblUsedSellPrice = new Label();
            this.txtPoints = new TextBox();
            this.lblPoints = new Label();
            this.chkControlLimit = new CheckBox();
            this.txtSellTotal = new TextBox();
            this.lblSellTotal = new Label();
            this.tcTabControl = new TabControl();
            this.tpContact = new TabPage();
            this.txtTaxDepartment = new TextBox();
            this.lblTaxDepartment = new Label();
            this.txtTaxNo = new TextBox();
            this.lblCity = new Label();
            this.lblDistrict = new Label();
            this.lblPostCode = new Label();
            this.txtCity = new TextBox();
            this.txtDistrict = new TextBox();
            this.txtPostCode = new TextBox();
            this.txtFax = new TextBox();
            this.txtPhone3 = new TextBox();
            this.lblPhone3 = new Label();
            this.txtPhone2 = new TextBox();
            this.tpPaymentControl = new TabPage();
            this.lblLastReceiptType = new Label();
            this.txtLastReceiptType = new TextBox();
            this.lblLastReceiptPrice = new Label();
            this.txtLastReceiptPrice = new TextBox();
            this.lblLastReceiptDateTime = new Label();
            this.txtLastReceiptDateTime = new TextBox();
            this.lblMinPaymentPerc = new Label();
            this.cmbPaymentDay = new ComboBox();
            this.lblPaymentDay = new Label();
            this.txtMinPaymentPerc = new TextBox();
            this.cmbPaymentControlType = new ComboBox();
            this.lblPaymentControlType = new Label();
            this.tpOther = new TabPage();
            this.btnChoosePersonnel = new Button();
            this.cmbPersonnelNo = new ComboBox();
            this.btnPersonnels = new Button();
            this.cmbPersonnelName = new ComboBox();
            this.lblPersonnelNo = new Label();
            this.lblBirthDate = new Label();
            this.dtpBirthDate = new DateTimePicker();
            this.cmbUsedBuyPrice = new ComboBox();
            this.lblUsedBuyPrice = new Label();
            this.txtDiscountPercentage = new TextBox();
            this.lblDiscountPercentage = new Label();
            this.chkControlPaymentType = new CheckBox();
            this.chkOnCredit = new CheckBox();
            this.chkCreditCard = new CheckBox();
            this.chkTicket = new CheckBox();
            this.tpProperties = new TabPage();
            this.dtpProperty1 = new DateTimePicker();
            this.txtProperty5 = new TextBox();
            this.lblProperty5 = new Label();
            this.txtProperty4 = new TextBox();
            this.lblProperty4 = new Label();
            this.txtProperty3 = new TextBox();
            this.lblProperty3 = new Label();
            this.txtProperty2 = new TextBox();
            this.lblProperty2 = new Label();
            this.lblProperty1 = new Label();
            this.pbPictureBox = new Framework.Windows.PictureBox.CPictureBox();
            this.mnPictureBox = new Framework.Windows.PictureBox.Menu.CPictureBoxMenu();
            this.ttToolTip = new ToolTip(this.components);
            this.chkActive = new CheckBox();
            this.txtSpecialCode = new TextBox();
            this.lblSpecialCode = new Label();
            this.cmbCurrentType = new ComboBox();
            this.lblCurrentType = new Label();
            this.txtConcerned = new TextBox();
            this.lblConcerned = new Label();
            this.cmbCurrencyNo = new ComboBox();
            this.tcTabControl.SuspendLayout();
            this.tpContact.SuspendLayout();
            this.tpPaymentControl.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.tpProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // txtWebAddress
            // 
            this.txtWebAddress.Location = new System.Drawing.Point(184, 296);
            this.txtWebAddress.Name = "txtWebAddress";
            this.txtWebAddress.Size = new System.Drawing.Size(248, 20);
            this.txtWebAddress.TabIndex = 11;
            // 
            // lblWebAddress
            // 
            this.lblWebAddress.Location = new System.Drawing.Point(8, 296);
            this.lblWebAddress.Name = "lblWebAddress";
            this.lblWebAddress.Size = new System.Drawing.Size(168, 16);
            this.lblWebAddress.TabIndex = 49;
            this.lblWebAddress.Text = "İnternet Adresi";
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(184, 264);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(248, 20);
            this.txtEMail.TabIndex = 10;
            // 
            // lblEMail
            // 
            this.lblEMail.Location = new System.Drawing.Point(8, 264);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(168, 16);
            this.lblEMail.TabIndex = 48;
            this.lblEMail.Text = "e-Posta Adresi";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(184, 8);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(120, 20);
            this.txtPhone.TabIndex = 0;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(8, 8);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(168, 16);
            this.lblPhone.TabIndex = 47;
            this.lblPhone.Text = "Telefon / Telefon 2";
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            this.txtAddress.Location = new System.Drawing.Point(184, 72);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ScrollBars = ScrollBars.Both;
            this.txtAddress.Size = new System.Drawing.Size(248, 56);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.WordWrap = false;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(8, 72);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(168, 16);
            this.lblAddress.TabIndex = 46;
            this.lblAddress.Text = "Adres";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(384, 560);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(304, 560);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtCurrentName
            // 
            this.txtCurrentName.Location = new System.Drawing.Point(144, 40);
            this.txtCurrentName.Name = "txtCurrentName";
            this.txtCurrentName.Size = new System.Drawing.Size(160, 20);
            this.txtCurrentName.TabIndex = 2;
            // 
            // lblCurrentName
            // 
            this.lblCurrentName.Location = new System.Drawing.Point(8, 40);
            this.lblCurrentName.Name = "lblCurrentName";
            this.lblCurrentName.Size = new System.Drawing.Size(128, 16);
            this.lblCurrentName.TabIndex = 44;
            this.lblCurrentName.Text = "Cari Hesap Adı";
            // 
            // txtCurrentNo
            // 
            this.txtCurrentNo.Location = new System.Drawing.Point(144, 8);
            this.txtCurrentNo.Name = "txtCurrentNo";
            this.txtCurrentNo.ReadOnly = true;
            this.txtCurrentNo.Size = new System.Drawing.Size(88, 20);
            this.txtCurrentNo.TabIndex = 0;
            this.txtCurrentNo.TabStop = false;
            this.txtCurrentNo.TextAlign = HorizontalAlignment.Right;
            // 
            // lblCurrentNo
            // 
            this.lblCurrentNo.Location = new System.Drawing.Point(8, 8);
            this.lblCurrentNo.Name = "lblCurrentNo";
            this.lblCurrentNo.Size = new System.Drawing.Size(128, 16);
            this.lblCurrentNo.TabIndex = 43;
            this.lblCurrentNo.Text = "Cari Hesap Numarası";
            // 
            // txtRemainder
            // 
            this.txtRemainder.Location = new System.Drawing.Point(144, 168);
            this.txtRemainder.Name = "txtRemainder";
            this.txtRemainder.ReadOnly = true;
            this.txtRemainder.Size = new System.Drawing.Size(160, 20);
            this.txtRemainder.TabIndex = 7;
            this.txtRemainder.TabStop = false;
            this.txtRemainder.TextAlign = HorizontalAlignment.Right;
            // 
            // lblRemainder
            // 
            this.lblRemainder.Location = new System.Drawing.Point(8, 168);
            this.lblRemainder.Name = "lblRemainder";
            this.lblRemainder.Size = new System.Drawing.Size(128, 16);
            this.lblRemainder.TabIndex = 53;
            this.lblRemainder.Text = "Bakiye / Döviz Türü";
            // 
            // txtLimit
            // 
            this.txtLimit.Location = new System.Drawing.Point(184, 232);
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(248, 20);
            this.txtLimit.TabIndex = 11;
            this.txtLimit.TextAlign = HorizontalAlignment.Right;
            // 
            // cmbUsedSellPrice
            // 
            this.cmbUsedSellPrice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUsedSellPrice.Location = new System.Drawing.Point(184, 136);
            this.cmbUsedSellPrice.Name = "cmbUsedSellPrice";
            this.cmbUsedSellPrice.Size = new System.Drawing.Size(248, 21);
            this.cmbUsedSellPrice.TabIndex = 7;
            // 
            // lblUsedSellPrice
            // 
            this.lblUsedSellPrice.Location = new System.Drawing.Point(8, 136);
            this.lblUsedSellPrice.Name = "lblUsedSellPrice";
            this.lblUsedSellPrice.Size = new System.Drawing.Size(168, 16);
            this.lblUsedSellPrice.TabIndex = 57;
            this.lblUsedSellPrice.Text = "Kullanılan Satış Fiyatı";
            // 
            // txtPoints
            // 
            this.txtPoints.Location = new System.Drawing.Point(184, 104);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.ReadOnly = true;
            this.txtPoints.Size = new System.Drawing.Size(248, 20);
            this.txtPoints.TabIndex = 6;
            this.txtPoints.TabStop = false;
            this.txtPoints.TextAlign = HorizontalAlignment.Right;
            // 
            // lblPoints
            // 
            this.lblPoints.Location = new System.Drawing.Point(8, 104);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(168, 16);
            this.lblPoints.TabIndex = 59;
            this.lblPoints.Text = "Puanı";
            // 
            // chkControlLimit
            // 
            this.chkControlLimit.Location = new System.Drawing.Point(8, 232);
            this.chkControlLimit.Name = "chkControlLimit";
            this.chkControlLimit.Size = new System.Drawing.Size(168, 16);
            this.chkControlLimit.TabIndex = 10;
            this.chkControlLimit.Text = "Limit Kontrolü Yap";
            this.chkControlLimit.CheckedChanged += new System.EventHandler(this.chkControlLimit_CheckedChanged);
            // 
            // txtSellTotal
            // 
            this.txtSellTotal.Location = new System.Drawing.Point(184, 72);
            this.txtSellTotal.Name = "txtSellTotal";
            this.txtSellTotal.ReadOnly = true;
            this.txtSellTotal.Size = new System.Drawing.Size(248, 20);
            this.txtSellTotal.TabIndex = 5;
            this.txtSellTotal.TabStop = false;
            this.txtSellTotal.TextAlign = HorizontalAlignment.Right;
            // 
            // lblSellTotal
            // 
            this.lblSellTotal.Location = new System.Drawing.Point(8, 72);
            this.lblSellTotal.Name = "lblSellTotal";
            this.lblSellTotal.Size = new System.Drawing.Size(168, 16);
            this.lblSellTotal.TabIndex = 61;
            this.lblSellTotal.Text = "Satış Toplamı";
            // 
            // tcTabControl
            // 
            this.tcTabControl.Controls.Add(this.tpContact);
            this.tcTabControl.Controls.Add(this.tpPaymentControl);
            this.tcTabControl.Controls.Add(this.tpOther);
            this.tcTabControl.Controls.Add(this.tpProperties);
            this.tcTabControl.HotTrack = true;
            this.tcTabControl.Location = new System.Drawing.Point(8, 200);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(448, 352);
            this.tcTabControl.TabIndex = 8;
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
            this.tpContact.Controls.Add(this.txtPhone3);
            this.tpContact.Controls.Add(this.lblPhone3);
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
            this.tpContact.TabIndex = 1;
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
            this.lblTaxDepartment.TabIndex = 104;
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
            this.lblCity.TabIndex = 101;
            this.lblCity.Text = "İl";
            // 
            // lblDistrict
            // 
            this.lblDistrict.Location = new System.Drawing.Point(8, 168);
            this.lblDistrict.Name = "lblDistrict";
            this.lblDistrict.Size = new System.Drawing.Size(168, 16);
            this.lblDistrict.TabIndex = 100;
            this.lblDistrict.Text = "İlçe";
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(8, 136);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(168, 16);
            this.lblPostCode.TabIndex = 99;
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
            this.txtFax.Location = new System.Drawing.Point(312, 40);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(120, 20);
            this.txtFax.TabIndex = 3;
            // 
            // txtPhone3
            // 
            this.txtPhone3.Location = new System.Drawing.Point(184, 40);
            this.txtPhone3.Name = "txtPhone3";
            this.txtPhone3.Size = new System.Drawing.Size(120, 20);
            this.txtPhone3.TabIndex = 2;
            // 
            // lblPhone3
            // 
            this.lblPhone3.Location = new System.Drawing.Point(8, 40);
            this.lblPhone3.Name = "lblPhone3";
            this.lblPhone3.Size = new System.Drawing.Size(168, 16);
            this.lblPhone3.TabIndex = 67;
            this.lblPhone3.Text = "Telefon 3 (GSM) / Fax";
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(312, 8);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(120, 20);
            this.txtPhone2.TabIndex = 1;
            // 
            // tpPaymentControl
            // 
            this.tpPaymentControl.Controls.Add(this.lblLastReceiptType);
            this.tpPaymentControl.Controls.Add(this.txtLastReceiptType);
            this.tpPaymentControl.Controls.Add(this.lblLastReceiptPrice);
            this.tpPaymentControl.Controls.Add(this.txtLastReceiptPrice);
            this.tpPaymentControl.Controls.Add(this.lblLastReceiptDateTime);
            this.tpPaymentControl.Controls.Add(this.txtLastReceiptDateTime);
            this.tpPaymentControl.Controls.Add(this.lblMinPaymentPerc);
            this.tpPaymentControl.Controls.Add(this.cmbPaymentDay);
            this.tpPaymentControl.Controls.Add(this.lblPaymentDay);
            this.tpPaymentControl.Controls.Add(this.txtMinPaymentPerc);
            this.tpPaymentControl.Controls.Add(this.cmbPaymentControlType);
            this.tpPaymentControl.Controls.Add(this.lblPaymentControlType);
            this.tpPaymentControl.Location = new System.Drawing.Point(4, 22);
            this.tpPaymentControl.Name = "tpPaymentControl";
            this.tpPaymentControl.Size = new System.Drawing.Size(440, 326);
            this.tpPaymentControl.TabIndex = 5;
            this.tpPaymentControl.Text = "Ödeme Kontrolü";
            // 
            // lblLastReceiptType
            // 
            this.lblLastReceiptType.Location = new System.Drawing.Point(8, 104);
            this.lblLastReceiptType.Name = "lblLastReceiptType";
            this.lblLastReceiptType.Size = new System.Drawing.Size(168, 16);
            this.lblLastReceiptType.TabIndex = 102;
            this.lblLastReceiptType.Text = "Son Fiş Tipi";
            // 
            // txtLastReceiptType
            // 
            this.txtLastReceiptType.Location = new System.Drawing.Point(184, 104);
            this.txtLastReceiptType.Name = "txtLastReceiptType";
            this.txtLastReceiptType.ReadOnly = true;
            this.txtLastReceiptType.Size = new System.Drawing.Size(248, 20);
            this.txtLastReceiptType.TabIndex = 3;
            this.txtLastReceiptType.TabStop = false;
            // 
            // lblLastReceiptPrice
            // 
            this.lblLastReceiptPrice.Location = new System.Drawing.Point(8, 168);
            this.lblLastReceiptPrice.Name = "lblLastReceiptPrice";
            this.lblLastReceiptPrice.Size = new System.Drawing.Size(168, 16);
            this.lblLastReceiptPrice.TabIndex = 100;
            this.lblLastReceiptPrice.Text = "Son Tahsilat Tutarı";
            // 
            // txtLastReceiptPrice
            // 
            this.txtLastReceiptPrice.Location = new System.Drawing.Point(184, 168);
            this.txtLastReceiptPrice.Name = "txtLastReceiptPrice";
            this.txtLastReceiptPrice.ReadOnly = true;
            this.txtLastReceiptPrice.Size = new System.Drawing.Size(248, 20);
            this.txtLastReceiptPrice.TabIndex = 5;
            this.txtLastReceiptPrice.TabStop = false;
            this.txtLastReceiptPrice.TextAlign = HorizontalAlignment.Right;
            // 
            // lblLastReceiptDateTime
            // 
            this.lblLastReceiptDateTime.Location = new System.Drawing.Point(8, 136);
            this.lblLastReceiptDateTime.Name = "lblLastReceiptDateTime";
            this.lblLastReceiptDateTime.Size = new System.Drawing.Size(168, 16);
            this.lblLastReceiptDateTime.TabIndex = 98;
            this.lblLastReceiptDateTime.Text = "Son Fiş Tarihi / Saati";
            // 
            // txtLastReceiptDateTime
            // 
            this.txtLastReceiptDateTime.Location = new System.Drawing.Point(184, 136);
            this.txtLastReceiptDateTime.Name = "txtLastReceiptDateTime";
            this.txtLastReceiptDateTime.ReadOnly = true;
            this.txtLastReceiptDateTime.Size = new System.Drawing.Size(248, 20);
            this.txtLastReceiptDateTime.TabIndex = 4;
            this.txtLastReceiptDateTime.TabStop = false;
            // 
            // lblMinPaymentPerc
            // 
            this.lblMinPaymentPerc.Location = new System.Drawing.Point(8, 40);
            this.lblMinPaymentPerc.Name = "lblMinPaymentPerc";
            this.lblMinPaymentPerc.Size = new System.Drawing.Size(168, 16);
            this.lblMinPaymentPerc.TabIndex = 94;
            this.lblMinPaymentPerc.Text = "Minimum Ödeme Yüzdesi";
            // 
            // cmbPaymentDay
            // 
            this.cmbPaymentDay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaymentDay.Location = new System.Drawing.Point(184, 72);
            this.cmbPaymentDay.Name = "cmbPaymentDay";
            this.cmbPaymentDay.Size = new System.Drawing.Size(248, 21);
            this.cmbPaymentDay.TabIndex = 2;
            // 
            // lblPaymentDay
            // 
            this.lblPaymentDay.Location = new System.Drawing.Point(8, 72);
            this.lblPaymentDay.Name = "lblPaymentDay";
            this.lblPaymentDay.Size = new System.Drawing.Size(168, 16);
            this.lblPaymentDay.TabIndex = 96;
            this.lblPaymentDay.Text = "Ödeme Günü";
            // 
            // txtMinPaymentPerc
            // 
            this.txtMinPaymentPerc.Location = new System.Drawing.Point(184, 40);
            this.txtMinPaymentPerc.Name = "txtMinPaymentPerc";
            this.txtMinPaymentPerc.Size = new System.Drawing.Size(248, 20);
            this.txtMinPaymentPerc.TabIndex = 1;
            this.txtMinPaymentPerc.TextAlign = HorizontalAlignment.Right;
            // 
            // cmbPaymentControlType
            // 
            this.cmbPaymentControlType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaymentControlType.Location = new System.Drawing.Point(184, 8);
            this.cmbPaymentControlType.Name = "cmbPaymentControlType";
            this.cmbPaymentControlType.Size = new System.Drawing.Size(248, 21);
            this.cmbPaymentControlType.TabIndex = 0;
            // 
            // lblPaymentControlType
            // 
            this.lblPaymentControlType.Location = new System.Drawing.Point(8, 8);
            this.lblPaymentControlType.Name = "lblPaymentControlType";
            this.lblPaymentControlType.Size = new System.Drawing.Size(168, 16);
            this.lblPaymentControlType.TabIndex = 92;
            this.lblPaymentControlType.Text = "Ödeme Kontrol Tipi";
            // 
            // tpOther
            // 
            this.tpOther.Controls.Add(this.btnChoosePersonnel);
            this.tpOther.Controls.Add(this.cmbPersonnelNo);
            this.tpOther.Controls.Add(this.btnPersonnels);
            this.tpOther.Controls.Add(this.cmbPersonnelName);
            this.tpOther.Controls.Add(this.lblPersonnelNo);
            this.tpOther.Controls.Add(this.lblBirthDate);
            this.tpOther.Controls.Add(this.dtpBirthDate);
            this.tpOther.Controls.Add(this.cmbUsedBuyPrice);
            this.tpOther.Controls.Add(this.lblUsedBuyPrice);
            this.tpOther.Controls.Add(this.txtDiscountPercentage);
            this.tpOther.Controls.Add(this.lblDiscountPercentage);
            this.tpOther.Controls.Add(this.chkControlPaymentType);
            this.tpOther.Controls.Add(this.chkOnCredit);
            this.tpOther.Controls.Add(this.chkCreditCard);
            this.tpOther.Controls.Add(this.chkTicket);
            this.tpOther.Controls.Add(this.lblSellTotal);
            this.tpOther.Controls.Add(this.txtLimit);
            this.tpOther.Controls.Add(this.cmbUsedSellPrice);
            this.tpOther.Controls.Add(this.lblUsedSellPrice);
            this.tpOther.Controls.Add(this.txtPoints);
            this.tpOther.Controls.Add(this.lblPoints);
            this.tpOther.Controls.Add(this.chkControlLimit);
            this.tpOther.Controls.Add(this.txtSellTotal);
            this.tpOther.Location = new System.Drawing.Point(4, 22);
            this.tpOther.Name = "tpOther";
            this.tpOther.Size = new System.Drawing.Size(440, 326);
            this.tpOther.TabIndex = 0;
            this.tpOther.Text = "Diğer Bilgiler";
            // 
            // btnChoosePersonnel
            // 
            this.btnChoosePersonnel.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChoosePersonnel.Location = new System.Drawing.Point(384, 8);
            this.btnChoosePersonnel.Name = "btnChoosePersonnel";
            this.btnChoosePersonnel.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePersonnel.TabIndex = 3;
            this.btnChoosePersonnel.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChoosePersonnel, "Personel Seç (Ctrl + P)");
            this.btnChoosePersonnel.Click += new System.EventHandler(this.btnChoosePersonnel_Click);
            // 
            // cmbPersonnelNo
            // 
            this.cmbPersonnelNo.ItemHeight = 13;
            this.cmbPersonnelNo.Location = new System.Drawing.Point(184, 8);
            this.cmbPersonnelNo.Name = "cmbPersonnelNo";
            this.cmbPersonnelNo.Size = new System.Drawing.Size(56, 21);
            this.cmbPersonnelNo.TabIndex = 0;
            // 
            // btnPersonnels
            // 
            this.btnPersonnels.Location = new System.Drawing.Point(408, 8);
            this.btnPersonnels.Name = "btnPersonnels";
            this.btnPersonnels.Size = new System.Drawing.Size(24, 24);
            this.btnPersonnels.TabIndex = 4;
            this.btnPersonnels.Text = "...";
            this.ttToolTip.SetToolTip(this.btnPersonnels, "Personeller");
            this.btnPersonnels.Click += new System.EventHandler(this.btnPersonnels_Click);
            // 
            // cmbPersonnelName
            // 
            this.cmbPersonnelName.Location = new System.Drawing.Point(248, 8);
            this.cmbPersonnelName.Name = "cmbPersonnelName";
            this.cmbPersonnelName.Size = new System.Drawing.Size(128, 21);
            this.cmbPersonnelName.TabIndex = 1;
            // 
            // lblPersonnelNo
            // 
            this.lblPersonnelNo.Location = new System.Drawing.Point(8, 8);
            this.lblPersonnelNo.Name = "lblPersonnelNo";
            this.lblPersonnelNo.Size = new System.Drawing.Size(168, 16);
            this.lblPersonnelNo.TabIndex = 80;
            this.lblPersonnelNo.Text = "Personel Adı";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(8, 40);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(168, 16);
            this.lblBirthDate.TabIndex = 79;
            this.lblBirthDate.Text = "Doğum Tarihi";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.CustomFormat = "";
            this.dtpBirthDate.Location = new System.Drawing.Point(184, 40);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.Size = new System.Drawing.Size(248, 20);
            this.dtpBirthDate.TabIndex = 4;
            // 
            // cmbUsedBuyPrice
            // 
            this.cmbUsedBuyPrice.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUsedBuyPrice.Location = new System.Drawing.Point(184, 168);
            this.cmbUsedBuyPrice.Name = "cmbUsedBuyPrice";
            this.cmbUsedBuyPrice.Size = new System.Drawing.Size(248, 21);
            this.cmbUsedBuyPrice.TabIndex = 8;
            // 
            // lblUsedBuyPrice
            // 
            this.lblUsedBuyPrice.Location = new System.Drawing.Point(8, 168);
            this.lblUsedBuyPrice.Name = "lblUsedBuyPrice";
            this.lblUsedBuyPrice.Size = new System.Drawing.Size(168, 16);
            this.lblUsedBuyPrice.TabIndex = 73;
            this.lblUsedBuyPrice.Text = "Kullanılan Alış Fiyatı";
            // 
            // txtDiscountPercentage
            // 
            this.txtDiscountPercentage.Location = new System.Drawing.Point(184, 200);
            this.txtDiscountPercentage.Name = "txtDiscountPercentage";
            this.txtDiscountPercentage.Size = new System.Drawing.Size(248, 20);
            this.txtDiscountPercentage.TabIndex = 9;
            this.txtDiscountPercentage.TextAlign = HorizontalAlignment.Right;
            // 
            // lblDiscountPercentage
            // 
            this.lblDiscountPercentage.Location = new System.Drawing.Point(8, 200);
            this.lblDiscountPercentage.Name = "lblDiscountPercentage";
            this.lblDiscountPercentage.Size = new System.Drawing.Size(168, 16);
            this.lblDiscountPercentage.TabIndex = 71;
            this.lblDiscountPercentage.Text = "İndirim Oranı (%)";
            // 
            // chkControlPaymentType
            // 
            this.chkControlPaymentType.Location = new System.Drawing.Point(8, 264);
            this.chkControlPaymentType.Name = "chkControlPaymentType";
            this.chkControlPaymentType.Size = new System.Drawing.Size(424, 16);
            this.chkControlPaymentType.TabIndex = 12;
            this.chkControlPaymentType.Text = "Satış Anında Ödeme Tipi Kontrolü Yap";
            this.chkControlPaymentType.CheckedChanged += new System.EventHandler(this.chkControlPayment_CheckedChanged);
            // 
            // chkOnCredit
            // 
            this.chkOnCredit.Location = new System.Drawing.Point(296, 296);
            this.chkOnCredit.Name = "chkOnCredit";
            this.chkOnCredit.Size = new System.Drawing.Size(120, 16);
            this.chkOnCredit.TabIndex = 15;
            this.chkOnCredit.Text = "Veresiye";
            // 
            // chkCreditCard
            // 
            this.chkCreditCard.Location = new System.Drawing.Point(152, 296);
            this.chkCreditCard.Name = "chkCreditCard";
            this.chkCreditCard.Size = new System.Drawing.Size(120, 16);
            this.chkCreditCard.TabIndex = 14;
            this.chkCreditCard.Text = "Kredi Kartı";
            // 
            // chkTicket
            // 
            this.chkTicket.Location = new System.Drawing.Point(8, 296);
            this.chkTicket.Name = "chkTicket";
            this.chkTicket.Size = new System.Drawing.Size(120, 16);
            this.chkTicket.TabIndex = 13;
            this.chkTicket.Text = "Ticket";
            // 
            // tpProperties
            // 
            this.tpProperties.Controls.Add(this.dtpProperty1);
            this.tpProperties.Controls.Add(this.txtProperty5);
            this.tpProperties.Controls.Add(this.lblProperty5);
            this.tpProperties.Controls.Add(this.txtProperty4);
            this.tpProperties.Controls.Add(this.lblProperty4);
            this.tpProperties.Controls.Add(this.txtProperty3);
            this.tpProperties.Controls.Add(this.lblProperty3);
            this.tpProperties.Controls.Add(this.txtProperty2);
            this.tpProperties.Controls.Add(this.lblProperty2);
            this.tpProperties.Controls.Add(this.lblProperty1);
            this.tpProperties.Location = new System.Drawing.Point(4, 22);
            this.tpProperties.Name = "tpProperties";
            this.tpProperties.Size = new System.Drawing.Size(440, 326);
            this.tpProperties.TabIndex = 2;
            this.tpProperties.Text = "Özellikler";
            // 
            // dtpProperty1
            // 
            this.dtpProperty1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpProperty1.Format = DateTimePickerFormat.Custom;
            this.dtpProperty1.Location = new System.Drawing.Point(184, 8);
            this.dtpProperty1.Name = "dtpProperty1";
            this.dtpProperty1.Size = new System.Drawing.Size(248, 20);
            this.dtpProperty1.TabIndex = 0;
            // 
            // txtProperty5
            // 
            this.txtProperty5.Location = new System.Drawing.Point(184, 136);
            this.txtProperty5.Name = "txtProperty5";
            this.txtProperty5.Size = new System.Drawing.Size(248, 20);
            this.txtProperty5.TabIndex = 103;
            // 
            // lblProperty5
            // 
            this.lblProperty5.Location = new System.Drawing.Point(8, 136);
            this.lblProperty5.Name = "lblProperty5";
            this.lblProperty5.Size = new System.Drawing.Size(168, 16);
            this.lblProperty5.TabIndex = 108;
            this.lblProperty5.Text = "Özellik 5";
            // 
            // txtProperty4
            // 
            this.txtProperty4.Location = new System.Drawing.Point(184, 104);
            this.txtProperty4.Name = "txtProperty4";
            this.txtProperty4.Size = new System.Drawing.Size(248, 20);
            this.txtProperty4.TabIndex = 102;
            // 
            // lblProperty4
            // 
            this.lblProperty4.Location = new System.Drawing.Point(8, 104);
            this.lblProperty4.Name = "lblProperty4";
            this.lblProperty4.Size = new System.Drawing.Size(168, 16);
            this.lblProperty4.TabIndex = 107;
            this.lblProperty4.Text = "Özellik 4";
            // 
            // txtProperty3
            // 
            this.txtProperty3.Location = new System.Drawing.Point(184, 72);
            this.txtProperty3.Name = "txtProperty3";
            this.txtProperty3.Size = new System.Drawing.Size(248, 20);
            this.txtProperty3.TabIndex = 101;
            this.txtProperty3.TextAlign = HorizontalAlignment.Right;
            // 
            // lblProperty3
            // 
            this.lblProperty3.Location = new System.Drawing.Point(8, 72);
            this.lblProperty3.Name = "lblProperty3";
            this.lblProperty3.Size = new System.Drawing.Size(168, 16);
            this.lblProperty3.TabIndex = 106;
            this.lblProperty3.Text = "Özellik 3";
            // 
            // txtProperty2
            // 
            this.txtProperty2.Location = new System.Drawing.Point(184, 40);
            this.txtProperty2.Name = "txtProperty2";
            this.txtProperty2.Size = new System.Drawing.Size(248, 20);
            this.txtProperty2.TabIndex = 100;
            this.txtProperty2.TextAlign = HorizontalAlignment.Right;
            // 
            // lblProperty2
            // 
            this.lblProperty2.Location = new System.Drawing.Point(8, 40);
            this.lblProperty2.Name = "lblProperty2";
            this.lblProperty2.Size = new System.Drawing.Size(168, 16);
            this.lblProperty2.TabIndex = 105;
            this.lblProperty2.Text = "Özellik 2";
            // 
            // lblProperty1
            // 
            this.lblProperty1.Location = new System.Drawing.Point(8, 8);
            this.lblProperty1.Name = "lblProperty1";
            this.lblProperty1.Size = new System.Drawing.Size(168, 16);
            this.lblProperty1.TabIndex = 104;
            this.lblProperty1.Text = "Özellik 1";
            // 
            // pbPictureBox
            // 
            this.pbPictureBox.BackColor = System.Drawing.Color.White;
            this.pbPictureBox.BorderStyle = BorderStyle.Fixed3D;
            this.pbPictureBox.ContextMenu = this.mnPictureBox;
            this.pbPictureBox.Location = new System.Drawing.Point(312, 8);
            this.pbPictureBox.Name = "pbPictureBox";
            this.pbPictureBox.Size = new System.Drawing.Size(144, 152);
            this.pbPictureBox.TabIndex = 130;
            this.pbPictureBox.TabStop = false;
            this.ttToolTip.SetToolTip(this.pbPictureBox, "Cari Hesap Resmi");
            this.pbPictureBox.DoubleClick += new System.EventHandler(this.pbPictureBox_DoubleClick);
            // 
            // mnPictureBox
            // 
            this.mnPictureBox.Picture = this.pbPictureBox;
            this.mnPictureBox.OnChangePicture += new System.EventHandler(this.OnChangePicture);
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(240, 8);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(64, 24);
            this.chkActive.TabIndex = 1;
            this.chkActive.TabStop = false;
            this.chkActive.Text = "Aktif";
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(144, 136);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.Size = new System.Drawing.Size(160, 20);
            this.txtSpecialCode.TabIndex = 5;
            // 
            // lblSpecialCode
            // 
            this.lblSpecialCode.Location = new System.Drawing.Point(8, 136);
            this.lblSpecialCode.Name = "lblSpecialCode";
            this.lblSpecialCode.Size = new System.Drawing.Size(128, 16);
            this.lblSpecialCode.TabIndex = 135;
            this.lblSpecialCode.Text = "Özel Kodu";
            // 
            // cmbCurrentType
            // 
            this.cmbCurrentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCurrentType.Location = new System.Drawing.Point(144, 104);
            this.cmbCurrentType.Name = "cmbCurrentType";
            this.cmbCurrentType.Size = new System.Drawing.Size(160, 21);
            this.cmbCurrentType.TabIndex = 4;
            // 
            // lblCurrentType
            // 
            this.lblCurrentType.Location = new System.Drawing.Point(8, 104);
            this.lblCurrentType.Name = "lblCurrentType";
            this.lblCurrentType.Size = new System.Drawing.Size(128, 16);
            this.lblCurrentType.TabIndex = 137;
            this.lblCurrentType.Text = "Hesap Tipi";
            // 
            // txtConcerned
            // 
            this.txtConcerned.Location = new System.Drawing.Point(144, 72);
            this.txtConcerned.Name = "txtConcerned";
            this.txtConcerned.Size = new System.Drawing.Size(160, 20);
            this.txtConcerned.TabIndex = 3;
            // 
            // lblConcerned
            // 
            this.lblConcerned.Location = new System.Drawing.Point(8, 72);
            this.lblConcerned.Name = "lblConcerned";
            this.lblConcerned.Size = new System.Drawing.Size(128, 16);
            this.lblConcerned.TabIndex = 139;
            this.lblConcerned.Text = "İlgili";
            // 
            // cmbCurrencyNo
            // 
            this.cmbCurrencyNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo.Location = new System.Drawing.Point(312, 168);
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size(144, 21);
            this.cmbCurrencyNo.TabIndex = 6;
            // 
            // CfrmCurrentInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 591);
            this.Controls.Add(this.cmbCurrencyNo);
            this.Controls.Add(this.txtConcerned);
            this.Controls.Add(this.txtSpecialCode);
            this.Controls.Add(this.txtCurrentName);
            this.Controls.Add(this.txtCurrentNo);
            this.Controls.Add(this.txtRemainder);
            this.Controls.Add(this.lblConcerned);
            this.Controls.Add(this.cmbCurrentType);
            this.Controls.Add(this.lblCurrentType);
            this.Controls.Add(this.lblSpecialCode);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.pbPictureBox);
            this.Controls.Add(this.tcTabControl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblCurrentName);
            this.Controls.Add(this.lblCurrentNo);
            this.Controls.Add(this.lblRemainder);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmCurrentInfo";
            this.Text = "Cari Hesap Bilgisi";
            this.tcTabControl.ResumeLayout(false);
            this.tpContact.ResumeLayout(false);
            this.tpContact.PerformLayout();
            this.tpPaymentControl.ResumeLayout(false);
            this.tpPaymentControl.PerformLayout();
            this.tpOther.ResumeLayout(false);
            this.tpOther.PerformLayout();
            this.tpProperties.ResumeLayout(false);
            this.tpProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
        #region Languages
        /// <summary>
        /// Texts are read from the regional arrays by a counter that each block resets, so the
        /// order of calls must match the order of entries in each array. For example,
        /// CurrentInfo[0] is the form title and CurrentInfo[7] is the Active box. Inserting a
        /// control in the middle shifts every text after it.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

		    int i = 0;
		    CCommon.SetObjectText(this, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(lblCurrentNo, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(lblCurrentName, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(lblConcerned, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(lblCurrentType, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(lblSpecialCode, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(lblRemainder, CRegional.CurrentInfo[i++]);
		    CCommon.SetObjectText(chkActive, CRegional.CurrentInfo[i++]);

		    i = 0;
		    CCommon.SetObjectText(tpContact, CRegional.CurrentInfo_TabControl[i++]);
		    CCommon.SetObjectText(tpPaymentControl, CRegional.CurrentInfo_TabControl[i++]);
		    CCommon.SetObjectText(tpOther, CRegional.CurrentInfo_TabControl[i++]);
		    CCommon.SetObjectText(tpProperties, CRegional.CurrentInfo_TabControl[i++]);

		    i = 0;
		    CCommon.SetObjectText(lblPhone, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblPhone3, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblAddress, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblPostCode, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblDistrict, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblCity, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblEMail, CRegional.CurrentInfo_Contact[i++]);
		    CCommon.SetObjectText(lblWebAddress, CRegional.CurrentInfo_Contact[i++]);

		    i = 0;
		    CCommon.SetObjectText(lblPaymentControlType, CRegional.CurrentInfo_PaymentControl[i++]);
		    CCommon.SetObjectText(lblMinPaymentPerc, CRegional.CurrentInfo_PaymentControl[i++]);
		    CCommon.SetObjectText(lblPaymentDay, CRegional.CurrentInfo_PaymentControl[i++]);
		    CCommon.SetObjectText(lblLastReceiptType, CRegional.CurrentInfo_PaymentControl[i++]);
		    CCommon.SetObjectText(lblLastReceiptDateTime, CRegional.CurrentInfo_PaymentControl[i++]);
		    CCommon.SetObjectText(lblLastReceiptPrice, CRegional.CurrentInfo_PaymentControl[i++]);

		    i = 0;
		    CCommon.SetObjectText(lblTaxDepartment, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(lblSellTotal, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(lblPoints, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(lblUsedSellPrice, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(lblUsedBuyPrice, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(lblDiscountPercentage, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(chkControlLimit, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(chkControlPaymentType, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(chkTicket, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(chkCreditCard, CRegional.CurrentInfo_Other[i++]);
		    CCommon.SetObjectText(chkOnCredit, CRegional.CurrentInfo_Other[i++]);

		    i = 0;
		    // The tooltip entry is indexed by language here, while SetObjectText receives the
		    // whole entry.
		    ttToolTip.SetToolTip(pbPictureBox, CRegional.CurrentInfo_ToolTips[i++][CCommon.LanguageIndex]);
		    CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
		    CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
        #endregion
		#region Initialization
        /// <summary>
        /// Passed by ref to the personnel helper in btnPersonnels_Click, which can therefore
        /// replace it along with Table and dtPersonnels.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        private DataTable dtCurrencies;
        private DataTable dtPersonnels;
        /// <summary>
        /// The current row of Table, captured in OnCreateForm. Validation, picture naming, display
        /// fields and the save all read or write it.
        /// </summary>
        DataRow Row;
        private void OnCreateForm()
        {
            SetLanguage();
            
            // Combos bound by SelectedIndex store the item's position, so their lists must keep
            // the order of the definition arrays. SetDisplayFieldValues later uses the stored byte
            // as an index into the same arrays.
            cmbPaymentControlType.DataSource =
                CLanguageHelper.GetLanguageArray(CDefinitions.PaymentControlTypes,
                CCommon.LanguageIndex);
            // Index 0 means no payment day, so index and day number coincide: a PaymentDay of 15
            // selects "Ayın 15. günü", and 0 selects "Yok".
            cmbPaymentDay.Items.Add("Yok");
            for (int i = 0; i < 31; i++)
                cmbPaymentDay.Items.Add("Ayın " + (i + 1).ToString() + ". günü");
            // ValueMember and DisplayMember are set before DataSource, so the items are bound with
            // the right members from the start.
            cmbCurrencyNo.ValueMember = "CurrencyNo";
            cmbCurrencyNo.DisplayMember = "CurrencyCode";
            cmbCurrencyNo.DataSource = dtCurrencies;
            // Both personnel combos take the same table. With one BindingContext they share a
            // currency manager, so choosing a name moves the number combo and the reverse.
            cmbPersonnelNo.DataSource = dtPersonnels;
            cmbPersonnelNo.ValueMember = "PersonnelNo";
            cmbPersonnelNo.DisplayMember = "PersonnelNo";
            cmbPersonnelName.DataSource = dtPersonnels;
            cmbPersonnelName.ValueMember = "PersonnelNo";
            cmbPersonnelName.DisplayMember = "PersonnelName";
            cmbCurrentType.DataSource =
                CLanguageHelper.GetLanguageArray(CDefinitions.CurrentTypes,
				CCommon.LanguageIndex);
            cmbUsedSellPrice.DataSource =
                CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes,
				CCommon.LanguageIndex);
            cmbUsedBuyPrice.DataSource =
                CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes,
				CCommon.LanguageIndex);
            
            // Every binding targets Table through CBinding, and the values reach Row when a
            // binding writes back. btnOk_Click relies on this when it reads Row instead of the
            // controls.
            CBinding.SetDataBinding(txtCurrentNo, "Text", Table, "CurrentNo");
            CBinding.SetDataBinding(txtCurrentName, "Text", Table, "CurrentName");
		    CBinding.SetDataBinding(txtConcerned, "Text", Table, "Concerned");
		    CBinding.SetDataBinding(cmbCurrentType, "SelectedIndex", Table, "CurrentType");
            CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
            CBinding.SetDataBinding(txtRemainder, "Text", Table, "Remainder");
		    CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
		    CBinding.SetDataBinding(chkActive, "Checked", Table, "Active");

		    CBinding.SetDataBinding(txtPhone, "Text", Table, "Phone");
            CBinding.SetDataBinding(txtPhone2, "Text", Table, "Phone2");
            CBinding.SetDataBinding(txtPhone3, "Text", Table, "Phone3");
            CBinding.SetDataBinding(txtFax, "Text", Table, "Fax");
            CBinding.SetDataBinding(txtAddress, "Text", Table, "Address");
		    CBinding.SetDataBinding(txtPostCode, "Text", Table, "PostCode");
		    CBinding.SetDataBinding(txtDistrict, "Text", Table, "District");
		    CBinding.SetDataBinding(txtCity, "Text", Table, "City");
            CBinding.SetDataBinding(txtTaxDepartment, "Text", Table, "TaxDepartment");
            CBinding.SetDataBinding(txtTaxNo, "Text", Table, "TaxNo");
            CBinding.SetDataBinding(txtEMail, "Text", Table, "EMail");
            CBinding.SetDataBinding(txtWebAddress, "Text", Table, "WebAddress");

		    CBinding.SetDataBinding(cmbPaymentControlType, "SelectedIndex", Table, "PaymentControlType");
		    CBinding.SetDataBinding(txtMinPaymentPerc, "Text", Table, "MinPaymentPerc");
		    CBinding.SetDataBinding(cmbPaymentDay, "SelectedIndex", Table, "PaymentDay");

            CBinding.SetDataBinding(cmbUsedSellPrice, "SelectedIndex", Table, "UsedSellPrice");
            CBinding.SetDataBinding(cmbUsedBuyPrice, "SelectedIndex", Table, "UsedBuyPrice");
            CBinding.SetDataBinding(txtDiscountPercentage, "Text", Table, "DiscountPercentage");
            // Both personnel combos write the same PersonnelNo column.
            CBinding.SetDataBinding(cmbPersonnelNo, "SelectedValue", Table, "PersonnelNo");
            CBinding.SetDataBinding(cmbPersonnelName, "SelectedValue", Table, "PersonnelNo");
            CBinding.SetDataBinding(dtpBirthDate, "Value", Table, "BirthDate");
            CBinding.SetDataBinding(txtSellTotal, "Text", Table, "SellTotal");
            CBinding.SetDataBinding(txtPoints, "Text", Table, "Points");
            CBinding.SetDataBinding(chkControlLimit, "Checked", Table, "ControlLimit");
            CBinding.SetDataBinding(txtLimit, "Text", Table, "Limit");
            CBinding.SetDataBinding(chkControlPaymentType, "Checked", Table, "ControlPaymentType");
            CBinding.SetDataBinding(chkTicket, "Checked", Table, "Ticket");
            CBinding.SetDataBinding(chkCreditCard, "Checked", Table, "CreditCard");
            CBinding.SetDataBinding(chkOnCredit, "Checked", Table, "OnCredit");

            CBinding.SetDataBinding(dtpProperty1, "Value", Table, "Property1");
            CBinding.SetDataBinding(txtProperty2, "Text", Table, "Property2");
            CBinding.SetDataBinding(txtProperty3, "Text", Table, "Property3");
            CBinding.SetDataBinding(txtProperty4, "Text", Table, "Property4");
		    CBinding.SetDataBinding(txtProperty5, "Text", Table, "Property5");

            // Captions come from system settings by position 0 to 4, matching Property1 to
            // Property5.
            CCommon.SetPropertyControlText(lblProperty1, 
                CCommon.SystemSettings.Current_PropertyCaptions, 0);
            CCommon.SetPropertyControlText(lblProperty2, 
				CCommon.SystemSettings.Current_PropertyCaptions, 1);
            CCommon.SetPropertyControlText(lblProperty3, 
				CCommon.SystemSettings.Current_PropertyCaptions, 2);
            CCommon.SetPropertyControlText(lblProperty4,
                CCommon.SystemSettings.Current_PropertyCaptions, 3);
            CCommon.SetPropertyControlText(lblProperty5, 
				CCommon.SystemSettings.Current_PropertyCaptions, 4);

            // SetPropertyControlsStatus adds to nFields through ref. When all five calls leave it
            // at zero, the Properties tab is disposed and the first tab is selected.
            int nFields = 0;
            CCommon.SetPropertyControlsStatus(lblProperty1, dtpProperty1, ref nFields);
            CCommon.SetPropertyControlsStatus(lblProperty2, txtProperty2, ref nFields);
            CCommon.SetPropertyControlsStatus(lblProperty3, txtProperty3, ref nFields);
            CCommon.SetPropertyControlsStatus(lblProperty4, txtProperty4, ref nFields);
            CCommon.SetPropertyControlsStatus(lblProperty5, txtProperty5, ref nFields);
            if (nFields == 0)
            {
                tpProperties.Dispose();
                tcTabControl.SelectedIndex = 0;
            }

            // The caller must have positioned the manager on the row to edit, or added a new one,
            // before constructing the form.
            Row = ((DataRowView)BindingContext[Table].Current).Row;
            // A row added through a DataView stays Detached until its edit ends, so new records
            // skip the receipt lookup and the currency lock.
            if (Row.RowState != DataRowState.Detached)
            {
                // These starting values only satisfy the rule that ref arguments are assigned.
                // They are shown only if the lookup returns true, and TotalTax is never displayed.
                CCurrentReceiptType currentReceiptType = CCurrentReceiptType.DebtOpen;
                DateTime receiptDate = DateTime.Now;
                decimal priceTotal = 0;
                decimal TotalTax = 0;

                if (CCommon.GetLastCurrentReceipt((int)Row["CurrentNo"],
                    ref currentReceiptType, ref receiptDate, ref priceTotal, ref TotalTax, false))
                {
                    // The receipt type's numeric value indexes CurrentReceiptTypes, then the
                    // language index picks the text.
                    txtLastReceiptType.Text = CDefinitions.CurrentReceiptTypes[(int)currentReceiptType][CCommon.LanguageIndex];
                    txtLastReceiptDateTime.Text = receiptDate.ToString();
                    txtLastReceiptPrice.Text = CConverter.ToCurrencyString(priceTotal, null);
                }

                // Once an existing row has a currency above -1, only administrator mode leaves the
                // combo editable.
                if ((int)Row["CurrencyNo"] > -1 && !CCommon.AdministratorMode)
                    cmbCurrencyNo.Enabled = false;
            }

            // The image loads from the Currents pictures folder. The menu gets the full path, so
            // later picture changes and the save in OnClosed use the same file.
            pbPictureBox.Image = CCommon.LoadImage("Currents", (string)Row["PictureFileName"]);
            mnPictureBox.FileName = Path.Combine(
				CCommon.GetExactPicturesFolderName("Currents"), Row["PictureFileName"].ToString());

            // Called directly because the bound values may not raise CheckedChanged; a box that
            // stays unchecked raises nothing. The handlers ignore their arguments, so null is
            // acceptable.
            chkControlLimit_CheckedChanged(null, null);
            chkControlPayment_CheckedChanged(null, null);

            // The personnel list button needs read rights on personnels. The discount box is
            // editable only for users allowed to change a current's discount.
            btnPersonnels.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;
            txtDiscountPercentage.Enabled = CCommon.UserInfo.UserRights.CanChangeCurrentDiscountPercentage;
        }
        #endregion
        #region Picture
        /// <summary>
        /// Raised by the picture menu; stores the menu's file name in the row through CCommon.
        /// </summary>
        private void OnChangePicture(object sender, EventArgs e)
        {
            CCommon.SetPictureFileName(Row, mnPictureBox.FileName);
        }
		#endregion
		#region Events
		/// <summary>
		/// Runs on every close, so saving lives here and depends only on DialogResult. btnOk_Click
		/// sets OK after its checks, while the Cancel button, Escape and the title-bar close all
		/// reach the branch that discards the edit.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
            
            if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // UpdateRecord receives OnSaveRecordForNewCounter with the row and the Currents
                // counter type. A changed picture with a non-empty file name is written only when
                // UpdateRecord reports success.
                if (CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table,
                    new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), 
                    new object[] { Row, CCounterNumberType.Currents }, true))
                    if (mnPictureBox.Changed && !string.IsNullOrEmpty((string)Row["PictureFileName"]))
                        CCommon.SaveImage(DataAdapter, Row, mnPictureBox.FileName,
                            "Currents", pbPictureBox.Image);
            }
            else BindingContext[Table].CancelCurrentEdit();
		}
		/// <summary>
		/// The checks read Row, not the controls, and stop at the first failure with a warning and
		/// focus on the field. Message indices follow the array, not the check order: the buy price
		/// check uses entry 5, after discount's entry 3.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
            if (string.IsNullOrEmpty((string)Row["CurrentName"]))
            {
				MessageBox.Show(this,
                    CRegional.CurrentInfo_Messages[0][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                txtCurrentName.Focus();
				return;				
            }
            // MinPaymentPerc is read as float; 100 passes, and 100.5 is refused.
            if ((float)Row["MinPaymentPerc"] > 100)
            {
                MessageBox.Show(this,
                    CRegional.CurrentInfo_Messages[1][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                txtMinPaymentPerc.Focus();
                return;
            }
            // SelectedIndex -1 means nothing is chosen; these drop-down lists accept no typed
            // text.
            if (cmbUsedSellPrice.SelectedIndex == -1)
            {
                MessageBox.Show(this,
                    CRegional.CurrentInfo_Messages[2][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                cmbUsedSellPrice.Focus();
                return;
            }
            if (cmbUsedBuyPrice.SelectedIndex == -1)
            {
                MessageBox.Show(this,
                    CRegional.CurrentInfo_Messages[5][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                cmbUsedBuyPrice.Focus();
                return;
            }
            if ((float)Row["DiscountPercentage"] > 100)
            {
                MessageBox.Show(this,
                    CRegional.CurrentInfo_Messages[3][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                txtDiscountPercentage.Focus();
                return;
            }
            // The row's own RowID goes along with the name. A reported match is only a warning:
            // Yes keeps the name, and No returns to the name box.
            if (CDataSearch.Search(CTableInfos.Currents,
                CTableInfos.Currents["CurrentName"], Row["CurrentName"],
                (int)Row["RowID"]))
            {
                if (MessageBox.Show(this,
                    CRegional.CurrentInfo_Messages[4][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question
                    ) == DialogResult.No)
                {
                    txtCurrentName.Focus();
                    return;				
                }				
            }

		    // Display columns are filled before the dialog result is set, so the row holds them
		    // when OnClosed saves.
		    SetDisplayFieldValues();
            DialogResult = DialogResult.OK;
            Close();
        }
		/// <summary>
		/// OnClosed then sees Cancel and cancels the current edit.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
            DialogResult = DialogResult.Cancel;
			Close();
		}
        private void chkControlLimit_CheckedChanged(object sender, EventArgs e)
        {
            txtLimit.Enabled = chkControlLimit.Checked;
        }
        /// <summary>
        /// The three payment type boxes can be changed only while payment type control is on.
        /// Disabled boxes keep their bound values.
        /// </summary>
        private void chkControlPayment_CheckedChanged(object sender, EventArgs e)
        {
            chkTicket.Enabled = chkControlPaymentType.Checked;
            chkCreditCard.Enabled = chkControlPaymentType.Checked;
            chkOnCredit.Enabled = chkControlPaymentType.Checked;
        }
        private void pbPictureBox_DoubleClick(object sender, EventArgs e)
        {
            mnPictureBox.LoadImage();
        }
        /// <summary>
        /// CfrmChoosePersonnel.Show returns 0 when nothing was chosen. Otherwise the number is set
        /// on the number combo, which moves the shared position. ValidateChildren then makes
        /// bindings that update on validation write it to PersonnelNo.
        /// </summary>
        private void btnChoosePersonnel_Click(object sender, EventArgs e)
        {
            int o_nPersonnelNo = 0;
            if ((o_nPersonnelNo = CfrmChoosePersonnel.Show()) != 0)
            {
                cmbPersonnelNo.SelectedValue = o_nPersonnelNo;
                ValidateChildren();
            }
        }
        /// <summary>
        /// Opens personnel management. The form's fields go by ref, so the helper can rebind both
        /// combos to PersonnelNo with replaced tables.
        /// </summary>
        private void btnPersonnels_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetPersonnelsDataBindings(this, ref Table, 
                ref DataAdapter, ref dtPersonnels, cmbPersonnelNo,
                cmbPersonnelName, true, "PersonnelNo");
        }
        /// <summary>
        /// The date pickers' bindings are removed first, then the name columns are filled from the
        /// combo texts and the definition arrays. For example, a UsedSellPrice of 2 stores
        /// PriceTypes[2] in the current language.
        /// </summary>
        public void SetDisplayFieldValues()
        {
		    CBinding.RemoveDateTimeControlDataBindings(this);
            Row["CurrentTypeName"] = cmbCurrentType.Text;
            Row["CurrencyCode"] = cmbCurrencyNo.Text;
            Row["PaymentControlName"] = 
                CDefinitions.PaymentControlTypes[(byte)Row["PaymentControlType"]][CCommon.LanguageIndex];
            Row["UsedSellPriceName"] =
                CDefinitions.PriceTypes[(byte)Row["UsedSellPrice"]][CCommon.LanguageIndex];
            Row["UsedBuyPriceName"] =
                CDefinitions.PriceTypes[(byte)Row["UsedBuyPrice"]][CCommon.LanguageIndex];
            // The shared personnel manager's Current is the personnel shown in the combos. With an
            // empty table, Count is 0 and Name and Surname are left as they were.
            BindingManagerBase bmPersonnels = BindingContext[dtPersonnels];
            DataRowView cPersonnels = bmPersonnels.Count > 0 ? bmPersonnels.Current as DataRowView : null;
            if (cPersonnels != null)
            {
                Row["Name"] = cPersonnels["Name"];
                Row["Surname"] = cPersonnels["Surname"];
            }
        }
		#endregion
    }
}
