/*
 * Lists prize records in a read-only grid and drives their maintenance from a toolbar. LoadRecords
 * fills the table from a query that joins Prizes to StockCards for the product name, using the
 * current filter. New and Edit open CfrmPrizeInfo on the same BindingContext, adapter and table,
 * so that dialog edits the grid's current row and saves through the same adapter. Delete, find,
 * filter, reports and record info act on that shared table. All of these share one dispatch
 * method, and the user's rights decide which buttons are enabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Resources;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmPrizes : CfrmBaseForm
	{
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        private System.Windows.Forms.StatusBar stbStatus;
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
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
        private System.ComponentModel.IContainer components;
        private System.Data.OleDb.OleDbDataAdapter DataAdapter;
        private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
        private System.Data.DataTable Table;

        /// <summary>
        /// Both are built for the prize table info. FilterInfo persists across reloads and supplies
        /// the WHERE criteria for every LoadRecords call.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Prizes);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Prizes);

        public CfrmPrizes()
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
            this.dgDataGrid.TabIndex = 17;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(792, 22);
            this.stbStatus.TabIndex = 16;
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
            this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
            this.tlbToolbar.TabIndex = 24;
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
            // btnReports
            // 
            this.btnReports.ImageIndex = 21;
            this.btnReports.Text = "Raporlar";
            this.btnReports.ToolTipText = "Raporlar";
            // 
            // btnSeparator3
            // 
            this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnRecordInfo
            // 
            this.btnRecordInfo.ImageIndex = 14;
            this.btnRecordInfo.Text = "Kayıt Bilgisi";
            this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
            // 
            // btnSeparator4
            // 
            this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnClose
            // 
            this.btnClose.ImageIndex = 4;
            this.btnClose.Text = "Kapat";
            this.btnClose.ToolTipText = "Kapat";
            // 
            // CfrmPrizes
            // 
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmPrizes";
            this.Text = "Ödüller";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        public override void SetLanguage()
        {
            base.SetLanguage();
            int i = 0;
            CCommon.SetObjectText(this, CRegional.Prizes[i++]);
        }

        public static void Show()
        {
            // Shown modally over the main form, and disposed when the dialog closes.
            using (CfrmPrizes f = new CfrmPrizes())
            {
                f.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
            }
        }

        private void OnCreateForm()
        {
            SetLanguage();
            // Must run before the next lines: DataAdapter, CommandBuilder and Table start null,
            // and the code after relies on FillDataTable setting them through its ref arguments.
            LoadRecords();
            // New rows start with an amount of 1, so they already pass the detail form's non-zero
            // amount check.
            Table.Columns["Amount"].DefaultValue = 1;
            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.Prizes);
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Prizes, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });
            // Buttons disabled here also gate the grid double-click and the find dialog's edit
            // callback.
            btnNew.Enabled = CCommon.UserInfo.UserRights.Prizes_New;
            btnEdit.Enabled = CCommon.UserInfo.UserRights.Prizes_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.Prizes_Delete;
        }

        public void LoadRecords()
        {
			// Called again by the filter dialog through a callback, so each filter change reloads
			// from the database.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Prizes, GetQuery(FilterInfo.GetSearchCriteria()));
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }

        public bool ShowForm()
        {
            // Returns true only when the detail dialog closed with OK, that is after it validated
            // and saved.
            using (CfrmPrizeInfo f = new CfrmPrizeInfo(BindingContext, DataAdapter, Table))
            {
                return f.ShowDialog(this) == DialogResult.OK;
            }
        }

        public static string GetQuery(string Filter)
        {
            // A LEFT OUTER JOIN keeps prizes whose barcode has no stock card; their StockName
            // comes back null. The filter's WHERE clause goes between the join and the ORDER BY.
            string Result = "SELECT Prizes.*, StockCards.StockName FROM Prizes LEFT OUTER JOIN StockCards ON StockCards.Barcode = Prizes.Barcode" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY PrizeNo";
            return Result;
        }

        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The next prize number is set as the column default before AddNew, so the new row
                // receives it. If the dialog is cancelled, its CancelCurrentEdit drops the row
                // again.
                Table.Columns["PrizeNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Prizes);
                BindingContext[Table].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit and Delete do nothing on an empty view, since there is no current row to
                // act on.
                if (Table.DefaultView.Count > 0)
                {
                    ShowForm();
                }
            }
            else if (Button == btnDelete)
            {
                if (Table.DefaultView.Count > 0)
                {
					CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
                }
            }
            else if (Button == btnFind)
            {
                // The find dialog gets ShowForm as its callback only when editing is allowed;
                // otherwise it gets null.
                CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // The reports context menu opens just below the Reports button.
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

        private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click acts as Edit only for users with edit rights.
            if (btnEdit.Enabled)
            {
                ToolbarButtonClick(btnEdit);
            }
        }

        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            // Every toolbar click goes through ToolbarButtonClick, the same dispatch the
            // double-click uses.
            ToolbarButtonClick(e.Button);
        }
	}
}
