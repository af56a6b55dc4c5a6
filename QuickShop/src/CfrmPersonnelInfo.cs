/*
 * Shows one personnel record in a modal dialog whose controls are bound to the current row of a
 * table shared with the caller. The constructor stores the caller's binding context, adapter,
 * table and currency list, then OnCreateForm sets captions, binds each field and caches the
 * current DataRow. The OK button checks required fields and duplicate name and surname, copies
 * display values into the row and closes with OK. OnClosed then writes the row through the adapter
 * and saves a changed picture; any other result cancels the pending edit. Picture changes reach
 * the row through the picture menu's events.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using Framework.Data;

namespace QuickShop
{
	public class CfrmPersonnelInfo : CfrmBaseForm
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

		public TextBox txtName;

		private Label lblName;

		public TextBox txtSurname;

		private Label lblSurname;

		public TextBox txtPhone2;

		private Label lblPhone3;

		public TextBox txtPhone3;

		public TextBox txtFax;

		private TabPage tpOther;

		private TabControl tcTabControl;

		public TextBox txtTaxNo;

		private Label lblTaxDepartment;

		public TextBox txtTaxDepartment;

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

		private CPictureBox pbPictureBox;

		private DateTimePicker dtpProperty1;

		private ToolTip ttToolTip;

		private TabPage tpContact;

		public TextBox txtPersonnelNo;

		private Label lblPersonnelNo;

		public TextBox txtDuty;

		private Label lblDuty;

		public TextBox txtDepartment;

		private Label lblDepartment;

		private DateTimePicker dtpStartDate;

		private Label lblStartDate;

		public ComboBox cmbWorkDurationType;

		private Label lblWorkDurationType;

		public TextBox txtSalary;

		private Label lblSalary;

		private CheckBox chkActive;

		public TextBox txtSpecialCode;

		public TextBox txtPostCode;

		public TextBox txtDistrict;

		public TextBox txtCity;

		private Label lblPostCode;

		private Label lblDistrict;

		private Label lblCity;

		public TextBox txtCommisionPercentage;

		private Label lblCommisionPercentage;

		public CPictureBoxMenu mnPictureBox;

		public ComboBox cmbCurrencyNo;

		private Label lblSpecialCode;

		private System.ComponentModel.IContainer components;

		private System.Data.OleDb.OleDbDataAdapter DataAdapter;

		private System.Data.DataTable Table;

		private System.Data.DataTable dtCurrencies;

		private System.Data.DataRow Row;

		/// <summary>
		/// Order matters here: the binding context, adapter and tables must be assigned before
		/// OnCreateForm, because the bindings and the current-row lookup there go through them.
		/// </summary>
		public CfrmPersonnelInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.OleDb.OleDbDataAdapter DataAdapter, System.Data.DataTable Table, System.Data.DataTable dtCurrencies)
		{
			this.InitializeComponent();
			// Using the caller's BindingContext makes this form's bindings share the caller's
			// position in Table. The record edited here is therefore the one the caller made
			// current.
			this.BindingContext = BindingContext;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.dtCurrencies = dtCurrencies;
			this.OnCreateForm();
		}

		/// <summary>
		/// components owns the tooltip created in InitializeComponent, so disposing it here frees
		/// that tooltip with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtWebAddress = new System.Windows.Forms.TextBox();
			this.lblWebAddress = new System.Windows.Forms.Label();
			this.txtEMail = new System.Windows.Forms.TextBox();
			this.lblEMail = new System.Windows.Forms.Label();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.txtPersonnelNo = new System.Windows.Forms.TextBox();
			this.lblPersonnelNo = new System.Windows.Forms.Label();
			this.txtSurname = new System.Windows.Forms.TextBox();
			this.lblSurname = new System.Windows.Forms.Label();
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
			this.txtTaxDepartment = new System.Windows.Forms.TextBox();
			this.lblTaxDepartment = new System.Windows.Forms.Label();
			this.txtTaxNo = new System.Windows.Forms.TextBox();
			this.tpOther = new System.Windows.Forms.TabPage();
			this.txtCommisionPercentage = new System.Windows.Forms.TextBox();
			this.lblCommisionPercentage = new System.Windows.Forms.Label();
			this.txtSalary = new System.Windows.Forms.TextBox();
			this.lblSalary = new System.Windows.Forms.Label();
			this.cmbWorkDurationType = new System.Windows.Forms.ComboBox();
			this.lblWorkDurationType = new System.Windows.Forms.Label();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.tpProperties = new System.Windows.Forms.TabPage();
			this.dtpProperty1 = new System.Windows.Forms.DateTimePicker();
			this.txtProperty5 = new System.Windows.Forms.TextBox();
			this.lblProperty5 = new System.Windows.Forms.Label();
			this.txtProperty4 = new System.Windows.Forms.TextBox();
			this.lblProperty4 = new System.Windows.Forms.Label();
			this.txtProperty3 = new System.Windows.Forms.TextBox();
			this.lblProperty3 = new System.Windows.Forms.Label();
			this.txtProperty2 = new System.Windows.Forms.TextBox();
			this.lblProperty2 = new System.Windows.Forms.Label();
			this.lblProperty1 = new System.Windows.Forms.Label();
			this.txtDuty = new System.Windows.Forms.TextBox();
			this.lblDuty = new System.Windows.Forms.Label();
			this.pbPictureBox = new Framework.Windows.PictureBox.CPictureBox();
			this.mnPictureBox = new Framework.Windows.PictureBox.Menu.CPictureBoxMenu();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtDepartment = new System.Windows.Forms.TextBox();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.lblSpecialCode = new System.Windows.Forms.Label();
			this.tcTabControl.SuspendLayout();
			this.tpContact.SuspendLayout();
			this.tpOther.SuspendLayout();
			this.tpProperties.SuspendLayout();
			base.SuspendLayout();
			this.txtWebAddress.Location = new System.Drawing.Point(184, 296);
			this.txtWebAddress.Name = "txtWebAddress";
			this.txtWebAddress.Size = new System.Drawing.Size(248, 20);
			this.txtWebAddress.TabIndex = 11;
			this.txtWebAddress.Text = "";
			this.lblWebAddress.Location = new System.Drawing.Point(8, 296);
			this.lblWebAddress.Name = "lblWebAddress";
			this.lblWebAddress.Size = new System.Drawing.Size(168, 16);
			this.lblWebAddress.TabIndex = 49;
			this.lblWebAddress.Text = "İnternet Adresi";
			this.txtEMail.Location = new System.Drawing.Point(184, 264);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.Size = new System.Drawing.Size(248, 20);
			this.txtEMail.TabIndex = 10;
			this.txtEMail.Text = "";
			this.lblEMail.Location = new System.Drawing.Point(8, 264);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(168, 16);
			this.lblEMail.TabIndex = 48;
			this.lblEMail.Text = "e-Posta Adresi";
			this.txtPhone.Location = new System.Drawing.Point(184, 8);
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(120, 20);
			this.txtPhone.TabIndex = 0;
			this.txtPhone.Text = "";
			this.lblPhone.Location = new System.Drawing.Point(8, 8);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(168, 16);
			this.lblPhone.TabIndex = 47;
			this.lblPhone.Text = "Telefon / Telefon 2";
			this.txtAddress.AcceptsReturn = true;
			this.txtAddress.Location = new System.Drawing.Point(184, 72);
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtAddress.Size = new System.Drawing.Size(248, 56);
			this.txtAddress.TabIndex = 4;
			this.txtAddress.Text = "";
			this.txtAddress.WordWrap = false;
			this.lblAddress.Location = new System.Drawing.Point(8, 72);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(168, 16);
			this.lblAddress.TabIndex = 46;
			this.lblAddress.Text = "Adres";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(384, 560);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnOk.Location = new System.Drawing.Point(304, 560);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 9;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.txtName.Location = new System.Drawing.Point(144, 40);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(160, 20);
			this.txtName.TabIndex = 2;
			this.txtName.Text = "";
			this.lblName.Location = new System.Drawing.Point(8, 40);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(128, 16);
			this.lblName.TabIndex = 44;
			this.lblName.Text = "Adı";
			this.txtPersonnelNo.Location = new System.Drawing.Point(144, 8);
			this.txtPersonnelNo.Name = "txtPersonnelNo";
			this.txtPersonnelNo.ReadOnly = true;
			this.txtPersonnelNo.Size = new System.Drawing.Size(88, 20);
			this.txtPersonnelNo.TabIndex = 0;
			this.txtPersonnelNo.TabStop = false;
			this.txtPersonnelNo.Text = "";
			this.txtPersonnelNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPersonnelNo.Location = new System.Drawing.Point(8, 8);
			this.lblPersonnelNo.Name = "lblPersonnelNo";
			this.lblPersonnelNo.Size = new System.Drawing.Size(128, 16);
			this.lblPersonnelNo.TabIndex = 43;
			this.lblPersonnelNo.Text = "Personel Numarası";
			this.txtSurname.Location = new System.Drawing.Point(144, 72);
			this.txtSurname.Name = "txtSurname";
			this.txtSurname.Size = new System.Drawing.Size(160, 20);
			this.txtSurname.TabIndex = 3;
			this.txtSurname.Text = "";
			this.lblSurname.Location = new System.Drawing.Point(8, 72);
			this.lblSurname.Name = "lblSurname";
			this.lblSurname.Size = new System.Drawing.Size(128, 16);
			this.lblSurname.TabIndex = 51;
			this.lblSurname.Text = "Soyadı";
			this.tcTabControl.Controls.Add(this.tpContact);
			this.tcTabControl.Controls.Add(this.tpOther);
			this.tcTabControl.Controls.Add(this.tpProperties);
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new System.Drawing.Point(8, 200);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new System.Drawing.Size(448, 352);
			this.tcTabControl.TabIndex = 8;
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
			this.tpContact.Controls.Add(this.txtTaxDepartment);
			this.tpContact.Controls.Add(this.lblTaxDepartment);
			this.tpContact.Controls.Add(this.txtTaxNo);
			this.tpContact.Location = new System.Drawing.Point(4, 22);
			this.tpContact.Name = "tpContact";
			this.tpContact.Size = new System.Drawing.Size(440, 326);
			this.tpContact.TabIndex = 1;
			this.tpContact.Text = "İletişim Bilgileri";
			this.lblCity.Location = new System.Drawing.Point(8, 200);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(168, 16);
			this.lblCity.TabIndex = 79;
			this.lblCity.Text = "İl";
			this.lblDistrict.Location = new System.Drawing.Point(8, 168);
			this.lblDistrict.Name = "lblDistrict";
			this.lblDistrict.Size = new System.Drawing.Size(168, 16);
			this.lblDistrict.TabIndex = 78;
			this.lblDistrict.Text = "İlçe";
			this.lblPostCode.Location = new System.Drawing.Point(8, 136);
			this.lblPostCode.Name = "lblPostCode";
			this.lblPostCode.Size = new System.Drawing.Size(168, 16);
			this.lblPostCode.TabIndex = 77;
			this.lblPostCode.Text = "Posta Kodu";
			this.txtCity.Location = new System.Drawing.Point(184, 200);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(248, 20);
			this.txtCity.TabIndex = 7;
			this.txtCity.Text = "";
			this.txtDistrict.Location = new System.Drawing.Point(184, 168);
			this.txtDistrict.Name = "txtDistrict";
			this.txtDistrict.Size = new System.Drawing.Size(248, 20);
			this.txtDistrict.TabIndex = 6;
			this.txtDistrict.Text = "";
			this.txtPostCode.Location = new System.Drawing.Point(184, 136);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Size = new System.Drawing.Size(248, 20);
			this.txtPostCode.TabIndex = 5;
			this.txtPostCode.Text = "";
			this.txtFax.Location = new System.Drawing.Point(312, 40);
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(120, 20);
			this.txtFax.TabIndex = 3;
			this.txtFax.Text = "";
			this.lblPhone3.Location = new System.Drawing.Point(8, 40);
			this.lblPhone3.Name = "lblPhone3";
			this.lblPhone3.Size = new System.Drawing.Size(168, 16);
			this.lblPhone3.TabIndex = 69;
			this.lblPhone3.Text = "Telefon 3 (GSM) / Fax";
			this.txtPhone3.Location = new System.Drawing.Point(184, 40);
			this.txtPhone3.Name = "txtPhone3";
			this.txtPhone3.Size = new System.Drawing.Size(120, 20);
			this.txtPhone3.TabIndex = 2;
			this.txtPhone3.Text = "";
			this.txtPhone2.Location = new System.Drawing.Point(312, 8);
			this.txtPhone2.Name = "txtPhone2";
			this.txtPhone2.Size = new System.Drawing.Size(120, 20);
			this.txtPhone2.TabIndex = 1;
			this.txtPhone2.Text = "";
			this.txtTaxDepartment.Location = new System.Drawing.Point(184, 232);
			this.txtTaxDepartment.Name = "txtTaxDepartment";
			this.txtTaxDepartment.Size = new System.Drawing.Size(120, 20);
			this.txtTaxDepartment.TabIndex = 8;
			this.txtTaxDepartment.Text = "";
			this.lblTaxDepartment.Location = new System.Drawing.Point(8, 232);
			this.lblTaxDepartment.Name = "lblTaxDepartment";
			this.lblTaxDepartment.Size = new System.Drawing.Size(168, 16);
			this.lblTaxDepartment.TabIndex = 68;
			this.lblTaxDepartment.Text = "Vergi Dairesi / Numarası";
			this.txtTaxNo.Location = new System.Drawing.Point(312, 232);
			this.txtTaxNo.Name = "txtTaxNo";
			this.txtTaxNo.Size = new System.Drawing.Size(120, 20);
			this.txtTaxNo.TabIndex = 9;
			this.txtTaxNo.Text = "";
			this.tpOther.Controls.Add(this.txtCommisionPercentage);
			this.tpOther.Controls.Add(this.lblCommisionPercentage);
			this.tpOther.Controls.Add(this.txtSalary);
			this.tpOther.Controls.Add(this.lblSalary);
			this.tpOther.Controls.Add(this.cmbWorkDurationType);
			this.tpOther.Controls.Add(this.lblWorkDurationType);
			this.tpOther.Controls.Add(this.dtpStartDate);
			this.tpOther.Controls.Add(this.lblStartDate);
			this.tpOther.Location = new System.Drawing.Point(4, 22);
			this.tpOther.Name = "tpOther";
			this.tpOther.Size = new System.Drawing.Size(440, 326);
			this.tpOther.TabIndex = 0;
			this.tpOther.Text = "Diğer Bilgiler";
			this.txtCommisionPercentage.Location = new System.Drawing.Point(184, 104);
			this.txtCommisionPercentage.Name = "txtCommisionPercentage";
			this.txtCommisionPercentage.Size = new System.Drawing.Size(248, 20);
			this.txtCommisionPercentage.TabIndex = 5;
			this.txtCommisionPercentage.Text = "";
			this.txtCommisionPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCommisionPercentage.Location = new System.Drawing.Point(8, 104);
			this.lblCommisionPercentage.Name = "lblCommisionPercentage";
			this.lblCommisionPercentage.Size = new System.Drawing.Size(168, 16);
			this.lblCommisionPercentage.TabIndex = 78;
			this.lblCommisionPercentage.Text = "Komisyon Oranı (%)";
			this.txtSalary.Location = new System.Drawing.Point(184, 72);
			this.txtSalary.Name = "txtSalary";
			this.txtSalary.Size = new System.Drawing.Size(248, 20);
			this.txtSalary.TabIndex = 4;
			this.txtSalary.Text = "";
			this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblSalary.Location = new System.Drawing.Point(8, 72);
			this.lblSalary.Name = "lblSalary";
			this.lblSalary.Size = new System.Drawing.Size(168, 16);
			this.lblSalary.TabIndex = 76;
			this.lblSalary.Text = "Maaşı";
			this.cmbWorkDurationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWorkDurationType.Location = new System.Drawing.Point(184, 40);
			this.cmbWorkDurationType.Name = "cmbWorkDurationType";
			this.cmbWorkDurationType.Size = new System.Drawing.Size(248, 21);
			this.cmbWorkDurationType.TabIndex = 3;
			this.lblWorkDurationType.Location = new System.Drawing.Point(8, 40);
			this.lblWorkDurationType.Name = "lblWorkDurationType";
			this.lblWorkDurationType.Size = new System.Drawing.Size(168, 16);
			this.lblWorkDurationType.TabIndex = 74;
			this.lblWorkDurationType.Text = "Çalışma Aralığı";
			this.dtpStartDate.Location = new System.Drawing.Point(184, 8);
			this.dtpStartDate.Name = "dtpStartDate";
			this.dtpStartDate.Size = new System.Drawing.Size(248, 20);
			this.dtpStartDate.TabIndex = 2;
			this.lblStartDate.Location = new System.Drawing.Point(8, 8);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(168, 16);
			this.lblStartDate.TabIndex = 71;
			this.lblStartDate.Text = "Başlangıç Tarihi";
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
			this.dtpProperty1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpProperty1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpProperty1.Location = new System.Drawing.Point(184, 8);
			this.dtpProperty1.Name = "dtpProperty1";
			this.dtpProperty1.Size = new System.Drawing.Size(248, 20);
			this.dtpProperty1.TabIndex = 0;
			this.txtProperty5.Location = new System.Drawing.Point(184, 136);
			this.txtProperty5.Name = "txtProperty5";
			this.txtProperty5.Size = new System.Drawing.Size(248, 20);
			this.txtProperty5.TabIndex = 103;
			this.txtProperty5.Text = "";
			this.lblProperty5.Location = new System.Drawing.Point(8, 136);
			this.lblProperty5.Name = "lblProperty5";
			this.lblProperty5.Size = new System.Drawing.Size(168, 16);
			this.lblProperty5.TabIndex = 108;
			this.lblProperty5.Text = "Özellik 5";
			this.txtProperty4.Location = new System.Drawing.Point(184, 104);
			this.txtProperty4.Name = "txtProperty4";
			this.txtProperty4.Size = new System.Drawing.Size(248, 20);
			this.txtProperty4.TabIndex = 102;
			this.txtProperty4.Text = "";
			this.lblProperty4.Location = new System.Drawing.Point(8, 104);
			this.lblProperty4.Name = "lblProperty4";
			this.lblProperty4.Size = new System.Drawing.Size(168, 16);
			this.lblProperty4.TabIndex = 107;
			this.lblProperty4.Text = "Özellik 4";
			this.txtProperty3.Location = new System.Drawing.Point(184, 72);
			this.txtProperty3.Name = "txtProperty3";
			this.txtProperty3.Size = new System.Drawing.Size(248, 20);
			this.txtProperty3.TabIndex = 101;
			this.txtProperty3.Text = "";
			this.txtProperty3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblProperty3.Location = new System.Drawing.Point(8, 72);
			this.lblProperty3.Name = "lblProperty3";
			this.lblProperty3.Size = new System.Drawing.Size(168, 16);
			this.lblProperty3.TabIndex = 106;
			this.lblProperty3.Text = "Özellik 3";
			this.txtProperty2.Location = new System.Drawing.Point(184, 40);
			this.txtProperty2.Name = "txtProperty2";
			this.txtProperty2.Size = new System.Drawing.Size(248, 20);
			this.txtProperty2.TabIndex = 100;
			this.txtProperty2.Text = "";
			this.txtProperty2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblProperty2.Location = new System.Drawing.Point(8, 40);
			this.lblProperty2.Name = "lblProperty2";
			this.lblProperty2.Size = new System.Drawing.Size(168, 16);
			this.lblProperty2.TabIndex = 105;
			this.lblProperty2.Text = "Özellik 2";
			this.lblProperty1.Location = new System.Drawing.Point(8, 8);
			this.lblProperty1.Name = "lblProperty1";
			this.lblProperty1.Size = new System.Drawing.Size(168, 16);
			this.lblProperty1.TabIndex = 104;
			this.lblProperty1.Text = "Özellik 1";
			this.txtDuty.Location = new System.Drawing.Point(144, 104);
			this.txtDuty.Name = "txtDuty";
			this.txtDuty.Size = new System.Drawing.Size(160, 20);
			this.txtDuty.TabIndex = 4;
			this.txtDuty.Text = "";
			this.lblDuty.Location = new System.Drawing.Point(8, 104);
			this.lblDuty.Name = "lblDuty";
			this.lblDuty.Size = new System.Drawing.Size(128, 16);
			this.lblDuty.TabIndex = 68;
			this.lblDuty.Text = "Görevi";
			this.pbPictureBox.BackColor = System.Drawing.Color.White;
			this.pbPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbPictureBox.ContextMenu = this.mnPictureBox;
			this.pbPictureBox.Location = new System.Drawing.Point(312, 8);
			this.pbPictureBox.Name = "pbPictureBox";
			this.pbPictureBox.Size = new System.Drawing.Size(144, 152);
			this.pbPictureBox.TabIndex = 130;
			this.pbPictureBox.TabStop = false;
			this.ttToolTip.SetToolTip(this.pbPictureBox, "Personel Resmi");
			this.pbPictureBox.DoubleClick += new System.EventHandler(this.pbPictureBox_DoubleClick);
			this.mnPictureBox.Picture = this.pbPictureBox;
			this.mnPictureBox.OnChangePicture += new System.EventHandler(this.OnChangePicture);
			this.txtDepartment.Location = new System.Drawing.Point(144, 136);
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.Size = new System.Drawing.Size(160, 20);
			this.txtDepartment.TabIndex = 5;
			this.txtDepartment.Text = "";
			this.lblDepartment.Location = new System.Drawing.Point(8, 136);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(128, 16);
			this.lblDepartment.TabIndex = 132;
			this.lblDepartment.Text = "Bölümü";
			this.chkActive.Location = new System.Drawing.Point(240, 8);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(64, 24);
			this.chkActive.TabIndex = 1;
			this.chkActive.TabStop = false;
			this.chkActive.Text = "Aktif";
			this.txtSpecialCode.Location = new System.Drawing.Point(144, 168);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(160, 20);
			this.txtSpecialCode.TabIndex = 6;
			this.txtSpecialCode.Text = "";
			this.cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo.Location = new System.Drawing.Point(312, 168);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(144, 21);
			this.cmbCurrencyNo.TabIndex = 7;
			this.lblSpecialCode.Location = new System.Drawing.Point(8, 168);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(128, 16);
			this.lblSpecialCode.TabIndex = 139;
			this.lblSpecialCode.Text = "Özel Kodu / Döviz Türü";
			base.AcceptButton = this.btnOk;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(466, 591);
			base.Controls.Add(this.cmbCurrencyNo);
			base.Controls.Add(this.chkActive);
			base.Controls.Add(this.txtSpecialCode);
			base.Controls.Add(this.txtDepartment);
			base.Controls.Add(this.txtDuty);
			base.Controls.Add(this.txtSurname);
			base.Controls.Add(this.txtName);
			base.Controls.Add(this.txtPersonnelNo);
			base.Controls.Add(this.lblSpecialCode);
			base.Controls.Add(this.lblDepartment);
			base.Controls.Add(this.pbPictureBox);
			base.Controls.Add(this.lblDuty);
			base.Controls.Add(this.tcTabControl);
			base.Controls.Add(this.lblSurname);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.lblName);
			base.Controls.Add(this.lblPersonnelNo);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "CfrmPersonnelInfo";
			this.Text = "Personel Bilgisi";
			this.tcTabControl.ResumeLayout(false);
			this.tpContact.ResumeLayout(false);
			this.tpOther.ResumeLayout(false);
			this.tpProperties.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Captions are taken from CRegional.PersonnelInfo in strict sequence, so these calls must
		/// keep the array's order. Index 0 is the form title and index 23 is the properties tab.
		/// Inserting a call shifts every later caption. The property labels are not set here;
		/// OnCreateForm fills them from system settings.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			int num = 0;
			CCommon.SetObjectText(this, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblPersonnelNo, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.chkActive, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblName, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblSurname, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblDuty, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblDepartment, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblSpecialCode, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.tpContact, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblPhone, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblPhone3, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblAddress, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblPostCode, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblDistrict, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblCity, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblTaxDepartment, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblEMail, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblWebAddress, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.tpOther, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblStartDate, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblWorkDurationType, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblSalary, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.lblCommisionPercentage, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.tpProperties, CRegional.PersonnelInfo[num++]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			this.SetLanguage();
			this.cmbCurrencyNo.ValueMember = "CurrencyNo";
			this.cmbCurrencyNo.DisplayMember = "CurrencyCode";
			this.cmbCurrencyNo.DataSource = this.dtCurrencies;
			this.cmbWorkDurationType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.WorkDurationTypes, CCommon.LanguageIndex);
			CBinding.SetDataBinding(this.txtPersonnelNo, "Text", this.Table, "PersonnelNo");
			CBinding.SetDataBinding(this.txtName, "Text", this.Table, "Name");
			CBinding.SetDataBinding(this.txtSurname, "Text", this.Table, "Surname");
			CBinding.SetDataBinding(this.txtDuty, "Text", this.Table, "Duty");
			CBinding.SetDataBinding(this.txtDepartment, "Text", this.Table, "Department");
			CBinding.SetDataBinding(this.txtSpecialCode, "Text", this.Table, "SpecialCode");
			CBinding.SetDataBinding(this.cmbCurrencyNo, "SelectedValue", this.Table, "CurrencyNo");
			CBinding.SetDataBinding(this.chkActive, "Checked", this.Table, "Active");
			CBinding.SetDataBinding(this.txtPhone, "Text", this.Table, "Phone");
			CBinding.SetDataBinding(this.txtPhone2, "Text", this.Table, "Phone2");
			CBinding.SetDataBinding(this.txtPhone3, "Text", this.Table, "Phone3");
			CBinding.SetDataBinding(this.txtFax, "Text", this.Table, "Fax");
			CBinding.SetDataBinding(this.txtAddress, "Text", this.Table, "Address");
			CBinding.SetDataBinding(this.txtPostCode, "Text", this.Table, "PostCode");
			CBinding.SetDataBinding(this.txtDistrict, "Text", this.Table, "District");
			CBinding.SetDataBinding(this.txtCity, "Text", this.Table, "City");
			CBinding.SetDataBinding(this.txtEMail, "Text", this.Table, "EMail");
			CBinding.SetDataBinding(this.txtWebAddress, "Text", this.Table, "WebAddress");
			CBinding.SetDataBinding(this.txtTaxDepartment, "Text", this.Table, "TaxDepartment");
			CBinding.SetDataBinding(this.txtTaxNo, "Text", this.Table, "TaxNo");
			CBinding.SetDataBinding(this.dtpStartDate, "Value", this.Table, "StartDate");
			CBinding.SetDataBinding(this.cmbWorkDurationType, "SelectedIndex", this.Table, "WorkDurationType");
			CBinding.SetDataBinding(this.txtSalary, "Text", this.Table, "Salary");
			CBinding.SetDataBinding(this.txtCommisionPercentage, "Text", this.Table, "CommisionPercentage");
			CBinding.SetDataBinding(this.dtpProperty1, "Value", this.Table, "Property1");
			CBinding.SetDataBinding(this.txtProperty2, "Text", this.Table, "Property2");
			CBinding.SetDataBinding(this.txtProperty3, "Text", this.Table, "Property3");
			CBinding.SetDataBinding(this.txtProperty4, "Text", this.Table, "Property4");
			CBinding.SetDataBinding(this.txtProperty5, "Text", this.Table, "Property5");
			// Each property label gets its caption from the settings array by position, 0 through
			// 4.
			CCommon.SetPropertyControlText(this.lblProperty1, CCommon.SystemSettings.Personnel_PropertyCaptions, 0);
			CCommon.SetPropertyControlText(this.lblProperty2, CCommon.SystemSettings.Personnel_PropertyCaptions, 1);
			CCommon.SetPropertyControlText(this.lblProperty3, CCommon.SystemSettings.Personnel_PropertyCaptions, 2);
			CCommon.SetPropertyControlText(this.lblProperty4, CCommon.SystemSettings.Personnel_PropertyCaptions, 3);
			CCommon.SetPropertyControlText(this.lblProperty5, CCommon.SystemSettings.Personnel_PropertyCaptions, 4);
			// num is passed by reference through all five calls and counts the property controls
			// that stay in use. If it is still 0 afterwards, the properties tab is removed and the
			// first tab is selected.
			int num = 0;
			CCommon.SetPropertyControlsStatus(this.lblProperty1, this.dtpProperty1, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty2, this.txtProperty2, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty3, this.txtProperty3, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty4, this.txtProperty4, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty5, this.txtProperty5, ref num);
			if (num == 0)
			{
				this.tpProperties.Dispose();
				this.tcTabControl.SelectedIndex = 0;
			}
			// The row is cached from the current item of Table's binding manager. Validation,
			// picture handling and saving all work on this same DataRow.
			this.Row = ((System.Data.DataRowView)this.BindingContext[this.Table].Current).Row;
			// The currency is locked once the row is already attached to a table and has a
			// CurrencyNo above -1, unless administrator mode is on. A Detached new row, or one
			// with -1, stays editable.
			if (this.Row.RowState != System.Data.DataRowState.Detached && (int)this.Row["CurrencyNo"] > -1 && !CCommon.AdministratorMode)
			{
				this.cmbCurrencyNo.Enabled = false;
			}
			// The image is loaded from the Personnels pictures folder. The menu is given the full
			// path so it knows which file is current.
			this.pbPictureBox.Image = CCommon.LoadImage("Personnels", (string)this.Row["PictureFileName"]);
			this.mnPictureBox.FileName = System.IO.Path.Combine(CCommon.GetExactPicturesFolderName("Personnels"), this.Row["PictureFileName"].ToString());
		}

		/// <summary>
		/// Only the row's file-name column is updated here. The image file itself is written in
		/// OnClosed, after the record has been saved.
		/// </summary>
		private void OnChangePicture(object sender, System.EventArgs e)
		{
			CCommon.SetPictureFileName(this.Row, this.mnPictureBox.FileName);
		}

		/// <summary>
		/// base.OnClosed runs first, then DialogResult decides between saving and discarding.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			if (base.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				// UpdateRecord receives the row and the Personnels counter type for the
				// OnSaveRecordForNewCounter callback. The image is saved only when the update
				// returns true, the picture was changed and PictureFileName is non-empty.
				// Otherwise the method ends with the record saved but no image written.
				if (CDataProcesses.UpdateRecord(this.BindingContext, this.DataAdapter, this.Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[]
				{
					this.Row,
					CCounterNumberType.Personnels
				}, true) && this.mnPictureBox.Changed && !string.IsNullOrEmpty((string)this.Row["PictureFileName"]))
				{
					CCommon.SaveImage(this.DataAdapter, this.Row, this.mnPictureBox.FileName, "Personnels", this.pbPictureBox.Image);
					return;
				}
			}
			else
			{
				// Any result other than OK rolls back the edits that the bound controls made to
				// the current row.
				this.BindingContext[this.Table].CancelCurrentEdit();
			}
		}

		/// <summary>
		/// The checks read from Row rather than from the controls, so they see the values the
		/// bindings have pushed. Each failure shows the matching message (indices 0 to 3), focuses
		/// the field and leaves the dialog open.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (string.IsNullOrEmpty((string)this.Row["Name"]))
			{
				System.Windows.Forms.MessageBox.Show(this, CRegional.PersonnelInfo_Messages[0][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.txtName.Focus();
				return;
			}
			if (string.IsNullOrEmpty((string)this.Row["Surname"]))
			{
				System.Windows.Forms.MessageBox.Show(this, CRegional.PersonnelInfo_Messages[1][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.txtSurname.Focus();
				return;
			}
			if (string.IsNullOrEmpty((string)this.Row["Duty"]))
			{
				System.Windows.Forms.MessageBox.Show(this, CRegional.PersonnelInfo_Messages[2][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.txtDuty.Focus();
				return;
			}
			// This searches Personnels for another record with the same Name and Surname. The
			// row's own RowID is passed in, so the record is not counted as a duplicate of itself.
			// A hit blocks saving with message 3.
			if (CDataSearch.Search(CTableInfos.Personnels, new CFieldInfo[]
			{
				CTableInfos.Personnels["Name"],
				CTableInfos.Personnels["Surname"]
			}, new object[]
			{
				this.Row["Name"],
				this.Row["Surname"]
			}, (int)this.Row["RowID"]))
			{
				System.Windows.Forms.MessageBox.Show(this, CRegional.PersonnelInfo_Messages[3][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				this.txtName.Focus();
				return;
			}
			// Display columns are filled before DialogResult is set to OK, because setting it and
			// closing leads into OnClosed, which saves the row.
			this.SetDisplayFieldValues();
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
			base.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// An explicit Cancel makes OnClosed take the CancelCurrentEdit branch.
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}

		private void pbPictureBox_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click opens the same image loading the context menu offers. A successful
			// change is reported back through OnChangePicture.
			this.mnPictureBox.LoadImage();
		}

		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);
			// The combo's Text is the CurrencyCode of the selected dtCurrencies row, because
			// DisplayMember is CurrencyCode.
			this.Row["CurrencyCode"] = this.cmbCurrencyNo.Text;
			// WorkDurationType is read as a byte and used as the index into the localized names.
			// For example, a stored 1 with LanguageIndex 0 stores WorkDurationTypes[1][0].
			this.Row["WorkDurationName"] = CDefinitions.WorkDurationTypes[(int)((byte)this.Row["WorkDurationType"])][CCommon.LanguageIndex];
		}
	}
}
