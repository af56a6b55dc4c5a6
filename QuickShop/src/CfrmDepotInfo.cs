/*
 * Shows a dialog for editing one depot record. The caller passes in a BindingContext, an OleDb
 * data adapter and a DataTable, and the dialog binds its text boxes and combo boxes to the table's
 * current row. The constructor stores these three shared objects, then OnCreateForm sets the
 * localized texts, fills the warning lists, creates the bindings and captures the current DataRow.
 * btnOk_Click validates that row before it sets DialogResult to OK. OnClosed then either saves the
 * row through CDataProcesses.UpdateRecord or cancels the pending edit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Exception;

namespace QuickShop
{
	public class CfrmDepotInfo : QuickShop.CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TabPage tpOther;
		public System.Windows.Forms.TextBox txtFax;
		private System.Windows.Forms.Label lblPhone3;
		public System.Windows.Forms.TextBox txtPhone3;
		public System.Windows.Forms.TextBox txtPhone2;
		private System.Windows.Forms.Label lblAddress;
		public System.Windows.Forms.TextBox txtAddress;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TabControl tcTabControl;
		public System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.TabPage tpContact;
		public System.Windows.Forms.TextBox txtConcerned;
		private System.Windows.Forms.Label lblConcerned;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblDistrict;
		private System.Windows.Forms.Label lblPostCode;
		public System.Windows.Forms.TextBox txtCity;
		public System.Windows.Forms.TextBox txtDistrict;
		public System.Windows.Forms.TextBox txtPostCode;
		public System.Windows.Forms.TextBox txtDepotName;
		private System.Windows.Forms.Label lblDepotName;
		public System.Windows.Forms.TextBox txtDepotNo;
		private System.Windows.Forms.Label lblDepotNo;
		private System.Windows.Forms.Label lblArea;
		public System.Windows.Forms.TextBox txtArea;
		private System.Windows.Forms.Label lblEMail;
		public System.Windows.Forms.TextBox txtEMail;
		private System.Windows.Forms.TabPage tpWarnings;
		private System.Windows.Forms.Label lblMaximumAmountWarnType;
		private System.Windows.Forms.Label lblMinimumAmountWarnType;
		public System.Windows.Forms.ComboBox cmbMaximumAmountWarnType;
		public System.Windows.Forms.ComboBox cmbNegativeAmountWarnType;
		private System.Windows.Forms.Label lblNegativeAmountWarnType;
		public System.Windows.Forms.ComboBox cmbMinimumAmountWarnType;
		/// <summary>
		/// Supplied by the caller and handed unchanged to CDataProcesses.UpdateRecord when the
		/// dialog closes with OK.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		/// <summary>
		/// Underlying row of the table's current position, set once in OnCreateForm and read by
		/// validation and by the save callback arguments.
		/// </summary>
		private System.Data.DataRow Row;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The caller's BindingContext replaces the form's own before OnCreateForm runs, so the
		/// bindings and the Current lookup use the position the caller already selected.
		/// </summary>
		public CfrmDepotInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.OleDb.OleDbDataAdapter DataAdapter, System.Data.DataTable Table) : base()
		{
			InitializeComponent();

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
			// components owns the tooltip, so disposing it releases the designer-created
			// non-control parts.
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}



		#region Web Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtDepotName = new System.Windows.Forms.TextBox();
			this.lblDepotName = new System.Windows.Forms.Label();
			this.txtDepotNo = new System.Windows.Forms.TextBox();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.txtConcerned = new System.Windows.Forms.TextBox();
			this.lblConcerned = new System.Windows.Forms.Label();
			this.tcTabControl = new System.Windows.Forms.TabControl();
			this.tpContact = new System.Windows.Forms.TabPage();
			this.lblEMail = new System.Windows.Forms.Label();
			this.txtEMail = new System.Windows.Forms.TextBox();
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
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.tpWarnings = new System.Windows.Forms.TabPage();
			this.lblMaximumAmountWarnType = new System.Windows.Forms.Label();
			this.lblMinimumAmountWarnType = new System.Windows.Forms.Label();
			this.cmbMaximumAmountWarnType = new System.Windows.Forms.ComboBox();
			this.cmbNegativeAmountWarnType = new System.Windows.Forms.ComboBox();
			this.lblNegativeAmountWarnType = new System.Windows.Forms.Label();
			this.cmbMinimumAmountWarnType = new System.Windows.Forms.ComboBox();
			this.tpOther = new System.Windows.Forms.TabPage();
			this.lblArea = new System.Windows.Forms.Label();
			this.txtArea = new System.Windows.Forms.TextBox();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tcTabControl.SuspendLayout();
			this.tpContact.SuspendLayout();
			this.tpWarnings.SuspendLayout();
			this.tpOther.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(384, 400);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(304, 400);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 4;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtDepotName
			// 
			this.txtDepotName.Location = new System.Drawing.Point(144, 40);
			this.txtDepotName.Name = "txtDepotName";
			this.txtDepotName.Size = new System.Drawing.Size(312, 20);
			this.txtDepotName.TabIndex = 1;
			// 
			// lblDepotName
			// 
			this.lblDepotName.Location = new System.Drawing.Point(8, 40);
			this.lblDepotName.Name = "lblDepotName";
			this.lblDepotName.Size = new System.Drawing.Size(128, 16);
			this.lblDepotName.TabIndex = 21;
			this.lblDepotName.Text = "Depo / Mağaza Adı";
			// 
			// txtDepotNo
			// 
			this.txtDepotNo.Location = new System.Drawing.Point(144, 8);
			this.txtDepotNo.Name = "txtDepotNo";
			this.txtDepotNo.ReadOnly = true;
			this.txtDepotNo.Size = new System.Drawing.Size(312, 20);
			this.txtDepotNo.TabIndex = 0;
			this.txtDepotNo.TabStop = false;
			this.txtDepotNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDepotNo
			// 
			this.lblDepotNo.Location = new System.Drawing.Point(8, 8);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(128, 16);
			this.lblDepotNo.TabIndex = 19;
			this.lblDepotNo.Text = "Depo / Mağaza No";
			// 
			// txtConcerned
			// 
			this.txtConcerned.Location = new System.Drawing.Point(144, 72);
			this.txtConcerned.Name = "txtConcerned";
			this.txtConcerned.Size = new System.Drawing.Size(312, 20);
			this.txtConcerned.TabIndex = 2;
			// 
			// lblConcerned
			// 
			this.lblConcerned.Location = new System.Drawing.Point(8, 72);
			this.lblConcerned.Name = "lblConcerned";
			this.lblConcerned.Size = new System.Drawing.Size(128, 16);
			this.lblConcerned.TabIndex = 71;
			this.lblConcerned.Text = "İlgili";
			// 
			// tcTabControl
			// 
			this.tcTabControl.Controls.Add(this.tpContact);
			this.tcTabControl.Controls.Add(this.tpWarnings);
			this.tcTabControl.Controls.Add(this.tpOther);
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new System.Drawing.Point(8, 104);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new System.Drawing.Size(448, 288);
			this.tcTabControl.TabIndex = 3;
			// 
			// tpContact
			// 
			this.tpContact.Controls.Add(this.lblEMail);
			this.tpContact.Controls.Add(this.txtEMail);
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
			this.tpContact.Controls.Add(this.lblAddress);
			this.tpContact.Controls.Add(this.txtAddress);
			this.tpContact.Controls.Add(this.lblPhone);
			this.tpContact.Controls.Add(this.txtPhone);
			this.tpContact.Location = new System.Drawing.Point(4, 22);
			this.tpContact.Name = "tpContact";
			this.tpContact.Size = new System.Drawing.Size(440, 262);
			this.tpContact.TabIndex = 0;
			this.tpContact.Text = "İletişim Bilgileri";
			// 
			// lblEMail
			// 
			this.lblEMail.Location = new System.Drawing.Point(8, 232);
			this.lblEMail.Name = "lblEMail";
			this.lblEMail.Size = new System.Drawing.Size(168, 16);
			this.lblEMail.TabIndex = 97;
			this.lblEMail.Text = "e-Posta Adresi";
			// 
			// txtEMail
			// 
			this.txtEMail.Location = new System.Drawing.Point(184, 232);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.Size = new System.Drawing.Size(248, 20);
			this.txtEMail.TabIndex = 8;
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
			// tpWarnings
			// 
			this.tpWarnings.Controls.Add(this.lblMaximumAmountWarnType);
			this.tpWarnings.Controls.Add(this.lblMinimumAmountWarnType);
			this.tpWarnings.Controls.Add(this.cmbMaximumAmountWarnType);
			this.tpWarnings.Controls.Add(this.cmbNegativeAmountWarnType);
			this.tpWarnings.Controls.Add(this.lblNegativeAmountWarnType);
			this.tpWarnings.Controls.Add(this.cmbMinimumAmountWarnType);
			this.tpWarnings.Location = new System.Drawing.Point(4, 22);
			this.tpWarnings.Name = "tpWarnings";
			this.tpWarnings.Size = new System.Drawing.Size(440, 262);
			this.tpWarnings.TabIndex = 10;
			this.tpWarnings.Text = "Uyarılar";
			// 
			// lblMaximumAmountWarnType
			// 
			this.lblMaximumAmountWarnType.Location = new System.Drawing.Point(8, 72);
			this.lblMaximumAmountWarnType.Name = "lblMaximumAmountWarnType";
			this.lblMaximumAmountWarnType.Size = new System.Drawing.Size(264, 16);
			this.lblMaximumAmountWarnType.TabIndex = 109;
			this.lblMaximumAmountWarnType.Text = "Ürün Miktarı Maximum Miktarın Üstüne Çıkınca";
			// 
			// lblMinimumAmountWarnType
			// 
			this.lblMinimumAmountWarnType.Location = new System.Drawing.Point(8, 40);
			this.lblMinimumAmountWarnType.Name = "lblMinimumAmountWarnType";
			this.lblMinimumAmountWarnType.Size = new System.Drawing.Size(264, 16);
			this.lblMinimumAmountWarnType.TabIndex = 105;
			this.lblMinimumAmountWarnType.Text = "Ürün Miktarı Minimum Miktarın Altına Düşünce";
			// 
			// cmbMaximumAmountWarnType
			// 
			this.cmbMaximumAmountWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMaximumAmountWarnType.ItemHeight = 13;
			this.cmbMaximumAmountWarnType.Location = new System.Drawing.Point(280, 72);
			this.cmbMaximumAmountWarnType.Name = "cmbMaximumAmountWarnType";
			this.cmbMaximumAmountWarnType.Size = new System.Drawing.Size(152, 21);
			this.cmbMaximumAmountWarnType.TabIndex = 2;
			// 
			// cmbNegativeAmountWarnType
			// 
			this.cmbNegativeAmountWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNegativeAmountWarnType.ItemHeight = 13;
			this.cmbNegativeAmountWarnType.Location = new System.Drawing.Point(280, 8);
			this.cmbNegativeAmountWarnType.Name = "cmbNegativeAmountWarnType";
			this.cmbNegativeAmountWarnType.Size = new System.Drawing.Size(152, 21);
			this.cmbNegativeAmountWarnType.TabIndex = 0;
			// 
			// lblNegativeAmountWarnType
			// 
			this.lblNegativeAmountWarnType.Location = new System.Drawing.Point(8, 8);
			this.lblNegativeAmountWarnType.Name = "lblNegativeAmountWarnType";
			this.lblNegativeAmountWarnType.Size = new System.Drawing.Size(264, 16);
			this.lblNegativeAmountWarnType.TabIndex = 107;
			this.lblNegativeAmountWarnType.Text = "Ürün Miktarı Eksiye Düşünce";
			// 
			// cmbMinimumAmountWarnType
			// 
			this.cmbMinimumAmountWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMinimumAmountWarnType.ItemHeight = 13;
			this.cmbMinimumAmountWarnType.Location = new System.Drawing.Point(280, 40);
			this.cmbMinimumAmountWarnType.Name = "cmbMinimumAmountWarnType";
			this.cmbMinimumAmountWarnType.Size = new System.Drawing.Size(152, 21);
			this.cmbMinimumAmountWarnType.TabIndex = 1;
			// 
			// tpOther
			// 
			this.tpOther.Controls.Add(this.lblArea);
			this.tpOther.Controls.Add(this.txtArea);
			this.tpOther.Location = new System.Drawing.Point(4, 22);
			this.tpOther.Name = "tpOther";
			this.tpOther.Size = new System.Drawing.Size(440, 262);
			this.tpOther.TabIndex = 1;
			this.tpOther.Text = "Diğer Bilgiler";
			// 
			// lblArea
			// 
			this.lblArea.Location = new System.Drawing.Point(8, 8);
			this.lblArea.Name = "lblArea";
			this.lblArea.Size = new System.Drawing.Size(144, 16);
			this.lblArea.TabIndex = 147;
			this.lblArea.Text = "Alanı (m²)";
			// 
			// txtArea
			// 
			this.txtArea.Location = new System.Drawing.Point(160, 8);
			this.txtArea.Name = "txtArea";
			this.txtArea.Size = new System.Drawing.Size(272, 20);
			this.txtArea.TabIndex = 146;
			this.txtArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// CfrmDepotInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(466, 431);
			this.Controls.Add(this.txtConcerned);
			this.Controls.Add(this.txtDepotName);
			this.Controls.Add(this.txtDepotNo);
			this.Controls.Add(this.tcTabControl);
			this.Controls.Add(this.lblConcerned);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblDepotName);
			this.Controls.Add(this.lblDepotNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDepotInfo";
			this.Text = "Depo / Mağaza Bilgisi";
			this.tcTabControl.ResumeLayout(false);
			this.tpContact.ResumeLayout(false);
			this.tpContact.PerformLayout();
			this.tpWarnings.ResumeLayout(false);
			this.tpOther.ResumeLayout(false);
			this.tpOther.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage ();

			// Entries of CRegional.DepotInfo are taken strictly in this order, starting with the
			// form title at index 0. Inserting a control here shifts every later index, so the
			// array must change with it.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblDepotNo, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblDepotName, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblConcerned, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(tpContact, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblPhone, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblPhone3, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblAddress, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblPostCode, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblDistrict, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblCity, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblEMail, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(tpWarnings, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblNegativeAmountWarnType, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblMinimumAmountWarnType, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblMaximumAmountWarnType, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(tpOther, CRegional.DepotInfo[i++]);
			CCommon.SetObjectText(lblArea, CRegional.DepotInfo[i++]);

			// The OK and Cancel captions come from the shared button texts, at indexes 0 and 1.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		private void OnCreateForm()
		{
			// The combo lists must be filled before the SelectedIndex bindings below, so the bound
			// index has items to point at.
			SetLanguage();

			// Listeleri hazırlayalım
			this.cmbNegativeAmountWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.AmountWarnTypes, CCommon.LanguageIndex);
			this.cmbMinimumAmountWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.AmountWarnTypes, CCommon.LanguageIndex);
			this.cmbMaximumAmountWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.AmountWarnTypes, CCommon.LanguageIndex);

			// Binding'leri hazırlayalım
			CBinding.SetDataBinding(this.txtDepotNo, "Text", this.Table, "DepotNo");
			CBinding.SetDataBinding(this.txtDepotName, "Text", this.Table, "DepotName");
			CBinding.SetDataBinding(this.txtConcerned, "Text", this.Table, "Concerned");
			CBinding.SetDataBinding(this.txtPhone, "Text", this.Table, "Phone");
			CBinding.SetDataBinding(this.txtPhone2, "Text", this.Table, "Phone2");
			CBinding.SetDataBinding(this.txtPhone3, "Text", this.Table, "Phone3");
			CBinding.SetDataBinding(this.txtFax, "Text", this.Table, "Fax");
			CBinding.SetDataBinding(this.txtAddress, "Text", this.Table, "Address");
			CBinding.SetDataBinding(this.txtPostCode, "Text", this.Table, "PostCode");
			CBinding.SetDataBinding(this.txtDistrict, "Text", this.Table, "District");
			CBinding.SetDataBinding(this.txtCity, "Text", this.Table, "City");
			CBinding.SetDataBinding(this.txtEMail, "Text", this.Table, "EMail");

			// The warning type columns store a list position. For example, a stored 2 selects the
			// third entry of CDefinitions.AmountWarnTypes, so that list's order must stay stable.
			CBinding.SetDataBinding(this.cmbNegativeAmountWarnType, "SelectedIndex", this.Table, "NegativeAmountWarnType");
			CBinding.SetDataBinding(this.cmbMinimumAmountWarnType, "SelectedIndex", this.Table, "MinimumAmountWarnType");
			CBinding.SetDataBinding(this.cmbMaximumAmountWarnType, "SelectedIndex", this.Table, "MaximumAmountWarnType");
			CBinding.SetDataBinding(this.txtArea, "Text", this.Table, "Area");

			// DataRowView.Row gives the DataRow behind the current position of the shared
			// context's CurrencyManager.
			Row = ((DataRowView)(this.BindingContext[this.Table].Current)).Row;
		}

		/// <summary>
		/// Runs for every close. A close from the title bar leaves DialogResult as Cancel and so
		/// discards the edits.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// With OK, the row is saved with CCommon.OnSaveRecordForNewCounter as the record
			// callback and the row plus the Depots counter type as its arguments. Any other result
			// rolls back the bound edits through CancelCurrentEdit.
			base.OnClosed (e);

			// Kapandığında,
			if(this.DialogResult == System.Windows.Forms.DialogResult.OK)
				CDataProcesses.UpdateRecord(this.BindingContext, this.DataAdapter, this.Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[]{this.Row, CCounterNumberType.Depots}, true);
			else
				this.BindingContext[this.Table].CancelCurrentEdit ();
		}

		/// <summary>
		/// btnOk has no DialogResult of its own, so a failed check returns here and leaves the
		/// dialog open for correction.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Gerekli kontrolleri yapalım
			if(string.IsNullOrEmpty(this.Row["DepotName"] as string))
			{
				// Message 0 covers a null or empty depot name; focus goes back to the name box.
				System.Windows.Forms.MessageBox.Show(this, CRegional.DepotInfo_Messages[0][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.txtDepotName.Focus();
				return;
			}

			// The name is searched in the Depots table info together with the current row's RowID;
			// a true result rejects the name with message 1.
			if(CDataSearch.Search(CTableInfos.Depots, CTableInfos.Depots["DepotName"], this.Row["DepotName"], (int)this.Row["RowID"]))
			{
				// Depo adı geçerli değil demektir
				System.Windows.Forms.MessageBox.Show(this, CRegional.DepotInfo_Messages[1][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.txtDepotName.Focus();
				return;
			}

			// Setting OK before Close is what makes OnClosed save the record.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closing with Cancel makes OnClosed call CancelCurrentEdit on the bound row.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
	}
}
