/*
 * Builds the barcode label printing window: stock cards chosen from one of four source lists on
 * the left are copied into a selection table on the right, each with an amount, and then previewed
 * or printed. The selection table is loaded from and saved back to the last printed barcodes
 * table. The active tab decides which DataTable and grid the add buttons and Find read from.
 * Printing first turns the selected rows into a list of CStockCardInfo objects. The PrintDocument
 * events then use that list, together with a stock card and item cursor, to draw label pages
 * through CBarcodePrinter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Drawing.Printing;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Utils;
using Framework.Exception.Windows;
using Bokai.Barcodes;

namespace QuickShop
{
	public class CfrmBarcodePrint : CfrmBaseForm
	{
		/// <summary>
		/// Source has to be stored before OnCreateForm runs, because OnCreateForm copies its rows
		/// into the selection table when it is not null.
		/// </summary>
		public CfrmBarcodePrint(DataTable Source)
		{
			InitializeComponent();
			this.Source = Source;

			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();
			
			base.Dispose(disposing);
		}

		#region Components

		private Panel pnlButtons1;
		private Button btnRemove;
		private Button btnAdd;
		/// <summary>
		/// Read-only grid on the first tab; its double-click adds rows, while dgSelectedStockCards
		/// shows Table and its double-click removes them.
		/// </summary>
		private DataGridEx dgStockCards;
		private StatusBar stbStatus;
		public ToolBarButton btnPrint;
		public ToolBar tlbToolbar;
		private DataGridEx dgSelectedStockCards;
		private Panel pnlStockGroup;
		private ToolBarButton btnPrintPreview;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnClose;
		private ToolBarButton btnSeparator2;
		private ToolBarButton btnFind;
		private Button btnBarcodePrintSetting;
		public ComboBox cmbBarcodePrintSetting;
		public Label lblBarcodePrintSetting;
		private ToolBarButton btnQuickStockCardSelection;
		private ToolBarButton btnSeparator3;
		private TabPage tpStockCards;
		private TabPage tpStockCardShortcuts;
		private TabPage tpGroupStockCards;
		private Splitter splSplitter;
		private TabPage tpUpdatedStockCards;
		private DataGridEx dgGroupStockCards;
		private Panel pnlStockGroups;
		public ComboBox cmbGroupNo;
		public Label lblGroupNo;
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
		private TabControl tcTabControl;
		private ToolBarButton btnSeparator4;
		private ToolBarButton btnSave;
		private ToolBarButton btnLoad;
		private ToolBarButton btnFilter;
		private CheckBox chkPrintSelectedBarcode;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. The stock card, group, updated and shortcut grids all use
		/// dgStockCards_DoubleClick, so double-clicking any left-hand grid adds its rows through
		/// the current dtActiveTable.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dgSelectedStockCards = new DataGridEx();
			this.pnlButtons1 = new Panel();
			this.btnRemoveAll = new Button();
			this.btnAddAll = new Button();
			this.btnRemove = new Button();
			this.btnAdd = new Button();
			this.dgStockCards = new DataGridEx();
			this.stbStatus = new StatusBar();
			this.btnPrint = new ToolBarButton();
			this.tlbToolbar = new ToolBar();
			this.btnPrintPreview = new ToolBarButton();
			this.btnSeparator1 = new ToolBarButton();
			this.btnQuickStockCardSelection = new ToolBarButton();
			this.btnSeparator2 = new ToolBarButton();
			this.btnFind = new ToolBarButton();
			this.btnFilter = new ToolBarButton();
			this.btnSeparator3 = new ToolBarButton();
			this.btnLoad = new ToolBarButton();
			this.btnSave = new ToolBarButton();
			this.btnSeparator4 = new ToolBarButton();
			this.btnClose = new ToolBarButton();
			this.pnlStockGroup = new Panel();
			this.chkPrintSelectedBarcode = new CheckBox();
			this.btnBarcodePrintSetting = new Button();
			this.cmbBarcodePrintSetting = new ComboBox();
			this.lblBarcodePrintSetting = new Label();
			this.tcTabControl = new TabControl();
			this.tpStockCards = new TabPage();
			this.tpGroupStockCards = new TabPage();
			this.dgGroupStockCards = new DataGridEx();
			this.pnlStockGroups = new Panel();
			this.cmbGroupNo = new ComboBox();
			this.lblGroupNo = new Label();
			this.tpUpdatedStockCards = new TabPage();
			this.dgUpdatedStockCards = new DataGridEx();
			this.pnlDateRange = new Panel();
			this.lblEndDateTime = new Label();
			this.dtpEndDateTime = new DateTimePicker();
			this.lblStartDateTime = new Label();
			this.dtpStartDateTime = new DateTimePicker();
			this.tpStockCardShortcuts = new TabPage();
			this.dgStockCardShortcuts = new DataGridEx();
			this.splSplitter = new Splitter();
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
			this.dgSelectedStockCards.Dock = DockStyle.Fill;
			this.dgSelectedStockCards.FlatMode = true;
			this.dgSelectedStockCards.HeaderForeColor = SystemColors.ControlText;
			this.dgSelectedStockCards.LayoutHandler.DataGrid = this.dgSelectedStockCards;
			this.dgSelectedStockCards.LayoutHandler.Form = this;
			this.dgSelectedStockCards.Location = new Point(392, 68);
			this.dgSelectedStockCards.Name = "dgSelectedStockCards";
			this.dgSelectedStockCards.Size = new Size(320, 331);
			this.dgSelectedStockCards.TabIndex = 23;
			this.dgSelectedStockCards.DoubleClick += new EventHandler(this.dgSelectedStockCards_DoubleClick);
			// 
			// pnlButtons1
			// 
			this.pnlButtons1.Controls.Add(this.btnRemoveAll);
			this.pnlButtons1.Controls.Add(this.btnAddAll);
			this.pnlButtons1.Controls.Add(this.btnRemove);
			this.pnlButtons1.Controls.Add(this.btnAdd);
			this.pnlButtons1.Dock = DockStyle.Left;
			this.pnlButtons1.Location = new Point(344, 68);
			this.pnlButtons1.Name = "pnlButtons1";
			this.pnlButtons1.Size = new Size(48, 331);
			this.pnlButtons1.TabIndex = 22;
			// 
			// btnRemoveAll
			// 
			this.btnRemoveAll.Location = new Point(8, 128);
			this.btnRemoveAll.Name = "btnRemoveAll";
			this.btnRemoveAll.Size = new Size(32, 32);
			this.btnRemoveAll.TabIndex = 3;
			this.btnRemoveAll.Text = "<<";
			this.ttToolTip.SetToolTip(this.btnRemoveAll, "Tümünü Çıkar");
			this.btnRemoveAll.Click += new EventHandler(this.btnRemoveAll_Click);
			// 
			// btnAddAll
			// 
			this.btnAddAll.Location = new Point(8, 8);
			this.btnAddAll.Name = "btnAddAll";
			this.btnAddAll.Size = new Size(32, 32);
			this.btnAddAll.TabIndex = 0;
			this.btnAddAll.Text = ">>";
			this.ttToolTip.SetToolTip(this.btnAddAll, "Tümünü Ekle");
			this.btnAddAll.Click += new EventHandler(this.btnAddAll_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.Location = new Point(8, 88);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new Size(32, 32);
			this.btnRemove.TabIndex = 2;
			this.btnRemove.Text = "<";
			this.ttToolTip.SetToolTip(this.btnRemove, "Çıkar");
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new Point(8, 48);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(32, 32);
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Text = ">";
			this.ttToolTip.SetToolTip(this.btnAdd, "Ekle");
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// dgStockCards
			// 
			this.dgStockCards.CaptionVisible = false;
			this.dgStockCards.DataMember = "";
			this.dgStockCards.Dock = DockStyle.Fill;
			this.dgStockCards.FlatMode = true;
			this.dgStockCards.HeaderForeColor = SystemColors.ControlText;
			this.dgStockCards.LayoutHandler.DataGrid = this.dgStockCards;
			this.dgStockCards.LayoutHandler.Form = this;
			this.dgStockCards.Location = new Point(0, 0);
			this.dgStockCards.Name = "dgStockCards";
			this.dgStockCards.ReadOnly = true;
			this.dgStockCards.Size = new Size(328, 305);
			this.dgStockCards.TabIndex = 21;
			this.dgStockCards.DoubleClick += new EventHandler(this.dgStockCards_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new Point(0, 399);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new Size(712, 22);
			this.stbStatus.TabIndex = 20;
			// 
			// btnPrint
			// 
			this.btnPrint.ImageIndex = 9;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Yazdır";
			this.btnPrint.ToolTipText = "Yazdır";
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new ToolBarButton[] {
				this.btnPrintPreview,
				this.btnPrint,
				this.btnSeparator1,
				this.btnQuickStockCardSelection,
				this.btnSeparator2,
				this.btnFind,
				this.btnFilter,
				this.btnSeparator3,
				this.btnLoad,
				this.btnSave,
				this.btnSeparator4,
				this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new Size(712, 28);
			this.tlbToolbar.TabIndex = 19;
			this.tlbToolbar.TextAlign = ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnPrintPreview
			// 
			this.btnPrintPreview.ImageIndex = 11;
			this.btnPrintPreview.Name = "btnPrintPreview";
			this.btnPrintPreview.Text = "Önizleme";
			this.btnPrintPreview.ToolTipText = "Önizleme";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = ToolBarButtonStyle.Separator;
			// 
			// btnQuickStockCardSelection
			// 
			this.btnQuickStockCardSelection.ImageIndex = 5;
			this.btnQuickStockCardSelection.Name = "btnQuickStockCardSelection";
			this.btnQuickStockCardSelection.Text = "Hızlı Ürün Seçimi";
			this.btnQuickStockCardSelection.ToolTipText = "Hızlı Ürün Seçimi";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = ToolBarButtonStyle.Separator;
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Style = ToolBarButtonStyle.Separator;
			// 
			// btnLoad
			// 
			this.btnLoad.ImageIndex = 12;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Text = "Yükle";
			this.btnLoad.ToolTipText = "Yükle";
			// 
			// btnSave
			// 
			this.btnSave.ImageIndex = 13;
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "Kaydet";
			this.btnSave.ToolTipText = "Kaydet";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Name = "btnSeparator4";
			this.btnSeparator4.Style = ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// pnlStockGroup
			// 
			this.pnlStockGroup.Controls.Add(this.chkPrintSelectedBarcode);
			this.pnlStockGroup.Controls.Add(this.btnBarcodePrintSetting);
			this.pnlStockGroup.Controls.Add(this.cmbBarcodePrintSetting);
			this.pnlStockGroup.Controls.Add(this.lblBarcodePrintSetting);
			this.pnlStockGroup.Dock = DockStyle.Top;
			this.pnlStockGroup.Location = new Point(0, 28);
			this.pnlStockGroup.Name = "pnlStockGroup";
			this.pnlStockGroup.Size = new Size(712, 40);
			this.pnlStockGroup.TabIndex = 24;
			// 
			// chkPrintSelectedBarcode
			// 
			this.chkPrintSelectedBarcode.Location = new Point(8, 8);
			this.chkPrintSelectedBarcode.Name = "chkPrintSelectedBarcode";
			this.chkPrintSelectedBarcode.Size = new Size(160, 24);
			this.chkPrintSelectedBarcode.TabIndex = 2;
			this.chkPrintSelectedBarcode.Text = "Seçili Barkodu Yazdır";
			// 
			// btnBarcodePrintSetting
			// 
			this.btnBarcodePrintSetting.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnBarcodePrintSetting.Location = new Point(680, 8);
			this.btnBarcodePrintSetting.Name = "btnBarcodePrintSetting";
			this.btnBarcodePrintSetting.Size = new Size(24, 24);
			this.btnBarcodePrintSetting.TabIndex = 1;
			this.btnBarcodePrintSetting.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBarcodePrintSetting, "Barkod Yazdırma Ayarları");
			this.btnBarcodePrintSetting.Click += new EventHandler(this.btnBarcodePrintSetting_Click);
			// 
			// cmbBarcodePrintSetting
			// 
			this.cmbBarcodePrintSetting.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cmbBarcodePrintSetting.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBarcodePrintSetting.Location = new Point(288, 8);
			this.cmbBarcodePrintSetting.Name = "cmbBarcodePrintSetting";
			this.cmbBarcodePrintSetting.Size = new Size(384, 21);
			this.cmbBarcodePrintSetting.TabIndex = 0;
			this.cmbBarcodePrintSetting.SelectedIndexChanged += new EventHandler(this.cmbBarcodePrintSetting_SelectedIndexChanged);
			// 
			// lblBarcodePrintSetting
			// 
			this.lblBarcodePrintSetting.Location = new Point(176, 8);
			this.lblBarcodePrintSetting.Name = "lblBarcodePrintSetting";
			this.lblBarcodePrintSetting.Size = new Size(104, 16);
			this.lblBarcodePrintSetting.TabIndex = 34;
			this.lblBarcodePrintSetting.Text = "Yazdırma Ayarı";
			this.lblBarcodePrintSetting.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tcTabControl
			// 
			this.tcTabControl.Controls.Add(this.tpStockCards);
			this.tcTabControl.Controls.Add(this.tpGroupStockCards);
			this.tcTabControl.Controls.Add(this.tpUpdatedStockCards);
			this.tcTabControl.Controls.Add(this.tpStockCardShortcuts);
			this.tcTabControl.Dock = DockStyle.Left;
			this.tcTabControl.HotTrack = true;
			this.tcTabControl.Location = new Point(0, 68);
			this.tcTabControl.Name = "tcTabControl";
			this.tcTabControl.SelectedIndex = 0;
			this.tcTabControl.Size = new Size(336, 331);
			this.tcTabControl.TabIndex = 90;
			this.tcTabControl.SelectedIndexChanged += new EventHandler(this.tcTabControl_SelectedIndexChanged);
			// 
			// tpStockCards
			// 
			this.tpStockCards.Controls.Add(this.dgStockCards);
			this.tpStockCards.Location = new Point(4, 22);
			this.tpStockCards.Name = "tpStockCards";
			this.tpStockCards.Size = new Size(328, 305);
			this.tpStockCards.TabIndex = 0;
			this.tpStockCards.Text = "Ürünler";
			// 
			// tpGroupStockCards
			// 
			this.tpGroupStockCards.Controls.Add(this.dgGroupStockCards);
			this.tpGroupStockCards.Controls.Add(this.pnlStockGroups);
			this.tpGroupStockCards.Location = new Point(4, 22);
			this.tpGroupStockCards.Name = "tpGroupStockCards";
			this.tpGroupStockCards.Size = new Size(328, 305);
			this.tpGroupStockCards.TabIndex = 2;
			this.tpGroupStockCards.Text = "Grup Ürünleri";
			// 
			// dgGroupStockCards
			// 
			this.dgGroupStockCards.CaptionVisible = false;
			this.dgGroupStockCards.DataMember = "";
			this.dgGroupStockCards.Dock = DockStyle.Fill;
			this.dgGroupStockCards.FlatMode = true;
			this.dgGroupStockCards.HeaderForeColor = SystemColors.ControlText;
			this.dgGroupStockCards.LayoutHandler.DataGrid = this.dgGroupStockCards;
			this.dgGroupStockCards.LayoutHandler.Form = this;
			this.dgGroupStockCards.Location = new Point(0, 40);
			this.dgGroupStockCards.Name = "dgGroupStockCards";
			this.dgGroupStockCards.ReadOnly = true;
			this.dgGroupStockCards.Size = new Size(328, 265);
			this.dgGroupStockCards.TabIndex = 22;
			this.dgGroupStockCards.DoubleClick += new EventHandler(this.dgStockCards_DoubleClick);
			// 
			// pnlStockGroups
			// 
			this.pnlStockGroups.Controls.Add(this.cmbGroupNo);
			this.pnlStockGroups.Controls.Add(this.lblGroupNo);
			this.pnlStockGroups.Dock = DockStyle.Top;
			this.pnlStockGroups.Location = new Point(0, 0);
			this.pnlStockGroups.Name = "pnlStockGroups";
			this.pnlStockGroups.Size = new Size(328, 40);
			this.pnlStockGroups.TabIndex = 23;
			// 
			// cmbGroupNo
			// 
			this.cmbGroupNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.cmbGroupNo.Location = new Point(96, 10);
			this.cmbGroupNo.Name = "cmbGroupNo";
			this.cmbGroupNo.Size = new Size(224, 21);
			this.cmbGroupNo.TabIndex = 35;
			this.cmbGroupNo.SelectedIndexChanged += new EventHandler(this.cmbGroupNo_SelectedIndexChanged);
			// 
			// lblGroupNo
			// 
			this.lblGroupNo.Location = new Point(8, 10);
			this.lblGroupNo.Name = "lblGroupNo";
			this.lblGroupNo.Size = new Size(80, 16);
			this.lblGroupNo.TabIndex = 36;
			this.lblGroupNo.Text = "Ürün Grubu";
			this.lblGroupNo.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tpUpdatedStockCards
			// 
			this.tpUpdatedStockCards.Controls.Add(this.dgUpdatedStockCards);
			this.tpUpdatedStockCards.Controls.Add(this.pnlDateRange);
			this.tpUpdatedStockCards.Location = new Point(4, 22);
			this.tpUpdatedStockCards.Name = "tpUpdatedStockCards";
			this.tpUpdatedStockCards.Size = new Size(328, 305);
			this.tpUpdatedStockCards.TabIndex = 3;
			this.tpUpdatedStockCards.Text = "Güncellenmiş Ürünler";
			// 
			// dgUpdatedStockCards
			// 
			this.dgUpdatedStockCards.CaptionVisible = false;
			this.dgUpdatedStockCards.DataMember = "";
			this.dgUpdatedStockCards.Dock = DockStyle.Fill;
			this.dgUpdatedStockCards.FlatMode = true;
			this.dgUpdatedStockCards.HeaderForeColor = SystemColors.ControlText;
			this.dgUpdatedStockCards.LayoutHandler.DataGrid = this.dgUpdatedStockCards;
			this.dgUpdatedStockCards.LayoutHandler.Form = this;
			this.dgUpdatedStockCards.Location = new Point(0, 72);
			this.dgUpdatedStockCards.Name = "dgUpdatedStockCards";
			this.dgUpdatedStockCards.ReadOnly = true;
			this.dgUpdatedStockCards.Size = new Size(328, 233);
			this.dgUpdatedStockCards.TabIndex = 23;
			this.dgUpdatedStockCards.DoubleClick += new EventHandler(this.dgStockCards_DoubleClick);
			// 
			// pnlDateRange
			// 
			this.pnlDateRange.Controls.Add(this.lblEndDateTime);
			this.pnlDateRange.Controls.Add(this.dtpEndDateTime);
			this.pnlDateRange.Controls.Add(this.lblStartDateTime);
			this.pnlDateRange.Controls.Add(this.dtpStartDateTime);
			this.pnlDateRange.Dock = DockStyle.Top;
			this.pnlDateRange.Location = new Point(0, 0);
			this.pnlDateRange.Name = "pnlDateRange";
			this.pnlDateRange.Size = new Size(328, 72);
			this.pnlDateRange.TabIndex = 24;
			// 
			// lblEndDateTime
			// 
			this.lblEndDateTime.Location = new Point(8, 40);
			this.lblEndDateTime.Name = "lblEndDateTime";
			this.lblEndDateTime.Size = new Size(96, 16);
			this.lblEndDateTime.TabIndex = 83;
			this.lblEndDateTime.Text = "Bitiş Tarihi";
			// 
			// dtpEndDateTime
			// 
			this.dtpEndDateTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.dtpEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpEndDateTime.Format = DateTimePickerFormat.Custom;
			this.dtpEndDateTime.Location = new Point(112, 40);
			this.dtpEndDateTime.Name = "dtpEndDateTime";
			this.dtpEndDateTime.Size = new Size(208, 20);
			this.dtpEndDateTime.TabIndex = 82;
			// 
			// lblStartDateTime
			// 
			this.lblStartDateTime.Location = new Point(8, 8);
			this.lblStartDateTime.Name = "lblStartDateTime";
			this.lblStartDateTime.Size = new Size(96, 16);
			this.lblStartDateTime.TabIndex = 81;
			this.lblStartDateTime.Text = "Başlangıç Tarihi";
			// 
			// dtpStartDateTime
			// 
			this.dtpStartDateTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.dtpStartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpStartDateTime.Format = DateTimePickerFormat.Custom;
			this.dtpStartDateTime.Location = new Point(112, 8);
			this.dtpStartDateTime.Name = "dtpStartDateTime";
			this.dtpStartDateTime.Size = new Size(208, 20);
			this.dtpStartDateTime.TabIndex = 80;
			// 
			// tpStockCardShortcuts
			// 
			this.tpStockCardShortcuts.Controls.Add(this.dgStockCardShortcuts);
			this.tpStockCardShortcuts.Location = new Point(4, 22);
			this.tpStockCardShortcuts.Name = "tpStockCardShortcuts";
			this.tpStockCardShortcuts.Size = new Size(328, 305);
			this.tpStockCardShortcuts.TabIndex = 1;
			this.tpStockCardShortcuts.Text = "Ürün Kısayolları";
			// 
			// dgStockCardShortcuts
			// 
			this.dgStockCardShortcuts.CaptionVisible = false;
			this.dgStockCardShortcuts.DataMember = "";
			this.dgStockCardShortcuts.Dock = DockStyle.Fill;
			this.dgStockCardShortcuts.FlatMode = true;
			this.dgStockCardShortcuts.HeaderForeColor = SystemColors.ControlText;
			this.dgStockCardShortcuts.LayoutHandler.DataGrid = this.dgStockCardShortcuts;
			this.dgStockCardShortcuts.LayoutHandler.Form = this;
			this.dgStockCardShortcuts.Location = new Point(0, 0);
			this.dgStockCardShortcuts.Name = "dgStockCardShortcuts";
			this.dgStockCardShortcuts.ReadOnly = true;
			this.dgStockCardShortcuts.Size = new Size(328, 305);
			this.dgStockCardShortcuts.TabIndex = 24;
			this.dgStockCardShortcuts.DoubleClick += new EventHandler(this.dgStockCards_DoubleClick);
			// 
			// splSplitter
			// 
			this.splSplitter.BorderStyle = BorderStyle.Fixed3D;
			this.splSplitter.Location = new Point(336, 68);
			this.splSplitter.Name = "splSplitter";
			this.splSplitter.Size = new Size(8, 331);
			this.splSplitter.TabIndex = 91;
			this.splSplitter.TabStop = false;
			// 
			// CfrmBarcodePrint
			// 
			this.ClientSize = new Size(712, 421);
			this.Controls.Add(this.dgSelectedStockCards);
			this.Controls.Add(this.pnlButtons1);
			this.Controls.Add(this.splSplitter);
			this.Controls.Add(this.tcTabControl);
			this.Controls.Add(this.pnlStockGroup);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmBarcodePrint";
			this.Text = "Barkod Yazdır";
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
			this.PerformLayout();
		}

		#endregion

		#region Article Declarations

		/// <summary>
		/// The same adapter is passed by ref to every FillDataTable call in this form, including
		/// the one that fills Table, and btnSave later uses it to save Table.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		/// <summary>
		/// Table is the selection list that gets printed, loaded from LastPrintedBarcodes; Source
		/// is the optional caller table with Barcode and Amount columns.
		/// </summary>
		private DataTable Table, Source;
		/// <summary>
		/// dtActiveTable and dgActive point to the table and grid of the current tab;
		/// tcTabControl_SelectedIndexChanged sets them.
		/// </summary>
		private DataTable dtBarcodePrintSetings, dtStockCards, dtGroupStockCards, dtStockGroups, dtUpdatedStockCards, dtStockCardShortcuts, dtActiveTable;
		private DataGrid dgActive;
		private CBarcodePrinter BarcodePrinter;
		private PrintDocument pdDocument;
		private ArrayList StockCardInfo;
		/// <summary>
		/// Print cursor that DrawBarcode carries by ref from one page to the next;
		/// pdDocument_BeginPrint resets it to zero for each run.
		/// </summary>
		private int StockCardIndex, ItemIndex;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockCards);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.StockCards);
		/// <summary>
		/// Passed to DrawBarcode so it can tell a preview from a real print; pdDocument_EndPrint
		/// sets it back to true.
		/// </summary>
		private bool ToPrinter;
		/// <summary>
		/// Shared SELECT field list for every stock card query. Each IIF returns CCommon.TLCode as
		/// the currency code when the currency number is 0, and the joined currency table's code
		/// otherwise.
		/// </summary>
		private string StockCardFields = "StockCards.SellPrice, StockCards.SellPrice2, StockCards.SellPrice3, StockCards.WSSellPrice, StockCards.WSSellPrice2, StockCards.WSSellPrice3, StockCards.BuyPrice, StockCards.BuyPrice2, StockCards.BuyPrice3, StockCards.WSBuyPrice, StockCards.WSBuyPrice2, StockCards.WSBuyPrice3, StockCards.PictureFileName, IIF(StockCards.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, IIF(StockCards.CurrencyNo2 = 0, '" + CCommon.TLCode + "', Currencies2.CurrencyCode) AS CurrencyCode2, IIF(StockCards.CurrencyNo3 = 0, '" + CCommon.TLCode + "', Currencies3.CurrencyCode) AS CurrencyCode3";

		#endregion

		#region Set Language

		public override void SetLanguage()
		{
			base.SetLanguage();

			// The index moves once per control, so the call order here must match the entry order
			// in CRegional.BarcodePrint, starting with the form caption.
			int i = 0;

			//	CfrmBarcodePrint

			CCommon.SetObjectText(this, CRegional.BarcodePrint[i++]);

			CCommon.SetObjectText(chkPrintSelectedBarcode, CRegional.BarcodePrint[i++]);
			CCommon.SetObjectText(lblBarcodePrintSetting, CRegional.BarcodePrint[i++]);

			CCommon.SetObjectText(tpStockCards, CRegional.BarcodePrint[i++]);
			CCommon.SetObjectText(tpGroupStockCards, CRegional.BarcodePrint[i++]);
			CCommon.SetObjectText(tpUpdatedStockCards, CRegional.BarcodePrint[i++]);
			CCommon.SetObjectText(tpStockCardShortcuts, CRegional.BarcodePrint[i++]);

			CCommon.SetObjectText(lblStartDateTime, CRegional.BarcodePrint[i++]);
			CCommon.SetObjectText(lblEndDateTime, CRegional.BarcodePrint[i++]);

			CCommon.SetObjectText(lblGroupNo, CRegional.BarcodePrint[i++]);
		}

		#endregion

		#region Show Dialog

		public static void Show(DataTable Source)
		{
			// Opens the form modally over the main form, and the using block disposes it once the
			// dialog closes.
			using(CfrmBarcodePrint frmBarcodePrint = new CfrmBarcodePrint(Source))
				frmBarcodePrint.ShowDialog(CWindowsHelper.MainForm);
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// The order of steps matters. Table only exists after LoadLastPrintedBarcodes, so its
		/// events are hooked after that call. The print settings are filled before LoadStockCards
		/// because that method calls SetStatusBarText, which reads both Table and
		/// dtBarcodePrintSetings.
		/// </summary>
		private void OnCreateForm()
		{
			// Language
			SetLanguage();

			// Barcode Printers
			BarcodePrinter = new CBarcodePrinter(CCommon.bcBarcodeControl, new CBarcodePrintInfo());

			// Loads

			LoadLastPrintedBarcodes();

			// Events
			Table.RowDeleted += new DataRowChangeEventHandler(Row_Deleted);
			// Column_Changed keeps each Amount at 1 or more and refreshes the barcode count;
			// Row_Deleted refreshes it after removals.
			Table.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

			// DataTables
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBarcodePrintSetings, CTableInfos.BarcodePrintSettings, CfrmBarcodePrintSettings.GetQuery(""));
			LoadStockCards();

			// cmbInfo
			cmbBarcodePrintSetting.DataSource = dtBarcodePrintSetings;
			cmbBarcodePrintSetting.DisplayMember = "SettingName";
			cmbBarcodePrintSetting.ValueMember = "SettingNo";

			// DataSource
			dgStockCards.DataSource = dtStockCards;
			dgSelectedStockCards.DataSource = Table;
			CGrid.SetColumnProperties(dgStockCards, CTableInfos.StockCards);
			CGrid.SetColumnProperties(dgSelectedStockCards, CTableInfos.StockCards);
			// Called directly so dtActiveTable and dgActive point to the first tab before any add
			// button is used.
			tcTabControl_SelectedIndexChanged(null, null);

			// PrintDocument
			pdDocument = new PrintDocument();
			pdDocument.BeginPrint += new PrintEventHandler(pdDocument_BeginPrint);
			pdDocument.PrintPage += new PrintPageEventHandler(pdDocument_PrintPage);
			pdDocument.EndPrint += new PrintEventHandler(pdDocument_EndPrint);

			// Rights
			btnBarcodePrintSetting.Enabled = CCommon.UserInfo.UserRights.BarcodePrintSettings;

			//External Calls

			if(Source != null)
			{
				// Rows from an external caller replace the loaded list rather than being added to
				// it.
				CDataProcesses.ClearRows(Table);

				// Amount is unboxed as a double and rounded, so Source must hold doubles; for
				// example, 2.0 becomes 2. A barcode missing from dtStockCards is skipped by
				// AddRow.
				for(int i = 0; i < Source.DefaultView.Count; i++)
					AddRow(BindingContext, Table, dtStockCards, Source.DefaultView[i]["Barcode"].ToString(), Convert.ToInt32((double)Source.DefaultView[i]["Amount"]));
			}
		}

		#endregion

		#region Load Data

		public void LoadStockCards()
		{
			// Reloads the first tab's table using the current FilterInfo criteria, so each new
			// filter from CfrmFilter lands here.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", StockCardFields, FilterInfo.GetSearchCriteria()));

			SetStatusBarText();
		}

		#endregion

		#region Status Bar Text

		public void SetStatusBarText()
		{
			// Adds up the Amount of every visible selected row; for example, rows with amounts 3
			// and 5 give 8 labels.
			int BarcodeCount = 0;
			for(int i = 0; i < Table.DefaultView.Count; i++)
				BarcodeCount += (int)Table.DefaultView[i]["Amount"];

			// The page count is shown only when there is something to print and at least one print
			// setting exists. It uses the PrintInfo from the last chosen setting.
			if(BarcodeCount > 0 && dtBarcodePrintSetings.DefaultView.Count > 0)
			{
				CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, "Barkod Sayısı = " + BarcodeCount.ToString() + ", Sayfa Sayısı = " + CBarcodeProcesses.CalculateBarcodePageCount(BarcodePrinter.PrintInfo, BarcodeCount).ToString() + " ");
			}
			else
				CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, " ");

			// The filter explanation is always appended to the text set above, which falls back to
			// a single space.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, stbStatus.Text + CCommon.GetSearchToolbarExplanation(FilterInfo, dtStockCards));
		}

		#endregion

		#region Row Delete / Column Change

		public void Row_Deleted(object sender, DataRowChangeEventArgs e)
		{
			SetStatusBarText();
		}

		/// <summary>
		/// SetStatusBarText runs before the clamp. When a value of 0 or less is replaced by 1, that
		/// assignment raises ColumnChanged again, and the second call recounts with 1.
		/// </summary>
		private void Column_Changed(object sender, DataColumnChangeEventArgs e)
		{
			if(e.Column.ColumnName == "Amount")
			{
				SetStatusBarText();

				if((int)e.Row["Amount"] <= 0)
					e.Row["Amount"] = 1;
			}
		}

		#endregion

		#region Print Procedures

		private void ZeroPrintValues()
		{
			StockCardIndex = 0;
			ItemIndex = 0;
		}

		private void LoadLastPrintedBarcodes()
		{
			// Refills Table through the ref parameter, so the new DataTable replaces the old
			// object held in Table.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.LastPrintedBarcodes, CfrmStockCards.GetQuery("LastPrintedBarcodes", "LastPrintedBarcodes.*, " + StockCardFields, ""));
		}

		private void SetPrintDocumentPageSettings()
		{
			// Paper size is kept in millimetres in PrintInfo and converted before being applied to
			// pdDocument, together with the orientation.
			CCommon.SetPrintDocumentPageSettings(pdDocument, CCommon.MillimeterToPixel(BarcodePrinter.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(BarcodePrinter.PrintInfo.PaperHeight), BarcodePrinter.PrintInfo.Orientation);
		}

		#endregion

		#region Button Clicks

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		/// <summary>
		/// Buttons that are not handled by name, which means print and preview, fall through to the
		/// final branch. That branch builds the label list and then runs the dialog.
		/// </summary>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if(Button == btnQuickStockCardSelection)
			{
				using(CfrmBarcodePrintQuickStockCardSelection frmBarcodePrintQuickStockCardSelection = new CfrmBarcodePrintQuickStockCardSelection(BindingContext, BarcodePrinter, Table, dtStockCards))
					frmBarcodePrintQuickStockCardSelection.ShowDialog(this);
			}
			else if(Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, dtActiveTable, null);
			else if(Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadStockCards));
			else if(Button == btnLoad)
			{
				// Asks for confirmation only when the list already has rows, because reloading
				// throws away the current unsaved selection.
				if(Table.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.BarcodePrint_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;

				LoadLastPrintedBarcodes();
				SetStatusBarText();
			}
			else if(Button == btnSave)
			{
				if(MessageBox.Show(this, CRegional.BarcodePrint_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;

				// Writes the current selection to LastPrintedBarcodes so the Load button can bring
				// it back later.
				CDataProcesses.UpdateRecord(BindingContext, DataAdapter, Table, true);
			}
			else if(Button == btnClose)
				Close();
			else
			{
				// A print setting must be chosen, because BarcodePrinter.PrintInfo is only filled
				// when a setting is selected.
				if(cmbBarcodePrintSetting.SelectedIndex == -1)
				{
					MessageBox.Show(this, CRegional.BarcodePrint_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				if(Table.DefaultView.Count == 0)
				{
					MessageBox.Show(this, CRegional.BarcodePrint_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				// StockCardInfo

				StockCardInfo = new ArrayList();
				for(int i = 0; i < Table.DefaultView.Count; i++)
				{
					// With the check box ticked, only the row at the current binding position is
					// printed; otherwise every visible row is printed.
					if(!chkPrintSelectedBarcode.Checked || (chkPrintSelectedBarcode.Checked && BindingContext[Table].Position == i))
						StockCardInfo.Add(new CStockCardInfo(CConverter.ToString(Table.DefaultView[i]["Barcode"]), (BarcodeType)(CConverter.ToInt(Table.DefaultView[i]["BarcodeType"]) + 1), CConverter.ToString(Table.DefaultView[i]["StockName"]), CConverter.ToString(Table.DefaultView[i]["StockName2"]), CConverter.ToString(Table.DefaultView[i]["SpecialCode"]), CConverter.ToString(Table.DefaultView[i]["GroupName"]), CConverter.ToString(Table.DefaultView[i]["ColorName"]), CConverter.ToString(Table.DefaultView[i]["SizeName"]), CConverter.ToDecimal(Table.DefaultView[i][CCommon.GetPriceFieldName(BarcodePrinter.PrintInfo.UsedPrice)]), CConverter.ToDecimal(Table.DefaultView[i][CCommon.GetPriceFieldName(BarcodePrinter.PrintInfo.UsedPrice2)]), CConverter.ToString(Table.DefaultView[i][CCommon.GetCurrencyNoFieldName(BarcodePrinter.PrintInfo.UsedPrice).Replace("CurrencyNo", "CurrencyCode")]), CConverter.ToString(Table.DefaultView[i][CCommon.GetCurrencyNoFieldName(BarcodePrinter.PrintInfo.UsedPrice2).Replace("CurrencyNo", "CurrencyCode")]), CConverter.ToInt(Table.DefaultView[i]["Amount"]), CConverter.ToDateTime(Table.DefaultView[i]["RowEditDateTime"]), Path.Combine(CCommon.GetExactPicturesFolderName("StockCards"), CConverter.ToString(Table.DefaultView[i]["PictureFileName"]))));
				}

				if(Button == btnPrintPreview)
				{
					ToPrinter = false;

					// The preview renders pages through the same pdDocument events, so
					// StockCardInfo has to be built before it opens.
					PrintPreviewDialog frmPrintPreviewDialog = new PrintPreviewDialog();
					frmPrintPreviewDialog.Document = pdDocument;
					// FindForm returns the dialog itself, which lets the window take this form's
					// icon and open maximized.
					frmPrintPreviewDialog.FindForm().Icon = Icon;
					frmPrintPreviewDialog.FindForm().WindowState = FormWindowState.Maximized;

					try
					{
						SetPrintDocumentPageSettings();
						CCommon.ShowPrintPreview(frmPrintPreviewDialog, this);
					}
						
					catch(System.Exception Error)
					{
						CExceptionWindowsHelper.Show(Error);
					}

					frmPrintPreviewDialog.Dispose();
				}
				else if(Button == btnPrint)
				{
					ToPrinter = true;

					PrintDialog frmPrintDialog = new PrintDialog();
					frmPrintDialog.Document = pdDocument;

					// Page settings are applied only after the user confirms the printer dialog,
					// just before printing starts.
					if(frmPrintDialog.ShowDialog(this) == DialogResult.OK)
					{
						try
						{
							SetPrintDocumentPageSettings();
							pdDocument.Print();
						}
						catch(System.Exception Error)
						{
							CExceptionWindowsHelper.Show(Error);
						}
					}

					frmPrintDialog.Dispose();
				}

				// The label list is emptied only after the preview or print call has returned.
				StockCardInfo.Clear();
			}
		}
		#endregion

		#region Print Barcode Events

		public void pdDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			// Resetting the cursor here lets a second preview or print start again from the first
			// label.
			ZeroPrintValues();
		}

		private void pdDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// The left and top paper spaces are passed by ref, so this call can update the values
			// in PrintInfo before each page is drawn.
			CCommon.SetPaperSpaces(e.Graphics, ref BarcodePrinter.PrintInfo.PaperLeftSpace, ref BarcodePrinter.PrintInfo.PaperTopSpace);

			// DrawBarcode continues from the current StockCardIndex and ItemIndex and moves them
			// forward. Its result tells the framework whether another page follows.
			e.HasMorePages = BarcodePrinter.DrawBarcode(StockCardInfo, e.Graphics, e.PageBounds, ref StockCardIndex, ref ItemIndex, ToPrinter);
		}

		public void pdDocument_EndPrint(object sender, PrintEventArgs e)
		{
			ToPrinter = true;
		}

		#endregion

		#region Add / Remove Item Events

		/// <summary>
		/// If the barcode is already in Table, its Amount grows; for example, 2 plus 1 gives 3.
		/// Otherwise the row is copied from the given table, and a barcode found in neither table
		/// is ignored. Callers pass whichever list is active, not only dtStockCards.
		/// </summary>
		public static void AddRow(BindingContext BindingContext, DataTable Table, DataTable dtStockCards, string Barcode, int Amount)
		{
			DataRow Row = null;
			int FoundIndex = CDataSearch.Search(Table, "Barcode", Barcode);
			if(FoundIndex == -1)
			{
				FoundIndex = CDataSearch.Search(dtStockCards, "Barcode", Barcode);
				if(FoundIndex != -1)
				{
					// New rows are added and edited through the currency manager so that the
					// selection grid moves to them and the edit is committed by EndCurrentEdit.
					BindingContext[Table].AddNew();
					Row = (BindingContext[Table].Current as DataRowView).Row;

					Row["Barcode"] = dtStockCards.DefaultView[FoundIndex]["Barcode"];
					Row["BarcodeType"] = dtStockCards.DefaultView[FoundIndex]["BarcodeType"];
					Row["StockName"] = dtStockCards.DefaultView[FoundIndex]["StockName"];
					Row["StockName2"] = dtStockCards.DefaultView[FoundIndex]["StockName2"];
					Row["SpecialCode"] = dtStockCards.DefaultView[FoundIndex]["SpecialCode"];
					Row["RowEditDateTime"] = dtStockCards.DefaultView[FoundIndex]["RowEditDateTime"];
					Row["GroupName"] = dtStockCards.DefaultView[FoundIndex]["GroupName"];
					Row["ColorName"] = dtStockCards.DefaultView[FoundIndex]["ColorName"];
					Row["SizeName"] = dtStockCards.DefaultView[FoundIndex]["SizeName"];
					Row["SellPrice"] = dtStockCards.DefaultView[FoundIndex]["SellPrice"];
					Row["SellPrice2"] = dtStockCards.DefaultView[FoundIndex]["SellPrice2"];
					Row["SellPrice3"] = dtStockCards.DefaultView[FoundIndex]["SellPrice3"];
					Row["WSSellPrice"] = dtStockCards.DefaultView[FoundIndex]["WSSellPrice"];
					Row["WSSellPrice2"] = dtStockCards.DefaultView[FoundIndex]["WSSellPrice2"];
					Row["WSSellPrice3"] = dtStockCards.DefaultView[FoundIndex]["WSSellPrice3"];
					Row["CurrencyCode"] = dtStockCards.DefaultView[FoundIndex]["CurrencyCode"];
					Row["CurrencyCode2"] = dtStockCards.DefaultView[FoundIndex]["CurrencyCode2"];
					Row["CurrencyCode3"] = dtStockCards.DefaultView[FoundIndex]["CurrencyCode3"];
					Row["Amount"] = Amount;
					Row["PictureFileName"] = dtStockCards.DefaultView[FoundIndex]["PictureFileName"];

					BindingContext[Table].EndCurrentEdit();
				}
			}
			else
			{
				// Moves the binding position to the existing row so that its Amount is edited
				// through the currency manager.
				BindingContext[Table].Position = FoundIndex;
				Row = (BindingContext[Table].Current as DataRowView).Row;

				Row["Amount"] = (int)Row["Amount"] + Amount;
				BindingContext[Table].EndCurrentEdit();
			}
		}

		private void AddItems(bool All)
		{
			try
			{
				for(int i = 0; i < dtActiveTable.DefaultView.Count; i++)
				{
					// The current row of the active grid is always included, so with nothing
					// selected, Add still copies the row under the cursor.
					if(dgActive.IsSelected(i) || All || BindingContext[dtActiveTable].Position == i)
						AddRow(BindingContext, Table, dtActiveTable, dtActiveTable.DefaultView[i]["Barcode"].ToString(), 1);
				}
			}
			catch(System.Exception Error)
			{
				BindingContext[Table].CancelCurrentEdit();
				// RejectChanges undoes every unsaved change in Table, not only the rows added in
				// this call.
				Table.RejectChanges();
				CExceptionWindowsHelper.Show(Error);
			}

			SetStatusBarText();
		}

		private void RemoveItems(bool All)
		{
			try
			{
				// Selection flags are read before any delete, because each deletion shifts later
				// DefaultView indices and changes what IsSelected refers to.
				bool[] Removed = new bool[Table.DefaultView.Count];

 				// Removes

				for(int i = Table.DefaultView.Count - 1; i >= 0; i--)
					Removed[i] = dgSelectedStockCards.IsSelected(i) || All;

				// The binding position is captured once, before deleting, so the row that was
				// current is removed along with the selected rows.
				int Position = BindingContext[Table].Position;
				// Deleting from the highest index down keeps the lower indices still to be visited
				// valid. The status bar is refreshed through the RowDeleted handler.
				for(int i = Table.DefaultView.Count - 1; i >= 0; i--)
				{
					if(Removed[i] || (i == Position))
						Table.DefaultView.Delete(i);
				}
			}
			catch(System.Exception Error)
			{
				BindingContext[Table].CancelCurrentEdit();
				Table.RejectChanges();
				CExceptionWindowsHelper.Show(Error);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			AddItems(false);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			RemoveItems(false);
		}

		private void dgStockCards_DoubleClick(object sender, EventArgs e)
		{
			btnAdd_Click(null, null);
		}

		private void dgSelectedStockCards_DoubleClick(object sender, EventArgs e)
		{
			btnRemove_Click(null, null);
		}

		private void btnBarcodePrintSetting_Click(object sender, EventArgs e)
		{
			using(CfrmBarcodePrintSettings frmBarcodePrintSettings = new CfrmBarcodePrintSettings())
				frmBarcodePrintSettings.ShowDialog(this);

			// The combo box is unbound while the settings table is refilled, and then bound again
			// to the new table object returned through the ref parameter.
			cmbBarcodePrintSetting.DataSource = null;

			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBarcodePrintSetings, CTableInfos.BarcodePrintSettings, CfrmBarcodePrintSettings.GetQuery(""));
			cmbBarcodePrintSetting.DataSource = dtBarcodePrintSetings;
			cmbBarcodePrintSetting.DisplayMember = "SettingName";
			cmbBarcodePrintSetting.ValueMember = "SettingNo";
		}

		#endregion

		#region Tab Control Selected Index Changed

		private void tcTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Filtering applies only to the first tab, since FilterInfo feeds only LoadStockCards.
			btnFilter.Enabled = (tcTabControl.SelectedTab == tpStockCards);

			if(tcTabControl.SelectedTab == tpStockCards)
			{
				dtActiveTable = dtStockCards;
				dgActive = dgStockCards;
			}
			else if(tcTabControl.SelectedTab == tpGroupStockCards)
			{
				// Each tab loads its data the first time it is shown, and a null DataSource marks
				// a tab that has not been visited.
				if(cmbGroupNo.DataSource == null)
				{
					CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockGroups, CTableInfos.StockGroups, CfrmStockGroups.GetQuery(""));
					// The RowID = 0 filter binds the grid and its columns before a group is
					// chosen; cmbGroupNo_SelectedIndexChanged refills the table for the chosen
					// group.
					CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", StockCardFields, "StockCards.RowID = 0"));
					dgGroupStockCards.DataSource = dtGroupStockCards;
					CGrid.SetColumnProperties(dgGroupStockCards, CTableInfos.StockCards);
					
					cmbGroupNo.DataSource = dtStockGroups;
					cmbGroupNo.DisplayMember = "GroupName";
				}

				dtActiveTable = dtGroupStockCards;
				dgActive = dgGroupStockCards;
			}
			else if(tcTabControl.SelectedTab == tpUpdatedStockCards)
			{
				if(dgUpdatedStockCards.DataSource == null)
				{
	 				// The default range is today from 00:00:00 to 23:59:59.
	 				dtpStartDateTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0);
					dtpEndDateTime.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

					// The change handlers are attached after the initial values are set, so those
					// assignments do not trigger reloads before the explicit load below.
					dtpStartDateTime.ValueChanged += new EventHandler(dtpStartDateTime_ValueChanged);
					dtpEndDateTime.ValueChanged += new EventHandler(dtpEndDateTime_ValueChanged);

					LoadUpdatedStockCards();
					CGrid.SetColumnProperties(dgUpdatedStockCards, CTableInfos.StockCards);
				}

				dtActiveTable = dtUpdatedStockCards;
				dgActive = dgUpdatedStockCards;
			}
			else if(tcTabControl.SelectedTab == tpStockCardShortcuts)
			{
				if(dgStockCardShortcuts.DataSource == null)
				{
					CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCardShortcuts, CTableInfos.StockCardShortcuts, CfrmStockCards.GetQuery("StockCardShortcuts", "StockCardShortcuts.ShortcutNo, " + StockCardFields, ""));
					dgStockCardShortcuts.DataSource = dtStockCardShortcuts;
					CGrid.SetColumnProperties(dgStockCardShortcuts, CTableInfos.StockCards);
				}

				dtActiveTable = dtStockCardShortcuts;
				dgActive = dgStockCardShortcuts;
			}
		}

		private void LoadUpdatedStockCards()
		{
			// The bounds are written as Jet date literals inside # marks. The format omits
			// seconds, so 23:59:59 is sent as 23:59.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtUpdatedStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", StockCardFields, "StockCards.RowEditDateTime BETWEEN " + dtpStartDateTime.Value.ToString("#yyyy-MM-dd HH:mm#") + " AND " + dtpEndDateTime.Value.ToString("#yyyy-MM-dd HH:mm#")));
			dgUpdatedStockCards.DataSource = dtUpdatedStockCards;
		}

		#endregion

		#region Group Change

		private void cmbGroupNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cmbGroupNo.SelectedIndex == -1)
				return;

			// The selected index is looked up in the default view of dtStockGroups, which the
			// combo box is bound to, to get the GroupNo for the query.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", StockCardFields, "StockCards.GroupNo = " + dtStockGroups.DefaultView[cmbGroupNo.SelectedIndex]["GroupNo"]));
			dgGroupStockCards.DataSource = dtGroupStockCards;
		}

		#endregion

		#region Date Range

		private void dtpStartDateTime_ValueChanged(object sender, EventArgs e)
		{
			LoadUpdatedStockCards();
		}

		private void dtpEndDateTime_ValueChanged(object sender, EventArgs e)
		{
			LoadUpdatedStockCards();
		}

		#endregion

		#region Add / Remove All

		private void btnAddAll_Click(object sender, EventArgs e)
		{
			// Asks for confirmation before adding when the active list shows 100 or more rows.
			if(dtActiveTable.DefaultView.Count >= 100 && MessageBox.Show(this, CRegional.BarcodePrint_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			AddItems(true);
		}

		private void btnRemoveAll_Click(object sender, EventArgs e)
		{
			// Asks for confirmation before clearing when the selection has 10 or more rows.
			if(Table.DefaultView.Count >= 10 && MessageBox.Show(this, CRegional.BarcodePrint_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			RemoveItems(true);
		}

		#endregion

		#region Printer Setting Changed

		private void cmbBarcodePrintSetting_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cmbBarcodePrintSetting.SelectedIndex == -1)
				return;

			// Each setting row stores its options as one string, which this call turns into a row
			// view; a null result means the string could not be read, and an error message is
			// shown.
			DataRowView Source = CCommon.GetPrintSettingAsDataRowView((string)dtBarcodePrintSetings.DefaultView[cmbBarcodePrintSetting.SelectedIndex]["Setting"], CTableInfos.BarcodePrintSettings_Setting);
			if(Source != null)
			{
				CBarcodeProcesses.SetPrintInfo(ref BarcodePrinter.PrintInfo, Source.Row);
				// The page count depends on the new PrintInfo, so the status bar is recalculated.
				SetStatusBarText();
			}
			else
				MessageBox.Show(this, CRegional.BarcodePrint_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		#endregion
	}
}
