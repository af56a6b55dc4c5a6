namespace QuickShop
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;


    using System.Threading;
    using System.ComponentModel;
    using System.Windows.Forms;


    using Bokai.Barcodes;

    using Framework.Data;
    using Framework.Data.Adox;
    using Framework.Data.Jro;
    using Framework.Data.Windows;

    using Framework.Data.Windows.DatabaseManager.Library;

    using Framework.Globalization;
    using Framework.Serialization;
    using Framework.Registry;

    using Framework.Utils;

    using Framework.License;
    using Framework.License.Windows;

    using Framework.Exception;
    using Framework.Exception.Windows;

    using Framework.Misc.Calculator;

    using Framework.Win32;

    using Framework.Misc.InternetSettings;
    using Framework.Misc.InternetSettings.Windows;

    using Framework.Misc.Exchange;
    using Framework.Misc.ExternalTool;
    using Framework.Misc.Exchange.Windows;

    using Framework.Messenger;

    using Framework.Cryptography;

    using Framework.Compression;

    using Framework.Net.Mail;

    using Framework.Sms.SmsExplorer;

    using Framework.Windows;
    using Framework.Windows.DataGrid;
    using Framework.Windows.LayoutHandler;
    using Framework.Windows.DevExpress;
    using Framework.Windows.ImageSlider;
    using Framework.Windows.PictureBox;
    using Framework.Windows.PictureBox.Menu;

    using Framework.Data.Sql;

    #endregion

    public partial class CfrmQuickScreen : CfrmBaseForm
    {
        #region InitializeComponent

        /// <summary>
        /// Builds every control, menu and timer of the quick screen, with layout suspended until
        /// the end so docking resolves only once. Docked siblings take their edges in reverse order
        /// of Controls.Add, so reordering those calls moves panels. Several keypad buttons share
        /// one spot at the bottom row. Timer intervals are in milliseconds: orders tick every
        /// 120000 (two minutes), the marquee every 130.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmQuickScreen));
            this.imgAdvertisement = new Framework.Windows.PictureBox.CPictureBox();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlInnerLeft = new System.Windows.Forms.Panel();
            this.splSplitter8 = new System.Windows.Forms.Splitter();
            this.pnlReceipt = new System.Windows.Forms.Panel();
            this.pnlItems = new System.Windows.Forms.Panel();
            this.bcBarcodeControl = new Bokai.Barcodes.BarcodeControl();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colAmountAndBarcode__ = new System.Windows.Forms.ColumnHeader();
            this.colAmount__ = new System.Windows.Forms.ColumnHeader();
            this.colBarcode = new System.Windows.Forms.ColumnHeader();
            this.colSerialNo = new System.Windows.Forms.ColumnHeader();
            this.colStockName = new System.Windows.Forms.ColumnHeader();
            this.colStockName2 = new System.Windows.Forms.ColumnHeader();
            this.colExtraInfo = new System.Windows.Forms.ColumnHeader();
            this.colSpecialCode = new System.Windows.Forms.ColumnHeader();
            this.colTrademarkName = new System.Windows.Forms.ColumnHeader();
            this.colGroupName = new System.Windows.Forms.ColumnHeader();
            this.colSeasonName = new System.Windows.Forms.ColumnHeader();
            this.colSectionName = new System.Windows.Forms.ColumnHeader();
            this.colColorName = new System.Windows.Forms.ColumnHeader();
            this.colSizeName = new System.Windows.Forms.ColumnHeader();
            this.colAmount = new System.Windows.Forms.ColumnHeader();
            this.colDepotAmount = new System.Windows.Forms.ColumnHeader();
            this.colStockAmount = new System.Windows.Forms.ColumnHeader();
            this.colUnitName = new System.Windows.Forms.ColumnHeader();
            this.colPrice = new System.Windows.Forms.ColumnHeader();
            this.colVAT = new System.Windows.Forms.ColumnHeader();
            this.colVATPrice_ = new System.Windows.Forms.ColumnHeader();
            this.colTotalVAT_ = new System.Windows.Forms.ColumnHeader();
            this.colPoints = new System.Windows.Forms.ColumnHeader();
            this.colTotalPoints = new System.Windows.Forms.ColumnHeader();
            this.colDiscountPercentages = new System.Windows.Forms.ColumnHeader();
            this.colDiscount = new System.Windows.Forms.ColumnHeader();
            this.colTotalDiscount = new System.Windows.Forms.ColumnHeader();
            this.colPriceWithoutVAT = new System.Windows.Forms.ColumnHeader();
            this.colTotalPriceWithoutVAT = new System.Windows.Forms.ColumnHeader();
            this.colNetPrice = new System.Windows.Forms.ColumnHeader();
            this.colNetTotalPrice = new System.Windows.Forms.ColumnHeader();
            this.colNetTLPrice = new System.Windows.Forms.ColumnHeader();
            this.colNetTotalTLPrice = new System.Windows.Forms.ColumnHeader();
            this.colTotalPrice = new System.Windows.Forms.ColumnHeader();
            this.colPersonnelNo = new System.Windows.Forms.ColumnHeader();
            this.colPersonnelName = new System.Windows.Forms.ColumnHeader();
            this.colBarcode__ = new System.Windows.Forms.ColumnHeader();
            this.cmItems = new System.Windows.Forms.ContextMenu();
            this.mniEdit_ = new System.Windows.Forms.MenuItem();
            this.mniShowPriceAmount_ = new System.Windows.Forms.MenuItem();
            this.mniDelete_ = new System.Windows.Forms.MenuItem();
            this.mniClear_ = new System.Windows.Forms.MenuItem();
            this.mniQuickPriceAnalysis_ = new System.Windows.Forms.MenuItem();
            this.mniSplitter24 = new System.Windows.Forms.MenuItem();
            this.mniShowDepotAmounts_ = new System.Windows.Forms.MenuItem();
            this.mniShowBranchDepotAmounts_ = new System.Windows.Forms.MenuItem();
            this.mniSplitter23 = new System.Windows.Forms.MenuItem();
            this.mniSetSerialNo_ = new System.Windows.Forms.MenuItem();
            this.mniSetExtraInfo_ = new System.Windows.Forms.MenuItem();
            this.mniSplitter18 = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockReturn_ = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockDepositReturn_ = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockRent_ = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockRentReturn_ = new System.Windows.Forms.MenuItem();
            this.mniSplitter14 = new System.Windows.Forms.MenuItem();
            this.mniChooseSellPrice_ = new System.Windows.Forms.MenuItem();
            this.mniChooseBuyPrice_ = new System.Windows.Forms.MenuItem();
            this.mniChangeAllPriceInfos_ = new System.Windows.Forms.MenuItem();
            this.mniSplitter17 = new System.Windows.Forms.MenuItem();
            this.mniCopyBarcodeToClipboard = new System.Windows.Forms.MenuItem();
            this.mniPasteTextFromClipboard = new System.Windows.Forms.MenuItem();
            this.pnlPersonnelName = new System.Windows.Forms.Panel();
            this.lblPersonnelName = new System.Windows.Forms.Label();
            this.pnlCurrentName = new System.Windows.Forms.Panel();
            this.lblCurrentName = new System.Windows.Forms.Label();
            this.pnlHandTerminalButtons2 = new System.Windows.Forms.Panel();
            this.btnHTReturn = new System.Windows.Forms.Button();
            this.btnHTOnCredit = new System.Windows.Forms.Button();
            this.btnHTCreditCard = new System.Windows.Forms.Button();
            this.btnHTCash = new System.Windows.Forms.Button();
            this.btnHTClear = new System.Windows.Forms.Button();
            this.btnHTDelete = new System.Windows.Forms.Button();
            this.btnHTPrint = new System.Windows.Forms.Button();
            this.pnlHandTerminalButtons1 = new System.Windows.Forms.Panel();
            this.btnHTShowPriceAmount = new System.Windows.Forms.Button();
            this.btnHTCurrentPayment = new System.Windows.Forms.Button();
            this.btnHTDiscount = new System.Windows.Forms.Button();
            this.btnHTChooseReceipt = new System.Windows.Forms.Button();
            this.btnHTChooseStockCard = new System.Windows.Forms.Button();
            this.btnHTChoosePersonnel = new System.Windows.Forms.Button();
            this.btnHTChooseCurrent = new System.Windows.Forms.Button();
            this.splSplitter4 = new System.Windows.Forms.Splitter();
            this.pnlDirectorText = new System.Windows.Forms.Panel();
            this.lblDirectorText = new System.Windows.Forms.Label();
            this.pnlTotalsSplitter = new System.Windows.Forms.Panel();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.splSplitter7 = new System.Windows.Forms.Splitter();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlInfos = new System.Windows.Forms.Panel();
            this.pnlInfos_ = new System.Windows.Forms.Panel();
            this.lvInfos = new System.Windows.Forms.ListView();
            this.colInfoName = new System.Windows.Forms.ColumnHeader();
            this.colInfo = new System.Windows.Forms.ColumnHeader();
            this.imglInfos = new System.Windows.Forms.ImageList(this.components);
            this.lblInfosTitle = new System.Windows.Forms.Label();
            this.splSplitter6 = new System.Windows.Forms.Splitter();
            this.splSplitter5 = new System.Windows.Forms.Splitter();
            this.pbCurrent = new Framework.Windows.PictureBox.CPictureBox();
            this.pnlVATAllocations = new System.Windows.Forms.Panel();
            this.lvVATAllocations = new System.Windows.Forms.ListView();
            this.colVAT_ = new System.Windows.Forms.ColumnHeader();
            this.colPrice__ = new System.Windows.Forms.ColumnHeader();
            this.colVATPrice = new System.Windows.Forms.ColumnHeader();
            this.colNetPrice_ = new System.Windows.Forms.ColumnHeader();
            this.lblVATAllocationsTitle = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnTransfer = new System.Windows.Forms.Button();
            this.btnDepositCount = new System.Windows.Forms.Button();
            this.btnCount = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnEntry = new System.Windows.Forms.Button();
            this.btnDummy2 = new System.Windows.Forms.Button();
            this.btnMultiply = new System.Windows.Forms.Button();
            this.btnNum9 = new System.Windows.Forms.Button();
            this.btnDummy3 = new System.Windows.Forms.Button();
            this.btnDummy1 = new System.Windows.Forms.Button();
            this.btnEnter = new System.Windows.Forms.Button();
            this.btnNum7 = new System.Windows.Forms.Button();
            this.btnPoint = new System.Windows.Forms.Button();
            this.btnNum2 = new System.Windows.Forms.Button();
            this.btnNum4 = new System.Windows.Forms.Button();
            this.btnCash = new System.Windows.Forms.Button();
            this.btnNum8 = new System.Windows.Forms.Button();
            this.btnCreditCard = new System.Windows.Forms.Button();
            this.btnTicket = new System.Windows.Forms.Button();
            this.btnNum0 = new System.Windows.Forms.Button();
            this.btnNum3 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnNum6 = new System.Windows.Forms.Button();
            this.btnNum1 = new System.Windows.Forms.Button();
            this.btnOnCredit = new System.Windows.Forms.Button();
            this.btnNum5 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDummy4 = new System.Windows.Forms.Button();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnDummy5 = new System.Windows.Forms.Button();
            this.pnlInfosTop = new System.Windows.Forms.Panel();
            this.splSplitter1 = new System.Windows.Forms.Splitter();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlInner = new System.Windows.Forms.Panel();
            this.pnlStockCardShortcuts = new System.Windows.Forms.Panel();
            this.lvStockCardShortcuts = new System.Windows.Forms.ListView();
            this.colShortcutNo_ = new System.Windows.Forms.ColumnHeader();
            this.colBarcode_ = new System.Windows.Forms.ColumnHeader();
            this.colStockName_ = new System.Windows.Forms.ColumnHeader();
            this.colStockName2_ = new System.Windows.Forms.ColumnHeader();
            this.colSpecialCode_ = new System.Windows.Forms.ColumnHeader();
            this.colPrice_ = new System.Windows.Forms.ColumnHeader();
            this.colCurrencyCode = new System.Windows.Forms.ColumnHeader();
            this.colUnitName_ = new System.Windows.Forms.ColumnHeader();
            this.colColorName_ = new System.Windows.Forms.ColumnHeader();
            this.colSizeName_ = new System.Windows.Forms.ColumnHeader();
            this.colPackageAmount_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty1_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty2_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty3_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty4_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty5_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty6_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty7_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty8_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty9_ = new System.Windows.Forms.ColumnHeader();
            this.colProperty10_ = new System.Windows.Forms.ColumnHeader();
            this.cmStockCardShortcuts = new System.Windows.Forms.ContextMenu();
            this.mniChooseStockCardShortcut = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniRefreshStockCardShortcuts = new System.Windows.Forms.MenuItem();
            this.lblStockCardShortcutsTitle = new System.Windows.Forms.Label();
            this.splSplitter3 = new System.Windows.Forms.Splitter();
            this.pnlOrders = new System.Windows.Forms.Panel();
            this.lvOrders = new System.Windows.Forms.ListView();
            this.colReceiptNo_ = new System.Windows.Forms.ColumnHeader();
            this.colReceiptDateTime_ = new System.Windows.Forms.ColumnHeader();
            this.colCurrentName_ = new System.Windows.Forms.ColumnHeader();
            this.colTotalPrice_ = new System.Windows.Forms.ColumnHeader();
            this.colRowDiscount = new System.Windows.Forms.ColumnHeader();
            this.colDiscount_ = new System.Windows.Forms.ColumnHeader();
            this.colNetTotalPrice_ = new System.Windows.Forms.ColumnHeader();
            this.colMessage_ = new System.Windows.Forms.ColumnHeader();
            this.cmOrders = new System.Windows.Forms.ContextMenu();
            this.mniChooseOrder_ = new System.Windows.Forms.MenuItem();
            this.mniCancelOrder = new System.Windows.Forms.MenuItem();
            this.mniSplitter13 = new System.Windows.Forms.MenuItem();
            this.mniRefreshOrders = new System.Windows.Forms.MenuItem();
            this.lblOrdersTitle = new System.Windows.Forms.Label();
            this.splSplitter2 = new System.Windows.Forms.Splitter();
            this.pnlStockCard = new System.Windows.Forms.Panel();
            this.pbStockCard = new Framework.Windows.PictureBox.CPictureBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.tmrMarque = new System.Windows.Forms.Timer(this.components);
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblMarque = new System.Windows.Forms.TextBox();
            this.mnMain = new System.Windows.Forms.MainMenu(this.components);
            this.mniQuickScreen = new System.Windows.Forms.MenuItem();
            this.mniChoose = new System.Windows.Forms.MenuItem();
            this.mniChooseCurrent = new System.Windows.Forms.MenuItem();
            this.mniCancelCurrent = new System.Windows.Forms.MenuItem();
            this.mniChoosePersonnel = new System.Windows.Forms.MenuItem();
            this.mniCancelPersonnel = new System.Windows.Forms.MenuItem();
            this.mniChooseStockCard = new System.Windows.Forms.MenuItem();
            this.mniChooseBatchStockCards = new System.Windows.Forms.MenuItem();
            this.mniChooseDepot = new System.Windows.Forms.MenuItem();
            this.mniChooseSourceTargetDepots = new System.Windows.Forms.MenuItem();
            this.mniChooseReceipt = new System.Windows.Forms.MenuItem();
            this.mniChooseOrder = new System.Windows.Forms.MenuItem();
            this.mniSplitter21 = new System.Windows.Forms.MenuItem();
            this.mniChooseRentedStockCard = new System.Windows.Forms.MenuItem();
            this.mniSplitter16 = new System.Windows.Forms.MenuItem();
            this.mniEdit = new System.Windows.Forms.MenuItem();
            this.mniShowPriceAmount = new System.Windows.Forms.MenuItem();
            this.mniDelete = new System.Windows.Forms.MenuItem();
            this.mniClear = new System.Windows.Forms.MenuItem();
            this.mniQuickPriceAnalysis = new System.Windows.Forms.MenuItem();
            this.mniSplitter22 = new System.Windows.Forms.MenuItem();
            this.mniShowDepotAmounts = new System.Windows.Forms.MenuItem();
            this.mniShowBranchDepotAmounts = new System.Windows.Forms.MenuItem();
            this.mniSplitter1 = new System.Windows.Forms.MenuItem();
            this.mniProcesses = new System.Windows.Forms.MenuItem();
            this.mniNormal = new System.Windows.Forms.MenuItem();
            this.mniCash = new System.Windows.Forms.MenuItem();
            this.mniCreditCard = new System.Windows.Forms.MenuItem();
            this.mniCreditCardWithInstallments = new System.Windows.Forms.MenuItem();
            this.mniTicket = new System.Windows.Forms.MenuItem();
            this.mniOnCredit = new System.Windows.Forms.MenuItem();
            this.mniSplitter7 = new System.Windows.Forms.MenuItem();
            this.mniPayment = new System.Windows.Forms.MenuItem();
            this.mniOrder = new System.Windows.Forms.MenuItem();
            this.mniReturn = new System.Windows.Forms.MenuItem();
            this.mniDepositReturn = new System.Windows.Forms.MenuItem();
            this.mniRent = new System.Windows.Forms.MenuItem();
            this.mniRentReturn = new System.Windows.Forms.MenuItem();
            this.mniEntry = new System.Windows.Forms.MenuItem();
            this.mniExit = new System.Windows.Forms.MenuItem();
            this.mniDepositEntry = new System.Windows.Forms.MenuItem();
            this.mniDepositExit = new System.Windows.Forms.MenuItem();
            this.mniRentEntry = new System.Windows.Forms.MenuItem();
            this.mniRentExit = new System.Windows.Forms.MenuItem();
            this.mniProductionEntry = new System.Windows.Forms.MenuItem();
            this.mniProductionExit = new System.Windows.Forms.MenuItem();
            this.mniWaste = new System.Windows.Forms.MenuItem();
            this.mniDepositWaste = new System.Windows.Forms.MenuItem();
            this.mniRentWaste = new System.Windows.Forms.MenuItem();
            this.mniCountMuch = new System.Windows.Forms.MenuItem();
            this.mniCountLess = new System.Windows.Forms.MenuItem();
            this.mniDepositCountMuch = new System.Windows.Forms.MenuItem();
            this.mniDepositCountLess = new System.Windows.Forms.MenuItem();
            this.mniRentCountMuch = new System.Windows.Forms.MenuItem();
            this.mniRentCountLess = new System.Windows.Forms.MenuItem();
            this.mniOpen = new System.Windows.Forms.MenuItem();
            this.mniDepositOpen = new System.Windows.Forms.MenuItem();
            this.mniRentOpen = new System.Windows.Forms.MenuItem();
            this.mniTransfer = new System.Windows.Forms.MenuItem();
            this.mniCount = new System.Windows.Forms.MenuItem();
            this.mniDepositCount = new System.Windows.Forms.MenuItem();
            this.mniRentCount = new System.Windows.Forms.MenuItem();
            this.mniSplitter20 = new System.Windows.Forms.MenuItem();
            this.mniProduce = new System.Windows.Forms.MenuItem();
            this.mniSplitter11 = new System.Windows.Forms.MenuItem();
            this.mniCurrentPayment = new System.Windows.Forms.MenuItem();
            this.mniSplitter12 = new System.Windows.Forms.MenuItem();
            this.mniReadFromHandTerminal = new System.Windows.Forms.MenuItem();
            this.mniSplitter8 = new System.Windows.Forms.MenuItem();
            this.mniStartCount = new System.Windows.Forms.MenuItem();
            this.mniFinishCount = new System.Windows.Forms.MenuItem();
            this.mniSplitter6 = new System.Windows.Forms.MenuItem();
            this.mniSelections = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockReturn = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockDepositReturn = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockRent = new System.Windows.Forms.MenuItem();
            this.mniToggleSelectedStockRentReturn = new System.Windows.Forms.MenuItem();
            this.mniRemoveAllMarks = new System.Windows.Forms.MenuItem();
            this.mniSplitter2 = new System.Windows.Forms.MenuItem();
            this.mniVATAllocations = new System.Windows.Forms.MenuItem();
            this.mniSplitter15 = new System.Windows.Forms.MenuItem();
            this.mniDiscount = new System.Windows.Forms.MenuItem();
            this.mniRoundTotalPriceAndSetToDiscount = new System.Windows.Forms.MenuItem();
            this.mniApplyPaymentDiscount = new System.Windows.Forms.MenuItem();
            this.mniApplyCampaign = new System.Windows.Forms.MenuItem();
            this.mniChooseSellPrice = new System.Windows.Forms.MenuItem();
            this.mniChooseBuyPrice = new System.Windows.Forms.MenuItem();
            this.mniChangeAllPriceInfos = new System.Windows.Forms.MenuItem();
            this.mniSplitter10 = new System.Windows.Forms.MenuItem();
            this.mniChangeReceiptInfo = new System.Windows.Forms.MenuItem();
            this.mniChangeCurrencyInfo = new System.Windows.Forms.MenuItem();
            this.mniSetReceiptDateTime = new System.Windows.Forms.MenuItem();
            this.mniSetDocumentNo = new System.Windows.Forms.MenuItem();
            this.mniSetDocumentDateTime = new System.Windows.Forms.MenuItem();
            this.mniSetMessage = new System.Windows.Forms.MenuItem();
            this.mniSetSerialNo = new System.Windows.Forms.MenuItem();
            this.mniSetExtraInfo = new System.Windows.Forms.MenuItem();
            this.mniSetDetails = new System.Windows.Forms.MenuItem();
            this.mniSplitter34 = new System.Windows.Forms.MenuItem();
            this.mniSaveAsBuyReceipt = new System.Windows.Forms.MenuItem();
            this.mniSaveAsStockReceipt = new System.Windows.Forms.MenuItem();
            this.mniSplitter5 = new System.Windows.Forms.MenuItem();
            this.mniSaveSelectedStockCards = new System.Windows.Forms.MenuItem();
            this.mniLoadSelectedStockCards = new System.Windows.Forms.MenuItem();
            this.mniSplitter30 = new System.Windows.Forms.MenuItem();
            this.mniSettings = new System.Windows.Forms.MenuItem();
            this.mniSplitter3 = new System.Windows.Forms.MenuItem();
            this.mniReports = new System.Windows.Forms.MenuItem();
            this.mniPrintPreview = new System.Windows.Forms.MenuItem();
            this.mniPrint = new System.Windows.Forms.MenuItem();
            this.mniSplitter9 = new System.Windows.Forms.MenuItem();
            this.mniReceiptPrint = new System.Windows.Forms.MenuItem();
            this.mniQuickReceiptPrint = new System.Windows.Forms.MenuItem();
            this.mniSplitter32 = new System.Windows.Forms.MenuItem();
            this.mniSendToBarcodePrint = new System.Windows.Forms.MenuItem();
            this.mniSplitter4 = new System.Windows.Forms.MenuItem();
            this.mniClose = new System.Windows.Forms.MenuItem();
            this.fdOpen = new System.Windows.Forms.OpenFileDialog();
            this.fdSave = new System.Windows.Forms.SaveFileDialog();
            this.tmrClearScreen = new System.Windows.Forms.Timer(this.components);
            this.tmrOrders = new System.Windows.Forms.Timer(this.components);
            this.colPersonnelName_ = new System.Windows.Forms.ColumnHeader();
            this.colUserName = new System.Windows.Forms.ColumnHeader();
            this.colDepotName = new System.Windows.Forms.ColumnHeader();
            this.colCurrencyCode_ = new System.Windows.Forms.ColumnHeader();
            this.imgAdvertisement.BeginInit();
            this.pnlClient.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlInnerLeft.SuspendLayout();
            this.pnlReceipt.SuspendLayout();
            this.pnlItems.SuspendLayout();
            this.pnlPersonnelName.SuspendLayout();
            this.pnlCurrentName.SuspendLayout();
            this.pnlHandTerminalButtons2.SuspendLayout();
            this.pnlHandTerminalButtons1.SuspendLayout();
            this.pnlDirectorText.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlInfos.SuspendLayout();
            this.pnlInfos_.SuspendLayout();
            this.pbCurrent.BeginInit();
            this.pnlVATAllocations.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlInner.SuspendLayout();
            this.pnlStockCardShortcuts.SuspendLayout();
            this.pnlOrders.SuspendLayout();
            this.pnlStockCard.SuspendLayout();
            this.pbStockCard.BeginInit();
            this.SuspendLayout();
            // 
            // imgAdvertisement
            // 
            this.imgAdvertisement.Dock = System.Windows.Forms.DockStyle.Top;
            this.imgAdvertisement.Location = new System.Drawing.Point(0, 0);
            this.imgAdvertisement.Name = "imgAdvertisement";
            this.imgAdvertisement.Size = new System.Drawing.Size(792, 16);
            this.imgAdvertisement.TabIndex = 119;
            this.imgAdvertisement.TabStop = false;
            this.imgAdvertisement.Visible = false;
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.pnlLeft);
            this.pnlClient.Controls.Add(this.splSplitter1);
            this.pnlClient.Controls.Add(this.pnlRight);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 40);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(792, 513);
            this.pnlClient.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.pnlInnerLeft);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(544, 513);
            this.pnlLeft.TabIndex = 26;
            this.pnlLeft.Resize += new System.EventHandler(this.pnlLeft_Resize);
            // 
            // pnlInnerLeft
            // 
            this.pnlInnerLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInnerLeft.Controls.Add(this.splSplitter8);
            this.pnlInnerLeft.Controls.Add(this.pnlReceipt);
            this.pnlInnerLeft.Controls.Add(this.pnlTotals);
            this.pnlInnerLeft.Controls.Add(this.splSplitter7);
            this.pnlInnerLeft.Controls.Add(this.pnlBottom);
            this.pnlInnerLeft.Location = new System.Drawing.Point(8, 8);
            this.pnlInnerLeft.Name = "pnlInnerLeft";
            this.pnlInnerLeft.Size = new System.Drawing.Size(528, 498);
            this.pnlInnerLeft.TabIndex = 122;
            // 
            // splSplitter8
            // 
            this.splSplitter8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splSplitter8.Location = new System.Drawing.Point(0, 226);
            this.splSplitter8.MinSize = 2;
            this.splSplitter8.Name = "splSplitter8";
            this.splSplitter8.Size = new System.Drawing.Size(528, 8);
            this.splSplitter8.TabIndex = 126;
            this.splSplitter8.TabStop = false;
            // 
            // pnlReceipt
            // 
            this.pnlReceipt.Controls.Add(this.pnlItems);
            this.pnlReceipt.Controls.Add(this.pnlDirectorText);
            this.pnlReceipt.Controls.Add(this.pnlTotalsSplitter);
            this.pnlReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlReceipt.Location = new System.Drawing.Point(0, 0);
            this.pnlReceipt.Name = "pnlReceipt";
            this.pnlReceipt.Size = new System.Drawing.Size(528, 234);
            this.pnlReceipt.TabIndex = 121;
            // 
            // pnlItems
            // 
            this.pnlItems.Controls.Add(this.bcBarcodeControl);
            this.pnlItems.Controls.Add(this.lvItems);
            this.pnlItems.Controls.Add(this.pnlPersonnelName);
            this.pnlItems.Controls.Add(this.pnlCurrentName);
            this.pnlItems.Controls.Add(this.pnlHandTerminalButtons2);
            this.pnlItems.Controls.Add(this.pnlHandTerminalButtons1);
            this.pnlItems.Controls.Add(this.splSplitter4);
            this.pnlItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItems.Location = new System.Drawing.Point(0, 0);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(528, 186);
            this.pnlItems.TabIndex = 29;
            // 
            // bcBarcodeControl
            // 
            this.bcBarcodeControl.AddOnCaption = null;
            this.bcBarcodeControl.AddOnData = null;
            this.bcBarcodeControl.BackColor = System.Drawing.Color.White;
            this.bcBarcodeControl.Caption = null;
            this.bcBarcodeControl.Data = "000000";
            this.bcBarcodeControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.bcBarcodeControl.ForeColor = System.Drawing.Color.Black;
            this.bcBarcodeControl.InvalidDataAction = Bokai.Barcodes.InvalidDataAction.Blank;
            this.bcBarcodeControl.Location = new System.Drawing.Point(12, 101);
            this.bcBarcodeControl.LowerTopTextBy = 0F;
            this.bcBarcodeControl.Name = "bcBarcodeControl";
            this.bcBarcodeControl.PixelAligned = false;
            this.bcBarcodeControl.RaiseBottomTextBy = 0F;
            this.bcBarcodeControl.Size = new System.Drawing.Size(216, 56);
            this.bcBarcodeControl.TabIndex = 33;
            this.bcBarcodeControl.TextPosition = Bokai.Barcodes.BarcodeTextPosition.Bottom;
            this.bcBarcodeControl.UniBarHeight = true;
            this.bcBarcodeControl.Visible = false;
            // 
            // lvItems
            // 
            this.lvItems.BackColor = System.Drawing.Color.White;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colAmountAndBarcode__,
            this.colAmount__,
            this.colBarcode,
            this.colSerialNo,
            this.colStockName,
            this.colStockName2,
            this.colExtraInfo,
            this.colSpecialCode,
            this.colTrademarkName,
            this.colGroupName,
            this.colSeasonName,
            this.colSectionName,
            this.colColorName,
            this.colSizeName,
            this.colAmount,
            this.colDepotAmount,
            this.colStockAmount,
            this.colUnitName,
            this.colPrice,
            this.colVAT,
            this.colVATPrice_,
            this.colTotalVAT_,
            this.colPoints,
            this.colTotalPoints,
            this.colDiscountPercentages,
            this.colDiscount,
            this.colTotalDiscount,
            this.colPriceWithoutVAT,
            this.colTotalPriceWithoutVAT,
            this.colNetPrice,
            this.colNetTotalPrice,
            this.colNetTLPrice,
            this.colNetTotalTLPrice,
            this.colTotalPrice,
            this.colPersonnelNo,
            this.colPersonnelName,
            this.colBarcode__});
            this.lvItems.ContextMenu = this.cmItems;
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.GridLines = true;
            this.lvItems.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvItems.HideSelection = false;
            this.lvItems.Location = new System.Drawing.Point(0, 74);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.Size = new System.Drawing.Size(520, 112);
            this.lvItems.TabIndex = 0;
            this.lvItems.TabStop = false;
            this.ttToolTip.SetToolTip(this.lvItems, "Seçilen Ürünler");
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.SelectedIndexChanged += new System.EventHandler(this.lvItems_SelectedIndexChanged);
            this.lvItems.DoubleClick += new System.EventHandler(this.lvItems_DoubleClick);
            this.lvItems.Resize += new System.EventHandler(this.lvItems_Resize);
            // 
            // colAmountAndBarcode__
            // 
            this.colAmountAndBarcode__.Text = "Miktarı Ve Barkodu";
            this.colAmountAndBarcode__.Width = 120;
            // 
            // colAmount__
            // 
            this.colAmount__.Text = "Miktarı";
            // 
            // colBarcode
            // 
            this.colBarcode.Text = "Barkodu / Kodu";
            this.colBarcode.Width = 100;
            // 
            // colSerialNo
            // 
            this.colSerialNo.Text = "Seri No";
            this.colSerialNo.Width = 100;
            // 
            // colStockName
            // 
            this.colStockName.Text = "Ürün Adı";
            this.colStockName.Width = 102;
            // 
            // colStockName2
            // 
            this.colStockName2.Text = "Ürün Adı 2";
            this.colStockName2.Width = 100;
            // 
            // colExtraInfo
            // 
            this.colExtraInfo.Text = "{0}";
            this.colExtraInfo.Width = 80;
            // 
            // colSpecialCode
            // 
            this.colSpecialCode.Text = "Özel Kodu";
            this.colSpecialCode.Width = 80;
            // 
            // colTrademarkName
            // 
            this.colTrademarkName.Text = "Markası";
            // 
            // colGroupName
            // 
            this.colGroupName.Text = "Grubu";
            // 
            // colSeasonName
            // 
            this.colSeasonName.Text = "Sezonu";
            // 
            // colSectionName
            // 
            this.colSectionName.Text = "Reyonu";
            // 
            // colColorName
            // 
            this.colColorName.Text = "Rengi";
            // 
            // colSizeName
            // 
            this.colSizeName.Text = "Boyutu";
            // 
            // colAmount
            // 
            this.colAmount.Text = "Miktarı";
            this.colAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.Width = 65;
            // 
            // colDepotAmount
            // 
            this.colDepotAmount.Text = "Depo / Mağaza Miktarı";
            this.colDepotAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDepotAmount.Width = 65;
            // 
            // colStockAmount
            // 
            this.colStockAmount.Text = "Stok Miktarı";
            this.colStockAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colStockAmount.Width = 65;
            // 
            // colUnitName
            // 
            this.colUnitName.Text = "Birimi";
            // 
            // colPrice
            // 
            this.colPrice.Text = "Fiyatı";
            this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPrice.Width = 120;
            // 
            // colVAT
            // 
            this.colVAT.Text = "KDV\'si";
            this.colVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colVATPrice_
            // 
            this.colVATPrice_.Text = "KDV Değeri";
            this.colVATPrice_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colTotalVAT_
            // 
            this.colTotalVAT_.Text = "KDV Tutarı";
            this.colTotalVAT_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTotalVAT_.Width = 100;
            // 
            // colPoints
            // 
            this.colPoints.Text = "Puanı";
            this.colPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colTotalPoints
            // 
            this.colTotalPoints.Text = "Toplam Puanı";
            this.colTotalPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDiscountPercentages
            // 
            this.colDiscountPercentages.Text = "İndirim Yüzdeleri";
            // 
            // colDiscount
            // 
            this.colDiscount.Text = "İndirim";
            this.colDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colDiscount.Width = 100;
            // 
            // colTotalDiscount
            // 
            this.colTotalDiscount.Text = "Toplam İndirim";
            this.colTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colPriceWithoutVAT
            // 
            this.colPriceWithoutVAT.Text = "Fiyatı (KDV Hariç)";
            this.colPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPriceWithoutVAT.Width = 120;
            // 
            // colTotalPriceWithoutVAT
            // 
            this.colTotalPriceWithoutVAT.Text = "Toplam Tutarı (KDV Hariç)";
            this.colTotalPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTotalPriceWithoutVAT.Width = 120;
            // 
            // colNetPrice
            // 
            this.colNetPrice.Text = "Net Fiyatı";
            this.colNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colNetTotalPrice
            // 
            this.colNetTotalPrice.Text = "Net Tutarı";
            this.colNetTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetTotalPrice.Width = 120;
            // 
            // colNetTLPrice
            // 
            this.colNetTLPrice.Text = "Net TL Fiyatı";
            this.colNetTLPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colNetTotalTLPrice
            // 
            this.colNetTotalTLPrice.Text = "Net TL Tutarı";
            this.colNetTotalTLPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Text = "Tutarı";
            this.colTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colPersonnelNo
            // 
            this.colPersonnelNo.Text = "Pesonel No";
            this.colPersonnelNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colPersonnelName
            // 
            this.colPersonnelName.Text = "Personel Adı";
            this.colPersonnelName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPersonnelName.Width = 100;
            // 
            // colBarcode__
            // 
            this.colBarcode__.Text = "Barkodu";
            // 
            // cmItems
            // 
            this.cmItems.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniEdit_,
            this.mniShowPriceAmount_,
            this.mniDelete_,
            this.mniClear_,
            this.mniQuickPriceAnalysis_,
            this.mniSplitter24,
            this.mniShowDepotAmounts_,
            this.mniShowBranchDepotAmounts_,
            this.mniSplitter23,
            this.mniSetSerialNo_,
            this.mniSetExtraInfo_,
            this.mniSplitter18,
            this.mniToggleSelectedStockReturn_,
            this.mniToggleSelectedStockDepositReturn_,
            this.mniToggleSelectedStockRent_,
            this.mniToggleSelectedStockRentReturn_,
            this.mniSplitter14,
            this.mniChooseSellPrice_,
            this.mniChooseBuyPrice_,
            this.mniChangeAllPriceInfos_,
            this.mniSplitter17,
            this.mniCopyBarcodeToClipboard,
            this.mniPasteTextFromClipboard});
            // 
            // mniEdit_
            // 
            this.mniEdit_.Index = 0;
            this.mniEdit_.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftE;
            this.mniEdit_.Text = "Değiştir";
            this.mniEdit_.Click += new System.EventHandler(this.mniEdit__Click);
            // 
            // mniShowPriceAmount_
            // 
            this.mniShowPriceAmount_.Index = 1;
            this.mniShowPriceAmount_.Text = "Fiyat / Miktar Göster";
            this.mniShowPriceAmount_.Click += new System.EventHandler(this.mniShowPriceAmount__Click);
            // 
            // mniDelete_
            // 
            this.mniDelete_.Index = 2;
            this.mniDelete_.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.mniDelete_.Text = "Sil";
            this.mniDelete_.Click += new System.EventHandler(this.mniDelete__Click);
            // 
            // mniClear_
            // 
            this.mniClear_.Index = 3;
            this.mniClear_.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            this.mniClear_.Text = "Ekranı Temizle / Yeni Fiş";
            this.mniClear_.Click += new System.EventHandler(this.mniClear__Click);
            // 
            // mniQuickPriceAnalysis_
            // 
            this.mniQuickPriceAnalysis_.Index = 4;
            this.mniQuickPriceAnalysis_.Text = "Hızlı Fiyat Analizi";
            this.mniQuickPriceAnalysis_.Click += new System.EventHandler(this.mniQuickPriceAnalysis__Click);
            // 
            // mniSplitter24
            // 
            this.mniSplitter24.Index = 5;
            this.mniSplitter24.Text = "-";
            // 
            // mniShowDepotAmounts_
            // 
            this.mniShowDepotAmounts_.Index = 6;
            this.mniShowDepotAmounts_.Shortcut = System.Windows.Forms.Shortcut.CtrlF2;
            this.mniShowDepotAmounts_.Text = "Depo / Mağaza Miktarlarını Göster";
            this.mniShowDepotAmounts_.Click += new System.EventHandler(this.mniShowDepotAmounts__Click);
            // 
            // mniShowBranchDepotAmounts_
            // 
            this.mniShowBranchDepotAmounts_.Index = 7;
            this.mniShowBranchDepotAmounts_.Shortcut = System.Windows.Forms.Shortcut.CtrlF3;
            this.mniShowBranchDepotAmounts_.Text = "Şube / Firma Miktarlarını Göster";
            this.mniShowBranchDepotAmounts_.Click += new System.EventHandler(this.mniShowBranchDepotAmounts__Click);
            // 
            // mniSplitter23
            // 
            this.mniSplitter23.Index = 8;
            this.mniSplitter23.Text = "-";
            // 
            // mniSetSerialNo_
            // 
            this.mniSetSerialNo_.Index = 9;
            this.mniSetSerialNo_.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftW;
            this.mniSetSerialNo_.Text = "Seri No Gir";
            this.mniSetSerialNo_.Click += new System.EventHandler(this.mniSetSerialNo__Click);
            // 
            // mniSetExtraInfo_
            // 
            this.mniSetExtraInfo_.Index = 10;
            this.mniSetExtraInfo_.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftH;
            this.mniSetExtraInfo_.Text = "{0} Gir";
            this.mniSetExtraInfo_.Click += new System.EventHandler(this.mniSetExtraInfo__Click);
            // 
            // mniSplitter18
            // 
            this.mniSplitter18.Index = 11;
            this.mniSplitter18.Text = "-";
            // 
            // mniToggleSelectedStockReturn_
            // 
            this.mniToggleSelectedStockReturn_.Index = 12;
            this.mniToggleSelectedStockReturn_.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.mniToggleSelectedStockReturn_.Text = "İade Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockReturn_.Click += new System.EventHandler(this.mniToggleSelectedStockReturn__Click);
            // 
            // mniToggleSelectedStockDepositReturn_
            // 
            this.mniToggleSelectedStockDepositReturn_.Index = 13;
            this.mniToggleSelectedStockDepositReturn_.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.mniToggleSelectedStockDepositReturn_.Text = "Depozito İade Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockDepositReturn_.Click += new System.EventHandler(this.mniToggleSelectedStockDepositReturn__Click);
            // 
            // mniToggleSelectedStockRent_
            // 
            this.mniToggleSelectedStockRent_.Index = 14;
            this.mniToggleSelectedStockRent_.Text = "Kira Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockRent_.Click += new System.EventHandler(this.mniToggleSelectedStockRent__Click);
            // 
            // mniToggleSelectedStockRentReturn_
            // 
            this.mniToggleSelectedStockRentReturn_.Index = 15;
            this.mniToggleSelectedStockRentReturn_.Text = "Kiradan İade Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockRentReturn_.Click += new System.EventHandler(this.mniToggleSelectedStockRentReturn__Click);
            // 
            // mniSplitter14
            // 
            this.mniSplitter14.Index = 16;
            this.mniSplitter14.Text = "-";
            // 
            // mniChooseSellPrice_
            // 
            this.mniChooseSellPrice_.Index = 17;
            this.mniChooseSellPrice_.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.mniChooseSellPrice_.Text = "Satış Fiyatını Seç";
            this.mniChooseSellPrice_.Click += new System.EventHandler(this.mniChooseSellPrice__Click);
            // 
            // mniChooseBuyPrice_
            // 
            this.mniChooseBuyPrice_.Index = 18;
            this.mniChooseBuyPrice_.Text = "Alış Fiyatını Seç";
            this.mniChooseBuyPrice_.Click += new System.EventHandler(this.mniChooseBuyPrice__Click);
            // 
            // mniChangeAllPriceInfos_
            // 
            this.mniChangeAllPriceInfos_.Index = 19;
            this.mniChangeAllPriceInfos_.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.mniChangeAllPriceInfos_.Text = "Tüm Fiyat Bilgilerini Değiştir";
            this.mniChangeAllPriceInfos_.Click += new System.EventHandler(this.mniChangeAllPriceInfos__Click);
            // 
            // mniSplitter17
            // 
            this.mniSplitter17.Index = 20;
            this.mniSplitter17.Text = "-";
            // 
            // mniCopyBarcodeToClipboard
            // 
            this.mniCopyBarcodeToClipboard.Index = 21;
            this.mniCopyBarcodeToClipboard.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            this.mniCopyBarcodeToClipboard.Text = "Barkodu Hafızaya Kopyala";
            this.mniCopyBarcodeToClipboard.Click += new System.EventHandler(this.mniCopyBarcodeToClipboard_Click);
            // 
            // mniPasteTextFromClipboard
            // 
            this.mniPasteTextFromClipboard.Index = 22;
            this.mniPasteTextFromClipboard.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            this.mniPasteTextFromClipboard.Text = "Hafızadaki Metni Yapıştır";
            this.mniPasteTextFromClipboard.Click += new System.EventHandler(this.mniPasteTextFromClipboard_Click);
            // 
            // pnlPersonnelName
            // 
            this.pnlPersonnelName.Controls.Add(this.lblPersonnelName);
            this.pnlPersonnelName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPersonnelName.Location = new System.Drawing.Point(0, 61);
            this.pnlPersonnelName.Name = "pnlPersonnelName";
            this.pnlPersonnelName.Size = new System.Drawing.Size(520, 13);
            this.pnlPersonnelName.TabIndex = 36;
            this.pnlPersonnelName.Visible = false;
            // 
            // lblPersonnelName
            // 
            this.lblPersonnelName.AutoSize = true;
            this.lblPersonnelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPersonnelName.Location = new System.Drawing.Point(0, 0);
            this.lblPersonnelName.Name = "lblPersonnelName";
            this.lblPersonnelName.Size = new System.Drawing.Size(0, 13);
            this.lblPersonnelName.TabIndex = 20;
            // 
            // pnlCurrentName
            // 
            this.pnlCurrentName.Controls.Add(this.lblCurrentName);
            this.pnlCurrentName.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurrentName.Location = new System.Drawing.Point(0, 48);
            this.pnlCurrentName.Name = "pnlCurrentName";
            this.pnlCurrentName.Size = new System.Drawing.Size(520, 13);
            this.pnlCurrentName.TabIndex = 35;
            this.pnlCurrentName.Visible = false;
            // 
            // lblCurrentName
            // 
            this.lblCurrentName.AutoSize = true;
            this.lblCurrentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentName.Location = new System.Drawing.Point(0, 0);
            this.lblCurrentName.Name = "lblCurrentName";
            this.lblCurrentName.Size = new System.Drawing.Size(0, 13);
            this.lblCurrentName.TabIndex = 20;
            // 
            // pnlHandTerminalButtons2
            // 
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTReturn);
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTOnCredit);
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTCreditCard);
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTCash);
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTClear);
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTDelete);
            this.pnlHandTerminalButtons2.Controls.Add(this.btnHTPrint);
            this.pnlHandTerminalButtons2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHandTerminalButtons2.Location = new System.Drawing.Point(0, 24);
            this.pnlHandTerminalButtons2.Name = "pnlHandTerminalButtons2";
            this.pnlHandTerminalButtons2.Size = new System.Drawing.Size(520, 24);
            this.pnlHandTerminalButtons2.TabIndex = 37;
            this.pnlHandTerminalButtons2.Visible = false;
            // 
            // btnHTReturn
            // 
            this.btnHTReturn.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTReturn.Location = new System.Drawing.Point(144, 0);
            this.btnHTReturn.Name = "btnHTReturn";
            this.btnHTReturn.Size = new System.Drawing.Size(24, 24);
            this.btnHTReturn.TabIndex = 21;
            this.btnHTReturn.TabStop = false;
            this.btnHTReturn.Text = "A";
            this.ttToolTip.SetToolTip(this.btnHTReturn, "İade");
            this.btnHTReturn.Click += new System.EventHandler(this.mniReturn_Click);
            this.btnHTReturn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTOnCredit
            // 
            this.btnHTOnCredit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTOnCredit.Location = new System.Drawing.Point(120, 0);
            this.btnHTOnCredit.Name = "btnHTOnCredit";
            this.btnHTOnCredit.Size = new System.Drawing.Size(24, 24);
            this.btnHTOnCredit.TabIndex = 19;
            this.btnHTOnCredit.TabStop = false;
            this.btnHTOnCredit.Text = "V";
            this.ttToolTip.SetToolTip(this.btnHTOnCredit, "Veresiye");
            this.btnHTOnCredit.Click += new System.EventHandler(this.mniOnCredit_Click);
            this.btnHTOnCredit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTCreditCard
            // 
            this.btnHTCreditCard.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTCreditCard.Location = new System.Drawing.Point(96, 0);
            this.btnHTCreditCard.Name = "btnHTCreditCard";
            this.btnHTCreditCard.Size = new System.Drawing.Size(24, 24);
            this.btnHTCreditCard.TabIndex = 17;
            this.btnHTCreditCard.TabStop = false;
            this.btnHTCreditCard.Text = "K";
            this.ttToolTip.SetToolTip(this.btnHTCreditCard, "Kredi Kartı");
            this.btnHTCreditCard.Click += new System.EventHandler(this.mniCreditCard_Click);
            this.btnHTCreditCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTCash
            // 
            this.btnHTCash.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTCash.Location = new System.Drawing.Point(72, 0);
            this.btnHTCash.Name = "btnHTCash";
            this.btnHTCash.Size = new System.Drawing.Size(24, 24);
            this.btnHTCash.TabIndex = 16;
            this.btnHTCash.TabStop = false;
            this.btnHTCash.Text = "N";
            this.ttToolTip.SetToolTip(this.btnHTCash, "Nakit");
            this.btnHTCash.Click += new System.EventHandler(this.mniCash_Click);
            this.btnHTCash.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTClear
            // 
            this.btnHTClear.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTClear.Location = new System.Drawing.Point(48, 0);
            this.btnHTClear.Name = "btnHTClear";
            this.btnHTClear.Size = new System.Drawing.Size(24, 24);
            this.btnHTClear.TabIndex = 15;
            this.btnHTClear.TabStop = false;
            this.btnHTClear.Text = "C";
            this.ttToolTip.SetToolTip(this.btnHTClear, "Temizle");
            this.btnHTClear.Click += new System.EventHandler(this.mniClear_Click);
            this.btnHTClear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTDelete
            // 
            this.btnHTDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTDelete.Location = new System.Drawing.Point(24, 0);
            this.btnHTDelete.Name = "btnHTDelete";
            this.btnHTDelete.Size = new System.Drawing.Size(24, 24);
            this.btnHTDelete.TabIndex = 14;
            this.btnHTDelete.TabStop = false;
            this.btnHTDelete.Text = "S";
            this.ttToolTip.SetToolTip(this.btnHTDelete, "Sil");
            this.btnHTDelete.Click += new System.EventHandler(this.mniDelete_Click);
            this.btnHTDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTPrint
            // 
            this.btnHTPrint.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTPrint.Location = new System.Drawing.Point(0, 0);
            this.btnHTPrint.Name = "btnHTPrint";
            this.btnHTPrint.Size = new System.Drawing.Size(24, 24);
            this.btnHTPrint.TabIndex = 13;
            this.btnHTPrint.TabStop = false;
            this.btnHTPrint.Text = "Y";
            this.ttToolTip.SetToolTip(this.btnHTPrint, "Yazdır");
            this.btnHTPrint.Click += new System.EventHandler(this.mniPrint_Click);
            this.btnHTPrint.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // pnlHandTerminalButtons1
            // 
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTShowPriceAmount);
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTCurrentPayment);
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTDiscount);
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTChooseReceipt);
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTChooseStockCard);
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTChoosePersonnel);
            this.pnlHandTerminalButtons1.Controls.Add(this.btnHTChooseCurrent);
            this.pnlHandTerminalButtons1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHandTerminalButtons1.Location = new System.Drawing.Point(0, 0);
            this.pnlHandTerminalButtons1.Name = "pnlHandTerminalButtons1";
            this.pnlHandTerminalButtons1.Size = new System.Drawing.Size(520, 24);
            this.pnlHandTerminalButtons1.TabIndex = 34;
            this.pnlHandTerminalButtons1.Visible = false;
            // 
            // btnHTShowPriceAmount
            // 
            this.btnHTShowPriceAmount.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTShowPriceAmount.Location = new System.Drawing.Point(144, 0);
            this.btnHTShowPriceAmount.Name = "btnHTShowPriceAmount";
            this.btnHTShowPriceAmount.Size = new System.Drawing.Size(24, 24);
            this.btnHTShowPriceAmount.TabIndex = 12;
            this.btnHTShowPriceAmount.TabStop = false;
            this.btnHTShowPriceAmount.Text = "F";
            this.ttToolTip.SetToolTip(this.btnHTShowPriceAmount, "Fiyat / Miktar Göster");
            this.btnHTShowPriceAmount.Click += new System.EventHandler(this.mniShowPriceAmount_Click);
            this.btnHTShowPriceAmount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTCurrentPayment
            // 
            this.btnHTCurrentPayment.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTCurrentPayment.Location = new System.Drawing.Point(120, 0);
            this.btnHTCurrentPayment.Name = "btnHTCurrentPayment";
            this.btnHTCurrentPayment.Size = new System.Drawing.Size(24, 24);
            this.btnHTCurrentPayment.TabIndex = 11;
            this.btnHTCurrentPayment.TabStop = false;
            this.btnHTCurrentPayment.Text = "€";
            this.ttToolTip.SetToolTip(this.btnHTCurrentPayment, "Cari Hesap Tahsilatı");
            this.btnHTCurrentPayment.Click += new System.EventHandler(this.mniCurrentPayment_Click);
            this.btnHTCurrentPayment.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTDiscount
            // 
            this.btnHTDiscount.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTDiscount.Location = new System.Drawing.Point(96, 0);
            this.btnHTDiscount.Name = "btnHTDiscount";
            this.btnHTDiscount.Size = new System.Drawing.Size(24, 24);
            this.btnHTDiscount.TabIndex = 10;
            this.btnHTDiscount.TabStop = false;
            this.btnHTDiscount.Text = "İ";
            this.ttToolTip.SetToolTip(this.btnHTDiscount, "İndirim");
            this.btnHTDiscount.Click += new System.EventHandler(this.mniDiscount_Click);
            this.btnHTDiscount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTChooseReceipt
            // 
            this.btnHTChooseReceipt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTChooseReceipt.Location = new System.Drawing.Point(72, 0);
            this.btnHTChooseReceipt.Name = "btnHTChooseReceipt";
            this.btnHTChooseReceipt.Size = new System.Drawing.Size(24, 24);
            this.btnHTChooseReceipt.TabIndex = 20;
            this.btnHTChooseReceipt.TabStop = false;
            this.btnHTChooseReceipt.Text = "R";
            this.ttToolTip.SetToolTip(this.btnHTChooseReceipt, "Fiş Seç");
            this.btnHTChooseReceipt.Click += new System.EventHandler(this.mniChooseReceipt_Click);
            this.btnHTChooseReceipt.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTChooseStockCard
            // 
            this.btnHTChooseStockCard.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTChooseStockCard.Location = new System.Drawing.Point(48, 0);
            this.btnHTChooseStockCard.Name = "btnHTChooseStockCard";
            this.btnHTChooseStockCard.Size = new System.Drawing.Size(24, 24);
            this.btnHTChooseStockCard.TabIndex = 9;
            this.btnHTChooseStockCard.TabStop = false;
            this.btnHTChooseStockCard.Text = "Ü";
            this.ttToolTip.SetToolTip(this.btnHTChooseStockCard, "Ürün Seçimi");
            this.btnHTChooseStockCard.Click += new System.EventHandler(this.mniChooseStockCard_Click);
            this.btnHTChooseStockCard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTChoosePersonnel
            // 
            this.btnHTChoosePersonnel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTChoosePersonnel.Location = new System.Drawing.Point(24, 0);
            this.btnHTChoosePersonnel.Name = "btnHTChoosePersonnel";
            this.btnHTChoosePersonnel.Size = new System.Drawing.Size(24, 24);
            this.btnHTChoosePersonnel.TabIndex = 8;
            this.btnHTChoosePersonnel.TabStop = false;
            this.btnHTChoosePersonnel.Text = "P";
            this.ttToolTip.SetToolTip(this.btnHTChoosePersonnel, "Personel Seçimi");
            this.btnHTChoosePersonnel.Click += new System.EventHandler(this.mniChoosePersonnel_Click);
            this.btnHTChoosePersonnel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // btnHTChooseCurrent
            // 
            this.btnHTChooseCurrent.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHTChooseCurrent.Location = new System.Drawing.Point(0, 0);
            this.btnHTChooseCurrent.Name = "btnHTChooseCurrent";
            this.btnHTChooseCurrent.Size = new System.Drawing.Size(24, 24);
            this.btnHTChooseCurrent.TabIndex = 7;
            this.btnHTChooseCurrent.TabStop = false;
            this.btnHTChooseCurrent.Text = "H";
            this.ttToolTip.SetToolTip(this.btnHTChooseCurrent, "Cari Hesap Seçimi");
            this.btnHTChooseCurrent.Click += new System.EventHandler(this.mniChooseCurrent_Click);
            this.btnHTChooseCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnHandTerminalButton_MouseUp);
            // 
            // splSplitter4
            // 
            this.splSplitter4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter4.Dock = System.Windows.Forms.DockStyle.Right;
            this.splSplitter4.Location = new System.Drawing.Point(520, 0);
            this.splSplitter4.Name = "splSplitter4";
            this.splSplitter4.Size = new System.Drawing.Size(8, 186);
            this.splSplitter4.TabIndex = 31;
            this.splSplitter4.TabStop = false;
            this.splSplitter4.Visible = false;
            // 
            // pnlDirectorText
            // 
            this.pnlDirectorText.Controls.Add(this.lblDirectorText);
            this.pnlDirectorText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDirectorText.Location = new System.Drawing.Point(0, 186);
            this.pnlDirectorText.Name = "pnlDirectorText";
            this.pnlDirectorText.Size = new System.Drawing.Size(528, 40);
            this.pnlDirectorText.TabIndex = 32;
            this.pnlDirectorText.Visible = false;
            // 
            // lblDirectorText
            // 
            this.lblDirectorText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDirectorText.BackColor = System.Drawing.Color.White;
            this.lblDirectorText.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDirectorText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDirectorText.ForeColor = System.Drawing.Color.Black;
            this.lblDirectorText.Location = new System.Drawing.Point(0, 8);
            this.lblDirectorText.Name = "lblDirectorText";
            this.lblDirectorText.Size = new System.Drawing.Size(528, 24);
            this.lblDirectorText.TabIndex = 3;
            this.lblDirectorText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ttToolTip.SetToolTip(this.lblDirectorText, "Yönlendirici Metin");
            // 
            // pnlTotalsSplitter
            // 
            this.pnlTotalsSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotalsSplitter.Location = new System.Drawing.Point(0, 226);
            this.pnlTotalsSplitter.Name = "pnlTotalsSplitter";
            this.pnlTotalsSplitter.Size = new System.Drawing.Size(528, 8);
            this.pnlTotalsSplitter.TabIndex = 31;
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.lblTotalPrice);
            this.pnlTotals.Controls.Add(this.lblTotalAmount);
            this.pnlTotals.Controls.Add(this.lblAmount);
            this.pnlTotals.Controls.Add(this.lblBarcode);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.Location = new System.Drawing.Point(0, 234);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(528, 56);
            this.pnlTotals.TabIndex = 125;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalPrice.BackColor = System.Drawing.Color.White;
            this.lblTotalPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTotalPrice.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPrice.Location = new System.Drawing.Point(336, 8);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(192, 40);
            this.lblTotalPrice.TabIndex = 3;
            this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttToolTip.SetToolTip(this.lblTotalPrice, "Toplam Tutarı");
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTotalAmount.BackColor = System.Drawing.Color.White;
            this.lblTotalAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTotalAmount.Location = new System.Drawing.Point(256, 8);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(72, 40);
            this.lblTotalAmount.TabIndex = 26;
            this.lblTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttToolTip.SetToolTip(this.lblTotalAmount, "Toplam Miktarı");
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAmount.BackColor = System.Drawing.Color.White;
            this.lblAmount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAmount.Location = new System.Drawing.Point(176, 8);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(72, 40);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttToolTip.SetToolTip(this.lblAmount, "Miktarı");
            // 
            // lblBarcode
            // 
            this.lblBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBarcode.BackColor = System.Drawing.Color.White;
            this.lblBarcode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBarcode.Location = new System.Drawing.Point(0, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(168, 40);
            this.lblBarcode.TabIndex = 1;
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttToolTip.SetToolTip(this.lblBarcode, "Barkodu / Miktarı");
            // 
            // splSplitter7
            // 
            this.splSplitter7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splSplitter7.Location = new System.Drawing.Point(0, 290);
            this.splSplitter7.MinSize = 2;
            this.splSplitter7.Name = "splSplitter7";
            this.splSplitter7.Size = new System.Drawing.Size(528, 8);
            this.splSplitter7.TabIndex = 124;
            this.splSplitter7.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlInfos);
            this.pnlBottom.Controls.Add(this.pnlInfosTop);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 298);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(528, 200);
            this.pnlBottom.TabIndex = 122;
            // 
            // pnlInfos
            // 
            this.pnlInfos.Controls.Add(this.pnlInfos_);
            this.pnlInfos.Controls.Add(this.splSplitter6);
            this.pnlInfos.Controls.Add(this.splSplitter5);
            this.pnlInfos.Controls.Add(this.pbCurrent);
            this.pnlInfos.Controls.Add(this.pnlVATAllocations);
            this.pnlInfos.Controls.Add(this.pnlButtons);
            this.pnlInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfos.Location = new System.Drawing.Point(0, 8);
            this.pnlInfos.Name = "pnlInfos";
            this.pnlInfos.Size = new System.Drawing.Size(528, 192);
            this.pnlInfos.TabIndex = 120;
            // 
            // pnlInfos_
            // 
            this.pnlInfos_.Controls.Add(this.lvInfos);
            this.pnlInfos_.Controls.Add(this.lblInfosTitle);
            this.pnlInfos_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInfos_.Location = new System.Drawing.Point(160, 0);
            this.pnlInfos_.Name = "pnlInfos_";
            this.pnlInfos_.Size = new System.Drawing.Size(8, 192);
            this.pnlInfos_.TabIndex = 33;
            // 
            // lvInfos
            // 
            this.lvInfos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colInfoName,
            this.colInfo});
            this.lvInfos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInfos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lvInfos.FullRowSelect = true;
            this.lvInfos.GridLines = true;
            this.lvInfos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvInfos.HideSelection = false;
            this.lvInfos.Location = new System.Drawing.Point(0, 16);
            this.lvInfos.MultiSelect = false;
            this.lvInfos.Name = "lvInfos";
            this.lvInfos.Size = new System.Drawing.Size(8, 176);
            this.lvInfos.SmallImageList = this.imglInfos;
            this.lvInfos.TabIndex = 5;
            this.lvInfos.TabStop = false;
            this.ttToolTip.SetToolTip(this.lvInfos, "Fiş Bilgileri");
            this.lvInfos.UseCompatibleStateImageBehavior = false;
            this.lvInfos.View = System.Windows.Forms.View.Details;
            this.lvInfos.Resize += new System.EventHandler(this.lvInfos_Resize);
            // 
            // colInfoName
            // 
            this.colInfoName.Text = "";
            this.colInfoName.Width = 90;
            // 
            // colInfo
            // 
            this.colInfo.Text = "Bilgiler";
            this.colInfo.Width = 80;
            // 
            // imglInfos
            // 
            this.imglInfos.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglInfos.ImageStream")));
            this.imglInfos.Images.SetKeyName(0, "");
            this.imglInfos.Images.SetKeyName(1, "");
            this.imglInfos.Images.SetKeyName(2, "");
            this.imglInfos.Images.SetKeyName(3, "");
            // 
            // lblInfosTitle
            // 
            this.lblInfosTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))); 
            this.lblInfosTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInfosTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfosTitle.ForeColor = System.Drawing.Color.White;
            this.lblInfosTitle.Location = new System.Drawing.Point(0, 0);
            this.lblInfosTitle.Name = "lblInfosTitle";
            this.lblInfosTitle.Size = new System.Drawing.Size(8, 16);
            this.lblInfosTitle.TabIndex = 6;
            this.lblInfosTitle.Text = "Fiş Bilgileri";
            this.lblInfosTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter6
            // 
            this.splSplitter6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter6.Dock = System.Windows.Forms.DockStyle.Right;
            this.splSplitter6.Location = new System.Drawing.Point(168, 0);
            this.splSplitter6.Name = "splSplitter6";
            this.splSplitter6.Size = new System.Drawing.Size(8, 192);
            this.splSplitter6.TabIndex = 124;
            this.splSplitter6.TabStop = false;
            // 
            // splSplitter5
            // 
            this.splSplitter5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter5.Location = new System.Drawing.Point(152, 0);
            this.splSplitter5.Name = "splSplitter5";
            this.splSplitter5.Size = new System.Drawing.Size(8, 192);
            this.splSplitter5.TabIndex = 32;
            this.splSplitter5.TabStop = false;
            // 
            // pbCurrent
            // 
            this.pbCurrent.BackColor = System.Drawing.Color.White;
            this.pbCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbCurrent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCurrent.Location = new System.Drawing.Point(0, 0);
            this.pbCurrent.Name = "pbCurrent";
            this.pbCurrent.Size = new System.Drawing.Size(152, 192);
            this.pbCurrent.TabIndex = 28;
            this.pbCurrent.TabStop = false;
            this.ttToolTip.SetToolTip(this.pbCurrent, "Cari Hesap Resmi");
            // 
            // pnlVATAllocations
            // 
            this.pnlVATAllocations.Controls.Add(this.lvVATAllocations);
            this.pnlVATAllocations.Controls.Add(this.lblVATAllocationsTitle);
            this.pnlVATAllocations.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlVATAllocations.Location = new System.Drawing.Point(176, 0);
            this.pnlVATAllocations.Name = "pnlVATAllocations";
            this.pnlVATAllocations.Size = new System.Drawing.Size(192, 192);
            this.pnlVATAllocations.TabIndex = 123;
            // 
            // lvVATAllocations
            // 
            this.lvVATAllocations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colVAT_,
            this.colPrice__,
            this.colVATPrice,
            this.colNetPrice_});
            this.lvVATAllocations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVATAllocations.FullRowSelect = true;
            this.lvVATAllocations.GridLines = true;
            this.lvVATAllocations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvVATAllocations.HideSelection = false;
            this.lvVATAllocations.Location = new System.Drawing.Point(0, 16);
            this.lvVATAllocations.MultiSelect = false;
            this.lvVATAllocations.Name = "lvVATAllocations";
            this.lvVATAllocations.Size = new System.Drawing.Size(192, 176);
            this.lvVATAllocations.TabIndex = 189;
            this.lvVATAllocations.TabStop = false;
            this.ttToolTip.SetToolTip(this.lvVATAllocations, "KDV Dağılımları");
            this.lvVATAllocations.UseCompatibleStateImageBehavior = false;
            this.lvVATAllocations.View = System.Windows.Forms.View.Details;
            this.lvVATAllocations.Resize += new System.EventHandler(this.lvVATAllocations_Resize);
            // 
            // colVAT_
            // 
            this.colVAT_.Text = "KDV";
            this.colVAT_.Width = 50;
            // 
            // colPrice__
            // 
            this.colPrice__.Text = "Tutar";
            this.colPrice__.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPrice__.Width = 110;
            // 
            // colVATPrice
            // 
            this.colVATPrice.Text = "KDV Tutarı";
            this.colVATPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colVATPrice.Width = 110;
            // 
            // colNetPrice_
            // 
            this.colNetPrice_.Text = "Net Tutarı";
            this.colNetPrice_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNetPrice_.Width = 110;
            // 
            // lblVATAllocationsTitle
            // 
            this.lblVATAllocationsTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblVATAllocationsTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVATAllocationsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblVATAllocationsTitle.ForeColor = System.Drawing.Color.White;
            this.lblVATAllocationsTitle.Location = new System.Drawing.Point(0, 0);
            this.lblVATAllocationsTitle.Name = "lblVATAllocationsTitle";
            this.lblVATAllocationsTitle.Size = new System.Drawing.Size(192, 16);
            this.lblVATAllocationsTitle.TabIndex = 6;
            this.lblVATAllocationsTitle.Text = "KDV Dağılımları";
            this.lblVATAllocationsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnTransfer);
            this.pnlButtons.Controls.Add(this.btnDepositCount);
            this.pnlButtons.Controls.Add(this.btnCount);
            this.pnlButtons.Controls.Add(this.btnExit);
            this.pnlButtons.Controls.Add(this.btnEntry);
            this.pnlButtons.Controls.Add(this.btnDummy2);
            this.pnlButtons.Controls.Add(this.btnMultiply);
            this.pnlButtons.Controls.Add(this.btnNum9);
            this.pnlButtons.Controls.Add(this.btnDummy3);
            this.pnlButtons.Controls.Add(this.btnDummy1);
            this.pnlButtons.Controls.Add(this.btnEnter);
            this.pnlButtons.Controls.Add(this.btnNum7);
            this.pnlButtons.Controls.Add(this.btnPoint);
            this.pnlButtons.Controls.Add(this.btnNum2);
            this.pnlButtons.Controls.Add(this.btnNum4);
            this.pnlButtons.Controls.Add(this.btnCash);
            this.pnlButtons.Controls.Add(this.btnNum8);
            this.pnlButtons.Controls.Add(this.btnCreditCard);
            this.pnlButtons.Controls.Add(this.btnTicket);
            this.pnlButtons.Controls.Add(this.btnNum0);
            this.pnlButtons.Controls.Add(this.btnNum3);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnNum6);
            this.pnlButtons.Controls.Add(this.btnNum1);
            this.pnlButtons.Controls.Add(this.btnOnCredit);
            this.pnlButtons.Controls.Add(this.btnNum5);
            this.pnlButtons.Controls.Add(this.btnClear);
            this.pnlButtons.Controls.Add(this.btnDummy4);
            this.pnlButtons.Controls.Add(this.btnReturn);
            this.pnlButtons.Controls.Add(this.btnDummy5);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(368, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(160, 192);
            this.pnlButtons.TabIndex = 121;
            // 
            // btnTransfer
            // 
            this.btnTransfer.Location = new System.Drawing.Point(8, 160);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.Size = new System.Drawing.Size(32, 32);
            this.btnTransfer.TabIndex = 28;
            this.btnTransfer.TabStop = false;
            this.btnTransfer.Text = "T";
            this.ttToolTip.SetToolTip(this.btnTransfer, "Transfer (T,+)");
            this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
            // 
            // btnDepositCount
            // 
            this.btnDepositCount.Location = new System.Drawing.Point(48, 160);
            this.btnDepositCount.Name = "btnDepositCount";
            this.btnDepositCount.Size = new System.Drawing.Size(32, 32);
            this.btnDepositCount.TabIndex = 23;
            this.btnDepositCount.TabStop = false;
            this.btnDepositCount.Text = "D";
            this.ttToolTip.SetToolTip(this.btnDepositCount, "Depozito Sayım (D)");
            this.btnDepositCount.Click += new System.EventHandler(this.btnDepositCount_Click);
            // 
            // btnCount
            // 
            this.btnCount.Location = new System.Drawing.Point(8, 160);
            this.btnCount.Name = "btnCount";
            this.btnCount.Size = new System.Drawing.Size(32, 32);
            this.btnCount.TabIndex = 22;
            this.btnCount.TabStop = false;
            this.btnCount.Text = "S";
            this.ttToolTip.SetToolTip(this.btnCount, "Sayım (S,+)");
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(48, 160);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(32, 32);
            this.btnExit.TabIndex = 27;
            this.btnExit.TabStop = false;
            this.btnExit.Text = "Ç";
            this.ttToolTip.SetToolTip(this.btnExit, "Çıkış (Ç)");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnEntry
            // 
            this.btnEntry.Location = new System.Drawing.Point(8, 160);
            this.btnEntry.Name = "btnEntry";
            this.btnEntry.Size = new System.Drawing.Size(32, 32);
            this.btnEntry.TabIndex = 26;
            this.btnEntry.TabStop = false;
            this.btnEntry.Text = "G";
            this.ttToolTip.SetToolTip(this.btnEntry, "Giriş (G,+)");
            this.btnEntry.Click += new System.EventHandler(this.btnEntry_Click);
            // 
            // btnDummy2
            // 
            this.btnDummy2.Enabled = false;
            this.btnDummy2.Location = new System.Drawing.Point(88, 160);
            this.btnDummy2.Name = "btnDummy2";
            this.btnDummy2.Size = new System.Drawing.Size(32, 32);
            this.btnDummy2.TabIndex = 25;
            this.btnDummy2.TabStop = false;
            // 
            // btnMultiply
            // 
            this.btnMultiply.Location = new System.Drawing.Point(8, 0);
            this.btnMultiply.Name = "btnMultiply";
            this.btnMultiply.Size = new System.Drawing.Size(32, 32);
            this.btnMultiply.TabIndex = 6;
            this.btnMultiply.TabStop = false;
            this.btnMultiply.Text = "X";
            this.ttToolTip.SetToolTip(this.btnMultiply, "Çarp (*)");
            this.btnMultiply.Click += new System.EventHandler(this.btnMultiply_Click);
            // 
            // btnNum9
            // 
            this.btnNum9.Location = new System.Drawing.Point(128, 0);
            this.btnNum9.Name = "btnNum9";
            this.btnNum9.Size = new System.Drawing.Size(32, 32);
            this.btnNum9.TabIndex = 9;
            this.btnNum9.TabStop = false;
            this.btnNum9.Text = "9";
            this.btnNum9.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnDummy3
            // 
            this.btnDummy3.Enabled = false;
            this.btnDummy3.Location = new System.Drawing.Point(128, 160);
            this.btnDummy3.Name = "btnDummy3";
            this.btnDummy3.Size = new System.Drawing.Size(32, 32);
            this.btnDummy3.TabIndex = 21;
            this.btnDummy3.TabStop = false;
            // 
            // btnDummy1
            // 
            this.btnDummy1.Enabled = false;
            this.btnDummy1.Location = new System.Drawing.Point(48, 160);
            this.btnDummy1.Name = "btnDummy1";
            this.btnDummy1.Size = new System.Drawing.Size(32, 32);
            this.btnDummy1.TabIndex = 24;
            this.btnDummy1.TabStop = false;
            // 
            // btnEnter
            // 
            this.btnEnter.Font = new System.Drawing.Font("Symbol", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2))); 
            this.btnEnter.Location = new System.Drawing.Point(8, 40);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.Size = new System.Drawing.Size(32, 32);
            this.btnEnter.TabIndex = 10;
            this.btnEnter.TabStop = false;
            this.btnEnter.Text = "¿";
            this.ttToolTip.SetToolTip(this.btnEnter, "Giriş (Enter)");
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            // 
            // btnNum7
            // 
            this.btnNum7.Location = new System.Drawing.Point(48, 0);
            this.btnNum7.Name = "btnNum7";
            this.btnNum7.Size = new System.Drawing.Size(32, 32);
            this.btnNum7.TabIndex = 7;
            this.btnNum7.TabStop = false;
            this.btnNum7.Text = "7";
            this.btnNum7.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnPoint
            // 
            this.btnPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPoint.Location = new System.Drawing.Point(48, 120);
            this.btnPoint.Name = "btnPoint";
            this.btnPoint.Size = new System.Drawing.Size(32, 32);
            this.btnPoint.TabIndex = 19;
            this.btnPoint.TabStop = false;
            this.btnPoint.Text = ".";
            this.btnPoint.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnNum2
            // 
            this.btnNum2.Location = new System.Drawing.Point(88, 80);
            this.btnNum2.Name = "btnNum2";
            this.btnNum2.Size = new System.Drawing.Size(32, 32);
            this.btnNum2.TabIndex = 16;
            this.btnNum2.TabStop = false;
            this.btnNum2.Text = "2";
            this.btnNum2.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnNum4
            // 
            this.btnNum4.Location = new System.Drawing.Point(48, 40);
            this.btnNum4.Name = "btnNum4";
            this.btnNum4.Size = new System.Drawing.Size(32, 32);
            this.btnNum4.TabIndex = 11;
            this.btnNum4.TabStop = false;
            this.btnNum4.Text = "4";
            this.btnNum4.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnCash
            // 
            this.btnCash.Location = new System.Drawing.Point(8, 160);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(32, 32);
            this.btnCash.TabIndex = 22;
            this.btnCash.TabStop = false;
            this.btnCash.Text = "N";
            this.ttToolTip.SetToolTip(this.btnCash, "Nakit (N,+)");
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // btnNum8
            // 
            this.btnNum8.Location = new System.Drawing.Point(88, 0);
            this.btnNum8.Name = "btnNum8";
            this.btnNum8.Size = new System.Drawing.Size(32, 32);
            this.btnNum8.TabIndex = 8;
            this.btnNum8.TabStop = false;
            this.btnNum8.Text = "8";
            this.btnNum8.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnCreditCard
            // 
            this.btnCreditCard.Location = new System.Drawing.Point(48, 160);
            this.btnCreditCard.Name = "btnCreditCard";
            this.btnCreditCard.Size = new System.Drawing.Size(32, 32);
            this.btnCreditCard.TabIndex = 23;
            this.btnCreditCard.TabStop = false;
            this.btnCreditCard.Text = "K";
            this.ttToolTip.SetToolTip(this.btnCreditCard, "Kredi Kartı (K)");
            this.btnCreditCard.Click += new System.EventHandler(this.btnCreditCard_Click);
            // 
            // btnTicket
            // 
            this.btnTicket.Location = new System.Drawing.Point(88, 160);
            this.btnTicket.Name = "btnTicket";
            this.btnTicket.Size = new System.Drawing.Size(32, 32);
            this.btnTicket.TabIndex = 24;
            this.btnTicket.TabStop = false;
            this.btnTicket.Text = "T";
            this.ttToolTip.SetToolTip(this.btnTicket, "Ticket (T)");
            this.btnTicket.Click += new System.EventHandler(this.btnTicket_Click);
            // 
            // btnNum0
            // 
            this.btnNum0.Location = new System.Drawing.Point(88, 120);
            this.btnNum0.Name = "btnNum0";
            this.btnNum0.Size = new System.Drawing.Size(32, 32);
            this.btnNum0.TabIndex = 20;
            this.btnNum0.TabStop = false;
            this.btnNum0.Text = "0";
            this.btnNum0.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnNum3
            // 
            this.btnNum3.Location = new System.Drawing.Point(128, 80);
            this.btnNum3.Name = "btnNum3";
            this.btnNum3.Size = new System.Drawing.Size(32, 32);
            this.btnNum3.TabIndex = 17;
            this.btnNum3.TabStop = false;
            this.btnNum3.Text = "3";
            this.btnNum3.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(8, 80);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(32, 32);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "Sil";
            this.ttToolTip.SetToolTip(this.btnDelete, "Sil (Del)");
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnNum6
            // 
            this.btnNum6.Location = new System.Drawing.Point(128, 40);
            this.btnNum6.Name = "btnNum6";
            this.btnNum6.Size = new System.Drawing.Size(32, 32);
            this.btnNum6.TabIndex = 13;
            this.btnNum6.TabStop = false;
            this.btnNum6.Text = "6";
            this.btnNum6.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnNum1
            // 
            this.btnNum1.Location = new System.Drawing.Point(48, 80);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.Size = new System.Drawing.Size(32, 32);
            this.btnNum1.TabIndex = 15;
            this.btnNum1.TabStop = false;
            this.btnNum1.Text = "1";
            this.btnNum1.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnOnCredit
            // 
            this.btnOnCredit.Location = new System.Drawing.Point(128, 160);
            this.btnOnCredit.Name = "btnOnCredit";
            this.btnOnCredit.Size = new System.Drawing.Size(32, 32);
            this.btnOnCredit.TabIndex = 25;
            this.btnOnCredit.TabStop = false;
            this.btnOnCredit.Text = "V";
            this.ttToolTip.SetToolTip(this.btnOnCredit, "Veresiye (V)");
            this.btnOnCredit.Click += new System.EventHandler(this.btnOnCredit_Click);
            // 
            // btnNum5
            // 
            this.btnNum5.Location = new System.Drawing.Point(88, 40);
            this.btnNum5.Name = "btnNum5";
            this.btnNum5.Size = new System.Drawing.Size(32, 32);
            this.btnNum5.TabIndex = 12;
            this.btnNum5.TabStop = false;
            this.btnNum5.Text = "5";
            this.btnNum5.Click += new System.EventHandler(this.CharButton_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(8, 120);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(32, 32);
            this.btnClear.TabIndex = 18;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "C";
            this.ttToolTip.SetToolTip(this.btnClear, "Ekranı Temizle (C)");
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDummy4
            // 
            this.btnDummy4.Enabled = false;
            this.btnDummy4.Location = new System.Drawing.Point(128, 120);
            this.btnDummy4.Name = "btnDummy4";
            this.btnDummy4.Size = new System.Drawing.Size(32, 32);
            this.btnDummy4.TabIndex = 29;
            this.btnDummy4.TabStop = false;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(128, 120);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(32, 32);
            this.btnReturn.TabIndex = 21;
            this.btnReturn.TabStop = false;
            this.btnReturn.Text = "İ";
            this.ttToolTip.SetToolTip(this.btnReturn, "İade (İ)");
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnDummy5
            // 
            this.btnDummy5.Enabled = false;
            this.btnDummy5.Location = new System.Drawing.Point(8, 160);
            this.btnDummy5.Name = "btnDummy5";
            this.btnDummy5.Size = new System.Drawing.Size(32, 32);
            this.btnDummy5.TabIndex = 30;
            this.btnDummy5.TabStop = false;
            // 
            // pnlInfosTop
            // 
            this.pnlInfosTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfosTop.Location = new System.Drawing.Point(0, 0);
            this.pnlInfosTop.Name = "pnlInfosTop";
            this.pnlInfosTop.Size = new System.Drawing.Size(528, 8);
            this.pnlInfosTop.TabIndex = 121;
            // 
            // splSplitter1
            // 
            this.splSplitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splSplitter1.Location = new System.Drawing.Point(544, 0);
            this.splSplitter1.Name = "splSplitter1";
            this.splSplitter1.Size = new System.Drawing.Size(8, 513);
            this.splSplitter1.TabIndex = 30;
            this.splSplitter1.TabStop = false;
            this.splSplitter1.Visible = false;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.pnlInner);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(552, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(240, 513);
            this.pnlRight.TabIndex = 31;
            // 
            // pnlInner
            // 
            this.pnlInner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlInner.Controls.Add(this.pnlStockCardShortcuts);
            this.pnlInner.Controls.Add(this.splSplitter3);
            this.pnlInner.Controls.Add(this.pnlOrders);
            this.pnlInner.Controls.Add(this.splSplitter2);
            this.pnlInner.Controls.Add(this.pnlStockCard);
            this.pnlInner.Location = new System.Drawing.Point(8, 8);
            this.pnlInner.Name = "pnlInner";
            this.pnlInner.Size = new System.Drawing.Size(224, 500);
            this.pnlInner.TabIndex = 33;
            // 
            // pnlStockCardShortcuts
            // 
            this.pnlStockCardShortcuts.Controls.Add(this.lvStockCardShortcuts);
            this.pnlStockCardShortcuts.Controls.Add(this.lblStockCardShortcutsTitle);
            this.pnlStockCardShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStockCardShortcuts.Location = new System.Drawing.Point(0, 312);
            this.pnlStockCardShortcuts.Name = "pnlStockCardShortcuts";
            this.pnlStockCardShortcuts.Size = new System.Drawing.Size(224, 188);
            this.pnlStockCardShortcuts.TabIndex = 33;
            // 
            // lvStockCardShortcuts
            // 
            this.lvStockCardShortcuts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colShortcutNo_,
            this.colBarcode_,
            this.colStockName_,
            this.colStockName2_,
            this.colSpecialCode_,
            this.colPrice_,
            this.colCurrencyCode,
            this.colUnitName_,
            this.colColorName_,
            this.colSizeName_,
            this.colPackageAmount_,
            this.colProperty1_,
            this.colProperty2_,
            this.colProperty3_,
            this.colProperty4_,
            this.colProperty5_,
            this.colProperty6_,
            this.colProperty7_,
            this.colProperty8_,
            this.colProperty9_,
            this.colProperty10_});
            this.lvStockCardShortcuts.ContextMenu = this.cmStockCardShortcuts;
            this.lvStockCardShortcuts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvStockCardShortcuts.FullRowSelect = true;
            this.lvStockCardShortcuts.GridLines = true;
            this.lvStockCardShortcuts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvStockCardShortcuts.HideSelection = false;
            this.lvStockCardShortcuts.Location = new System.Drawing.Point(0, 16);
            this.lvStockCardShortcuts.MultiSelect = false;
            this.lvStockCardShortcuts.Name = "lvStockCardShortcuts";
            this.lvStockCardShortcuts.Size = new System.Drawing.Size(224, 172);
            this.lvStockCardShortcuts.TabIndex = 4;
            this.lvStockCardShortcuts.TabStop = false;
            this.ttToolTip.SetToolTip(this.lvStockCardShortcuts, "Ürün Kısayolları");
            this.lvStockCardShortcuts.UseCompatibleStateImageBehavior = false;
            this.lvStockCardShortcuts.View = System.Windows.Forms.View.Details;
            this.lvStockCardShortcuts.DoubleClick += new System.EventHandler(this.lvStockCardShortcuts_DoubleClick);
            this.lvStockCardShortcuts.Resize += new System.EventHandler(this.lvStockCardShortcuts_Resize);
            // 
            // colShortcutNo_
            // 
            this.colShortcutNo_.Text = "No";
            this.colShortcutNo_.Width = 30;
            // 
            // colBarcode_
            // 
            this.colBarcode_.Text = "Barkodu / Kodu";
            this.colBarcode_.Width = 100;
            // 
            // colStockName_
            // 
            this.colStockName_.Text = "Ürün Adı";
            this.colStockName_.Width = 80;
            // 
            // colStockName2_
            // 
            this.colStockName2_.Text = "Ürün Adı 2";
            this.colStockName2_.Width = 80;
            // 
            // colSpecialCode_
            // 
            this.colSpecialCode_.Text = "Özel Kodu";
            // 
            // colPrice_
            // 
            this.colPrice_.Text = "Fiyatı";
            this.colPrice_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPrice_.Width = 70;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Text = "Döviz Türü";
            // 
            // colUnitName_
            // 
            this.colUnitName_.Text = "Birimi";
            // 
            // colColorName_
            // 
            this.colColorName_.Text = "Rengi";
            // 
            // colSizeName_
            // 
            this.colSizeName_.Text = "Boyutu";
            // 
            // colPackageAmount_
            // 
            this.colPackageAmount_.Text = "Paket Adedi";
            this.colPackageAmount_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colProperty1_
            // 
            this.colProperty1_.Text = "Özellik 1";
            // 
            // colProperty2_
            // 
            this.colProperty2_.Text = "Özellik 2";
            this.colProperty2_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colProperty3_
            // 
            this.colProperty3_.Text = "Özellik 3";
            this.colProperty3_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colProperty4_
            // 
            this.colProperty4_.Text = "Özellik 4";
            this.colProperty4_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colProperty5_
            // 
            this.colProperty5_.Text = "Özellik 5";
            this.colProperty5_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colProperty6_
            // 
            this.colProperty6_.Text = "Özellik 6";
            // 
            // colProperty7_
            // 
            this.colProperty7_.Text = "Özellik 7";
            // 
            // colProperty8_
            // 
            this.colProperty8_.Text = "Özellik 8";
            // 
            // colProperty9_
            // 
            this.colProperty9_.Text = "Özellik 9";
            // 
            // colProperty10_
            // 
            this.colProperty10_.Text = "Özellik 10";
            // 
            // cmStockCardShortcuts
            // 
            this.cmStockCardShortcuts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniChooseStockCardShortcut,
            this.menuItem1,
            this.mniRefreshStockCardShortcuts});
            this.cmStockCardShortcuts.Popup += new System.EventHandler(this.cmStockCardShortcuts_Popup);
            // 
            // mniChooseStockCardShortcut
            // 
            this.mniChooseStockCardShortcut.Index = 0;
            this.mniChooseStockCardShortcut.Text = "Seç";
            this.mniChooseStockCardShortcut.Click += new System.EventHandler(this.mniChooseStockCardShortcut_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            this.menuItem1.Text = "-";
            // 
            // mniRefreshStockCardShortcuts
            // 
            this.mniRefreshStockCardShortcuts.Index = 2;
            this.mniRefreshStockCardShortcuts.Text = "Yenile";
            this.mniRefreshStockCardShortcuts.Click += new System.EventHandler(this.mniRefreshStockCardShortcuts_Click);
            // 
            // lblStockCardShortcutsTitle
            // 
            this.lblStockCardShortcutsTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblStockCardShortcutsTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStockCardShortcutsTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStockCardShortcutsTitle.ForeColor = System.Drawing.Color.White;
            this.lblStockCardShortcutsTitle.Location = new System.Drawing.Point(0, 0);
            this.lblStockCardShortcutsTitle.Name = "lblStockCardShortcutsTitle";
            this.lblStockCardShortcutsTitle.Size = new System.Drawing.Size(224, 16);
            this.lblStockCardShortcutsTitle.TabIndex = 5;
            this.lblStockCardShortcutsTitle.Text = "Ürün Kısayolları";
            this.lblStockCardShortcutsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter3
            // 
            this.splSplitter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter3.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splSplitter3.Location = new System.Drawing.Point(0, 304);
            this.splSplitter3.Name = "splSplitter3";
            this.splSplitter3.Size = new System.Drawing.Size(224, 8);
            this.splSplitter3.TabIndex = 35;
            this.splSplitter3.TabStop = false;
            // 
            // pnlOrders
            // 
            this.pnlOrders.Controls.Add(this.lvOrders);
            this.pnlOrders.Controls.Add(this.lblOrdersTitle);
            this.pnlOrders.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOrders.Location = new System.Drawing.Point(0, 184);
            this.pnlOrders.Name = "pnlOrders";
            this.pnlOrders.Size = new System.Drawing.Size(224, 120);
            this.pnlOrders.TabIndex = 34;
            // 
            // lvOrders
            // 
            this.lvOrders.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceiptNo_,
            this.colReceiptDateTime_,
            this.colCurrentName_,
            this.colPersonnelName_,
            this.colUserName,
            this.colDepotName,
            this.colCurrencyCode_,
            this.colTotalPrice_,
            this.colRowDiscount,
            this.colDiscount_,
            this.colNetTotalPrice_,
            this.colMessage_});
            this.lvOrders.ContextMenu = this.cmOrders;
            this.lvOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvOrders.FullRowSelect = true;
            this.lvOrders.GridLines = true;
            this.lvOrders.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvOrders.HideSelection = false;
            this.lvOrders.Location = new System.Drawing.Point(0, 16);
            this.lvOrders.MultiSelect = false;
            this.lvOrders.Name = "lvOrders";
            this.lvOrders.Size = new System.Drawing.Size(224, 104);
            this.lvOrders.TabIndex = 4;
            this.lvOrders.TabStop = false;
            this.ttToolTip.SetToolTip(this.lvOrders, "Siparişler");
            this.lvOrders.UseCompatibleStateImageBehavior = false;
            this.lvOrders.View = System.Windows.Forms.View.Details;
            this.lvOrders.DoubleClick += new System.EventHandler(this.lvOrders_DoubleClick);
            this.lvOrders.Resize += new System.EventHandler(this.lvOrders_Resize);
            // 
            // colReceiptNo_
            // 
            this.colReceiptNo_.Text = "Fiş No";
            // 
            // colReceiptDateTime_
            // 
            this.colReceiptDateTime_.Text = "Tarihi / Saati";
            this.colReceiptDateTime_.Width = 111;
            // 
            // colCurrentName_
            // 
            this.colCurrentName_.Text = "Cari Hesap Adı";
            this.colCurrentName_.Width = 130;
            // 
            // colTotalPrice_
            // 
            this.colTotalPrice_.Text = "Toplam Tutarı";
            this.colTotalPrice_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTotalPrice_.Width = 120;
            // 
            // colRowDiscount
            // 
            this.colRowDiscount.Text = "Satır İndirimi Tutarı";
            this.colRowDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colDiscount_
            // 
            this.colDiscount_.Text = "İndirim Tutarı";
            this.colDiscount_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colNetTotalPrice_
            // 
            this.colNetTotalPrice_.Text = "Net Toplam Tutar";
            this.colNetTotalPrice_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // colMessage_
            // 
            this.colMessage_.Text = "Açıklama";
            this.colMessage_.Width = 150;
            // 
            // cmOrders
            // 
            this.cmOrders.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniChooseOrder_,
            this.mniCancelOrder,
            this.mniSplitter13,
            this.mniRefreshOrders});
            // 
            // mniChooseOrder_
            // 
            this.mniChooseOrder_.Index = 0;
            this.mniChooseOrder_.Text = "Seç";
            this.mniChooseOrder_.Click += new System.EventHandler(this.mniChooseOrder__Click);
            // 
            // mniCancelOrder
            // 
            this.mniCancelOrder.Index = 1;
            this.mniCancelOrder.Text = "İptal Et";
            this.mniCancelOrder.Click += new System.EventHandler(this.mniCancelOrder_Click);
            // 
            // mniSplitter13
            // 
            this.mniSplitter13.Index = 2;
            this.mniSplitter13.Text = "-";
            // 
            // mniRefreshOrders
            // 
            this.mniRefreshOrders.Index = 3;
            this.mniRefreshOrders.Text = "Yenile";
            this.mniRefreshOrders.Click += new System.EventHandler(this.mniRefreshOrders_Click);
            // 
            // lblOrdersTitle
            // 
            this.lblOrdersTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblOrdersTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOrdersTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblOrdersTitle.ForeColor = System.Drawing.Color.White;
            this.lblOrdersTitle.Location = new System.Drawing.Point(0, 0);
            this.lblOrdersTitle.Name = "lblOrdersTitle";
            this.lblOrdersTitle.Size = new System.Drawing.Size(224, 16);
            this.lblOrdersTitle.TabIndex = 5;
            this.lblOrdersTitle.Text = "Siparişler";
            this.lblOrdersTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter2
            // 
            this.splSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splSplitter2.Location = new System.Drawing.Point(0, 176);
            this.splSplitter2.Name = "splSplitter2";
            this.splSplitter2.Size = new System.Drawing.Size(224, 8);
            this.splSplitter2.TabIndex = 31;
            this.splSplitter2.TabStop = false;
            // 
            // pnlStockCard
            // 
            this.pnlStockCard.Controls.Add(this.pbStockCard);
            this.pnlStockCard.Controls.Add(this.lblStockName);
            this.pnlStockCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlStockCard.Location = new System.Drawing.Point(0, 0);
            this.pnlStockCard.Name = "pnlStockCard";
            this.pnlStockCard.Size = new System.Drawing.Size(224, 176);
            this.pnlStockCard.TabIndex = 32;
            // 
            // pbStockCard
            // 
            this.pbStockCard.BackColor = System.Drawing.Color.White;
            this.pbStockCard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbStockCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbStockCard.Location = new System.Drawing.Point(0, 24);
            this.pbStockCard.Name = "pbStockCard";
            this.pbStockCard.Size = new System.Drawing.Size(224, 152);
            this.pbStockCard.TabIndex = 27;
            this.pbStockCard.TabStop = false;
            this.ttToolTip.SetToolTip(this.pbStockCard, "Ürün Resmi");
            // 
            // lblStockName
            // 
            this.lblStockName.BackColor = System.Drawing.Color.White;
            this.lblStockName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStockName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStockName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162))); 
            this.lblStockName.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblStockName.Location = new System.Drawing.Point(0, 0);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(224, 24);
            this.lblStockName.TabIndex = 31;
            this.lblStockName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttToolTip.SetToolTip(this.lblStockName, "Ürün Adı");
            // 
            // tmrMarque
            // 
            this.tmrMarque.Interval = 130;
            this.tmrMarque.Tick += new System.EventHandler(this.tmrMarque_Tick);
            // 
            // lblMarque
            // 
            this.lblMarque.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblMarque.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblMarque.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMarque.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMarque.ForeColor = System.Drawing.Color.White;
            this.lblMarque.Location = new System.Drawing.Point(0, 16);
            this.lblMarque.Name = "lblMarque";
            this.lblMarque.ReadOnly = true;
            this.lblMarque.Size = new System.Drawing.Size(792, 24);
            this.lblMarque.TabIndex = 34;
            this.lblMarque.TabStop = false;
            this.ttToolTip.SetToolTip(this.lblMarque, "Kayan Yazı");
            this.lblMarque.Visible = false;
            this.lblMarque.WordWrap = false;
            this.lblMarque.Enter += new System.EventHandler(this.lblMarque_Enter);
            // 
            // mnMain
            // 
            this.mnMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniQuickScreen});
            // 
            // mniQuickScreen
            // 
            this.mniQuickScreen.Index = 0;
            this.mniQuickScreen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniChoose,
            this.mniSplitter16,
            this.mniEdit,
            this.mniShowPriceAmount,
            this.mniDelete,
            this.mniClear,
            this.mniQuickPriceAnalysis,
            this.mniSplitter22,
            this.mniShowDepotAmounts,
            this.mniShowBranchDepotAmounts,
            this.mniSplitter1,
            this.mniProcesses,
            this.mniSplitter20,
            this.mniProduce,
            this.mniSplitter11,
            this.mniCurrentPayment,
            this.mniSplitter12,
            this.mniReadFromHandTerminal,
            this.mniSplitter8,
            this.mniStartCount,
            this.mniFinishCount,
            this.mniSplitter6,
            this.mniSelections,
            this.mniSplitter2,
            this.mniVATAllocations,
            this.mniSplitter15,
            this.mniDiscount,
            this.mniRoundTotalPriceAndSetToDiscount,
            this.mniApplyPaymentDiscount,
            this.mniApplyCampaign,
            this.mniChooseSellPrice,
            this.mniChooseBuyPrice,
            this.mniChangeAllPriceInfos,
            this.mniSplitter10,
            this.mniChangeReceiptInfo,
            this.mniChangeCurrencyInfo,
            this.mniSetReceiptDateTime,
            this.mniSetDocumentNo,
            this.mniSetDocumentDateTime,
            this.mniSetMessage,
            this.mniSetSerialNo,
            this.mniSetExtraInfo,
            this.mniSetDetails,
            this.mniSplitter34,
            this.mniSaveAsBuyReceipt,
            this.mniSaveAsStockReceipt,
            this.mniSplitter5,
            this.mniSaveSelectedStockCards,
            this.mniLoadSelectedStockCards,
            this.mniSplitter30,
            this.mniSettings,
            this.mniSplitter3,
            this.mniReports,
            this.mniPrintPreview,
            this.mniPrint,
            this.mniSplitter9,
            this.mniReceiptPrint,
            this.mniQuickReceiptPrint,
            this.mniSplitter32,
            this.mniSendToBarcodePrint,
            this.mniSplitter4,
            this.mniClose});
            this.mniQuickScreen.MergeType = System.Windows.Forms.MenuMerge.Replace;
            this.mniQuickScreen.Text = "Hızlı Ekran";
            // 
            // mniChoose
            // 
            this.mniChoose.Index = 0;
            this.mniChoose.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniChooseCurrent,
            this.mniCancelCurrent,
            this.mniChoosePersonnel,
            this.mniCancelPersonnel,
            this.mniChooseStockCard,
            this.mniChooseBatchStockCards,
            this.mniChooseDepot,
            this.mniChooseSourceTargetDepots,
            this.mniChooseReceipt,
            this.mniChooseOrder,
            this.mniSplitter21,
            this.mniChooseRentedStockCard});
            this.mniChoose.Text = "Seçimler";
            // 
            // mniChooseCurrent
            // 
            this.mniChooseCurrent.Index = 0;
            this.mniChooseCurrent.Shortcut = System.Windows.Forms.Shortcut.CtrlM;
            this.mniChooseCurrent.Text = "Cari Hesap Seçimi";
            this.mniChooseCurrent.Click += new System.EventHandler(this.mniChooseCurrent_Click);
            // 
            // mniCancelCurrent
            // 
            this.mniCancelCurrent.Index = 1;
            this.mniCancelCurrent.Text = "Seçilen Cari Hesabı İptal Et";
            this.mniCancelCurrent.Click += new System.EventHandler(this.mniCancelCurrent_Click);
            // 
            // mniChoosePersonnel
            // 
            this.mniChoosePersonnel.Index = 2;
            this.mniChoosePersonnel.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            this.mniChoosePersonnel.Text = "Personel Seçimi";
            this.mniChoosePersonnel.Click += new System.EventHandler(this.mniChoosePersonnel_Click);
            // 
            // mniCancelPersonnel
            // 
            this.mniCancelPersonnel.Index = 3;
            this.mniCancelPersonnel.Text = "Seçilen Personeli İptal Et";
            this.mniCancelPersonnel.Click += new System.EventHandler(this.mniCancelPersonnel_Click);
            // 
            // mniChooseStockCard
            // 
            this.mniChooseStockCard.Index = 4;
            this.mniChooseStockCard.Shortcut = System.Windows.Forms.Shortcut.CtrlU;
            this.mniChooseStockCard.Text = "Ürün Seçimi";
            this.mniChooseStockCard.Click += new System.EventHandler(this.mniChooseStockCard_Click);
            // 
            // mniChooseBatchStockCards
            // 
            this.mniChooseBatchStockCards.Index = 5;
            this.mniChooseBatchStockCards.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftU;
            this.mniChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
            this.mniChooseBatchStockCards.Click += new System.EventHandler(this.mniChooseBatchStockCards_Click);
            // 
            // mniChooseDepot
            // 
            this.mniChooseDepot.Index = 6;
            this.mniChooseDepot.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.mniChooseDepot.Text = "Depo Seçimi";
            this.mniChooseDepot.Click += new System.EventHandler(this.mniChooseDepot_Click);
            // 
            // mniChooseSourceTargetDepots
            // 
            this.mniChooseSourceTargetDepots.Index = 7;
            this.mniChooseSourceTargetDepots.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            this.mniChooseSourceTargetDepots.Text = "Kaynak / Hedef Depo Seçimi";
            this.mniChooseSourceTargetDepots.Click += new System.EventHandler(this.mniChooseSourceTargetDepots_Click);
            // 
            // mniChooseReceipt
            // 
            this.mniChooseReceipt.Index = 8;
            this.mniChooseReceipt.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            this.mniChooseReceipt.Text = "Fiş Seç";
            this.mniChooseReceipt.Click += new System.EventHandler(this.mniChooseReceipt_Click);
            // 
            // mniChooseOrder
            // 
            this.mniChooseOrder.Index = 9;
            this.mniChooseOrder.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            this.mniChooseOrder.Text = "Sipariş Seç";
            this.mniChooseOrder.Click += new System.EventHandler(this.mniChooseOrder_Click);
            // 
            // mniSplitter21
            // 
            this.mniSplitter21.Index = 10;
            this.mniSplitter21.Text = "-";
            // 
            // mniChooseRentedStockCard
            // 
            this.mniChooseRentedStockCard.Index = 11;
            this.mniChooseRentedStockCard.Text = "Kiradaki Ürün Seçimi";
            this.mniChooseRentedStockCard.Click += new System.EventHandler(this.mniChooseRentedStockCard_Click);
            // 
            // mniSplitter16
            // 
            this.mniSplitter16.Index = 1;
            this.mniSplitter16.Text = "-";
            // 
            // mniEdit
            // 
            this.mniEdit.Index = 2;
            this.mniEdit.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftE;
            this.mniEdit.Text = "Değiştir";
            this.mniEdit.Click += new System.EventHandler(this.mniEdit_Click);
            // 
            // mniShowPriceAmount
            // 
            this.mniShowPriceAmount.Index = 3;
            this.mniShowPriceAmount.Text = "Fiyat / Miktar Göster";
            this.mniShowPriceAmount.Click += new System.EventHandler(this.mniShowPriceAmount_Click);
            // 
            // mniDelete
            // 
            this.mniDelete.Index = 4;
            this.mniDelete.Shortcut = System.Windows.Forms.Shortcut.Del;
            this.mniDelete.Text = "Sil";
            this.mniDelete.Click += new System.EventHandler(this.mniDelete_Click);
            // 
            // mniClear
            // 
            this.mniClear.Index = 5;
            this.mniClear.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            this.mniClear.Text = "Ekranı Temizle / Yeni Fiş";
            this.mniClear.Click += new System.EventHandler(this.mniClear_Click);
            // 
            // mniQuickPriceAnalysis
            // 
            this.mniQuickPriceAnalysis.Index = 6;
            this.mniQuickPriceAnalysis.Text = "Hızlı Fiyat Analizi";
            this.mniQuickPriceAnalysis.Click += new System.EventHandler(this.mniQuickPriceAnalysis_Click);
            // 
            // mniSplitter22
            // 
            this.mniSplitter22.Index = 7;
            this.mniSplitter22.Text = "-";
            // 
            // mniShowDepotAmounts
            // 
            this.mniShowDepotAmounts.Index = 8;
            this.mniShowDepotAmounts.Shortcut = System.Windows.Forms.Shortcut.CtrlF2;
            this.mniShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
            this.mniShowDepotAmounts.Click += new System.EventHandler(this.mniShowDepotAmounts_Click);
            // 
            // mniShowBranchDepotAmounts
            // 
            this.mniShowBranchDepotAmounts.Index = 9;
            this.mniShowBranchDepotAmounts.Shortcut = System.Windows.Forms.Shortcut.CtrlF3;
            this.mniShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
            this.mniShowBranchDepotAmounts.Click += new System.EventHandler(this.mniShowBranchDepotAmounts_Click);
            // 
            // mniSplitter1
            // 
            this.mniSplitter1.Index = 10;
            this.mniSplitter1.Text = "-";
            // 
            // mniProcesses
            // 
            this.mniProcesses.Index = 11;
            this.mniProcesses.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniNormal,
            this.mniOrder,
            this.mniReturn,
            this.mniDepositReturn,
            this.mniRent,
            this.mniRentReturn,
            this.mniEntry,
            this.mniExit,
            this.mniDepositEntry,
            this.mniDepositExit,
            this.mniRentEntry,
            this.mniRentExit,
            this.mniProductionEntry,
            this.mniProductionExit,
            this.mniWaste,
            this.mniDepositWaste,
            this.mniRentWaste,
            this.mniCountMuch,
            this.mniCountLess,
            this.mniDepositCountMuch,
            this.mniDepositCountLess,
            this.mniRentCountMuch,
            this.mniRentCountLess,
            this.mniOpen,
            this.mniDepositOpen,
            this.mniRentOpen,
            this.mniTransfer,
            this.mniCount,
            this.mniDepositCount,
            this.mniRentCount});
            this.mniProcesses.Text = "İşlemler";
            // 
            // mniNormal
            // 
            this.mniNormal.Index = 0;
            this.mniNormal.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniCash,
            this.mniCreditCard,
            this.mniCreditCardWithInstallments,
            this.mniTicket,
            this.mniOnCredit,
            this.mniSplitter7,
            this.mniPayment});
            this.mniNormal.Text = "Normal";
            // 
            // mniCash
            // 
            this.mniCash.Index = 0;
            this.mniCash.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftN;
            this.mniCash.Text = "Nakit";
            this.mniCash.Click += new System.EventHandler(this.mniCash_Click);
            // 
            // mniCreditCard
            // 
            this.mniCreditCard.Index = 1;
            this.mniCreditCard.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftK;
            this.mniCreditCard.Text = "Kredi Kartı";
            this.mniCreditCard.Click += new System.EventHandler(this.mniCreditCard_Click);
            // 
            // mniCreditCardWithInstallments
            // 
            this.mniCreditCardWithInstallments.Index = 2;
            this.mniCreditCardWithInstallments.Shortcut = System.Windows.Forms.Shortcut.CtrlK;
            this.mniCreditCardWithInstallments.Text = "Kredi Kartı (Seçimli / Taksitli)";
            this.mniCreditCardWithInstallments.Click += new System.EventHandler(this.mniCreditCardWithInstallments_Click);
            // 
            // mniTicket
            // 
            this.mniTicket.Index = 3;
            this.mniTicket.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftT;
            this.mniTicket.Text = "Ticket";
            this.mniTicket.Click += new System.EventHandler(this.mniTicket_Click);
            // 
            // mniOnCredit
            // 
            this.mniOnCredit.Index = 4;
            this.mniOnCredit.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftV;
            this.mniOnCredit.Text = "Veresiye";
            this.mniOnCredit.Click += new System.EventHandler(this.mniOnCredit_Click);
            // 
            // mniSplitter7
            // 
            this.mniSplitter7.Index = 5;
            this.mniSplitter7.Text = "-";
            // 
            // mniPayment
            // 
            this.mniPayment.Index = 6;
            this.mniPayment.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftO;
            this.mniPayment.Text = "Ödemeler";
            this.mniPayment.Click += new System.EventHandler(this.mniPayment_Click);
            // 
            // mniOrder
            // 
            this.mniOrder.Index = 1;
            this.mniOrder.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            this.mniOrder.Text = "Siparis";
            this.mniOrder.Click += new System.EventHandler(this.mniOrder_Click);
            // 
            // mniReturn
            // 
            this.mniReturn.Index = 2;
            this.mniReturn.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI;
            this.mniReturn.Text = "İade";
            this.mniReturn.Click += new System.EventHandler(this.mniReturn_Click);
            // 
            // mniDepositReturn
            // 
            this.mniDepositReturn.Index = 3;
            this.mniDepositReturn.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftD;
            this.mniDepositReturn.Text = "Depozito İade";
            this.mniDepositReturn.Click += new System.EventHandler(this.mniDepositReturn_Click);
            // 
            // mniRent
            // 
            this.mniRent.Index = 4;
            this.mniRent.Text = "Kira";
            this.mniRent.Click += new System.EventHandler(this.mniRent_Click);
            // 
            // mniRentReturn
            // 
            this.mniRentReturn.Index = 5;
            this.mniRentReturn.Text = "Kiradan İade";
            this.mniRentReturn.Click += new System.EventHandler(this.mniRentReturn_Click);
            // 
            // mniEntry
            // 
            this.mniEntry.Index = 6;
            this.mniEntry.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftG;
            this.mniEntry.Text = "Giriş";
            this.mniEntry.Click += new System.EventHandler(this.mniEntry_Click);
            // 
            // mniExit
            // 
            this.mniExit.Index = 7;
            this.mniExit.Text = "Çıkış";
            this.mniExit.Click += new System.EventHandler(this.mniExit_Click);
            // 
            // mniDepositEntry
            // 
            this.mniDepositEntry.Index = 8;
            this.mniDepositEntry.Text = "Depozito Giriş";
            this.mniDepositEntry.Click += new System.EventHandler(this.mniDepositEntry_Click);
            // 
            // mniDepositExit
            // 
            this.mniDepositExit.Index = 9;
            this.mniDepositExit.Text = "Depozito Çıkış";
            this.mniDepositExit.Click += new System.EventHandler(this.mniDepositExit_Click);
            // 
            // mniRentEntry
            // 
            this.mniRentEntry.Index = 10;
            this.mniRentEntry.Text = "Kira Giriş";
            this.mniRentEntry.Click += new System.EventHandler(this.mniRentEntry_Click);
            // 
            // mniRentExit
            // 
            this.mniRentExit.Index = 11;
            this.mniRentExit.Text = "Kira Çıkış";
            this.mniRentExit.Click += new System.EventHandler(this.mniRentExit_Click);
            // 
            // mniProductionEntry
            // 
            this.mniProductionEntry.Index = 12;
            this.mniProductionEntry.Text = "Üretimden Giriş";
            this.mniProductionEntry.Click += new System.EventHandler(this.mniProductionEntry_Click);
            // 
            // mniProductionExit
            // 
            this.mniProductionExit.Index = 13;
            this.mniProductionExit.Text = "Üretime Çıkış";
            this.mniProductionExit.Click += new System.EventHandler(this.mniProductionExit_Click);
            // 
            // mniWaste
            // 
            this.mniWaste.Index = 14;
            this.mniWaste.Text = "Fire";
            this.mniWaste.Click += new System.EventHandler(this.mniWaste_Click);
            // 
            // mniDepositWaste
            // 
            this.mniDepositWaste.Index = 15;
            this.mniDepositWaste.Text = "Depozito Fire";
            this.mniDepositWaste.Click += new System.EventHandler(this.mniDepositWaste_Click);
            // 
            // mniRentWaste
            // 
            this.mniRentWaste.Index = 16;
            this.mniRentWaste.Text = "Kira Fire";
            this.mniRentWaste.Click += new System.EventHandler(this.mniRentWaste_Click);
            // 
            // mniCountMuch
            // 
            this.mniCountMuch.Index = 17;
            this.mniCountMuch.Text = "Sayım Fazlası";
            this.mniCountMuch.Click += new System.EventHandler(this.mniCountMuch_Click);
            // 
            // mniCountLess
            // 
            this.mniCountLess.Index = 18;
            this.mniCountLess.Text = "Sayım Eksiği";
            this.mniCountLess.Click += new System.EventHandler(this.mniCountLess_Click);
            // 
            // mniDepositCountMuch
            // 
            this.mniDepositCountMuch.Index = 19;
            this.mniDepositCountMuch.Text = "Depozito Sayım Fazlası";
            this.mniDepositCountMuch.Click += new System.EventHandler(this.mniDepositCountMuch_Click);
            // 
            // mniDepositCountLess
            // 
            this.mniDepositCountLess.Index = 20;
            this.mniDepositCountLess.Text = "Depozito Sayım Eksiği";
            this.mniDepositCountLess.Click += new System.EventHandler(this.mniDepositCountLess_Click);
            // 
            // mniRentCountMuch
            // 
            this.mniRentCountMuch.Index = 21;
            this.mniRentCountMuch.Text = "Kira Sayım Fazlası";
            this.mniRentCountMuch.Click += new System.EventHandler(this.mniRentCountMuch_Click);
            // 
            // mniRentCountLess
            // 
            this.mniRentCountLess.Index = 22;
            this.mniRentCountLess.Text = "Kira Sayım Eksiği";
            this.mniRentCountLess.Click += new System.EventHandler(this.mniRentCountLess_Click);
            // 
            // mniOpen
            // 
            this.mniOpen.Index = 23;
            this.mniOpen.Text = "Açılış";
            this.mniOpen.Click += new System.EventHandler(this.mniOpen_Click);
            // 
            // mniDepositOpen
            // 
            this.mniDepositOpen.Index = 24;
            this.mniDepositOpen.Text = "Depozito Açılış";
            this.mniDepositOpen.Click += new System.EventHandler(this.mniDepositOpen_Click);
            // 
            // mniRentOpen
            // 
            this.mniRentOpen.Index = 25;
            this.mniRentOpen.Text = "Kira Açılış";
            this.mniRentOpen.Click += new System.EventHandler(this.mniRentOpen_Click);
            // 
            // mniTransfer
            // 
            this.mniTransfer.Index = 26;
            this.mniTransfer.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftT;
            this.mniTransfer.Text = "Transfer";
            this.mniTransfer.Click += new System.EventHandler(this.mniTransfer_Click);
            // 
            // mniCount
            // 
            this.mniCount.Index = 27;
            this.mniCount.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftS;
            this.mniCount.Text = "Sayım";
            this.mniCount.Click += new System.EventHandler(this.mniCount_Click);
            // 
            // mniDepositCount
            // 
            this.mniDepositCount.Index = 28;
            this.mniDepositCount.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftD;
            this.mniDepositCount.Text = "Depozito Sayım";
            this.mniDepositCount.Click += new System.EventHandler(this.mniDepositCount_Click);
            // 
            // mniRentCount
            // 
            this.mniRentCount.Index = 29;
            this.mniRentCount.Text = "Kira Sayım";
            this.mniRentCount.Click += new System.EventHandler(this.mniRentCount_Click);
            // 
            // mniSplitter20
            // 
            this.mniSplitter20.Index = 12;
            this.mniSplitter20.Text = "-";
            // 
            // mniProduce
            // 
            this.mniProduce.Index = 13;
            this.mniProduce.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftQ;
            this.mniProduce.Text = "Seçilen Ürünlerden Üret";
            this.mniProduce.Click += new System.EventHandler(this.mniProduce_Click);
            // 
            // mniSplitter11
            // 
            this.mniSplitter11.Index = 14;
            this.mniSplitter11.Text = "-";
            // 
            // mniCurrentPayment
            // 
            this.mniCurrentPayment.Index = 15;
            this.mniCurrentPayment.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM;
            this.mniCurrentPayment.Text = "Cari Hesap Tahsilatı";
            this.mniCurrentPayment.Click += new System.EventHandler(this.mniCurrentPayment_Click);
            // 
            // mniSplitter12
            // 
            this.mniSplitter12.Index = 16;
            this.mniSplitter12.Text = "-";
            // 
            // mniReadFromHandTerminal
            // 
            this.mniReadFromHandTerminal.Index = 17;
            this.mniReadFromHandTerminal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            this.mniReadFromHandTerminal.Text = "El Terminalinden Oku";
            this.mniReadFromHandTerminal.Click += new System.EventHandler(this.mniReadFromHandTerminal_Click);
            // 
            // mniSplitter8
            // 
            this.mniSplitter8.Index = 18;
            this.mniSplitter8.Text = "-";
            // 
            // mniStartCount
            // 
            this.mniStartCount.Index = 19;
            this.mniStartCount.Text = "Sayıma Başla";
            this.mniStartCount.Click += new System.EventHandler(this.mniStartCount_Click);
            // 
            // mniFinishCount
            // 
            this.mniFinishCount.Index = 20;
            this.mniFinishCount.Text = "Sayımı Sonlandır";
            this.mniFinishCount.Click += new System.EventHandler(this.mniFinishCount_Click);
            // 
            // mniSplitter6
            // 
            this.mniSplitter6.Index = 21;
            this.mniSplitter6.Text = "-";
            // 
            // mniSelections
            // 
            this.mniSelections.Index = 22;
            this.mniSelections.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniToggleSelectedStockReturn,
            this.mniToggleSelectedStockDepositReturn,
            this.mniToggleSelectedStockRent,
            this.mniToggleSelectedStockRentReturn,
            this.mniRemoveAllMarks});
            this.mniSelections.Text = "Seç / Seçimi Kaldır";
            // 
            // mniToggleSelectedStockReturn
            // 
            this.mniToggleSelectedStockReturn.Index = 0;
            this.mniToggleSelectedStockReturn.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            this.mniToggleSelectedStockReturn.Text = "İade Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockReturn.Click += new System.EventHandler(this.mniToggleSelectedStockReturn_Click);
            // 
            // mniToggleSelectedStockDepositReturn
            // 
            this.mniToggleSelectedStockDepositReturn.Index = 1;
            this.mniToggleSelectedStockDepositReturn.Shortcut = System.Windows.Forms.Shortcut.CtrlD;
            this.mniToggleSelectedStockDepositReturn.Text = "Depozito İade Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockDepositReturn.Click += new System.EventHandler(this.mniToggleSelectedStockDepositReturn_Click);
            // 
            // mniToggleSelectedStockRent
            // 
            this.mniToggleSelectedStockRent.Index = 2;
            this.mniToggleSelectedStockRent.Text = "Kira Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockRent.Click += new System.EventHandler(this.mniToggleSelectedStockRent_Click);
            // 
            // mniToggleSelectedStockRentReturn
            // 
            this.mniToggleSelectedStockRentReturn.Index = 3;
            this.mniToggleSelectedStockRentReturn.Text = "Kiradan İade Ürünü Seç / Seçimi Kaldır";
            this.mniToggleSelectedStockRentReturn.Click += new System.EventHandler(this.mniToggleSelectedStockRentReturn_Click);
            // 
            // mniRemoveAllMarks
            // 
            this.mniRemoveAllMarks.Index = 4;
            this.mniRemoveAllMarks.Text = "Tüm Seçimleri Kaldır";
            this.mniRemoveAllMarks.Click += new System.EventHandler(this.mniRemoveAllMarks_Click);
            // 
            // mniSplitter2
            // 
            this.mniSplitter2.Index = 23;
            this.mniSplitter2.Text = "-";
            // 
            // mniVATAllocations
            // 
            this.mniVATAllocations.Index = 24;
            this.mniVATAllocations.Text = "KDV Dağılımları";
            this.mniVATAllocations.Click += new System.EventHandler(this.mniVATAllocations_Click);
            // 
            // mniSplitter15
            // 
            this.mniSplitter15.Index = 25;
            this.mniSplitter15.Text = "-";
            // 
            // mniDiscount
            // 
            this.mniDiscount.Index = 26;
            this.mniDiscount.Shortcut = System.Windows.Forms.Shortcut.CtrlI;
            this.mniDiscount.Text = "İndirim";
            this.mniDiscount.Click += new System.EventHandler(this.mniDiscount_Click);
            // 
            // mniRoundTotalPriceAndSetToDiscount
            // 
            this.mniRoundTotalPriceAndSetToDiscount.Index = 27;
            this.mniRoundTotalPriceAndSetToDiscount.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftJ;
            this.mniRoundTotalPriceAndSetToDiscount.Text = "Tutar Küsüratını İndirime At Ve Sıfırla ";
            this.mniRoundTotalPriceAndSetToDiscount.Click += new System.EventHandler(this.mniRoundTotalPriceAndSetToDiscount_Click);
            // 
            // mniApplyPaymentDiscount
            // 
            this.mniApplyPaymentDiscount.Index = 28;
            this.mniApplyPaymentDiscount.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftI;
            this.mniApplyPaymentDiscount.Text = "Ödeme İndirimini Uygula";
            this.mniApplyPaymentDiscount.Click += new System.EventHandler(this.mniApplyPaymentDiscount_Click);
            // 
            // mniApplyCampaign
            // 
            this.mniApplyCampaign.Index = 29;
            this.mniApplyCampaign.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            this.mniApplyCampaign.Text = "Kampanyayı Uygula";
            this.mniApplyCampaign.Click += new System.EventHandler(this.mniApplyCampaign_Click);
            // 
            // mniChooseSellPrice
            // 
            this.mniChooseSellPrice.Index = 30;
            this.mniChooseSellPrice.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            this.mniChooseSellPrice.Text = "Satış Fiyatını Seç";
            this.mniChooseSellPrice.Click += new System.EventHandler(this.mniChooseSellPrice_Click);
            // 
            // mniChooseBuyPrice
            // 
            this.mniChooseBuyPrice.Index = 31;
            this.mniChooseBuyPrice.Text = "Alış Fiyatını Seç";
            this.mniChooseBuyPrice.Click += new System.EventHandler(this.mniChooseBuyPrice_Click);
            // 
            // mniChangeAllPriceInfos
            // 
            this.mniChangeAllPriceInfos.Index = 32;
            this.mniChangeAllPriceInfos.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.mniChangeAllPriceInfos.Text = "Tüm Fiyat Bilgilerini Değiştir";
            this.mniChangeAllPriceInfos.Click += new System.EventHandler(this.mniChangeAllPriceInfos_Click);
            // 
            // mniSplitter10
            // 
            this.mniSplitter10.Index = 33;
            this.mniSplitter10.Text = "-";
            // 
            // mniChangeReceiptInfo
            // 
            this.mniChangeReceiptInfo.Index = 34;
            this.mniChangeReceiptInfo.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftB;
            this.mniChangeReceiptInfo.Text = "Fiş Bilgilerini Değiştir";
            this.mniChangeReceiptInfo.Click += new System.EventHandler(this.mniChangeReceiptInfo_Click);
            // 
            // mniChangeCurrencyInfo
            // 
            this.mniChangeCurrencyInfo.Index = 35;
            this.mniChangeCurrencyInfo.Shortcut = System.Windows.Forms.Shortcut.CtrlW;
            this.mniChangeCurrencyInfo.Text = "Döviz Bilgilerini Değiştir";
            this.mniChangeCurrencyInfo.Click += new System.EventHandler(this.mniChangeCurrencyInfo_Click);
            // 
            // mniSetReceiptDateTime
            // 
            this.mniSetReceiptDateTime.Index = 36;
            this.mniSetReceiptDateTime.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftZ;
            this.mniSetReceiptDateTime.Text = "Fiş Tarih / Saatini Gir";
            this.mniSetReceiptDateTime.Click += new System.EventHandler(this.mniSetReceiptDateTime_Click);
            // 
            // mniSetDocumentNo
            // 
            this.mniSetDocumentNo.Index = 37;
            this.mniSetDocumentNo.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftR;
            this.mniSetDocumentNo.Text = "Evrak Numarası Gir";
            this.mniSetDocumentNo.Click += new System.EventHandler(this.mniSetDocumentNo_Click);
            // 
            // mniSetDocumentDateTime
            // 
            this.mniSetDocumentDateTime.Index = 38;
            this.mniSetDocumentDateTime.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftX;
            this.mniSetDocumentDateTime.Text = "Evrak Tarih / Saatini Gir";
            this.mniSetDocumentDateTime.Click += new System.EventHandler(this.mniSetDocumentDateTime_Click);
            // 
            // mniSetMessage
            // 
            this.mniSetMessage.Index = 39;
            this.mniSetMessage.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftA;
            this.mniSetMessage.Text = "Açıklama Gir";
            this.mniSetMessage.Click += new System.EventHandler(this.mniSetMessage_Click);
            // 
            // mniSetSerialNo
            // 
            this.mniSetSerialNo.Index = 40;
            this.mniSetSerialNo.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftW;
            this.mniSetSerialNo.Text = "Seri No Gir";
            this.mniSetSerialNo.Click += new System.EventHandler(this.mniSetSerialNo_Click);
            // 
            // mniSetExtraInfo
            // 
            this.mniSetExtraInfo.Index = 41;
            this.mniSetExtraInfo.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftH;
            this.mniSetExtraInfo.Text = "{0} Gir";
            this.mniSetExtraInfo.Click += new System.EventHandler(this.mniSetExtraInfo_Click);
            // 
            // mniSetDetails
            // 
            this.mniSetDetails.Index = 42;
            this.mniSetDetails.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftL;
            this.mniSetDetails.Text = "Ürün Detaylarıni Gir (Takip Yönetimine Göre)";
            this.mniSetDetails.Click += new System.EventHandler(this.mniSetDetails_Click);
            // 
            // mniSplitter34
            // 
            this.mniSplitter34.Index = 43;
            this.mniSplitter34.Text = "-";
            // 
            // mniSaveAsBuyReceipt
            // 
            this.mniSaveAsBuyReceipt.Index = 44;
            this.mniSaveAsBuyReceipt.Text = "Alış Fişi Olarak Kaydet (Farklı Şubeye / Firmaya)";
            this.mniSaveAsBuyReceipt.Click += new System.EventHandler(this.mniSaveAsBuyReceipt_Click);
            // 
            // mniSaveAsStockReceipt
            // 
            this.mniSaveAsStockReceipt.Index = 45;
            this.mniSaveAsStockReceipt.Text = "Giriş Fişi Olarak Kaydet (Farklı Şubeye / Firmaya)";
            this.mniSaveAsStockReceipt.Click += new System.EventHandler(this.mniSaveAsStockReceipt_Click);
            // 
            // mniSplitter5
            // 
            this.mniSplitter5.Index = 46;
            this.mniSplitter5.Text = "-";
            // 
            // mniSaveSelectedStockCards
            // 
            this.mniSaveSelectedStockCards.Index = 47;
            this.mniSaveSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet";
            this.mniSaveSelectedStockCards.Click += new System.EventHandler(this.mniSaveSelectedStockCards_Click);
            // 
            // mniLoadSelectedStockCards
            // 
            this.mniLoadSelectedStockCards.Index = 48;
            this.mniLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyadan Yükle";
            this.mniLoadSelectedStockCards.Click += new System.EventHandler(this.mniLoadSelectedStockCards_Click);
            // 
            // mniSplitter30
            // 
            this.mniSplitter30.Index = 49;
            this.mniSplitter30.Text = "-";
            // 
            // mniSettings
            // 
            this.mniSettings.Index = 50;
            this.mniSettings.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            this.mniSettings.Text = "Ayarlar";
            this.mniSettings.Click += new System.EventHandler(this.mniSettings_Click);
            // 
            // mniSplitter3
            // 
            this.mniSplitter3.Index = 51;
            this.mniSplitter3.Text = "-";
            // 
            // mniReports
            // 
            this.mniReports.Index = 52;
            this.mniReports.Text = "Raporlar";
            // 
            // mniPrintPreview
            // 
            this.mniPrintPreview.Index = 53;
            this.mniPrintPreview.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.mniPrintPreview.Text = "Önizleme";
            this.mniPrintPreview.Click += new System.EventHandler(this.mniPrintPreview_Click);
            // 
            // mniPrint
            // 
            this.mniPrint.Index = 54;
            this.mniPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
            this.mniPrint.Text = "Yazdır";
            this.mniPrint.Click += new System.EventHandler(this.mniPrint_Click);
            // 
            // mniSplitter9
            // 
            this.mniSplitter9.Index = 55;
            this.mniSplitter9.Text = "-";
            // 
            // mniReceiptPrint
            // 
            this.mniReceiptPrint.Index = 56;
            this.mniReceiptPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftF;
            this.mniReceiptPrint.Text = "Fiş / Fatura / İrsaliye Yazdır";
            this.mniReceiptPrint.Click += new System.EventHandler(this.mniReceiptPrint_Click);
            // 
            // mniQuickReceiptPrint
            // 
            this.mniQuickReceiptPrint.Index = 57;
            this.mniQuickReceiptPrint.Shortcut = System.Windows.Forms.Shortcut.CtrlF12;
            this.mniQuickReceiptPrint.Text = "Hızlı Fiş / Fatura / İrsaliye Yazdır";
            this.mniQuickReceiptPrint.Click += new System.EventHandler(this.mniQuickReceiptPrint_Click);
            // 
            // mniSplitter32
            // 
            this.mniSplitter32.Index = 58;
            this.mniSplitter32.Text = "-";
            // 
            // mniSendToBarcodePrint
            // 
            this.mniSendToBarcodePrint.Index = 59;
            this.mniSendToBarcodePrint.Text = "Seçilen Ürünleri Barkod Yazdırma Ekranına Gönder";
            this.mniSendToBarcodePrint.Click += new System.EventHandler(this.mniSendToBarcodePrint_Click);
            // 
            // mniSplitter4
            // 
            this.mniSplitter4.Index = 60;
            this.mniSplitter4.Text = "-";
            // 
            // mniClose
            // 
            this.mniClose.Index = 61;
            this.mniClose.Text = "Kapat";
            this.mniClose.Click += new System.EventHandler(this.mniClose_Click);
            // 
            // fdOpen
            // 
            this.fdOpen.Filter = "XML Files|*.xml";
            // 
            // fdSave
            // 
            this.fdSave.Filter = "XML Files|*.xml";
            // 
            // tmrClearScreen
            // 
            this.tmrClearScreen.Interval = 500;
            this.tmrClearScreen.Tick += new System.EventHandler(this.tmrClearScreen_Tick);
            // 
            // tmrOrders
            // 
            this.tmrOrders.Interval = 120000;
            this.tmrOrders.Tick += new System.EventHandler(this.tmrOrders_Tick);
            // 
            // colPersonnelName_
            // 
            this.colPersonnelName_.Text = "Personel Adı";
            // 
            // colUserName
            // 
            this.colUserName.Text = "Kullanıcı Adı";
            // 
            // colDepotName
            // 
            this.colDepotName.Text = "Depo Adı";
            // 
            // colCurrencyCode_
            // 
            this.colCurrencyCode_.Text = "Döviz Kodu";
            // 
            // CfrmQuickScreen
            // 
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.lblMarque);
            this.Controls.Add(this.imgAdvertisement);
            this.Menu = this.mnMain;
            this.Name = "CfrmQuickScreen";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Hızlı Ekran";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.imgAdvertisement.EndInit();
            this.pnlClient.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlInnerLeft.ResumeLayout(false);
            this.pnlReceipt.ResumeLayout(false);
            this.pnlItems.ResumeLayout(false);
            this.pnlPersonnelName.ResumeLayout(false);
            this.pnlPersonnelName.PerformLayout();
            this.pnlCurrentName.ResumeLayout(false);
            this.pnlCurrentName.PerformLayout();
            this.pnlHandTerminalButtons2.ResumeLayout(false);
            this.pnlHandTerminalButtons1.ResumeLayout(false);
            this.pnlDirectorText.ResumeLayout(false);
            this.pnlTotals.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.pnlInfos.ResumeLayout(false);
            this.pnlInfos_.ResumeLayout(false);
            this.pbCurrent.EndInit();
            this.pnlVATAllocations.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.pnlInner.ResumeLayout(false);
            this.pnlStockCardShortcuts.ResumeLayout(false);
            this.pnlOrders.ResumeLayout(false);
            this.pnlStockCard.ResumeLayout(false);
            this.pbStockCard.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
