/*
 * A list window for the Colors table, with a read-only grid and a toolbar. LoadRecords fills the
 * table through the adapter, using a query built from the current filter. Toolbar clicks and grid
 * double-clicks go through ToolbarButtonClick. New and Edit open CfrmColorInfo with this form's
 * binding context, adapter and table, so the dialog works on the row that is current in the grid
 * and saves or cancels it itself. Filter calls LoadRecords back to reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmColors.
	/// </summary>
	public class CfrmColors : CfrmBaseForm
	{
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private StatusBar stbStatus;
		public ToolBar tlbToolbar;
		public ToolBarButton btnNew;
		public ToolBarButton btnEdit;
		public ToolBarButton btnDelete;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private ToolBarButton btnSeparator2;
		private ToolBarButton btnRecordInfo;
		private ToolBarButton btnSeparator3;
		public ToolBarButton btnClose;
		private ToolTip ttToolTip;
		private ContextMenu cmReports;
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator4;
		private System.ComponentModel.IContainer components;
		private OleDbDataAdapter DataAdapter = null;
		private OleDbCommandBuilder CommandBuilder = null;
		private DataTable Table = null;

		// Find & Filter
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Colors);
		/// <summary>
		/// Keeps the filter between reloads; its criteria feed GetQuery on every LoadRecords call.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Colors);

		public CfrmColors()
		{
			InitializeComponent();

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
			this.dgDataGrid.TabIndex = 21;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
			this.stbStatus.TabIndex = 20;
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
			this.tlbToolbar.TabIndex = 22;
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
			// CfrmColors
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmColors";
			this.Text = "Renkler";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.Colors[i++]);
		}

		public static void Show(IWin32Window owner)
		{
			// using disposes the form once the modal dialog returns.
			using (CfrmColors frmColors = new CfrmColors())
			{
				frmColors.ShowDialog(owner);
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Must run before the grid is bound, because the table is created here.
			LoadRecords();

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Colors);

			// Preparing report menus

			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Colors, this.BindingContext, Table, new ToolBarButton[] {btnReports, btnSeparator2});

			// Setting user rights
			btnNew.Enabled = CCommon.UserInfo.UserRights.Colors_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.Colors_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.Colors_Delete;
		}

		// Record processes
		public void LoadRecords()
		{
			// The ref arguments let FillDataTable create or replace the adapter, builder and
			// table, which start out null.
			CDataProcesses.FillDataTable(
				ref DataAdapter,	// Data Adapter
				ref CommandBuilder,	// Command Builder
				ref Table,			// Table
				CTableInfos.Colors,	// Table Info
				GetQuery(FilterInfo.GetSearchCriteria()));	// Query

			// Shows a summary of the active filter and table in the status bar and its tooltip.
			CCommon.SetControlTextAndToolTip(
				ttToolTip,	// ToolTip
				stbStatus,	// Control
				CCommon.GetSearchToolbarExplanation(FilterInfo, Table));	// Text
		}



		// Operation processes
		public bool ShowForm()
		{
			// Shares this form's binding context, so the dialog edits the row that is current in
			// the grid.
			using (CfrmColorInfo frmColorInfo = new CfrmColorInfo(this.BindingContext, DataAdapter, Table))
			{
				return (frmColorInfo.ShowDialog(this) == DialogResult.OK);
			}
		}



		// Static methods
		public static string GetQuery(string Filter)
		{
			string Query;

			// For example, GetQuery(filter) gives "SELECT * FROM Colors", then the clause that
			// GetWhereSQLSentence builds, then " ORDER BY ColorNo".
			Query = "SELECT * FROM Colors" + CDataProcesses.GetWhereSQLSentence(Filter)
				+ " ORDER BY ColorNo";

			return Query;
		}



		// Events
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew) 
			{
				// Sets the default before AddNew so the new row takes the next counter number.
				Table.Columns["ColorNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Colors);

				BindingContext[Table].AddNew();

				ShowForm();
			}
			else if (Button == btnEdit) 
			{
				// Edit and Delete do nothing when the filtered view is empty, because no row is
				// current.
				if (Table.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete) 
			{
				if (Table.DefaultView.Count > 0)
					CDataProcesses.DeleteRecord(
						BindingContext,	// Binding Context
						DataAdapter,	// Data Adapter
						Table,			// Table
						true,	// Is parent table
						true);	// User authorization
			}
			else if (Button == btnFind) 
			{
				CfrmFind.ShowFind(
					this.BindingContext,
					FindInfo,	// Find info
					Table,	// Table
					btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);	// OnFindRecord
			}
			else if (Button == btnFilter) 
			{
				CfrmFilter .ShowFilter(
					FilterInfo,	// Filter info
					new EventHandlerWithoutParam(LoadRecords));	// OnApplyFilter
			}
			else if (Button == btnReports)
			{
				// Opens the reports menu just below the button's left edge.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(
					this.BindingContext,	// Binding Context
					Table);	// Table
			}
			else if (Button == btnClose)
			{
				Close();
			}
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Follows the same path and rights check as the Edit button.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}
}
