/*
 * Lists season records in a read-only grid and carries out toolbar commands on them. On
 * construction the form localizes its caption, fills Table through CDataProcesses with the current
 * filter, binds the grid, builds the reports menu and enables New, Edit and Delete from the user's
 * rights. Table, DataAdapter and BindingContext are handed to the detail dialog opened by
 * ShowForm, so that dialog edits whichever row the grid has current. Toolbar clicks and grid
 * double-clicks both end in ToolbarButtonClick, which dispatches on the clicked button.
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
    /// Summary description for CfrmSeasons.
    /// </summary>
    public class CfrmSeasons : CfrmBaseForm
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
        /// Adapter, command builder and table are assigned through ref parameters in LoadRecords,
        /// so they stay null until the first load and can be reassigned on every reload.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private DataTable Table;

        /// <summary>
        /// Find and filter state live as long as the form; FilterInfo's criteria feed every query
        /// that LoadRecords builds.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Seasons);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Seasons);

		public CfrmSeasons()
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
            // CfrmSeasons
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmSeasons";
            this.Text = "Sezonlar";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Set Language
        public override void SetLanguage()
		{
            base.SetLanguage();
            // Only entry 0 of CRegional.Seasons, the form caption, is applied here.
            int LanguageIndex = 0;
            CCommon.SetObjectText(this, CRegional.Seasons[LanguageIndex++]);
        }
		#endregion

        #region Functions [2]
        /// <summary>
        /// Opens the list modally; the using block disposes the form once the dialog returns.
        /// </summary>
        public static void Show(IWin32Window owner)
        {
            using (CfrmSeasons Form = new CfrmSeasons())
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

            // Binding has to follow LoadRecords, because Table is only assigned by the fill call.
            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Seasons);

            //Prepare Reports Menu
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Seasons, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });

            //Set Rights
            btnNew.Enabled = CCommon.UserInfo.UserRights.Seasons_New;
            // These flags also gate the grid double-click and the Find callback, not just the
            // toolbar buttons.
            btnEdit.Enabled = CCommon.UserInfo.UserRights.Seasons_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.Seasons_Delete;
        }
        #endregion

        #region LoadRecords
        public void LoadRecords()
        {
            // Builds the SELECT from the filter criteria and refills Table, then sets the status
            // bar text and tooltip from FilterInfo and the refilled table.
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Seasons, GetQuery(FilterInfo.GetSearchCriteria()));
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }
        #endregion

        #region ShowForm
        public bool ShowForm()
        {
            // Passes this form's BindingContext, adapter and table so the info dialog works on the
            // grid's current row; returns true only when it closes with OK.
            using (CfrmSeasonInfo Form = new CfrmSeasonInfo(this.BindingContext, DataAdapter, Table))
            {
                return (Form.ShowDialog(this) == DialogResult.OK);
            }
        }
        #endregion

        #region GetQuery
        public static string GetQuery(string Filter)
        {
            // For a WHERE fragment W from GetWhereSQLSentence the result is "SELECT * FROM
            // Seasons" + W + " ORDER BY SeasonNo", so rows arrive sorted by season number.
            return "SELECT * FROM Seasons" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY SeasonNo";
        }
        #endregion

        #region ToolbarButtonClick
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The next counter number becomes the column default before AddNew, so the added
                // row starts with it; ShowForm's result is not checked here.
                Table.Columns["SeasonNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Seasons);

                this.BindingContext[Table].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit and delete need at least one visible row, since an empty view has no
                // current row to act on.
                if (Table.DefaultView.Count > 0) ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (Table.DefaultView.Count > 0) CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
            }
            else if (Button == btnFind)
            {
                // Find gets ShowForm as its callback only when the user may edit; otherwise null
                // is passed.
                CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                // LoadRecords is passed in so the filter dialog can reload the table with the
                // changed criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // The reports menu drops down from the button's lower-left corner, in toolbar
                // coordinates.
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
            // Routed through the Edit branch, so a double-click does nothing without edit rights
            // or when the view is empty.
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
