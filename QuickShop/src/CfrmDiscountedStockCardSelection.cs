/*
 * Shows a modal picker that copies stock cards into a discount-detail table owned by the caller.
 * The left tab control offers four sources: all stock cards, cards in a chosen group, cards edited
 * within a date range, and shortcut cards. Each source is loaded into its own DataTable the first
 * time its tab is shown. Switching tabs sets dtActiveTable and dgActive, which Add, Add All, Find
 * and double-click then work on. Added rows take their card values from the source row and their
 * five discount percentages from the text boxes, and barcodes already in the table are skipped.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.LayoutHandler;
using Framework.Exception.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmDiscountedStockCardSelection : CfrmBaseForm
	{
		private Panel pnlButtons1;
		private Button btnRemove;
		private Button btnAdd;
		private DataGridEx dgStockCards;
		private System.Windows.Forms.StatusBar stbStatus;
		public System.Windows.Forms.ToolBar tlbToolbar;
		private DataGridEx dgSelectedStockCards;
		private System.Windows.Forms.Panel pnlStockGroup;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.TabPage tpStockCards;
		private System.Windows.Forms.TabPage tpStockCardShortcuts;
		private System.Windows.Forms.TabPage tpGroupStockCards;
		private System.Windows.Forms.Splitter splSplitter;
		private System.Windows.Forms.TabPage tpUpdatedStockCards;
		private DataGridEx dgGroupStockCards;
		private Panel pnlStockGroups;
		public System.Windows.Forms.ComboBox cmbGroupNo;
		public System.Windows.Forms.Label lblGroupNo;
		private DataGridEx dgUpdatedStockCards;
		private Panel pnlDateRange;
		private Label lblStartDateTime;
		private DateTimePicker dtpStartDateTime;
		private Label lblEndDateTime;
		private DateTimePicker dtpEndDateTime;
		private DataGridEx dgStockCardShortcuts;
		private Button btnRemoveAll;
		private Button btnAddAll;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.TabControl tcTabControl;
		private System.Windows.Forms.ToolBarButton btnFilter;
		public TextBox txtDiscountPerc2;
		public TextBox txtDiscountPerc;
		public TextBox txtDiscountPerc5;
		public TextBox txtDiscountPerc4;
		public TextBox txtDiscountPerc3;
		private Label lblDiscountPerc;
		private Button btnApplyDiscounts;
		private System.ComponentModel.IContainer components = null; // Required designer variable.

		private OleDbDataAdapter DataAdapter;

		/// <summary>
		/// Caller's table, bound to dgSelectedStockCards; rows are added to and deleted from it
		/// directly, so the caller sees every change once the dialog closes.
		/// </summary>
		DataTable Table;

		DataTable dtStockCards;
		DataTable dtGroupStockCards;
		DataTable dtStockGroups;
		DataTable dtUpdatedStockCards;
		DataTable dtStockCardShortcuts;
		/// <summary>
		/// Set only by tcTabControl_SelectedIndexChanged, so they stay null until OnCreateForm
		/// calls it.
		/// </summary>
		DataTable dtActiveTable;
		DataGrid dgActive;

		private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockCards);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.StockCards);

		/// <summary>
		/// Extra column list appended to every stock-card query, so each source table carries the
		/// prices that SetStockCardValues copies.
		/// </summary>
		private string PriceFields = "StockCards.BuyPrice, StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSBuyPrice, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3";

		/// <summary>CfrmDiscountedStockCardSelection</summary>
		public CfrmDiscountedStockCardSelection(BindingContext BindingContext, DataTable Table)
		{
			// Controls must exist before OnCreateForm binds grids and reads the tab selection.
			InitializeComponent();

			// Taking the caller's BindingContext means BindingContext[Table] here gives the same
			// position and pending edit the caller uses for Table.
			this.BindingContext = BindingContext;
			this.Table = Table;

			OnCreateForm();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)) 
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
			this.components = new System.ComponentModel.Container();
			this.dgSelectedStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons1 = new System.Windows.Forms.Panel();
			this.btnRemoveAll = new System.Windows.Forms.Button();
			this.btnAddAll = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.dgStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.pnlStockGroup = new System.Windows.Forms.Panel();
			this.txtDiscountPerc2 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc5 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc4 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc3 = new System.Windows.Forms.TextBox();
			this.lblDiscountPerc = new System.Windows.Forms.Label();
			this.btnApplyDiscounts = new System.Windows.Forms.Button();
			this.tcTabControl = new System.Windows.Forms.TabControl();
			this.tpStockCards = new System.Windows.Forms.TabPage();
			this.tpGroupStockCards = new System.Windows.Forms.TabPage();
			this.dgGroupStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlStockGroups = new System.Windows.Forms.Panel();
			this.cmbGroupNo = new System.Windows.Forms.ComboBox();
			this.lblGroupNo = new System.Windows.Forms.Label();
			this.tpUpdatedStockCards = new System.Windows.Forms.TabPage();
			this.dgUpdatedStockCards = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlDateRange = new System.Windows.Forms.Panel();
			this.lblEndDateTime = new System.Windows.Forms.Label();
			this.dtpEndDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblStartDateTime = new System.Windows.Forms.Label();
			this.dtpStartDateTime = new System.Windows.Forms.DateTimePicker();
			this.tpStockCardShortcuts = new System.Windows.Forms.TabPage();
			this.dgStockCardShortcuts = new Framework.Windows.DataGrid.DataGridEx();
			this.splSplitter = new System.Windows.Forms.Splitter();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dgSelectedStockCards)).BeginInit();
			this.pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgStockCards)).BeginInit();
			this.pnlStockGroup.SuspendLayout();
			this.tcTabControl.SuspendLayout();
			this.tpStockCards.SuspendLayout();
			this.tpGroupStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).BeginInit();
			this.pnlStockGroups.SuspendLayout();
			this.tpUpdatedStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgUpdatedStockCards)).BeginInit();
			this.pnlDateRange.SuspendLayout();
			this.tpStockCardShortcuts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgStockCardShortcuts)).BeginInit();
			this.SuspendLayout();
			// 
			// dgSelectedStockCards
			// 
			this.dgSelectedStockCards.CaptionVisible = false;
			this.dgSelectedStockCards.DataMember = "";
			this.dgSelectedStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgSelectedStockCards.FlatMode = true;
			this.dgSelectedStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgSelectedStockCards.Location = new System.Drawing.Point(392, 68);
			this.dgSelectedStockCards.Name = "dgSelectedStockCards";
			this.dgSelectedStockCards.Size = new System.Drawing.Size(320, 331);
			this.dgSelectedStockCards.TabIndex = 23;
			this.dgSelectedStockCards.DoubleClick += new System.EventHandler(this.dgSelectedStockCards_DoubleClick);
			// 
			// pnlButtons1
			// 
			this.pnlButtons1.Controls.Add(this.btnRemoveAll);
			this.pnlButtons1.Controls.Add(this.btnAddAll);
			this.pnlButtons1.Controls.Add(this.btnRemove);
			this.pnlButtons1.Controls.Add(this.btnAdd);
			this.pnlButtons1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlButtons1.Location = new System.Drawing.Point(344, 68);
			this.pnlButtons1.Name = "pnlButtons1";
			this.pnlButtons1.Size = new System.Drawing.Size(48, 331);
			this.pnlButtons1.TabIndex = 22;
			// 
			// btnRemoveAll
			// 
			this.btnRemoveAll.Location = new System.Drawing.Point(8, 128);
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.Size = new System.Drawing.Size(32, 32);
			this.btnRemoveAll.TabIndex = 3;
			this.btnRemoveAll.Text = "<<";
			this.ttToolTip.SetToolTip(this.btnRemoveAll, "Tümünü Çıkar");
			this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
			// 
			// btnAddAll
			// 
			this.btnAddAll.Location = new System.Drawing.Point(8, 8);
			this.btnAddAll.Name = "btnAddAll";
			this.btnAddAll.Size = new System.Drawing.Size(32, 32);
			this.btnAddAll.TabIndex = 0;
			this.btnAddAll.Text = ">>";
			this.ttToolTip.SetToolTip(this.btnAddAll, "Tümünü Ekle");
			this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new System.Drawing.Point(8, 88);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(32, 32);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "<";
			this.ttToolTip.SetToolTip(this.btnRemove, "Çıkar");
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(8, 48);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(32, 32);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = ">";
			this.ttToolTip.SetToolTip(this.btnAdd, "Ekle");
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// dgStockCards
			// 
			this.dgStockCards.CaptionVisible = false;
			this.dgStockCards.DataMember = "";
			this.dgStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgStockCards.FlatMode = true;
			this.dgStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgStockCards.LayoutHandler.DataGrid = this.dgStockCards;
			this.dgStockCards.LayoutHandler.Form = this;
			this.dgStockCards.Location = new System.Drawing.Point(0, 0);
			this.dgStockCards.Name = "dgStockCards";
			this.dgStockCards.ReadOnly = true;
			this.dgStockCards.Size = new System.Drawing.Size(328, 305);
			this.dgStockCards.TabIndex = 21;
			this.dgStockCards.DoubleClick += new System.EventHandler(this.dgStockCards_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 399);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
			this.stbStatus.TabIndex = 20;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnFind,
																						  this.btnFilter,
																						  this.btnSeparator1,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
			this.tlbToolbar.TabIndex = 19;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// pnlStockGroup
			// 
			this.pnlStockGroup.Controls.Add(this.txtDiscountPerc2);
			this.pnlStockGroup.Controls.Add(this.txtDiscountPerc);
			this.pnlStockGroup.Controls.Add(this.txtDiscountPerc5);
			this.pnlStockGroup.Controls.Add(this.txtDiscountPerc4);
			this.pnlStockGroup.Controls.Add(this.txtDiscountPerc3);
			this.pnlStockGroup.Controls.Add(this.lblDiscountPerc);
			this.pnlStockGroup.Controls.Add(this.btnApplyDiscounts);
			this.pnlStockGroup.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStockGroup.Location = new System.Drawing.Point(0, 28);
			this.pnlStockGroup.Name = "pnlStockGroup";
			this.pnlStockGroup.Size = new System.Drawing.Size(712, 40);
			this.pnlStockGroup.TabIndex = 24;
			// 
			// txtDiscountPerc2
			// 
			this.txtDiscountPerc2.Location = new System.Drawing.Point(184, 8);
			this.txtDiscountPerc2.Name = "txtDiscountPerc2";
			this.txtDiscountPerc2.Size = new System.Drawing.Size(32, 20);
			this.txtDiscountPerc2.TabIndex = 1;
			this.txtDiscountPerc2.Text = "0";
			this.txtDiscountPerc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc
			// 
			this.txtDiscountPerc.Location = new System.Drawing.Point(144, 8);
			this.txtDiscountPerc.Name = "txtDiscountPerc";
			this.txtDiscountPerc.Size = new System.Drawing.Size(32, 20);
			this.txtDiscountPerc.TabIndex = 0;
			this.txtDiscountPerc.Text = "0";
			this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc5
			// 
			this.txtDiscountPerc5.Location = new System.Drawing.Point(304, 8);
			this.txtDiscountPerc5.Name = "txtDiscountPerc5";
			this.txtDiscountPerc5.Size = new System.Drawing.Size(32, 20);
			this.txtDiscountPerc5.TabIndex = 4;
			this.txtDiscountPerc5.Text = "0";
			this.txtDiscountPerc5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc4
			// 
			this.txtDiscountPerc4.Location = new System.Drawing.Point(264, 8);
			this.txtDiscountPerc4.Name = "txtDiscountPerc4";
			this.txtDiscountPerc4.Size = new System.Drawing.Size(32, 20);
			this.txtDiscountPerc4.TabIndex = 3;
			this.txtDiscountPerc4.Text = "0";
			this.txtDiscountPerc4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc3
			// 
			this.txtDiscountPerc3.Location = new System.Drawing.Point(224, 8);
			this.txtDiscountPerc3.Name = "txtDiscountPerc3";
			this.txtDiscountPerc3.Size = new System.Drawing.Size(32, 20);
			this.txtDiscountPerc3.TabIndex = 2;
			this.txtDiscountPerc3.Text = "0";
			this.txtDiscountPerc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDiscountPerc
			// 
			this.lblDiscountPerc.Location = new System.Drawing.Point(8, 8);
			this.lblDiscountPerc.Name = "lblDiscountPerc";
			this.lblDiscountPerc.Size = new System.Drawing.Size(127, 16);
			this.lblDiscountPerc.TabIndex = 112;
			this.lblDiscountPerc.Text = "İndirim % (1, 2, 3, 4, 5)";
			// 
			// btnApplyDiscounts
			// 
			this.btnApplyDiscounts.Location = new System.Drawing.Point(344, 8);
			this.btnApplyDiscounts.Name = "btnApplyDiscounts";
			this.btnApplyDiscounts.Size = new System.Drawing.Size(200, 24);
			this.btnApplyDiscounts.TabIndex = 5;
			this.btnApplyDiscounts.Text = "İndirimleri Tüm Ürünlere Uygula";
			this.ttToolTip.SetToolTip(this.btnApplyDiscounts, "Barkod Yazdırma Ayarları");
			this.btnApplyDiscounts.Click += new System.EventHandler(this.btnApplyDiscounts_Click);
			// 
			// tcTabControl
			// 
			this.tcTabControl.Controls.Add(this.tpStockCards);
			this.tcTabControl.Controls.Add(this.tpGroupStockCards);
			this.tcTabControl.Controls.Add(this.tpUpdatedStockCards);
			this.tcTabControl.Controls.Add(this.tpStockCardShortcuts);
			this.tcTabControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new System.Drawing.Point(0, 68);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new System.Drawing.Size(336, 331);
			this.tcTabControl.TabIndex = 90;
			this.tcTabControl.SelectedIndexChanged += new System.EventHandler(this.tcTabControl_SelectedIndexChanged);
			// 
			// tpStockCards
			// 
			this.tpStockCards.Controls.Add(this.dgStockCards);
			this.tpStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpStockCards.Name = "tpStockCards";
			this.tpStockCards.Size = new System.Drawing.Size(328, 305);
			this.tpStockCards.TabIndex = 0;
			this.tpStockCards.Text = "Ürünler";
			// 
			// tpGroupStockCards
			// 
			this.tpGroupStockCards.Controls.Add(this.dgGroupStockCards);
			this.tpGroupStockCards.Controls.Add(this.pnlStockGroups);
			this.tpGroupStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpGroupStockCards.Name = "tpGroupStockCards";
			this.tpGroupStockCards.Size = new System.Drawing.Size(328, 305);
			this.tpGroupStockCards.TabIndex = 2;
			this.tpGroupStockCards.Text = "Grup Ürünleri";
			// 
			// dgGroupStockCards
			// 
			this.dgGroupStockCards.CaptionVisible = false;
			this.dgGroupStockCards.DataMember = "";
			this.dgGroupStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgGroupStockCards.FlatMode = true;
			this.dgGroupStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgGroupStockCards.LayoutHandler.DataGrid = this.dgGroupStockCards;
			this.dgGroupStockCards.LayoutHandler.Form = this;
			this.dgGroupStockCards.Location = new System.Drawing.Point(0, 40);
			this.dgGroupStockCards.Name = "dgGroupStockCards";
			this.dgGroupStockCards.ReadOnly = true;
			this.dgGroupStockCards.Size = new System.Drawing.Size(328, 265);
			this.dgGroupStockCards.TabIndex = 22;
			this.dgGroupStockCards.DoubleClick += new System.EventHandler(this.dgStockCards_DoubleClick);
			// 
			// pnlStockGroups
			// 
			this.pnlStockGroups.Controls.Add(this.cmbGroupNo);
			this.pnlStockGroups.Controls.Add(this.lblGroupNo);
			this.pnlStockGroups.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlStockGroups.Location = new System.Drawing.Point(0, 0);
			this.pnlStockGroups.Name = "pnlStockGroups";
			this.pnlStockGroups.Size = new System.Drawing.Size(328, 40);
			this.pnlStockGroups.TabIndex = 23;
			// 
			// cmbGroupNo
			// 
			this.cmbGroupNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cmbGroupNo.Location = new System.Drawing.Point(96, 10);
			this.cmbGroupNo.Name = "cmbGroupNo";
			this.cmbGroupNo.Size = new System.Drawing.Size(224, 20);
			this.cmbGroupNo.TabIndex = 35;
			this.cmbGroupNo.SelectedIndexChanged += new System.EventHandler(this.cmbGroupNo_SelectedIndexChanged);
			// 
			// lblGroupNo
			// 
			this.lblGroupNo.Location = new System.Drawing.Point(8, 10);
			this.lblGroupNo.Name = "lblGroupNo";
			this.lblGroupNo.Size = new System.Drawing.Size(80, 16);
			this.lblGroupNo.TabIndex = 36;
			this.lblGroupNo.Text = "Ürün Grubu";
			this.lblGroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpUpdatedStockCards
			// 
			this.tpUpdatedStockCards.Controls.Add(this.dgUpdatedStockCards);
			this.tpUpdatedStockCards.Controls.Add(this.pnlDateRange);
			this.tpUpdatedStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpUpdatedStockCards.Name = "tpUpdatedStockCards";
			this.tpUpdatedStockCards.Size = new System.Drawing.Size(328, 305);
			this.tpUpdatedStockCards.TabIndex = 3;
			this.tpUpdatedStockCards.Text = "Güncellenmiş Ürünler";
			// 
			// dgUpdatedStockCards
			// 
			this.dgUpdatedStockCards.CaptionVisible = false;
			this.dgUpdatedStockCards.DataMember = "";
			this.dgUpdatedStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgUpdatedStockCards.FlatMode = true;
			this.dgUpdatedStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgUpdatedStockCards.LayoutHandler.DataGrid = this.dgUpdatedStockCards;
			this.dgUpdatedStockCards.LayoutHandler.Form = this;
			this.dgUpdatedStockCards.Location = new System.Drawing.Point(0, 72);
			this.dgUpdatedStockCards.Name = "dgUpdatedStockCards";
			this.dgUpdatedStockCards.ReadOnly = true;
			this.dgUpdatedStockCards.Size = new System.Drawing.Size(328, 233);
			this.dgUpdatedStockCards.TabIndex = 23;
			this.dgUpdatedStockCards.DoubleClick += new System.EventHandler(this.dgStockCards_DoubleClick);
			// 
			// pnlDateRange
			// 
			this.pnlDateRange.Controls.Add(this.lblEndDateTime);
			this.pnlDateRange.Controls.Add(this.dtpEndDateTime);
			this.pnlDateRange.Controls.Add(this.lblStartDateTime);
			this.pnlDateRange.Controls.Add(this.dtpStartDateTime);
			this.pnlDateRange.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDateRange.Location = new System.Drawing.Point(0, 0);
			this.pnlDateRange.Name = "pnlDateRange";
			this.pnlDateRange.Size = new System.Drawing.Size(328, 72);
			this.pnlDateRange.TabIndex = 24;
			// 
			// lblEndDateTime
			// 
			this.lblEndDateTime.Location = new System.Drawing.Point(8, 40);
			this.lblEndDateTime.Name = "lblEndDateTime";
			this.lblEndDateTime.Size = new System.Drawing.Size(96, 16);
			this.lblEndDateTime.TabIndex = 83;
			this.lblEndDateTime.Text = "Bitiş Tarihi";
			// 
			// dtpEndDateTime
			// 
			this.dtpEndDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dtpEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndDateTime.Location = new System.Drawing.Point(112, 40);
			this.dtpEndDateTime.Name = "dtpEndDateTime";
			this.dtpEndDateTime.Size = new System.Drawing.Size(208, 20);
			this.dtpEndDateTime.TabIndex = 82;
			// 
			// lblStartDateTime
			// 
			this.lblStartDateTime.Location = new System.Drawing.Point(8, 8);
			this.lblStartDateTime.Name = "lblStartDateTime";
			this.lblStartDateTime.Size = new System.Drawing.Size(96, 16);
			this.lblStartDateTime.TabIndex = 81;
			this.lblStartDateTime.Text = "Başlangıç Tarihi";
			// 
			// dtpStartDateTime
			// 
			this.dtpStartDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dtpStartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartDateTime.Location = new System.Drawing.Point(112, 8);
			this.dtpStartDateTime.Name = "dtpStartDateTime";
			this.dtpStartDateTime.Size = new System.Drawing.Size(208, 20);
			this.dtpStartDateTime.TabIndex = 80;
			// 
			// tpStockCardShortcuts
			// 
			this.tpStockCardShortcuts.Controls.Add(this.dgStockCardShortcuts);
			this.tpStockCardShortcuts.Location = new System.Drawing.Point(4, 22);
			this.tpStockCardShortcuts.Name = "tpStockCardShortcuts";
			this.tpStockCardShortcuts.Size = new System.Drawing.Size(328, 305);
			this.tpStockCardShortcuts.TabIndex = 1;
			this.tpStockCardShortcuts.Text = "Ürün Kısayolları";
			// 
			// dgStockCardShortcuts
			// 
			this.dgStockCardShortcuts.CaptionVisible = false;
			this.dgStockCardShortcuts.DataMember = "";
			this.dgStockCardShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgStockCardShortcuts.FlatMode = true;
			this.dgStockCardShortcuts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgStockCardShortcuts.LayoutHandler.DataGrid = this.dgStockCardShortcuts;
			this.dgStockCardShortcuts.LayoutHandler.Form = this;
			this.dgStockCardShortcuts.Location = new System.Drawing.Point(0, 0);
			this.dgStockCardShortcuts.Name = "dgStockCardShortcuts";
			this.dgStockCardShortcuts.ReadOnly = true;
			this.dgStockCardShortcuts.Size = new System.Drawing.Size(328, 305);
			this.dgStockCardShortcuts.TabIndex = 24;
			this.dgStockCardShortcuts.DoubleClick += new System.EventHandler(this.dgStockCards_DoubleClick);
			// 
			// splSplitter
			// 
			this.splSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splSplitter.Location = new System.Drawing.Point(336, 68);
			this.splSplitter.Name = "splSplitter";
			this.splSplitter.Size = new System.Drawing.Size(8, 331);
			this.splSplitter.TabIndex = 91;
			this.splSplitter.TabStop = false;
			// 
			// CfrmDiscountedStockCardSelection
			// 
			this.ClientSize = new System.Drawing.Size(712, 421);
			this.Controls.Add(this.dgSelectedStockCards);
			this.Controls.Add(this.pnlButtons1);
			this.Controls.Add(this.splSplitter);
			this.Controls.Add(this.tcTabControl);
			this.Controls.Add(this.pnlStockGroup);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmDiscountedStockCardSelection";
			this.Text = "İndirimli Ürün Seçimi";
			((System.ComponentModel.ISupportInitialize)(this.dgSelectedStockCards)).EndInit();
			this.pnlButtons1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgStockCards)).EndInit();
			this.pnlStockGroup.ResumeLayout(false);
			this.tcTabControl.ResumeLayout(false);
			this.tpStockCards.ResumeLayout(false);
			this.tpGroupStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgGroupStockCards)).EndInit();
			this.pnlStockGroups.ResumeLayout(false);
			this.tpUpdatedStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgUpdatedStockCards)).EndInit();
			this.pnlDateRange.ResumeLayout(false);
			this.tpStockCardShortcuts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgStockCardShortcuts)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Each call takes the next entry, so the order of these calls must match the order of
			// the texts in CRegional.DiscountedStockCardSelection.
			int i = 0;

			CCommon.SetObjectText(this, CRegional.DiscountedStockCardSelection[i++]);

			CCommon.SetObjectText(lblDiscountPerc, CRegional.DiscountedStockCardSelection[i++]);
			CCommon.SetObjectText(btnApplyDiscounts, CRegional.DiscountedStockCardSelection[i++]);

			CCommon.SetObjectText(tpStockCards, CRegional.DiscountedStockCardSelection[i++]);
			CCommon.SetObjectText(tpGroupStockCards, CRegional.DiscountedStockCardSelection[i++]);

			CCommon.SetObjectText(lblGroupNo, CRegional.DiscountedStockCardSelection[i++]);

			CCommon.SetObjectText(tpUpdatedStockCards, CRegional.DiscountedStockCardSelection[i++]);

			CCommon.SetObjectText(lblStartDateTime, CRegional.DiscountedStockCardSelection[i++]);
			CCommon.SetObjectText(lblEndDateTime, CRegional.DiscountedStockCardSelection[i++]);

			CCommon.SetObjectText(tpStockCardShortcuts, CRegional.DiscountedStockCardSelection[i++]);
		}

		public static void Show(BindingContext BindingContext, DataTable Table)
		{
			// The form is disposed when ShowDialog returns, but Table belongs to the caller and
			// keeps the rows chosen here.
			using (CfrmDiscountedStockCardSelection frmDiscountedStockCardSelection = new CfrmDiscountedStockCardSelection(BindingContext, Table)) frmDiscountedStockCardSelection.ShowDialog(CWindowsHelper.MainForm);
		}

		private void OnCreateForm()
		{
			SetLanguage();
			
			LoadStockCards();

			dgStockCards.DataSource = dtStockCards;
			dgSelectedStockCards.DataSource = Table;

			CGrid.SetColumnProperties(this.dgStockCards, CTableInfos.StockCards);
			CGrid.SetColumnProperties(dgSelectedStockCards, CTableInfos.DiscountsDetail);

			// Called directly so dtActiveTable and dgActive point at the first tab before any
			// button or double click can use them.
			this.tcTabControl_SelectedIndexChanged(null, null);
		}

		public void LoadStockCards()
		{
			// Also serves as the reload callback for the filter dialog, applying FilterInfo's
			// current criteria.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", PriceFields, FilterInfo.GetSearchCriteria()));
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnFind)
			{

				// Searches whichever source table the selected tab made active.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, dtActiveTable, null);
				return;
			}

			if (Button == btnFilter)
			{
				// Only reachable on the first tab, because btnFilter is disabled on the others.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadStockCards));
				return;
			}

			if (Button == btnClose)
			{
				// Form's Close
				Close();
				return;
			}
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			this.ToolbarButtonClick(e.Button);
		}

        public static void AddRow(BindingContext BindingContext, DataTable Table, DataTable dtStockCards, string Barcode, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5)
		{
			// A barcode already in Table is ignored, so adding the same card twice leaves one row.
			if (CDataSearch.Search(Table, "Barcode", Barcode) == -1)
			{
				int StockCardRow = CDataSearch.Search(dtStockCards, "Barcode", Barcode);

				BindingContext[Table].AddNew();

				DataRow Row = (BindingContext[Table].Current as DataRowView).Row;

				// Next order number after the current maximum, e.g. existing 1, 2 and 5 give 6.
				Row["OrderNo"] = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;

				CfrmDiscountInfo.SetStockCardValues(dtStockCards.DefaultView[StockCardRow].Row, Row);

                Row["DiscountPerc"] = DiscountPerc;
                Row["DiscountPerc2"] = DiscountPerc2;
                Row["DiscountPerc3"] = DiscountPerc3;
                Row["DiscountPerc4"] = DiscountPerc4;
                Row["DiscountPerc5"] = DiscountPerc5;

				// Commits the new row; until then it is a pending edit on the currency manager.
				BindingContext[Table].EndCurrentEdit();
			}
		}

		private void AddItems(bool All)
		{
			try
			{
				for (int i = 0; i < dtActiveTable.DefaultView.Count; i++)
				{
					// A row is added when it is selected, when All is set, or when it is the
					// current row, so Add with nothing highlighted still adds the row under the
					// cursor.
					if (dgActive.IsSelected(i) | All || BindingContext[dtActiveTable].Position == i)
					{
                        AddRow(this.BindingContext, Table, dtActiveTable, dtActiveTable.DefaultView[i]["Barcode"].ToString(), CConverter.ToFloat(txtDiscountPerc.Text), CConverter.ToFloat(txtDiscountPerc2.Text), CConverter.ToFloat(txtDiscountPerc3.Text), CConverter.ToFloat(txtDiscountPerc4.Text), CConverter.ToFloat(txtDiscountPerc5.Text));
					}
				}
			}
			catch (System.Exception ex)
			{
				// RejectChanges reverts every change to Table since its last AcceptChanges,
				// including rows added earlier in this loop.
				BindingContext[Table].CancelCurrentEdit();
				Table.RejectChanges();

				CExceptionWindowsHelper.Show(ex);
			}
		}

		private void RemoveItems(bool All)
		{
			try
			{
				// Selection flags are captured before any delete, because deleting shifts the
				// indexes the grid reports as selected.
				bool[] SelectedRow = new bool[Table.DefaultView.Count];

				for (int i = Table.DefaultView.Count - 1; i >= 0; i--)
				{
					SelectedRow[i] = dgSelectedStockCards.IsSelected(i) | All;
				}

				// The current row is removed even if unselected, mirroring AddItems.
				int CurrRow = BindingContext[Table].Position;

				// Delete the rows.
				for (int i = Table.DefaultView.Count - 1; i >= 0; i--)
				{
					// Walking backwards keeps the indexes still to visit valid. With rows 0 to 4,
					// rows 1 and 3 selected and row 0 current, it deletes 3, then 1, then 0.
					if (SelectedRow[i] || i == CurrRow)
					{
						Table.DefaultView.Delete(i);
					}
				}
			}
			catch (System.Exception ex)
			{
				BindingContext[Table].CancelCurrentEdit();
				Table.RejectChanges();

				CExceptionWindowsHelper.Show(ex);
			}
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			AddItems(false);
		}

		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			RemoveItems(false);
		}

		private void dgStockCards_DoubleClick(object sender, System.EventArgs e)
		{
			// Shared by all four source grids, so a double click adds from whichever tab is
			// active.
			this.btnAdd_Click(null, null);
		}

		private void dgSelectedStockCards_DoubleClick(object sender, System.EventArgs e)
		{
			this.btnRemove_Click(null, null);
		}

		private void tcTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Filtering only rebuilds dtStockCards, so it is offered on that tab alone.
			btnFilter.Enabled = tcTabControl.SelectedTab == tpStockCards;

			if (tcTabControl.SelectedTab == tpStockCards)
			{
				this.dtActiveTable = dtStockCards;
				this.dgActive = dgStockCards;
			}

			if (tcTabControl.SelectedTab == tpGroupStockCards)
			{
				// Runs once; later visits keep the loaded groups and the last group's cards.
				if (cmbGroupNo.DataSource == null)
				{
					CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockGroups, CTableInfos.StockGroups, CfrmStockGroups.GetQuery(""));
					// The RowID = 0 condition loads the table's columns without a matching row, so
					// the grid can be laid out before a group is chosen.
					CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", PriceFields, "StockCards.RowID = 0"));

					dgGroupStockCards.DataSource = dtGroupStockCards;
					CGrid.SetColumnProperties(dgGroupStockCards, CTableInfos.StockCards);

					cmbGroupNo.DataSource = dtStockGroups;
					cmbGroupNo.DisplayMember = "GroupName";
				}

				this.dtActiveTable = dtGroupStockCards;
				this.dgActive = dgGroupStockCards;
			}

			if (tcTabControl.SelectedTab == tpUpdatedStockCards)
			{
				// LoadUpdatedStockCards sets DataSource, so this setup and the handler wiring
				// below run only once.
				if (dgUpdatedStockCards.DataSource == null)
				{
					// Defaults to the whole current day, 00:00:00 to 23:59:59.
					dtpStartDateTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
					dtpEndDateTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

					// Handlers are attached after the defaults are set, so setting them does not
					// trigger extra loads; the single load follows below.
					this.dtpStartDateTime.ValueChanged += new System.EventHandler(this.dtpStartDateTime_ValueChanged);
					this.dtpEndDateTime.ValueChanged += new System.EventHandler(this.dtpEndDateTime_ValueChanged);

					LoadUpdatedStockCards();
					CGrid.SetColumnProperties(dgUpdatedStockCards, CTableInfos.StockCards);
				}

				this.dtActiveTable = dtUpdatedStockCards;
				this.dgActive = dgUpdatedStockCards;
			}

			if (tcTabControl.SelectedTab == tpStockCardShortcuts)
			{
				if (dgStockCardShortcuts.DataSource == null)
				{
					// Shortcut cards add ShortcutNo in front of the usual price fields.
					CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCardShortcuts, CTableInfos.StockCardShortcuts, CfrmStockCards.GetQuery("StockCardShortcuts", "StockCardShortcuts.ShortcutNo, " + PriceFields, ""));

					dgStockCardShortcuts.DataSource = dtStockCardShortcuts;
					CGrid.SetColumnProperties(dgStockCardShortcuts, CTableInfos.StockCards);
				}

				this.dtActiveTable = dtStockCardShortcuts;
				this.dgActive = dgStockCardShortcuts;
			}
		}

		private void LoadUpdatedStockCards()
		{
			// Dates are written as #-delimited literals without seconds, so an end of 23:59:59 is
			// sent as 23:59. Each change to either picker reloads the table.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtUpdatedStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", PriceFields, "StockCards.RowEditDateTime BETWEEN " + dtpStartDateTime.Value.ToString("#yyyy-MM-dd HH:mm#") + " AND " + dtpEndDateTime.Value.ToString("#yyyy-MM-dd HH:mm#")));

			dgUpdatedStockCards.DataSource = dtUpdatedStockCards;
		}

		private void cmbGroupNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when nothing is selected, e.g. while the list is being bound or
			// cleared; there is then no group to query.
			if (cmbGroupNo.SelectedIndex == (-1)) return;

			// Reads GroupNo from the group row at the combo's index in dtStockGroups' default view
			// and reloads the group's cards.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", PriceFields, "StockCards.GroupNo = " + dtStockGroups.DefaultView[cmbGroupNo.SelectedIndex]["GroupNo"]?.ToString()));

			dgGroupStockCards.DataSource = dtGroupStockCards;
		}

		private void dtpStartDateTime_ValueChanged(object sender, System.EventArgs e)
		{
			LoadUpdatedStockCards();
		}

		private void dtpEndDateTime_ValueChanged(object sender, System.EventArgs e)
		{
			LoadUpdatedStockCards();
		}

		private void btnAddAll_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation before adding 100 or more rows; answering No cancels.
			if (this.dtActiveTable.DefaultView.Count >= 100)
			{
				if (MessageBox.Show(this, CRegional.DiscountedStockCardSelection_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) 
					return;
			}

			this.AddItems(true);
		}

		private void btnRemoveAll_Click(object sender, System.EventArgs e)
		{
			// Asks for confirmation before removing from a table of 10 or more rows.
			if (Table.DefaultView.Count >= 10)
			{
				if (MessageBox.Show(this, CRegional.DiscountedStockCardSelection_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) 
					return;
			}

			this.RemoveItems(true);
		}

		private void btnApplyDiscounts_Click(object sender, System.EventArgs e)
		{
			// Overwrites all five percentages on every row of Table with the current text box
			// values, replacing any set per row. Rows added later take the text box values at the
			// time they are added.
			for (int i = 0; i < Table.DefaultView.Count; i++)
			{
				Table.DefaultView[i]["DiscountPerc"] = CConverter.ToFloat(txtDiscountPerc.Text);
				Table.DefaultView[i]["DiscountPerc2"] = CConverter.ToFloat(txtDiscountPerc2.Text);
				Table.DefaultView[i]["DiscountPerc3"] = CConverter.ToFloat(txtDiscountPerc3.Text);
				Table.DefaultView[i]["DiscountPerc4"] = CConverter.ToFloat(txtDiscountPerc4.Text);
				Table.DefaultView[i]["DiscountPerc5"] = CConverter.ToFloat(txtDiscountPerc5.Text);
			}
		}
    }
}
