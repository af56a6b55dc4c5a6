/*
 * Copies the rights and user fields edited in this form back into the user's data row when the
 * dialog closes, or throws the edits away when it does not close with OK. On OK, every rights
 * checkbox is copied one by one into UserRights, then UserRights.PrepareRights runs, then the
 * report tree and the branch list are folded in, and the result of UserRights.Save is written to
 * the row's "Rights" column. Only after that is the row stored through
 * CDataProcesses.UpdateRecord, and the user's picture is saved only if that update reports
 * success. On any other result, the pending binding edit is cancelled and the table's changes are
 * rejected, and UserRights is left as it was.
 */
using System;

namespace QuickShop
{
    public partial class CfrmUserInfo : CfrmBaseForm
    {
        #region [Protected override void OnClosed ( EventArgs e )]
        /// <summary>
        /// Runs once the form has closed, so the checkboxes, the report tree and the branch list
        /// are still readable here while their values are gathered. Whether anything is stored
        /// depends only on DialogResult, read once at the start of the method.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The base class's OnClosed runs before anything below, so whatever it does sees
            // UserRights and Row as they were before this method writes to them. Moving this call
            // to the end would let it see the updated rights and the saved row instead.
            base.OnClosed(e);

            // Formu kapatırken güncelleme ile ilgili işlemleri yap
            if ( DialogResult == System.Windows.Forms.DialogResult.OK )
            {
                #region Rights
                // The lines from here to the CaseReceipts group come in blocks of four: Read, New,
                // Edit and Delete for one record type. Each flag is copied straight from its own
                // checkbox, and no rule ties them together. For example, Trademarks_Delete checked
                // with Trademarks_Read unchecked is stored as true and false exactly as shown. Any
                // UserRights member that has no line in this method keeps the value it had before
                // the form opened.
                UserRights.Trademarks_Read = chkTrademarks_Read.Checked;
                UserRights.Trademarks_New = chkTrademarks_New.Checked;
                UserRights.Trademarks_Edit = chkTrademarks_Edit.Checked;
                UserRights.Trademarks_Delete = chkTrademarks_Delete.Checked;
                UserRights.StockGroups_Read = chkStockGroups_Read.Checked;
                UserRights.StockGroups_New = chkStockGroups_New.Checked;
                UserRights.StockGroups_Edit = chkStockGroups_Edit.Checked;
                UserRights.StockGroups_Delete = chkStockGroups_Delete.Checked;
                UserRights.Seasons_Read = chkSeasons_Read.Checked;
                UserRights.Seasons_New = chkSeasons_New.Checked;
                UserRights.Seasons_Edit = chkSeasons_Edit.Checked;
                UserRights.Seasons_Delete = chkSeasons_Delete.Checked;
                UserRights.Sections_Read = chkSections_Read.Checked;
                UserRights.Sections_New = chkSections_New.Checked;
                UserRights.Sections_Edit = chkSections_Edit.Checked;
                UserRights.Sections_Delete = chkSections_Delete.Checked;
                // Every assignment overwrites the previous value whether it changed or not, so a
                // checkbox cleared in the form turns the matching right off on save. To add a new
                // right, add both its checkbox and a line here; otherwise the checkbox would have
                // no effect on what is stored.
                UserRights.VATs_Read = chkVATs_Read.Checked;
                UserRights.VATs_New = chkVATs_New.Checked;
                UserRights.VATs_Edit = chkVATs_Edit.Checked;
                UserRights.VATs_Delete = chkVATs_Delete.Checked;
                UserRights.Units_Read = chkUnits_Read.Checked;
                UserRights.Units_New = chkUnits_New.Checked;
                UserRights.Units_Edit = chkUnits_Edit.Checked;
                UserRights.Units_Delete = chkUnits_Delete.Checked;
                UserRights.Colors_Read = chkColors_Read.Checked;
                UserRights.Colors_New = chkColors_New.Checked;
                UserRights.Colors_Edit = chkColors_Edit.Checked;
                UserRights.Colors_Delete = chkColors_Delete.Checked;
                UserRights.Sizes_Read = chkSizes_Read.Checked;
                UserRights.Sizes_New = chkSizes_New.Checked;
                UserRights.Sizes_Edit = chkSizes_Edit.Checked;
                UserRights.Sizes_Delete = chkSizes_Delete.Checked;
                UserRights.Incomes_Read = chkIncomes_Read.Checked;
                UserRights.Incomes_New = chkIncomes_New.Checked;
                UserRights.Incomes_Edit = chkIncomes_Edit.Checked;
                UserRights.Incomes_Delete = chkIncomes_Delete.Checked;
                UserRights.Expenses_Read = chkExpenses_Read.Checked;
                UserRights.Expenses_New = chkExpenses_New.Checked;
                UserRights.Expenses_Edit = chkExpenses_Edit.Checked;
                UserRights.Expenses_Delete = chkExpenses_Delete.Checked;
                UserRights.Banks_Read = chkBanks_Read.Checked;
                UserRights.Banks_New = chkBanks_New.Checked;
                UserRights.Banks_Edit = chkBanks_Edit.Checked;
                UserRights.Banks_Delete = chkBanks_Delete.Checked;
                UserRights.BankCards_Read = chkBankCards_Read.Checked;
                UserRights.BankCards_New = chkBankCards_New.Checked;
                UserRights.BankCards_Edit = chkBankCards_Edit.Checked;
                UserRights.BankCards_Delete = chkBankCards_Delete.Checked;
                UserRights.BankPOSDevices_Read = chkBankPOSDevices_Read.Checked;
                UserRights.BankPOSDevices_New = chkBankPOSDevices_New.Checked;
                UserRights.BankPOSDevices_Edit = chkBankPOSDevices_Edit.Checked;
                UserRights.BankPOSDevices_Delete = chkBankPOSDevices_Delete.Checked;
                UserRights.Prizes_Read = chkPrizes_Read.Checked;
                UserRights.Prizes_New = chkPrizes_New.Checked;
                UserRights.Prizes_Edit = chkPrizes_Edit.Checked;
                UserRights.Prizes_Delete = chkPrizes_Delete.Checked;
                UserRights.StockCardShortcuts_Read = chkStockCardShortcuts_Read.Checked;
                UserRights.StockCardShortcuts_New = chkStockCardShortcuts_New.Checked;
                UserRights.StockCardShortcuts_Edit = chkStockCardShortcuts_Edit.Checked;
                UserRights.StockCardShortcuts_Delete = chkStockCardShortcuts_Delete.Checked;
                UserRights.SellDiscounts_Read = chkSellDiscounts_Read.Checked;
                UserRights.SellDiscounts_New = chkSellDiscounts_New.Checked;
                UserRights.SellDiscounts_Edit = chkSellDiscounts_Edit.Checked;
                UserRights.SellDiscounts_Delete = chkSellDiscounts_Delete.Checked;
                UserRights.BuyDiscounts_Read = chkBuyDiscounts_Read.Checked;
                UserRights.BuyDiscounts_New = chkBuyDiscounts_New.Checked;
                UserRights.BuyDiscounts_Edit = chkBuyDiscounts_Edit.Checked;
                UserRights.BuyDiscounts_Delete = chkBuyDiscounts_Delete.Checked;
                UserRights.SellCampaigns_Read = chkSellCampaigns_Read.Checked;
                UserRights.SellCampaigns_New = chkSellCampaigns_New.Checked;
                UserRights.SellCampaigns_Edit = chkSellCampaigns_Edit.Checked;
                UserRights.SellCampaigns_Delete = chkSellCampaigns_Delete.Checked;
                UserRights.BuyCampaigns_Read = chkBuyCampaigns_Read.Checked;
                UserRights.BuyCampaigns_New = chkBuyCampaigns_New.Checked;
                UserRights.BuyCampaigns_Edit = chkBuyCampaigns_Edit.Checked;
                UserRights.BuyCampaigns_Delete = chkBuyCampaigns_Delete.Checked;
                UserRights.RentDefinitions_Read = chkRentDefinitions_Read.Checked;
                UserRights.RentDefinitions_New = chkRentDefinitions_New.Checked;
                UserRights.RentDefinitions_Edit = chkRentDefinitions_Edit.Checked;
                UserRights.RentDefinitions_Delete = chkRentDefinitions_Delete.Checked;
                // Stock card, current, company, personnel, bank account and cheque rights follow
                // the same four-flag pattern. The checkbox name is always the property name with
                // the chk prefix, so renaming one side without the other stops this line
                // compiling.
                UserRights.StockCards_Read = chkStockCards_Read.Checked;
                UserRights.StockCards_New = chkStockCards_New.Checked;
                UserRights.StockCards_Edit = chkStockCards_Edit.Checked;
                UserRights.StockCards_Delete = chkStockCards_Delete.Checked;
                UserRights.Currents_Read = chkCurrents_Read.Checked;
                UserRights.Currents_New = chkCurrents_New.Checked;
                UserRights.Currents_Edit = chkCurrents_Edit.Checked;
                UserRights.Currents_Delete = chkCurrents_Delete.Checked;
                UserRights.Companies_Read = chkCompanies_Read.Checked;
                UserRights.Companies_New = chkCompanies_New.Checked;
                UserRights.Companies_Edit = chkCompanies_Edit.Checked;
                UserRights.Companies_Delete = chkCompanies_Delete.Checked;
                UserRights.Personnels_Read = chkPersonnels_Read.Checked;
                UserRights.Personnels_New = chkPersonnels_New.Checked;
                UserRights.Personnels_Edit = chkPersonnels_Edit.Checked;
                UserRights.Personnels_Delete = chkPersonnels_Delete.Checked;
                UserRights.BankAccounts_Read = chkBankAccounts_Read.Checked;
                UserRights.BankAccounts_New = chkBankAccounts_New.Checked;
                UserRights.BankAccounts_Edit = chkBankAccounts_Edit.Checked;
                UserRights.BankAccounts_Delete = chkBankAccounts_Delete.Checked;
                UserRights.Cheques_Read = chkCheques_Read.Checked;
                UserRights.Cheques_New = chkCheques_New.Checked;
                UserRights.Cheques_Edit = chkCheques_Edit.Checked;
                UserRights.Cheques_Delete = chkCheques_Delete.Checked;
                // The AllSellReceipts flags are stored separately from the SellReceipts,
                // SellReceipts2 and SellReceipts3 flags below. No line here derives one from the
                // others, so each of the four groups keeps exactly what its own checkboxes show.
                UserRights.AllSellReceipts_Read = chkAllSellReceipts_Read.Checked;
                UserRights.AllSellReceipts_New = chkAllSellReceipts_New.Checked;
                UserRights.AllSellReceipts_Edit = chkAllSellReceipts_Edit.Checked;
                UserRights.AllSellReceipts_Delete = chkAllSellReceipts_Delete.Checked;
                UserRights.SellReceipts_Read = chkSellReceipts_Read.Checked;
                UserRights.SellReceipts_New = chkSellReceipts_New.Checked;
                UserRights.SellReceipts_Edit = chkSellReceipts_Edit.Checked;
                UserRights.SellReceipts_Delete = chkSellReceipts_Delete.Checked;
                UserRights.SellReceipts2_Read = chkSellReceipts2_Read.Checked;
                UserRights.SellReceipts2_New = chkSellReceipts2_New.Checked;
                UserRights.SellReceipts2_Edit = chkSellReceipts2_Edit.Checked;
                UserRights.SellReceipts2_Delete = chkSellReceipts2_Delete.Checked;
                UserRights.SellReceipts3_Read = chkSellReceipts3_Read.Checked;
                UserRights.SellReceipts3_New = chkSellReceipts3_New.Checked;
                UserRights.SellReceipts3_Edit = chkSellReceipts3_Edit.Checked;
                UserRights.SellReceipts3_Delete = chkSellReceipts3_Delete.Checked;
                // The buy receipt groups mirror the sell receipt groups above: one All group
                // followed by three numbered groups, each with its own four checkboxes.
                UserRights.AllBuyReceipts_Read = chkAllBuyReceipts_Read.Checked;
                UserRights.AllBuyReceipts_New = chkAllBuyReceipts_New.Checked;
                UserRights.AllBuyReceipts_Edit = chkAllBuyReceipts_Edit.Checked;
                UserRights.AllBuyReceipts_Delete = chkAllBuyReceipts_Delete.Checked;
                UserRights.BuyReceipts_Read = chkBuyReceipts_Read.Checked;
                UserRights.BuyReceipts_New = chkBuyReceipts_New.Checked;
                UserRights.BuyReceipts_Edit = chkBuyReceipts_Edit.Checked;
                UserRights.BuyReceipts_Delete = chkBuyReceipts_Delete.Checked;
                UserRights.BuyReceipts2_Read = chkBuyReceipts2_Read.Checked;
                UserRights.BuyReceipts2_New = chkBuyReceipts2_New.Checked;
                UserRights.BuyReceipts2_Edit = chkBuyReceipts2_Edit.Checked;
                UserRights.BuyReceipts2_Delete = chkBuyReceipts2_Delete.Checked;
                UserRights.BuyReceipts3_Read = chkBuyReceipts3_Read.Checked;
                UserRights.BuyReceipts3_New = chkBuyReceipts3_New.Checked;
                UserRights.BuyReceipts3_Edit = chkBuyReceipts3_Edit.Checked;
                UserRights.BuyReceipts3_Delete = chkBuyReceipts3_Delete.Checked;
                UserRights.StockReceipts_Read = chkStockReceipts_Read.Checked;
                UserRights.StockReceipts_New = chkStockReceipts_New.Checked;
                UserRights.StockReceipts_Edit = chkStockReceipts_Edit.Checked;
                UserRights.StockReceipts_Delete = chkStockReceipts_Delete.Checked;
                UserRights.DepotReceipts_Read = chkDepotReceipts_Read.Checked;
                UserRights.DepotReceipts_New = chkDepotReceipts_New.Checked;
                UserRights.DepotReceipts_Edit = chkDepotReceipts_Edit.Checked;
                UserRights.DepotReceipts_Delete = chkDepotReceipts_Delete.Checked;
                // The Counts and CountReceipts rights are two separate groups of four flags each,
                // and neither is set from the other.
                UserRights.Counts_Read = chkCounts_Read.Checked;
                UserRights.Counts_New = chkCounts_New.Checked;
                UserRights.Counts_Edit = chkCounts_Edit.Checked;
                UserRights.Counts_Delete = chkCounts_Delete.Checked;
                UserRights.CountReceipts_Read = chkCountReceipts_Read.Checked;
                UserRights.CountReceipts_New = chkCountReceipts_New.Checked;
                UserRights.CountReceipts_Edit = chkCountReceipts_Edit.Checked;
                UserRights.CountReceipts_Delete = chkCountReceipts_Delete.Checked;
                UserRights.CurrentReceipts_Read = chkCurrentReceipts_Read.Checked;
                UserRights.CurrentReceipts_New = chkCurrentReceipts_New.Checked;
                UserRights.CurrentReceipts_Edit = chkCurrentReceipts_Edit.Checked;
                UserRights.CurrentReceipts_Delete = chkCurrentReceipts_Delete.Checked;
                UserRights.PersonnelReceipts_Read = chkPersonnelReceipts_Read.Checked;
                UserRights.PersonnelReceipts_New = chkPersonnelReceipts_New.Checked;
                UserRights.PersonnelReceipts_Edit = chkPersonnelReceipts_Edit.Checked;
                UserRights.PersonnelReceipts_Delete = chkPersonnelReceipts_Delete.Checked;
                UserRights.ChequeReceipts_Read = chkChequeReceipts_Read.Checked;
                UserRights.ChequeReceipts_New = chkChequeReceipts_New.Checked;
                UserRights.ChequeReceipts_Edit = chkChequeReceipts_Edit.Checked;
                UserRights.ChequeReceipts_Delete = chkChequeReceipts_Delete.Checked;
                UserRights.ChequeTransferReceipts_Read = chkChequeTransferReceipts_Read.Checked;
                UserRights.ChequeTransferReceipts_New = chkChequeTransferReceipts_New.Checked;
                UserRights.ChequeTransferReceipts_Edit = chkChequeTransferReceipts_Edit.Checked;
                UserRights.ChequeTransferReceipts_Delete = chkChequeTransferReceipts_Delete.Checked;
                UserRights.BankAccountReceipts_Read = chkBankAccountReceipts_Read.Checked;
                UserRights.BankAccountReceipts_New = chkBankAccountReceipts_New.Checked;
                UserRights.BankAccountReceipts_Edit = chkBankAccountReceipts_Edit.Checked;
                UserRights.BankAccountReceipts_Delete = chkBankAccountReceipts_Delete.Checked;
                UserRights.IncomeReceipts_Read = chkIncomeReceipts_Read.Checked;
                UserRights.IncomeReceipts_New = chkIncomeReceipts_New.Checked;
                UserRights.IncomeReceipts_Edit = chkIncomeReceipts_Edit.Checked;
                UserRights.IncomeReceipts_Delete = chkIncomeReceipts_Delete.Checked;
                UserRights.ExpenseReceipts_Read = chkExpenseReceipts_Read.Checked;
                UserRights.ExpenseReceipts_New = chkExpenseReceipts_New.Checked;
                UserRights.ExpenseReceipts_Edit = chkExpenseReceipts_Edit.Checked;
                UserRights.ExpenseReceipts_Delete = chkExpenseReceipts_Delete.Checked;
                UserRights.PrizeReceipts_Read = chkPrizeReceipts_Read.Checked;
                UserRights.PrizeReceipts_New = chkPrizeReceipts_New.Checked;
                UserRights.PrizeReceipts_Edit = chkPrizeReceipts_Edit.Checked;
                UserRights.PrizeReceipts_Delete = chkPrizeReceipts_Delete.Checked;
                // CaseReceipts is the last four-flag group. From the next line on, the rights are
                // single flags or screen sub-rights instead of Read, New, Edit and Delete
                // quadruples.
                UserRights.CaseReceipts_Read = chkCaseReceipts_Read.Checked;
                UserRights.CaseReceipts_New = chkCaseReceipts_New.Checked;
                UserRights.CaseReceipts_Edit = chkCaseReceipts_Edit.Checked;
                UserRights.CaseReceipts_Delete = chkCaseReceipts_Delete.Checked;
                // SellScreen is the top-level flag for the sell screen. The SellScreenRights
                // members below are copied regardless of its value, so a cleared SellScreen box
                // still stores whatever its sub-boxes show.
                UserRights.SellScreen = chkSellScreen.Checked;
                // The payment-type flags (Cash, CreditCard, Ticket, OnCredit) and the operation
                // flags (Sell, Order, Return, DepositReturn, Rent, RentReturn) are each copied
                // from their own checkbox. Nothing here requires that at least one of them is set.
                UserRights.SellScreenRights.Cash = chkSellScreen_Cash.Checked;
                UserRights.SellScreenRights.CreditCard = chkSellScreen_CreditCard.Checked;
                UserRights.SellScreenRights.Ticket = chkSellScreen_Ticket.Checked;
                UserRights.SellScreenRights.OnCredit = chkSellScreen_OnCredit.Checked;
                UserRights.SellScreenRights.Sell = chkSellScreen_Sell.Checked;
                UserRights.SellScreenRights.Order = chkSellScreen_Order.Checked;
                UserRights.SellScreenRights.Return = chkSellScreen_Return.Checked;
                UserRights.SellScreenRights.DepositReturn = chkSellScreen_DepositReturn.Checked;
                UserRights.SellScreenRights.Rent = chkSellScreen_Rent.Checked;
                UserRights.SellScreenRights.RentReturn = chkSellScreen_RentReturn.Checked;
                UserRights.SellScreenRights.ChooseCurrent = chkSellScreen_ChooseCurrent.Checked;
                // The ProcessWithoutCurrent and ProcessWithoutPersonnel flags are stored beside
                // ChooseCurrent and ChoosePersonnel with no check between them, so any combination
                // of the four is saved as it is shown.
                UserRights.SellScreenRights.ProcessWithoutCurrent = chkSellScreen_ProcessWithoutCurrent.Checked;
                UserRights.SellScreenRights.ChoosePersonnel = chkSellScreen_ChoosePersonnel.Checked;
                UserRights.SellScreenRights.ProcessWithoutPersonnel = chkSellScreen_ProcessWithoutPersonnel.Checked;
                UserRights.SellScreenRights.ChooseReceipt = chkSellScreen_ChooseReceipt.Checked;
                UserRights.SellScreenRights.ChooseOrder = chkSellScreen_ChooseOrder.Checked;
                UserRights.SellScreenRights.CancelOrder = chkSellScreen_CancelOrder.Checked;
                UserRights.SellScreenRights.ChooseStockCard = chkSellScreen_ChooseStockCard.Checked;
                UserRights.SellScreenRights.ChooseBatchStockCards = chkSellScreen_ChooseBatchStockCards.Checked;
                UserRights.SellScreenRights.Discount = chkSellScreen_Discount.Checked;
                UserRights.SellScreenRights.ChangePriceInfos = chkSellScreen_ChangePriceInfos.Checked;
                // The sell screen has both ChooseSellPrice and ChooseBuyPrice. The buy screen
                // block below assigns only ChooseBuyPrice.
                UserRights.SellScreenRights.ChooseSellPrice = chkSellScreen_ChooseSellPrice.Checked;
                UserRights.SellScreenRights.ChooseBuyPrice = chkSellScreen_ChooseBuyPrice.Checked;
                UserRights.SellScreenRights.ShowDepotAmounts = chkSellScreen_ShowDepotAmounts.Checked;
                UserRights.SellScreenRights.ShowBranchDepotAmounts = chkSellScreen_ShowBranchDepotAmounts.Checked;
                UserRights.SellScreenRights.CanCancelRemainderForm = chkSellScreen_CanCancelRemainderForm.Checked;
                UserRights.SellScreenRights.SaveLoadSelectedStockCards = chkSellScreen_SaveLoadSelectedStockCards.Checked;
                UserRights.SellScreenRights.Settings = chkSellScreen_Settings.Checked;
                UserRights.SellScreenRights.Print = chkSellScreen_Print.Checked;
                // The BuyScreen top-level flag and its BuyScreenRights sub-flags work like the
                // sell screen block above: each is copied on its own, whatever the parent flag
                // shows.
                UserRights.BuyScreen = chkBuyScreen.Checked;
                // Compared with the sell block, this block assigns no Rent, RentReturn or
                // ChooseSellPrice value. Whatever BuyScreenRights holds for any such member is not
                // touched by this method.
                UserRights.BuyScreenRights.Cash = chkBuyScreen_Cash.Checked;
                UserRights.BuyScreenRights.CreditCard = chkBuyScreen_CreditCard.Checked;
                UserRights.BuyScreenRights.Ticket = chkBuyScreen_Ticket.Checked;
                UserRights.BuyScreenRights.OnCredit = chkBuyScreen_OnCredit.Checked;
                UserRights.BuyScreenRights.Buy = chkBuyScreen_Buy.Checked;
                UserRights.BuyScreenRights.Order = chkBuyScreen_Order.Checked;
                UserRights.BuyScreenRights.Return = chkBuyScreen_Return.Checked;
                UserRights.BuyScreenRights.DepositReturn = chkBuyScreen_DepositReturn.Checked;
                UserRights.BuyScreenRights.ChooseCurrent = chkBuyScreen_ChooseCurrent.Checked;
                UserRights.BuyScreenRights.ProcessWithoutCurrent = chkBuyScreen_ProcessWithoutCurrent.Checked;
                UserRights.BuyScreenRights.ChoosePersonnel = chkBuyScreen_ChoosePersonnel.Checked;
                UserRights.BuyScreenRights.ProcessWithoutPersonnel = chkBuyScreen_ProcessWithoutPersonnel.Checked;
                UserRights.BuyScreenRights.ChooseReceipt = chkBuyScreen_ChooseReceipt.Checked;
                UserRights.BuyScreenRights.ChooseOrder = chkBuyScreen_ChooseOrder.Checked;
                UserRights.BuyScreenRights.CancelOrder = chkBuyScreen_CancelOrder.Checked;
                UserRights.BuyScreenRights.ChooseStockCard = chkBuyScreen_ChooseStockCard.Checked;
                UserRights.BuyScreenRights.ChooseBatchStockCards = chkBuyScreen_ChooseBatchStockCards.Checked;
                UserRights.BuyScreenRights.Discount = chkBuyScreen_Discount.Checked;
                UserRights.BuyScreenRights.ChangePriceInfos = chkBuyScreen_ChangePriceInfos.Checked;
                UserRights.BuyScreenRights.ChooseBuyPrice = chkBuyScreen_ChooseBuyPrice.Checked;
                UserRights.BuyScreenRights.ShowDepotAmounts = chkBuyScreen_ShowDepotAmounts.Checked;
                UserRights.BuyScreenRights.ShowBranchDepotAmounts = chkBuyScreen_ShowBranchDepotAmounts.Checked;
                UserRights.BuyScreenRights.CanCancelRemainderForm = chkBuyScreen_CanCancelRemainderForm.Checked;
                UserRights.BuyScreenRights.SaveLoadSelectedStockCards = chkBuyScreen_SaveLoadSelectedStockCards.Checked;
                UserRights.BuyScreenRights.Settings = chkBuyScreen_Settings.Checked;
                UserRights.BuyScreenRights.Print = chkBuyScreen_Print.Checked;
                // The StockScreen flag and its sub-rights cover entries, exits, wastes, count
                // differences and openings, each in a plain, a Deposit and a Rent form. Every one
                // of these sub-rights has its own checkbox.
                UserRights.StockScreen = chkStockScreen.Checked;
                // Entry and Exit are independent flags, so a user can hold one without the other,
                // and the same holds for each Deposit and Rent pair below.
                UserRights.StockScreenRights.Entry = chkStockScreen_Entry.Checked;
                UserRights.StockScreenRights.Exit = chkStockScreen_Exit.Checked;
                UserRights.StockScreenRights.DepositEntry = chkStockScreen_DepositEntry.Checked;
                UserRights.StockScreenRights.DepositExit = chkStockScreen_DepositExit.Checked;
                UserRights.StockScreenRights.RentEntry = chkStockScreen_RentEntry.Checked;
                UserRights.StockScreenRights.RentExit = chkStockScreen_RentExit.Checked;
                UserRights.StockScreenRights.ProductionEntry = chkStockScreen_ProductionEntry.Checked;
                UserRights.StockScreenRights.ProductionExit = chkStockScreen_ProductionExit.Checked;
                UserRights.StockScreenRights.Waste = chkStockScreen_Waste.Checked;
                UserRights.StockScreenRights.DepositWaste = chkStockScreen_DepositWaste.Checked;
                UserRights.StockScreenRights.RentWaste = chkStockScreen_RentWaste.Checked;
                // CountMuch and CountLess are separate flags, and so are their Deposit and Rent
                // forms.
                UserRights.StockScreenRights.CountMuch = chkStockScreen_CountMuch.Checked;
                UserRights.StockScreenRights.CountLess = chkStockScreen_CountLess.Checked;
                UserRights.StockScreenRights.DepositCountMuch = chkStockScreen_DepositCountMuch.Checked;
                UserRights.StockScreenRights.DepositCountLess = chkStockScreen_DepositCountLess.Checked;
                UserRights.StockScreenRights.RentCountMuch = chkStockScreen_RentCountMuch.Checked;
                UserRights.StockScreenRights.RentCountLess = chkStockScreen_RentCountLess.Checked;
                UserRights.StockScreenRights.Open = chkStockScreen_Open.Checked;
                UserRights.StockScreenRights.DepositOpen = chkStockScreen_DepositOpen.Checked;
                UserRights.StockScreenRights.RentOpen = chkStockScreen_RentOpen.Checked;
                // Produce is stored separately from ProductionEntry and ProductionExit above, with
                // no link between them in this method.
                UserRights.StockScreenRights.Produce = chkStockScreen_Produce.Checked;
                UserRights.StockScreenRights.ChooseReceipt = chkStockScreen_ChooseReceipt.Checked;
                UserRights.StockScreenRights.ChooseStockCard = chkStockScreen_ChooseStockCard.Checked;
                UserRights.StockScreenRights.ChooseBatchStockCards = chkStockScreen_ChooseBatchStockCards.Checked;
                UserRights.StockScreenRights.ShowDepotAmounts = chkStockScreen_ShowDepotAmounts.Checked;
                UserRights.StockScreenRights.ShowBranchDepotAmounts = chkStockScreen_ShowBranchDepotAmounts.Checked;
                UserRights.StockScreenRights.SaveLoadSelectedStockCards = chkStockScreen_SaveLoadSelectedStockCards.Checked;
                UserRights.StockScreenRights.Settings = chkStockScreen_Settings.Checked;
                UserRights.StockScreenRights.Print = chkStockScreen_Print.Checked;
                // The depot screen has only selection, display, settings and print sub-rights.
                // Unlike the sell, buy and stock screens, it has no operation flags here.
                UserRights.DepotScreen = chkDepotScreen.Checked;
                UserRights.DepotScreenRights.ChooseReceipt = chkDepotScreen_ChooseReceipt.Checked;
                UserRights.DepotScreenRights.ChooseStockCard = chkDepotScreen_ChooseStockCard.Checked;
                UserRights.DepotScreenRights.ChooseBatchStockCards = chkDepotScreen_ChooseBatchStockCards.Checked;
                UserRights.DepotScreenRights.ShowDepotAmounts = chkDepotScreen_ShowDepotAmounts.Checked;
                UserRights.DepotScreenRights.ShowBranchDepotAmounts = chkDepotScreen_ShowBranchDepotAmounts.Checked;
                UserRights.DepotScreenRights.SaveLoadSelectedStockCards = chkDepotScreen_SaveLoadSelectedStockCards.Checked;
                UserRights.DepotScreenRights.Settings = chkDepotScreen_Settings.Checked;
                UserRights.DepotScreenRights.Print = chkDepotScreen_Print.Checked;
                // The count screen sub-rights start with the three count kinds (Count,
                // DepositCount, RentCount), followed by the same selection and display flags the
                // other screens use.
                UserRights.CountScreen = chkCountScreen.Checked;
                UserRights.CountScreenRights.Count = chkCountScreen_Count.Checked;
                UserRights.CountScreenRights.DepositCount = chkCountScreen_DepositCount.Checked;
                UserRights.CountScreenRights.RentCount = chkCountScreen_RentCount.Checked;
                UserRights.CountScreenRights.ChooseReceipt = chkCountScreen_ChooseReceipt.Checked;
                UserRights.CountScreenRights.ChooseStockCard = chkCountScreen_ChooseStockCard.Checked;
                UserRights.CountScreenRights.ChooseBatchStockCards = chkCountScreen_ChooseBatchStockCards.Checked;
                UserRights.CountScreenRights.ShowDepotAmounts = chkCountScreen_ShowDepotAmounts.Checked;
                UserRights.CountScreenRights.ShowBranchDepotAmounts = chkCountScreen_ShowBranchDepotAmounts.Checked;
                UserRights.CountScreenRights.SaveLoadSelectedStockCards = chkCountScreen_SaveLoadSelectedStockCards.Checked;
                UserRights.CountScreenRights.Settings = chkCountScreen_Settings.Checked;
                UserRights.CountScreenRights.Print = chkCountScreen_Print.Checked;
                // The price screen block is the smallest screen block. It has no ChooseReceipt
                // flag, only stock card selection, depot amounts, save and load, settings and
                // print.
                UserRights.PriceScreen = chkPriceScreen.Checked;
                UserRights.PriceScreenRights.ChooseStockCard = chkPriceScreen_ChooseStockCard.Checked;
                UserRights.PriceScreenRights.ChooseBatchStockCards = chkPriceScreen_ChooseBatchStockCards.Checked;
                UserRights.PriceScreenRights.ShowDepotAmounts = chkPriceScreen_ShowDepotAmounts.Checked;
                UserRights.PriceScreenRights.ShowBranchDepotAmounts = chkPriceScreen_ShowBranchDepotAmounts.Checked;
                UserRights.PriceScreenRights.SaveLoadSelectedStockCards = chkPriceScreen_SaveLoadSelectedStockCards.Checked;
                UserRights.PriceScreenRights.Settings = chkPriceScreen_Settings.Checked;
                UserRights.PriceScreenRights.Print = chkPriceScreen_Print.Checked;
                // From here to the end of the region, each right is a single flag with one
                // checkbox and no sub-object.
                UserRights.Reports = chkReports.Checked;
                // ExternalTools and CanRunExternalTools are two independent flags, and neither is
                // set from the other here.
                UserRights.ExternalTools = chkExternalTools.Checked;
                UserRights.CanRunExternalTools = chkCanRunExternalTools.Checked;
                UserRights.Users = chkUsers.Checked;
                // ChangePassword is stored like every other flag. Nothing in this method checks it
                // against the Users flag.
                UserRights.ChangePassword = chkChangePassword.Checked;
                UserRights.ProgramSettings = chkProgramSettings.Checked;
                UserRights.SystemSettings = chkSystemSettings.Checked;
                UserRights.InternetSettings = chkInternetSettings.Checked;
                UserRights.AppearanceSettings = chkAppearanceSettings.Checked;
                UserRights.ColorAndFontSettings = chkColorAndFontSettings.Checked;
                UserRights.Branches = chkBranches.Checked;
                UserRights.Depots = chkDepots.Checked;
                UserRights.BranchStockCardAmountControl = chkBranchStockCardAmountControl.Checked;
                // AllDataExport and StockCardsDataExport are separate flags, and DataImport is
                // separate from both.
                UserRights.AllDataExport = chkAllDataExport.Checked;
                UserRights.StockCardsDataExport = chkStockCardsDataExport.Checked;
                UserRights.DataImport = chkDataImport.Checked;
                UserRights.DataExportToHandTerminal = chkDataExportToHandTerminal.Checked;
                UserRights.HandTerminalSettings = chkHandTerminalSettings.Checked;
                UserRights.DataExportToScale = chkDataExportToScale.Checked;
                UserRights.ReceiptPrintSettings = chkReceiptPrintSettings.Checked;
                UserRights.BarcodePrintSettings = chkBarcodePrintSettings.Checked;
                UserRights.BarcodePrint = chkBarcodePrint.Checked;
                UserRights.Currencies = chkCurrencies.Checked;
                UserRights.CurrencyPrices = chkCurrencyPrices.Checked;
                UserRights.Calculator = chkCalculator.Checked;
                UserRights.ExchangeInternetSettings = chkExchangeInternetSettings.Checked;
                UserRights.SlideSettings = chkSlideSettings.Checked;
                UserRights.SlideActive = chkSlideActive.Checked;
                // The backup, restore and repair rights are three independent flags. DatabaseEmpty
                // is set further below on its own.
                UserRights.DatabaseBackup = chkDatabaseBackup.Checked;
                UserRights.DatabaseRestore = chkDatabaseRestore.Checked;
                UserRights.DatabaseRepair = chkDatabaseRepair.Checked;
                UserRights.ReCalculateCards = chkReCalculateCards.Checked;
                UserRights.TransferPeriod = chkTransferPeriod.Checked;
                UserRights.SellStatusScreen = chkSellStatusScreen.Checked;
                UserRights.SellStatusScreenSettings = chkSellStatusScreenSettings.Checked;
                UserRights.QuickPriceLearning = chkQuickPriceLearning.Checked;
                UserRights.QuickPriceChange = chkQuickPriceChange.Checked;
                UserRights.QuickPriceAnalysis = chkQuickPriceAnalysis.Checked;
                UserRights.BatchPriceChange = chkBatchPriceChange.Checked;
                UserRights.BatchStockCardChange = chkBatchStockCardChange.Checked;
                UserRights.AutomaticControls = chkAutomaticControls.Checked;
                UserRights.SendMail = chkSendMail.Checked;
                UserRights.SendSms = chkSendSms.Checked;
                UserRights.ShowAmountInStockList = chkShowAmountInStockList.Checked;
                // The rights from here on are plain flags copied in the same one-to-one way. They
                // are listed after the menu and database rights, but nothing here treats them
                // differently.
                UserRights.CanChangeCurrentDiscountPercentage = chkCanChangeCurrentDiscountPercentage.Checked;
                UserRights.CanChangeBuySellReceiptStatusType = chkCanChangeBuySellReceiptStatusType.Checked;
                UserRights.CanViewOtherBranchesDepotsAmount = chkCanViewOtherBranchesDepotsAmount.Checked;
                UserRights.ReportDesign = chkReportDesign.Checked;
                UserRights.PartReportAssignments = chkPartReportAssignments.Checked;
                UserRights.TableProcesses = chkTableProcesses.Checked;
                UserRights.DatabaseEmpty = chkDatabaseEmpty.Checked;
                // ShowDisabledMenus and ShowDisabledReports are the last flags copied from
                // checkboxes. Any flag added after them must still come before the PrepareRights
                // call.
                UserRights.ShowDisabledMenus = chkShowDisabledMenus.Checked;
                UserRights.ShowDisabledReports = chkShowDisabledReports.Checked;

                // Called only after every checkbox flag above has been assigned, and before the
                // report tree, the branch list and Save are applied. Moving it above any of the
                // assignments would let it see that flag's old value, and moving it below the
                // branch loop would change what it sees of the branch rights.
                UserRights.PrepareRights();

                // Reads the check state of the report tree's nodes into UserRights.ReportRights.
                // It runs after PrepareRights and before Save, so the report rights end up in the
                // serialized value written to the row.
                CCommon.GetReportNodesCheck(tvReports.Nodes, UserRights.ReportRights);

                // Goes through every entry in the branch checklist, in list order. If the list is
                // empty, the loop does nothing and the branch rights stay as they are.
                for ( int i = 0; i < lbBranches.Items.Count; i++ )
                {
                    // Each list item carries a BranchNo and a PeriodNo, and the pair identifies
                    // the branch right to update.
                    CBranchPeriodInfo BBranchPeriodInfo = lbBranches.Items[ i ] as CBranchPeriodInfo;
                    // Looks up the existing branch right for this branch and period in
                    // UserRights.BranchRights. Here, for example, an item with BranchNo 2 and
                    // PeriodNo 1 gets the right matching that pair.
                    CBranchRight BBranchRight = CUserRights.GetBranchRight( UserRights.BranchRights, BBranchPeriodInfo.BranchNo, BBranchPeriodInfo.PeriodNo );
                    // Only rights that already exist are updated. When the lookup returns null,
                    // the item's check state is ignored and no new branch right is added. Enabled
                    // simply follows the checkbox: checked gives true, unchecked gives false.
                    if ( BBranchRight != null ) BBranchRight.Enabled = lbBranches.GetItemChecked( i );
                }

                // Serializes the fully updated UserRights into the row's "Rights" column. This has
                // to come after every change above and before UpdateRecord, otherwise the stored
                // row would hold an older rights value.
                Row[ "Rights" ] = UserRights.Save();
                #endregion

                // Stores the row through the shared update routine, passing the row and the Users
                // counter type together with CCommon.OnSaveRecordForNewCounter. The picture is
                // saved only when three conditions all hold: the update returns true, the picture
                // box reports a change, and the row's PictureFileName is a non-empty string.
                // Because of the as string cast, a DBNull or non-string value counts as empty, so
                // in that case no image is saved even if the picture changed.
                if ( CDataProcesses.UpdateRecord( BindingContext, DataAdapter, Table, CCommon.OnSaveRecordForNewCounter, new object[] { Row, CCounterNumberType.Users }, true ) )
                    if ( mnPictureBox.Changed )
                        if ( !string.IsNullOrEmpty( Row[ "PictureFileName" ] as string ) )
                            CCommon.SaveImage( DataAdapter, Row, mnPictureBox.FileName, "Users", pbPictureBox.Image );
            }
            else
            {
                // For any result other than OK, the binding's pending edit on the current row of
                // Table is discarded first. That way, an edit still held by the binding is not
                // pushed into the table after the rejection below.
                BindingContext[ Table ].CancelCurrentEdit();
                // Reverts every change made to Table since its last accepted state, for all rows
                // and not only Row. UserRights is not reset here, so any in-memory changes to it
                // made elsewhere stay in place.
                Table.RejectChanges();
            }
        }
        #endregion
    }
}
