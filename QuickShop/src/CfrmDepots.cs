/*
 * Lists depot and store records in a read-only grid and runs every add, edit, delete, search,
 * filter, report and record-info action from one toolbar. LoadRecords fills the shared Table
 * through DataAdapter and CommandBuilder using GetQuery and the current filter. The same adapter
 * and table go to the detail dialog and the delete helper, so edits land in the rows the grid
 * shows. Before a delete, IsRecordUsed checks other tables for references, and closing the form
 * calls CCommon.LoadDepots.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Framework.Windows.LayoutHandler;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmDepots : CfrmBaseForm
	{
        private System.Windows.Forms.StatusBar stbStatus;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        public System.Windows.Forms.ToolBar tlbToolbar;
        public System.Windows.Forms.ToolBarButton btnNew;
        public System.Windows.Forms.ToolBarButton btnEdit;
        public System.Windows.Forms.ToolBarButton btnDelete;
        private System.Windows.Forms.ToolBarButton btnSeparator1;
        private System.Windows.Forms.ToolBarButton btnFind;
        private System.Windows.Forms.ToolBarButton btnFilter;
        private System.Windows.Forms.ToolBarButton btnSeparator2;
        private System.Windows.Forms.ToolBarButton btnRecordInfo;
        private System.Windows.Forms.ToolBarButton btnSeparator3;
        public System.Windows.Forms.ToolBarButton btnClose;
        private System.Windows.Forms.ToolTip ttToolTip;

		// Required designer variable.
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// DataAdapter, CommandBuilder and Table stay null until LoadRecords, which passes them by
        /// ref to FillDataTable so it can create or replace them.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter DataAdapter;
        private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;

		public CfrmDepots()
		{
			//
			// Required for Windows Form Designer support
			// 
            InitializeComponent();

            // Must run after InitializeComponent, because OnCreateForm reads the toolbar buttons,
            // the grid and cmReports.
            OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true; the base call still
			// runs in both cases.
			if( disposing )
			{
				if( components != null )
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
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cmReports = new System.Windows.Forms.ContextMenu();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(712, 22);
            this.stbStatus.TabIndex = 13;
            // 
            // dgDataGrid
            // 
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgDataGrid.LayoutHandler
            // 
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
            this.dgDataGrid.TabIndex = 14;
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
            this.tlbToolbar.TabIndex = 23;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 0;
            this.btnNew.Name = "btnNew";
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
            // CfrmDepots
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmDepots";
            this.Text = "Depolar / Mağazalar";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        #region Language
        public override void SetLanguage()
        {
            // The base runs first; the localized texts set below then override whatever it
            // assigned.
            base.SetLanguage();

            int Index = 0;
            // Index is read once here and incremented afterwards, so only entry 0 of
            // CRegional.Depots is used.
            CCommon.SetObjectText(this, CRegional.Depots[Index++]);
            // Araç çubuğu
            CCommon.SetObjectText(this.btnNew, CRegional.CommonToolButtons[0]);
            CCommon.SetObjectText(this.btnEdit, CRegional.CommonToolButtons[1]);
            CCommon.SetObjectText(this.btnDelete, CRegional.CommonToolButtons[2]);
            CCommon.SetObjectText(this.btnFind, CRegional.CommonToolButtons[3]);
            CCommon.SetObjectText(this.btnFilter, CRegional.CommonToolButtons[4]);
            // The CommonToolButtons indices do not follow toolbar order: reports uses 9, record
            // info 7 and close 8, so a slot change in that array must be matched here.
            CCommon.SetObjectText(this.btnReports, CRegional.CommonToolButtons[9]);
            CCommon.SetObjectText(this.btnRecordInfo, CRegional.CommonToolButtons[7]);
            CCommon.SetObjectText(this.btnClose, CRegional.CommonToolButtons[8]);
        }
        #endregion
        public static void Show(IWin32Window owner)
        {
            // The using block disposes the form once the modal dialog returns.
            using (CfrmDepots frmDepots = new CfrmDepots())
                frmDepots.ShowDialog(owner);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so FilterInfo already exists when
        /// OnCreateForm calls LoadRecords.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Depots);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Depots);

        private void OnCreateForm()
        {
            SetLanguage();

            // Loads before binding, because FillDataTable may replace Table and the grid must
            // receive the final instance.
            LoadRecords();

            dgDataGrid.DataSource = Table;
            // Column setup follows the DataSource assignment, so the grid's columns exist when it
            // runs.
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Depots);

            // The reports menu is built from the bound Table and this form's BindingContext, so
            // report items follow the grid's current row.
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Depots, this.BindingContext, Table,
                new ToolBarButton[] { btnReports, btnSeparator2 });
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Runs after the base close so depot data read elsewhere through CCommon reflects any
            // changes made in this form.
            CCommon.LoadDepots();
        }
        public void LoadRecords()
        {
            // The filter criteria become the WHERE part of the query. Each call reloads Table,
            // which is how the filter dialog refreshes the grid.
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Depots,
               GetQuery(FilterInfo.GetSearchCriteria()));
            // Updates the status bar and tooltip with a summary of the active filter and the
            // loaded table.
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus,
                    CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }
        public bool ShowForm()
        {
            // The dialog gets this form's BindingContext, adapter and table, so it edits the
            // current row. It returns true only when it closes with OK.
            using (CfrmDepotInfo frmDepotInfo = new CfrmDepotInfo(BindingContext, DataAdapter, Table))
                return frmDepotInfo.ShowDialog(this) == DialogResult.OK;
        }
        public static string GetQuery(string Filter)
        {
            // The result is "SELECT Depots.* FROM Depots ", then whatever GetWhereSQLSentence
            // builds from Filter, then " ORDER BY DepotNo".
            return "SELECT Depots.* FROM Depots " +
                    CDataProcesses.GetWhereSQLSentence(Filter) +
                    " ORDER BY DepotNo";
        }
        public static bool IsRecordUsed(int DepotNo)
        {
            // Depot 0 is always reported as in use, with message 0, before any table is searched.
            if (DepotNo == 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.SellReceiptsMaster, CTableInfos.SellReceiptsMaster["DepotNo"], DepotNo) > 0)
            {
                // Tables are checked in a fixed order, and the first table holding a row with this
                // DepotNo picks the message: sell receipts 1, buy receipts 2, stock receipts 3,
                // counts 4, and so on. Each text comes from
                // Depots_Messages[i][CCommon.LanguageIndex].
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.BuyReceiptsMaster, CTableInfos.BuyReceiptsMaster["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.StockReceiptsMaster, CTableInfos.StockReceiptsMaster["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.Counts, CTableInfos.Counts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.DepotReceiptsMaster, CTableInfos.DepotReceiptsMaster["SourceDepotNo"], DepotNo) > 0 ||
                CDataSearch.Search(CTableInfos.DepotReceiptsMaster, CTableInfos.DepotReceiptsMaster["TargetDepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.CurrentReceipts, CTableInfos.CurrentReceipts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.PersonnelReceipts, CTableInfos.PersonnelReceipts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[7][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.ChequeReceiptsMaster, CTableInfos.ChequeReceiptsMaster["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[8][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.BankAccountReceipts, CTableInfos.BankAccountReceipts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[9][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.PrizeReceipts, CTableInfos.PrizeReceipts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[10][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.IncomeExpenseReceipts, CTableInfos.IncomeExpenseReceipts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[11][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            else if (CDataSearch.Search(CTableInfos.DepotAmounts, CTableInfos.DepotAmounts["DepotNo"], DepotNo) > 0)
            {
                MessageBox.Show(CWindowsHelper.MainForm, CRegional.Depots_Messages[12][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            // False only when every search above returned zero, so the caller may delete.
            return false;
        }
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The new counter number becomes DepotNo's default before AddNew, so the added row
                // gets it without the dialog assigning it. ShowForm's result is ignored here.
                Table.Columns["DepotNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Depots);
                BindingContext[Table].AddNew();

                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit needs a row in the filtered view; with none, the click does nothing.
                if (Table.DefaultView.Count > 0)
                    ShowForm();
            }
            else if (Button == btnDelete)
            {
                // The && short-circuits, so the current row is only read when the view has rows.
                // The DepotNo cast assumes the column holds an int.
                if (Table.DefaultView.Count > 0 &&
                    !IsRecordUsed((int)(this.BindingContext[Table].Current as DataRowView)["DepotNo"]))
                    CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
            }
            else if (Button == btnFind)
            {
                // The find dialog gets ShowForm as its callback only while editing is enabled;
                // otherwise it gets null.
                CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                // LoadRecords is passed as the callback, so applying a filter reloads the table
                // with the new criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // The menu opens at the reports button's bottom-left corner, in toolbar
                // coordinates.
                cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            }
            else if (Button == btnRecordInfo)
            {
                CfrmRecordInfo.Show(BindingContext, Table);
            }
            else if (Button == btnClose)
                this.Close();
        }

        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // A double-click acts as the Edit button only while that button is enabled, and goes
            // through the same empty-view check.
            if (btnEdit.Enabled)
                ToolbarButtonClick(btnEdit);
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Toolbar clicks all go through ToolbarButtonClick, the same method the grid
            // double-click calls.
            ToolbarButtonClick(e.Button);
        }

        /// <summary>
        /// InitializeComponent creates these three controls like the fields declared at the top of
        /// the class.
        /// </summary>
        private System.Windows.Forms.ToolBarButton btnReports;
        private System.Windows.Forms.ToolBarButton btnSeparator4;
        private System.Windows.Forms.ContextMenu cmReports;
	}
}
