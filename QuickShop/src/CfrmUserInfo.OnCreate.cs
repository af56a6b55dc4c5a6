/*
 * Initializes the user editing form from the bound user row. It fills the lookup lists (right
 * types, branch periods, report tree, personnel) and binds the edit controls to Table. It then
 * takes the current row as Row and copies the stored rights into the form's checkboxes, using
 * CUserRights.Load on the Rights column, with SetRights(true) applied for the SA account, followed
 * by per-branch and per-report checks. Afterwards it locks the rights tabs for SA unless
 * CCommon.AdministratorMode is on, loads the user picture, replays the screen checkbox handlers,
 * and removes the branch rights tab outside branch 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;

using Framework.Utils;
using Framework.Data;
using Framework.Windows;

namespace QuickShop
{
    public partial class CfrmUserInfo : CfrmBaseForm
    {
        #region Evemts

        #region OnCreateForm

        /// <summary>
        /// Works in a fixed order: lists and data sources first, then bindings, then Row, and
        /// everything after that reads Row and the filled controls. The branch loop and the report
        /// check further down only mark items that were already added at the top, so moving those
        /// fills below the rights copy would leave nothing to mark. Table, dtPersonnels, RightTypes
        /// and the CCommon state must already be set when this runs.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            // RightTypes is bound without a ValueMember or DisplayMember, so the combo shows each
            // item's own text form.
            cmbRightType.DataSource = RightTypes;
            
            // The checked list must be filled here, before the Branch Rights loop further down
            // walks these items by index and casts each one back to CBranchPeriodInfo. Items added
            // through AddRange start unchecked, so a branch with no stored right stays unchecked.
            lbBranches.Items.AddRange(CCommon.GetBranchPeriodInfos(false));

            // The report tree is filled only while CCommon.cnReports is open. With a closed
            // connection, tvReports gets no nodes from this call, and the later
            // SetReportNodesCheck has none of those nodes to mark, so the user's report rights are
            // not shown on the tree.
            if (CCommon.cnReports.State == ConnectionState.Open) FillReportNodes();

            // Both personnel combos use the same dtPersonnels source within the form's
            // BindingContext, so they share one list position. Picking a number in one moves the
            // other to the same record, where the name combo shows that record's PersonnelName.
            cmbPersonnelNo.DataSource = dtPersonnels;
            cmbPersonnelNo.ValueMember = "PersonnelNo";
            cmbPersonnelNo.DisplayMember = "PersonnelNo";

            cmbPersonnelName.DataSource = dtPersonnels;
            cmbPersonnelName.ValueMember = "PersonnelNo";
            cmbPersonnelName.DisplayMember = "PersonnelName";

            // Each edit control writes into the current row of Table, which is the same row that
            // Row is taken from below. Column names such as UserName_ and Password_ must match
            // Table's columns exactly, including the trailing underscore.
            CBinding.SetDataBinding(txtUserNo, "Text", Table, "UserNo");
            CBinding.SetDataBinding(txtUserName, "Text", Table, "UserName_");
            CBinding.SetDataBinding(txtPassword, "Text", Table, "Password_");
            // Both combos are bound to the same PersonnelNo column through SelectedValue, which
            // yields the ValueMember set above. A change in either combo writes that column, and
            // the shared list position keeps the number and name combos on the same record.
            CBinding.SetDataBinding(cmbPersonnelNo, "SelectedValue", Table, "PersonnelNo");
            CBinding.SetDataBinding(cmbPersonnelName, "SelectedValue", Table, "PersonnelNo");
            // Message text and the Active checkbox write straight into the row. chkActive is
            // disabled further down for SA, so for that account the binding still shows the Active
            // value, but it cannot be edited here.
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");
            CBinding.SetDataBinding(chkActive, "Checked", Table, "Active");

            // Row is the DataRow under the binding manager's current position, which is the user
            // being edited, and every rights, name and picture read below uses it. The current
            // item must be a DataRowView for the cast and .Row to succeed, so Table needs a
            // current row when this runs.
            Row = (BindingContext[Table].Current as DataRowView).Row;
            // This checks the logged-in user's rights from CCommon.UserInfo, not the edited
            // user's: whoever opens the form can use btnPersonnels only if they themselves may
            // read personnel records. chkPersonnels_Read further down shows the edited user's own
            // flag instead.
            btnPersonnels.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;

            #region User Rights

            // The SA test compares the upper-cased name, so "sa", "Sa" and "SA" all give true,
            // while "sa1" or " SA" with a leading space give false. UserName_ must hold a string:
            // a DBNull value becomes null through the as cast, and ToUpper then throws.
            IsSystemAdministrator = (Row["UserName_"] as string).ToUpper() == "SA";
            // The rights copy always runs for SA, and for anyone else only when Rights is not
            // empty. For a non-SA user with no stored rights, none of the checkboxes, branch items
            // or report nodes below are touched, so they keep their designer and list defaults,
            // and UserRights is not assigned in this method.
            if (IsSystemAdministrator || !CUtils.IsNullOrEmptyString(Row["Rights"]))
            {
                // Load builds the rights object from the Rights column converted to a string. Each
                // checkbox below reads one property of that object, so a renamed property in
                // CUserRights must be renamed here as well.
                UserRights = CUserRights.Load(CConverter.ToString(Row["Rights"], null));
                // For SA, SetRights(true) is applied after Load, so the checkboxes show the result
                // of that call rather than what the stored string says. SA with an empty Rights
                // column still gets a rights object from Load before this call.
                if (IsSystemAdministrator) UserRights.SetRights(true);

                #region Part Rights

                #region Stock Rights

                #region Companies

                // Each stock definition copies the same four flags, Read, New, Edit and Delete,
                // onto checkboxes named chk<Name>_Read, _New, _Edit and _Delete. Every block in
                // this region and in the following Other Rights part region uses that pattern.
                chkCompanies_Read.Checked = UserRights.Companies_Read;
                chkCompanies_New.Checked = UserRights.Companies_New;
                chkCompanies_Edit.Checked = UserRights.Companies_Edit;
                chkCompanies_Delete.Checked = UserRights.Companies_Delete;

                #endregion

                #region Trademarks

                chkTrademarks_Read.Checked = UserRights.Trademarks_Read;
                chkTrademarks_New.Checked = UserRights.Trademarks_New;
                chkTrademarks_Edit.Checked = UserRights.Trademarks_Edit;
                chkTrademarks_Delete.Checked = UserRights.Trademarks_Delete;

                #endregion

                #region Stock Groups

                chkStockGroups_Read.Checked = UserRights.StockGroups_Read;
                chkStockGroups_New.Checked = UserRights.StockGroups_New;
                chkStockGroups_Edit.Checked = UserRights.StockGroups_Edit;
                chkStockGroups_Delete.Checked = UserRights.StockGroups_Delete;

                #endregion

                #region Seasons

                chkSeasons_Read.Checked = UserRights.Seasons_Read;
                chkSeasons_New.Checked = UserRights.Seasons_New;
                chkSeasons_Edit.Checked = UserRights.Seasons_Edit;
                chkSeasons_Delete.Checked = UserRights.Seasons_Delete;

                #endregion

                #region Sections

                chkSections_Read.Checked = UserRights.Sections_Read;
                chkSections_New.Checked = UserRights.Sections_New;
                chkSections_Edit.Checked = UserRights.Sections_Edit;
                chkSections_Delete.Checked = UserRights.Sections_Delete;

                #endregion

                #region VATs

                chkVATs_Read.Checked = UserRights.VATs_Read;
                chkVATs_New.Checked = UserRights.VATs_New;
                chkVATs_Edit.Checked = UserRights.VATs_Edit;
                chkVATs_Delete.Checked = UserRights.VATs_Delete;

                #endregion

                #region Units

                chkUnits_Read.Checked = UserRights.Units_Read;
                chkUnits_New.Checked = UserRights.Units_New;
                chkUnits_Edit.Checked = UserRights.Units_Edit;
                chkUnits_Delete.Checked = UserRights.Units_Delete;

                #endregion

                #region Colors

                chkColors_Read.Checked = UserRights.Colors_Read;
                chkColors_New.Checked = UserRights.Colors_New;
                chkColors_Edit.Checked = UserRights.Colors_Edit;
                chkColors_Delete.Checked = UserRights.Colors_Delete;

                #endregion

                #region Sizes

                chkSizes_Read.Checked = UserRights.Sizes_Read;
                chkSizes_New.Checked = UserRights.Sizes_New;
                chkSizes_Edit.Checked = UserRights.Sizes_Edit;
                chkSizes_Delete.Checked = UserRights.Sizes_Delete;

                #endregion

                #endregion
                
                #region Other Rights

                #region Incomes

                // From here the four-flag pattern covers finance, discount, campaign, card and
                // receipt definitions. Each flag needs a checkbox on the form under the matching
                // name for this code to compile.
                chkIncomes_Read.Checked = UserRights.Incomes_Read;
                chkIncomes_New.Checked = UserRights.Incomes_New;
                chkIncomes_Edit.Checked = UserRights.Incomes_Edit;
                chkIncomes_Delete.Checked = UserRights.Incomes_Delete;

                #endregion

                #region Expenses

                chkExpenses_Read.Checked = UserRights.Expenses_Read;
                chkExpenses_New.Checked = UserRights.Expenses_New;
                chkExpenses_Edit.Checked = UserRights.Expenses_Edit;
                chkExpenses_Delete.Checked = UserRights.Expenses_Delete;

                #endregion

                #region Banks

                chkBanks_Read.Checked = UserRights.Banks_Read;
                chkBanks_New.Checked = UserRights.Banks_New;
                chkBanks_Edit.Checked = UserRights.Banks_Edit;
                chkBanks_Delete.Checked = UserRights.Banks_Delete;

                #endregion

                #region BankCards

                chkBankCards_Read.Checked = UserRights.BankCards_Read;
                chkBankCards_New.Checked = UserRights.BankCards_New;
                chkBankCards_Edit.Checked = UserRights.BankCards_Edit;
                chkBankCards_Delete.Checked = UserRights.BankCards_Delete;

                #endregion

                #region BankPOSDevices

                chkBankPOSDevices_Read.Checked = UserRights.BankPOSDevices_Read;
                chkBankPOSDevices_New.Checked = UserRights.BankPOSDevices_New;
                chkBankPOSDevices_Edit.Checked = UserRights.BankPOSDevices_Edit;
                chkBankPOSDevices_Delete.Checked = UserRights.BankPOSDevices_Delete;

                #endregion

                #region Prizes

                chkPrizes_Read.Checked = UserRights.Prizes_Read;
                chkPrizes_New.Checked = UserRights.Prizes_New;
                chkPrizes_Edit.Checked = UserRights.Prizes_Edit;
                chkPrizes_Delete.Checked = UserRights.Prizes_Delete;

                #endregion

                #region StockCardShortcuts

                chkStockCardShortcuts_Read.Checked = UserRights.StockCardShortcuts_Read;
                chkStockCardShortcuts_New.Checked = UserRights.StockCardShortcuts_New;
                chkStockCardShortcuts_Edit.Checked = UserRights.StockCardShortcuts_Edit;
                chkStockCardShortcuts_Delete.Checked = UserRights.StockCardShortcuts_Delete;

                #endregion

                #region SellDiscounts

                chkSellDiscounts_Read.Checked = UserRights.SellDiscounts_Read;
                chkSellDiscounts_New.Checked = UserRights.SellDiscounts_New;
                chkSellDiscounts_Edit.Checked = UserRights.SellDiscounts_Edit;
                chkSellDiscounts_Delete.Checked = UserRights.SellDiscounts_Delete;

                #endregion

                #region BuyDiscounts

                chkBuyDiscounts_Read.Checked = UserRights.BuyDiscounts_Read;
                chkBuyDiscounts_New.Checked = UserRights.BuyDiscounts_New;
                chkBuyDiscounts_Edit.Checked = UserRights.BuyDiscounts_Edit;
                chkBuyDiscounts_Delete.Checked = UserRights.BuyDiscounts_Delete;

                #endregion

                #region SellCampaigns

                chkSellCampaigns_Read.Checked = UserRights.SellCampaigns_Read;
                chkSellCampaigns_New.Checked = UserRights.SellCampaigns_New;
                chkSellCampaigns_Edit.Checked = UserRights.SellCampaigns_Edit;
                chkSellCampaigns_Delete.Checked = UserRights.SellCampaigns_Delete;

                #endregion

                #region BuyCampaigns

                chkBuyCampaigns_Read.Checked = UserRights.BuyCampaigns_Read;
                chkBuyCampaigns_New.Checked = UserRights.BuyCampaigns_New;
                chkBuyCampaigns_Edit.Checked = UserRights.BuyCampaigns_Edit;
                chkBuyCampaigns_Delete.Checked = UserRights.BuyCampaigns_Delete;

                #endregion

                #region RentDefinitions

                chkRentDefinitions_Read.Checked = UserRights.RentDefinitions_Read;
                chkRentDefinitions_New.Checked = UserRights.RentDefinitions_New;
                chkRentDefinitions_Edit.Checked = UserRights.RentDefinitions_Edit;
                chkRentDefinitions_Delete.Checked = UserRights.RentDefinitions_Delete;

                #endregion

                #region StockCards

                chkStockCards_Read.Checked = UserRights.StockCards_Read;
                chkStockCards_New.Checked = UserRights.StockCards_New;
                chkStockCards_Edit.Checked = UserRights.StockCards_Edit;
                chkStockCards_Delete.Checked = UserRights.StockCards_Delete;

                #endregion

                #region Currents

                chkCurrents_Read.Checked = UserRights.Currents_Read;
                chkCurrents_New.Checked = UserRights.Currents_New;
                chkCurrents_Edit.Checked = UserRights.Currents_Edit;
                chkCurrents_Delete.Checked = UserRights.Currents_Delete;

                #endregion

                #region Personnels

                // These are the edited user's own personnel flags, taken from UserRights. They are
                // separate from the btnPersonnels check above, which uses the logged-in user's
                // rights.
                chkPersonnels_Read.Checked = UserRights.Personnels_Read;
                chkPersonnels_New.Checked = UserRights.Personnels_New;
                chkPersonnels_Edit.Checked = UserRights.Personnels_Edit;
                chkPersonnels_Delete.Checked = UserRights.Personnels_Delete;

                #endregion

                #region Bank Accounts

                chkBankAccounts_Read.Checked = UserRights.BankAccounts_Read;
                chkBankAccounts_New.Checked = UserRights.BankAccounts_New;
                chkBankAccounts_Edit.Checked = UserRights.BankAccounts_Edit;
                chkBankAccounts_Delete.Checked = UserRights.BankAccounts_Delete;

                #endregion

                #region Cheques

                chkCheques_Read.Checked = UserRights.Cheques_Read;
                chkCheques_New.Checked = UserRights.Cheques_New;
                chkCheques_Edit.Checked = UserRights.Cheques_Edit;
                chkCheques_Delete.Checked = UserRights.Cheques_Delete;

                #endregion

                #region SellReceipts

                // Sell receipts come in four groups, All, plain, 2 and 3, each with the four
                // flags, which gives sixteen checkboxes. The buy receipt region below repeats the
                // same four groups for buying.
                chkAllSellReceipts_Read.Checked = UserRights.AllSellReceipts_Read;
                chkAllSellReceipts_New.Checked = UserRights.AllSellReceipts_New;
                chkAllSellReceipts_Edit.Checked = UserRights.AllSellReceipts_Edit;
                chkAllSellReceipts_Delete.Checked = UserRights.AllSellReceipts_Delete;

                chkSellReceipts_Read.Checked = UserRights.SellReceipts_Read;
                chkSellReceipts_New.Checked = UserRights.SellReceipts_New;
                chkSellReceipts_Edit.Checked = UserRights.SellReceipts_Edit;
                chkSellReceipts_Delete.Checked = UserRights.SellReceipts_Delete;

                chkSellReceipts2_Read.Checked = UserRights.SellReceipts2_Read;
                chkSellReceipts2_New.Checked = UserRights.SellReceipts2_New;
                chkSellReceipts2_Edit.Checked = UserRights.SellReceipts2_Edit;
                chkSellReceipts2_Delete.Checked = UserRights.SellReceipts2_Delete;

                chkSellReceipts3_Read.Checked = UserRights.SellReceipts3_Read;
                chkSellReceipts3_New.Checked = UserRights.SellReceipts3_New;
                chkSellReceipts3_Edit.Checked = UserRights.SellReceipts3_Edit;
                chkSellReceipts3_Delete.Checked = UserRights.SellReceipts3_Delete;

                #endregion

                #region BuyReceipts

                chkAllBuyReceipts_Read.Checked = UserRights.AllBuyReceipts_Read;
                chkAllBuyReceipts_New.Checked = UserRights.AllBuyReceipts_New;
                chkAllBuyReceipts_Edit.Checked = UserRights.AllBuyReceipts_Edit;
                chkAllBuyReceipts_Delete.Checked = UserRights.AllBuyReceipts_Delete;

                chkBuyReceipts_Read.Checked = UserRights.BuyReceipts_Read;
                chkBuyReceipts_New.Checked = UserRights.BuyReceipts_New;
                chkBuyReceipts_Edit.Checked = UserRights.BuyReceipts_Edit;
                chkBuyReceipts_Delete.Checked = UserRights.BuyReceipts_Delete;

                chkBuyReceipts2_Read.Checked = UserRights.BuyReceipts2_Read;
                chkBuyReceipts2_New.Checked = UserRights.BuyReceipts2_New;
                chkBuyReceipts2_Edit.Checked = UserRights.BuyReceipts2_Edit;
                chkBuyReceipts2_Delete.Checked = UserRights.BuyReceipts2_Delete;

                chkBuyReceipts3_Read.Checked = UserRights.BuyReceipts3_Read;
                chkBuyReceipts3_New.Checked = UserRights.BuyReceipts3_New;
                chkBuyReceipts3_Edit.Checked = UserRights.BuyReceipts3_Edit;
                chkBuyReceipts3_Delete.Checked = UserRights.BuyReceipts3_Delete;

                #endregion

                #region StockReceipts

                // Stock, depot, count and the receipt kinds that follow go back to one four-flag
                // group each, without the All and numbered variants used for sell and buy
                // receipts.
                chkStockReceipts_Read.Checked = UserRights.StockReceipts_Read;
                chkStockReceipts_New.Checked = UserRights.StockReceipts_New;
                chkStockReceipts_Edit.Checked = UserRights.StockReceipts_Edit;
                chkStockReceipts_Delete.Checked = UserRights.StockReceipts_Delete;

                #endregion

                #region DepotReceipts

                chkDepotReceipts_Read.Checked = UserRights.DepotReceipts_Read;
                chkDepotReceipts_New.Checked = UserRights.DepotReceipts_New;
                chkDepotReceipts_Edit.Checked = UserRights.DepotReceipts_Edit;
                chkDepotReceipts_Delete.Checked = UserRights.DepotReceipts_Delete;

                #endregion

                #region Counts

                chkCounts_Read.Checked = UserRights.Counts_Read;
                chkCounts_New.Checked = UserRights.Counts_New;
                chkCounts_Edit.Checked = UserRights.Counts_Edit;
                chkCounts_Delete.Checked = UserRights.Counts_Delete;

                #endregion

                #region CountReceipts

                chkCountReceipts_Read.Checked = UserRights.CountReceipts_Read;
                chkCountReceipts_New.Checked = UserRights.CountReceipts_New;
                chkCountReceipts_Edit.Checked = UserRights.CountReceipts_Edit;
                chkCountReceipts_Delete.Checked = UserRights.CountReceipts_Delete;

                #endregion

                #region CurrentReceipts

                chkCurrentReceipts_Read.Checked = UserRights.CurrentReceipts_Read;
                chkCurrentReceipts_New.Checked = UserRights.CurrentReceipts_New;
                chkCurrentReceipts_Edit.Checked = UserRights.CurrentReceipts_Edit;
                chkCurrentReceipts_Delete.Checked = UserRights.CurrentReceipts_Delete;

                #endregion

                #region PersonnelReceipts

                chkPersonnelReceipts_Read.Checked = UserRights.PersonnelReceipts_Read;
                chkPersonnelReceipts_New.Checked = UserRights.PersonnelReceipts_New;
                chkPersonnelReceipts_Edit.Checked = UserRights.PersonnelReceipts_Edit;
                chkPersonnelReceipts_Delete.Checked = UserRights.PersonnelReceipts_Delete;

                #endregion

                #region ChequeReceipts

                chkChequeReceipts_Read.Checked = UserRights.ChequeReceipts_Read;
                chkChequeReceipts_New.Checked = UserRights.ChequeReceipts_New;
                chkChequeReceipts_Edit.Checked = UserRights.ChequeReceipts_Edit;
                chkChequeReceipts_Delete.Checked = UserRights.ChequeReceipts_Delete;

                #endregion

                #region ChequeTransferReceipts

                chkChequeTransferReceipts_Read.Checked = UserRights.ChequeTransferReceipts_Read;
                chkChequeTransferReceipts_New.Checked = UserRights.ChequeTransferReceipts_New;
                chkChequeTransferReceipts_Edit.Checked = UserRights.ChequeTransferReceipts_Edit;
                chkChequeTransferReceipts_Delete.Checked = UserRights.ChequeTransferReceipts_Delete;
                
                #endregion

                #region BankAccountReceipts

                chkBankAccountReceipts_Read.Checked = UserRights.BankAccountReceipts_Read;
                chkBankAccountReceipts_New.Checked = UserRights.BankAccountReceipts_New;
                chkBankAccountReceipts_Edit.Checked = UserRights.BankAccountReceipts_Edit;
                chkBankAccountReceipts_Delete.Checked = UserRights.BankAccountReceipts_Delete;
                
                #endregion

                #region IncomeReceipts

                chkIncomeReceipts_Read.Checked = UserRights.IncomeReceipts_Read;
                chkIncomeReceipts_New.Checked = UserRights.IncomeReceipts_New;
                chkIncomeReceipts_Edit.Checked = UserRights.IncomeReceipts_Edit;
                chkIncomeReceipts_Delete.Checked = UserRights.IncomeReceipts_Delete;

                #endregion

                #region ExpenseReceipts

                chkExpenseReceipts_Read.Checked = UserRights.ExpenseReceipts_Read;
                chkExpenseReceipts_New.Checked = UserRights.ExpenseReceipts_New;
                chkExpenseReceipts_Edit.Checked = UserRights.ExpenseReceipts_Edit;
                chkExpenseReceipts_Delete.Checked = UserRights.ExpenseReceipts_Delete;

                #endregion

                #region PrizeReceipts

                chkPrizeReceipts_Read.Checked = UserRights.PrizeReceipts_Read;
                chkPrizeReceipts_New.Checked = UserRights.PrizeReceipts_New;
                chkPrizeReceipts_Edit.Checked = UserRights.PrizeReceipts_Edit;
                chkPrizeReceipts_Delete.Checked = UserRights.PrizeReceipts_Delete;

                #endregion

                #region CaseReceipts

                chkCaseReceipts_Read.Checked = UserRights.CaseReceipts_Read;
                chkCaseReceipts_New.Checked = UserRights.CaseReceipts_New;
                chkCaseReceipts_Edit.Checked = UserRights.CaseReceipts_Edit;
                chkCaseReceipts_Delete.Checked = UserRights.CaseReceipts_Delete;

                #endregion
                
                #endregion

                #region Screen Rights

                #region Sell Screen

                // Each screen block first copies the screen's master flag (SellScreen here) and
                // then the options held in that screen's own rights object (SellScreenRights).
                // chkSellScreen_CheckedChanged is called on the master checkbox near the end of
                // this method, so that handler runs against the master value loaded here.
                chkSellScreen.Checked = UserRights.SellScreen;

                chkSellScreen_Cash.Checked = UserRights.SellScreenRights.Cash;

                chkSellScreen_CreditCard.Checked = UserRights.SellScreenRights.CreditCard;

                chkSellScreen_Ticket.Checked = UserRights.SellScreenRights.Ticket;

                chkSellScreen_OnCredit.Checked = UserRights.SellScreenRights.OnCredit;

                chkSellScreen_Sell.Checked = UserRights.SellScreenRights.Sell;

                chkSellScreen_Order.Checked = UserRights.SellScreenRights.Order;

                chkSellScreen_Return.Checked = UserRights.SellScreenRights.Return;

                chkSellScreen_DepositReturn.Checked = UserRights.SellScreenRights.DepositReturn;

                chkSellScreen_Rent.Checked = UserRights.SellScreenRights.Rent;

                chkSellScreen_RentReturn.Checked = UserRights.SellScreenRights.RentReturn;

                chkSellScreen_ChooseCurrent.Checked = UserRights.SellScreenRights.ChooseCurrent;

                chkSellScreen_ProcessWithoutCurrent.Checked = UserRights.SellScreenRights.ProcessWithoutCurrent;

                chkSellScreen_ChoosePersonnel.Checked = UserRights.SellScreenRights.ChoosePersonnel;

                chkSellScreen_ProcessWithoutPersonnel.Checked = UserRights.SellScreenRights.ProcessWithoutPersonnel;

                chkSellScreen_ChooseReceipt.Checked = UserRights.SellScreenRights.ChooseReceipt;

                chkSellScreen_ChooseOrder.Checked = UserRights.SellScreenRights.ChooseOrder;

                chkSellScreen_CancelOrder.Checked = UserRights.SellScreenRights.CancelOrder;

                chkSellScreen_ChooseStockCard.Checked = UserRights.SellScreenRights.ChooseStockCard;

                chkSellScreen_ChooseBatchStockCards.Checked = UserRights.SellScreenRights.ChooseBatchStockCards;

                chkSellScreen_Discount.Checked = UserRights.SellScreenRights.Discount;

                chkSellScreen_ChangePriceInfos.Checked = UserRights.SellScreenRights.ChangePriceInfos;

                chkSellScreen_ChooseSellPrice.Checked = UserRights.SellScreenRights.ChooseSellPrice;

                chkSellScreen_ChooseBuyPrice.Checked = UserRights.SellScreenRights.ChooseBuyPrice;

                chkSellScreen_ShowDepotAmounts.Checked = UserRights.SellScreenRights.ShowDepotAmounts;

                chkSellScreen_ShowBranchDepotAmounts.Checked = UserRights.SellScreenRights.ShowBranchDepotAmounts;

                chkSellScreen_CanCancelRemainderForm.Checked = UserRights.SellScreenRights.CanCancelRemainderForm;

                chkSellScreen_SaveLoadSelectedStockCards.Checked = UserRights.SellScreenRights.SaveLoadSelectedStockCards;

                chkSellScreen_Settings.Checked = UserRights.SellScreenRights.Settings;

                chkSellScreen_Print.Checked = UserRights.SellScreenRights.Print;

                #endregion

                #region Buy Screen

                // The buy screen block follows the sell screen list with Buy in place of Sell. It
                // copies no Rent, RentReturn or ChooseSellPrice flags; only ChooseBuyPrice is
                // copied for price choice.
                chkBuyScreen.Checked = UserRights.BuyScreen;

                chkBuyScreen_Cash.Checked = UserRights.BuyScreenRights.Cash;

                chkBuyScreen_CreditCard.Checked = UserRights.BuyScreenRights.CreditCard;

                chkBuyScreen_Ticket.Checked = UserRights.BuyScreenRights.Ticket;

                chkBuyScreen_OnCredit.Checked = UserRights.BuyScreenRights.OnCredit;


                chkBuyScreen_Buy.Checked = UserRights.BuyScreenRights.Buy;

                chkBuyScreen_Order.Checked = UserRights.BuyScreenRights.Order;

                chkBuyScreen_Return.Checked = UserRights.BuyScreenRights.Return;

                chkBuyScreen_DepositReturn.Checked = UserRights.BuyScreenRights.DepositReturn;

                chkBuyScreen_ChooseCurrent.Checked = UserRights.BuyScreenRights.ChooseCurrent;

                chkBuyScreen_ProcessWithoutCurrent.Checked = UserRights.BuyScreenRights.ProcessWithoutCurrent;

                chkBuyScreen_ChoosePersonnel.Checked = UserRights.BuyScreenRights.ChoosePersonnel;

                chkBuyScreen_ProcessWithoutPersonnel.Checked = UserRights.BuyScreenRights.ProcessWithoutPersonnel;

                chkBuyScreen_ChooseReceipt.Checked = UserRights.BuyScreenRights.ChooseReceipt;

                chkBuyScreen_ChooseOrder.Checked = UserRights.BuyScreenRights.ChooseOrder;

                chkBuyScreen_CancelOrder.Checked = UserRights.BuyScreenRights.CancelOrder;

                chkBuyScreen_ChooseStockCard.Checked = UserRights.BuyScreenRights.ChooseStockCard;

                chkBuyScreen_ChooseBatchStockCards.Checked = UserRights.BuyScreenRights.ChooseBatchStockCards;

                chkBuyScreen_Discount.Checked = UserRights.BuyScreenRights.Discount;

                chkBuyScreen_ChangePriceInfos.Checked = UserRights.BuyScreenRights.ChangePriceInfos;

                chkBuyScreen_ChooseBuyPrice.Checked = UserRights.BuyScreenRights.ChooseBuyPrice;

                chkBuyScreen_ShowDepotAmounts.Checked = UserRights.BuyScreenRights.ShowDepotAmounts;

                chkBuyScreen_ShowBranchDepotAmounts.Checked = UserRights.BuyScreenRights.ShowBranchDepotAmounts;

                chkBuyScreen_CanCancelRemainderForm.Checked = UserRights.BuyScreenRights.CanCancelRemainderForm;

                chkBuyScreen_SaveLoadSelectedStockCards.Checked = UserRights.BuyScreenRights.SaveLoadSelectedStockCards;

                chkBuyScreen_Settings.Checked = UserRights.BuyScreenRights.Settings;

                chkBuyScreen_Print.Checked = UserRights.BuyScreenRights.Print;

                #endregion

                #region Stock Screen

                // Stock screen options are grouped by movement kind. Entry and Exit have plain,
                // Deposit, Rent and Production variants. Waste, the CountMuch/CountLess pair and
                // Open each have plain, Deposit and Rent variants, and Produce stands alone.
                chkStockScreen.Checked = UserRights.StockScreen;

                chkStockScreen_Entry.Checked = UserRights.StockScreenRights.Entry;

                chkStockScreen_Exit.Checked = UserRights.StockScreenRights.Exit;

                chkStockScreen_DepositEntry.Checked = UserRights.StockScreenRights.DepositEntry;

                chkStockScreen_DepositExit.Checked = UserRights.StockScreenRights.DepositExit;

                chkStockScreen_RentEntry.Checked = UserRights.StockScreenRights.RentEntry;

                chkStockScreen_RentExit.Checked = UserRights.StockScreenRights.RentExit;

                chkStockScreen_ProductionEntry.Checked = UserRights.StockScreenRights.ProductionEntry;

                chkStockScreen_ProductionExit.Checked = UserRights.StockScreenRights.ProductionExit;

                chkStockScreen_Waste.Checked = UserRights.StockScreenRights.Waste;

                chkStockScreen_DepositWaste.Checked = UserRights.StockScreenRights.DepositWaste;

                chkStockScreen_RentWaste.Checked = UserRights.StockScreenRights.RentWaste;

                chkStockScreen_CountMuch.Checked = UserRights.StockScreenRights.CountMuch;

                chkStockScreen_CountLess.Checked = UserRights.StockScreenRights.CountLess;

                chkStockScreen_DepositCountMuch.Checked = UserRights.StockScreenRights.DepositCountMuch;

                chkStockScreen_DepositCountLess.Checked = UserRights.StockScreenRights.DepositCountLess;

                chkStockScreen_RentCountMuch.Checked = UserRights.StockScreenRights.RentCountMuch;

                chkStockScreen_RentCountLess.Checked = UserRights.StockScreenRights.RentCountLess;

                chkStockScreen_Open.Checked = UserRights.StockScreenRights.Open;

                chkStockScreen_DepositOpen.Checked = UserRights.StockScreenRights.DepositOpen;

                chkStockScreen_RentOpen.Checked = UserRights.StockScreenRights.RentOpen;

                chkStockScreen_Produce.Checked = UserRights.StockScreenRights.Produce;

                chkStockScreen_ChooseReceipt.Checked = UserRights.StockScreenRights.ChooseReceipt;

                chkStockScreen_ChooseStockCard.Checked = UserRights.StockScreenRights.ChooseStockCard;

                chkStockScreen_ChooseBatchStockCards.Checked = UserRights.StockScreenRights.ChooseBatchStockCards;
                
                chkStockScreen_ShowDepotAmounts.Checked = UserRights.StockScreenRights.ShowDepotAmounts;

                chkStockScreen_ShowBranchDepotAmounts.Checked = UserRights.StockScreenRights.ShowBranchDepotAmounts;

                chkStockScreen_SaveLoadSelectedStockCards.Checked = UserRights.StockScreenRights.SaveLoadSelectedStockCards;
                
                chkStockScreen_Settings.Checked = UserRights.StockScreenRights.Settings;

                chkStockScreen_Print.Checked = UserRights.StockScreenRights.Print;
                #endregion

                #region Depot Screen

                // Depot, count and price screens each copy a master flag and a shorter option
                // list. Each list ends with stock card choice, depot amounts, saved selections,
                // Settings and Print. Depot and count also have receipt choice, and count adds
                // Count, DepositCount and RentCount.
                chkDepotScreen.Checked = UserRights.DepotScreen;

                chkDepotScreen_ChooseReceipt.Checked = UserRights.DepotScreenRights.ChooseReceipt;

                chkDepotScreen_ChooseStockCard.Checked = UserRights.DepotScreenRights.ChooseStockCard;

                chkDepotScreen_ChooseBatchStockCards.Checked = UserRights.DepotScreenRights.ChooseBatchStockCards;

                chkDepotScreen_ShowDepotAmounts.Checked = UserRights.DepotScreenRights.ShowDepotAmounts;

                chkDepotScreen_ShowBranchDepotAmounts.Checked = UserRights.DepotScreenRights.ShowBranchDepotAmounts;

                chkDepotScreen_SaveLoadSelectedStockCards.Checked = UserRights.DepotScreenRights.SaveLoadSelectedStockCards;

                chkDepotScreen_Settings.Checked = UserRights.DepotScreenRights.Settings;

                chkDepotScreen_Print.Checked = UserRights.DepotScreenRights.Print;

                #endregion

                #region Count Screen

                chkCountScreen.Checked = UserRights.CountScreen;

                chkCountScreen_Count.Checked = UserRights.CountScreenRights.Count;

                chkCountScreen_DepositCount.Checked = UserRights.CountScreenRights.DepositCount;

                chkCountScreen_RentCount.Checked = UserRights.CountScreenRights.RentCount;

                chkCountScreen_ChooseReceipt.Checked = UserRights.CountScreenRights.ChooseReceipt;

                chkCountScreen_ChooseStockCard.Checked = UserRights.CountScreenRights.ChooseStockCard;

                chkCountScreen_ChooseBatchStockCards.Checked = UserRights.CountScreenRights.ChooseBatchStockCards;

                chkCountScreen_ShowDepotAmounts.Checked = UserRights.CountScreenRights.ShowDepotAmounts;

                chkCountScreen_ShowBranchDepotAmounts.Checked = UserRights.CountScreenRights.ShowBranchDepotAmounts;

                chkCountScreen_SaveLoadSelectedStockCards.Checked = UserRights.CountScreenRights.SaveLoadSelectedStockCards;

                chkCountScreen_Settings.Checked = UserRights.CountScreenRights.Settings;

                chkCountScreen_Print.Checked = UserRights.CountScreenRights.Print;

                #endregion

                #region Price Screen

                // The price screen has no receipt choice and no movement flags. It copies only the
                // stock card, depot amount, saved selection, Settings and Print options under its
                // master flag.
                chkPriceScreen.Checked = UserRights.PriceScreen;

                chkPriceScreen_ChooseStockCard.Checked = UserRights.PriceScreenRights.ChooseStockCard;

                chkPriceScreen_ChooseBatchStockCards.Checked = UserRights.PriceScreenRights.ChooseBatchStockCards;

                chkPriceScreen_ShowDepotAmounts.Checked = UserRights.PriceScreenRights.ShowDepotAmounts;

                chkPriceScreen_ShowBranchDepotAmounts.Checked = UserRights.PriceScreenRights.ShowBranchDepotAmounts;

                chkPriceScreen_SaveLoadSelectedStockCards.Checked = UserRights.PriceScreenRights.SaveLoadSelectedStockCards;

                chkPriceScreen_Settings.Checked = UserRights.PriceScreenRights.Settings;

                chkPriceScreen_Print.Checked = UserRights.PriceScreenRights.Print;

                #endregion

                #endregion
                
                #region Reports

                // Reports is a single flag. Per-report rights are held separately in ReportRights
                // and are marked on tvReports further down.
                chkReports.Checked = UserRights.Reports;

                #endregion
                
                #endregion

                #region Other Rights

                #region Programs

                // From here to the end of this region, each flag is a single boolean copied onto
                // one checkbox, with no Read/New/Edit/Delete split.
                chkExternalTools.Checked = UserRights.ExternalTools;

                chkCanRunExternalTools.Checked = UserRights.CanRunExternalTools;

                #endregion

                #region User Settings

                chkUsers.Checked = UserRights.Users;

                chkChangePassword.Checked = UserRights.ChangePassword;

                chkProgramSettings.Checked = UserRights.ProgramSettings;

                chkSystemSettings.Checked = UserRights.SystemSettings;

                chkInternetSettings.Checked = UserRights.InternetSettings;

                chkAppearanceSettings.Checked = UserRights.AppearanceSettings;

                chkColorAndFontSettings.Checked = UserRights.ColorAndFontSettings;

                chkBranches.Checked = UserRights.Branches;

                chkDepots.Checked = UserRights.Depots;

                chkBranchStockCardAmountControl.Checked = UserRights.BranchStockCardAmountControl;

                #endregion

                #region Data Settings

                // Data export is split into all data and stock cards only. Import, hand terminal
                // and scale transfers, and the hand terminal settings, each have their own flag.
                chkAllDataExport.Checked = UserRights.AllDataExport;

                chkStockCardsDataExport.Checked = UserRights.StockCardsDataExport;

                chkDataImport.Checked = UserRights.DataImport;

                chkDataExportToHandTerminal.Checked = UserRights.DataExportToHandTerminal;

                chkHandTerminalSettings.Checked = UserRights.HandTerminalSettings;

                chkDataExportToScale.Checked = UserRights.DataExportToScale;

                #endregion Data Settings

                #region Printing Settings

                chkReceiptPrintSettings.Checked = UserRights.ReceiptPrintSettings;

                chkBarcodePrintSettings.Checked = UserRights.BarcodePrintSettings;

                chkBarcodePrint.Checked = UserRights.BarcodePrint;

                #endregion Printing Settings

                #region Currency

                chkCurrencies.Checked = UserRights.Currencies;
                
                chkCurrencyPrices.Checked = UserRights.CurrencyPrices;

                #endregion

                #region Calculator

                chkCalculator.Checked = UserRights.Calculator;

                #endregion

                #region ExchangeInternetSettings

                chkExchangeInternetSettings.Checked = UserRights.ExchangeInternetSettings;

                #endregion

                #region Slides

                chkSlideSettings.Checked = UserRights.SlideSettings;

                chkSlideActive.Checked = UserRights.SlideActive;

                #endregion

                #region DatabaseBackup

                
                // Backup, restore and repair, like DatabaseEmpty further down, are each copied
                // from their own flag, so the form shows and stores them independently of one
                // another.
                chkDatabaseBackup.Checked = UserRights.DatabaseBackup;


                #endregion

                #region DatabaseRestore

                
                chkDatabaseRestore.Checked = UserRights.DatabaseRestore;


                #endregion

                #region DatabaseRepair

                
                chkDatabaseRepair.Checked = UserRights.DatabaseRepair;


                #endregion

                #region ReCalculateCards

                chkReCalculateCards.Checked = UserRights.ReCalculateCards;

                #endregion

                #region TransferPeriod

                chkTransferPeriod.Checked = UserRights.TransferPeriod;

                #endregion

                #region SellStatusScreen

                chkSellStatusScreen.Checked = UserRights.SellStatusScreen;

                chkSellStatusScreenSettings.Checked = UserRights.SellStatusScreenSettings;

                #endregion

                #region QuickPrices

                chkQuickPriceLearning.Checked = UserRights.QuickPriceLearning;

                chkQuickPriceChange.Checked = UserRights.QuickPriceChange;

                chkQuickPriceAnalysis.Checked = UserRights.QuickPriceAnalysis;

                #endregion

                #region BatchPriceChange

                chkBatchPriceChange.Checked = UserRights.BatchPriceChange;

                #endregion

                #region BatchStockCardChange

                chkBatchStockCardChange.Checked = UserRights.BatchStockCardChange;

                #endregion

                #region AutomaticControls

                chkAutomaticControls.Checked = UserRights.AutomaticControls;

                #endregion

                #region SendMail

                chkSendMail.Checked = UserRights.SendMail;

                #endregion

                #region SendSms

                chkSendSms.Checked = UserRights.SendSms;

                #endregion

                #region ShowAmountInStockList

                chkShowAmountInStockList.Checked = UserRights.ShowAmountInStockList;

                #endregion

                #region CanChangeCurrentDiscountPercentage

                chkCanChangeCurrentDiscountPercentage.Checked = UserRights.CanChangeCurrentDiscountPercentage;

                #endregion

                #region CanChangeBuySellReceiptStatusType

                chkCanChangeBuySellReceiptStatusType.Checked = UserRights.CanChangeBuySellReceiptStatusType;

                #endregion

                #region CanViewOtherBranchesDepotsAmount

                chkCanViewOtherBranchesDepotsAmount.Checked = UserRights.CanViewOtherBranchesDepotsAmount;

                #endregion

                #region ReportDesign

                chkReportDesign.Checked = UserRights.ReportDesign;

                #endregion

                #region PartReportAssignments

                chkPartReportAssignments.Checked = UserRights.PartReportAssignments;

                #endregion

                #region TableProcesses

                chkTableProcesses.Checked = UserRights.TableProcesses;

                #endregion

                #region DatabaseEmpty

                chkDatabaseEmpty.Checked = UserRights.DatabaseEmpty;

                #endregion

                #region Form States

                // These two flags sit with the other rights. chkShowDisabledMenus also receives
                // its own Enabled setting after the tab locking below.
                chkShowDisabledMenus.Checked = UserRights.ShowDisabledMenus;

                chkShowDisabledReports.Checked = UserRights.ShowDisabledReports;

                #endregion

                #endregion

                #region Branch Rights

                // Walks every branch-period item added to lbBranches at the start and looks up the
                // stored right for its BranchNo and PeriodNo pair. Example: for an item with
                // branch 2 and period 1, a stored right whose Enabled is false leaves it
                // unchecked, and Enabled true checks it. If GetBranchRight returns null for that
                // pair, the item keeps the unchecked state it got from AddRange.
                for (int i = 0; i < lbBranches.Items.Count; i++)
                {
                    // Every item in lbBranches must be a CBranchPeriodInfo. Any other item becomes
                    // null through the as cast, and Item.BranchNo then throws.
                    CBranchPeriodInfo Item = lbBranches.Items[i] as CBranchPeriodInfo;
                    CBranchRight BranchRight = CUserRights.GetBranchRight(UserRights.BranchRights, Item.BranchNo, Item.PeriodNo);
                    if (BranchRight != null) lbBranches.SetItemChecked(i, BranchRight.Enabled);
                }

                #endregion

                #region Report Rights

                // Marks the report tree nodes built by FillReportNodes at the top of the method,
                // using the stored ReportRights. Because this sits inside the rights branch, a
                // non-SA user with an empty Rights column gets no marks here.
                CCommon.SetReportNodesCheck(tvReports.Nodes, UserRights.ReportRights);

                #endregion
            }

            // The SA account's name and active flag are locked in this form for everyone, even in
            // AdministratorMode, so its UserName_ and Active values cannot be edited here.
            txtUserName.Enabled = !IsSystemAdministrator;
            chkActive.Enabled = !IsSystemAdministrator;

            // Each rights tab is enabled unless the edited user is SA and the program is not in
            // AdministratorMode. Traced: a normal user gives true, so the tab is enabled; SA with
            // AdministratorMode off gives false || false, so all contained controls are disabled;
            // SA with AdministratorMode on gives false || true, so they are enabled. This runs for
            // every user, including those whose rights were not loaded above.
            CWindowsHelper.EnableContainedControls(tpPartRights, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpOtherRights, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpBranchRights, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpReportRights, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpSellScreen, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpBuyScreen, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpStockScreen, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpDepotScreen, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpCountScreen, !IsSystemAdministrator || CCommon.AdministratorMode);
            CWindowsHelper.EnableContainedControls(tpPriceScreen, !IsSystemAdministrator || CCommon.AdministratorMode);

            // The check-all and uncheck-all buttons follow the same rule as the tabs, so a locked
            // SA rights page cannot be changed in bulk either.
            btnCheckAll.Enabled = !IsSystemAdministrator || CCommon.AdministratorMode;
            btnUnCheckAll.Enabled = !IsSystemAdministrator || CCommon.AdministratorMode;
            chkShowDisabledMenus.Enabled = (!IsSystemAdministrator || CCommon.AdministratorMode);

            #endregion

            #region Picture

            // The picture is loaded by the file name in PictureFileName. The direct (string) cast
            // requires that column to hold a string, because a DBNull value throws at this cast.
            pbPictureBox.Image = CCommon.LoadImage("Users", (string)Row["PictureFileName"]);
            // mnPictureBox gets a full path built from GetExactPicturesFolderName for Users and
            // the PictureFileName value, which is turned into text with ToString.
            mnPictureBox.FileName = Path.Combine(CCommon.GetExactPicturesFolderName("Users"), Row["PictureFileName"].ToString());

            #endregion

            #region Enabled States

            // The six screen handlers are called directly with a null sender and null event args,
            // so they run once against the master checkbox values loaded above and must work from
            // control state alone. They run after the tab locking, so any Enabled states they set
            // are the last ones this method applies to the controls they touch.
            chkSellScreen_CheckedChanged(null, null);
            chkBuyScreen_CheckedChanged(null, null);
            chkStockScreen_CheckedChanged(null, null);
            chkDepotScreen_CheckedChanged(null, null);
            chkCountScreen_CheckedChanged(null, null);
            chkPriceScreen_CheckedChanged(null, null);

            #endregion

            // When the program runs in any branch other than 0, the branch rights tab is removed:
            // disposing the TabPage takes it out of tcTabControl, and setting index 0 keeps a page
            // selected after the removal. The branch items were already checked from the stored
            // rights before the tab is removed.
            if (CCommon.BranchInfo.BranchNo != 0) 
            {
                tpBranchRights.Dispose();
                tcTabControl.SelectedIndex = 0;
            }
        }

        #endregion

        #endregion
    }
}
