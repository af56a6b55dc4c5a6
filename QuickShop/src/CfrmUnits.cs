/*
 * Shows the units list: the Units table is loaded through a filterable query into a read-only
 * grid, and a toolbar drives all actions. New and edit open CfrmUnitInfo with this form's binding
 * context, adapter and table, so the dialog edits the grid's current row and saves through the
 * same adapter. The filter dialog gets LoadRecords as its callback, so each filter change
 * re-queries and refills the table. Find, filter and search state live in per-form objects that
 * keep their criteria until the form closes. The new, edit and delete buttons are enabled from the
 * current user's rights. Edit rights also control grid double-click and whether find can open the
 * editor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Framework.Windows;
using System.Data.OleDb;
using System.Data;

namespace QuickShop
{
    public class CfrmUnits : CfrmBaseForm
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
        private System.Windows.Forms.ContextMenu cmReports;
        private System.Windows.Forms.ToolBarButton btnReports;
        private System.Windows.Forms.ToolBarButton btnSeparator4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private DataTable Table;
        /// <summary>
        /// FindInfo and FilterInfo exist for the whole life of the form, so find and filter
        /// criteria carry over between uses.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Units);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Units);
        public CfrmUnits()
        {
            InitializeComponent();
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
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(712, 22);
            this.stbStatus.TabIndex = 19;
            // 
            // dgDataGrid
            // 
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = SystemColors.ControlText;
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
            this.dgDataGrid.TabIndex = 21;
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
            // CfrmUnits
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmUnits";
            this.Text = "Birimler";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        public override void SetLanguage()
        {
            base.SetLanguage();
            int nRow = 0;
            CCommon.SetObjectText(this, CRegional.Units[nRow++]);
        }
        /// <summary>
        /// Opens the list modally and disposes it as soon as the dialog returns.
        /// </summary>
        public static void Show(IWin32Window owner)
        {
            using (CfrmUnits dFormInstance = new CfrmUnits())
            {
                dFormInstance.ShowDialog(owner);
            }
        }
        private void OnCreateForm()
        {
            //Dili belirle...
            SetLanguage();
            // Table starts null and is passed by ref to FillDataTable, so loading must come before
            // the grid, the column setup and the reports menu use it.
            LoadRecords();//...Kayıtları yükle...
            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Units);
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Units, this.BindingContext,
                Table, new ToolBarButton[] { btnReports, btnSeparator2 });
            //...Kayıt Tipine göre kullanıcının haklarını düzenle...
            btnNew.Enabled = CCommon.UserInfo.UserRights.Units_New;
            // btnEdit.Enabled later also gates grid double-click and the edit callback handed to
            // the find dialog.
            btnEdit.Enabled = CCommon.UserInfo.UserRights.Units_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.Units_Delete;
        }
        public void LoadRecords()
        {
            // The adapter, command builder and table are passed by ref, so each reload can replace
            // them. The status bar text is then refreshed from the active filter and the loaded
            // table.
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, 
                CTableInfos.Units, GetQuery(FilterInfo.GetSearchCriteria()));
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, 
                CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }
        public bool ShowForm()
        {
            // Sharing this.BindingContext means the dialog works on whichever row is current in
            // the grid. The dialog itself saves or cancels on close, so callers may ignore the
            // result.
            using (CfrmUnitInfo dFormInstance = new CfrmUnitInfo(this.BindingContext, DataAdapter, Table))
            {
                return dFormInstance.ShowDialog(this) == DialogResult.OK;
            }
        }
        public static string GetQuery(string Filter)
        {
            // The WHERE part comes from GetWhereSQLSentence applied to the filter text, and rows
            // are always ordered by UnitNo.
            return "SELECT * FROM Units" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY UnitNo";
        }
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The next counter number becomes the UnitNo column default before AddNew, so the
                // new row already carries it when the read-only number box shows it.
                Table.Columns["UnitNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Units);
                this.BindingContext[Table].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit and delete do nothing on an empty view, so the dialog is never opened
                // without a current row.
                if (Table.DefaultView.Count > 0)
                    ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (Table.DefaultView.Count > 0)
                {//...Kaydı sil.
                    CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
                }
            }
            else if (Button == btnFind)
                CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            else if (Button == btnFilter)
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            else if (Button == btnReports)
                cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            else if (Button == btnRecordInfo)
                CfrmRecordInfo.Show(this.BindingContext, Table);//...Kayıt bilgisi...
            else if (Button == btnClose)
                this.Close();
        }
        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-click behaves like the edit button and follows the same rights.
            if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
        }
        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Toolbar clicks are routed through the overridable ToolbarButtonClick, which
            // double-click also calls.
            ToolbarButtonClick(e.Button);
        }
    }
}
