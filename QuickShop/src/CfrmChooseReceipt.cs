/*
 * Shows a modal list of receipts for one screen type and returns the chosen receipt number, or 0
 * when the dialog is not confirmed. Static helpers map the screen type to master and detail table
 * infos, part info and query builders: Sell, Buy, Stock and Depot each have their own branch, and
 * every other value falls through to the count receipts. LoadRecords joins the user's master
 * filter, the caller's fixed Filter and, when detail criteria exist, an EXISTS subquery on the
 * detail table linked by ReceiptNo. The toolbar offers Find, a master filter and a detail filter
 * that both reload through LoadRecords, and a reports menu.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Framework;
using Framework.Data;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	//------------------------------------------------------
	// CfrmChooseReceipt (class).
	//------------------------------------------------------
	public class CfrmChooseReceipt : CfrmBaseForm
	{
		// ** Properties ******************************************************************************************************
		private DataGridEx dgDataGrid;
		private Panel pnlButtons;
		public Button btnCancel;
		public Button btnOk;
		private StatusBar stbStatus;
		public ToolBar tlbToolbar;
		public ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private Panel pnlSplitter;
		private ToolTip ttToolTip;
		private ToolBarButton btnDetailFilter;
		private ContextMenu cmReports;
		private ToolBarButton btnSeparator;
		private ToolBarButton btnReports;
    	private System.ComponentModel.IContainer components;

		// ** Fields **********************************************************************************************************
		private CQuickScreenType ScreenType;

		/// <summary>
		/// These search infos are created in OnCreateForm rather than at declaration, because they
		/// depend on ScreenType, which only the constructor knows.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private DataTable Table;
		private CFindInfo FindInfo;
		private CSearchInfo FilterInfo;
		private CSearchInfo DetailFilterInfo;

		/// <summary>
		/// Assigned only in btnOk_Click, so it keeps 0 when the dialog is cancelled.
		/// </summary>
		public int ReceiptNo;

		/// <summary>
		/// Fixed criteria from the caller. The filter dialogs never change them, but every load
		/// joins them in.
		/// </summary>
		private string Filter = "";
		private string DetailFilter = "";

		//--------------------------------------------------
		// CfrmChooseReceipt (constructor).
		//--------------------------------------------------
		public CfrmChooseReceipt(CQuickScreenType ScreenType, string Filter, string DetailFilter)
		{
			//
			// Required for Designer support
			//
			InitializeComponent();

			//
			// Constructor
			//
			this.ScreenType = ScreenType;
			// Stored before OnCreateForm, which reads ScreenType, and before LoadRecords, which
			// reads both filters.
			this.Filter = Filter;
			this.DetailFilter = DetailFilter;

			OnCreateForm();
		}

		//--------------------------------------------------
		// Dispose (method).
		//--------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}

		//--------------------------------------------------
		// InitializeComponent (method).
		//--------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(592, 199);
			this.dgDataGrid.TabIndex = 0;
			this.dgDataGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgDataGrid_KeyPress);
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 227);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(592, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(512, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(432, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 271);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(592, 22);
			this.stbStatus.TabIndex = 2;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnFind,
																						  this.btnFilter,
																						  this.btnDetailFilter,
																						  this.btnSeparator,
																						  this.btnReports});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(592, 28);
			this.tlbToolbar.TabIndex = 3;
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
			// btnDetailFilter
			// 
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
			// 
			// btnSeparator
			// 
			this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 267);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(592, 4);
			this.pnlSplitter.TabIndex = 24;
			// 
			// CfrmChooseReceipt
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(592, 293);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(600, 320);
			this.Name = "CfrmChooseReceipt";
			this.Text = "Fiş Seç";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		// ** Public Methods **************************************************************************************************

		//--------------------------------------------------
		// SetLanguage (method).
		//--------------------------------------------------
		public override void SetLanguage()
		{
			//
			// Call base
			//
			base.SetLanguage();


			//
			// Labels
			//
			int Index = 0;

			// Index starts at 0, so the title takes the first ChooseReceipt entry; entries 0 and 1
			// of CommonButtons label OK and Cancel.
			CCommon.SetObjectText(this, CRegional.ChooseReceipt[Index++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		//--------------------------------------------------
		// Show (method).
		//--------------------------------------------------
		public static int Show(CQuickScreenType ScreenType, string Filter, string DetailFilter)
		{
			// Stays 0 unless ShowDialog returns OK.
			int ReceiptNo = 0;

			using (CfrmChooseReceipt frmChooseReceipt = new CfrmChooseReceipt(ScreenType, Filter, DetailFilter))
			{
				if (frmChooseReceipt.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK)
					ReceiptNo = frmChooseReceipt.ReceiptNo;
			}

			return ReceiptNo;
		}

		//--------------------------------------------------
		// Show (method).
		//--------------------------------------------------
		public static int Show(CQuickScreenType ScreenType)
		{
			// Empty strings add no fixed master or detail criteria.
			return Show(ScreenType, "", "");
		}

		//--------------------------------------------------
		// ShowOrders (method).
		//--------------------------------------------------
		public static int ShowOrders(CQuickScreenType ScreenType)
		{
			// For Sell and Buy this limits the list to order receipts. Every other screen type
			// gets an empty filter, so it behaves like the plain Show.
			return Show(ScreenType, GetOrderFilter(ScreenType), "");
		}


		// ** Private Methods *************************************************************************************************

		//--------------------------------------------------
		// OnCreateForm (method).
		//--------------------------------------------------
		private void OnCreateForm()
		{
			SetLanguage();

			//
			// Table
			//
			FindInfo = new CFindInfo(GetTableInfo(ScreenType));
			// The master filter comes from GetReceiptSearchInfo, while the detail filter is a
			// plain CSearchInfo on the detail table.
			FilterInfo = CSearchInfo.GetReceiptSearchInfo(GetTableInfo(ScreenType));
			DetailFilterInfo = new CSearchInfo(GetDetailTableInfo(ScreenType));

			//
			// Bind data grid
			//
			LoadRecords();

			// Bound after the first load, so Table already exists. The column layout uses the same
			// master table info as the query.
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, GetTableInfo(ScreenType));

			//
			// Reports
			//
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, GetPartInfo(ScreenType), this.BindingContext, Table, new ToolBarButton[] {btnReports, btnSeparator});
		}

		//--------------------------------------------------
		// LoadRecords (method).
		//--------------------------------------------------
		public void LoadRecords()
		{
			// When the detail filter yields no criteria, this string stays empty and adds nothing
			// to the master query. In that case the caller's DetailFilter is also left out.
			string DetailSearchCriteria = DetailFilterInfo.GetSearchCriteria();

			// For a Sell screen with detail criteria X and DetailFilter D, the clause becomes
			// EXISTS(detail query filtered by X, by detail ReceiptNo equal to master ReceiptNo,
			// and by D). The ReceiptNo link makes the subquery test each master row separately.
			if (!(string.IsNullOrEmpty(DetailSearchCriteria)))
				DetailSearchCriteria = "EXISTS(" + GetDetailQuery(ScreenType, CDataProcesses.JoinFilters(CDataProcesses.JoinFilters(DetailSearchCriteria, GetDetailTableInfo(ScreenType).TableName + ".ReceiptNo = " + GetTableInfo(ScreenType).TableName + ".ReceiptNo"), DetailFilter)) + ")";

			// Master criteria from the dialog are joined with the fixed Filter first, then with
			// the EXISTS clause.
			CDataProcesses.FillDataTable(ref DataAdapter, ref Table, GetTableInfo(ScreenType), GetQuery(ScreenType, CDataProcesses.JoinFilters(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), Filter), DetailSearchCriteria)));
			
			//
			// Status & tool tip text
			//
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] {FilterInfo, DetailFilterInfo}, Table));

			//
			// Enabled
			//
			btnOk.Enabled = Table.DefaultView.Count > 0;
		}

		//--------------------------------------------------
		// dgDataGrid (event).
		//--------------------------------------------------
		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			// Double-click only accepts when OK is enabled, that is when the loaded table has at
			// least one row.
			if (btnOk.Enabled)
				btnOk_Click(null, null);
		}

		//--------------------------------------------------
		// btnOk (event).
		//--------------------------------------------------
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Reads ReceiptNo from the current row of the binding context and casts it to int, so
			// the master query must return that column as an integer.
			ReceiptNo = (int)(this.BindingContext[this.Table].Current as DataRowView)["ReceiptNo"];

			// With OK set, ShowDialog in Show returns OK, and Show then reads ReceiptNo.
			DialogResult = DialogResult.OK;
			Close();
		}

		//--------------------------------------------------
		// btnCancel (event).
		//--------------------------------------------------
		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		//--------------------------------------------------
		// GetTableInfo (method).
		//--------------------------------------------------
		public static CTableInfo GetTableInfo(CQuickScreenType ScreenType)
		{
			// Any value other than the four tested ones maps to the count receipts. The next two
			// helpers follow the same order.
			if (ScreenType == CQuickScreenType.Sell)
				return CTableInfos.SellReceiptsMaster;
			else if (ScreenType == CQuickScreenType.Buy)
				return CTableInfos.BuyReceiptsMaster;
			else if (ScreenType == CQuickScreenType.Stock)
				return CTableInfos.StockReceiptsMaster;
			else if (ScreenType == CQuickScreenType.Depot)
				return CTableInfos.DepotReceiptsMaster;
			else
				return CTableInfos.CountReceiptsMaster;
		}

		//--------------------------------------------------
		// GetDetailTableInfo (method).
		//--------------------------------------------------
		public static CTableInfo GetDetailTableInfo(CQuickScreenType ScreenType)
		{
			if (ScreenType == CQuickScreenType.Sell)
				return CTableInfos.SellReceiptsDetail;
			else if (ScreenType == CQuickScreenType.Buy)
				return CTableInfos.BuyReceiptsDetail;
			else if (ScreenType == CQuickScreenType.Stock)
				return CTableInfos.StockReceiptsDetail;
			else if (ScreenType == CQuickScreenType.Depot)
				return CTableInfos.DepotReceiptsDetail;
			else
				return CTableInfos.CountReceiptsDetail;
		}
		
		//--------------------------------------------------
		// GetPartInfo(method).
		//--------------------------------------------------
		public static CPartInfo GetPartInfo(CQuickScreenType ScreenType)
		{
			if (ScreenType == CQuickScreenType.Sell)
				return CPartInfos.SellReceipts;
			else if (ScreenType == CQuickScreenType.Buy)
				return CPartInfos.BuyReceipts;
			else if (ScreenType == CQuickScreenType.Stock)
				return CPartInfos.StockReceipts;
			else if (ScreenType == CQuickScreenType.Depot)
				return CPartInfos.DepotReceipts;
			else
				return CPartInfos.CountReceipts;
		}

		//--------------------------------------------------
		// GetQuery(method).
		//--------------------------------------------------
		public static string GetQuery(CQuickScreenType ScreenType, string Filter)
		{
			// Sell and Buy share one query builder that takes a process type; the other screens
			// each have their own builder.
			if (ScreenType == CQuickScreenType.Sell)
				return CfrmReceipts.GetMasterQuery(CReceiptProcessType.Sell, Filter);
			else if (ScreenType == CQuickScreenType.Buy)
				return CfrmReceipts.GetMasterQuery(CReceiptProcessType.Buy, Filter);
			else if (ScreenType == CQuickScreenType.Stock)
				return CfrmStockReceipts.GetMasterQuery(Filter);
			else if (ScreenType == CQuickScreenType.Depot)
				return CfrmDepotReceipts.GetMasterQuery(Filter);
			else
				return CfrmCountReceipts.GetMasterQuery(Filter);
		}

		//--------------------------------------------------
		// GetDetailQuery(method).
		//--------------------------------------------------
		public static string GetDetailQuery(CQuickScreenType ScreenType, string Filter)
		{
			// Every branch passes 0 as the builder's second argument along with the filter.
			if (ScreenType == CQuickScreenType.Sell)
				return CfrmReceipts.GetDetailQuery(CReceiptProcessType.Sell, 0, Filter);
			else if (ScreenType == CQuickScreenType.Buy)
				return CfrmReceipts.GetDetailQuery(CReceiptProcessType.Buy, 0, Filter);
			else if (ScreenType == CQuickScreenType.Stock)
				return CfrmStockReceipts.GetDetailQuery(0, Filter);
			else if (ScreenType == CQuickScreenType.Depot)
				return CfrmDepotReceipts.GetDetailQuery(0, Filter);
			else
				return CfrmCountReceipts.GetDetailQuery(0, Filter);
		}

		//--------------------------------------------------
		// GetOrderQuery(method).
		//--------------------------------------------------
		public static string GetOrderQuery(CQuickScreenType ScreenType)
		{
			// Builds the order-only master query; for screen types without an order filter this is
			// the unfiltered master query.
			return GetQuery(ScreenType, GetOrderFilter(ScreenType));
		}

		//--------------------------------------------------
		// GetOrderFilter(method).
		//--------------------------------------------------
		public static string GetOrderFilter(CQuickScreenType ScreenType)
		{
			// The filter compares ReceiptType with the integer value of the Order member of the
			// matching enum.
			if (ScreenType == CQuickScreenType.Sell)
				return "SellReceiptsMaster.ReceiptType = " + ((int)CSellReceiptType.Order).ToString();
			else if (ScreenType == CQuickScreenType.Buy)
				return "BuyReceiptsMaster.ReceiptType = " + ((int)CBuyReceiptType.Order).ToString();
			else
				return "";
		}

		//--------------------------------------------------
		// ToolbarButtonClick (event).
		//--------------------------------------------------
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			//
			// Button
			//
			if (Button == btnFind)
			{
				// Searches the loaded Table and moves the grid's current position; no new query is
				// run.
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, null);
			}
			else if (Button == btnFilter)
			{
				// Both filter buttons pass LoadRecords as the callback, so an edited master or
				// detail filter reloads the grid.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnDetailFilter)
			{
				CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnReports)
			{
				// Opens the reports menu at the button's bottom-left corner, in toolbar
				// coordinates, so it drops down under the button.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
		}

		//--------------------------------------------------
		// tlbToolbar_ButtonClick (event).
		//--------------------------------------------------
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		//--------------------------------------------------
		// dgDataGrid_KeyPress (event).
		//--------------------------------------------------
		private void dgDataGrid_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 13 is Enter. It is always marked handled, but it only confirms when OK is
			// enabled, so Enter on an empty list does nothing.
			if (e.KeyChar == (char)13)
			{
				e.Handled = true;
				if (btnOk.Enabled)
					btnOk_Click(null, null);
			}
		}
	}
}
