/*
 * A modal list form for VAT records, shown in a read-only grid with a toolbar. The constructor
 * builds the controls, and OnCreateForm then sets the texts, loads the table through the shared
 * adapter, command-builder and table fields, binds the grid, builds the reports menu and enables
 * new, edit and delete by the current user's rights. Toolbar clicks and grid double-clicks all go
 * through ToolbarButtonClick. It sends them to the detail form, delete, find, filter or the
 * reports menu, which all work on the same Table, DataAdapter and BindingContext. Filtering
 * reloads through LoadRecords, which rebuilds the query from FilterInfo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Data;
using Framework.Utils;
using Framework.Misc.Calculator;
using System.Data.OleDb;
using System.Data;

namespace QuickShop
{
	/// <summary>
	/// Summary description for CfrmVATs.
	/// </summary>
	public class CfrmVATs : CfrmBaseForm
	{
		private StatusBar		stbStatus;
		private DataGridEx dgDataGrid;

		/// <summary>
		/// Find and filter settings live for as long as the form does, so repeated find or filter
		/// dialogs reuse them. FilterInfo's criteria are read again on every LoadRecords call.
		/// </summary>
		private CFindInfo		FindInfo=new CFindInfo(CTableInfos.VATs);
		private CSearchInfo		FilterInfo=new CSearchInfo(CTableInfos.VATs);
        public ToolBar          tlbToolbar;
        public ToolBarButton    btnNew;
        public ToolBarButton    btnEdit;
        public ToolBarButton    btnDelete;
        private ToolBarButton   btnSeparator1;
        private ToolBarButton   btnFind;
        private ToolBarButton   btnFilter;
        private ToolBarButton   btnSeparator2;
        private ToolBarButton   btnRecordInfo;
        private ToolBarButton   btnSeparator3;
        public ToolBarButton    btnClose;
        private ToolTip         ttToolTip;
        private ContextMenu     cmReports;
        private ToolBarButton   btnReports;
        private ToolBarButton   btnSeparator4;
        private IContainer components;
        /// <summary>
        /// Filled by reference in LoadRecords and shared with the detail form and delete, so edits
        /// go back through the same adapter and table.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private System.Data.DataTable Table;
			
		public CfrmVATs()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must run after InitializeComponent, because it uses the grid, toolbar buttons and
            // menu that it creates.
            OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.stbStatus.TabIndex = 16;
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
            this.dgDataGrid.TabIndex = 17;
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
            // CfrmVATs
            // 
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmVATs";
            this.Text = "KDV\' ler";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        #region Overrides
        public override void SetLanguage()
		{
			base.SetLanguage();
			// Only the first entry of the regional VAT texts is used, and it sets the form's own
			// text.
			int Index=0;
			CCommon.SetObjectText(this,CRegional.VATs[Index++]);
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// This function show the form about VATs.
        /// </summary>
        static public void Show()
		{
			// ShowDialog blocks until the form closes, with the main form as owner; the using
			// block disposes the form afterwards.
			using (CfrmVATs Form=new CfrmVATs())
			{
				Form.ShowDialog(CWindowsHelper.MainForm);
			}
		}
        #endregion

        #region Private Functions
        /// <summary>
        /// Prepares the form when it is created.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();
            LoadRecords();
            // Bound after LoadRecords so the grid shows the table that LoadRecords filled.
            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.VATs);

            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.VATs, BindingContext, Table,
                new ToolBarButton[] { btnReports, btnSeparator2 } );

            // Edit's Enabled flag also controls the grid double-click and the callback handed to
            // the find dialog.
            btnNew.Enabled = CCommon.UserInfo.UserRights.VATs_New;
            btnEdit.Enabled = CCommon.UserInfo.UserRights.VATs_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.VATs_Delete;
        }

        /// <summary>
        /// Loads the records of the form.
        /// </summary>
        public void LoadRecords()
        {
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table,
                CTableInfos.VATs, GetQuery(FilterInfo.GetSearchCriteria()));
            // Shows a text built from the active filter and the loaded table in the status bar and
            // its tooltip.
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }
        #endregion

        #region Protected Functions
        /// <summary>
        /// This function show the form about VAT information.
        /// </summary>
        public bool ShowForm()
        {
            // Passes this form's BindingContext, adapter and table, so the detail form works on
            // the current row of the same table. Returns true only when it closes with OK.
            using (CfrmVATInfo Form = new CfrmVATInfo(BindingContext, DataAdapter, Table))
            {
                return Form.ShowDialog(this) == DialogResult.OK;
            }
        }
        #endregion

        #region Public Static Functions
        /// <summary>
        /// This function return the SQL sentence for retrieving records related with VATs.
        /// </summary>
        /// <param name="Filter">The filter sentence.</param>
        /// <returns>SQL sentence for retrieving records related with VATs.</returns>
        static public String GetQuery(String Filter)
        {
            // Any WHERE clause from the helper sits between the table name and the sort, so rows
            // always come back ordered by VAT.
            return "SELECT * FROM VATs" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY VAT";
        }

        #region ToolbarButtonClick Events
        /// <summary>
        /// This function is called when a toolbar button's click event is invoked.
        /// </summary>
        /// <param name="Button">Clicked toolbar button.</param>
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // AddNew appends a row and moves the current position to it before the detail form
                // opens, so that form edits the new row.
                BindingContext[Table].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit and delete do nothing on an empty view, since there is no current row to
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
                // ShowForm is given as the callback only when the user may edit, so a found record
                // can be opened for editing only with that right.
                CfrmFind.ShowFind(BindingContext, FindInfo, Table, (btnEdit.Enabled) ?
                    new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                // LoadRecords is passed so the filter dialog can reload the table with the new
                // criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // Pops the menu up under the button's bottom-left corner, in toolbar coordinates.
                cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            }
            else if (Button == btnRecordInfo)
            {
                CfrmRecordInfo.Show(BindingContext, Table);
            }
            else if (Button == btnClose)
            {
                this.Close();
            }
        }
        #endregion
        #endregion

        #region Private Events
        private void dgDataGrid_DoubleClick(Object sender, EventArgs e)
        {
            // Double-click opens a record only when the user has the edit right.
            if (btnEdit.Enabled)
            {
                ToolbarButtonClick(btnEdit);
            }
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }
        #endregion
    }
}
