/*
 * Lists the income or expense records of one type from the IncomesExpenses table in a read-only
 * grid. Toolbar buttons, base-class shortcuts and grid double-clicks all go through
 * ToolbarButtonClick. The constructor stores the type, and OnCreateForm then chooses the table and
 * part descriptions and the user's rights, builds the find and filter state, loads the records and
 * binds the grid. LoadRecords refills the shared adapter, command builder and table by ref. The
 * edit dialog and record deletion work on that same adapter, table and BindingContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Framework;

namespace QuickShop
{
	#region CfrmIncomesExpenses

	/// <summary>
	/// CfrmIncomesExpenses sınıfı ile işlem formunu tanımlayabilirsiniz
	/// </summary>
	public class CfrmIncomesExpenses : CfrmBaseForm
	{
		#region Fields

		private StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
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
        private ToolBarButton btnSeparator4;
        private ToolBarButton btnReports;
        private System.ComponentModel.IContainer components;

		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private DataTable Table;

		private CIncomeExpenseType IncomeExpenseType;

		private CPartInfo PartInfo;
		private CTableInfo TableInfo;
		private CFindInfo FindInfo;
		private CSearchInfo FilterInfo;

		#endregion

		#region Constructor

		public CfrmIncomesExpenses(CIncomeExpenseType IncomeExpenseType)
		{
			InitializeComponent();

			// This runs after InitializeComponent, which sets Name to "CfrmIncomesExpenses", so it
			// must come later to take effect. Income gives "CfrmIncomes", and the base class uses
			// the Name as the help topic.
			Name = "Cfrm" + IncomeExpenseType.ToString() + "s";

			// The type must be stored before OnCreateForm, because SetLanguage and OnCreateForm
			// both branch on it.
			this.IncomeExpenseType = IncomeExpenseType;

			OnCreateForm();
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer's metodu - Đçeriğini kod editörü ile değiştirmeyiniz
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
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
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(712, 22);
            this.stbStatus.TabIndex = 17;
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
            this.dgDataGrid.TabIndex = 18;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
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
            this.tlbToolbar.TabIndex = 27;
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
            // btnSeparator4
            // 
            this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnReports
            // 
            this.btnReports.ImageIndex = 21;
            this.btnReports.Text = "Raporlar";
            this.btnReports.ToolTipText = "Raporlar";
            // 
            // CfrmIncomesExpenses
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmIncomesExpenses";
            this.Text = "...ler";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

		#endregion

		#region Basic Functions

		public static void Show(IWin32Window owner, CIncomeExpenseType IncomeExpenseType)
		{
			using (CfrmIncomesExpenses f = new CfrmIncomesExpenses(IncomeExpenseType)) f.ShowDialog(owner);
		}

		public override void SetLanguage()
		{
			base.SetLanguage();

			// Any value other than Income gets the expense caption.
			if (IncomeExpenseType == CIncomeExpenseType.Income)
				CCommon.SetObjectText(this, CRegional.Incomes[0]);

			else
				CCommon.SetObjectText(this, CRegional.Expenses[0]);

			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// The user's rights enable or disable New, Edit and Delete; disabled buttons are also
			// skipped by the base key handlers and by double-click.
			if (IncomeExpenseType == CIncomeExpenseType.Income)
			{
				PartInfo = CPartInfos.Incomes;
				TableInfo = CTableInfos.Incomes;

				btnNew.Enabled = CCommon.UserInfo.UserRights.Incomes_New;
				btnEdit.Enabled = CCommon.UserInfo.UserRights.Incomes_Edit;
				btnDelete.Enabled = CCommon.UserInfo.UserRights.Incomes_Delete;
			}
			else
			{
				PartInfo = CPartInfos.Expenses;
				TableInfo = CTableInfos.Expenses;

				btnNew.Enabled = CCommon.UserInfo.UserRights.Expenses_New;
				btnEdit.Enabled = CCommon.UserInfo.UserRights.Expenses_Edit;
				btnDelete.Enabled = CCommon.UserInfo.UserRights.Expenses_Delete;
			}

			// Both are built from TableInfo, so they must come after the branch that sets it.
			FindInfo = new CFindInfo(TableInfo);
			FilterInfo = new CSearchInfo(TableInfo);

			// LoadRecords needs FilterInfo and creates Table, so it sits between them and the
			// column default that follows.
			LoadRecords();

			// Rows added through AddNew get the current type by default, so they still pass this
			// form's type filter.
			Table.Columns["IncomeExpenseType"].DefaultValue = (byte) IncomeExpenseType;

			dgDataGrid.DataSource = Table;

			CGrid.SetColumnProperties(dgDataGrid, TableInfo);

            CCommon.PreparePartReportsMenu(cmReports.MenuItems, PartInfo, BindingContext, Table, new ToolBarButton[] {btnReports, btnSeparator2});
		}

		public void LoadRecords()
		{
			// The type condition is joined with the user's filter criteria, and GetQuery wraps the
			// result as SELECT * FROM IncomesExpenses WHERE … ORDER BY IncomeExpenseNo. The status
			// bar and its tooltip then describe the active filter.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, GetQuery(CDataProcesses.JoinFilters("IncomeExpenseType = " + ((byte)IncomeExpenseType).ToString(), FilterInfo.GetSearchCriteria())));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		public bool ShowForm()
		{
			// The edit dialog works on the current row of this form's BindingContext, using the
			// shared adapter and table; the result is true only when the dialog closes with OK.
			using (CfrmIncomeExpenseInfo f = new CfrmIncomeExpenseInfo(BindingContext, DataAdapter, Table, IncomeExpenseType)) return f.ShowDialog(this) == DialogResult.OK;
		}

		public static string GetQuery(string Filter)
		{
			return "SELECT * FROM IncomesExpenses" + CDataProcesses.GetWhereSQLSentence(Filter) +
			" ORDER BY IncomeExpenseNo";
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// A fresh number is taken from the counter for this type before AddNew, so the new
				// row gets it as its default.
				Table.Columns["IncomeExpenseNo"].DefaultValue = CCommon.GetNewCounterNumber(IncomeExpenseType == CIncomeExpenseType.Income ? CCounterNumberType.Incomes : CCounterNumberType.Expenses);

				BindingContext[Table].AddNew();
				ShowForm();
			}
			else if (Button == btnEdit)
			{
				// Edit and Delete do nothing while the filtered view is empty.
				if (Table.DefaultView.Count > 0) ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0) CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
			}
			else if (Button == btnFind)
			{
				// Find receives ShowForm as its callback only when editing is allowed, otherwise
				// null.
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			}
			else if (Button == btnFilter)
			{
				// The filter dialog is given LoadRecords so it can re-query with the new criteria.
				CfrmFilter.ShowFilter(FilterInfo, LoadRecords);
			}
            else if (Button == btnReports)
            {
                // The reports menu opens at the button's bottom-left corner, in toolbar
                // coordinates.
                cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            }
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(BindingContext, Table);
			}
			else if (Button == btnClose)
			{
				Close();
			}
		}

		#endregion

		#region Event Functions

		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			// Mouse clicks go to the same dispatcher that the base class's keyboard shortcuts
			// call.
			ToolbarButtonClick(e.Button as ToolBarButton);
		}
		#endregion
	}

	#endregion
}
