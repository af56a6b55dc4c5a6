/*
 * Lists the count receipts of one count (CountNo) in a read-only grid and routes toolbar actions
 * to an edit dialog, find, filters, reports and deletion. Construction fills three OleDb tables
 * (master, detail, detail-detail) through shared adapter, command-builder and table fields. The
 * detail tables are loaded with a RowID = 0 filter, so their columns exist for the defaults and
 * type changes that follow. New rows get their defaults from the master table's columns before
 * AddNew, and then the info dialog is shown. The public static query builders and OnSaveRecord use
 * only their parameters, not the form's fields.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	/// <summary>
	/// Summary description for frmCountReceipts.
	/// </summary>
	public class CfrmCountReceipts : QuickShop.CfrmBaseForm
	{
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.ContextMenu cmReceiptType;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ToolBarButton btnDetailFilter;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ContextMenu cmReports;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each adapter, builder and table triple is passed by ref to FillDataTable, which can
		/// replace it. ShowForm and delete hand these same fields on, so they always carry the
		/// latest objects.
		/// </summary>
		private OleDbDataAdapter daMaster;
		private OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;
		private OleDbDataAdapter daDetail;
		private OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daDetailDetail;
		private OleDbCommandBuilder cbDetailDetail;
		private DataTable dtDetailDetail;

		/// <summary>
		/// Every master load filters on this count number, and it becomes the default CountNo of
		/// new rows in all three tables.
		/// </summary>
		private int CountNo;
		/// <summary>
		/// When false, adding and deleting show a warning instead. The flag is also passed to the
		/// info dialog.
		/// </summary>
		private bool Editable = true;
		/// <summary>
		/// The find and filter info objects target the master table, while DetailFilterInfo targets
		/// detail rows. LoadRecords combines both filters.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.CountReceiptsMaster);
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.CountReceiptsMaster);
		private CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.CountReceiptsDetail);

		/// <summary>
		/// InitializeComponent must run before OnCreateForm, which uses the menus, grid and
		/// buttons. CountNo is assigned first because OnCreateForm reads it.
		/// </summary>
		public CfrmCountReceipts(int CountNo, bool Editable) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.CountNo = CountNo;
			this.Editable = Editable;

			OnCreateForm();
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.cmReceiptType = new System.Windows.Forms.ContextMenu();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnNew,
																						  this.btnEdit,
																						  this.btnDelete,
																						  this.btnSeparator1,
																						  this.btnFind,
																						  this.btnFilter,
																						  this.btnDetailFilter,
																						  this.btnSeparator2,
																						  this.btnReports,
																						  this.btnSeparator3,
																						  this.btnRecordInfo,
																						  this.btnSeparator4,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
			this.tlbToolbar.TabIndex = 9;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.DropDownMenu = this.cmReceiptType;
			this.btnNew.ImageIndex = 0;
			this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(792, 22);
			this.stbStatus.TabIndex = 18;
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
			this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
			this.dgDataGrid.TabIndex = 19;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// CfrmCountReceipts
			// 
			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.Name = "CfrmCountReceipts";
			this.Text = "Sayım Fişleri";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Entry 0 of CRegional.CountReceipts is applied to the form itself.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			CCommon.SetObjectText(this, CRegional.CountReceipts[i++]);
		}

		/// <summary>
		/// Opens the form modally, owned by the main form, and disposes it once it closes.
		/// </summary>
		public static void Show(int CountNo, bool Editable)
		{
			using (CfrmCountReceipts frmCountReceipts = new CfrmCountReceipts(CountNo, Editable))
			{
				frmCountReceipts.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Adds one menu item per receipt type, labelled in the current language, with the
			// first item as the default. A clicked item's Index becomes ReceiptType, so the order
			// of CountReceiptTypes fixes the stored type numbers.
			for (int i = 0; i < CDefinitions.CountReceiptTypes.Length; i++)
				cmReceiptType.MenuItems.Add(CDefinitions.CountReceiptTypes[i][CCommon.LanguageIndex], new System.EventHandler(ReceiptTypeMenu_Click)).DefaultItem = (i == 0);

			// LoadRecords creates dtMaster, which the column defaults below need.
			LoadRecords();
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.CountReceiptsDetail, GetDetailQuery(0, "CountReceiptsDetail.RowID = 0"));
			CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, CTableInfos.CountReceiptsDetailDetail, GetDetailDetailQuery("CountReceiptsDetailDetail.RowID = 0"));

			dtMaster.Columns["CountNo"].DefaultValue = CountNo;
			dtDetail.Columns["CountNo"].DefaultValue = CountNo;
			dtDetailDetail.Columns["CountNo"].DefaultValue = CountNo;

			// This must run before rows exist, because a DataColumn's type cannot change once the
			// column holds data.
			PrepareTables(dtMaster, dtDetail);
			dgDataGrid.DataSource = dtMaster;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.CountReceiptsMaster);

			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.CountReceipts, BindingContext, dtMaster, new ToolBarButton[] { btnReports, btnSeparator2 });

			// Each button is enabled by the matching user right.
			btnNew.Enabled = CCommon.UserInfo.UserRights.CountReceipts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.CountReceipts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.CountReceipts_Delete;
		}

		/// <summary>
		/// Reloads the master table with the count filter, the master filter and the detail filter,
		/// all combined through JoinFilters.
		/// </summary>
		public void LoadRecords()
		{
			string Filter = DetailFilterInfo.GetSearchCriteria();
			// A detail filter becomes a correlated EXISTS subquery, which keeps only master
			// receipts with at least one matching detail row. For example, with CountNo 5 the
			// subquery ties CountReceiptsDetail.CountNo = 5 and its ReceiptNo to
			// CountReceiptsMaster.ReceiptNo, joined with the detail criteria.
			if (!string.IsNullOrEmpty(Filter))
				Filter = "EXISTS(" + GetDetailQuery(0, CDataProcesses.JoinFilters("CountReceiptsDetail.CountNo = " + CountNo.ToString() + " AND CountReceiptsDetail.ReceiptNo = CountReceiptsMaster.ReceiptNo", Filter)) + ")";

			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.CountReceiptsMaster, GetMasterQuery(CDataProcesses.JoinFilters(CDataProcesses.JoinFilters("CountReceiptsMaster.CountNo = " + CountNo.ToString(), FilterInfo.GetSearchCriteria()), Filter)));
			// Shows a description of the active filters in the status bar and its tooltip.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster));
		}

		/// <summary>
		/// Passes the shared adapters and tables to the info dialog. Returns true only when that
		/// dialog closes with OK.
		/// </summary>
		public bool ShowForm()
		{
			using (CfrmCountReceiptInfo frmCountReceiptInfo = new CfrmCountReceiptInfo(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, this.Editable))
			{
				return (frmCountReceiptInfo.ShowDialog(this) == DialogResult.OK);
			}
		}

		/// <summary>
		/// Builds the master SELECT with the receipt type name joined in, ordered so the highest
		/// receipt number comes first.
		/// </summary>
		public static string GetMasterQuery(string Filter)
		{
			return "SELECT" + CCommon.GetMaxReceiptQuery() + "CountReceiptsMaster.*, CountReceiptTypes.ReceiptName FROM CountReceiptsMaster LEFT OUTER JOIN _CountReceiptTypes AS CountReceiptTypes ON CountReceiptTypes.ReceiptType = CountReceiptsMaster.ReceiptType" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY CountReceiptsMaster.ReceiptNo DESC";
		}

		public static string GetMasterQuery(int CountNo)
		{
			return GetMasterQuery("CountNo = " + CountNo.ToString());
		}

		public static string GetMasterQuery(int CountNo, int ReceiptNo)
		{
			return GetMasterQuery("CountNo = " + CountNo.ToString() + " AND ReceiptNo = " + ReceiptNo.ToString());
		}

		/// <summary>
		/// DepotNo selects the stock amount from DepotAmounts through a scalar subquery. Its
		/// DepotAmount_ alias is then turned into 0 when null. The other lookups from the outer
		/// joins fall back to '' or 0, so a barcode with no stock card still yields usable values.
		/// The nested parentheses around the joins follow Jet SQL syntax for chaining several
		/// joins.
		/// </summary>
		public static string GetDetailQuery(int DepotNo, string Filter)
		{
			return "SELECT CountReceiptsDetail.*, IIF(StockCards.StockName IS NULL, '', StockCards.StockName) AS StockName, IIF(StockCards.StockName2 IS NULL, '', StockCards.StockName2) AS StockName2, IIF(StockCards.SpecialCode IS NULL, '', StockCards.SpecialCode) AS SpecialCode, (SELECT Amount FROM DepotAmounts WHERE Barcode = CountReceiptsDetail.Barcode AND DepotNo = " + DepotNo.ToString() + ") AS DepotAmount_, IIF(DepotAmount_ IS NULL, 0, DepotAmount_) AS DepotAmount, IIF(StockCards.Amount IS NULL, 0, StockCards.Amount) AS StockAmount, IIF(StockCards.StockCardType IS NULL, 0, StockCards.StockCardType) AS StockCardType, IIF(StockCards.FollowMethod IS NULL, 0, StockCards.FollowMethod) AS FollowMethod, IIF(StockCards.BarcodeType IS NULL, 0, StockCards.BarcodeType) AS BarcodeType, IIF(Trademarks.TrademarkName IS NULL, '', Trademarks.TrademarkName) AS TrademarkName, IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName, IIF(Units.UnitName IS NULL, '', Units.UnitName) AS UnitName, IIF(Seasons.SeasonName IS NULL, '', Seasons.SeasonName) AS SeasonName, IIF(Sections.SectionName IS NULL, '', Sections.SectionName) AS SectionName, IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName, IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName, IIF(StockCards.PictureFileName IS NULL, '', StockCards.PictureFileName) AS PictureFileName FROM (((((((CountReceiptsDetail LEFT OUTER JOIN StockCards ON StockCards.Barcode = CountReceiptsDetail.Barcode) LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY CountReceiptsDetail.OrderNo";
		}

		public static string GetDetailQuery(int CountNo, int DepotNo, int ReceiptNo)
		{
			return GetDetailQuery(DepotNo, "CountNo = " + CountNo.ToString() + " AND ReceiptNo = " + ReceiptNo.ToString());
		}

		/// <summary>
		/// Orders rows by receipt, then by detail line, then by sub-line.
		/// </summary>
		public static string GetDetailDetailQuery(string Filter)
		{
			return "SELECT * FROM CountReceiptsDetailDetail " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo, OrderNo, DetailNo";
		}

		public static string GetDetailDetailQuery(int CountNo, int ReceiptNo)
		{
			return GetDetailDetailQuery("CountReceiptsDetailDetail.CountNo = " + CountNo.ToString() + " AND CountReceiptsDetailDetail.ReceiptNo = " + ReceiptNo.ToString());
		}

		public static void PrepareTables(DataTable dtMaster, DataTable dtDetail)
		{
			dtDetail.Columns["BarcodeType"].DataType = typeof(byte);
			dtDetail.Columns["StockCardType"].DataType = typeof(byte);
			dtDetail.Columns["FollowMethod"].DataType = typeof(byte);
		}

		/// <summary>
		/// Gets the next receipt number from a counter scoped to the given count.
		/// </summary>
		public static int GetNewReceiptNo(int CountNo)
		{
			return CCommon.GetNewCounterNumber(CCounterNumberType.CountReceipts, "CountNo = " + CountNo.ToString());
		}

		public static int GetNewDocumentNo()
		{
			// Returns the highest DocumentNo plus one. For example, a maximum of 41 gives 42.
			return CDataSearch.GetMaxValue("CountReceiptsMaster", "DocumentNo") + 1;
		}

		/// <summary>
		/// Parameters must hold, in order, the master row, the master table, the detail table and
		/// the detail-detail table, which may be null.
		/// </summary>
		public static void OnSaveRecord(object[] Parameters)
		{
			DataRow MasterRow = (DataRow)Parameters[0];
			DataTable dtMaster = (DataTable)Parameters[1];
			DataTable dtDetail = (DataTable)Parameters[2];
			DataTable dtDetailDetail = (DataTable)Parameters[3];

			if (MasterRow.RowState == DataRowState.Added)
			{
				// For an added row, the receipt number taken when the row was created is replaced
				// with a fresh one if GetNewIDAgain is set.
				if (CCommon.GetNewIDAgain) MasterRow["ReceiptNo"] = GetNewReceiptNo((int)MasterRow["CountNo"]);
				CCommon.SetReceiptDateTimeToInfoDateTimes(MasterRow);
				MasterRow.EndEdit();
			}

			// Copies the final ReceiptNo to every row in each table's DefaultView, so lines
			// filtered out of the view are not stamped. For example, a master numbered 12 gives
			// every visible detail row ReceiptNo 12.
			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
			{
				dtDetail.DefaultView[i]["ReceiptNo"] = MasterRow["ReceiptNo"];
				dtDetail.DefaultView[i].EndEdit();
			}

			if (dtDetailDetail != null)
				for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
				{
					dtDetailDetail.DefaultView[i]["ReceiptNo"] = MasterRow["ReceiptNo"];
					dtDetailDetail.DefaultView[i].EndEdit();
				}
		}

		private void ReceiptTypeMenu_Click(object sender, EventArgs e)
		{
			if (!Editable)
			{
				MessageBox.Show(this, CRegional.CountReceipts_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Defaults are set on the columns so the row created by AddNew picks them up. The
			// receipt number is reserved when the menu item is clicked.
			dtMaster.Columns["ReceiptNo"].DefaultValue = GetNewReceiptNo(CountNo);
			dtMaster.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
			dtMaster.Columns["ReceiptType"].DefaultValue = ((MenuItem)sender).Index;
			if (CCommon.ProgramSettings.AutoCreateDocumentNo)
				dtMaster.Columns["DocumentNo"].DefaultValue = GetNewDocumentNo();
			dtMaster.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;

			// Adding through the BindingContext makes the new row the current position of the
			// master binding.
			BindingContext[dtMaster].AddNew();

			ShowForm();
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The New button itself uses the first menu item, which is receipt type 0.
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[0], null);
			}
			else if (Button == btnEdit)
			{
				if (dtMaster.DefaultView.Count > 0) ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (dtMaster.DefaultView.Count > 0)
				{
					if (Editable)
					{
						DataRowView MasterRow = BindingContext[dtMaster].Current as DataRowView;
						// Reloads the detail rows of the current receipt with depot 0 before the
						// delete, so DeleteRecord receives that receipt's lines together with the
						// master row.
						CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.CountReceiptsDetail, GetDetailQuery(CountNo, 0, (int)MasterRow["ReceiptNo"]));
						CDataProcesses.FillDataTable(ref daDetailDetail, ref dtDetailDetail, CTableInfos.CountReceiptsDetailDetail, GetDetailDetailQuery(CountNo, (int)MasterRow["ReceiptNo"]));
						CDataProcesses.DeleteRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, true, true);
					}
					else
						MessageBox.Show(this, CRegional.CountReceipts_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			else if (Button == btnFind)
			{
				// The find dialog gets an edit callback only when editing is allowed.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			}
			else if (Button == btnFilter)
			{
				// The filter dialog calls LoadRecords to apply the changed criteria.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
			}
			else if (Button == btnDetailFilter)
			{
				CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
			}
			else if (Button == btnReports)
			{
				// Opens the reports menu just below the Reports button.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, dtMaster);
			}
			else if (Button == btnClose)
			{
				Close();
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Forwards the click to the overridable handler so both paths share the same logic.
			ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click edits only when the Edit button is enabled.
			if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
		}
	}
}
