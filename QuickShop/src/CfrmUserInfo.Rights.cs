/*
 * Handles the dialog buttons and the user-rights part of the user edit form, a partial class over
 * CfrmBaseForm. OK checks the user name held in Row, then copies the chosen personnel's name into
 * Row before closing with DialogResult.OK. The check-all and uncheck-all buttons turn the selected
 * index of cmbRightType into a CRightType and pass it to CheckRights, which sets one group of
 * rights controls or, for All, every group. FillReportNodes builds the tvReports tree from the
 * shared report folder and item tables through AddReportFolderToTree and AddReportToTree, which
 * add missing parent folders first and skip nodes already in the tree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Utils;

namespace QuickShop
{
    public partial class CfrmUserInfo : CfrmBaseForm
    {
        /// <summary>
        /// Labels for the right groups, 13 entries, so each position lines up with the CRightType
        /// value of the same number: entry 0 goes with All and the last entry goes with Other.
        /// </summary>
        public static string[] RightTypes = new string[] { "Tümü", "Tanımlar", "Kartlar", "Fişler", "Satış Ekranı", "Alış Ekranı", "Ürün Giriş / Çıkış Ekranı", "Depo / Mağaza Ekranı", "Sayım Ekranı", "Fiyat Ekranı", "Raporlar", "Şubeler / Firmalar", "Diğer" };

        /// <summary>
        /// Groups of rights that CheckRights can set at once. The check-all buttons cast
        /// cmbRightType.SelectedIndex straight to this enum, so the combo's item order must match
        /// these values; inserting or reordering a member shifts every group that follows it.
        /// </summary>
        public enum CRightType
        {
            All = 0,
            Definitions = 1,
            Cards = 2,
            Receipts = 3,
            SellScreen = 4,
            BuyScreen = 5,
            StockScreen = 6,
            DepotScreen = 7,
            CountScreen = 8,
            PriceScreen = 9,
            Reports = 10,
            Branches = 11,
            Other = 12
        }

        /// <summary>
        /// Saves only when two checks pass: the user name is not empty, and CDataSearch.Search
        /// finds no match for it in the Users table. In both failing cases a localized warning
        /// appears and focus goes back to txtUserName so the user can correct it. Otherwise
        /// SetDisplayFieldValues runs before the dialog closes, so the caller gets Row with Name
        /// and Surname already filled.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty user name is refused before any search is run, using the first message of
            // CRegional.UserInfo_Messages in the current language.
            if (string.IsNullOrEmpty((string)Row["UserName_"]))
            {
                MessageBox.Show(this, CRegional.UserInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUserName.Focus();
            }
            else if (CDataSearch.Search(CTableInfos.Users, CTableInfos.Users["UserName_"], Row["UserName_"], (int)Row["RowID"]))
            {
                // Reached when Search returns true for the user name column, given the value and
                // this row's RowID; the second message of the same table is shown and the form
                // stays open.
                MessageBox.Show(this, CRegional.UserInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUserName.Focus();
            }
            else
            {
                // Must come before setting DialogResult, because Close ends the dialog and the
                // caller reads Row right after.
                SetDisplayFieldValues();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the personnel name fields, so Name and Surname in Row keep
            // whatever they held when the form opened.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnPersonnels_Click(object sender, EventArgs e)
        {
            // Table, DataAdapter and dtPersonnels go in by ref, so the helper may replace them;
            // code that runs afterwards, such as SetDisplayFieldValues reading
            // BindingContext[dtPersonnels], sees whatever table the helper leaves in the field.
            CCommon.ShowAndSetPersonnelsDataBindings(this, ref Table, ref DataAdapter, ref dtPersonnels, cmbPersonnelNo, cmbPersonnelName, true, "PersonnelNo");
        }

        /// <summary>
        /// Sets Checked to Value on every control in the selected group. Each group has its own if,
        /// not an else-if chain, so All passes every test and sets all groups in one call, while
        /// any other value sets only its own group. Example: index 4 is SellScreen, so only the
        /// sell-screen check boxes change. Definitions, Cards and Receipts each hold Read, New,
        /// Edit and Delete boxes per entity, and the screen groups hold a master box plus its
        /// options.
        /// </summary>
        private void CheckRights(CRightType RightType, bool Value)
        {
            // Definition entities, each with four boxes for read, new, edit and delete.
            if (RightType == CRightType.All || RightType == CRightType.Definitions)
            {
                chkCompanies_Read.Checked = Value;
                chkCompanies_New.Checked = Value;
                chkCompanies_Edit.Checked = Value;
                chkCompanies_Delete.Checked = Value;
                chkTrademarks_Read.Checked = Value;
                chkTrademarks_New.Checked = Value;
                chkTrademarks_Edit.Checked = Value;
                chkTrademarks_Delete.Checked = Value;
                chkStockGroups_Read.Checked = Value;
                chkStockGroups_New.Checked = Value;
                chkStockGroups_Edit.Checked = Value;
                chkStockGroups_Delete.Checked = Value;
                chkSeasons_Read.Checked = Value;
                chkSeasons_New.Checked = Value;
                chkSeasons_Edit.Checked = Value;
                chkSeasons_Delete.Checked = Value;
                chkSections_Read.Checked = Value;
                chkSections_New.Checked = Value;
                chkSections_Edit.Checked = Value;
                chkSections_Delete.Checked = Value;
                chkVATs_Read.Checked = Value;
                chkVATs_New.Checked = Value;
                chkVATs_Edit.Checked = Value;
                chkVATs_Delete.Checked = Value;
                chkUnits_Read.Checked = Value;
                chkUnits_New.Checked = Value;
                chkUnits_Edit.Checked = Value;
                chkUnits_Delete.Checked = Value;
                chkColors_Read.Checked = Value;
                chkColors_New.Checked = Value;
                chkColors_Edit.Checked = Value;
                chkColors_Delete.Checked = Value;
                chkSizes_Read.Checked = Value;
                chkSizes_New.Checked = Value;
                chkSizes_Edit.Checked = Value;
                chkSizes_Delete.Checked = Value;
                chkIncomes_Read.Checked = Value;
                chkIncomes_New.Checked = Value;
                chkIncomes_Edit.Checked = Value;
                chkIncomes_Delete.Checked = Value;
                chkExpenses_Read.Checked = Value;
                chkExpenses_New.Checked = Value;
                chkExpenses_Edit.Checked = Value;
                chkExpenses_Delete.Checked = Value;
                chkBanks_Read.Checked = Value;
                chkBanks_New.Checked = Value;
                chkBanks_Edit.Checked = Value;
                chkBanks_Delete.Checked = Value;
                chkBankCards_Read.Checked = Value;
                chkBankCards_New.Checked = Value;
                chkBankCards_Edit.Checked = Value;
                chkBankCards_Delete.Checked = Value;
                chkBankPOSDevices_Read.Checked = Value;
                chkBankPOSDevices_New.Checked = Value;
                chkBankPOSDevices_Edit.Checked = Value;
                chkBankPOSDevices_Delete.Checked = Value;
                chkPrizes_Read.Checked = Value;
                chkPrizes_New.Checked = Value;
                chkPrizes_Edit.Checked = Value;
                chkPrizes_Delete.Checked = Value;
                chkStockCardShortcuts_Read.Checked = Value;
                chkStockCardShortcuts_New.Checked = Value;
                chkStockCardShortcuts_Edit.Checked = Value;
                chkStockCardShortcuts_Delete.Checked = Value;
                chkSellDiscounts_Read.Checked = Value;
                chkSellDiscounts_New.Checked = Value;
                chkSellDiscounts_Edit.Checked = Value;
                chkSellDiscounts_Delete.Checked = Value;
                chkBuyDiscounts_Read.Checked = Value;
                chkBuyDiscounts_New.Checked = Value;
                chkBuyDiscounts_Edit.Checked = Value;
                chkBuyDiscounts_Delete.Checked = Value;
                chkSellCampaigns_Read.Checked = Value;
                chkSellCampaigns_New.Checked = Value;
                chkSellCampaigns_Edit.Checked = Value;
                chkSellCampaigns_Delete.Checked = Value;
                chkBuyCampaigns_Read.Checked = Value;
                chkBuyCampaigns_New.Checked = Value;
                chkBuyCampaigns_Edit.Checked = Value;
                chkBuyCampaigns_Delete.Checked = Value;
                chkRentDefinitions_Read.Checked = Value;
                chkRentDefinitions_New.Checked = Value;
                chkRentDefinitions_Edit.Checked = Value;
                chkRentDefinitions_Delete.Checked = Value;
            }
            // Card entities: stock cards, currents, personnel, bank accounts and cheques.
            if (RightType == CRightType.All || RightType == CRightType.Cards)
            {
                chkStockCards_Read.Checked = Value;
                chkStockCards_New.Checked = Value;
                chkStockCards_Edit.Checked = Value;
                chkStockCards_Delete.Checked = Value;
                chkCurrents_Read.Checked = Value;
                chkCurrents_New.Checked = Value;
                chkCurrents_Edit.Checked = Value;
                chkCurrents_Delete.Checked = Value;
                chkPersonnels_Read.Checked = Value;
                chkPersonnels_New.Checked = Value;
                chkPersonnels_Edit.Checked = Value;
                chkPersonnels_Delete.Checked = Value;
                chkBankAccounts_Read.Checked = Value;
                chkBankAccounts_New.Checked = Value;
                chkBankAccounts_Edit.Checked = Value;
                chkBankAccounts_Delete.Checked = Value;
                chkCheques_Read.Checked = Value;
                chkCheques_New.Checked = Value;
                chkCheques_Edit.Checked = Value;
                chkCheques_Delete.Checked = Value;
            }
            // Receipt types, each with the same four boxes; the sell and buy receipts come in an
            // "All" box plus three numbered variants.
            if (RightType == CRightType.All || RightType == CRightType.Receipts)
            {
                chkAllSellReceipts_Read.Checked = Value;
                chkAllSellReceipts_New.Checked = Value;
                chkAllSellReceipts_Edit.Checked = Value;
                chkAllSellReceipts_Delete.Checked = Value;
                chkSellReceipts_Read.Checked = Value;
                chkSellReceipts_New.Checked = Value;
                chkSellReceipts_Edit.Checked = Value;
                chkSellReceipts_Delete.Checked = Value;
                chkSellReceipts2_Read.Checked = Value;
                chkSellReceipts2_New.Checked = Value;
                chkSellReceipts2_Edit.Checked = Value;
                chkSellReceipts2_Delete.Checked = Value;
                chkSellReceipts3_Read.Checked = Value;
                chkSellReceipts3_New.Checked = Value;
                chkSellReceipts3_Edit.Checked = Value;
                chkSellReceipts3_Delete.Checked = Value;
                chkAllBuyReceipts_Read.Checked = Value;
                chkAllBuyReceipts_New.Checked = Value;
                chkAllBuyReceipts_Edit.Checked = Value;
                chkAllBuyReceipts_Delete.Checked = Value;
                chkBuyReceipts_Read.Checked = Value;
                chkBuyReceipts_New.Checked = Value;
                chkBuyReceipts_Edit.Checked = Value;
                chkBuyReceipts_Delete.Checked = Value;
                chkBuyReceipts2_Read.Checked = Value;
                chkBuyReceipts2_New.Checked = Value;
                chkBuyReceipts2_Edit.Checked = Value;
                chkBuyReceipts2_Delete.Checked = Value;
                chkBuyReceipts3_Read.Checked = Value;
                chkBuyReceipts3_New.Checked = Value;
                chkBuyReceipts3_Edit.Checked = Value;
                chkBuyReceipts3_Delete.Checked = Value;
                chkStockReceipts_Read.Checked = Value;
                chkStockReceipts_New.Checked = Value;
                chkStockReceipts_Edit.Checked = Value;
                chkStockReceipts_Delete.Checked = Value;
                chkDepotReceipts_Read.Checked = Value;
                chkDepotReceipts_New.Checked = Value;
                chkDepotReceipts_Edit.Checked = Value;
                chkDepotReceipts_Delete.Checked = Value;
                chkCounts_Read.Checked = Value;
                chkCounts_New.Checked = Value;
                chkCounts_Edit.Checked = Value;
                chkCounts_Delete.Checked = Value;
                chkCountReceipts_Read.Checked = Value;
                chkCountReceipts_New.Checked = Value;
                chkCountReceipts_Edit.Checked = Value;
                chkCountReceipts_Delete.Checked = Value;
                chkCurrentReceipts_Read.Checked = Value;
                chkCurrentReceipts_New.Checked = Value;
                chkCurrentReceipts_Edit.Checked = Value;
                chkCurrentReceipts_Delete.Checked = Value;
                chkPersonnelReceipts_Read.Checked = Value;
                chkPersonnelReceipts_New.Checked = Value;
                chkPersonnelReceipts_Edit.Checked = Value;
                chkPersonnelReceipts_Delete.Checked = Value;
                chkChequeReceipts_Read.Checked = Value;
                chkChequeReceipts_New.Checked = Value;
                chkChequeReceipts_Edit.Checked = Value;
                chkChequeReceipts_Delete.Checked = Value;
                chkChequeTransferReceipts_Read.Checked = Value;
                chkChequeTransferReceipts_New.Checked = Value;
                chkChequeTransferReceipts_Edit.Checked = Value;
                chkChequeTransferReceipts_Delete.Checked = Value;
                chkBankAccountReceipts_Read.Checked = Value;
                chkBankAccountReceipts_New.Checked = Value;
                chkBankAccountReceipts_Edit.Checked = Value;
                chkBankAccountReceipts_Delete.Checked = Value;
                chkIncomeReceipts_Read.Checked = Value;
                chkIncomeReceipts_New.Checked = Value;
                chkIncomeReceipts_Edit.Checked = Value;
                chkIncomeReceipts_Delete.Checked = Value;
                chkExpenseReceipts_Read.Checked = Value;
                chkExpenseReceipts_New.Checked = Value;
                chkExpenseReceipts_Edit.Checked = Value;
                chkExpenseReceipts_Delete.Checked = Value;
                chkPrizeReceipts_Read.Checked = Value;
                chkPrizeReceipts_New.Checked = Value;
                chkPrizeReceipts_Edit.Checked = Value;
                chkPrizeReceipts_Delete.Checked = Value;
                chkCaseReceipts_Read.Checked = Value;
                chkCaseReceipts_New.Checked = Value;
                chkCaseReceipts_Edit.Checked = Value;
                chkCaseReceipts_Delete.Checked = Value;
            }
            // The master chkSellScreen box is set together with its options. If
            // chkSellScreen_CheckedChanged is attached to it, the change also enables or disables
            // grbSellScreen; WinForms raises CheckedChanged only when the value really changes.
            if (RightType == CRightType.All || RightType == CRightType.SellScreen)
            {
                chkSellScreen.Checked = Value;
                chkSellScreen_Cash.Checked = Value;
                chkSellScreen_CreditCard.Checked = Value;
                chkSellScreen_Ticket.Checked = Value;
                chkSellScreen_OnCredit.Checked = Value;
                chkSellScreen_Sell.Checked = Value;
                chkSellScreen_Order.Checked = Value;
                chkSellScreen_Return.Checked = Value;
                chkSellScreen_DepositReturn.Checked = Value;
                chkSellScreen_Rent.Checked = Value;
                chkSellScreen_RentReturn.Checked = Value;
                chkSellScreen_ChooseCurrent.Checked = Value;
                chkSellScreen_ProcessWithoutCurrent.Checked = Value;
                chkSellScreen_ChoosePersonnel.Checked = Value;
                chkSellScreen_ProcessWithoutPersonnel.Checked = Value;
                chkSellScreen_ChooseReceipt.Checked = Value;
                chkSellScreen_ChooseOrder.Checked = Value;
                chkSellScreen_CancelOrder.Checked = Value;
                chkSellScreen_ChooseStockCard.Checked = Value;
                chkSellScreen_ChooseBatchStockCards.Checked = Value;
                chkSellScreen_Discount.Checked = Value;
                chkSellScreen_ChangePriceInfos.Checked = Value;
                chkSellScreen_ChooseSellPrice.Checked = Value;
                chkSellScreen_ChooseBuyPrice.Checked = Value;
                chkSellScreen_ShowDepotAmounts.Checked = Value;
                chkSellScreen_ShowBranchDepotAmounts.Checked = Value;
                chkSellScreen_CanCancelRemainderForm.Checked = Value;
                chkSellScreen_SaveLoadSelectedStockCards.Checked = Value;
                chkSellScreen_Settings.Checked = Value;
                chkSellScreen_Print.Checked = Value;
            }
            // Buy-screen box and options, the same as the sell block. This group has no
            // ChooseSellPrice, Rent or RentReturn boxes.
            if (RightType == CRightType.All || RightType == CRightType.BuyScreen)
            {
                chkBuyScreen.Checked = Value;
                chkBuyScreen_Cash.Checked = Value;
                chkBuyScreen_CreditCard.Checked = Value;
                chkBuyScreen_Ticket.Checked = Value;
                chkBuyScreen_OnCredit.Checked = Value;
                chkBuyScreen_Buy.Checked = Value;
                chkBuyScreen_Order.Checked = Value;
                chkBuyScreen_Return.Checked = Value;
                chkBuyScreen_DepositReturn.Checked = Value;
                chkBuyScreen_ChooseCurrent.Checked = Value;
                chkBuyScreen_ProcessWithoutCurrent.Checked = Value;
                chkBuyScreen_ChoosePersonnel.Checked = Value;
                chkBuyScreen_ProcessWithoutPersonnel.Checked = Value;
                chkBuyScreen_ChooseReceipt.Checked = Value;
                chkBuyScreen_ChooseOrder.Checked = Value;
                chkBuyScreen_CancelOrder.Checked = Value;
                chkBuyScreen_ChooseStockCard.Checked = Value;
                chkBuyScreen_ChooseBatchStockCards.Checked = Value;
                chkBuyScreen_Discount.Checked = Value;
                chkBuyScreen_ChangePriceInfos.Checked = Value;
                chkBuyScreen_ChooseBuyPrice.Checked = Value;
                chkBuyScreen_ShowDepotAmounts.Checked = Value;
                chkBuyScreen_ShowBranchDepotAmounts.Checked = Value;
                chkBuyScreen_CanCancelRemainderForm.Checked = Value;
                chkBuyScreen_SaveLoadSelectedStockCards.Checked = Value;
                chkBuyScreen_Settings.Checked = Value;
                chkBuyScreen_Print.Checked = Value;
            }
            // Stock entry and exit screen: the master box plus movement kinds for normal, deposit
            // and rent stock, and the shared picking, amount and print options.
            if (RightType == CRightType.All || RightType == CRightType.StockScreen)
            {
                chkStockScreen.Checked = Value;
                chkStockScreen_Entry.Checked = Value;
                chkStockScreen_Exit.Checked = Value;
                chkStockScreen_DepositEntry.Checked = Value;
                chkStockScreen_DepositExit.Checked = Value;
                chkStockScreen_RentEntry.Checked = Value;
                chkStockScreen_RentExit.Checked = Value;
                chkStockScreen_ProductionEntry.Checked = Value;
                chkStockScreen_ProductionExit.Checked = Value;
                chkStockScreen_Waste.Checked = Value;
                chkStockScreen_DepositWaste.Checked = Value;
                chkStockScreen_RentWaste.Checked = Value;
                chkStockScreen_CountMuch.Checked = Value;
                chkStockScreen_CountLess.Checked = Value;
                chkStockScreen_DepositCountMuch.Checked = Value;
                chkStockScreen_DepositCountLess.Checked = Value;
                chkStockScreen_RentCountMuch.Checked = Value;
                chkStockScreen_RentCountLess.Checked = Value;
                chkStockScreen_Open.Checked = Value;
                chkStockScreen_DepositOpen.Checked = Value;
                chkStockScreen_RentOpen.Checked = Value;
                chkStockScreen_Produce.Checked = Value;
                chkStockScreen_ChooseReceipt.Checked = Value;
                chkStockScreen_ChooseStockCard.Checked = Value;
                chkStockScreen_ChooseBatchStockCards.Checked = Value;
                chkStockScreen_ShowDepotAmounts.Checked = Value;
                chkStockScreen_ShowBranchDepotAmounts.Checked = Value;
                chkStockScreen_SaveLoadSelectedStockCards.Checked = Value;
                chkStockScreen_Settings.Checked = Value;
                chkStockScreen_Print.Checked = Value;
            }
            // Depot screen: the master box plus options for picking receipts and stock cards,
            // amounts, settings and printing.
            if (RightType == CRightType.All || RightType == CRightType.DepotScreen)
            {
                chkDepotScreen.Checked = Value;
                chkDepotScreen_ChooseReceipt.Checked = Value;
                chkDepotScreen_ChooseStockCard.Checked = Value;
                chkDepotScreen_ChooseBatchStockCards.Checked = Value;
                chkDepotScreen_ShowDepotAmounts.Checked = Value;
                chkDepotScreen_ShowBranchDepotAmounts.Checked = Value;
                chkDepotScreen_SaveLoadSelectedStockCards.Checked = Value;
                chkDepotScreen_Settings.Checked = Value;
                chkDepotScreen_Print.Checked = Value;
            }
            // Count screen: the master box plus count kinds and shared options.
            if (RightType == CRightType.All || RightType == CRightType.CountScreen)
            {
                chkCountScreen.Checked = Value;
                chkCountScreen_Count.Checked = Value;
                chkCountScreen_DepositCount.Checked = Value;
                chkCountScreen_RentCount.Checked = Value;
                chkCountScreen_ChooseReceipt.Checked = Value;
                chkCountScreen_ChooseStockCard.Checked = Value;
                chkCountScreen_ChooseBatchStockCards.Checked = Value;
                chkCountScreen_ShowDepotAmounts.Checked = Value;
                chkCountScreen_ShowBranchDepotAmounts.Checked = Value;
                chkCountScreen_SaveLoadSelectedStockCards.Checked = Value;
                chkCountScreen_Settings.Checked = Value;
                chkCountScreen_Print.Checked = Value;
            }
            // Price screen: the master box plus shared options only.
            if (RightType == CRightType.All || RightType == CRightType.PriceScreen)
            {
                chkPriceScreen.Checked = Value;
                chkPriceScreen_ChooseStockCard.Checked = Value;
                chkPriceScreen_ChooseBatchStockCards.Checked = Value;
                chkPriceScreen_ShowDepotAmounts.Checked = Value;
                chkPriceScreen_ShowBranchDepotAmounts.Checked = Value;
                chkPriceScreen_SaveLoadSelectedStockCards.Checked = Value;
                chkPriceScreen_Settings.Checked = Value;
                chkPriceScreen_Print.Checked = Value;
            }
            // Single rights with no read, new, edit or delete split. The chkReports and
            // chkBranches boxes set here are separate from the Reports tree and the Branches list
            // handled below.
            if (RightType == CRightType.All || RightType == CRightType.Other)
            {
                chkReports.Checked = Value;
                chkExternalTools.Checked = Value;
                chkCanRunExternalTools.Checked = Value;
                chkUsers.Checked = Value;
                chkChangePassword.Checked = Value;
                chkProgramSettings.Checked = Value;
                chkSystemSettings.Checked = Value;
                chkInternetSettings.Checked = Value;
                chkAppearanceSettings.Checked = Value;
                chkColorAndFontSettings.Checked = Value;
                chkBranches.Checked = Value;
                chkDepots.Checked = Value;
                chkBranchStockCardAmountControl.Checked = Value;
                chkAllDataExport.Checked = Value;
                chkStockCardsDataExport.Checked = Value;
                chkDataImport.Checked = Value;
                chkDataExportToHandTerminal.Checked = Value;
                chkHandTerminalSettings.Checked = Value;
                chkDataExportToScale.Checked = Value;
                chkReceiptPrintSettings.Checked = Value;
                chkBarcodePrintSettings.Checked = Value;
                chkBarcodePrint.Checked = Value;
                chkCurrencies.Checked = Value;
                chkCurrencyPrices.Checked = Value;
                chkCalculator.Checked = Value;
                chkExchangeInternetSettings.Checked = Value;
                chkSlideSettings.Checked = Value;
                chkSlideActive.Checked = Value;
                chkDatabaseBackup.Checked = Value;
                chkDatabaseRestore.Checked = Value;
                chkDatabaseRepair.Checked = Value;
                chkReCalculateCards.Checked = Value;
                chkTransferPeriod.Checked = Value;
                chkSellStatusScreen.Checked = Value;
                chkSellStatusScreenSettings.Checked = Value;
                chkQuickPriceLearning.Checked = Value;
                chkQuickPriceChange.Checked = Value;
                chkQuickPriceAnalysis.Checked = Value;
                chkBatchPriceChange.Checked = Value;
                chkBatchStockCardChange.Checked = Value;
                chkAutomaticControls.Checked = Value;
                chkSendMail.Checked = Value;
                chkSendSms.Checked = Value;
                chkShowAmountInStockList.Checked = Value;
                chkCanChangeCurrentDiscountPercentage.Checked = Value;
                chkCanChangeBuySellReceiptStatusType.Checked = Value;
                chkCanViewOtherBranchesDepotsAmount.Checked = Value;
                chkReportDesign.Checked = Value;
                chkPartReportAssignments.Checked = Value;
                chkTableProcesses.Checked = Value;
                chkDatabaseEmpty.Checked = Value;
                chkShowDisabledMenus.Checked = Value;
                chkShowDisabledReports.Checked = Value;
            }
            if (RightType == CRightType.All || RightType == CRightType.Reports)
            {
                // Reports are stored as tree nodes, not check boxes; the shared helper gets the
                // whole node collection of tvReports and the value to apply.
                CCommon.SetNodesCheck(tvReports.Nodes, Value);
            }
            if (RightType == CRightType.All || RightType == CRightType.Branches)
            {
                // Branches are the items of a checked list box, so every index from 0 to Count - 1
                // is set. With no items the loop does nothing.
                for (int i = 0; i < lbBranches.Items.Count; i++)
                {
                    lbBranches.SetItemChecked(i, Value);
                }
            }
        }

        private void btnCheckAll_Click(object sender, EventArgs e)
        {
            // The index is cast without a range check. It relies on the combo's items following
            // the CRightType order, and on an item being selected.
            CheckRights((CRightType)cmbRightType.SelectedIndex, true);
        }

        private void btnUnCheckAll_Click(object sender, EventArgs e)
        {
            CheckRights((CRightType)cmbRightType.SelectedIndex, false);
        }

        /// <summary>
        /// The sell-screen option boxes sit in grbSellScreen and can be used only while the master
        /// box is checked. Unchecking it disables the group but leaves each option's Checked value
        /// as it was.
        /// </summary>
        private void chkSellScreen_CheckedChanged(object sender, EventArgs e)
        {
            grbSellScreen.Enabled = chkSellScreen.Checked;
        }

        /// <summary>
        /// Same rule for the buy screen: grbBuyScreen is enabled only while chkBuyScreen is
        /// checked.
        /// </summary>
        private void chkBuyScreen_CheckedChanged(object sender, EventArgs e)
        {
            grbBuyScreen.Enabled = chkBuyScreen.Checked;
        }

        /// <summary>
        /// grbStockScreen follows the master box chkStockScreen.
        /// </summary>
        private void chkStockScreen_CheckedChanged(object sender, EventArgs e)
        {
            grbStockScreen.Enabled = chkStockScreen.Checked;
        }

        /// <summary>
        /// grbDepotScreen follows the master box chkDepotScreen.
        /// </summary>
        private void chkDepotScreen_CheckedChanged(object sender, EventArgs e)
        {
            grbDepotScreen.Enabled = chkDepotScreen.Checked;
        }

        /// <summary>
        /// grbCountScreen follows the master box chkCountScreen.
        /// </summary>
        private void chkCountScreen_CheckedChanged(object sender, EventArgs e)
        {
            grbCountScreen.Enabled = chkCountScreen.Checked;
        }

        /// <summary>
        /// grbPriceScreen follows the master box chkPriceScreen.
        /// </summary>
        private void chkPriceScreen_CheckedChanged(object sender, EventArgs e)
        {
            grbPriceScreen.Enabled = chkPriceScreen.Checked;
        }

        private void pbPictureBox_DoubleClick(object sender, EventArgs e)
        {
            // A double click on the picture box loads an image through mnPictureBox.
            mnPictureBox.LoadImage();
        }

        /// <summary>
        /// Adds a checked node for a report folder, tagged with CReportInfo(FolderId, 0, false),
        /// and returns it, or returns null if a node with that tag already exists. If no node
        /// exists yet for ParentId, it looks up the parent's row in CCommon.dtReportFolders and,
        /// when that row has a name in the report language, calls itself to add the parent first.
        /// Nested folders therefore get built top-down in any order. Example: folder 5 with parent
        /// 2, where 2 has parent 0 and no row has FolderId 0, puts 2 at the root and then 5 under
        /// it.
        /// </summary>
        public TreeNode AddReportFolderToTree(TreeNodeCollection Nodes, int FolderId, string FolderName, int ParentId)
        {
            TreeNodeCollection NodeCollection = null;
            // Folder tags use 0 as the item part, which keeps a folder's tag apart from the tags
            // AddReportToTree gives its reports.
            CReportInfo Report = new CReportInfo(ParentId, 0, false);
            TreeNode StockList = CWindowsHelper.FindTreeNodeByTag(Nodes, Report);

            if (StockList == null)
            {
                // The position returned indexes DefaultView, not the table's Rows, so all later
                // reads go through DefaultView[Position].
                int Position = CDataSearch.Search(CCommon.dtReportFolders, "FolderId", ParentId);

                // A parent with no row or a blank localized name is not created, and the folder
                // then falls back to the root collection below.
                if (Position != -1 && !CUtils.IsNullOrEmptyString(CCommon.dtReportFolders.DefaultView[Position][CCommon.GetReportLanguageColumnName("FolderName")]) == true)
                {
                    // The recursion returns the parent's new node. If that call returns null,
                    // StockList stays null and this folder is placed at the root.
                    StockList = AddReportFolderToTree(Nodes, (int)CCommon.dtReportFolders.DefaultView[Position]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[Position][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[Position]["ParentId"]);
                }
            }

            if (StockList == null)
            {
                NodeCollection = Nodes;
            }
            else
            {
                NodeCollection = StockList.Nodes;
            }

            Report = new CReportInfo(FolderId, 0, false);
            // The duplicate search covers Nodes as passed in, not only NodeCollection, so a folder
            // already anywhere in that collection is not added again. This is what lets
            // FillReportNodes meet a folder after its child has already created it.
            TreeNode TreeNode = CWindowsHelper.FindTreeNodeByTag(Nodes, Report);

            if (TreeNode != null)
            {
                return null;
            }
            else
            {
                TreeNode = new TreeNode();
                TreeNode.Text = FolderName;
                // New folder nodes start checked.
                TreeNode.Checked = true;
                TreeNode.Tag = Report;
                NodeCollection.Add(TreeNode);
                return TreeNode;
            }
        }

        /// <summary>
        /// Adds a checked report node under its folder and returns it, or returns null if the same
        /// folder and item pair is already in the tree. When the folder node is missing, the folder
        /// is created first through AddReportFolderToTree, together with its parents. A report
        /// whose folder has no row or a blank localized name goes to the root.
        /// </summary>
        public TreeNode AddReportToTree(TreeNodeCollection Nodes, int ItemId, string ItemName, int FolderId)
        {
            TreeNodeCollection NodeCollection = null;
            CReportInfo Report = new CReportInfo(FolderId, 0, false);
            TreeNode StockList = CWindowsHelper.FindTreeNodeByTag(Nodes, Report);

            if (StockList == null)
            {
                // Same lookup as in AddReportFolderToTree, but keyed on the report's own folder.
                int Position = CDataSearch.Search(CCommon.dtReportFolders, "FolderId", FolderId);

                if (Position != -1 && !CUtils.IsNullOrEmptyString(CCommon.dtReportFolders.DefaultView[Position][CCommon.GetReportLanguageColumnName("FolderName")]) == true)
                {
                    StockList = AddReportFolderToTree(Nodes, (int)CCommon.dtReportFolders.DefaultView[Position]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[Position][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[Position]["ParentId"]);
                }
            }

            if (StockList == null)
            {
                NodeCollection = Nodes;
            }
            else
            {
                NodeCollection = StockList.Nodes;
            }

            // The tag pairs FolderId with ItemId, so the same ItemId under two folders gives two
            // distinct nodes.
            Report = new CReportInfo(FolderId, ItemId, false);
            TreeNode TreeNode = CWindowsHelper.FindTreeNodeByTag(Nodes, Report);

            if (TreeNode != null)
            {
                return null;
            }
            else
            {
                TreeNode = new TreeNode();
                TreeNode.Text = ItemName;
                // New report nodes also start checked.
                TreeNode.Checked = true;
                TreeNode.Tag = Report;
                NodeCollection.Add(TreeNode);
                return TreeNode;
            }
        }

        /// <summary>
        /// Fills tvReports from CCommon.dtReportFolders and then CCommon.dtReportItems, in
        /// DefaultView order. Folders go first so reports usually find their folder node ready.
        /// Rows whose name column for the current report language is empty are skipped, so they get
        /// no node and reports under them land at the root. A folder reached after a child has
        /// already created it comes back as null from AddReportFolderToTree and is not doubled.
        /// </summary>
        private void FillReportNodes()
        {
            // The column read for the name comes from GetReportLanguageColumnName, so the tree
            // shows folder names in the report language.
            for (int i = 0; i <= CCommon.dtReportFolders.DefaultView.Count - 1; i++)
            {
                if (CUtils.IsNullOrEmptyString(CCommon.dtReportFolders.DefaultView[i][CCommon.GetReportLanguageColumnName("FolderName")]) == false)
                {
                    AddReportFolderToTree(tvReports.Nodes, (int)CCommon.dtReportFolders.DefaultView[i]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[i][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[i]["ParentId"]);
                }
            }

            // Second pass: reports, keyed by ItemId and placed under FolderId.
            for (int i = 0; i <= CCommon.dtReportItems.DefaultView.Count - 1; i++)
            {
                if (CUtils.IsNullOrEmptyString(CCommon.dtReportItems.DefaultView[i][CCommon.GetReportLanguageColumnName("ItemName")]) == false)
                {
                    AddReportToTree(tvReports.Nodes, (int)CCommon.dtReportItems.DefaultView[i]["ItemId"], (string)CCommon.dtReportItems.DefaultView[i][CCommon.GetReportLanguageColumnName("ItemName")], (int)CCommon.dtReportItems.DefaultView[i]["FolderId"]);
                }
            }
        }

        /// <summary>
        /// Copies the personnel name into Row just before a successful save; btnOk_Click calls it.
        /// It first removes the date and time control bindings on this form through CBinding, then
        /// reads the current row of dtPersonnels from the form's BindingContext.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);

            // A personnel row is always current: CfrmUsers and the personnel button fill the list
            // with its none row (NoneRow), which stands for "no personnel".
            DataRowView DataRowView = BindingContext[dtPersonnels].Current as DataRowView;
            {
                // Name and Surname in Row are copied from the personnel row, so a save always
                // overwrites them with the current selection, including the none row's values.
                Row["Name"] = DataRowView["Name"];
                Row["Surname"] = DataRowView["Surname"];
            }
        }
    }
}
