/*
 * Edits one prize receipt row in a modal dialog. The caller passes in its BindingContext, the
 * receipt adapter and table, and the current-account adapter and table. OnCreateForm binds every
 * control to the row at the table's current position and keeps a snapshot of that row's values.
 * The user fills the row by typing a barcode, picking a current account, a stock card or a prize,
 * and each barcode is checked against the StockCards table. On OK the row is validated, its
 * display names are filled in, and OnClosed hands it to CDataProcesses.UpdateRecord; on any other
 * close, pending edits on both tables are cancelled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using QuickShop;
using Framework.Utils;
using Framework.IO;
using Framework.Data;
using Framework.Exception.Windows;


namespace QuickShop
{
	/// <summary>
	/// The caller must position its binding manager for Table on the receipt row before
	/// constructing this form, because OnCreateForm reads Row from that position.
	/// </summary>
	public class CfrmPrizeReceiptInfo : CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtStockName;
		public System.Windows.Forms.TextBox txtBarcode;
		private System.Windows.Forms.Label lblStockName;
		private System.Windows.Forms.Label lblBarcode;
		public System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.Button btnChoosePrize;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		public System.Windows.Forms.TextBox txtSellTotal;
		private System.Windows.Forms.Label lblSellTotal;
		public System.Windows.Forms.TextBox txtPoints;
		private System.Windows.Forms.Label lblPoints;
		public System.Windows.Forms.TextBox txtSerialNo;
		private System.Windows.Forms.Label lblSerialNo;
		public System.Windows.Forms.ComboBox cmbCurrentName;
		public System.Windows.Forms.ComboBox cmbCurrentNo;
		private System.Windows.Forms.Label lblCurrentSellTotal;
		private System.Windows.Forms.Label lblCurrentNo;
		private System.Windows.Forms.Label lblCurrentPoints;
		public System.Windows.Forms.TextBox txtCurrentPoints;
		public System.Windows.Forms.TextBox txtCurrentSellTotal;
		private System.Windows.Forms.Button btnCurrents;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		public System.Windows.Forms.TextBox txtDocumentNo;
		public System.Windows.Forms.TextBox txtReceiptNo;
		private System.Windows.Forms.Label lblReceiptDateTime;
		private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
		private System.Windows.Forms.Label lblReceiptNo;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.Button btnChooseStockCard;
		public System.Windows.Forms.TextBox txtExtraInfo;
		private System.Windows.Forms.Label lblExtraInfo;
		private System.Windows.Forms.ComboBox cmbDepotNo;
		private System.Windows.Forms.Label lblDepotNo;
		private System.Windows.Forms.Button btnChooseCurrent;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// DataAdapter and Table are only handed to CDataProcesses.UpdateRecord in OnClosed. Table
		/// can also be replaced by reference in btnCurrents_Click.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		DataTable Table;
		/// <summary>
		/// Row is the DataRow behind Table's current position, captured once in OnCreateForm.
		/// Row_Copied holds that row's ItemArray and is set only for rows that are not Detached, so
		/// for a new row it stays null when passed to the save callback.
		/// </summary>
		DataRow Row;
		object[] Row_Copied;

		/// <summary>
		/// These may be replaced by reference through CCommon.ShowAndSetCurrentsDataBindings.
		/// </summary>
		private OleDbDataAdapter daCurrents;
		DataTable dtCurrents;

		/// <summary>
		/// The BindingContext is assigned before OnCreateForm runs, because every binding and the
		/// Row lookup go through it. Sharing the caller's context keeps positions in step with the
		/// calling form.
		/// </summary>
		public CfrmPrizeReceiptInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, OleDbDataAdapter daCurrents, DataTable dtCurrents)
		{
		    InitializeComponent();

			//Form.BindingContext property provides the final context where all form relation binding contexts are obtained.
			this.BindingContext = BindingContext;

			this.DataAdapter = DataAdapter;
			this.Table = Table;

			this.daCurrents = daCurrents;
			this.dtCurrents = dtCurrents;

			OnCreateForm();
		}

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

		#region Windows.Forms Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cmbCurrentName = new System.Windows.Forms.ComboBox();
			this.cmbCurrentNo = new System.Windows.Forms.ComboBox();
			this.txtSellTotal = new System.Windows.Forms.TextBox();
			this.lblSellTotal = new System.Windows.Forms.Label();
			this.lblCurrentSellTotal = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblCurrentNo = new System.Windows.Forms.Label();
			this.lblCurrentPoints = new System.Windows.Forms.Label();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.txtBarcode = new System.Windows.Forms.TextBox();
			this.lblStockName = new System.Windows.Forms.Label();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.txtPoints = new System.Windows.Forms.TextBox();
			this.lblPoints = new System.Windows.Forms.Label();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.lblAmount = new System.Windows.Forms.Label();
			this.btnChoosePrize = new System.Windows.Forms.Button();
			this.txtCurrentPoints = new System.Windows.Forms.TextBox();
			this.txtCurrentSellTotal = new System.Windows.Forms.TextBox();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtSerialNo = new System.Windows.Forms.TextBox();
			this.lblSerialNo = new System.Windows.Forms.Label();
			this.btnCurrents = new System.Windows.Forms.Button();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.txtReceiptNo = new System.Windows.Forms.TextBox();
			this.lblReceiptDateTime = new System.Windows.Forms.Label();
			this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblReceiptNo = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnChooseStockCard = new System.Windows.Forms.Button();
			this.btnChooseCurrent = new System.Windows.Forms.Button();
			this.txtExtraInfo = new System.Windows.Forms.TextBox();
			this.lblExtraInfo = new System.Windows.Forms.Label();
			this.cmbDepotNo = new System.Windows.Forms.ComboBox();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// cmbCurrentName
			// 
			this.cmbCurrentName.Location = new System.Drawing.Point(208, 72);
			this.cmbCurrentName.Name = "cmbCurrentName";
			this.cmbCurrentName.Size = new System.Drawing.Size(160, 21);
			this.cmbCurrentName.TabIndex = 5;
			// 
			// cmbCurrentNo
			// 
			this.cmbCurrentNo.Location = new System.Drawing.Point(144, 72);
			this.cmbCurrentNo.Name = "cmbCurrentNo";
			this.cmbCurrentNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrentNo.TabIndex = 4;
			// 
			// txtSellTotal
			// 
			this.txtSellTotal.Location = new System.Drawing.Point(144, 328);
			this.txtSellTotal.Name = "txtSellTotal";
			this.txtSellTotal.Size = new System.Drawing.Size(280, 20);
			this.txtSellTotal.TabIndex = 17;
			this.txtSellTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSellTotal
			// 
			this.lblSellTotal.Location = new System.Drawing.Point(8, 328);
			this.lblSellTotal.Name = "lblSellTotal";
			this.lblSellTotal.Size = new System.Drawing.Size(128, 16);
			this.lblSellTotal.TabIndex = 106;
			this.lblSellTotal.Text = "Kullanılan Satış Toplamı";
			// 
			// lblCurrentSellTotal
			// 
			this.lblCurrentSellTotal.Location = new System.Drawing.Point(8, 104);
			this.lblCurrentSellTotal.Name = "lblCurrentSellTotal";
			this.lblCurrentSellTotal.Size = new System.Drawing.Size(128, 16);
			this.lblCurrentSellTotal.TabIndex = 101;
			this.lblCurrentSellTotal.Text = "C/H Satış Toplamı";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(352, 488);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 22;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(272, 488);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 21;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblCurrentNo
			// 
			this.lblCurrentNo.Location = new System.Drawing.Point(8, 72);
			this.lblCurrentNo.Name = "lblCurrentNo";
			this.lblCurrentNo.Size = new System.Drawing.Size(128, 16);
			this.lblCurrentNo.TabIndex = 99;
			this.lblCurrentNo.Text = "C/H No / Adı";
			// 
			// lblCurrentPoints
			// 
			this.lblCurrentPoints.Location = new System.Drawing.Point(8, 136);
			this.lblCurrentPoints.Name = "lblCurrentPoints";
			this.lblCurrentPoints.Size = new System.Drawing.Size(128, 16);
			this.lblCurrentPoints.TabIndex = 108;
			this.lblCurrentPoints.Text = "C/H Puanları";
			// 
			// txtStockName
			// 
			this.txtStockName.Location = new System.Drawing.Point(144, 264);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.ReadOnly = true;
			this.txtStockName.Size = new System.Drawing.Size(280, 20);
			this.txtStockName.TabIndex = 15;
			this.txtStockName.TabStop = false;
			// 
			// txtBarcode
			// 
			this.txtBarcode.AcceptsReturn = true;
			this.txtBarcode.Location = new System.Drawing.Point(144, 200);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new System.Drawing.Size(224, 20);
			this.txtBarcode.TabIndex = 11;
			this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
			this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(8, 264);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(128, 16);
			this.lblStockName.TabIndex = 112;
			this.lblStockName.Text = "Ürün Adı";
			// 
			// lblBarcode
			// 
			this.lblBarcode.Location = new System.Drawing.Point(8, 200);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(128, 16);
			this.lblBarcode.TabIndex = 111;
			this.lblBarcode.Text = "Barkodu / Kodu";
			// 
			// txtPoints
			// 
			this.txtPoints.Location = new System.Drawing.Point(144, 360);
			this.txtPoints.Name = "txtPoints";
			this.txtPoints.Size = new System.Drawing.Size(280, 20);
			this.txtPoints.TabIndex = 18;
			this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPoints
			// 
			this.lblPoints.Location = new System.Drawing.Point(8, 360);
			this.lblPoints.Name = "lblPoints";
			this.lblPoints.Size = new System.Drawing.Size(128, 16);
			this.lblPoints.TabIndex = 114;
			this.lblPoints.Text = "Kullanılan Puan";
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(144, 392);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(280, 20);
			this.txtAmount.TabIndex = 19;
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblAmount
			// 
			this.lblAmount.Location = new System.Drawing.Point(8, 392);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(128, 16);
			this.lblAmount.TabIndex = 116;
			this.lblAmount.Text = "Verilen Ürün Miktarı";
			// 
			// btnChoosePrize
			// 
			this.btnChoosePrize.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnChoosePrize.Location = new System.Drawing.Point(400, 200);
			this.btnChoosePrize.Name = "btnChoosePrize";
			this.btnChoosePrize.Size = new System.Drawing.Size(24, 24);
			this.btnChoosePrize.TabIndex = 13;
			this.btnChoosePrize.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnChoosePrize, "Ödül Seç (Ctrl + O)");
			this.btnChoosePrize.Click += new System.EventHandler(this.btnChoosePrize_Click);
			// 
			// txtCurrentPoints
			// 
			this.txtCurrentPoints.AcceptsReturn = true;
			this.txtCurrentPoints.Location = new System.Drawing.Point(144, 136);
			this.txtCurrentPoints.Name = "txtCurrentPoints";
			this.txtCurrentPoints.ReadOnly = true;
			this.txtCurrentPoints.Size = new System.Drawing.Size(280, 20);
			this.txtCurrentPoints.TabIndex = 9;
			this.txtCurrentPoints.TabStop = false;
			this.txtCurrentPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCurrentSellTotal
			// 
			this.txtCurrentSellTotal.AcceptsReturn = true;
			this.txtCurrentSellTotal.Location = new System.Drawing.Point(144, 104);
			this.txtCurrentSellTotal.Name = "txtCurrentSellTotal";
			this.txtCurrentSellTotal.ReadOnly = true;
			this.txtCurrentSellTotal.Size = new System.Drawing.Size(280, 20);
			this.txtCurrentSellTotal.TabIndex = 8;
			this.txtCurrentSellTotal.TabStop = false;
			this.txtCurrentSellTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(144, 424);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(280, 56);
			this.txtMessage.TabIndex = 20;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 424);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(120, 16);
			this.lblMessage.TabIndex = 120;
			this.lblMessage.Text = "Açıklama";
			// 
			// txtSerialNo
			// 
			this.txtSerialNo.Location = new System.Drawing.Point(144, 232);
			this.txtSerialNo.Name = "txtSerialNo";
			this.txtSerialNo.Size = new System.Drawing.Size(280, 20);
			this.txtSerialNo.TabIndex = 14;
			// 
			// lblSerialNo
			// 
			this.lblSerialNo.Location = new System.Drawing.Point(8, 232);
			this.lblSerialNo.Name = "lblSerialNo";
			this.lblSerialNo.Size = new System.Drawing.Size(128, 16);
			this.lblSerialNo.TabIndex = 122;
			this.lblSerialNo.Text = "Seri No";
			// 
			// btnCurrents
			// 
			this.btnCurrents.Location = new System.Drawing.Point(400, 72);
			this.btnCurrents.Name = "btnCurrents";
			this.btnCurrents.Size = new System.Drawing.Size(24, 24);
			this.btnCurrents.TabIndex = 7;
			this.btnCurrents.Text = "...";
			this.ttToolTip.SetToolTip(this.btnCurrents, "Cari Hesaplar");
			this.btnCurrents.Click += new System.EventHandler(this.btnCurrents_Click);
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(288, 40);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpDocumentDateTime.TabIndex = 3;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(144, 40);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
			this.txtDocumentNo.TabIndex = 2;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtReceiptNo
			// 
			this.txtReceiptNo.Location = new System.Drawing.Point(144, 8);
			this.txtReceiptNo.Name = "txtReceiptNo";
			this.txtReceiptNo.ReadOnly = true;
			this.txtReceiptNo.Size = new System.Drawing.Size(136, 20);
			this.txtReceiptNo.TabIndex = 0;
			this.txtReceiptNo.TabStop = false;
			this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptDateTime
			// 
			this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 40);
			this.lblReceiptDateTime.Name = "lblReceiptDateTime";
			this.lblReceiptDateTime.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptDateTime.TabIndex = 128;
			this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(288, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			// 
			// lblReceiptNo
			// 
			this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptNo.TabIndex = 127;
			this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
			// 
			// btnChooseStockCard
			// 
			this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnChooseStockCard.Location = new System.Drawing.Point(376, 200);
			this.btnChooseStockCard.Name = "btnChooseStockCard";
			this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
			this.btnChooseStockCard.TabIndex = 12;
			this.btnChooseStockCard.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
			this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
			// 
			// btnChooseCurrent
			// 
			this.btnChooseCurrent.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnChooseCurrent.Location = new System.Drawing.Point(376, 72);
			this.btnChooseCurrent.Name = "btnChooseCurrent";
			this.btnChooseCurrent.Size = new System.Drawing.Size(24, 24);
			this.btnChooseCurrent.TabIndex = 6;
			this.btnChooseCurrent.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnChooseCurrent, "Cari Hesabı Seç (Ctrl + M)");
			this.btnChooseCurrent.Click += new System.EventHandler(this.btnChooseCurrent_Click);
			// 
			// txtExtraInfo
			// 
			this.txtExtraInfo.Location = new System.Drawing.Point(144, 296);
			this.txtExtraInfo.Name = "txtExtraInfo";
			this.txtExtraInfo.Size = new System.Drawing.Size(280, 20);
			this.txtExtraInfo.TabIndex = 16;
			// 
			// lblExtraInfo
			// 
			this.lblExtraInfo.Location = new System.Drawing.Point(8, 296);
			this.lblExtraInfo.Name = "lblExtraInfo";
			this.lblExtraInfo.Size = new System.Drawing.Size(128, 16);
			this.lblExtraInfo.TabIndex = 130;
			this.lblExtraInfo.Text = "Ek Bilgi";
			// 
			// cmbDepotNo
			// 
			this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDepotNo.Location = new System.Drawing.Point(144, 168);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new System.Drawing.Size(280, 21);
			this.cmbDepotNo.TabIndex = 10;
			// 
			// lblDepotNo
			// 
			this.lblDepotNo.Location = new System.Drawing.Point(8, 168);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(128, 16);
			this.lblDepotNo.TabIndex = 132;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			// 
			// CfrmPrizeReceiptInfo
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(434, 519);
			this.Controls.Add(this.btnChooseCurrent);
			this.Controls.Add(this.cmbDepotNo);
			this.Controls.Add(this.lblDepotNo);
			this.Controls.Add(this.txtExtraInfo);
			this.Controls.Add(this.lblExtraInfo);
			this.Controls.Add(this.btnChooseStockCard);
			this.Controls.Add(this.dtpDocumentDateTime);
			this.Controls.Add(this.txtDocumentNo);
			this.Controls.Add(this.txtReceiptNo);
			this.Controls.Add(this.txtSerialNo);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtCurrentSellTotal);
			this.Controls.Add(this.txtCurrentPoints);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.txtPoints);
			this.Controls.Add(this.txtStockName);
			this.Controls.Add(this.txtBarcode);
			this.Controls.Add(this.txtSellTotal);
			this.Controls.Add(this.lblReceiptDateTime);
			this.Controls.Add(this.dtpReceiptDateTime);
			this.Controls.Add(this.lblReceiptNo);
			this.Controls.Add(this.btnCurrents);
			this.Controls.Add(this.lblSerialNo);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnChoosePrize);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.lblPoints);
			this.Controls.Add(this.lblStockName);
			this.Controls.Add(this.lblBarcode);
			this.Controls.Add(this.lblCurrentPoints);
			this.Controls.Add(this.cmbCurrentName);
			this.Controls.Add(this.cmbCurrentNo);
			this.Controls.Add(this.lblSellTotal);
			this.Controls.Add(this.lblCurrentSellTotal);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblCurrentNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmPrizeReceiptInfo";
			this.Text = "Ödül Fişi Bilgisi";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Properties and Methods

		/// <summary>
		/// i advances once per call, so these calls must stay in the same order as the entries of
		/// CRegional.PrizeReceiptInfo. Inserting a control in the middle shifts every later text by
		/// one entry. Entry 0 is the form caption.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			CCommon.SetObjectText(this, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblReceiptNo, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblReceiptDateTime, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblCurrentNo, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblCurrentSellTotal, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblCurrentPoints, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblDepotNo, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblBarcode, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblSerialNo, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblStockName, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblExtraInfo, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblSellTotal, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblPoints, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblAmount, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.lblMessage, CRegional.PrizeReceiptInfo[i++]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			this.SetLanguage();

			this.lblExtraInfo.Text = CCommon.SystemSettings.ExtraInfoCaption;

			//Init combo.
			this.BindingContext[this.dtCurrents].Position = 0;
			// Both combos use dtCurrents in the same BindingContext, so they share one currency
			// manager. Choosing a number also moves the name combo and the read-only total and
			// points boxes bound below.
			this.cmbCurrentNo.DataSource = this.dtCurrents;
			this.cmbCurrentNo.ValueMember = "CurrentNo";
			this.cmbCurrentNo.DisplayMember = "CurrentNo";

			this.cmbCurrentName.DataSource = this.dtCurrents;
			this.cmbCurrentName.ValueMember = "CurrentNo";
			this.cmbCurrentName.DisplayMember = "CurrentName";

			// ValueMember and DisplayMember are set before DataSource, so the list is bound with
			// these members from the start.
			this.cmbDepotNo.ValueMember = "DepotNo";
			this.cmbDepotNo.DisplayMember = "DepotName";
			this.cmbDepotNo.DataSource = CCommon.dtDepots;

			//Set databindings.
			CBinding.SetDataBinding(this.txtReceiptNo, "Text", Table, "ReceiptNo");
			CBinding.SetDataBinding(this.dtpReceiptDateTime, "Value", Table, "ReceiptDateTime");
			CBinding.SetDataBinding(this.txtDocumentNo, "Text", Table, "DocumentNo");
			CBinding.SetDataBinding(this.dtpDocumentDateTime, "Value", Table, "DocumentDateTime");

			// Both combos write their SelectedValue, the account's CurrentNo, back to the same
			// column of the receipt row.
			CBinding.SetDataBinding(this.cmbCurrentNo, "SelectedValue", Table, "CurrentNo");
			CBinding.SetDataBinding(this.cmbCurrentName, "SelectedValue", Table, "CurrentNo");
			CBinding.SetDataBinding(this.txtCurrentSellTotal, "Text", this.dtCurrents, "SellTotal");
			CBinding.SetDataBinding(this.txtCurrentPoints, "Text", this.dtCurrents, "Points");

			CBinding.SetDataBinding(this.cmbDepotNo, "SelectedValue", Table, "DepotNo");
			CBinding.SetDataBinding(this.txtBarcode, "Text", Table, "Barcode");
			CBinding.SetDataBinding(this.txtSerialNo, "Text", Table, "SerialNo");
			CBinding.SetDataBinding(this.txtStockName, "Text", Table, "StockName");
			CBinding.SetDataBinding(this.txtExtraInfo, "Text", Table, "ExtraInfo");
			CBinding.SetDataBinding(this.txtSellTotal, "Text", Table, "SellTotal");
			CBinding.SetDataBinding(this.txtPoints, "Text", Table, "Points");
			CBinding.SetDataBinding(this.txtAmount, "Text", Table, "Amount");
			CBinding.SetDataBinding(this.txtMessage, "Text", Table, "Message");

			//Enable and disable controls.
			this.lblCurrentSellTotal.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal);
			// Only one pair is enabled: the sell-total pair when PrizeGiveType is SellTotal, and
			// the points pair when it is Points. Any other value disables both pairs.
			this.txtCurrentSellTotal.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal);
			this.lblCurrentPoints.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points);
			this.txtCurrentPoints.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points);
			this.lblSellTotal.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal);
			this.txtSellTotal.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal);
			this.lblPoints.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points);
			this.txtPoints.Enabled = (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points);

			// The current item must be a DataRowView. A Detached row has not been added to the
			// table yet, so no snapshot is taken for it.
			this.Row = (this.BindingContext[this.Table].Current as DataRowView).Row;
			if (this.Row.RowState != DataRowState.Detached)
				this.Row_Copied = this.Row.ItemArray;

			// The shortcuts in OnKeyDown check Enabled, so these user rights also gate Ctrl+M,
			// Ctrl+U and Ctrl+O.
			this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
			this.btnChooseCurrent.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
			this.btnChooseStockCard.Enabled = CCommon.UserInfo.UserRights.StockCards_Read;
			this.btnChoosePrize.Enabled = CCommon.UserInfo.UserRights.Prizes_Read;
		}
		#endregion

		#region Events and Delegates
		/// <summary>
		/// Runs on every close, including the window's close box. Only a DialogResult of OK saves;
		/// every other result reverts.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);

			if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				//Next actions will be described on Validating event of the Control which is focused at that moment.
				//We have to save the prize receipt row to database.
				CDataProcesses.UpdateRecord(this.BindingContext, this.DataAdapter, this.Table, new COnProcessRecord(CfrmPrizeReceipts.OnSaveRecord), new object[]{this.Row, this.Table, this.Row_Copied, this.dtCurrents}, true);
			}
			else
			{
				// This reverts pending edits on both the receipt row and the current-account
				// table.
				this.BindingContext[this.Table].CancelCurrentEdit();
				this.BindingContext[this.dtCurrents].CancelCurrentEdit();
			}
		}

		/// <summary>
		/// Each shortcut fires its button only while that button is enabled.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if (e.Control == true && e.KeyCode == Keys.M && this.btnChooseCurrent.Enabled == true)
				this.btnChooseCurrent.PerformClick();

			if (e.Control == true && e.KeyCode == Keys.U && this.btnChooseStockCard.Enabled == true)
				this.btnChooseStockCard.PerformClick();

			if (e.Control == true && e.KeyCode == Keys.O && this.btnChoosePrize.Enabled == true)
				this.btnChoosePrize.PerformClick();
		}

		/// <summary>
		/// The checks run in order: empty Barcode, then zero Amount, then the database lookup. Each
		/// failing check shows its message, focuses the offending box and leaves the form open. For
		/// example, an Amount of 0 shows message 1 and focuses txtAmount. The first two checks read
		/// Row, not the text boxes.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			//Check barcode
			if (string.IsNullOrEmpty((string)this.Row["Barcode"]))
			{
				MessageBox.Show(
					this,
					CRegional.PrizeReceiptInfo_Messages[0][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);

				this.txtBarcode.Focus();
				return;
			}
			//Check amount
			if ((double)this.Row["Amount"] == 0)
			{
				MessageBox.Show(
					this,
					CRegional.PrizeReceiptInfo_Messages[1][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);

				this.txtAmount.Focus();
				return;
			}
			//Control barcode
			if (this.ControlBarcode(false) == true)
			{
				//Set all bindings.
				this.SetDisplayFieldValues();

				//Save all changes, close the form, etc.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				// SetDisplayFieldValues must run before this, because Close triggers OnClosed,
				// which saves the row with its CurrentName and DepotName.
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// A return of 0 is treated as no choice. Setting SelectedValue moves the shared currency
		/// manager. ValidateChildren then pushes the bound values into the receipt row.
		/// </summary>
		private void btnChooseCurrent_Click(object sender, System.EventArgs e)
		{
			int CurrentNo = 0;
			if ((CurrentNo = CfrmChooseCurrent.Show()) != 0)
			{
				this.cmbCurrentNo.SelectedValue = CurrentNo;
				this.ValidateChildren();
			}
		}
		/// <summary>
		/// Table, daCurrents and dtCurrents are passed by reference, so this call can replace the
		/// instances that later save and cancel calls use.
		/// </summary>
		private void btnCurrents_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetCurrentsDataBindings(this, ref this.Table, ref this.daCurrents, ref this.dtCurrents, this.cmbCurrentNo, this.cmbCurrentName, true, "CurrentNo");
		}

		/// <summary>
		/// If the row has a current account, that account's SellTotal (decimal) or Points (int),
		/// chosen by PrizeGiveType, is passed as the value the prize list is measured against. The
		/// last argument tells the chooser whether an account is set. PrizeChoice is reused for the
		/// returned prize row.
		/// </summary>
		private void btnChoosePrize_Click(object sender, System.EventArgs e)
		{
			object Row_CurrentValue = null;
			DataRow PrizeChoice = null;

			//Set current value.
			if (CConverter.ToInt(this.Row["CurrentNo"], null) != 0)
			{
				PrizeChoice = (this.BindingContext[this.dtCurrents].Current as DataRowView).Row;

				if (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal)
					Row_CurrentValue = (decimal)PrizeChoice["SellTotal"];
				else
					Row_CurrentValue = (int)PrizeChoice["Points"];
			}

			//Get user's choice.
			PrizeChoice = CfrmChoosePrize.Show(CCommon.SystemSettings.PrizeGiveType, Row_CurrentValue, (int)this.Row["CurrentNo"] != 0);

			if (PrizeChoice != null)
			{
				// Focus moves to txtBarcode first. When the user later leaves it, txtBarcode_Leave
				// checks the copied barcode against StockCards again.
				this.txtBarcode.Focus();

				//Place returned values to the receipt row.
				this.Row["Barcode"] = PrizeChoice["Barcode"];
				// Only the column matching PrizeGiveType is copied. The other column keeps its
				// earlier value, and the text boxes below show that value too.
				this.Row["StockName"] = PrizeChoice["StockName"];

				if (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.SellTotal)
					this.Row["SellTotal"] = PrizeChoice["SellTotal"];

				if (CCommon.SystemSettings.PrizeGiveType == CPrizeGiveType.Points)
					this.Row["Points"] = PrizeChoice["Points"];

				this.Row["Amount"] = PrizeChoice["Amount"];

				//Place returned values to the control bindings.
				this.txtBarcode.Text = this.Row["Barcode"].ToString();
				this.txtStockName.Text = this.Row["StockName"].ToString();
				// SellTotal is shown through the currency formatter, while points and amount are
				// shown with ToString. The text boxes are written as well as the row so the screen
				// matches the row at once.
				this.txtSellTotal.Text = CConverter.ToCurrencyString((decimal)this.Row["SellTotal"], null);
				this.txtPoints.Text = this.Row["Points"].ToString();
				this.txtAmount.Text = this.Row["Amount"].ToString();
			}
		}

		/// <summary>
		/// Only the barcode and stock name are taken from the stock card. SellTotal, Points and
		/// Amount are left as they were.
		/// </summary>
		private void btnChooseStockCard_Click(object sender, System.EventArgs e)
		{
			DataRow StockChoice = CfrmChooseStockCard.Show();
			if (StockChoice != null)
			{
				txtBarcode.Focus();

				//Place returned values to the receipt row.
				Row["Barcode"] = StockChoice["Barcode"];
				Row["StockName"] = StockChoice["StockName"];

				//Place returned values to the control bindings.
				txtBarcode.Text = StockChoice["Barcode"].ToString();
				txtStockName.Text = StockChoice["StockName"].ToString();
			}
		}

		/// <summary>
		/// Returns true only when the trimmed barcode is found in StockCards and the row updates
		/// succeed. A found barcode always writes StockCardType; the stock name is copied only when
		/// SetStockName is true. An empty box shows message 3, and an unknown barcode shows message
		/// 2 and clears the name when SetStockName is true. OleDb matches the ? placeholder by
		/// position, so the parameter's name does not affect the query.
		/// </summary>
		private bool ControlBarcode(bool SetStockName)
		{
			bool ReturnValue = false;

			if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				//Query db.
				OleDbCommand scBarcode = new OleDbCommand("SELECT StockName, StockCardType FROM StockCards WHERE Barcode = ?", CCommon.Connection);
				scBarcode.Parameters.AddWithValue("@Barcode", txtBarcode.Text.Trim());
				OleDbDataReader drBarcode = scBarcode.ExecuteReader();

				if (drBarcode.Read())
				{
					ReturnValue = true;

					try
					{
						//Enter stockname.
						if (SetStockName == true)
						{
							// A StockName that is not a string makes this cast throw. The catch
							// below then returns false and shows the exception.
							txtStockName.Text = (string)drBarcode["StockName"];
							Row["StockName"] = txtStockName.Text;
						}

						//Enter stock card type.
						Row["StockCardType"] = drBarcode["StockCardType"];
					}
					catch (System.Exception Exc)
					{
						ReturnValue = false;
						CExceptionWindowsHelper.Show(Exc);
					}
				}
				else
				{
					MessageBox.Show(
						this,
						CRegional.PrizeReceiptInfo_Messages[2][CCommon.LanguageIndex],
						Application.ProductName,
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);

					//Enter stockname.
					if (SetStockName == true)
					{
						txtStockName.Text = "";
						Row["StockName"] = "";
					}

					txtBarcode.Focus();
				}

				// The reader is closed on both the found and not-found paths, before the method
				// returns.
				drBarcode.Close();
				scBarcode.Dispose();
			}
			else
			{
				MessageBox.Show(
					this,
					CRegional.PrizeReceiptInfo_Messages[3][CCommon.LanguageIndex],
					Application.ProductName,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);

				txtBarcode.Focus();
			}

			return ReturnValue;
		}

		/// <summary>
		/// Enter (13) is swallowed so the text box does not act on it. When the barcode is valid,
		/// focus jumps to the sell-total box.
		/// </summary>
		private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				if (this.ControlBarcode(true) == true)
					this.txtSellTotal.Focus();
			}
		}

		/// <summary>
		/// An empty box clears the stock name without a warning. Message 3 appears only from the
		/// Enter key or the OK button.
		/// </summary>
		private void txtBarcode_Leave(object sender, System.EventArgs e)
		{
			if (!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				this.ControlBarcode(true);
			}
			else
			{
				txtStockName.Text = "";
				Row["StockName"] = "";
			}
		}

		/// <summary>
		/// CurrentName and DepotName have no bound controls, so they are copied here from the
		/// current positions of dtCurrents and CCommon.dtDepots. cmbDepotNo moves the dtDepots
		/// position through the shared BindingContext, so picking a depot in the combo makes
		/// rvDepots that depot's row.
		/// </summary>
		public void SetDisplayFieldValues()
		{
			//Remove date field bindings.
			CBinding.RemoveDateTimeControlDataBindings(this);

			//Current Name
			DataRowView rvCurrents = this.BindingContext[this.dtCurrents].Current as DataRowView;
			this.Row["CurrentName"] = rvCurrents["CurrentName"];

			//Depot Name
			DataRowView rvDepots = this.BindingContext[CCommon.dtDepots].Current as DataRowView;
			this.Row["DepotName"] = rvDepots["DepotName"];
		}
		#endregion
	}
}
