/*
 * Lists prize receipts in a read-only grid and drives new, edit, delete, find, filter, reports and
 * record-info actions from a toolbar. Construction loads the receipts through GetQuery with the
 * current filter, loads the Currents table, binds the grid and enables buttons by user rights.
 * Editing goes to CfrmPrizeReceiptInfo, which shares this form's adapter, receipt table and
 * currents table. The static save and delete callbacks route through UpdateRecord, which moves a
 * receipt's SellTotal and Points onto or off the customer and its quantities onto or off stock.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Framework;
using Framework.IO;
using Framework.Drawing;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox.Menu;

namespace QuickShop
{
	public class CfrmPrizeReceipts : CfrmBaseForm
	{

		#region - Build-In -

		/// <summary>
		/// Receipt data filled by LoadRecords and shared with the detail form and the delete call.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;

		/// <summary>
		/// Customer data loaded once at creation; UpdateRecord edits its rows in memory so they
		/// stay in step with the database increments.
		/// </summary>
		private OleDbDataAdapter daCurrents;
		private OleDbCommandBuilder cbCurrents;
		private DataTable dtCurrents;

		private CFindInfo FindInfo = new CFindInfo(CTableInfos.PrizeReceipts);
		/// <summary>
		/// Its criteria feed GetQuery each time LoadRecords runs.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.PrizeReceipts);

		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.StatusBar stbStatus;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ContextMenu cmReports;

		private System.ComponentModel.IContainer components;

		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.ToolBarButton btnReports;

		public CfrmPrizeReceipts()
		{
			InitializeComponent();

			// Must follow InitializeComponent, because it uses the grid, toolbar and reports menu
			// built there.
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

		#endregion

		#region - Initialize Component -

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmReports = new System.Windows.Forms.ContextMenu();
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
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
            this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
            this.dgDataGrid.TabIndex = 16;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(712, 22);
            this.stbStatus.TabIndex = 15;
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
            this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
            this.tlbToolbar.TabIndex = 25;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 0;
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
            // CfrmPrizeReceipts
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmPrizeReceipts";
            this.Text = "Ödül Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		#region - Form Language -

		public override void SetLanguage()
		{
			base.SetLanguage();

			int Index = 0;

			CCommon.SetObjectText(this, CRegional.PrizeReceipts[Index++]);
		}

		#endregion

		#region - Show Dialog Box -

		public static void Show()
		{
			using (CfrmPrizeReceipts frmPrizeReceipts = new CfrmPrizeReceipts())
			{
				frmPrizeReceipts.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		#endregion

		#region - OnCreateForm -

		private void OnCreateForm()
		{
			SetLanguage();

			// Table has to be filled before the DepotNo column default can be set on it.
			LoadRecords();

			Table.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			CDataProcesses.FillDataTable(ref daCurrents, ref cbCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.PrizeReceipts);

			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.PrizeReceipts, this.BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });

			#region - Permission Part -
			// Double-click and Find also check btnEdit.Enabled, so these rights govern them too.
			btnNew.Enabled = CCommon.UserInfo.UserRights.PrizeReceipts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.PrizeReceipts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.PrizeReceipts_Delete;
			#endregion
		}

		#endregion

		#region - Load Records -

		public void LoadRecords()
		{
			// Reloads the receipts with the current filter and refreshes the status bar and
			// tooltip text describing it.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.PrizeReceipts, GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		#endregion

		#region - Show Form -

		public bool ShowForm()
		{
			// Returns true only when the detail dialog closes with OK.
			using(CfrmPrizeReceiptInfo frmPrizeReceiptInfo = new CfrmPrizeReceiptInfo(this.BindingContext, DataAdapter, Table, daCurrents, dtCurrents))
			{
				return frmPrizeReceiptInfo.ShowDialog(this) == DialogResult.OK;
			}
		}

		#endregion

		#region - Get Query -

		/// <summary>
		/// Left joins keep receipts whose depot, stock card or customer row is missing, leaving
		/// those name columns null; the filter becomes a WHERE clause and rows come newest receipt
		/// number first.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return "SELECT" + CCommon.GetMaxReceiptQuery() + "PrizeReceipts.*, Depots.DepotName, StockCards.StockName, StockCards.StockCardType, Currents.CurrentName " +
				"FROM ((PrizeReceipts LEFT OUTER JOIN Depots ON Depots.DepotNo = PrizeReceipts.DepotNo) " +
				"LEFT OUTER JOIN StockCards ON StockCards.Barcode = PrizeReceipts.Barcode) " +
				"LEFT OUTER JOIN Currents ON Currents.CurrentNo = PrizeReceipts.CurrentNo" + 
				CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo DESC";
		}
		#endregion

		#region - Update & Save & Delete Record -

		#region - Update Record -

		/// <summary>
		/// With Add true the customer's SellTotal and Points are reduced and stock is decreased;
		/// with Add false the same amounts are put back. Example: Points 50, SellTotal 20, Add true
		/// gives increments of -50 and -20.
		/// </summary>
		public static void UpdateRecord(object[] RowData, DataTable Table, DataTable dtCurrents, bool Add)
		{
			decimal SellTotal = (decimal)RowData[Table.Columns["SellTotal"].Ordinal];
			int Points = (int)RowData[Table.Columns["Points"].Ordinal];

			if (Add)
			{
				SellTotal *= decimal.MinusOne;
				Points *= -1;
			}

			// CurrentNo 0 means no customer, so only stock is changed.
			if ((int)RowData[Table.Columns["CurrentNo"].Ordinal] != 0)
			{
				CDataProcesses.UpdateTableField(null, "Currents", "SellTotal", SellTotal, "CurrentNo", RowData[Table.Columns["CurrentNo"].Ordinal],CFieldUpdateType.Increase);
				CDataProcesses.UpdateTableField(null, "Currents", "Points", Points, "CurrentNo", RowData[Table.Columns["CurrentNo"].Ordinal],CFieldUpdateType.Increase);

				// Without dtCurrents, or when the customer isn't found in it, only the database
				// totals change.
				if (dtCurrents != null)
				{
					int RowIndex = CDataSearch.Search(dtCurrents, "CurrentNo", RowData[Table.Columns["CurrentNo"].Ordinal]);

					if (RowIndex != -1)
					{
						dtCurrents.DefaultView[RowIndex]["SellTotal"] = (decimal)dtCurrents.DefaultView[RowIndex]["SellTotal"] + SellTotal;
						dtCurrents.DefaultView[RowIndex]["Points"] = (int)dtCurrents.DefaultView[RowIndex]["Points"] + Points;

						dtCurrents.DefaultView[RowIndex].EndEdit();
					}
				}
			}

			// A clone shares the schema, so the single row can be passed as a table; finally
			// disposes it even if the stock update throws.
			DataTable dtTemp = Table.Clone();
			dtTemp.Rows.Add(RowData);

			try
			{
				CfrmStockCards.UpdateStockCards((int)RowData[Table.Columns["DepotNo"].Ordinal], dtTemp, Add == true ? CFieldUpdateType.Decrease : CFieldUpdateType.Increase, false, false, false);
			}
			finally
			{
				dtTemp.Dispose();
			}
		}

		#endregion

		#region - On Save Record -

		public static void OnSaveRecord(object[] Parameters)
		{
			DataRow RowData = (DataRow)Parameters[0];
			DataTable Table = (DataTable)Parameters[1];
			object[] OriginalRowData = (object[])Parameters[2];
			DataTable dtCurrents = (DataTable)Parameters[3];

			// Null for a new receipt, so there is nothing to reverse; for an edit the old amounts
			// are restored before the new ones are applied.
			if (OriginalRowData != null)
			{
				UpdateRecord(OriginalRowData, Table, dtCurrents, false);
			}

			// The fresh number is set and committed before ItemArray is taken below, so the
			// applied row carries it.
			if (CCommon.GetNewIDAgain && RowData.RowState == DataRowState.Added)
			{
				RowData["ReceiptNo"] = CCommon.GetNewCounterNumber(CCounterNumberType.PrizeReceipts);
				RowData.EndEdit();
			}

			UpdateRecord(RowData.ItemArray, Table, dtCurrents, true);
		}

		#endregion

		#region - On Delete Record -

		public static void OnDeleteRecord(object[] Parameters)
		{
			DataRow RowData = (DataRow)Parameters[0];
			DataTable Table = (DataTable)Parameters[1];
			DataTable dtCurrents = (DataTable)Parameters[2];

			// Deleting only reverses the receipt's effect, like the first half of a save.
			UpdateRecord(RowData.ItemArray, Table, dtCurrents, false);
		}
		#endregion

		#endregion

		#region - Toolbar Button Click Event -
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// Defaults are set on the columns before AddNew so the new row picks them up.
				Table.Columns["ReceiptNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.PrizeReceipts);

				Table.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;

				if (CCommon.ProgramSettings.AutoCreateDocumentNo == true)
				{
					// Next document number is the stored maximum plus one, e.g. 41 gives 42.
					Table.Columns["DocumentNo"].DefaultValue = CDataSearch.GetMaxValue("PrizeReceipts", "DocumentNo") + 1;
				}

				Table.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;

				this.BindingContext[Table].AddNew();

				// The dialog result is not used here.
				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and Delete do nothing when the current view has no rows.
				if (Table.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0)
				{
					// The parameter array order (row, table, currents) matches what OnDeleteRecord
					// reads.
					CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table,
						 new COnProcessRecord(OnDeleteRecord), new object[] { ((DataRowView)this.BindingContext[Table].Current).Row, Table, dtCurrents }, true, true);
				}
			}
			else if (Button == btnFind)
			{
				// Find gets the ShowForm callback only when editing is permitted.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled == true ? new CallbackWithoutParam(ShowForm) : null);
			}
			else if (Button == btnFilter)
			{
				// After the filter changes, LoadRecords re-queries with the new criteria.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if (Button == btnReports)
			{
				// The menu opens just below the Reports button.
				cmReports.Show(this.tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, Table);
			}
			else if (Button == btnClose)
			{
				this.Close();
			}
		}
		#endregion

		#region - Event Handlings -

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click behaves as Edit only when the user has edit rights.
			if (btnEdit.Enabled == true)
			{
				ToolbarButtonClick(btnEdit);
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

        #endregion
	}		
}
