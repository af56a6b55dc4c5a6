/*
 * Holds the application-wide table metadata as public static fields on a partial class: integer
 * column sizes, arrays that group tables, and single CTableInfo slots sorted into regions for
 * definitions, receipts, prints, settings and type tables. Because every field is static, there is
 * one value per application domain, and every reader sees whatever was last assigned. No
 * declaration here has an initializer, so by C# defaults the ints start at 0 and every array or
 * CTableInfo reference starts as null until something assigns it.
 */
using System.Windows.Forms;
using Framework.Data;
using Framework.Exception;

namespace QuickShop
{
	public partial class CTableInfos
	{
		/// <summary>
		/// Each size is a plain mutable int that defaults to 0, so code that reads one as a width
		/// or length before it is assigned gets 0, not a usable size.
		/// </summary>
		public static int DepotNameColumnSize;
		public static int BarcodeColumnSize;
		public static int SerialNoColumnSize;
		public static int ExtraInfoColumnSize;
		public static int CurrentNameColumnSize;
		public static int ConcernedNameColumnSize;
		public static int CompanyNameColumnSize;
		public static int MessageColumnSize;

		#region Tables
		/// <summary>
		/// These arrays are shared references, not copies. Assigning a new array replaces it for
		/// every reader, while changing an element alters the contents that all holders of the
		/// reference see.
		/// </summary>
		public static CTableInfo[] Tables;
		public static CTableInfo[] ReceiptTables;
		public static CTableInfo[] CardReceiptTables;
		public static CTableInfo[] DeleteOnTransferTables;
		public static CTableInfo[] DefinitionTables;
		/// <summary>
		/// This is a jagged array: the outer array and each inner array must be allocated
		/// separately. An inner slot that was never assigned is null, and inner arrays may differ
		/// in length, so index each row by its own Length.
		/// </summary>
		public static CTableInfo[][] CounterNumberTables;
		/// <summary>
		/// As a jagged string array, it has the same rules. Strings inside a newly allocated inner
		/// array are also null until set.
		/// </summary>
		public static string[][] CounterNumberFields;
		public static string[][] CounterNumberFilters;
		#endregion Tables

		#region Special Tables
		/// <summary>
		/// Each special table is a single reference that defaults to null. A caller that reads one
		/// before assignment and dereferences it throws NullReferenceException.
		/// </summary>
		public static CTableInfo SourceDepots;
		public static CTableInfo TargetDepots;
		public static CTableInfo ProducerCompanies;
		public static CTableInfo SellerCompanies;
		public static CTableInfo Incomes;
		public static CTableInfo Expenses;
		public static CTableInfo TargetCurrents;
		public static CTableInfo TargetBankAccounts;
		public static CTableInfo IncomeReceipts;
		public static CTableInfo ExpenseReceipts;
		public static CTableInfo Currencies2;
		public static CTableInfo Currencies3;
		public static CTableInfo CurrentCurrencies;
		public static CTableInfo TargetCurrentCurrencies;
		public static CTableInfo PersonnelCurrencies;
		#endregion Special Tables

		#region Default Fields
		/// <summary>
		/// This array holds CFieldInfo rather than CTableInfo. It is null until allocated, and its
		/// elements are null until each is assigned.
		/// </summary>
		public static CFieldInfo[] DefaultFields;
		#endregion Default Fields

		#region Definitions
		/// <summary>
		/// The definition tables follow the same rules: one static, null-by-default CTableInfo slot
		/// per name, replaceable by any code because none is readonly.
		/// </summary>
		public static CTableInfo Branches;
		public static CTableInfo Periods;
		public static CTableInfo Depots;
		public static CTableInfo Companies;
		public static CTableInfo Trademarks;
		public static CTableInfo StockGroups;
		public static CTableInfo Seasons;
		public static CTableInfo Sections;
		public static CTableInfo VATs;
		public static CTableInfo Units;
		public static CTableInfo Colors;
		public static CTableInfo Sizes;
		public static CTableInfo IncomesExpenses;
		public static CTableInfo Banks;
		public static CTableInfo BankBranches;
		public static CTableInfo BankCards;
		public static CTableInfo BankPOSDevices;
		public static CTableInfo BankPOSDeviceCards;
		public static CTableInfo BankPOSDeviceCardInstallments;
		public static CTableInfo Prizes;
		public static CTableInfo StockCardShortcuts;
		public static CTableInfo DiscountsMaster;
		public static CTableInfo DiscountsDetail;
		public static CTableInfo CampaignsMaster;
		public static CTableInfo CampaignsDetail;
		public static CTableInfo RentDefinitionsMaster;
		public static CTableInfo RentDefinitionsDetail;
		public static CTableInfo AutomaticReportSendDefinitionsMaster;
		public static CTableInfo AutomaticReportSendDefinitionsDetail;
		/// <summary>
		/// The underscore-suffixed names, such as StockCards_Choose, are separate fields with
		/// separate references. Assigning the base field does not set them, and assigning them does
		/// not set the base field.
		/// </summary>
		public static CTableInfo StockCards;
		public static CTableInfo StockCards_Choose;
		public static CTableInfo StockCards_AmountControl;
		public static CTableInfo StockCards_SpecialCode;
		public static CTableInfo DepotAmounts;
		public static CTableInfo ProductComponents;
		public static CTableInfo Currents;
		public static CTableInfo Personnels;
		public static CTableInfo BankAccounts;
		public static CTableInfo Cheques;
		#endregion Definitions

		#region Receipts
		/// <summary>
		/// Within the receipt tables, each Master, Detail, DetailDetail, Payment and Installment
		/// name is its own independent field. Setting one leaves the others unchanged and null if
		/// not assigned.
		/// </summary>
		public static CTableInfo SellReceiptsMaster;
		public static CTableInfo SellReceiptsDetail;
		public static CTableInfo SellReceiptsDetail_Movement;
		public static CTableInfo SellReceiptsDetail_Price;
		public static CTableInfo SellReceiptsDetail_Rented;
		public static CTableInfo SellReceiptsDetailDetail;
		public static CTableInfo SellReceiptsPayment;
		public static CTableInfo SellReceiptsPayment_Choose;
		public static CTableInfo SellReceiptsInstallment;
		public static CTableInfo SellReceiptsInstallment_Choose;
		public static CTableInfo BuyReceiptsMaster;
		public static CTableInfo BuyReceiptsDetail;
		public static CTableInfo BuyReceiptsDetail_Movement;
		public static CTableInfo BuyReceiptsDetail_Price;
		public static CTableInfo BuyReceiptsDetailDetail;
		public static CTableInfo BuyReceiptsPayment;
		public static CTableInfo BuyReceiptsPayment_Choose;
		public static CTableInfo BuyReceiptsInstallment;
		public static CTableInfo BuyReceiptsInstallment_Choose;
		public static CTableInfo StockReceiptsMaster;
		public static CTableInfo StockReceiptsDetail;
		public static CTableInfo StockReceiptsDetail_Movement;
		public static CTableInfo StockReceiptsDetailDetail;
		public static CTableInfo DepotReceiptsMaster;
		public static CTableInfo DepotReceiptsDetail;
		public static CTableInfo DepotReceiptsDetail_Movement;
		public static CTableInfo DepotReceiptsDetailDetail;
		public static CTableInfo Counts;
		public static CTableInfo CountReceiptsMaster;
		public static CTableInfo CountReceiptsDetail;
		public static CTableInfo CountReceiptsDetailDetail;
		public static CTableInfo CurrentReceipts;
		public static CTableInfo PersonnelReceipts;
		public static CTableInfo ChequeReceiptsMaster;
		public static CTableInfo ChequeReceiptsDetail;
		public static CTableInfo ChequeReceiptsDetail_History;
		public static CTableInfo ChequeTransferReceiptsMaster;
		public static CTableInfo ChequeTransferReceiptsDetail;
		public static CTableInfo BankAccountReceipts;
		public static CTableInfo IncomeExpenseReceipts;
		public static CTableInfo PrizeReceipts;
		public static CTableInfo CaseReceipts;
		#endregion Receipts

		#region Prints
		/// <summary>
		/// The print tables are individual static references that default to null.
		/// </summary>
		public static CTableInfo Currencies;
		public static CTableInfo CurrencyPrices;
		public static CTableInfo ReceiptPrintSettings;
		public static CTableInfo ReceiptPrintSettings_Setting;
		public static CTableInfo BarcodePrintSettings;
		public static CTableInfo BarcodePrintSettings_Setting;
		public static CTableInfo LastPrintedBarcodes;
		#endregion Prints

		#region Settings
		/// <summary>
		/// The settings tables are held the same way, as static references that stay null until
		/// assigned.
		/// </summary>
		public static CTableInfo Users;
		public static CTableInfo Settings;
		public static CTableInfo ReportAssignmentParts;
		public static CTableInfo ReportAssignments;
		#endregion Settings

		#region Types
		/// <summary>
		/// The names with a leading underscore are ordinary public static fields despite the
		/// prefix. They are neither private nor constant and start as null like the rest.
		/// </summary>
		public static CTableInfo _BankAccountReceiptTypes;
		public static CTableInfo _BankCardTypes;
		public static CTableInfo _BarcodeTypes;
		public static CTableInfo _BuyReceiptTypes;
		public static CTableInfo _ChequeTypes;
		public static CTableInfo _ChequeCurrentUpdateTypes;
		public static CTableInfo _ChequeEndorsementTypes;
		public static CTableInfo _ChequeReceiptTypes;
		public static CTableInfo _ChequeStatusTypes;
		public static CTableInfo _CompanyReceiptTypes;
		public static CTableInfo _CountReceiptTypes;
		public static CTableInfo _CurrentTypes;
		public static CTableInfo _CurrentReceiptTypes;
		public static CTableInfo _DocumentTypes;
		public static CTableInfo _PaymentControlTypes;
		public static CTableInfo _PaymentTypes;
		public static CTableInfo _PriceTypes;
		public static CTableInfo _BuyPriceTypes;
		public static CTableInfo _SellPriceTypes;
		public static CTableInfo _SellReceiptTypes;
		public static CTableInfo _ReceiptStatusTypes;
		public static CTableInfo _StockCardTypes;
		public static CTableInfo _StockReceiptTypes;
		public static CTableInfo _StockSellTypes;
		public static CTableInfo _StockCardFollowMethods;
		public static CTableInfo _PersonnelReceiptTypes;
		#endregion Types
	}
}
