/*
 * Declares the fields and constructor of a partial Windows Forms class for a receipt entry screen;
 * the rest of its behaviour is in the other parts of the class. The constructor turns the
 * requested screen type into a receipt process type and a price flag. It then builds a
 * CucQuickScreen that holds a reference back to this form, and calls PrepareQuickScreen and
 * OnCreateForm in that order. The fields hold several kinds of state: OleDb adapters, command
 * builders and DataTables for master, detail, detail-detail, payment and installment data; static
 * copied tables shared by every instance; keypad entry flags; running totals; print progress
 * flags; and integer IDs for the info rows. Dispose releases the designer component container
 * before handing off to the base form.
 */
using System.Data;
using System.ComponentModel;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using Framework.IO;
using Framework.Data;
using Framework.Misc.ExternalTool;
using Framework.Windows.DevExpress;
using Bokai.Barcodes;
using Framework.Utils;

namespace QuickShop
{
	public partial class CfrmQuickScreen : CfrmBaseForm
	{
		/// <summary>
		/// Only a default; the constructor always overwrites it with its ScreenType argument.
		/// </summary>
		public CQuickScreenType ScreenType = CQuickScreenType.Sell;
		/// <summary>
		/// Only a default; the constructor derives the real value from ScreenType, so these two
		/// fields always agree once construction ends.
		/// </summary>
		public CReceiptProcessType ProcessType = CReceiptProcessType.Sell;
		/// <summary>
		/// Set by the constructor to false only when ProcessType is Other, that is for every screen
		/// type except Sell, Price and Buy.
		/// </summary>
		public bool UsesPrice;
		/// <summary>
		/// Static, so these three tables belong to the class rather than to one form. Every open
		/// quick screen sees the same tables, and they outlive any single form instance.
		/// </summary>
		public static System.Data.DataTable dtMasterCopied;
		public static System.Data.DataTable dtDetailCopied;
		public static System.Data.DataTable dtDetailDetailCopied;
		/// <summary>
		/// Each form gets its own settings object at construction; the object exists before
		/// InitializeComponent runs.
		/// </summary>
		public CQuickScreenSettings Settings = new CQuickScreenSettings();
		public CCurrentInfo CurrentInfo;
		public CPersonnelInfo PersonnelInfo;
		/// <summary>
		/// Assigned in the constructor after ScreenType, ProcessType and UsesPrice are final. It
		/// receives this form, so it can reach the public fields declared here.
		/// </summary>
		public CucQuickScreen ucQuickScreen;
		public CPartInfo PartInfo;
		public Framework.Windows.PictureBox.CPictureBox imgAdvertisement;
		private System.Windows.Forms.Panel pnlClient;
		public System.Windows.Forms.Button btnCreditCard;
		public System.Windows.Forms.Button btnTicket;
		public System.Windows.Forms.Button btnNum0;
		public System.Windows.Forms.Button btnNum3;
		public System.Windows.Forms.Button btnDelete;
		public System.Windows.Forms.Button btnNum6;
		public System.Windows.Forms.Button btnNum5;
		public System.Windows.Forms.Button btnNum4;
		public System.Windows.Forms.Button btnEnter;
		public System.Windows.Forms.Button btnNum7;
		public System.Windows.Forms.Button btnMultiply;
		public System.Windows.Forms.Button btnClear;
		public System.Windows.Forms.Button btnReturn;
		public System.Windows.Forms.Button btnOnCredit;
		public System.Windows.Forms.Button btnCash;
		public System.Windows.Forms.Button btnPoint;
		public System.Windows.Forms.Button btnNum2;
		public System.Windows.Forms.Button btnNum1;
		public System.Windows.Forms.Button btnNum9;
		public System.Windows.Forms.Button btnNum8;
		/// <summary>
		/// Holds no value in this part; it stays '\0' until another part assigns it.
		/// </summary>
		private char NumberDecimalSeparator;
		public System.Windows.Forms.ColumnHeader colStockName;
		public System.Windows.Forms.ColumnHeader colPrice;
		private System.Windows.Forms.Timer tmrMarque;
		public System.Windows.Forms.ColumnHeader colInfoName;
		public System.Windows.Forms.ColumnHeader colInfo;
		private System.Windows.Forms.ImageList imglInfos;
		public System.Windows.Forms.ColumnHeader colAmount;
		public System.Windows.Forms.ListView lvInfos;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.ToolTip ttToolTip;
		public System.Windows.Forms.MenuItem mniChooseCurrent;
		public System.Windows.Forms.MenuItem mniChooseStockCard;
		private System.Windows.Forms.MenuItem mniSplitter1;
		public System.Windows.Forms.MenuItem mniVATAllocations;
		public System.Windows.Forms.MenuItem mniDiscount;
		public System.Windows.Forms.MenuItem mniDepositReturn;
		private System.Windows.Forms.MenuItem mniSplitter2;
		private System.Windows.Forms.MenuItem mniSplitter3;
		public System.Windows.Forms.MenuItem mniPrintPreview;
		public System.Windows.Forms.MenuItem mniPrint;
		private System.Windows.Forms.MenuItem mniSplitter9;
		public System.Windows.Forms.MenuItem mniReceiptPrint;
		private System.Windows.Forms.MenuItem mniSplitter4;
		private System.Windows.Forms.MenuItem mniClose;
		public System.Windows.Forms.MenuItem mniSettings;
		private System.Windows.Forms.Panel pnlRight;
		public System.Windows.Forms.ListView lvStockCardShortcuts;
		private Framework.Windows.PictureBox.CPictureBox pbStockCard;
		private Framework.Windows.PictureBox.CPictureBox pbCurrent;
		private System.Windows.Forms.Splitter splSplitter1;
		private System.Windows.Forms.Panel pnlItems;
		private System.Windows.Forms.Panel pnlInfos;
		private System.Windows.Forms.Label lblStockName;
		private System.Windows.Forms.Panel pnlStockCard;
		private System.Windows.Forms.Panel pnlInner;
		private System.Windows.Forms.Splitter splSplitter2;
		public System.Windows.Forms.MenuItem mniReturn;
		public System.Windows.Forms.MenuItem mniCash;
		public System.Windows.Forms.MenuItem mniCreditCard;
		public System.Windows.Forms.MenuItem mniTicket;
		public System.Windows.Forms.MenuItem mniOnCredit;
		private System.Windows.Forms.MenuItem mniSplitter7;
		public System.Windows.Forms.MenuItem mniPayment;
		public System.Windows.Forms.MenuItem mniOrder;
		private System.Windows.Forms.MenuItem mniSplitter5;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockReturn;
		private System.Windows.Forms.MenuItem mniSplitter6;
		public System.Windows.Forms.MenuItem mniCount;
		public System.Windows.Forms.MenuItem mniDepositCount;
		public System.Windows.Forms.Button btnCount;
		public System.Windows.Forms.Button btnDepositCount;
		public System.Windows.Forms.MenuItem mniSplitter8;
		public System.Windows.Forms.MenuItem mniStartCount;
		public System.Windows.Forms.MenuItem mniFinishCount;
		private System.Windows.Forms.MenuItem mniSplitter10;
		public System.Windows.Forms.MenuItem mniSetMessage;
		private System.Windows.Forms.MenuItem mniSplitter11;
		public System.Windows.Forms.MenuItem mniCurrentPayment;
		/// <summary>
		/// Marker characters initialised to '-' and '/'. They pair with the CurrentCharAdded and
		/// PersonnelCharAdded flags further down, which start false.
		/// </summary>
		private char CurrentChar = '-';
		private char PersonnelChar = '/';
		/// <summary>
		/// Keypad entry buffers: Barcode starts empty and Amount starts at a quantity of 1. Amount
		/// is a double, unlike the decimal money totals below.
		/// </summary>
		private string Barcode = "";
		private double Amount = 1d;
		private System.Windows.Forms.ColumnHeader colBarcode;
		private System.Windows.Forms.ColumnHeader colSpecialCode;
		private System.Windows.Forms.ColumnHeader colGroupName;
		private System.Windows.Forms.ColumnHeader colColorName;
		private System.Windows.Forms.ColumnHeader colSizeName;
		private System.Windows.Forms.ColumnHeader colUnitName;
		private System.Windows.Forms.ColumnHeader colShortcutNo_;
		private System.Windows.Forms.ColumnHeader colBarcode_;
		private System.Windows.Forms.ColumnHeader colPrice_;
		private System.Windows.Forms.ColumnHeader colStockName_;
		public System.Windows.Forms.MenuItem mniChooseSellPrice;
		private System.Windows.Forms.ColumnHeader colBarcode__;
		private System.Windows.Forms.ColumnHeader colAmount__;
		private System.Windows.Forms.MenuItem mniSplitter12;
		private System.Windows.Forms.MenuItem mniReadFromHandTerminal;
		private System.Windows.Forms.ColumnHeader colAmountAndBarcode__;
		public System.Windows.Forms.MenuItem mniChooseOrder;
		/// <summary>
		/// One CSingleDataRow per form instance, created before the constructor body runs.
		/// </summary>
		private Framework.Data.CSingleDataRow SingleDataRow = new Framework.Data.CSingleDataRow();
		private System.Windows.Forms.Panel pnlStockCardShortcuts;
		private System.Windows.Forms.Label lblStockCardShortcutsTitle;
		private System.Windows.Forms.Label lblOrdersTitle;
		public System.Windows.Forms.ListView lvOrders;
		private System.Windows.Forms.Panel pnlOrders;
		private System.Windows.Forms.Panel pnlInfos_;
		private System.Windows.Forms.Label lblInfosTitle;
		private System.Windows.Forms.ColumnHeader colReceiptNo_;
		private System.Windows.Forms.ColumnHeader colReceiptDateTime_;
		private System.Windows.Forms.ColumnHeader colCurrentName_;
		private System.Windows.Forms.ColumnHeader colTotalPrice_;
		private System.Windows.Forms.ColumnHeader colMessage_;
		private System.Windows.Forms.ColumnHeader colDiscount_;
		private System.Windows.Forms.Splitter splSplitter5;
		private System.Windows.Forms.Splitter splSplitter4;
		private System.Windows.Forms.Splitter splSplitter3;
		public System.Windows.Forms.ContextMenu cmOrders;
		private System.Windows.Forms.MenuItem mniRefreshOrders;
		private System.Windows.Forms.MenuItem mniSplitter13;
		public System.Windows.Forms.MenuItem mniChooseReceipt;
		public System.Windows.Forms.MenuItem mniCancelOrder;
		public System.Windows.Forms.MenuItem mniChooseOrder_;
		private System.Windows.Forms.ContextMenu cmStockCardShortcuts;
		private System.Windows.Forms.MenuItem mniSplitter14;
		private System.Windows.Forms.MenuItem mniChooseStockCardShortcut;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mniRefreshStockCardShortcuts;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Panel pnlReceipt;
		private System.Windows.Forms.Panel pnlInnerLeft;
		public System.Windows.Forms.ListView lvItems;
		private System.Windows.Forms.Panel pnlBottom;
		public System.Windows.Forms.ContextMenu cmItems;
		public System.Windows.Forms.MenuItem mniChangeAllPriceInfos;
		public System.Windows.Forms.MenuItem mniChangeAllPriceInfos_;
		private System.Windows.Forms.MenuItem mniSplitter15;
		private System.Windows.Forms.Label lblVATAllocationsTitle;
		private System.Windows.Forms.Panel pnlVATAllocations;
		public System.Windows.Forms.ListView lvVATAllocations;
		private System.Windows.Forms.Splitter splSplitter6;
		public System.Windows.Forms.MenuItem mniEdit_;
		private System.Windows.Forms.MenuItem mniDelete_;
		private System.Windows.Forms.MenuItem mniClear_;
		private System.Windows.Forms.MenuItem mniDelete;
		public System.Windows.Forms.MenuItem mniEdit;
		private System.Windows.Forms.MenuItem mniClear;
		private System.Windows.Forms.MenuItem mniCopyBarcodeToClipboard;
		private System.Windows.Forms.MenuItem mniSplitter17;
		public System.Windows.Forms.MenuItem mniChooseSellPrice_;
		private System.Windows.Forms.Splitter splSplitter7;
		private System.Windows.Forms.Panel pnlInfosTop;
		private System.Windows.Forms.Panel pnlTotalsSplitter;
		public System.Windows.Forms.MenuItem mniNormal;
		public System.Windows.Forms.Button btnDummy3;
		public System.Windows.Forms.Button btnDummy2;
		public System.Windows.Forms.Button btnDummy1;
		private System.Windows.Forms.ColumnHeader colTotalPoints;
		private System.Windows.Forms.ColumnHeader colTotalVAT_;
		private System.Windows.Forms.ColumnHeader colDiscountPercentages;
		private System.Windows.Forms.ColumnHeader colDiscount;
		private System.Windows.Forms.ColumnHeader colTotalDiscount;
		private System.Windows.Forms.ColumnHeader colNetPrice;
		private System.Windows.Forms.ColumnHeader colNetTotalPrice;
		private System.Windows.Forms.ColumnHeader colTotalPrice;
		public System.Windows.Forms.MenuItem mniCancelCurrent;
		private System.Windows.Forms.MenuItem mniPasteTextFromClipboard;
		public System.Windows.Forms.MainMenu mnMain;
		private System.Windows.Forms.MenuItem mniQuickScreen;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockDepositReturn;
		public System.Windows.Forms.ColumnHeader colVAT;
		public System.Windows.Forms.ColumnHeader colVAT_;
		private System.Windows.Forms.ColumnHeader colPrice__;
		public System.Windows.Forms.ColumnHeader colVATPrice;
		/// <summary>
		/// The barcode control and the CBarcodePrinter field further down are separate objects;
		/// only the control is a designer field.
		/// </summary>
		private Bokai.Barcodes.BarcodeControl bcBarcodeControl;
		private System.Windows.Forms.ColumnHeader colRowDiscount;
		private System.Windows.Forms.ColumnHeader colNetTotalPrice_;
		private System.Windows.Forms.Panel pnlDirectorText;
		public System.Windows.Forms.Label lblDirectorText;
		private System.Windows.Forms.MenuItem mniSplitter18;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockReturn_;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockDepositReturn_;
		private System.Windows.Forms.ColumnHeader colPriceWithoutVAT;
		public System.Windows.Forms.MenuItem mniEntry;
		public System.Windows.Forms.MenuItem mniExit;
		public System.Windows.Forms.MenuItem mniDepositEntry;
		public System.Windows.Forms.MenuItem mniDepositExit;
		public System.Windows.Forms.MenuItem mniProductionEntry;
		public System.Windows.Forms.MenuItem mniProductionExit;
		public System.Windows.Forms.MenuItem mniWaste;
		public System.Windows.Forms.MenuItem mniDepositWaste;
		public System.Windows.Forms.MenuItem mniCountMuch;
		public System.Windows.Forms.MenuItem mniCountLess;
		public System.Windows.Forms.MenuItem mniDepositCountMuch;
		public System.Windows.Forms.MenuItem mniDepositCountLess;
		public System.Windows.Forms.Button btnEntry;
		public System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.ColumnHeader colVATPrice_;
		#region LIST NORMAL,DEPOSIT,RENT
		private System.Windows.Forms.ColumnHeader colPoints;
		private System.Windows.Forms.ColumnHeader colTotalPriceWithoutVAT;
		public System.Windows.Forms.MenuItem mniOpen;
		public System.Windows.Forms.MenuItem mniDepositOpen;
		#endregion
		private System.Windows.Forms.Panel pnlTotals;
		public System.Windows.Forms.Label lblTotalPrice;
		public System.Windows.Forms.Label lblTotalAmount;
		public System.Windows.Forms.Label lblAmount;
		public System.Windows.Forms.Label lblBarcode;
		/// <summary>
		/// Per-instance copies, unlike the static copied tables above. Master_Copied is a plain
		/// object array, not a DataTable, so it holds one master row's values and no schema.
		/// </summary>
		private System.Data.DataTable dtDetail_Copied;
		private System.Data.DataTable dtDetailDetail_Copied;
		private System.Data.DataTable dtPayment_Copied;
		private object[] Master_Copied;
		private System.Windows.Forms.Splitter splSplitter8;
		private System.Windows.Forms.ColumnHeader colNetPrice_;
		public System.Windows.Forms.MenuItem mniChooseBatchStockCards;
		private System.Windows.Forms.MenuItem mniSplitter30;
		public System.Windows.Forms.MenuItem mniSaveSelectedStockCards;
		public System.Windows.Forms.MenuItem mniLoadSelectedStockCards;
		private System.Windows.Forms.OpenFileDialog fdOpen;
		private System.Windows.Forms.SaveFileDialog fdSave;
		/// <summary>
		/// Declared here and not created in this part; it stays null until assigned.
		/// </summary>
		private CListViewPrinter ListViewPrinter;
		private System.Windows.Forms.ColumnHeader colSerialNo;
		public System.Windows.Forms.MenuItem mniSetReceiptDateTime;
		private System.Windows.Forms.MenuItem mniSetSerialNo;
		private System.Windows.Forms.MenuItem mniSetSerialNo_;
		private System.Windows.Forms.MenuItem mniSplitter20;
		public System.Windows.Forms.MenuItem mniProduce;
		public System.Windows.Forms.MenuItem mniChangeReceiptInfo;
		private System.Windows.Forms.MenuItem mniSetDocumentNo;
		private System.Windows.Forms.MenuItem mniSetDocumentDateTime;
		private System.Windows.Forms.ColumnHeader colSpecialCode_;
		private System.Windows.Forms.ColumnHeader colNetTLPrice;
		private System.Windows.Forms.ColumnHeader colNetTotalTLPrice;
		public System.Windows.Forms.MenuItem mniShowPriceAmount_;
		public System.Windows.Forms.MenuItem mniShowPriceAmount;
		private System.Windows.Forms.ColumnHeader colUnitName_;
		private System.Windows.Forms.ColumnHeader colColorName_;
		private System.Windows.Forms.ColumnHeader colSizeName_;
		/// <summary>
		/// Declared as a TextBox despite its label-style name, so code that treats it must use
		/// TextBox members.
		/// </summary>
		private System.Windows.Forms.TextBox lblMarque;
		private System.Windows.Forms.ColumnHeader colTrademarkName;
		private System.Windows.Forms.ColumnHeader colSeasonName;
		private System.Windows.Forms.ColumnHeader colSectionName;
		private System.Windows.Forms.MenuItem mniSplitter32;
		public System.Windows.Forms.MenuItem mniSendToBarcodePrint;
		public System.Windows.Forms.MenuItem mniChoosePersonnel;
		public System.Windows.Forms.MenuItem mniCancelPersonnel;
		private System.Windows.Forms.MenuItem mniChoose;
		private System.Windows.Forms.MenuItem mniProcesses;
		public System.Windows.Forms.MenuItem mniCreditCardWithInstallments;
		public System.Windows.Forms.MenuItem mniApplyPaymentDiscount;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool WithInstallment = false;
		private System.Windows.Forms.ColumnHeader colExtraInfo;
		public System.Windows.Forms.MenuItem mniSetExtraInfo;
		private System.Windows.Forms.MenuItem mniSetExtraInfo_;
		public System.Windows.Forms.MenuItem mniRent;
		public System.Windows.Forms.MenuItem mniRentReturn;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockRentReturn;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockRentReturn_;
		private System.Windows.Forms.MenuItem mniSplitter21;
		public System.Windows.Forms.MenuItem mniChooseRentedStockCard;
		/// <summary>
		/// Starts false, so a new form does not begin in rented stock card selection.
		/// </summary>
		private bool ChoosingRentedStockCards = false;
		private System.Windows.Forms.MenuItem mniRemoveAllMarks;
		private System.Windows.Forms.MenuItem mniSplitter16;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockRent_;
		public System.Windows.Forms.MenuItem mniToggleSelectedStockRent;
		public System.Windows.Forms.MenuItem mniQuickReceiptPrint;
		public System.Windows.Forms.MenuItem mniApplyCampaign;
		public System.Windows.Forms.ColumnHeader colStockName2;
		private System.Windows.Forms.MenuItem mniSplitter22;
		private System.Windows.Forms.MenuItem mniSplitter23;
		private System.Windows.Forms.MenuItem mniSplitter24;
		public System.Windows.Forms.MenuItem mniShowBranchDepotAmounts_;
		public System.Windows.Forms.ColumnHeader colStockAmount;
		private System.Windows.Forms.MenuItem mniSaveAsBuyReceipt;
		private System.Windows.Forms.MenuItem mniSaveAsStockReceipt;
		public System.Windows.Forms.MenuItem mniChooseBuyPrice;
		public System.Windows.Forms.MenuItem mniChooseBuyPrice_;
		public System.Windows.Forms.MenuItem mniChangeCurrencyInfo;
		private System.Windows.Forms.MenuItem mniSelections;
		private System.Windows.Forms.ColumnHeader colPersonnelNo;
		private System.Windows.Forms.ColumnHeader colPersonnelName;
		private System.Windows.Forms.ColumnHeader colCurrencyCode;
		public System.Windows.Forms.MenuItem mniReports;
		public System.Windows.Forms.MenuItem mniTransfer;
		public System.Windows.Forms.Button btnTransfer;
		public System.Windows.Forms.Button btnDummy4;
		public System.Windows.Forms.MenuItem mniShowBranchDepotAmounts;
		public System.Windows.Forms.MenuItem mniShowDepotAmounts;
		public System.Windows.Forms.MenuItem mniShowDepotAmounts_;
		public System.Windows.Forms.MenuItem mniChooseSourceTargetDepots;
		public System.Windows.Forms.MenuItem mniChooseDepot;
		public System.Windows.Forms.Button btnDummy5;
		/// <summary>
		/// Three separate timers exist (marquee, clear screen, orders); each is a designer field
		/// and none is started in this part.
		/// </summary>
		private System.Windows.Forms.Timer tmrClearScreen;
		public System.Windows.Forms.MenuItem mniRentEntry;
		public System.Windows.Forms.MenuItem mniRentExit;
		public System.Windows.Forms.MenuItem mniRentWaste;
		public System.Windows.Forms.MenuItem mniRentCountMuch;
		public System.Windows.Forms.MenuItem mniRentCountLess;
		public System.Windows.Forms.MenuItem mniRentOpen;
		public System.Windows.Forms.MenuItem mniRentCount;
		public System.Windows.Forms.ColumnHeader colDepotAmount;
		private System.Windows.Forms.MenuItem mniQuickPriceAnalysis;
		private System.Windows.Forms.MenuItem mniQuickPriceAnalysis_;
		private System.Windows.Forms.ColumnHeader colStockName2_;
		private System.Windows.Forms.ColumnHeader colPackageAmount_;
		private System.Windows.Forms.ColumnHeader colProperty1_;
		private System.Windows.Forms.ColumnHeader colProperty2_;
		private System.Windows.Forms.ColumnHeader colProperty3_;
		private System.Windows.Forms.ColumnHeader colProperty4_;
		private System.Windows.Forms.ColumnHeader colProperty5_;
		private System.Windows.Forms.ColumnHeader colProperty6_;
		private System.Windows.Forms.ColumnHeader colProperty7_;
		private System.Windows.Forms.ColumnHeader colProperty8_;
		private System.Windows.Forms.ColumnHeader colProperty9_;
		private System.Windows.Forms.ColumnHeader colProperty10_;
		private System.Windows.Forms.MenuItem mniSplitter34;
		public System.Windows.Forms.MenuItem mniSetDetails;
		public System.Windows.Forms.MenuItem mniRoundTotalPriceAndSetToDiscount;
		private System.Windows.Forms.Timer tmrOrders;
		private System.Windows.Forms.Panel pnlHandTerminalButtons1;
		public System.Windows.Forms.Button btnHTChooseCurrent;
		public System.Windows.Forms.Button btnHTChoosePersonnel;
		public System.Windows.Forms.Button btnHTChooseStockCard;
		public System.Windows.Forms.Button btnHTDiscount;
		public System.Windows.Forms.Button btnHTCurrentPayment;
		public System.Windows.Forms.Button btnHTShowPriceAmount;
		public System.Windows.Forms.Button btnHTPrint;
		public System.Windows.Forms.Button btnHTDelete;
		public System.Windows.Forms.Button btnHTClear;
		public System.Windows.Forms.Button btnHTCash;
		public System.Windows.Forms.Button btnHTCreditCard;
		public System.Windows.Forms.Button btnHTOnCredit;
		private System.Windows.Forms.Panel pnlCurrentName;
		private System.Windows.Forms.Label lblCurrentName;
		private System.Windows.Forms.Panel pnlPersonnelName;
		private System.Windows.Forms.Label lblPersonnelName;
		public System.Windows.Forms.Button btnHTChooseReceipt;
		public System.Windows.Forms.Button btnHTReturn;
		private System.Windows.Forms.Panel pnlHandTerminalButtons2;
		private System.Windows.Forms.ColumnHeader colPersonnelName_;
		private System.Windows.Forms.ColumnHeader colUserName;
		private System.Windows.Forms.ColumnHeader colDepotName;
		private System.Windows.Forms.ColumnHeader colCurrencyCode_;
		/// <summary>
		/// The designer container; Dispose releases it together with whatever was added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#region TableAdapter
		/// <summary>
		/// Five public CTableInfo descriptors, one for each of the master, detail, detail-detail,
		/// payment and installment tables, matching the five adapter groups below.
		/// </summary>
		public CTableInfo tiMaster;
		public CTableInfo tiDetail;
		public CTableInfo tiDetailDetail;
		public CTableInfo tiPayment;
		public CTableInfo tiInstallment;
		/// <summary>
		/// Each table has a matching trio: an OleDbDataAdapter, the OleDbCommandBuilder that
		/// derives its insert, update and delete commands from the select command, and the
		/// DataTable it fills. A command builder only generates those commands when the select
		/// reads a single table that has a primary or unique key.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daMaster;
		private System.Data.OleDb.OleDbCommandBuilder cbMaster;
		private DataTable dtMaster;
		private System.Data.OleDb.OleDbDataAdapter daDetail;
		private System.Data.OleDb.OleDbCommandBuilder cbDetail;
		private DataTable dtDetail;
		private System.Data.OleDb.OleDbDataAdapter daDetailDetail;
		private System.Data.OleDb.OleDbCommandBuilder cbDetailDetail;
		private DataTable dtDetailDetail;
		private System.Data.OleDb.OleDbDataAdapter daPayment;
		private System.Data.OleDb.OleDbCommandBuilder cbPayment;
		private DataTable dtPayment;
		/// <summary>
		/// Payment and installment each also get four extra tables with Return, DepositReturn, Rent
		/// and RentReturn suffixes. These have no adapter or builder of their own in these fields.
		/// </summary>
		private DataTable dtPayment_Return;
		private DataTable dtPayment_DepositReturn;
		private DataTable dtPayment_Rent;
		private DataTable dtPayment_RentReturn;
		private System.Data.OleDb.OleDbDataAdapter daInstallment;
		private System.Data.OleDb.OleDbCommandBuilder cbInstallment;
		private DataTable dtInstallment;
		private DataTable dtInstallment_Return;
		private DataTable dtInstallment_DepositReturn;
		private DataTable dtInstallment_Rent;
		private DataTable dtInstallment_RentReturn;
		#endregion
		/// <summary>
		/// Public array that is not sized or filled here, so it is null until assigned.
		/// </summary>
		public string[] ReceiptTypeNames;
		/// <summary>
		/// One command and one reader per form. An OleDb connection allows only one open reader at
		/// a time, so a reader kept in this field must be closed before the next one is run on the
		/// same connection.
		/// </summary>
		private System.Data.OleDb.OleDbCommand Command;
		private System.Data.OleDb.OleDbDataReader DataReader;
		/// <summary>
		/// Print paging state: PageIndex and ItemIndex start at 0. Together with ToPrinter,
		/// FinishedDrawing and RowHeight, they carry progress from one page to the next.
		/// </summary>
		private int PageIndex = 0;
		private int ItemIndex = 0;
		private bool ToPrinter;
		private bool FinishedDrawing;
		private int RowHeight;
		private CBarcodePrinter BarcodePrinter;
		/// <summary>
		/// Starts false, so a new form is not printing.
		/// </summary>
		private bool Printing = false;
		/// <summary>
		/// Running totals for return, deposit return, rent, rent return and campaign. All start at
		/// 0 and money amounts are decimal to avoid binary rounding; ReturnTotalPoints is the only
		/// int, as points are whole numbers.
		/// </summary>
		private decimal ReturnTotalPrice = 0;
		private int ReturnTotalPoints = 0;
		private decimal ReturnDiscount = 0;
		private decimal DepositReturnTotalPrice = 0;
		private decimal DepositReturnDiscount = 0;
		private decimal RentTotalPrice = 0;
		private decimal RentDiscount = 0;
		private decimal RentReturnTotalPrice = 0;
		private decimal RentReturnDiscount = 0;
		private decimal CampaignTotalPrice = 0;
		/// <summary>
		/// Not set here; it stays null until a master row view is assigned.
		/// </summary>
		private System.Data.DataRowView MasterRowView;
		/// <summary>
		/// Price kinds used by default: SellPrice for selling and BuyPrice for buying. They are
		/// public, so other code can switch them per form.
		/// </summary>
		public CPriceType UsedSellPrice = CPriceType.SellPrice;
		public CPriceType UsedBuyPrice = CPriceType.BuyPrice;
		/// <summary>
		/// Private list view, unlike the public ones above, so only this class can reach it.
		/// </summary>
		private System.Windows.Forms.ListView lvGroupedItems;
		/// <summary>
		/// Keypad entry flags, all starting false. They record whether a decimal separator, current
		/// marker or personnel marker has been typed, whether multiply was pressed twice, and
		/// whether a delete or money key was pressed.
		/// </summary>
		private bool DecimalSeparatorAdded = false;
		private bool CurrentCharAdded = false;
		private bool PersonnelCharAdded = false;
		private bool DoubleMultiply = false;
		private bool DeleteKeyPressed = false;
		private bool MoneyKeyPressed = false;
		/// <summary>
		/// Resize state flags: the Couldnt flags start false and CanResizeItems and CanResizeOrders
		/// start true.
		/// </summary>
		private bool CouldntResizeItems = false;
		private bool CouldntResizeOrders = false;
		#region PAYMENT
		/// <summary>
		/// Five discount percentage levels as float, all starting at 0; the money totals above are
		/// decimal.
		/// </summary>
		private float DiscountPerc = 0;
		private float DiscountPerc2 = 0;
		private float DiscountPerc3 = 0;
		private float DiscountPerc4 = 0;
		private float DiscountPerc5 = 0;
		/// <summary>
		/// Currency numbers and prices start at the type defaults of 0, since they have no
		/// initialiser.
		/// </summary>
		private int SellCurrencyNo;
		private int BuyCurrencyNo;
		private decimal SellCurrencyPrice;
		private decimal BuyCurrencyPrice;

		/// <summary>
		/// Depot for counting starts unset: number 0 and an empty name.
		/// </summary>
		private int CountDepotNo = 0;
		private string CountDepotName = "";
		#endregion PAYMENT
		#region CONSTANTS
		/// <summary>
		/// Consecutive IDs 0 through 42, one per info item. Because they are public const, their
		/// values are compiled into any code that uses them, so renumbering requires rebuilding
		/// that code. Inserting an ID in the middle shifts every later one.
		/// </summary>
		public const int CurrentNoAndNameID = 0;
		public const int SpecialCodeID = 1;
		public const int CurrentCurrencyCodeID = 2;
		public const int CurrentCurrencyPriceID = 3;
		public const int CurrentRemainderID = 4;
		public const int LastCurrentReceiptTypeID = 5;
		public const int LastCurrentReceiptDateTimeID = 6;
		public const int LastCurrentReceiptPriceID = 7;
		public const int LastRemainderID = 8;
		public const int CurrentLimitID = 9;
		public const int CurrentRemainingLimitID = 10;
		public const int CurrentPointsID = 11;
		public const int PersonnelNoAndNameID = 12;
		public const int CreditCardCommisionID = 13;
		public const int TicketCommisionID = 14;
		public const int OnCreditCommisionID = 15;
		public const int DepotNameID = 16;
		public const int SourceDepotNameID = 17;
		public const int TargetDepotNameID = 18;
		public const int ReceiptTypeID = 19;
		public const int ReceiptNoID = 20;
		public const int ReceiptDateTimeID = 21;
		public const int DocumentTypeID = 22;
		public const int DocumentNoID = 23;
		public const int DocumentDateTimeID = 24;
		public const int DocumentNo2ID = 25;
		public const int DocumentDateTime2ID = 26;
		public const int SendDateTimeID = 27;
		public const int CurrencyCodeID = 28;
		public const int CurrencyPriceID = 29;
		public const int CurrencyTotalPriceID = 30;
		public const int TotalPriceWithoutVATID = 31;
		public const int TotalVATID = 32;
		public const int TotalPointsID = 33;
		public const int RowDiscountID = 34;
		public const int DiscountID = 35;
		public const int TotalDiscountID = 36;
		public const int ReturnTotalPriceID = 37;
		public const int ReturnTotalPointsID = 38;
		public const int DepositReturnTotalPriceID = 39;
		public const int RentTotalPriceID = 40;
		public const int RentReturnTotalPriceID = 41;
		public const int MessageID = 42;
		#endregion
		/// <summary>
		/// One flag per printable item, each starting false. Nothing in this part sets them.
		/// </summary>
		private bool LinePrinted;
		private bool TotalAmountPrinted;
		private bool TotalPointsPrinted;
		private bool ReturnTotalPricePrinted;
		private bool ReturnTotalPointsPrinted;
		private bool DepositReturnTotalPricePrinted;
		private bool RentTotalPricePrinted;
		private bool RentReturnTotalPricePrinted;
		private bool TotalPricePrinted;
		private bool TotalVATPrinted;
		private bool RowDiscountPrinted;
		private bool DiscountPrinted;
		private bool NetTotalPricePrinted;
		private bool CurrencyCodePricePrinted;
		private bool CurrencyTotalPricePrinted;
		private bool DepotNamePrinted;
		private bool ReceiptTypePrinted;
		private bool ReceiptNoPrinted;
		private bool ReceiptDateTimePrinted;
		private bool DocumentNoPrinted;
		private bool DocumentNo2Printed;
		private bool CurrentNoPrinted;
		private bool CurrentNamePrinted;
		private bool SpecialCodePrinted;
		private bool FixedTextPrinted;
		private bool CurrentCurrencyCodePricePrinted;
		private bool CurrentPicturePrinted;

		/// <summary>
		/// Both field names start empty and are public for assignment elsewhere.
		/// </summary>
		public string PriceFieldName = "";
		public string DepositPriceFieldName = "";
		/// <summary>
		/// Starts at 0 as a long.
		/// </summary>
		private long LastProcessTime = 0;
		/// <summary>
		/// Starts false.
		/// </summary>
		private bool MustBeClosed = false;
		/// <summary>
		/// GridSize starts at 8, while CanResizeItems and CanResizeOrders start true.
		/// </summary>
		private int GridSize = 8;
		private bool CanResizeItems = true;
		private bool CanResizeOrders = true;
		/// <summary>
		/// Three parallel six-slot arrays whose entries pair by position. For example, slot 0 is
		/// "SELLS.DAT" with 3 fields and table index 3, and slot 4 is "COUNTS.DAT" with 2 fields
		/// and table index 6. Slots 3 and 5 hold an empty name, 0 fields and index 0. Adding or
		/// removing a slot needs the same change in all three arrays.
		/// </summary>
		private string[] HandTerminalFileNames = new string[] { "SELLS.DAT", "BUYS.DAT", "ENTRIES.DAT", "", "COUNTS.DAT", "" };
		private int[] HandTerminalFieldCounts = new int[] { 3, 3, 2, 0, 2, 0 };
		private int[] HandTerminalTableIndexes = new int[] { 3, 4, 5, 0, 6, 0 };

		/// <summary>
		/// Public and true by default.
		/// </summary>
		public bool CurrentDiscountActive = true;
		/// <summary>
		/// Runs the base constructor, then InitializeComponent, so every designer control exists
		/// before the screen-type logic and the later setup calls use them.
		/// </summary>
		public CfrmQuickScreen(CQuickScreenType ScreenType) : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Builds the form name from the enum name, for example Sell gives "CfrmSellScreen" and
			// Buy gives "CfrmBuyScreen". Screens of the same type therefore share a name.
			this.Name = "Cfrm" + ScreenType.ToString() + "Screen";
			this.ScreenType = ScreenType;
			// The Price screen uses the Sell process type, so it prices like a sale. Sell and Buy
			// are the only other types that get a non-Other process.
			if ((ScreenType == CQuickScreenType.Sell) || (ScreenType == CQuickScreenType.Price))
			{
				this.ProcessType = CReceiptProcessType.Sell;
			}
			else if (ScreenType == CQuickScreenType.Buy)
			{
				this.ProcessType = CReceiptProcessType.Buy;
			}
			else
			{
				// Any other screen type falls here, for example a count or transfer type if the
				// enum has one, which makes UsesPrice false on the next line.
				this.ProcessType = CReceiptProcessType.Other;
			}
			// Must come after ProcessType is chosen, because it reads that choice.
			this.UsesPrice = this.ProcessType != CReceiptProcessType.Other;
			// Constructed only after ScreenType, ProcessType and UsesPrice hold their final
			// values, since it receives this form.
			this.ucQuickScreen = new CucQuickScreen(this);
			// PrepareQuickScreen runs before OnCreateForm, and both run after ucQuickScreen
			// exists. Reordering these calls would run them against unset state.
			this.PrepareQuickScreen();
			this.OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call and false when called from a
			// finalizer. Managed objects such as the component container are only touched in the
			// first case.
			if (disposing)
			{
				// components can be null when the designer created nothing that needs the
				// container, so it is checked before use.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, whatever the value of disposing, so the base form releases its own
			// resources.
			base.Dispose(disposing);
		}
	}
}
