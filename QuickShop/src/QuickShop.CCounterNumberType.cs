/*
 * One member per record kind that keeps its own counter number, covering definitions, cards, each
 * receipt kind, counts, settings and users. Cheques have two counters, a wallet number and a
 * pursuit number. Members take implicit values from 0 in declaration order, so inserting or
 * reordering members changes the number of every later member.
 */
namespace QuickShop
{
    public enum CCounterNumberType
    {
        Branches,
        Periods,
        Depots,
        Companies,
        Trademarks,
        StockGroups,
        Seasons,
        Sections,
        Units,
        Colors,
        Sizes,
        Incomes,
        Expenses,
        Banks,
        BankCards,
        BankPOSDevices,
        Prizes,
        StockCardShortcuts,
        SellDiscounts,
        BuyDiscounts,
        SellCampaigns,
        BuyCampaigns,
        RentDefinitions,
        AutomaticReportSendDefinitions,
        Currents,
        Personnels,
        BankAccounts,
        Cheques_WalletNo,
        Cheques_PursuitNo,
        SellReceipts,
        BuyReceipts,
        StockReceipts,
        DepotReceipts,
        CurrentReceipts,
        PersonnelReceipts,
        ChequeReceipts,
        ChequeTransferReceipts,
        BankAccountReceipts,
        IncomeReceipts,
        ExpenseReceipts,
        PrizeReceipts,
        CaseReceipts,
        Counts,
        CountReceipts,
        Currencies,
        ReceiptPrintSettings,
        BarcodePrintSettings,
        Users
    }
}
