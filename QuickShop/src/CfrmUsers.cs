/*
 * Shows user records in a read-only grid and runs new, edit, copy, delete, find, filter, report
 * and record-info actions from a toolbar. After the controls are built, OnCreateForm sets the
 * texts, loads the Users table, sets the new-row default for Active, loads the personnel table,
 * binds the grid and builds the reports menu. Toolbar clicks and grid double-clicks all go through
 * ToolbarButtonClick. That method moves the table's BindingContext position and opens CfrmUserInfo
 * on the current row. The filter dialog calls LoadRecords back, which reloads the table with the
 * filter criteria added to the query.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Framework.Data;
using Framework.Net.Mail;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
    public class CfrmUsers : CfrmBaseForm
    {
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
        private ToolBarButton btnCopy;
        private ToolBarButton btnReports;
        private ToolBarButton btnSeparator4;
        private ContextMenu cmReports;
        #region COMPONENTS
        private System.ComponentModel.IContainer components;
        #endregion
        #region VARIABLES
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private DataTable Table;
        private DataTable dtPersonnels;
        /// <summary>
        /// Find and filter settings for the Users table stay alive for the form's lifetime, so they
        /// are kept between uses; FilterInfo's criteria go into every LoadRecords query.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.Users);
        private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Users);
        #endregion
        #region CONTRUCTORS
        public CfrmUsers()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it sets texts on controls and binds data
            // to controls created there.
            OnCreateForm();
        }
        #endregion
        #region VOIDS
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region DESIGNER GENERATED CODE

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
            this.btnCopy = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnClose = new System.Windows.Forms.ToolBarButton();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnReports = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.cmReports = new System.Windows.Forms.ContextMenu();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(792, 22);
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
            this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
            this.dgDataGrid.TabIndex = 20;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnCopy,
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
            this.tlbToolbar.TabIndex = 26;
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
            // btnCopy
            // 
            this.btnCopy.ImageIndex = 20;
            this.btnCopy.Text = "Kopyala";
            this.btnCopy.ToolTipText = "Kopyala";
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
            // CfrmUsers
            // 
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmUsers";
            this.Text = "Kullanıcılar";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region STATIC VOIDS
        /// <summary>
        /// Opens the list modally, owned by the main window; the using block disposes the form once
        /// the dialog returns.
        /// </summary>
        public static void Show()
        {
            using (CfrmUsers frmUsers = new CfrmUsers())
                frmUsers.ShowDialog(CWindowsHelper.MainForm);
        }
        #endregion
        public override void SetLanguage()
        {
            base.SetLanguage();
            CCommon.SetObjectText(this, CRegional.Users[0]);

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
            // Order matters here: LoadRecords fills Table, so the Active default and the grid
            // binding below can only be set after it.
            this.SetLanguage();

            this.LoadRecords();

            // New rows start with Active set to true unless the edit dialog changes it.
            Table.Columns["Active"].DefaultValue = true;

            CDataProcesses.FillDataTable(ref DataAdapter, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);

            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Users);

            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.Users, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });
        }
        public void LoadRecords()
        {
            // Rebuilds Table from GetQuery with the current filter. It is public because it is
            // also handed to the filter dialog as a reload callback.
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.Users, GetQuery(FilterInfo.GetSearchCriteria()));

            // toolbar-status bar display
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }
        public bool ShowForm()
        {
            // Returns true only when the user confirms the dialog with OK; Find also uses this
            // method as a callback.
            using (CfrmUserInfo frmUserInfo = new CfrmUserInfo(BindingContext, DataAdapter, Table, dtPersonnels))
                return frmUserInfo.ShowDialog(this) == DialogResult.OK;
        }
        #region GET STATEMENTS
        public static string GetQuery(string Filter)
        {
            // The LEFT OUTER JOIN keeps users whose PersonnelNo matches no personnel row, and IIF
            // turns their missing Name and Surname into empty strings instead of NULL. The filter
            // is wrapped by GetWhereSQLSentence, and rows are sorted by UserNo.
            return "SELECT Users.*, IIF(Personnels.Name IS NULL, '', Personnels.Name) AS Name, IIF(Personnels.Surname IS NULL, '', Personnels.Surname) AS Surname FROM Users LEFT OUTER JOIN Personnels ON Personnels.PersonnelNo = Users.PersonnelNo " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY UserNo";
        }
        #endregion
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The default is set before AddNew so the added row receives a fresh counter
                // number as its UserNo.
                Table.Columns["UserNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Users);
                BindingContext[Table].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // With an empty view there is no current row to edit, so nothing opens.
                if (Table.DefaultView.Count > 0)
                    ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (Table.DefaultView.Count > 0)
                {
                    // A user whose UserName_ is "SA" in any letter case, for example "sa", gets a
                    // warning instead of being deleted.
                    if (((string)((DataRowView)BindingContext[Table].Current)["UserName_"]).ToUpper() == "SA")
                        MessageBox.Show(this, CRegional.Users_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, true, true);
                }
            }
            else if (Button == btnCopy)
            {
                if (Table.DefaultView.Count > 0)
                {
                    // The source row is captured before AddNew, because AddNew moves Current to
                    // the new row.
                    DataRow r = ((DataRowView)BindingContext[Table].Current).Row;
                    BindingContext[Table].AddNew();
                    DataRow nr = ((DataRowView)BindingContext[Table].Current).Row;
                    // Copying ItemArray would also duplicate UserNo, so the next two lines give
                    // the copy a new counter number.
                    nr.ItemArray = r.ItemArray;
                    Table.Columns["UserNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.Users);
                    nr["UserNo"] = Table.Columns["UserNo"].DefaultValue;

                    // User name and password are blanked, so the copy must get its own credentials
                    // in the edit dialog.
                    nr["UserName_"] = "";
                    nr["Password_"] = "";

                    ShowForm();
                }
            }
            else if (Button == btnFind)
            {
                // The edit callback is passed only while editing is enabled; otherwise find only
                // moves the position.
                CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
            }
            else if (Button == btnReports)
            {

                // Pops the reports menu directly under the Reports button, aligned with its left
                // edge.
                cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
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
            // Double-clicking the grid obeys the same enabled state as the Edit button.
            if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
        }

        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

        #endregion

    }
}
