/*
 * Lists stock receipts in a read-only grid and drives creating, editing, deleting, finding and
 * filtering them from a toolbar. Each receipt has a master row, detail lines and detail-detail
 * rows. Each of the three levels is held in its own adapter, command builder and table, and these
 * are handed to the receipt entry dialog and to the shared delete routine. Static query builders
 * produce the SQL for the three levels. Static save and delete callbacks keep stock card
 * quantities in step by reversing a receipt's old effect and then applying its new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Framework.Utils;
using Framework.Data;
using Framework.Net;
using Framework.Net.Mail;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.ImageSlider;
using Framework.Windows.LayoutHandler;
using Framework.Exception.Windows;
using Framework.Misc.Exchange;
using Framework.Misc.InternetSettings;
using Framework.Misc.ExternalTool;
using Framework.Misc.Exchange.Windows;
using Framework.Misc.InternetSettings.Windows;
using Framework.Messenger;
using Framework.Data.Adox;
using Framework.Data.Jro;

namespace QuickShop
{
    /// <summary>
    /// Filter state is kept in the search info fields and survives reloads, which is why
    /// LoadRecords can be passed to the filter dialogs as a callback and re-run at any time.
    /// </summary>
    public class CfrmStockReceipts : CfrmBaseForm
    {
        private StatusBar stbStatus;
        private DataGridEx dgDataGrid;

        private ContextMenu cmReceiptType;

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
        
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The same adapter, command builder and table pattern repeats for master, detail and
        /// detail-detail rows. Each builder generates the update commands that let edits to its
        /// table be written back through its adapter.
        /// </summary>
        private OleDbDataAdapter daMaster;
        private OleDbCommandBuilder cbMaster;
        private DataTable dtMaster;
        private OleDbDataAdapter daDetail;
        private OleDbCommandBuilder cbDetail;
        private DataTable dtDetail;
        private OleDbDataAdapter daDetailDetail;
        private OleDbCommandBuilder cbDetailDetail;
        private DataTable dtDetailDetail;

        private ToolTip ttToolTip;

        /// <summary>
        /// The master filter restricts receipts by their own columns. The detail filter keeps only
        /// receipts that have at least one matching detail line, through the EXISTS clause built in
        /// LoadRecords.
        /// </summary>
        private CFindInfo FindInfo = new CFindInfo(CTableInfos.StockReceiptsMaster);
        private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.StockReceiptsMaster);
        private CSearchInfo DetailFilterInfo = new CSearchInfo(CTableInfos.StockReceiptsDetail);
        private ToolBarButton btnDetailFilter;
        private ContextMenu cmReports;
        private ToolBarButton btnReports;
        private ToolBarButton btnSeparator4;

        /// <summary>
        /// OnCreateForm must run after InitializeComponent, because it fills the receipt type menu
        /// and binds the grid to controls created there.
        /// </summary>
        public CfrmStockReceipts()
        {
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
        /// The grid is read-only, so every edit goes through the dialog opened by ShowForm.
        /// Double-clicking the grid is routed to the Edit button only while that button is enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmReceiptType = new ContextMenu();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.dgDataGrid = new DataGridEx();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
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
            // 
            // dgDataGrid.LayoutHandler
            // 
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            ((CBaseLayoutHandler)(this.dgDataGrid.LayoutHandler)).Form = this;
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
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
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
            this.btnNew.DropDownMenu = this.cmReceiptType;
            this.btnNew.ImageIndex = 0;
            this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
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
            // CfrmStockReceipts
            // 
            this.ClientSize = new System.Drawing.Size(792, 453);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.stbStatus);
            this.MinimizeBox = false;
            this.Name = "CfrmStockReceipts";
            this.Text = "Ürün Fişleri";
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        public override void SetLanguage()
        {
            base.SetLanguage();

            int i = 0;
            
            // Only entry 0 of the regional string set is used here, and it sets the form's own
            // caption.
            CCommon.SetObjectText(this, CRegional.StockReceipts[i++]);
        }

        public static void Show()
        {
            // The using block disposes the form once the modal dialog returns.
            using (CfrmStockReceipts Form = new CfrmStockReceipts())
            {
                Form.ShowDialog(CWindowsHelper.MainForm);
            }
        }

        /// <summary>
        /// Order matters here: the master table must be loaded before its DepotNo default is set
        /// and before the grid is bound. The detail table must have its columns before
        /// PrepareTables touches them.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            // Builds one New menu item per receipt type and marks the first as the default.
            // ReceiptTypeMenu_Click later stores a clicked item's Index as the receipt type, so
            // the order of this array must match the numeric values of the receipt type enum.
            for (int i = 0; i < CDefinitions.StockReceiptTypes.Length; i++)
            {
                cmReceiptType.MenuItems.Add(CDefinitions.StockReceiptTypes[i][CCommon.LanguageIndex], ReceiptTypeMenu_Click).DefaultItem = (i == 0);
            }

            LoadRecords();

            // Detail and detail-detail tables are first filled with a RowID = 0 condition. This
            // gives them their columns without loading any particular receipt; real lines are
            // loaded per receipt by the dialog or by the delete branch.
            CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.StockReceiptsDetail, GetDetailQuery(0, "StockReceiptsDetail.RowID = 0"));
            CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, CTableInfos.StockReceiptsDetailDetail, GetDetailDetailQuery("StockReceiptsDetailDetail.RowID = 0"));

            // DataColumn.DataType cannot be changed once a column holds data, so this call relies
            // on dtDetail still being empty at this point.
            PrepareTables(dtMaster, dtDetail);

            // New master rows get the configured default depot unless the dialog changes it.
            dtMaster.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

            dgDataGrid.DataSource = dtMaster;            
            
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.StockReceiptsMaster);

            // The reports menu is bound to dtMaster through the form's BindingContext, so a report
            // acts on the receipt currently selected in the grid.
            CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.StockReceipts, this.BindingContext, dtMaster, new ToolBarButton[] { btnReports, btnSeparator2 });

            // Button availability follows the user's rights. Because double-click and Find both
            // check btnEdit.Enabled, edit access everywhere depends on the edit right.
            btnNew.Enabled = CCommon.UserInfo.UserRights.StockReceipts_New;
            btnEdit.Enabled = CCommon.UserInfo.UserRights.StockReceipts_Edit;
            btnDelete.Enabled = CCommon.UserInfo.UserRights.StockReceipts_Delete;
        }

        public void LoadRecords()
        {
            string Filter = DetailFilterInfo.GetSearchCriteria();
            // A detail filter is turned into a correlated subquery on the detail lines. For
            // example, a barcode condition becomes EXISTS(SELECT ... WHERE
            // StockReceiptsDetail.ReceiptNo = StockReceiptsMaster.ReceiptNo joined with that
            // condition), so only receipts that contain such a line stay. Depot 0 is passed
            // because the depot amount column plays no part in filtering.
            if (!string.IsNullOrEmpty(Filter))
                Filter = "EXISTS(" + GetDetailQuery(0, CDataProcesses.JoinFilters("StockReceiptsDetail.ReceiptNo = StockReceiptsMaster.ReceiptNo", Filter)) + ")";

            // Master and detail criteria are joined into one WHERE clause. With neither filter
            // set, every receipt is loaded.
            CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.StockReceiptsMaster, GetMasterQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), Filter)));

            // The status bar and its tooltip describe the active filters and the loaded rows.
            CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster));
        }

        public bool ShowForm()
        {
            // The dialog works directly on this form's adapters and tables and its BindingContext,
            // so it edits the row that is current in the grid. The method returns true only when
            // the dialog closes with OK.
            using (CfrmStockReceiptInfo Form = new CfrmStockReceiptInfo(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail))
            {
                return (Form.ShowDialog(this) == DialogResult.OK);
            }
        }
   
        public static string GetMasterQuery(string Filter)
        {
            // The text from GetMaxReceiptQuery is placed between SELECT and the column list. Both
            // joins are outer joins, so a receipt whose depot or type is missing still appears,
            // with null names. Sorting by ReceiptNo descending puts the highest numbers first.
            return "SELECT" + CCommon.GetMaxReceiptQuery() + "StockReceiptsMaster.*, Depots.DepotName, StockReceiptTypes.ReceiptName FROM (StockReceiptsMaster LEFT OUTER JOIN Depots ON Depots.DepotNo = StockReceiptsMaster.DepotNo) LEFT OUTER JOIN _StockReceiptTypes AS StockReceiptTypes ON StockReceiptTypes.ReceiptType = StockReceiptsMaster.ReceiptType" +
                CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY StockReceiptsMaster.ReceiptNo DESC";
        }

        public static string GetMasterQuery(int ReceiptNo)
        {
            // Convenience overload that selects a single receipt by number.
            return GetMasterQuery("ReceiptNo = " + ReceiptNo.ToString());
        }

        public static string GetDetailQuery(int DepotNo, string Filter)
        {
            // DepotAmount_ is a correlated subquery for the line's barcode in the given depot, and
            // DepotAmount replaces its null with 0. The other IIF columns turn nulls from the
            // outer joins into '' or 0, so a line whose barcode has no stock card still loads with
            // empty names and zero amounts. Lines are returned in OrderNo order.
            return "SELECT StockReceiptsDetail.*, IIF(StockCards.StockName IS NULL, '', StockCards.StockName) AS StockName, IIF(StockCards.StockName2 IS NULL, '', StockCards.StockName2) AS StockName2, IIF(StockCards.SpecialCode IS NULL, '', StockCards.SpecialCode) AS SpecialCode, (SELECT Amount FROM DepotAmounts WHERE Barcode = StockReceiptsDetail.Barcode AND DepotNo = " + DepotNo.ToString() + ") AS DepotAmount_, IIF(DepotAmount_ IS NULL, 0, DepotAmount_) AS DepotAmount, IIF(StockCards.Amount IS NULL, 0, StockCards.Amount) AS StockAmount, IIF(StockCards.StockCardType IS NULL, 0, StockCards.StockCardType) AS StockCardType, IIF(StockCards.FollowMethod IS NULL, 0, StockCards.FollowMethod) AS FollowMethod, IIF(StockCards.BarcodeType IS NULL, 0, StockCards.BarcodeType) AS BarcodeType, IIF(Trademarks.TrademarkName IS NULL, '', Trademarks.TrademarkName) AS TrademarkName, IIF(StockGroups.GroupName IS NULL, '', StockGroups.GroupName) AS GroupName, IIF(Units.UnitName IS NULL, '', Units.UnitName) AS UnitName, IIF(Seasons.SeasonName IS NULL, '', Seasons.SeasonName) AS SeasonName, IIF(Sections.SectionName IS NULL, '', Sections.SectionName) AS SectionName, IIF(Colors.ColorName IS NULL, '', Colors.ColorName) AS ColorName, IIF(Sizes.SizeName IS NULL, '', Sizes.SizeName) AS SizeName, IIF(StockCards.PictureFileName IS NULL, '', StockCards.PictureFileName) AS PictureFileName FROM (((((((StockReceiptsDetail LEFT OUTER JOIN StockCards ON StockCards.Barcode = StockReceiptsDetail.Barcode) LEFT OUTER JOIN Trademarks ON Trademarks.TrademarkNo = StockCards.TrademarkNo) LEFT OUTER JOIN StockGroups ON StockGroups.GroupNo = StockCards.GroupNo) LEFT OUTER JOIN Units ON Units.UnitNo = StockCards.UnitNo) LEFT OUTER JOIN Seasons ON Seasons.SeasonNo = StockCards.SeasonNo) LEFT OUTER JOIN Sections ON Sections.SectionNo = StockCards.SectionNo) LEFT OUTER JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) LEFT OUTER JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo" +
                CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY StockReceiptsDetail.OrderNo";
        }

        public static string GetDetailQuery(int DepotNo, int ReceiptNo)
        {
            return GetDetailQuery(DepotNo, "ReceiptNo = " + ReceiptNo.ToString());
        }

        public static string GetDetailQuery2(string Filter)
        {
            // Detail lines are returned together with their receipt's document number, date and
            // type name, newest receipt date first.
            return "SELECT StockReceiptsDetail.*, StockReceiptsMaster.DocumentNo, StockReceiptsMaster.ReceiptDateTime, StockReceiptTypes.ReceiptName FROM ((StockReceiptsDetail LEFT OUTER JOIN StockReceiptsMaster ON StockReceiptsMaster.ReceiptNo = StockReceiptsDetail.ReceiptNo) LEFT OUTER JOIN _StockReceiptTypes AS StockReceiptTypes ON StockReceiptTypes.ReceiptType = StockReceiptsMaster.ReceiptType) " +
                CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY StockReceiptsMaster.ReceiptDateTime DESC";
        }

        public static string GetDetailDetailQuery(string Filter)
        {
            // Rows are sorted by receipt, then line, then sub-row, so all sub-rows of a line are
            // adjacent.
            return "SELECT * FROM StockReceiptsDetailDetail " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo, OrderNo, DetailNo";
        }
        
        public static string GetDetailDetailQuery(int ReceiptNo)
        {
            return GetDetailDetailQuery("StockReceiptsDetailDetail.ReceiptNo = " + ReceiptNo.ToString());
        }

        public static void PrepareTables(DataTable dtMaster, DataTable dtDetail)
        {
            // These computed columns are switched to their expected types so that code reading
            // them can cast directly. For example, BarcodeType is treated as a byte and
            // DepotAmount as a double.
            dtDetail.Columns["BarcodeType"].DataType = typeof(Byte);
            dtDetail.Columns["StockCardType"].DataType = typeof(Byte);
            dtDetail.Columns["FollowMethod"].DataType = typeof(Byte);
            dtDetail.Columns["DepotAmount"].DataType = typeof(double);
        }

        public static int GetNewReceiptNo()
        {
            return CCommon.GetNewCounterNumber(CCounterNumberType.StockReceipts);
        }

        public static int GetNewDocumentNo()
        {
            // Takes the highest existing document number plus one. For example, a maximum of 41
            // gives 42.
            return CDataSearch.GetMaxValue("StockReceiptsMaster", "DocumentNo") + 1;
        }

        public static void UpdateRecord(int DepotNo, CStockReceiptType ReceiptType, DataTable dtDetail, bool Add)
        {
            // Entry, count-surplus and opening types increase stock when applied (Add true). Exit,
            // waste, production exit and count-shortage types increase stock only when reversed
            // (Add false). Every other combination decreases stock. For example, Exit with Add
            // true fails both tests and gives Decrease, and Entry with Add false also gives
            // Decrease, which undoes the earlier increase. Any type missing from both lists always
            // decreases stock.
            CFieldUpdateType FieldUpdateType = (ReceiptType == CStockReceiptType.Entry || ReceiptType == CStockReceiptType.DepositEntry || ReceiptType == CStockReceiptType.RentEntry || ReceiptType == CStockReceiptType.ProductionEntry || ReceiptType == CStockReceiptType.CountMuch || ReceiptType == CStockReceiptType.DepositCountMuch || ReceiptType == CStockReceiptType.RentCountMuch || ReceiptType == CStockReceiptType.Open || ReceiptType == CStockReceiptType.DepositOpen || ReceiptType == CStockReceiptType.RentOpen) && Add ? CFieldUpdateType.Increase :
                (ReceiptType == CStockReceiptType.Exit || ReceiptType == CStockReceiptType.DepositExit || ReceiptType == CStockReceiptType.RentExit || ReceiptType == CStockReceiptType.ProductionExit || ReceiptType == CStockReceiptType.Waste || ReceiptType == CStockReceiptType.DepositWaste || ReceiptType == CStockReceiptType.RentWaste || ReceiptType == CStockReceiptType.CountLess || ReceiptType == CStockReceiptType.DepositCountLess || ReceiptType == CStockReceiptType.RentCountLess) && !Add ? CFieldUpdateType.Increase : CFieldUpdateType.Decrease;
            // The two extra flags mark the deposit and the rent families of types, so the stock
            // cards can keep those quantities apart from ordinary stock.
            CfrmStockCards.UpdateStockCards(DepotNo, dtDetail, FieldUpdateType, ReceiptType == CStockReceiptType.DepositEntry || ReceiptType == CStockReceiptType.DepositExit || ReceiptType == CStockReceiptType.DepositWaste || ReceiptType == CStockReceiptType.DepositCountMuch || ReceiptType == CStockReceiptType.DepositCountLess || ReceiptType == CStockReceiptType.DepositOpen, ReceiptType == CStockReceiptType.RentEntry || ReceiptType == CStockReceiptType.RentExit || ReceiptType == CStockReceiptType.RentWaste || ReceiptType == CStockReceiptType.RentCountMuch || ReceiptType == CStockReceiptType.RentCountLess || ReceiptType == CStockReceiptType.RentOpen);
        }

        /// <summary>
        /// Parameters are positional: the row, the master, detail and detail-detail tables, the
        /// pre-edit master values, and copies of the pre-edit detail and detail-detail tables.
        /// </summary>
        public static void OnSaveRecord(object[] Parameters)
        {
            DataRow drRecord = (DataRow)Parameters[0];
            DataTable dtMaster = (DataTable)Parameters[1];
            DataTable dtDetail = (DataTable)Parameters[2];
            DataTable dtDetailDetail = (DataTable)Parameters[3];
            object[] Values = (object[])Parameters[4];
            DataTable dtCopiedStockReceiptsDetail = (DataTable)Parameters[5];
            DataTable dtCopiedStockReceiptsDetailDetail = (DataTable)Parameters[6];

            // When old values exist, the old receipt's stock effect is reversed first, using its
            // old depot, old type and old lines. If the edit changes the depot or the type, the
            // old movement is undone in the right place before the new one is applied.
            if (Values != null)
                UpdateRecord((int)Values[dtMaster.Columns["DepotNo"].Ordinal], (CStockReceiptType)(Byte)Values[dtMaster.Columns["ReceiptType"].Ordinal], dtCopiedStockReceiptsDetail, false);

            // Only new rows may get a fresh receipt number here, and only when the GetNewIDAgain
            // setting is on. This replaces the number reserved when the row was created.
            if (drRecord.RowState == DataRowState.Added)
            {
                if (CCommon.GetNewIDAgain)
                    drRecord["ReceiptNo"] = GetNewReceiptNo();

                CCommon.SetReceiptDateTimeToInfoDateTimes(drRecord);

                drRecord.EndEdit();
            }

            // Every detail row visible in the default view gets the final receipt number. This
            // must happen before the final UpdateRecord and before the rows are saved, so they
            // point to the correct master.
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                dtDetail.DefaultView[i]["ReceiptNo"] = drRecord["ReceiptNo"];
                dtDetail.DefaultView[i].EndEdit();
            }
            // The detail-detail table is optional for callers, so it is updated only when one was
            // passed.
            if (dtDetailDetail != null)
            {
                for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
                {
                    dtDetailDetail.DefaultView[i]["ReceiptNo"] = drRecord["ReceiptNo"];
                    dtDetailDetail.DefaultView[i].EndEdit();
                }
            }

            // Applies the new effect of the receipt's current lines after any reversal above.
            UpdateRecord((int)drRecord["DepotNo"], (CStockReceiptType)(Byte)drRecord["ReceiptType"], dtDetail, true);
        }

        public static void OnDeleteRecord(object[] Parameters)
        {
            DataRow drRecord = (DataRow)Parameters[0];
            DataTable dtMaster = (DataTable)Parameters[1];
            DataTable dtDetail = (DataTable)Parameters[2];

            // Deleting a receipt only reverses its stock effect. The caller must have loaded this
            // receipt's detail lines into dtDetail first.
            UpdateRecord((int)drRecord["DepotNo"], (CStockReceiptType)(Byte)drRecord["ReceiptType"], dtDetail, false);
        }

        private void ReceiptTypeMenu_Click(object sender, EventArgs e)
        {
            // The defaults are set before AddNew so that the new row picks them up. The receipt
            // number is reserved at this point, and the clicked item's position becomes the
            // receipt type.
            dtMaster.Columns["ReceiptNo"].DefaultValue = GetNewReceiptNo();
            dtMaster.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
            dtMaster.Columns["ReceiptType"].DefaultValue = ((MenuItem)sender).Index;
            if (CCommon.ProgramSettings.AutoCreateDocumentNo)
                dtMaster.Columns["DocumentNo"].DefaultValue = GetNewDocumentNo();
            dtMaster.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;
            // Adding through the BindingContext makes the new row current, which is the row the
            // dialog opened by ShowForm edits.
            this.BindingContext[dtMaster].AddNew();

            ShowForm();
        }

        /// <summary>
        /// Find passes ShowForm as a callback only when editing is allowed. Both filter buttons
        /// reload records after their dialog closes.
        /// </summary>
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            // A click on the button itself, not on its drop-down, creates a receipt of the first
            // type.
            if (Button == btnNew)
                ReceiptTypeMenu_Click(cmReceiptType.MenuItems[0], null);
            else if (Button == btnEdit)
            {
                if (dtMaster.DefaultView.Count > 0)
                    ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (dtMaster.DefaultView.Count > 0)
                {
                    // The current row is taken from the BindingContext, which follows the grid's
                    // selection.
                    DataRowView drv = this.BindingContext[dtMaster].Current as DataRowView;

                    // The selected receipt's lines are loaded just before deletion, because
                    // OnDeleteRecord reverses stock from dtDetail.
                    CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.StockReceiptsDetail, GetDetailQuery(0, (int)drv["ReceiptNo"]));
                    CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, CTableInfos.StockReceiptsDetailDetail, GetDetailDetailQuery((int)drv["ReceiptNo"]));
                    // The delete routine receives all three adapters and tables together with
                    // OnDeleteRecord and its parameters.
                    CDataProcesses.DeleteRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, OnDeleteRecord, new object[] { (this.BindingContext[dtMaster].Current as DataRowView).Row, dtMaster, dtDetail },
                        true, true);
                }
            }
            else if (Button == btnFind)
                CfrmFind.ShowFind(this.BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? ShowForm : (CallbackWithoutParam)null);
            else if (Button == btnFilter)                
                CfrmFilter.ShowFilter(FilterInfo, LoadRecords);
            else if (Button == btnDetailFilter)
                CfrmFilter.ShowFilter(DetailFilterInfo, LoadRecords);
            else if (Button == btnReports)
                cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
            else if (Button == btnRecordInfo)
                CfrmRecordInfo.Show(this.BindingContext, dtMaster);
            else if (Button == btnClose)
                Close();
        }

        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-click does nothing unless the user may edit.
            if (btnEdit.Enabled)
                ToolbarButtonClick(btnEdit);
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Every toolbar click goes through ToolbarButtonClick, which compares the clicked
            // button with each known button.
            ToolbarButtonClick(e.Button);
        }
    }
}
