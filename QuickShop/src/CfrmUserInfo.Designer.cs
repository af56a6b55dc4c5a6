namespace QuickShop
{
    partial class CfrmUserInfo
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPersonnelNo = new System.Windows.Forms.Label();
            this.txtUserNo = new System.Windows.Forms.TextBox();
            this.lblUserNo = new System.Windows.Forms.Label();
            this.tcTabControl = new System.Windows.Forms.TabControl();
            this.tpPartRights = new System.Windows.Forms.TabPage();
            this.pnlParts = new System.Windows.Forms.Panel();
            this.pnlReceipts = new System.Windows.Forms.Panel();
            this.chkCaseReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkCaseReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkCaseReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblCaseReceipts = new System.Windows.Forms.Label();
            this.chkCaseReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkChequeTransferReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkChequeTransferReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkChequeTransferReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblChequeTransferReceipts = new System.Windows.Forms.Label();
            this.chkChequeTransferReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkDepotReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkDepotReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkDepotReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblDepotReceipts = new System.Windows.Forms.Label();
            this.chkDepotReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkAllBuyReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkAllBuyReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkAllBuyReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblAllBuyReceipts = new System.Windows.Forms.Label();
            this.chkAllBuyReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkAllSellReceipts_Read = new System.Windows.Forms.CheckBox();
            this.lblAllSellReceipts = new System.Windows.Forms.Label();
            this.chkAllSellReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkAllSellReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkAllSellReceipts_New = new System.Windows.Forms.CheckBox();
            this.chkCounts_Delete = new System.Windows.Forms.CheckBox();
            this.chkCounts_Edit = new System.Windows.Forms.CheckBox();
            this.chkCounts_New = new System.Windows.Forms.CheckBox();
            this.lblCounts = new System.Windows.Forms.Label();
            this.chkCounts_Read = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts3_Delete = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts3_Edit = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts3_New = new System.Windows.Forms.CheckBox();
            this.lblBuyReceipts3 = new System.Windows.Forms.Label();
            this.chkBuyReceipts3_Read = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts2_Delete = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts2_Edit = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts2_New = new System.Windows.Forms.CheckBox();
            this.lblBuyReceipts2 = new System.Windows.Forms.Label();
            this.chkBuyReceipts2_Read = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts3_Read = new System.Windows.Forms.CheckBox();
            this.lblSellReceipts3 = new System.Windows.Forms.Label();
            this.chkSellReceipts3_Delete = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts3_Edit = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts3_New = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts2_Read = new System.Windows.Forms.CheckBox();
            this.lblSellReceipts2 = new System.Windows.Forms.Label();
            this.chkSellReceipts2_Delete = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts2_Edit = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts2_New = new System.Windows.Forms.CheckBox();
            this.lblReceipts = new System.Windows.Forms.Label();
            this.chkSellReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkStockReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkStockReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkStockReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblStockReceipts = new System.Windows.Forms.Label();
            this.chkStockReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkCountReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkPersonnelReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkPersonnelReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkPersonnelReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblPersonnelReceipts = new System.Windows.Forms.Label();
            this.chkPersonnelReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkBankAccountReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkBankAccountReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkBankAccountReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblBankAccountReceipts = new System.Windows.Forms.Label();
            this.chkBankAccountReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkBuyReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblBuyReceipts = new System.Windows.Forms.Label();
            this.chkBuyReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkExpenseReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkExpenseReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkExpenseReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblExpenseReceipts = new System.Windows.Forms.Label();
            this.chkExpenseReceipts_Read = new System.Windows.Forms.CheckBox();
            this.lblSellReceipts = new System.Windows.Forms.Label();
            this.chkCountReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkCountReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblCountReceipts = new System.Windows.Forms.Label();
            this.chkChequeReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkChequeReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkChequeReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblChequeReceipts = new System.Windows.Forms.Label();
            this.chkChequeReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkIncomeReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkIncomeReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkIncomeReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblIncomeReceipts = new System.Windows.Forms.Label();
            this.chkIncomeReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkCurrentReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkCurrentReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkCurrentReceipts_New = new System.Windows.Forms.CheckBox();
            this.chkPrizeReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkPrizeReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkPrizeReceipts_New = new System.Windows.Forms.CheckBox();
            this.lblPrizeReceipts = new System.Windows.Forms.Label();
            this.chkPrizeReceipts_Read = new System.Windows.Forms.CheckBox();
            this.chkCurrentReceipts_Read = new System.Windows.Forms.CheckBox();
            this.lblCurrentReceipts = new System.Windows.Forms.Label();
            this.chkSellReceipts_Delete = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts_Edit = new System.Windows.Forms.CheckBox();
            this.chkSellReceipts_New = new System.Windows.Forms.CheckBox();
            this.chkCountReceipts_Read = new System.Windows.Forms.CheckBox();
            this.pnlCards = new System.Windows.Forms.Panel();
            this.lblCards = new System.Windows.Forms.Label();
            this.chkCurrents_Delete = new System.Windows.Forms.CheckBox();
            this.chkCurrents_Edit = new System.Windows.Forms.CheckBox();
            this.chkCurrents_New = new System.Windows.Forms.CheckBox();
            this.lblCurrents = new System.Windows.Forms.Label();
            this.chkCurrents_Read = new System.Windows.Forms.CheckBox();
            this.chkStockCards_Delete = new System.Windows.Forms.CheckBox();
            this.chkStockCards_Edit = new System.Windows.Forms.CheckBox();
            this.chkStockCards_New = new System.Windows.Forms.CheckBox();
            this.lblStockCards = new System.Windows.Forms.Label();
            this.chkStockCards_Read = new System.Windows.Forms.CheckBox();
            this.chkPersonnels_Delete = new System.Windows.Forms.CheckBox();
            this.chkPersonnels_Edit = new System.Windows.Forms.CheckBox();
            this.chkPersonnels_New = new System.Windows.Forms.CheckBox();
            this.lblPersonnels = new System.Windows.Forms.Label();
            this.chkPersonnels_Read = new System.Windows.Forms.CheckBox();
            this.chkCheques_Delete = new System.Windows.Forms.CheckBox();
            this.chkCheques_Edit = new System.Windows.Forms.CheckBox();
            this.chkCheques_New = new System.Windows.Forms.CheckBox();
            this.lblCheques = new System.Windows.Forms.Label();
            this.chkCheques_Read = new System.Windows.Forms.CheckBox();
            this.chkBankAccounts_Delete = new System.Windows.Forms.CheckBox();
            this.chkBankAccounts_Edit = new System.Windows.Forms.CheckBox();
            this.chkBankAccounts_New = new System.Windows.Forms.CheckBox();
            this.lblBankAccounts = new System.Windows.Forms.Label();
            this.chkBankAccounts_Read = new System.Windows.Forms.CheckBox();
            this.pnlDefinitions = new System.Windows.Forms.Panel();
            this.chkBuyCampaigns_Edit = new System.Windows.Forms.CheckBox();
            this.chkBuyCampaigns_Delete = new System.Windows.Forms.CheckBox();
            this.chkBuyCampaigns_New = new System.Windows.Forms.CheckBox();
            this.lblBuyCampaigns = new System.Windows.Forms.Label();
            this.chkBuyCampaigns_Read = new System.Windows.Forms.CheckBox();
            this.chkSellCampaigns_Edit = new System.Windows.Forms.CheckBox();
            this.chkSellCampaigns_Delete = new System.Windows.Forms.CheckBox();
            this.chkSellCampaigns_New = new System.Windows.Forms.CheckBox();
            this.lblSellCampaigns = new System.Windows.Forms.Label();
            this.chkSellCampaigns_Read = new System.Windows.Forms.CheckBox();
            this.chkRentDefinitions_Edit = new System.Windows.Forms.CheckBox();
            this.chkRentDefinitions_Delete = new System.Windows.Forms.CheckBox();
            this.chkRentDefinitions_New = new System.Windows.Forms.CheckBox();
            this.lblRentDefinitions = new System.Windows.Forms.Label();
            this.chkRentDefinitions_Read = new System.Windows.Forms.CheckBox();
            this.chkBuyDiscounts_Edit = new System.Windows.Forms.CheckBox();
            this.chkBuyDiscounts_Delete = new System.Windows.Forms.CheckBox();
            this.chkBuyDiscounts_New = new System.Windows.Forms.CheckBox();
            this.lblBuyDiscounts = new System.Windows.Forms.Label();
            this.chkBuyDiscounts_Read = new System.Windows.Forms.CheckBox();
            this.chkSellDiscounts_Edit = new System.Windows.Forms.CheckBox();
            this.chkSellDiscounts_Delete = new System.Windows.Forms.CheckBox();
            this.chkSellDiscounts_New = new System.Windows.Forms.CheckBox();
            this.lblSellDiscounts = new System.Windows.Forms.Label();
            this.chkSellDiscounts_Read = new System.Windows.Forms.CheckBox();
            this.chkBankPOSDevices_Delete = new System.Windows.Forms.CheckBox();
            this.chkBankPOSDevices_Edit = new System.Windows.Forms.CheckBox();
            this.chkBankPOSDevices_New = new System.Windows.Forms.CheckBox();
            this.lblBankPOSDevices = new System.Windows.Forms.Label();
            this.chkBankPOSDevices_Read = new System.Windows.Forms.CheckBox();
            this.chkBankCards_Delete = new System.Windows.Forms.CheckBox();
            this.chkBankCards_Edit = new System.Windows.Forms.CheckBox();
            this.chkBankCards_New = new System.Windows.Forms.CheckBox();
            this.lblBankCards = new System.Windows.Forms.Label();
            this.chkBankCards_Read = new System.Windows.Forms.CheckBox();
            this.chkSections_New = new System.Windows.Forms.CheckBox();
            this.chkSections_Delete = new System.Windows.Forms.CheckBox();
            this.lblSections = new System.Windows.Forms.Label();
            this.chkSections_Read = new System.Windows.Forms.CheckBox();
            this.chkSections_Edit = new System.Windows.Forms.CheckBox();
            this.chkSeasons_New = new System.Windows.Forms.CheckBox();
            this.chkSeasons_Delete = new System.Windows.Forms.CheckBox();
            this.lblSeasons = new System.Windows.Forms.Label();
            this.chkSeasons_Read = new System.Windows.Forms.CheckBox();
            this.chkSeasons_Edit = new System.Windows.Forms.CheckBox();
            this.chkTrademarks_New = new System.Windows.Forms.CheckBox();
            this.chkTrademarks_Delete = new System.Windows.Forms.CheckBox();
            this.lblTrademarks = new System.Windows.Forms.Label();
            this.chkTrademarks_Read = new System.Windows.Forms.CheckBox();
            this.chkTrademarks_Edit = new System.Windows.Forms.CheckBox();
            this.lblDefinitions = new System.Windows.Forms.Label();
            this.chkStockGroups_Edit = new System.Windows.Forms.CheckBox();
            this.chkStockGroups_New = new System.Windows.Forms.CheckBox();
            this.chkBanks_Delete = new System.Windows.Forms.CheckBox();
            this.chkBanks_Edit = new System.Windows.Forms.CheckBox();
            this.chkBanks_New = new System.Windows.Forms.CheckBox();
            this.lblBanks = new System.Windows.Forms.Label();
            this.chkBanks_Read = new System.Windows.Forms.CheckBox();
            this.chkSizes_Delete = new System.Windows.Forms.CheckBox();
            this.chkSizes_Edit = new System.Windows.Forms.CheckBox();
            this.chkSizes_New = new System.Windows.Forms.CheckBox();
            this.lblSizes = new System.Windows.Forms.Label();
            this.chkSizes_Read = new System.Windows.Forms.CheckBox();
            this.chkStockCardShortcuts_Delete = new System.Windows.Forms.CheckBox();
            this.chkExpenses_Delete = new System.Windows.Forms.CheckBox();
            this.chkExpenses_Edit = new System.Windows.Forms.CheckBox();
            this.chkExpenses_New = new System.Windows.Forms.CheckBox();
            this.lblExpenses = new System.Windows.Forms.Label();
            this.chkExpenses_Read = new System.Windows.Forms.CheckBox();
            this.chkIncomes_Delete = new System.Windows.Forms.CheckBox();
            this.chkIncomes_Edit = new System.Windows.Forms.CheckBox();
            this.chkIncomes_New = new System.Windows.Forms.CheckBox();
            this.lblIncomes = new System.Windows.Forms.Label();
            this.chkIncomes_Read = new System.Windows.Forms.CheckBox();
            this.chkVATs_New = new System.Windows.Forms.CheckBox();
            this.lblVATs = new System.Windows.Forms.Label();
            this.chkVATs_Read = new System.Windows.Forms.CheckBox();
            this.chkStockGroups_Delete = new System.Windows.Forms.CheckBox();
            this.chkColors_Delete = new System.Windows.Forms.CheckBox();
            this.chkColors_Edit = new System.Windows.Forms.CheckBox();
            this.chkColors_New = new System.Windows.Forms.CheckBox();
            this.lblColors = new System.Windows.Forms.Label();
            this.chkColors_Read = new System.Windows.Forms.CheckBox();
            this.lblStockGroups = new System.Windows.Forms.Label();
            this.chkStockGroups_Read = new System.Windows.Forms.CheckBox();
            this.chkPrizes_Delete = new System.Windows.Forms.CheckBox();
            this.chkPrizes_Edit = new System.Windows.Forms.CheckBox();
            this.chkPrizes_New = new System.Windows.Forms.CheckBox();
            this.lblPrizes = new System.Windows.Forms.Label();
            this.chkPrizes_Read = new System.Windows.Forms.CheckBox();
            this.chkUnits_Delete = new System.Windows.Forms.CheckBox();
            this.chkUnits_Edit = new System.Windows.Forms.CheckBox();
            this.chkUnits_New = new System.Windows.Forms.CheckBox();
            this.lblUnits = new System.Windows.Forms.Label();
            this.chkUnits_Read = new System.Windows.Forms.CheckBox();
            this.chkStockCardShortcuts_Edit = new System.Windows.Forms.CheckBox();
            this.chkStockCardShortcuts_New = new System.Windows.Forms.CheckBox();
            this.lblStockCardShortcuts = new System.Windows.Forms.Label();
            this.chkStockCardShortcuts_Read = new System.Windows.Forms.CheckBox();
            this.chkVATs_Delete = new System.Windows.Forms.CheckBox();
            this.chkVATs_Edit = new System.Windows.Forms.CheckBox();
            this.chkCompanies_Read = new System.Windows.Forms.CheckBox();
            this.chkCompanies_Delete = new System.Windows.Forms.CheckBox();
            this.chkCompanies_Edit = new System.Windows.Forms.CheckBox();
            this.chkCompanies_New = new System.Windows.Forms.CheckBox();
            this.lblCompanies = new System.Windows.Forms.Label();
            this.pnlHeaders = new System.Windows.Forms.Panel();
            this.lblDelete = new System.Windows.Forms.Label();
            this.lblEdit = new System.Windows.Forms.Label();
            this.lblAdd = new System.Windows.Forms.Label();
            this.lblRead = new System.Windows.Forms.Label();
            this.lblHeaderLeft = new System.Windows.Forms.Label();
            this.tpOtherRights = new System.Windows.Forms.TabPage();
            this.pnlAdministration = new System.Windows.Forms.Panel();
            this.chkPartReportAssignments = new System.Windows.Forms.CheckBox();
            this.chkDatabaseEmpty = new System.Windows.Forms.CheckBox();
            this.lblAdministration = new System.Windows.Forms.Label();
            this.chkReportDesign = new System.Windows.Forms.CheckBox();
            this.chkTableProcesses = new System.Windows.Forms.CheckBox();
            this.pnlOther = new System.Windows.Forms.Panel();
            this.chkSellStatusScreenSettings = new System.Windows.Forms.CheckBox();
            this.chkSellStatusScreen = new System.Windows.Forms.CheckBox();
            this.chkCanChangeBuySellReceiptStatusType = new System.Windows.Forms.CheckBox();
            this.chkCanViewOtherBranchesDepotsAmount = new System.Windows.Forms.CheckBox();
            this.chkCanChangeCurrentDiscountPercentage = new System.Windows.Forms.CheckBox();
            this.chkQuickPriceAnalysis = new System.Windows.Forms.CheckBox();
            this.chkSendSms = new System.Windows.Forms.CheckBox();
            this.chkShowAmountInStockList = new System.Windows.Forms.CheckBox();
            this.chkAutomaticControls = new System.Windows.Forms.CheckBox();
            this.chkBatchPriceChange = new System.Windows.Forms.CheckBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.chkQuickPriceLearning = new System.Windows.Forms.CheckBox();
            this.chkSendMail = new System.Windows.Forms.CheckBox();
            this.chkQuickPriceChange = new System.Windows.Forms.CheckBox();
            this.chkBatchStockCardChange = new System.Windows.Forms.CheckBox();
            this.pnlService = new System.Windows.Forms.Panel();
            this.lblService = new System.Windows.Forms.Label();
            this.chkReCalculateCards = new System.Windows.Forms.CheckBox();
            this.chkTransferPeriod = new System.Windows.Forms.CheckBox();
            this.pnlDatabase = new System.Windows.Forms.Panel();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.chkDatabaseBackup = new System.Windows.Forms.CheckBox();
            this.chkDatabaseRestore = new System.Windows.Forms.CheckBox();
            this.chkDatabaseRepair = new System.Windows.Forms.CheckBox();
            this.pnlSlide = new System.Windows.Forms.Panel();
            this.lblSlide = new System.Windows.Forms.Label();
            this.chkSlideActive = new System.Windows.Forms.CheckBox();
            this.chkSlideSettings = new System.Windows.Forms.CheckBox();
            this.pnlForeignCurrency = new System.Windows.Forms.Panel();
            this.chkExchangeInternetSettings = new System.Windows.Forms.CheckBox();
            this.lblForeignCurrency = new System.Windows.Forms.Label();
            this.chkCurrencies = new System.Windows.Forms.CheckBox();
            this.chkCurrencyPrices = new System.Windows.Forms.CheckBox();
            this.chkCalculator = new System.Windows.Forms.CheckBox();
            this.pnlPrinting = new System.Windows.Forms.Panel();
            this.lblPrinting = new System.Windows.Forms.Label();
            this.chkReceiptPrintSettings = new System.Windows.Forms.CheckBox();
            this.chkBarcodePrintSettings = new System.Windows.Forms.CheckBox();
            this.chkBarcodePrint = new System.Windows.Forms.CheckBox();
            this.pnlHandTerminal = new System.Windows.Forms.Panel();
            this.lblHandTerminal = new System.Windows.Forms.Label();
            this.chkHandTerminalSettings = new System.Windows.Forms.CheckBox();
            this.chkDataExportToHandTerminal = new System.Windows.Forms.CheckBox();
            this.pnlDataTransfer = new System.Windows.Forms.Panel();
            this.lblDataTransfer = new System.Windows.Forms.Label();
            this.chkDataImport = new System.Windows.Forms.CheckBox();
            this.chkAllDataExport = new System.Windows.Forms.CheckBox();
            this.chkStockCardsDataExport = new System.Windows.Forms.CheckBox();
            this.pnlBranches = new System.Windows.Forms.Panel();
            this.chkBranchStockCardAmountControl = new System.Windows.Forms.CheckBox();
            this.lblBranches = new System.Windows.Forms.Label();
            this.chkBranches = new System.Windows.Forms.CheckBox();
            this.chkDepots = new System.Windows.Forms.CheckBox();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.chkInternetSettings = new System.Windows.Forms.CheckBox();
            this.chkAppearanceSettings = new System.Windows.Forms.CheckBox();
            this.lblSettings = new System.Windows.Forms.Label();
            this.chkSystemSettings = new System.Windows.Forms.CheckBox();
            this.chkProgramSettings = new System.Windows.Forms.CheckBox();
            this.chkColorAndFontSettings = new System.Windows.Forms.CheckBox();
            this.pnlSecurity = new System.Windows.Forms.Panel();
            this.lblSecurity = new System.Windows.Forms.Label();
            this.chkUsers = new System.Windows.Forms.CheckBox();
            this.chkChangePassword = new System.Windows.Forms.CheckBox();
            this.pnlExternalTools = new System.Windows.Forms.Panel();
            this.chkCanRunExternalTools = new System.Windows.Forms.CheckBox();
            this.lblExternalTools = new System.Windows.Forms.Label();
            this.chkExternalTools = new System.Windows.Forms.CheckBox();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.lblReports = new System.Windows.Forms.Label();
            this.chkReports = new System.Windows.Forms.CheckBox();
            this.tpSellScreen = new System.Windows.Forms.TabPage();
            this.chkSellScreen = new System.Windows.Forms.CheckBox();
            this.grbSellScreen = new System.Windows.Forms.GroupBox();
            this.chkSellScreen_ShowDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ShowBranchDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseBuyPrice = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_RentReturn = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Rent = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ProcessWithoutPersonnel = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChoosePersonnel = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_SaveLoadSelectedStockCards = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseBatchStockCards = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Sell = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Cash = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_CancelOrder = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_CanCancelRemainderForm = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseOrder = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseReceipt = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseSellPrice = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChangePriceInfos = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Settings = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Discount = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Print = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseStockCard = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Order = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ProcessWithoutCurrent = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_DepositReturn = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Return = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_OnCredit = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_CreditCard = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_Ticket = new System.Windows.Forms.CheckBox();
            this.chkSellScreen_ChooseCurrent = new System.Windows.Forms.CheckBox();
            this.tpBuyScreen = new System.Windows.Forms.TabPage();
            this.chkBuyScreen = new System.Windows.Forms.CheckBox();
            this.grbBuyScreen = new System.Windows.Forms.GroupBox();
            this.chkBuyScreen_ShowDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ShowBranchDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChooseBuyPrice = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ProcessWithoutPersonnel = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChoosePersonnel = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_SaveLoadSelectedStockCards = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChooseBatchStockCards = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Buy = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Cash = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_CancelOrder = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_CanCancelRemainderForm = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChooseOrder = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChooseReceipt = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Discount = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChangePriceInfos = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Settings = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Print = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChooseStockCard = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ProcessWithoutCurrent = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_DepositReturn = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Return = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_ChooseCurrent = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_OnCredit = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_CreditCard = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Ticket = new System.Windows.Forms.CheckBox();
            this.chkBuyScreen_Order = new System.Windows.Forms.CheckBox();
            this.tpStockScreen = new System.Windows.Forms.TabPage();
            this.chkStockScreen = new System.Windows.Forms.CheckBox();
            this.grbStockScreen = new System.Windows.Forms.GroupBox();
            this.chkStockScreen_RentOpen = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_RentWaste = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_RentEntry = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_RentExit = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_RentCountLess = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_RentCountMuch = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ShowDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ShowBranchDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Produce = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_SaveLoadSelectedStockCards = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ChooseBatchStockCards = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_DepositOpen = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Open = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_DepositCountLess = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_DepositCountMuch = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_CountLess = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_CountMuch = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_DepositWaste = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Waste = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ChooseReceipt = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Settings = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Print = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ChooseStockCard = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ProductionExit = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_ProductionEntry = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_DepositEntry = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Entry = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_Exit = new System.Windows.Forms.CheckBox();
            this.chkStockScreen_DepositExit = new System.Windows.Forms.CheckBox();
            this.tpDepotScreen = new System.Windows.Forms.TabPage();
            this.chkDepotScreen = new System.Windows.Forms.CheckBox();
            this.grbDepotScreen = new System.Windows.Forms.GroupBox();
            this.chkDepotScreen_ShowDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_ShowBranchDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_SaveLoadSelectedStockCards = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_ChooseBatchStockCards = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_ChooseReceipt = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_Settings = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_Print = new System.Windows.Forms.CheckBox();
            this.chkDepotScreen_ChooseStockCard = new System.Windows.Forms.CheckBox();
            this.tpCountScreen = new System.Windows.Forms.TabPage();
            this.chkCountScreen = new System.Windows.Forms.CheckBox();
            this.grbCountScreen = new System.Windows.Forms.GroupBox();
            this.chkCountScreen_RentCount = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_ShowDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_ShowBranchDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_SaveLoadSelectedStockCards = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_ChooseBatchStockCards = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_Count = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_ChooseReceipt = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_ChooseStockCard = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_Settings = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_Print = new System.Windows.Forms.CheckBox();
            this.chkCountScreen_DepositCount = new System.Windows.Forms.CheckBox();
            this.tpPriceScreen = new System.Windows.Forms.TabPage();
            this.chkPriceScreen = new System.Windows.Forms.CheckBox();
            this.grbPriceScreen = new System.Windows.Forms.GroupBox();
            this.chkPriceScreen_ShowDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkPriceScreen_ShowBranchDepotAmounts = new System.Windows.Forms.CheckBox();
            this.chkPriceScreen_SaveLoadSelectedStockCards = new System.Windows.Forms.CheckBox();
            this.chkPriceScreen_ChooseBatchStockCards = new System.Windows.Forms.CheckBox();
            this.chkPriceScreen_Settings = new System.Windows.Forms.CheckBox();
            this.chkPriceScreen_Print = new System.Windows.Forms.CheckBox();
            this.chkPriceScreen_ChooseStockCard = new System.Windows.Forms.CheckBox();
            this.tpReportRights = new System.Windows.Forms.TabPage();
            this.chkShowDisabledReports = new System.Windows.Forms.CheckBox();
            this.tvReports = new System.Windows.Forms.TreeView();
            this.tpBranchRights = new System.Windows.Forms.TabPage();
            this.lbBranches = new System.Windows.Forms.CheckedListBox();
            this.pbPictureBox = new Framework.Windows.PictureBox.CPictureBox();
            this.mnPictureBox = new Framework.Windows.PictureBox.Menu.CPictureBoxMenu();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnUnCheckAll = new System.Windows.Forms.Button();
            this.btnCheckAll = new System.Windows.Forms.Button();
            this.btnPersonnels = new System.Windows.Forms.Button();
            this.cmbRightType = new System.Windows.Forms.ComboBox();
            this.cmbPersonnelName = new System.Windows.Forms.ComboBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cmbPersonnelNo = new System.Windows.Forms.ComboBox();
            this.chkShowDisabledMenus = new System.Windows.Forms.CheckBox();
            this.chkDataExportToScale = new System.Windows.Forms.CheckBox();
            this.tcTabControl.SuspendLayout();
            this.tpPartRights.SuspendLayout();
            this.pnlParts.SuspendLayout();
            this.pnlReceipts.SuspendLayout();
            this.pnlCards.SuspendLayout();
            this.pnlDefinitions.SuspendLayout();
            this.pnlHeaders.SuspendLayout();
            this.tpOtherRights.SuspendLayout();
            this.pnlAdministration.SuspendLayout();
            this.pnlOther.SuspendLayout();
            this.pnlService.SuspendLayout();
            this.pnlDatabase.SuspendLayout();
            this.pnlSlide.SuspendLayout();
            this.pnlForeignCurrency.SuspendLayout();
            this.pnlPrinting.SuspendLayout();
            this.pnlHandTerminal.SuspendLayout();
            this.pnlDataTransfer.SuspendLayout();
            this.pnlBranches.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlSecurity.SuspendLayout();
            this.pnlExternalTools.SuspendLayout();
            this.pnlReports.SuspendLayout();
            this.tpSellScreen.SuspendLayout();
            this.grbSellScreen.SuspendLayout();
            this.tpBuyScreen.SuspendLayout();
            this.grbBuyScreen.SuspendLayout();
            this.tpStockScreen.SuspendLayout();
            this.grbStockScreen.SuspendLayout();
            this.tpDepotScreen.SuspendLayout();
            this.grbDepotScreen.SuspendLayout();
            this.tpCountScreen.SuspendLayout();
            this.grbCountScreen.SuspendLayout();
            this.tpPriceScreen.SuspendLayout();
            this.grbPriceScreen.SuspendLayout();
            this.tpReportRights.SuspendLayout();
            this.tpBranchRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(472, 616);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(392, 616);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(112, 72);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '#';
            this.txtPassword.Size = new System.Drawing.Size(272, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(8, 72);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(96, 16);
            this.lblPassword.TabIndex = 44;
            this.lblPassword.Text = "Şifre";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(112, 40);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(272, 20);
            this.txtUserName.TabIndex = 2;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(8, 40);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(96, 16);
            this.lblUserName.TabIndex = 43;
            this.lblUserName.Text = "Kullanıcı Adı";
            // 
            // lblPersonnelNo
            // 
            this.lblPersonnelNo.Location = new System.Drawing.Point(8, 104);
            this.lblPersonnelNo.Name = "lblPersonnelNo";
            this.lblPersonnelNo.Size = new System.Drawing.Size(96, 16);
            this.lblPersonnelNo.TabIndex = 85;
            this.lblPersonnelNo.Text = "Personel Adı";
            // 
            // txtUserNo
            // 
            this.txtUserNo.Location = new System.Drawing.Point(112, 8);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.ReadOnly = true;
            this.txtUserNo.Size = new System.Drawing.Size(200, 20);
            this.txtUserNo.TabIndex = 0;
            this.txtUserNo.TabStop = false;
            this.txtUserNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUserNo
            // 
            this.lblUserNo.Location = new System.Drawing.Point(8, 8);
            this.lblUserNo.Name = "lblUserNo";
            this.lblUserNo.Size = new System.Drawing.Size(96, 16);
            this.lblUserNo.TabIndex = 110;
            this.lblUserNo.Text = "Kullanıcı No";
            // 
            // tcTabControl
            // 
            this.tcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcTabControl.Controls.Add(this.tpPartRights);
            this.tcTabControl.Controls.Add(this.tpOtherRights);
            this.tcTabControl.Controls.Add(this.tpSellScreen);
            this.tcTabControl.Controls.Add(this.tpBuyScreen);
            this.tcTabControl.Controls.Add(this.tpStockScreen);
            this.tcTabControl.Controls.Add(this.tpDepotScreen);
            this.tcTabControl.Controls.Add(this.tpCountScreen);
            this.tcTabControl.Controls.Add(this.tpPriceScreen);
            this.tcTabControl.Controls.Add(this.tpReportRights);
            this.tcTabControl.Controls.Add(this.tpBranchRights);
            this.tcTabControl.HotTrack = true;
            this.tcTabControl.Location = new System.Drawing.Point(8, 168);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(536, 440);
            this.tcTabControl.TabIndex = 8;
            // 
            // tpPartRights
            // 
            this.tpPartRights.Controls.Add(this.pnlParts);
            this.tpPartRights.Controls.Add(this.pnlHeaders);
            this.tpPartRights.Location = new System.Drawing.Point(4, 22);
            this.tpPartRights.Name = "tpPartRights";
            this.tpPartRights.Size = new System.Drawing.Size(528, 414);
            this.tpPartRights.TabIndex = 1;
            this.tpPartRights.Text = "Bölüm Hakları";
            // 
            // pnlParts
            // 
            this.pnlParts.AutoScroll = true;
            this.pnlParts.Controls.Add(this.pnlReceipts);
            this.pnlParts.Controls.Add(this.pnlCards);
            this.pnlParts.Controls.Add(this.pnlDefinitions);
            this.pnlParts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlParts.Location = new System.Drawing.Point(0, 24);
            this.pnlParts.Name = "pnlParts";
            this.pnlParts.Size = new System.Drawing.Size(528, 390);
            this.pnlParts.TabIndex = 132;
            // 
            // pnlReceipts
            // 
            this.pnlReceipts.Controls.Add(this.chkCaseReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkCaseReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkCaseReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblCaseReceipts);
            this.pnlReceipts.Controls.Add(this.chkCaseReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkChequeTransferReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkChequeTransferReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkChequeTransferReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblChequeTransferReceipts);
            this.pnlReceipts.Controls.Add(this.chkChequeTransferReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkDepotReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkDepotReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkDepotReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblDepotReceipts);
            this.pnlReceipts.Controls.Add(this.chkDepotReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkAllBuyReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkAllBuyReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkAllBuyReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblAllBuyReceipts);
            this.pnlReceipts.Controls.Add(this.chkAllBuyReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkAllSellReceipts_Read);
            this.pnlReceipts.Controls.Add(this.lblAllSellReceipts);
            this.pnlReceipts.Controls.Add(this.chkAllSellReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkAllSellReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkAllSellReceipts_New);
            this.pnlReceipts.Controls.Add(this.chkCounts_Delete);
            this.pnlReceipts.Controls.Add(this.chkCounts_Edit);
            this.pnlReceipts.Controls.Add(this.chkCounts_New);
            this.pnlReceipts.Controls.Add(this.lblCounts);
            this.pnlReceipts.Controls.Add(this.chkCounts_Read);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts3_Delete);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts3_Edit);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts3_New);
            this.pnlReceipts.Controls.Add(this.lblBuyReceipts3);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts3_Read);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts2_Delete);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts2_Edit);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts2_New);
            this.pnlReceipts.Controls.Add(this.lblBuyReceipts2);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts2_Read);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts3_Read);
            this.pnlReceipts.Controls.Add(this.lblSellReceipts3);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts3_Delete);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts3_Edit);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts3_New);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts2_Read);
            this.pnlReceipts.Controls.Add(this.lblSellReceipts2);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts2_Delete);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts2_Edit);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts2_New);
            this.pnlReceipts.Controls.Add(this.lblReceipts);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkStockReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkStockReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkStockReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblStockReceipts);
            this.pnlReceipts.Controls.Add(this.chkStockReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkCountReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkPersonnelReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkPersonnelReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkPersonnelReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblPersonnelReceipts);
            this.pnlReceipts.Controls.Add(this.chkPersonnelReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkBankAccountReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkBankAccountReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkBankAccountReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblBankAccountReceipts);
            this.pnlReceipts.Controls.Add(this.chkBankAccountReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblBuyReceipts);
            this.pnlReceipts.Controls.Add(this.chkBuyReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkExpenseReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkExpenseReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkExpenseReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblExpenseReceipts);
            this.pnlReceipts.Controls.Add(this.chkExpenseReceipts_Read);
            this.pnlReceipts.Controls.Add(this.lblSellReceipts);
            this.pnlReceipts.Controls.Add(this.chkCountReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkCountReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblCountReceipts);
            this.pnlReceipts.Controls.Add(this.chkChequeReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkChequeReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkChequeReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblChequeReceipts);
            this.pnlReceipts.Controls.Add(this.chkChequeReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkIncomeReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkIncomeReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkIncomeReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblIncomeReceipts);
            this.pnlReceipts.Controls.Add(this.chkIncomeReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkCurrentReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkCurrentReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkCurrentReceipts_New);
            this.pnlReceipts.Controls.Add(this.chkPrizeReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkPrizeReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkPrizeReceipts_New);
            this.pnlReceipts.Controls.Add(this.lblPrizeReceipts);
            this.pnlReceipts.Controls.Add(this.chkPrizeReceipts_Read);
            this.pnlReceipts.Controls.Add(this.chkCurrentReceipts_Read);
            this.pnlReceipts.Controls.Add(this.lblCurrentReceipts);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts_Delete);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts_Edit);
            this.pnlReceipts.Controls.Add(this.chkSellReceipts_New);
            this.pnlReceipts.Controls.Add(this.chkCountReceipts_Read);
            this.pnlReceipts.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReceipts.Location = new System.Drawing.Point(0, 672);
            this.pnlReceipts.Name = "pnlReceipts";
            this.pnlReceipts.Size = new System.Drawing.Size(512, 528);
            this.pnlReceipts.TabIndex = 332;
            // 
            // chkCaseReceipts_Delete
            // 
            this.chkCaseReceipts_Delete.Checked = true;
            this.chkCaseReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCaseReceipts_Delete.Location = new System.Drawing.Point(464, 504);
            this.chkCaseReceipts_Delete.Name = "chkCaseReceipts_Delete";
            this.chkCaseReceipts_Delete.Size = new System.Drawing.Size(16, 16);
            this.chkCaseReceipts_Delete.TabIndex = 381;
            this.chkCaseReceipts_Delete.TabStop = false;
            // 
            // chkCaseReceipts_Edit
            // 
            this.chkCaseReceipts_Edit.Checked = true;
            this.chkCaseReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCaseReceipts_Edit.Location = new System.Drawing.Point(368, 504);
            this.chkCaseReceipts_Edit.Name = "chkCaseReceipts_Edit";
            this.chkCaseReceipts_Edit.Size = new System.Drawing.Size(16, 16);
            this.chkCaseReceipts_Edit.TabIndex = 380;
            this.chkCaseReceipts_Edit.TabStop = false;
            // 
            // chkCaseReceipts_New
            // 
            this.chkCaseReceipts_New.Checked = true;
            this.chkCaseReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCaseReceipts_New.Location = new System.Drawing.Point(272, 504);
            this.chkCaseReceipts_New.Name = "chkCaseReceipts_New";
            this.chkCaseReceipts_New.Size = new System.Drawing.Size(16, 16);
            this.chkCaseReceipts_New.TabIndex = 379;
            this.chkCaseReceipts_New.TabStop = false;
            // 
            // lblCaseReceipts
            // 
            this.lblCaseReceipts.Location = new System.Drawing.Point(8, 504);
            this.lblCaseReceipts.Name = "lblCaseReceipts";
            this.lblCaseReceipts.Size = new System.Drawing.Size(152, 16);
            this.lblCaseReceipts.TabIndex = 382;
            this.lblCaseReceipts.Text = "Kasa Fişleri";
            // 
            // chkCaseReceipts_Read
            // 
            this.chkCaseReceipts_Read.Checked = true;
            this.chkCaseReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCaseReceipts_Read.Location = new System.Drawing.Point(168, 504);
            this.chkCaseReceipts_Read.Name = "chkCaseReceipts_Read";
            this.chkCaseReceipts_Read.Size = new System.Drawing.Size(16, 16);
            this.chkCaseReceipts_Read.TabIndex = 378;
            this.chkCaseReceipts_Read.TabStop = false;
            // 
            // chkChequeTransferReceipts_Delete
            // 
            this.chkChequeTransferReceipts_Delete.Checked = true;
            this.chkChequeTransferReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChequeTransferReceipts_Delete.Location = new System.Drawing.Point(464, 384);
            this.chkChequeTransferReceipts_Delete.Name = "chkChequeTransferReceipts_Delete";
            this.chkChequeTransferReceipts_Delete.Size = new System.Drawing.Size(16, 16);
            this.chkChequeTransferReceipts_Delete.TabIndex = 376;
            this.chkChequeTransferReceipts_Delete.TabStop = false;
            // 
            // chkChequeTransferReceipts_Edit
            // 
            this.chkChequeTransferReceipts_Edit.Checked = true;
            this.chkChequeTransferReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChequeTransferReceipts_Edit.Location = new System.Drawing.Point(368, 384);
            this.chkChequeTransferReceipts_Edit.Name = "chkChequeTransferReceipts_Edit";
            this.chkChequeTransferReceipts_Edit.Size = new System.Drawing.Size(16, 16);
            this.chkChequeTransferReceipts_Edit.TabIndex = 375;
            this.chkChequeTransferReceipts_Edit.TabStop = false;
            // 
            // chkChequeTransferReceipts_New
            // 
            this.chkChequeTransferReceipts_New.Checked = true;
            this.chkChequeTransferReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChequeTransferReceipts_New.Location = new System.Drawing.Point(272, 384);
            this.chkChequeTransferReceipts_New.Name = "chkChequeTransferReceipts_New";
            this.chkChequeTransferReceipts_New.Size = new System.Drawing.Size(16, 16);
            this.chkChequeTransferReceipts_New.TabIndex = 374;
            this.chkChequeTransferReceipts_New.TabStop = false;
            // 
            // lblChequeTransferReceipts
            // 
            this.lblChequeTransferReceipts.Location = new System.Drawing.Point(8, 384);
            this.lblChequeTransferReceipts.Name = "lblChequeTransferReceipts";
            this.lblChequeTransferReceipts.Size = new System.Drawing.Size(152, 16);
            this.lblChequeTransferReceipts.TabIndex = 377;
            this.lblChequeTransferReceipts.Text = "Çek / Senet Transfer Fişleri";
            // 
            // chkChequeTransferReceipts_Read
            // 
            this.chkChequeTransferReceipts_Read.Checked = true;
            this.chkChequeTransferReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChequeTransferReceipts_Read.Location = new System.Drawing.Point(168, 384);
            this.chkChequeTransferReceipts_Read.Name = "chkChequeTransferReceipts_Read";
            this.chkChequeTransferReceipts_Read.Size = new System.Drawing.Size(16, 16);
            this.chkChequeTransferReceipts_Read.TabIndex = 373;
            this.chkChequeTransferReceipts_Read.TabStop = false;
            // 
            // chkDepotReceipts_Delete
            // 
            this.chkDepotReceipts_Delete.Checked = true;
            this.chkDepotReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDepotReceipts_Delete.Location = new System.Drawing.Point(464, 240);
            this.chkDepotReceipts_Delete.Name = "chkDepotReceipts_Delete";
            this.chkDepotReceipts_Delete.Size = new System.Drawing.Size(16, 16);
            this.chkDepotReceipts_Delete.TabIndex = 371;
            this.chkDepotReceipts_Delete.TabStop = false;
            // 
            // chkDepotReceipts_Edit
            // 
            this.chkDepotReceipts_Edit.Checked = true;
            this.chkDepotReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDepotReceipts_Edit.Location = new System.Drawing.Point(368, 240);
            this.chkDepotReceipts_Edit.Name = "chkDepotReceipts_Edit";
            this.chkDepotReceipts_Edit.Size = new System.Drawing.Size(16, 16);
            this.chkDepotReceipts_Edit.TabIndex = 370;
            this.chkDepotReceipts_Edit.TabStop = false;
            // 
            // chkDepotReceipts_New
            // 
            this.chkDepotReceipts_New.Checked = true;
            this.chkDepotReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDepotReceipts_New.Location = new System.Drawing.Point(272, 240);
            this.chkDepotReceipts_New.Name = "chkDepotReceipts_New";
            this.chkDepotReceipts_New.Size = new System.Drawing.Size(16, 16);
            this.chkDepotReceipts_New.TabIndex = 369;
            this.chkDepotReceipts_New.TabStop = false;
            // 
            // lblDepotReceipts
            // 
            this.lblDepotReceipts.Location = new System.Drawing.Point(8, 240);
            this.lblDepotReceipts.Name = "lblDepotReceipts";
            this.lblDepotReceipts.Size = new System.Drawing.Size(152, 16);
            this.lblDepotReceipts.TabIndex = 372;
            this.lblDepotReceipts.Text = "Depo / Mağaza Fişleri";
            // 
            // chkDepotReceipts_Read
            // 
            this.chkDepotReceipts_Read.Checked = true;
            this.chkDepotReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDepotReceipts_Read.Location = new System.Drawing.Point(168, 240);
            this.chkDepotReceipts_Read.Name = "chkDepotReceipts_Read";
            this.chkDepotReceipts_Read.Size = new System.Drawing.Size(16, 16);
            this.chkDepotReceipts_Read.TabIndex = 368;
            this.chkDepotReceipts_Read.TabStop = false;
            // 
            // chkAllBuyReceipts_Delete
            // 
            this.chkAllBuyReceipts_Delete.Checked = true;
            this.chkAllBuyReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllBuyReceipts_Delete.Location = new System.Drawing.Point(464, 120);
            this.chkAllBuyReceipts_Delete.Name = "chkAllBuyReceipts_Delete";
            this.chkAllBuyReceipts_Delete.Size = new System.Drawing.Size(16, 16);
            this.chkAllBuyReceipts_Delete.TabIndex = 366;
            this.chkAllBuyReceipts_Delete.TabStop = false;
            // 
            // chkAllBuyReceipts_Edit
            // 
            this.chkAllBuyReceipts_Edit.Checked = true;
            this.chkAllBuyReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllBuyReceipts_Edit.Location = new System.Drawing.Point(368, 120);
            this.chkAllBuyReceipts_Edit.Name = "chkAllBuyReceipts_Edit";
            this.chkAllBuyReceipts_Edit.Size = new System.Drawing.Size(16, 16);
            this.chkAllBuyReceipts_Edit.TabIndex = 365;
            this.chkAllBuyReceipts_Edit.TabStop = false;
            // 
            // chkAllBuyReceipts_New
            // 
            this.chkAllBuyReceipts_New.Checked = true;
            this.chkAllBuyReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllBuyReceipts_New.Location = new System.Drawing.Point(272, 120);
            this.chkAllBuyReceipts_New.Name = "chkAllBuyReceipts_New";
            this.chkAllBuyReceipts_New.Size = new System.Drawing.Size(16, 16);
            this.chkAllBuyReceipts_New.TabIndex = 364;
            this.chkAllBuyReceipts_New.TabStop = false;
            // 
            // lblAllBuyReceipts
            // 
            this.lblAllBuyReceipts.Location = new System.Drawing.Point(8, 120);
            this.lblAllBuyReceipts.Name = "lblAllBuyReceipts";
            this.lblAllBuyReceipts.Size = new System.Drawing.Size(152, 16);
            this.lblAllBuyReceipts.TabIndex = 367;
            this.lblAllBuyReceipts.Text = "Tüm Alış Hareketleri";
            // 
            // chkAllBuyReceipts_Read
            // 
            this.chkAllBuyReceipts_Read.Checked = true;
            this.chkAllBuyReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllBuyReceipts_Read.Location = new System.Drawing.Point(168, 120);
            this.chkAllBuyReceipts_Read.Name = "chkAllBuyReceipts_Read";
            this.chkAllBuyReceipts_Read.Size = new System.Drawing.Size(16, 16);
            this.chkAllBuyReceipts_Read.TabIndex = 363;
            this.chkAllBuyReceipts_Read.TabStop = false;
            // 
            // chkAllSellReceipts_Read
            // 
            this.chkAllSellReceipts_Read.Checked = true;
            this.chkAllSellReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllSellReceipts_Read.Location = new System.Drawing.Point(168, 24);
            this.chkAllSellReceipts_Read.Name = "chkAllSellReceipts_Read";
            this.chkAllSellReceipts_Read.Size = new System.Drawing.Size(16, 16);
            this.chkAllSellReceipts_Read.TabIndex = 358;
            this.chkAllSellReceipts_Read.TabStop = false;
            // 
            // lblAllSellReceipts
            // 
            this.lblAllSellReceipts.Location = new System.Drawing.Point(8, 24);
            this.lblAllSellReceipts.Name = "lblAllSellReceipts";
            this.lblAllSellReceipts.Size = new System.Drawing.Size(152, 16);
            this.lblAllSellReceipts.TabIndex = 362;
            this.lblAllSellReceipts.Text = "Tüm Satış Hareketleri";
            // 
            // chkAllSellReceipts_Delete
            // 
            this.chkAllSellReceipts_Delete.Checked = true;
            this.chkAllSellReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllSellReceipts_Delete.Location = new System.Drawing.Point(464, 24);
            this.chkAllSellReceipts_Delete.Name = "chkAllSellReceipts_Delete";
            this.chkAllSellReceipts_Delete.Size = new System.Drawing.Size(16, 16);
            this.chkAllSellReceipts_Delete.TabIndex = 361;
            this.chkAllSellReceipts_Delete.TabStop = false;
            // 
            // chkAllSellReceipts_Edit
            // 
            this.chkAllSellReceipts_Edit.Checked = true;
            this.chkAllSellReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllSellReceipts_Edit.Location = new System.Drawing.Point(368, 24);
            this.chkAllSellReceipts_Edit.Name = "chkAllSellReceipts_Edit";
            this.chkAllSellReceipts_Edit.Size = new System.Drawing.Size(16, 16);
            this.chkAllSellReceipts_Edit.TabIndex = 360;
            this.chkAllSellReceipts_Edit.TabStop = false;
            // 
            // chkAllSellReceipts_New
            // 
            this.chkAllSellReceipts_New.Checked = true;
            this.chkAllSellReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllSellReceipts_New.Location = new System.Drawing.Point(272, 24);
            this.chkAllSellReceipts_New.Name = "chkAllSellReceipts_New";
            this.chkAllSellReceipts_New.Size = new System.Drawing.Size(16, 16);
            this.chkAllSellReceipts_New.TabIndex = 359;
            this.chkAllSellReceipts_New.TabStop = false;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
