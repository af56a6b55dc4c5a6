using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Framework;
using Framework.Data;
using Framework.Drawing;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmCampaignedStockCardSelection : CfrmBaseForm
	{
		private Panel pnlButtons1;
		private Button btnRemove;
		private Button btnAdd;
		private DataGridEx dgStockCards;
		private StatusBar stbStatus;
		public ToolBar tlbToolbar;
		private DataGridEx dgSelectedStockCards;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnClose;
		private ToolBarButton btnFind;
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
		private OleDbDataAdapter DataAdapter;
        private DataTable Table;
		private DataTable dtStockCards;
		private DataTable dtGroupStockCards;
		private DataTable dtStockGroups;
		private DataTable dtUpdatedStockCards;
		private DataTable dtStockCardShortcuts;
		private DataTable dtActiveTable;
		private DataGrid dgActive;

		private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockCards);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.StockCards);
		private Button btnRemoveAll;
		private Button btnAddAll;
		private ToolTip ttToolTip;
		private TabControl tcTabControl;
		private ToolBarButton btnFilter;
		private IContainer components;

		public CfrmCampaignedStockCardSelection(BindingContext BindingContext, DataTable Table)
		{
			InitializeComponent();
			this.BindingContext = BindingContext;
			this.Table = Table;

			OnCreateForm();
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			dgSelectedStockCards = new Framework.Windows.DataGrid.DataGridEx();
			pnlButtons1 = new System.Windows.Forms.Panel();
			btnRemoveAll = new System.Windows.Forms.Button();
			btnAddAll = new System.Windows.Forms.Button();
			btnRemove = new System.Windows.Forms.Button();
			btnAdd = new System.Windows.Forms.Button();
			dgStockCards = new Framework.Windows.DataGrid.DataGridEx();
			stbStatus = new System.Windows.Forms.StatusBar();
			tlbToolbar = new System.Windows.Forms.ToolBar();
			btnFind = new System.Windows.Forms.ToolBarButton();
			btnFilter = new System.Windows.Forms.ToolBarButton();
			btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			btnClose = new System.Windows.Forms.ToolBarButton();
			tcTabControl = new System.Windows.Forms.TabControl();
			tpStockCards = new System.Windows.Forms.TabPage();
			tpGroupStockCards = new System.Windows.Forms.TabPage();
			dgGroupStockCards = new Framework.Windows.DataGrid.DataGridEx();
			pnlStockGroups = new System.Windows.Forms.Panel();
			cmbGroupNo = new System.Windows.Forms.ComboBox();
			lblGroupNo = new System.Windows.Forms.Label();
			tpUpdatedStockCards = new System.Windows.Forms.TabPage();
			dgUpdatedStockCards = new Framework.Windows.DataGrid.DataGridEx();
			pnlDateRange = new System.Windows.Forms.Panel();
			lblEndDateTime = new System.Windows.Forms.Label();
			dtpEndDateTime = new System.Windows.Forms.DateTimePicker();
			lblStartDateTime = new System.Windows.Forms.Label();
			dtpStartDateTime = new System.Windows.Forms.DateTimePicker();
			tpStockCardShortcuts = new System.Windows.Forms.TabPage();
			dgStockCardShortcuts = new Framework.Windows.DataGrid.DataGridEx();
			splSplitter = new System.Windows.Forms.Splitter();
			ttToolTip = new System.Windows.Forms.ToolTip(components);
			((System.ComponentModel.ISupportInitialize)(dgSelectedStockCards)).BeginInit();
			pnlButtons1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgStockCards)).BeginInit();
			tcTabControl.SuspendLayout();
			tpStockCards.SuspendLayout();
			tpGroupStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgGroupStockCards)).BeginInit();
			pnlStockGroups.SuspendLayout();
			tpUpdatedStockCards.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgUpdatedStockCards)).BeginInit();
			pnlDateRange.SuspendLayout();
			tpStockCardShortcuts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgStockCardShortcuts)).BeginInit();
			SuspendLayout();
			// 
			// dgSelectedStockCards
			// 
			dgSelectedStockCards.CaptionVisible = false;
			dgSelectedStockCards.DataMember = "";
			dgSelectedStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			dgSelectedStockCards.FlatMode = true;
			dgSelectedStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgSelectedStockCards.Location = new System.Drawing.Point(392, 28);
			dgSelectedStockCards.Name = "dgSelectedStockCards";
			dgSelectedStockCards.Size = new System.Drawing.Size(320, 355);
			dgSelectedStockCards.TabIndex = 23;
			dgSelectedStockCards.DoubleClick += new System.EventHandler(dgSelectedStockCards_DoubleClick);
			// 
			// pnlButtons1
			// 
			pnlButtons1.Controls.Add(btnRemoveAll);
			pnlButtons1.Controls.Add(btnAddAll);
			pnlButtons1.Controls.Add(btnRemove);
			pnlButtons1.Controls.Add(btnAdd);
			pnlButtons1.Dock = System.Windows.Forms.DockStyle.Left;
			pnlButtons1.Location = new System.Drawing.Point(344, 28);
			pnlButtons1.Name = "pnlButtons1";
			pnlButtons1.Size = new System.Drawing.Size(48, 355);
			pnlButtons1.TabIndex = 22;
			// 
			// btnRemoveAll
			// 
			btnRemoveAll.Location = new System.Drawing.Point(8, 128);
			btnRemoveAll.Name = "btnRemoveAll";
			btnRemoveAll.Size = new System.Drawing.Size(32, 32);
			btnRemoveAll.TabIndex = 3;
			btnRemoveAll.Text = "<<";
			ttToolTip.SetToolTip(btnRemoveAll, "Tümünü Çıkar");
			btnRemoveAll.Click += new System.EventHandler(btnRemoveAll_Click);
			// 
			// btnAddAll
			// 
			btnAddAll.Location = new System.Drawing.Point(8, 8);
			btnAddAll.Name = "btnAddAll";
			btnAddAll.Size = new System.Drawing.Size(32, 32);
			btnAddAll.TabIndex = 0;
			btnAddAll.Text = ">>";
			ttToolTip.SetToolTip(btnAddAll, "Tümünü Ekle");
			btnAddAll.Click += new System.EventHandler(btnAddAll_Click);
			// 
			// btnRemove
			// 
			btnRemove.Location = new System.Drawing.Point(8, 88);
			btnRemove.Name = "btnRemove";
			btnRemove.Size = new System.Drawing.Size(32, 32);
			btnRemove.TabIndex = 2;
			btnRemove.Text = "<";
			ttToolTip.SetToolTip(btnRemove, "Çıkar");
			btnRemove.Click += new System.EventHandler(btnRemove_Click);
			// 
			// btnAdd
			// 
			btnAdd.Location = new System.Drawing.Point(8, 48);
			btnAdd.Name = "btnAdd";
			btnAdd.Size = new System.Drawing.Size(32, 32);
			btnAdd.TabIndex = 1;
			btnAdd.Text = ">";
			ttToolTip.SetToolTip(btnAdd, "Ekle");
			btnAdd.Click += new System.EventHandler(btnAdd_Click);
			// 
			// dgStockCards
			// 
			dgStockCards.CaptionVisible = false;
			dgStockCards.DataMember = "";
			dgStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			dgStockCards.FlatMode = true;
			dgStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgStockCards.LayoutHandler.DataGrid = dgStockCards;
			dgStockCards.LayoutHandler.Form = this;
			dgStockCards.Location = new System.Drawing.Point(0, 0);
			dgStockCards.Name = "dgStockCards";
			dgStockCards.ReadOnly = true;
			dgStockCards.Size = new System.Drawing.Size(328, 329);
			dgStockCards.TabIndex = 21;
			dgStockCards.DoubleClick += new System.EventHandler(dgStockCards_DoubleClick);
			// 
			// stbStatus
			// 
			stbStatus.Location = new System.Drawing.Point(0, 383);
			stbStatus.Name = "stbStatus";
			stbStatus.Size = new System.Drawing.Size(712, 22);
			stbStatus.TabIndex = 20;
			// 
			// tlbToolbar
			// 
			tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] { btnFind, btnFilter, btnSeparator1, btnClose });
			tlbToolbar.DropDownArrows = true;
			tlbToolbar.Location = new System.Drawing.Point(0, 0);
			tlbToolbar.Name = "tlbToolbar";
			tlbToolbar.ShowToolTips = true;
			tlbToolbar.Size = new System.Drawing.Size(712, 28);
			tlbToolbar.TabIndex = 19;
			tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			tlbToolbar.Wrappable = false;
			tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(tlbToolbar_ButtonClick);
			// 
			// btnFind
			// 
			btnFind.ImageIndex = 3;
			btnFind.Text = "Ara";
			btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			btnFilter.ImageIndex = 8;
			btnFilter.Text = "Filtre";
			btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator1
			// 
			btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			btnClose.ImageIndex = 4;
			btnClose.Text = "Kapat";
			btnClose.ToolTipText = "Kapat";
			// 
			// tcTabControl
			// 
			tcTabControl.Controls.Add(tpStockCards);
			tcTabControl.Controls.Add(tpGroupStockCards);
			tcTabControl.Controls.Add(tpUpdatedStockCards);
			tcTabControl.Controls.Add(tpStockCardShortcuts);
			tcTabControl.Dock = System.Windows.Forms.DockStyle.Left;
			tcTabControl.HotTrack = true;
			tcTabControl.Location = new System.Drawing.Point(0, 28);
			tcTabControl.Name = "tcTabControl";
			tcTabControl.SelectedIndex = 0;
			tcTabControl.Size = new System.Drawing.Size(336, 355);
			tcTabControl.TabIndex = 90;
			tcTabControl.SelectedIndexChanged += new System.EventHandler(tcTabControl_SelectedIndexChanged);
			// 
			// tpStockCards
			// 
			tpStockCards.Controls.Add(dgStockCards);
			tpStockCards.Location = new System.Drawing.Point(4, 22);
			tpStockCards.Name = "tpStockCards";
			tpStockCards.Size = new System.Drawing.Size(328, 329);
			tpStockCards.TabIndex = 0;
			tpStockCards.Text = "Ürünler";
			// 
			// tpGroupStockCards
			// 
			tpGroupStockCards.Controls.Add(dgGroupStockCards);
			tpGroupStockCards.Controls.Add(pnlStockGroups);
			tpGroupStockCards.Location = new System.Drawing.Point(4, 22);
			tpGroupStockCards.Name = "tpGroupStockCards";
			tpGroupStockCards.Size = new System.Drawing.Size(328, 305);
			tpGroupStockCards.TabIndex = 2;
			tpGroupStockCards.Text = "Grup Ürünleri";
			// 
			// dgGroupStockCards
			// 
			dgGroupStockCards.CaptionVisible = false;
			dgGroupStockCards.DataMember = "";
			dgGroupStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			dgGroupStockCards.FlatMode = true;
			dgGroupStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgGroupStockCards.LayoutHandler.DataGrid = dgGroupStockCards;
			dgGroupStockCards.LayoutHandler.Form = this;
			dgGroupStockCards.Location = new System.Drawing.Point(0, 40);
			dgGroupStockCards.Name = "dgGroupStockCards";
			dgGroupStockCards.ReadOnly = true;
			dgGroupStockCards.Size = new System.Drawing.Size(328, 265);
			dgGroupStockCards.TabIndex = 22;
			dgGroupStockCards.DoubleClick += new System.EventHandler(dgStockCards_DoubleClick);
			// 
			// pnlStockGroups
			// 
			pnlStockGroups.Controls.Add(cmbGroupNo);
			pnlStockGroups.Controls.Add(lblGroupNo);
			pnlStockGroups.Dock = System.Windows.Forms.DockStyle.Top;
			pnlStockGroups.Location = new System.Drawing.Point(0, 0);
			pnlStockGroups.Name = "pnlStockGroups";
			pnlStockGroups.Size = new System.Drawing.Size(328, 40);
			pnlStockGroups.TabIndex = 23;
			// 
			// cmbGroupNo
			// 
			cmbGroupNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			cmbGroupNo.Location = new System.Drawing.Point(96, 10);
			cmbGroupNo.Name = "cmbGroupNo";
			cmbGroupNo.Size = new System.Drawing.Size(224, 20);
			cmbGroupNo.TabIndex = 35;
			cmbGroupNo.SelectedIndexChanged += new System.EventHandler(cmbGroupNo_SelectedIndexChanged);
			// 
			// lblGroupNo
			// 
			lblGroupNo.Location = new System.Drawing.Point(8, 10);
			lblGroupNo.Name = "lblGroupNo";
			lblGroupNo.Size = new System.Drawing.Size(80, 16);
			lblGroupNo.TabIndex = 36;
			lblGroupNo.Text = "Ürün Grubu";
			lblGroupNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpUpdatedStockCards
			// 
			tpUpdatedStockCards.Controls.Add(dgUpdatedStockCards);
			tpUpdatedStockCards.Controls.Add(pnlDateRange);
			tpUpdatedStockCards.Location = new System.Drawing.Point(4, 22);
			tpUpdatedStockCards.Name = "tpUpdatedStockCards";
			tpUpdatedStockCards.Size = new System.Drawing.Size(328, 305);
			tpUpdatedStockCards.TabIndex = 3;
			tpUpdatedStockCards.Text = "Güncellenmiş Ürünler";
			// 
			// dgUpdatedStockCards
			// 
			dgUpdatedStockCards.CaptionVisible = false;
			dgUpdatedStockCards.DataMember = "";
			dgUpdatedStockCards.Dock = System.Windows.Forms.DockStyle.Fill;
			dgUpdatedStockCards.FlatMode = true;
			dgUpdatedStockCards.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgUpdatedStockCards.LayoutHandler.DataGrid = dgUpdatedStockCards;
			dgUpdatedStockCards.LayoutHandler.Form = this;
			dgUpdatedStockCards.Location = new System.Drawing.Point(0, 72);
			dgUpdatedStockCards.Name = "dgUpdatedStockCards";
			dgUpdatedStockCards.ReadOnly = true;
			dgUpdatedStockCards.Size = new System.Drawing.Size(328, 233);
			dgUpdatedStockCards.TabIndex = 23;
			dgUpdatedStockCards.DoubleClick += new System.EventHandler(dgStockCards_DoubleClick);
			// 
			// pnlDateRange
			// 
			pnlDateRange.Controls.Add(lblEndDateTime);
			pnlDateRange.Controls.Add(dtpEndDateTime);
			pnlDateRange.Controls.Add(lblStartDateTime);
			pnlDateRange.Controls.Add(dtpStartDateTime);
			pnlDateRange.Dock = System.Windows.Forms.DockStyle.Top;
			pnlDateRange.Location = new System.Drawing.Point(0, 0);
			pnlDateRange.Name = "pnlDateRange";
			pnlDateRange.Size = new System.Drawing.Size(328, 72);
			pnlDateRange.TabIndex = 24;
			// 
			// lblEndDateTime
			// 
			lblEndDateTime.Location = new System.Drawing.Point(8, 40);
			lblEndDateTime.Name = "lblEndDateTime";
			lblEndDateTime.Size = new System.Drawing.Size(96, 16);
			lblEndDateTime.TabIndex = 83;
			lblEndDateTime.Text = "Bitiş Tarihi";
			// 
			// dtpEndDateTime
			// 
			dtpEndDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			dtpEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			dtpEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpEndDateTime.Location = new System.Drawing.Point(112, 40);
			dtpEndDateTime.Name = "dtpEndDateTime";
			dtpEndDateTime.Size = new System.Drawing.Size(208, 20);
			dtpEndDateTime.TabIndex = 82;
			// 
			// lblStartDateTime
			// 
			lblStartDateTime.Location = new System.Drawing.Point(8, 8);
			lblStartDateTime.Name = "lblStartDateTime";
			lblStartDateTime.Size = new System.Drawing.Size(96, 16);
			lblStartDateTime.TabIndex = 81;
			lblStartDateTime.Text = "Başlangıç Tarihi";
			// 
			// dtpStartDateTime
			// 
			dtpStartDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			dtpStartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			dtpStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpStartDateTime.Location = new System.Drawing.Point(112, 8);
			dtpStartDateTime.Name = "dtpStartDateTime";
			dtpStartDateTime.Size = new System.Drawing.Size(208, 20);
			dtpStartDateTime.TabIndex = 80;
			// 
			// tpStockCardShortcuts
			// 
			tpStockCardShortcuts.Controls.Add(dgStockCardShortcuts);
			tpStockCardShortcuts.Location = new System.Drawing.Point(4, 22);
			tpStockCardShortcuts.Name = "tpStockCardShortcuts";
			tpStockCardShortcuts.Size = new System.Drawing.Size(328, 305);
			tpStockCardShortcuts.TabIndex = 1;
			tpStockCardShortcuts.Text = "Ürün Kısayolları";
			// 
			// dgStockCardShortcuts
			// 
			dgStockCardShortcuts.CaptionVisible = false;
			dgStockCardShortcuts.DataMember = "";
			dgStockCardShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
			dgStockCardShortcuts.FlatMode = true;
			dgStockCardShortcuts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dgStockCardShortcuts.LayoutHandler.DataGrid = dgStockCardShortcuts;
			dgStockCardShortcuts.LayoutHandler.Form = this;
			dgStockCardShortcuts.Location = new System.Drawing.Point(0, 0);
			dgStockCardShortcuts.Name = "dgStockCardShortcuts";
			dgStockCardShortcuts.ReadOnly = true;
			dgStockCardShortcuts.Size = new System.Drawing.Size(328, 305);
			dgStockCardShortcuts.TabIndex = 24;
			dgStockCardShortcuts.DoubleClick += new System.EventHandler(dgStockCards_DoubleClick);
			// 
			// splSplitter
			// 
			splSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			splSplitter.Location = new System.Drawing.Point(336, 28);
			splSplitter.Name = "splSplitter";
			splSplitter.Size = new System.Drawing.Size(8, 355);
			splSplitter.TabIndex = 91;
			splSplitter.TabStop = false;
			// 
			// CfrmCampaignedStockCardSelection
			// 
			ClientSize = new System.Drawing.Size(712, 405);
			Controls.Add(dgSelectedStockCards);
			Controls.Add(pnlButtons1);
			Controls.Add(splSplitter);
			Controls.Add(tcTabControl);
			Controls.Add(tlbToolbar);
			Controls.Add(stbStatus);
			MinimizeBox = false;
			Name = "CfrmCampaignedStockCardSelection";
			Text = "Kampanyalı Ürün Seçimi";
			((System.ComponentModel.ISupportInitialize)(dgSelectedStockCards)).EndInit();
			pnlButtons1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgStockCards)).EndInit();
			tcTabControl.ResumeLayout(false);
			tpStockCards.ResumeLayout(false);
			tpGroupStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgGroupStockCards)).EndInit();
			pnlStockGroups.ResumeLayout(false);
			tpUpdatedStockCards.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgUpdatedStockCards)).EndInit();
			pnlDateRange.ResumeLayout(false);
			tpStockCardShortcuts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(dgStockCardShortcuts)).EndInit();
			ResumeLayout(false);
		}
		#endregion

        public override void SetLanguage()
        {
            base.SetLanguage();

            int i = 0;
            CCommon.SetObjectText(this, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(tpStockCards, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(tpGroupStockCards, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(tpUpdatedStockCards, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(tpStockCardShortcuts, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(lblGroupNo, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(lblStartDateTime, CRegional.CampaignedStockCardSelection[i++]);
            CCommon.SetObjectText(lblEndDateTime, CRegional.CampaignedStockCardSelection[i++]);
        }

        public static void Show(BindingContext BindingContext, DataTable Table)
        {
            using (CfrmCampaignedStockCardSelection frm = new CfrmCampaignedStockCardSelection(BindingContext, Table))
            {
                frm.ShowDialog(CWindowsHelper.MainForm);
            }
        }

        private void OnCreateForm()
        {
            SetLanguage();
            LoadStockCards();

            dgStockCards.DataSource = dtStockCards;
            dgSelectedStockCards.DataSource = Table;

            CGrid.SetColumnProperties(dgStockCards, CTableInfos.StockCards);
            CGrid.SetColumnProperties(dgSelectedStockCards, CTableInfos.CampaignsDetail);

            tcTabControl_SelectedIndexChanged(null, null);
        }

        public void LoadStockCards()
        {
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", "", FilterInfo.GetSearchCriteria()));
        }

        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnFind) { CfrmFind.ShowFind(this.BindingContext, FindInfo, dtActiveTable, null); return; }
            if (Button == btnFilter) { CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadStockCards)); return; }
            else if (Button == btnClose) { this.Close(); return; }
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

        public static void AddRowView(BindingContext BindingContext, DataTable Table, DataTable dtStockCards, string Barcode)
        {
            if (CDataSearch.Search(Table, "Barcode", Barcode) == -1)//aynı barcode eklemesin
            {
                int dtSCRow = CDataSearch.Search(dtStockCards, "Barcode", Barcode);
                BindingContext[Table].AddNew();
                DataRow dr = (BindingContext[Table].Current as DataRowView).Row;
                dr["OrderNo"] = CDataSearch.GetMaxValue(Table, "OrderNo") + 1;
                CfrmCampaignInfo.SetStockCardValues(dtStockCards.DefaultView[dtSCRow].Row, dr);
                BindingContext[Table].EndCurrentEdit();
            }
        }

        private void AddItems(bool All)
        {
            try
            {
                for (int i = 0; i < dtActiveTable.DefaultView.Count; i++)
                {
                    if (dgActive.IsSelected(i) || All || this.BindingContext[dtActiveTable].Position == i)
                    {
                        AddRowView(this.BindingContext, Table, dtActiveTable, dtActiveTable.DefaultView[i]["Barcode"].ToString());
                    }
                }
            }
            catch (System.Exception ex) { this.BindingContext[Table].CancelCurrentEdit(); Table.RejectChanges(); CExceptionWindowsHelper.Show(ex); }
        }

        private void RemoveItems(bool All)
        {
            try
            {
                bool[] SelectedIndexes = new bool[Table.DefaultView.Count];
                for (int l = Table.DefaultView.Count - 1; l >= 0; l--)
                {
                    SelectedIndexes[l] = dgSelectedStockCards.IsSelected(l) || All;
                }

                int loc = this.BindingContext[Table].Position;
                for (int l = Table.DefaultView.Count - 1; l >= 0; l--)
                {
                    if (SelectedIndexes[l] || l == loc) { Table.DefaultView.Delete(l); }
                }
            }
            catch (System.Exception ex) { this.BindingContext[Table].CancelCurrentEdit(); Table.RejectChanges(); CExceptionWindowsHelper.Show(ex); }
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
            btnAdd_Click(null, null);
        }

        private void dgSelectedStockCards_DoubleClick(object sender, System.EventArgs e)
        {
            btnRemove_Click(null, null);
        }

        private void tcTabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnFilter.Enabled = (tcTabControl.SelectedTab == tpStockCards);

            if (tcTabControl.SelectedTab == tpStockCards)
            {
                dtActiveTable = dtStockCards; dgActive = dgStockCards;
            }
            else if (tcTabControl.SelectedTab == tpGroupStockCards)
            {
                if (cmbGroupNo.DataSource == null)
                {
                    CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockGroups, CTableInfos.StockGroups, CfrmStockGroups.GetQuery(""));
                    CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", "", "StockCards.RowID = 0"));
                    dgGroupStockCards.DataSource = dtGroupStockCards;
                    CGrid.SetColumnProperties(dgGroupStockCards, CTableInfos.StockCards);
                    cmbGroupNo.DataSource = dtStockGroups;
                    cmbGroupNo.DisplayMember = "GroupName";
                }
                dtActiveTable = dtGroupStockCards; dgActive = dgGroupStockCards;
            }
            else if (tcTabControl.SelectedTab == tpUpdatedStockCards)
            {
                if (dgUpdatedStockCards.DataSource == null)
                {
                    dtpStartDateTime.Value = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, 0, 0, 0);
                    dtpEndDateTime.Value = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, System.DateTime.Today.Day, 23, 59, 59);
                    dtpStartDateTime.ValueChanged += new System.EventHandler(dtpStartDateTime_ValueChanged);
                    dtpEndDateTime.ValueChanged += new System.EventHandler(dtpEndDateTime_ValueChanged);
                    LoadUpdatedStockCards();
                    CGrid.SetColumnProperties(dgUpdatedStockCards, CTableInfos.StockCards);
                }
                dtActiveTable = dtUpdatedStockCards; dgActive = dgUpdatedStockCards;
            }
            else if (tcTabControl.SelectedTab == tpStockCardShortcuts)
            {
                if (dgStockCardShortcuts.DataSource == null)
                {
                    CDataProcesses.FillDataTable(ref DataAdapter, ref dtStockCardShortcuts, CTableInfos.StockCardShortcuts, CfrmStockCards.GetQuery("StockCardShortcuts", "StockCardShortcuts.ShortcutNo", ""));
                    dgStockCardShortcuts.DataSource = dtStockCardShortcuts;
                    CGrid.SetColumnProperties(dgStockCardShortcuts, CTableInfos.StockCards);
                }
                dtActiveTable = dtStockCardShortcuts; dgActive = dgStockCardShortcuts;
            }
        }

        private void LoadUpdatedStockCards()
        {
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtUpdatedStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", "", "StockCards.RowEditDateTime BETWEEN " + dtpStartDateTime.Value.ToString("#yyyy-MM-dd HH:mm#") + " AND " + dtpEndDateTime.Value.ToString("#yyyy-MM-dd HH:mm#")));
            dgUpdatedStockCards.DataSource = dtUpdatedStockCards;
        }

        private void cmbGroupNo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbGroupNo.SelectedIndex == -1) { return; }

            CDataProcesses.FillDataTable(ref DataAdapter, ref dtGroupStockCards, CTableInfos.StockCards, CfrmStockCards.GetQuery("StockCards", "", "StockCards.GroupNo = " + dtStockGroups.DefaultView[cmbGroupNo.SelectedIndex]["GroupNo"]));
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

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            if ((dtActiveTable.DefaultView.Count >= 100) && (MessageBox.Show(this, CRegional.CampaignedStockCardSelection_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)) { return; }
            AddItems(true);
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            if ((Table.DefaultView.Count >= 10) && (MessageBox.Show(this, CRegional.CampaignedStockCardSelection_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)) { return; }
            RemoveItems(true);
        }
    }
}
