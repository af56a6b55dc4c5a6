/*
 * Shows section records in a read-only grid and handles its toolbar. The constructor localizes the
 * caption, loads Table through CDataProcesses using the active filter, binds and formats the grid,
 * prepares the reports menu and applies the user's New, Edit and Delete rights. ShowForm opens
 * CfrmSectionInfo on the same BindingContext, adapter and table, so edits go to the grid's current
 * row and are saved when that dialog closes with OK. Toolbar clicks and grid double-clicks both go
 * through ToolbarButtonClick.
 */
using System;
using System.Resources;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuickShop
{
    /// <summary>
    /// Summary description for CfrmSections.
    /// </summary>
    public class CfrmSections : CfrmBaseForm
	{
		private StatusBar stbStatus;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        public ToolBar tlbToolbar;
        public ToolBarButton btnNew, btnEdit, btnDelete;
        private ToolBarButton btnSeparator1;
        private ToolBarButton btnFind, btnFilter;
        private ToolBarButton btnSeparator2;
        private ToolBarButton btnRecordInfo;
        private ToolBarButton btnSeparator3;
        public ToolBarButton btnClose;
        private ToolTip ttToolTip;
        private ContextMenu cmReports;
        private ToolBarButton btnReports;
        private ToolBarButton btnSeparator4;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Null until LoadRecords runs; the fill call assigns all three through ref parameters and
        /// may reassign them on a reload.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private DataTable Table;

        /// <summary>
        /// Kept for the form's lifetime, so a filter set once stays in effect for later reloads.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Sections);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Sections);

		public CfrmSections()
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
            // CfrmSections
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmSections";
            this.Text = "Reyonlar";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Set Language
        public override void SetLanguage()
		{
            base.SetLanguage();
            // Only the caption is localized here, from entry 0 of CRegional.Sections.
            int LanguageIndex = 0;
            CCommon.SetObjectText(this, CRegional.Sections[LanguageIndex++]);
        }
		#endregion

        #region Functions [3]
        /// <summary>
        /// Modal entry point; the form is disposed as soon as ShowDialog returns.
        /// </summary>
        public static void Show(IWin32Window owner)
        {
            using (CfrmSections Form = new CfrmSections())
            {
                Form.ShowDialog(owner);
            }
        }
        #endregion

        #region OnCreateForm
        private void OnCreateForm()
        {
            SetLanguage();
            LoadRecords();

            // Table is first assigned inside LoadRecords, so this binding must come after it.
            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Sections);

            //Prepare Reports Menu
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Sections, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });

            //Set Rights
            btnNew.Enabled = CCommon.UserInfo.UserRights.Sections_New;
            // Edit rights also decide whether double-click and Find can open the info dialog.
            btnEdit.Enabled = CCommon.UserInfo.UserRights.Sections_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.Sections_Delete;
        }
        #endregion

        #region LoadRecords
        public void LoadRecords()
        {
            // Each reload rebuilds the query from FilterInfo's current criteria, then the status
            // bar and tooltip are refreshed from FilterInfo and the new Table.
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Sections, GetQuery(FilterInfo.GetSearchCriteria()));
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }
        #endregion

        #region ShowForm
        public bool ShowForm()
        {
            // CfrmSectionInfo takes the current row from the shared BindingContext and, on OK,
            // saves it through the same adapter.
            using (CfrmSectionInfo Form = new CfrmSectionInfo(this.BindingContext, DataAdapter, Table))
            {
                return (Form.ShowDialog(this) == DialogResult.OK);
            }
        }
        #endregion

        #region GetQuery
        public static string GetQuery(string Filter)
        {
            // With a WHERE fragment W the query becomes "SELECT * FROM Sections" + W + " ORDER BY
            // SectionNo", keeping the grid in section-number order.
            return "SELECT * FROM Sections" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY SectionNo";
        }
        #endregion

        #region ToolbarButtonClick
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The counter value is set as the SectionNo default before AddNew, so the new row,
                // shown read-only in the dialog, carries it; if that dialog is cancelled it
                // cancels the edit.
                Table.Columns["SectionNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Sections);

                this.BindingContext[Table].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Guards against an empty view, where there is no current row to edit or delete.
                if (Table.DefaultView.Count > 0) ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (Table.DefaultView.Count > 0) CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
            }
            else if (Button == btnFind)
            {
                // Without edit rights Find receives null instead of ShowForm as its callback.
                CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                // The filter dialog receives LoadRecords so changing criteria refills the table.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // Shown at the reports button's bottom-left corner relative to the toolbar.
                cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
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

        #region Events [2]

        #region dgDataGrid_DoubleClick
        private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            // Reuses the Edit branch, so the empty-view check and edit rights apply to
            // double-clicks too.
            if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
        }
        #endregion

        #region tlbToolbar_ButtonClick
        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }
        #endregion

        #endregion
    }
}
