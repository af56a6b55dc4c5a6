/*
 * Shows depot/store transfer receipts in a read-only grid, each row naming its source and target
 * depot, and runs the toolbar commands that create, edit, delete, find, filter and report on them.
 * The constructor runs InitializeComponent and then OnCreateForm, which sets the texts, fills the
 * master table through LoadRecords and prepares the detail tables. The form's adapters and tables
 * are shared with CfrmDepotReceiptInfo for editing and with CDataProcesses.DeleteRecord for
 * deletion. The static query builders and save/delete hooks are public, and UpdateRecord keeps
 * depot stock in step by moving line quantities out of the source depot and into the target depot.
 */
using Framework.IO;
using Framework.Misc.Exchange;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace QuickShop
{
    public class CfrmDepotReceipts : CfrmBaseForm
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
        private ToolBarButton btnDetailFilter;
        private ContextMenu cmReports;
        private ToolBarButton btnReports;
        private ToolBarButton btnSeparator4;
        private IContainer components;
        /// <summary>
        /// Adapter, command builder and table for receipt headers; LoadRecords refills all three
        /// through CDataProcesses.FillDataTable by reference.
        /// </summary>
        private OleDbDataAdapter daMaster;
        private OleDbCommandBuilder cbMaster;
        private DataTable dtMaster;
        /// <summary>
        /// Receipt lines, filled in OnCreateForm and refilled for the current receipt before a
        /// delete.
        /// </summary>
        private OleDbDataAdapter daDetail;
        private OleDbCommandBuilder cbDetail;
        private DataTable dtDetail;
        /// <summary>
        /// Sub-lines under each receipt line, keyed by ReceiptNo, OrderNo and DetailNo as
        /// GetDetailDetailQuery orders them.
        /// </summary>
        private OleDbDataAdapter daDetailDetail;
        private OleDbCommandBuilder cbDetailDetail;
        private DataTable dtDetailDetail;
        /// <summary>
        /// Separate copies of CCommon.dtDepots, one passed as the source list and one as the target
        /// list to the receipt form.
        /// </summary>
        private DataTable dtSourceDepots;
        private DataTable dtTargetDepots;

        /// <summary>
        /// Search state kept for the form's lifetime, so a filter set once stays applied on every
        /// later LoadRecords.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.DepotReceiptsMaster);
        private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.DepotReceiptsMaster);
        /// <summary>
        /// Criteria on receipt lines; LoadRecords turns them into an EXISTS condition on the header
        /// query.
        /// </summary>
        private CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.DepotReceiptsDetail);

        public CfrmDepotReceipts()
        {
            // Controls must exist before OnCreateForm sets their texts and binds the grid.
            InitializeComponent();

            OnCreateForm();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout; the Turkish captions set here are replaced by SetLanguage when the form
        /// is created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.stbStatus = new StatusBar();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.tlbToolbar = new ToolBar();
            this.btnNew = new ToolBarButton();
            this.btnEdit = new ToolBarButton();
            this.btnDelete = new ToolBarButton();
            this.btnSeparator1 = new ToolBarButton();
            this.btnFind = new ToolBarButton();
            this.btnFilter = new ToolBarButton();
            this.btnDetailFilter = new ToolBarButton();
            this.btnSeparator2 = new ToolBarButton();
            this.btnReports = new ToolBarButton();
            this.btnSeparator3 = new ToolBarButton();
            this.btnRecordInfo = new ToolBarButton();
            this.btnSeparator4 = new ToolBarButton();
            this.btnClose = new ToolBarButton();
            this.ttToolTip = new ToolTip(this.components);
            this.cmReports = new ContextMenu();
            ((ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 431);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(792, 22);
            this.stbStatus.TabIndex = 18;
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
            this.dgDataGrid.TabIndex = 19;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new ToolBarButton[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnSeparator1,
            this.btnFind,
            this.btnFilter,
            this.btnDetailFilter,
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
            // btnDetailFilter
            // 
            this.btnDetailFilter.ImageIndex = 18;
            this.btnDetailFilter.Text = "Detay Filtresi";
            this.btnDetailFilter.ToolTipText = "Detay Filtresi";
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
            // CfrmDepotReceipts
            // 
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmDepotReceipts";
            this.Text = "Depo / Mağaza Fişleri";
            ((ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        public override void SetLanguage()
        {
            base.SetLanguage();

            int i = 0;

            // The index counter advances after use, so the form caption takes entry 0 of
            // DepotReceipts.
            CCommon.SetObjectText(this, CRegional.DepotReceipts[i++]);

            CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
            CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
            CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
            CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
            CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
            CCommon.SetObjectText(btnDetailFilter, CRegional.CommonToolButtons[5]);
            // Entries 9, 7 and 8 of CommonToolButtons go to reports, record info and close.
            CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
            CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
            CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
        }
        /// <summary>
        /// Opens the form modally over the main window and disposes it once the dialog closes.
        /// </summary>
        public static void Show()
        {
            using (CfrmDepotReceipts frmInfo = new CfrmDepotReceipts())
            {
                frmInfo.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
            }
        }
        /// <summary>
        /// Runs once per form: texts, then header rows, then the detail tables, then grid binding
        /// and user rights.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            LoadRecords();

            // The RowID = 0 filter fills the detail tables and their adapters before any receipt
            // is picked, so ShowForm can hand them to the receipt form.
            CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.DepotReceiptsDetail, GetDetailQuery(0, "DepotReceiptsDetail.RowID = 0"));
            CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, CTableInfos.DepotReceiptsDetailDetail, GetDetailDetailQuery("DepotReceiptsDetailDetail.RowID = 0"));

            dtSourceDepots = CCommon.dtDepots.Copy();
            dtTargetDepots = CCommon.dtDepots.Copy();

            // Must run after the detail table is filled, because it looks up columns by name.
            PrepareTables(this.dtMaster, dtDetail);

            // A new header row starts with the configured default depot as its source.
            dtMaster.Columns["SourceDepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

            this.dgDataGrid.DataSource = dtMaster;

            CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.DepotReceiptsMaster);

            // Builds the report items from the header table and the binding context, so a report
            // can follow the current row.
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.DepotReceipts, this.BindingContext, this.dtMaster, new ToolBarButton[] { btnReports, btnSeparator2 });

            // Only the first three buttons depend on user rights; find, filter and reports stay
            // enabled.
            btnNew.Enabled = CCommon.UserInfo.UserRights.DepotReceipts_New;
            btnEdit.Enabled = CCommon.UserInfo.UserRights.DepotReceipts_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.DepotReceipts_Delete;
        }
        /// <summary>
        /// Refills the header table from both filters and updates the status bar; the filter
        /// dialogs call it back after a change.
        /// </summary>
        public void LoadRecords()
        {
            string DetailFilter = DetailFilterInfo.GetSearchCriteria();

            if (!string.IsNullOrEmpty(DetailFilter))
            {
                // Wraps the line criteria in a correlated EXISTS subquery, so a header is kept
                // only if at least one of its lines matches; for example, a barcode filter keeps
                // just the receipts that hold that barcode. DepotNo 0 only affects the DepotAmount
                // column, which EXISTS ignores.
                DetailFilter = "EXISTS(" + GetDetailQuery(0, CDataProcesses.JoinFilters("DepotReceiptsDetail.ReceiptNo = DepotReceiptsMaster.ReceiptNo", DetailFilter)) + ")";
            }

            CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.DepotReceiptsMaster, GetMasterQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), DetailFilter)));

            // The explanation is built from both filters and the loaded rows and is shown in the
            // status bar and its tooltip.
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster));
        }
        /// <summary>
        /// Opens the receipt editor on the shared adapters and tables and returns true only when it
        /// closes with OK.
        /// </summary>
        public bool ShowForm()
        {
            using (CfrmDepotReceiptInfo frmInfo = new CfrmDepotReceiptInfo(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, dtSourceDepots, dtTargetDepots))
            {
                return frmInfo.ShowDialog(this) == DialogResult.OK;
            }
        }
        /// <summary>
        /// The GetMaxReceiptQuery fragment is placed right after SELECT, before the column list.
        /// Both depot joins are outer joins, so a receipt whose depot number matches no Depots row
        /// is still listed, with a null depot name. The joins are nested in parentheses, and rows
        /// come newest receipt number first.
        /// </summary>
        public static string GetMasterQuery(string Filter)
        {
            return
                "SELECT" + CCommon.GetMaxReceiptQuery() + "DepotReceiptsMaster.*" + ", " +
                "SourceDepots.DepotName AS SourceDepotName" + ", " +
                "TargetDepots.DepotName AS TargetDepotName" + " " +

                "FROM (DepotReceiptsMaster " +

                "LEFT OUTER JOIN Depots AS SourceDepots" + " " +
                "ON SourceDepots.DepotNo = DepotReceiptsMaster.SourceDepotNo) " +

                "LEFT OUTER JOIN Depots AS TargetDepots" + " " +
                "ON TargetDepots.DepotNo = DepotReceiptsMaster.TargetDepotNo" +

                CDataProcesses.GetWhereSQLSentence(Filter) +

                " ORDER BY DepotReceiptsMaster.ReceiptNo DESC";
        }
        /// <summary>
        /// For example, 42 gives the filter "ReceiptNo = 42".
        /// </summary>
        public static string GetMasterQuery(int ReceiptNo)
        {
            return GetMasterQuery("ReceiptNo = " + ReceiptNo);
        }
        /// <summary>
        /// Each line is joined to its stock card and that card's lookup tables, and IIF turns any
        /// missing joined value into '' or 0. DepotAmount_ is the line's barcode quantity in the
        /// given depot, taken from DepotAmounts, and DepotAmount repeats it with null replaced by
        /// 0. DepotNo is inserted into the SQL text as a number.
        /// </summary>
        public static string GetDetailQuery(int DepotNo, string Filter)
        {
            return
                "SELECT DepotReceiptsDetail.*" + ", " +
                "IIF(StockCards.StockName IS NULL, '', StockCards.StockName) AS StockName" + ", " +
                "IIF(StockCards.StockName2 IS NULL, '', StockCards.StockName2) AS StockName2" + ", " +
                "IIF(StockCards.SpecialCode IS NULL, '', StockCards.SpecialCode) AS SpecialCode" + ", " +
                "(SELECT Amount FROM DepotAmounts WHERE Barcode = DepotReceiptsDetail.Barcode AND DepotNo = " + DepotNo + ") AS DepotAmount_" + ", " +
                "IIF(DepotAmount_ IS NULL, 0, DepotAmount_) AS DepotAmount" + ", " +
                "IIF(StockCards.Amount IS NULL, 0, StockCards.Amount) AS StockAmount" + ", " +
                "IIF(StockCards.StockCardType IS NULL, 0, StockCards.StockCardType) AS StockCardType" + ", " +
                "IIF(StockCards.FollowMethod IS NULL, 0, StockCards.FollowMethod) AS FollowMethod" + ", " +
                "IIF(StockCards.BarcodeType IS NULL, 0, StockCards.BarcodeType) AS BarcodeType" + ", " +
                "IIF(Trademarks.TrademarkName IS NULL, '', Trademarks.TrademarkName) AS TrademarkName" + ", " +
                "IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName" + ", " +
                "IIF(Units.UnitName IS NULL, '', Units.UnitName) AS UnitName" + ", " +
                "IIF(Seasons.SeasonName IS NULL, '', Seasons.SeasonName) AS SeasonName" + ", " +
                "IIF(Sections.SectionName IS NULL, '', Sections.SectionName) AS SectionName" + ", " +
                "IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName" + ", " +
                "IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName" + ", " +
                "IIF(StockCards.PictureFileName IS NULL, '', StockCards.PictureFileName) AS PictureFileName" + " " +

                "FROM (((((((DepotReceiptsDetail" + " " +
                "LEFT OUTER JOIN StockCards ON StockCards.Barcode = DepotReceiptsDetail.Barcode) " +
                "LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) " +
                "LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) " +
                "LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) " +
                "LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) " +
                "LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) " +
                "LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) " +
                "LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo" +

                CDataProcesses.GetWhereSQLSentence(Filter) +

                " ORDER BY DepotReceiptsDetail.OrderNo";
        }
        /// <summary>
        /// For example, depot 3 and receipt 42 give GetDetailQuery(3, "ReceiptNo = 42").
        /// </summary>
        public static string GetDetailQuery(int DepotNo, int ReceiptNo)
        {
            return GetDetailQuery(DepotNo, "ReceiptNo = " + ReceiptNo);
        }
        /// <summary>
        /// Lists receipt lines together with their header's document number and date and the
        /// receipt type name, newest date first.
        /// </summary>
        public static string GetDetailQuery2(string Filter)
        {
            return
                "SELECT DepotReceiptsDetail.*" + ", " +
                "DepotReceiptsMaster.DocumentNo" + ", " +
                "DepotReceiptsMaster.ReceiptDateTime" + ", " +
                "DepotReceiptTypes.ReceiptName" + " " +

                "FROM ((DepotReceiptsDetail " +

                "LEFT OUTER JOIN DepotReceiptsMaster ON DepotReceiptsMaster.ReceiptNo = DepotReceiptsDetail.ReceiptNo) " +
                "LEFT OUTER JOIN _DepotReceiptTypes AS DepotReceiptTypes ON DepotReceiptTypes.ReceiptType = DepotReceiptsMaster.ReceiptType) " +

                CDataProcesses.GetWhereSQLSentence(Filter) +

                " ORDER BY DepotReceiptsMaster.ReceiptDateTime DESC";
        }
        /// <summary>
        /// Sub-lines are ordered by receipt, then line, then sub-line number.
        /// </summary>
        public static string GetDetailDetailQuery(string Filter)
        {
            return
                "SELECT * FROM DepotReceiptsDetailDetail" + " " +

                CDataProcesses.GetWhereSQLSentence(Filter) +

                " ORDER BY ReceiptNo, OrderNo, DetailNo";
        }
        /// <summary>
        /// The column is qualified with its table name here, unlike the master and detail
        /// overloads.
        /// </summary>
        public static string GetDetailDetailQuery(int ReceiptNo)
        {
            return GetDetailDetailQuery("DepotReceiptsDetailDetail.ReceiptNo = " + ReceiptNo);
        }
        /// <summary>
        /// Retypes three of the columns that GetDetailQuery fills through IIF(..., 0, ...) to byte.
        /// </summary>
        public static void PrepareTables(DataTable dtMaster, DataTable dtDetail)
        {
            dtDetail.Columns["BarcodeType"].DataType = typeof(byte);
            dtDetail.Columns["StockCardType"].DataType = typeof(byte);
            dtDetail.Columns["FollowMethod"].DataType = typeof(byte);
        }
        /// <summary>
        /// Takes the next value of the DepotReceipts counter.
        /// </summary>
        public static int GetNewReceiptNo()
        {
            return CCommon.GetNewCounterNumber(CCounterNumberType.DepotReceipts);
        }
        /// <summary>
        /// One more than the largest stored DocumentNo; if the highest is 41, the new number is 42.
        /// </summary>
        public static int GetNewDocumentNo()
        {
            return CDataSearch.GetMaxValue("DepotReceiptsMaster", "DocumentNo") + 1;
        }
        /// <summary>
        /// With Add true, the lines leave the source depot and enter the target depot; with Add
        /// false, the same quantities go the other way. For example, moving 5 units from depot 1 to
        /// depot 2 lowers depot 1 by 5 and raises depot 2 by 5, and undoing it restores both.
        /// </summary>
        public static void UpdateRecord(int SourceDepotNo, int TargetDepotNo, DataTable dtDetail, bool Add)
        {
            CFieldUpdateType SourceDepot = Add ? CFieldUpdateType.Decrease : CFieldUpdateType.Increase;
            CFieldUpdateType TargetDepot = Add ? CFieldUpdateType.Increase : CFieldUpdateType.Decrease;

            CfrmStockCards.UpdateStockCards(SourceDepotNo, dtDetail, SourceDepot, false, false);
            CfrmStockCards.UpdateStockCards(TargetDepotNo, dtDetail, TargetDepot, false, false);
        }
        /// <summary>
        /// Save hook whose Parameters are the header row, the header, line and sub-line tables, the
        /// header's original values, and the original line and sub-line tables. The old movement is
        /// undone first, using the original depots and lines, and only then is the new one applied.
        /// This way, changing a depot or a quantity moves just the difference. For example, editing
        /// a 5-unit transfer to 7 first returns the 5 units and then moves 7.
        /// </summary>
        public static void OnSaveRecord(object[] Parameters)
        {
            DataRow Row = (DataRow)Parameters[0];

            DataTable dtMaster = (DataTable)Parameters[1];
            DataTable dtDetail = (DataTable)Parameters[2];
            DataTable dtDetailDetail = (DataTable)Parameters[3];

            object[] OriginalValues = (object[])Parameters[4];

            DataTable dtOriginalDetail = (DataTable)Parameters[5];
            DataTable dtOriginalDetailDetail = (DataTable)Parameters[6];

            // Original values are absent for a new receipt, so there is nothing to undo.
            if (OriginalValues != null)
            {
                UpdateRecord(
                    (int)OriginalValues[dtMaster.Columns["SourceDepotNo"].Ordinal],
                    (int)OriginalValues[dtMaster.Columns["TargetDepotNo"].Ordinal],
                    dtOriginalDetail,
                    false);
            }

            if (Row.RowState == DataRowState.Added)
            {
                // A new receipt can take a fresh counter number at save time, replacing the one
                // set when the row was added.
                if (CCommon.GetNewIDAgain)
                {
                    Row["ReceiptNo"] = GetNewReceiptNo();
                }
                CCommon.SetReceiptDateTimeToInfoDateTimes(Row);
                Row.EndEdit();
            }

            // Every line and sub-line visible in the default view gets the header's final
            // ReceiptNo, so the lines and sub-lines point at the saved header.
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                dtDetail.DefaultView[i]["ReceiptNo"] = Row["ReceiptNo"];
                dtDetail.DefaultView[i].EndEdit();
            }

            // Callers may pass no sub-line table.
            if (dtDetailDetail != null)
            {
                for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
                {
                    dtDetailDetail.DefaultView[i]["ReceiptNo"] = Row["ReceiptNo"];
                    dtDetailDetail.DefaultView[i].EndEdit();
                }
            }

            UpdateRecord(
                (int)Row["SourceDepotNo"],
                (int)Row["TargetDepotNo"],
                dtDetail,
                true);
        }
        /// <summary>
        /// Delete hook: takes the receipt's depots and lines and sends the quantities back from the
        /// target depot to the source depot.
        /// </summary>
        public static void OnDeleteRecord(object[] Parameters)
        {
            DataRow Row = (DataRow)Parameters[0];

            DataTable dtMaster = (DataTable)Parameters[1];
            DataTable dtDetail = (DataTable)Parameters[2];

            UpdateRecord(
                (int)Row["SourceDepotNo"],
                (int)Row["TargetDepotNo"],
                dtDetail,
                false);
        }
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The defaults must be set before AddNew, because the new row takes its values
                // from the column defaults; the receipt number and date are renewed on each click.
                dtMaster.Columns["ReceiptNo"].DefaultValue = GetNewReceiptNo();
                dtMaster.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
                if (CCommon.ProgramSettings.AutoCreateDocumentNo)
                {
                    dtMaster.Columns["DocumentNo"].DefaultValue = GetNewDocumentNo();
                }
                dtMaster.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;
                BindingContext[dtMaster].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                if (dtMaster.DefaultView.Count > 0)
                {
                    ShowForm();
                }
            }
            else if (Button == btnDelete)
            {
                // The lines and sub-lines of the current receipt are loaded first, so
                // OnDeleteRecord can undo its stock movement and the delete can cover those rows
                // too.
                if (dtMaster.DefaultView.Count > 0)
                {
                    DataRowView viewRow = BindingContext[dtMaster].Current as DataRowView;

                    CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.DepotReceiptsDetail, GetDetailQuery(0, (int)viewRow["ReceiptNo"]));
                    CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, CTableInfos.DepotReceiptsDetailDetail, GetDetailDetailQuery((int)viewRow["ReceiptNo"]));

                    CDataProcesses.DeleteRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, new COnProcessRecord(OnDeleteRecord), new object[] { ((DataRowView)(BindingContext[dtMaster].Current)).Row, dtMaster, dtDetail }, true, true);
                }
            }
            else if (Button == btnFind)
            {
                // A row found in the search can be opened for editing only when the user has edit
                // rights.
                CfrmFind.ShowFind(this.BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
            }
            else if (Button == btnFilter)
            {
                // The filter dialog calls LoadRecords back to reload the headers with the new
                // criteria.
                CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnDetailFilter)
            {
                CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
            }
            else if (Button == btnReports)
            {
                // Opens the reports menu just below the reports button.
                cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            }
            else if (Button == btnRecordInfo)
            {
                CfrmRecordInfo.Show(this.BindingContext, this.dtMaster);
            }
            else if (Button == btnClose)
            {
                base.Close();
            }
        }
        /// <summary>
        /// A double click on the grid acts as the edit button, and only if editing is allowed.
        /// </summary>
        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            if (btnEdit.Enabled)
            {
                ToolbarButtonClick(btnEdit);
            }
        }
        /// <summary>
        /// Every toolbar click goes through the overridden ToolbarButtonClick.
        /// </summary>
        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }
    }
}
