/*
 * Holds one user's permission set and turns it into an XML string and back. Most of it is flat
 * boolean flags that all start true, plus one rights object per screen and two arrays of per-entry
 * switches: one for report folders and items, one for branches and periods. Those arrays are built
 * from the shared report, branch and period tables in CCommon. The constructor fills them with
 * every entry enabled, and Load calls ControlRights so a stored set is reshaped to the entries the
 * tables hold now while each surviving entry keeps its stored Enabled value. SetRights grants or
 * revokes everything at once, and ReportHasRight and BranchHasRight answer lookups, treating an
 * entry absent from the array as allowed.
 */
using System;
using System.Linq;

using Framework.Serialization;

namespace QuickShop
{
    /// <summary>
    /// Plain data object with public fields; a new instance grants every flag and, when the CCommon
    /// tables are loaded, every report and branch entry. No flag is read inside the class itself,
    /// so whatever code decides access reads the public fields directly.
    /// </summary>
    public class CUserRights
    {
        //Raporlar
        public CReportRight[] ReportRights;

        //Şubeler
        public CBranchRight[] BranchRights;

        /// <summary>
        /// Each record type has four flags, Read, New, Edit and Delete, and all start true so a new
        /// instance denies nothing. When adding a flag, also add it to SetRights, or a bulk grant
        /// or revoke will leave it at whatever value it held before.
        /// </summary>
        public bool Companies_Read = true;
        public bool Companies_New = true;
        public bool Companies_Edit = true;
        public bool Companies_Delete = true;

        public bool Trademarks_Read = true;
        public bool Trademarks_New = true;
        public bool Trademarks_Edit = true;
        public bool Trademarks_Delete = true;

        public bool StockGroups_Read = true;
        public bool StockGroups_New = true;
        public bool StockGroups_Edit = true;
        public bool StockGroups_Delete = true;

        public bool Seasons_Read = true;
        public bool Seasons_New = true;
        public bool Seasons_Edit = true;
        public bool Seasons_Delete = true;

        public bool Sections_Read = true;
        public bool Sections_New = true;
        public bool Sections_Edit = true;
        public bool Sections_Delete = true;

        public bool VATs_Read = true;
        public bool VATs_New = true;
        public bool VATs_Edit = true;
        public bool VATs_Delete = true;

        public bool Units_Read = true;
        public bool Units_New = true;
        public bool Units_Edit = true;
        public bool Units_Delete = true;

        public bool Colors_Read = true;
        public bool Colors_New = true;
        public bool Colors_Edit = true;
        public bool Colors_Delete = true;

        public bool Sizes_Read = true;
        public bool Sizes_New = true;
        public bool Sizes_Edit = true;
        public bool Sizes_Delete = true;

        public bool Incomes_Read = true;
        public bool Incomes_New = true;
        public bool Incomes_Edit = true;
        public bool Incomes_Delete = true;

        public bool Expenses_Read = true;
        public bool Expenses_New = true;
        public bool Expenses_Edit = true;
        public bool Expenses_Delete = true;

        public bool Banks_Read = true;
        public bool Banks_New = true;
        public bool Banks_Edit = true;
        public bool Banks_Delete = true;

        public bool BankCards_Read = true;
        public bool BankCards_New = true;
        public bool BankCards_Edit = true;
        public bool BankCards_Delete = true;

        public bool BankPOSDevices_Read = true;
        public bool BankPOSDevices_New = true;
        public bool BankPOSDevices_Edit = true;
        public bool BankPOSDevices_Delete = true;

        public bool Prizes_Read = true;
        public bool Prizes_New = true;
        public bool Prizes_Edit = true;
        public bool Prizes_Delete = true;

        public bool StockCardShortcuts_Read = true;
        public bool StockCardShortcuts_New = true;
        public bool StockCardShortcuts_Edit = true;
        public bool StockCardShortcuts_Delete = true;

        public bool SellDiscounts_Read = true;
        public bool SellDiscounts_New = true;
        public bool SellDiscounts_Edit = true;
        public bool SellDiscounts_Delete = true;

        public bool BuyDiscounts_Read = true;
        public bool BuyDiscounts_New = true;
        public bool BuyDiscounts_Edit = true;
        public bool BuyDiscounts_Delete = true;

        public bool SellCampaigns_Read = true;
        public bool SellCampaigns_New = true;
        public bool SellCampaigns_Edit = true;
        public bool SellCampaigns_Delete = true;

        public bool BuyCampaigns_Read = true;
        public bool BuyCampaigns_New = true;
        public bool BuyCampaigns_Edit = true;
        public bool BuyCampaigns_Delete = true;

        public bool RentDefinitions_Read = true;
        public bool RentDefinitions_New = true;
        public bool RentDefinitions_Edit = true;
        public bool RentDefinitions_Delete = true;

        public bool AutomaticReportSendDefinitions_Read = true;
        public bool AutomaticReportSendDefinitions_New = true;
        public bool AutomaticReportSendDefinitions_Edit = true;
        public bool AutomaticReportSendDefinitions_Delete = true;

        public bool StockCards_Read = true;
        public bool StockCards_New = true;
        public bool StockCards_Edit = true;
        public bool StockCards_Delete = true;

        public bool Currents_Read = true;
        public bool Currents_New = true;
        public bool Currents_Edit = true;
        public bool Currents_Delete = true;

        public bool Personnels_Read = true;
        public bool Personnels_New = true;
        public bool Personnels_Edit = true;
        public bool Personnels_Delete = true;

        public bool BankAccounts_Read = true;
        public bool BankAccounts_New = true;
        public bool BankAccounts_Edit = true;
        public bool BankAccounts_Delete = true;

        public bool Cheques_Read = true;
        public bool Cheques_New = true;
        public bool Cheques_Edit = true;
        public bool Cheques_Delete = true;

        /// <summary>
        /// The receipt groups from here down to CaseReceipts follow the same four-flag pattern; the
        /// numbered variants are separate flags, and nothing in this class links them to the
        /// unnumbered ones.
        /// </summary>
        public bool AllSellReceipts_Read = true;
        public bool AllSellReceipts_New = true;
        public bool AllSellReceipts_Edit = true;
        public bool AllSellReceipts_Delete = true;

        public bool SellReceipts_Read = true;
        public bool SellReceipts_New = true;
        public bool SellReceipts_Edit = true;
        public bool SellReceipts_Delete = true;

        public bool SellReceipts2_Read = true;
        public bool SellReceipts2_New = true;
        public bool SellReceipts2_Edit = true;
        public bool SellReceipts2_Delete = true;

        public bool SellReceipts3_Read = true;
        public bool SellReceipts3_New = true;
        public bool SellReceipts3_Edit = true;
        public bool SellReceipts3_Delete = true;

        public bool AllBuyReceipts_Read = true;
        public bool AllBuyReceipts_New = true;
        public bool AllBuyReceipts_Edit = true;
        public bool AllBuyReceipts_Delete = true;

        public bool BuyReceipts_Read = true;
        public bool BuyReceipts_New = true;
        public bool BuyReceipts_Edit = true;
        public bool BuyReceipts_Delete = true;

        public bool BuyReceipts2_Read = true;
        public bool BuyReceipts2_New = true;
        public bool BuyReceipts2_Edit = true;
        public bool BuyReceipts2_Delete = true;

        public bool BuyReceipts3_Read = true;
        public bool BuyReceipts3_New = true;
        public bool BuyReceipts3_Edit = true;
        public bool BuyReceipts3_Delete = true;

        public bool StockReceipts_Read = true;
        public bool StockReceipts_New = true;
        public bool StockReceipts_Edit = true;
        public bool StockReceipts_Delete = true;

        public bool DepotReceipts_Read = true;
        public bool DepotReceipts_New = true;
        public bool DepotReceipts_Edit = true;
        public bool DepotReceipts_Delete = true;

        public bool Counts_Read = true;
        public bool Counts_New = true;
        public bool Counts_Edit = true;
        public bool Counts_Delete = true;

        public bool CountReceipts_Read = true;
        public bool CountReceipts_New = true;
        public bool CountReceipts_Edit = true;
        public bool CountReceipts_Delete = true;

        public bool CurrentReceipts_Read = true;
        public bool CurrentReceipts_New = true;
        public bool CurrentReceipts_Edit = true;
        public bool CurrentReceipts_Delete = true;

        public bool PersonnelReceipts_Read = true;
        public bool PersonnelReceipts_New = true;
        public bool PersonnelReceipts_Edit = true;
        public bool PersonnelReceipts_Delete = true;

        public bool ChequeReceipts_Read = true;
        public bool ChequeReceipts_New = true;
        public bool ChequeReceipts_Edit = true;
        public bool ChequeReceipts_Delete = true;

        public bool ChequeTransferReceipts_Read = true;
        public bool ChequeTransferReceipts_New = true;
        public bool ChequeTransferReceipts_Edit = true;
        public bool ChequeTransferReceipts_Delete = true;

        public bool BankAccountReceipts_Read = true;
        public bool BankAccountReceipts_New = true;
        public bool BankAccountReceipts_Edit = true;
        public bool BankAccountReceipts_Delete = true;

        public bool IncomeReceipts_Read = true;
        public bool IncomeReceipts_New = true;
        public bool IncomeReceipts_Edit = true;
        public bool IncomeReceipts_Delete = true;

        public bool ExpenseReceipts_Read = true;
        public bool ExpenseReceipts_New = true;
        public bool ExpenseReceipts_Edit = true;
        public bool ExpenseReceipts_Delete = true;

        public bool PrizeReceipts_Read = true;
        public bool PrizeReceipts_New = true;
        public bool PrizeReceipts_Edit = true;
        public bool PrizeReceipts_Delete = true;

        public bool CaseReceipts_Read = true;
        public bool CaseReceipts_New = true;
        public bool CaseReceipts_Edit = true;
        public bool CaseReceipts_Delete = true;

        /// <summary>
        /// Each screen pairs a top-level flag with a rights object created here, so SetRights can
        /// write the object's members without a null check. The flag and the members are stored
        /// independently, and nothing in this class ties one to the other.
        /// </summary>
        public bool SellScreen = true;
        public CSellScreenRights SellScreenRights = new CSellScreenRights();

        public bool BuyScreen = true;
        public CBuyScreenRights BuyScreenRights = new CBuyScreenRights();

        public bool StockScreen = true;
        public CStockScreenRights StockScreenRights = new CStockScreenRights();

        public bool DepotScreen = true;
        public CDepotScreenRights DepotScreenRights = new CDepotScreenRights();

        public bool CountScreen = true;
        public CCountScreenRights CountScreenRights = new CCountScreenRights();

        public bool PriceScreen = true;
        public CPriceScreenRights PriceScreenRights = new CPriceScreenRights();

        /// <summary>
        /// Single flags for menus, tools and settings; like the four-flag groups they default to
        /// true and are all written by SetRights.
        /// </summary>
        public bool Reports = true;
        public bool ExternalTools = true;
        public bool CanRunExternalTools = true;

        public bool Users = true;
        public bool ChangePassword = true;

        public bool ProgramSettings = true;
        public bool SystemSettings = true;
        public bool InternetSettings = true;
        public bool AppearanceSettings = true;
        public bool ColorAndFontSettings = true;

        public bool Branches = true;
        public bool Depots = true;
        public bool BranchStockCardAmountControl = true;

        public bool AllDataExport = true;
        public bool StockCardsDataExport = true;
        public bool DataImport = true;

        public bool DataExportToHandTerminal = true;
        public bool HandTerminalSettings = true;
        public bool DataExportToScale = true;
        public bool ReceiptPrintSettings = true;
        public bool BarcodePrintSettings = true;
        public bool BarcodePrint = true;

        public bool Currencies = true;
        public bool CurrencyPrices = true;

        public bool Calculator = true;
        public bool ExchangeInternetSettings = true;

        public bool SlideSettings = true;
        public bool SlideActive = true;

        public bool DatabaseBackup = true;
        public bool DatabaseRestore = true;
        public bool DatabaseRepair = true;
        public bool ReCalculateCards = true;
        public bool TransferPeriod = true;

        public bool SellStatusScreen = true;
        public bool SellStatusScreenSettings = true;

        public bool QuickPriceLearning = true;
        public bool QuickPriceChange = true;
        public bool QuickPriceAnalysis = true;

        public bool BatchPriceChange = true;
        public bool BatchStockCardChange = true;

        public bool AutomaticControls = true;

        public bool SendMail = true;
        public bool SendSms = true;

        public bool ShowAmountInStockList = true;

        public bool CanChangeCurrentDiscountPercentage = true;

        public bool CanChangeBuySellReceiptStatusType = true;

        public bool CanViewOtherBranchesDepotsAmount = true;

        public bool ReportDesign = true;

        public bool PartReportAssignments = true;

        public bool TableProcesses = true;

        public bool DatabaseEmpty = true;

        public bool ShowDisabledMenus = true;

        public bool ShowDisabledReports = true;

        /// <summary>
        /// Builds ReportRights and BranchRights from whatever the CCommon tables hold at
        /// construction time, with each entry enabled. If either table of a pair is null, that
        /// array is empty rather than null.
        /// </summary>
        public CUserRights()
        {
            PrepareRights();
        }

        /// <summary>
        /// Hands the whole object to CXmlSerializer, so what that serializer writes of its public
        /// fields, screen-rights objects and arrays becomes the stored string that Load reads back.
        /// </summary>
        public string Save()
        {
            return CXmlSerializer.SerializeAsString(this);
        }

        /// <summary>
        /// Gives DeSerialize a freshly constructed instance and casts what it returns, then
        /// reconciles the arrays against the current tables. Example, with the tables loaded: a
        /// stored entry for a branch since removed from dtBranches is dropped, while a branch added
        /// since the save appears enabled.
        /// </summary>
        public static CUserRights Load(string Value)
        {
            CUserRights Result = (CUserRights)CXmlSerializer.DeSerialize(new CUserRights(), Value);

            // Reconciliation has to come after deserialization, because it reads the stored arrays
            // from Result and then replaces them.
            ControlRights(Result);

            return Result;
        }

        /// <summary>
        /// Rebuilds both arrays of the given set to match the current tables, copying Enabled from
        /// each stored entry whose key still exists. Entries present only in the stored array are
        /// discarded, and entries new to the tables stay enabled. Each pair is handled only when
        /// both of its tables are non-null; otherwise that array is left as it is. The stored array
        /// is searched with GetReportRight or GetBranchRight, so it must not be null while its
        /// tables are loaded.
        /// </summary>
        public static void ControlRights(CUserRights UserRights)
        {
            #region Raporlar
            // The array is rebuilt from folders plus items in the current default views whenever
            // those tables are loaded. Example: 3 folders and 5 items give 8 entries, whatever the
            // stored length.
            if (CCommon.dtReportFolders != null && CCommon.dtReportItems != null)
            {
                // A separate local is built so the lookups below still read the old array in
                // UserRights until the final assignment replaces it.
                CReportRight[] ReportRights = null;
                PrepareReportRights(ref ReportRights);

                // The loop walks the rebuilt array, not the stored one, so the result's length and
                // order come from the tables' current views.
                for (int i = 0; i < ReportRights.Length; i++)
                {
                    // Each lookup is a linear search, so the cost grows with the product of the
                    // rebuilt and stored lengths. If the stored array holds duplicate keys, the
                    // first match supplies the value.
                    CReportRight ReportRight = GetReportRight(UserRights.ReportRights, ReportRights[i].FolderId, ReportRights[i].ItemId);
                    if (ReportRight != null)
                    {
                        ReportRights[i].Enabled = ReportRight.Enabled;
                    }
                }

                UserRights.ReportRights = ReportRights;
            }
            #endregion

            #region Şubeler
            // Same rebuild as for reports, using branches plus periods in the current default
            // views.
            if (CCommon.dtBranches != null && CCommon.dtPeriods != null)
            {
                CBranchRight[] BranchRights = null;
                PrepareBranchRights(ref BranchRights);

                for (int i = 0; i < BranchRights.Length; i++)
                {
                    // Keys must match exactly: a branch-level entry matches only a stored entry
                    // with the same BranchNo and PeriodNo 0, never a period entry of that branch.
                    CBranchRight BranchRight = GetBranchRight(UserRights.BranchRights, BranchRights[i].BranchNo, BranchRights[i].PeriodNo);
                    if (BranchRight != null)
                    {
                        BranchRights[i].Enabled = BranchRight.Enabled;
                    }
                }

                UserRights.BranchRights = BranchRights;
            }
            #endregion
        }

        /// <summary>
        /// Sets every bool field of the class and every screen-rights member listed below to Value,
        /// then rebuilds both arrays from the current tables and sets each entry to Value. The
        /// rebuild discards any per-entry settings held before the call, so report and branch
        /// rights end up depending only on Value and on what the tables hold now. Example:
        /// SetRights(false) with 3 folders and 5 items gives 8 report entries, all disabled.
        /// </summary>
        public void SetRights(bool Value)
        {
            Companies_Read = Value;
            Companies_New = Value;
            Companies_Edit = Value;
            Companies_Delete = Value;

            Trademarks_Read = Value;
            Trademarks_New = Value;
            Trademarks_Edit = Value;
            Trademarks_Delete = Value;

            StockGroups_Read = Value;
            StockGroups_New = Value;
            StockGroups_Edit = Value;
            StockGroups_Delete = Value;

            Seasons_Read = Value;
            Seasons_New = Value;
            Seasons_Edit = Value;
            Seasons_Delete = Value;

            Sections_Read = Value;
            Sections_New = Value;
            Sections_Edit = Value;
            Sections_Delete = Value;

            VATs_Read = Value;
            VATs_New = Value;
            VATs_Edit = Value;
            VATs_Delete = Value;

            Units_Read = Value;
            Units_New = Value;
            Units_Edit = Value;
            Units_Delete = Value;

            Colors_Read = Value;
            Colors_New = Value;
            Colors_Edit = Value;
            Colors_Delete = Value;

            Sizes_Read = Value;
            Sizes_New = Value;
            Sizes_Edit = Value;
            Sizes_Delete = Value;

            Incomes_Read = Value;
            Incomes_New = Value;
            Incomes_Edit = Value;
            Incomes_Delete = Value;

            Expenses_Read = Value;
            Expenses_New = Value;
            Expenses_Edit = Value;
            Expenses_Delete = Value;

            Banks_Read = Value;
            Banks_New = Value;
            Banks_Edit = Value;
            Banks_Delete = Value;

            BankCards_Read = Value;
            BankCards_New = Value;
            BankCards_Edit = Value;
            BankCards_Delete = Value;

            BankPOSDevices_Read = Value;
            BankPOSDevices_New = Value;
            BankPOSDevices_Edit = Value;
            BankPOSDevices_Delete = Value;

            Prizes_Read = Value;
            Prizes_New = Value;
            Prizes_Edit = Value;
            Prizes_Delete = Value;

            StockCardShortcuts_Read = Value;
            StockCardShortcuts_New = Value;
            StockCardShortcuts_Edit = Value;
            StockCardShortcuts_Delete = Value;

            SellDiscounts_Read = Value;
            SellDiscounts_New = Value;
            SellDiscounts_Edit = Value;
            SellDiscounts_Delete = Value;

            BuyDiscounts_Read = Value;
            BuyDiscounts_New = Value;
            BuyDiscounts_Edit = Value;
            BuyDiscounts_Delete = Value;

            SellCampaigns_Read = Value;
            SellCampaigns_New = Value;
            SellCampaigns_Edit = Value;
            SellCampaigns_Delete = Value;

            BuyCampaigns_Read = Value;
            BuyCampaigns_New = Value;
            BuyCampaigns_Edit = Value;
            BuyCampaigns_Delete = Value;

            RentDefinitions_Read = Value;
            RentDefinitions_New = Value;
            RentDefinitions_Edit = Value;
            RentDefinitions_Delete = Value;

            AutomaticReportSendDefinitions_Read = Value;
            AutomaticReportSendDefinitions_New = Value;
            AutomaticReportSendDefinitions_Edit = Value;
            AutomaticReportSendDefinitions_Delete = Value;

            StockCards_Read = Value;
            StockCards_New = Value;
            StockCards_Edit = Value;
            StockCards_Delete = Value;

            Currents_Read = Value;
            Currents_New = Value;
            Currents_Edit = Value;
            Currents_Delete = Value;

            Personnels_Read = Value;
            Personnels_New = Value;
            Personnels_Edit = Value;
            Personnels_Delete = Value;

            BankAccounts_Read = Value;
            BankAccounts_New = Value;
            BankAccounts_Edit = Value;
            BankAccounts_Delete = Value;

            Cheques_Read = Value;
            Cheques_New = Value;
            Cheques_Edit = Value;
            Cheques_Delete = Value;

            AllSellReceipts_Read = Value;
            AllSellReceipts_New = Value;
            AllSellReceipts_Edit = Value;
            AllSellReceipts_Delete = Value;

            SellReceipts_Read = Value;
            SellReceipts_New = Value;
            SellReceipts_Edit = Value;
            SellReceipts_Delete = Value;

            SellReceipts2_Read = Value;
            SellReceipts2_New = Value;
            SellReceipts2_Edit = Value;
            SellReceipts2_Delete = Value;

            SellReceipts3_Read = Value;
            SellReceipts3_New = Value;
            SellReceipts3_Edit = Value;
            SellReceipts3_Delete = Value;

            AllBuyReceipts_Read = Value;
            AllBuyReceipts_New = Value;
            AllBuyReceipts_Edit = Value;
            AllBuyReceipts_Delete = Value;

            BuyReceipts_Read = Value;
            BuyReceipts_New = Value;
            BuyReceipts_Edit = Value;
            BuyReceipts_Delete = Value;

            BuyReceipts2_Read = Value;
            BuyReceipts2_New = Value;
            BuyReceipts2_Edit = Value;
            BuyReceipts2_Delete = Value;

            BuyReceipts3_Read = Value;
            BuyReceipts3_New = Value;
            BuyReceipts3_Edit = Value;
            BuyReceipts3_Delete = Value;

            StockReceipts_Read = Value;
            StockReceipts_New = Value;
            StockReceipts_Edit = Value;
            StockReceipts_Delete = Value;

            DepotReceipts_Read = Value;
            DepotReceipts_New = Value;
            DepotReceipts_Edit = Value;
            DepotReceipts_Delete = Value;

            Counts_Read = Value;
            Counts_New = Value;
            Counts_Edit = Value;
            Counts_Delete = Value;

            CountReceipts_Read = Value;
            CountReceipts_New = Value;
            CountReceipts_Edit = Value;
            CountReceipts_Delete = Value;

            CurrentReceipts_Read = Value;
            CurrentReceipts_New = Value;
            CurrentReceipts_Edit = Value;
            CurrentReceipts_Delete = Value;

            PersonnelReceipts_Read = Value;
            PersonnelReceipts_New = Value;
            PersonnelReceipts_Edit = Value;
            PersonnelReceipts_Delete = Value;

            ChequeReceipts_Read = Value;
            ChequeReceipts_New = Value;
            ChequeReceipts_Edit = Value;
            ChequeReceipts_Delete = Value;

            ChequeTransferReceipts_Read = Value;
            ChequeTransferReceipts_New = Value;
            ChequeTransferReceipts_Edit = Value;
            ChequeTransferReceipts_Delete = Value;

            BankAccountReceipts_Read = Value;
            BankAccountReceipts_New = Value;
            BankAccountReceipts_Edit = Value;
            BankAccountReceipts_Delete = Value;

            IncomeReceipts_Read = Value;
            IncomeReceipts_New = Value;
            IncomeReceipts_Edit = Value;
            IncomeReceipts_Delete = Value;

            ExpenseReceipts_Read = Value;
            ExpenseReceipts_New = Value;
            ExpenseReceipts_Edit = Value;
            ExpenseReceipts_Delete = Value;

            PrizeReceipts_Read = Value;
            PrizeReceipts_New = Value;
            PrizeReceipts_Edit = Value;
            PrizeReceipts_Delete = Value;

            CaseReceipts_Read = Value;
            CaseReceipts_New = Value;
            CaseReceipts_Edit = Value;
            CaseReceipts_Delete = Value;

            // Screen members are written one by one, so a member added to a screen-rights class
            // keeps its earlier value under SetRights until it is listed here. The lists differ
            // per screen; for example BuyScreenRights is given Buy but no Rent or ChooseSellPrice
            // member, while SellScreenRights gets Sell, Rent and ChooseSellPrice.
            SellScreen = Value;
            SellScreenRights.Cash = Value;
            SellScreenRights.CreditCard = Value;
            SellScreenRights.Ticket = Value;
            SellScreenRights.OnCredit = Value;
            SellScreenRights.Sell = Value;
            SellScreenRights.Order = Value;
            SellScreenRights.Return = Value;
            SellScreenRights.DepositReturn = Value;
            SellScreenRights.Rent = Value;
            SellScreenRights.RentReturn = Value;
            SellScreenRights.ChooseCurrent = Value;
            SellScreenRights.ProcessWithoutCurrent = Value;
            SellScreenRights.ChoosePersonnel = Value;
            SellScreenRights.ProcessWithoutPersonnel = Value;
            SellScreenRights.ChooseReceipt = Value;
            SellScreenRights.ChooseOrder = Value;
            SellScreenRights.CancelOrder = Value;
            SellScreenRights.ChooseStockCard = Value;
            SellScreenRights.ChooseBatchStockCards = Value;
            SellScreenRights.Discount = Value;
            SellScreenRights.ChangePriceInfos = Value;
            SellScreenRights.ChooseSellPrice = Value;
            SellScreenRights.ChooseBuyPrice = Value;
            SellScreenRights.ShowDepotAmounts = Value;
            SellScreenRights.ShowBranchDepotAmounts = Value;
            SellScreenRights.CanCancelRemainderForm = Value;
            SellScreenRights.SaveLoadSelectedStockCards = Value;
            SellScreenRights.Settings = Value;
            SellScreenRights.Print = Value;

            BuyScreen = Value;
            BuyScreenRights.Cash = Value;
            BuyScreenRights.CreditCard = Value;
            BuyScreenRights.Ticket = Value;
            BuyScreenRights.OnCredit = Value;
            BuyScreenRights.Buy = Value;
            BuyScreenRights.Order = Value;
            BuyScreenRights.Return = Value;
            BuyScreenRights.DepositReturn = Value;
            BuyScreenRights.ChooseCurrent = Value;
            BuyScreenRights.ProcessWithoutCurrent = Value;
            BuyScreenRights.ChoosePersonnel = Value;
            BuyScreenRights.ProcessWithoutPersonnel = Value;
            BuyScreenRights.ChooseReceipt = Value;
            BuyScreenRights.ChooseOrder = Value;
            BuyScreenRights.CancelOrder = Value;
            BuyScreenRights.ChooseStockCard = Value;
            BuyScreenRights.ChooseBatchStockCards = Value;
            BuyScreenRights.Discount = Value;
            BuyScreenRights.ChangePriceInfos = Value;
            BuyScreenRights.ChooseBuyPrice = Value;
            BuyScreenRights.ShowDepotAmounts = Value;
            BuyScreenRights.ShowBranchDepotAmounts = Value;
            BuyScreenRights.CanCancelRemainderForm = Value;
            BuyScreenRights.SaveLoadSelectedStockCards = Value;
            BuyScreenRights.Settings = Value;
            BuyScreenRights.Print = Value;

            StockScreen = Value;
            StockScreenRights.Entry = Value;
            StockScreenRights.Exit = Value;
            StockScreenRights.DepositEntry = Value;
            StockScreenRights.DepositExit = Value;
            StockScreenRights.RentEntry = Value;
            StockScreenRights.RentExit = Value;
            StockScreenRights.ProductionEntry = Value;
            StockScreenRights.ProductionExit = Value;
            StockScreenRights.Waste = Value;
            StockScreenRights.DepositWaste = Value;
            StockScreenRights.RentWaste = Value;
            StockScreenRights.CountMuch = Value;
            StockScreenRights.CountLess = Value;
            StockScreenRights.DepositCountMuch = Value;
            StockScreenRights.DepositCountLess = Value;
            StockScreenRights.RentCountMuch = Value;
            StockScreenRights.RentCountLess = Value;
            StockScreenRights.Open = Value;
            StockScreenRights.DepositOpen = Value;
            StockScreenRights.RentOpen = Value;
            StockScreenRights.Produce = Value;
            StockScreenRights.ChooseReceipt = Value;
            StockScreenRights.ChooseStockCard = Value;
            StockScreenRights.ChooseBatchStockCards = Value;
            StockScreenRights.ShowDepotAmounts = Value;
            StockScreenRights.ShowBranchDepotAmounts = Value;
            StockScreenRights.SaveLoadSelectedStockCards = Value;
            StockScreenRights.Settings = Value;
            StockScreenRights.Print = Value;

            DepotScreen = Value;
            DepotScreenRights.ChooseReceipt = Value;
            DepotScreenRights.ChooseStockCard = Value;
            DepotScreenRights.ChooseBatchStockCards = Value;
            DepotScreenRights.ShowDepotAmounts = Value;
            DepotScreenRights.ShowBranchDepotAmounts = Value;
            DepotScreenRights.SaveLoadSelectedStockCards = Value;
            DepotScreenRights.Settings = Value;
            DepotScreenRights.Print = Value;

            CountScreen = Value;
            CountScreenRights.Count = Value;
            CountScreenRights.DepositCount = Value;
            CountScreenRights.RentCount = Value;
            CountScreenRights.ChooseReceipt = Value;
            CountScreenRights.ChooseStockCard = Value;
            CountScreenRights.ChooseBatchStockCards = Value;
            CountScreenRights.ShowDepotAmounts = Value;
            CountScreenRights.ShowBranchDepotAmounts = Value;
            CountScreenRights.SaveLoadSelectedStockCards = Value;
            CountScreenRights.Settings = Value;
            CountScreenRights.Print = Value;

            PriceScreen = Value;
            PriceScreenRights.ChooseStockCard = Value;
            PriceScreenRights.ChooseBatchStockCards = Value;
            PriceScreenRights.ShowDepotAmounts = Value;
            PriceScreenRights.ShowBranchDepotAmounts = Value;
            PriceScreenRights.SaveLoadSelectedStockCards = Value;
            PriceScreenRights.Settings = Value;
            PriceScreenRights.Print = Value;

            Reports = Value;
            ExternalTools = Value;
            CanRunExternalTools = Value;

            Users = Value;
            ChangePassword = Value;

            ProgramSettings = Value;
            SystemSettings = Value;
            InternetSettings = Value;
            AppearanceSettings = Value;
            ColorAndFontSettings = Value;

            Branches = Value;
            Depots = Value;
            BranchStockCardAmountControl = Value;

            AllDataExport = Value;
            StockCardsDataExport = Value;
            DataImport = Value;

            DataExportToHandTerminal = Value;
            HandTerminalSettings = Value;
            DataExportToScale = Value;
            ReceiptPrintSettings = Value;
            BarcodePrintSettings = Value;
            BarcodePrint = Value;

            Currencies = Value;
            CurrencyPrices = Value;

            Calculator = Value;
            ExchangeInternetSettings = Value;

            SlideSettings = Value;
            SlideActive = Value;

            DatabaseBackup = Value;
            DatabaseRestore = Value;
            DatabaseRepair = Value;
            ReCalculateCards = Value;
            TransferPeriod = Value;
            SellStatusScreen = Value;
            SellStatusScreenSettings = Value;

            QuickPriceLearning = Value;
            QuickPriceChange = Value;
            QuickPriceAnalysis = Value;

            BatchPriceChange = Value;
            BatchStockCardChange = Value;

            AutomaticControls = Value;

            SendMail = Value;
            SendSms = Value;
            ShowAmountInStockList = Value;
            CanChangeCurrentDiscountPercentage = Value;
            CanChangeBuySellReceiptStatusType = Value;
            CanViewOtherBranchesDepotsAmount = Value;

            ReportDesign = Value;
            PartReportAssignments = Value;
            TableProcesses = Value;
            DatabaseEmpty = Value;
            ShowDisabledMenus = Value;
            ShowDisabledReports = Value;

            // Rebuilding first ensures both arrays are non-null and match the current tables
            // before the loops below write to every entry.
            PrepareRights();

            // Folder-level and item-level entries alike receive Value; an empty array, when the
            // report tables are null, leaves nothing to set.
            for (int i = 0; i < ReportRights.Length; i++)
            {
                ReportRights[i].Enabled = Value;
            }

            for (int i = 0; i < BranchRights.Length; i++)
            {
                BranchRights[i].Enabled = Value;
            }
        }

        /// <summary>
        /// Linear search that returns the first entry whose FolderId and ItemId both match, or null
        /// when none does or the array is empty. Pass ItemId 0 to find a folder's own entry. The
        /// array itself must not be null, since its Length is read directly. Example: with entries
        /// (4,0) and (4,9), FolderId 4 with ItemId 9 returns the second entry, and FolderId 4 with
        /// ItemId 2 returns null.
        /// </summary>
        public static CReportRight GetReportRight(CReportRight[] ReportRights, int FolderId, int ItemId)
        {
            for (int i = 0; i < ReportRights.Length; i++)
            {
                if (ReportRights[i].FolderId == FolderId && ReportRights[i].ItemId == ItemId)
                {
                    return ReportRights[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Same first-match linear search over BranchNo and PeriodNo; PeriodNo 0 finds a branch's
        /// own entry, and a null array cannot be searched.
        /// </summary>
        public static CBranchRight GetBranchRight(CBranchRight[] BranchRights, int BranchNo, int PeriodNo)
        {
            for (int i = 0; i < BranchRights.Length; i++)
            {
                if (BranchRights[i].BranchNo == BranchNo && BranchRights[i].PeriodNo == PeriodNo)
                {
                    return BranchRights[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Allows access unless an entry with that exact key exists and is disabled, so a key
        /// missing from the array counts as allowed. Only the one key is checked: a disabled folder
        /// entry (FolderId, 0) does not by itself deny an item (FolderId, ItemId) whose own entry
        /// is enabled or absent.
        /// </summary>
        public static bool ReportHasRight(CReportRight[] ReportRights, int FolderId, int ItemId)
        {
            CReportRight ReportRight = GetReportRight(ReportRights, FolderId, ItemId);

            return ReportRight == null || ReportRight.Enabled == true;
        }

        /// <summary>
        /// Same rule for branches: an absent entry allows, and a disabled branch-level entry
        /// (BranchNo, 0) does not deny a period whose own entry is enabled or missing.
        /// </summary>
        public static bool BranchHasRight(CBranchRight[] BranchRights, int BranchNo, int PeriodNo)
        {
            CBranchRight BranchRight = GetBranchRight(BranchRights, BranchNo, PeriodNo);

            return BranchRight == null || BranchRight.Enabled == true;
        }

        /// <summary>
        /// Replaces the referenced array with a new one built from the DefaultView of
        /// dtReportFolders and dtReportItems, so each view's current filter and sort decide which
        /// rows get entries and in what order. Folder entries fill the first FolderCount slots with
        /// ItemId 0 and item entries follow, all starting enabled. The empty array assigned first
        /// is what the caller keeps when either table is null.
        /// </summary>
        public static void PrepareReportRights(ref CReportRight[] ReportRights)
        {
            ReportRights = new CReportRight[0];

            if (CCommon.dtReportFolders == null || CCommon.dtReportItems == null)
            {
                return;
            }

            // The counts come from the views, not the tables, so rows hidden by a view's RowFilter
            // get no entry.
            int FolderCount = CCommon.dtReportFolders.DefaultView.Count;
            int ItemCount = CCommon.dtReportItems.DefaultView.Count;

            ReportRights = new CReportRight[FolderCount + ItemCount];

            for (int i = 0; i < FolderCount; i++)
            {
                ReportRights[i] = new CReportRight();
                // The cast unboxes the column value, so FolderId must hold a boxed int; DBNull or
                // another numeric type throws InvalidCastException.
                ReportRights[i].FolderId = (int)CCommon.dtReportFolders.DefaultView[i]["FolderId"];
                ReportRights[i].ItemId = 0;
                ReportRights[i].Enabled = true;
            }

            for (int i = 0; i < ItemCount; i++)
            {
                // Item i lands at index FolderCount + i; with 3 folders, the item at view row 2
                // goes to slot 5.
                ReportRights[FolderCount + i] = new CReportRight();
                ReportRights[FolderCount + i].FolderId = (int)CCommon.dtReportItems.DefaultView[i]["FolderId"];
                // An item whose ItemId is 0 gets the same key as its folder's entry, and lookups
                // then return the folder entry because it comes earlier in the array.
                ReportRights[FolderCount + i].ItemId = (int)CCommon.dtReportItems.DefaultView[i]["ItemId"];
                ReportRights[FolderCount + i].Enabled = true;
            }    
        }

        /// <summary>
        /// Builds the array the same way as PrepareReportRights, over dtBranches and dtPeriods.
        /// Branch entries with PeriodNo 0 come first, then one entry per period row keyed by that
        /// row's BranchNo and PeriodNo. Every entry starts enabled, and the array is empty when
        /// either table is null.
        /// </summary>
        public static void PrepareBranchRights(ref CBranchRight[] BranchRights)
        {
            BranchRights = new CBranchRight[0];

            if (CCommon.dtBranches == null || CCommon.dtPeriods == null)
            {
                return;
            }

            int BranchCount = CCommon.dtBranches.DefaultView.Count;
            int PeriodCount = CCommon.dtPeriods.DefaultView.Count;

            // Example: 2 branch rows and 6 period rows give 8 entries, with branches at slots 0
            // and 1 and periods at slots 2 to 7.
            BranchRights = new CBranchRight[BranchCount + PeriodCount];

            for (int i = 0; i < BranchCount; i++)
            {
                BranchRights[i] = new CBranchRight();
                BranchRights[i].BranchNo = (int)CCommon.dtBranches.DefaultView[i]["BranchNo"];
                BranchRights[i].PeriodNo = 0;
                BranchRights[i].Enabled = true;
            }

            for (int i = 0; i < PeriodCount; i++)
            {
                BranchRights[BranchCount + i] = new CBranchRight();
                // Each period entry takes BranchNo from the period row itself, so that column
                // alone ties a period to a branch. A period whose PeriodNo is 0 shares its key
                // with its branch's entry, and lookups return the branch entry.
                BranchRights[BranchCount + i].BranchNo = (int)CCommon.dtPeriods.DefaultView[i]["BranchNo"];    
                BranchRights[BranchCount + i].PeriodNo = (int)CCommon.dtPeriods.DefaultView[i]["PeriodNo"];
                BranchRights[BranchCount + i].Enabled = true;
            }        
        }

        /// <summary>
        /// Resets both arrays of this instance to newly built, all-enabled ones, discarding their
        /// current contents. The ref arguments let the static builders assign the fields directly.
        /// The constructor and SetRights both call it.
        /// </summary>
        public void PrepareRights()
        {
            PrepareReportRights(ref this.ReportRights);
            PrepareBranchRights(ref this.BranchRights);
        }
    }
}
