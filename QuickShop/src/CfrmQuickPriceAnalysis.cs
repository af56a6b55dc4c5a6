/*
 * Shows one stock card's fixed buy, sell and wholesale price tiers, together with its most recent
 * sell and buy receipt prices and their averages, optionally narrowed to one current account. The
 * barcode-and-account constructor runs OnCreateForm, which loads the lookup tables, binds every
 * control and fills both price tables; OnLoad then clears the screen and reloads for the given
 * barcode. Barcode entry, the stock card chooser, the account chooser or combos and the price
 * count spinner all lead into GetPrices or GetLastPrices. Those methods refill the shared
 * DataAdapter-backed tables and recompute the averages shown under the grids.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Data.Sql;
using Framework.Windows;
using Framework.Utils;
using Framework.IO;

namespace QuickShop {
  public class CfrmQuickPriceAnalysis : CfrmBaseForm {
    public System.Windows.Forms.TextBox txtStockName;
    public System.Windows.Forms.Label lblStockName;
    public System.Windows.Forms.TextBox txtBarcode;
    public System.Windows.Forms.Label lblBarcode;
    public System.Windows.Forms.Button btnClose;
    public System.Windows.Forms.Button btnChooseStockCard;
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
    private System.Windows.Forms.Button btnChooseCurrent;
    public System.Windows.Forms.ComboBox cmbCurrentNo;
    public System.Windows.Forms.ComboBox cmbCurrentName;
    private System.Windows.Forms.Label lblCurrentNo;
    private System.Windows.Forms.Label lblSplitter;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown udPriceCount;
    private System.Windows.Forms.Panel pnlPrices;
    private System.Windows.Forms.Panel pnlBuy;
    private Framework.Windows.DataGrid.DataGridEx dgBuyPrices;
    private System.Windows.Forms.Label lblBuyPrices;
    private System.Windows.Forms.Splitter splSplitter;
    private System.Windows.Forms.Panel pnlSell;
    private Framework.Windows.DataGrid.DataGridEx dgSellPrices;
    private System.Windows.Forms.Label lblSellPrices;
    private System.Windows.Forms.Label lblAverageBuyPrice;
    private System.Windows.Forms.Label lblAverageSellPrice;
    private System.Windows.Forms.Label lblPriceCount;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Account number used to filter receipt prices; 0 means no account filter, both here and in
    /// GetLastPrices.
    /// </summary>
    protected int CurrentNo;
    /// <summary>
    /// One adapter is reused, passed by ref to every FillDataTable call in this form.
    /// </summary>
    private OleDbDataAdapter DataAdapter;
    private DataTable dtStockCards;
    private DataTable dtCurrencies;
    /// <summary>
    /// Separate copies of the currency table give each currency combo its own binding position, so
    /// the three stock card currencies can differ.
    /// </summary>
    private DataTable dtCurrencies2;
    private DataTable dtCurrencies3;
    private DataTable dtCurrents;
    private DataTable dtSellPrices;
    private DataTable dtBuyPrices;
    /// <summary>
    /// Barcode handed in by the caller; OnLoad loads it only when it is non-empty.
    /// </summary>
    protected string Barcode = "";

    public CfrmQuickPriceAnalysis() {
      InitializeComponent();
    }

    /// <summary>
    /// Chaining to this() runs InitializeComponent first, so the controls exist before OnCreateForm
    /// binds them. OnCreateForm must also run before OnLoad, because ClearData clears the price
    /// tables it fills.
    /// </summary>
    public CfrmQuickPriceAnalysis( string Barcode, int CurrentNo ) : this() {
      this.Barcode = Barcode;
      this.CurrentNo = CurrentNo;
      OnCreateForm();
    }


/// <summary>
/// Clean up any resources being used.
/// </summary>
      protected override void Dispose( bool disposing ) {
            if(disposing && components != null) {
                  components.Dispose();
            }
            base.Dispose(disposing);
      }

      #region Init component
      /// <summary>
      /// Builds the layout. All price and currency code boxes are read-only and the currency combos
      /// are disabled, so the form only displays data. udPriceCount has a minimum of 1 and starts
      /// at 5, which bounds TopRows in GetLastPrices. cmbCurrentNo and cmbCurrentName both call
      /// cmbCurrentNo_SelectedIndexChanged.
      /// </summary>
      private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnChooseStockCard = new System.Windows.Forms.Button();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnChooseCurrent = new System.Windows.Forms.Button();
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
            this.cmbCurrentNo = new System.Windows.Forms.ComboBox();
            this.cmbCurrentName = new System.Windows.Forms.ComboBox();
            this.lblCurrentNo = new System.Windows.Forms.Label();
            this.lblSplitter = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.udPriceCount = new System.Windows.Forms.NumericUpDown();
            this.pnlPrices = new System.Windows.Forms.Panel();
            this.pnlBuy = new System.Windows.Forms.Panel();
            this.dgBuyPrices = new Framework.Windows.DataGrid.DataGridEx();
            this.lblAverageBuyPrice = new System.Windows.Forms.Label();
            this.lblBuyPrices = new System.Windows.Forms.Label();
            this.splSplitter = new System.Windows.Forms.Splitter();
            this.pnlSell = new System.Windows.Forms.Panel();
            this.dgSellPrices = new Framework.Windows.DataGrid.DataGridEx();
            this.lblAverageSellPrice = new System.Windows.Forms.Label();
            this.lblSellPrices = new System.Windows.Forms.Label();
            this.lblPriceCount = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.udPriceCount)).BeginInit();
            this.pnlPrices.SuspendLayout();
            this.pnlBuy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgBuyPrices)).BeginInit();
            this.pnlSell.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSellPrices)).BeginInit();
            this.SuspendLayout();
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point( 416, 8 );
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size( 152, 20 );
            this.txtStockName.TabIndex = 0;
            this.txtStockName.TabStop = false;
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point( 296, 8 );
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size( 112, 16 );
            this.lblStockName.TabIndex = 77;
            this.lblStockName.Text = "Ürün Adı";
            this.lblStockName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point( 136, 8 );
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size( 120, 20 );
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Leave += new System.EventHandler( this.txtBarcode_Leave );
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler( this.txtBarcode_KeyPress );
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point( 8, 8 );
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size( 120, 16 );
            this.lblBarcode.TabIndex = 76;
            this.lblBarcode.Text = "Barkodu / Kodu";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point( 496, 528 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size( 72, 24 );
            this.btnClose.TabIndex = 15;
            this.btnClose.Text = "&Kapat";
            // 
            // btnChooseStockCard
            // 
            this.btnChooseStockCard.Font = new System.Drawing.Font( "Wingdings", 14.25F );
            this.btnChooseStockCard.Location = new System.Drawing.Point( 264, 8 );
            this.btnChooseStockCard.Name = "btnChooseStockCard";
            this.btnChooseStockCard.Size = new System.Drawing.Size( 24, 24 );
            this.btnChooseStockCard.TabIndex = 1;
            this.btnChooseStockCard.Text = "ò";
            this.ttToolTip.SetToolTip( this.btnChooseStockCard, "Ürün Seç (Ctrl + U)" );
            this.btnChooseStockCard.Click += new System.EventHandler( this.btnChooseStockCard_Click );
            // 
            // btnChooseCurrent
            // 
            this.btnChooseCurrent.Font = new System.Drawing.Font( "Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)) );
            this.btnChooseCurrent.Location = new System.Drawing.Point( 384, 264 );
            this.btnChooseCurrent.Name = "btnChooseCurrent";
            this.btnChooseCurrent.Size = new System.Drawing.Size( 24, 24 );
            this.btnChooseCurrent.TabIndex = 12;
            this.btnChooseCurrent.Text = "ò";
            this.ttToolTip.SetToolTip( this.btnChooseCurrent, "Cari Hesabı Seç (Ctrl + M)" );
            this.btnChooseCurrent.Click += new System.EventHandler( this.btnChooseCurrent_Click );
            // 
            // txtWSPCurrencyCode3
            // 
            this.txtWSPCurrencyCode3.Location = new System.Drawing.Point( 512, 216 );
            this.txtWSPCurrencyCode3.Name = "txtWSPCurrencyCode3";
            this.txtWSPCurrencyCode3.ReadOnly = true;
            this.txtWSPCurrencyCode3.Size = new System.Drawing.Size( 56, 20 );
            this.txtWSPCurrencyCode3.TabIndex = 0;
            this.txtWSPCurrencyCode3.TabStop = false;
            // 
            // txtWSPCurrencyCode2
            // 
            this.txtWSPCurrencyCode2.Location = new System.Drawing.Point( 512, 184 );
            this.txtWSPCurrencyCode2.Name = "txtWSPCurrencyCode2";
            this.txtWSPCurrencyCode2.ReadOnly = true;
            this.txtWSPCurrencyCode2.Size = new System.Drawing.Size( 56, 20 );
            this.txtWSPCurrencyCode2.TabIndex = 0;
            this.txtWSPCurrencyCode2.TabStop = false;
            // 
            // txtWSPCurrencyCode
            // 
            this.txtWSPCurrencyCode.Location = new System.Drawing.Point( 512, 152 );
            this.txtWSPCurrencyCode.Name = "txtWSPCurrencyCode";
            this.txtWSPCurrencyCode.ReadOnly = true;
            this.txtWSPCurrencyCode.Size = new System.Drawing.Size( 56, 20 );
            this.txtWSPCurrencyCode.TabIndex = 0;
            this.txtWSPCurrencyCode.TabStop = false;
            // 
            // txtWBPCurrencyCode3
            // 
            this.txtWBPCurrencyCode3.Location = new System.Drawing.Point( 512, 120 );
            this.txtWBPCurrencyCode3.Name = "txtWBPCurrencyCode3";
            this.txtWBPCurrencyCode3.ReadOnly = true;
            this.txtWBPCurrencyCode3.Size = new System.Drawing.Size( 56, 20 );
            this.txtWBPCurrencyCode3.TabIndex = 0;
            this.txtWBPCurrencyCode3.TabStop = false;
            // 
            // txtWBPCurrencyCode2
            // 
            this.txtWBPCurrencyCode2.Location = new System.Drawing.Point( 512, 88 );
            this.txtWBPCurrencyCode2.Name = "txtWBPCurrencyCode2";
            this.txtWBPCurrencyCode2.ReadOnly = true;
            this.txtWBPCurrencyCode2.Size = new System.Drawing.Size( 56, 20 );
            this.txtWBPCurrencyCode2.TabIndex = 0;
            this.txtWBPCurrencyCode2.TabStop = false;
            // 
            // txtWBPCurrencyCode
            // 
            this.txtWBPCurrencyCode.Location = new System.Drawing.Point( 512, 56 );
            this.txtWBPCurrencyCode.Name = "txtWBPCurrencyCode";
            this.txtWBPCurrencyCode.ReadOnly = true;
            this.txtWBPCurrencyCode.Size = new System.Drawing.Size( 56, 20 );
            this.txtWBPCurrencyCode.TabIndex = 0;
            this.txtWBPCurrencyCode.TabStop = false;
            // 
            // txtSPCurrencyCode3
            // 
            this.txtSPCurrencyCode3.Location = new System.Drawing.Point( 232, 216 );
            this.txtSPCurrencyCode3.Name = "txtSPCurrencyCode3";
            this.txtSPCurrencyCode3.ReadOnly = true;
            this.txtSPCurrencyCode3.Size = new System.Drawing.Size( 56, 20 );
            this.txtSPCurrencyCode3.TabIndex = 0;
            this.txtSPCurrencyCode3.TabStop = false;
            // 
            // txtSPCurrencyCode2
            // 
            this.txtSPCurrencyCode2.Location = new System.Drawing.Point( 232, 184 );
            this.txtSPCurrencyCode2.Name = "txtSPCurrencyCode2";
            this.txtSPCurrencyCode2.ReadOnly = true;
            this.txtSPCurrencyCode2.Size = new System.Drawing.Size( 56, 20 );
            this.txtSPCurrencyCode2.TabIndex = 0;
            this.txtSPCurrencyCode2.TabStop = false;
            // 
            // txtSPCurrencyCode
            // 
            this.txtSPCurrencyCode.Location = new System.Drawing.Point( 232, 152 );
            this.txtSPCurrencyCode.Name = "txtSPCurrencyCode";
            this.txtSPCurrencyCode.ReadOnly = true;
            this.txtSPCurrencyCode.Size = new System.Drawing.Size( 56, 20 );
            this.txtSPCurrencyCode.TabIndex = 0;
            this.txtSPCurrencyCode.TabStop = false;
            // 
            // cmbCurrencyNo3
            // 
            this.cmbCurrencyNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo3.Enabled = false;
            this.cmbCurrencyNo3.Location = new System.Drawing.Point( 232, 120 );
            this.cmbCurrencyNo3.Name = "cmbCurrencyNo3";
            this.cmbCurrencyNo3.Size = new System.Drawing.Size( 56, 21 );
            this.cmbCurrencyNo3.TabIndex = 10;
            this.cmbCurrencyNo3.TabStop = false;
            // 
            // cmbCurrencyNo2
            // 
            this.cmbCurrencyNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo2.Enabled = false;
            this.cmbCurrencyNo2.Location = new System.Drawing.Point( 232, 88 );
            this.cmbCurrencyNo2.Name = "cmbCurrencyNo2";
            this.cmbCurrencyNo2.Size = new System.Drawing.Size( 56, 21 );
            this.cmbCurrencyNo2.TabIndex = 8;
            this.cmbCurrencyNo2.TabStop = false;
            // 
            // txtWSBuyPrice3
            // 
            this.txtWSBuyPrice3.Location = new System.Drawing.Point( 416, 120 );
            this.txtWSBuyPrice3.Name = "txtWSBuyPrice3";
            this.txtWSBuyPrice3.ReadOnly = true;
            this.txtWSBuyPrice3.Size = new System.Drawing.Size( 88, 20 );
            this.txtWSBuyPrice3.TabIndex = 0;
            this.txtWSBuyPrice3.TabStop = false;
            this.txtWSBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice3
            // 
            this.lblWSBuyPrice3.Location = new System.Drawing.Point( 296, 120 );
            this.lblWSBuyPrice3.Name = "lblWSBuyPrice3";
            this.lblWSBuyPrice3.Size = new System.Drawing.Size( 112, 16 );
            this.lblWSBuyPrice3.TabIndex = 180;
            this.lblWSBuyPrice3.Text = "Toptan Alış Fiyatı 3";
            // 
            // txtBuyPrice3
            // 
            this.txtBuyPrice3.Location = new System.Drawing.Point( 136, 120 );
            this.txtBuyPrice3.Name = "txtBuyPrice3";
            this.txtBuyPrice3.ReadOnly = true;
            this.txtBuyPrice3.Size = new System.Drawing.Size( 88, 20 );
            this.txtBuyPrice3.TabIndex = 0;
            this.txtBuyPrice3.TabStop = false;
            this.txtBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice3
            // 
            this.lblBuyPrice3.Location = new System.Drawing.Point( 8, 120 );
            this.lblBuyPrice3.Name = "lblBuyPrice3";
            this.lblBuyPrice3.Size = new System.Drawing.Size( 120, 16 );
            this.lblBuyPrice3.TabIndex = 179;
            this.lblBuyPrice3.Text = "Alış Fiyatı 3";
            // 
            // txtWSBuyPrice2
            // 
            this.txtWSBuyPrice2.Location = new System.Drawing.Point( 416, 88 );
            this.txtWSBuyPrice2.Name = "txtWSBuyPrice2";
            this.txtWSBuyPrice2.ReadOnly = true;
            this.txtWSBuyPrice2.Size = new System.Drawing.Size( 88, 20 );
            this.txtWSBuyPrice2.TabIndex = 0;
            this.txtWSBuyPrice2.TabStop = false;
            this.txtWSBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice2
            // 
            this.lblWSBuyPrice2.Location = new System.Drawing.Point( 296, 88 );
            this.lblWSBuyPrice2.Name = "lblWSBuyPrice2";
            this.lblWSBuyPrice2.Size = new System.Drawing.Size( 112, 16 );
            this.lblWSBuyPrice2.TabIndex = 178;
            this.lblWSBuyPrice2.Text = "Toptan Alış Fiyatı 2";
            // 
            // txtBuyPrice2
            // 
            this.txtBuyPrice2.Location = new System.Drawing.Point( 136, 88 );
            this.txtBuyPrice2.Name = "txtBuyPrice2";
            this.txtBuyPrice2.ReadOnly = true;
            this.txtBuyPrice2.Size = new System.Drawing.Size( 88, 20 );
            this.txtBuyPrice2.TabIndex = 0;
            this.txtBuyPrice2.TabStop = false;
            this.txtBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice2
            // 
            this.lblBuyPrice2.Location = new System.Drawing.Point( 8, 88 );
            this.lblBuyPrice2.Name = "lblBuyPrice2";
            this.lblBuyPrice2.Size = new System.Drawing.Size( 120, 16 );
            this.lblBuyPrice2.TabIndex = 177;
            this.lblBuyPrice2.Text = "Alış Fiyatı 2";
            // 
            // cmbCurrencyNo
            // 
            this.cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo.Enabled = false;
            this.cmbCurrencyNo.Location = new System.Drawing.Point( 232, 56 );
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size( 56, 21 );
            this.cmbCurrencyNo.TabIndex = 6;
            this.cmbCurrencyNo.TabStop = false;
            // 
            // txtWSSellPrice3
            // 
            this.txtWSSellPrice3.Location = new System.Drawing.Point( 416, 216 );
            this.txtWSSellPrice3.Name = "txtWSSellPrice3";
            this.txtWSSellPrice3.ReadOnly = true;
            this.txtWSSellPrice3.Size = new System.Drawing.Size( 88, 20 );
            this.txtWSSellPrice3.TabIndex = 0;
            this.txtWSSellPrice3.TabStop = false;
            this.txtWSSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice3
            // 
            this.lblWSSellPrice3.Location = new System.Drawing.Point( 296, 216 );
            this.lblWSSellPrice3.Name = "lblWSSellPrice3";
            this.lblWSSellPrice3.Size = new System.Drawing.Size( 112, 16 );
            this.lblWSSellPrice3.TabIndex = 176;
            this.lblWSSellPrice3.Text = "Toptan Satış Fiyatı 3";
            // 
            // txtWSSellPrice2
            // 
            this.txtWSSellPrice2.Location = new System.Drawing.Point( 416, 184 );
            this.txtWSSellPrice2.Name = "txtWSSellPrice2";
            this.txtWSSellPrice2.ReadOnly = true;
            this.txtWSSellPrice2.Size = new System.Drawing.Size( 88, 20 );
            this.txtWSSellPrice2.TabIndex = 0;
            this.txtWSSellPrice2.TabStop = false;
            this.txtWSSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice2
            // 
            this.lblWSSellPrice2.Location = new System.Drawing.Point( 296, 184 );
            this.lblWSSellPrice2.Name = "lblWSSellPrice2";
            this.lblWSSellPrice2.Size = new System.Drawing.Size( 112, 16 );
            this.lblWSSellPrice2.TabIndex = 175;
            this.lblWSSellPrice2.Text = "Toptan Satış Fiyatı 2";
            // 
            // txtWSSellPrice
            // 
            this.txtWSSellPrice.Location = new System.Drawing.Point( 416, 152 );
            this.txtWSSellPrice.Name = "txtWSSellPrice";
            this.txtWSSellPrice.ReadOnly = true;
            this.txtWSSellPrice.Size = new System.Drawing.Size( 88, 20 );
            this.txtWSSellPrice.TabIndex = 0;
            this.txtWSSellPrice.TabStop = false;
            this.txtWSSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice
            // 
            this.lblWSSellPrice.Location = new System.Drawing.Point( 296, 152 );
            this.lblWSSellPrice.Name = "lblWSSellPrice";
            this.lblWSSellPrice.Size = new System.Drawing.Size( 112, 16 );
            this.lblWSSellPrice.TabIndex = 174;
            this.lblWSSellPrice.Text = "Toptan Satış Fiyatı";
            // 
            // txtWSBuyPrice
            // 
            this.txtWSBuyPrice.Location = new System.Drawing.Point( 416, 56 );
            this.txtWSBuyPrice.Name = "txtWSBuyPrice";
            this.txtWSBuyPrice.ReadOnly = true;
            this.txtWSBuyPrice.Size = new System.Drawing.Size( 88, 20 );
            this.txtWSBuyPrice.TabIndex = 0;
            this.txtWSBuyPrice.TabStop = false;
            this.txtWSBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice
            // 
            this.lblWSBuyPrice.Location = new System.Drawing.Point( 296, 56 );
            this.lblWSBuyPrice.Name = "lblWSBuyPrice";
            this.lblWSBuyPrice.Size = new System.Drawing.Size( 112, 16 );
            this.lblWSBuyPrice.TabIndex = 173;
            this.lblWSBuyPrice.Text = "Toptan Alış Fiyatı";
            // 
            // txtSellPrice3
            // 
            this.txtSellPrice3.Location = new System.Drawing.Point( 136, 216 );
            this.txtSellPrice3.Name = "txtSellPrice3";
            this.txtSellPrice3.ReadOnly = true;
            this.txtSellPrice3.Size = new System.Drawing.Size( 88, 20 );
            this.txtSellPrice3.TabIndex = 0;
            this.txtSellPrice3.TabStop = false;
            this.txtSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice3
            // 
            this.lblSellPrice3.Location = new System.Drawing.Point( 8, 216 );
            this.lblSellPrice3.Name = "lblSellPrice3";
            this.lblSellPrice3.Size = new System.Drawing.Size( 120, 16 );
            this.lblSellPrice3.TabIndex = 172;
            this.lblSellPrice3.Text = "Satış Fiyatı 3";
            // 
            // txtSellPrice2
            // 
            this.txtSellPrice2.Location = new System.Drawing.Point( 136, 184 );
            this.txtSellPrice2.Name = "txtSellPrice2";
            this.txtSellPrice2.ReadOnly = true;
            this.txtSellPrice2.Size = new System.Drawing.Size( 88, 20 );
            this.txtSellPrice2.TabIndex = 0;
            this.txtSellPrice2.TabStop = false;
            this.txtSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice2
            // 
            this.lblSellPrice2.Location = new System.Drawing.Point( 8, 184 );
            this.lblSellPrice2.Name = "lblSellPrice2";
            this.lblSellPrice2.Size = new System.Drawing.Size( 120, 16 );
            this.lblSellPrice2.TabIndex = 171;
            this.lblSellPrice2.Text = "Satış Fiyatı 2";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.Location = new System.Drawing.Point( 136, 152 );
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.ReadOnly = true;
            this.txtSellPrice.Size = new System.Drawing.Size( 88, 20 );
            this.txtSellPrice.TabIndex = 0;
            this.txtSellPrice.TabStop = false;
            this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice
            // 
            this.lblSellPrice.Location = new System.Drawing.Point( 8, 152 );
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new System.Drawing.Size( 120, 16 );
            this.lblSellPrice.TabIndex = 170;
            this.lblSellPrice.Text = "Satış Fiyatı";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.Location = new System.Drawing.Point( 136, 56 );
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.ReadOnly = true;
            this.txtBuyPrice.Size = new System.Drawing.Size( 88, 20 );
            this.txtBuyPrice.TabIndex = 0;
            this.txtBuyPrice.TabStop = false;
            this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Location = new System.Drawing.Point( 8, 56 );
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size( 120, 16 );
            this.lblBuyPrice.TabIndex = 169;
            this.lblBuyPrice.Text = "Alış Fiyatı";
            // 
            // cmbCurrentNo
            // 
            this.cmbCurrentNo.Location = new System.Drawing.Point( 136, 264 );
            this.cmbCurrentNo.Name = "cmbCurrentNo";
            this.cmbCurrentNo.Size = new System.Drawing.Size( 53, 21 );
            this.cmbCurrentNo.TabIndex = 10;
            this.cmbCurrentNo.SelectedIndexChanged += new System.EventHandler( this.cmbCurrentNo_SelectedIndexChanged );
            // 
            // cmbCurrentName
            // 
            this.cmbCurrentName.Location = new System.Drawing.Point( 192, 264 );
            this.cmbCurrentName.Name = "cmbCurrentName";
            this.cmbCurrentName.Size = new System.Drawing.Size( 184, 21 );
            this.cmbCurrentName.TabIndex = 11;
            this.cmbCurrentName.SelectedIndexChanged += new System.EventHandler( this.cmbCurrentNo_SelectedIndexChanged );
            // 
            // lblCurrentNo
            // 
            this.lblCurrentNo.Location = new System.Drawing.Point( 8, 264 );
            this.lblCurrentNo.Name = "lblCurrentNo";
            this.lblCurrentNo.Size = new System.Drawing.Size( 120, 16 );
            this.lblCurrentNo.TabIndex = 185;
            this.lblCurrentNo.Text = "C/H No / Adı";
            // 
            // lblSplitter
            // 
            this.lblSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSplitter.Location = new System.Drawing.Point( 8, 40 );
            this.lblSplitter.Name = "lblSplitter";
            this.lblSplitter.Size = new System.Drawing.Size( 560, 2 );
            this.lblSplitter.TabIndex = 186;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point( 9, 248 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 560, 2 );
            this.label1.TabIndex = 187;
            // 
            // udPriceCount
            // 
            this.udPriceCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.udPriceCount.Location = new System.Drawing.Point( 168, 531 );
            this.udPriceCount.Minimum = new decimal( new int[] {
            1,
            0,
            0,
            0} );
            this.udPriceCount.Name = "udPriceCount";
            this.udPriceCount.Size = new System.Drawing.Size( 120, 20 );
            this.udPriceCount.TabIndex = 14;
            this.udPriceCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.udPriceCount.Value = new decimal( new int[] {
            5,
            0,
            0,
            0} );
            this.udPriceCount.ValueChanged += new System.EventHandler( this.udPriceCount_ValueChanged );
            // 
            // pnlPrices
            // 
            this.pnlPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrices.Controls.Add( this.pnlBuy );
            this.pnlPrices.Controls.Add( this.splSplitter );
            this.pnlPrices.Controls.Add( this.pnlSell );
            this.pnlPrices.Location = new System.Drawing.Point( 8, 296 );
            this.pnlPrices.Name = "pnlPrices";
            this.pnlPrices.Size = new System.Drawing.Size( 560, 224 );
            this.pnlPrices.TabIndex = 13;
            // 
            // pnlBuy
            // 
            this.pnlBuy.Controls.Add( this.dgBuyPrices );
            this.pnlBuy.Controls.Add( this.lblAverageBuyPrice );
            this.pnlBuy.Controls.Add( this.lblBuyPrices );
            this.pnlBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBuy.Location = new System.Drawing.Point( 288, 0 );
            this.pnlBuy.Name = "pnlBuy";
            this.pnlBuy.Size = new System.Drawing.Size( 272, 224 );
            this.pnlBuy.TabIndex = 214;
            // 
            // dgBuyPrices
            // 
            this.dgBuyPrices.CaptionVisible = false;
            this.dgBuyPrices.DataMember = "";
            this.dgBuyPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBuyPrices.FlatMode = true;
            this.dgBuyPrices.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgBuyPrices.LayoutHandler.DataGrid = this.dgBuyPrices;
            this.dgBuyPrices.LayoutHandler.Form = this;
            this.dgBuyPrices.Location = new System.Drawing.Point( 0, 16 );
            this.dgBuyPrices.Name = "dgBuyPrices";
            this.dgBuyPrices.ReadOnly = true;
            this.dgBuyPrices.Size = new System.Drawing.Size( 272, 184 );
            this.dgBuyPrices.TabIndex = 211;
            // 
            // lblAverageBuyPrice
            // 
            this.lblAverageBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAverageBuyPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAverageBuyPrice.Location = new System.Drawing.Point( 0, 200 );
            this.lblAverageBuyPrice.Name = "lblAverageBuyPrice";
            this.lblAverageBuyPrice.Size = new System.Drawing.Size( 272, 24 );
            this.lblAverageBuyPrice.TabIndex = 212;
            this.lblAverageBuyPrice.Text = "Ortalama Alış Fiyatı";
            this.lblAverageBuyPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBuyPrices
            // 
            this.lblBuyPrices.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))
             );
            this.lblBuyPrices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBuyPrices.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBuyPrices.ForeColor = System.Drawing.Color.White;
            this.lblBuyPrices.Location = new System.Drawing.Point( 0, 0 );
            this.lblBuyPrices.Name = "lblBuyPrices";
            this.lblBuyPrices.Size = new System.Drawing.Size( 272, 16 );
            this.lblBuyPrices.TabIndex = 210;
            this.lblBuyPrices.Text = "Son Alış Fiyatları";
            this.lblBuyPrices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter
            // 
            this.splSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter.Location = new System.Drawing.Point( 280, 0 );
            this.splSplitter.Name = "splSplitter";
            this.splSplitter.Size = new System.Drawing.Size( 8, 224 );
            this.splSplitter.TabIndex = 213;
            this.splSplitter.TabStop = false;
            // 
            // pnlSell
            // 
            this.pnlSell.Controls.Add( this.dgSellPrices );
            this.pnlSell.Controls.Add( this.lblAverageSellPrice );
            this.pnlSell.Controls.Add( this.lblSellPrices );
            this.pnlSell.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSell.Location = new System.Drawing.Point( 0, 0 );
            this.pnlSell.Name = "pnlSell";
            this.pnlSell.Size = new System.Drawing.Size( 280, 224 );
            this.pnlSell.TabIndex = 212;
            // 
            // dgSellPrices
            // 
            this.dgSellPrices.CaptionVisible = false;
            this.dgSellPrices.DataMember = "";
            this.dgSellPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSellPrices.FlatMode = true;
            this.dgSellPrices.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSellPrices.LayoutHandler.DataGrid = this.dgSellPrices;
            this.dgSellPrices.LayoutHandler.Form = this;
            this.dgSellPrices.Location = new System.Drawing.Point( 0, 16 );
            this.dgSellPrices.Name = "dgSellPrices";
            this.dgSellPrices.ReadOnly = true;
            this.dgSellPrices.Size = new System.Drawing.Size( 280, 184 );
            this.dgSellPrices.TabIndex = 209;
            // 
            // lblAverageSellPrice
            // 
            this.lblAverageSellPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAverageSellPrice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAverageSellPrice.Location = new System.Drawing.Point( 0, 200 );
            this.lblAverageSellPrice.Name = "lblAverageSellPrice";
            this.lblAverageSellPrice.Size = new System.Drawing.Size( 280, 24 );
            this.lblAverageSellPrice.TabIndex = 210;
            this.lblAverageSellPrice.Text = "Ortalama Satış Fiyatı";
            this.lblAverageSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSellPrices
            // 
            this.lblSellPrices.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))
             );
            this.lblSellPrices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSellPrices.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSellPrices.ForeColor = System.Drawing.Color.White;
            this.lblSellPrices.Location = new System.Drawing.Point( 0, 0 );
            this.lblSellPrices.Name = "lblSellPrices";
            this.lblSellPrices.Size = new System.Drawing.Size( 280, 16 );
            this.lblSellPrices.TabIndex = 208;
            this.lblSellPrices.Text = "Son Satış Fiyatları";
            this.lblSellPrices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPriceCount
            // 
            this.lblPriceCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPriceCount.Location = new System.Drawing.Point( 8, 532 );
            this.lblPriceCount.Name = "lblPriceCount";
            this.lblPriceCount.Size = new System.Drawing.Size( 152, 16 );
            this.lblPriceCount.TabIndex = 214;
            this.lblPriceCount.Text = "Gösterilecek Fiyat Sayısı";
            // 
            // CfrmQuickPriceAnalysis
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size( 576, 559 );
            this.Controls.Add( this.lblPriceCount );
            this.Controls.Add( this.pnlPrices );
            this.Controls.Add( this.udPriceCount );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.lblSplitter );
            this.Controls.Add( this.btnChooseCurrent );
            this.Controls.Add( this.cmbCurrentNo );
            this.Controls.Add( this.cmbCurrentName );
            this.Controls.Add( this.lblCurrentNo );
            this.Controls.Add( this.txtWSPCurrencyCode3 );
            this.Controls.Add( this.txtWSPCurrencyCode2 );
            this.Controls.Add( this.txtWSPCurrencyCode );
            this.Controls.Add( this.txtWBPCurrencyCode3 );
            this.Controls.Add( this.txtWBPCurrencyCode2 );
            this.Controls.Add( this.txtWBPCurrencyCode );
            this.Controls.Add( this.txtSPCurrencyCode3 );
            this.Controls.Add( this.txtSPCurrencyCode2 );
            this.Controls.Add( this.txtSPCurrencyCode );
            this.Controls.Add( this.cmbCurrencyNo3 );
            this.Controls.Add( this.cmbCurrencyNo2 );
            this.Controls.Add( this.txtWSBuyPrice3 );
            this.Controls.Add( this.lblWSBuyPrice3 );
            this.Controls.Add( this.txtBuyPrice3 );
            this.Controls.Add( this.lblBuyPrice3 );
            this.Controls.Add( this.txtWSBuyPrice2 );
            this.Controls.Add( this.lblWSBuyPrice2 );
            this.Controls.Add( this.txtBuyPrice2 );
            this.Controls.Add( this.lblBuyPrice2 );
            this.Controls.Add( this.cmbCurrencyNo );
            this.Controls.Add( this.txtWSSellPrice3 );
            this.Controls.Add( this.lblWSSellPrice3 );
            this.Controls.Add( this.txtWSSellPrice2 );
            this.Controls.Add( this.lblWSSellPrice2 );
            this.Controls.Add( this.txtWSSellPrice );
            this.Controls.Add( this.lblWSSellPrice );
            this.Controls.Add( this.txtWSBuyPrice );
            this.Controls.Add( this.lblWSBuyPrice );
            this.Controls.Add( this.txtSellPrice3 );
            this.Controls.Add( this.lblSellPrice3 );
            this.Controls.Add( this.txtSellPrice2 );
            this.Controls.Add( this.lblSellPrice2 );
            this.Controls.Add( this.txtSellPrice );
            this.Controls.Add( this.lblSellPrice );
            this.Controls.Add( this.txtBuyPrice );
            this.Controls.Add( this.lblBuyPrice );
            this.Controls.Add( this.txtStockName );
            this.Controls.Add( this.txtBarcode );
            this.Controls.Add( this.btnChooseStockCard );
            this.Controls.Add( this.lblStockName );
            this.Controls.Add( this.lblBarcode );
            this.Controls.Add( this.btnClose );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 584, 586 );
            this.Name = "CfrmQuickPriceAnalysis";
            this.Text = "Hızlı Fiyat Analizi";
            ((System.ComponentModel.ISupportInitialize)(this.udPriceCount)).EndInit();
            this.pnlPrices.ResumeLayout( false );
            this.pnlBuy.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.dgBuyPrices)).EndInit();
            this.pnlSell.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.dgSellPrices)).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

      }
      #endregion

      /// <summary>
      /// Takes consecutive entries of CRegional.QuickPriceAnalysis in a fixed order, 0 for the form
      /// title through 20 for lblAverageBuyPrice. Adding or moving a line here shifts every later
      /// index, so the resource array must change to match.
      /// </summary>
      public override void SetLanguage() {
            base.SetLanguage();
            int Count = 0;
            CCommon.SetObjectText( this, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblBarcode, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblBuyPrice, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblBuyPrice2, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblBuyPrice3, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblSellPrice, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblSellPrice2, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblSellPrice3, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblCurrentNo, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblSellPrices, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblAverageSellPrice, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblPriceCount, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblStockName, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblWSBuyPrice, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblWSBuyPrice2, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblWSBuyPrice3, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblWSSellPrice, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblWSSellPrice2, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblWSSellPrice3, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblBuyPrices, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( lblAverageBuyPrice, CRegional.QuickPriceAnalysis[Count++] );
            CCommon.SetObjectText( btnClose, CRegional.CommonButtons[3] );
      }

      /// <summary>
      /// Opens the dialog modally, owned by the main form; the using block disposes it once it
      /// closes.
      /// </summary>
      public static void Show( string Barcode, int CurrentNo ) {
            using(CfrmQuickPriceAnalysis frm = new CfrmQuickPriceAnalysis( Barcode, CurrentNo )) {
                  frm.ShowDialog( CWindowsHelper.MainForm );
            }
      }

      private void OnCreateForm() {
            SetLanguage();
            // Read stock card table schema
            CDataProcesses.FillDataTable( ref DataAdapter, ref dtStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery( "StockCards.RowID = 0" ) );
            // Read currents
            CDataProcesses.FillDataTable( ref DataAdapter, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery( "" ), true );
            // Load currency table
            CCommon.LoadCurrencies( ref dtCurrencies, true );
            // Copies are made only after LoadCurrencies fills dtCurrencies, so all three tables
            // hold the same rows.
            dtCurrencies2 = dtCurrencies.Copy();
            dtCurrencies3 = dtCurrencies.Copy();
            // Set datasource for lookup combobox
            cmbCurrencyNo.ValueMember = "CurrencyNo";
            cmbCurrencyNo.DisplayMember = "CurrencyCode";
            cmbCurrencyNo.DataSource = dtCurrencies;
            cmbCurrencyNo2.ValueMember = "CurrencyNo";
            cmbCurrencyNo2.DisplayMember = "CurrencyCode";
            cmbCurrencyNo2.DataSource = dtCurrencies2;
            cmbCurrencyNo3.ValueMember = "CurrencyNo";
            cmbCurrencyNo3.DisplayMember = "CurrencyCode";
            cmbCurrencyNo3.DataSource = dtCurrencies3;
            cmbCurrentNo.ValueMember = "CurrentNo";
            cmbCurrentNo.DisplayMember = "CurrentNo";
            // cmbCurrentNo and cmbCurrentName share dtCurrents as their data source, so in the
            // form's BindingContext they share one position: picking a name also moves the number
            // combo.
            cmbCurrentNo.DataSource = dtCurrents;
            cmbCurrentName.ValueMember = "CurrentNo";
            cmbCurrentName.DisplayMember = "CurrentName";
            cmbCurrentName.DataSource = dtCurrents;
            // Data bindings
            CBinding.SetDataBinding( txtBarcode, "Text", dtStockCards, "Barcode" );
            CBinding.SetDataBinding( txtStockName, "Text", dtStockCards, "StockName" );
            CBinding.SetDataBinding( txtBuyPrice, "Text", dtStockCards, "BuyPrice" );
            CBinding.SetDataBinding( txtBuyPrice2, "Text", dtStockCards, "BuyPrice2" );
            CBinding.SetDataBinding( txtBuyPrice3, "Text", dtStockCards, "BuyPrice3" );
            CBinding.SetDataBinding( txtSellPrice, "Text", dtStockCards, "SellPrice" );
            CBinding.SetDataBinding( txtSellPrice2, "Text", dtStockCards, "SellPrice2" );
            CBinding.SetDataBinding( txtSellPrice3, "Text", dtStockCards, "SellPrice3" );
            CBinding.SetDataBinding( txtWSBuyPrice, "Text", dtStockCards, "WSBuyPrice" );
            CBinding.SetDataBinding( txtWSBuyPrice2, "Text", dtStockCards, "WSBuyPrice2" );
            CBinding.SetDataBinding( txtWSBuyPrice3, "Text", dtStockCards, "WSBuyPrice3" );
            CBinding.SetDataBinding( txtWSSellPrice, "Text", dtStockCards, "WSSellPrice" );
            CBinding.SetDataBinding( txtWSSellPrice2, "Text", dtStockCards, "WSSellPrice2" );
            CBinding.SetDataBinding( txtWSSellPrice3, "Text", dtStockCards, "WSSellPrice3" );
            // Data binding for stock card currency
            CBinding.SetDataBinding( cmbCurrencyNo, "SelectedValue", dtStockCards, "CurrencyNo" );
            CBinding.SetDataBinding( cmbCurrencyNo2, "SelectedValue", dtStockCards, "CurrencyNo2" );
            CBinding.SetDataBinding( cmbCurrencyNo3, "SelectedValue", dtStockCards, "CurrencyNo3" );
            // Currency codes
            CBinding.SetDataBinding( txtSPCurrencyCode, "Text", dtCurrencies, "CurrencyCode" );
            CBinding.SetDataBinding( txtSPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode" );
            CBinding.SetDataBinding( txtSPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode" );
            CBinding.SetDataBinding( txtWBPCurrencyCode, "Text", dtCurrencies, "CurrencyCode" );
            CBinding.SetDataBinding( txtWBPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode" );
            CBinding.SetDataBinding( txtWBPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode" );
            // Currency Codes
            CBinding.SetDataBinding( txtWSPCurrencyCode, "Text", dtCurrencies, "CurrencyCode" );
            CBinding.SetDataBinding( txtWSPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode" );
            CBinding.SetDataBinding( txtWSPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode" );
            // Fills dtSellPrices and dtBuyPrices before the grids are bound to them just below.
            GetLastPrices( Barcode, 0 );
            // Set grid properties
            dgSellPrices.DataSource = dtSellPrices;
            CGrid.SetColumnProperties( dgSellPrices, CTableInfos.SellReceiptsDetail_Price );
            dgBuyPrices.DataSource = dtBuyPrices;
            CGrid.SetColumnProperties( dgBuyPrices, CTableInfos.BuyReceiptsDetail_Price );
      }

      /// <summary>
      /// The order matters here. ClearData wipes the filled-in values, then GetPrices loads the
      /// stock card for the given barcode. With an account, setting SelectedValue raises
      /// SelectedIndexChanged, which reloads the last prices filtered to that account; without one,
      /// they are reloaded unfiltered.
      /// </summary>
      protected override void OnLoad( EventArgs e ) {
            base.OnLoad( e );
            ClearData();
            if(!string.IsNullOrEmpty( Barcode )) GetPrices( Barcode, CurrentNo, false, true );
            if(CurrentNo != 0) {
                  cmbCurrentNo.SelectedValue = CurrentNo;
                  ValidateChildren();
            } else GetLastPrices( Barcode, CurrentNo );
      }

      protected override void OnKeyDown( KeyEventArgs e ) {
            base.OnKeyDown( e );
            // The keyboard shortcuts match the tooltips and do nothing while the matching button
            // is disabled.
            if(e.Control && e.KeyCode == Keys.U && btnChooseStockCard.Enabled) btnChooseStockCard.PerformClick();
            if(e.Control && e.KeyCode == Keys.M && btnChooseCurrent.Enabled) btnChooseCurrent.PerformClick();
      }

      /// <summary>
      /// Besides emptying the text boxes, this empties both price tables and resets the averages to
      /// zero so no stale receipt data stays on screen.
      /// </summary>
      private void ClearData() {
            txtBarcode.Text = "";
            txtStockName.Text = "";
            txtBuyPrice.Text = "";
            txtBuyPrice2.Text = "";
            txtBuyPrice3.Text = "";
            txtSellPrice.Text = "";
            txtSellPrice2.Text = "";
            txtSellPrice3.Text = "";
            txtWSBuyPrice.Text = "";
            txtWSBuyPrice2.Text = "";
            txtWSBuyPrice3.Text = "";
            txtWSSellPrice.Text = "";
            txtWSSellPrice2.Text = "";
            txtWSSellPrice3.Text = "";
            dtSellPrices.Clear();
            dtBuyPrices.Clear();
            SetAveragePrices( decimal.Zero, decimal.Zero );
      }

      /// <summary>
      /// Returns true only when a stock card with this exact barcode exists. The barcode is turned
      /// into an SQL literal by CSqlCommand.GetStringSqlValue before it goes into the query.
      /// </summary>
      private bool GetPrices( string Barcode, int CurrentNo, bool LastPrice, bool Focus ) {
            bool IsFilled = false;
            // Read stock card by barcode
            CDataProcesses.FillDataTable( ref DataAdapter, ref dtStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery( "StockCards.Barcode = " + CSqlCommand.GetStringSqlValue( Barcode ) ) );
            if(dtStockCards.DefaultView.Count == 0) {
                  ClearData();
                  // On a miss, the screen is cleared first, then the not-found prompt is shown for
                  // the barcode.
                  CfrmStockCards.ShowNotFoundNewStockCard( Barcode );
            } else {
                  // Get last prices
                  GetLastPrices( Barcode, CurrentNo );
                  IsFilled = true;
            }
            if(Focus) txtBarcode.Focus();
            // Select-all runs even without focus, so the next typing replaces the whole barcode.
            txtBarcode.SelectAll();
            // With LastPrice true the last prices load again after the branch above, whether or
            // not the card was found.
            if(LastPrice) GetLastPrices( Barcode, CurrentNo );
            return IsFilled;
      }

      /// <summary>
      /// Builds one filter template: {0} is the detail table and {1} is the master table. For
      /// example, CurrentNo 7 gives "{0}.Barcode = &lt;literal&gt; AND {1}.CurrentNo = 7", which
      /// becomes "SellReceiptsDetail.Barcode = … AND SellReceiptsMaster.CurrentNo = 7" for sell
      /// receipts. TopRows comes from the spinner (at least 1) and limits how many receipt rows
      /// each query returns.
      /// </summary>
      private void GetLastPrices( string Barcode, int CurrentNo ) {
            string Query = "{0}.Barcode = " + CSqlCommand.GetStringSqlValue( Barcode );
            if(CurrentNo != 0) Query += " AND {1}.CurrentNo = " + CurrentNo;
            int TopRows = (int)udPriceCount.Value;
            // Load sell receipt prices
            CDataProcesses.FillDataTable( ref DataAdapter, ref dtSellPrices, CTableInfos.SellReceiptsDetail_Price, CfrmReceipts.GetDetailQuery2( CReceiptProcessType.Sell, string.Format( Query, "SellReceiptsDetail", "SellReceiptsMaster" ), TopRows ) );
            // Load buy receipt prices
            CDataProcesses.FillDataTable( ref DataAdapter, ref dtBuyPrices, CTableInfos.BuyReceiptsDetail_Price, CfrmReceipts.GetDetailQuery2( CReceiptProcessType.Buy, string.Format( Query, "BuyReceiptsDetail", "BuyReceiptsMaster" ), TopRows ) );
            // The average is the plain mean of the loaded rows. For example, prices 10, 12 and 14
            // give 36 / 3 = 12. Each Price must be a non-null decimal, or the unboxing cast
            // throws.
            decimal SellPriceTotalAmt;
            // Calculate average of sell price
            SellPriceTotalAmt = decimal.Zero;
            // The count check keeps an empty result at zero instead of dividing by zero.
            if(dtSellPrices.DefaultView.Count > 0) {
                  for(int i = 0; i < dtSellPrices.DefaultView.Count; i++)
                        SellPriceTotalAmt += (decimal)dtSellPrices.DefaultView[i]["Price"];
                  SellPriceTotalAmt /= dtSellPrices.DefaultView.Count;
            }
            decimal BuyPriceTotalAmt;
            // Calculate average of buy price
            BuyPriceTotalAmt = decimal.Zero;
            if(dtBuyPrices.DefaultView.Count > 0) {
                  for(int i = 0; i < dtBuyPrices.DefaultView.Count; i++)
                        BuyPriceTotalAmt += (decimal)dtBuyPrices.DefaultView[i]["Price"];
                  BuyPriceTotalAmt /= dtBuyPrices.DefaultView.Count;
            }
            // The sell average is passed first; SetAveragePrices expects sell, then buy.
            SetAveragePrices( SellPriceTotalAmt, BuyPriceTotalAmt );
      }

      /// <summary>
      /// Message 0 is the sell label text and message 1 the buy label text, each chosen by the
      /// current language index and followed by the amount as a currency string.
      /// </summary>
      private void SetAveragePrices( decimal SellPrice, decimal BuyPrice ) {
            lblAverageSellPrice.Text = CRegional.QuickPriceAnalysis_Messages[0][CCommon.LanguageIndex] + " = " + CConverter.ToCurrencyString( SellPrice, null );
            lblAverageBuyPrice.Text = CRegional.QuickPriceAnalysis_Messages[1][CCommon.LanguageIndex] + " = " + CConverter.ToCurrencyString( BuyPrice, null );
      }

      private void btnClose_Click( object sender, EventArgs e ) {
            Close();
      }

      private void txtBarcode_KeyPress( object sender, KeyPressEventArgs e ) {
            // Character 13 is Enter. A blank or whitespace-only barcode is ignored, and the
            // trimmed text is what gets looked up.
            if(e.KeyChar == 13 && !string.IsNullOrEmpty( txtBarcode.Text.Trim() )) {
                  e.Handled = true;
                  // With no selected account the lookup runs without an account filter.
                  // e.Handled suppresses the Enter key so it is not processed
                  // further.
                  GetPrices( txtBarcode.Text.Trim(), cmbCurrentNo.SelectedValue == null ? 0 : (int)cmbCurrentNo.SelectedValue, true, true );
            }
      }

      private void txtBarcode_Leave( object sender, EventArgs e ) {
            // Runs the same lookup when focus leaves the box, but does not pull focus back, so the
            // user can move on. An Enter followed by leaving the box therefore looks the barcode
            // up twice.
            if(!string.IsNullOrEmpty( txtBarcode.Text.Trim() )) GetPrices( txtBarcode.Text.Trim(), cmbCurrentNo.SelectedValue == null ? 0 : (int)cmbCurrentNo.SelectedValue, true, false );
      }

      private void btnChooseStockCard_Click( object sender, EventArgs e ) {
            // A null row means the chooser was closed without a choice, and nothing changes.
            DataRow drSelectedRow = CfrmChooseStockCard.Show();
            if(drSelectedRow != null) GetPrices( (string)drSelectedRow["Barcode"], cmbCurrentNo.SelectedValue == null ? 0 : (int)cmbCurrentNo.SelectedValue, true, true );
      }

      private void btnChooseCurrent_Click( object sender, EventArgs e ) {
            int CurrentNo = 0;
            // A result of 0 is treated as no selection, matching the "no account" meaning of 0
            // elsewhere.
            CurrentNo = CfrmChooseCurrent.Show();
            if(CurrentNo != 0) {
                  // Setting SelectedValue raises SelectedIndexChanged, which reloads the last
                  // prices for the chosen account.
                  cmbCurrentNo.SelectedValue = CurrentNo;
                  ValidateChildren();
            }
      }

      private void cmbCurrentNo_SelectedIndexChanged( object sender, EventArgs e ) {
            // Both account combos use this handler and share one position, so the value is always
            // read from cmbCurrentNo. An index of -1 means no account is selected, and the reload
            // is skipped.
            if(cmbCurrentNo.SelectedIndex != -1) GetLastPrices( txtBarcode.Text.Trim(), (int)cmbCurrentNo.SelectedValue );
      }

      private void udPriceCount_ValueChanged( object sender, EventArgs e ) {
            // Changing the count reloads both grids with the new row limit, keeping the current
            // barcode and account filter.
            GetLastPrices( txtBarcode.Text.Trim(), cmbCurrentNo.SelectedValue == null ? 0 : (int)cmbCurrentNo.SelectedValue );
      }
  }
}
