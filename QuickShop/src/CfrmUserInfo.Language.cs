/*
 * Fills in the display text of the user-information form from string tables held in CRegional.
 * SetLanguage walks each table with a running index, giving entry 0, 1, 2 and so on to controls in
 * the order the calls are written. The order of calls here must therefore match the order of
 * entries in the matching table. The form title, header fields, tab pages, the rights pages of
 * each screen, the other-rights page, tooltips and the two dialog buttons are set in separate
 * blocks, each restarting the index at zero. Tooltips are the one block where a language column is
 * picked here, through CCommon.LanguageIndex.
 */
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmUserInfo : CfrmBaseForm      /* Kullanıcı Bilgisi */
    {
        #region public override void SetLanguage()
        /// <summary>
        /// Overrides the base form's language hook. It reads CCommon.LanguageIndex only for
        /// tooltips. Every other control gets a whole table entry passed to CCommon.SetObjectText,
        /// so which language those controls show is decided inside that helper, not here. It keeps
        /// no state beyond the local index, so calling it again re-applies every text from the
        /// tables.
        /// </summary>
        public override void SetLanguage()
        {
            // The base class sets its own texts first. Any control that both the base and this
            // method touch ends up with the text set below, because these calls run later.
            base.SetLanguage();

            // i is the read position in the current table and is used with post-increment: each
            // call reads entry i and then moves i one on. Here the form itself (this) takes
            // UserInfo[0], lblUserNo takes [1], and so on up to chkShowDisabledMenus at [7].
            // UserInfo therefore needs at least eight entries; a shorter table makes the index run
            // past its end.
            int i = 0;
            CCommon.SetObjectText(this, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(lblUserNo, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(lblUserName, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(lblPassword, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(lblPersonnelNo, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(lblMessage, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(chkActive, CRegional.UserInfo[i++]);
            CCommon.SetObjectText(chkShowDisabledMenus, CRegional.UserInfo[i++]);

            // Resetting i to zero before each block keeps every table independent. Without it the
            // tab captions would start reading UserInfo_TabControl at 8, carried over from the
            // block above. Ten tab pages take entries 0 to 9, from tpPartRights to tpBranchRights.
            i = 0;
            CCommon.SetObjectText(tpPartRights, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpOtherRights, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpSellScreen, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpBuyScreen, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpStockScreen, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpDepotScreen, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpCountScreen, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpPriceScreen, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpReportRights, CRegional.UserInfo_TabControl[i++]);
            CCommon.SetObjectText(tpBranchRights, CRegional.UserInfo_TabControl[i++]);

            // The part-rights page reads 49 entries, 0 to 48. lblRead, lblAdd, lblEdit and
            // lblDelete take 0 to 3, and the rest follow in the order written: lblDefinitions at
            // 4, lblCards at 24, lblReceipts at 30 and lblPrizeReceipts at 48. Adding a label in
            // the middle means adding its text at the same position in UserInfo_PartRights, or
            // every later label shows its neighbour's text.
            i = 0;
            CCommon.SetObjectText(lblRead, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblAdd, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblEdit, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblDelete, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblDefinitions, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblCompanies, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblTrademarks, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblStockGroups, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSeasons, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSections, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblVATs, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblUnits, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblColors, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSizes, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblIncomes, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblExpenses, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBanks, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBankCards, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBankPOSDevices, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblPrizes, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblStockCardShortcuts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSellDiscounts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBuyDiscounts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblRentDefinitions, CRegional.UserInfo_PartRights[i++]);
            // lblCards continues the same count at 24 rather than restarting. The names from here
            // on share UserInfo_PartRights with the definition names above.
            CCommon.SetObjectText(lblCards, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblStockCards, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblCurrents, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblPersonnels, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBankAccounts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblCheques, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblReceipts, CRegional.UserInfo_PartRights[i++]);
            // The sell-receipt names take 31 to 34 and the buy-receipt names 35 to 38. Each run is
            // the All name, then the plain name, then the 2 and 3 names.
            CCommon.SetObjectText(lblAllSellReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSellReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSellReceipts2, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblSellReceipts3, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblAllBuyReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBuyReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBuyReceipts2, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBuyReceipts3, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblStockReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblCounts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblCountReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblCurrentReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblPersonnelReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblChequeReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblBankAccountReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblIncomeReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblExpenseReceipts, CRegional.UserInfo_PartRights[i++]);
            CCommon.SetObjectText(lblPrizeReceipts, CRegional.UserInfo_PartRights[i++]);

            // The sell-screen block reads 28 entries. chkSellScreen takes entry 0 and its options
            // take 1 to 27 in the order shown, for example chkSellScreen_Cash at 1,
            // chkSellScreen_ChooseSellPrice at 22 and chkSellScreen_Print at 27.
            i = 0;
            CCommon.SetObjectText(chkSellScreen, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Cash, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_CreditCard, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Ticket, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_OnCredit, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Sell, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Order, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Return, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_DepositReturn, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Rent, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_RentReturn, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseCurrent, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ProcessWithoutCurrent, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChoosePersonnel, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ProcessWithoutPersonnel, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseReceipt, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseOrder, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_CancelOrder, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseStockCard, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseBatchStockCards, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Discount, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChangePriceInfos, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseSellPrice, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_ChooseBuyPrice, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_CanCancelRemainderForm, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_SaveLoadSelectedStockCards, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Settings, CRegional.UserInfo_SellScreen[i++]);
            CCommon.SetObjectText(chkSellScreen_Print, CRegional.UserInfo_SellScreen[i++]);

            // The buy-screen table has its own order and 25 entries; it is not a copy of the sell
            // table. It has no rent rows and no sell-price row, so matching options sit at
            // different positions. chkSellScreen_ChooseBuyPrice reads sell entry 23, while
            // chkBuyScreen_ChooseBuyPrice reads buy entry 20. Likewise chkBuyScreen_ChooseCurrent
            // is at 9 against 11 on the sell side. Texts cannot be moved between the two tables by
            // position.
            i = 0;
            CCommon.SetObjectText(chkBuyScreen, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Cash, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_CreditCard, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Ticket, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_OnCredit, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Buy, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Order, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Return, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_DepositReturn, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChooseCurrent, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ProcessWithoutCurrent, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChoosePersonnel, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ProcessWithoutPersonnel, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChooseReceipt, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChooseOrder, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_CancelOrder, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChooseStockCard, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChooseBatchStockCards, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Discount, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChangePriceInfos, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_ChooseBuyPrice, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_CanCancelRemainderForm, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_SaveLoadSelectedStockCards, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Settings, CRegional.UserInfo_BuyScreen[i++]);
            CCommon.SetObjectText(chkBuyScreen_Print, CRegional.UserInfo_BuyScreen[i++]);

            // The stock-screen block reads 22 entries, from chkStockScreen at 0 to
            // chkStockScreen_Print at 21. Plain and Deposit options are interleaved: Entry 1, Exit
            // 2, DepositEntry 3, DepositExit 4.
            i = 0;
            CCommon.SetObjectText(chkStockScreen, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Entry, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Exit, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_DepositEntry, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_DepositExit, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_ProductionEntry, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_ProductionExit, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Waste, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_DepositWaste, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_CountMuch, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_CountLess, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_DepositCountMuch, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_DepositCountLess, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Open, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_DepositOpen, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Produce, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_ChooseReceipt, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_ChooseStockCard, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_ChooseBatchStockCards, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_SaveLoadSelectedStockCards, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Settings, CRegional.UserInfo_StockScreen[i++]);
            CCommon.SetObjectText(chkStockScreen_Print, CRegional.UserInfo_StockScreen[i++]);

            // The count-screen block reads 9 entries, from chkCountScreen at 0 to
            // chkCountScreen_Print at 8.
            i = 0;
            CCommon.SetObjectText(chkCountScreen, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_Count, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_DepositCount, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_ChooseStockCard, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_ChooseBatchStockCards, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_ChooseReceipt, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_SaveLoadSelectedStockCards, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_Settings, CRegional.UserInfo_CountScreen[i++]);
            CCommon.SetObjectText(chkCountScreen_Print, CRegional.UserInfo_CountScreen[i++]);

            // The report-rights table is read once here, so only entry 0 is used, for
            // chkShowDisabledReports.
            i = 0;
            CCommon.SetObjectText(chkShowDisabledReports, CRegional.UserInfo_ReportRights[i++]);

            // UserInfo_OtherRights is read for 52 entries, 0 to 51, and lbl and chk names share
            // one count. For example, lblReports takes 0 and chkReports 1, and lblSecurity takes 5
            // with chkUsers at 6 and chkChangePassword at 7. chkDatabaseEmpty ends the run at 51.
            i = 0;
            CCommon.SetObjectText(lblReports, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkReports, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblExternalTools, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkExternalTools, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkCanRunExternalTools, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblSecurity, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkUsers, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkChangePassword, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkProgramSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkSystemSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkInternetSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkAppearanceSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkColorAndFontSettings, CRegional.UserInfo_OtherRights[i++]);
            // lblBranches is at 14 and chkBranches at 15 of this table. These are separate texts
            // from tpBranchRights, which reads entry 9 of the tab table.
            CCommon.SetObjectText(lblBranches, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkBranches, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblDataTransfer, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkAllDataExport, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkStockCardsDataExport, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkDataImport, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblHandTerminal, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkDataExportToHandTerminal, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkHandTerminalSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblPrinting, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkReceiptPrintSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkBarcodePrintSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkBarcodePrint, CRegional.UserInfo_OtherRights[i++]);
            // lblForeignCurrency takes 27, followed by four chk entries, 28 to 31, ending with
            // chkExchangeInternetSettings. chkCalculator sits at 30 inside that run.
            CCommon.SetObjectText(lblForeignCurrency, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkCurrencies, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkCurrencyPrices, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkCalculator, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkExchangeInternetSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblSlide, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkSlideSettings, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkSlideActive, CRegional.UserInfo_OtherRights[i++]);
            // The database names read 35 to 39: lblDatabase, chkDatabaseBackup,
            // chkDatabaseRestore, chkTransferPeriod and chkDatabaseRepair. chkDatabaseEmpty is not
            // in this run; it reads 51, after lblAdministration at 48.
            CCommon.SetObjectText(lblDatabase, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkDatabaseBackup, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkDatabaseRestore, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkTransferPeriod, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkDatabaseRepair, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblOther, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkQuickPriceLearning, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkQuickPriceChange, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkBatchPriceChange, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkBatchStockCardChange, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkAutomaticControls, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkSendMail, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkShowAmountInStockList, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(lblAdministration, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkReportDesign, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkTableProcesses, CRegional.UserInfo_OtherRights[i++]);
            CCommon.SetObjectText(chkDatabaseEmpty, CRegional.UserInfo_OtherRights[i++]);

            // Tooltips differ from the other blocks. Each UserInfo_ToolTips entry is indexed a
            // second time with CCommon.LanguageIndex, so every entry holds one string per
            // LanguageIndex value and the choice is made here. Four controls take entries 0 to 3,
            // btnPersonnels first and btnUnCheckAll last. A LanguageIndex beyond an entry's length
            // makes that second index run past its end.
            i = 0;
            ttToolTip.SetToolTip(btnPersonnels, CRegional.UserInfo_ToolTips[i++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(pbPictureBox, CRegional.UserInfo_ToolTips[i++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnCheckAll, CRegional.UserInfo_ToolTips[i++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnUnCheckAll, CRegional.UserInfo_ToolTips[i++][CCommon.LanguageIndex]);

            // btnOk and btnCancel read fixed positions 0 and 1 of CommonButtons rather than the
            // running index, so this pair does not depend on i. Because CommonButtons is indexed
            // by position, its first two entries must keep that order.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
        #endregion
    }
}
