/*
 * Lists the receipts of one type (income or expense) in a read-only grid and runs new, edit,
 * delete, find, filter, reports, record-info and close actions from a toolbar. Construction picks
 * the part and table info and the user's rights by type, loads the receipts, sets column defaults,
 * and loads the lookup tables that ShowForm hands to CfrmIncomeExpenseReceiptInfo. The grid, that
 * dialog and the helper calls all share this form's BindingContext over Table, so the row selected
 * in the grid is the one edited, deleted or inspected. Applying a filter reloads through
 * LoadRecords, which always keeps the fixed type condition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Framework.Win32;
using Framework.Data;
using Framework.IO;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
    #region CfrmIncomeExpenseReceipts

    public class CfrmIncomeExpenseReceipts : CfrmBaseForm
    {
        private System.Windows.Forms.StatusBar stbStatus;
        private DataGridEx dgDataGrid;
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

        /// <summary>
        /// The same adapter variable is passed by reference to every FillDataTable call, for the
        /// receipts and for the lookups, and then to the dialog and to DeleteRecord.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        private OleDbCommandBuilder CommandBuilder;
        private DataTable Table;
        /// <summary>
        /// Holds only the definitions whose IncomeExpenseType matches this form's type (see
        /// OnCreateForm), so the dialog offers only same-type entries.
        /// </summary>
        private DataTable dtIncomesExpenses;
        private DataTable dtPersonnels;
        private DataTable dtCurrencies;

        private CIncomeExpenseType IncomeExpenseType;

        private CPartInfo PartInfo;
        private CTableInfo TableInfo;
        /// <summary>
        /// FindInfo drives searching within the loaded rows, while FilterInfo supplies criteria
        /// that LoadRecords writes into the SQL.
        /// </summary>
        private CFindInfo FindInfo;
        private CSearchInfo FilterInfo;

        #region New

        /// <summary>
        /// Name becomes, for example, "CfrmExpenseReceipts" for the Expense type.
        /// </summary>
        public CfrmIncomeExpenseReceipts(CIncomeExpenseType IncomeExpenseType)
        {
            InitializeComponent();

            Name = "Cfrm" + IncomeExpenseType.ToString() + "Receipts";

            this.IncomeExpenseType = IncomeExpenseType;

            OnCreateForm();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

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
            this.stbStatus.TabIndex = 12;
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
            this.dgDataGrid.TabIndex = 13;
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
            // CfrmIncomeExpenseReceipts
            //
            this.ClientSize = new System.Drawing.Size(712, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmIncomeExpenseReceipts";
            this.Text = "Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Show

        /// <summary>
        /// Shows the list modally; the using block disposes the form once ShowDialog returns.
        /// </summary>
        public static void Show(IWin32Window owner, CIncomeExpenseType IncomeExpenseType)
        {
            using (CfrmIncomeExpenseReceipts Form = new CfrmIncomeExpenseReceipts(IncomeExpenseType))
            {
                Form.ShowDialog(owner);
            }
        }

        #endregion

        #region Languages

        /// <summary>
        /// The CommonToolButtons indices are not sequential: Reports uses 9, RecordInfo 7 and Close
        /// 8, and entries 5 and 6 are not used here.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            if (IncomeExpenseType == CIncomeExpenseType.Income)
            {
                CCommon.SetObjectText(this, CRegional.IncomeReceipts[0]);
            }
            else
            {
                CCommon.SetObjectText(this, CRegional.ExpenseReceipts[0]);
            }

            CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
            CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
            CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
            CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
            CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
            CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
            CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
            CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
        }

        #endregion

        #region OnCreateForm

        /// <summary>
        /// Order matters here. TableInfo must be chosen before FindInfo and FilterInfo are built
        /// from it. Table is assigned only through the ref argument in LoadRecords, so the column
        /// defaults and the grid source come after that call.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            if (IncomeExpenseType == CIncomeExpenseType.Income)
            {
                PartInfo = CPartInfos.IncomeReceipts;
                TableInfo = CTableInfos.IncomeReceipts;

                // These rights control only whether the buttons are enabled. The double-click
                // handler and the Find callback also check btnEdit.Enabled.
                btnNew.Enabled = CCommon.UserInfo.UserRights.IncomeReceipts_New;
                btnEdit.Enabled = CCommon.UserInfo.UserRights.IncomeReceipts_Edit;
                btnDelete.Enabled = CCommon.UserInfo.UserRights.IncomeReceipts_Delete;
            }
            else
            {
                PartInfo = CPartInfos.ExpenseReceipts;
                TableInfo = CTableInfos.ExpenseReceipts;

                btnNew.Enabled = CCommon.UserInfo.UserRights.ExpenseReceipts_New;
                btnEdit.Enabled = CCommon.UserInfo.UserRights.ExpenseReceipts_Edit;
                btnDelete.Enabled = CCommon.UserInfo.UserRights.ExpenseReceipts_Delete;
            }

            FindInfo = new CFindInfo(TableInfo);
            FilterInfo = CSearchInfo.GetReceiptSearchInfo(TableInfo);

            LoadRecords();

            // Rows added later start with this form's type and the program's default depot.
            Table.Columns["IncomeExpenseType"].DefaultValue = (byte) IncomeExpenseType;
            Table.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

            // The enum's byte value is written into the filter text, so only definitions of the
            // same type load.
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtIncomesExpenses, CTableInfos.IncomesExpenses, CfrmIncomesExpenses.GetQuery("IncomeExpenseType = " + ((byte) IncomeExpenseType).ToString()), true);
            CDataProcesses.FillDataTable(ref DataAdapter, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);
            CCommon.LoadCurrencies(ref dtCurrencies, true);

            dgDataGrid.DataSource = Table;
            CGrid.SetColumnProperties(dgDataGrid, TableInfo);
            // Builds the report items for this part into cmReports; the two toolbar buttons are
            // passed along with the menu.
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, PartInfo, BindingContext, Table, new System.Windows.Forms.ToolBarButton[] { btnReports, btnSeparator2 });
        }

        #endregion

        #region LoadRecords

        /// <summary>
        /// Joins a fixed "IncomeExpenseReceipts.IncomeExpenseType = " condition with the user's
        /// filter criteria. This keeps income and expense receipts apart even when no filter is
        /// set. The status bar and tooltip are then refreshed to describe the active filter and the
        /// loaded table.
        /// </summary>
        public void LoadRecords()
        {
            CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, TableInfo, GetQuery(CDataProcesses.JoinFilters("IncomeExpenseReceipts.IncomeExpenseType = " + ((byte) IncomeExpenseType).ToString(), FilterInfo.GetSearchCriteria())));
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
        }

        #endregion

        #region ShowForm

        /// <summary>
        /// Returns true only when the dialog closes with OK. It also serves as the Find callback,
        /// which passes no arguments.
        /// </summary>
        public bool ShowForm()
        {
            using (CfrmIncomeExpenseReceiptInfo Form = new CfrmIncomeExpenseReceiptInfo(BindingContext, DataAdapter, Table, dtIncomesExpenses, dtPersonnels, dtCurrencies, IncomeExpenseType))
            {
                return (Form.ShowDialog(this) == DialogResult.OK);
            }
        }

        #endregion

        #region Queries

        /// <summary>
        /// The LEFT OUTER JOINs keep receipts whose depot, definition, personnel or currency has no
        /// match. IIF turns a missing name or surname into '' and shows CCommon.TLCode when
        /// CurrencyNo is 0. Definitions are matched on both number and type. Filter goes through
        /// CDataProcesses.GetWhereSQLSentence, and rows sort by descending ReceiptNo, so the
        /// highest numbers come first.
        /// </summary>
        public static string GetQuery(string Filter)
        {
            return "SELECT" + CCommon.GetMaxReceiptQuery() +
                    "IncomeExpenseReceipts.*, Depots.DepotName, " +
                    "IncomesExpenses.IncomeExpenseName, " +
                    "IIF(Personnels.Name IS NULL, '', Personnels.Name) AS Name, " +
                    "IIF(Personnels.Surname IS NULL, '', Personnels.Surname) AS Surname, " +
                    "IIF(IncomeExpenseReceipts.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode " +
                    "FROM (((IncomeExpenseReceipts " +
                    "LEFT OUTER JOIN Depots ON Depots.DepotNo = IncomeExpenseReceipts.DepotNo) " +
                    "LEFT OUTER JOIN IncomesExpenses ON IncomesExpenses.IncomeExpenseNo = IncomeExpenseReceipts.IncomeExpenseNo " +
                    "AND IncomesExpenses.IncomeExpenseType = IncomeExpenseReceipts.IncomeExpenseType) " +
                    "LEFT OUTER JOIN Personnels ON Personnels.PersonnelNo = IncomeExpenseReceipts.PersonnelNo) " +
                    "LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = IncomeExpenseReceipts.CurrencyNo" +
                    CDataProcesses.GetWhereSQLSentence(Filter) +
                    " ORDER BY IncomeExpenseReceipts.ReceiptNo DESC";
        }

        #endregion

        #region ToolbarButtonClick

        public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // Defaults are set before AddNew so that the new row picks them up; the receipt
                // number comes from the type's counter.
                Table.Columns["ReceiptNo"].DefaultValue = CCommon.GetNewCounterNumber(IncomeExpenseType == CIncomeExpenseType.Income ? CCounterNumberType.IncomeReceipts : CCounterNumberType.ExpenseReceipts);
                Table.Columns["ReceiptDateTime"].DefaultValue = System.DateTime.Now;
                if (CCommon.ProgramSettings.AutoCreateDocumentNo)
                {
                    // Uses the highest existing DocumentNo of the same type plus one: if the
                    // maximum is 41, the new row gets 42. When the setting is off, the column
                    // keeps whatever default it already had.
                    Table.Columns["DocumentNo"].DefaultValue = CDataSearch.GetMaxValue("IncomeExpenseReceipts", "DocumentNo", "IncomeExpenseType = " + ((byte)IncomeExpenseType).ToString()) + 1;
                }
                Table.Columns["DocumentDateTime"].DefaultValue = System.DateTime.Now;

                // AddNew makes the new row current, so the dialog binds to it. ShowForm's return
                // value is not used here.
                BindingContext[Table].AddNew();

                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit and Delete do nothing while the view is empty.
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
                // ShowForm is offered as the Find callback only when the user may edit; otherwise
                // null is passed.
                CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                // Passing LoadRecords means applying a filter reloads from the database with the
                // new criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // Opens the reports menu at the button's bottom-left corner, in toolbar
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

        /// <summary>
        /// A double-click goes through the same path as the Edit button, and only when Edit is
        /// enabled.
        /// </summary>
        private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            if (btnEdit.Enabled)
            {
                ToolbarButtonClick(btnEdit);
            }
        }

        /// <summary>
        /// Every toolbar click is routed into the ToolbarButtonClick override.
        /// </summary>
        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }
    }

    #endregion
}
