/*
 * Lets the user change prices on many stock cards at once, either on the cards of one product
 * group or on the cards a search filter returns. OnCreateForm fills the two card tables, the VAT
 * and currency lists and the combo bindings, and tcStockCards_SelectedIndexChanged points
 * dtActiveTable and the price editors at whichever grid tab is showing. When the user confirms,
 * UpdateRecords walks every row of the active view. In fixed mode it copies the ticked fields of
 * the selected row into each other row; in increase/decrease mode it scales each ticked price by
 * Ratio/AllRatio; it can also apply the system rounding rules. Each row is then saved through the
 * shared DataAdapter and, if allowed, sent to other branches. The tick-box choices live in a
 * CBatchPriceChangeSettings object that SetSettings and GetSettings copy to and from the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Framework.Utils;
using Framework.Windows;
using Framework.Exception.Windows;
using System.Windows.Forms;
using System.Data;
using Framework.Data;
using Framework.Globalization;

namespace QuickShop
{
	/// <summary>
	/// Modal dialog; open it through the static Show so that the owner is set and the form is
	/// disposed once it closes.
	/// </summary>
	public class CfrmBatchPriceChange : CfrmBaseForm
	{
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.ComboBox cmbGroupNo;
		private System.Windows.Forms.Label lblGroupNo;
		private System.Windows.Forms.TabControl tcTabControl;
		private System.Windows.Forms.CheckBox chkWSBuyVATInside;
		private System.Windows.Forms.CheckBox chkBuyVATInside;
		private System.Windows.Forms.CheckBox chkWSSellVATInside;
		private System.Windows.Forms.CheckBox chkSellVATInside;
		public System.Windows.Forms.TextBox txtWSSellPrice3;
		private System.Windows.Forms.Label lblWSSellPrice3;
		public System.Windows.Forms.TextBox txtWSSellPrice2;
		private System.Windows.Forms.Label lblWSSellPrice2;
		public System.Windows.Forms.TextBox txtWSSellPrice;
		private System.Windows.Forms.Label lblWSSellPrice;
		public System.Windows.Forms.TextBox txtWSBuyPrice;
		private System.Windows.Forms.Label lblWSBuyPrice;
		private System.Windows.Forms.Button btnSellVATs;
		private System.Windows.Forms.Button btnBuyVATs;
		public System.Windows.Forms.ComboBox cmbSellVAT;
		private System.Windows.Forms.Label lblSellVAT;
		public System.Windows.Forms.ComboBox cmbBuyVAT;
		private System.Windows.Forms.Label lblBuyVAT;
		public System.Windows.Forms.TextBox txtSellPrice3;
		private System.Windows.Forms.Label lblSellPrice3;
		public System.Windows.Forms.TextBox txtSellPrice2;
		private System.Windows.Forms.Label lblSellPrice2;
		public System.Windows.Forms.TextBox txtSellPrice;
		private System.Windows.Forms.Label lblSellPrice;
		public System.Windows.Forms.TextBox txtBuyPrice;
		private System.Windows.Forms.Label lblBuyPrice;
		public System.Windows.Forms.TextBox txtDepositSellPrice;
		private System.Windows.Forms.Label lblDepositSellPrice;
		public System.Windows.Forms.TextBox txtDepositBuyPrice;
		private System.Windows.Forms.Label lblDepositBuyPrice;
		private System.Windows.Forms.TabPage tbDepositPrice;
		private System.Windows.Forms.TabControl tcStockCards;
		private System.Windows.Forms.Panel pnlStockGroups;
		private System.Windows.Forms.ToolTip ttToolTip;
		private Framework.Windows.DataGrid.DataGridEx dgGroupStockCards;
		private System.Windows.Forms.TabPage tpGroupStockCards;
		private System.Windows.Forms.TabPage tpFilteredStockCards;
		private Framework.Windows.DataGrid.DataGridEx dgFilteredStockCards;
		private System.Windows.Forms.TabPage tpPrice;
		private System.Windows.Forms.TabControl tpChangeTypes;
		private System.Windows.Forms.TabPage tpIncreaseDecrease;
		private System.Windows.Forms.TabPage tpFixedChange;
		private System.Windows.Forms.Panel pnlFilter;
		public System.Windows.Forms.Button btnFilter;
		private System.Windows.Forms.Label lblFilter;
		public System.Windows.Forms.Button btnClose;
		public System.Windows.Forms.Button btnChange;
		public System.Windows.Forms.Button btnSaveSettings;
		/// <summary>
		/// Each chkFixed_ box marks one field whose value from the selected row is copied into
		/// every other row in fixed mode. All of them raise CheckedChanged, which enables or
		/// disables the matching editor.
		/// </summary>
		private System.Windows.Forms.CheckBox chkFixed_CurrencyNo;
		private System.Windows.Forms.CheckBox chkFixed_WSSellVATInside;
		private System.Windows.Forms.CheckBox chkFixed_SellVATInside;
		private System.Windows.Forms.CheckBox chkFixed_WSBuyVATInside;
		private System.Windows.Forms.CheckBox chkFixed_WSSellPrice3;
		private System.Windows.Forms.CheckBox chkFixed_WSSellPrice2;
		private System.Windows.Forms.CheckBox chkFixed_WSSellPrice;
		private System.Windows.Forms.CheckBox chkFixed_WSBuyPrice;
		private System.Windows.Forms.CheckBox chkFixed_BuyVATInside;
		private System.Windows.Forms.CheckBox chkFixed_SellVAT;
		private System.Windows.Forms.CheckBox chkFixed_BuyVAT;
		private System.Windows.Forms.CheckBox chkFixed_SellPrice3;
		private System.Windows.Forms.CheckBox chkFixed_SellPrice2;
		private System.Windows.Forms.CheckBox chkFixed_SellPrice;
		private System.Windows.Forms.CheckBox chkFixed_BuyPrice;
		private System.Windows.Forms.CheckBox chkFixed_DepositSellPrice;
		private System.Windows.Forms.CheckBox chkFixed_DepositBuyPrice;
		public System.Windows.Forms.Button btnIncreaseDecrease_SystemSettings;
		public System.Windows.Forms.Button btnIncreaseDecrease_RoundPrices;
		/// <summary>
		/// When ticked, increase/decrease mode also passes each changed row through the system
		/// price rounding rules after it scales the prices.
		/// </summary>
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_UsePriceRoundRules;
		/// <summary>
		/// Denominator of the change ratio; the designer default is "100", so the ratio box reads
		/// as a percentage. UpdateRecords rejects zero because the formula divides by it.
		/// </summary>
		public System.Windows.Forms.TextBox txtIncreaseDecrease_AllRatio;
		private System.Windows.Forms.Label lblIncreaseDecrease_AllRatio;
		private System.Windows.Forms.Label lblIncreaseDecrease_UpdateType;
		/// <summary>
		/// Numerator of the change ratio. The designer default "0" is rejected by UpdateRecords, so
		/// the user has to enter a value before increase/decrease can run.
		/// </summary>
		public System.Windows.Forms.TextBox txtIncreaseDecrease_Ratio;
		private System.Windows.Forms.Label lblIncreaseDecrease_Ratio;
		/// <summary>
		/// Each chkIncreaseDecrease_ box picks one price column to scale. These boxes are not tied
		/// to CheckedChanged and are not limited by the branch's Retail/WholeSale flags.
		/// </summary>
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_DepositSellPrice;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_DepositBuyPrice;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_WSSellPrice3;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_WSSellPrice2;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_WSSellPrice;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_WSBuyPrice;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_SellPrice3;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_SellPrice2;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_SellPrice;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_BuyPrice;
		public System.Windows.Forms.ComboBox cmbIncreaseDecrease_PriceUpdateType;
		public System.Windows.Forms.TextBox txtWBPCurrencyCode3;
		public System.Windows.Forms.TextBox txtWBPCurrencyCode2;
		public System.Windows.Forms.ComboBox cmbCurrencyNo3;
		public System.Windows.Forms.ComboBox cmbCurrencyNo2;
		public System.Windows.Forms.TextBox txtWSBuyPrice3;
		private System.Windows.Forms.Label lblWSBuyPrice3;
		public System.Windows.Forms.TextBox txtBuyPrice3;
		private System.Windows.Forms.Label lblBuyPrice3;
		public System.Windows.Forms.TextBox txtWSBuyPrice2;
		private System.Windows.Forms.Label lblWSBuyPrice2;
		public System.Windows.Forms.TextBox txtBuyPrice2;
		private System.Windows.Forms.Label lblBuyPrice2;
		public System.Windows.Forms.ComboBox cmbCurrencyNo;
		private System.Windows.Forms.CheckBox chkFixed_CurrencyNo2;
		private System.Windows.Forms.CheckBox chkFixed_CurrencyNo3;
		private System.Windows.Forms.CheckBox chkFixed_BuyPrice2;
		private System.Windows.Forms.CheckBox chkFixed_BuyPrice3;
		private System.Windows.Forms.CheckBox chkFixed_WSBuyPrice2;
		private System.Windows.Forms.CheckBox chkFixed_WSBuyPrice3;
		public System.Windows.Forms.TextBox txtWBPCurrencyCode;
		public System.Windows.Forms.TextBox txtSPCurrencyCode3;
		public System.Windows.Forms.TextBox txtSPCurrencyCode2;
		public System.Windows.Forms.TextBox txtSPCurrencyCode;
		public System.Windows.Forms.TextBox txtWSPCurrencyCode3;
		public System.Windows.Forms.TextBox txtWSPCurrencyCode2;
		public System.Windows.Forms.TextBox txtWSPCurrencyCode;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_BuyPrice2;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_BuyPrice3;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_WSBuyPrice2;
		private System.Windows.Forms.CheckBox chkIncreaseDecrease_WSBuyPrice3;
		private System.Windows.Forms.Panel pnlSplitter2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// One adapter, passed by ref to every FillDataTable call in this form (group cards,
		/// filtered cards, VATs, group refills). UpdateRecords hands it to UpdateRecord when it
		/// saves the active table.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private DataTable dtGroupStockCards;
		private DataTable dtFilteredStockCards;
		/// <summary>
		/// Points at either dtGroupStockCards or dtFilteredStockCards, depending on the selected
		/// grid tab. The price editors are bound to it, UpdateRecords walks its DefaultView and the
		/// VAT dialog receives it.
		/// </summary>
		private DataTable dtActiveTable;
		/// <summary>
		/// Three separate currency tables, so that each currency combo gets its own position in the
		/// form's BindingContext. If they shared one table, picking a currency in one combo would
		/// move the other two as well.
		/// </summary>
		private DataTable dtCurrencies;
		private DataTable dtCurrencies2;
		private DataTable dtCurrencies3;
		/// <summary>
		/// dtSellVATs is a copy of this table for the same reason as the currency copies: it lets
		/// the buy-VAT and sell-VAT combos select different rows.
		/// </summary>
		private DataTable dtBuyVATs;
		private DataTable dtSellVATs;
		private DataTable dtStockGroups;
		/// <summary>
		/// Read again at the start of every UpdateRecords run, and checked once for each saved row.
		/// </summary>
		private bool UpdateOtherBranches;
		/// <summary>
		/// Search criteria for the filtered tab. OnCreateForm presets the StockName item, btnFilter
		/// edits the criteria, and LoadRecords turns them into the query.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.StockCards);
		/// <summary>
		/// Loaded when the form is constructed. SetSettings pushes it into the tick boxes, and
		/// GetSettings pulls the tick boxes back into it before Save.
		/// </summary>
		private CBatchPriceChangeSettings Settings = CBatchPriceChangeSettings.Load();
		/// <summary>
		/// Retail_WholeSale sets both this flag and WholeSale. Together they decide which
		/// fixed-mode editors are enabled and which fields fixed mode copies.
		/// </summary>
		private bool Retail = CCommon.BranchInfo.SellType == CStockSellType.Retail || CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale;
		private bool WholeSale = CCommon.BranchInfo.SellType == CStockSellType.WholeSale || CCommon.BranchInfo.SellType == CStockSellType.Retail_WholeSale;
		/// <summary>
		/// Items of the update-type combo. The order must match CPriceUpdateType, because
		/// UpdateRecords compares SelectedIndex with (int)CPriceUpdateType.Decrease, which is 1.
		/// </summary>
		private string[] PriceUpdateTypes = new string[]{"Arttır", "Azalt"};

		public CfrmBatchPriceChange()
		{
			// InitializeComponent must run first, because OnCreateForm binds and reads the
			// controls it creates.
			InitializeComponent();
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer components; a finalizer call goes
			// straight to the base class.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlStockGroups = new System.Windows.Forms.Panel();
			this.cmbGroupNo = new System.Windows.Forms.ComboBox();
			this.lblGroupNo = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnChange = new System.Windows.Forms.Button();
			this.dgGroupStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.tcTabControl = new System.Windows.Forms.TabControl();
			this.tpPrice = new System.Windows.Forms.TabPage();
			this.txtWSPCurrencyCode3 = new System.Windows.Forms.TextBox();
			this.txtWSPCurrencyCode2 = new System.Windows.Forms.TextBox();
			this.txtWSPCurrencyCode = new System.Windows.Forms.TextBox();
			this.txtSPCurrencyCode3 = new System.Windows.Forms.TextBox();
			this.txtSPCurrencyCode2 = new System.Windows.Forms.TextBox();
			this.txtSPCurrencyCode = new System.Windows.Forms.TextBox();
			this.txtWBPCurrencyCode = new System.Windows.Forms.TextBox();
			this.chkFixed_WSBuyPrice3 = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSBuyPrice2 = new System.Windows.Forms.CheckBox();
			this.chkFixed_BuyPrice3 = new System.Windows.Forms.CheckBox();
			this.chkFixed_BuyPrice2 = new System.Windows.Forms.CheckBox();
			this.chkFixed_CurrencyNo3 = new System.Windows.Forms.CheckBox();
			this.chkFixed_CurrencyNo2 = new System.Windows.Forms.CheckBox();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.txtWBPCurrencyCode3 = new System.Windows.Forms.TextBox();
			this.txtWBPCurrencyCode2 = new System.Windows.Forms.TextBox();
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
			this.chkFixed_CurrencyNo = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSSellVATInside = new System.Windows.Forms.CheckBox();
			this.chkFixed_SellVATInside = new System.Windows.Forms.CheckBox();
			this.chkWSBuyVATInside = new System.Windows.Forms.CheckBox();
			this.chkBuyVATInside = new System.Windows.Forms.CheckBox();
			this.chkWSSellVATInside = new System.Windows.Forms.CheckBox();
			this.chkSellVATInside = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSBuyVATInside = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSSellPrice3 = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSSellPrice2 = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSSellPrice = new System.Windows.Forms.CheckBox();
			this.chkFixed_WSBuyPrice = new System.Windows.Forms.CheckBox();
			this.txtWSSellPrice3 = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice3 = new System.Windows.Forms.Label();
			this.txtWSSellPrice2 = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice2 = new System.Windows.Forms.Label();
			this.txtWSSellPrice = new System.Windows.Forms.TextBox();
			this.lblWSSellPrice = new System.Windows.Forms.Label();
			this.txtWSBuyPrice = new System.Windows.Forms.TextBox();
			this.lblWSBuyPrice = new System.Windows.Forms.Label();
			this.chkFixed_BuyVATInside = new System.Windows.Forms.CheckBox();
			this.chkFixed_SellVAT = new System.Windows.Forms.CheckBox();
			this.chkFixed_BuyVAT = new System.Windows.Forms.CheckBox();
			this.chkFixed_SellPrice3 = new System.Windows.Forms.CheckBox();
			this.chkFixed_SellPrice2 = new System.Windows.Forms.CheckBox();
			this.chkFixed_SellPrice = new System.Windows.Forms.CheckBox();
			this.chkFixed_BuyPrice = new System.Windows.Forms.CheckBox();
			this.btnSellVATs = new System.Windows.Forms.Button();
			this.btnBuyVATs = new System.Windows.Forms.Button();
			this.cmbSellVAT = new System.Windows.Forms.ComboBox();
			this.lblSellVAT = new System.Windows.Forms.Label();
			this.cmbBuyVAT = new System.Windows.Forms.ComboBox();
			this.lblBuyVAT = new System.Windows.Forms.Label();
			this.txtSellPrice3 = new System.Windows.Forms.TextBox();
			this.lblSellPrice3 = new System.Windows.Forms.Label();
			this.txtSellPrice2 = new System.Windows.Forms.TextBox();
			this.lblSellPrice2 = new System.Windows.Forms.Label();
			this.txtSellPrice = new System.Windows.Forms.TextBox();
			this.lblSellPrice = new System.Windows.Forms.Label();
			this.txtBuyPrice = new System.Windows.Forms.TextBox();
			this.lblBuyPrice = new System.Windows.Forms.Label();
			this.tbDepositPrice = new System.Windows.Forms.TabPage();
			this.chkFixed_DepositSellPrice = new System.Windows.Forms.CheckBox();
			this.chkFixed_DepositBuyPrice = new System.Windows.Forms.CheckBox();
			this.txtDepositSellPrice = new System.Windows.Forms.TextBox();
			this.lblDepositSellPrice = new System.Windows.Forms.Label();
			this.txtDepositBuyPrice = new System.Windows.Forms.TextBox();
			this.lblDepositBuyPrice = new System.Windows.Forms.Label();
			this.tcStockCards = new System.Windows.Forms.TabControl();
			this.tpGroupStockCards = new System.Windows.Forms.TabPage();
			this.tpFilteredStockCards = new System.Windows.Forms.TabPage();
			this.dgFilteredStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlFilter = new System.Windows.Forms.Panel();
			this.lblFilter = new System.Windows.Forms.Label();
			this.btnFilter = new System.Windows.Forms.Button();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tpChangeTypes = new System.Windows.Forms.TabControl();
			this.tpFixedChange = new System.Windows.Forms.TabPage();
			this.tpIncreaseDecrease = new System.Windows.Forms.TabPage();
			this.pnlSplitter2 = new System.Windows.Forms.Panel();
			this.chkIncreaseDecrease_WSBuyPrice3 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_WSBuyPrice2 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_BuyPrice3 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_BuyPrice2 = new System.Windows.Forms.CheckBox();
			this.btnIncreaseDecrease_SystemSettings = new System.Windows.Forms.Button();
			this.btnIncreaseDecrease_RoundPrices = new System.Windows.Forms.Button();
			this.chkIncreaseDecrease_UsePriceRoundRules = new System.Windows.Forms.CheckBox();
			this.txtIncreaseDecrease_AllRatio = new System.Windows.Forms.TextBox();
			this.lblIncreaseDecrease_AllRatio = new System.Windows.Forms.Label();
			this.cmbIncreaseDecrease_PriceUpdateType = new System.Windows.Forms.ComboBox();
			this.lblIncreaseDecrease_UpdateType = new System.Windows.Forms.Label();
			this.txtIncreaseDecrease_Ratio = new System.Windows.Forms.TextBox();
			this.lblIncreaseDecrease_Ratio = new System.Windows.Forms.Label();
			this.chkIncreaseDecrease_DepositSellPrice = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_DepositBuyPrice = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_WSSellPrice3 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_WSSellPrice2 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_WSSellPrice = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_WSBuyPrice = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_SellPrice3 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_SellPrice2 = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_SellPrice = new System.Windows.Forms.CheckBox();
			this.chkIncreaseDecrease_BuyPrice = new System.Windows.Forms.CheckBox();
			this.pnlStockGroups.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).BeginInit();
			this.tcTabControl.SuspendLayout();
			this.tpPrice.SuspendLayout();
			this.tbDepositPrice.SuspendLayout();
			this.tcStockCards.SuspendLayout();
			this.tpGroupStockCards.SuspendLayout();
			this.tpFilteredStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgFilteredStockCards)).BeginInit();
			this.pnlFilter.SuspendLayout();
			this.tpChangeTypes.SuspendLayout();
			this.tpFixedChange.SuspendLayout();
			this.tpIncreaseDecrease.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlStockGroups
			// 
			this.pnlStockGroups.Controls.Add(this.cmbGroupNo);
			this.pnlStockGroups.Controls.Add(this.lblGroupNo);
			this.pnlStockGroups.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStockGroups.Location = new System.Drawing.Point(0, 0);
			this.pnlStockGroups.Name = "pnlStockGroups";
			this.pnlStockGroups.Size = new System.Drawing.Size(624, 40);
			this.pnlStockGroups.TabIndex = 0;
			// 
			// cmbGroupNo
			// 
			this.cmbGroupNo.Location = new System.Drawing.Point(104, 8);
			this.cmbGroupNo.Name = "cmbGroupNo";
			this.cmbGroupNo.Size = new System.Drawing.Size(512, 21);
			this.cmbGroupNo.TabIndex = 0;
			// 
			// lblGroupNo
			// 
			this.lblGroupNo.Location = new System.Drawing.Point(8, 8);
			this.lblGroupNo.Name = "lblGroupNo";
			this.lblGroupNo.Size = new System.Drawing.Size(88, 16);
			this.lblGroupNo.TabIndex = 34;
			this.lblGroupNo.Text = "Ürün Grubu";
			this.lblGroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnSaveSettings);
			this.pnlButtons.Controls.Add(this.btnClose);
			this.pnlButtons.Controls.Add(this.btnChange);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 493);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(632, 40);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.Location = new System.Drawing.Point(8, 8);
			this.btnSaveSettings.Name = "btnSaveSettings";
			this.btnSaveSettings.Size = new System.Drawing.Size(96, 24);
			this.btnSaveSettings.TabIndex = 2;
			this.btnSaveSettings.Text = "&Ayarları Kaydet";
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(552, 8);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnChange
			// 
			this.btnChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnChange.Location = new System.Drawing.Point(472, 8);
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(72, 24);
			this.btnChange.TabIndex = 0;
			this.btnChange.Text = "&Değiştir";
			this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
			// 
			// dgGroupStockCards
			// 
			this.dgGroupStockCards.CaptionVisible = false;
			this.dgGroupStockCards.DataMember = "";
			this.dgGroupStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgGroupStockCards.FlatMode = true;
			this.dgGroupStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// 
			// 
			this.dgGroupStockCards.LayoutHandler.DataGrid = this.dgGroupStockCards;
			this.dgGroupStockCards.LayoutHandler.Form = this;
			this.dgGroupStockCards.Location = new System.Drawing.Point(0, 40);
			this.dgGroupStockCards.Name = "dgGroupStockCards";
			this.dgGroupStockCards.ReadOnly = true;
			this.dgGroupStockCards.Size = new System.Drawing.Size(624, 115);
			this.dgGroupStockCards.TabIndex = 1;
			// 
			// tcTabControl
			// 
			this.tcTabControl.Controls.Add(this.tpPrice);
			this.tcTabControl.Controls.Add(this.tbDepositPrice);
			this.tcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new System.Drawing.Point(0, 0);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new System.Drawing.Size(624, 286);
			this.tcTabControl.TabIndex = 2;
			// 
			// tpPrice
			// 
			this.tpPrice.Controls.Add(this.txtWSPCurrencyCode3);
			this.tpPrice.Controls.Add(this.txtWSPCurrencyCode2);
			this.tpPrice.Controls.Add(this.txtWSPCurrencyCode);
			this.tpPrice.Controls.Add(this.txtSPCurrencyCode3);
			this.tpPrice.Controls.Add(this.txtSPCurrencyCode2);
			this.tpPrice.Controls.Add(this.txtSPCurrencyCode);
			this.tpPrice.Controls.Add(this.txtWBPCurrencyCode);
			this.tpPrice.Controls.Add(this.chkFixed_WSBuyPrice3);
			this.tpPrice.Controls.Add(this.chkFixed_WSBuyPrice2);
			this.tpPrice.Controls.Add(this.chkFixed_BuyPrice3);
			this.tpPrice.Controls.Add(this.chkFixed_BuyPrice2);
			this.tpPrice.Controls.Add(this.chkFixed_CurrencyNo3);
			this.tpPrice.Controls.Add(this.chkFixed_CurrencyNo2);
			this.tpPrice.Controls.Add(this.cmbCurrencyNo);
			this.tpPrice.Controls.Add(this.txtWBPCurrencyCode3);
			this.tpPrice.Controls.Add(this.txtWBPCurrencyCode2);
			this.tpPrice.Controls.Add(this.cmbCurrencyNo3);
			this.tpPrice.Controls.Add(this.cmbCurrencyNo2);
			this.tpPrice.Controls.Add(this.txtWSBuyPrice3);
			this.tpPrice.Controls.Add(this.lblWSBuyPrice3);
			this.tpPrice.Controls.Add(this.txtBuyPrice3);
			this.tpPrice.Controls.Add(this.lblBuyPrice3);
			this.tpPrice.Controls.Add(this.txtWSBuyPrice2);
			this.tpPrice.Controls.Add(this.lblWSBuyPrice2);
			this.tpPrice.Controls.Add(this.txtBuyPrice2);
			this.tpPrice.Controls.Add(this.lblBuyPrice2);
			this.tpPrice.Controls.Add(this.chkFixed_CurrencyNo);
			this.tpPrice.Controls.Add(this.chkFixed_WSSellVATInside);
			this.tpPrice.Controls.Add(this.chkFixed_SellVATInside);
			this.tpPrice.Controls.Add(this.chkWSBuyVATInside);
			this.tpPrice.Controls.Add(this.chkBuyVATInside);
			this.tpPrice.Controls.Add(this.chkWSSellVATInside);
			this.tpPrice.Controls.Add(this.chkSellVATInside);
			this.tpPrice.Controls.Add(this.chkFixed_WSBuyVATInside);
			this.tpPrice.Controls.Add(this.chkFixed_WSSellPrice3);
			this.tpPrice.Controls.Add(this.chkFixed_WSSellPrice2);
			this.tpPrice.Controls.Add(this.chkFixed_WSSellPrice);
			this.tpPrice.Controls.Add(this.chkFixed_WSBuyPrice);
			this.tpPrice.Controls.Add(this.txtWSSellPrice3);
			this.tpPrice.Controls.Add(this.lblWSSellPrice3);
			this.tpPrice.Controls.Add(this.txtWSSellPrice2);
			this.tpPrice.Controls.Add(this.lblWSSellPrice2);
			this.tpPrice.Controls.Add(this.txtWSSellPrice);
			this.tpPrice.Controls.Add(this.lblWSSellPrice);
			this.tpPrice.Controls.Add(this.txtWSBuyPrice);
			this.tpPrice.Controls.Add(this.lblWSBuyPrice);
			this.tpPrice.Controls.Add(this.chkFixed_BuyVATInside);
			this.tpPrice.Controls.Add(this.chkFixed_SellVAT);
			this.tpPrice.Controls.Add(this.chkFixed_BuyVAT);
			this.tpPrice.Controls.Add(this.chkFixed_SellPrice3);
			this.tpPrice.Controls.Add(this.chkFixed_SellPrice2);
			this.tpPrice.Controls.Add(this.chkFixed_SellPrice);
			this.tpPrice.Controls.Add(this.chkFixed_BuyPrice);
			this.tpPrice.Controls.Add(this.btnSellVATs);
			this.tpPrice.Controls.Add(this.btnBuyVATs);
			this.tpPrice.Controls.Add(this.cmbSellVAT);
			this.tpPrice.Controls.Add(this.lblSellVAT);
			this.tpPrice.Controls.Add(this.cmbBuyVAT);
			this.tpPrice.Controls.Add(this.lblBuyVAT);
			this.tpPrice.Controls.Add(this.txtSellPrice3);
			this.tpPrice.Controls.Add(this.lblSellPrice3);
			this.tpPrice.Controls.Add(this.txtSellPrice2);
			this.tpPrice.Controls.Add(this.lblSellPrice2);
			this.tpPrice.Controls.Add(this.txtSellPrice);
			this.tpPrice.Controls.Add(this.lblSellPrice);
			this.tpPrice.Controls.Add(this.txtBuyPrice);
			this.tpPrice.Controls.Add(this.lblBuyPrice);
			this.tpPrice.Location = new System.Drawing.Point(4, 22);
			this.tpPrice.Name = "tpPrice";
			this.tpPrice.Size = new System.Drawing.Size(616, 260);
			this.tpPrice.TabIndex = 0;
			this.tpPrice.Text = "Fiyatlar";
			// 
			// txtWSPCurrencyCode3
			// 
			this.txtWSPCurrencyCode3.Location = new System.Drawing.Point(552, 168);
			this.txtWSPCurrencyCode3.Name = "txtWSPCurrencyCode3";
			this.txtWSPCurrencyCode3.ReadOnly = true;
			this.txtWSPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
			this.txtWSPCurrencyCode3.TabIndex = 23;
			this.txtWSPCurrencyCode3.TabStop = false;
			this.txtWSPCurrencyCode3.Text = "";
			// 
			// txtWSPCurrencyCode2
			// 
			this.txtWSPCurrencyCode2.Location = new System.Drawing.Point(552, 136);
			this.txtWSPCurrencyCode2.Name = "txtWSPCurrencyCode2";
			this.txtWSPCurrencyCode2.ReadOnly = true;
			this.txtWSPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
			this.txtWSPCurrencyCode2.TabIndex = 22;
			this.txtWSPCurrencyCode2.TabStop = false;
			this.txtWSPCurrencyCode2.Text = "";
			// 
			// txtWSPCurrencyCode
			// 
			this.txtWSPCurrencyCode.Location = new System.Drawing.Point(552, 104);
			this.txtWSPCurrencyCode.Name = "txtWSPCurrencyCode";
			this.txtWSPCurrencyCode.ReadOnly = true;
			this.txtWSPCurrencyCode.Size = new System.Drawing.Size(56, 20);
			this.txtWSPCurrencyCode.TabIndex = 21;
			this.txtWSPCurrencyCode.TabStop = false;
			this.txtWSPCurrencyCode.Text = "";
			// 
			// txtSPCurrencyCode3
			// 
			this.txtSPCurrencyCode3.Location = new System.Drawing.Point(240, 168);
			this.txtSPCurrencyCode3.Name = "txtSPCurrencyCode3";
			this.txtSPCurrencyCode3.ReadOnly = true;
			this.txtSPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
			this.txtSPCurrencyCode3.TabIndex = 11;
			this.txtSPCurrencyCode3.TabStop = false;
			this.txtSPCurrencyCode3.Text = "";
			// 
			// txtSPCurrencyCode2
			// 
			this.txtSPCurrencyCode2.Location = new System.Drawing.Point(240, 136);
			this.txtSPCurrencyCode2.Name = "txtSPCurrencyCode2";
			this.txtSPCurrencyCode2.ReadOnly = true;
			this.txtSPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
			this.txtSPCurrencyCode2.TabIndex = 10;
			this.txtSPCurrencyCode2.TabStop = false;
			this.txtSPCurrencyCode2.Text = "";
			// 
			// txtSPCurrencyCode
			// 
			this.txtSPCurrencyCode.Location = new System.Drawing.Point(240, 104);
			this.txtSPCurrencyCode.Name = "txtSPCurrencyCode";
			this.txtSPCurrencyCode.ReadOnly = true;
			this.txtSPCurrencyCode.Size = new System.Drawing.Size(56, 20);
			this.txtSPCurrencyCode.TabIndex = 9;
			this.txtSPCurrencyCode.TabStop = false;
			this.txtSPCurrencyCode.Text = "";
			// 
			// txtWBPCurrencyCode
			// 
			this.txtWBPCurrencyCode.Location = new System.Drawing.Point(552, 8);
			this.txtWBPCurrencyCode.Name = "txtWBPCurrencyCode";
			this.txtWBPCurrencyCode.ReadOnly = true;
			this.txtWBPCurrencyCode.Size = new System.Drawing.Size(56, 20);
			this.txtWBPCurrencyCode.TabIndex = 18;
			this.txtWBPCurrencyCode.TabStop = false;
			this.txtWBPCurrencyCode.Text = "";
			// 
			// chkFixed_WSBuyPrice3
			// 
			this.chkFixed_WSBuyPrice3.Checked = true;
			this.chkFixed_WSBuyPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSBuyPrice3.Location = new System.Drawing.Point(304, 72);
			this.chkFixed_WSBuyPrice3.Name = "chkFixed_WSBuyPrice3";
			this.chkFixed_WSBuyPrice3.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSBuyPrice3.TabIndex = 167;
			this.chkFixed_WSBuyPrice3.TabStop = false;
			this.chkFixed_WSBuyPrice3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_WSBuyPrice2
			// 
			this.chkFixed_WSBuyPrice2.Checked = true;
			this.chkFixed_WSBuyPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSBuyPrice2.Location = new System.Drawing.Point(304, 40);
			this.chkFixed_WSBuyPrice2.Name = "chkFixed_WSBuyPrice2";
			this.chkFixed_WSBuyPrice2.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSBuyPrice2.TabIndex = 166;
			this.chkFixed_WSBuyPrice2.TabStop = false;
			this.chkFixed_WSBuyPrice2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_BuyPrice3
			// 
			this.chkFixed_BuyPrice3.Checked = true;
			this.chkFixed_BuyPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_BuyPrice3.Location = new System.Drawing.Point(8, 72);
			this.chkFixed_BuyPrice3.Name = "chkFixed_BuyPrice3";
			this.chkFixed_BuyPrice3.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_BuyPrice3.TabIndex = 165;
			this.chkFixed_BuyPrice3.TabStop = false;
			this.chkFixed_BuyPrice3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_BuyPrice2
			// 
			this.chkFixed_BuyPrice2.Checked = true;
			this.chkFixed_BuyPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_BuyPrice2.Location = new System.Drawing.Point(8, 40);
			this.chkFixed_BuyPrice2.Name = "chkFixed_BuyPrice2";
			this.chkFixed_BuyPrice2.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_BuyPrice2.TabIndex = 164;
			this.chkFixed_BuyPrice2.TabStop = false;
			this.chkFixed_BuyPrice2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_CurrencyNo3
			// 
			this.chkFixed_CurrencyNo3.Checked = true;
			this.chkFixed_CurrencyNo3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_CurrencyNo3.Location = new System.Drawing.Point(216, 72);
			this.chkFixed_CurrencyNo3.Name = "chkFixed_CurrencyNo3";
			this.chkFixed_CurrencyNo3.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_CurrencyNo3.TabIndex = 163;
			this.chkFixed_CurrencyNo3.TabStop = false;
			this.chkFixed_CurrencyNo3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_CurrencyNo2
			// 
			this.chkFixed_CurrencyNo2.Checked = true;
			this.chkFixed_CurrencyNo2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_CurrencyNo2.Location = new System.Drawing.Point(216, 40);
			this.chkFixed_CurrencyNo2.Name = "chkFixed_CurrencyNo2";
			this.chkFixed_CurrencyNo2.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_CurrencyNo2.TabIndex = 162;
			this.chkFixed_CurrencyNo2.TabStop = false;
			this.chkFixed_CurrencyNo2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// cmbCurrencyNo
			// 
			this.cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo.Location = new System.Drawing.Point(240, 8);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo.TabIndex = 6;
			// 
			// txtWBPCurrencyCode3
			// 
			this.txtWBPCurrencyCode3.Location = new System.Drawing.Point(552, 72);
			this.txtWBPCurrencyCode3.Name = "txtWBPCurrencyCode3";
			this.txtWBPCurrencyCode3.ReadOnly = true;
			this.txtWBPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
			this.txtWBPCurrencyCode3.TabIndex = 20;
			this.txtWBPCurrencyCode3.TabStop = false;
			this.txtWBPCurrencyCode3.Text = "";
			// 
			// txtWBPCurrencyCode2
			// 
			this.txtWBPCurrencyCode2.Location = new System.Drawing.Point(552, 40);
			this.txtWBPCurrencyCode2.Name = "txtWBPCurrencyCode2";
			this.txtWBPCurrencyCode2.ReadOnly = true;
			this.txtWBPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
			this.txtWBPCurrencyCode2.TabIndex = 19;
			this.txtWBPCurrencyCode2.TabStop = false;
			this.txtWBPCurrencyCode2.Text = "";
			// 
			// cmbCurrencyNo3
			// 
			this.cmbCurrencyNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo3.Location = new System.Drawing.Point(240, 72);
			this.cmbCurrencyNo3.Name = "cmbCurrencyNo3";
			this.cmbCurrencyNo3.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo3.TabIndex = 8;
			// 
			// cmbCurrencyNo2
			// 
			this.cmbCurrencyNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrencyNo2.Location = new System.Drawing.Point(240, 40);
			this.cmbCurrencyNo2.Name = "cmbCurrencyNo2";
			this.cmbCurrencyNo2.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo2.TabIndex = 7;
			// 
			// txtWSBuyPrice3
			// 
			this.txtWSBuyPrice3.Location = new System.Drawing.Point(440, 72);
			this.txtWSBuyPrice3.Name = "txtWSBuyPrice3";
			this.txtWSBuyPrice3.Size = new System.Drawing.Size(104, 20);
			this.txtWSBuyPrice3.TabIndex = 14;
			this.txtWSBuyPrice3.Text = "";
			this.txtWSBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWSBuyPrice3
			// 
			this.lblWSBuyPrice3.Location = new System.Drawing.Point(328, 72);
			this.lblWSBuyPrice3.Name = "lblWSBuyPrice3";
			this.lblWSBuyPrice3.Size = new System.Drawing.Size(104, 16);
			this.lblWSBuyPrice3.TabIndex = 160;
			this.lblWSBuyPrice3.Text = "Toptan Alış Fiyatı 3";
			// 
			// txtBuyPrice3
			// 
			this.txtBuyPrice3.Location = new System.Drawing.Point(120, 72);
			this.txtBuyPrice3.Name = "txtBuyPrice3";
			this.txtBuyPrice3.Size = new System.Drawing.Size(88, 20);
			this.txtBuyPrice3.TabIndex = 2;
			this.txtBuyPrice3.Text = "";
			this.txtBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblBuyPrice3
			// 
			this.lblBuyPrice3.Location = new System.Drawing.Point(32, 72);
			this.lblBuyPrice3.Name = "lblBuyPrice3";
			this.lblBuyPrice3.Size = new System.Drawing.Size(80, 16);
			this.lblBuyPrice3.TabIndex = 159;
			this.lblBuyPrice3.Text = "Alış Fiyatı 3";
			// 
			// txtWSBuyPrice2
			// 
			this.txtWSBuyPrice2.Location = new System.Drawing.Point(440, 40);
			this.txtWSBuyPrice2.Name = "txtWSBuyPrice2";
			this.txtWSBuyPrice2.Size = new System.Drawing.Size(104, 20);
			this.txtWSBuyPrice2.TabIndex = 13;
			this.txtWSBuyPrice2.Text = "";
			this.txtWSBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWSBuyPrice2
			// 
			this.lblWSBuyPrice2.Location = new System.Drawing.Point(328, 40);
			this.lblWSBuyPrice2.Name = "lblWSBuyPrice2";
			this.lblWSBuyPrice2.Size = new System.Drawing.Size(104, 16);
			this.lblWSBuyPrice2.TabIndex = 158;
			this.lblWSBuyPrice2.Text = "Toptan Alış Fiyatı 2";
			// 
			// txtBuyPrice2
			// 
			this.txtBuyPrice2.Location = new System.Drawing.Point(120, 40);
			this.txtBuyPrice2.Name = "txtBuyPrice2";
			this.txtBuyPrice2.Size = new System.Drawing.Size(88, 20);
			this.txtBuyPrice2.TabIndex = 1;
			this.txtBuyPrice2.Text = "";
			this.txtBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblBuyPrice2
			// 
			this.lblBuyPrice2.Location = new System.Drawing.Point(32, 40);
			this.lblBuyPrice2.Name = "lblBuyPrice2";
			this.lblBuyPrice2.Size = new System.Drawing.Size(80, 16);
			this.lblBuyPrice2.TabIndex = 157;
			this.lblBuyPrice2.Text = "Alış Fiyatı 2";
			// 
			// chkFixed_CurrencyNo
			// 
			this.chkFixed_CurrencyNo.Checked = true;
			this.chkFixed_CurrencyNo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_CurrencyNo.Location = new System.Drawing.Point(216, 8);
			this.chkFixed_CurrencyNo.Name = "chkFixed_CurrencyNo";
			this.chkFixed_CurrencyNo.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_CurrencyNo.TabIndex = 147;
			this.chkFixed_CurrencyNo.TabStop = false;
			this.chkFixed_CurrencyNo.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_WSSellVATInside
			// 
			this.chkFixed_WSSellVATInside.Checked = true;
			this.chkFixed_WSSellVATInside.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSSellVATInside.Location = new System.Drawing.Point(440, 232);
			this.chkFixed_WSSellVATInside.Name = "chkFixed_WSSellVATInside";
			this.chkFixed_WSSellVATInside.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSSellVATInside.TabIndex = 137;
			this.chkFixed_WSSellVATInside.TabStop = false;
			this.chkFixed_WSSellVATInside.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_SellVATInside
			// 
			this.chkFixed_SellVATInside.Checked = true;
			this.chkFixed_SellVATInside.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_SellVATInside.Location = new System.Drawing.Point(304, 232);
			this.chkFixed_SellVATInside.Name = "chkFixed_SellVATInside";
			this.chkFixed_SellVATInside.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_SellVATInside.TabIndex = 136;
			this.chkFixed_SellVATInside.TabStop = false;
			this.chkFixed_SellVATInside.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkWSBuyVATInside
			// 
			this.chkWSBuyVATInside.Location = new System.Drawing.Point(464, 200);
			this.chkWSBuyVATInside.Name = "chkWSBuyVATInside";
			this.chkWSBuyVATInside.Size = new System.Drawing.Size(144, 16);
			this.chkWSBuyVATInside.TabIndex = 30;
			this.chkWSBuyVATInside.Text = "Toptan Alış KDV Dahil";
			// 
			// chkBuyVATInside
			// 
			this.chkBuyVATInside.Location = new System.Drawing.Point(328, 200);
			this.chkBuyVATInside.Name = "chkBuyVATInside";
			this.chkBuyVATInside.Size = new System.Drawing.Size(104, 16);
			this.chkBuyVATInside.TabIndex = 28;
			this.chkBuyVATInside.Text = "Alış KDV Dahil";
			// 
			// chkWSSellVATInside
			// 
			this.chkWSSellVATInside.Location = new System.Drawing.Point(464, 232);
			this.chkWSSellVATInside.Name = "chkWSSellVATInside";
			this.chkWSSellVATInside.Size = new System.Drawing.Size(144, 16);
			this.chkWSSellVATInside.TabIndex = 31;
			this.chkWSSellVATInside.Text = "Toptan Satış KDV Dahil";
			// 
			// chkSellVATInside
			// 
			this.chkSellVATInside.Location = new System.Drawing.Point(328, 232);
			this.chkSellVATInside.Name = "chkSellVATInside";
			this.chkSellVATInside.Size = new System.Drawing.Size(104, 16);
			this.chkSellVATInside.TabIndex = 29;
			this.chkSellVATInside.Text = "Satış KDV Dahil";
			// 
			// chkFixed_WSBuyVATInside
			// 
			this.chkFixed_WSBuyVATInside.Checked = true;
			this.chkFixed_WSBuyVATInside.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSBuyVATInside.Location = new System.Drawing.Point(440, 200);
			this.chkFixed_WSBuyVATInside.Name = "chkFixed_WSBuyVATInside";
			this.chkFixed_WSBuyVATInside.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSBuyVATInside.TabIndex = 131;
			this.chkFixed_WSBuyVATInside.TabStop = false;
			this.chkFixed_WSBuyVATInside.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_WSSellPrice3
			// 
			this.chkFixed_WSSellPrice3.Checked = true;
			this.chkFixed_WSSellPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSSellPrice3.Location = new System.Drawing.Point(304, 168);
			this.chkFixed_WSSellPrice3.Name = "chkFixed_WSSellPrice3";
			this.chkFixed_WSSellPrice3.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSSellPrice3.TabIndex = 129;
			this.chkFixed_WSSellPrice3.TabStop = false;
			this.chkFixed_WSSellPrice3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_WSSellPrice2
			// 
			this.chkFixed_WSSellPrice2.Checked = true;
			this.chkFixed_WSSellPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSSellPrice2.Location = new System.Drawing.Point(304, 136);
			this.chkFixed_WSSellPrice2.Name = "chkFixed_WSSellPrice2";
			this.chkFixed_WSSellPrice2.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSSellPrice2.TabIndex = 128;
			this.chkFixed_WSSellPrice2.TabStop = false;
			this.chkFixed_WSSellPrice2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_WSSellPrice
			// 
			this.chkFixed_WSSellPrice.Checked = true;
			this.chkFixed_WSSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSSellPrice.Location = new System.Drawing.Point(304, 104);
			this.chkFixed_WSSellPrice.Name = "chkFixed_WSSellPrice";
			this.chkFixed_WSSellPrice.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSSellPrice.TabIndex = 127;
			this.chkFixed_WSSellPrice.TabStop = false;
			this.chkFixed_WSSellPrice.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_WSBuyPrice
			// 
			this.chkFixed_WSBuyPrice.Checked = true;
			this.chkFixed_WSBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_WSBuyPrice.Location = new System.Drawing.Point(304, 8);
			this.chkFixed_WSBuyPrice.Name = "chkFixed_WSBuyPrice";
			this.chkFixed_WSBuyPrice.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_WSBuyPrice.TabIndex = 126;
			this.chkFixed_WSBuyPrice.TabStop = false;
			this.chkFixed_WSBuyPrice.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// txtWSSellPrice3
			// 
			this.txtWSSellPrice3.Location = new System.Drawing.Point(440, 168);
			this.txtWSSellPrice3.Name = "txtWSSellPrice3";
			this.txtWSSellPrice3.Size = new System.Drawing.Size(104, 20);
			this.txtWSSellPrice3.TabIndex = 17;
			this.txtWSSellPrice3.Text = "";
			this.txtWSSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWSSellPrice3
			// 
			this.lblWSSellPrice3.Location = new System.Drawing.Point(328, 168);
			this.lblWSSellPrice3.Name = "lblWSSellPrice3";
			this.lblWSSellPrice3.Size = new System.Drawing.Size(104, 16);
			this.lblWSSellPrice3.TabIndex = 125;
			this.lblWSSellPrice3.Text = "Toptan Satış Fiyatı 3";
			// 
			// txtWSSellPrice2
			// 
			this.txtWSSellPrice2.Location = new System.Drawing.Point(440, 136);
			this.txtWSSellPrice2.Name = "txtWSSellPrice2";
			this.txtWSSellPrice2.Size = new System.Drawing.Size(104, 20);
			this.txtWSSellPrice2.TabIndex = 16;
			this.txtWSSellPrice2.Text = "";
			this.txtWSSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWSSellPrice2
			// 
			this.lblWSSellPrice2.Location = new System.Drawing.Point(328, 136);
			this.lblWSSellPrice2.Name = "lblWSSellPrice2";
			this.lblWSSellPrice2.Size = new System.Drawing.Size(104, 16);
			this.lblWSSellPrice2.TabIndex = 124;
			this.lblWSSellPrice2.Text = "Toptan Satış Fiyatı 2";
			// 
			// txtWSSellPrice
			// 
			this.txtWSSellPrice.Location = new System.Drawing.Point(440, 104);
			this.txtWSSellPrice.Name = "txtWSSellPrice";
			this.txtWSSellPrice.Size = new System.Drawing.Size(104, 20);
			this.txtWSSellPrice.TabIndex = 15;
			this.txtWSSellPrice.Text = "";
			this.txtWSSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWSSellPrice
			// 
			this.lblWSSellPrice.Location = new System.Drawing.Point(328, 104);
			this.lblWSSellPrice.Name = "lblWSSellPrice";
			this.lblWSSellPrice.Size = new System.Drawing.Size(104, 16);
			this.lblWSSellPrice.TabIndex = 123;
			this.lblWSSellPrice.Text = "Toptan Satış Fiyatı";
			// 
			// txtWSBuyPrice
			// 
			this.txtWSBuyPrice.Location = new System.Drawing.Point(440, 8);
			this.txtWSBuyPrice.Name = "txtWSBuyPrice";
			this.txtWSBuyPrice.Size = new System.Drawing.Size(104, 20);
			this.txtWSBuyPrice.TabIndex = 12;
			this.txtWSBuyPrice.Text = "";
			this.txtWSBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblWSBuyPrice
			// 
			this.lblWSBuyPrice.Location = new System.Drawing.Point(328, 8);
			this.lblWSBuyPrice.Name = "lblWSBuyPrice";
			this.lblWSBuyPrice.Size = new System.Drawing.Size(104, 16);
			this.lblWSBuyPrice.TabIndex = 122;
			this.lblWSBuyPrice.Text = "Toptan Alış Fiyatı";
			// 
			// chkFixed_BuyVATInside
			// 
			this.chkFixed_BuyVATInside.Checked = true;
			this.chkFixed_BuyVATInside.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_BuyVATInside.Location = new System.Drawing.Point(304, 200);
			this.chkFixed_BuyVATInside.Name = "chkFixed_BuyVATInside";
			this.chkFixed_BuyVATInside.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_BuyVATInside.TabIndex = 115;
			this.chkFixed_BuyVATInside.TabStop = false;
			this.chkFixed_BuyVATInside.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_SellVAT
			// 
			this.chkFixed_SellVAT.Checked = true;
			this.chkFixed_SellVAT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_SellVAT.Location = new System.Drawing.Point(8, 232);
			this.chkFixed_SellVAT.Name = "chkFixed_SellVAT";
			this.chkFixed_SellVAT.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_SellVAT.TabIndex = 114;
			this.chkFixed_SellVAT.TabStop = false;
			this.chkFixed_SellVAT.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_BuyVAT
			// 
			this.chkFixed_BuyVAT.Checked = true;
			this.chkFixed_BuyVAT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_BuyVAT.Location = new System.Drawing.Point(8, 200);
			this.chkFixed_BuyVAT.Name = "chkFixed_BuyVAT";
			this.chkFixed_BuyVAT.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_BuyVAT.TabIndex = 113;
			this.chkFixed_BuyVAT.TabStop = false;
			this.chkFixed_BuyVAT.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_SellPrice3
			// 
			this.chkFixed_SellPrice3.Checked = true;
			this.chkFixed_SellPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_SellPrice3.Location = new System.Drawing.Point(8, 168);
			this.chkFixed_SellPrice3.Name = "chkFixed_SellPrice3";
			this.chkFixed_SellPrice3.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_SellPrice3.TabIndex = 112;
			this.chkFixed_SellPrice3.TabStop = false;
			this.chkFixed_SellPrice3.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_SellPrice2
			// 
			this.chkFixed_SellPrice2.Checked = true;
			this.chkFixed_SellPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_SellPrice2.Location = new System.Drawing.Point(8, 136);
			this.chkFixed_SellPrice2.Name = "chkFixed_SellPrice2";
			this.chkFixed_SellPrice2.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_SellPrice2.TabIndex = 111;
			this.chkFixed_SellPrice2.TabStop = false;
			this.chkFixed_SellPrice2.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_SellPrice
			// 
			this.chkFixed_SellPrice.Checked = true;
			this.chkFixed_SellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_SellPrice.Location = new System.Drawing.Point(8, 104);
			this.chkFixed_SellPrice.Name = "chkFixed_SellPrice";
			this.chkFixed_SellPrice.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_SellPrice.TabIndex = 110;
			this.chkFixed_SellPrice.TabStop = false;
			this.chkFixed_SellPrice.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_BuyPrice
			// 
			this.chkFixed_BuyPrice.Checked = true;
			this.chkFixed_BuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFixed_BuyPrice.Location = new System.Drawing.Point(8, 8);
			this.chkFixed_BuyPrice.Name = "chkFixed_BuyPrice";
			this.chkFixed_BuyPrice.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_BuyPrice.TabIndex = 109;
			this.chkFixed_BuyPrice.TabStop = false;
			this.chkFixed_BuyPrice.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// btnSellVATs
			// 
			this.btnSellVATs.Location = new System.Drawing.Point(216, 232);
			this.btnSellVATs.Name = "btnSellVATs";
			this.btnSellVATs.Size = new System.Drawing.Size(24, 24);
			this.btnSellVATs.TabIndex = 27;
			this.btnSellVATs.Text = "...";
			this.ttToolTip.SetToolTip(this.btnSellVATs, "KDV\' ler");
			this.btnSellVATs.Click += new System.EventHandler(this.btnSellVATs_Click);
			// 
			// btnBuyVATs
			// 
			this.btnBuyVATs.Location = new System.Drawing.Point(216, 200);
			this.btnBuyVATs.Name = "btnBuyVATs";
			this.btnBuyVATs.Size = new System.Drawing.Size(24, 24);
			this.btnBuyVATs.TabIndex = 25;
			this.btnBuyVATs.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBuyVATs, "KDV\' ler");
			this.btnBuyVATs.Click += new System.EventHandler(this.btnBuyVATs_Click);
			// 
			// cmbSellVAT
			// 
			this.cmbSellVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSellVAT.Location = new System.Drawing.Point(120, 232);
			this.cmbSellVAT.Name = "cmbSellVAT";
			this.cmbSellVAT.Size = new System.Drawing.Size(88, 21);
			this.cmbSellVAT.TabIndex = 26;
			// 
			// lblSellVAT
			// 
			this.lblSellVAT.Location = new System.Drawing.Point(32, 232);
			this.lblSellVAT.Name = "lblSellVAT";
			this.lblSellVAT.Size = new System.Drawing.Size(80, 16);
			this.lblSellVAT.TabIndex = 97;
			this.lblSellVAT.Text = "Satış KDV\' si";
			// 
			// cmbBuyVAT
			// 
			this.cmbBuyVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBuyVAT.Location = new System.Drawing.Point(120, 200);
			this.cmbBuyVAT.Name = "cmbBuyVAT";
			this.cmbBuyVAT.Size = new System.Drawing.Size(88, 21);
			this.cmbBuyVAT.TabIndex = 24;
			// 
			// lblBuyVAT
			// 
			this.lblBuyVAT.Location = new System.Drawing.Point(32, 200);
			this.lblBuyVAT.Name = "lblBuyVAT";
			this.lblBuyVAT.Size = new System.Drawing.Size(80, 16);
			this.lblBuyVAT.TabIndex = 96;
			this.lblBuyVAT.Text = "Alış KDV\' si";
			// 
			// txtSellPrice3
			// 
			this.txtSellPrice3.Location = new System.Drawing.Point(120, 168);
			this.txtSellPrice3.Name = "txtSellPrice3";
			this.txtSellPrice3.Size = new System.Drawing.Size(88, 20);
			this.txtSellPrice3.TabIndex = 5;
			this.txtSellPrice3.Text = "";
			this.txtSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSellPrice3
			// 
			this.lblSellPrice3.Location = new System.Drawing.Point(32, 168);
			this.lblSellPrice3.Name = "lblSellPrice3";
			this.lblSellPrice3.Size = new System.Drawing.Size(80, 16);
			this.lblSellPrice3.TabIndex = 95;
			this.lblSellPrice3.Text = "Satış Fiyatı 3";
			// 
			// txtSellPrice2
			// 
			this.txtSellPrice2.Location = new System.Drawing.Point(120, 136);
			this.txtSellPrice2.Name = "txtSellPrice2";
			this.txtSellPrice2.Size = new System.Drawing.Size(88, 20);
			this.txtSellPrice2.TabIndex = 4;
			this.txtSellPrice2.Text = "";
			this.txtSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSellPrice2
			// 
			this.lblSellPrice2.Location = new System.Drawing.Point(32, 136);
			this.lblSellPrice2.Name = "lblSellPrice2";
			this.lblSellPrice2.Size = new System.Drawing.Size(80, 16);
			this.lblSellPrice2.TabIndex = 94;
			this.lblSellPrice2.Text = "Satış Fiyatı 2";
			// 
			// txtSellPrice
			// 
			this.txtSellPrice.Location = new System.Drawing.Point(120, 104);
			this.txtSellPrice.Name = "txtSellPrice";
			this.txtSellPrice.Size = new System.Drawing.Size(88, 20);
			this.txtSellPrice.TabIndex = 3;
			this.txtSellPrice.Text = "";
			this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSellPrice
			// 
			this.lblSellPrice.Location = new System.Drawing.Point(32, 104);
			this.lblSellPrice.Name = "lblSellPrice";
			this.lblSellPrice.Size = new System.Drawing.Size(80, 16);
			this.lblSellPrice.TabIndex = 89;
			this.lblSellPrice.Text = "Satış Fiyatı";
			// 
			// txtBuyPrice
			// 
			this.txtBuyPrice.Location = new System.Drawing.Point(120, 8);
			this.txtBuyPrice.Name = "txtBuyPrice";
			this.txtBuyPrice.Size = new System.Drawing.Size(88, 20);
			this.txtBuyPrice.TabIndex = 0;
			this.txtBuyPrice.Text = "";
			this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblBuyPrice
			// 
			this.lblBuyPrice.Location = new System.Drawing.Point(32, 8);
			this.lblBuyPrice.Name = "lblBuyPrice";
			this.lblBuyPrice.Size = new System.Drawing.Size(80, 16);
			this.lblBuyPrice.TabIndex = 88;
			this.lblBuyPrice.Text = "Alış Fiyatı";
			// 
			// tbDepositPrice
			// 
			this.tbDepositPrice.Controls.Add(this.chkFixed_DepositSellPrice);
			this.tbDepositPrice.Controls.Add(this.chkFixed_DepositBuyPrice);
			this.tbDepositPrice.Controls.Add(this.txtDepositSellPrice);
			this.tbDepositPrice.Controls.Add(this.lblDepositSellPrice);
			this.tbDepositPrice.Controls.Add(this.txtDepositBuyPrice);
			this.tbDepositPrice.Controls.Add(this.lblDepositBuyPrice);
			this.tbDepositPrice.Location = new System.Drawing.Point(4, 22);
			this.tbDepositPrice.Name = "tbDepositPrice";
			this.tbDepositPrice.Size = new System.Drawing.Size(616, 260);
			this.tbDepositPrice.TabIndex = 1;
			this.tbDepositPrice.Text = "Depozito Fiyatları";
			this.tbDepositPrice.Visible = false;
			// 
			// chkFixed_DepositSellPrice
			// 
			this.chkFixed_DepositSellPrice.Location = new System.Drawing.Point(8, 40);
			this.chkFixed_DepositSellPrice.Name = "chkFixed_DepositSellPrice";
			this.chkFixed_DepositSellPrice.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_DepositSellPrice.TabIndex = 112;
			this.chkFixed_DepositSellPrice.TabStop = false;
			this.chkFixed_DepositSellPrice.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// chkFixed_DepositBuyPrice
			// 
			this.chkFixed_DepositBuyPrice.Location = new System.Drawing.Point(8, 8);
			this.chkFixed_DepositBuyPrice.Name = "chkFixed_DepositBuyPrice";
			this.chkFixed_DepositBuyPrice.Size = new System.Drawing.Size(16, 16);
			this.chkFixed_DepositBuyPrice.TabIndex = 111;
			this.chkFixed_DepositBuyPrice.TabStop = false;
			this.chkFixed_DepositBuyPrice.CheckedChanged += new System.EventHandler(this.CheckedChanged);
			// 
			// txtDepositSellPrice
			// 
			this.txtDepositSellPrice.Location = new System.Drawing.Point(136, 40);
			this.txtDepositSellPrice.Name = "txtDepositSellPrice";
			this.txtDepositSellPrice.Size = new System.Drawing.Size(120, 20);
			this.txtDepositSellPrice.TabIndex = 3;
			this.txtDepositSellPrice.Text = "";
			this.txtDepositSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDepositSellPrice
			// 
			this.lblDepositSellPrice.Location = new System.Drawing.Point(32, 40);
			this.lblDepositSellPrice.Name = "lblDepositSellPrice";
			this.lblDepositSellPrice.Size = new System.Drawing.Size(96, 16);
			this.lblDepositSellPrice.TabIndex = 108;
			this.lblDepositSellPrice.Text = "Satış Fiyatı";
			// 
			// txtDepositBuyPrice
			// 
			this.txtDepositBuyPrice.Location = new System.Drawing.Point(136, 8);
			this.txtDepositBuyPrice.Name = "txtDepositBuyPrice";
			this.txtDepositBuyPrice.Size = new System.Drawing.Size(120, 20);
			this.txtDepositBuyPrice.TabIndex = 2;
			this.txtDepositBuyPrice.Text = "";
			this.txtDepositBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDepositBuyPrice
			// 
			this.lblDepositBuyPrice.Location = new System.Drawing.Point(32, 8);
			this.lblDepositBuyPrice.Name = "lblDepositBuyPrice";
			this.lblDepositBuyPrice.Size = new System.Drawing.Size(96, 16);
			this.lblDepositBuyPrice.TabIndex = 107;
			this.lblDepositBuyPrice.Text = "Alış Fiyatı";
			// 
			// tcStockCards
			// 
			this.tcStockCards.Controls.Add(this.tpGroupStockCards);
			this.tcStockCards.Controls.Add(this.tpFilteredStockCards);
			this.tcStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcStockCards.HotTrack = true;
			this.tcStockCards.Location = new System.Drawing.Point(0, 0);
			this.tcStockCards.Name = "tcStockCards";
			this.tcStockCards.SelectedIndex = 0;
			this.tcStockCards.Size = new System.Drawing.Size(632, 181);
			this.tcStockCards.TabIndex = 0;
			this.tcStockCards.SelectedIndexChanged += new System.EventHandler(this.tcStockCards_SelectedIndexChanged);
			// 
			// tpGroupStockCards
			// 
			this.tpGroupStockCards.Controls.Add(this.dgGroupStockCards);
			this.tpGroupStockCards.Controls.Add(this.pnlStockGroups);
			this.tpGroupStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpGroupStockCards.Name = "tpGroupStockCards";
			this.tpGroupStockCards.Size = new System.Drawing.Size(624, 155);
			this.tpGroupStockCards.TabIndex = 0;
			this.tpGroupStockCards.Text = "Grup Ürünleri";
			// 
			// tpFilteredStockCards
			// 
			this.tpFilteredStockCards.Controls.Add(this.dgFilteredStockCards);
			this.tpFilteredStockCards.Controls.Add(this.pnlFilter);
			this.tpFilteredStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpFilteredStockCards.Name = "tpFilteredStockCards";
			this.tpFilteredStockCards.Size = new System.Drawing.Size(624, 155);
			this.tpFilteredStockCards.TabIndex = 1;
			this.tpFilteredStockCards.Text = "Filtrelenmiş Ürünler";
			this.tpFilteredStockCards.Visible = false;
			// 
			// dgFilteredStockCards
			// 
			this.dgFilteredStockCards.CaptionVisible = false;
			this.dgFilteredStockCards.DataMember = "";
			this.dgFilteredStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgFilteredStockCards.FlatMode = true;
			this.dgFilteredStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// 
			// 
			this.dgFilteredStockCards.LayoutHandler.DataGrid = this.dgFilteredStockCards;
			this.dgFilteredStockCards.LayoutHandler.Form = this;
			this.dgFilteredStockCards.Location = new System.Drawing.Point(0, 40);
			this.dgFilteredStockCards.Name = "dgFilteredStockCards";
			this.dgFilteredStockCards.ReadOnly = true;
			this.dgFilteredStockCards.Size = new System.Drawing.Size(624, 115);
			this.dgFilteredStockCards.TabIndex = 3;
			// 
			// pnlFilter
			// 
			this.pnlFilter.Controls.Add(this.lblFilter);
			this.pnlFilter.Controls.Add(this.btnFilter);
			this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlFilter.Location = new System.Drawing.Point(0, 0);
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Size = new System.Drawing.Size(624, 40);
			this.pnlFilter.TabIndex = 16;
			// 
			// lblFilter
			// 
			this.lblFilter.BackColor = System.Drawing.Color.White;
			this.lblFilter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFilter.Location = new System.Drawing.Point(72, 0);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(552, 40);
			this.lblFilter.TabIndex = 5;
			this.lblFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnFilter
			// 
			this.btnFilter.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnFilter.Location = new System.Drawing.Point(0, 0);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(72, 40);
			this.btnFilter.TabIndex = 4;
			this.btnFilter.Text = "&Filtre";
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			// 
			// tpChangeTypes
			// 
			this.tpChangeTypes.Controls.Add(this.tpFixedChange);
			this.tpChangeTypes.Controls.Add(this.tpIncreaseDecrease);
			this.tpChangeTypes.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tpChangeTypes.HotTrack = true;
			this.tpChangeTypes.Location = new System.Drawing.Point(0, 181);
			this.tpChangeTypes.Name = "tpChangeTypes";
			this.tpChangeTypes.SelectedIndex = 0;
			this.tpChangeTypes.Size = new System.Drawing.Size(632, 312);
			this.tpChangeTypes.TabIndex = 1;
			// 
			// tpFixedChange
			// 
			this.tpFixedChange.Controls.Add(this.tcTabControl);
			this.tpFixedChange.Location = new System.Drawing.Point(4, 22);
			this.tpFixedChange.Name = "tpFixedChange";
			this.tpFixedChange.Size = new System.Drawing.Size(624, 286);
			this.tpFixedChange.TabIndex = 0;
			this.tpFixedChange.Text = "Sabit Fiyat Değişimi";
			// 
			// tpIncreaseDecrease
			// 
			this.tpIncreaseDecrease.Controls.Add(this.pnlSplitter2);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_WSBuyPrice3);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_WSBuyPrice2);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_BuyPrice3);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_BuyPrice2);
			this.tpIncreaseDecrease.Controls.Add(this.btnIncreaseDecrease_SystemSettings);
			this.tpIncreaseDecrease.Controls.Add(this.btnIncreaseDecrease_RoundPrices);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_UsePriceRoundRules);
			this.tpIncreaseDecrease.Controls.Add(this.txtIncreaseDecrease_AllRatio);
			this.tpIncreaseDecrease.Controls.Add(this.lblIncreaseDecrease_AllRatio);
			this.tpIncreaseDecrease.Controls.Add(this.cmbIncreaseDecrease_PriceUpdateType);
			this.tpIncreaseDecrease.Controls.Add(this.lblIncreaseDecrease_UpdateType);
			this.tpIncreaseDecrease.Controls.Add(this.txtIncreaseDecrease_Ratio);
			this.tpIncreaseDecrease.Controls.Add(this.lblIncreaseDecrease_Ratio);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_DepositSellPrice);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_DepositBuyPrice);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_WSSellPrice3);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_WSSellPrice2);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_WSSellPrice);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_WSBuyPrice);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_SellPrice3);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_SellPrice2);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_SellPrice);
			this.tpIncreaseDecrease.Controls.Add(this.chkIncreaseDecrease_BuyPrice);
			this.tpIncreaseDecrease.Location = new System.Drawing.Point(4, 22);
			this.tpIncreaseDecrease.Name = "tpIncreaseDecrease";
			this.tpIncreaseDecrease.Size = new System.Drawing.Size(624, 286);
			this.tpIncreaseDecrease.TabIndex = 1;
			this.tpIncreaseDecrease.Text = "Fiyat Artırma / Azaltma";
			this.tpIncreaseDecrease.Visible = false;
			// 
			// pnlSplitter2
			// 
			this.pnlSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter2.Location = new System.Drawing.Point(8, 152);
			this.pnlSplitter2.Name = "pnlSplitter2";
			this.pnlSplitter2.Size = new System.Drawing.Size(608, 4);
			this.pnlSplitter2.TabIndex = 161;
			// 
			// chkIncreaseDecrease_WSBuyPrice3
			// 
			this.chkIncreaseDecrease_WSBuyPrice3.Checked = true;
			this.chkIncreaseDecrease_WSBuyPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_WSBuyPrice3.Location = new System.Drawing.Point(192, 56);
			this.chkIncreaseDecrease_WSBuyPrice3.Name = "chkIncreaseDecrease_WSBuyPrice3";
			this.chkIncreaseDecrease_WSBuyPrice3.Size = new System.Drawing.Size(200, 16);
			this.chkIncreaseDecrease_WSBuyPrice3.TabIndex = 8;
			this.chkIncreaseDecrease_WSBuyPrice3.Text = "Toptan Alış Fiyatı 3 Güncellensin";
			// 
			// chkIncreaseDecrease_WSBuyPrice2
			// 
			this.chkIncreaseDecrease_WSBuyPrice2.Checked = true;
			this.chkIncreaseDecrease_WSBuyPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_WSBuyPrice2.Location = new System.Drawing.Point(192, 32);
			this.chkIncreaseDecrease_WSBuyPrice2.Name = "chkIncreaseDecrease_WSBuyPrice2";
			this.chkIncreaseDecrease_WSBuyPrice2.Size = new System.Drawing.Size(200, 16);
			this.chkIncreaseDecrease_WSBuyPrice2.TabIndex = 7;
			this.chkIncreaseDecrease_WSBuyPrice2.Text = "Toptan Alış Fiyatı 2 Güncellensin";
			// 
			// chkIncreaseDecrease_BuyPrice3
			// 
			this.chkIncreaseDecrease_BuyPrice3.Checked = true;
			this.chkIncreaseDecrease_BuyPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_BuyPrice3.Location = new System.Drawing.Point(8, 56);
			this.chkIncreaseDecrease_BuyPrice3.Name = "chkIncreaseDecrease_BuyPrice3";
			this.chkIncreaseDecrease_BuyPrice3.Size = new System.Drawing.Size(176, 16);
			this.chkIncreaseDecrease_BuyPrice3.TabIndex = 2;
			this.chkIncreaseDecrease_BuyPrice3.Text = "Alış Fiyatı 3 Güncellensin";
			// 
			// chkIncreaseDecrease_BuyPrice2
			// 
			this.chkIncreaseDecrease_BuyPrice2.Checked = true;
			this.chkIncreaseDecrease_BuyPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_BuyPrice2.Location = new System.Drawing.Point(8, 32);
			this.chkIncreaseDecrease_BuyPrice2.Name = "chkIncreaseDecrease_BuyPrice2";
			this.chkIncreaseDecrease_BuyPrice2.Size = new System.Drawing.Size(176, 16);
			this.chkIncreaseDecrease_BuyPrice2.TabIndex = 1;
			this.chkIncreaseDecrease_BuyPrice2.Text = "Alış Fiyatı 2 Güncellensin";
			// 
			// btnIncreaseDecrease_SystemSettings
			// 
			this.btnIncreaseDecrease_SystemSettings.Location = new System.Drawing.Point(288, 232);
			this.btnIncreaseDecrease_SystemSettings.Name = "btnIncreaseDecrease_SystemSettings";
			this.btnIncreaseDecrease_SystemSettings.Size = new System.Drawing.Size(128, 24);
			this.btnIncreaseDecrease_SystemSettings.TabIndex = 19;
			this.btnIncreaseDecrease_SystemSettings.Text = "Sistem Ayarları";
			this.btnIncreaseDecrease_SystemSettings.Click += new System.EventHandler(this.btnIncreaseDecrease_SystemSettings_Click);
			// 
			// btnIncreaseDecrease_RoundPrices
			// 
			this.btnIncreaseDecrease_RoundPrices.Location = new System.Drawing.Point(288, 168);
			this.btnIncreaseDecrease_RoundPrices.Name = "btnIncreaseDecrease_RoundPrices";
			this.btnIncreaseDecrease_RoundPrices.Size = new System.Drawing.Size(128, 56);
			this.btnIncreaseDecrease_RoundPrices.TabIndex = 18;
			this.btnIncreaseDecrease_RoundPrices.Text = "&Seçilen Ürünlerin Fiyatlarını Yuvarla";
			this.btnIncreaseDecrease_RoundPrices.Click += new System.EventHandler(this.btnIncreaseDecrease_RoundPrices_Click);
			// 
			// chkIncreaseDecrease_UsePriceRoundRules
			// 
			this.chkIncreaseDecrease_UsePriceRoundRules.Checked = true;
			this.chkIncreaseDecrease_UsePriceRoundRules.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_UsePriceRoundRules.Location = new System.Drawing.Point(8, 264);
			this.chkIncreaseDecrease_UsePriceRoundRules.Name = "chkIncreaseDecrease_UsePriceRoundRules";
			this.chkIncreaseDecrease_UsePriceRoundRules.Size = new System.Drawing.Size(408, 16);
			this.chkIncreaseDecrease_UsePriceRoundRules.TabIndex = 17;
			this.chkIncreaseDecrease_UsePriceRoundRules.Text = "Sistem Ayarlarındaki Fiyat Yuvarlama Ayarlarını Kullanarak Fiyatları Yuvarla";
			// 
			// txtIncreaseDecrease_AllRatio
			// 
			this.txtIncreaseDecrease_AllRatio.Location = new System.Drawing.Point(160, 200);
			this.txtIncreaseDecrease_AllRatio.Name = "txtIncreaseDecrease_AllRatio";
			this.txtIncreaseDecrease_AllRatio.Size = new System.Drawing.Size(120, 20);
			this.txtIncreaseDecrease_AllRatio.TabIndex = 15;
			this.txtIncreaseDecrease_AllRatio.Text = "100";
			this.txtIncreaseDecrease_AllRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblIncreaseDecrease_AllRatio
			// 
			this.lblIncreaseDecrease_AllRatio.Location = new System.Drawing.Point(8, 200);
			this.lblIncreaseDecrease_AllRatio.Name = "lblIncreaseDecrease_AllRatio";
			this.lblIncreaseDecrease_AllRatio.Size = new System.Drawing.Size(144, 16);
			this.lblIncreaseDecrease_AllRatio.TabIndex = 156;
			this.lblIncreaseDecrease_AllRatio.Text = "Güncelleme Oran Paydası";
			// 
			// cmbIncreaseDecrease_PriceUpdateType
			// 
			this.cmbIncreaseDecrease_PriceUpdateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIncreaseDecrease_PriceUpdateType.Location = new System.Drawing.Point(160, 168);
			this.cmbIncreaseDecrease_PriceUpdateType.Name = "cmbIncreaseDecrease_PriceUpdateType";
			this.cmbIncreaseDecrease_PriceUpdateType.Size = new System.Drawing.Size(120, 21);
			this.cmbIncreaseDecrease_PriceUpdateType.TabIndex = 14;
			// 
			// lblIncreaseDecrease_UpdateType
			// 
			this.lblIncreaseDecrease_UpdateType.Location = new System.Drawing.Point(8, 168);
			this.lblIncreaseDecrease_UpdateType.Name = "lblIncreaseDecrease_UpdateType";
			this.lblIncreaseDecrease_UpdateType.Size = new System.Drawing.Size(144, 16);
			this.lblIncreaseDecrease_UpdateType.TabIndex = 149;
			this.lblIncreaseDecrease_UpdateType.Text = "Güncelleme Türü";
			// 
			// txtIncreaseDecrease_Ratio
			// 
			this.txtIncreaseDecrease_Ratio.Location = new System.Drawing.Point(160, 232);
			this.txtIncreaseDecrease_Ratio.Name = "txtIncreaseDecrease_Ratio";
			this.txtIncreaseDecrease_Ratio.Size = new System.Drawing.Size(120, 20);
			this.txtIncreaseDecrease_Ratio.TabIndex = 16;
			this.txtIncreaseDecrease_Ratio.Text = "0";
			this.txtIncreaseDecrease_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblIncreaseDecrease_Ratio
			// 
			this.lblIncreaseDecrease_Ratio.Location = new System.Drawing.Point(8, 232);
			this.lblIncreaseDecrease_Ratio.Name = "lblIncreaseDecrease_Ratio";
			this.lblIncreaseDecrease_Ratio.Size = new System.Drawing.Size(144, 16);
			this.lblIncreaseDecrease_Ratio.TabIndex = 147;
			this.lblIncreaseDecrease_Ratio.Text = "Güncelleme Oran Payı";
			// 
			// chkIncreaseDecrease_DepositSellPrice
			// 
			this.chkIncreaseDecrease_DepositSellPrice.Checked = true;
			this.chkIncreaseDecrease_DepositSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_DepositSellPrice.Location = new System.Drawing.Point(400, 32);
			this.chkIncreaseDecrease_DepositSellPrice.Name = "chkIncreaseDecrease_DepositSellPrice";
			this.chkIncreaseDecrease_DepositSellPrice.Size = new System.Drawing.Size(216, 16);
			this.chkIncreaseDecrease_DepositSellPrice.TabIndex = 13;
			this.chkIncreaseDecrease_DepositSellPrice.Text = "Depozito Satış Fiyatı Güncellensin";
			// 
			// chkIncreaseDecrease_DepositBuyPrice
			// 
			this.chkIncreaseDecrease_DepositBuyPrice.Checked = true;
			this.chkIncreaseDecrease_DepositBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_DepositBuyPrice.Location = new System.Drawing.Point(400, 8);
			this.chkIncreaseDecrease_DepositBuyPrice.Name = "chkIncreaseDecrease_DepositBuyPrice";
			this.chkIncreaseDecrease_DepositBuyPrice.Size = new System.Drawing.Size(216, 16);
			this.chkIncreaseDecrease_DepositBuyPrice.TabIndex = 12;
			this.chkIncreaseDecrease_DepositBuyPrice.Text = "Depozito Alış Fiyatı Güncellensin";
			// 
			// chkIncreaseDecrease_WSSellPrice3
			// 
			this.chkIncreaseDecrease_WSSellPrice3.Checked = true;
			this.chkIncreaseDecrease_WSSellPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_WSSellPrice3.Location = new System.Drawing.Point(192, 128);
			this.chkIncreaseDecrease_WSSellPrice3.Name = "chkIncreaseDecrease_WSSellPrice3";
			this.chkIncreaseDecrease_WSSellPrice3.Size = new System.Drawing.Size(200, 16);
			this.chkIncreaseDecrease_WSSellPrice3.TabIndex = 11;
			this.chkIncreaseDecrease_WSSellPrice3.Text = "Toptan Satış Fiyatı 3 Güncellensin";
			// 
			// chkIncreaseDecrease_WSSellPrice2
			// 
			this.chkIncreaseDecrease_WSSellPrice2.Checked = true;
			this.chkIncreaseDecrease_WSSellPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_WSSellPrice2.Location = new System.Drawing.Point(192, 104);
			this.chkIncreaseDecrease_WSSellPrice2.Name = "chkIncreaseDecrease_WSSellPrice2";
			this.chkIncreaseDecrease_WSSellPrice2.Size = new System.Drawing.Size(200, 16);
			this.chkIncreaseDecrease_WSSellPrice2.TabIndex = 10;
			this.chkIncreaseDecrease_WSSellPrice2.Text = "Toptan Satış Fiyatı 2 Güncellensin";
			// 
			// chkIncreaseDecrease_WSSellPrice
			// 
			this.chkIncreaseDecrease_WSSellPrice.Checked = true;
			this.chkIncreaseDecrease_WSSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_WSSellPrice.Location = new System.Drawing.Point(192, 80);
			this.chkIncreaseDecrease_WSSellPrice.Name = "chkIncreaseDecrease_WSSellPrice";
			this.chkIncreaseDecrease_WSSellPrice.Size = new System.Drawing.Size(200, 16);
			this.chkIncreaseDecrease_WSSellPrice.TabIndex = 9;
			this.chkIncreaseDecrease_WSSellPrice.Text = "Toptan Satış Fiyatı Güncellensin";
			// 
			// chkIncreaseDecrease_WSBuyPrice
			// 
			this.chkIncreaseDecrease_WSBuyPrice.Checked = true;
			this.chkIncreaseDecrease_WSBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_WSBuyPrice.Location = new System.Drawing.Point(192, 8);
			this.chkIncreaseDecrease_WSBuyPrice.Name = "chkIncreaseDecrease_WSBuyPrice";
			this.chkIncreaseDecrease_WSBuyPrice.Size = new System.Drawing.Size(200, 16);
			this.chkIncreaseDecrease_WSBuyPrice.TabIndex = 6;
			this.chkIncreaseDecrease_WSBuyPrice.Text = "Toptan Alış Fiyatı Güncellensin";
			// 
			// chkIncreaseDecrease_SellPrice3
			// 
			this.chkIncreaseDecrease_SellPrice3.Checked = true;
			this.chkIncreaseDecrease_SellPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_SellPrice3.Location = new System.Drawing.Point(8, 128);
			this.chkIncreaseDecrease_SellPrice3.Name = "chkIncreaseDecrease_SellPrice3";
			this.chkIncreaseDecrease_SellPrice3.Size = new System.Drawing.Size(176, 16);
			this.chkIncreaseDecrease_SellPrice3.TabIndex = 5;
			this.chkIncreaseDecrease_SellPrice3.Text = "Satış Fiyatı 3 Güncellensin";
			// 
			// chkIncreaseDecrease_SellPrice2
			// 
			this.chkIncreaseDecrease_SellPrice2.Checked = true;
			this.chkIncreaseDecrease_SellPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_SellPrice2.Location = new System.Drawing.Point(8, 104);
			this.chkIncreaseDecrease_SellPrice2.Name = "chkIncreaseDecrease_SellPrice2";
			this.chkIncreaseDecrease_SellPrice2.Size = new System.Drawing.Size(176, 16);
			this.chkIncreaseDecrease_SellPrice2.TabIndex = 4;
			this.chkIncreaseDecrease_SellPrice2.Text = "Satış Fiyatı 2 Güncellensin";
			// 
			// chkIncreaseDecrease_SellPrice
			// 
			this.chkIncreaseDecrease_SellPrice.Checked = true;
			this.chkIncreaseDecrease_SellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_SellPrice.Location = new System.Drawing.Point(8, 80);
			this.chkIncreaseDecrease_SellPrice.Name = "chkIncreaseDecrease_SellPrice";
			this.chkIncreaseDecrease_SellPrice.Size = new System.Drawing.Size(176, 16);
			this.chkIncreaseDecrease_SellPrice.TabIndex = 3;
			this.chkIncreaseDecrease_SellPrice.Text = "Satış Fiyatı Güncellensin";
			// 
			// chkIncreaseDecrease_BuyPrice
			// 
			this.chkIncreaseDecrease_BuyPrice.Checked = true;
			this.chkIncreaseDecrease_BuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncreaseDecrease_BuyPrice.Location = new System.Drawing.Point(8, 8);
			this.chkIncreaseDecrease_BuyPrice.Name = "chkIncreaseDecrease_BuyPrice";
			this.chkIncreaseDecrease_BuyPrice.Size = new System.Drawing.Size(176, 16);
			this.chkIncreaseDecrease_BuyPrice.TabIndex = 0;
			this.chkIncreaseDecrease_BuyPrice.Text = "Alış Fiyatı Güncellensin";
			// 
			// CfrmBatchPriceChange
			// 
			this.AcceptButton = this.btnChange;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(632, 533);
			this.Controls.Add(this.tcStockCards);
			this.Controls.Add(this.tpChangeTypes);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 560);
			this.Name = "CfrmBatchPriceChange";
			this.Text = "Toplu Fiyat Değişikliği";
			this.pnlStockGroups.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).EndInit();
			this.tcTabControl.ResumeLayout(false);
			this.tpPrice.ResumeLayout(false);
			this.tbDepositPrice.ResumeLayout(false);
			this.tcStockCards.ResumeLayout(false);
			this.tpGroupStockCards.ResumeLayout(false);
			this.tpFilteredStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgFilteredStockCards)).EndInit();
			this.pnlFilter.ResumeLayout(false);
			this.tpChangeTypes.ResumeLayout(false);
			this.tpFixedChange.ResumeLayout(false);
			this.tpIncreaseDecrease.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region SetLanguage
		/// <summary>
		/// Takes the texts from CRegional.BatchPriceChange one after another through the running
		/// index i. The order of these calls must therefore match the order of entries in that
		/// array: inserting or removing a call shifts every text after it onto the wrong control.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			// Advanced after each use, so the first call reads entry 0 for the form caption, the
			// next reads entry 1, and so on.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.tpGroupStockCards, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblGroupNo, CRegional.BatchPriceChange[i++]);

			CCommon.SetObjectText(this.tpFixedChange, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.tpPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblBuyPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblBuyPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblBuyPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblSellPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblSellPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblSellPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblBuyVAT, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblSellVAT, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.btnSaveSettings, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblWSBuyPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblWSBuyPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblWSBuyPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblWSSellPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblWSSellPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblWSSellPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkBuyVATInside, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkSellVATInside, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkWSBuyVATInside, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkWSSellVATInside, CRegional.BatchPriceChange[i++]);

			CCommon.SetObjectText(this.tpFilteredStockCards, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.btnFilter, CRegional.BatchPriceChange[i++]);

			CCommon.SetObjectText(this.tpIncreaseDecrease, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_BuyPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_BuyPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_BuyPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_SellPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_SellPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_SellPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_WSBuyPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_WSBuyPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_WSBuyPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_WSSellPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_WSSellPrice2, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_WSSellPrice3, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_DepositBuyPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_DepositSellPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblIncreaseDecrease_UpdateType, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblIncreaseDecrease_AllRatio, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblIncreaseDecrease_Ratio, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.chkIncreaseDecrease_UsePriceRoundRules, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.btnIncreaseDecrease_RoundPrices, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.btnIncreaseDecrease_SystemSettings, CRegional.BatchPriceChange[i++]);

			CCommon.SetObjectText(this.tbDepositPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblDepositBuyPrice, CRegional.BatchPriceChange[i++]);
			CCommon.SetObjectText(this.lblDepositSellPrice, CRegional.BatchPriceChange[i++]);

			// The action buttons take shared texts from CommonButtons at fixed indices instead of
			// from the sequence above, so they do not advance i.
			CCommon.SetObjectText(this.btnChange, CRegional.CommonButtons[5]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}
		#endregion

		#region Show
		/// <summary>
		/// Shows the dialog modally over the main window. The using block disposes the form once
		/// ShowDialog returns.
		/// </summary>
		public static void Show()
		{
			using(CfrmBatchPriceChange frm = new CfrmBatchPriceChange())
				frm.ShowDialog(CWindowsHelper.MainForm);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			// Set the texts first, so that the later binding and enabling steps work on controls
			// whose captions are already localised.
			SetLanguage();

			// Presets the StockName search item as enabled with a begins-with comparison, so the
			// first LoadRecords below already uses it.
			this.FilterInfo.SearchItems["StockName"].Set(true, CCompareType.Begin, "<Ürün Adı>");

			this.cmbIncreaseDecrease_PriceUpdateType.DataSource = PriceUpdateTypes;
			// Starts in increase mode, which is index 0 of PriceUpdateTypes.
			this.cmbIncreaseDecrease_PriceUpdateType.SelectedIndex = 0;

			// First fill of the group table, using the query for GroupNo -1 ("StockCards.GroupNo =
			// -1"). This overload also receives the CommandBuilder. LoadRecords then fills the
			// filtered table, so both grids have data before they are bound.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref dtGroupStockCards, CTableInfos.StockCards, GetQuery(-1), false, true, false);
			LoadRecords();
			// The group tab is the default, and tcStockCards_SelectedIndexChanged below confirms
			// this choice from the actual selected tab.
			dtActiveTable = dtGroupStockCards;

			CCommon.SetStockGroupsDataBindings(ref dtGroupStockCards, ref DataAdapter, ref dtStockGroups, this.cmbGroupNo, true, false);
			// Attached only after the combo is bound, so no index change raised during binding
			// reaches the refill. The handler is instead run by hand at the end of this method.
			this.cmbGroupNo.SelectedIndexChanged += new EventHandler(cmbGroupNo_SelectedIndexChanged);
			// The first entry of the group list gets GroupNo -1. Choosing it makes
			// cmbGroupNo_SelectedIndexChanged use the same -1 query as the first fill above.
			dtStockGroups.DefaultView[0]["GroupNo"] = -1;

			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBuyVATs, CTableInfos.VATs, CfrmVATs.GetQuery(""));
			// A separate copy so the buy and sell VAT combos can show different rows.
			dtSellVATs = dtBuyVATs.Copy();

			CCommon.LoadCurrencies(ref dtCurrencies, true);
			dtCurrencies2 = dtCurrencies.Copy();
			dtCurrencies3 = dtCurrencies.Copy();

			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;

			cmbCurrencyNo2.ValueMember = "CurrencyNo";
			cmbCurrencyNo2.DisplayMember = "CurrencyCode";
			cmbCurrencyNo2.DataSource = dtCurrencies2;

			cmbCurrencyNo3.ValueMember = "CurrencyNo";
			cmbCurrencyNo3.DisplayMember = "CurrencyCode";
			cmbCurrencyNo3.DataSource = dtCurrencies3;

			cmbBuyVAT.ValueMember = "VAT";
			cmbBuyVAT.DisplayMember = "VATName";
			cmbBuyVAT.DataSource = dtBuyVATs;

			cmbSellVAT.ValueMember = "VAT";
			cmbSellVAT.DisplayMember = "VATName";
			cmbSellVAT.DataSource = dtSellVATs;

			dgGroupStockCards.DataSource = dtGroupStockCards;
			CGrid.SetColumnProperties(this.dgGroupStockCards, CTableInfos.StockCards);

			dgFilteredStockCards.DataSource = dtFilteredStockCards;
			CGrid.SetColumnProperties(this.dgFilteredStockCards, CTableInfos.StockCards);

			// The VAT list buttons are enabled only for users who may read VATs. The system
			// settings button below follows the SystemSettings right in the same way.
			btnBuyVATs.Enabled = CCommon.UserInfo.UserRights.VATs_Read;
			btnSellVATs.Enabled = CCommon.UserInfo.UserRights.VATs_Read;

			btnIncreaseDecrease_SystemSettings.Enabled = CCommon.UserInfo.UserRights.SystemSettings;

			// Setting the Checked values here fires CheckedChanged only for boxes whose value
			// actually changes, so the enable states are computed once more by the explicit call
			// at the end.
			SetSettings();
			// Called by hand so that dtActiveTable and the editor bindings match the initially
			// selected tab before any user action.
			tcStockCards_SelectedIndexChanged(null, null);
			// Refills the group grid for whatever the group combo selects after binding; the
			// DataSource guard in the handler lets this call through once the combo is bound.
			cmbGroupNo_SelectedIndexChanged(null, null);

			CheckedChanged(null, null);
		}
		#endregion

		#region OnClosed
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			// Removing a newly created delegate works, because delegates are equal when they have
			// the same target and method; this undoes the += from OnCreateForm.
			cmbGroupNo.SelectedIndexChanged -= new EventHandler(cmbGroupNo_SelectedIndexChanged);
		}
		#endregion

		#region btnIncreaseDecrease_RoundPrices_Click
		private void btnIncreaseDecrease_RoundPrices_Click(object sender, System.EventArgs e)
		{
			// With no rounding rules there is nothing to apply, so the user is told and no rows
			// are touched or saved.
			if(CCommon.SystemSettings.PriceRoundInfos.Count == 0)
			{
				MessageBox.Show(this, CRegional.BatchPriceChange_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// true makes UpdateRecords skip both change modes and apply only the rounding rules,
			// whichever change-type tab is selected.
			UpdateRecords(true);
		}
		#endregion

		#region btnIncreaseDecrease_SystemSettings_Click
		private void btnIncreaseDecrease_SystemSettings_Click(object sender, System.EventArgs e)
		{
			CfrmSystemSettings.Show();
		}
		#endregion

		#region btnSaveSettings_Click
		private void btnSaveSettings_Click(object sender, System.EventArgs e)
		{
			// Writes the tick boxes back into Settings and saves them only when the user answers
			// Yes; No leaves the stored settings as they are.
			if(MessageBox.Show(this, CRegional.BatchPriceChange_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				GetSettings();
				Settings.Save();
			}
		}
		#endregion

		#region btnChange_Click
		private void btnChange_Click(object sender, System.EventArgs e)
		{
			// Which change is applied depends on the selected tab of tpChangeTypes, and
			// UpdateRecords reads that itself.
			UpdateRecords(false);
		}
		#endregion

		#region btnClose_Click
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// Sets Cancel explicitly. btnClose already has DialogResult Cancel, so this matches
			// what ShowDialog would return anyway.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion

		#region SetSettings
		/// <summary>
		/// Copies every stored flag into its tick box. A field added to CBatchPriceChangeSettings
		/// needs a line here and the mirror line in GetSettings, or it will not round-trip.
		/// </summary>
		private void SetSettings()
		{
			this.chkFixed_BuyPrice.Checked = Settings.Fixed_BuyPrice;
			this.chkFixed_BuyPrice2.Checked = Settings.Fixed_BuyPrice2;
			this.chkFixed_BuyPrice3.Checked = Settings.Fixed_BuyPrice3;
			this.chkFixed_SellPrice.Checked = Settings.Fixed_SellPrice;
			this.chkFixed_SellPrice2.Checked = Settings.Fixed_SellPrice2;
			this.chkFixed_SellPrice3.Checked = Settings.Fixed_SellPrice3;
			this.chkFixed_WSBuyPrice.Checked = Settings.Fixed_WSBuyPrice;
			this.chkFixed_WSBuyPrice2.Checked = Settings.Fixed_WSBuyPrice2;
			this.chkFixed_WSBuyPrice3.Checked = Settings.Fixed_WSBuyPrice3;
			this.chkFixed_WSSellPrice.Checked = Settings.Fixed_WSSellPrice;
			this.chkFixed_WSSellPrice2.Checked = Settings.Fixed_WSSellPrice2;
			this.chkFixed_WSSellPrice3.Checked = Settings.Fixed_WSSellPrice3;
			this.chkFixed_CurrencyNo.Checked = Settings.Fixed_CurrencyNo;
			this.chkFixed_CurrencyNo2.Checked = Settings.Fixed_CurrencyNo2;
			this.chkFixed_CurrencyNo3.Checked = Settings.Fixed_CurrencyNo3;
			this.chkFixed_BuyVAT.Checked = Settings.Fixed_BuyVAT;
			this.chkFixed_SellVAT.Checked = Settings.Fixed_SellVAT;
			this.chkFixed_BuyVATInside.Checked = Settings.Fixed_BuyVATInside;
			this.chkFixed_SellVATInside.Checked = Settings.Fixed_SellVATInside;
			this.chkFixed_WSBuyVATInside.Checked = Settings.Fixed_WSBuyVATInside;
			this.chkFixed_WSSellVATInside.Checked = Settings.Fixed_WSSellVATInside;
			this.chkFixed_DepositBuyPrice.Checked = Settings.Fixed_DepositBuyPrice;
			this.chkFixed_DepositSellPrice.Checked = Settings.Fixed_DepositSellPrice;

			this.chkIncreaseDecrease_BuyPrice.Checked = Settings.IncreaseDecrease_BuyPrice;
			this.chkIncreaseDecrease_BuyPrice2.Checked = Settings.IncreaseDecrease_BuyPrice2;
			this.chkIncreaseDecrease_BuyPrice3.Checked = Settings.IncreaseDecrease_BuyPrice3;
			this.chkIncreaseDecrease_SellPrice.Checked = Settings.IncreaseDecrease_SellPrice;
			this.chkIncreaseDecrease_SellPrice2.Checked = Settings.IncreaseDecrease_SellPrice2;
			this.chkIncreaseDecrease_SellPrice3.Checked = Settings.IncreaseDecrease_SellPrice3;
			this.chkIncreaseDecrease_WSBuyPrice.Checked = Settings.IncreaseDecrease_WSBuyPrice;
			this.chkIncreaseDecrease_WSBuyPrice2.Checked = Settings.IncreaseDecrease_WSBuyPrice2;
			this.chkIncreaseDecrease_WSBuyPrice3.Checked = Settings.IncreaseDecrease_WSBuyPrice3;
			this.chkIncreaseDecrease_WSSellPrice.Checked = Settings.IncreaseDecrease_WSSellPrice;
			this.chkIncreaseDecrease_WSSellPrice2.Checked = Settings.IncreaseDecrease_WSSellPrice2;
			this.chkIncreaseDecrease_WSSellPrice3.Checked = Settings.IncreaseDecrease_WSSellPrice3;
			this.chkIncreaseDecrease_DepositBuyPrice.Checked = Settings.IncreaseDecrease_DepositBuyPrice;
			this.chkIncreaseDecrease_DepositSellPrice.Checked = Settings.IncreaseDecrease_DepositSellPrice;
			this.chkIncreaseDecrease_UsePriceRoundRules.Checked = Settings.IncreaseDecrease_UsePriceRoundRules;
		}
		#endregion

		#region GetSettings
		/// <summary>
		/// Exact mirror of SetSettings. It is called only just before Settings.Save, so unsaved
		/// tick-box changes never reach the settings object otherwise.
		/// </summary>
		private void GetSettings()
		{
			this.Settings.Fixed_BuyPrice = this.chkFixed_BuyPrice.Checked;
			this.Settings.Fixed_BuyPrice2 = this.chkFixed_BuyPrice2.Checked;
			this.Settings.Fixed_BuyPrice3 = this.chkFixed_BuyPrice3.Checked;
			this.Settings.Fixed_SellPrice = this.chkFixed_SellPrice.Checked;
			this.Settings.Fixed_SellPrice2 = this.chkFixed_SellPrice2.Checked;
			this.Settings.Fixed_SellPrice3 = this.chkFixed_SellPrice3.Checked;
			this.Settings.Fixed_WSBuyPrice = this.chkFixed_WSBuyPrice.Checked;
			this.Settings.Fixed_WSBuyPrice2 = this.chkFixed_WSBuyPrice2.Checked;
			this.Settings.Fixed_WSBuyPrice3 = this.chkFixed_WSBuyPrice3.Checked;
			this.Settings.Fixed_WSSellPrice = this.chkFixed_WSSellPrice.Checked;
			this.Settings.Fixed_WSSellPrice2 = this.chkFixed_WSSellPrice2.Checked;
			this.Settings.Fixed_WSSellPrice3 = this.chkFixed_WSSellPrice3.Checked;
			this.Settings.Fixed_CurrencyNo = this.chkFixed_CurrencyNo.Checked;
			this.Settings.Fixed_CurrencyNo2 = this.chkFixed_CurrencyNo2.Checked;
			this.Settings.Fixed_CurrencyNo3 = this.chkFixed_CurrencyNo3.Checked;
			this.Settings.Fixed_BuyVAT = this.chkFixed_BuyVAT.Checked;
			this.Settings.Fixed_SellVAT = this.chkFixed_SellVAT.Checked;
			this.Settings.Fixed_BuyVATInside = this.chkFixed_BuyVATInside.Checked;
			this.Settings.Fixed_SellVATInside = this.chkFixed_SellVATInside.Checked;
			this.Settings.Fixed_WSBuyVATInside = this.chkFixed_WSBuyVATInside.Checked;
			this.Settings.Fixed_WSSellVATInside = this.chkFixed_WSSellVATInside.Checked;
			this.Settings.Fixed_DepositBuyPrice = this.chkFixed_DepositBuyPrice.Checked;
			this.Settings.Fixed_DepositSellPrice = this.chkFixed_DepositSellPrice.Checked;

			this.Settings.IncreaseDecrease_BuyPrice = this.chkIncreaseDecrease_BuyPrice.Checked;
			this.Settings.IncreaseDecrease_BuyPrice2 = this.chkIncreaseDecrease_BuyPrice2.Checked;
			this.Settings.IncreaseDecrease_BuyPrice3 = this.chkIncreaseDecrease_BuyPrice3.Checked;
			this.Settings.IncreaseDecrease_SellPrice = this.chkIncreaseDecrease_SellPrice.Checked;
			this.Settings.IncreaseDecrease_SellPrice2 = this.chkIncreaseDecrease_SellPrice2.Checked;
			this.Settings.IncreaseDecrease_SellPrice3 = this.chkIncreaseDecrease_SellPrice3.Checked;
			this.Settings.IncreaseDecrease_WSBuyPrice = this.chkIncreaseDecrease_WSBuyPrice.Checked;
			this.Settings.IncreaseDecrease_WSBuyPrice2 = this.chkIncreaseDecrease_WSBuyPrice2.Checked;
			this.Settings.IncreaseDecrease_WSBuyPrice3 = this.chkIncreaseDecrease_WSBuyPrice3.Checked;
			this.Settings.IncreaseDecrease_WSSellPrice = this.chkIncreaseDecrease_WSSellPrice.Checked;
			this.Settings.IncreaseDecrease_WSSellPrice2 = this.chkIncreaseDecrease_WSSellPrice2.Checked;
			this.Settings.IncreaseDecrease_WSSellPrice3 = this.chkIncreaseDecrease_WSSellPrice3.Checked;
			this.Settings.IncreaseDecrease_DepositBuyPrice = this.chkIncreaseDecrease_DepositBuyPrice.Checked;
			this.Settings.IncreaseDecrease_DepositSellPrice = this.chkIncreaseDecrease_DepositSellPrice.Checked;
			this.Settings.IncreaseDecrease_UsePriceRoundRules = this.chkIncreaseDecrease_UsePriceRoundRules.Checked;
		}
		#endregion

		#region UpdateRecords
		/// <summary>
		/// The values are combo indices in PriceUpdateTypes, not stored data. Increase is 0 and
		/// Decrease is 1.
		/// </summary>
		private enum CPriceUpdateType
		{
			Increase = 0,
			Decrease
		}

		/// <summary>
		/// Checks the input for the chosen mode, asks for confirmation, then edits, rounds and
		/// saves each row of the active view while showing a progress dialog. It returns false on
		/// any rejection, on a No answer or on an exception, and true after the loop finishes.
		/// </summary>
		private bool UpdateRecords(bool OnlyRoundPrices)
		{
			// An empty view has no selected row to copy from and nothing to change, and the
			// DefaultView[Position] lookup below would fail.
			if(dtActiveTable.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.BatchPriceChange_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Both stay zero outside increase/decrease mode, where they are not used.
			decimal AllRatio = decimal.Zero, Ratio = decimal.Zero;
			if((OnlyRoundPrices == false) && (tpChangeTypes.SelectedTab == tpFixedChange))
			{
				// Fixed mode requires both VAT combos to have a selection, even when the matching
				// chkFixed_BuyVAT or chkFixed_SellVAT box is unticked.
				if(this.cmbBuyVAT.SelectedIndex == -1)
				{
					MessageBox.Show(this, CRegional.BatchPriceChange_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.cmbBuyVAT.Focus();
					return false;
				}

				if(this.cmbSellVAT.SelectedIndex == -1)
				{
					MessageBox.Show(this, CRegional.BatchPriceChange_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.cmbSellVAT.Focus();
					return false;
				}
			}
			else if((OnlyRoundPrices == false) && (this.tpChangeTypes.SelectedTab == this.tpIncreaseDecrease))
			{
				// Both values are parsed from free text, and any text that converts to zero is
				// rejected below.
				AllRatio = CConverter.ToDecimal(this.txtIncreaseDecrease_AllRatio.Text, null);
				Ratio = CConverter.ToDecimal(this.txtIncreaseDecrease_Ratio.Text, null);

				// AllRatio is the divisor in the scaling formula, so zero would cause a division
				// by zero for every row.
				if(AllRatio == decimal.Zero)
				{
					MessageBox.Show(this, CRegional.BatchPriceChange_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtIncreaseDecrease_AllRatio.Focus();
					return false;
				}
				else if(Ratio == decimal.Zero)
				{
					// A zero numerator would leave every price unchanged, so it is rejected
					// instead of saving rows for nothing.
					MessageBox.Show(this, CRegional.BatchPriceChange_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtIncreaseDecrease_Ratio.Focus();
					return false;
				}

				// Decrease just flips the sign of the numerator, so the same formula serves both
				// directions. For example, with a price of 50, AllRatio 100 and Ratio 10 set to
				// decrease, 50 + 50 / 100 * -10 gives 45.
				if(this.cmbIncreaseDecrease_PriceUpdateType.SelectedIndex == (int)CPriceUpdateType.Decrease)
					Ratio *= (-1);
			}

			// The fixed-change prompt is the default. Round-only mode and increase/decrease mode
			// each replace it with their own question.
			string Message = CRegional.BatchPriceChange_Messages[7][CCommon.LanguageIndex];
			if(OnlyRoundPrices)
				Message = CRegional.BatchPriceChange_Messages[8][CCommon.LanguageIndex];
			else if(this.tpChangeTypes.SelectedTab == this.tpIncreaseDecrease)
				Message = CRegional.BatchPriceChange_Messages[9][CCommon.LanguageIndex];
			if(MessageBox.Show(this, Message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return false;

			// Asked once per run, and then used for every row in the loop.
			UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
			// The row under the binding cursor of the active table. It is the grid's current row
			// and the source of the values that fixed mode copies.
			int Position = this.BindingContext[dtActiveTable].Position;
			DataRowView SelectedRow = dtActiveTable.DefaultView[Position];

			// Lets pending paint messages run, so the closed confirmation box is cleared before
			// the progress dialog appears.
			Application.DoEvents();
			CProgressDialog.Show(CRegional.BatchPriceChange_Messages[10][CCommon.LanguageIndex], dtActiveTable.DefaultView.Count, false);
			try
			{
				// Commits any value still being typed in a bound editor into the selected row, so
				// fixed mode copies what the user sees, not the value the row had before the edit.
				this.BindingContext[dtActiveTable].EndCurrentEdit();
				// A private view with the same row filter and row state filter as the grid, but
				// with no sort. Editing a price therefore cannot move rows to other indices while
				// i walks the view.
				DataView ChangedDataView = new DataView(dtActiveTable, dtActiveTable.DefaultView.RowFilter, "", dtActiveTable.DefaultView.RowStateFilter);
				for(int i=0; i<ChangedDataView.Count; i++)
				{
					DataRowView ChangedRow = ChangedDataView[i];

					// Fixed mode copies only the ticked fields. Prices and VAT-inclusive flags are
					// also limited by the branch's Retail and WholeSale flags, the same conditions
					// CheckedChanged uses to enable the editors.
					if((OnlyRoundPrices == false) && (tpChangeTypes.SelectedTab == tpFixedChange))
					{
						// Skips the source row itself, so it is not overwritten with its own
						// values.
						if(SelectedRow.Row != ChangedRow.Row)
						{
							if(this.chkFixed_BuyPrice.Checked && Retail) ChangedRow["BuyPrice"] = SelectedRow["BuyPrice"];
							if(this.chkFixed_BuyPrice2.Checked && Retail) ChangedRow["BuyPrice2"] = SelectedRow["BuyPrice2"];
							if(this.chkFixed_BuyPrice3.Checked && Retail) ChangedRow["BuyPrice3"] = SelectedRow["BuyPrice3"];
							if(this.chkFixed_SellPrice.Checked && Retail) ChangedRow["SellPrice"] = SelectedRow["SellPrice"];
							if(this.chkFixed_SellPrice2.Checked && Retail) ChangedRow["SellPrice2"] = SelectedRow["SellPrice2"];
							if(this.chkFixed_SellPrice3.Checked && Retail) ChangedRow["SellPrice3"] = SelectedRow["SellPrice3"];
							if(this.chkFixed_WSBuyPrice.Checked && WholeSale) ChangedRow["WSBuyPrice"] = SelectedRow["WSBuyPrice"];
							if(this.chkFixed_WSBuyPrice2.Checked && WholeSale) ChangedRow["WSBuyPrice2"] = SelectedRow["WSBuyPrice2"];
							if(this.chkFixed_WSBuyPrice3.Checked && WholeSale) ChangedRow["WSBuyPrice3"] = SelectedRow["WSBuyPrice3"];
							if(this.chkFixed_WSSellPrice.Checked && WholeSale) ChangedRow["WSSellPrice"] = SelectedRow["WSSellPrice"];
							if(this.chkFixed_WSSellPrice2.Checked && WholeSale) ChangedRow["WSSellPrice2"] = SelectedRow["WSSellPrice2"];
							if(this.chkFixed_WSSellPrice3.Checked && WholeSale) ChangedRow["WSSellPrice3"] = SelectedRow["WSSellPrice3"];
							// Currency, VAT and deposit fields are copied whenever their box is
							// ticked, whatever the branch sell type.
							if(this.chkFixed_CurrencyNo.Checked) ChangedRow["CurrencyNo"] = SelectedRow["CurrencyNo"];
							if(this.chkFixed_CurrencyNo2.Checked) ChangedRow["CurrencyNo2"] = SelectedRow["CurrencyNo2"];
							if(this.chkFixed_CurrencyNo3.Checked) ChangedRow["CurrencyNo3"] = SelectedRow["CurrencyNo3"];
							if(this.chkFixed_BuyVATInside.Checked && Retail) ChangedRow["BuyVATInside"] = SelectedRow["BuyVATInside"];
							if(this.chkFixed_SellVATInside.Checked && Retail) ChangedRow["SellVATInside"] = SelectedRow["SellVATInside"];
							if(this.chkFixed_WSBuyVATInside.Checked && WholeSale) ChangedRow["WSBuyVATInside"] = SelectedRow["WSBuyVATInside"];
							if(this.chkFixed_WSSellVATInside.Checked && WholeSale) ChangedRow["WSSellVATInside"] = SelectedRow["WSSellVATInside"];
							if(this.chkFixed_BuyVAT.Checked) ChangedRow["BuyVAT"] = SelectedRow["BuyVAT"];
							if(this.chkFixed_SellVAT.Checked) ChangedRow["SellVAT"] = SelectedRow["SellVAT"];
							if(this.chkFixed_DepositBuyPrice.Checked) ChangedRow["DepositBuyPrice"] = SelectedRow["DepositBuyPrice"];
							if(this.chkFixed_DepositSellPrice.Checked) ChangedRow["DepositSellPrice"] = SelectedRow["DepositSellPrice"];
						}
					}
					else if((OnlyRoundPrices == false) && (this.tpChangeTypes.SelectedTab == this.tpIncreaseDecrease))
					{
						// Each ticked price becomes price + price / AllRatio * Ratio. For example,
						// 80 with AllRatio 100 and Ratio 25 gives 80 + 80 / 100 * 25 = 100. The
						// (decimal) cast assumes the cell is not DBNull.
						if(this.chkIncreaseDecrease_BuyPrice.Checked) ChangedRow["BuyPrice"] = (decimal)ChangedRow["BuyPrice"] + ((decimal)ChangedRow["BuyPrice"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_BuyPrice2.Checked) ChangedRow["BuyPrice2"] = (decimal)ChangedRow["BuyPrice2"] + ((decimal)ChangedRow["BuyPrice2"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_BuyPrice3.Checked) ChangedRow["BuyPrice3"] = (decimal)ChangedRow["BuyPrice3"] + ((decimal)ChangedRow["BuyPrice3"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_SellPrice.Checked) ChangedRow["SellPrice"] = (decimal)ChangedRow["SellPrice"] + ((decimal)ChangedRow["SellPrice"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_SellPrice2.Checked) ChangedRow["SellPrice2"] = (decimal)ChangedRow["SellPrice2"] + ((decimal)ChangedRow["SellPrice2"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_SellPrice3.Checked) ChangedRow["SellPrice3"] = (decimal)ChangedRow["SellPrice3"] + ((decimal)ChangedRow["SellPrice3"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_WSBuyPrice.Checked) ChangedRow["WSBuyPrice"] = (decimal)ChangedRow["WSBuyPrice"] + ((decimal)ChangedRow["WSBuyPrice"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_WSBuyPrice2.Checked) ChangedRow["WSBuyPrice2"] = (decimal)ChangedRow["WSBuyPrice2"] + ((decimal)ChangedRow["WSBuyPrice2"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_WSBuyPrice3.Checked) ChangedRow["WSBuyPrice3"] = (decimal)ChangedRow["WSBuyPrice3"] + ((decimal)ChangedRow["WSBuyPrice3"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_WSSellPrice.Checked) ChangedRow["WSSellPrice"] = (decimal)ChangedRow["WSSellPrice"] + ((decimal)ChangedRow["WSSellPrice"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_WSSellPrice2.Checked) ChangedRow["WSSellPrice2"] = (decimal)ChangedRow["WSSellPrice2"] + ((decimal)ChangedRow["WSSellPrice2"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_WSSellPrice3.Checked) ChangedRow["WSSellPrice3"] = (decimal)ChangedRow["WSSellPrice3"] + ((decimal)ChangedRow["WSSellPrice3"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_DepositBuyPrice.Checked) ChangedRow["DepositBuyPrice"] = (decimal)ChangedRow["DepositBuyPrice"] + ((decimal)ChangedRow["DepositBuyPrice"] / AllRatio * Ratio);
						if(this.chkIncreaseDecrease_DepositSellPrice.Checked) ChangedRow["DepositSellPrice"] = (decimal)ChangedRow["DepositSellPrice"] + ((decimal)ChangedRow["DepositSellPrice"] / AllRatio * Ratio);
					}

					// Fixed mode never rounds. Round-only mode always rounds, and
					// increase/decrease mode rounds only when UsePriceRoundRules is ticked.
					if(OnlyRoundPrices || ((this.tpChangeTypes.SelectedTab == this.tpIncreaseDecrease) && (this.chkIncreaseDecrease_UsePriceRoundRules.Checked)))
					{
						// The rules are applied in list order, and each one rounds the result of
						// the previous rule, so two rules that both cover a field act on it one
						// after the other.
						foreach(CPriceRoundInfo Info in CCommon.SystemSettings.PriceRoundInfos)
						{
							if(Info.UpdateBuyPrice) ChangedRow["BuyPrice"] = Info.Round((decimal)ChangedRow["BuyPrice"]);
							if(Info.UpdateBuyPrice2) ChangedRow["BuyPrice2"] = Info.Round((decimal)ChangedRow["BuyPrice2"]);
							if(Info.UpdateBuyPrice3) ChangedRow["BuyPrice3"] = Info.Round((decimal)ChangedRow["BuyPrice3"]);
							if(Info.UpdateSellPrice) ChangedRow["SellPrice"] = Info.Round((decimal)ChangedRow["SellPrice"]);
							if(Info.UpdateSellPrice2) ChangedRow["SellPrice2"] = Info.Round((decimal)ChangedRow["SellPrice2"]);
							if(Info.UpdateSellPrice3) ChangedRow["SellPrice3"] = Info.Round((decimal)ChangedRow["SellPrice3"]);
							if(Info.UpdateWSBuyPrice) ChangedRow["WSBuyPrice"] = Info.Round((decimal)ChangedRow["WSBuyPrice"]);
							if(Info.UpdateWSBuyPrice2) ChangedRow["WSBuyPrice2"] = Info.Round((decimal)ChangedRow["WSBuyPrice2"]);
							if(Info.UpdateWSBuyPrice3) ChangedRow["WSBuyPrice3"] = Info.Round((decimal)ChangedRow["WSBuyPrice3"]);
							if(Info.UpdateWSSellPrice) ChangedRow["WSSellPrice"] = Info.Round((decimal)ChangedRow["WSSellPrice"]);
							if(Info.UpdateWSSellPrice2) ChangedRow["WSSellPrice2"] = Info.Round((decimal)ChangedRow["WSSellPrice2"]);
							if(Info.UpdateWSSellPrice3) ChangedRow["WSSellPrice3"] = Info.Round((decimal)ChangedRow["WSSellPrice3"]);
							if(Info.UpdateDepositBuyPrice) ChangedRow["DepositBuyPrice"] = Info.Round((decimal)ChangedRow["DepositBuyPrice"]);
							if(Info.UpdateDepositSellPrice) ChangedRow["DepositSellPrice"] = Info.Round((decimal)ChangedRow["DepositSellPrice"]);

						}
					}

					// Ends the edit on this row before it is sent to other branches and saved, so
					// those steps see the new values.
					ChangedRow.EndEdit();
					
					// The column is read as a byte and cast to the enum. This is the card's own
					// sell type, which may differ from the branch's.
					CStockSellType SellType = (CStockSellType)(byte)ChangedRow["StockSellType"];
					// The retail and wholesale flags passed to the branch update come from this
					// card's sell type, so that call is told which price groups the card uses.
					if(UpdateOtherBranches)
						CCommon.UpdateDataRowInOtherBranches(ChangedRow.Row, CTableInfos.StockCards, SellType == CStockSellType.Retail || SellType == CStockSellType.Retail_WholeSale, SellType == CStockSellType.WholeSale || SellType == CStockSellType.Retail_WholeSale);

					// Runs once per row inside the loop, with the active table and the shared
					// adapter. Saving therefore goes on row by row, instead of happening once
					// after all rows are edited.
					CDataProcesses.UpdateRecord(false, this.BindingContext, DataAdapter, dtActiveTable, false);
					CProgressDialog.IncreasePosition();
				}
				// Reached only when every row has been processed. An exception skips straight to
				// the catch block.
				ChangedDataView.Dispose();
				MessageBox.Show(this, CRegional.BatchPriceChange_Messages[11][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch(Exception Ex)
			{
				// Cancels the edit in progress on the binding cursor and shows the exception. Rows
				// edited earlier in the loop are not reverted here.
				this.BindingContext[dtActiveTable].CancelCurrentEdit();
				CExceptionWindowsHelper.Show(Ex);
				return false;
			}
			finally
			{
				// Runs on every exit from the try, including the return in the catch block, so the
				// progress dialog never stays open.
				CProgressDialog.Hide();
			}

			return true;
		}
		#endregion
		#region cmbGroupNo_SelectedIndexChanged
		/// <summary>
		/// Reloads the group grid with the cards of the group chosen in cmbGroupNo. OnCreateForm
		/// also calls it directly with null arguments.
		/// </summary>
		private void cmbGroupNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Guards against runs before SetStockGroupsDataBindings has given the combo its data.
			if(this.cmbGroupNo.DataSource == null)
				return;

			// The group number comes from the row of the group list view at the combo's
			// SelectedIndex. For group 7 the query filter becomes "StockCards.GroupNo = 7".
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, GetQuery((int)dtStockGroups.DefaultView[cmbGroupNo.SelectedIndex]["GroupNo"]));
			((CurrencyManager)this.BindingContext[dtGroupStockCards]).Refresh();
			// Setting DataSource to null and back makes the grid rebuild from the refilled table,
			// after the currency manager has been refreshed onto the new rows.
			this.dgGroupStockCards.DataSource = null;
			this.dgGroupStockCards.DataSource = dtGroupStockCards;
		}
		#endregion
		#region SetDataBindings
		/// <summary>
		/// Points every price editor at Table. It first clears the values, so an editor does not
		/// keep showing a value from the previous table when Table has no current row.
		/// </summary>
		private void SetDataBindings(DataTable Table)
		{
			this.txtBuyPrice.Text = "";
			this.txtBuyPrice2.Text = "";
			this.txtBuyPrice3.Text = "";
			this.txtSellPrice.Text = "";
			this.txtSellPrice2.Text = "";
			this.txtSellPrice3.Text = "";
			this.txtWSBuyPrice.Text = "";
			this.txtWSBuyPrice2.Text = "";
			this.txtWSBuyPrice3.Text = "";
			this.txtWSSellPrice.Text = "";
			this.txtWSSellPrice2.Text = "";
			this.txtWSSellPrice3.Text = "";
			this.cmbCurrencyNo.SelectedIndex = -1;
			this.cmbCurrencyNo2.SelectedIndex = -1;
			this.cmbCurrencyNo3.SelectedIndex = -1;
			this.txtSPCurrencyCode.Text = "";
			this.txtSPCurrencyCode2.Text = "";
			this.txtSPCurrencyCode3.Text = "";
			this.txtWBPCurrencyCode.Text = "";
			this.txtWBPCurrencyCode2.Text = "";
			this.txtWBPCurrencyCode3.Text = "";
			this.txtWSPCurrencyCode.Text = "";
			this.txtWSPCurrencyCode2.Text = "";
			this.txtWSPCurrencyCode3.Text = "";
			this.chkBuyVATInside.Checked = false;
			this.chkSellVATInside.Checked = false;
			this.chkWSBuyVATInside.Checked = false;
			this.chkWSSellVATInside.Checked = false;
			this.cmbBuyVAT.SelectedIndex = -1;
			this.cmbSellVAT.SelectedIndex = -1;
			this.txtDepositBuyPrice.Text = "";
			this.txtDepositSellPrice.Text = "";

			// The text editors bind through their Text property and the currency and VAT combos
			// through SelectedValue. The combos therefore select the list row whose CurrencyNo or
			// VAT equals the value in the current card row.
			CBinding.SetDataBinding(this.txtBuyPrice, "Text", Table, "BuyPrice");
			CBinding.SetDataBinding(this.txtBuyPrice2, "Text", Table, "BuyPrice2");
			CBinding.SetDataBinding(this.txtBuyPrice3, "Text", Table, "BuyPrice3");
			CBinding.SetDataBinding(this.txtSellPrice, "Text", Table, "SellPrice");
			CBinding.SetDataBinding(this.txtSellPrice2, "Text", Table, "SellPrice2");
			CBinding.SetDataBinding(this.txtSellPrice3, "Text", Table, "SellPrice3");
			CBinding.SetDataBinding(this.txtWSBuyPrice, "Text", Table, "WSBuyPrice");
			CBinding.SetDataBinding(this.txtWSBuyPrice2, "Text", Table, "WSBuyPrice2");
			CBinding.SetDataBinding(this.txtWSBuyPrice3, "Text", Table, "WSBuyPrice3");
			CBinding.SetDataBinding(this.txtWSSellPrice, "Text", Table, "WSSellPrice");
			CBinding.SetDataBinding(this.txtWSSellPrice2, "Text", Table, "WSSellPrice2");
			CBinding.SetDataBinding(this.txtWSSellPrice3, "Text", Table, "WSSellPrice3");
			CBinding.SetDataBinding(this.cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
			CBinding.SetDataBinding(this.cmbCurrencyNo2, "SelectedValue", Table, "CurrencyNo2");
			CBinding.SetDataBinding(this.cmbCurrencyNo3, "SelectedValue", Table, "CurrencyNo3");
			// These read-only code boxes are bound to the currency tables, not to Table. They
			// follow the row that cmbCurrencyNo, cmbCurrencyNo2 or cmbCurrencyNo3 selects, so the
			// boxes for each index show the code of that combo's currency.
			CBinding.SetDataBinding(this.txtSPCurrencyCode, "Text", dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(this.txtSPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(this.txtSPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWBPCurrencyCode, "Text", dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWBPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWBPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWSPCurrencyCode, "Text", dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWSPCurrencyCode2, "Text", dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWSPCurrencyCode3, "Text", dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(this.chkBuyVATInside, "Checked", Table, "BuyVATInside");
			CBinding.SetDataBinding(this.chkSellVATInside, "Checked", Table, "SellVATInside");
			CBinding.SetDataBinding(this.chkWSBuyVATInside, "Checked", Table, "WSBuyVATInside");
			CBinding.SetDataBinding(this.chkWSSellVATInside, "Checked", Table, "WSSellVATInside");
			CBinding.SetDataBinding(this.cmbBuyVAT, "SelectedValue", Table, "BuyVAT");
			CBinding.SetDataBinding(this.cmbSellVAT, "SelectedValue", Table, "SellVAT");
			CBinding.SetDataBinding(this.txtDepositBuyPrice, "Text", Table, "DepositBuyPrice");
			CBinding.SetDataBinding(this.txtDepositSellPrice, "Text", Table, "DepositSellPrice");
		}

		#endregion
		/// <summary>
		/// The price-column query is built in one place, CfrmStockCards.GetPriceQuery, and this
		/// form only supplies the WHERE condition.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return CfrmStockCards.GetPriceQuery(Filter);
		}
		public static string GetQuery(int GroupNo)
		{
			// Builds a plain equality condition. For example, 12 gives "StockCards.GroupNo = 12",
			// and the -1 used at start-up gives "StockCards.GroupNo = -1".
			return GetQuery("StockCards.GroupNo = " + GroupNo.ToString());
		}

		#region LoadRecords
		/// <summary>
		/// Refills the filtered tab from FilterInfo's current criteria. It runs once during
		/// OnCreateForm and again as the callback of the filter dialog.
		/// </summary>
		public void LoadRecords()
		{
			// This overload also passes the CommandBuilder, as the first group fill does.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref dtFilteredStockCards, CTableInfos.StockCards, GetQuery(FilterInfo.GetSearchCriteria()));
			// On Mono the refilled list keeps position -1 and the grid its old rows; Refresh puts
			// both on the new rows, as the group list's refill does too.
			((CurrencyManager)this.BindingContext[dtFilteredStockCards]).Refresh();
			// Updates the label and its tooltip with a description built from FilterInfo and the
			// refilled table.
			CCommon.SetControlTextAndToolTip(ttToolTip, lblFilter, CCommon.GetSearchToolbarExplanation(FilterInfo, dtFilteredStockCards));
		}
		#endregion
		#region btnFilter_Click
		private void btnFilter_Click(object sender, System.EventArgs e)
		{
			// The filter dialog edits FilterInfo and calls LoadRecords to apply the new criteria.
			CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
		}
		#endregion

		#region btnBuyVATs_Click
		private void btnBuyVATs_Click(object sender, System.EventArgs e)
		{
			// Opens the VAT list, passing both VAT tables and both combos together with the active
			// table, so a change made there can reach both combos.
			CCommon.ShowAndSetVATsDataBindings(this, ref dtActiveTable, ref DataAdapter, ref dtBuyVATs, ref dtSellVATs, this.cmbBuyVAT, this.cmbSellVAT, "BuyVAT", "SellVAT");
		}
		#endregion
		#region btnSellVATs_Click
		private void btnSellVATs_Click(object sender, System.EventArgs e)
		{
			// Both VAT buttons open the same dialog, which handles the buy and the sell combo at
			// once.
			btnBuyVATs_Click(sender, e);
		}
		#endregion

		#region tcStockCards_SelectedIndexChanged
		/// <summary>
		/// Switches dtActiveTable to the table behind the selected grid tab and rebinds the editors
		/// to it. If the selection is neither tab, the previous table stays active but is still
		/// rebound.
		/// </summary>
		private void tcStockCards_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tcStockCards.SelectedTab == this.tpGroupStockCards) dtActiveTable = dtGroupStockCards;
			else if(tcStockCards.SelectedTab == this.tpFilteredStockCards) dtActiveTable = dtFilteredStockCards;

			SetDataBindings(dtActiveTable);
		}
		#endregion

		#region CheckedChanged
		/// <summary>
		/// Shared by every chkFixed_ box. It recomputes all enable states whatever the sender is,
		/// so it also works with the null arguments OnCreateForm passes. A field is enabled only
		/// when its box is ticked and, for prices and VAT-inclusive flags, when the branch sells
		/// that way.
		/// </summary>
		private void CheckedChanged(object sender, System.EventArgs e)
		{
			this.lblBuyPrice.Enabled = this.chkFixed_BuyPrice.Checked && this.Retail;
			this.txtBuyPrice.Enabled = this.chkFixed_BuyPrice.Checked && this.Retail;
			this.lblBuyPrice2.Enabled = this.chkFixed_BuyPrice2.Checked && this.Retail;
			this.txtBuyPrice2.Enabled = this.chkFixed_BuyPrice2.Checked && this.Retail;
			this.lblBuyPrice3.Enabled = this.chkFixed_BuyPrice3.Checked && this.Retail;
			this.txtBuyPrice3.Enabled = this.chkFixed_BuyPrice3.Checked && this.Retail;
			this.lblSellPrice.Enabled = this.chkFixed_SellPrice.Checked && this.Retail;
			this.txtSellPrice.Enabled = this.chkFixed_SellPrice.Checked && this.Retail;
			this.lblSellPrice2.Enabled = this.chkFixed_SellPrice2.Checked && this.Retail;
			this.txtSellPrice2.Enabled = this.chkFixed_SellPrice2.Checked && this.Retail;
			this.lblSellPrice3.Enabled = this.chkFixed_SellPrice3.Checked && this.Retail;
			this.txtSellPrice3.Enabled = this.chkFixed_SellPrice3.Checked && this.Retail;
			this.chkBuyVATInside.Enabled = this.chkFixed_BuyVATInside.Checked && this.Retail;
			this.chkSellVATInside.Enabled = this.chkFixed_SellVATInside.Checked && this.Retail;
			this.lblWSBuyPrice.Enabled = this.chkFixed_WSBuyPrice.Checked && this.WholeSale;
			this.txtWSBuyPrice.Enabled = this.chkFixed_WSBuyPrice.Checked && this.WholeSale;
			this.lblWSBuyPrice2.Enabled = this.chkFixed_WSBuyPrice2.Checked && this.WholeSale;
			this.txtWSBuyPrice2.Enabled = this.chkFixed_WSBuyPrice2.Checked && this.WholeSale;
			this.lblWSBuyPrice3.Enabled = this.chkFixed_WSBuyPrice3.Checked && this.WholeSale;
			this.txtWSBuyPrice3.Enabled = this.chkFixed_WSBuyPrice3.Checked && this.WholeSale;
			this.lblWSSellPrice.Enabled = this.chkFixed_WSSellPrice.Checked && this.WholeSale;
			this.txtWSSellPrice.Enabled = this.chkFixed_WSSellPrice.Checked && this.WholeSale;
			this.lblWSSellPrice2.Enabled = this.chkFixed_WSSellPrice2.Checked && this.WholeSale;
			this.txtWSSellPrice2.Enabled = this.chkFixed_WSSellPrice2.Checked && this.WholeSale;
			this.lblWSSellPrice3.Enabled = this.chkFixed_WSSellPrice3.Checked && this.WholeSale;
			this.txtWSSellPrice3.Enabled = this.chkFixed_WSSellPrice3.Checked && this.WholeSale;
			// Currency, VAT and deposit editors depend only on their own box, matching how
			// UpdateRecords copies those fields without checking Retail or WholeSale.
			this.cmbCurrencyNo.Enabled = this.chkFixed_CurrencyNo.Checked;
			this.cmbCurrencyNo2.Enabled = this.chkFixed_CurrencyNo2.Checked;
			this.cmbCurrencyNo3.Enabled = this.chkFixed_CurrencyNo3.Checked;
			this.chkWSBuyVATInside.Enabled = this.chkFixed_WSBuyVATInside.Checked && this.WholeSale;
			this.chkWSSellVATInside.Enabled = this.chkFixed_WSSellVATInside.Checked && this.WholeSale;
			this.lblBuyVAT.Enabled = this.chkFixed_BuyVAT.Checked;
			this.cmbBuyVAT.Enabled = this.chkFixed_BuyVAT.Checked;
			this.lblSellVAT.Enabled = this.chkFixed_SellVAT.Checked;
			this.cmbSellVAT.Enabled = this.chkFixed_SellVAT.Checked;
			this.lblDepositBuyPrice.Enabled = this.chkFixed_DepositBuyPrice.Checked;
			this.txtDepositBuyPrice.Enabled = this.chkFixed_DepositBuyPrice.Checked;
			this.lblDepositSellPrice.Enabled = this.chkFixed_DepositSellPrice.Checked;
			this.txtDepositSellPrice.Enabled = this.chkFixed_DepositSellPrice.Checked;
		}
		#endregion
	}
}
