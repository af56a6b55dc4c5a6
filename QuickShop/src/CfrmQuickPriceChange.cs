/*
 * Edits the buy and sell prices of one stock card at a time. A barcode lookup fills a single-row
 * DataTable that the price boxes and currency combos are bound to, and the change button writes
 * that row back through the same data adapter. The barcode constructor builds the empty table and
 * every binding in OnCreateForm, OnLoad clears and locks the fields, and FindStockCard then loads
 * a card, caches its row in Row and unlocks the price group that matches the branch sell type.
 * Profit boxes are not bound; CalculateProfit derives them from the prices, or derives a sell
 * price from an entered percentage.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Framework;
using Framework.Data;
using Framework.Data.Sql;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.Serialization;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Modal dialog opened through the static Show method. Retail and wholesale prices each come in
	/// three tiers, and each tier number shares one currency combo.
	/// </summary>
	public class CfrmQuickPriceChange : CfrmBaseForm
	{
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.TextBox txtStockName;
		public System.Windows.Forms.Label lblStockName;
		public System.Windows.Forms.TextBox txtBarcode;
		public System.Windows.Forms.Label lblBarcode;
		public System.Windows.Forms.Button btnChange;
		public System.Windows.Forms.Button btnClose;
		public System.Windows.Forms.TextBox txtSellPriceProfit;
		public System.Windows.Forms.Label lblSellPriceProfit;
		public System.Windows.Forms.TextBox txtSellPrice2Profit;
		public System.Windows.Forms.Label lblSellPrice2Profit;
		public System.Windows.Forms.TextBox txtSellPrice3Profit;
		public System.Windows.Forms.Label lblSellPrice3Profit;
		public System.Windows.Forms.Button btnChooseStockCard;
		public System.Windows.Forms.TextBox txtSpecialCode;
		public System.Windows.Forms.Label lblSpecialCode;
		public System.Windows.Forms.TextBox txtWSSellPriceProfit;
		public System.Windows.Forms.Label lblWSSellPriceProfit;
		public System.Windows.Forms.TextBox txtWSSellPrice3Profit;
		public System.Windows.Forms.TextBox txtWSSellPrice2Profit;
		public System.Windows.Forms.Label lblWSSellPrice3Profit;
		public System.Windows.Forms.Label lblWSSellPrice2Profit;
		public System.Windows.Forms.Panel pnlSplitter;
		public System.Windows.Forms.ComboBox cmbStockSellType;
		public System.Windows.Forms.Label lblStockSellType;
		public System.Windows.Forms.ToolTip ttToolTip;
		public System.Windows.Forms.TextBox txtWSPCurrencyCode3;
		public System.Windows.Forms.TextBox txtWSPCurrencyCode2;
		public System.Windows.Forms.TextBox txtWSPCurrencyCode;
		public System.Windows.Forms.TextBox txtWBPCurrencyCode3;
		public System.Windows.Forms.TextBox txtWBPCurrencyCode2;
		public System.Windows.Forms.TextBox txtWBPCurrencyCode;
		public System.Windows.Forms.TextBox txtSPCurrencyCode3;
		public System.Windows.Forms.TextBox txtSPCurrencyCode2;
		public System.Windows.Forms.TextBox txtSPCurrencyCode;
		public System.Windows.Forms.ComboBox cmbCurrencyNo3;
		public System.Windows.Forms.ComboBox cmbCurrencyNo2;
		public System.Windows.Forms.TextBox txtWSBuyPrice3;
		public System.Windows.Forms.Label lblWSBuyPrice3;
		public System.Windows.Forms.TextBox txtBuyPrice3;
		public System.Windows.Forms.Label lblBuyPrice3;
		public System.Windows.Forms.TextBox txtWSBuyPrice2;
		public System.Windows.Forms.Label lblWSBuyPrice2;
		public System.Windows.Forms.TextBox txtBuyPrice2;
		public System.Windows.Forms.Label lblBuyPrice2;
		public System.Windows.Forms.ComboBox cmbCurrencyNo;
		public System.Windows.Forms.TextBox txtWSSellPrice3;
		public System.Windows.Forms.Label lblWSSellPrice3;
		public System.Windows.Forms.TextBox txtWSSellPrice2;
		public System.Windows.Forms.Label lblWSSellPrice2;
		public System.Windows.Forms.TextBox txtWSSellPrice;
		public System.Windows.Forms.Label lblWSSellPrice;
		public System.Windows.Forms.TextBox txtWSBuyPrice;
		public System.Windows.Forms.Label lblWSBuyPrice;
		public System.Windows.Forms.TextBox txtSellPrice3;
		public System.Windows.Forms.Label lblSellPrice3;
		public System.Windows.Forms.TextBox txtSellPrice2;
		public System.Windows.Forms.Label lblSellPrice2;
		public System.Windows.Forms.TextBox txtSellPrice;
		public System.Windows.Forms.Label lblSellPrice;
		public System.Windows.Forms.TextBox txtBuyPrice;
		public System.Windows.Forms.Label lblBuyPrice;
		/// <summary>
		/// When true, OnLoad hides btnChange and FindStockCard keeps the fields locked after a
		/// successful lookup.
		/// </summary>
		protected bool ReadOnly = false;
		/// <summary>
		/// The adapter, command builder and Table are created in OnCreateForm and refilled by each
		/// FindStockCard call; btnChange_Click saves through the same adapter.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		/// <summary>
		/// The binding manager's current row after a successful lookup; the save checks and
		/// CalculateProfit read and write it directly.
		/// </summary>
		private System.Data.DataRow Row;
		/// <summary>
		/// Each currency combo gets its own copy of the table because controls bound to one
		/// DataTable share one position in the BindingContext. With a single table, choosing a
		/// currency in one combo would move the other two.
		/// </summary>
		private System.Data.DataTable dtCurrencies;
		private System.Data.DataTable dtCurrencies2;
		private System.Data.DataTable dtCurrencies3;
		/// <summary>
		/// Set only by the barcode constructor; OnLoad looks it up when it is not empty.
		/// </summary>
		protected string Barcode = "";

		/// <summary>
		/// Builds the controls only; the table, currency lists and bindings come from OnCreateForm,
		/// which only the barcode overload calls.
		/// </summary>
		public CfrmQuickPriceChange()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The barcode is stored before OnCreateForm so that OnLoad can search for it later.
		/// Passing an empty string opens the form with nothing loaded.
		/// </summary>
		public CfrmQuickPriceChange(string Barcode) : this()
		{
			this.Barcode = Barcode;

			OnCreateForm();
		}

		/// <summary>
		/// Disposes the designer container, which owns the tooltip, then lets the base form release
		/// the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Each sell price box's Leave event is wired to the Leave handler of the
		/// buy price in the same tier, so leaving either box recomputes that tier's profit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.lblStockName = new System.Windows.Forms.Label();
			this.txtBarcode = new System.Windows.Forms.TextBox();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.txtSellPriceProfit = new System.Windows.Forms.TextBox();
			this.lblSellPriceProfit = new System.Windows.Forms.Label();
			this.txtSellPrice2Profit = new System.Windows.Forms.TextBox();
			this.lblSellPrice2Profit = new System.Windows.Forms.Label();
			this.txtSellPrice3Profit = new System.Windows.Forms.TextBox();
			this.lblSellPrice3Profit = new System.Windows.Forms.Label();
			this.btnChooseStockCard = new System.Windows.Forms.Button();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblSpecialCode = new System.Windows.Forms.Label();
			this.txtWSSellPrice3Profit = new System.Windows.Forms.TextBox();
			this.txtWSSellPrice2Profit = new System.Windows.Forms.TextBox();
			this.txtWSSellPriceProfit = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice3Profit = new System.Windows.Forms.Label();
			this.lblWSSellPrice2Profit = new System.Windows.Forms.Label();
			this.lblWSSellPriceProfit = new System.Windows.Forms.Label();
			this.cmbStockSellType = new System.Windows.Forms.ComboBox();
			this.lblStockSellType = new System.Windows.Forms.Label();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtWSPCurrencyCode3 = new System.Windows.Forms.TextBox();
			this.txtWSPCurrencyCode2 = new System.Windows.Forms.TextBox();
			this.txtWSPCurrencyCode = new System.Windows.Forms.TextBox();
			this.txtWBPCurrencyCode3 = new System.Windows.Forms.TextBox();
			this.txtWBPCurrencyCode2 = new System.Windows.Forms.TextBox();
			this.txtWBPCurrencyCode = new System.Windows.Forms.TextBox();
			this.txtSPCurrencyCode3 = new System.Windows.Forms.TextBox();
			this.txtSPCurrencyCode2 = new System.Windows.Forms.TextBox();
			this.txtSPCurrencyCode = new System.Windows.Forms.TextBox();
			this.cmbCurrencyNo3 = new System.Windows.Forms.ComboBox();
			this.cmbCurrencyNo2 = new System.Windows.Forms.ComboBox();
			this.txtWSBuyPrice3 = new System.Windows.Forms.TextBox();
			this.lblWSBuyPrice3 = new System.Windows.Forms.Label();
			this.txtBuyPrice3 = new System.Windows.Forms.TextBox();
			this.lblBuyPrice3 = new System.Windows.Forms.Label();
			this.txtWSBuyPrice2 = new System.Windows.Forms.TextBox();
			this.lblWSBuyPrice2 = new System.Windows.Forms.Label();
			this.txtBuyPrice2 = new System.Windows.Forms.TextBox();
			this.lblBuyPrice2 = new System.Windows.Forms.Label();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.txtWSSellPrice3 = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice3 = new System.Windows.Forms.Label();
			this.txtWSSellPrice2 = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice2 = new System.Windows.Forms.Label();
			this.txtWSSellPrice = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice = new System.Windows.Forms.Label();
			this.txtWSBuyPrice = new System.Windows.Forms.TextBox();
			this.lblWSBuyPrice = new System.Windows.Forms.Label();
			this.txtSellPrice3 = new System.Windows.Forms.TextBox();
			this.lblSellPrice3 = new System.Windows.Forms.Label();
			this.txtSellPrice2 = new System.Windows.Forms.TextBox();
			this.lblSellPrice2 = new System.Windows.Forms.Label();
			this.txtSellPrice = new System.Windows.Forms.TextBox();
			this.lblSellPrice = new System.Windows.Forms.Label();
			this.txtBuyPrice = new System.Windows.Forms.TextBox();
			this.lblBuyPrice = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtStockName
			// 
			this.txtStockName.Location = new System.Drawing.Point(136, 40);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.Size = new System.Drawing.Size(152, 20);
			this.txtStockName.TabIndex = 2;
			this.txtStockName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStockName_KeyPress);
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(8, 40);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(120, 16);
			this.lblStockName.TabIndex = 77;
			this.lblStockName.Text = "Ürün Adı";
			this.lblStockName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtBarcode
			// 
			this.txtBarcode.Location = new System.Drawing.Point(136, 8);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.Size = new System.Drawing.Size(120, 20);
			this.txtBarcode.TabIndex = 0;
			this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
			this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
			// 
			// lblBarcode
			// 
			this.lblBarcode.Location = new System.Drawing.Point(8, 8);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(120, 16);
			this.lblBarcode.TabIndex = 76;
			this.lblBarcode.Text = "Barkodu / Kodu";
			this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(496, 376);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 36;
			this.btnClose.Text = "&Kapat";
			// 
			// btnChange
			// 
			this.btnChange.Location = new System.Drawing.Point(416, 376);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(72, 24);
			this.btnChange.TabIndex = 35;
			this.btnChange.Text = "&Değiştir";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// txtSellPriceProfit
			// 
			this.txtSellPriceProfit.Location = new System.Drawing.Point(136, 216);
			this.txtSellPriceProfit.Name = "txtSellPriceProfit";
			this.txtSellPriceProfit.Size = new System.Drawing.Size(152, 20);
			this.txtSellPriceProfit.TabIndex = 13;
			this.txtSellPriceProfit.TabStop = false;
			this.txtSellPriceProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSellPriceProfit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSellPriceProfit_KeyPress);
			// 
			// lblSellPriceProfit
			// 
			this.lblSellPriceProfit.Location = new System.Drawing.Point(8, 216);
			this.lblSellPriceProfit.Name = "lblSellPriceProfit";
			this.lblSellPriceProfit.Size = new System.Drawing.Size(120, 16);
			this.lblSellPriceProfit.TabIndex = 85;
			this.lblSellPriceProfit.Text = "Satış Fiyatı Kârı (%)";
			this.lblSellPriceProfit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSellPrice2Profit
			// 
			this.txtSellPrice2Profit.Location = new System.Drawing.Point(136, 280);
			this.txtSellPrice2Profit.Name = "txtSellPrice2Profit";
			this.txtSellPrice2Profit.Size = new System.Drawing.Size(152, 20);
			this.txtSellPrice2Profit.TabIndex = 16;
			this.txtSellPrice2Profit.TabStop = false;
			this.txtSellPrice2Profit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSellPrice2Profit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSellPrice2Profit_KeyPress);
			// 
			// lblSellPrice2Profit
			// 
			this.lblSellPrice2Profit.Location = new System.Drawing.Point(8, 280);
			this.lblSellPrice2Profit.Name = "lblSellPrice2Profit";
			this.lblSellPrice2Profit.Size = new System.Drawing.Size(120, 16);
			this.lblSellPrice2Profit.TabIndex = 87;
			this.lblSellPrice2Profit.Text = "Satış Fiyatı 2 Kârı (%)";
			this.lblSellPrice2Profit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSellPrice3Profit
			// 
			this.txtSellPrice3Profit.Location = new System.Drawing.Point(136, 344);
			this.txtSellPrice3Profit.Name = "txtSellPrice3Profit";
			this.txtSellPrice3Profit.Size = new System.Drawing.Size(152, 20);
			this.txtSellPrice3Profit.TabIndex = 19;
			this.txtSellPrice3Profit.TabStop = false;
			this.txtSellPrice3Profit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSellPrice3Profit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSellPrice3Profit_KeyPress);
			// 
			// lblSellPrice3Profit
			// 
			this.lblSellPrice3Profit.Location = new System.Drawing.Point(8, 344);
			this.lblSellPrice3Profit.Name = "lblSellPrice3Profit";
			this.lblSellPrice3Profit.Size = new System.Drawing.Size(120, 16);
			this.lblSellPrice3Profit.TabIndex = 89;
			this.lblSellPrice3Profit.Text = "Satış Fiyatı 3 Kârı (%)";
			this.lblSellPrice3Profit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnChooseStockCard
			// 
			this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25F);
			this.btnChooseStockCard.Location = new System.Drawing.Point(264, 8);
			this.btnChooseStockCard.Name = "btnChooseStockCard";
			this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
			this.btnChooseStockCard.TabIndex = 1;
			this.btnChooseStockCard.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
			this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Location = new System.Drawing.Point(416, 8);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(152, 20);
			this.txtSpecialCode.TabIndex = 3;
			this.txtSpecialCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSpecialCode_KeyPress);
			// 
			// lblSpecialCode
			// 
			this.lblSpecialCode.Location = new System.Drawing.Point(296, 8);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(112, 16);
			this.lblSpecialCode.TabIndex = 91;
			this.lblSpecialCode.Text = "Özel Kodu";
			this.lblSpecialCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWSSellPrice3Profit
			// 
			this.txtWSSellPrice3Profit.Location = new System.Drawing.Point(416, 344);
			this.txtWSSellPrice3Profit.Name = "txtWSSellPrice3Profit";
			this.txtWSSellPrice3Profit.Size = new System.Drawing.Size(152, 20);
			this.txtWSSellPrice3Profit.TabIndex = 34;
			this.txtWSSellPrice3Profit.TabStop = false;
			this.txtWSSellPrice3Profit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSSellPrice3Profit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSSellPrice3Profit_KeyPress);
			// 
			// txtWSSellPrice2Profit
			// 
			this.txtWSSellPrice2Profit.Location = new System.Drawing.Point(416, 280);
			this.txtWSSellPrice2Profit.Name = "txtWSSellPrice2Profit";
			this.txtWSSellPrice2Profit.Size = new System.Drawing.Size(152, 20);
			this.txtWSSellPrice2Profit.TabIndex = 31;
			this.txtWSSellPrice2Profit.TabStop = false;
			this.txtWSSellPrice2Profit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSSellPrice2Profit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSSellPrice2Profit_KeyPress);
			// 
			// txtWSSellPriceProfit
			// 
			this.txtWSSellPriceProfit.Location = new System.Drawing.Point(416, 216);
			this.txtWSSellPriceProfit.Name = "txtWSSellPriceProfit";
			this.txtWSSellPriceProfit.Size = new System.Drawing.Size(152, 20);
			this.txtWSSellPriceProfit.TabIndex = 28;
			this.txtWSSellPriceProfit.TabStop = false;
			this.txtWSSellPriceProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSSellPriceProfit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSSellPriceProfit_KeyPress);
			// 
			// lblWSSellPrice3Profit
			// 
			this.lblWSSellPrice3Profit.Location = new System.Drawing.Point(296, 344);
			this.lblWSSellPrice3Profit.Name = "lblWSSellPrice3Profit";
			this.lblWSSellPrice3Profit.Size = new System.Drawing.Size(112, 24);
			this.lblWSSellPrice3Profit.TabIndex = 105;
			this.lblWSSellPrice3Profit.Text = "Toptan Satış Fiyatı 3 \r\nKârı (%)";
			this.lblWSSellPrice3Profit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWSSellPrice2Profit
			// 
			this.lblWSSellPrice2Profit.Location = new System.Drawing.Point(296, 280);
			this.lblWSSellPrice2Profit.Name = "lblWSSellPrice2Profit";
			this.lblWSSellPrice2Profit.Size = new System.Drawing.Size(112, 24);
			this.lblWSSellPrice2Profit.TabIndex = 104;
			this.lblWSSellPrice2Profit.Text = "Toptan Satış Fiyatı 2 \r\nKârı (%)";
			this.lblWSSellPrice2Profit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWSSellPriceProfit
			// 
			this.lblWSSellPriceProfit.Location = new System.Drawing.Point(296, 216);
			this.lblWSSellPriceProfit.Name = "lblWSSellPriceProfit";
			this.lblWSSellPriceProfit.Size = new System.Drawing.Size(112, 24);
			this.lblWSSellPriceProfit.TabIndex = 103;
			this.lblWSSellPriceProfit.Text = "Toptan Satış Fiyatı \r\nKârı (%)";
			this.lblWSSellPriceProfit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbStockSellType
			// 
			this.cmbStockSellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStockSellType.Location = new System.Drawing.Point(416, 40);
			this.cmbStockSellType.Name = "cmbStockSellType";
			this.cmbStockSellType.Size = new System.Drawing.Size(152, 21);
			this.cmbStockSellType.TabIndex = 4;
			// 
			// lblStockSellType
			// 
			this.lblStockSellType.Location = new System.Drawing.Point(296, 40);
			this.lblStockSellType.Name = "lblStockSellType";
			this.lblStockSellType.Size = new System.Drawing.Size(112, 16);
			this.lblStockSellType.TabIndex = 121;
			this.lblStockSellType.Text = "Satış Tipi";
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Location = new System.Drawing.Point(8, 72);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(560, 4);
			this.pnlSplitter.TabIndex = 122;
			// 
			// txtWSPCurrencyCode3
			// 
			this.txtWSPCurrencyCode3.Location = new System.Drawing.Point(512, 312);
			this.txtWSPCurrencyCode3.Name = "txtWSPCurrencyCode3";
			this.txtWSPCurrencyCode3.ReadOnly = true;
			this.txtWSPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
			this.txtWSPCurrencyCode3.TabIndex = 33;
			this.txtWSPCurrencyCode3.TabStop = false;
			// 
			// txtWSPCurrencyCode2
			// 
			this.txtWSPCurrencyCode2.Location = new System.Drawing.Point(512, 248);
			this.txtWSPCurrencyCode2.Name = "txtWSPCurrencyCode2";
			this.txtWSPCurrencyCode2.ReadOnly = true;
			this.txtWSPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
			this.txtWSPCurrencyCode2.TabIndex = 30;
			this.txtWSPCurrencyCode2.TabStop = false;
			// 
			// txtWSPCurrencyCode
			// 
			this.txtWSPCurrencyCode.Location = new System.Drawing.Point(512, 184);
			this.txtWSPCurrencyCode.Name = "txtWSPCurrencyCode";
			this.txtWSPCurrencyCode.ReadOnly = true;
			this.txtWSPCurrencyCode.Size = new System.Drawing.Size(56, 20);
			this.txtWSPCurrencyCode.TabIndex = 27;
			this.txtWSPCurrencyCode.TabStop = false;
			// 
			// txtWBPCurrencyCode3
			// 
			this.txtWBPCurrencyCode3.Location = new System.Drawing.Point(512, 152);
			this.txtWBPCurrencyCode3.Name = "txtWBPCurrencyCode3";
			this.txtWBPCurrencyCode3.ReadOnly = true;
			this.txtWBPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
			this.txtWBPCurrencyCode3.TabIndex = 25;
			this.txtWBPCurrencyCode3.TabStop = false;
			// 
			// txtWBPCurrencyCode2
			// 
			this.txtWBPCurrencyCode2.Location = new System.Drawing.Point(512, 120);
			this.txtWBPCurrencyCode2.Name = "txtWBPCurrencyCode2";
			this.txtWBPCurrencyCode2.ReadOnly = true;
			this.txtWBPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
			this.txtWBPCurrencyCode2.TabIndex = 23;
			this.txtWBPCurrencyCode2.TabStop = false;
			// 
			// txtWBPCurrencyCode
			// 
			this.txtWBPCurrencyCode.Location = new System.Drawing.Point(512, 88);
			this.txtWBPCurrencyCode.Name = "txtWBPCurrencyCode";
			this.txtWBPCurrencyCode.ReadOnly = true;
			this.txtWBPCurrencyCode.Size = new System.Drawing.Size(56, 20);
			this.txtWBPCurrencyCode.TabIndex = 21;
			this.txtWBPCurrencyCode.TabStop = false;
			// 
			// txtSPCurrencyCode3
			// 
			this.txtSPCurrencyCode3.Location = new System.Drawing.Point(232, 312);
			this.txtSPCurrencyCode3.Name = "txtSPCurrencyCode3";
			this.txtSPCurrencyCode3.ReadOnly = true;
			this.txtSPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
			this.txtSPCurrencyCode3.TabIndex = 18;
			this.txtSPCurrencyCode3.TabStop = false;
			// 
			// txtSPCurrencyCode2
			// 
			this.txtSPCurrencyCode2.Location = new System.Drawing.Point(232, 248);
			this.txtSPCurrencyCode2.Name = "txtSPCurrencyCode2";
			this.txtSPCurrencyCode2.ReadOnly = true;
			this.txtSPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
			this.txtSPCurrencyCode2.TabIndex = 15;
			this.txtSPCurrencyCode2.TabStop = false;
			// 
			// txtSPCurrencyCode
			// 
			this.txtSPCurrencyCode.Location = new System.Drawing.Point(232, 184);
			this.txtSPCurrencyCode.Name = "txtSPCurrencyCode";
			this.txtSPCurrencyCode.ReadOnly = true;
			this.txtSPCurrencyCode.Size = new System.Drawing.Size(56, 20);
			this.txtSPCurrencyCode.TabIndex = 12;
			this.txtSPCurrencyCode.TabStop = false;
			// 
			// cmbCurrencyNo3
			// 
			this.cmbCurrencyNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo3.Location = new System.Drawing.Point(232, 152);
			this.cmbCurrencyNo3.Name = "cmbCurrencyNo3";
			this.cmbCurrencyNo3.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo3.TabIndex = 10;
			// 
			// cmbCurrencyNo2
			// 
			this.cmbCurrencyNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo2.Location = new System.Drawing.Point(232, 120);
			this.cmbCurrencyNo2.Name = "cmbCurrencyNo2";
			this.cmbCurrencyNo2.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo2.TabIndex = 8;
			// 
			// txtWSBuyPrice3
			// 
			this.txtWSBuyPrice3.Location = new System.Drawing.Point(416, 152);
			this.txtWSBuyPrice3.Name = "txtWSBuyPrice3";
			this.txtWSBuyPrice3.Size = new System.Drawing.Size(88, 20);
			this.txtWSBuyPrice3.TabIndex = 24;
			this.txtWSBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSBuyPrice3.Leave += new System.EventHandler(this.txtWSBuyPrice3_Leave);
			this.txtWSBuyPrice3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSBuyPrice3_KeyPress);
			// 
			// lblWSBuyPrice3
			// 
			this.lblWSBuyPrice3.Location = new System.Drawing.Point(296, 152);
			this.lblWSBuyPrice3.Name = "lblWSBuyPrice3";
			this.lblWSBuyPrice3.Size = new System.Drawing.Size(112, 16);
			this.lblWSBuyPrice3.TabIndex = 180;
			this.lblWSBuyPrice3.Text = "Toptan Alış Fiyatı 3";
			// 
			// txtBuyPrice3
			// 
			this.txtBuyPrice3.Location = new System.Drawing.Point(136, 152);
			this.txtBuyPrice3.Name = "txtBuyPrice3";
			this.txtBuyPrice3.Size = new System.Drawing.Size(88, 20);
			this.txtBuyPrice3.TabIndex = 9;
			this.txtBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBuyPrice3.Leave += new System.EventHandler(this.txtBuyPrice3_Leave);
			this.txtBuyPrice3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuyPrice3_KeyPress);
			// 
			// lblBuyPrice3
			// 
			this.lblBuyPrice3.Location = new System.Drawing.Point(8, 152);
			this.lblBuyPrice3.Name = "lblBuyPrice3";
			this.lblBuyPrice3.Size = new System.Drawing.Size(120, 16);
			this.lblBuyPrice3.TabIndex = 179;
			this.lblBuyPrice3.Text = "Alış Fiyatı 3";
			// 
			// txtWSBuyPrice2
			// 
			this.txtWSBuyPrice2.Location = new System.Drawing.Point(416, 120);
			this.txtWSBuyPrice2.Name = "txtWSBuyPrice2";
			this.txtWSBuyPrice2.Size = new System.Drawing.Size(88, 20);
			this.txtWSBuyPrice2.TabIndex = 22;
			this.txtWSBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSBuyPrice2.Leave += new System.EventHandler(this.txtWSBuyPrice2_Leave);
			this.txtWSBuyPrice2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSBuyPrice2_KeyPress);
			// 
			// lblWSBuyPrice2
			// 
			this.lblWSBuyPrice2.Location = new System.Drawing.Point(296, 120);
			this.lblWSBuyPrice2.Name = "lblWSBuyPrice2";
			this.lblWSBuyPrice2.Size = new System.Drawing.Size(112, 16);
			this.lblWSBuyPrice2.TabIndex = 178;
			this.lblWSBuyPrice2.Text = "Toptan Alış Fiyatı 2";
			// 
			// txtBuyPrice2
			// 
			this.txtBuyPrice2.Location = new System.Drawing.Point(136, 120);
			this.txtBuyPrice2.Name = "txtBuyPrice2";
			this.txtBuyPrice2.Size = new System.Drawing.Size(88, 20);
			this.txtBuyPrice2.TabIndex = 7;
			this.txtBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBuyPrice2.Leave += new System.EventHandler(this.txtBuyPrice2_Leave);
			this.txtBuyPrice2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuyPrice2_KeyPress);
			// 
			// lblBuyPrice2
			// 
			this.lblBuyPrice2.Location = new System.Drawing.Point(8, 120);
			this.lblBuyPrice2.Name = "lblBuyPrice2";
			this.lblBuyPrice2.Size = new System.Drawing.Size(120, 16);
			this.lblBuyPrice2.TabIndex = 177;
			this.lblBuyPrice2.Text = "Alış Fiyatı 2";
			// 
			// cmbCurrencyNo
			// 
			this.cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo.Location = new System.Drawing.Point(232, 88);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo.TabIndex = 6;
			// 
			// txtWSSellPrice3
			// 
			this.txtWSSellPrice3.Location = new System.Drawing.Point(416, 312);
			this.txtWSSellPrice3.Name = "txtWSSellPrice3";
			this.txtWSSellPrice3.Size = new System.Drawing.Size(88, 20);
			this.txtWSSellPrice3.TabIndex = 32;
			this.txtWSSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSSellPrice3.Leave += new System.EventHandler(this.txtWSBuyPrice3_Leave);
			this.txtWSSellPrice3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSSellPrice3_KeyPress);
			// 
			// lblWSSellPrice3
			// 
			this.lblWSSellPrice3.Location = new System.Drawing.Point(296, 312);
			this.lblWSSellPrice3.Name = "lblWSSellPrice3";
			this.lblWSSellPrice3.Size = new System.Drawing.Size(112, 16);
			this.lblWSSellPrice3.TabIndex = 176;
			this.lblWSSellPrice3.Text = "Toptan Satış Fiyatı 3";
			// 
			// txtWSSellPrice2
			// 
			this.txtWSSellPrice2.Location = new System.Drawing.Point(416, 248);
			this.txtWSSellPrice2.Name = "txtWSSellPrice2";
			this.txtWSSellPrice2.Size = new System.Drawing.Size(88, 20);
			this.txtWSSellPrice2.TabIndex = 29;
			this.txtWSSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSSellPrice2.Leave += new System.EventHandler(this.txtWSBuyPrice2_Leave);
			this.txtWSSellPrice2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSSellPrice2_KeyPress);
			// 
			// lblWSSellPrice2
			// 
			this.lblWSSellPrice2.Location = new System.Drawing.Point(296, 248);
			this.lblWSSellPrice2.Name = "lblWSSellPrice2";
			this.lblWSSellPrice2.Size = new System.Drawing.Size(112, 16);
			this.lblWSSellPrice2.TabIndex = 175;
			this.lblWSSellPrice2.Text = "Toptan Satış Fiyatı 2";
			// 
			// txtWSSellPrice
			// 
			this.txtWSSellPrice.Location = new System.Drawing.Point(416, 184);
			this.txtWSSellPrice.Name = "txtWSSellPrice";
			this.txtWSSellPrice.Size = new System.Drawing.Size(88, 20);
			this.txtWSSellPrice.TabIndex = 26;
			this.txtWSSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSSellPrice.Leave += new System.EventHandler(this.txtWSBuyPrice_Leave);
			this.txtWSSellPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSSellPrice_KeyPress);
			// 
			// lblWSSellPrice
			// 
			this.lblWSSellPrice.Location = new System.Drawing.Point(296, 184);
			this.lblWSSellPrice.Name = "lblWSSellPrice";
			this.lblWSSellPrice.Size = new System.Drawing.Size(112, 16);
			this.lblWSSellPrice.TabIndex = 174;
			this.lblWSSellPrice.Text = "Toptan Satış Fiyatı";
			// 
			// txtWSBuyPrice
			// 
			this.txtWSBuyPrice.Location = new System.Drawing.Point(416, 88);
			this.txtWSBuyPrice.Name = "txtWSBuyPrice";
			this.txtWSBuyPrice.Size = new System.Drawing.Size(88, 20);
			this.txtWSBuyPrice.TabIndex = 20;
			this.txtWSBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWSBuyPrice.Leave += new System.EventHandler(this.txtWSBuyPrice_Leave);
			this.txtWSBuyPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWSBuyPrice_KeyPress);
			// 
			// lblWSBuyPrice
			// 
			this.lblWSBuyPrice.Location = new System.Drawing.Point(296, 88);
			this.lblWSBuyPrice.Name = "lblWSBuyPrice";
			this.lblWSBuyPrice.Size = new System.Drawing.Size(112, 16);
			this.lblWSBuyPrice.TabIndex = 173;
			this.lblWSBuyPrice.Text = "Toptan Alış Fiyatı";
			// 
			// txtSellPrice3
			// 
			this.txtSellPrice3.Location = new System.Drawing.Point(136, 312);
			this.txtSellPrice3.Name = "txtSellPrice3";
			this.txtSellPrice3.Size = new System.Drawing.Size(88, 20);
			this.txtSellPrice3.TabIndex = 17;
			this.txtSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSellPrice3.Leave += new System.EventHandler(this.txtBuyPrice3_Leave);
			this.txtSellPrice3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSellPrice3_KeyPress);
			// 
			// lblSellPrice3
			// 
			this.lblSellPrice3.Location = new System.Drawing.Point(8, 312);
			this.lblSellPrice3.Name = "lblSellPrice3";
			this.lblSellPrice3.Size = new System.Drawing.Size(120, 16);
			this.lblSellPrice3.TabIndex = 172;
			this.lblSellPrice3.Text = "Satış Fiyatı 3";
			// 
			// txtSellPrice2
			// 
			this.txtSellPrice2.Location = new System.Drawing.Point(136, 248);
			this.txtSellPrice2.Name = "txtSellPrice2";
			this.txtSellPrice2.Size = new System.Drawing.Size(88, 20);
			this.txtSellPrice2.TabIndex = 14;
			this.txtSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSellPrice2.Leave += new System.EventHandler(this.txtBuyPrice2_Leave);
			this.txtSellPrice2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSellPrice2_KeyPress);
			// 
			// lblSellPrice2
			// 
			this.lblSellPrice2.Location = new System.Drawing.Point(8, 248);
			this.lblSellPrice2.Name = "lblSellPrice2";
			this.lblSellPrice2.Size = new System.Drawing.Size(120, 16);
			this.lblSellPrice2.TabIndex = 171;
			this.lblSellPrice2.Text = "Satış Fiyatı 2";
			// 
			// txtSellPrice
			// 
			this.txtSellPrice.Location = new System.Drawing.Point(136, 184);
			this.txtSellPrice.Name = "txtSellPrice";
			this.txtSellPrice.Size = new System.Drawing.Size(88, 20);
			this.txtSellPrice.TabIndex = 11;
			this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSellPrice.Leave += new System.EventHandler(this.txtBuyPrice_Leave);
			this.txtSellPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSellPrice_KeyPress);
			// 
			// lblSellPrice
			// 
			this.lblSellPrice.Location = new System.Drawing.Point(8, 184);
			this.lblSellPrice.Name = "lblSellPrice";
			this.lblSellPrice.Size = new System.Drawing.Size(120, 16);
			this.lblSellPrice.TabIndex = 170;
			this.lblSellPrice.Text = "Satış Fiyatı";
			// 
			// txtBuyPrice
			// 
			this.txtBuyPrice.Location = new System.Drawing.Point(136, 88);
			this.txtBuyPrice.Name = "txtBuyPrice";
			this.txtBuyPrice.Size = new System.Drawing.Size(88, 20);
			this.txtBuyPrice.TabIndex = 5;
			this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBuyPrice.Leave += new System.EventHandler(this.txtBuyPrice_Leave);
			this.txtBuyPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuyPrice_KeyPress);
			// 
			// lblBuyPrice
			// 
			this.lblBuyPrice.Location = new System.Drawing.Point(8, 88);
			this.lblBuyPrice.Name = "lblBuyPrice";
			this.lblBuyPrice.Size = new System.Drawing.Size(120, 16);
			this.lblBuyPrice.TabIndex = 169;
			this.lblBuyPrice.Text = "Alış Fiyatı";
			// 
			// CfrmQuickPriceChange
			// 
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(578, 407);
			this.Controls.Add(this.txtWSPCurrencyCode3);
			this.Controls.Add(this.txtWSPCurrencyCode2);
			this.Controls.Add(this.txtWSPCurrencyCode);
			this.Controls.Add(this.txtWBPCurrencyCode3);
			this.Controls.Add(this.txtWBPCurrencyCode2);
			this.Controls.Add(this.txtWBPCurrencyCode);
			this.Controls.Add(this.txtSPCurrencyCode3);
			this.Controls.Add(this.txtSPCurrencyCode2);
			this.Controls.Add(this.txtSPCurrencyCode);
			this.Controls.Add(this.cmbCurrencyNo3);
			this.Controls.Add(this.cmbCurrencyNo2);
			this.Controls.Add(this.txtWSBuyPrice3);
			this.Controls.Add(this.lblWSBuyPrice3);
			this.Controls.Add(this.txtBuyPrice3);
			this.Controls.Add(this.lblBuyPrice3);
			this.Controls.Add(this.txtWSBuyPrice2);
			this.Controls.Add(this.lblWSBuyPrice2);
			this.Controls.Add(this.txtBuyPrice2);
			this.Controls.Add(this.lblBuyPrice2);
			this.Controls.Add(this.cmbCurrencyNo);
			this.Controls.Add(this.txtWSSellPrice3);
			this.Controls.Add(this.lblWSSellPrice3);
			this.Controls.Add(this.txtWSSellPrice2);
			this.Controls.Add(this.lblWSSellPrice2);
			this.Controls.Add(this.txtWSSellPrice);
			this.Controls.Add(this.lblWSSellPrice);
			this.Controls.Add(this.txtWSBuyPrice);
			this.Controls.Add(this.lblWSBuyPrice);
			this.Controls.Add(this.txtSellPrice3);
			this.Controls.Add(this.lblSellPrice3);
			this.Controls.Add(this.txtSellPrice2);
			this.Controls.Add(this.lblSellPrice2);
			this.Controls.Add(this.txtSellPrice);
			this.Controls.Add(this.lblSellPrice);
			this.Controls.Add(this.txtBuyPrice);
			this.Controls.Add(this.lblBuyPrice);
			this.Controls.Add(this.txtWSSellPrice3Profit);
			this.Controls.Add(this.txtWSSellPrice2Profit);
			this.Controls.Add(this.txtWSSellPriceProfit);
			this.Controls.Add(this.txtSpecialCode);
			this.Controls.Add(this.txtSellPrice3Profit);
			this.Controls.Add(this.txtSellPrice2Profit);
			this.Controls.Add(this.txtSellPriceProfit);
			this.Controls.Add(this.txtStockName);
			this.Controls.Add(this.txtBarcode);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.cmbStockSellType);
			this.Controls.Add(this.lblStockSellType);
			this.Controls.Add(this.lblWSSellPrice3Profit);
			this.Controls.Add(this.lblWSSellPrice2Profit);
			this.Controls.Add(this.lblWSSellPriceProfit);
			this.Controls.Add(this.lblSpecialCode);
			this.Controls.Add(this.btnChooseStockCard);
			this.Controls.Add(this.lblSellPrice3Profit);
			this.Controls.Add(this.lblSellPrice2Profit);
			this.Controls.Add(this.lblSellPriceProfit);
			this.Controls.Add(this.lblStockName);
			this.Controls.Add(this.lblBarcode);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnChange);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmQuickPriceChange";
			this.Text = "Hızlı Fiyat Değişikliği";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Fills captions from CRegional.QuickPriceChange in a fixed order: the form title first,
		/// then the labels as listed. A new label must go at the matching index in that array, or
		/// every later caption shifts by one.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			// Running index into the caption array; each call below uses the next entry.
			int i = 0;

			CCommon.SetObjectText(this, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblBarcode, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblStockName, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblBuyPrice, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblBuyPrice2, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblBuyPrice3, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSellPrice, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSellPriceProfit, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSellPrice2, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSellPrice2Profit, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSellPrice3, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSellPrice3Profit, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblSpecialCode, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblStockSellType, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSBuyPrice, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSBuyPrice2, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSBuyPrice3, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSSellPrice, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSSellPriceProfit, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSSellPrice2, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSSellPrice2Profit, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSSellPrice3, CRegional.QuickPriceChange[i++]);
			CCommon.SetObjectText(lblWSSellPrice3Profit, CRegional.QuickPriceChange[i++]);

			// Both buttons take their text from the shared button caption list rather than from
			// this form's array.
			CCommon.SetObjectText(btnChange, CRegional.CommonButtons[5]); // Language Index: 5
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]); // Language Index: 3
		}

		/// <summary>
		/// Opens the dialog modally, owned by the application's main form. The using block disposes
		/// the form once the dialog closes.
		/// </summary>
		public static void Show(string Barcode)
		{
			using(CfrmQuickPriceChange fHandle = new CfrmQuickPriceChange(Barcode))
			{
				fHandle.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		/// <summary>
		/// Runs once, from the constructor and before OnLoad. It sets captions, loads the schema
		/// and currency lists, and binds every control.
		/// </summary>
		private void OnCreateForm()
		{
			// Form Design Language
			SetLanguage();

			if(this.DesignMode)
				return;

			// Filters on RowID = 0 so that Table gets its stock card columns. The bindings below
			// need those columns before any barcode has been searched.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards.RowID = 0"), false, true, false);

			// The currency list is loaded once, and the two copies are taken from it, so all three
			// combos offer the same currencies.
			CCommon.LoadCurrencies(ref dtCurrencies, true);
			dtCurrencies2 = dtCurrencies.Copy();
			dtCurrencies3 = dtCurrencies.Copy();

			// The combo is bound by SelectedIndex (see the binding further down), so StockSellType
			// is stored as the position in this language array.
			cmbStockSellType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockSellTypes, CCommon.LanguageIndex);

			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;

			cmbCurrencyNo2.ValueMember = "CurrencyNo";
			cmbCurrencyNo2.DisplayMember = "CurrencyCode";
			cmbCurrencyNo2.DataSource = dtCurrencies2;

			cmbCurrencyNo3.ValueMember = "CurrencyNo";
			cmbCurrencyNo3.DisplayMember = "CurrencyCode";
			cmbCurrencyNo3.DataSource = dtCurrencies3;

			CBinding.SetDataBinding(txtBarcode, "Text", Table, "Barcode");
			CBinding.SetDataBinding(txtStockName, "Text", Table, "StockName");
			CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
			CBinding.SetDataBinding(cmbStockSellType, "SelectedIndex", Table, "StockSellType");
			CBinding.SetDataBinding(txtBuyPrice, "Text", Table, "BuyPrice");
			CBinding.SetDataBinding(txtBuyPrice2, "Text", Table, "BuyPrice2");
			CBinding.SetDataBinding(txtBuyPrice3, "Text", Table, "BuyPrice3");
			CBinding.SetDataBinding(txtSellPrice, "Text", Table, "SellPrice");
			CBinding.SetDataBinding(txtSellPrice2, "Text", Table, "SellPrice2");
			CBinding.SetDataBinding(txtSellPrice3, "Text", Table, "SellPrice3");
			CBinding.SetDataBinding(txtWSBuyPrice, "Text", Table, "WSBuyPrice");
			CBinding.SetDataBinding(txtWSBuyPrice2, "Text", Table, "WSBuyPrice2");
			CBinding.SetDataBinding(txtWSBuyPrice3, "Text", Table, "WSBuyPrice3");
			CBinding.SetDataBinding(txtWSSellPrice, "Text", Table, "WSSellPrice");
			CBinding.SetDataBinding(txtWSSellPrice2, "Text", Table, "WSSellPrice2");
			CBinding.SetDataBinding(txtWSSellPrice3, "Text", Table, "WSSellPrice3");

			// SelectedValue binds the row's currency numbers to the CurrencyNo column of each
			// currency table, while the combo shows CurrencyCode.
			CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
			CBinding.SetDataBinding(cmbCurrencyNo2, "SelectedValue", Table, "CurrencyNo2");
			CBinding.SetDataBinding(cmbCurrencyNo3, "SelectedValue", Table, "CurrencyNo3");

			// These read-only code boxes use the same currency table as the tier's combo. They
			// follow that combo's current position and show the chosen code next to each price of
			// the tier.
			CBinding.SetDataBinding(txtSPCurrencyCode, "Text", dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(txtSPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(txtSPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(txtWBPCurrencyCode, "Text", dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(txtWBPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(txtWBPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(txtWSPCurrencyCode, "Text", dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(txtWSPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(txtWSPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode");
		}

		/// <summary>
		/// Starts with every field empty and locked. Passing All as true locks both the retail and
		/// wholesale groups whatever the branch type.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			if(this.DesignMode)
				return;

			ClearControls();
			EnableControls(false, true);

			if(ReadOnly)
				btnChange.Visible = false;

			// The lookup runs only for a non-empty barcode. Focus moves to a price only when the
			// card was found and editing is allowed: the wholesale buy price on wholesale
			// branches, otherwise the retail buy price.
			if(!string.IsNullOrEmpty(Barcode) && FindStockCard(Barcode, true) && !ReadOnly)
			{
				if(CCommon.BranchInfo.SellType == CStockSellType.WholeSale)
					txtWSBuyPrice.Focus();
				else
					txtBuyPrice.Focus();
			}
		}

		/// <summary>
		/// Ctrl+U acts like the picker button, but only while that button is enabled.
		/// </summary>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if(e.Control && e.KeyCode == Keys.U)
			{
				if(btnChooseStockCard.Enabled)
					btnChooseStockCard.PerformClick();
			}
		}

		/// <summary>
		/// Enabled unlocks or locks the fields. With All false, only the price groups that match
		/// the branch sell type are touched: retail for type value 0 or Retail_WholeSale, wholesale
		/// for WholeSale or Retail_WholeSale. Groups that are skipped keep their earlier state. On
		/// a WholeSale branch, for example, the retail prices stay locked after OnLoad.
		/// </summary>
		private void EnableControls(bool Enabled, bool All)
		{
			txtStockName.ReadOnly = !Enabled;
			txtSpecialCode.ReadOnly = !Enabled;
			cmbStockSellType.Enabled = Enabled;

			if(All || (int)CCommon.BranchInfo.SellType == 0 || CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale)
			{
				txtBuyPrice.ReadOnly = !Enabled;
				txtBuyPrice2.ReadOnly = !Enabled;
				txtBuyPrice3.ReadOnly = !Enabled;
				txtSellPrice.ReadOnly = !Enabled;
				txtSellPriceProfit.ReadOnly = !Enabled;
				txtSellPrice2.ReadOnly = !Enabled;
				txtSellPrice2Profit.ReadOnly = !Enabled;
				txtSellPrice3.ReadOnly = !Enabled;
				txtSellPrice3Profit.ReadOnly = !Enabled;
			}

			if(All || CCommon.BranchInfo.SellType == CStockSellType.WholeSale || CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale)
			{
				txtWSBuyPrice.ReadOnly = !Enabled;
				txtWSBuyPrice2.ReadOnly = !Enabled;
				txtWSBuyPrice3.ReadOnly = !Enabled;
				txtWSSellPrice.ReadOnly = !Enabled;
				txtWSSellPriceProfit.ReadOnly = !Enabled;
				txtWSSellPrice2.ReadOnly = !Enabled;
				txtWSSellPrice2Profit.ReadOnly = !Enabled;
				txtWSSellPrice3.ReadOnly = !Enabled;
				txtWSSellPrice3Profit.ReadOnly = !Enabled;
			}

			// Name, special code, sell type and currencies follow Enabled regardless of the branch
			// type.
			cmbCurrencyNo.Enabled = Enabled;
			cmbCurrencyNo2.Enabled = Enabled;
			cmbCurrencyNo3.Enabled = Enabled;
		}

		/// <summary>
		/// Blanks the text of every field, the unbound profit boxes included, and deselects the
		/// sell type. The currency combos are left as they are.
		/// </summary>
		private void ClearControls()
		{
			// Genel
			txtBarcode.Text = "";
			txtStockName.Text = "";
			txtSpecialCode.Text = "";
			cmbStockSellType.SelectedIndex = -1;

			// Alış
			txtBuyPrice.Text = "";
			txtBuyPrice2.Text = "";
			txtBuyPrice3.Text = "";

			// Satış
			txtSellPrice.Text = "";
			txtSellPrice2.Text = "";
			txtSellPrice3.Text = "";

			// Toptan Alış
			txtWSBuyPrice.Text = "";
			txtWSBuyPrice2.Text = "";
			txtWSBuyPrice3.Text = "";

			// Toptan Satış
			txtWSSellPrice.Text = "";
			txtWSSellPrice2.Text = "";
			txtWSSellPrice3.Text = "";

			// Satış Kârı
			txtSellPriceProfit.Text = "";
			txtSellPrice2Profit.Text = "";
			txtSellPrice3Profit.Text = "";

			// Toptan Satış Kârı
			txtWSSellPriceProfit.Text = "";
			txtWSSellPrice2Profit.Text = "";
			txtWSSellPrice3Profit.Text = "";
		}

		/// <summary>
		/// Reloads Table with the cards whose barcode matches; the value is passed through
		/// GetStringSqlValue before it goes into the filter. Returns true when at least one row
		/// came back, and the binding manager's current row becomes Row. When nothing matches, it
		/// clears the fields and shows the not-found prompt, and the lock state is not changed.
		/// </summary>
		private bool FindStockCard(string Barcode, bool Focus)
		{
			bool Result = false;

			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards.Barcode = " + CSqlCommand.GetStringSqlValue(Barcode)));

			if(Table.DefaultView.Count == 0)
			{
				ClearControls();

				CfrmStockCards.ShowNotFoundNewStockCard(Barcode);
			}
			else
			{
				Row = (this.BindingContext[Table].Current as DataRowView).Row;

				// Fiyat
				CalculateProfit(txtBuyPrice, txtSellPrice, txtSellPriceProfit, "SellPrice", true);
				CalculateProfit(txtBuyPrice2, txtSellPrice2, txtSellPrice2Profit, "SellPrice2", true);
				CalculateProfit(txtBuyPrice3, txtSellPrice3, txtSellPrice3Profit, "SellPrice3", true);

				// Toptan Fiyat
				CalculateProfit(txtWSBuyPrice, txtWSSellPrice, txtWSSellPriceProfit, "WSSellPrice", true);
				CalculateProfit(txtWSBuyPrice2, txtWSSellPrice2, txtWSSellPrice2Profit, "WSSellPrice2", true);
				CalculateProfit(txtWSBuyPrice3, txtWSSellPrice3, txtWSSellPrice3Profit, "WSSellPrice3", true);

				Result = true;
			}

			// Unlocks only the groups for the branch type, and only when the form is not ReadOnly.
			if(Result)
				EnableControls(!ReadOnly, false);

			// Focus is skipped when the call comes from the barcode box's Leave event, so tabbing
			// out is not undone. The text is always selected, ready for the next scan.
			if(Focus)
				txtBarcode.Focus();
			txtBarcode.SelectAll();

			return Result;
		}

		/// <summary>
		/// Checks in order that a card is loaded, that the barcode and stock name are not empty,
		/// and that the first retail sell price is not zero. The first failure shows the matching
		/// message and focuses the field concerned. The checks read Row, not the text boxes.
		/// </summary>
		private void btnChange_Click(object sender, System.EventArgs e)
		{
			if(Table.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.QuickPriceChange_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();

				return;
			}

			if(string.IsNullOrEmpty((string)Row["Barcode"]))
			{
				MessageBox.Show(this, CRegional.QuickPriceChange_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBarcode.Focus();

				return;
			}

			if(string.IsNullOrEmpty((string)Row["StockName"]))
			{
				MessageBox.Show(this, CRegional.QuickPriceChange_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtStockName.Focus();

				return;
			}

			if((decimal)Row["SellPrice"] == 0)
			{
				MessageBox.Show(this, CRegional.QuickPriceChange_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSellPrice.Focus();

				return;
			}

			try
			{
				// Commits pending edits from the bound controls into Row before the adapter writes
				// the table.
				this.BindingContext[Table].EndCurrentEdit();

				CDataProcesses.UpdateRecord(false, this.BindingContext, DataAdapter, Table, false);

				// When other branches may be updated, the same row is copied to them after the
				// local save.
				if(CCommon.CanUpdateOtherBranches())
					CCommon.UpdateDataRowInOtherBranches(Row, CTableInfos.StockCards, true, true);

				// After a save the table is emptied and the fields are cleared and locked, so the
				// next card has to be looked up again.
				Table.Rows.Clear();

				txtBarcode.Focus();

				ClearControls();
				EnableControls(false, false);
			}
			catch(System.Exception ex)
			{
				// On any failure the pending edit is cancelled and the row goes back to its loaded
				// values before the error is shown; the card stays loaded.
				this.BindingContext[Table].CancelCurrentEdit();
				Table.RejectChanges();

				CExceptionWindowsHelper.Show(ex);
			}
		}

		/// <summary>
		/// Closes the form. btnClose is also the form's CancelButton with DialogResult Cancel, so
		/// Esc closes the modal dialog too.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void txtBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter on a non-empty, trimmed barcode starts the lookup. Handled stops the key from
			// reaching the text box, and focus then moves as in OnLoad.
			if(e.KeyChar == '\r' && !string.IsNullOrEmpty(txtBarcode.Text.Trim()))
			{
				e.Handled = true;

				if(FindStockCard(txtBarcode.Text.Trim(), true) && !ReadOnly)
				{
					if(CCommon.BranchInfo.SellType == CStockSellType.WholeSale)
						txtWSBuyPrice.Focus();
					else
						txtBuyPrice.Focus();
				}
			}
		}

		/// <summary>
		/// Lets typing a code and tabbing away load the card without forcing focus back to the
		/// barcode box.
		/// </summary>
		private void txtBarcode_Leave(object sender, System.EventArgs e)
		{
			if(!string.IsNullOrEmpty(txtBarcode.Text.Trim()))
				FindStockCard(txtBarcode.Text.Trim(), false);
		}

		private void txtStockName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter moves on only in editable boxes; locked boxes ignore it. The same guard opens
			// every KeyPress and Leave handler below.
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				if(CCommon.BranchInfo.SellType == CStockSellType.WholeSale)
					txtWSBuyPrice.Focus();
				else
					txtBuyPrice.Focus();
			}
		}

		private void txtSpecialCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				if(CCommon.BranchInfo.SellType == CStockSellType.WholeSale)
					txtWSBuyPrice.Focus();
				else
					txtBuyPrice.Focus();
			}
		}

		/// <summary>
		/// Enter walks the retail prices in order: buy 1, 2 and 3, then sell 1, 2 and 3.
		/// </summary>
		private void txtBuyPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtBuyPrice2.Focus();
			}
		}

		private void txtBuyPrice2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtBuyPrice3.Focus();
			}
		}

		private void txtBuyPrice3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtSellPrice.Focus();
			}
		}

		private void txtSellPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtSellPrice2.Focus();
			}
		}

		private void txtSellPrice2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtSellPrice3.Focus();
			}
		}

		private void txtSellPrice3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				// From the last retail sell price, Enter goes on to the wholesale buy price when
				// the branch sells both ways, otherwise to the first currency combo.
				if(CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale)
					txtWSBuyPrice.Focus();
				else
					cmbCurrencyNo.Focus();
			}
		}

		/// <summary>
		/// Enter in a profit box works in reverse: the percentage typed sets the tier's sell price
		/// from its buy price.
		/// </summary>
		private void txtSellPriceProfit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				CalculateProfit(txtBuyPrice, txtSellPrice, txtSellPriceProfit, "SellPrice", false);
			}
		}

		private void txtSellPrice2Profit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;
				
				CalculateProfit(txtBuyPrice2, txtSellPrice2, txtSellPrice2Profit, "SellPrice2", false);
			}
		}

		private void txtSellPrice3Profit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;
				
				CalculateProfit(txtBuyPrice3, txtSellPrice3, txtSellPrice3Profit, "SellPrice3", false);
			}
		}

		/// <summary>
		/// Enter walks the wholesale prices in the same order as the retail ones and ends on the
		/// change button.
		/// </summary>
		private void txtWSBuyPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtWSBuyPrice2.Focus();
			}
		}

		private void txtWSBuyPrice2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtWSBuyPrice3.Focus();
			}
		}

		private void txtWSBuyPrice3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtWSSellPrice.Focus();
			}
		}

		private void txtWSSellPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtWSSellPrice2.Focus();
			}
		}

		private void txtWSSellPrice2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				txtWSSellPrice3.Focus();
			}
		}

		private void txtWSSellPrice3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				btnChange.Focus();
			}
		}

		private void txtWSSellPriceProfit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				CalculateProfit(txtWSBuyPrice, txtWSSellPrice, txtWSSellPriceProfit, "WSSellPrice", false);
			}
		}

		private void txtWSSellPrice2Profit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;

				CalculateProfit(txtWSBuyPrice2, txtWSSellPrice2, txtWSSellPrice2Profit, "WSSellPrice2", false);
			}
		}

		private void txtWSSellPrice3Profit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			if(e.KeyChar == '\r')
			{
				e.Handled = true;
				
				CalculateProfit(txtWSBuyPrice3, txtWSSellPrice3, txtWSSellPrice3Profit, "WSSellPrice3", false);
			}
		}

		/// <summary>
		/// The parameters have the same names as the form's fields, so inside this method they mean
		/// the boxes passed in. With FromPrice, profit is (sell - buy) / buy * 100, rounded to five
		/// places, and 0 when buy is 0; buy 80 and sell 100 give 25. Otherwise, sell = buy * (100 +
		/// profit) / 100, so buy 80 at 25 percent gives 100.
		/// </summary>
		private void CalculateProfit(TextBox txtBuyPrice, TextBox txtSellPrice, TextBox txtSellPriceProfit, string SellPriceField, bool FromPrice)
		{
			decimal BuyPrice = CConverter.ToDecimal(txtBuyPrice.Text, null);
			decimal SellPrice = CConverter.ToDecimal(txtSellPrice.Text, null);
			double Profit = CConverter.ToDouble(txtSellPriceProfit.Text, null);

			if(FromPrice)
			{
				if(BuyPrice != 0)
					Profit = (double)((SellPrice - BuyPrice) / BuyPrice * 100);
				else
					Profit = 0;

				txtSellPriceProfit.Text = System.Math.Round(Profit, 5).ToString();
			}
			else
			{
				SellPrice = BuyPrice * (decimal)((100 + Profit) / 100);

				txtSellPrice.Text = CConverter.ToCurrencyString(SellPrice, null);
				// The new price is written into the row as well as the text box, so the row holds
				// it without depending on the box's binding.
				Row[SellPriceField] = SellPrice;
			}
		}

		/// <summary>
		/// Shared by the buy and the sell box of the first retail tier, so sender may be either
		/// one. A locked box triggers no recalculation.
		/// </summary>
		private void txtBuyPrice_Leave(object sender, System.EventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			CalculateProfit(txtBuyPrice, txtSellPrice, txtSellPriceProfit, "SellPrice", true);
		}

		private void txtBuyPrice2_Leave(object sender, System.EventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			CalculateProfit(txtBuyPrice2, txtSellPrice2, txtSellPrice2Profit, "SellPrice2", true);
		}

		private void txtBuyPrice3_Leave(object sender, System.EventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			CalculateProfit(txtBuyPrice3, txtSellPrice3, txtSellPrice3Profit, "SellPrice3", true);
		}

		/// <summary>
		/// Wired to both the wholesale buy and sell boxes of tier 1; tiers 2 and 3 below follow the
		/// same pattern.
		/// </summary>
		private void txtWSBuyPrice_Leave(object sender, System.EventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;

			CalculateProfit(txtWSBuyPrice, txtWSSellPrice, txtWSSellPriceProfit, "WSSellPrice", true);
		}

		private void txtWSBuyPrice2_Leave(object sender, System.EventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;
			
			CalculateProfit(txtWSBuyPrice2, txtWSSellPrice2, txtWSSellPrice2Profit, "WSSellPrice2", true);
		}

		private void txtWSBuyPrice3_Leave(object sender, System.EventArgs e)
		{
			if((sender as TextBox).ReadOnly)
				return;
			
			CalculateProfit(txtWSBuyPrice3, txtWSSellPrice3, txtWSSellPrice3Profit, "WSSellPrice3", true);
		}

		/// <summary>
		/// The picker returns the chosen row, or null if nothing was picked. This local Row hides
		/// the field; FindStockCard sets the field from the reloaded table.
		/// </summary>
		private void btnChooseStockCard_Click(object sender, System.EventArgs e)
		{
			System.Data.DataRow Row = CfrmChooseStockCard.Show();

			if(Row != null)
				FindStockCard((string)Row["Barcode"], true);
		}
	}
}
