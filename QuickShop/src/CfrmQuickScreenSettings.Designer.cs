using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmQuickScreenSettings : CfrmBaseForm
    {
        #region InitializeComponent
        /// <summary>
        /// Designer-generated layout; edits here can be overwritten when the form designer
        /// regenerates it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            chkShowMessage = new System.Windows.Forms.CheckBox();
            chkShowTotalReturnPoints = new System.Windows.Forms.CheckBox();
            chkShowTotalReturnPrice = new System.Windows.Forms.CheckBox();
            chkShowCurrentPicture = new System.Windows.Forms.CheckBox();
            chkShowStockCardPicture = new System.Windows.Forms.CheckBox();
            chkShowTotalPoints = new System.Windows.Forms.CheckBox();
            chkShowTicketCommision = new System.Windows.Forms.CheckBox();
            chkShowCreditCardCommision = new System.Windows.Forms.CheckBox();
            chkShowTotalVAT = new System.Windows.Forms.CheckBox();
            chkShowReceiptNo = new System.Windows.Forms.CheckBox();
            chkShowDiscount = new System.Windows.Forms.CheckBox();
            chkShowCurrentPoints = new System.Windows.Forms.CheckBox();
            chkShowCurrentLimit = new System.Windows.Forms.CheckBox();
            chkShowCurrentRemainder = new System.Windows.Forms.CheckBox();
            chkShowOnCreditCommision = new System.Windows.Forms.CheckBox();
            chkGroupItems = new System.Windows.Forms.CheckBox();
            btnCancel = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            chkShowAdvertisement = new System.Windows.Forms.CheckBox();
            chkShowBarcode = new System.Windows.Forms.CheckBox();
            chkShowStockCardShortcutList = new System.Windows.Forms.CheckBox();
            chkDeleteWithDeleteKey = new System.Windows.Forms.CheckBox();
            chkShowPrice = new System.Windows.Forms.CheckBox();
            tcTabControl = new System.Windows.Forms.TabControl();
            tpInfos = new System.Windows.Forms.TabPage();
            chkShowDepotName = new System.Windows.Forms.CheckBox();
            chkShowCurrencyTotalPrice = new System.Windows.Forms.CheckBox();
            chkShowCurrencyPrice = new System.Windows.Forms.CheckBox();
            chkShowCurrencyCode = new System.Windows.Forms.CheckBox();
            chkShowCurrentCurrencyPrice = new System.Windows.Forms.CheckBox();
            chkShowCurrentCurrencyCode = new System.Windows.Forms.CheckBox();
            chkShowTotalRentReturnPrice = new System.Windows.Forms.CheckBox();
            chkShowTotalRentPrice = new System.Windows.Forms.CheckBox();
            chkShowPersonnelNoAndName = new System.Windows.Forms.CheckBox();
            chkShowDocumentType = new System.Windows.Forms.CheckBox();
            chkShowSendDateTime = new System.Windows.Forms.CheckBox();
            chkShowDocumentDateTime2 = new System.Windows.Forms.CheckBox();
            chkShowDocumentNo2 = new System.Windows.Forms.CheckBox();
            chkShowDocumentDateTime = new System.Windows.Forms.CheckBox();
            chkShowLastCurrentReceiptType = new System.Windows.Forms.CheckBox();
            chkShowLastRemainder = new System.Windows.Forms.CheckBox();
            chkShowSpecialCode_ = new System.Windows.Forms.CheckBox();
            chkShowCurrentNoAndName = new System.Windows.Forms.CheckBox();
            chkShowReceiptDateTime_ = new System.Windows.Forms.CheckBox();
            chkShowReceiptType = new System.Windows.Forms.CheckBox();
            chkShowDocumentNo = new System.Windows.Forms.CheckBox();
            chkShowLastCurrentReceiptPrice = new System.Windows.Forms.CheckBox();
            chkShowLastCurrentReceiptDateTime = new System.Windows.Forms.CheckBox();
            chkShowTotalPriceWithoutVAT = new System.Windows.Forms.CheckBox();
            chkShowTotalDepositReturnPrice = new System.Windows.Forms.CheckBox();
            chkShowTotalDiscount_ = new System.Windows.Forms.CheckBox();
            chkShowCurrentRemainingLimit = new System.Windows.Forms.CheckBox();
            chkShowTotalCommision = new System.Windows.Forms.CheckBox();
            chkShowRowDiscount = new System.Windows.Forms.CheckBox();
            chkShowInfos = new System.Windows.Forms.CheckBox();
            tpPrint = new System.Windows.Forms.TabPage();
            chkUseListFontStyle = new System.Windows.Forms.CheckBox();
            chkPrintDepotName = new System.Windows.Forms.CheckBox();
            chkPrintCurrencyTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintCurrentCurrencyCodePrice = new System.Windows.Forms.CheckBox();
            chkPrintCurrencyCodePrice = new System.Windows.Forms.CheckBox();
            chkPrintCurrentPicture = new System.Windows.Forms.CheckBox();
            txtFixedText = new System.Windows.Forms.TextBox();
            lblFixedText = new System.Windows.Forms.Label();
            chkPrintGrouped = new System.Windows.Forms.CheckBox();
            chkPrintRentReturnTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintRentTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintCommision = new System.Windows.Forms.CheckBox();
            chkPrintReturnTotalPoints = new System.Windows.Forms.CheckBox();
            chkPrintDepositReturnTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintReturnTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintTotalPoints = new System.Windows.Forms.CheckBox();
            chkPrintNetTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintDiscount = new System.Windows.Forms.CheckBox();
            chkPrintRowDiscount = new System.Windows.Forms.CheckBox();
            pnlSplitter = new System.Windows.Forms.Panel();
            chkPrintTotalPrice = new System.Windows.Forms.CheckBox();
            chkPrintTotalAmount = new System.Windows.Forms.CheckBox();
            chkPrintTotalVAT = new System.Windows.Forms.CheckBox();
            chkPrintBarcodeText = new System.Windows.Forms.CheckBox();
            chkPrintReceiptType = new System.Windows.Forms.CheckBox();
            chkPrintReceiptDateTime = new System.Windows.Forms.CheckBox();
            chkPrintReceiptNo = new System.Windows.Forms.CheckBox();
            chkPrintToContinuousPaper = new System.Windows.Forms.CheckBox();
            chkPrintDocumentNo2 = new System.Windows.Forms.CheckBox();
            chkPrintDocumentNo = new System.Windows.Forms.CheckBox();
            lblFont = new System.Windows.Forms.Label();
            btnPrintFont = new System.Windows.Forms.Button();
            udRowSpace = new System.Windows.Forms.NumericUpDown();
            lblRowSpace = new System.Windows.Forms.Label();
            chkPrintJoinedAmountAndBarcode = new System.Windows.Forms.CheckBox();
            chkPrintAmountLikeBarcode = new System.Windows.Forms.CheckBox();
            chkPrintBarcode = new System.Windows.Forms.CheckBox();
            chkScaleWidth = new System.Windows.Forms.CheckBox();
            lblPaperTopSpace = new System.Windows.Forms.Label();
            udPaperLeftSpace = new System.Windows.Forms.NumericUpDown();
            udPaperTopSpace = new System.Windows.Forms.NumericUpDown();
            lblPaperLeftSpace = new System.Windows.Forms.Label();
            udLeftSpace = new System.Windows.Forms.NumericUpDown();
            udTopSpace = new System.Windows.Forms.NumericUpDown();
            lblTopSpace = new System.Windows.Forms.Label();
            lblLeftSpace = new System.Windows.Forms.Label();
            btnChoosePaperHeight = new System.Windows.Forms.Button();
            btnChoosePaperWidth = new System.Windows.Forms.Button();
            cmbOrientation = new System.Windows.Forms.ComboBox();
            lblOrientation = new System.Windows.Forms.Label();
            lblPaperHeight = new System.Windows.Forms.Label();
            udPaperWidth = new System.Windows.Forms.NumericUpDown();
            udPaperHeight = new System.Windows.Forms.NumericUpDown();
            lblPaperWidth = new System.Windows.Forms.Label();
            tpWarnings = new System.Windows.Forms.TabPage();
            pnlGeneralWarn = new System.Windows.Forms.Panel();
            chkWarnBeforeApplyDiscount = new System.Windows.Forms.CheckBox();
            lblGeneralWarnTitle = new System.Windows.Forms.Label();
            txtErrorSoundFile = new System.Windows.Forms.TextBox();
            btnSuccessSoundFile = new System.Windows.Forms.Button();
            lblSuccessSoundFile = new System.Windows.Forms.Label();
            btnErrorSoundFile = new System.Windows.Forms.Button();
            lblErrorSoundFile = new System.Windows.Forms.Label();
            chkOnErrorMustClickWithMouse = new System.Windows.Forms.CheckBox();
            chkWarnIfPriceIsZero = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDelete = new System.Windows.Forms.CheckBox();
            chkWarnWithSound = new System.Windows.Forms.CheckBox();
            txtSuccessSoundFile = new System.Windows.Forms.TextBox();
            pnlCountWarn = new System.Windows.Forms.Panel();
            chkWarnBeforeRentCount = new System.Windows.Forms.CheckBox();
            lblCountWarnTitle = new System.Windows.Forms.Label();
            chkWarnBeforeCount = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDepositCount = new System.Windows.Forms.CheckBox();
            pnlDepotWarn = new System.Windows.Forms.Panel();
            lblDepotWarnTitle = new System.Windows.Forms.Label();
            chkWarnBeforeTransfer = new System.Windows.Forms.CheckBox();
            pnlStockWarn = new System.Windows.Forms.Panel();
            chkWarnBeforeRentOpen = new System.Windows.Forms.CheckBox();
            chkWarnBeforeRentCountLess = new System.Windows.Forms.CheckBox();
            chkWarnBeforeRentCountMuch = new System.Windows.Forms.CheckBox();
            chkWarnBeforeRentWaste = new System.Windows.Forms.CheckBox();
            chkWarnBeforeRentExit = new System.Windows.Forms.CheckBox();
            chkWarnBeforeRentEntry = new System.Windows.Forms.CheckBox();
            chkWarnBeforeProduce = new System.Windows.Forms.CheckBox();
            lblStockWarnTitle = new System.Windows.Forms.Label();
            chkWarnBeforeDepositWaste = new System.Windows.Forms.CheckBox();
            chkWarnBeforeWaste = new System.Windows.Forms.CheckBox();
            chkWarnBeforeProductionExit = new System.Windows.Forms.CheckBox();
            chkWarnBeforeProductionEntry = new System.Windows.Forms.CheckBox();
            chkWarnBeforeCountLess = new System.Windows.Forms.CheckBox();
            chkWarnBeforeCountMuch = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDepositOpen = new System.Windows.Forms.CheckBox();
            chkWarnBeforeOpen = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDepositCountLess = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDepositCountMuch = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDepositExit = new System.Windows.Forms.CheckBox();
            chkWarnBeforeDepositEntry = new System.Windows.Forms.CheckBox();
            chkWarnBeforeExit = new System.Windows.Forms.CheckBox();
            chkWarnBeforeEntry = new System.Windows.Forms.CheckBox();
            pnlNormalWarn = new System.Windows.Forms.Panel();
            pnlRent = new System.Windows.Forms.Panel();
            cmbRentReturnWarnType = new System.Windows.Forms.ComboBox();
            cmbRentWarnType = new System.Windows.Forms.ComboBox();
            lblRentWarnType = new System.Windows.Forms.Label();
            lblRentReturnWarnType = new System.Windows.Forms.Label();
            lblNormalWarnTitle = new System.Windows.Forms.Label();
            lblNormalWarnType = new System.Windows.Forms.Label();
            cmbOnCreditWarnType = new System.Windows.Forms.ComboBox();
            cmbTicketWarnType = new System.Windows.Forms.ComboBox();
            cmbCreditCardWarnType = new System.Windows.Forms.ComboBox();
            cmbCashWarnType = new System.Windows.Forms.ComboBox();
            cmbNormalWarnType = new System.Windows.Forms.ComboBox();
            lblDepositReturnWarnType = new System.Windows.Forms.Label();
            lblReturnWarnType = new System.Windows.Forms.Label();
            lblOrderWarnType = new System.Windows.Forms.Label();
            lblOnCreditWarnType = new System.Windows.Forms.Label();
            lblTicketWarnType = new System.Windows.Forms.Label();
            lblCreditCardWarnType = new System.Windows.Forms.Label();
            lblCashWarnType = new System.Windows.Forms.Label();
            cmbDepositReturnWarnType = new System.Windows.Forms.ComboBox();
            cmbReturnWarnType = new System.Windows.Forms.ComboBox();
            cmbOrderWarnType = new System.Windows.Forms.ComboBox();
            tpItems = new System.Windows.Forms.TabPage();
            chkShowDepotAmount = new System.Windows.Forms.CheckBox();
            chkShowPersonnelName = new System.Windows.Forms.CheckBox();
            chkShowPersonnelNo = new System.Windows.Forms.CheckBox();
            chkShowStockAmount = new System.Windows.Forms.CheckBox();
            chkShowStockName2 = new System.Windows.Forms.CheckBox();
            chkShowExtraInfo = new System.Windows.Forms.CheckBox();
            chkShowSeasonName = new System.Windows.Forms.CheckBox();
            chkShowSectionName = new System.Windows.Forms.CheckBox();
            chkShowTrademarkName = new System.Windows.Forms.CheckBox();
            chkShowNetTotalTLPrice_ = new System.Windows.Forms.CheckBox();
            chkShowNetTLPrice = new System.Windows.Forms.CheckBox();
            chkShowSerialNo = new System.Windows.Forms.CheckBox();
            chkShowPoints = new System.Windows.Forms.CheckBox();
            chkShowVATPrice = new System.Windows.Forms.CheckBox();
            chkShowPrice_ = new System.Windows.Forms.CheckBox();
            chkShowAmount = new System.Windows.Forms.CheckBox();
            chkShowStockName = new System.Windows.Forms.CheckBox();
            chkShowBarcode_ = new System.Windows.Forms.CheckBox();
            chkShowTotalPriceWithoutVAT_ = new System.Windows.Forms.CheckBox();
            chkShowPriceWithoutVAT = new System.Windows.Forms.CheckBox();
            chkShowTotalPrice__ = new System.Windows.Forms.CheckBox();
            chkShowNetTotalPrice_ = new System.Windows.Forms.CheckBox();
            chkShowNetPrice = new System.Windows.Forms.CheckBox();
            chkShowTotalDiscount = new System.Windows.Forms.CheckBox();
            chkShowTotalPoints_ = new System.Windows.Forms.CheckBox();
            chkShowTotalVAT__ = new System.Windows.Forms.CheckBox();
            chkShowDiscount__ = new System.Windows.Forms.CheckBox();
            chkShowDiscountPercentages = new System.Windows.Forms.CheckBox();
            chkShowVAT = new System.Windows.Forms.CheckBox();
            chkShowSizeName = new System.Windows.Forms.CheckBox();
            chkShowColorName = new System.Windows.Forms.CheckBox();
            chkShowUnitName = new System.Windows.Forms.CheckBox();
            chkShowGroupName = new System.Windows.Forms.CheckBox();
            chkShowSpecialCode = new System.Windows.Forms.CheckBox();
            tpOrders = new System.Windows.Forms.TabPage();
            chkShowCurrencyCode__ = new System.Windows.Forms.CheckBox();
            chkShowDepotName_ = new System.Windows.Forms.CheckBox();
            chkShowUserName_ = new System.Windows.Forms.CheckBox();
            chkShowPersonnelName_ = new System.Windows.Forms.CheckBox();
            chkShowNetTotalPrice = new System.Windows.Forms.CheckBox();
            chkShowTotalCommision_ = new System.Windows.Forms.CheckBox();
            chkShowRowDiscount_ = new System.Windows.Forms.CheckBox();
            chkShowReceiptNo_ = new System.Windows.Forms.CheckBox();
            chkShowMessage_ = new System.Windows.Forms.CheckBox();
            chkShowDiscount_ = new System.Windows.Forms.CheckBox();
            chkShowTotalPrice = new System.Windows.Forms.CheckBox();
            chkShowCurrentName = new System.Windows.Forms.CheckBox();
            chkShowReceiptDateTime = new System.Windows.Forms.CheckBox();
            chkShowOrderList = new System.Windows.Forms.CheckBox();
            tpVATAllocations = new System.Windows.Forms.TabPage();
            chkShowNetTotalPrice__ = new System.Windows.Forms.CheckBox();
            chkShowTotalVAT_ = new System.Windows.Forms.CheckBox();
            chkShowTotalPrice_ = new System.Windows.Forms.CheckBox();
            chkShowVATAllocations = new System.Windows.Forms.CheckBox();
            tpStockCardShortcuts = new System.Windows.Forms.TabPage();
            chkShowProperty10_ = new System.Windows.Forms.CheckBox();
            chkShowProperty9_ = new System.Windows.Forms.CheckBox();
            chkShowProperty8_ = new System.Windows.Forms.CheckBox();
            chkShowProperty7_ = new System.Windows.Forms.CheckBox();
            chkShowProperty6_ = new System.Windows.Forms.CheckBox();
            chkShowProperty5_ = new System.Windows.Forms.CheckBox();
            chkShowProperty4_ = new System.Windows.Forms.CheckBox();
            chkShowProperty3_ = new System.Windows.Forms.CheckBox();
            chkShowProperty2_ = new System.Windows.Forms.CheckBox();
            chkShowProperty1_ = new System.Windows.Forms.CheckBox();
            chkShowPackageAmount_ = new System.Windows.Forms.CheckBox();
            chkShowStockName2_ = new System.Windows.Forms.CheckBox();
            chkShowStockName_ = new System.Windows.Forms.CheckBox();
            chkShowCurrencyCode_ = new System.Windows.Forms.CheckBox();
            chkShowSizeName_ = new System.Windows.Forms.CheckBox();
            chkShowColorName_ = new System.Windows.Forms.CheckBox();
            chkShowUnitName_ = new System.Windows.Forms.CheckBox();
            chkShowSpecialCode__ = new System.Windows.Forms.CheckBox();
            chkSortByStockName = new System.Windows.Forms.CheckBox();
            tpChoices = new System.Windows.Forms.TabPage();
            chkPrintAfterSell = new System.Windows.Forms.CheckBox();
            chkPreviewAfterSell = new System.Windows.Forms.CheckBox();
            chkShowChooseDepotFormBeforeSave = new System.Windows.Forms.CheckBox();
            chkShowChangeReciptInfoFormBeforeSave = new System.Windows.Forms.CheckBox();
            cmbShortcutToRunAfterSell = new System.Windows.Forms.ComboBox();
            lblShortcutToRunAfterSell = new System.Windows.Forms.Label();
            chkRoundTotalPriceAndSetToDiscountAutomatically = new System.Windows.Forms.CheckBox();
            chkShowDetailDetailsFormAfterChooseStockCard = new System.Windows.Forms.CheckBox();
            chkBringLastUsedPriceIfCurrentNotSelected = new System.Windows.Forms.CheckBox();
            chkBringLastUsedPriceIfCurrentSelected = new System.Windows.Forms.CheckBox();
            chkShowExplanationFormBeforeSave = new System.Windows.Forms.CheckBox();
            cmbDefaultDepotNo = new System.Windows.Forms.ComboBox();
            lblDefaultDepotNo = new System.Windows.Forms.Label();
            cmbDefaultTargetDepotNo = new System.Windows.Forms.ComboBox();
            lblDefaultTargetDepotNo = new System.Windows.Forms.Label();
            cmbDefaultSourceDepotNo = new System.Windows.Forms.ComboBox();
            lblDefaultSourceDepotNo = new System.Windows.Forms.Label();
            cmbDefaultCurrencyNo = new System.Windows.Forms.ComboBox();
            lblDefaultCurrencyNo = new System.Windows.Forms.Label();
            cmbUsedBuyPrice = new System.Windows.Forms.ComboBox();
            lblUsedBuyPrice = new System.Windows.Forms.Label();
            chkApplyCampaignAutomatically = new System.Windows.Forms.CheckBox();
            chkQuickPrintReceiptAfterSell = new System.Windows.Forms.CheckBox();
            chkShowExtraInfoFormAfterChooseStockCard = new System.Windows.Forms.CheckBox();
            chkShowSerialNoFormAfterChooseStockCard = new System.Windows.Forms.CheckBox();
            chkCanChoosePersonnelByPersonnelNo = new System.Windows.Forms.CheckBox();
            chkApplyPaymentDiscountAutomatically = new System.Windows.Forms.CheckBox();
            chkWarnBeforePrintReceiptIfCurrentNotSelected = new System.Windows.Forms.CheckBox();
            cmbAutoDetailShowType = new System.Windows.Forms.ComboBox();
            lblAutoDetailShowType = new System.Windows.Forms.Label();
            chkShowTotalTLPrice = new System.Windows.Forms.CheckBox();
            chkCanSetAmountByAsterix = new System.Windows.Forms.CheckBox();
            chkCanChooseCurrentByCurrentNo = new System.Windows.Forms.CheckBox();
            chkShowDirectorText = new System.Windows.Forms.CheckBox();
            chkProcessDoubleMultiply = new System.Windows.Forms.CheckBox();
            chkShowListTitles = new System.Windows.Forms.CheckBox();
            chkPrintReceiptAfterSell = new System.Windows.Forms.CheckBox();
            chkShowExplanationFormAfterOrder = new System.Windows.Forms.CheckBox();
            cmbUsedSellPrice = new System.Windows.Forms.ComboBox();
            lblUsedSellPrice = new System.Windows.Forms.Label();
            chkCreateNewReceiptAfterReadHandTerminal = new System.Windows.Forms.CheckBox();
            chkShowButtons = new System.Windows.Forms.CheckBox();
            tpMarque = new System.Windows.Forms.TabPage();
            lblMarqueWaitTimeValue = new System.Windows.Forms.Label();
            lblMarqueWaitTime = new System.Windows.Forms.Label();
            tbMarqueWaitTime = new System.Windows.Forms.TrackBar();
            txtMarque = new System.Windows.Forms.TextBox();
            lblMarque = new System.Windows.Forms.Label();
            chkShowMarque = new System.Windows.Forms.CheckBox();
            tpSlideWindow = new System.Windows.Forms.TabPage();
            chkShowSummaryOnSlideForm = new System.Windows.Forms.CheckBox();
            tpAutoClearScreen = new System.Windows.Forms.TabPage();
            lblAutoClearScreenWaitTimeValue = new System.Windows.Forms.Label();
            lblAutoClearScreenWaitTime = new System.Windows.Forms.Label();
            tbAutoClearScreenWaitTime = new System.Windows.Forms.TrackBar();
            chkAutoClearScreen = new System.Windows.Forms.CheckBox();
            tpColorsAndFonts = new System.Windows.Forms.TabPage();
            lbObjects = new System.Windows.Forms.ListBox();
            btnDefaultColors = new System.Windows.Forms.Button();
            btnTextColor = new System.Windows.Forms.Button();
            btnBackColor = new System.Windows.Forms.Button();
            btnFont = new System.Windows.Forms.Button();
            btnAlternativeBackColor = new System.Windows.Forms.Button();
            tpRemainderForm = new System.Windows.Forms.TabPage();
            chkShowExactTotalButton = new System.Windows.Forms.CheckBox();
            grbMoneyButtonsValues = new System.Windows.Forms.GroupBox();
            txtMoney8 = new System.Windows.Forms.TextBox();
            txtMoney3 = new System.Windows.Forms.TextBox();
            lblMoney5 = new System.Windows.Forms.Label();
            lblMoney1 = new System.Windows.Forms.Label();
            lblMoney4 = new System.Windows.Forms.Label();
            txtMoney2 = new System.Windows.Forms.TextBox();
            lblMoney3 = new System.Windows.Forms.Label();
            lblMoney7 = new System.Windows.Forms.Label();
            txtMoney6 = new System.Windows.Forms.TextBox();
            txtMoney1 = new System.Windows.Forms.TextBox();
            lblMoney6 = new System.Windows.Forms.Label();
            txtMoney5 = new System.Windows.Forms.TextBox();
            lblMoney8 = new System.Windows.Forms.Label();
            txtMoney4 = new System.Windows.Forms.TextBox();
            lblMoney2 = new System.Windows.Forms.Label();
            txtMoney7 = new System.Windows.Forms.TextBox();
            chkWhenTicketPaymentShowRemainderForm = new System.Windows.Forms.CheckBox();
            chkWhenCashPaymentShowRemainderForm = new System.Windows.Forms.CheckBox();
            chkShowMoneyButtons = new System.Windows.Forms.CheckBox();
            fdOpenFile = new System.Windows.Forms.OpenFileDialog();
            cdColorDialog = new System.Windows.Forms.ColorDialog();
            fdFontDialog = new System.Windows.Forms.FontDialog();
            ttToolTip = new System.Windows.Forms.ToolTip(components);
            tcTabControl.SuspendLayout();
            tpInfos.SuspendLayout();
            tpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)udRowSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udPaperLeftSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udPaperTopSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udLeftSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udTopSpace).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udPaperWidth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udPaperHeight).BeginInit();
            tpWarnings.SuspendLayout();
            pnlGeneralWarn.SuspendLayout();
            pnlCountWarn.SuspendLayout();
            pnlDepotWarn.SuspendLayout();
            pnlStockWarn.SuspendLayout();
            pnlNormalWarn.SuspendLayout();
            pnlRent.SuspendLayout();
            tpItems.SuspendLayout();
            tpOrders.SuspendLayout();
            tpVATAllocations.SuspendLayout();
            tpStockCardShortcuts.SuspendLayout();
            tpChoices.SuspendLayout();
            tpMarque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbMarqueWaitTime).BeginInit();
            tpSlideWindow.SuspendLayout();
            tpAutoClearScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tbAutoClearScreenWaitTime).BeginInit();
            tpColorsAndFonts.SuspendLayout();
            tpRemainderForm.SuspendLayout();
            grbMoneyButtonsValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkShowMessage
            // 
            chkShowMessage.Location = new System.Drawing.Point(216, 488);
            chkShowMessage.Name = "chkShowMessage";
            chkShowMessage.Size = new System.Drawing.Size(208, 16);
            chkShowMessage.TabIndex = 52;
            chkShowMessage.Text = "Açıklama Göster";
            // 
            // chkShowTotalReturnPoints
            // 
            chkShowTotalReturnPoints.Location = new System.Drawing.Point(216, 392);
            chkShowTotalReturnPoints.Name = "chkShowTotalReturnPoints";
            chkShowTotalReturnPoints.Size = new System.Drawing.Size(208, 16);
            chkShowTotalReturnPoints.TabIndex = 47;
            chkShowTotalReturnPoints.Text = "İade Puan Toplamını Göster";
            // 
            // chkShowTotalReturnPrice
            // 
            chkShowTotalReturnPrice.Location = new System.Drawing.Point(216, 368);
            chkShowTotalReturnPrice.Name = "chkShowTotalReturnPrice";
            chkShowTotalReturnPrice.Size = new System.Drawing.Size(208, 16);
            chkShowTotalReturnPrice.TabIndex = 46;
            chkShowTotalReturnPrice.Text = "İade Toplam Tutarını Göster";
            // 
            // chkShowCurrentPicture
            // 
            chkShowCurrentPicture.Location = new System.Drawing.Point(8, 320);
            chkShowCurrentPicture.Name = "chkShowCurrentPicture";
            chkShowCurrentPicture.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentPicture.TabIndex = 14;
            chkShowCurrentPicture.Text = "C/H Resmini Göster";
            // 
            // chkShowStockCardPicture
            // 
            chkShowStockCardPicture.Location = new System.Drawing.Point(216, 512);
            chkShowStockCardPicture.Name = "chkShowStockCardPicture";
            chkShowStockCardPicture.Size = new System.Drawing.Size(208, 16);
            chkShowStockCardPicture.TabIndex = 53;
            chkShowStockCardPicture.Text = "Ürün Resmini Göster";
            // 
            // chkShowTotalPoints
            // 
            chkShowTotalPoints.Location = new System.Drawing.Point(216, 248);
            chkShowTotalPoints.Name = "chkShowTotalPoints";
            chkShowTotalPoints.Size = new System.Drawing.Size(208, 16);
            chkShowTotalPoints.TabIndex = 39;
            chkShowTotalPoints.Text = "Puan Toplamını Göster";
            // 
            // chkShowTicketCommision
            // 
            chkShowTicketCommision.Location = new System.Drawing.Point(8, 392);
            chkShowTicketCommision.Name = "chkShowTicketCommision";
            chkShowTicketCommision.Size = new System.Drawing.Size(200, 16);
            chkShowTicketCommision.TabIndex = 21;
            chkShowTicketCommision.Text = "Ticket Komisyonunu Göster";
            // 
            // chkShowCreditCardCommision
            // 
            chkShowCreditCardCommision.Location = new System.Drawing.Point(8, 368);
            chkShowCreditCardCommision.Name = "chkShowCreditCardCommision";
            chkShowCreditCardCommision.Size = new System.Drawing.Size(200, 16);
            chkShowCreditCardCommision.TabIndex = 20;
            chkShowCreditCardCommision.Text = "Kredi Kartı Komisyonunu Göster";
            // 
            // chkShowTotalVAT
            // 
            chkShowTotalVAT.Location = new System.Drawing.Point(216, 224);
            chkShowTotalVAT.Name = "chkShowTotalVAT";
            chkShowTotalVAT.Size = new System.Drawing.Size(208, 16);
            chkShowTotalVAT.TabIndex = 38;
            chkShowTotalVAT.Text = "Toplam KDV' yi Göster";
            // 
            // chkShowReceiptNo
            // 
            chkShowReceiptNo.Location = new System.Drawing.Point(8, 488);
            chkShowReceiptNo.Name = "chkShowReceiptNo";
            chkShowReceiptNo.Size = new System.Drawing.Size(200, 16);
            chkShowReceiptNo.TabIndex = 25;
            chkShowReceiptNo.Text = "Fiş Numarasını Göster";
            // 
            // chkShowDiscount
            // 
            chkShowDiscount.Location = new System.Drawing.Point(216, 296);
            chkShowDiscount.Name = "chkShowDiscount";
            chkShowDiscount.Size = new System.Drawing.Size(208, 16);
            chkShowDiscount.TabIndex = 41;
            chkShowDiscount.Text = "İndirim Tutarını Göster";
            // 
            // chkShowCurrentPoints
            // 
            chkShowCurrentPoints.Location = new System.Drawing.Point(8, 296);
            chkShowCurrentPoints.Name = "chkShowCurrentPoints";
            chkShowCurrentPoints.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentPoints.TabIndex = 13;
            chkShowCurrentPoints.Text = "C/H Puanını Göster";
            // 
            // chkShowCurrentLimit
            // 
            chkShowCurrentLimit.Location = new System.Drawing.Point(8, 248);
            chkShowCurrentLimit.Name = "chkShowCurrentLimit";
            chkShowCurrentLimit.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentLimit.TabIndex = 11;
            chkShowCurrentLimit.Text = "C/H Limitini Göster";
            // 
            // chkShowCurrentRemainder
            // 
            chkShowCurrentRemainder.Location = new System.Drawing.Point(8, 128);
            chkShowCurrentRemainder.Name = "chkShowCurrentRemainder";
            chkShowCurrentRemainder.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentRemainder.TabIndex = 5;
            chkShowCurrentRemainder.Text = "C/H Bakiyesini Göster";
            // 
            // chkShowOnCreditCommision
            // 
            chkShowOnCreditCommision.Location = new System.Drawing.Point(8, 416);
            chkShowOnCreditCommision.Name = "chkShowOnCreditCommision";
            chkShowOnCreditCommision.Size = new System.Drawing.Size(200, 16);
            chkShowOnCreditCommision.TabIndex = 22;
            chkShowOnCreditCommision.Text = "Veresiye Komisyonunu Göster";
            // 
            // chkGroupItems
            // 
            chkGroupItems.Location = new System.Drawing.Point(8, 268);
            chkGroupItems.Name = "chkGroupItems";
            chkGroupItems.Size = new System.Drawing.Size(412, 18);
            chkGroupItems.TabIndex = 10;
            chkGroupItems.Text = "Barkodu / Kodu Aynı Ürünleri Aynı Satırda Göster";
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(392, 600);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(72, 24);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "İ&ptal";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnOk.Location = new System.Drawing.Point(312, 600);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(72, 24);
            btnOk.TabIndex = 3;
            btnOk.Text = "&Tamam";
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // chkShowAdvertisement
            // 
            chkShowAdvertisement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            chkShowAdvertisement.Location = new System.Drawing.Point(8, 608);
            chkShowAdvertisement.Name = "chkShowAdvertisement";
            chkShowAdvertisement.Size = new System.Drawing.Size(120, 16);
            chkShowAdvertisement.TabIndex = 1;
            chkShowAdvertisement.Text = "Reklamı Göster";
            chkShowAdvertisement.Visible = false;
            // 
            // chkShowBarcode
            // 
            chkShowBarcode.Location = new System.Drawing.Point(8, 32);
            chkShowBarcode.Name = "chkShowBarcode";
            chkShowBarcode.Size = new System.Drawing.Size(208, 16);
            chkShowBarcode.TabIndex = 1;
            chkShowBarcode.Text = "Barkodu / Kodu Göster";
            // 
            // chkShowStockCardShortcutList
            // 
            chkShowStockCardShortcutList.Location = new System.Drawing.Point(8, 8);
            chkShowStockCardShortcutList.Name = "chkShowStockCardShortcutList";
            chkShowStockCardShortcutList.Size = new System.Drawing.Size(208, 16);
            chkShowStockCardShortcutList.TabIndex = 0;
            chkShowStockCardShortcutList.Text = "Ürün Kısayollarını Göster";
            chkShowStockCardShortcutList.CheckedChanged += new System.EventHandler(chkShowStockCardShortcutList_CheckedChanged);
            // 
            // chkDeleteWithDeleteKey
            // 
            chkDeleteWithDeleteKey.Location = new System.Drawing.Point(8, 292);
            chkDeleteWithDeleteKey.Name = "chkDeleteWithDeleteKey";
            chkDeleteWithDeleteKey.Size = new System.Drawing.Size(412, 18);
            chkDeleteWithDeleteKey.TabIndex = 11;
            chkDeleteWithDeleteKey.Text = "Sil Tuşuna Basılınca Aktif Ürün Silinsin";
            // 
            // chkShowPrice
            // 
            chkShowPrice.Location = new System.Drawing.Point(8, 128);
            chkShowPrice.Name = "chkShowPrice";
            chkShowPrice.Size = new System.Drawing.Size(208, 16);
            chkShowPrice.TabIndex = 5;
            chkShowPrice.Text = "Fiyatı Göster";
            // 
            // tcTabControl
            // 
            tcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tcTabControl.Controls.Add(tpInfos);
            tcTabControl.Controls.Add(tpPrint);
            tcTabControl.Controls.Add(tpWarnings);
            tcTabControl.Controls.Add(tpItems);
            tcTabControl.Controls.Add(tpOrders);
            tcTabControl.Controls.Add(tpVATAllocations);
            tcTabControl.Controls.Add(tpStockCardShortcuts);
            tcTabControl.Controls.Add(tpChoices);
            tcTabControl.Controls.Add(tpMarque);
            tcTabControl.Controls.Add(tpSlideWindow);
            tcTabControl.Controls.Add(tpAutoClearScreen);
            tcTabControl.Controls.Add(tpColorsAndFonts);
            tcTabControl.Controls.Add(tpRemainderForm);
            tcTabControl.Location = new System.Drawing.Point(8, 8);
            tcTabControl.Name = "tcTabControl";
            tcTabControl.SelectedIndex = 0;
            tcTabControl.Size = new System.Drawing.Size(456, 584);
            tcTabControl.TabIndex = 0;
            // 
            // tpInfos
            // 
            tpInfos.Controls.Add(chkShowDepotName);
            tpInfos.Controls.Add(chkShowCurrencyTotalPrice);
            tpInfos.Controls.Add(chkShowCurrencyPrice);
            tpInfos.Controls.Add(chkShowCurrencyCode);
            tpInfos.Controls.Add(chkShowCurrentCurrencyPrice);
            tpInfos.Controls.Add(chkShowCurrentCurrencyCode);
            tpInfos.Controls.Add(chkShowTotalRentReturnPrice);
            tpInfos.Controls.Add(chkShowTotalRentPrice);
            tpInfos.Controls.Add(chkShowPersonnelNoAndName);
            tpInfos.Controls.Add(chkShowDocumentType);
            tpInfos.Controls.Add(chkShowSendDateTime);
            tpInfos.Controls.Add(chkShowDocumentDateTime2);
            tpInfos.Controls.Add(chkShowDocumentNo2);
            tpInfos.Controls.Add(chkShowDocumentDateTime);
            tpInfos.Controls.Add(chkShowLastCurrentReceiptType);
            tpInfos.Controls.Add(chkShowLastRemainder);
            tpInfos.Controls.Add(chkShowSpecialCode_);
            tpInfos.Controls.Add(chkShowCurrentNoAndName);
            tpInfos.Controls.Add(chkShowReceiptDateTime_);
            tpInfos.Controls.Add(chkShowReceiptType);
            tpInfos.Controls.Add(chkShowDocumentNo);
            tpInfos.Controls.Add(chkShowLastCurrentReceiptPrice);
            tpInfos.Controls.Add(chkShowLastCurrentReceiptDateTime);
            tpInfos.Controls.Add(chkShowTotalPriceWithoutVAT);
            tpInfos.Controls.Add(chkShowTotalDepositReturnPrice);
            tpInfos.Controls.Add(chkShowTotalDiscount_);
            tpInfos.Controls.Add(chkShowCurrentRemainingLimit);
            tpInfos.Controls.Add(chkShowTotalCommision);
            tpInfos.Controls.Add(chkShowRowDiscount);
            tpInfos.Controls.Add(chkShowInfos);
            tpInfos.Controls.Add(chkShowTotalVAT);
            tpInfos.Controls.Add(chkShowReceiptNo);
            tpInfos.Controls.Add(chkShowDiscount);
            tpInfos.Controls.Add(chkShowCurrentPoints);
            tpInfos.Controls.Add(chkShowTotalReturnPoints);
            tpInfos.Controls.Add(chkShowTotalReturnPrice);
            tpInfos.Controls.Add(chkShowCurrentLimit);
            tpInfos.Controls.Add(chkShowStockCardPicture);
            tpInfos.Controls.Add(chkShowTotalPoints);
            tpInfos.Controls.Add(chkShowTicketCommision);
            tpInfos.Controls.Add(chkShowMessage);
            tpInfos.Controls.Add(chkShowCurrentPicture);
            tpInfos.Controls.Add(chkShowCurrentRemainder);
            tpInfos.Controls.Add(chkShowOnCreditCommision);
            tpInfos.Controls.Add(chkShowCreditCardCommision);
            tpInfos.Location = new System.Drawing.Point(4, 22);
            tpInfos.Name = "tpInfos";
            tpInfos.Size = new System.Drawing.Size(448, 558);
            tpInfos.TabIndex = 1;
            tpInfos.Text = "Fiş Bilgileri";
            // 
            // chkShowDepotName
            // 
            chkShowDepotName.Location = new System.Drawing.Point(8, 440);
            chkShowDepotName.Name = "chkShowDepotName";
            chkShowDepotName.Size = new System.Drawing.Size(200, 16);
            chkShowDepotName.TabIndex = 23;
            chkShowDepotName.Text = "Depo / Mağaza Adını Göster";
            // 
            // chkShowCurrencyTotalPrice
            // 
            chkShowCurrencyTotalPrice.Location = new System.Drawing.Point(216, 176);
            chkShowCurrencyTotalPrice.Name = "chkShowCurrencyTotalPrice";
            chkShowCurrencyTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkShowCurrencyTotalPrice.TabIndex = 36;
            chkShowCurrencyTotalPrice.Text = "Döviz Toplam Tutarını Göster";
            // 
            // chkShowCurrencyPrice
            // 
            chkShowCurrencyPrice.Location = new System.Drawing.Point(216, 152);
            chkShowCurrencyPrice.Name = "chkShowCurrencyPrice";
            chkShowCurrencyPrice.Size = new System.Drawing.Size(208, 16);
            chkShowCurrencyPrice.TabIndex = 35;
            chkShowCurrencyPrice.Text = "Döviz Kurunu Göster";
            // 
            // chkShowCurrencyCode
            // 
            chkShowCurrencyCode.Location = new System.Drawing.Point(216, 128);
            chkShowCurrencyCode.Name = "chkShowCurrencyCode";
            chkShowCurrencyCode.Size = new System.Drawing.Size(208, 16);
            chkShowCurrencyCode.TabIndex = 34;
            chkShowCurrencyCode.Text = "Döviz Türünü Göster";
            // 
            // chkShowCurrentCurrencyPrice
            // 
            chkShowCurrentCurrencyPrice.Location = new System.Drawing.Point(8, 104);
            chkShowCurrentCurrencyPrice.Name = "chkShowCurrentCurrencyPrice";
            chkShowCurrentCurrencyPrice.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentCurrencyPrice.TabIndex = 4;
            chkShowCurrentCurrencyPrice.Text = "C/H Döviz Kurunu Göster";
            // 
            // chkShowCurrentCurrencyCode
            // 
            chkShowCurrentCurrencyCode.Location = new System.Drawing.Point(8, 80);
            chkShowCurrentCurrencyCode.Name = "chkShowCurrentCurrencyCode";
            chkShowCurrentCurrencyCode.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentCurrencyCode.TabIndex = 3;
            chkShowCurrentCurrencyCode.Text = "C/H Döviz Türünü Göster";
            // 
            // chkShowTotalRentReturnPrice
            // 
            chkShowTotalRentReturnPrice.Location = new System.Drawing.Point(216, 464);
            chkShowTotalRentReturnPrice.Name = "chkShowTotalRentReturnPrice";
            chkShowTotalRentReturnPrice.Size = new System.Drawing.Size(208, 16);
            chkShowTotalRentReturnPrice.TabIndex = 51;
            chkShowTotalRentReturnPrice.Text = "Kiradan İade Toplam Tutarını Göster";
            // 
            // chkShowTotalRentPrice
            // 
            chkShowTotalRentPrice.Location = new System.Drawing.Point(216, 440);
            chkShowTotalRentPrice.Name = "chkShowTotalRentPrice";
            chkShowTotalRentPrice.Size = new System.Drawing.Size(208, 16);
            chkShowTotalRentPrice.TabIndex = 50;
            chkShowTotalRentPrice.Text = "Kira Toplam Tutarını Göster";
            // 
            // chkShowPersonnelNoAndName
            // 
            chkShowPersonnelNoAndName.Location = new System.Drawing.Point(8, 344);
            chkShowPersonnelNoAndName.Name = "chkShowPersonnelNoAndName";
            chkShowPersonnelNoAndName.Size = new System.Drawing.Size(200, 16);
            chkShowPersonnelNoAndName.TabIndex = 15;
            chkShowPersonnelNoAndName.Text = "Personel Numarasını / Adını Göster";
            // 
            // chkShowDocumentType
            // 
            chkShowDocumentType.Location = new System.Drawing.Point(8, 536);
            chkShowDocumentType.Name = "chkShowDocumentType";
            chkShowDocumentType.Size = new System.Drawing.Size(200, 16);
            chkShowDocumentType.TabIndex = 27;
            chkShowDocumentType.Text = "Evrak Tipini Göster";
            // 
            // chkShowSendDateTime
            // 
            chkShowSendDateTime.Location = new System.Drawing.Point(216, 104);
            chkShowSendDateTime.Name = "chkShowSendDateTime";
            chkShowSendDateTime.Size = new System.Drawing.Size(208, 16);
            chkShowSendDateTime.TabIndex = 33;
            chkShowSendDateTime.Text = "Sevk Tarihi / Saatini Göster";
            // 
            // chkShowDocumentDateTime2
            // 
            chkShowDocumentDateTime2.Location = new System.Drawing.Point(216, 80);
            chkShowDocumentDateTime2.Name = "chkShowDocumentDateTime2";
            chkShowDocumentDateTime2.Size = new System.Drawing.Size(208, 16);
            chkShowDocumentDateTime2.TabIndex = 32;
            chkShowDocumentDateTime2.Text = "İrsaliye Tarihi / Saatini Göster";
            // 
            // chkShowDocumentNo2
            // 
            chkShowDocumentNo2.Location = new System.Drawing.Point(216, 56);
            chkShowDocumentNo2.Name = "chkShowDocumentNo2";
            chkShowDocumentNo2.Size = new System.Drawing.Size(208, 16);
            chkShowDocumentNo2.TabIndex = 31;
            chkShowDocumentNo2.Text = "İrsaliye Numarasını Göster";
            // 
            // chkShowDocumentDateTime
            // 
            chkShowDocumentDateTime.Location = new System.Drawing.Point(216, 32);
            chkShowDocumentDateTime.Name = "chkShowDocumentDateTime";
            chkShowDocumentDateTime.Size = new System.Drawing.Size(208, 16);
            chkShowDocumentDateTime.TabIndex = 30;
            chkShowDocumentDateTime.Text = "Fatura Tarihi / Saatini Göster";
            // 
            // chkShowLastCurrentReceiptType
            // 
            chkShowLastCurrentReceiptType.Location = new System.Drawing.Point(8, 152);
            chkShowLastCurrentReceiptType.Name = "chkShowLastCurrentReceiptType";
            chkShowLastCurrentReceiptType.Size = new System.Drawing.Size(200, 16);
            chkShowLastCurrentReceiptType.TabIndex = 6;
            chkShowLastCurrentReceiptType.Text = "C/H Son Fiş Tipini Göster";
            // 
            // chkShowLastRemainder
            // 
            chkShowLastRemainder.Location = new System.Drawing.Point(8, 224);
            chkShowLastRemainder.Name = "chkShowLastRemainder";
            chkShowLastRemainder.Size = new System.Drawing.Size(200, 16);
            chkShowLastRemainder.TabIndex = 9;
            chkShowLastRemainder.Text = "C/H Önceki Bakiyeyi Göster";
            // 
            // chkShowSpecialCode_
            // 
            chkShowSpecialCode_.Location = new System.Drawing.Point(8, 56);
            chkShowSpecialCode_.Name = "chkShowSpecialCode_";
            chkShowSpecialCode_.Size = new System.Drawing.Size(200, 16);
            chkShowSpecialCode_.TabIndex = 2;
            chkShowSpecialCode_.Text = "C/H Özel Kodunu Göster";
            // 
            // chkShowCurrentNoAndName
            // 
            chkShowCurrentNoAndName.Location = new System.Drawing.Point(8, 32);
            chkShowCurrentNoAndName.Name = "chkShowCurrentNoAndName";
            chkShowCurrentNoAndName.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentNoAndName.TabIndex = 1;
            chkShowCurrentNoAndName.Text = "C/H Numarasını / Adını Göster";
            // 
            // chkShowReceiptDateTime_
            // 
            chkShowReceiptDateTime_.Location = new System.Drawing.Point(8, 512);
            chkShowReceiptDateTime_.Name = "chkShowReceiptDateTime_";
            chkShowReceiptDateTime_.Size = new System.Drawing.Size(200, 16);
            chkShowReceiptDateTime_.TabIndex = 26;
            chkShowReceiptDateTime_.Text = "Fiş Tarihi / Saatini Göster";
            // 
            // chkShowReceiptType
            // 
            chkShowReceiptType.Location = new System.Drawing.Point(8, 464);
            chkShowReceiptType.Name = "chkShowReceiptType";
            chkShowReceiptType.Size = new System.Drawing.Size(200, 16);
            chkShowReceiptType.TabIndex = 24;
            chkShowReceiptType.Text = "Fiş Tipini Göster";
            // 
            // chkShowDocumentNo
            // 
            chkShowDocumentNo.Location = new System.Drawing.Point(216, 8);
            chkShowDocumentNo.Name = "chkShowDocumentNo";
            chkShowDocumentNo.Size = new System.Drawing.Size(208, 16);
            chkShowDocumentNo.TabIndex = 28;
            chkShowDocumentNo.Text = "Fatura Numarasını Göster";
            // 
            // chkShowLastCurrentReceiptPrice
            // 
            chkShowLastCurrentReceiptPrice.Location = new System.Drawing.Point(8, 200);
            chkShowLastCurrentReceiptPrice.Name = "chkShowLastCurrentReceiptPrice";
            chkShowLastCurrentReceiptPrice.Size = new System.Drawing.Size(200, 16);
            chkShowLastCurrentReceiptPrice.TabIndex = 8;
            chkShowLastCurrentReceiptPrice.Text = "C/H Son Fiş Tutarını Göster";
            // 
            // chkShowLastCurrentReceiptDateTime
            // 
            chkShowLastCurrentReceiptDateTime.Location = new System.Drawing.Point(8, 176);
            chkShowLastCurrentReceiptDateTime.Name = "chkShowLastCurrentReceiptDateTime";
            chkShowLastCurrentReceiptDateTime.Size = new System.Drawing.Size(200, 16);
            chkShowLastCurrentReceiptDateTime.TabIndex = 7;
            chkShowLastCurrentReceiptDateTime.Text = "C/H Son Fiş Tarihini Göster";
            // 
            // chkShowTotalPriceWithoutVAT
            // 
            chkShowTotalPriceWithoutVAT.Location = new System.Drawing.Point(216, 200);
            chkShowTotalPriceWithoutVAT.Name = "chkShowTotalPriceWithoutVAT";
            chkShowTotalPriceWithoutVAT.Size = new System.Drawing.Size(208, 16);
            chkShowTotalPriceWithoutVAT.TabIndex = 37;
            chkShowTotalPriceWithoutVAT.Text = "KDV'siz Toplam Tutarı Göster";
            // 
            // chkShowTotalDepositReturnPrice
            // 
            chkShowTotalDepositReturnPrice.Location = new System.Drawing.Point(216, 416);
            chkShowTotalDepositReturnPrice.Name = "chkShowTotalDepositReturnPrice";
            chkShowTotalDepositReturnPrice.Size = new System.Drawing.Size(208, 16);
            chkShowTotalDepositReturnPrice.TabIndex = 48;
            chkShowTotalDepositReturnPrice.Text = "Depozito İade Toplam Tutarını Göster";
            // 
            // chkShowTotalDiscount_
            // 
            chkShowTotalDiscount_.Location = new System.Drawing.Point(216, 320);
            chkShowTotalDiscount_.Name = "chkShowTotalDiscount_";
            chkShowTotalDiscount_.Size = new System.Drawing.Size(208, 16);
            chkShowTotalDiscount_.TabIndex = 42;
            chkShowTotalDiscount_.Text = "İndirim Toplam Tutarını Göster";
            // 
            // chkShowCurrentRemainingLimit
            // 
            chkShowCurrentRemainingLimit.Location = new System.Drawing.Point(8, 272);
            chkShowCurrentRemainingLimit.Name = "chkShowCurrentRemainingLimit";
            chkShowCurrentRemainingLimit.Size = new System.Drawing.Size(200, 16);
            chkShowCurrentRemainingLimit.TabIndex = 12;
            chkShowCurrentRemainingLimit.Text = "C/H Kalan Limitini Göster";
            // 
            // chkShowTotalCommision
            // 
            chkShowTotalCommision.Location = new System.Drawing.Point(216, 344);
            chkShowTotalCommision.Name = "chkShowTotalCommision";
            chkShowTotalCommision.Size = new System.Drawing.Size(208, 16);
            chkShowTotalCommision.TabIndex = 45;
            chkShowTotalCommision.Text = "Komisyon Tutarını Göster";
            // 
            // chkShowRowDiscount
            // 
            chkShowRowDiscount.Location = new System.Drawing.Point(216, 272);
            chkShowRowDiscount.Name = "chkShowRowDiscount";
            chkShowRowDiscount.Size = new System.Drawing.Size(208, 16);
            chkShowRowDiscount.TabIndex = 40;
            chkShowRowDiscount.Text = "Satır İndirim Tutarını Göster";
            // 
            // chkShowInfos
            // 
            chkShowInfos.Location = new System.Drawing.Point(8, 8);
            chkShowInfos.Name = "chkShowInfos";
            chkShowInfos.Size = new System.Drawing.Size(200, 16);
            chkShowInfos.TabIndex = 0;
            chkShowInfos.Text = "Fiş Bilgilerini Göster";
            chkShowInfos.CheckedChanged += new System.EventHandler(chkShowInfos_CheckedChanged);
            // 
            // tpPrint
            // 
            tpPrint.Controls.Add(chkUseListFontStyle);
            tpPrint.Controls.Add(chkPrintDepotName);
            tpPrint.Controls.Add(chkPrintCurrencyTotalPrice);
            tpPrint.Controls.Add(chkPrintCurrentCurrencyCodePrice);
            tpPrint.Controls.Add(chkPrintCurrencyCodePrice);
            tpPrint.Controls.Add(chkPrintCurrentPicture);
            tpPrint.Controls.Add(txtFixedText);
            tpPrint.Controls.Add(lblFixedText);
            tpPrint.Controls.Add(chkPrintGrouped);
            tpPrint.Controls.Add(chkPrintRentReturnTotalPrice);
            tpPrint.Controls.Add(chkPrintRentTotalPrice);
            tpPrint.Controls.Add(chkPrintCommision);
            tpPrint.Controls.Add(chkPrintReturnTotalPoints);
            tpPrint.Controls.Add(chkPrintDepositReturnTotalPrice);
            tpPrint.Controls.Add(chkPrintReturnTotalPrice);
            tpPrint.Controls.Add(chkPrintTotalPoints);
            tpPrint.Controls.Add(chkPrintNetTotalPrice);
            tpPrint.Controls.Add(chkPrintDiscount);
            tpPrint.Controls.Add(chkPrintRowDiscount);
            tpPrint.Controls.Add(pnlSplitter);
            tpPrint.Controls.Add(chkPrintTotalPrice);
            tpPrint.Controls.Add(chkPrintTotalAmount);
            tpPrint.Controls.Add(chkPrintTotalVAT);
            tpPrint.Controls.Add(chkPrintBarcodeText);
            tpPrint.Controls.Add(chkPrintReceiptType);
            tpPrint.Controls.Add(chkPrintReceiptDateTime);
            tpPrint.Controls.Add(chkPrintReceiptNo);
            tpPrint.Controls.Add(chkPrintToContinuousPaper);
            tpPrint.Controls.Add(chkPrintDocumentNo2);
            tpPrint.Controls.Add(chkPrintDocumentNo);
            tpPrint.Controls.Add(lblFont);
            tpPrint.Controls.Add(btnPrintFont);
            tpPrint.Controls.Add(udRowSpace);
            tpPrint.Controls.Add(lblRowSpace);
            tpPrint.Controls.Add(chkPrintJoinedAmountAndBarcode);
            tpPrint.Controls.Add(chkPrintAmountLikeBarcode);
            tpPrint.Controls.Add(chkPrintBarcode);
            tpPrint.Controls.Add(chkScaleWidth);
            tpPrint.Controls.Add(lblPaperTopSpace);
            tpPrint.Controls.Add(udPaperLeftSpace);
            tpPrint.Controls.Add(udPaperTopSpace);
            tpPrint.Controls.Add(lblPaperLeftSpace);
            tpPrint.Controls.Add(udLeftSpace);
            tpPrint.Controls.Add(udTopSpace);
            tpPrint.Controls.Add(lblTopSpace);
            tpPrint.Controls.Add(lblLeftSpace);
            tpPrint.Controls.Add(btnChoosePaperHeight);
            tpPrint.Controls.Add(btnChoosePaperWidth);
            tpPrint.Controls.Add(cmbOrientation);
            tpPrint.Controls.Add(lblOrientation);
            tpPrint.Controls.Add(lblPaperHeight);
            tpPrint.Controls.Add(udPaperWidth);
            tpPrint.Controls.Add(udPaperHeight);
            tpPrint.Controls.Add(lblPaperWidth);
            tpPrint.Location = new System.Drawing.Point(4, 22);
            tpPrint.Name = "tpPrint";
            tpPrint.Size = new System.Drawing.Size(448, 558);
            tpPrint.TabIndex = 4;
            tpPrint.Text = "Yazdırma Ayarları";
            // 
            // chkUseListFontStyle
            // 
            chkUseListFontStyle.Location = new System.Drawing.Point(8, 216);
            chkUseListFontStyle.Name = "chkUseListFontStyle";
            chkUseListFontStyle.Size = new System.Drawing.Size(208, 16);
            chkUseListFontStyle.TabIndex = 16;
            chkUseListFontStyle.Text = "Liste Font Stilini Kullan";
            // 
            // chkPrintDepotName
            // 
            chkPrintDepotName.Location = new System.Drawing.Point(8, 288);
            chkPrintDepotName.Name = "chkPrintDepotName";
            chkPrintDepotName.Size = new System.Drawing.Size(208, 16);
            chkPrintDepotName.TabIndex = 19;
            chkPrintDepotName.Text = "Depo / Mağaza Adını Yazdır";
            // 
            // chkPrintCurrencyTotalPrice
            // 
            chkPrintCurrencyTotalPrice.Location = new System.Drawing.Point(224, 456);
            chkPrintCurrencyTotalPrice.Name = "chkPrintCurrencyTotalPrice";
            chkPrintCurrencyTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintCurrencyTotalPrice.TabIndex = 44;
            chkPrintCurrencyTotalPrice.Text = "Döviz Toplam Tutarını Yazdır";
            // 
            // chkPrintCurrentCurrencyCodePrice
            // 
            chkPrintCurrentCurrencyCodePrice.Location = new System.Drawing.Point(224, 432);
            chkPrintCurrentCurrencyCodePrice.Name = "chkPrintCurrentCurrencyCodePrice";
            chkPrintCurrentCurrencyCodePrice.Size = new System.Drawing.Size(208, 16);
            chkPrintCurrentCurrencyCodePrice.TabIndex = 43;
            chkPrintCurrentCurrencyCodePrice.Text = "C/H Döviz Türünü / Kurunu Yazdır";
            // 
            // chkPrintCurrencyCodePrice
            // 
            chkPrintCurrencyCodePrice.Location = new System.Drawing.Point(224, 408);
            chkPrintCurrencyCodePrice.Name = "chkPrintCurrencyCodePrice";
            chkPrintCurrencyCodePrice.Size = new System.Drawing.Size(208, 16);
            chkPrintCurrencyCodePrice.TabIndex = 42;
            chkPrintCurrencyCodePrice.Text = "Döviz Türünü / Kurunu Yazdır";
            // 
            // chkPrintCurrentPicture
            // 
            chkPrintCurrentPicture.Location = new System.Drawing.Point(224, 480);
            chkPrintCurrentPicture.Name = "chkPrintCurrentPicture";
            chkPrintCurrentPicture.Size = new System.Drawing.Size(208, 16);
            chkPrintCurrentPicture.TabIndex = 45;
            chkPrintCurrentPicture.Text = "Cari Hesap Resmini Yazdır";
            // 
            // txtFixedText
            // 
            txtFixedText.Location = new System.Drawing.Point(344, 136);
            txtFixedText.Name = "txtFixedText";
            txtFixedText.Size = new System.Drawing.Size(96, 20);
            txtFixedText.TabIndex = 13;
            // 
            // lblFixedText
            // 
            lblFixedText.Location = new System.Drawing.Point(232, 136);
            lblFixedText.Name = "lblFixedText";
            lblFixedText.Size = new System.Drawing.Size(104, 16);
            lblFixedText.TabIndex = 210;
            lblFixedText.Text = "Sabit Yazı";
            // 
            // chkPrintGrouped
            // 
            chkPrintGrouped.Location = new System.Drawing.Point(8, 240);
            chkPrintGrouped.Name = "chkPrintGrouped";
            chkPrintGrouped.Size = new System.Drawing.Size(208, 16);
            chkPrintGrouped.TabIndex = 17;
            chkPrintGrouped.Text = "Gruplayarak Yazdır";
            // 
            // chkPrintRentReturnTotalPrice
            // 
            chkPrintRentReturnTotalPrice.Location = new System.Drawing.Point(224, 240);
            chkPrintRentReturnTotalPrice.Name = "chkPrintRentReturnTotalPrice";
            chkPrintRentReturnTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintRentReturnTotalPrice.TabIndex = 33;
            chkPrintRentReturnTotalPrice.Text = "Kiradan İade Toplam Tutarı Yazdır";
            // 
            // chkPrintRentTotalPrice
            // 
            chkPrintRentTotalPrice.Location = new System.Drawing.Point(224, 216);
            chkPrintRentTotalPrice.Name = "chkPrintRentTotalPrice";
            chkPrintRentTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintRentTotalPrice.TabIndex = 32;
            chkPrintRentTotalPrice.Text = "Kira Toplam Tutarı Yazdır";
            // 
            // chkPrintCommision
            // 
            chkPrintCommision.Location = new System.Drawing.Point(224, 360);
            chkPrintCommision.Name = "chkPrintCommision";
            chkPrintCommision.Size = new System.Drawing.Size(208, 16);
            chkPrintCommision.TabIndex = 40;
            chkPrintCommision.Text = "Komisyonu Yazdır";
            // 
            // chkPrintReturnTotalPoints
            // 
            chkPrintReturnTotalPoints.Location = new System.Drawing.Point(224, 168);
            chkPrintReturnTotalPoints.Name = "chkPrintReturnTotalPoints";
            chkPrintReturnTotalPoints.Size = new System.Drawing.Size(208, 16);
            chkPrintReturnTotalPoints.TabIndex = 29;
            chkPrintReturnTotalPoints.Text = "İade Toplam Puanı Yazdır";
            // 
            // chkPrintDepositReturnTotalPrice
            // 
            chkPrintDepositReturnTotalPrice.Location = new System.Drawing.Point(224, 192);
            chkPrintDepositReturnTotalPrice.Name = "chkPrintDepositReturnTotalPrice";
            chkPrintDepositReturnTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintDepositReturnTotalPrice.TabIndex = 30;
            chkPrintDepositReturnTotalPrice.Text = "Depozito İade Toplam Tutarı Yazdır";
            // 
            // chkPrintReturnTotalPrice
            // 
            chkPrintReturnTotalPrice.Location = new System.Drawing.Point(8, 480);
            chkPrintReturnTotalPrice.Name = "chkPrintReturnTotalPrice";
            chkPrintReturnTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintReturnTotalPrice.TabIndex = 27;
            chkPrintReturnTotalPrice.Text = "İade Toplam Tutarı Yazdır";
            // 
            // chkPrintTotalPoints
            // 
            chkPrintTotalPoints.Location = new System.Drawing.Point(8, 456);
            chkPrintTotalPoints.Name = "chkPrintTotalPoints";
            chkPrintTotalPoints.Size = new System.Drawing.Size(208, 16);
            chkPrintTotalPoints.TabIndex = 26;
            chkPrintTotalPoints.Text = "Toplam Puanı Yazdır";
            // 
            // chkPrintNetTotalPrice
            // 
            chkPrintNetTotalPrice.Location = new System.Drawing.Point(224, 384);
            chkPrintNetTotalPrice.Name = "chkPrintNetTotalPrice";
            chkPrintNetTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintNetTotalPrice.TabIndex = 41;
            chkPrintNetTotalPrice.Text = "Net Toplam Tutarı Yazdır";
            // 
            // chkPrintDiscount
            // 
            chkPrintDiscount.Location = new System.Drawing.Point(224, 336);
            chkPrintDiscount.Name = "chkPrintDiscount";
            chkPrintDiscount.Size = new System.Drawing.Size(208, 16);
            chkPrintDiscount.TabIndex = 39;
            chkPrintDiscount.Text = "İndirimi Yazdır";
            // 
            // chkPrintRowDiscount
            // 
            chkPrintRowDiscount.Location = new System.Drawing.Point(224, 312);
            chkPrintRowDiscount.Name = "chkPrintRowDiscount";
            chkPrintRowDiscount.Size = new System.Drawing.Size(208, 16);
            chkPrintRowDiscount.TabIndex = 37;
            chkPrintRowDiscount.Text = "Satır İndirimini Yazdır";
            // 
            // pnlSplitter
            // 
            pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlSplitter.Location = new System.Drawing.Point(8, 502);
            pnlSplitter.Name = "pnlSplitter";
            pnlSplitter.Size = new System.Drawing.Size(432, 4);
            pnlSplitter.TabIndex = 208;
            // 
            // chkPrintTotalPrice
            // 
            chkPrintTotalPrice.Location = new System.Drawing.Point(224, 288);
            chkPrintTotalPrice.Name = "chkPrintTotalPrice";
            chkPrintTotalPrice.Size = new System.Drawing.Size(208, 16);
            chkPrintTotalPrice.TabIndex = 35;
            chkPrintTotalPrice.Text = "Toplam Tutarı (KDV Dahil) Yazdır";
            // 
            // chkPrintTotalAmount
            // 
            chkPrintTotalAmount.Location = new System.Drawing.Point(8, 432);
            chkPrintTotalAmount.Name = "chkPrintTotalAmount";
            chkPrintTotalAmount.Size = new System.Drawing.Size(208, 16);
            chkPrintTotalAmount.TabIndex = 25;
            chkPrintTotalAmount.Text = "Toplam Miktarı Yazdır";
            // 
            // chkPrintTotalVAT
            // 
            chkPrintTotalVAT.Location = new System.Drawing.Point(224, 264);
            chkPrintTotalVAT.Name = "chkPrintTotalVAT";
            chkPrintTotalVAT.Size = new System.Drawing.Size(208, 16);
            chkPrintTotalVAT.TabIndex = 34;
            chkPrintTotalVAT.Text = "KDV Tutarını Yazdır";
            // 
            // chkPrintBarcodeText
            // 
            chkPrintBarcodeText.Location = new System.Drawing.Point(8, 264);
            chkPrintBarcodeText.Name = "chkPrintBarcodeText";
            chkPrintBarcodeText.Size = new System.Drawing.Size(208, 16);
            chkPrintBarcodeText.TabIndex = 18;
            chkPrintBarcodeText.Text = "Barkod Metnini Yazdır";
            // 
            // chkPrintReceiptType
            // 
            chkPrintReceiptType.Location = new System.Drawing.Point(8, 312);
            chkPrintReceiptType.Name = "chkPrintReceiptType";
            chkPrintReceiptType.Size = new System.Drawing.Size(208, 16);
            chkPrintReceiptType.TabIndex = 20;
            chkPrintReceiptType.Text = "Fiş Tipini Yazdır";
            // 
            // chkPrintReceiptDateTime
            // 
            chkPrintReceiptDateTime.Location = new System.Drawing.Point(8, 360);
            chkPrintReceiptDateTime.Name = "chkPrintReceiptDateTime";
            chkPrintReceiptDateTime.Size = new System.Drawing.Size(208, 16);
            chkPrintReceiptDateTime.TabIndex = 22;
            chkPrintReceiptDateTime.Text = "Fiş Tarihi / Saatini Yazdır";
            // 
            // chkPrintReceiptNo
            // 
            chkPrintReceiptNo.Location = new System.Drawing.Point(8, 336);
            chkPrintReceiptNo.Name = "chkPrintReceiptNo";
            chkPrintReceiptNo.Size = new System.Drawing.Size(208, 16);
            chkPrintReceiptNo.TabIndex = 21;
            chkPrintReceiptNo.Text = "Fiş Numarasını Yazdır";
            // 
            // chkPrintToContinuousPaper
            // 
            chkPrintToContinuousPaper.Location = new System.Drawing.Point(8, 192);
            chkPrintToContinuousPaper.Name = "chkPrintToContinuousPaper";
            chkPrintToContinuousPaper.Size = new System.Drawing.Size(208, 16);
            chkPrintToContinuousPaper.TabIndex = 15;
            chkPrintToContinuousPaper.Text = "Sürekli Forma Yazdır";
            // 
            // chkPrintDocumentNo2
            // 
            chkPrintDocumentNo2.Location = new System.Drawing.Point(8, 408);
            chkPrintDocumentNo2.Name = "chkPrintDocumentNo2";
            chkPrintDocumentNo2.Size = new System.Drawing.Size(208, 16);
            chkPrintDocumentNo2.TabIndex = 24;
            chkPrintDocumentNo2.Text = "İrsaliye Numarasını Yazdır";
            // 
            // chkPrintDocumentNo
            // 
            chkPrintDocumentNo.Location = new System.Drawing.Point(8, 384);
            chkPrintDocumentNo.Name = "chkPrintDocumentNo";
            chkPrintDocumentNo.Size = new System.Drawing.Size(208, 16);
            chkPrintDocumentNo.TabIndex = 23;
            chkPrintDocumentNo.Text = "Fatura Numarasını Yazdır";
            // 
            // lblFont
            // 
            lblFont.Location = new System.Drawing.Point(8, 8);
            lblFont.Name = "lblFont";
            lblFont.Size = new System.Drawing.Size(104, 16);
            lblFont.TabIndex = 205;
            lblFont.Text = "Font";
            // 
            // btnPrintFont
            // 
            btnPrintFont.Location = new System.Drawing.Point(120, 8);
            btnPrintFont.Name = "btnPrintFont";
            btnPrintFont.Size = new System.Drawing.Size(96, 24);
            btnPrintFont.TabIndex = 0;
            btnPrintFont.Text = "Font";
            btnPrintFont.Click += new System.EventHandler(btnPrintFont_Click);
            // 
            // udRowSpace
            // 
            udRowSpace.DecimalPlaces = 1;
            udRowSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udRowSpace.Location = new System.Drawing.Point(120, 136);
            udRowSpace.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            udRowSpace.Name = "udRowSpace";
            udRowSpace.Size = new System.Drawing.Size(96, 20);
            udRowSpace.TabIndex = 8;
            udRowSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowSpace
            // 
            lblRowSpace.Location = new System.Drawing.Point(8, 136);
            lblRowSpace.Name = "lblRowSpace";
            lblRowSpace.Size = new System.Drawing.Size(104, 16);
            lblRowSpace.TabIndex = 203;
            lblRowSpace.Text = "Satır Arası Boşluk";
            // 
            // chkPrintJoinedAmountAndBarcode
            // 
            chkPrintJoinedAmountAndBarcode.Location = new System.Drawing.Point(8, 512);
            chkPrintJoinedAmountAndBarcode.Name = "chkPrintJoinedAmountAndBarcode";
            chkPrintJoinedAmountAndBarcode.Size = new System.Drawing.Size(424, 16);
            chkPrintJoinedAmountAndBarcode.TabIndex = 43;
            chkPrintJoinedAmountAndBarcode.Text = "Ürün Miktarını ve Barkodunu Birleştirip Tekbir Barkod Olarak Yazdır";
            // 
            // chkPrintAmountLikeBarcode
            // 
            chkPrintAmountLikeBarcode.Location = new System.Drawing.Point(224, 536);
            chkPrintAmountLikeBarcode.Name = "chkPrintAmountLikeBarcode";
            chkPrintAmountLikeBarcode.Size = new System.Drawing.Size(208, 16);
            chkPrintAmountLikeBarcode.TabIndex = 45;
            chkPrintAmountLikeBarcode.Text = "Ürün Miktarını Barkod Olarak Yazdır";
            // 
            // chkPrintBarcode
            // 
            chkPrintBarcode.Location = new System.Drawing.Point(8, 536);
            chkPrintBarcode.Name = "chkPrintBarcode";
            chkPrintBarcode.Size = new System.Drawing.Size(208, 16);
            chkPrintBarcode.TabIndex = 44;
            chkPrintBarcode.Text = "Barkodunu Yazdır";
            // 
            // chkScaleWidth
            // 
            chkScaleWidth.Location = new System.Drawing.Point(8, 168);
            chkScaleWidth.Name = "chkScaleWidth";
            chkScaleWidth.Size = new System.Drawing.Size(208, 16);
            chkScaleWidth.TabIndex = 14;
            chkScaleWidth.Text = "Sayfaya Sığdır";
            // 
            // lblPaperTopSpace
            // 
            lblPaperTopSpace.Enabled = false;
            lblPaperTopSpace.Location = new System.Drawing.Point(232, 40);
            lblPaperTopSpace.Name = "lblPaperTopSpace";
            lblPaperTopSpace.Size = new System.Drawing.Size(104, 16);
            lblPaperTopSpace.TabIndex = 201;
            lblPaperTopSpace.Text = "Sayfa Üst Boşluğu";
            // 
            // udPaperLeftSpace
            // 
            udPaperLeftSpace.DecimalPlaces = 1;
            udPaperLeftSpace.Enabled = false;
            udPaperLeftSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udPaperLeftSpace.Location = new System.Drawing.Point(344, 8);
            udPaperLeftSpace.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            udPaperLeftSpace.Name = "udPaperLeftSpace";
            udPaperLeftSpace.Size = new System.Drawing.Size(96, 20);
            udPaperLeftSpace.TabIndex = 9;
            udPaperLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPaperTopSpace
            // 
            udPaperTopSpace.DecimalPlaces = 1;
            udPaperTopSpace.Enabled = false;
            udPaperTopSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udPaperTopSpace.Location = new System.Drawing.Point(344, 40);
            udPaperTopSpace.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            udPaperTopSpace.Name = "udPaperTopSpace";
            udPaperTopSpace.Size = new System.Drawing.Size(96, 20);
            udPaperTopSpace.TabIndex = 10;
            udPaperTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPaperLeftSpace
            // 
            lblPaperLeftSpace.Enabled = false;
            lblPaperLeftSpace.Location = new System.Drawing.Point(232, 8);
            lblPaperLeftSpace.Name = "lblPaperLeftSpace";
            lblPaperLeftSpace.Size = new System.Drawing.Size(104, 16);
            lblPaperLeftSpace.TabIndex = 200;
            lblPaperLeftSpace.Text = "Sayfa Sol Boşluğu";
            // 
            // udLeftSpace
            // 
            udLeftSpace.DecimalPlaces = 1;
            udLeftSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udLeftSpace.Location = new System.Drawing.Point(344, 72);
            udLeftSpace.Name = "udLeftSpace";
            udLeftSpace.Size = new System.Drawing.Size(96, 20);
            udLeftSpace.TabIndex = 11;
            udLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTopSpace
            // 
            udTopSpace.DecimalPlaces = 1;
            udTopSpace.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            udTopSpace.Location = new System.Drawing.Point(344, 104);
            udTopSpace.Name = "udTopSpace";
            udTopSpace.Size = new System.Drawing.Size(96, 20);
            udTopSpace.TabIndex = 12;
            udTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTopSpace
            // 
            lblTopSpace.Location = new System.Drawing.Point(232, 104);
            lblTopSpace.Name = "lblTopSpace";
            lblTopSpace.Size = new System.Drawing.Size(104, 16);
            lblTopSpace.TabIndex = 196;
            lblTopSpace.Text = "Üst Boşluk";
            // 
            // lblLeftSpace
            // 
            lblLeftSpace.Location = new System.Drawing.Point(232, 72);
            lblLeftSpace.Name = "lblLeftSpace";
            lblLeftSpace.Size = new System.Drawing.Size(104, 16);
            lblLeftSpace.TabIndex = 197;
            lblLeftSpace.Text = "Sol Boşluk";
            // 
            // btnChoosePaperHeight
            // 
            btnChoosePaperHeight.Location = new System.Drawing.Point(192, 72);
            btnChoosePaperHeight.Name = "btnChoosePaperHeight";
            btnChoosePaperHeight.Size = new System.Drawing.Size(24, 24);
            btnChoosePaperHeight.TabIndex = 6;
            btnChoosePaperHeight.Text = "...";
            ttToolTip.SetToolTip(btnChoosePaperHeight, "Sayfa Seçimi");
            btnChoosePaperHeight.Click += new System.EventHandler(btnChoosePaperHeight_Click);
            // 
            // btnChoosePaperWidth
            // 
            btnChoosePaperWidth.Location = new System.Drawing.Point(192, 40);
            btnChoosePaperWidth.Name = "btnChoosePaperWidth";
            btnChoosePaperWidth.Size = new System.Drawing.Size(24, 24);
            btnChoosePaperWidth.TabIndex = 4;
            btnChoosePaperWidth.Text = "...";
            ttToolTip.SetToolTip(btnChoosePaperWidth, "Sayfa Seçimi");
            btnChoosePaperWidth.Click += new System.EventHandler(btnChoosePaperWidth_Click);
            // 
            // cmbOrientation
            // 
            cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOrientation.ItemHeight = 13;
            cmbOrientation.Location = new System.Drawing.Point(120, 104);
            cmbOrientation.Name = "cmbOrientation";
            cmbOrientation.Size = new System.Drawing.Size(96, 21);
            cmbOrientation.TabIndex = 7;
            // 
            // lblOrientation
            // 
            lblOrientation.Location = new System.Drawing.Point(8, 104);
            lblOrientation.Name = "lblOrientation";
            lblOrientation.Size = new System.Drawing.Size(104, 16);
            lblOrientation.TabIndex = 193;
            lblOrientation.Text = "Yön";
            // 
            // lblPaperHeight
            // 
            lblPaperHeight.Location = new System.Drawing.Point(8, 72);
            lblPaperHeight.Name = "lblPaperHeight";
            lblPaperHeight.Size = new System.Drawing.Size(104, 16);
            lblPaperHeight.TabIndex = 191;
            lblPaperHeight.Text = "Sayfa Yüksekliği";
            // 
            // udPaperWidth
            // 
            udPaperWidth.Location = new System.Drawing.Point(120, 40);
            udPaperWidth.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            udPaperWidth.Name = "udPaperWidth";
            udPaperWidth.Size = new System.Drawing.Size(64, 20);
            udPaperWidth.TabIndex = 3;
            udPaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPaperHeight
            // 
            udPaperHeight.Location = new System.Drawing.Point(120, 72);
            udPaperHeight.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            udPaperHeight.Name = "udPaperHeight";
            udPaperHeight.Size = new System.Drawing.Size(64, 20);
            udPaperHeight.TabIndex = 5;
            udPaperHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPaperWidth
            // 
            lblPaperWidth.Location = new System.Drawing.Point(8, 40);
            lblPaperWidth.Name = "lblPaperWidth";
            lblPaperWidth.Size = new System.Drawing.Size(104, 16);
            lblPaperWidth.TabIndex = 190;
            lblPaperWidth.Text = "Sayfa Genişliği";
            // 
            // tpWarnings
            // 
            tpWarnings.Controls.Add(pnlGeneralWarn);
            tpWarnings.Controls.Add(pnlCountWarn);
            tpWarnings.Controls.Add(pnlDepotWarn);
            tpWarnings.Controls.Add(pnlStockWarn);
            tpWarnings.Controls.Add(pnlNormalWarn);
            tpWarnings.Location = new System.Drawing.Point(4, 22);
            tpWarnings.Name = "tpWarnings";
            tpWarnings.Size = new System.Drawing.Size(448, 558);
            tpWarnings.TabIndex = 8;
            tpWarnings.Text = "Uyarılar";
            // 
            // pnlGeneralWarn
            // 
            pnlGeneralWarn.Controls.Add(chkWarnBeforeApplyDiscount);
            pnlGeneralWarn.Controls.Add(lblGeneralWarnTitle);
            pnlGeneralWarn.Controls.Add(txtErrorSoundFile);
            pnlGeneralWarn.Controls.Add(btnSuccessSoundFile);
            pnlGeneralWarn.Controls.Add(lblSuccessSoundFile);
            pnlGeneralWarn.Controls.Add(btnErrorSoundFile);
            pnlGeneralWarn.Controls.Add(lblErrorSoundFile);
            pnlGeneralWarn.Controls.Add(chkOnErrorMustClickWithMouse);
            pnlGeneralWarn.Controls.Add(chkWarnIfPriceIsZero);
            pnlGeneralWarn.Controls.Add(chkWarnBeforeDelete);
            pnlGeneralWarn.Controls.Add(chkWarnWithSound);
            pnlGeneralWarn.Controls.Add(txtSuccessSoundFile);
            pnlGeneralWarn.Dock = System.Windows.Forms.DockStyle.Top;
            pnlGeneralWarn.Location = new System.Drawing.Point(0, 592);
            pnlGeneralWarn.Name = "pnlGeneralWarn";
            pnlGeneralWarn.Size = new System.Drawing.Size(448, 216);
            pnlGeneralWarn.TabIndex = 3;
            // 
            // chkWarnBeforeApplyDiscount
            // 
            chkWarnBeforeApplyDiscount.Location = new System.Drawing.Point(8, 96);
            chkWarnBeforeApplyDiscount.Name = "chkWarnBeforeApplyDiscount";
            chkWarnBeforeApplyDiscount.Size = new System.Drawing.Size(224, 16);
            chkWarnBeforeApplyDiscount.TabIndex = 26;
            chkWarnBeforeApplyDiscount.Text = "Tanımlı İndirim Uygulanırken Uyar";
            // 
            // lblGeneralWarnTitle
            // 
            lblGeneralWarnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblGeneralWarnTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblGeneralWarnTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblGeneralWarnTitle.ForeColor = System.Drawing.Color.White;
            lblGeneralWarnTitle.Location = new System.Drawing.Point(0, 0);
            lblGeneralWarnTitle.Name = "lblGeneralWarnTitle";
            lblGeneralWarnTitle.Size = new System.Drawing.Size(448, 16);
            lblGeneralWarnTitle.TabIndex = 74;
            lblGeneralWarnTitle.Text = "Genel Uyarılar";
            lblGeneralWarnTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtErrorSoundFile
            // 
            txtErrorSoundFile.Location = new System.Drawing.Point(128, 184);
            txtErrorSoundFile.Name = "txtErrorSoundFile";
            txtErrorSoundFile.Size = new System.Drawing.Size(280, 20);
            txtErrorSoundFile.TabIndex = 30;
            // 
            // btnSuccessSoundFile
            // 
            btnSuccessSoundFile.Location = new System.Drawing.Point(416, 152);
            btnSuccessSoundFile.Name = "btnSuccessSoundFile";
            btnSuccessSoundFile.Size = new System.Drawing.Size(24, 24);
            btnSuccessSoundFile.TabIndex = 29;
            btnSuccessSoundFile.Text = "...";
            ttToolTip.SetToolTip(btnSuccessSoundFile, "Dosya Seç");
            btnSuccessSoundFile.Click += new System.EventHandler(btnSuccessSoundFile_Click);
            // 
            // lblSuccessSoundFile
            // 
            lblSuccessSoundFile.Location = new System.Drawing.Point(8, 152);
            lblSuccessSoundFile.Name = "lblSuccessSoundFile";
            lblSuccessSoundFile.Size = new System.Drawing.Size(120, 16);
            lblSuccessSoundFile.TabIndex = 46;
            lblSuccessSoundFile.Text = "Başarı Ses Dosyası";
            // 
            // btnErrorSoundFile
            // 
            btnErrorSoundFile.Location = new System.Drawing.Point(416, 184);
            btnErrorSoundFile.Name = "btnErrorSoundFile";
            btnErrorSoundFile.Size = new System.Drawing.Size(24, 24);
            btnErrorSoundFile.TabIndex = 31;
            btnErrorSoundFile.Text = "...";
            ttToolTip.SetToolTip(btnErrorSoundFile, "Dosya Seç");
            btnErrorSoundFile.Click += new System.EventHandler(btnErrorSoundFile_Click);
            // 
            // lblErrorSoundFile
            // 
            lblErrorSoundFile.Location = new System.Drawing.Point(8, 184);
            lblErrorSoundFile.Name = "lblErrorSoundFile";
            lblErrorSoundFile.Size = new System.Drawing.Size(120, 16);
            lblErrorSoundFile.TabIndex = 45;
            lblErrorSoundFile.Text = "Hata Ses Dosyası";
            // 
            // chkOnErrorMustClickWithMouse
            // 
            chkOnErrorMustClickWithMouse.Location = new System.Drawing.Point(8, 24);
            chkOnErrorMustClickWithMouse.Name = "chkOnErrorMustClickWithMouse";
            chkOnErrorMustClickWithMouse.Size = new System.Drawing.Size(224, 16);
            chkOnErrorMustClickWithMouse.TabIndex = 23;
            chkOnErrorMustClickWithMouse.Text = "Hata Penceresi Mouse İle Onaylanmalı";
            // 
            // chkWarnIfPriceIsZero
            // 
            chkWarnIfPriceIsZero.Location = new System.Drawing.Point(8, 48);
            chkWarnIfPriceIsZero.Name = "chkWarnIfPriceIsZero";
            chkWarnIfPriceIsZero.Size = new System.Drawing.Size(224, 16);
            chkWarnIfPriceIsZero.TabIndex = 24;
            chkWarnIfPriceIsZero.Text = "Ürün Fiyatı Sıfır İse Uyar";
            // 
            // chkWarnBeforeDelete
            // 
            chkWarnBeforeDelete.Location = new System.Drawing.Point(8, 72);
            chkWarnBeforeDelete.Name = "chkWarnBeforeDelete";
            chkWarnBeforeDelete.Size = new System.Drawing.Size(224, 16);
            chkWarnBeforeDelete.TabIndex = 25;
            chkWarnBeforeDelete.Text = "Ürünü Silerken Uyar";
            // 
            // chkWarnWithSound
            // 
            chkWarnWithSound.Location = new System.Drawing.Point(8, 120);
            chkWarnWithSound.Name = "chkWarnWithSound";
            chkWarnWithSound.Size = new System.Drawing.Size(224, 16);
            chkWarnWithSound.TabIndex = 27;
            chkWarnWithSound.Text = "İşlem Sonucunda Ses İle Uyarı Ver";
            chkWarnWithSound.CheckedChanged += new System.EventHandler(chkWarnWithSound_CheckedChanged);
            // 
            // txtSuccessSoundFile
            // 
            txtSuccessSoundFile.Location = new System.Drawing.Point(128, 152);
            txtSuccessSoundFile.Name = "txtSuccessSoundFile";
            txtSuccessSoundFile.Size = new System.Drawing.Size(280, 20);
            txtSuccessSoundFile.TabIndex = 28;
            // 
            // pnlCountWarn
            // 
            pnlCountWarn.Controls.Add(chkWarnBeforeRentCount);
            pnlCountWarn.Controls.Add(lblCountWarnTitle);
            pnlCountWarn.Controls.Add(chkWarnBeforeCount);
            pnlCountWarn.Controls.Add(chkWarnBeforeDepositCount);
            pnlCountWarn.Dock = System.Windows.Forms.DockStyle.Top;
            pnlCountWarn.Location = new System.Drawing.Point(0, 520);
            pnlCountWarn.Name = "pnlCountWarn";
            pnlCountWarn.Size = new System.Drawing.Size(448, 72);
            pnlCountWarn.TabIndex = 2;
            // 
            // chkWarnBeforeRentCount
            // 
            chkWarnBeforeRentCount.Location = new System.Drawing.Point(224, 24);
            chkWarnBeforeRentCount.Name = "chkWarnBeforeRentCount";
            chkWarnBeforeRentCount.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeRentCount.TabIndex = 2;
            chkWarnBeforeRentCount.Text = "Kira Sayımda Uyar";
            // 
            // lblCountWarnTitle
            // 
            lblCountWarnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblCountWarnTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblCountWarnTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblCountWarnTitle.ForeColor = System.Drawing.Color.White;
            lblCountWarnTitle.Location = new System.Drawing.Point(0, 0);
            lblCountWarnTitle.Name = "lblCountWarnTitle";
            lblCountWarnTitle.Size = new System.Drawing.Size(448, 16);
            lblCountWarnTitle.TabIndex = 73;
            lblCountWarnTitle.Text = "Sayım Uyarıları";
            lblCountWarnTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWarnBeforeCount
            // 
            chkWarnBeforeCount.Location = new System.Drawing.Point(8, 24);
            chkWarnBeforeCount.Name = "chkWarnBeforeCount";
            chkWarnBeforeCount.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeCount.TabIndex = 0;
            chkWarnBeforeCount.Text = "Sayımda Uyar";
            // 
            // chkWarnBeforeDepositCount
            // 
            chkWarnBeforeDepositCount.Location = new System.Drawing.Point(8, 48);
            chkWarnBeforeDepositCount.Name = "chkWarnBeforeDepositCount";
            chkWarnBeforeDepositCount.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeDepositCount.TabIndex = 1;
            chkWarnBeforeDepositCount.Text = "Depozito Sayımda Uyar";
            // 
            // pnlDepotWarn
            // 
            pnlDepotWarn.Controls.Add(lblDepotWarnTitle);
            pnlDepotWarn.Controls.Add(chkWarnBeforeTransfer);
            pnlDepotWarn.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDepotWarn.Location = new System.Drawing.Point(0, 472);
            pnlDepotWarn.Name = "pnlDepotWarn";
            pnlDepotWarn.Size = new System.Drawing.Size(448, 48);
            pnlDepotWarn.TabIndex = 4;
            // 
            // lblDepotWarnTitle
            // 
            lblDepotWarnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblDepotWarnTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDepotWarnTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblDepotWarnTitle.ForeColor = System.Drawing.Color.White;
            lblDepotWarnTitle.Location = new System.Drawing.Point(0, 0);
            lblDepotWarnTitle.Name = "lblDepotWarnTitle";
            lblDepotWarnTitle.Size = new System.Drawing.Size(448, 16);
            lblDepotWarnTitle.TabIndex = 73;
            lblDepotWarnTitle.Text = "Depo Uyarıları";
            lblDepotWarnTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWarnBeforeTransfer
            // 
            chkWarnBeforeTransfer.Location = new System.Drawing.Point(8, 24);
            chkWarnBeforeTransfer.Name = "chkWarnBeforeTransfer";
            chkWarnBeforeTransfer.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeTransfer.TabIndex = 21;
            chkWarnBeforeTransfer.Text = "Transferde Uyar";
            // 
            // pnlStockWarn
            // 
            pnlStockWarn.Controls.Add(chkWarnBeforeRentOpen);
            pnlStockWarn.Controls.Add(chkWarnBeforeRentCountLess);
            pnlStockWarn.Controls.Add(chkWarnBeforeRentCountMuch);
            pnlStockWarn.Controls.Add(chkWarnBeforeRentWaste);
            pnlStockWarn.Controls.Add(chkWarnBeforeRentExit);
            pnlStockWarn.Controls.Add(chkWarnBeforeRentEntry);
            pnlStockWarn.Controls.Add(chkWarnBeforeProduce);
            pnlStockWarn.Controls.Add(lblStockWarnTitle);
            pnlStockWarn.Controls.Add(chkWarnBeforeDepositWaste);
            pnlStockWarn.Controls.Add(chkWarnBeforeWaste);
            pnlStockWarn.Controls.Add(chkWarnBeforeProductionExit);
            pnlStockWarn.Controls.Add(chkWarnBeforeProductionEntry);
            pnlStockWarn.Controls.Add(chkWarnBeforeCountLess);
            pnlStockWarn.Controls.Add(chkWarnBeforeCountMuch);
            pnlStockWarn.Controls.Add(chkWarnBeforeDepositOpen);
            pnlStockWarn.Controls.Add(chkWarnBeforeOpen);
            pnlStockWarn.Controls.Add(chkWarnBeforeDepositCountLess);
            pnlStockWarn.Controls.Add(chkWarnBeforeDepositCountMuch);
            pnlStockWarn.Controls.Add(chkWarnBeforeDepositExit);
            pnlStockWarn.Controls.Add(chkWarnBeforeDepositEntry);
            pnlStockWarn.Controls.Add(chkWarnBeforeExit);
            pnlStockWarn.Controls.Add(chkWarnBeforeEntry);
            pnlStockWarn.Dock = System.Windows.Forms.DockStyle.Top;
            pnlStockWarn.Location = new System.Drawing.Point(0, 184);
            pnlStockWarn.Name = "pnlStockWarn";
            pnlStockWarn.Size = new System.Drawing.Size(448, 288);
            pnlStockWarn.TabIndex = 1;
            // 
            // chkWarnBeforeRentOpen
            // 
            chkWarnBeforeRentOpen.Location = new System.Drawing.Point(224, 216);
            chkWarnBeforeRentOpen.Name = "chkWarnBeforeRentOpen";
            chkWarnBeforeRentOpen.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeRentOpen.TabIndex = 21;
            chkWarnBeforeRentOpen.Text = "Kira Açılışta Uyar";
            // 
            // chkWarnBeforeRentCountLess
            // 
            chkWarnBeforeRentCountLess.Location = new System.Drawing.Point(224, 144);
            chkWarnBeforeRentCountLess.Name = "chkWarnBeforeRentCountLess";
            chkWarnBeforeRentCountLess.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeRentCountLess.TabIndex = 16;
            chkWarnBeforeRentCountLess.Text = "Kira Sayım Eksiğinde Uyar";
            // 
            // chkWarnBeforeRentCountMuch
            // 
            chkWarnBeforeRentCountMuch.Location = new System.Drawing.Point(224, 120);
            chkWarnBeforeRentCountMuch.Name = "chkWarnBeforeRentCountMuch";
            chkWarnBeforeRentCountMuch.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeRentCountMuch.TabIndex = 15;
            chkWarnBeforeRentCountMuch.Text = "Kira Sayım Fazlasında Uyar";
            // 
            // chkWarnBeforeRentWaste
            // 
            chkWarnBeforeRentWaste.Location = new System.Drawing.Point(8, 264);
            chkWarnBeforeRentWaste.Name = "chkWarnBeforeRentWaste";
            chkWarnBeforeRentWaste.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeRentWaste.TabIndex = 10;
            chkWarnBeforeRentWaste.Text = "Kira Firede Uyar";
            // 
            // chkWarnBeforeRentExit
            // 
            chkWarnBeforeRentExit.Location = new System.Drawing.Point(8, 144);
            chkWarnBeforeRentExit.Name = "chkWarnBeforeRentExit";
            chkWarnBeforeRentExit.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeRentExit.TabIndex = 5;
            chkWarnBeforeRentExit.Text = "Kira Çıkışta Uyar";
            // 
            // chkWarnBeforeRentEntry
            // 
            chkWarnBeforeRentEntry.Location = new System.Drawing.Point(8, 120);
            chkWarnBeforeRentEntry.Name = "chkWarnBeforeRentEntry";
            chkWarnBeforeRentEntry.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeRentEntry.TabIndex = 4;
            chkWarnBeforeRentEntry.Text = "Kira Girişte Uyar";
            // 
            // chkWarnBeforeProduce
            // 
            chkWarnBeforeProduce.Location = new System.Drawing.Point(224, 240);
            chkWarnBeforeProduce.Name = "chkWarnBeforeProduce";
            chkWarnBeforeProduce.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeProduce.TabIndex = 22;
            chkWarnBeforeProduce.Text = "Seçilen Ürünlerden Üretirken Uyar";
            // 
            // lblStockWarnTitle
            // 
            lblStockWarnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblStockWarnTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblStockWarnTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblStockWarnTitle.ForeColor = System.Drawing.Color.White;
            lblStockWarnTitle.Location = new System.Drawing.Point(0, 0);
            lblStockWarnTitle.Name = "lblStockWarnTitle";
            lblStockWarnTitle.Size = new System.Drawing.Size(448, 16);
            lblStockWarnTitle.TabIndex = 72;
            lblStockWarnTitle.Text = "Ürün İşlem Uyarıları";
            lblStockWarnTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWarnBeforeDepositWaste
            // 
            chkWarnBeforeDepositWaste.Location = new System.Drawing.Point(8, 240);
            chkWarnBeforeDepositWaste.Name = "chkWarnBeforeDepositWaste";
            chkWarnBeforeDepositWaste.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeDepositWaste.TabIndex = 9;
            chkWarnBeforeDepositWaste.Text = "Depozito Firede Uyar";
            // 
            // chkWarnBeforeWaste
            // 
            chkWarnBeforeWaste.Location = new System.Drawing.Point(8, 216);
            chkWarnBeforeWaste.Name = "chkWarnBeforeWaste";
            chkWarnBeforeWaste.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeWaste.TabIndex = 8;
            chkWarnBeforeWaste.Text = "Firede Uyar";
            // 
            // chkWarnBeforeProductionExit
            // 
            chkWarnBeforeProductionExit.Location = new System.Drawing.Point(8, 192);
            chkWarnBeforeProductionExit.Name = "chkWarnBeforeProductionExit";
            chkWarnBeforeProductionExit.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeProductionExit.TabIndex = 7;
            chkWarnBeforeProductionExit.Text = "Üretime Çıkışta Uyar";
            // 
            // chkWarnBeforeProductionEntry
            // 
            chkWarnBeforeProductionEntry.Location = new System.Drawing.Point(8, 168);
            chkWarnBeforeProductionEntry.Name = "chkWarnBeforeProductionEntry";
            chkWarnBeforeProductionEntry.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeProductionEntry.TabIndex = 6;
            chkWarnBeforeProductionEntry.Text = "Üretimden Girişte Uyar";
            // 
            // chkWarnBeforeCountLess
            // 
            chkWarnBeforeCountLess.Location = new System.Drawing.Point(224, 48);
            chkWarnBeforeCountLess.Name = "chkWarnBeforeCountLess";
            chkWarnBeforeCountLess.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeCountLess.TabIndex = 12;
            chkWarnBeforeCountLess.Text = "Sayım Eksiğinde Uyar";
            // 
            // chkWarnBeforeCountMuch
            // 
            chkWarnBeforeCountMuch.Location = new System.Drawing.Point(224, 24);
            chkWarnBeforeCountMuch.Name = "chkWarnBeforeCountMuch";
            chkWarnBeforeCountMuch.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeCountMuch.TabIndex = 11;
            chkWarnBeforeCountMuch.Text = "Sayım Fazlasında Uyar";
            // 
            // chkWarnBeforeDepositOpen
            // 
            chkWarnBeforeDepositOpen.Location = new System.Drawing.Point(224, 192);
            chkWarnBeforeDepositOpen.Name = "chkWarnBeforeDepositOpen";
            chkWarnBeforeDepositOpen.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeDepositOpen.TabIndex = 20;
            chkWarnBeforeDepositOpen.Text = "Depozito Açılışta Uyar";
            // 
            // chkWarnBeforeOpen
            // 
            chkWarnBeforeOpen.Location = new System.Drawing.Point(224, 168);
            chkWarnBeforeOpen.Name = "chkWarnBeforeOpen";
            chkWarnBeforeOpen.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeOpen.TabIndex = 17;
            chkWarnBeforeOpen.Text = "Açılışta Uyar";
            // 
            // chkWarnBeforeDepositCountLess
            // 
            chkWarnBeforeDepositCountLess.Location = new System.Drawing.Point(224, 96);
            chkWarnBeforeDepositCountLess.Name = "chkWarnBeforeDepositCountLess";
            chkWarnBeforeDepositCountLess.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeDepositCountLess.TabIndex = 14;
            chkWarnBeforeDepositCountLess.Text = "Depozito Sayım Eksiğinde Uyar";
            // 
            // chkWarnBeforeDepositCountMuch
            // 
            chkWarnBeforeDepositCountMuch.Location = new System.Drawing.Point(224, 72);
            chkWarnBeforeDepositCountMuch.Name = "chkWarnBeforeDepositCountMuch";
            chkWarnBeforeDepositCountMuch.Size = new System.Drawing.Size(216, 16);
            chkWarnBeforeDepositCountMuch.TabIndex = 13;
            chkWarnBeforeDepositCountMuch.Text = "Depozito Sayım Fazlasında Uyar";
            // 
            // chkWarnBeforeDepositExit
            // 
            chkWarnBeforeDepositExit.Location = new System.Drawing.Point(8, 96);
            chkWarnBeforeDepositExit.Name = "chkWarnBeforeDepositExit";
            chkWarnBeforeDepositExit.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeDepositExit.TabIndex = 3;
            chkWarnBeforeDepositExit.Text = "Depozito Çıkışta Uyar";
            // 
            // chkWarnBeforeDepositEntry
            // 
            chkWarnBeforeDepositEntry.Location = new System.Drawing.Point(8, 72);
            chkWarnBeforeDepositEntry.Name = "chkWarnBeforeDepositEntry";
            chkWarnBeforeDepositEntry.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeDepositEntry.TabIndex = 2;
            chkWarnBeforeDepositEntry.Text = "Depozito Girişte Uyar";
            // 
            // chkWarnBeforeExit
            // 
            chkWarnBeforeExit.Location = new System.Drawing.Point(8, 48);
            chkWarnBeforeExit.Name = "chkWarnBeforeExit";
            chkWarnBeforeExit.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeExit.TabIndex = 1;
            chkWarnBeforeExit.Text = "Çıkışta Uyar";
            // 
            // chkWarnBeforeEntry
            // 
            chkWarnBeforeEntry.Location = new System.Drawing.Point(8, 24);
            chkWarnBeforeEntry.Name = "chkWarnBeforeEntry";
            chkWarnBeforeEntry.Size = new System.Drawing.Size(208, 16);
            chkWarnBeforeEntry.TabIndex = 0;
            chkWarnBeforeEntry.Text = "Girişte Uyar";
            // 
            // pnlNormalWarn
            // 
            pnlNormalWarn.Controls.Add(pnlRent);
            pnlNormalWarn.Controls.Add(lblNormalWarnTitle);
            pnlNormalWarn.Controls.Add(lblNormalWarnType);
            pnlNormalWarn.Controls.Add(cmbOnCreditWarnType);
            pnlNormalWarn.Controls.Add(cmbTicketWarnType);
            pnlNormalWarn.Controls.Add(cmbCreditCardWarnType);
            pnlNormalWarn.Controls.Add(cmbCashWarnType);
            pnlNormalWarn.Controls.Add(cmbNormalWarnType);
            pnlNormalWarn.Controls.Add(lblDepositReturnWarnType);
            pnlNormalWarn.Controls.Add(lblReturnWarnType);
            pnlNormalWarn.Controls.Add(lblOrderWarnType);
            pnlNormalWarn.Controls.Add(lblOnCreditWarnType);
            pnlNormalWarn.Controls.Add(lblTicketWarnType);
            pnlNormalWarn.Controls.Add(lblCreditCardWarnType);
            pnlNormalWarn.Controls.Add(lblCashWarnType);
            pnlNormalWarn.Controls.Add(cmbDepositReturnWarnType);
            pnlNormalWarn.Controls.Add(cmbReturnWarnType);
            pnlNormalWarn.Controls.Add(cmbOrderWarnType);
            pnlNormalWarn.Dock = System.Windows.Forms.DockStyle.Top;
            pnlNormalWarn.Location = new System.Drawing.Point(0, 0);
            pnlNormalWarn.Name = "pnlNormalWarn";
            pnlNormalWarn.Size = new System.Drawing.Size(448, 184);
            pnlNormalWarn.TabIndex = 0;
            // 
            // pnlRent
            // 
            pnlRent.Controls.Add(cmbRentReturnWarnType);
            pnlRent.Controls.Add(cmbRentWarnType);
            pnlRent.Controls.Add(lblRentWarnType);
            pnlRent.Controls.Add(lblRentReturnWarnType);
            pnlRent.Location = new System.Drawing.Point(224, 112);
            pnlRent.Name = "pnlRent";
            pnlRent.Size = new System.Drawing.Size(224, 64);
            pnlRent.TabIndex = 8;
            // 
            // cmbRentReturnWarnType
            // 
            cmbRentReturnWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRentReturnWarnType.Location = new System.Drawing.Point(112, 40);
            cmbRentReturnWarnType.Name = "cmbRentReturnWarnType";
            cmbRentReturnWarnType.Size = new System.Drawing.Size(104, 21);
            cmbRentReturnWarnType.TabIndex = 1;
            // 
            // cmbRentWarnType
            // 
            cmbRentWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRentWarnType.Location = new System.Drawing.Point(112, 8);
            cmbRentWarnType.Name = "cmbRentWarnType";
            cmbRentWarnType.Size = new System.Drawing.Size(104, 21);
            cmbRentWarnType.TabIndex = 0;
            // 
            // lblRentWarnType
            // 
            lblRentWarnType.Location = new System.Drawing.Point(8, 8);
            lblRentWarnType.Name = "lblRentWarnType";
            lblRentWarnType.Size = new System.Drawing.Size(104, 16);
            lblRentWarnType.TabIndex = 73;
            lblRentWarnType.Text = "Kirada";
            // 
            // lblRentReturnWarnType
            // 
            lblRentReturnWarnType.Location = new System.Drawing.Point(8, 40);
            lblRentReturnWarnType.Name = "lblRentReturnWarnType";
            lblRentReturnWarnType.Size = new System.Drawing.Size(104, 16);
            lblRentReturnWarnType.TabIndex = 75;
            lblRentReturnWarnType.Text = "Kira İadesinde";
            // 
            // lblNormalWarnTitle
            // 
            lblNormalWarnTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            lblNormalWarnTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblNormalWarnTitle.Dock = System.Windows.Forms.DockStyle.Top;
            lblNormalWarnTitle.ForeColor = System.Drawing.Color.White;
            lblNormalWarnTitle.Location = new System.Drawing.Point(0, 0);
            lblNormalWarnTitle.Name = "lblNormalWarnTitle";
            lblNormalWarnTitle.Size = new System.Drawing.Size(448, 16);
            lblNormalWarnTitle.TabIndex = 71;
            lblNormalWarnTitle.Text = "Normal Uyarılar";
            lblNormalWarnTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNormalWarnType
            // 
            lblNormalWarnType.Location = new System.Drawing.Point(8, 152);
            lblNormalWarnType.Name = "lblNormalWarnType";
            lblNormalWarnType.Size = new System.Drawing.Size(112, 16);
            lblNormalWarnType.TabIndex = 70;
            lblNormalWarnType.Text = "Normalde";
            // 
            // cmbOnCreditWarnType
            // 
            cmbOnCreditWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOnCreditWarnType.Location = new System.Drawing.Point(120, 120);
            cmbOnCreditWarnType.Name = "cmbOnCreditWarnType";
            cmbOnCreditWarnType.Size = new System.Drawing.Size(104, 21);
            cmbOnCreditWarnType.TabIndex = 3;
            // 
            // cmbTicketWarnType
            // 
            cmbTicketWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTicketWarnType.Location = new System.Drawing.Point(120, 88);
            cmbTicketWarnType.Name = "cmbTicketWarnType";
            cmbTicketWarnType.Size = new System.Drawing.Size(104, 21);
            cmbTicketWarnType.TabIndex = 2;
            // 
            // cmbCreditCardWarnType
            // 
            cmbCreditCardWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCreditCardWarnType.Location = new System.Drawing.Point(120, 56);
            cmbCreditCardWarnType.Name = "cmbCreditCardWarnType";
            cmbCreditCardWarnType.Size = new System.Drawing.Size(104, 21);
            cmbCreditCardWarnType.TabIndex = 1;
            // 
            // cmbCashWarnType
            // 
            cmbCashWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCashWarnType.Location = new System.Drawing.Point(120, 24);
            cmbCashWarnType.Name = "cmbCashWarnType";
            cmbCashWarnType.Size = new System.Drawing.Size(104, 21);
            cmbCashWarnType.TabIndex = 0;
            // 
            // cmbNormalWarnType
            // 
            cmbNormalWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbNormalWarnType.Location = new System.Drawing.Point(120, 152);
            cmbNormalWarnType.Name = "cmbNormalWarnType";
            cmbNormalWarnType.Size = new System.Drawing.Size(104, 21);
            cmbNormalWarnType.TabIndex = 4;
            // 
            // lblDepositReturnWarnType
            // 
            lblDepositReturnWarnType.Location = new System.Drawing.Point(232, 88);
            lblDepositReturnWarnType.Name = "lblDepositReturnWarnType";
            lblDepositReturnWarnType.Size = new System.Drawing.Size(104, 16);
            lblDepositReturnWarnType.TabIndex = 68;
            lblDepositReturnWarnType.Text = "Depozito İadesinde";
            // 
            // lblReturnWarnType
            // 
            lblReturnWarnType.Location = new System.Drawing.Point(232, 56);
            lblReturnWarnType.Name = "lblReturnWarnType";
            lblReturnWarnType.Size = new System.Drawing.Size(104, 16);
            lblReturnWarnType.TabIndex = 67;
            lblReturnWarnType.Text = "İadede";
            // 
            // lblOrderWarnType
            // 
            lblOrderWarnType.Location = new System.Drawing.Point(232, 24);
            lblOrderWarnType.Name = "lblOrderWarnType";
            lblOrderWarnType.Size = new System.Drawing.Size(104, 16);
            lblOrderWarnType.TabIndex = 66;
            lblOrderWarnType.Text = "Siparişte";
            // 
            // lblOnCreditWarnType
            // 
            lblOnCreditWarnType.Location = new System.Drawing.Point(8, 120);
            lblOnCreditWarnType.Name = "lblOnCreditWarnType";
            lblOnCreditWarnType.Size = new System.Drawing.Size(112, 16);
            lblOnCreditWarnType.TabIndex = 65;
            lblOnCreditWarnType.Text = "Veresiye İşleminde";
            // 
            // lblTicketWarnType
            // 
            lblTicketWarnType.Location = new System.Drawing.Point(8, 88);
            lblTicketWarnType.Name = "lblTicketWarnType";
            lblTicketWarnType.Size = new System.Drawing.Size(112, 16);
            lblTicketWarnType.TabIndex = 64;
            lblTicketWarnType.Text = "Ticket İşleminde";
            // 
            // lblCreditCardWarnType
            // 
            lblCreditCardWarnType.Location = new System.Drawing.Point(8, 56);
            lblCreditCardWarnType.Name = "lblCreditCardWarnType";
            lblCreditCardWarnType.Size = new System.Drawing.Size(112, 16);
            lblCreditCardWarnType.TabIndex = 63;
            lblCreditCardWarnType.Text = "Kredi Kartı İşleminde";
            // 
            // lblCashWarnType
            // 
            lblCashWarnType.Location = new System.Drawing.Point(8, 24);
            lblCashWarnType.Name = "lblCashWarnType";
            lblCashWarnType.Size = new System.Drawing.Size(112, 16);
            lblCashWarnType.TabIndex = 62;
            lblCashWarnType.Text = "Nakit İşlemde";
            // 
            // cmbDepositReturnWarnType
            // 
            cmbDepositReturnWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDepositReturnWarnType.Location = new System.Drawing.Point(336, 88);
            cmbDepositReturnWarnType.Name = "cmbDepositReturnWarnType";
            cmbDepositReturnWarnType.Size = new System.Drawing.Size(104, 21);
            cmbDepositReturnWarnType.TabIndex = 7;
            // 
            // cmbReturnWarnType
            // 
            cmbReturnWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbReturnWarnType.Location = new System.Drawing.Point(336, 56);
            cmbReturnWarnType.Name = "cmbReturnWarnType";
            cmbReturnWarnType.Size = new System.Drawing.Size(104, 21);
            cmbReturnWarnType.TabIndex = 6;
            // 
            // cmbOrderWarnType
            // 
            cmbOrderWarnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOrderWarnType.Location = new System.Drawing.Point(336, 24);
            cmbOrderWarnType.Name = "cmbOrderWarnType";
            cmbOrderWarnType.Size = new System.Drawing.Size(104, 21);
            cmbOrderWarnType.TabIndex = 5;
            // 
            // tpItems
            // 
            tpItems.Controls.Add(chkShowDepotAmount);
            tpItems.Controls.Add(chkShowPersonnelName);
            tpItems.Controls.Add(chkShowPersonnelNo);
            tpItems.Controls.Add(chkShowStockAmount);
            tpItems.Controls.Add(chkShowStockName2);
            tpItems.Controls.Add(chkShowExtraInfo);
            tpItems.Controls.Add(chkShowSeasonName);
            tpItems.Controls.Add(chkShowSectionName);
            tpItems.Controls.Add(chkShowTrademarkName);
            tpItems.Controls.Add(chkShowNetTotalTLPrice_);
            tpItems.Controls.Add(chkShowNetTLPrice);
            tpItems.Controls.Add(chkShowSerialNo);
            tpItems.Controls.Add(chkShowPoints);
            tpItems.Controls.Add(chkShowVATPrice);
            tpItems.Controls.Add(chkShowPrice_);
            tpItems.Controls.Add(chkShowAmount);
            tpItems.Controls.Add(chkShowStockName);
            tpItems.Controls.Add(chkShowBarcode_);
            tpItems.Controls.Add(chkShowTotalPriceWithoutVAT_);
            tpItems.Controls.Add(chkShowPriceWithoutVAT);
            tpItems.Controls.Add(chkShowTotalPrice__);
            tpItems.Controls.Add(chkShowNetTotalPrice_);
            tpItems.Controls.Add(chkShowNetPrice);
            tpItems.Controls.Add(chkShowTotalDiscount);
            tpItems.Controls.Add(chkShowTotalPoints_);
            tpItems.Controls.Add(chkShowTotalVAT__);
            tpItems.Controls.Add(chkShowDiscount__);
            tpItems.Controls.Add(chkShowDiscountPercentages);
            tpItems.Controls.Add(chkShowVAT);
            tpItems.Controls.Add(chkShowSizeName);
            tpItems.Controls.Add(chkShowColorName);
            tpItems.Controls.Add(chkShowUnitName);
            tpItems.Controls.Add(chkShowGroupName);
            tpItems.Controls.Add(chkShowSpecialCode);
            tpItems.Location = new System.Drawing.Point(4, 22);
            tpItems.Name = "tpItems";
            tpItems.Size = new System.Drawing.Size(448, 558);
            tpItems.TabIndex = 3;
            tpItems.Text = "Seçilen Ürünler";
            // 
            // chkShowDepotAmount
            // 
            chkShowDepotAmount.Location = new System.Drawing.Point(8, 320);
            chkShowDepotAmount.Name = "chkShowDepotAmount";
            chkShowDepotAmount.Size = new System.Drawing.Size(216, 16);
            chkShowDepotAmount.TabIndex = 18;
            chkShowDepotAmount.Text = "Depo / Mağaza Miktarını Göster";
            // 
            // chkShowPersonnelName
            // 
            chkShowPersonnelName.Location = new System.Drawing.Point(232, 392);
            chkShowPersonnelName.Name = "chkShowPersonnelName";
            chkShowPersonnelName.Size = new System.Drawing.Size(208, 16);
            chkShowPersonnelName.TabIndex = 46;
            chkShowPersonnelName.Text = "Personel Adını Göster";
            // 
            // chkShowPersonnelNo
            // 
            chkShowPersonnelNo.Location = new System.Drawing.Point(232, 368);
            chkShowPersonnelNo.Name = "chkShowPersonnelNo";
            chkShowPersonnelNo.Size = new System.Drawing.Size(208, 16);
            chkShowPersonnelNo.TabIndex = 45;
            chkShowPersonnelNo.Text = "Personel Numarasını Göster";
            // 
            // chkShowStockAmount
            // 
            chkShowStockAmount.Location = new System.Drawing.Point(8, 344);
            chkShowStockAmount.Name = "chkShowStockAmount";
            chkShowStockAmount.Size = new System.Drawing.Size(216, 16);
            chkShowStockAmount.TabIndex = 19;
            chkShowStockAmount.Text = "Stok Miktarını Göster";
            // 
            // chkShowStockName2
            // 
            chkShowStockName2.Location = new System.Drawing.Point(8, 80);
            chkShowStockName2.Name = "chkShowStockName2";
            chkShowStockName2.Size = new System.Drawing.Size(216, 16);
            chkShowStockName2.TabIndex = 5;
            chkShowStockName2.Text = "Ürün Adı 2'yi Göster";
            // 
            // chkShowExtraInfo
            // 
            chkShowExtraInfo.Location = new System.Drawing.Point(8, 104);
            chkShowExtraInfo.Name = "chkShowExtraInfo";
            chkShowExtraInfo.Size = new System.Drawing.Size(216, 16);
            chkShowExtraInfo.TabIndex = 6;
            chkShowExtraInfo.Text = "{0} Göster";
            // 
            // chkShowSeasonName
            // 
            chkShowSeasonName.Location = new System.Drawing.Point(8, 200);
            chkShowSeasonName.Name = "chkShowSeasonName";
            chkShowSeasonName.Size = new System.Drawing.Size(216, 16);
            chkShowSeasonName.TabIndex = 11;
            chkShowSeasonName.Text = "Sezonunu Göster";
            // 
            // chkShowSectionName
            // 
            chkShowSectionName.Location = new System.Drawing.Point(8, 224);
            chkShowSectionName.Name = "chkShowSectionName";
            chkShowSectionName.Size = new System.Drawing.Size(216, 16);
            chkShowSectionName.TabIndex = 12;
            chkShowSectionName.Text = "Reyonunu Göster";
            // 
            // chkShowTrademarkName
            // 
            chkShowTrademarkName.Location = new System.Drawing.Point(8, 152);
            chkShowTrademarkName.Name = "chkShowTrademarkName";
            chkShowTrademarkName.Size = new System.Drawing.Size(216, 16);
            chkShowTrademarkName.TabIndex = 8;
            chkShowTrademarkName.Text = "Markasını Göster";
            // 
            // chkShowNetTotalTLPrice_
            // 
            chkShowNetTotalTLPrice_.Location = new System.Drawing.Point(232, 320);
            chkShowNetTotalTLPrice_.Name = "chkShowNetTotalTLPrice_";
            chkShowNetTotalTLPrice_.Size = new System.Drawing.Size(208, 16);
            chkShowNetTotalTLPrice_.TabIndex = 43;
            chkShowNetTotalTLPrice_.Text = "Net TL Tutarı Göster";
            // 
            // chkShowNetTLPrice
            // 
            chkShowNetTLPrice.Location = new System.Drawing.Point(232, 296);
            chkShowNetTLPrice.Name = "chkShowNetTLPrice";
            chkShowNetTLPrice.Size = new System.Drawing.Size(208, 16);
            chkShowNetTLPrice.TabIndex = 42;
            chkShowNetTLPrice.Text = "Net TL Fiyatı Göster";
            // 
            // chkShowSerialNo
            // 
            chkShowSerialNo.Location = new System.Drawing.Point(8, 32);
            chkShowSerialNo.Name = "chkShowSerialNo";
            chkShowSerialNo.Size = new System.Drawing.Size(216, 16);
            chkShowSerialNo.TabIndex = 3;
            chkShowSerialNo.Text = "Seri Numarasını Göster";
            // 
            // chkShowPoints
            // 
            chkShowPoints.Location = new System.Drawing.Point(232, 80);
            chkShowPoints.Name = "chkShowPoints";
            chkShowPoints.Size = new System.Drawing.Size(208, 16);
            chkShowPoints.TabIndex = 33;
            chkShowPoints.Text = "Puanını Göster";
            // 
            // chkShowVATPrice
            // 
            chkShowVATPrice.Location = new System.Drawing.Point(232, 32);
            chkShowVATPrice.Name = "chkShowVATPrice";
            chkShowVATPrice.Size = new System.Drawing.Size(208, 16);
            chkShowVATPrice.TabIndex = 31;
            chkShowVATPrice.Text = "KDV' sini Göster";
            // 
            // chkShowPrice_
            // 
            chkShowPrice_.Location = new System.Drawing.Point(8, 392);
            chkShowPrice_.Name = "chkShowPrice_";
            chkShowPrice_.Size = new System.Drawing.Size(216, 16);
            chkShowPrice_.TabIndex = 21;
            chkShowPrice_.Text = "Fiyatını Göster";
            // 
            // chkShowAmount
            // 
            chkShowAmount.Location = new System.Drawing.Point(8, 296);
            chkShowAmount.Name = "chkShowAmount";
            chkShowAmount.Size = new System.Drawing.Size(216, 16);
            chkShowAmount.TabIndex = 17;
            chkShowAmount.Text = "Miktarını Göster";
            // 
            // chkShowStockName
            // 
            chkShowStockName.Location = new System.Drawing.Point(8, 56);
            chkShowStockName.Name = "chkShowStockName";
            chkShowStockName.Size = new System.Drawing.Size(216, 16);
            chkShowStockName.TabIndex = 4;
            chkShowStockName.Text = "Ürün Adını Göster";
            // 
            // chkShowBarcode_
            // 
            chkShowBarcode_.Location = new System.Drawing.Point(8, 8);
            chkShowBarcode_.Name = "chkShowBarcode_";
            chkShowBarcode_.Size = new System.Drawing.Size(216, 16);
            chkShowBarcode_.TabIndex = 2;
            chkShowBarcode_.Text = "Barkodu / Kodunu Göster";
            // 
            // chkShowTotalPriceWithoutVAT_
            // 
            chkShowTotalPriceWithoutVAT_.Location = new System.Drawing.Point(232, 224);
            chkShowTotalPriceWithoutVAT_.Name = "chkShowTotalPriceWithoutVAT_";
            chkShowTotalPriceWithoutVAT_.Size = new System.Drawing.Size(208, 16);
            chkShowTotalPriceWithoutVAT_.TabIndex = 39;
            chkShowTotalPriceWithoutVAT_.Text = "Toplam Tutarı Göster (KDV Hariç)";
            // 
            // chkShowPriceWithoutVAT
            // 
            chkShowPriceWithoutVAT.Location = new System.Drawing.Point(232, 200);
            chkShowPriceWithoutVAT.Name = "chkShowPriceWithoutVAT";
            chkShowPriceWithoutVAT.Size = new System.Drawing.Size(208, 16);
            chkShowPriceWithoutVAT.TabIndex = 38;
            chkShowPriceWithoutVAT.Text = "Fiyatı Göster (KDV Hariç)";
            // 
            // chkShowTotalPrice__
            // 
            chkShowTotalPrice__.Location = new System.Drawing.Point(232, 344);
            chkShowTotalPrice__.Name = "chkShowTotalPrice__";
            chkShowTotalPrice__.Size = new System.Drawing.Size(208, 16);
            chkShowTotalPrice__.TabIndex = 44;
            chkShowTotalPrice__.Text = "Tutarı Göster";
            // 
            // chkShowNetTotalPrice_
            // 
            chkShowNetTotalPrice_.Location = new System.Drawing.Point(232, 272);
            chkShowNetTotalPrice_.Name = "chkShowNetTotalPrice_";
            chkShowNetTotalPrice_.Size = new System.Drawing.Size(208, 16);
            chkShowNetTotalPrice_.TabIndex = 41;
            chkShowNetTotalPrice_.Text = "Net Tutarı Göster";
            // 
            // chkShowNetPrice
            // 
            chkShowNetPrice.Location = new System.Drawing.Point(232, 248);
            chkShowNetPrice.Name = "chkShowNetPrice";
            chkShowNetPrice.Size = new System.Drawing.Size(208, 16);
            chkShowNetPrice.TabIndex = 40;
            chkShowNetPrice.Text = "Net Fiyatı Göster";
            // 
            // chkShowTotalDiscount
            // 
            chkShowTotalDiscount.Location = new System.Drawing.Point(232, 176);
            chkShowTotalDiscount.Name = "chkShowTotalDiscount";
            chkShowTotalDiscount.Size = new System.Drawing.Size(208, 16);
            chkShowTotalDiscount.TabIndex = 37;
            chkShowTotalDiscount.Text = "İndirim Tutarını Göster";
            // 
            // chkShowTotalPoints_
            // 
            chkShowTotalPoints_.Location = new System.Drawing.Point(232, 104);
            chkShowTotalPoints_.Name = "chkShowTotalPoints_";
            chkShowTotalPoints_.Size = new System.Drawing.Size(208, 16);
            chkShowTotalPoints_.TabIndex = 34;
            chkShowTotalPoints_.Text = "Toplam Puanını Göster";
            // 
            // chkShowTotalVAT__
            // 
            chkShowTotalVAT__.Location = new System.Drawing.Point(232, 56);
            chkShowTotalVAT__.Name = "chkShowTotalVAT__";
            chkShowTotalVAT__.Size = new System.Drawing.Size(208, 16);
            chkShowTotalVAT__.TabIndex = 32;
            chkShowTotalVAT__.Text = "KDV Tutarını Göster";
            // 
            // chkShowDiscount__
            // 
            chkShowDiscount__.Location = new System.Drawing.Point(232, 152);
            chkShowDiscount__.Name = "chkShowDiscount__";
            chkShowDiscount__.Size = new System.Drawing.Size(208, 16);
            chkShowDiscount__.TabIndex = 36;
            chkShowDiscount__.Text = "İndirimi Göster";
            // 
            // chkShowDiscountPercentages
            // 
            chkShowDiscountPercentages.Location = new System.Drawing.Point(232, 128);
            chkShowDiscountPercentages.Name = "chkShowDiscountPercentages";
            chkShowDiscountPercentages.Size = new System.Drawing.Size(208, 16);
            chkShowDiscountPercentages.TabIndex = 35;
            chkShowDiscountPercentages.Text = "İndirim Yüzdelerini Göster";
            // 
            // chkShowVAT
            // 
            chkShowVAT.Location = new System.Drawing.Point(232, 8);
            chkShowVAT.Name = "chkShowVAT";
            chkShowVAT.Size = new System.Drawing.Size(216, 16);
            chkShowVAT.TabIndex = 30;
            chkShowVAT.Text = "KDV Oranını Göster";
            // 
            // chkShowSizeName
            // 
            chkShowSizeName.Location = new System.Drawing.Point(8, 272);
            chkShowSizeName.Name = "chkShowSizeName";
            chkShowSizeName.Size = new System.Drawing.Size(216, 16);
            chkShowSizeName.TabIndex = 15;
            chkShowSizeName.Text = "Boyutunu Göster";
            // 
            // chkShowColorName
            // 
            chkShowColorName.Location = new System.Drawing.Point(8, 248);
            chkShowColorName.Name = "chkShowColorName";
            chkShowColorName.Size = new System.Drawing.Size(216, 16);
            chkShowColorName.TabIndex = 13;
            chkShowColorName.Text = "Rengini Göster";
            // 
            // chkShowUnitName
            // 
            chkShowUnitName.Location = new System.Drawing.Point(8, 368);
            chkShowUnitName.Name = "chkShowUnitName";
            chkShowUnitName.Size = new System.Drawing.Size(216, 16);
            chkShowUnitName.TabIndex = 20;
            chkShowUnitName.Text = "Birimini Göster";
            // 
            // chkShowGroupName
            // 
            chkShowGroupName.Location = new System.Drawing.Point(8, 176);
            chkShowGroupName.Name = "chkShowGroupName";
            chkShowGroupName.Size = new System.Drawing.Size(216, 16);
            chkShowGroupName.TabIndex = 10;
            chkShowGroupName.Text = "Grubu Göster";
            // 
            // chkShowSpecialCode
            // 
            chkShowSpecialCode.Location = new System.Drawing.Point(8, 128);
            chkShowSpecialCode.Name = "chkShowSpecialCode";
            chkShowSpecialCode.Size = new System.Drawing.Size(216, 16);
            chkShowSpecialCode.TabIndex = 7;
            chkShowSpecialCode.Text = "Özel Kodu Göster";
            // 
            // tpOrders
            // 
            tpOrders.Controls.Add(chkShowCurrencyCode__);
            tpOrders.Controls.Add(chkShowDepotName_);
            tpOrders.Controls.Add(chkShowUserName_);
            tpOrders.Controls.Add(chkShowPersonnelName_);
            tpOrders.Controls.Add(chkShowNetTotalPrice);
            tpOrders.Controls.Add(chkShowTotalCommision_);
            tpOrders.Controls.Add(chkShowRowDiscount_);
            tpOrders.Controls.Add(chkShowReceiptNo_);
            tpOrders.Controls.Add(chkShowMessage_);
            tpOrders.Controls.Add(chkShowDiscount_);
            tpOrders.Controls.Add(chkShowTotalPrice);
            tpOrders.Controls.Add(chkShowCurrentName);
            tpOrders.Controls.Add(chkShowReceiptDateTime);
            tpOrders.Controls.Add(chkShowOrderList);
            tpOrders.Location = new System.Drawing.Point(4, 22);
            tpOrders.Name = "tpOrders";
            tpOrders.Size = new System.Drawing.Size(448, 558);
            tpOrders.TabIndex = 7;
            tpOrders.Text = "Siparişler";
            // 
            // chkShowCurrencyCode__
            // 
            chkShowCurrencyCode__.Location = new System.Drawing.Point(8, 168);
            chkShowCurrencyCode__.Name = "chkShowCurrencyCode__";
            chkShowCurrencyCode__.Size = new System.Drawing.Size(248, 16);
            chkShowCurrencyCode__.TabIndex = 7;
            chkShowCurrencyCode__.Text = "Döviz Kodunu Göster";
            // 
            // chkShowDepotName_
            // 
            chkShowDepotName_.Location = new System.Drawing.Point(8, 146);
            chkShowDepotName_.Name = "chkShowDepotName_";
            chkShowDepotName_.Size = new System.Drawing.Size(248, 16);
            chkShowDepotName_.TabIndex = 6;
            chkShowDepotName_.Text = "Depo Adını Göster";
            // 
            // chkShowUserName_
            // 
            chkShowUserName_.Location = new System.Drawing.Point(8, 124);
            chkShowUserName_.Name = "chkShowUserName_";
            chkShowUserName_.Size = new System.Drawing.Size(248, 16);
            chkShowUserName_.TabIndex = 5;
            chkShowUserName_.Text = "Kullanıcı Adını Göster";
            // 
            // chkShowPersonnelName_
            // 
            chkShowPersonnelName_.Location = new System.Drawing.Point(8, 102);
            chkShowPersonnelName_.Name = "chkShowPersonnelName_";
            chkShowPersonnelName_.Size = new System.Drawing.Size(248, 16);
            chkShowPersonnelName_.TabIndex = 4;
            chkShowPersonnelName_.Text = "Personel Adını Göster";
            // 
            // chkShowNetTotalPrice
            // 
            chkShowNetTotalPrice.Location = new System.Drawing.Point(8, 286);
            chkShowNetTotalPrice.Name = "chkShowNetTotalPrice";
            chkShowNetTotalPrice.Size = new System.Drawing.Size(248, 16);
            chkShowNetTotalPrice.TabIndex = 12;
            chkShowNetTotalPrice.Text = "Net Toplam Tutarı Göster";
            // 
            // chkShowTotalCommision_
            // 
            chkShowTotalCommision_.Location = new System.Drawing.Point(8, 262);
            chkShowTotalCommision_.Name = "chkShowTotalCommision_";
            chkShowTotalCommision_.Size = new System.Drawing.Size(248, 16);
            chkShowTotalCommision_.TabIndex = 11;
            chkShowTotalCommision_.Text = "Komisyon Tutarını Göster";
            // 
            // chkShowRowDiscount_
            // 
            chkShowRowDiscount_.Location = new System.Drawing.Point(8, 214);
            chkShowRowDiscount_.Name = "chkShowRowDiscount_";
            chkShowRowDiscount_.Size = new System.Drawing.Size(248, 16);
            chkShowRowDiscount_.TabIndex = 9;
            chkShowRowDiscount_.Text = "Satır İndirim Tutarını Göster";
            // 
            // chkShowReceiptNo_
            // 
            chkShowReceiptNo_.Location = new System.Drawing.Point(8, 32);
            chkShowReceiptNo_.Name = "chkShowReceiptNo_";
            chkShowReceiptNo_.Size = new System.Drawing.Size(248, 16);
            chkShowReceiptNo_.TabIndex = 1;
            chkShowReceiptNo_.Text = "Fiş Numarasını Göster";
            // 
            // chkShowMessage_
            // 
            chkShowMessage_.Location = new System.Drawing.Point(8, 310);
            chkShowMessage_.Name = "chkShowMessage_";
            chkShowMessage_.Size = new System.Drawing.Size(248, 16);
            chkShowMessage_.TabIndex = 13;
            chkShowMessage_.Text = "Açıklamayı Göster";
            // 
            // chkShowDiscount_
            // 
            chkShowDiscount_.Location = new System.Drawing.Point(8, 238);
            chkShowDiscount_.Name = "chkShowDiscount_";
            chkShowDiscount_.Size = new System.Drawing.Size(248, 16);
            chkShowDiscount_.TabIndex = 10;
            chkShowDiscount_.Text = "İndirim Tutarını Göster";
            // 
            // chkShowTotalPrice
            // 
            chkShowTotalPrice.Location = new System.Drawing.Point(8, 190);
            chkShowTotalPrice.Name = "chkShowTotalPrice";
            chkShowTotalPrice.Size = new System.Drawing.Size(248, 16);
            chkShowTotalPrice.TabIndex = 8;
            chkShowTotalPrice.Text = "Toplam Tutarı Göster";
            // 
            // chkShowCurrentName
            // 
            chkShowCurrentName.Location = new System.Drawing.Point(8, 80);
            chkShowCurrentName.Name = "chkShowCurrentName";
            chkShowCurrentName.Size = new System.Drawing.Size(248, 16);
            chkShowCurrentName.TabIndex = 3;
            chkShowCurrentName.Text = "Cari Hesap Adını Göster";
            // 
            // chkShowReceiptDateTime
            // 
            chkShowReceiptDateTime.Location = new System.Drawing.Point(8, 56);
            chkShowReceiptDateTime.Name = "chkShowReceiptDateTime";
            chkShowReceiptDateTime.Size = new System.Drawing.Size(248, 16);
            chkShowReceiptDateTime.TabIndex = 2;
            chkShowReceiptDateTime.Text = "Fiş Tarih / Saatini Göster";
            // 
            // chkShowOrderList
            // 
            chkShowOrderList.Location = new System.Drawing.Point(8, 8);
            chkShowOrderList.Name = "chkShowOrderList";
            chkShowOrderList.Size = new System.Drawing.Size(248, 16);
            chkShowOrderList.TabIndex = 0;
            chkShowOrderList.Text = "Sipariş Listesini Göster";
            chkShowOrderList.CheckedChanged += new System.EventHandler(chkShowOrderList_CheckedChanged);
            // 
            // tpVATAllocations
            // 
            tpVATAllocations.Controls.Add(chkShowNetTotalPrice__);
            tpVATAllocations.Controls.Add(chkShowTotalVAT_);
            tpVATAllocations.Controls.Add(chkShowTotalPrice_);
            tpVATAllocations.Controls.Add(chkShowVATAllocations);
            tpVATAllocations.Location = new System.Drawing.Point(4, 22);
            tpVATAllocations.Name = "tpVATAllocations";
            tpVATAllocations.Size = new System.Drawing.Size(448, 558);
            tpVATAllocations.TabIndex = 9;
            tpVATAllocations.Text = "KDV Dağılımları";
            // 
            // chkShowNetTotalPrice__
            // 
            chkShowNetTotalPrice__.Location = new System.Drawing.Point(8, 80);
            chkShowNetTotalPrice__.Name = "chkShowNetTotalPrice__";
            chkShowNetTotalPrice__.Size = new System.Drawing.Size(320, 16);
            chkShowNetTotalPrice__.TabIndex = 3;
            chkShowNetTotalPrice__.Text = "Net Tutarı Göster";
            // 
            // chkShowTotalVAT_
            // 
            chkShowTotalVAT_.Location = new System.Drawing.Point(8, 56);
            chkShowTotalVAT_.Name = "chkShowTotalVAT_";
            chkShowTotalVAT_.Size = new System.Drawing.Size(320, 16);
            chkShowTotalVAT_.TabIndex = 2;
            chkShowTotalVAT_.Text = "KDV Tutarını Göster";
            // 
            // chkShowTotalPrice_
            // 
            chkShowTotalPrice_.Location = new System.Drawing.Point(8, 32);
            chkShowTotalPrice_.Name = "chkShowTotalPrice_";
            chkShowTotalPrice_.Size = new System.Drawing.Size(320, 16);
            chkShowTotalPrice_.TabIndex = 1;
            chkShowTotalPrice_.Text = "Tutarı Göster";
            // 
            // chkShowVATAllocations
            // 
            chkShowVATAllocations.Location = new System.Drawing.Point(8, 8);
            chkShowVATAllocations.Name = "chkShowVATAllocations";
            chkShowVATAllocations.Size = new System.Drawing.Size(320, 16);
            chkShowVATAllocations.TabIndex = 0;
            chkShowVATAllocations.Text = "KDV Dağılımlarını Göster";
            chkShowVATAllocations.CheckedChanged += new System.EventHandler(chkShowVATAllocations_CheckedChanged);
            // 
            // tpStockCardShortcuts
            // 
            tpStockCardShortcuts.Controls.Add(chkShowProperty10_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty9_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty8_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty7_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty6_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty5_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty4_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty3_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty2_);
            tpStockCardShortcuts.Controls.Add(chkShowProperty1_);
            tpStockCardShortcuts.Controls.Add(chkShowPackageAmount_);
            tpStockCardShortcuts.Controls.Add(chkShowStockName2_);
            tpStockCardShortcuts.Controls.Add(chkShowStockName_);
            tpStockCardShortcuts.Controls.Add(chkShowCurrencyCode_);
            tpStockCardShortcuts.Controls.Add(chkShowSizeName_);
            tpStockCardShortcuts.Controls.Add(chkShowColorName_);
            tpStockCardShortcuts.Controls.Add(chkShowUnitName_);
            tpStockCardShortcuts.Controls.Add(chkShowSpecialCode__);
            tpStockCardShortcuts.Controls.Add(chkSortByStockName);
            tpStockCardShortcuts.Controls.Add(chkShowStockCardShortcutList);
            tpStockCardShortcuts.Controls.Add(chkShowBarcode);
            tpStockCardShortcuts.Controls.Add(chkShowPrice);
            tpStockCardShortcuts.Location = new System.Drawing.Point(4, 22);
            tpStockCardShortcuts.Name = "tpStockCardShortcuts";
            tpStockCardShortcuts.Size = new System.Drawing.Size(448, 558);
            tpStockCardShortcuts.TabIndex = 2;
            tpStockCardShortcuts.Text = "Ürün Kısayolları";
            // 
            // chkShowProperty10_
            // 
            chkShowProperty10_.Location = new System.Drawing.Point(224, 224);
            chkShowProperty10_.Name = "chkShowProperty10_";
            chkShowProperty10_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty10_.TabIndex = 21;
            chkShowProperty10_.Text = "Özellik 10'u Göster";
            // 
            // chkShowProperty9_
            // 
            chkShowProperty9_.Location = new System.Drawing.Point(224, 200);
            chkShowProperty9_.Name = "chkShowProperty9_";
            chkShowProperty9_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty9_.TabIndex = 20;
            chkShowProperty9_.Text = "Özellik 9'u Göster";
            // 
            // chkShowProperty8_
            // 
            chkShowProperty8_.Location = new System.Drawing.Point(224, 176);
            chkShowProperty8_.Name = "chkShowProperty8_";
            chkShowProperty8_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty8_.TabIndex = 19;
            chkShowProperty8_.Text = "Özellik 8'i Göster";
            // 
            // chkShowProperty7_
            // 
            chkShowProperty7_.Location = new System.Drawing.Point(224, 152);
            chkShowProperty7_.Name = "chkShowProperty7_";
            chkShowProperty7_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty7_.TabIndex = 18;
            chkShowProperty7_.Text = "Özellik 7'yi Göster";
            // 
            // chkShowProperty6_
            // 
            chkShowProperty6_.Location = new System.Drawing.Point(224, 128);
            chkShowProperty6_.Name = "chkShowProperty6_";
            chkShowProperty6_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty6_.TabIndex = 17;
            chkShowProperty6_.Text = "Özellik 6'yı Göster";
            // 
            // chkShowProperty5_
            // 
            chkShowProperty5_.Location = new System.Drawing.Point(224, 104);
            chkShowProperty5_.Name = "chkShowProperty5_";
            chkShowProperty5_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty5_.TabIndex = 16;
            chkShowProperty5_.Text = "Özellik 5'i Göster";
            // 
            // chkShowProperty4_
            // 
            chkShowProperty4_.Location = new System.Drawing.Point(224, 80);
            chkShowProperty4_.Name = "chkShowProperty4_";
            chkShowProperty4_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty4_.TabIndex = 15;
            chkShowProperty4_.Text = "Özellik 4'ü Göster";
            // 
            // chkShowProperty3_
            // 
            chkShowProperty3_.Location = new System.Drawing.Point(224, 56);
            chkShowProperty3_.Name = "chkShowProperty3_";
            chkShowProperty3_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty3_.TabIndex = 14;
            chkShowProperty3_.Text = "Özellik 3'ü Göster";
            // 
            // chkShowProperty2_
            // 
            chkShowProperty2_.Location = new System.Drawing.Point(224, 32);
            chkShowProperty2_.Name = "chkShowProperty2_";
            chkShowProperty2_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty2_.TabIndex = 13;
            chkShowProperty2_.Text = "Özellik 2'yi Göster";
            // 
            // chkShowProperty1_
            // 
            chkShowProperty1_.Location = new System.Drawing.Point(224, 8);
            chkShowProperty1_.Name = "chkShowProperty1_";
            chkShowProperty1_.Size = new System.Drawing.Size(208, 16);
            chkShowProperty1_.TabIndex = 12;
            chkShowProperty1_.Text = "Özellik 1'i Göster";
            // 
            // chkShowPackageAmount_
            // 
            chkShowPackageAmount_.Location = new System.Drawing.Point(8, 248);
            chkShowPackageAmount_.Name = "chkShowPackageAmount_";
            chkShowPackageAmount_.Size = new System.Drawing.Size(208, 16);
            chkShowPackageAmount_.TabIndex = 10;
            chkShowPackageAmount_.Text = "Paket Miktarını Göster";
            // 
            // chkShowStockName2_
            // 
            chkShowStockName2_.Location = new System.Drawing.Point(8, 80);
            chkShowStockName2_.Name = "chkShowStockName2_";
            chkShowStockName2_.Size = new System.Drawing.Size(208, 16);
            chkShowStockName2_.TabIndex = 3;
            chkShowStockName2_.Text = "Ürün Adı 2'yi Göster";
            // 
            // chkShowStockName_
            // 
            chkShowStockName_.Location = new System.Drawing.Point(8, 56);
            chkShowStockName_.Name = "chkShowStockName_";
            chkShowStockName_.Size = new System.Drawing.Size(208, 16);
            chkShowStockName_.TabIndex = 2;
            chkShowStockName_.Text = "Ürün Adını Göster";
            // 
            // chkShowCurrencyCode_
            // 
            chkShowCurrencyCode_.Location = new System.Drawing.Point(8, 152);
            chkShowCurrencyCode_.Name = "chkShowCurrencyCode_";
            chkShowCurrencyCode_.Size = new System.Drawing.Size(208, 16);
            chkShowCurrencyCode_.TabIndex = 6;
            chkShowCurrencyCode_.Text = "Döviz Türünü Göster";
            // 
            // chkShowSizeName_
            // 
            chkShowSizeName_.Location = new System.Drawing.Point(8, 224);
            chkShowSizeName_.Name = "chkShowSizeName_";
            chkShowSizeName_.Size = new System.Drawing.Size(208, 16);
            chkShowSizeName_.TabIndex = 9;
            chkShowSizeName_.Text = "Boyutu Göster";
            // 
            // chkShowColorName_
            // 
            chkShowColorName_.Location = new System.Drawing.Point(8, 200);
            chkShowColorName_.Name = "chkShowColorName_";
            chkShowColorName_.Size = new System.Drawing.Size(208, 16);
            chkShowColorName_.TabIndex = 8;
            chkShowColorName_.Text = "Rengini Göster";
            // 
            // chkShowUnitName_
            // 
            chkShowUnitName_.Location = new System.Drawing.Point(8, 176);
            chkShowUnitName_.Name = "chkShowUnitName_";
            chkShowUnitName_.Size = new System.Drawing.Size(208, 16);
            chkShowUnitName_.TabIndex = 7;
            chkShowUnitName_.Text = "Brimi Göster";
            // 
            // chkShowSpecialCode__
            // 
            chkShowSpecialCode__.Location = new System.Drawing.Point(8, 104);
            chkShowSpecialCode__.Name = "chkShowSpecialCode__";
            chkShowSpecialCode__.Size = new System.Drawing.Size(208, 16);
            chkShowSpecialCode__.TabIndex = 4;
            chkShowSpecialCode__.Text = "Özel Kodu Göster";
            // 
            // chkSortByStockName
            // 
            chkSortByStockName.Location = new System.Drawing.Point(8, 272);
            chkSortByStockName.Name = "chkSortByStockName";
            chkSortByStockName.Size = new System.Drawing.Size(208, 16);
            chkSortByStockName.TabIndex = 11;
            chkSortByStockName.Text = "Ürün Adına Göre Sırala";
            // 
            // tpChoices
            // 
            tpChoices.AutoScroll = true;
            tpChoices.Controls.Add(chkPrintAfterSell);
            tpChoices.Controls.Add(chkPreviewAfterSell);
            tpChoices.Controls.Add(chkShowChooseDepotFormBeforeSave);
            tpChoices.Controls.Add(chkShowChangeReciptInfoFormBeforeSave);
            tpChoices.Controls.Add(cmbShortcutToRunAfterSell);
            tpChoices.Controls.Add(lblShortcutToRunAfterSell);
            tpChoices.Controls.Add(chkRoundTotalPriceAndSetToDiscountAutomatically);
            tpChoices.Controls.Add(chkShowDetailDetailsFormAfterChooseStockCard);
            tpChoices.Controls.Add(chkBringLastUsedPriceIfCurrentNotSelected);
            tpChoices.Controls.Add(chkBringLastUsedPriceIfCurrentSelected);
            tpChoices.Controls.Add(chkShowExplanationFormBeforeSave);
            tpChoices.Controls.Add(cmbDefaultDepotNo);
            tpChoices.Controls.Add(lblDefaultDepotNo);
            tpChoices.Controls.Add(cmbDefaultTargetDepotNo);
            tpChoices.Controls.Add(lblDefaultTargetDepotNo);
            tpChoices.Controls.Add(cmbDefaultSourceDepotNo);
            tpChoices.Controls.Add(lblDefaultSourceDepotNo);
            tpChoices.Controls.Add(cmbDefaultCurrencyNo);
            tpChoices.Controls.Add(lblDefaultCurrencyNo);
            tpChoices.Controls.Add(cmbUsedBuyPrice);
            tpChoices.Controls.Add(lblUsedBuyPrice);
            tpChoices.Controls.Add(chkApplyCampaignAutomatically);
            tpChoices.Controls.Add(chkQuickPrintReceiptAfterSell);
            tpChoices.Controls.Add(chkShowExtraInfoFormAfterChooseStockCard);
            tpChoices.Controls.Add(chkShowSerialNoFormAfterChooseStockCard);
            tpChoices.Controls.Add(chkCanChoosePersonnelByPersonnelNo);
            tpChoices.Controls.Add(chkApplyPaymentDiscountAutomatically);
            tpChoices.Controls.Add(chkWarnBeforePrintReceiptIfCurrentNotSelected);
            tpChoices.Controls.Add(cmbAutoDetailShowType);
            tpChoices.Controls.Add(lblAutoDetailShowType);
            tpChoices.Controls.Add(chkShowTotalTLPrice);
            tpChoices.Controls.Add(chkCanSetAmountByAsterix);
            tpChoices.Controls.Add(chkCanChooseCurrentByCurrentNo);
            tpChoices.Controls.Add(chkShowDirectorText);
            tpChoices.Controls.Add(chkProcessDoubleMultiply);
            tpChoices.Controls.Add(chkShowListTitles);
            tpChoices.Controls.Add(chkPrintReceiptAfterSell);
            tpChoices.Controls.Add(chkShowExplanationFormAfterOrder);
            tpChoices.Controls.Add(cmbUsedSellPrice);
            tpChoices.Controls.Add(lblUsedSellPrice);
            tpChoices.Controls.Add(chkCreateNewReceiptAfterReadHandTerminal);
            tpChoices.Controls.Add(chkShowButtons);
            tpChoices.Controls.Add(chkDeleteWithDeleteKey);
            tpChoices.Controls.Add(chkGroupItems);
            tpChoices.Location = new System.Drawing.Point(4, 22);
            tpChoices.Name = "tpChoices";
            tpChoices.Size = new System.Drawing.Size(448, 558);
            tpChoices.TabIndex = 5;
            tpChoices.Text = "Diğer Seçenekler";
            // 
            // chkPrintAfterSell
            // 
            chkPrintAfterSell.Location = new System.Drawing.Point(8, 340);
            chkPrintAfterSell.Name = "chkPrintAfterSell";
            chkPrintAfterSell.Size = new System.Drawing.Size(412, 18);
            chkPrintAfterSell.TabIndex = 13;
            chkPrintAfterSell.Text = "Satıştan Sonra Yazdır";
            chkPrintAfterSell.CheckedChanged += new System.EventHandler(chkPrintAfterSell_CheckedChanged);
            // 
            // chkPreviewAfterSell
            // 
            chkPreviewAfterSell.Location = new System.Drawing.Point(8, 316);
            chkPreviewAfterSell.Name = "chkPreviewAfterSell";
            chkPreviewAfterSell.Size = new System.Drawing.Size(412, 18);
            chkPreviewAfterSell.TabIndex = 12;
            chkPreviewAfterSell.Text = "Satıştan Sonra Önizle";
            chkPreviewAfterSell.CheckedChanged += new System.EventHandler(chkPreviewAfterSell_CheckedChanged);
            // 
            // chkShowChooseDepotFormBeforeSave
            // 
            chkShowChooseDepotFormBeforeSave.Location = new System.Drawing.Point(8, 700);
            chkShowChooseDepotFormBeforeSave.Name = "chkShowChooseDepotFormBeforeSave";
            chkShowChooseDepotFormBeforeSave.Size = new System.Drawing.Size(412, 18);
            chkShowChooseDepotFormBeforeSave.TabIndex = 28;
            chkShowChooseDepotFormBeforeSave.Text = "Fiş Kayıt Edilirken Depo Seçim Penceresini Göster";
            // 
            // chkShowChangeReciptInfoFormBeforeSave
            // 
            chkShowChangeReciptInfoFormBeforeSave.Location = new System.Drawing.Point(8, 676);
            chkShowChangeReciptInfoFormBeforeSave.Name = "chkShowChangeReciptInfoFormBeforeSave";
            chkShowChangeReciptInfoFormBeforeSave.Size = new System.Drawing.Size(412, 18);
            chkShowChangeReciptInfoFormBeforeSave.TabIndex = 27;
            chkShowChangeReciptInfoFormBeforeSave.Text = "Fiş Kayıt Edilirken Fiş Bilgilerini Değiştir Penceresini Göster";
            // 
            // cmbShortcutToRunAfterSell
            // 
            cmbShortcutToRunAfterSell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbShortcutToRunAfterSell.Location = new System.Drawing.Point(216, 232);
            cmbShortcutToRunAfterSell.Name = "cmbShortcutToRunAfterSell";
            cmbShortcutToRunAfterSell.Size = new System.Drawing.Size(208, 21);
            cmbShortcutToRunAfterSell.TabIndex = 7;
            // 
            // lblShortcutToRunAfterSell
            // 
            lblShortcutToRunAfterSell.Location = new System.Drawing.Point(8, 236);
            lblShortcutToRunAfterSell.Name = "lblShortcutToRunAfterSell";
            lblShortcutToRunAfterSell.Size = new System.Drawing.Size(200, 16);
            lblShortcutToRunAfterSell.TabIndex = 134;
            lblShortcutToRunAfterSell.Text = "Satıştan Sonra Çalıştırılacak Kısayol";
            // 
            // chkRoundTotalPriceAndSetToDiscountAutomatically
            // 
            chkRoundTotalPriceAndSetToDiscountAutomatically.Location = new System.Drawing.Point(8, 604);
            chkRoundTotalPriceAndSetToDiscountAutomatically.Name = "chkRoundTotalPriceAndSetToDiscountAutomatically";
            chkRoundTotalPriceAndSetToDiscountAutomatically.Size = new System.Drawing.Size(412, 20);
            chkRoundTotalPriceAndSetToDiscountAutomatically.TabIndex = 24;
            chkRoundTotalPriceAndSetToDiscountAutomatically.Text = "Otomatik Olarak Tutar Küsüratını İndirime At Ve Sıfırla";
            // 
            // chkShowDetailDetailsFormAfterChooseStockCard
            // 
            chkShowDetailDetailsFormAfterChooseStockCard.Location = new System.Drawing.Point(8, 820);
            chkShowDetailDetailsFormAfterChooseStockCard.Name = "chkShowDetailDetailsFormAfterChooseStockCard";
            chkShowDetailDetailsFormAfterChooseStockCard.Size = new System.Drawing.Size(412, 18);
            chkShowDetailDetailsFormAfterChooseStockCard.TabIndex = 33;
            chkShowDetailDetailsFormAfterChooseStockCard.Text = "Ürün Seçildiğinde Ürün Detayları (Takip Yöntemine Göre) Penceresini Göster";
            // 
            // chkBringLastUsedPriceIfCurrentNotSelected
            // 
            chkBringLastUsedPriceIfCurrentNotSelected.Location = new System.Drawing.Point(8, 652);
            chkBringLastUsedPriceIfCurrentNotSelected.Name = "chkBringLastUsedPriceIfCurrentNotSelected";
            chkBringLastUsedPriceIfCurrentNotSelected.Size = new System.Drawing.Size(412, 20);
            chkBringLastUsedPriceIfCurrentNotSelected.TabIndex = 26;
            chkBringLastUsedPriceIfCurrentNotSelected.Text = "Son Kullanılan Fiyatı Getir (Cari Hesap Seçilmemişse)";
            // 
            // chkBringLastUsedPriceIfCurrentSelected
            // 
            chkBringLastUsedPriceIfCurrentSelected.Location = new System.Drawing.Point(8, 628);
            chkBringLastUsedPriceIfCurrentSelected.Name = "chkBringLastUsedPriceIfCurrentSelected";
            chkBringLastUsedPriceIfCurrentSelected.Size = new System.Drawing.Size(412, 20);
            chkBringLastUsedPriceIfCurrentSelected.TabIndex = 25;
            chkBringLastUsedPriceIfCurrentSelected.Text = "Son Kullanılan Fiyatı Getir (Cari Hesap Seçilmişse)";
            // 
            // chkShowExplanationFormBeforeSave
            // 
            chkShowExplanationFormBeforeSave.Location = new System.Drawing.Point(8, 724);
            chkShowExplanationFormBeforeSave.Name = "chkShowExplanationFormBeforeSave";
            chkShowExplanationFormBeforeSave.Size = new System.Drawing.Size(412, 18);
            chkShowExplanationFormBeforeSave.TabIndex = 29;
            chkShowExplanationFormBeforeSave.Text = "Fiş Kayıt Edilirken Açıklama Penceresini Göster";
            // 
            // cmbDefaultDepotNo
            // 
            cmbDefaultDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDefaultDepotNo.Location = new System.Drawing.Point(216, 8);
            cmbDefaultDepotNo.Name = "cmbDefaultDepotNo";
            cmbDefaultDepotNo.Size = new System.Drawing.Size(208, 21);
            cmbDefaultDepotNo.TabIndex = 0;
            // 
            // lblDefaultDepotNo
            // 
            lblDefaultDepotNo.Location = new System.Drawing.Point(8, 12);
            lblDefaultDepotNo.Name = "lblDefaultDepotNo";
            lblDefaultDepotNo.Size = new System.Drawing.Size(200, 16);
            lblDefaultDepotNo.TabIndex = 132;
            lblDefaultDepotNo.Text = "Varsayılan / Mağaza Depo";
            // 
            // cmbDefaultTargetDepotNo
            // 
            cmbDefaultTargetDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDefaultTargetDepotNo.Location = new System.Drawing.Point(216, 72);
            cmbDefaultTargetDepotNo.Name = "cmbDefaultTargetDepotNo";
            cmbDefaultTargetDepotNo.Size = new System.Drawing.Size(208, 21);
            cmbDefaultTargetDepotNo.TabIndex = 2;
            // 
            // lblDefaultTargetDepotNo
            // 
            lblDefaultTargetDepotNo.Location = new System.Drawing.Point(8, 76);
            lblDefaultTargetDepotNo.Name = "lblDefaultTargetDepotNo";
            lblDefaultTargetDepotNo.Size = new System.Drawing.Size(200, 16);
            lblDefaultTargetDepotNo.TabIndex = 130;
            lblDefaultTargetDepotNo.Text = "Varsayılan Hedef Depo / Mağaza";
            // 
            // cmbDefaultSourceDepotNo
            // 
            cmbDefaultSourceDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDefaultSourceDepotNo.Location = new System.Drawing.Point(216, 40);
            cmbDefaultSourceDepotNo.Name = "cmbDefaultSourceDepotNo";
            cmbDefaultSourceDepotNo.Size = new System.Drawing.Size(208, 21);
            cmbDefaultSourceDepotNo.TabIndex = 1;
            // 
            // lblDefaultSourceDepotNo
            // 
            lblDefaultSourceDepotNo.Location = new System.Drawing.Point(8, 44);
            lblDefaultSourceDepotNo.Name = "lblDefaultSourceDepotNo";
            lblDefaultSourceDepotNo.Size = new System.Drawing.Size(200, 16);
            lblDefaultSourceDepotNo.TabIndex = 128;
            lblDefaultSourceDepotNo.Text = "Varsayılan Kaynak Depo / Mağaza";
            // 
            // cmbDefaultCurrencyNo
            // 
            cmbDefaultCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDefaultCurrencyNo.Location = new System.Drawing.Point(216, 104);
            cmbDefaultCurrencyNo.Name = "cmbDefaultCurrencyNo";
            cmbDefaultCurrencyNo.Size = new System.Drawing.Size(208, 21);
            cmbDefaultCurrencyNo.TabIndex = 3;
            // 
            // lblDefaultCurrencyNo
            // 
            lblDefaultCurrencyNo.Location = new System.Drawing.Point(8, 108);
            lblDefaultCurrencyNo.Name = "lblDefaultCurrencyNo";
            lblDefaultCurrencyNo.Size = new System.Drawing.Size(200, 16);
            lblDefaultCurrencyNo.TabIndex = 126;
            lblDefaultCurrencyNo.Text = "Varsayılan Döviz Türü";
            // 
            // cmbUsedBuyPrice
            // 
            cmbUsedBuyPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUsedBuyPrice.Location = new System.Drawing.Point(216, 168);
            cmbUsedBuyPrice.Name = "cmbUsedBuyPrice";
            cmbUsedBuyPrice.Size = new System.Drawing.Size(208, 21);
            cmbUsedBuyPrice.TabIndex = 5;
            // 
            // lblUsedBuyPrice
            // 
            lblUsedBuyPrice.Location = new System.Drawing.Point(8, 172);
            lblUsedBuyPrice.Name = "lblUsedBuyPrice";
            lblUsedBuyPrice.Size = new System.Drawing.Size(200, 16);
            lblUsedBuyPrice.TabIndex = 124;
            lblUsedBuyPrice.Text = "Kullanılacak Alış Fiyat";
            // 
            // chkApplyCampaignAutomatically
            // 
            chkApplyCampaignAutomatically.Location = new System.Drawing.Point(8, 580);
            chkApplyCampaignAutomatically.Name = "chkApplyCampaignAutomatically";
            chkApplyCampaignAutomatically.Size = new System.Drawing.Size(412, 20);
            chkApplyCampaignAutomatically.TabIndex = 23;
            chkApplyCampaignAutomatically.Text = "Tanımlı Kampanya Otomatik Uygulansın";
            // 
            // chkQuickPrintReceiptAfterSell
            // 
            chkQuickPrintReceiptAfterSell.Location = new System.Drawing.Point(8, 388);
            chkQuickPrintReceiptAfterSell.Name = "chkQuickPrintReceiptAfterSell";
            chkQuickPrintReceiptAfterSell.Size = new System.Drawing.Size(412, 18);
            chkQuickPrintReceiptAfterSell.TabIndex = 15;
            chkQuickPrintReceiptAfterSell.Text = "Satıştan Sonra Hızlı Fiş / Fatura / İrsaliye Yazdır";
            // 
            // chkShowExtraInfoFormAfterChooseStockCard
            // 
            chkShowExtraInfoFormAfterChooseStockCard.Location = new System.Drawing.Point(8, 796);
            chkShowExtraInfoFormAfterChooseStockCard.Name = "chkShowExtraInfoFormAfterChooseStockCard";
            chkShowExtraInfoFormAfterChooseStockCard.Size = new System.Drawing.Size(412, 18);
            chkShowExtraInfoFormAfterChooseStockCard.TabIndex = 32;
            chkShowExtraInfoFormAfterChooseStockCard.Text = "Ürün Seçildiğinde {0} Penceresini Göster";
            // 
            // chkShowSerialNoFormAfterChooseStockCard
            // 
            chkShowSerialNoFormAfterChooseStockCard.Location = new System.Drawing.Point(8, 772);
            chkShowSerialNoFormAfterChooseStockCard.Name = "chkShowSerialNoFormAfterChooseStockCard";
            chkShowSerialNoFormAfterChooseStockCard.Size = new System.Drawing.Size(412, 18);
            chkShowSerialNoFormAfterChooseStockCard.TabIndex = 31;
            chkShowSerialNoFormAfterChooseStockCard.Text = "Ürün Seçildiğinde Seri Numarası Penceresini Göster";
            // 
            // chkCanChoosePersonnelByPersonnelNo
            // 
            chkCanChoosePersonnelByPersonnelNo.Location = new System.Drawing.Point(8, 508);
            chkCanChoosePersonnelByPersonnelNo.Name = "chkCanChoosePersonnelByPersonnelNo";
            chkCanChoosePersonnelByPersonnelNo.Size = new System.Drawing.Size(412, 18);
            chkCanChoosePersonnelByPersonnelNo.TabIndex = 20;
            chkCanChoosePersonnelByPersonnelNo.Text = "Personel Numarası Girilerek Personel Seçilebilsin";
            // 
            // chkApplyPaymentDiscountAutomatically
            // 
            chkApplyPaymentDiscountAutomatically.Location = new System.Drawing.Point(8, 556);
            chkApplyPaymentDiscountAutomatically.Name = "chkApplyPaymentDiscountAutomatically";
            chkApplyPaymentDiscountAutomatically.Size = new System.Drawing.Size(412, 18);
            chkApplyPaymentDiscountAutomatically.TabIndex = 22;
            chkApplyPaymentDiscountAutomatically.Text = "Tanımlı Ödeme İndirimi Otomatik Uygulansın";
            // 
            // chkWarnBeforePrintReceiptIfCurrentNotSelected
            // 
            chkWarnBeforePrintReceiptIfCurrentNotSelected.Location = new System.Drawing.Point(8, 412);
            chkWarnBeforePrintReceiptIfCurrentNotSelected.Name = "chkWarnBeforePrintReceiptIfCurrentNotSelected";
            chkWarnBeforePrintReceiptIfCurrentNotSelected.Size = new System.Drawing.Size(412, 18);
            chkWarnBeforePrintReceiptIfCurrentNotSelected.TabIndex = 16;
            chkWarnBeforePrintReceiptIfCurrentNotSelected.Text = "Cari Hesap Seçilmemişse Fiş / Fatura / İrsaliye Yazdırmadan Önce Uyar";
            // 
            // cmbAutoDetailShowType
            // 
            cmbAutoDetailShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAutoDetailShowType.Location = new System.Drawing.Point(216, 200);
            cmbAutoDetailShowType.Name = "cmbAutoDetailShowType";
            cmbAutoDetailShowType.Size = new System.Drawing.Size(208, 21);
            cmbAutoDetailShowType.TabIndex = 6;
            // 
            // lblAutoDetailShowType
            // 
            lblAutoDetailShowType.Location = new System.Drawing.Point(8, 204);
            lblAutoDetailShowType.Name = "lblAutoDetailShowType";
            lblAutoDetailShowType.Size = new System.Drawing.Size(200, 16);
            lblAutoDetailShowType.TabIndex = 122;
            lblAutoDetailShowType.Text = "Otomatik Detay Gösterim Tipi";
            // 
            // chkShowTotalTLPrice
            // 
            chkShowTotalTLPrice.Location = new System.Drawing.Point(8, 868);
            chkShowTotalTLPrice.Name = "chkShowTotalTLPrice";
            chkShowTotalTLPrice.Size = new System.Drawing.Size(412, 18);
            chkShowTotalTLPrice.TabIndex = 35;
            chkShowTotalTLPrice.Text = "Toplam TL Tutarı Göster";
            // 
            // chkCanSetAmountByAsterix
            // 
            chkCanSetAmountByAsterix.Location = new System.Drawing.Point(8, 532);
            chkCanSetAmountByAsterix.Name = "chkCanSetAmountByAsterix";
            chkCanSetAmountByAsterix.Size = new System.Drawing.Size(412, 18);
            chkCanSetAmountByAsterix.TabIndex = 21;
            chkCanSetAmountByAsterix.Text = "* İle Miktar Belirlenebilsin";
            // 
            // chkCanChooseCurrentByCurrentNo
            // 
            chkCanChooseCurrentByCurrentNo.Location = new System.Drawing.Point(8, 484);
            chkCanChooseCurrentByCurrentNo.Name = "chkCanChooseCurrentByCurrentNo";
            chkCanChooseCurrentByCurrentNo.Size = new System.Drawing.Size(412, 18);
            chkCanChooseCurrentByCurrentNo.TabIndex = 19;
            chkCanChooseCurrentByCurrentNo.Text = "Cari Hesap Numarası Girilerek Cari Hesap Seçilebilsin";
            // 
            // chkShowDirectorText
            // 
            chkShowDirectorText.Location = new System.Drawing.Point(8, 892);
            chkShowDirectorText.Name = "chkShowDirectorText";
            chkShowDirectorText.Size = new System.Drawing.Size(412, 18);
            chkShowDirectorText.TabIndex = 36;
            chkShowDirectorText.Text = "Yönlendirici Metni Göster";
            // 
            // chkProcessDoubleMultiply
            // 
            chkProcessDoubleMultiply.Location = new System.Drawing.Point(8, 436);
            chkProcessDoubleMultiply.Name = "chkProcessDoubleMultiply";
            chkProcessDoubleMultiply.Size = new System.Drawing.Size(412, 18);
            chkProcessDoubleMultiply.TabIndex = 17;
            chkProcessDoubleMultiply.Text = "İki Defa 'X' a Basıldığında Miktarı Tutar Olarak İşle";
            // 
            // chkShowListTitles
            // 
            chkShowListTitles.Location = new System.Drawing.Point(8, 844);
            chkShowListTitles.Name = "chkShowListTitles";
            chkShowListTitles.Size = new System.Drawing.Size(412, 18);
            chkShowListTitles.TabIndex = 34;
            chkShowListTitles.Text = "Liste Başlıklarını Göster";
            // 
            // chkPrintReceiptAfterSell
            // 
            chkPrintReceiptAfterSell.Location = new System.Drawing.Point(8, 364);
            chkPrintReceiptAfterSell.Name = "chkPrintReceiptAfterSell";
            chkPrintReceiptAfterSell.Size = new System.Drawing.Size(412, 18);
            chkPrintReceiptAfterSell.TabIndex = 14;
            chkPrintReceiptAfterSell.Text = "Satıştan Sonra Fiş / Fatura / İrsaliye Yazdır";
            chkPrintReceiptAfterSell.CheckedChanged += new System.EventHandler(chkPrintReceiptAfterSell_CheckedChanged);
            // 
            // chkShowExplanationFormAfterOrder
            // 
            chkShowExplanationFormAfterOrder.Location = new System.Drawing.Point(8, 748);
            chkShowExplanationFormAfterOrder.Name = "chkShowExplanationFormAfterOrder";
            chkShowExplanationFormAfterOrder.Size = new System.Drawing.Size(412, 18);
            chkShowExplanationFormAfterOrder.TabIndex = 30;
            chkShowExplanationFormAfterOrder.Text = "Sipariş Verildiğinde Açıklama Penceresini Göster";
            // 
            // cmbUsedSellPrice
            // 
            cmbUsedSellPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUsedSellPrice.Location = new System.Drawing.Point(216, 136);
            cmbUsedSellPrice.Name = "cmbUsedSellPrice";
            cmbUsedSellPrice.Size = new System.Drawing.Size(208, 21);
            cmbUsedSellPrice.TabIndex = 4;
            // 
            // lblUsedSellPrice
            // 
            lblUsedSellPrice.Location = new System.Drawing.Point(8, 140);
            lblUsedSellPrice.Name = "lblUsedSellPrice";
            lblUsedSellPrice.Size = new System.Drawing.Size(200, 16);
            lblUsedSellPrice.TabIndex = 120;
            lblUsedSellPrice.Text = "Kullanılacak Satış Fiyat";
            // 
            // chkCreateNewReceiptAfterReadHandTerminal
            // 
            chkCreateNewReceiptAfterReadHandTerminal.Location = new System.Drawing.Point(8, 460);
            chkCreateNewReceiptAfterReadHandTerminal.Name = "chkCreateNewReceiptAfterReadHandTerminal";
            chkCreateNewReceiptAfterReadHandTerminal.Size = new System.Drawing.Size(412, 18);
            chkCreateNewReceiptAfterReadHandTerminal.TabIndex = 18;
            chkCreateNewReceiptAfterReadHandTerminal.Text = "El Terminalinden Okutulduğunda Yeni Fiş Oluştur";
            // 
            // chkShowButtons
            // 
            chkShowButtons.Location = new System.Drawing.Point(8, 916);
            chkShowButtons.Name = "chkShowButtons";
            chkShowButtons.Size = new System.Drawing.Size(412, 18);
            chkShowButtons.TabIndex = 37;
            chkShowButtons.Text = "Butonları Göster";
            // 
            // tpMarque
            // 
            tpMarque.Controls.Add(lblMarqueWaitTimeValue);
            tpMarque.Controls.Add(lblMarqueWaitTime);
            tpMarque.Controls.Add(tbMarqueWaitTime);
            tpMarque.Controls.Add(txtMarque);
            tpMarque.Controls.Add(lblMarque);
            tpMarque.Controls.Add(chkShowMarque);
            tpMarque.Location = new System.Drawing.Point(4, 22);
            tpMarque.Name = "tpMarque";
            tpMarque.Size = new System.Drawing.Size(448, 558);
            tpMarque.TabIndex = 12;
            tpMarque.Text = "Kayan Yazı";
            // 
            // lblMarqueWaitTimeValue
            // 
            lblMarqueWaitTimeValue.Location = new System.Drawing.Point(368, 64);
            lblMarqueWaitTimeValue.Name = "lblMarqueWaitTimeValue";
            lblMarqueWaitTimeValue.Size = new System.Drawing.Size(72, 32);
            lblMarqueWaitTimeValue.TabIndex = 43;
            lblMarqueWaitTimeValue.Text = "<WaitTime>";
            lblMarqueWaitTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMarqueWaitTime
            // 
            lblMarqueWaitTime.Location = new System.Drawing.Point(8, 72);
            lblMarqueWaitTime.Name = "lblMarqueWaitTime";
            lblMarqueWaitTime.Size = new System.Drawing.Size(112, 16);
            lblMarqueWaitTime.TabIndex = 42;
            lblMarqueWaitTime.Text = "Bekleme Süresi";
            // 
            // tbMarqueWaitTime
            // 
            tbMarqueWaitTime.Location = new System.Drawing.Point(128, 64);
            tbMarqueWaitTime.Maximum = 500;
            tbMarqueWaitTime.Minimum = 50;
            tbMarqueWaitTime.Name = "tbMarqueWaitTime";
            tbMarqueWaitTime.Size = new System.Drawing.Size(240, 45);
            tbMarqueWaitTime.TabIndex = 41;
            tbMarqueWaitTime.TickFrequency = 10;
            tbMarqueWaitTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbMarqueWaitTime.Value = 50;
            tbMarqueWaitTime.ValueChanged += new System.EventHandler(tbMarqueWaitTime_ValueChanged);
            // 
            // txtMarque
            // 
            txtMarque.Location = new System.Drawing.Point(128, 40);
            txtMarque.Name = "txtMarque";
            txtMarque.Size = new System.Drawing.Size(312, 20);
            txtMarque.TabIndex = 17;
            // 
            // lblMarque
            // 
            lblMarque.Location = new System.Drawing.Point(8, 40);
            lblMarque.Name = "lblMarque";
            lblMarque.Size = new System.Drawing.Size(112, 16);
            lblMarque.TabIndex = 40;
            lblMarque.Text = "Kayan Yazı";
            // 
            // chkShowMarque
            // 
            chkShowMarque.Location = new System.Drawing.Point(8, 8);
            chkShowMarque.Name = "chkShowMarque";
            chkShowMarque.Size = new System.Drawing.Size(432, 16);
            chkShowMarque.TabIndex = 16;
            chkShowMarque.Text = "Kayan Yazıyı Göster";
            chkShowMarque.CheckedChanged += new System.EventHandler(chkShowMarque_CheckedChanged);
            // 
            // tpSlideWindow
            // 
            tpSlideWindow.Controls.Add(chkShowSummaryOnSlideForm);
            tpSlideWindow.Location = new System.Drawing.Point(4, 22);
            tpSlideWindow.Name = "tpSlideWindow";
            tpSlideWindow.Size = new System.Drawing.Size(448, 558);
            tpSlideWindow.TabIndex = 11;
            tpSlideWindow.Text = "Slayt Penceresi";
            // 
            // chkShowSummaryOnSlideForm
            // 
            chkShowSummaryOnSlideForm.Location = new System.Drawing.Point(8, 8);
            chkShowSummaryOnSlideForm.Name = "chkShowSummaryOnSlideForm";
            chkShowSummaryOnSlideForm.Size = new System.Drawing.Size(232, 16);
            chkShowSummaryOnSlideForm.TabIndex = 1;
            chkShowSummaryOnSlideForm.Text = "Özet Bilgileri Slayt Penceresinde Göster";
            // 
            // tpAutoClearScreen
            // 
            tpAutoClearScreen.Controls.Add(lblAutoClearScreenWaitTimeValue);
            tpAutoClearScreen.Controls.Add(lblAutoClearScreenWaitTime);
            tpAutoClearScreen.Controls.Add(tbAutoClearScreenWaitTime);
            tpAutoClearScreen.Controls.Add(chkAutoClearScreen);
            tpAutoClearScreen.Location = new System.Drawing.Point(4, 22);
            tpAutoClearScreen.Name = "tpAutoClearScreen";
            tpAutoClearScreen.Size = new System.Drawing.Size(448, 558);
            tpAutoClearScreen.TabIndex = 13;
            tpAutoClearScreen.Text = "Otomatik Ekran Temizleme";
            // 
            // lblAutoClearScreenWaitTimeValue
            // 
            lblAutoClearScreenWaitTimeValue.Location = new System.Drawing.Point(368, 32);
            lblAutoClearScreenWaitTimeValue.Name = "lblAutoClearScreenWaitTimeValue";
            lblAutoClearScreenWaitTimeValue.Size = new System.Drawing.Size(72, 36);
            lblAutoClearScreenWaitTimeValue.TabIndex = 49;
            lblAutoClearScreenWaitTimeValue.Text = "<WaitTime>";
            lblAutoClearScreenWaitTimeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAutoClearScreenWaitTime
            // 
            lblAutoClearScreenWaitTime.Location = new System.Drawing.Point(8, 40);
            lblAutoClearScreenWaitTime.Name = "lblAutoClearScreenWaitTime";
            lblAutoClearScreenWaitTime.Size = new System.Drawing.Size(112, 16);
            lblAutoClearScreenWaitTime.TabIndex = 48;
            lblAutoClearScreenWaitTime.Text = "Bekleme Süresi";
            // 
            // tbAutoClearScreenWaitTime
            // 
            tbAutoClearScreenWaitTime.Location = new System.Drawing.Point(128, 32);
            tbAutoClearScreenWaitTime.Maximum = 500;
            tbAutoClearScreenWaitTime.Minimum = 1;
            tbAutoClearScreenWaitTime.Name = "tbAutoClearScreenWaitTime";
            tbAutoClearScreenWaitTime.Size = new System.Drawing.Size(240, 45);
            tbAutoClearScreenWaitTime.TabIndex = 47;
            tbAutoClearScreenWaitTime.TickFrequency = 10;
            tbAutoClearScreenWaitTime.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            tbAutoClearScreenWaitTime.Value = 50;
            tbAutoClearScreenWaitTime.ValueChanged += new System.EventHandler(tbAutoClearScreenWaitTime_ValueChanged);
            // 
            // chkAutoClearScreen
            // 
            chkAutoClearScreen.Location = new System.Drawing.Point(8, 8);
            chkAutoClearScreen.Name = "chkAutoClearScreen";
            chkAutoClearScreen.Size = new System.Drawing.Size(432, 16);
            chkAutoClearScreen.TabIndex = 44;
            chkAutoClearScreen.Text = "Otomatik Olarak Ekranı Temizle";
            chkAutoClearScreen.CheckedChanged += new System.EventHandler(chkAutoClearScreen_CheckedChanged);
            // 
            // tpColorsAndFonts
            // 
            tpColorsAndFonts.Controls.Add(lbObjects);
            tpColorsAndFonts.Controls.Add(btnDefaultColors);
            tpColorsAndFonts.Controls.Add(btnTextColor);
            tpColorsAndFonts.Controls.Add(btnBackColor);
            tpColorsAndFonts.Controls.Add(btnFont);
            tpColorsAndFonts.Controls.Add(btnAlternativeBackColor);
            tpColorsAndFonts.Location = new System.Drawing.Point(4, 22);
            tpColorsAndFonts.Name = "tpColorsAndFonts";
            tpColorsAndFonts.Size = new System.Drawing.Size(448, 558);
            tpColorsAndFonts.TabIndex = 10;
            tpColorsAndFonts.Text = "Renk ve Fontlar";
            // 
            // lbObjects
            // 
            lbObjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            lbObjects.IntegralHeight = false;
            lbObjects.Location = new System.Drawing.Point(8, 8);
            lbObjects.Name = "lbObjects";
            lbObjects.Size = new System.Drawing.Size(160, 544);
            lbObjects.TabIndex = 0;
            lbObjects.SelectedIndexChanged += new System.EventHandler(lbObjects_SelectedIndexChanged);
            // 
            // btnDefaultColors
            // 
            btnDefaultColors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnDefaultColors.BackColor = System.Drawing.SystemColors.Control;
            btnDefaultColors.Location = new System.Drawing.Point(272, 528);
            btnDefaultColors.Name = "btnDefaultColors";
            btnDefaultColors.Size = new System.Drawing.Size(168, 23);
            btnDefaultColors.TabIndex = 5;
            btnDefaultColors.Text = "Varsayılan Renk ve Fontlar";
            btnDefaultColors.UseVisualStyleBackColor = false;
            btnDefaultColors.Click += new System.EventHandler(btnDefaultColors_Click);
            // 
            // btnTextColor
            // 
            btnTextColor.BackColor = System.Drawing.SystemColors.Control;
            btnTextColor.Location = new System.Drawing.Point(176, 8);
            btnTextColor.Name = "btnTextColor";
            btnTextColor.Size = new System.Drawing.Size(144, 24);
            btnTextColor.TabIndex = 1;
            btnTextColor.Text = "Yazı Rengi";
            btnTextColor.UseVisualStyleBackColor = false;
            btnTextColor.Click += new System.EventHandler(Color_Click);
            // 
            // btnBackColor
            // 
            btnBackColor.BackColor = System.Drawing.SystemColors.Control;
            btnBackColor.Location = new System.Drawing.Point(176, 40);
            btnBackColor.Name = "btnBackColor";
            btnBackColor.Size = new System.Drawing.Size(144, 24);
            btnBackColor.TabIndex = 2;
            btnBackColor.Text = "Zemin Rengi";
            btnBackColor.UseVisualStyleBackColor = false;
            btnBackColor.Click += new System.EventHandler(Color_Click);
            // 
            // btnFont
            // 
            btnFont.BackColor = System.Drawing.SystemColors.Control;
            btnFont.Location = new System.Drawing.Point(176, 104);
            btnFont.Name = "btnFont";
            btnFont.Size = new System.Drawing.Size(144, 24);
            btnFont.TabIndex = 4;
            btnFont.Text = "Fontu";
            btnFont.UseVisualStyleBackColor = false;
            btnFont.Click += new System.EventHandler(Font_Click);
            // 
            // btnAlternativeBackColor
            // 
            btnAlternativeBackColor.BackColor = System.Drawing.SystemColors.Control;
            btnAlternativeBackColor.Location = new System.Drawing.Point(176, 72);
            btnAlternativeBackColor.Name = "btnAlternativeBackColor";
            btnAlternativeBackColor.Size = new System.Drawing.Size(144, 24);
            btnAlternativeBackColor.TabIndex = 3;
            btnAlternativeBackColor.Text = "Alternatif Zemin Rengi";
            btnAlternativeBackColor.UseVisualStyleBackColor = false;
            btnAlternativeBackColor.Click += new System.EventHandler(Color_Click);
            // 
            // tpRemainderForm
            // 
            tpRemainderForm.Controls.Add(chkShowExactTotalButton);
            tpRemainderForm.Controls.Add(grbMoneyButtonsValues);
            tpRemainderForm.Controls.Add(chkWhenTicketPaymentShowRemainderForm);
            tpRemainderForm.Controls.Add(chkWhenCashPaymentShowRemainderForm);
            tpRemainderForm.Controls.Add(chkShowMoneyButtons);
            tpRemainderForm.Location = new System.Drawing.Point(4, 22);
            tpRemainderForm.Name = "tpRemainderForm";
            tpRemainderForm.Size = new System.Drawing.Size(448, 558);
            tpRemainderForm.TabIndex = 6;
            tpRemainderForm.Text = "Para Üstü Ekranı";
            // 
            // chkShowExactTotalButton
            // 
            chkShowExactTotalButton.Location = new System.Drawing.Point(8, 56);
            chkShowExactTotalButton.Name = "chkShowExactTotalButton";
            chkShowExactTotalButton.Size = new System.Drawing.Size(232, 16);
            chkShowExactTotalButton.TabIndex = 2;
            chkShowExactTotalButton.Text = "Tam Tutar Butonunu Göster";
            // 
            // grbMoneyButtonsValues
            // 
            grbMoneyButtonsValues.Controls.Add(txtMoney8);
            grbMoneyButtonsValues.Controls.Add(txtMoney3);
            grbMoneyButtonsValues.Controls.Add(lblMoney5);
            grbMoneyButtonsValues.Controls.Add(lblMoney1);
            grbMoneyButtonsValues.Controls.Add(lblMoney4);
            grbMoneyButtonsValues.Controls.Add(txtMoney2);
            grbMoneyButtonsValues.Controls.Add(lblMoney3);
            grbMoneyButtonsValues.Controls.Add(lblMoney7);
            grbMoneyButtonsValues.Controls.Add(txtMoney6);
            grbMoneyButtonsValues.Controls.Add(txtMoney1);
            grbMoneyButtonsValues.Controls.Add(lblMoney6);
            grbMoneyButtonsValues.Controls.Add(txtMoney5);
            grbMoneyButtonsValues.Controls.Add(lblMoney8);
            grbMoneyButtonsValues.Controls.Add(txtMoney4);
            grbMoneyButtonsValues.Controls.Add(lblMoney2);
            grbMoneyButtonsValues.Controls.Add(txtMoney7);
            grbMoneyButtonsValues.Location = new System.Drawing.Point(8, 104);
            grbMoneyButtonsValues.Name = "grbMoneyButtonsValues";
            grbMoneyButtonsValues.Size = new System.Drawing.Size(432, 144);
            grbMoneyButtonsValues.TabIndex = 4;
            grbMoneyButtonsValues.TabStop = false;
            grbMoneyButtonsValues.Text = "Para Buton Değerleri";
            // 
            // txtMoney8
            // 
            txtMoney8.Location = new System.Drawing.Point(296, 112);
            txtMoney8.Name = "txtMoney8";
            txtMoney8.Size = new System.Drawing.Size(120, 20);
            txtMoney8.TabIndex = 7;
            txtMoney8.Text = "0";
            txtMoney8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoney3
            // 
            txtMoney3.Location = new System.Drawing.Point(88, 80);
            txtMoney3.Name = "txtMoney3";
            txtMoney3.Size = new System.Drawing.Size(120, 20);
            txtMoney3.TabIndex = 2;
            txtMoney3.Text = "0";
            txtMoney3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMoney5
            // 
            lblMoney5.Location = new System.Drawing.Point(216, 16);
            lblMoney5.Name = "lblMoney5";
            lblMoney5.Size = new System.Drawing.Size(64, 16);
            lblMoney5.TabIndex = 43;
            lblMoney5.Text = "Para 5";
            // 
            // lblMoney1
            // 
            lblMoney1.Location = new System.Drawing.Point(16, 16);
            lblMoney1.Name = "lblMoney1";
            lblMoney1.Size = new System.Drawing.Size(64, 16);
            lblMoney1.TabIndex = 39;
            lblMoney1.Text = "Para 1";
            // 
            // lblMoney4
            // 
            lblMoney4.Location = new System.Drawing.Point(16, 112);
            lblMoney4.Name = "lblMoney4";
            lblMoney4.Size = new System.Drawing.Size(64, 16);
            lblMoney4.TabIndex = 42;
            lblMoney4.Text = "Para 4";
            // 
            // txtMoney2
            // 
            txtMoney2.Location = new System.Drawing.Point(88, 48);
            txtMoney2.Name = "txtMoney2";
            txtMoney2.Size = new System.Drawing.Size(120, 20);
            txtMoney2.TabIndex = 1;
            txtMoney2.Text = "0";
            txtMoney2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMoney3
            // 
            lblMoney3.Location = new System.Drawing.Point(16, 80);
            lblMoney3.Name = "lblMoney3";
            lblMoney3.Size = new System.Drawing.Size(64, 16);
            lblMoney3.TabIndex = 41;
            lblMoney3.Text = "Para 3";
            // 
            // lblMoney7
            // 
            lblMoney7.Location = new System.Drawing.Point(216, 80);
            lblMoney7.Name = "lblMoney7";
            lblMoney7.Size = new System.Drawing.Size(64, 16);
            lblMoney7.TabIndex = 45;
            lblMoney7.Text = "Para 7";
            // 
            // txtMoney6
            // 
            txtMoney6.Location = new System.Drawing.Point(296, 48);
            txtMoney6.Name = "txtMoney6";
            txtMoney6.Size = new System.Drawing.Size(120, 20);
            txtMoney6.TabIndex = 5;
            txtMoney6.Text = "0";
            txtMoney6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMoney1
            // 
            txtMoney1.Location = new System.Drawing.Point(88, 16);
            txtMoney1.Name = "txtMoney1";
            txtMoney1.Size = new System.Drawing.Size(120, 20);
            txtMoney1.TabIndex = 0;
            txtMoney1.Text = "0";
            txtMoney1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMoney6
            // 
            lblMoney6.Location = new System.Drawing.Point(216, 48);
            lblMoney6.Name = "lblMoney6";
            lblMoney6.Size = new System.Drawing.Size(64, 16);
            lblMoney6.TabIndex = 44;
            lblMoney6.Text = "Para 6";
            // 
            // txtMoney5
            // 
            txtMoney5.Location = new System.Drawing.Point(296, 16);
            txtMoney5.Name = "txtMoney5";
            txtMoney5.Size = new System.Drawing.Size(120, 20);
            txtMoney5.TabIndex = 4;
            txtMoney5.Text = "0";
            txtMoney5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMoney8
            // 
            lblMoney8.Location = new System.Drawing.Point(216, 112);
            lblMoney8.Name = "lblMoney8";
            lblMoney8.Size = new System.Drawing.Size(64, 16);
            lblMoney8.TabIndex = 46;
            lblMoney8.Text = "Para 8";
            // 
            // txtMoney4
            // 
            txtMoney4.Location = new System.Drawing.Point(88, 112);
            txtMoney4.Name = "txtMoney4";
            txtMoney4.Size = new System.Drawing.Size(120, 20);
            txtMoney4.TabIndex = 3;
            txtMoney4.Text = "0";
            txtMoney4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMoney2
            // 
            lblMoney2.Location = new System.Drawing.Point(16, 48);
            lblMoney2.Name = "lblMoney2";
            lblMoney2.Size = new System.Drawing.Size(64, 16);
            lblMoney2.TabIndex = 40;
            lblMoney2.Text = "Para 2";
            // 
            // txtMoney7
            // 
            txtMoney7.Location = new System.Drawing.Point(296, 80);
            txtMoney7.Name = "txtMoney7";
            txtMoney7.Size = new System.Drawing.Size(120, 20);
            txtMoney7.TabIndex = 6;
            txtMoney7.Text = "0";
            txtMoney7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkWhenTicketPaymentShowRemainderForm
            // 
            chkWhenTicketPaymentShowRemainderForm.Location = new System.Drawing.Point(8, 32);
            chkWhenTicketPaymentShowRemainderForm.Name = "chkWhenTicketPaymentShowRemainderForm";
            chkWhenTicketPaymentShowRemainderForm.Size = new System.Drawing.Size(232, 16);
            chkWhenTicketPaymentShowRemainderForm.TabIndex = 1;
            chkWhenTicketPaymentShowRemainderForm.Text = "Ticket ile Ödeme Yapılırsa Açılsın";
            // 
            // chkWhenCashPaymentShowRemainderForm
            // 
            chkWhenCashPaymentShowRemainderForm.Location = new System.Drawing.Point(8, 8);
            chkWhenCashPaymentShowRemainderForm.Name = "chkWhenCashPaymentShowRemainderForm";
            chkWhenCashPaymentShowRemainderForm.Size = new System.Drawing.Size(232, 16);
            chkWhenCashPaymentShowRemainderForm.TabIndex = 0;
            chkWhenCashPaymentShowRemainderForm.Text = "Nakit ile Ödeme Yapılırsa Açılsın";
            // 
            // chkShowMoneyButtons
            // 
            chkShowMoneyButtons.Location = new System.Drawing.Point(8, 80);
            chkShowMoneyButtons.Name = "chkShowMoneyButtons";
            chkShowMoneyButtons.Size = new System.Drawing.Size(232, 16);
            chkShowMoneyButtons.TabIndex = 3;
            chkShowMoneyButtons.Text = "Para Butonlarını  Göster";
            chkShowMoneyButtons.CheckedChanged += new System.EventHandler(chkShowMoneyButtons_CheckedChanged);
            // 
            // fdOpenFile
            // 
            fdOpenFile.Filter = "Wave Files|*.wav";
            // 
            // CfrmQuickScreenSettings
            // 
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(474, 631);
            this.Controls.Add(tcTabControl);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOk);
            this.Controls.Add(chkShowAdvertisement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmQuickScreenSettings";
            this.Text = "Hızlı Ekran Ayarları";
            tcTabControl.ResumeLayout(false);
            tpInfos.ResumeLayout(false);
            tpPrint.ResumeLayout(false);
            tpPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)udRowSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)udPaperLeftSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)udPaperTopSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)udLeftSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)udTopSpace).EndInit();
            ((System.ComponentModel.ISupportInitialize)udPaperWidth).EndInit();
            ((System.ComponentModel.ISupportInitialize)udPaperHeight).EndInit();
            tpWarnings.ResumeLayout(false);
            pnlGeneralWarn.ResumeLayout(false);
            pnlGeneralWarn.PerformLayout();
            pnlCountWarn.ResumeLayout(false);
            pnlDepotWarn.ResumeLayout(false);
            pnlStockWarn.ResumeLayout(false);
            pnlNormalWarn.ResumeLayout(false);
            pnlRent.ResumeLayout(false);
            tpItems.ResumeLayout(false);
            tpOrders.ResumeLayout(false);
            tpVATAllocations.ResumeLayout(false);
            tpStockCardShortcuts.ResumeLayout(false);
            tpChoices.ResumeLayout(false);
            tpMarque.ResumeLayout(false);
            tpMarque.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tbMarqueWaitTime).EndInit();
            tpSlideWindow.ResumeLayout(false);
            tpAutoClearScreen.ResumeLayout(false);
            tpAutoClearScreen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tbAutoClearScreenWaitTime).EndInit();
            tpColorsAndFonts.ResumeLayout(false);
            tpRemainderForm.ResumeLayout(false);
            grbMoneyButtonsValues.ResumeLayout(false);
            grbMoneyButtonsValues.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent
    }
}
