/*
 * Defines a fixed catalogue of parts as static CPartInfo fields and groups them into the arrays
 * Parts, AllParts and CardReceiptParts. Every entry is built with the three-argument constructor,
 * so TableFilters is null throughout. Several entries point at the same table and differ only in
 * name and text. GetPartInfo finds an entry by name, searching AllParts only.
 */
using System.Windows.Forms;

using Framework.Utils;

namespace QuickShop
{
    public class CPartInfos
    {
        /// <summary>
        /// In every text array, slot 1 is empty and slot 3 holds the same two letters. Slot 2 is
        /// empty for some entries, so ToString returns an empty string for those when that slot is
        /// the current language. Branches and Periods appear in AllParts but not in Parts.
        /// </summary>
        public static CPartInfo Branches = new CPartInfo("Branches", new string[] { "Şubeler / Firmalar", "", "", "RS" }, new CTableInfo[] { CTableInfos.Branches });
        public static CPartInfo Periods = new CPartInfo("Periods", new string[] { "Dönemler", "", "", "RS" }, new CTableInfo[] { CTableInfos.Periods });
        public static CPartInfo Depots = new CPartInfo("Depots", new string[] { "Depolar / Mağazalar", "", "", "RS" }, new CTableInfo[] { CTableInfos.Depots });
        public static CPartInfo Companies = new CPartInfo("Companies", new string[] { "Firmalar", "", "Firmen", "RS" }, new CTableInfo[] { CTableInfos.Companies });
        public static CPartInfo Trademarks = new CPartInfo("Trademarks", new string[] { "Markalar", "", "Marken", "RS" }, new CTableInfo[] { CTableInfos.Trademarks });
        public static CPartInfo StockGroups = new CPartInfo("StockGroups", new string[] { "Ürün Grupları", "", "Produktgruppen", "RS" }, new CTableInfo[] { CTableInfos.StockGroups });
        public static CPartInfo Seasons = new CPartInfo("Seasons", new string[] { "Sezonlar", "", "Saisons", "RS" }, new CTableInfo[] { CTableInfos.Seasons } );
        public static CPartInfo Sections = new CPartInfo("Sections", new string[] { "Reyonlar", "", "Abteilungen", "RS" }, new CTableInfo[] { CTableInfos.Sections });
        public static CPartInfo VATs = new CPartInfo("VATs", new string[] { "KDV'ler", "", "Mehrwertsteuer", "RS" }, new CTableInfo[] { CTableInfos.VATs } );
        public static CPartInfo Units = new CPartInfo("Units", new string[] { "Birimler", "", "Einheiten", "RS" }, new CTableInfo[] { CTableInfos.Units } );
        public static CPartInfo Colors = new CPartInfo("Colors", new string[] { "Renkler", "", "Farben", "RS" }, new CTableInfo[] { CTableInfos.Colors } );
        public static CPartInfo Sizes = new CPartInfo("Sizes", new string[] { "Boyutlar", "", "Größen", "RS" }, new CTableInfo[] { CTableInfos.Sizes } );
        public static CPartInfo IncomesExpenses = new CPartInfo("IncomesExpenses", new string[] { "Gelirler / Giderler", "", "Einkommen / Ausgaben", "RS" }, new CTableInfo[] { CTableInfos.IncomesExpenses } );
        /// <summary>
        /// Incomes, Expenses and IncomesExpenses share one table; only PartName and the text tell
        /// them apart.
        /// </summary>
        public static CPartInfo Incomes = new CPartInfo("Incomes", new string[] { "Gelirler", "", "Einkommen", "RS" }, new CTableInfo[] { CTableInfos.IncomesExpenses } );
        public static CPartInfo Expenses = new CPartInfo("Expenses", new string[] { "Giderler", "", "Ausgaben", "RS" }, new CTableInfo[] { CTableInfos.IncomesExpenses });
        public static CPartInfo Banks = new CPartInfo("Banks", new string[] { "Bankalar", "", "Banken", "RS" }, new CTableInfo[] { CTableInfos.Banks });
        public static CPartInfo BankCards = new CPartInfo("BankCards", new string[] { "Banka Kartları", "", "", "RS" }, new CTableInfo[] { CTableInfos.BankCards } );
        public static CPartInfo BankPOSDevices = new CPartInfo("BankPOSDevices", new string[] { "Banka POS Cihazları", "", "", "RS" }, new CTableInfo[] { CTableInfos.BankPOSDevices } );
        public static CPartInfo Prizes = new CPartInfo("Prizes", new string[] { "Ödüller", "", "Preise", "RS" }, new CTableInfo[] { CTableInfos.Prizes });
        public static CPartInfo StockCardShortcuts = new CPartInfo("StockCardShortcuts", new string[] { "Ürün Kısayolları", "", "Produktabkürzungen", "RS" }, new CTableInfo[] { CTableInfos.StockCardShortcuts } );
        /// <summary>
        /// Discounts and its sell and buy variants share one master table, and the three campaign
        /// entries below share another in the same way.
        /// </summary>
        public static CPartInfo Discounts = new CPartInfo("Discounts", new string[] { "İndirimler", "", "Rebatte", "RS" }, new CTableInfo[] { CTableInfos.DiscountsMaster } );
        public static CPartInfo SellDiscounts = new CPartInfo("SellDiscounts", new string[] { "Satış İndirimleri", "", "", "RS" }, new CTableInfo[] { CTableInfos.DiscountsMaster } );
        public static CPartInfo BuyDiscounts = new CPartInfo("BuyDiscounts", new string[] { "Alış İndirimleri", "", "", "RS" }, new CTableInfo[] { CTableInfos.DiscountsMaster } );
        public static CPartInfo Campaigns = new CPartInfo("Campaigns", new string[] { "Kampanyalar", "", "", "RS" }, new CTableInfo[] { CTableInfos.CampaignsMaster } );
        public static CPartInfo SellCampaigns = new CPartInfo("SellCampaigns", new string[] { "Satış Kampanyaları", "", "", "RS" }, new CTableInfo[] { CTableInfos.CampaignsMaster } );
        public static CPartInfo BuyCampaigns = new CPartInfo("BuyCampaigns", new string[] { "Alış Kampanyaları", "", "", "RS" }, new CTableInfo[] { CTableInfos.CampaignsMaster } );
        public static CPartInfo RentDefinitions = new CPartInfo("RentDefinitions", new string[] { "Kira Tanımları", "", "Mieter Definitionen", "RS" }, new CTableInfo[] { CTableInfos.RentDefinitionsMaster } );
        public static CPartInfo AutomaticReportSendDefinitions = new CPartInfo("AutomaticReportSendDefinitions", new string[] { "Otomatik Rapor Gönderim Tanımları", "", "", "RS" }, new CTableInfo[] { CTableInfos.AutomaticReportSendDefinitionsMaster });
        public static CPartInfo StockCards = new CPartInfo("StockCards", new string[] { "Ürünler", "", "Produkte", "RS" }, new CTableInfo[] { CTableInfos.StockCards } );
        public static CPartInfo Currents = new CPartInfo("Currents", new string[] { "Cari Hesaplar", "", "laufende Rechnungen", "RS" }, new CTableInfo[] { CTableInfos.Currents });
        public static CPartInfo Personnels = new CPartInfo("Personnels", new string[] { "Personeller", "", "Personale", "RS" }, new CTableInfo[] { CTableInfos.Personnels });
        public static CPartInfo BankAccounts = new CPartInfo("BankAccounts", new string[] { "Banka Hesapları", "", "Bankkontos", "RS" }, new CTableInfo[] { CTableInfos.BankAccounts });
        public static CPartInfo Cheques = new CPartInfo("Cheques", new string[] { "Çekler / Senetler", "", "Schecks", "RS" }, new CTableInfo[] { CTableInfos.Cheques });
        public static CPartInfo SellReceipts = new CPartInfo("SellReceipts", new string[] { "Satış Fişleri", "", "Verkaufsbelege", "RS" }, new CTableInfo[] { CTableInfos.SellReceiptsMaster });
        public static CPartInfo BuyReceipts = new CPartInfo("BuyReceipts", new string[] { "Alış Fişleri", "", "Kaufbelege", "RS" }, new CTableInfo[] { CTableInfos.BuyReceiptsMaster } );
        public static CPartInfo StockReceipts = new CPartInfo("StockReceipts", new string[] { "Ürün Fişleri", "", "Produktbelege", "RS" }, new CTableInfo[] { CTableInfos.StockReceiptsMaster } );
        public static CPartInfo DepotReceipts = new CPartInfo("DepotReceipts", new string[] { "Depo / Mağaza Fişleri", "", "", "RS" }, new CTableInfo[] { CTableInfos.DepotReceiptsMaster } );
        /// <summary>
        /// Counts and CountReceipts use different tables. CountReceipts appears only in AllParts,
        /// and CardReceiptParts holds neither.
        /// </summary>
        public static CPartInfo Counts = new CPartInfo("Counts", new string[] { "Sayımlar", "", "Zählung", "RS" }, new CTableInfo[] { CTableInfos.Counts } );
        public static CPartInfo CountReceipts = new CPartInfo("CountReceipts", new string[] { "Sayım Fişleri", "", "", "RS" }, new CTableInfo[] { CTableInfos.CountReceiptsMaster } );
        public static CPartInfo CurrentReceipts = new CPartInfo("CurrentReceipts", new string[] { "Cari Hesap Fişleri", "", "laufende Rechnungsbelege", "RS" }, new CTableInfo[] { CTableInfos.CurrentReceipts } );
        public static CPartInfo PersonnelReceipts = new CPartInfo("PersonnelReceipts", new string[] { "Personel Fişleri", "", "Personalbelege", "RS" }, new CTableInfo[] { CTableInfos.PersonnelReceipts } );
        public static CPartInfo ChequeReceipts = new CPartInfo("ChequeReceipts", new string[] { "Çek / Senet Fişleri", "", "Scheckbelege", "RS" }, new CTableInfo[] { CTableInfos.ChequeReceiptsMaster } );
        public static CPartInfo ChequeTransferReceipts = new CPartInfo("ChequeTransferReceipts", new string[] { "Çek / Senet Transfer Fişleri", "", "", "RS" }, new CTableInfo[] { CTableInfos.ChequeTransferReceiptsMaster } );
        public static CPartInfo BankAccountReceipts = new CPartInfo("BankAccountReceipts", new string[] { "Banka Hesap Fişleri", "", "Bankkonto Belege", "RS" }, new CTableInfo[] { CTableInfos.BankAccountReceipts } );
        public static CPartInfo IncomeExpenseReceipts = new CPartInfo("IncomeExpenseReceipts", new string[] { "Gelir / Gider Fişleri", "", "Einkommen / Ausgaben Belege", "RS" }, new CTableInfo[] { CTableInfos.IncomeExpenseReceipts } );
        /// <summary>
        /// Like the income and expense parts, these three receipt entries share one table and
        /// differ only by name and text.
        /// </summary>
        public static CPartInfo IncomeReceipts = new CPartInfo("IncomeReceipts", new string[] { "Gelir Fişleri", "", "Einkommen Belege", "RS" }, new CTableInfo[] { CTableInfos.IncomeExpenseReceipts });
        public static CPartInfo ExpenseReceipts = new CPartInfo("ExpenseReceipts", new string[] { "Gider Fişleri", "", "Ausgaben Belege", "RS" }, new CTableInfo[] { CTableInfos.IncomeExpenseReceipts });
        public static CPartInfo PrizeReceipts = new CPartInfo("PrizeReceipts", new string[] { "Ödül Fişleri", "", "Preisbelege", "RS" }, new CTableInfo[] { CTableInfos.PrizeReceipts });
        public static CPartInfo CaseReceipts = new CPartInfo("CaseReceipts", new string[] { "Kasa Fişleri", "", "", "RS" }, new CTableInfo[] { CTableInfos.CaseReceipts } );
        public static CPartInfo Currencies = new CPartInfo("Currencies", new string[] { "Dövizler", "", "Devisen", "RS" }, new CTableInfo[] { CTableInfos.Currencies });
        public static CPartInfo CurrencyPrices = new CPartInfo("CurrencyPrices", new string[] { "Döviz Fiyatları", "", "Devisen Preise", "RS" }, new CTableInfo[] { CTableInfos.CurrencyPrices });
        public static CPartInfo ReceiptPrintSettings = new CPartInfo("ReceiptPrintSettings", new string[] { "Fatura Yazdırma Ayarları", "", "Rechnungsschreiben Einstellungen", "RS" }, new CTableInfo[] { CTableInfos.ReceiptPrintSettings });
        public static CPartInfo BarcodePrintSettings = new CPartInfo("BarcodePrintSettings", new string[] { "Barkod Yazdırma Ayarları", "", "Rechnungsschreiben Einstellungen", "RS" }, new CTableInfo[] { CTableInfos.BarcodePrintSettings } );
        public static CPartInfo Users = new CPartInfo("Users", new string[] { "Kullanıcılar", "", "Benützer", "RS" }, new CTableInfo[] { CTableInfos.Users } );

        /// <summary>
        /// Static fields are initialized in the order they are written, so the arrays must stay
        /// below the entries they list; moved above them, they would hold nulls. Parts uses the
        /// combined entries, one part per shared table, and leaves out Branches, Periods and
        /// CountReceipts.
        /// </summary>
        public static CPartInfo[] Parts = new CPartInfo[] 
        {
            Depots, Companies, Trademarks, StockGroups, Seasons, Sections, VATs, Units, Colors, Sizes, 
            IncomesExpenses, Banks, BankCards, BankPOSDevices, Prizes, StockCardShortcuts, 
            Discounts, 
            Campaigns, 
            RentDefinitions, AutomaticReportSendDefinitions, 
            StockCards, Currents, Personnels, BankAccounts, Cheques, 
            SellReceipts, BuyReceipts, StockReceipts, DepotReceipts, Counts, 
            CurrentReceipts, PersonnelReceipts, ChequeReceipts, ChequeTransferReceipts, 
            BankAccountReceipts, IncomeExpenseReceipts, 
            PrizeReceipts, CaseReceipts,
            Currencies, CurrencyPrices,
            ReceiptPrintSettings, BarcodePrintSettings,
            Users
        };
        /// <summary>
        /// Holds the split sell/buy and income/expense entries in place of the combined ones, and
        /// adds Branches, Periods and CountReceipts. GetPartInfo searches only this array, so a
        /// name found only in Parts, such as "Discounts" or "IncomesExpenses", is not found.
        /// </summary>
        public static CPartInfo[] AllParts = new CPartInfo[]
        {
            Branches, Periods, Depots, Companies, Trademarks, StockGroups, Seasons, Sections, VATs, Units, Colors, Sizes, Incomes, Expenses, Banks, BankCards, BankPOSDevices, Prizes, StockCardShortcuts, 
            SellDiscounts, BuyDiscounts, 
            SellCampaigns, BuyCampaigns, 
            RentDefinitions, AutomaticReportSendDefinitions, 
            StockCards, Currents, Personnels, BankAccounts, Cheques,
            SellReceipts, BuyReceipts, StockReceipts, DepotReceipts, Counts,  
            CountReceipts, CurrentReceipts, PersonnelReceipts, ChequeReceipts, ChequeTransferReceipts,
            BankAccountReceipts, IncomeReceipts, ExpenseReceipts,
            PrizeReceipts, CaseReceipts,
            Currencies, CurrencyPrices,
            ReceiptPrintSettings, BarcodePrintSettings,
            Users
        };

        /// <summary>
        /// A subset of the receipt entries. Counts, CountReceipts, PersonnelReceipts and the
        /// income/expense receipt entries are not in it.
        /// </summary>
        public static CPartInfo[] CardReceiptParts = new CPartInfo[] 
        { 
            SellReceipts,BuyReceipts,StockReceipts,DepotReceipts, 
            CurrentReceipts, 
            ChequeReceipts, ChequeTransferReceipts, 
            BankAccountReceipts, 
            PrizeReceipts, 
            CaseReceipts 
        };

        public static CPartInfo GetPartInfo(string PartName)
        {
            // Scans linearly in array order and returns the first entry whose PartName matches by
            // CUtils.InvariantCompare. Returns null when none matches, so callers must handle a
            // null result.
            for (int I = 0; I < AllParts.Length; I++)
            { 
                if (CUtils.InvariantCompare(AllParts[I].PartName, PartName)) return AllParts[I];
            }
            return null;
        }
    }
}
