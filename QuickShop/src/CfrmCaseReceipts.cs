/*
 * Lists case receipts in a read-only grid bound to a DataTable that an OleDb adapter and command
 * builder fill, with every toolbar click routed through ToolbarButtonClick. The constructor runs
 * InitializeComponent and then OnCreateForm, which builds the receipt-type drop-down, loads the
 * records, sets column defaults, loads currencies and enables New, Edit and Delete from the user's
 * rights. New, edit, find and delete all work on the current row of Table through the form's
 * BindingContext, and ShowForm passes the same adapter, table and currencies to the detail dialog.
 * Filtering reloads Table through LoadRecords.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Globalization;

namespace QuickShop
{
	public class CfrmCaseReceipts : CfrmBaseForm
	{
		private DataGridEx dgDataGrid;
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
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.CaseReceipts);
		/// <summary>
		/// The filter's criteria are read again on every LoadRecords, so a changed filter takes
		/// effect on the next reload.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.CaseReceipts);
		private ContextMenu cmReports;
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator4;
		private ContextMenu cmReceiptType;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// These three are created or refilled by reference in LoadRecords and shared with the
		/// detail dialog and with delete; Table is null until the first load.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;
		private DataTable Table;
		private DataTable dtCurrencies;

		public CfrmCaseReceipts()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since it fills cmReceiptType and binds dgDataGrid.
			OnCreateForm();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if( components != null )
					components.Dispose();
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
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
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			this.cmReceiptType = new System.Windows.Forms.ContextMenu();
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
			this.btnNew.DropDownMenu = this.cmReceiptType;
			this.btnNew.ImageIndex = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Name = "btnReports";
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Name = "btnRecordInfo";
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Name = "btnSeparator4";
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// CfrmCaseReceipts
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCaseReceipts";
			this.Text = "Kasa Fişleri";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region SetLanguage, Show, ShowForm, OnCreateForm, LoadRecords, GetQuery, ReceiptTypeMenu_Click, ToolbarButtonClick, dgDataGrid_DoubleClick and tlbToolbar_ButtonClick
		public override void SetLanguage()
		{
			base.SetLanguage();
		}
		public static void Show()
		{
			// Modal and owned by the main form; the using block disposes the form once the dialog
			// closes.
			using(CfrmCaseReceipts frm = new CfrmCaseReceipts())
				frm.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);

		}
		private void OnCreateForm()
		{
			SetLanguage();

			// Each menu item's position later becomes the stored ReceiptType, so the array order
			// defines the type values; item 2 is marked as the default.
			for(int i = 0; i < CDefinitions.CaseReceiptTypes.Length; i++)
				cmReceiptType.MenuItems.Add(
					CDefinitions.CaseReceiptTypes[i][CCommon.LanguageIndex],
					new EventHandler(this.ReceiptTypeMenu_Click)).DefaultItem =
					i == 2;

			// Must run before the defaults below, because Table does not exist until it is filled.
			LoadRecords();
			// Type 2 matches the default menu item and the plain New button.
			Table.Columns["ReceiptType"].DefaultValue =			(byte)2;
			Table.Columns["DepotNo"].DefaultValue =				CCommon.ProgramSettings.DefaultDepotNo;
			CCommon.LoadCurrencies(ref dtCurrencies, true);
			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.CaseReceipts);
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.CaseReceipts, BindingContext, Table,
				new ToolBarButton[] {btnReports, btnSeparator2});

			btnNew.Enabled =				CCommon.UserInfo.UserRights.CaseReceipts_New;
			btnEdit.Enabled =				CCommon.UserInfo.UserRights.CaseReceipts_Edit;
			btnDelete.Enabled =				CCommon.UserInfo.UserRights.CaseReceipts_Delete;
		}
		public void LoadRecords()
		{
			// The status bar and its tooltip then describe the active filter against the loaded
			// rows.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table,
				CTableInfos.CaseReceipts, GetQuery(FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus,
				CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}
		public bool ShowForm()
		{
			// The detail dialog edits the current row of the shared Table; only an OK result
			// returns true.
			using(CfrmCaseReceiptInfo frm = new CfrmCaseReceiptInfo(
					BindingContext, DataAdapter, Table, dtCurrencies))
				return frm.ShowDialog(this) == DialogResult.OK;
		}

		public static string GetQuery(string Filter)
		{
			// CurrencyNo 0 shows the TLCode constant, and any other value shows the code from the
			// Currencies join. Jet SQL needs the nested parentheses to chain the three left joins.
			// Newest receipt numbers come first.
			return "SELECT" +
				CCommon.GetMaxReceiptQuery() +
				"CaseReceiptTypes.ReceiptName, CaseReceipts.*, Depots.DepotName" +
				", IIF(CaseReceipts.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode" +
				" FROM ((CaseReceipts" +
				" LEFT OUTER JOIN _CaseReceiptTypes AS CaseReceiptTypes ON CaseReceiptTypes.ReceiptType = CaseReceipts.ReceiptType)" +
				" LEFT OUTER JOIN Depots ON Depots.DepotNo = CaseReceipts.DepotNo)" +
				" LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = CaseReceipts.CurrencyNo" +
				CDataProcesses.GetWhereSQLSentence(Filter) +
				" ORDER BY ReceiptNo DESC";
		}
		private void ReceiptTypeMenu_Click(object sender, EventArgs e)
		{
			// Defaults must be set before AddNew so the new row picks them up; a new counter
			// number is requested on every click.
			Table.Columns["ReceiptNo"].DefaultValue =			CCommon.GetNewCounterNumber(CCounterNumberType.CaseReceipts);
			Table.Columns["ReceiptDateTime"].DefaultValue =		DateTime.Now;
			Table.Columns["ReceiptType"].DefaultValue =			((MenuItem)sender).Index;
			if(CCommon.ProgramSettings.AutoCreateDocumentNo)
				Table.Columns["DocumentNo"].DefaultValue =		CDataSearch.GetMaxValue("CaseReceipts", "DocumentNo") + 1;
			Table.Columns["DocumentDateTime"].DefaultValue =	DateTime.Now;

			// The added row becomes current, which is the row ShowForm opens; its result is
			// ignored here.
			BindingContext[Table].AddNew();

			ShowForm();
		}
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if(Button == btnNew)
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[2], null);
			else if(Button == btnEdit)
			{
				//
				// DataTable must have at least one record
				//
				if(Table.DefaultView.Count > 0)
					ShowForm();
			}
			else if(Button == btnDelete)
			{
				//
				// DataTable must have at least one record
				//
				if(Table.DefaultView.Count > 0)
					CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
			}
			else if(Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled?
					new CallbackWithoutParam(ShowForm): null);
			else if(Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, LoadRecords);
			else if(Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if(Button == btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, Table);
			else if(Button == btnClose)
				Close();
		}
		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			// Double-click obeys the same edit right as the toolbar button.
			if(btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
	}
}
