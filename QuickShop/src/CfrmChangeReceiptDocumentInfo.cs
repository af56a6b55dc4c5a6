/*
 * Shows a modal dialog for editing the receipt, invoice and dispatch numbers and dates, the
 * account details, the note, and the currency and rate of a CReceiptInfo. The constructor builds
 * the controls, stores the receipt and calls OnCreateForm, which localizes the labels, binds the
 * currency list and copies each field into its control. The OK button writes every control back
 * into the same ReceiptInfo and closes with DialogResult.OK, which is the only case where Show
 * returns true. Picking a currency in the combo, or through the currency-prices dialog, refills
 * the rate box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Framework.Utils;

namespace QuickShop
{
	public class CfrmChangeReceiptDocumentInfo : CfrmBaseForm
	{
		public TextBox txtAddress;
		private Label lblAddress;
		public TextBox txtTaxDepartment;
		private Label lblTaxDepartment;
		public TextBox txtTaxNo;
		private Label lblTaxNo;
		public TextBox txtReceiptNo;
		private Label lblReceiptNo;
		public Button btnCancel;
        public Button btnOk;
        private DateTimePicker dtpReceiptDateTime;
        public TextBox txtMessage;
        private Label lblMessage;
		public ComboBox cmbCurrencyNo;
		private Label lblCurrencyCode;
		public TextBox txtDocumentNo;
		public TextBox txtCurrentName;
		private Label lblCurrentName;
		public TextBox txtDocumentNo2;
		private Label lblDocumentNo2;
		private Label lblDocumentNo;
		private DateTimePicker dtpDocumentDateTime2;
		private DateTimePicker dtpDocumentDateTime;
        private DateTimePicker dtpSendDateTime;
        private Label lblSendDateTime;
		private Button btnCurrencyPrices;
		private ToolTip ttToolTip;
		public TextBox txtPostCode;
		private Label lblPostCode;
		public TextBox txtDistrict;
		private Label lblDistrict;
		public TextBox txtCity;
		private Label lblCity;
		public TextBox txtConcerned;
		private Label lblConcerned;
		public TextBox txtCurrencyPrice;
		private IContainer components;

		#region Contstructor and Desturctor
		public CfrmChangeReceiptDocumentInfo(CReceiptInfo ReceiptInfo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The receipt must be stored before OnCreateForm runs, because that method reads every
			// field from it.
			this.ReceiptInfo = ReceiptInfo;
			OnCreateForm();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Methods
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtAddress = new System.Windows.Forms.TextBox();
			this.txtCurrentName = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblCurrentName = new System.Windows.Forms.Label();
			this.txtTaxDepartment = new System.Windows.Forms.TextBox();
			this.lblTaxDepartment = new System.Windows.Forms.Label();
			this.txtTaxNo = new System.Windows.Forms.TextBox();
			this.lblTaxNo = new System.Windows.Forms.Label();
			this.txtReceiptNo = new System.Windows.Forms.TextBox();
			this.lblReceiptNo = new System.Windows.Forms.Label();
			this.txtDocumentNo2 = new System.Windows.Forms.TextBox();
			this.lblDocumentNo2 = new System.Windows.Forms.Label();
			this.lblDocumentNo = new System.Windows.Forms.Label();
			this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
			this.dtpDocumentDateTime2 = new System.Windows.Forms.DateTimePicker();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.lblCurrencyCode = new System.Windows.Forms.Label();
			this.txtCurrencyPrice = new System.Windows.Forms.TextBox();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.dtpSendDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblSendDateTime = new System.Windows.Forms.Label();
			this.btnCurrencyPrices = new System.Windows.Forms.Button();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtPostCode = new System.Windows.Forms.TextBox();
			this.lblPostCode = new System.Windows.Forms.Label();
			this.txtDistrict = new System.Windows.Forms.TextBox();
			this.lblDistrict = new System.Windows.Forms.Label();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.txtConcerned = new System.Windows.Forms.TextBox();
			this.lblConcerned = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtAddress
			// 
			this.txtAddress.AcceptsReturn = true;
			this.txtAddress.Location = new System.Drawing.Point(152, 264);
			this.txtAddress.Multiline = true;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtAddress.Size = new System.Drawing.Size(280, 56);
			this.txtAddress.TabIndex = 11;
			this.txtAddress.WordWrap = false;
			// 
			// txtCurrentName
			// 
			this.txtCurrentName.Location = new System.Drawing.Point(152, 136);
			this.txtCurrentName.Name = "txtCurrentName";
			this.txtCurrentName.Size = new System.Drawing.Size(280, 20);
			this.txtCurrentName.TabIndex = 7;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(8, 264);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(136, 16);
			this.lblAddress.TabIndex = 50;
			this.lblAddress.Text = "C/H Adresi";
			// 
			// lblCurrentName
			// 
			this.lblCurrentName.Location = new System.Drawing.Point(8, 136);
			this.lblCurrentName.Name = "lblCurrentName";
			this.lblCurrentName.Size = new System.Drawing.Size(136, 16);
			this.lblCurrentName.TabIndex = 49;
			this.lblCurrentName.Text = "C/H Adı";
			// 
			// txtTaxDepartment
			// 
			this.txtTaxDepartment.Location = new System.Drawing.Point(152, 200);
			this.txtTaxDepartment.Name = "txtTaxDepartment";
			this.txtTaxDepartment.Size = new System.Drawing.Size(280, 20);
			this.txtTaxDepartment.TabIndex = 9;
			// 
			// lblTaxDepartment
			// 
			this.lblTaxDepartment.Location = new System.Drawing.Point(8, 200);
			this.lblTaxDepartment.Name = "lblTaxDepartment";
			this.lblTaxDepartment.Size = new System.Drawing.Size(136, 16);
			this.lblTaxDepartment.TabIndex = 52;
			this.lblTaxDepartment.Text = "C/H Vergi Dairesi";
			// 
			// txtTaxNo
			// 
			this.txtTaxNo.Location = new System.Drawing.Point(152, 232);
			this.txtTaxNo.Name = "txtTaxNo";
			this.txtTaxNo.Size = new System.Drawing.Size(280, 20);
			this.txtTaxNo.TabIndex = 10;
			// 
			// lblTaxNo
			// 
			this.lblTaxNo.Location = new System.Drawing.Point(8, 232);
			this.lblTaxNo.Name = "lblTaxNo";
			this.lblTaxNo.Size = new System.Drawing.Size(136, 16);
			this.lblTaxNo.TabIndex = 54;
			this.lblTaxNo.Text = "C/H Vergi No";
			// 
			// txtReceiptNo
			// 
			this.txtReceiptNo.Location = new System.Drawing.Point(152, 8);
			this.txtReceiptNo.Name = "txtReceiptNo";
			this.txtReceiptNo.Size = new System.Drawing.Size(136, 20);
			this.txtReceiptNo.TabIndex = 0;
			this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptNo
			// 
			this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Size = new System.Drawing.Size(136, 16);
			this.lblReceiptNo.TabIndex = 56;
			this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
			// 
			// txtDocumentNo2
			// 
			this.txtDocumentNo2.Location = new System.Drawing.Point(152, 72);
			this.txtDocumentNo2.Name = "txtDocumentNo2";
			this.txtDocumentNo2.Size = new System.Drawing.Size(136, 20);
			this.txtDocumentNo2.TabIndex = 4;
			this.txtDocumentNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentNo2
			// 
			this.lblDocumentNo2.Location = new System.Drawing.Point(8, 72);
			this.lblDocumentNo2.Name = "lblDocumentNo2";
			this.lblDocumentNo2.Size = new System.Drawing.Size(136, 16);
			this.lblDocumentNo2.TabIndex = 58;
			this.lblDocumentNo2.Text = "İrsaliye No / Tarihi / Saati";
			// 
			// lblDocumentNo
			// 
			this.lblDocumentNo.Location = new System.Drawing.Point(8, 40);
			this.lblDocumentNo.Name = "lblDocumentNo";
			this.lblDocumentNo.Size = new System.Drawing.Size(136, 16);
			this.lblDocumentNo.TabIndex = 60;
			this.lblDocumentNo.Text = "Fatura No / Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(296, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			// 
			// dtpDocumentDateTime2
			// 
			this.dtpDocumentDateTime2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime2.Location = new System.Drawing.Point(296, 72);
			this.dtpDocumentDateTime2.Name = "dtpDocumentDateTime2";
			this.dtpDocumentDateTime2.Size = new System.Drawing.Size(136, 20);
			this.dtpDocumentDateTime2.TabIndex = 5;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(360, 536);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 20;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(280, 536);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 19;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtMessage
			// 
			this.txtMessage.AcceptsReturn = true;
			this.txtMessage.Location = new System.Drawing.Point(152, 424);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtMessage.Size = new System.Drawing.Size(280, 64);
			this.txtMessage.TabIndex = 15;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 424);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(136, 16);
			this.lblMessage.TabIndex = 68;
			this.lblMessage.Text = "Açıklama";
			// 
			// cmbCurrencyNo
			// 
			this.cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo.ItemHeight = 13;
			this.cmbCurrencyNo.Location = new System.Drawing.Point(152, 504);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(72, 21);
			this.cmbCurrencyNo.TabIndex = 16;
			this.cmbCurrencyNo.SelectedIndexChanged += new System.EventHandler(this.cmbCurrencyNo_SelectedIndexChanged);
			// 
			// lblCurrencyCode
			// 
			this.lblCurrencyCode.Location = new System.Drawing.Point(8, 504);
			this.lblCurrencyCode.Name = "lblCurrencyCode";
			this.lblCurrencyCode.Size = new System.Drawing.Size(136, 16);
			this.lblCurrencyCode.TabIndex = 380;
			this.lblCurrencyCode.Text = "Döviz Türü / Kuru";
			// 
			// txtCurrencyPrice
			// 
			this.txtCurrencyPrice.Location = new System.Drawing.Point(232, 504);
			this.txtCurrencyPrice.Name = "txtCurrencyPrice";
			this.txtCurrencyPrice.Size = new System.Drawing.Size(168, 20);
			this.txtCurrencyPrice.TabIndex = 17;
			this.txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(152, 40);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
			this.txtDocumentNo.TabIndex = 2;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(296, 40);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpDocumentDateTime.TabIndex = 3;
			// 
			// dtpSendDateTime
			// 
			this.dtpSendDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpSendDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSendDateTime.Location = new System.Drawing.Point(152, 104);
			this.dtpSendDateTime.Name = "dtpSendDateTime";
			this.dtpSendDateTime.Size = new System.Drawing.Size(280, 20);
			this.dtpSendDateTime.TabIndex = 6;
			// 
			// lblSendDateTime
			// 
			this.lblSendDateTime.Location = new System.Drawing.Point(8, 104);
			this.lblSendDateTime.Name = "lblSendDateTime";
			this.lblSendDateTime.Size = new System.Drawing.Size(136, 16);
			this.lblSendDateTime.TabIndex = 385;
			this.lblSendDateTime.Text = "Sevk Tarihi / Saati";
			// 
			// btnCurrencyPrices
			// 
			this.btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnCurrencyPrices.Location = new System.Drawing.Point(408, 504);
			this.btnCurrencyPrices.Name = "btnCurrencyPrices";
			this.btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
			this.btnCurrencyPrices.TabIndex = 18;
			this.btnCurrencyPrices.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Türünü / Kurunu Seç");
			this.btnCurrencyPrices.Click += new System.EventHandler(this.btnCurrencyPrices_Click);
			// 
			// txtPostCode
			// 
			this.txtPostCode.Location = new System.Drawing.Point(152, 328);
			this.txtPostCode.Name = "txtPostCode";
			this.txtPostCode.Size = new System.Drawing.Size(280, 20);
			this.txtPostCode.TabIndex = 12;
			// 
			// lblPostCode
			// 
			this.lblPostCode.Location = new System.Drawing.Point(8, 328);
			this.lblPostCode.Name = "lblPostCode";
			this.lblPostCode.Size = new System.Drawing.Size(136, 16);
			this.lblPostCode.TabIndex = 387;
			this.lblPostCode.Text = "C/H Posta Kodu";
			// 
			// txtDistrict
			// 
			this.txtDistrict.Location = new System.Drawing.Point(152, 360);
			this.txtDistrict.Name = "txtDistrict";
			this.txtDistrict.Size = new System.Drawing.Size(280, 20);
			this.txtDistrict.TabIndex = 13;
			// 
			// lblDistrict
			// 
			this.lblDistrict.Location = new System.Drawing.Point(8, 360);
			this.lblDistrict.Name = "lblDistrict";
			this.lblDistrict.Size = new System.Drawing.Size(136, 16);
			this.lblDistrict.TabIndex = 389;
			this.lblDistrict.Text = "C/H İlçesi";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(152, 392);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(280, 20);
			this.txtCity.TabIndex = 14;
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(8, 392);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(136, 16);
			this.lblCity.TabIndex = 391;
			this.lblCity.Text = "C/H İli";
			// 
			// txtConcerned
			// 
			this.txtConcerned.Location = new System.Drawing.Point(152, 168);
			this.txtConcerned.Name = "txtConcerned";
			this.txtConcerned.Size = new System.Drawing.Size(280, 20);
			this.txtConcerned.TabIndex = 8;
			// 
			// lblConcerned
			// 
			this.lblConcerned.Location = new System.Drawing.Point(8, 168);
			this.lblConcerned.Name = "lblConcerned";
			this.lblConcerned.Size = new System.Drawing.Size(136, 16);
			this.lblConcerned.TabIndex = 393;
			this.lblConcerned.Text = "İlgili";
			// 
			// CfrmChangeReceiptDocumentInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(442, 569);
			this.Controls.Add(this.txtConcerned);
			this.Controls.Add(this.txtCity);
			this.Controls.Add(this.txtDistrict);
			this.Controls.Add(this.txtPostCode);
			this.Controls.Add(this.txtDocumentNo);
			this.Controls.Add(this.txtCurrencyPrice);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtCurrentName);
			this.Controls.Add(this.txtTaxDepartment);
			this.Controls.Add(this.txtTaxNo);
			this.Controls.Add(this.txtReceiptNo);
			this.Controls.Add(this.txtDocumentNo2);
			this.Controls.Add(this.txtAddress);
			this.Controls.Add(this.lblConcerned);
			this.Controls.Add(this.lblCity);
			this.Controls.Add(this.lblDistrict);
			this.Controls.Add(this.lblPostCode);
			this.Controls.Add(this.btnCurrencyPrices);
			this.Controls.Add(this.dtpSendDateTime);
			this.Controls.Add(this.lblSendDateTime);
			this.Controls.Add(this.dtpDocumentDateTime);
			this.Controls.Add(this.cmbCurrencyNo);
			this.Controls.Add(this.lblCurrencyCode);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.dtpReceiptDateTime);
			this.Controls.Add(this.dtpDocumentDateTime2);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblAddress);
			this.Controls.Add(this.lblCurrentName);
			this.Controls.Add(this.lblTaxDepartment);
			this.Controls.Add(this.lblTaxNo);
			this.Controls.Add(this.lblReceiptNo);
			this.Controls.Add(this.lblDocumentNo2);
			this.Controls.Add(this.lblDocumentNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChangeReceiptDocumentInfo";
			this.Text = "Fiş / Fatura / İrsaliye Bilgilerini Değiştir";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Data source of cmbCurrencyNo; the selection handler indexes its DefaultView by the
		/// combo's SelectedIndex.
		/// </summary>
		private DataTable dtCurrencies;
		private CReceiptInfo ReceiptInfo;


		public override void SetLanguage()
		{
			base.SetLanguage();
			// Entries of CRegional.ChangeReceiptDocumentInfo are read in call order, so index 0 is
			// the form title and 1 to 14 are the labels from lblReceiptNo through lblCurrencyCode;
			// inserting a label here shifts every later text.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblReceiptNo, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblDocumentNo, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblDocumentNo2, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblSendDateTime, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblCurrentName, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblConcerned, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblTaxDepartment, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblTaxNo, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblAddress, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblPostCode, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblDistrict, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblCity, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(lblCurrencyCode, CRegional.ChangeReceiptDocumentInfo[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		/// <summary>
		/// The using block disposes the form after the modal loop ends; the result is true only
		/// when btnOk_Click set DialogResult.OK, not when the user cancels or closes the window.
		/// </summary>
		public static bool Show(CReceiptInfo ReceiptInfo)
		{
			using (CfrmChangeReceiptDocumentInfo frm = new CfrmChangeReceiptDocumentInfo(ReceiptInfo))
				return frm.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK;
		}
		private void OnCreateForm()
		{
			SetLanguage();
			// Currencies
			CCommon.LoadCurrencies(ref dtCurrencies, true);
			// ValueMember and DisplayMember are set before DataSource so the binding uses
			// CurrencyNo and CurrencyCode from the start.
			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;
			// Receipt Info
			txtReceiptNo.Text = ReceiptInfo.ReceiptNo.ToString();
			dtpReceiptDateTime.Value = ReceiptInfo.ReceiptDateTime;
			txtDocumentNo.Text = ReceiptInfo.DocumentNo.ToString();
			dtpDocumentDateTime.Value = ReceiptInfo.DocumentDateTime;
			txtDocumentNo2.Text = ReceiptInfo.DocumentNo2.ToString();
			dtpDocumentDateTime2.Value = ReceiptInfo.DocumentDateTime2;
			dtpSendDateTime.Value = ReceiptInfo.SendDateTime;
			txtCurrentName.Text = ReceiptInfo.CurrentName;
			txtConcerned.Text = ReceiptInfo.Concerned;
			txtAddress.Text = ReceiptInfo.Address;
			txtPostCode.Text = ReceiptInfo.PostCode;
			txtDistrict.Text = ReceiptInfo.District;
			txtCity.Text = ReceiptInfo.City;
			txtTaxDepartment.Text = ReceiptInfo.TaxDepartment;
			txtTaxNo.Text = ReceiptInfo.TaxNo;
			// Message
			txtMessage.Text = ReceiptInfo.Message;
			// Currency - Price
			cmbCurrencyNo.SelectedValue = ReceiptInfo.CurrencyNo;
			// This must follow the SelectedValue assignment above: changing the selection can
			// raise SelectedIndexChanged, which fills in the latest rate, and this line puts back
			// the rate stored on the receipt.
			txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(ReceiptInfo.CurrencyPrice, null);
			CBinding.SetDecimalEvents(txtCurrencyPrice);
			// Buttons
			btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
		}

		#endregion

		#region Evenets
		/// <summary>
		/// Number fields are parsed with CConverter.ToInt and the rate with CConverter.ToDecimal;
		/// the other fields are copied as they are. The fields are written into the ReceiptInfo
		/// this form was given, and nothing is written on cancel.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			ReceiptInfo.ReceiptNo = CConverter.ToInt(txtReceiptNo.Text, null);
			ReceiptInfo.ReceiptDateTime = dtpReceiptDateTime.Value;
			ReceiptInfo.DocumentNo = CConverter.ToInt(txtDocumentNo.Text, null);
			ReceiptInfo.DocumentDateTime = dtpDocumentDateTime.Value;
			ReceiptInfo.DocumentNo2 = CConverter.ToInt(txtDocumentNo2.Text, null);
			ReceiptInfo.DocumentDateTime2 = dtpDocumentDateTime2.Value;
			ReceiptInfo.SendDateTime = dtpSendDateTime.Value;
			ReceiptInfo.CurrentName = txtCurrentName.Text;
			ReceiptInfo.Concerned = txtConcerned.Text;
			ReceiptInfo.Address = txtAddress.Text;
			ReceiptInfo.PostCode = txtPostCode.Text;
			ReceiptInfo.District = txtDistrict.Text;
			ReceiptInfo.City = txtCity.Text;
			ReceiptInfo.TaxDepartment = txtTaxDepartment.Text;
			ReceiptInfo.TaxNo = txtTaxNo.Text;
			ReceiptInfo.Message = txtMessage.Text;
			// SelectedValue holds the CurrencyNo column of the selected row because ValueMember
			// was set to it.
			ReceiptInfo.CurrencyNo = (int)cmbCurrencyNo.SelectedValue;
			ReceiptInfo.CurrencyPrice = CConverter.ToDecimal(txtCurrencyPrice.Text, null);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		private void cmbCurrencyNo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when there is no selection, and an empty view has no row to
			// read, so both cases leave the rate text unchanged.
			if (cmbCurrencyNo.SelectedIndex != -1 && dtCurrencies.DefaultView.Count > 0)
			{
				DataRowView drv = dtCurrencies.DefaultView[cmbCurrencyNo.SelectedIndex];
				// For example, if the third currency in the view is selected, its CurrencyNo is
				// looked up and the latest rate for it replaces whatever the user typed.
				txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CCommon.GetLastCurrencyPrice((int)drv["CurrencyNo"]), null);
			}
		}
		private void btnCurrencyPrices_Click(object sender, EventArgs e)
		{
			// Both values start at zero and are used only when the currency-prices dialog returns
			// true.
			int iNo = 0;
			decimal dPrice = 0;
			if (CfrmCurrencyPrices.Show(true, false, ref iNo, ref dPrice)) 
			{
				// Setting the selection can raise SelectedIndexChanged and write the latest rate,
				// so the picked rate is written after it to take precedence.
				cmbCurrencyNo.SelectedValue = iNo;
				txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(dPrice, null);
			}
		}

		#endregion
	}
}
