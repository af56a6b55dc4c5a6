/*
 * Holds the program-wide options and stores them through the registry helper under
 * "ProgramSettings". These cover the database location, price types, defaults, search behaviour,
 * discount limits, mail settings and intervals. Every assignment to the Language property calls
 * CGlobalization.SetCurrentCultureAndUICulture. The constructor does the same once for the default
 * value, so building an object already changes the current culture. Load moves a leftover XML file
 * into the registry store, then repairs two values from either source: an empty DatabaseDirectory,
 * and a language other than Turkish or Russian.
 */
using System;
using System.Windows.Forms;
using Bokai.Barcodes;
using Framework.Globalization;
using Framework.Misc.Exchange;
using Framework.Serialization;
using System.IO;
using System.Xml.Serialization;
using Framework.Utils;
using Framework.IO;

namespace QuickShop
{
    public class CProgramSettings
    {
        public static string DefaultFileName = "ProgramSettings.xml";

        public static string GetDefaultFileName()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName);
        }

        protected CLanguage FLanguage;
        /// <summary>
        /// Setting Language always triggers SetCulture, so every assignment, including the fallback
        /// in Load, does more than store the value.
        /// </summary>
        public CLanguage Language
        {
            get { return FLanguage; }
            set
            {
                FLanguage = value;
                SetCulture();
            }
        }

        /// <summary>
        /// Uses the enum's integer value as an index into CLanguageHelper.Cultures, so the enum
        /// order and the order of that collection must match.
        /// </summary>
        public void SetCulture()
        {
            CGlobalization.SetCurrentCultureAndUICulture(CLanguageHelper.Cultures[(int)Language]);
        }

        public string DatabaseDirectory = "";

        public int DefaultDepotNo;
        public CPriceType UsedBuyPrice = CPriceType.BuyPrice;
        public CPriceType UsedSellPrice = CPriceType.SellPrice;
        public CCurrencyPriceType UsedCurrencyPrice = CCurrencyPriceType.SellPrice;

        public int MaxStockCardCount = 10000;
        public int MaxReceiptCount = 3000;
        public int ReceiptDateTimeLastDayCount = 15;

        public bool LoadActiveCards = true;
        public bool SaveLoadFinds;
        public bool SaveLoadFilters;
        public bool AutoCreateDocumentNo;

        public CStockCardType DefaultStockCardType = CStockCardType.Trade;
        public CStockSellType DefaultStockSellType = CStockSellType.Retail_WholeSale;
        public BarcodeType DefaultBarcodeType = BarcodeType.CODE128;

        public int DefaultCurrencyNo;
        public int DefaultCurrencyNo2;
        public int DefaultCurrencyNo3;

        public bool ShowChequeNumberChanges = true;
        public bool SetChequeNoToSpecialCode = true;

        public float DefaultBuyVAT;
        public float DefaultSellVAT;

        public bool LoadAllStockCardFields;

        public CChequeCurrentUpdateType DefaultChequeCurrentUpdateType;

        public bool ApplyToOtherBranches;
        /// <summary>
        /// May be null, and IsInApplicableBranches treats null as containing no branch.
        /// </summary>
        public int[] ApplicableBranches;
        public bool AskWhenApplyingToOtherBranches = true;

        public bool ChooseStockCardAutoSearch;
        public CSearchType ChooseStockCardSearchType = CSearchType.Filter;
        public bool ChooseCurrentAutoSearch;
        public CSearchType ChooseCurrentSearchType = CSearchType.Filter;
        public bool ChoosePersonnelAutoSearch;
        public CSearchType ChoosePersonnelSearchType = CSearchType.Filter;
        public bool ChooseChequeAutoSearch;
        public CSearchType ChooseChequeSearchType = CSearchType.Filter;

        public float MaxCashDiscount = 10;
        public float MaxCreditCardDiscount = 10;
        public float MaxCreditCardWithInstallmentsDiscount = 10;
        public float MaxTicketDiscount = 10;
        public float MaxOnCreditDiscount = 10;

        public CMailSettings MailSettings = new CMailSettings();

        public string ChooseStockCardFilterField = "";
        public string ChooseStockCardFindField = "";
        public string ChooseCurrentFilterField = "";
        public string ChooseCurrentFindField = "";
        public string ChoosePersonnelFilterField = "";
        public string ChoosePersonnelFindField = "";
        public string ChooseChequeFilterField = "";
        public string ChooseChequeFindField = "";

        public int AutoDatabaseBackupDayInterval = 1;
        public int AutoCurrencyUpdateDayInterval = 1;

        public int CheckWarningDayMaturity = -1;
        public int CheckWarningDayMaturity2 = -1;
        public int CheckWarningDayMaturity3 = -1;
        public int CheckWarningDayMaturity4 = -1;
        public int CheckWarningDayMaturity5 = -1;
        public int CheckProcessDayMaturity = -1;
        public int CheckProcessDayMaturity2 = -1;
        public int CheckProcessDayMaturity3 = -1;
        public int CheckProcessDayMaturity4 = -1;
        public int CheckProcessDayMaturity5 = -1;
        public int CheckProcessDayMaturity6 = -1;

        /// <summary>
        /// Runs SetCulture while Language is still at its default, enum value 0. Constructing an
        /// instance, as Load does before reading, therefore switches to the culture at index 0.
        /// </summary>
        public CProgramSettings()
            : base()
        {
            SetCulture();
        }

        /// <summary>
        /// Returns false when no branch list is set; otherwise CUtils.Contains decides membership.
        /// </summary>
        public bool IsInApplicableBranches(int BranchNo)
        {
            return ((ApplicableBranches != null) && CUtils.Contains(ApplicableBranches, BranchNo));
        }

        public void Save()
        {
            Framework.Registry.CRegistryHelper.Serialize("ProgramSettings", this);
        }

        public static CProgramSettings Load()
        {
            string filename = GetDefaultFileName();
            CProgramSettings result = new CProgramSettings();
            // Save runs before Delete, so a failed save leaves the XML file for the next load.
            if (File.Exists(filename))
            {
                result = (CProgramSettings)CXmlSerializer.DeSerialize(result, filename);
                result.Save();
                File.Delete(filename);
            }
            else
            {
                object obj = result;
                Framework.Registry.CRegistryHelper.DeSerialize("ProgramSettings", ref obj);
                result = (CProgramSettings)obj;
            }

            // Applied after either source, so a stored empty or null path becomes the Data
            // subfolder of the file-store directory.
            if (string.IsNullOrEmpty(result.DatabaseDirectory))
                result.DatabaseDirectory = Path.Combine(CIOHelper.GetFileStoreDirectory(), "Data");
            // Any language other than Turkish or Russian is reset to Turkish. The assignment goes
            // through the property, so the culture is applied again.
            if ((result.Language != CLanguage.Turkish) && (result.Language != CLanguage.Russian))
                result.Language = CLanguage.Turkish;
                
            return result;
        }
    }
}
