/*
 * Implements the application's main MDI window: a main menu, a toolbar, a status bar and two
 * hidden side panels, whose click handlers mostly check a right with CLicense.CheckRight,
 * sometimes ask again for the user through CCommon.ChooseUser, and then open another form. OnLoad
 * runs start-up in a fixed order: language texts, license, database location, database file and
 * version, branch, period and depot data, the reports database and report menu, the user choice,
 * and only then the timers. A start-up failure goes through OnError, which builds a reduced layout
 * where every user right is cleared except ProgramSettings. Four timers run in the background:
 * license state, status-bar clock, scheduled backup and currency prompts, and automatic report
 * sending; the three longer tick handlers switch their own timer off while they work. Appearance
 * flags, user rights and connections live in CCommon and CLicense, so changes made here are seen
 * by other forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.IO;
using Framework.IO;
using Framework.Data;
using Framework.Misc.Calculator;
using Framework.Net.Mail;
using Framework.Exception;
using Framework.Utils;
using Framework.License.Windows;
using Framework.Windows;
using Framework.Serialization;
using Framework.Data.Windows.DatabaseManager.Library;
using Framework.Data.Sql;
using Framework.License;
using Framework.Exception.Windows;
using Framework.Win32;
using Framework.Misc.InternetSettings.Windows;
using Framework.Misc.Exchange.Windows;
using Framework.Misc.ExternalTool;
using Framework.Sms.SmsExplorer;

namespace QuickShop
{
	#region CfrmMain Sınıfı
	/// <summary>
	/// Main window class built on CfrmBaseForm; its controls are public fields, so code holding
	/// CCommon.MainForm (set in OnCreateForm) can reach menu items, toolbar buttons and timers
	/// directly.
	/// </summary>
	public class CfrmMain: CfrmBaseForm
	{
		#region Inherited controls
		public MenuItem mniClose;
		public MenuItem mniCompanies;
		public MenuItem mniVATs;
		public MenuItem mniDefinitions;
		public MenuItem mniFile;
		public MenuItem mniChooseUser;
		/// <summary>
		/// Top-level reports menu; it has no children at design time and is filled at run time from
		/// the report folder and item tables by CreateReportMenuItems.
		/// </summary>
		public MenuItem mniReports;
		public MenuItem mniHelp;
		public MenuItem mniSplitter1;
		public MenuItem mniAppearance;
		public MenuItem mniShowCaption;
		public MenuItem mniProgramSettings;
		public System.Windows.Forms.StatusBar stbStatus;
		public MenuItem mniStockCards;
		public MenuItem mniHelpContents;
		public MenuItem mniHelpIndex;
		public MenuItem mniHelpSearch;
		public MenuItem mniAbout;
		public MenuItem mniLicenseProcesses;
		public MenuItem mniSecurity;
		public MenuItem mniStockGroups;
		public MenuItem mniStockCardShortcuts;
		public MenuItem mniUsers;
		public MenuItem mniBatchStockCardChange;
		public MenuItem mniShowToolbar;
		public ToolBar tlbToolbar;
		public MenuItem mniSplitter4;
		public MenuItem mniSplitter2;
		public StatusBarPanel sbpUserName;
		public StatusBarPanel sbpDateTime;
		public StatusBarPanel sbpBranchName;
		public MenuItem mniShowMenu;
		public MenuItem mniSplitter8;
		/// <summary>
		/// Its Enabled state follows the sell-screen user right through EnableScreenMenus, unlike
		/// the other toolbar buttons, whose clicks are gated by the matching menu item in
		/// tlbToolbar_ButtonClick.
		/// </summary>
		public ToolBarButton btnSellScreen;
		public ToolBarButton btnStockCards;
		public ToolBarButton btnReports;
		public ToolBarButton btnHelp;
		/// <summary>
		/// Hidden by the designer; when shown, it does the same as the Exit menu item.
		/// </summary>
		public ToolBarButton btnClose;
		public MenuItem mniShowToolbarText;
		/// <summary>
		/// One-second timer that stays off until OnLoad or OnError enables it; its tick re-checks
		/// the license and rewrites the window title.
		/// </summary>
		public Timer tmrControl;
		/// <summary>
		/// Enabled by the designer with a one-minute interval, so it ticks from construction on;
		/// its handler returns early until CCommon.Connection is open.
		/// </summary>
		public Timer tmrAutomaticReportSend;
		/// <summary>
		/// Enabled by the designer with a one-second interval; it only refreshes the date and time
		/// panel of the status bar.
		/// </summary>
		public Timer tmrDateTime;
		/// <summary>
		/// Drop-down menu shown under btnReports; CreateReportMenuItems rebuilds it as a copy of
		/// mniReports each time the report menu is built.
		/// </summary>
		public ContextMenu cmReports;
		public MenuItem mniSellScreen;
		public MenuItem mniUnits;
		public MenuItem mniSellReceipts;
		public MenuItem mniBarcodePrint;
		public MenuItem mniBarcodePrintSettings;
		public MenuItem mniPrizes;
		public MenuItem mniPrizeReceipts;
		public MenuItem mniReceiptPrintSettings;
		public MenuItem mniCards;
		public MenuItem mniDatabaseBackup;
		public MenuItem mniTransferPeriod;
		public MenuItem mniDatabaseRepair;
		public MenuItem mniSplitter9;
		public MenuItem mniColors;
		public MenuItem mniIncomes;
		public MenuItem mniExpenses;
		public MenuItem mniIncomeReceipts;
		public MenuItem mniExpenseReceipts;
		public MenuItem mniSizes;
		public MenuItem mniBanks;
		public MenuItem mniSplitter10;
		public MenuItem mniDataExport;
		public MenuItem mniDataImport;
		public MenuItem mniSettings;
		public MenuItem mniSplitter11;
		public MenuItem mniBranches;
		public MenuItem mniSplitter0;
		public MenuItem mniChangePassword;
		public MenuItem mniChequeReceipts;
		public MenuItem mniCheques;
		public MenuItem mniBankAccounts;
		public MenuItem mniSplitter13;
		public MenuItem mniBankAccountReceipts;
		public MenuItem mniSystemSettings;
		public MenuItem mniSplitter14;
		public MenuItem mniSendMail;
		public MenuItem mniLogOff;
		public MenuItem mniDatabaseEmpty;
		public MenuItem mniReportDesign;
		public MenuItem mniCountReceipts;
		public MenuItem mniCountScreen;
		public MenuItem mniAllDataExport;
		public MenuItem mniStockCardsDataExport;
		/// <summary>
		/// Hidden by the designer; only typing ADMINISTRATOR followed by Enter (see OnKeyPress)
		/// toggles its visibility.
		/// </summary>
		public MenuItem mniAdministration;
		public MenuItem mniTableProcesses;
		public MenuItem mniQuickScreen;
		public MenuItem mniDatabaseRestore;
		public MenuItem mniControlExportedFiles;
		public MenuItem mniRetailStockCardsDataExport;
		public MenuItem mniWSStockCardsDataExport;
		public MenuItem mniSplitter17;
		public MenuItem mniDefinitionsDataExport;
		public MenuItem mniSplitter19;
		public MenuItem mniAllStockCardsDataExport;
		public MenuItem mniHandTerminalSettings;
		public MenuItem mniSplitter21;
		public MenuItem mniSendAllStockCardsToHandTerminal;
		public MenuItem mniSendRetailStockCardsToHandTerminal;
		public MenuItem mniSendWholeSaleStockCardsToHandTerminal;
		public MenuItem mniSendRetailWholeSaleStockCardsToHandTerminal;
		public MenuItem mniSendAmountDiffZeroStockCardsToHandTerminal;
		public MenuItem mniRetailWSStockCardsDataExport;
		public ToolBarButton btnSellReceipts;
		public MenuItem mniColorAndFontSettings;
		public ImageList imglMainToolbar;
		public ImageList imglToolbar;
		public MenuItem mniShowStatusBar;
		public MenuItem mniSplitter16;
		public MenuItem mniHandTerminal;
		public MenuItem mniDatabase;
		public MenuItem mniPersonnels;
		public MenuItem mniPersonnelReceipts;
		public MenuItem mniTrademarks;
		public MenuItem mniSeasons;
		public MenuItem mniSections;
		public MenuItem mniReceipts;
		public MenuItem mniPrinting;
		/// <summary>
		/// Disabled while the calculator window is open and enabled again by Calculator_Closed.
		/// </summary>
		public MenuItem mniCalculator;
		public MenuItem mniSplitter3;
		public MenuItem mniDataTransfer;
		public MenuItem mniExchangeInternetSettings;
		public MenuItem mniCurrency;
		public MenuItem mniCurrencies;
		public MenuItem mniCurrencyPrices;
		/// <summary>
		/// Attached to the form as this.Menu, and detached again by SetShowMenu(false).
		/// </summary>
		public MainMenu mnMenu;
		public MenuItem mniSplitter5;
		public MenuItem mniSlideSettings;
		public MenuItem mniSlide;
		public MenuItem mniSplitter22;
		public MenuItem mniSlideActive;
		/// <summary>
		/// Picture slider docked on the right and hidden at design time; OnLoad prepares it and
		/// starts it only when its settings ask for auto start and the ImageSlider right is
		/// licensed.
		/// </summary>
		public Framework.Windows.ImageSlider.CImageSlider ImageSlider;
		public MenuItem mniQuickPriceChange;
		public MenuItem mniBatchPriceChange;
		public MenuItem mniBuyScreen;
		public MenuItem mniStockReceipts;
		public MenuItem mniStockScreen;
		public MenuItem mniQuickPriceLearning;
		public MenuItem mniAppearanceSettings;
		public MenuItem mniSplitter23;
		public MenuItem mniInternetSettings;
		public MenuItem mniSplitter25;
		/// <summary>
		/// One-minute timer that OnLoad enables only after a user has been chosen; its tick asks
		/// about due database backups and currency updates.
		/// </summary>
		public Timer tmrSchedule;
		public MenuItem mniBankCards;
		public MenuItem mniBankPOSDevices;
		/// <summary>
		/// Its first child, mniExternalTools, is permanent; CreateExternalToolsMenuItems removes
		/// and re-adds everything after it.
		/// </summary>
		public MenuItem mniTools;
		public MenuItem mniExternalTools;
		public MenuItem mniFilteredStockCardsDataExport;
		public MenuItem menuItem1;
		public MenuItem mniCurrents;
		public MenuItem mniCurrentReceipts;
		public ToolBarButton btnCurrents;
		public ToolBarButton btnCurrentReceipts;
		public ToolBarButton btnBuyReceipts;
		public ToolBarButton btnStockReceipts;
		public MenuItem mniAutomaticControls;
		public MenuItem menuItem2;
		public MenuItem mniSellReceipts2;
		public MenuItem mniSellReceipts3;
		public MenuItem mniBuyReceipts2;
		public MenuItem mniBuyReceipts3;
		public ToolBarButton btnChequeReceipts;
		public MenuItem mniCheckProcessDayMaturity1;
		public MenuItem mniCheckProcessDayMaturity2;
		public MenuItem mniCheckProcessDayMaturity3;
		public MenuItem mniCheckProcessDayMaturity4;
		public MenuItem mniCheckProcessDayMaturity5;
		public MenuItem mniCheckWarningDayMaturity;
		public MenuItem mniSellDiscounts;
		public MenuItem mniBuyDiscounts;
		public MenuItem mnSplitter26;
		public MenuItem mniRequests;
		public MenuItem mniRentDefinitions;
		public MenuItem mniAutomaticReportSendDefinitions;
		public MenuItem mniAllSellReceipts;
		public MenuItem mniBuyReceipts;
		public MenuItem mniAllBuyReceipts;
		public MenuItem mniSellCampaigns;
		public MenuItem mniBuyCampaigns;
		public Splitter spImageSlider;
		public MenuItem mniSendSms;
		public MenuItem mniPartReportAssignments;
		/// <summary>
		/// Report tree panel docked on the right and hidden at design time; the "Rapor Ağacı"
		/// entries added by CreateReportMenuItems show it.
		/// </summary>
		public CucReportTreeController ReportTree;
		public Splitter ReportTreeSplitter;
		public MenuItem mniDepots;
		public MenuItem mniDepotReceipts;
		public MenuItem mniDepotScreen;
		public ToolBarButton btnProgramSettings;
		public MenuItem mniBranchStockCardAmountControl;
		public MenuItem mniSplitter12;
		public MenuItem mniPriceScreen;
		public MenuItem mniReCalculateCards;
		public MenuItem mniService;
		public MenuItem mniQuickPriceAnalysis;
		public MenuItem mniChequeTransferReceipts;
		public MenuItem mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal;
		public MenuItem mniSellStatusScreen;
		public MenuItem mniCaseReceipts;
		public MenuItem mniZebex;
		public MenuItem mniScale;
		public MenuItem mniCAS;
		#endregion Inherited controls

		/// <summary>
		/// Designer container for the timers and image lists; Dispose releases it together with
		/// them.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Form variables
		/// <summary>
		/// Becomes true at the end of a successful OnLoad and also in OnError; OnClosed saves
		/// appearance, temporary settings and window layout only when it is true, so a start that
		/// was cancelled at the user choice saves nothing.
		/// </summary>
		public bool FormLoaded = false;
		/// <summary>
		/// Set to true right before Close() whenever CCommon.ChooseUser returns false during
		/// start-up or log-off.
		/// </summary>
		public bool MustBeClosed = false;
		/// <summary>
		/// Characters typed on the form since the last Enter; OnKeyPress compares it with the
		/// hidden mode commands and clears it on every Enter.
		/// </summary>
		public string CommandString = "";
		#endregion Form variables

		#region CfrmMain Constructor
		/// <summary>
		/// Builds the designer controls first and then runs OnCreateForm.
		/// </summary>
		public CfrmMain()
		{
			InitializeComponent();

			// Runs after InitializeComponent, so the form registered in CCommon.MainForm already
			// has all of its menus, timers and panels.
			OnCreateForm();
		}
		#endregion Constructor

		#region Dispose
		/// <summary>
		/// Standard dispose pattern: on an explicit dispose, the designer container (timers, image
		/// lists, main menu) is released before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}		
		#endregion Dispose

		#region Form Desinger Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		public void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmMain));
			this.mnMenu = new System.Windows.Forms.MainMenu(this.components);
			this.mniQuickScreen = new System.Windows.Forms.MenuItem();
			this.mniFile = new System.Windows.Forms.MenuItem();
			this.mniChooseUser = new System.Windows.Forms.MenuItem();
			this.mniLogOff = new System.Windows.Forms.MenuItem();
			this.mniSplitter1 = new System.Windows.Forms.MenuItem();
			this.mniSellScreen = new System.Windows.Forms.MenuItem();
			this.mniBuyScreen = new System.Windows.Forms.MenuItem();
			this.mniStockScreen = new System.Windows.Forms.MenuItem();
			this.mniDepotScreen = new System.Windows.Forms.MenuItem();
			this.mniCountScreen = new System.Windows.Forms.MenuItem();
			this.mniPriceScreen = new System.Windows.Forms.MenuItem();
			this.mniSellStatusScreen = new System.Windows.Forms.MenuItem();
			this.mniSplitter2 = new System.Windows.Forms.MenuItem();
			this.mniQuickPriceLearning = new System.Windows.Forms.MenuItem();
			this.mniQuickPriceChange = new System.Windows.Forms.MenuItem();
			this.mniQuickPriceAnalysis = new System.Windows.Forms.MenuItem();
			this.mniBatchPriceChange = new System.Windows.Forms.MenuItem();
			this.mniBatchStockCardChange = new System.Windows.Forms.MenuItem();
			this.mniSplitter4 = new System.Windows.Forms.MenuItem();
			this.mniBranches = new System.Windows.Forms.MenuItem();
			this.mniDepots = new System.Windows.Forms.MenuItem();
			this.mniSplitter11 = new System.Windows.Forms.MenuItem();
			this.mniBranchStockCardAmountControl = new System.Windows.Forms.MenuItem();
			this.mniSplitter12 = new System.Windows.Forms.MenuItem();
			this.mniDataTransfer = new System.Windows.Forms.MenuItem();
			this.mniDataExport = new System.Windows.Forms.MenuItem();
			this.mniAllDataExport = new System.Windows.Forms.MenuItem();
			this.mniSplitter19 = new System.Windows.Forms.MenuItem();
			this.mniAllStockCardsDataExport = new System.Windows.Forms.MenuItem();
			this.mniSplitter17 = new System.Windows.Forms.MenuItem();
			this.mniStockCardsDataExport = new System.Windows.Forms.MenuItem();
			this.mniFilteredStockCardsDataExport = new System.Windows.Forms.MenuItem();
			this.mniRetailStockCardsDataExport = new System.Windows.Forms.MenuItem();
			this.mniWSStockCardsDataExport = new System.Windows.Forms.MenuItem();
			this.mniRetailWSStockCardsDataExport = new System.Windows.Forms.MenuItem();
			this.mniDefinitionsDataExport = new System.Windows.Forms.MenuItem();
			this.mniDataImport = new System.Windows.Forms.MenuItem();
			this.mniSplitter5 = new System.Windows.Forms.MenuItem();
			this.mniControlExportedFiles = new System.Windows.Forms.MenuItem();
			this.mniHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniZebex = new System.Windows.Forms.MenuItem();
			this.mniSendAllStockCardsToHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniSendRetailStockCardsToHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniSendWholeSaleStockCardsToHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniSendRetailWholeSaleStockCardsToHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniSendAmountDiffZeroStockCardsToHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal = new System.Windows.Forms.MenuItem();
			this.mniSplitter21 = new System.Windows.Forms.MenuItem();
			this.mniHandTerminalSettings = new System.Windows.Forms.MenuItem();
			this.mniScale = new System.Windows.Forms.MenuItem();
			this.mniCAS = new System.Windows.Forms.MenuItem();
			this.mniPrinting = new System.Windows.Forms.MenuItem();
			this.mniReceiptPrintSettings = new System.Windows.Forms.MenuItem();
			this.mniBarcodePrintSettings = new System.Windows.Forms.MenuItem();
			this.mniSplitter0 = new System.Windows.Forms.MenuItem();
			this.mniBarcodePrint = new System.Windows.Forms.MenuItem();
			this.mniCurrency = new System.Windows.Forms.MenuItem();
			this.mniCurrencies = new System.Windows.Forms.MenuItem();
			this.mniCurrencyPrices = new System.Windows.Forms.MenuItem();
			this.mniCalculator = new System.Windows.Forms.MenuItem();
			this.mniSplitter3 = new System.Windows.Forms.MenuItem();
			this.mniExchangeInternetSettings = new System.Windows.Forms.MenuItem();
			this.mniSlide = new System.Windows.Forms.MenuItem();
			this.mniSlideSettings = new System.Windows.Forms.MenuItem();
			this.mniSplitter22 = new System.Windows.Forms.MenuItem();
			this.mniSlideActive = new System.Windows.Forms.MenuItem();
			this.mniSplitter23 = new System.Windows.Forms.MenuItem();
			this.mniDatabase = new System.Windows.Forms.MenuItem();
			this.mniDatabaseBackup = new System.Windows.Forms.MenuItem();
			this.mniDatabaseRestore = new System.Windows.Forms.MenuItem();
			this.mniSplitter14 = new System.Windows.Forms.MenuItem();
			this.mniDatabaseRepair = new System.Windows.Forms.MenuItem();
			this.mniService = new System.Windows.Forms.MenuItem();
			this.mniReCalculateCards = new System.Windows.Forms.MenuItem();
			this.mniTransferPeriod = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mniAutomaticControls = new System.Windows.Forms.MenuItem();
			this.mniCheckWarningDayMaturity = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mniCheckProcessDayMaturity1 = new System.Windows.Forms.MenuItem();
			this.mniCheckProcessDayMaturity2 = new System.Windows.Forms.MenuItem();
			this.mniCheckProcessDayMaturity3 = new System.Windows.Forms.MenuItem();
			this.mniCheckProcessDayMaturity4 = new System.Windows.Forms.MenuItem();
			this.mniCheckProcessDayMaturity5 = new System.Windows.Forms.MenuItem();
			this.mniSplitter16 = new System.Windows.Forms.MenuItem();
			this.mniSendMail = new System.Windows.Forms.MenuItem();
			this.mniSendSms = new System.Windows.Forms.MenuItem();
			this.mniSplitter10 = new System.Windows.Forms.MenuItem();
			this.mniClose = new System.Windows.Forms.MenuItem();
			this.mniAppearance = new System.Windows.Forms.MenuItem();
			this.mniShowCaption = new System.Windows.Forms.MenuItem();
			this.mniShowMenu = new System.Windows.Forms.MenuItem();
			this.mniShowToolbar = new System.Windows.Forms.MenuItem();
			this.mniShowToolbarText = new System.Windows.Forms.MenuItem();
			this.mniShowStatusBar = new System.Windows.Forms.MenuItem();
			this.mniDefinitions = new System.Windows.Forms.MenuItem();
			this.mniCompanies = new System.Windows.Forms.MenuItem();
			this.mniTrademarks = new System.Windows.Forms.MenuItem();
			this.mniStockGroups = new System.Windows.Forms.MenuItem();
			this.mniSeasons = new System.Windows.Forms.MenuItem();
			this.mniSections = new System.Windows.Forms.MenuItem();
			this.mniVATs = new System.Windows.Forms.MenuItem();
			this.mniUnits = new System.Windows.Forms.MenuItem();
			this.mniColors = new System.Windows.Forms.MenuItem();
			this.mniSizes = new System.Windows.Forms.MenuItem();
			this.mniIncomes = new System.Windows.Forms.MenuItem();
			this.mniExpenses = new System.Windows.Forms.MenuItem();
			this.mniBanks = new System.Windows.Forms.MenuItem();
			this.mniBankCards = new System.Windows.Forms.MenuItem();
			this.mniBankPOSDevices = new System.Windows.Forms.MenuItem();
			this.mniPrizes = new System.Windows.Forms.MenuItem();
			this.mniStockCardShortcuts = new System.Windows.Forms.MenuItem();
			this.mniSellDiscounts = new System.Windows.Forms.MenuItem();
			this.mniBuyDiscounts = new System.Windows.Forms.MenuItem();
			this.mniSellCampaigns = new System.Windows.Forms.MenuItem();
			this.mniBuyCampaigns = new System.Windows.Forms.MenuItem();
			this.mniRentDefinitions = new System.Windows.Forms.MenuItem();
			this.mniAutomaticReportSendDefinitions = new System.Windows.Forms.MenuItem();
			this.mniCards = new System.Windows.Forms.MenuItem();
			this.mniStockCards = new System.Windows.Forms.MenuItem();
			this.mniCurrents = new System.Windows.Forms.MenuItem();
			this.mniPersonnels = new System.Windows.Forms.MenuItem();
			this.mniBankAccounts = new System.Windows.Forms.MenuItem();
			this.mniCheques = new System.Windows.Forms.MenuItem();
			this.mniReceipts = new System.Windows.Forms.MenuItem();
			this.mniAllSellReceipts = new System.Windows.Forms.MenuItem();
			this.mniSellReceipts = new System.Windows.Forms.MenuItem();
			this.mniSellReceipts2 = new System.Windows.Forms.MenuItem();
			this.mniSellReceipts3 = new System.Windows.Forms.MenuItem();
			this.mniAllBuyReceipts = new System.Windows.Forms.MenuItem();
			this.mniBuyReceipts = new System.Windows.Forms.MenuItem();
			this.mniBuyReceipts2 = new System.Windows.Forms.MenuItem();
			this.mniBuyReceipts3 = new System.Windows.Forms.MenuItem();
			this.mniStockReceipts = new System.Windows.Forms.MenuItem();
			this.mniDepotReceipts = new System.Windows.Forms.MenuItem();
			this.mniCountReceipts = new System.Windows.Forms.MenuItem();
			this.mniCurrentReceipts = new System.Windows.Forms.MenuItem();
			this.mniPersonnelReceipts = new System.Windows.Forms.MenuItem();
			this.mniChequeReceipts = new System.Windows.Forms.MenuItem();
			this.mniChequeTransferReceipts = new System.Windows.Forms.MenuItem();
			this.mniBankAccountReceipts = new System.Windows.Forms.MenuItem();
			this.mniIncomeReceipts = new System.Windows.Forms.MenuItem();
			this.mniExpenseReceipts = new System.Windows.Forms.MenuItem();
			this.mniPrizeReceipts = new System.Windows.Forms.MenuItem();
			this.mniCaseReceipts = new System.Windows.Forms.MenuItem();
			this.mniReports = new System.Windows.Forms.MenuItem();
			this.mniTools = new System.Windows.Forms.MenuItem();
			this.mniExternalTools = new System.Windows.Forms.MenuItem();
			this.mniSecurity = new System.Windows.Forms.MenuItem();
			this.mniUsers = new System.Windows.Forms.MenuItem();
			this.mniSplitter13 = new System.Windows.Forms.MenuItem();
			this.mniChangePassword = new System.Windows.Forms.MenuItem();
			this.mniSettings = new System.Windows.Forms.MenuItem();
			this.mniProgramSettings = new System.Windows.Forms.MenuItem();
			this.mniSystemSettings = new System.Windows.Forms.MenuItem();
			this.mniInternetSettings = new System.Windows.Forms.MenuItem();
			this.mniSplitter9 = new System.Windows.Forms.MenuItem();
			this.mniAppearanceSettings = new System.Windows.Forms.MenuItem();
			this.mniColorAndFontSettings = new System.Windows.Forms.MenuItem();
			this.mniAdministration = new System.Windows.Forms.MenuItem();
			this.mniReportDesign = new System.Windows.Forms.MenuItem();
			this.mniPartReportAssignments = new System.Windows.Forms.MenuItem();
			this.mniTableProcesses = new System.Windows.Forms.MenuItem();
			this.mniDatabaseEmpty = new System.Windows.Forms.MenuItem();
			this.mniHelp = new System.Windows.Forms.MenuItem();
			this.mniHelpContents = new System.Windows.Forms.MenuItem();
			this.mniHelpIndex = new System.Windows.Forms.MenuItem();
			this.mniHelpSearch = new System.Windows.Forms.MenuItem();
			this.mniSplitter8 = new System.Windows.Forms.MenuItem();
			this.mniLicenseProcesses = new System.Windows.Forms.MenuItem();
			this.mniSplitter25 = new System.Windows.Forms.MenuItem();
			this.mniRequests = new System.Windows.Forms.MenuItem();
			this.mnSplitter26 = new System.Windows.Forms.MenuItem();
			this.mniAbout = new System.Windows.Forms.MenuItem();
			this.imglMainToolbar = new System.Windows.Forms.ImageList(this.components);
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.sbpUserName = new System.Windows.Forms.StatusBarPanel();
			this.sbpDateTime = new System.Windows.Forms.StatusBarPanel();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnSellScreen = new System.Windows.Forms.ToolBarButton();
			this.btnStockCards = new System.Windows.Forms.ToolBarButton();
			this.btnCurrents = new System.Windows.Forms.ToolBarButton();
			this.btnSellReceipts = new System.Windows.Forms.ToolBarButton();
			this.btnBuyReceipts = new System.Windows.Forms.ToolBarButton();
			this.btnStockReceipts = new System.Windows.Forms.ToolBarButton();
			this.btnCurrentReceipts = new System.Windows.Forms.ToolBarButton();
			this.btnChequeReceipts = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			this.btnProgramSettings = new System.Windows.Forms.ToolBarButton();
			this.btnHelp = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.tmrControl = new System.Windows.Forms.Timer(this.components);
			this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
			this.tmrAutomaticReportSend = new System.Windows.Forms.Timer(this.components);
			this.imglToolbar = new System.Windows.Forms.ImageList(this.components);
			this.ImageSlider = new Framework.Windows.ImageSlider.CImageSlider();
			this.spImageSlider = new System.Windows.Forms.Splitter();
			this.tmrSchedule = new System.Windows.Forms.Timer(this.components);
			this.ReportTree = new QuickShop.CucReportTreeController();
			this.ReportTreeSplitter = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.sbpUserName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpDateTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImageSlider)).BeginInit();
			this.SuspendLayout();
			// 
			// FormLayoutHandler
			// 
			this.FormLayoutHandler.Auto = false;
			// 
			// mnMenu
			// 
			this.mnMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mniQuickScreen,
																					this.mniFile,
																					this.mniAppearance,
																					this.mniDefinitions,
																					this.mniCards,
																					this.mniReceipts,
																					this.mniReports,
																					this.mniTools,
																					this.mniSecurity,
																					this.mniSettings,
																					this.mniAdministration,
																					this.mniHelp});
			// 
			// mniQuickScreen
			// 
			this.mniQuickScreen.Index = 0;
			this.mniQuickScreen.MergeType = System.Windows.Forms.MenuMerge.Replace;
			this.mniQuickScreen.Text = "Hızlı Ekran";
			this.mniQuickScreen.Visible = false;
			// 
			// mniFile
			// 
			this.mniFile.Index = 1;
			this.mniFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mniChooseUser,
																					this.mniLogOff,
																					this.mniSplitter1,
																					this.mniSellScreen,
																					this.mniBuyScreen,
																					this.mniStockScreen,
																					this.mniDepotScreen,
																					this.mniCountScreen,
																					this.mniPriceScreen,
																					this.mniSellStatusScreen,
																					this.mniSplitter2,
																					this.mniQuickPriceLearning,
																					this.mniQuickPriceChange,
																					this.mniQuickPriceAnalysis,
																					this.mniBatchPriceChange,
																					this.mniBatchStockCardChange,
																					this.mniSplitter4,
																					this.mniBranches,
																					this.mniDepots,
																					this.mniSplitter11,
																					this.mniBranchStockCardAmountControl,
																					this.mniSplitter12,
																					this.mniDataTransfer,
																					this.mniHandTerminal,
																					this.mniScale,
																					this.mniPrinting,
																					this.mniCurrency,
																					this.mniSlide,
																					this.mniSplitter23,
																					this.mniDatabase,
																					this.mniService,
																					this.menuItem1,
																					this.mniAutomaticControls,
																					this.mniSplitter16,
																					this.mniSendMail,
																					this.mniSendSms,
																					this.mniSplitter10,
																					this.mniClose});
			this.mniFile.Text = "Dosya";
			// 
			// mniChooseUser
			// 
			this.mniChooseUser.Index = 0;
			this.mniChooseUser.Text = "Kullanıcı - Şube / Firma Secimi";
			this.mniChooseUser.Click += new System.EventHandler(this.mniChooseUser_Click);
			// 
			// mniLogOff
			// 
			this.mniLogOff.Index = 1;
			this.mniLogOff.Text = "Oturum Sonu";
			this.mniLogOff.Click += new System.EventHandler(this.mniLogOff_Click);
			// 
			// mniSplitter1
			// 
			this.mniSplitter1.Index = 2;
			this.mniSplitter1.Text = "-";
			// 
			// mniSellScreen
			// 
			this.mniSellScreen.Index = 3;
			this.mniSellScreen.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.mniSellScreen.Text = "Satış Ekranı";
			this.mniSellScreen.Click += new System.EventHandler(this.mniSellScreen_Click);
			// 
			// mniBuyScreen
			// 
			this.mniBuyScreen.Index = 4;
			this.mniBuyScreen.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.mniBuyScreen.Text = "Alış Ekranı";
			this.mniBuyScreen.Click += new System.EventHandler(this.mniBuyScreen_Click);
			// 
			// mniStockScreen
			// 
			this.mniStockScreen.Index = 5;
			this.mniStockScreen.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.mniStockScreen.Text = "Ürün Giriş / Çıkış Ekranı";
			this.mniStockScreen.Click += new System.EventHandler(this.mniStockScreen_Click);
			// 
			// mniDepotScreen
			// 
			this.mniDepotScreen.Index = 6;
			this.mniDepotScreen.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.mniDepotScreen.Text = "Depo / Mağaza Ekranı";
			this.mniDepotScreen.Click += new System.EventHandler(this.mniDepotScreen_Click);
			// 
			// mniCountScreen
			// 
			this.mniCountScreen.Index = 7;
			this.mniCountScreen.Text = "Sayım Ekranı";
			this.mniCountScreen.Click += new System.EventHandler(this.mniCountScreen_Click);
			// 
			// mniPriceScreen
			// 
			this.mniPriceScreen.Index = 8;
			this.mniPriceScreen.Text = "Fiyat Ekranı";
			this.mniPriceScreen.Click += new System.EventHandler(this.mniPriceScreen_Click);
			// 
			// mniSellStatusScreen
			// 
			this.mniSellStatusScreen.Index = 9;
			this.mniSellStatusScreen.Text = "Satış Durum Ekranı";
			this.mniSellStatusScreen.Click += new System.EventHandler(this.mniSellStatusScreen_Click);
			// 
			// mniSplitter2
			// 
			this.mniSplitter2.Index = 10;
			this.mniSplitter2.Text = "-";
			// 
			// mniQuickPriceLearning
			// 
			this.mniQuickPriceLearning.Index = 11;
			this.mniQuickPriceLearning.Shortcut = System.Windows.Forms.Shortcut.F6;
			this.mniQuickPriceLearning.Text = "Hızlı Fiyat Öğren";
			this.mniQuickPriceLearning.Click += new System.EventHandler(this.mniQuickPriceLearning_Click);
			// 
			// mniQuickPriceChange
			// 
			this.mniQuickPriceChange.Index = 12;
			this.mniQuickPriceChange.Shortcut = System.Windows.Forms.Shortcut.F7;
			this.mniQuickPriceChange.Text = "Hızlı Fiyat Değişikliği";
			this.mniQuickPriceChange.Click += new System.EventHandler(this.mniQuickPriceChange_Click);
			// 
			// mniQuickPriceAnalysis
			// 
			this.mniQuickPriceAnalysis.Index = 13;
			this.mniQuickPriceAnalysis.Text = "Hızlı Fiyat Analizi";
			this.mniQuickPriceAnalysis.Click += new System.EventHandler(this.mniQuickPriceAnalysis_Click);
			// 
			// mniBatchPriceChange
			// 
			this.mniBatchPriceChange.Index = 14;
			this.mniBatchPriceChange.Shortcut = System.Windows.Forms.Shortcut.F8;
			this.mniBatchPriceChange.Text = "Toplu Fiyat Değişikliği";
			this.mniBatchPriceChange.Click += new System.EventHandler(this.mniBatchPriceChange_Click);
			// 
			// mniBatchStockCardChange
			// 
			this.mniBatchStockCardChange.Index = 15;
			this.mniBatchStockCardChange.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.mniBatchStockCardChange.Text = "Toplu Ürün Değişikliği";
			this.mniBatchStockCardChange.Click += new System.EventHandler(this.mniBatchStockCardChange_Click);
			// 
			// mniSplitter4
			// 
			this.mniSplitter4.Index = 16;
			this.mniSplitter4.Text = "-";
			// 
			// mniBranches
			// 
			this.mniBranches.Index = 17;
			this.mniBranches.Text = "Şubeler / Firmalar - Dönemler";
			this.mniBranches.Click += new System.EventHandler(this.mniBranches_Click);
			// 
			// mniDepots
			// 
			this.mniDepots.Index = 18;
			this.mniDepots.Text = "Depolar / Mağazalar";
			this.mniDepots.Click += new System.EventHandler(this.mniDepots_Click);
			// 
			// mniSplitter11
			// 
			this.mniSplitter11.Index = 19;
			this.mniSplitter11.Text = "-";
			// 
			// mniBranchStockCardAmountControl
			// 
			this.mniBranchStockCardAmountControl.Index = 20;
			this.mniBranchStockCardAmountControl.Text = "Şube / Firma Ürün Miktar Kontrolü";
			this.mniBranchStockCardAmountControl.Click += new System.EventHandler(this.mniBranchStockCardAmountControl_Click);
			// 
			// mniSplitter12
			// 
			this.mniSplitter12.Index = 21;
			this.mniSplitter12.Text = "-";
			// 
			// mniDataTransfer
			// 
			this.mniDataTransfer.Index = 22;
			this.mniDataTransfer.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.mniDataExport,
																							 this.mniDataImport,
																							 this.mniSplitter5,
																							 this.mniControlExportedFiles});
			this.mniDataTransfer.Text = "Veri Aktarımı";
			// 
			// mniDataExport
			// 
			this.mniDataExport.Index = 0;
			this.mniDataExport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.mniAllDataExport,
																						  this.mniSplitter19,
																						  this.mniAllStockCardsDataExport,
																						  this.mniSplitter17,
																						  this.mniStockCardsDataExport,
																						  this.mniFilteredStockCardsDataExport,
																						  this.mniRetailStockCardsDataExport,
																						  this.mniWSStockCardsDataExport,
																						  this.mniRetailWSStockCardsDataExport,
																						  this.mniDefinitionsDataExport});
			this.mniDataExport.Text = "Dışarı Veri Aktarımı";
			// 
			// mniAllDataExport
			// 
			this.mniAllDataExport.Index = 0;
			this.mniAllDataExport.Text = "Tüm Verilerin Aktarımı";
			this.mniAllDataExport.Click += new System.EventHandler(this.mniAllDataExport_Click);
			// 
			// mniSplitter19
			// 
			this.mniSplitter19.Index = 1;
			this.mniSplitter19.Text = "-";
			// 
			// mniAllStockCardsDataExport
			// 
			this.mniAllStockCardsDataExport.Index = 2;
			this.mniAllStockCardsDataExport.Text = "Tüm Ürün Bilgilerinin Aktarımı";
			this.mniAllStockCardsDataExport.Click += new System.EventHandler(this.mniAllStockCardsDataExport_Click);
			// 
			// mniSplitter17
			// 
			this.mniSplitter17.Index = 3;
			this.mniSplitter17.Text = "-";
			// 
			// mniStockCardsDataExport
			// 
			this.mniStockCardsDataExport.Index = 4;
			this.mniStockCardsDataExport.Text = "Ürün Bilgilerinin Aktarımı";
			this.mniStockCardsDataExport.Click += new System.EventHandler(this.mniStockCardsDataExport_Click);
			// 
			// mniFilteredStockCardsDataExport
			// 
			this.mniFilteredStockCardsDataExport.Index = 5;
			this.mniFilteredStockCardsDataExport.Text = "Filtrelenmiş Ürün Bilgilerinin Aktarımı";
			this.mniFilteredStockCardsDataExport.Click += new System.EventHandler(this.mniFilteredStockCardsDataExport_Click);
			// 
			// mniRetailStockCardsDataExport
			// 
			this.mniRetailStockCardsDataExport.Index = 6;
			this.mniRetailStockCardsDataExport.Text = "Perakende Ürün Bilgilerinin Aktarımı";
			this.mniRetailStockCardsDataExport.Click += new System.EventHandler(this.mniRetailStockCardsDataExport_Click);
			// 
			// mniWSStockCardsDataExport
			// 
			this.mniWSStockCardsDataExport.Index = 7;
			this.mniWSStockCardsDataExport.Text = "Toptan Ürün Bilgilerinin Aktarımı";
			this.mniWSStockCardsDataExport.Click += new System.EventHandler(this.mniWSStockCardsDataExport_Click);
			// 
			// mniRetailWSStockCardsDataExport
			// 
			this.mniRetailWSStockCardsDataExport.Index = 8;
			this.mniRetailWSStockCardsDataExport.Text = "Perakende / Toptan Ürün Bilgilerinin Aktarımı";
			this.mniRetailWSStockCardsDataExport.Click += new System.EventHandler(this.mniRetailWSStockCardsDataExport_Click);
			// 
			// mniDefinitionsDataExport
			// 
			this.mniDefinitionsDataExport.Index = 9;
			this.mniDefinitionsDataExport.Text = "Tanımların Aktarımı";
			this.mniDefinitionsDataExport.Click += new System.EventHandler(this.mniDefinitionsDataExport_Click);
			// 
			// mniDataImport
			// 
			this.mniDataImport.Index = 1;
			this.mniDataImport.Text = "İçeri Veri Aktarımı";
			this.mniDataImport.Click += new System.EventHandler(this.mniDataImport_Click);
			// 
			// mniSplitter5
			// 
			this.mniSplitter5.Index = 2;
			this.mniSplitter5.Text = "-";
			// 
			// mniControlExportedFiles
			// 
			this.mniControlExportedFiles.Index = 3;
			this.mniControlExportedFiles.Text = "İçeri Veri Aktarımı Klasörünü Kontrol Et";
			this.mniControlExportedFiles.Click += new System.EventHandler(this.mniControlExportedFiles_Click);
			// 
			// mniHandTerminal
			// 
			this.mniHandTerminal.Index = 23;
			this.mniHandTerminal.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.mniZebex});
			this.mniHandTerminal.Text = "El Terminali";
			// 
			// mniZebex
			// 
			this.mniZebex.Index = 0;
			this.mniZebex.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mniSendAllStockCardsToHandTerminal,
																					 this.mniSendRetailStockCardsToHandTerminal,
																					 this.mniSendWholeSaleStockCardsToHandTerminal,
																					 this.mniSendRetailWholeSaleStockCardsToHandTerminal,
																					 this.mniSendAmountDiffZeroStockCardsToHandTerminal,
																					 this.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal,
																					 this.mniSplitter21,
																					 this.mniHandTerminalSettings});
			this.mniZebex.Text = "Zebex";
			// 
			// mniSendAllStockCardsToHandTerminal
			// 
			this.mniSendAllStockCardsToHandTerminal.Index = 0;
			this.mniSendAllStockCardsToHandTerminal.Text = "El Terminaline Tüm Ürünleri Gönder";
			this.mniSendAllStockCardsToHandTerminal.Click += new System.EventHandler(this.mniSendAllStockCardsToHandTerminal_Click);
			// 
			// mniSendRetailStockCardsToHandTerminal
			// 
			this.mniSendRetailStockCardsToHandTerminal.Index = 1;
			this.mniSendRetailStockCardsToHandTerminal.Text = "El Terminaline Perakende Ürünleri Gönder";
			this.mniSendRetailStockCardsToHandTerminal.Click += new System.EventHandler(this.mniSendRetailStockCardsToHandTerminal_Click);
			// 
			// mniSendWholeSaleStockCardsToHandTerminal
			// 
			this.mniSendWholeSaleStockCardsToHandTerminal.Index = 2;
			this.mniSendWholeSaleStockCardsToHandTerminal.Text = "El Terminaline Toptan Ürünleri Gönder";
			this.mniSendWholeSaleStockCardsToHandTerminal.Click += new System.EventHandler(this.mniSendWholeSaleStockCardsToHandTerminal_Click);
			// 
			// mniSendRetailWholeSaleStockCardsToHandTerminal
			// 
			this.mniSendRetailWholeSaleStockCardsToHandTerminal.Index = 3;
			this.mniSendRetailWholeSaleStockCardsToHandTerminal.Text = "El Terminaline Perakende / Toptan Ürünleri Gönder";
			this.mniSendRetailWholeSaleStockCardsToHandTerminal.Click += new System.EventHandler(this.mniSendRetailWholeSaleStockCardsToHandTerminal_Click);
			// 
			// mniSendAmountDiffZeroStockCardsToHandTerminal
			// 
			this.mniSendAmountDiffZeroStockCardsToHandTerminal.Index = 4;
			this.mniSendAmountDiffZeroStockCardsToHandTerminal.Text = "El Terminaline Miktarı Sıfırdan Farklı Ürünleri Gönder";
			this.mniSendAmountDiffZeroStockCardsToHandTerminal.Click += new System.EventHandler(this.mniSendAmountDiffZeroStockCardsToHandTerminal_Click);
			// 
			// mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal
			// 
			this.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal.Index = 5;
			this.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal.Text = "El Terminaline Miktarı Sıfırdan Farklı Ürünleri Gönder (Seçilen Şube / Firmalarda" +
				")";
			this.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal.Click += new System.EventHandler(this.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal_Click);
			// 
			// mniSplitter21
			// 
			this.mniSplitter21.Index = 6;
			this.mniSplitter21.Text = "-";
			// 
			// mniHandTerminalSettings
			// 
			this.mniHandTerminalSettings.Index = 7;
			this.mniHandTerminalSettings.Text = "El Terminali Ayarları";
			this.mniHandTerminalSettings.Click += new System.EventHandler(this.mniHandTerminalSettings_Click);
			// 
			// mniScale
			// 
			this.mniScale.Index = 24;
			this.mniScale.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mniCAS});
			this.mniScale.Text = "Terazi";
			// 
			// mniCAS
			// 
			this.mniCAS.Index = 0;
			this.mniCAS.Text = "CAS Terazi Veri Aktarımı (CL5000)";
			this.mniCAS.Click += new System.EventHandler(this.mniCAS_Click);
			// 
			// mniPrinting
			// 
			this.mniPrinting.Index = 25;
			this.mniPrinting.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mniReceiptPrintSettings,
																						this.mniBarcodePrintSettings,
																						this.mniSplitter0,
																						this.mniBarcodePrint});
			this.mniPrinting.Text = "Yazdır";
			// 
			// mniReceiptPrintSettings
			// 
			this.mniReceiptPrintSettings.Index = 0;
			this.mniReceiptPrintSettings.Text = "Fiş / Fatura / İrsaliye Yazdırma Ayarları";
			this.mniReceiptPrintSettings.Click += new System.EventHandler(this.mniReceiptPrintSettings_Click);
			// 
			// mniBarcodePrintSettings
			// 
			this.mniBarcodePrintSettings.Index = 1;
			this.mniBarcodePrintSettings.Text = "Barkod Yazdırma Ayarları";
			this.mniBarcodePrintSettings.Click += new System.EventHandler(this.mniBarcodePrintSettings_Click);
			// 
			// mniSplitter0
			// 
			this.mniSplitter0.Index = 2;
			this.mniSplitter0.Text = "-";
			// 
			// mniBarcodePrint
			// 
			this.mniBarcodePrint.Index = 3;
			this.mniBarcodePrint.Text = "Barkod Yazdır";
			this.mniBarcodePrint.Click += new System.EventHandler(this.mniBarcodePrint_Click);
			// 
			// mniCurrency
			// 
			this.mniCurrency.Index = 26;
			this.mniCurrency.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mniCurrencies,
																						this.mniCurrencyPrices,
																						this.mniCalculator,
																						this.mniSplitter3,
																						this.mniExchangeInternetSettings});
			this.mniCurrency.Text = "Döviz";
			// 
			// mniCurrencies
			// 
			this.mniCurrencies.Index = 0;
			this.mniCurrencies.Text = "Dövizler";
			this.mniCurrencies.Click += new System.EventHandler(this.mniCurrencies_Click);
			// 
			// mniCurrencyPrices
			// 
			this.mniCurrencyPrices.Index = 1;
			this.mniCurrencyPrices.Text = "Döviz Fiyatları";
			this.mniCurrencyPrices.Click += new System.EventHandler(this.mniCurrencyPrices_Click);
			// 
			// mniCalculator
			// 
			this.mniCalculator.Index = 2;
			this.mniCalculator.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
			this.mniCalculator.Text = "Hesap Makinesi";
			this.mniCalculator.Click += new System.EventHandler(this.mniCalculator_Click);
			// 
			// mniSplitter3
			// 
			this.mniSplitter3.Index = 3;
			this.mniSplitter3.Text = "-";
			// 
			// mniExchangeInternetSettings
			// 
			this.mniExchangeInternetSettings.Index = 4;
			this.mniExchangeInternetSettings.Text = "İnternetten Döviz Alma Ayarları";
			this.mniExchangeInternetSettings.Click += new System.EventHandler(this.mniExchangeInternetSettings_Click);
			// 
			// mniSlide
			// 
			this.mniSlide.Index = 27;
			this.mniSlide.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mniSlideSettings,
																					 this.mniSplitter22,
																					 this.mniSlideActive});
			this.mniSlide.Text = "Slayt";
			this.mniSlide.Popup += new System.EventHandler(this.mniSlide_Popup);
			// 
			// mniSlideSettings
			// 
			this.mniSlideSettings.Index = 0;
			this.mniSlideSettings.Text = "Ayarlar";
			this.mniSlideSettings.Click += new System.EventHandler(this.mniSlideSettings_Click);
			// 
			// mniSplitter22
			// 
			this.mniSplitter22.Index = 1;
			this.mniSplitter22.Text = "-";
			// 
			// mniSlideActive
			// 
			this.mniSlideActive.Index = 2;
			this.mniSlideActive.Text = "Aktif";
			this.mniSlideActive.Click += new System.EventHandler(this.mniSlideActive_Click);
			// 
			// mniSplitter23
			// 
			this.mniSplitter23.Index = 28;
			this.mniSplitter23.Text = "-";
			// 
			// mniDatabase
			// 
			this.mniDatabase.Index = 29;
			this.mniDatabase.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mniDatabaseBackup,
																						this.mniDatabaseRestore,
																						this.mniSplitter14,
																						this.mniDatabaseRepair});
			this.mniDatabase.Text = "Veritabanı";
			// 
			// mniDatabaseBackup
			// 
			this.mniDatabaseBackup.Index = 0;
			this.mniDatabaseBackup.Text = "Veritabanı Yedekleme";
			this.mniDatabaseBackup.Click += new System.EventHandler(this.mniDatabaseBackup_Click);
			// 
			// mniDatabaseRestore
			// 
			this.mniDatabaseRestore.Index = 1;
			this.mniDatabaseRestore.Text = "Veritabanı Geri Yükleme";
			this.mniDatabaseRestore.Click += new System.EventHandler(this.mniDatabaseRestore_Click);
			// 
			// mniSplitter14
			// 
			this.mniSplitter14.Index = 2;
			this.mniSplitter14.Text = "-";
			// 
			// mniDatabaseRepair
			// 
			this.mniDatabaseRepair.Index = 3;
			this.mniDatabaseRepair.Text = "Veritabanı Düzenle / Onar";
			this.mniDatabaseRepair.Click += new System.EventHandler(this.mniDatabaseRepair_Click);
			// 
			// mniService
			// 
			this.mniService.Index = 30;
			this.mniService.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mniReCalculateCards,
																					   this.mniTransferPeriod});
			this.mniService.Text = "Servis";
			// 
			// mniReCalculateCards
			// 
			this.mniReCalculateCards.Index = 0;
			this.mniReCalculateCards.Text = "Kartları (Ürünler, Cari Hesaplar, Banka Hesapları) Yeniden Hesapla";
			this.mniReCalculateCards.Click += new System.EventHandler(this.mniReCalculateCards_Click);
			// 
			// mniTransferPeriod
			// 
			this.mniTransferPeriod.Index = 1;
			this.mniTransferPeriod.Text = "Dönem Devret";
			this.mniTransferPeriod.Visible = false;
			this.mniTransferPeriod.Click += new System.EventHandler(this.mniTransferPeriod_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 31;
			this.menuItem1.Text = "-";
			// 
			// mniAutomaticControls
			// 
			this.mniAutomaticControls.Index = 32;
			this.mniAutomaticControls.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								  this.mniCheckWarningDayMaturity,
																								  this.menuItem2,
																								  this.mniCheckProcessDayMaturity1,
																								  this.mniCheckProcessDayMaturity2,
																								  this.mniCheckProcessDayMaturity3,
																								  this.mniCheckProcessDayMaturity4,
																								  this.mniCheckProcessDayMaturity5});
			this.mniAutomaticControls.Text = "Otomatik Yapılacak &Kontroller";
			// 
			// mniCheckWarningDayMaturity
			// 
			this.mniCheckWarningDayMaturity.Index = 0;
			this.mniCheckWarningDayMaturity.Text = "Vadesi Yaklaşan Tüm Çekleri / Senetleri Kontrol Et";
			this.mniCheckWarningDayMaturity.Click += new System.EventHandler(this.mniCheckWarningDayMaturity_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.Text = "-";
			// 
			// mniCheckProcessDayMaturity1
			// 
			this.mniCheckProcessDayMaturity1.Index = 2;
			this.mniCheckProcessDayMaturity1.Text = "Portföydeki, Vadesi Gelen Çekleri / Senetleri Kontrol Et / Tahsil Et";
			this.mniCheckProcessDayMaturity1.Click += new System.EventHandler(this.mniCheckProcessDayMaturity1_Click);
			// 
			// mniCheckProcessDayMaturity2
			// 
			this.mniCheckProcessDayMaturity2.Index = 3;
			this.mniCheckProcessDayMaturity2.Text = "Alınan, Vadesinde Kur Farkı Fişi Oluşturulacak Çekleri / Senetleri Kontrol Et / " +
				"Cari Hesabı Güncelle";
			this.mniCheckProcessDayMaturity2.Click += new System.EventHandler(this.mniCheckProcessDayMaturity2_Click);
			// 
			// mniCheckProcessDayMaturity3
			// 
			this.mniCheckProcessDayMaturity3.Index = 4;
			this.mniCheckProcessDayMaturity3.Text = "Alınan, Vadesinde Cari Hesabı Güncelleyecek Çekleri / Senetleri Kontrol Et / Car" +
				"i Hesabı Güncelle";
			this.mniCheckProcessDayMaturity3.Click += new System.EventHandler(this.mniCheckProcessDayMaturity3_Click);
			// 
			// mniCheckProcessDayMaturity4
			// 
			this.mniCheckProcessDayMaturity4.Index = 5;
			this.mniCheckProcessDayMaturity4.Text = "Verilen, Vadesinde Kur Farkı Fişi OLuşturulacak Çekleri / Senetleri Kontrol Et /" +
				" Cari Hesabı Güncelle";
			this.mniCheckProcessDayMaturity4.Click += new System.EventHandler(this.mniCheckProcessDayMaturity4_Click);
			// 
			// mniCheckProcessDayMaturity5
			// 
			this.mniCheckProcessDayMaturity5.Index = 6;
			this.mniCheckProcessDayMaturity5.Text = "Verilen, Vadesinde Cari Hesabı Güncelleyecek Çekleri / Senetleri Kontrol Et / Ca" +
				"ri Hesabı Güncelle";
			this.mniCheckProcessDayMaturity5.Click += new System.EventHandler(this.mniCheckProcessDayMaturity5_Click);
			// 
			// mniSplitter16
			// 
			this.mniSplitter16.Index = 33;
			this.mniSplitter16.Text = "-";
			// 
			// mniSendMail
			// 
			this.mniSendMail.Index = 34;
			this.mniSendMail.Text = "e-Posta Gönder";
			this.mniSendMail.Click += new System.EventHandler(this.mniSendMail_Click);
			// 
			// mniSendSms
			// 
			this.mniSendSms.Index = 35;
			this.mniSendSms.Text = "Sms Gönder";
			this.mniSendSms.Click += new System.EventHandler(this.mniSendSms_Click);
			// 
			// mniSplitter10
			// 
			this.mniSplitter10.Index = 36;
			this.mniSplitter10.Text = "-";
			// 
			// mniClose
			// 
			this.mniClose.Index = 37;
			this.mniClose.Text = "Çıkış";
			this.mniClose.Click += new System.EventHandler(this.mniClose_Click);
			// 
			// mniAppearance
			// 
			this.mniAppearance.Index = 2;
			this.mniAppearance.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.mniShowCaption,
																						   this.mniShowMenu,
																						   this.mniShowToolbar,
																						   this.mniShowToolbarText,
																						   this.mniShowStatusBar});
			this.mniAppearance.Text = "Görünüm";
			this.mniAppearance.Popup += new System.EventHandler(this.mniAppearance_Popup);
			// 
			// mniShowCaption
			// 
			this.mniShowCaption.Index = 0;
			this.mniShowCaption.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftB;
			this.mniShowCaption.Text = "Başlığı Göster";
			this.mniShowCaption.Click += new System.EventHandler(this.mniShowCaption_Click);
			// 
			// mniShowMenu
			// 
			this.mniShowMenu.Index = 1;
			this.mniShowMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftM;
			this.mniShowMenu.Text = "Menüyü Göster";
			this.mniShowMenu.Click += new System.EventHandler(this.mniShowMenu_Click);
			// 
			// mniShowToolbar
			// 
			this.mniShowToolbar.Index = 2;
			this.mniShowToolbar.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftA;
			this.mniShowToolbar.Text = "Araç Çubuğunu Göster";
			this.mniShowToolbar.Click += new System.EventHandler(this.mniShowToolbar_Click);
			// 
			// mniShowToolbarText
			// 
			this.mniShowToolbarText.Index = 3;
			this.mniShowToolbarText.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftY;
			this.mniShowToolbarText.Text = "Araç Çubuğu Yazılarını Göster";
			this.mniShowToolbarText.Click += new System.EventHandler(this.mniShowToolbarText_Click);
			// 
			// mniShowStatusBar
			// 
			this.mniShowStatusBar.Index = 4;
			this.mniShowStatusBar.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftD;
			this.mniShowStatusBar.Text = "Durum Çubuğunu Göster";
			this.mniShowStatusBar.Click += new System.EventHandler(this.mniShowStatusBar_Click);
			// 
			// mniDefinitions
			// 
			this.mniDefinitions.Index = 3;
			this.mniDefinitions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.mniCompanies,
																						   this.mniTrademarks,
																						   this.mniStockGroups,
																						   this.mniSeasons,
																						   this.mniSections,
																						   this.mniVATs,
																						   this.mniUnits,
																						   this.mniColors,
																						   this.mniSizes,
																						   this.mniIncomes,
																						   this.mniExpenses,
																						   this.mniBanks,
																						   this.mniBankCards,
																						   this.mniBankPOSDevices,
																						   this.mniPrizes,
																						   this.mniStockCardShortcuts,
																						   this.mniSellDiscounts,
																						   this.mniBuyDiscounts,
																						   this.mniSellCampaigns,
																						   this.mniBuyCampaigns,
																						   this.mniRentDefinitions,
																						   this.mniAutomaticReportSendDefinitions});
			this.mniDefinitions.Text = "Tanımlar";
			// 
			// mniCompanies
			// 
			this.mniCompanies.Index = 0;
			this.mniCompanies.Text = "Firmalar";
			this.mniCompanies.Click += new System.EventHandler(this.mniCompanies_Click);
			// 
			// mniTrademarks
			// 
			this.mniTrademarks.Index = 1;
			this.mniTrademarks.Text = "Markalar";
			this.mniTrademarks.Click += new System.EventHandler(this.mniTrademarks_Click);
			// 
			// mniStockGroups
			// 
			this.mniStockGroups.Index = 2;
			this.mniStockGroups.Text = "Ürün Grupları";
			this.mniStockGroups.Click += new System.EventHandler(this.mniStockGroups_Click);
			// 
			// mniSeasons
			// 
			this.mniSeasons.Index = 3;
			this.mniSeasons.Text = "Sezonlar";
			this.mniSeasons.Click += new System.EventHandler(this.mniSeasons_Click);
			// 
			// mniSections
			// 
			this.mniSections.Index = 4;
			this.mniSections.Text = "Reyonlar";
			this.mniSections.Click += new System.EventHandler(this.mniSections_Click);
			// 
			// mniVATs
			// 
			this.mniVATs.Index = 5;
			this.mniVATs.Text = "KDV\' ler";
			this.mniVATs.Click += new System.EventHandler(this.mniVATs_Click);
			// 
			// mniUnits
			// 
			this.mniUnits.Index = 6;
			this.mniUnits.Text = "Birimler";
			this.mniUnits.Click += new System.EventHandler(this.mniUnits_Click);
			// 
			// mniColors
			// 
			this.mniColors.Index = 7;
			this.mniColors.Text = "Renkler";
			this.mniColors.Click += new System.EventHandler(this.mniColors_Click);
			// 
			// mniSizes
			// 
			this.mniSizes.Index = 8;
			this.mniSizes.Text = "Boyutlar";
			this.mniSizes.Click += new System.EventHandler(this.mniSizes_Click);
			// 
			// mniIncomes
			// 
			this.mniIncomes.Index = 9;
			this.mniIncomes.Text = "Gelirler";
			this.mniIncomes.Click += new System.EventHandler(this.mniIncomes_Click);
			// 
			// mniExpenses
			// 
			this.mniExpenses.Index = 10;
			this.mniExpenses.Text = "Giderler";
			this.mniExpenses.Click += new System.EventHandler(this.mniExpenses_Click);
			// 
			// mniBanks
			// 
			this.mniBanks.Index = 11;
			this.mniBanks.Text = "Bankalar";
			this.mniBanks.Click += new System.EventHandler(this.mniBanks_Click);
			// 
			// mniBankCards
			// 
			this.mniBankCards.Index = 12;
			this.mniBankCards.Text = "Banka Kartları";
			this.mniBankCards.Click += new System.EventHandler(this.mniBankCards_Click);
			// 
			// mniBankPOSDevices
			// 
			this.mniBankPOSDevices.Index = 13;
			this.mniBankPOSDevices.Text = "Banka POS Cihazları";
			this.mniBankPOSDevices.Click += new System.EventHandler(this.mniBankPOSDevices_Click);
			// 
			// mniPrizes
			// 
			this.mniPrizes.Index = 14;
			this.mniPrizes.Text = "Ödüller";
			this.mniPrizes.Click += new System.EventHandler(this.mniPrizes_Click);
			// 
			// mniStockCardShortcuts
			// 
			this.mniStockCardShortcuts.Index = 15;
			this.mniStockCardShortcuts.Text = "Ürün Kısayolları";
			this.mniStockCardShortcuts.Click += new System.EventHandler(this.mniStockCardShortcuts_Click);
			// 
			// mniSellDiscounts
			// 
			this.mniSellDiscounts.Index = 16;
			this.mniSellDiscounts.Text = "Satış İndirimleri";
			this.mniSellDiscounts.Click += new System.EventHandler(this.mniSellDiscounts_Click);
			// 
			// mniBuyDiscounts
			// 
			this.mniBuyDiscounts.Index = 17;
			this.mniBuyDiscounts.Text = "Alış İndirimleri";
			this.mniBuyDiscounts.Click += new System.EventHandler(this.mniBuyDiscounts_Click);
			// 
			// mniSellCampaigns
			// 
			this.mniSellCampaigns.Index = 18;
			this.mniSellCampaigns.Text = "Satış Kampanyaları";
			this.mniSellCampaigns.Click += new System.EventHandler(this.mniSellCampaigns_Click);
			// 
			// mniBuyCampaigns
			// 
			this.mniBuyCampaigns.Index = 19;
			this.mniBuyCampaigns.Text = "Alış Kampanyaları";
			this.mniBuyCampaigns.Click += new System.EventHandler(this.mniBuyCampaigns_Click);
			// 
			// mniRentDefinitions
			// 
			this.mniRentDefinitions.Index = 20;
			this.mniRentDefinitions.Text = "Kira Tanımları";
			this.mniRentDefinitions.Click += new System.EventHandler(this.mniRentDefinitions_Click);
			// 
			// mniAutomaticReportSendDefinitions
			// 
			this.mniAutomaticReportSendDefinitions.Index = 21;
			this.mniAutomaticReportSendDefinitions.Text = "Otomatik Rapor Gönderim Tanımları";
			this.mniAutomaticReportSendDefinitions.Click += new System.EventHandler(this.mniAutomaticReportSendDefinitions_Click);
			// 
			// mniCards
			// 
			this.mniCards.Index = 4;
			this.mniCards.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mniStockCards,
																					 this.mniCurrents,
																					 this.mniPersonnels,
																					 this.mniBankAccounts,
																					 this.mniCheques});
			this.mniCards.Text = "Kartlar";
			// 
			// mniStockCards
			// 
			this.mniStockCards.Index = 0;
			this.mniStockCards.Shortcut = System.Windows.Forms.Shortcut.F10;
			this.mniStockCards.Text = "Ürünler";
			this.mniStockCards.Click += new System.EventHandler(this.mniStockCards_Click);
			// 
			// mniCurrents
			// 
			this.mniCurrents.Index = 1;
			this.mniCurrents.Shortcut = System.Windows.Forms.Shortcut.F11;
			this.mniCurrents.Text = "Cari Hesaplar";
			this.mniCurrents.Click += new System.EventHandler(this.mniCurrents_Click);
			// 
			// mniPersonnels
			// 
			this.mniPersonnels.Index = 2;
			this.mniPersonnels.Text = "Personeller";
			this.mniPersonnels.Click += new System.EventHandler(this.mniPersonnels_Click);
			// 
			// mniBankAccounts
			// 
			this.mniBankAccounts.Index = 3;
			this.mniBankAccounts.Text = "Banka Hesapları";
			this.mniBankAccounts.Click += new System.EventHandler(this.mniBankAccounts_Click);
			// 
			// mniCheques
			// 
			this.mniCheques.Index = 4;
			this.mniCheques.Text = "Çekler / Senetler";
			this.mniCheques.Click += new System.EventHandler(this.mniCheques_Click);
			// 
			// mniReceipts
			// 
			this.mniReceipts.Index = 5;
			this.mniReceipts.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mniAllSellReceipts,
																						this.mniSellReceipts,
																						this.mniSellReceipts2,
																						this.mniSellReceipts3,
																						this.mniAllBuyReceipts,
																						this.mniBuyReceipts,
																						this.mniBuyReceipts2,
																						this.mniBuyReceipts3,
																						this.mniStockReceipts,
																						this.mniDepotReceipts,
																						this.mniCountReceipts,
																						this.mniCurrentReceipts,
																						this.mniPersonnelReceipts,
																						this.mniChequeReceipts,
																						this.mniChequeTransferReceipts,
																						this.mniBankAccountReceipts,
																						this.mniIncomeReceipts,
																						this.mniExpenseReceipts,
																						this.mniPrizeReceipts,
																						this.mniCaseReceipts});
			this.mniReceipts.Text = "Fişler";
			// 
			// mniAllSellReceipts
			// 
			this.mniAllSellReceipts.Index = 0;
			this.mniAllSellReceipts.Text = "Tüm Satış Hareketleri";
			this.mniAllSellReceipts.Click += new System.EventHandler(this.mniAllSellReceipts_Click);
			// 
			// mniSellReceipts
			// 
			this.mniSellReceipts.Index = 1;
			this.mniSellReceipts.Text = "Satış Fişleri";
			this.mniSellReceipts.Click += new System.EventHandler(this.mniSellReceipts_Click);
			// 
			// mniSellReceipts2
			// 
			this.mniSellReceipts2.Index = 2;
			this.mniSellReceipts2.Text = "Satış İrsaliyeleri";
			this.mniSellReceipts2.Click += new System.EventHandler(this.mniSellReceipts2_Click);
			// 
			// mniSellReceipts3
			// 
			this.mniSellReceipts3.Index = 3;
			this.mniSellReceipts3.Text = "Satış Faturaları";
			this.mniSellReceipts3.Click += new System.EventHandler(this.mniSellReceipts3_Click);
			// 
			// mniAllBuyReceipts
			// 
			this.mniAllBuyReceipts.Index = 4;
			this.mniAllBuyReceipts.Text = "Tüm Alış Hareketleri";
			this.mniAllBuyReceipts.Click += new System.EventHandler(this.mniAllBuyReceipts_Click);
			// 
			// mniBuyReceipts
			// 
			this.mniBuyReceipts.Index = 5;
			this.mniBuyReceipts.Text = "Alış Fişleri";
			this.mniBuyReceipts.Click += new System.EventHandler(this.mniBuyReceipts_Click);
			// 
			// mniBuyReceipts2
			// 
			this.mniBuyReceipts2.Index = 6;
			this.mniBuyReceipts2.Text = "Alış İrsaliyeleri";
			this.mniBuyReceipts2.Click += new System.EventHandler(this.mniBuyReceipts2_Click);
			// 
			// mniBuyReceipts3
			// 
			this.mniBuyReceipts3.Index = 7;
			this.mniBuyReceipts3.Text = "Alış Faturaları";
			this.mniBuyReceipts3.Click += new System.EventHandler(this.mniBuyReceipts3_Click);
			// 
			// mniStockReceipts
			// 
			this.mniStockReceipts.Index = 8;
			this.mniStockReceipts.Text = "Ürün Fişleri";
			this.mniStockReceipts.Click += new System.EventHandler(this.mniStockReceipts_Click);
			// 
			// mniDepotReceipts
			// 
			this.mniDepotReceipts.Index = 9;
			this.mniDepotReceipts.Text = "Depo / Mağaza Fişleri";
			this.mniDepotReceipts.Click += new System.EventHandler(this.mniDepotReceipts_Click);
			// 
			// mniCountReceipts
			// 
			this.mniCountReceipts.Index = 10;
			this.mniCountReceipts.Text = "Sayım Fişleri";
			this.mniCountReceipts.Click += new System.EventHandler(this.mniCountReceipts_Click);
			// 
			// mniCurrentReceipts
			// 
			this.mniCurrentReceipts.Index = 11;
			this.mniCurrentReceipts.Text = "Cari Hesap Fişleri";
			this.mniCurrentReceipts.Click += new System.EventHandler(this.mniCurrentReceipts_Click);
			// 
			// mniPersonnelReceipts
			// 
			this.mniPersonnelReceipts.Index = 12;
			this.mniPersonnelReceipts.Text = "Personel Fişleri";
			this.mniPersonnelReceipts.Click += new System.EventHandler(this.mniPersonnelReceipts_Click);
			// 
			// mniChequeReceipts
			// 
			this.mniChequeReceipts.Index = 13;
			this.mniChequeReceipts.Text = "Cek / Senet Fişleri";
			this.mniChequeReceipts.Click += new System.EventHandler(this.mniChequeReceipts_Click);
			// 
			// mniChequeTransferReceipts
			// 
			this.mniChequeTransferReceipts.Index = 14;
			this.mniChequeTransferReceipts.Text = "Cek / Senet Transfer Fişleri";
			this.mniChequeTransferReceipts.Click += new System.EventHandler(this.mniChequeTransferReceipts_Click);
			// 
			// mniBankAccountReceipts
			// 
			this.mniBankAccountReceipts.Index = 15;
			this.mniBankAccountReceipts.Text = "Banka Fişleri";
			this.mniBankAccountReceipts.Click += new System.EventHandler(this.mniBankAccountReceipts_Click);
			// 
			// mniIncomeReceipts
			// 
			this.mniIncomeReceipts.Index = 16;
			this.mniIncomeReceipts.Text = "Gelir Fişleri";
			this.mniIncomeReceipts.Click += new System.EventHandler(this.mniIncomeReceipts_Click);
			// 
			// mniExpenseReceipts
			// 
			this.mniExpenseReceipts.Index = 17;
			this.mniExpenseReceipts.Text = "Gider Fişleri";
			this.mniExpenseReceipts.Click += new System.EventHandler(this.mniExpenseReceipts_Click);
			// 
			// mniPrizeReceipts
			// 
			this.mniPrizeReceipts.Index = 18;
			this.mniPrizeReceipts.Text = "Ödül Fişleri";
			this.mniPrizeReceipts.Click += new System.EventHandler(this.mniPrizeReceipts_Click);
			// 
			// mniCaseReceipts
			// 
			this.mniCaseReceipts.Index = 19;
			this.mniCaseReceipts.Text = "Kasa Fişleri";
			this.mniCaseReceipts.Click += new System.EventHandler(this.mniCaseReceipts_Click);
			// 
			// mniReports
			// 
			this.mniReports.Index = 6;
			this.mniReports.Text = "Raporlar";
			// 
			// mniTools
			// 
			this.mniTools.Index = 7;
			this.mniTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mniExternalTools});
			this.mniTools.Text = "Araçlar";
			// 
			// mniExternalTools
			// 
			this.mniExternalTools.Index = 0;
			this.mniExternalTools.Text = "Araç Tanımları";
			this.mniExternalTools.Click += new System.EventHandler(this.mniExternalTools_Click);
			// 
			// mniSecurity
			// 
			this.mniSecurity.Index = 8;
			this.mniSecurity.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mniUsers,
																						this.mniSplitter13,
																						this.mniChangePassword});
			this.mniSecurity.Text = "Güvenlik";
			// 
			// mniUsers
			// 
			this.mniUsers.Index = 0;
			this.mniUsers.Text = "Kullanıcılar";
			this.mniUsers.Click += new System.EventHandler(this.mniUsers_Click);
			// 
			// mniSplitter13
			// 
			this.mniSplitter13.Index = 1;
			this.mniSplitter13.Text = "-";
			// 
			// mniChangePassword
			// 
			this.mniChangePassword.Index = 2;
			this.mniChangePassword.Text = "Şifre Değiştir";
			this.mniChangePassword.Click += new System.EventHandler(this.mniChangePassword_Click);
			// 
			// mniSettings
			// 
			this.mniSettings.Index = 9;
			this.mniSettings.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mniProgramSettings,
																						this.mniSystemSettings,
																						this.mniInternetSettings,
																						this.mniSplitter9,
																						this.mniAppearanceSettings,
																						this.mniColorAndFontSettings});
			this.mniSettings.Text = "Ayarlar";
			// 
			// mniProgramSettings
			// 
			this.mniProgramSettings.Index = 0;
			this.mniProgramSettings.Text = "Program Ayarları";
			this.mniProgramSettings.Click += new System.EventHandler(this.mniProgramSettings_Click);
			// 
			// mniSystemSettings
			// 
			this.mniSystemSettings.Index = 1;
			this.mniSystemSettings.Text = "Sistem Ayarları";
			this.mniSystemSettings.Click += new System.EventHandler(this.mniSystemSettings_Click);
			// 
			// mniInternetSettings
			// 
			this.mniInternetSettings.Index = 2;
			this.mniInternetSettings.Text = "İnternet Ayarları";
			this.mniInternetSettings.Click += new System.EventHandler(this.mniInternetSettings_Click);
			// 
			// mniSplitter9
			// 
			this.mniSplitter9.Index = 3;
			this.mniSplitter9.Text = "-";
			// 
			// mniAppearanceSettings
			// 
			this.mniAppearanceSettings.Index = 4;
			this.mniAppearanceSettings.Text = "Görünüm Ayarları";
			this.mniAppearanceSettings.Click += new System.EventHandler(this.mniAppearanceSettings_Click);
			// 
			// mniColorAndFontSettings
			// 
			this.mniColorAndFontSettings.Index = 5;
			this.mniColorAndFontSettings.Text = "Renk ve Font Ayarları";
			this.mniColorAndFontSettings.Click += new System.EventHandler(this.mniColorSettings_Click);
			// 
			// mniAdministration
			// 
			this.mniAdministration.Index = 10;
			this.mniAdministration.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							   this.mniReportDesign,
																							   this.mniPartReportAssignments,
																							   this.mniTableProcesses,
																							   this.mniDatabaseEmpty});
			this.mniAdministration.Text = "Yönetim";
			this.mniAdministration.Visible = false;
			// 
			// mniReportDesign
			// 
			this.mniReportDesign.Index = 0;
			this.mniReportDesign.Text = "Rapor Tasarımı";
			this.mniReportDesign.Click += new System.EventHandler(this.mniReportDesign_Click);
			// 
			// mniPartReportAssignments
			// 
			this.mniPartReportAssignments.Index = 1;
			this.mniPartReportAssignments.Text = "Bölüm Rapor Atamaları";
			this.mniPartReportAssignments.Click += new System.EventHandler(this.mniPartReportAssignments_Click);
			// 
			// mniTableProcesses
			// 
			this.mniTableProcesses.Index = 2;
			this.mniTableProcesses.Text = "Tablo İşlemleri";
			this.mniTableProcesses.Click += new System.EventHandler(this.mniTableProcesses_Click);
			// 
			// mniDatabaseEmpty
			// 
			this.mniDatabaseEmpty.Index = 3;
			this.mniDatabaseEmpty.Text = "Veritabanı Sıfırlama";
			this.mniDatabaseEmpty.Click += new System.EventHandler(this.mniDatabaseEmpty_Click);
			// 
			// mniHelp
			// 
			this.mniHelp.Index = 11;
			this.mniHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mniHelpContents,
																					this.mniHelpIndex,
																					this.mniHelpSearch,
																					this.mniSplitter8,
																					this.mniLicenseProcesses,
																					this.mniSplitter25,
																					this.mniRequests,
																					this.mnSplitter26,
																					this.mniAbout});
			this.mniHelp.Text = "Yardım";
			// 
			// mniHelpContents
			// 
			this.mniHelpContents.Index = 0;
			this.mniHelpContents.Text = "İçindekiler...";
			this.mniHelpContents.Click += new System.EventHandler(this.mniHelpContents_Click);
			// 
			// mniHelpIndex
			// 
			this.mniHelpIndex.Index = 1;
			this.mniHelpIndex.Text = "Indeks...";
			this.mniHelpIndex.Click += new System.EventHandler(this.mniHelpIndex_Click);
			// 
			// mniHelpSearch
			// 
			this.mniHelpSearch.Index = 2;
			this.mniHelpSearch.Text = "Ara...";
			this.mniHelpSearch.Click += new System.EventHandler(this.mniHelpSearch_Click);
			// 
			// mniSplitter8
			// 
			this.mniSplitter8.Index = 3;
			this.mniSplitter8.Text = "-";
			// 
			// mniLicenseProcesses
			// 
			this.mniLicenseProcesses.Index = 4;
			this.mniLicenseProcesses.Text = "Lisans İşlemleri";
			this.mniLicenseProcesses.Click += new System.EventHandler(this.mniLicenseProcesses_Click);
			// 
			// mniSplitter25
			// 
			this.mniSplitter25.Index = 5;
			this.mniSplitter25.Text = "-";
			// 
			// mniRequests
			// 
			this.mniRequests.Index = 6;
			this.mniRequests.Text = "İstek ve Önerileriniz";
			this.mniRequests.Click += new System.EventHandler(this.mniRequests_Click);
			// 
			// mnSplitter26
			// 
			this.mnSplitter26.Index = 7;
			this.mnSplitter26.Text = "-";
			// 
			// mniAbout
			// 
			this.mniAbout.Index = 8;
			this.mniAbout.Text = "Hakkında";
			this.mniAbout.Click += new System.EventHandler(this.mniAbout_Click);
			// 
			// imglMainToolbar
			// 
			this.imglMainToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglMainToolbar.ImageStream")));
			this.imglMainToolbar.Images.SetKeyName(0, "");
			this.imglMainToolbar.Images.SetKeyName(1, "");
			this.imglMainToolbar.Images.SetKeyName(2, "");
			this.imglMainToolbar.Images.SetKeyName(3, "");
			this.imglMainToolbar.Images.SetKeyName(4, "");
			this.imglMainToolbar.Images.SetKeyName(5, "");
			this.imglMainToolbar.Images.SetKeyName(6, "");
			this.imglMainToolbar.Images.SetKeyName(7, "");
			this.imglMainToolbar.Images.SetKeyName(8, "");
			this.imglMainToolbar.Images.SetKeyName(9, "");
			this.imglMainToolbar.Images.SetKeyName(10, "");
			this.imglMainToolbar.Images.SetKeyName(11, "");
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 531);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.sbpUserName,
																						  this.sbpDateTime});
			this.stbStatus.ShowPanels = true;
			this.stbStatus.Size = new System.Drawing.Size(792, 22);
			this.stbStatus.TabIndex = 4;
			// 
			// sbpUserName
			// 
			this.sbpUserName.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.sbpUserName.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.sbpUserName.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Raised;
			this.sbpUserName.Icon = ((System.Drawing.Icon)(resources.GetObject("sbpUserName.Icon")));
			this.sbpUserName.Name = "sbpUserName";
			this.sbpUserName.Width = 39;
			// 
			// sbpDateTime
			// 
			this.sbpDateTime.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
			this.sbpDateTime.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.sbpDateTime.Name = "sbpDateTime";
			this.sbpDateTime.Width = 10;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnSellScreen,
																						  this.btnStockCards,
																						  this.btnCurrents,
																						  this.btnSellReceipts,
																						  this.btnBuyReceipts,
																						  this.btnStockReceipts,
																						  this.btnCurrentReceipts,
																						  this.btnChequeReceipts,
																						  this.btnReports,
																						  this.btnProgramSettings,
																						  this.btnHelp,
																						  this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.ImageList = this.imglMainToolbar;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(792, 58);
			this.tlbToolbar.TabIndex = 6;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnSellScreen
			// 
			this.btnSellScreen.ImageIndex = 0;
			this.btnSellScreen.Name = "btnSellScreen";
			this.btnSellScreen.Text = "Satış Ekranı";
			this.btnSellScreen.ToolTipText = "Satış Ekranı";
			// 
			// btnStockCards
			// 
			this.btnStockCards.ImageIndex = 1;
			this.btnStockCards.Name = "btnStockCards";
			this.btnStockCards.Text = "Ürünler";
			this.btnStockCards.ToolTipText = "Ürünler";
			// 
			// btnCurrents
			// 
			this.btnCurrents.ImageIndex = 2;
			this.btnCurrents.Name = "btnCurrents";
			this.btnCurrents.Text = "Cari Hesaplar";
			this.btnCurrents.ToolTipText = "Cari Hesaplar";
			// 
			// btnSellReceipts
			// 
			this.btnSellReceipts.ImageIndex = 3;
			this.btnSellReceipts.Name = "btnSellReceipts";
			this.btnSellReceipts.Text = "Satış Fişleri";
			this.btnSellReceipts.ToolTipText = "Satış Fişleri";
			// 
			// btnBuyReceipts
			// 
			this.btnBuyReceipts.ImageIndex = 4;
			this.btnBuyReceipts.Name = "btnBuyReceipts";
			this.btnBuyReceipts.Text = "Alış Fişleri";
			this.btnBuyReceipts.ToolTipText = "Alış Fişleri";
			// 
			// btnStockReceipts
			// 
			this.btnStockReceipts.ImageIndex = 5;
			this.btnStockReceipts.Name = "btnStockReceipts";
			this.btnStockReceipts.Text = "Ürün Fişleri";
			this.btnStockReceipts.ToolTipText = "Ürün Fişleri";
			// 
			// btnCurrentReceipts
			// 
			this.btnCurrentReceipts.ImageIndex = 6;
			this.btnCurrentReceipts.Name = "btnCurrentReceipts";
			this.btnCurrentReceipts.Text = "Cari Hesap Fişleri";
			this.btnCurrentReceipts.ToolTipText = "Cari Hesap Fişleri";
			// 
			// btnChequeReceipts
			// 
			this.btnChequeReceipts.ImageIndex = 7;
			this.btnChequeReceipts.Name = "btnChequeReceipts";
			this.btnChequeReceipts.Text = "Çek / Senet Fişleri";
			this.btnChequeReceipts.ToolTipText = "Çek / Senet Fişleri";
			// 
			// btnReports
			// 
			this.btnReports.DropDownMenu = this.cmReports;
			this.btnReports.ImageIndex = 8;
			this.btnReports.Name = "btnReports";
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnProgramSettings
			// 
			this.btnProgramSettings.ImageIndex = 9;
			this.btnProgramSettings.Name = "btnProgramSettings";
			this.btnProgramSettings.Text = "Program Ayarları";
			this.btnProgramSettings.ToolTipText = "Program Ayarları";
			// 
			// btnHelp
			// 
			this.btnHelp.ImageIndex = 10;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Text = "Yardım";
			this.btnHelp.ToolTipText = "Yardım";
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 11;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Çıkış";
			this.btnClose.ToolTipText = "Çıkış";
			this.btnClose.Visible = false;
			// 
			// tmrControl
			// 
			this.tmrControl.Interval = 1000;
			this.tmrControl.Tick += new System.EventHandler(this.tmrControl_Tick);
			// 
			// tmrAutomaticReportSend
			// 
			this.tmrAutomaticReportSend.Enabled = true;
			this.tmrAutomaticReportSend.Interval = 60000;
			this.tmrAutomaticReportSend.Tick += new System.EventHandler(this.tmrAutomaticReportSend_Tick);
			// 
			// tmrDateTime
			// 
			this.tmrDateTime.Enabled = true;
			this.tmrDateTime.Interval = 1000;
			this.tmrDateTime.Tick += new System.EventHandler(this.tmrDateTime_Tick);
			// 
			// imglToolbar
			// 
			this.imglToolbar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglToolbar.ImageStream")));
			this.imglToolbar.Images.SetKeyName(0, "");
			this.imglToolbar.Images.SetKeyName(1, "");
			this.imglToolbar.Images.SetKeyName(2, "");
			this.imglToolbar.Images.SetKeyName(3, "");
			this.imglToolbar.Images.SetKeyName(4, "");
			this.imglToolbar.Images.SetKeyName(5, "");
			this.imglToolbar.Images.SetKeyName(6, "");
			this.imglToolbar.Images.SetKeyName(7, "");
			this.imglToolbar.Images.SetKeyName(8, "");
			this.imglToolbar.Images.SetKeyName(9, "");
			this.imglToolbar.Images.SetKeyName(10, "");
			this.imglToolbar.Images.SetKeyName(11, "");
			this.imglToolbar.Images.SetKeyName(12, "");
			this.imglToolbar.Images.SetKeyName(13, "");
			this.imglToolbar.Images.SetKeyName(14, "");
			this.imglToolbar.Images.SetKeyName(15, "");
			this.imglToolbar.Images.SetKeyName(16, "");
			this.imglToolbar.Images.SetKeyName(17, "");
			this.imglToolbar.Images.SetKeyName(18, "");
			this.imglToolbar.Images.SetKeyName(19, "SMSE.ico");
			this.imglToolbar.Images.SetKeyName(20, "");
			this.imglToolbar.Images.SetKeyName(21, "");
			this.imglToolbar.Images.SetKeyName(22, "");
			this.imglToolbar.Images.SetKeyName(23, "");
			// 
			// ImageSlider
			// 
			this.ImageSlider.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.ImageSlider.Dock = System.Windows.Forms.DockStyle.Right;
			this.ImageSlider.Location = new System.Drawing.Point(464, 58);
			this.ImageSlider.Name = "ImageSlider";
			this.ImageSlider.Size = new System.Drawing.Size(144, 473);
			this.ImageSlider.Splitter = this.spImageSlider;
			this.ImageSlider.TabIndex = 8;
			this.ImageSlider.TabStop = false;
			this.ImageSlider.Visible = false;
			// 
			// spImageSlider
			// 
			this.spImageSlider.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.spImageSlider.Dock = System.Windows.Forms.DockStyle.Right;
			this.spImageSlider.Location = new System.Drawing.Point(456, 58);
			this.spImageSlider.Name = "spImageSlider";
			this.spImageSlider.Size = new System.Drawing.Size(8, 473);
			this.spImageSlider.TabIndex = 10;
			this.spImageSlider.TabStop = false;
			this.spImageSlider.Visible = false;
			// 
			// tmrSchedule
			// 
			this.tmrSchedule.Interval = 60000;
			this.tmrSchedule.Tick += new System.EventHandler(this.tmrSchedule_Tick);
			// 
			// ReportTree
			// 
			this.ReportTree.Dock = System.Windows.Forms.DockStyle.Right;
			this.ReportTree.Location = new System.Drawing.Point(616, 58);
			this.ReportTree.Name = "ReportTree";
			this.ReportTree.Size = new System.Drawing.Size(176, 473);
			this.ReportTree.Splitter = this.ReportTreeSplitter;
			this.ReportTree.TabIndex = 12;
			this.ReportTree.Visible = false;
			// 
			// ReportTreeSplitter
			// 
			this.ReportTreeSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ReportTreeSplitter.Dock = System.Windows.Forms.DockStyle.Right;
			this.ReportTreeSplitter.Location = new System.Drawing.Point(608, 58);
			this.ReportTreeSplitter.Name = "ReportTreeSplitter";
			this.ReportTreeSplitter.Size = new System.Drawing.Size(8, 473);
			this.ReportTreeSplitter.TabIndex = 13;
			this.ReportTreeSplitter.TabStop = false;
			this.ReportTreeSplitter.Visible = false;
			// 
			// CfrmMain
			// 
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Controls.Add(this.spImageSlider);
			this.Controls.Add(this.ImageSlider);
			this.Controls.Add(this.ReportTreeSplitter);
			this.Controls.Add(this.ReportTree);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.IsMdiContainer = true;
			this.Menu = this.mnMenu;
			this.Name = "CfrmMain";
			this.ShowInTaskbar = true;
			((System.ComponentModel.ISupportInitialize)(this.sbpUserName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sbpDateTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImageSlider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion Form Desinger Generated Code

		#region Menu Events

		#region mniClose_Click
		/// <summary>
		/// Close() leads to OnClosed, which stops the timers and saves the settings; the toolbar's
		/// close button routes here as well.
		/// </summary>
		public void mniClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion mniClose_Click

		#region ReportsMenuClick
		/// <summary>
		/// Click handler for every report entry in mniReports and in its copy cmReports.
		/// </summary>
		public void ReportsMenuClick(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.ImageSlider, true))
				return;
			// The Tag holds the CReportInfo set by AddReportToMenu, or the same object shared by
			// the copy made in CopyMenuItems; its ItemId selects the report that opens in preview
			// mode.
			CReportInfo CurrentReport = (CReportInfo)((MenuItem)sender).Tag;
			// Raporu göster
			CCommon.ShowReporter(CurrentReport.ItemId, CReporterRunMode.Preview);
		}
		#endregion ReportsMenuClick

		#region AddReportFolderToMenu
		/// <summary>
		/// Adds a folder entry under the menu entry of its parent folder and returns it, or returns
		/// null when an entry for this folder already exists. Example: folders A (id 1, parent 0)
		/// and B (id 2, parent 1), with B's row seen first: the parent entry for 1 is missing, so A
		/// is added at the root by the recursive call, then B under A; when A's own row comes
		/// later, its entry is found and null is returned.
		/// </summary>
		public MenuItem AddReportFolderToMenu(Menu.MenuItemCollection MenuItems, int FolderId, string FolderName, int ParentId)
		{
			Menu.MenuItemCollection CurrentMenuItems = null;
			// A CReportInfo with item id 0 stands for a folder; this one is used only to look up
			// the parent's entry from the root collection.
			CReportInfo NewReport = new CReportInfo(ParentId, 0, false);
			MenuItem NewMenu = null, OldMenu = CCommon.FindMenuItemByTag(MenuItems, NewReport);
			// The parent entry is missing, so it is built first from its own row in
			// CCommon.dtReportFolders, which may in turn build the grandparent.
			if(OldMenu==null)
			{
				// Menüde parent eklenmemişse ekle

				// Parent test
				int Index = CDataSearch.Search(CCommon.dtReportFolders, "FolderId", ParentId);
				// Parenti var mı ?
				if(Index!=-1)
				{
					// A parent without a name in the current report language is not added, and
					// this folder then falls back to the root of the menu.
					if(!CUtils.IsNullOrEmptyString(CCommon.dtReportFolders.DefaultView[Index][CCommon.GetReportLanguageColumnName("FolderName")]))
					{
						// The recursion walks upward until it meets a folder that already has an
						// entry or one that has no row; each level returns the entry it added so
						// the child can be placed under it.
						OldMenu = AddReportFolderToMenu(MenuItems, (int)CCommon.dtReportFolders.DefaultView[Index]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[Index][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[Index]["ParentId"]);
					}
				}
			}
			// Parent'ı bul
			if(OldMenu==null)
			{
				// No parent entry could be found or built, so the folder goes to the top level of
				// the given collection.
				CurrentMenuItems = MenuItems;
			}
			else
			{
				CurrentMenuItems = OldMenu.MenuItems;
			}
			// Duplicate test for the folder itself, again searched from the root collection, so
			// each folder gets at most one entry.
			NewReport = new CReportInfo(FolderId, 0, false);
			if(CCommon.FindMenuItemByTag(MenuItems, NewReport)!=null)
			{
				// Returning null tells a caller that nothing was added; a recursive caller then
				// places its child at the top level.
				return null;
			}
			// The entry gets no click handler in the main menu; only report entries are wired to
			// ReportsMenuClick.
			NewMenu = new MenuItem();
			NewMenu.Text = FolderName;
			NewMenu.Tag = NewReport;
			CurrentMenuItems.Add(NewMenu);
			return NewMenu;
		}
		#endregion AddReportFolderToMenu

		#region AddReportToMenu
		/// <summary>
		/// Same placement logic as AddReportFolderToMenu, but for a report item: its folder entry
		/// is found or built, and the report is added beneath it, or at the top level when the
		/// folder has no row or no name in the current language.
		/// </summary>
		public MenuItem AddReportToMenu(Menu.MenuItemCollection MenuItems, int ItemId, string ItemName, int FolderId)
		{
			Menu.MenuItemCollection CurrentMenuItems = null;
			CReportInfo NewReport = new CReportInfo(FolderId, 0, false);
			MenuItem NewMenu = null, OldMenu = CCommon.FindMenuItemByTag(MenuItems, NewReport);
			if(OldMenu==null)
			{
				// Menüde parent eklenmemişse ekle

				// Parent test
				int Index = CDataSearch.Search(CCommon.dtReportFolders, "FolderId", FolderId);
				// Parenti var mı ?
				if(Index!=-1)
				{
					// Folders without a name in the current report language are not built, which
					// also leaves their reports at the top level.
					if(!CUtils.IsNullOrEmptyString(CCommon.dtReportFolders.DefaultView[Index][CCommon.GetReportLanguageColumnName("FolderName")]))
					{
						OldMenu = AddReportFolderToMenu(MenuItems, (int)CCommon.dtReportFolders.DefaultView[Index]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[Index][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[Index]["ParentId"]);
					}
				}
			}
			// Parent'ı bul
			if(OldMenu==null)
			{
				CurrentMenuItems = MenuItems;
			}
			else
			{
				CurrentMenuItems = OldMenu.MenuItems;
			}
			// The tag pairs the folder id with the report's own item id; ReportsMenuClick later
			// reads ItemId from it.
			NewReport = new CReportInfo(FolderId, ItemId, false);
			if(CCommon.FindMenuItemByTag(MenuItems, NewReport)!=null)
			{
				// An entry with the same tag already exists, so the report is not added twice.
				return null;
			}
			NewMenu = new MenuItem();
			NewMenu.Text = ItemName;
			NewMenu.Tag = NewReport;
			// Only report entries get the preview handler here; folder entries stay plain
			// containers.
			NewMenu.Click += new System.EventHandler(this.ReportsMenuClick);
			CurrentMenuItems.Add(NewMenu);
			return NewMenu;
		}
		#endregion AddReportToMenu

		#region CreateReportMenuItems
		/// <summary>
		/// Rebuilds the reports menu and the toolbar drop-down from CCommon.dtReportFolders and
		/// CCommon.dtReportItems, using the column names of the current report language;
		/// SetLanguage calls it again after a language change.
		/// </summary>
		public void CreateReportMenuItems()
		{
			// Both menus are emptied first, so calling this repeatedly does not stack old entries.
			mniReports.MenuItems.Clear();
			cmReports.MenuItems.Clear();
			// All folders are placed before any report, so a report's folder entry is usually
			// already there when the report is added.
			for(int i=0; i<CCommon.dtReportFolders.DefaultView.Count; i++)
			{
				// Rows with an empty name in the current language are skipped, which hides those
				// folders for that language.
				if(CUtils.IsNullOrEmptyString(CCommon.dtReportFolders.DefaultView[i][CCommon.GetReportLanguageColumnName("FolderName")]))
					continue;
				AddReportFolderToMenu(mniReports.MenuItems, (int)CCommon.dtReportFolders.DefaultView[i]["FolderId"], (string)CCommon.dtReportFolders.DefaultView[i][CCommon.GetReportLanguageColumnName("FolderName")], (int)CCommon.dtReportFolders.DefaultView[i]["ParentId"]);
			}
			for(int i=0; i<CCommon.dtReportItems.DefaultView.Count; i++)
			{
				// Reports without a name in the current language are skipped the same way.
				if(CUtils.IsNullOrEmptyString(CCommon.dtReportItems.DefaultView[i][CCommon.GetReportLanguageColumnName("ItemName")]))
					continue;
				AddReportToMenu(mniReports.MenuItems, (int)CCommon.dtReportItems.DefaultView[i]["ItemId"], (string)CCommon.dtReportItems.DefaultView[i][CCommon.GetReportLanguageColumnName("ItemName")], (int)CCommon.dtReportItems.DefaultView[i]["FolderId"]);
			}
			// The drop-down is filled as a copy taken before the "Rapor Ağacı" entry exists,
			// because CopyMenuItems wires every copied entry to ReportsMenuClick.
			CopyMenuItems(cmReports.MenuItems, mniReports.MenuItems);

			// The report tree entry is built separately so that it gets its own click handler.
			MenuItem mi = new MenuItem();
			mi.Text = "Rapor Ağacı";
			mi.Click += new EventHandler(miReportTree_Click);

			// Inserted at index 0, above every folder, followed by a separator at index 1.
			this.mniReports.MenuItems.Add(0, mi);
			this.mniReports.MenuItems.Add(1, new MenuItem("-"));

			// A second, separate MenuItem instance is created for the drop-down instead of reusing
			// the first one.
			mi = new MenuItem();
			mi.Text = "Rapor Ağacı";
			mi.Click += new EventHandler(miReportTree_Click);
			
			this.cmReports.MenuItems.Add(0, mi);
			this.cmReports.MenuItems.Add(1, new MenuItem("-"));
		}
		#endregion CreateReportMenuItems

		#region CopyMenuItems
		/// <summary>
		/// Recursively copies a menu tree: the destination is cleared, and each source entry gets a
		/// new MenuItem with the same Text and the same Tag reference, wired to ReportsMenuClick,
		/// with its children copied the same way.
		/// </summary>
		public void CopyMenuItems(Menu.MenuItemCollection micDestination, Menu.MenuItemCollection micSource)
		{
			micDestination.Clear();
			for(int i=0; i<micSource.Count; i++)
			{
				MenuItem mi = new MenuItem();
				mi.Text = micSource[i].Text;
				mi.Tag = micSource[i].Tag;
				mi.Click += new System.EventHandler(this.ReportsMenuClick);
				micDestination.Add(mi);
				// The recursion depth equals the folder nesting depth; entries without children
				// return at once because their MenuItems collection is empty.
				CopyMenuItems(mi.MenuItems, micSource[i].MenuItems);
			}
		}
		#endregion CopyMenuItems

		#endregion Menu Events

		#region OnCreateForm
		/// <summary>
		/// Runs once from the constructor: sets the window title from the entry assembly and
		/// registers this form as CCommon.MainForm.
		/// </summary>
		private void OnCreateForm()
		{
			// Açılışta uygulamamızın ismi ve versiyonu başlıkta gözüküyor
			this.Text = CIOHelper.GetEntryAssemblyProductWithVersion(false);
			// Other code reaches the main window through this shared reference, so it is set
			// before any load logic runs.
			CCommon.MainForm = this;
		}
		#endregion OnCreateForm
		
		#region SetAppearanceSettings
		/// <summary>
		/// Applies the stored appearance flags to the window; in hand terminal mode, caption,
		/// toolbar, toolbar text and status bar are forced off.
		/// </summary>
		private void SetAppearanceSettings()
		{
			// Each setter also writes its argument back into CCommon.AppearanceSettings, so hand
			// terminal mode changes the flags in memory; OnClosed does not save them in that mode.
			SetShowCaption(CCommon.AppearanceSettings.ShowCaption && !CCommon.HandTerminalMode);
			SetShowMenu(CCommon.AppearanceSettings.ShowMenu);
			SetShowToolbar(CCommon.AppearanceSettings.ShowToolbar && !CCommon.HandTerminalMode);
			SetShowToolbarText(CCommon.AppearanceSettings.ShowToolbarText && !CCommon.HandTerminalMode);
			SetShowStatusBar(CCommon.AppearanceSettings.ShowStatusBar && !CCommon.HandTerminalMode);
			// Opacity is stored as a percentage and converted to the 0-1 range the form expects,
			// e.g. 85 becomes 0.85.
			this.Opacity = CCommon.AppearanceSettings.Opacity / 100d;
		}
		#endregion SetAppearanceSettings

		#region OnError
		/// <summary>
		/// Common exit for a start-up that cannot continue: the form stays open with a reduced
		/// layout, is marked as loaded and starts the license timer so that a license becoming
		/// valid is still noticed.
		/// </summary>
		private void OnError()
		{
			PrepareDisabledLayout(false);
			FormLoaded = true;
			// With the timer running, tmrControl_Tick shows the restart message once the license
			// turns valid.
			tmrControl.Enabled = true;
		}
		#endregion OnError

		#region PrepareDisabledLayout
		/// <summary>
		/// Reduces the window to a state where only program settings can be used; it runs after
		/// start-up failures and when the license stops being valid while the program is running.
		/// </summary>
		private void PrepareDisabledLayout(bool CloseConnections)
		{
			// Only the runtime license checks pass true; OnError passes false, because during
			// start-up the connections may not have been opened yet.
			if(CloseConnections)
				CCommon.CloseConnections();
			// A saved window layout is restored when present, otherwise the window is maximised.
			if(!FormLayoutHandler.RestoreFromApplicationRegistry())
				this.WindowState = FormWindowState.Maximized;
			SetAppearanceSettings();
			// All user rights are cleared first and ProgramSettings is then granted alone, before
			// CRightProcesses.SetRights applies the result to the user interface.
			CCommon.UserInfo.UserRights.SetRights(false);
			CCommon.UserInfo.UserRights.ProgramSettings = true;
			CRightProcesses.SetRights();
		}
		#endregion

		#region SetLanguage
		/// <summary>
		/// Sets every menu and toolbar text from CRegional.Main_Menu; the running index i must
		/// visit the menu items in exactly the order of that table, so adding or moving a line
		/// shifts every text after it.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			// Running position in CRegional.Main_Menu; it goes from 0 for mniFile up to 139 for
			// mniAbout.
			int i = 0;

			CCommon.SetObjectText(mniFile, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniChooseUser, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniLogOff, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSellScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBuyScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniStockScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDepotScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCountScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniPriceScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSellStatusScreen, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniQuickPriceLearning, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniQuickPriceChange, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniQuickPriceAnalysis, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBatchPriceChange, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBatchStockCardChange, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBranches, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDepots, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBranchStockCardAmountControl, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDataTransfer, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAllDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAllStockCardsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniStockCardsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniFilteredStockCardsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniRetailStockCardsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniWSStockCardsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniRetailWSStockCardsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDefinitionsDataExport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDataImport, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniControlExportedFiles, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendAllStockCardsToHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendRetailStockCardsToHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendWholeSaleStockCardsToHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendRetailWholeSaleStockCardsToHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendAmountDiffZeroStockCardsToHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniHandTerminalSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniPrinting, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniReceiptPrintSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBarcodePrintSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBarcodePrint, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCurrency, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCurrencies, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCurrencyPrices, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCalculator, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniExchangeInternetSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSlide, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSlideSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSlideActive, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDatabase, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDatabaseBackup, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDatabaseRestore, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDatabaseRepair, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniService, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniReCalculateCards, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniTransferPeriod, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAutomaticControls, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheckWarningDayMaturity, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheckProcessDayMaturity1, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheckProcessDayMaturity2, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheckProcessDayMaturity3, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheckProcessDayMaturity4, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheckProcessDayMaturity5, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendMail, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSendSms, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniClose, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAppearance, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniShowCaption, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniShowMenu, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniShowToolbar, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniShowToolbarText, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniShowStatusBar, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDefinitions, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCompanies, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniTrademarks, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniStockGroups, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSeasons, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSections, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniVATs, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniUnits, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniColors, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSizes, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniIncomes, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniExpenses, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBanks, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBankCards, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBankPOSDevices, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniPrizes, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniStockCardShortcuts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSellDiscounts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBuyDiscounts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniRentDefinitions, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCards, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniStockCards, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCurrents, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniPersonnels, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBankAccounts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCheques, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAllSellReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSellReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSellReceipts2, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSellReceipts3, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAllBuyReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBuyReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBuyReceipts2, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBuyReceipts3, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniStockReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCountReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniCurrentReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniPersonnelReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniChequeReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniBankAccountReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniIncomeReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniExpenseReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniPrizeReceipts, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniReports, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniTools, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniExternalTools, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSecurity, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniUsers, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniChangePassword, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniProgramSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniSystemSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniInternetSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAppearanceSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniColorAndFontSettings, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAdministration, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniReportDesign, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniTableProcesses, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniDatabaseEmpty, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniHelp, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniHelpContents, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniHelpIndex, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniHelpSearch, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniLicenseProcesses, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniRequests, CRegional.Main_Menu[i++]);
			CCommon.SetObjectText(mniAbout, CRegional.Main_Menu[i++]);
			
			// Toolbar buttons reuse the slots of their menu items instead of their own entries;
			// e.g. 3 is the slot of mniSellScreen, 66 that of mniClose and 133 that of mniHelp, so
			// these numbers must change whenever the sequence above changes.
			CCommon.SetObjectText(btnSellScreen, CRegional.Main_Menu[3]);
			CCommon.SetObjectText(btnStockCards, CRegional.Main_Menu[94]);
			CCommon.SetObjectText(btnCurrents, CRegional.Main_Menu[95]);
			CCommon.SetObjectText(btnSellReceipts, CRegional.Main_Menu[101]);
			CCommon.SetObjectText(btnBuyReceipts, CRegional.Main_Menu[105]);
			CCommon.SetObjectText(btnStockReceipts, CRegional.Main_Menu[108]);
			CCommon.SetObjectText(btnCurrentReceipts, CRegional.Main_Menu[110]);
			CCommon.SetObjectText(btnChequeReceipts, CRegional.Main_Menu[112]);
			CCommon.SetObjectText(btnReports, CRegional.Main_Menu[117]);
			CCommon.SetObjectText(btnProgramSettings, CRegional.Main_Menu[124]);
			CCommon.SetObjectText(btnHelp, CRegional.Main_Menu[133]);
			CCommon.SetObjectText(btnClose, CRegional.Main_Menu[66]);

			// The button texts have just changed, so the toolbar text setting is applied again;
			// this uses the stored flag without the hand terminal override.
			SetShowToolbarText(CCommon.AppearanceSettings.ShowToolbarText);
			// The report menu depends on language-specific column names, so it is rebuilt here,
			// but only when the reports database is already open.
			if(CCommon.cnReports.State == ConnectionState.Open)
			{
				CreateReportMenuItems();
			}
		}
		#endregion SetLanguage

		#region OnLoad
		/// <summary>
		/// Start-up sequence of the main window; every failure path either calls OnError and leaves
		/// a reduced window open, or closes the form.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			// The base class runs first; then the menus get their texts before any message box can
			// appear.
			base.OnLoad(e);

			// Menü ve araç çubuğu yazılarını seçili dile göre ayarla
			SetLanguage();

			// Ana ekranı her başlattığımda lisans kontrolü için
			CLicense.Licensed = CLicense.LoadAndControlLicense();
			// Without a valid license nothing else is loaded; the window stays in the reduced
			// layout.
			if(!CLicense.Licensed)
			{
				OnError();
				return;
			}

			// Without the LocalData right, the database directory has to be on a network drive.
			if(!CLicense.CheckRight(CLicenseRight.LocalData, false))
			{
				// Taken from the root of the database directory; a drive reported as Remote counts
				// as network storage at first.
				bool NetworkDrive = CWin32Helper.GetDriveType(Path.GetPathRoot(CCommon.ProgramSettings.DatabaseDirectory))==CWin32Helper.CDriveType.Remote;
				// Veritabanı dosyası UNC içinde ise
				if(NetworkDrive)
				{
					// A remote drive whose volume serial matches a local, non-remote drive is the
					// same disk seen through a share, so it is counted as local again.
					uint VolumeSerial = CWin32Helper.GetVolumeSerial(Path.GetPathRoot(CCommon.ProgramSettings.DatabaseDirectory));
					// Every logical drive is checked; the first non-remote one with the same
					// volume serial settles the question.
					string[] Drives = Directory.GetLogicalDrives();
					// Sanal sürücüyü bul
					for(int i=0; i<Drives.Length; i++)
					{
						if((CWin32Helper.GetDriveType(Drives[i])!=CWin32Helper.CDriveType.Remote) && (CWin32Helper.GetVolumeSerial(Drives[i])==VolumeSerial))
						{
							NetworkDrive = false;
							break;
						}
					}
				}
				// Local storage without the LocalData right: a warning is shown and start-up stops
				// through OnError.
				if(!NetworkDrive)
				{
				   System.Windows.Forms.MessageBox.Show(this, "Verinizi yerel diskte tutma hakkınız yok !\n\nProgram Ayarları bölümünden veritabanı ile ilgili ayarları yapabilirsiniz !", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					OnError();
					return;
				}
			}

			// The empty template database is copied to the working location only when no working
			// file exists yet, so an existing database is never overwritten.
			string SourceFileName = CCommon.GetEmptyDatabaseFileName();
			string TargetFileName = CCommon.GetDatabaseFileName();
			if(!File.Exists(TargetFileName) && File.Exists(SourceFileName))
			{
				// The target's directory is created first, because File.Copy does not create
				// missing folders.
				CIOHelper.TryCreateFileDirectory(TargetFileName);
				File.Copy(SourceFileName, TargetFileName);
			}
			// The connection string is built with the current settings before opening.
			CCommon.Connection.ConnectionString = CCommon.GetFormattedConnectionString();
			try
			{
				CCommon.Connection.Open();
			}
			catch(Exception Ex)
			{
				// An open failure is shown to the user and leaves the reduced layout.
				CExceptionWindowsHelper.Show(Ex);
				OnError();
				return;
			}

			// Seçilen veritabanı yeni versiyonda mı
			if(!CDatabase.GetAndCheckDatabaseVersion(CCommon.Connection))
			{
				// The connection is closed before the converter question, so no open connection
				// remains whichever answer is given.
				CCommon.Connection.Close();
				// Yes starts the converter program from the application's base directory and
				// closes the main window; No shows an information message and continues through
				// OnError.
				if(System.Windows.Forms.MessageBox.Show(this, CRegional.Main_Messages[1][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					// The converter is looked for next to the running application.
					string FileName = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "QuickShop.DatabaseConverter.exe");
					if (!File.Exists(FileName))
					{
						System.Windows.Forms.MessageBox.Show(this, string.Format(CRegional.Main_Messages[2][CCommon.LanguageIndex], FileName), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// A missing converter ends the program after the warning, without falling
						// back to OnError.
						Close();
						return;
					}
					try
					{
						// The database directory is passed quoted in a /DatabaseDirectory=
						// argument, so paths containing spaces stay one argument.
						CUtils.StartProcess(FileName, "/DatabaseDirectory=\"" + CCommon.ProgramSettings.DatabaseDirectory + "\"", false, 0, null, null, null, null);
					}
					catch(Exception Ex)
					{
						CExceptionWindowsHelper.Show(Ex);
					}
					// The main form closes after the converter has been started, or after its
					// start failed and the error was shown.
					Close();
					return;
				}
				// The database version does not match and conversion was declined, so the program
				// stays in the reduced layout.
				System.Windows.Forms.MessageBox.Show(this, CRegional.Main_Messages[3][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				OnError();
				return;
			}
			// Branches, periods and depots are loaded only after the database version has been
			// accepted.
			CCommon.ControlAndLoadBranches();
			CCommon.LoadPeriods();
			CCommon.ControlAndLoadDepots();

			// Boş rapor veritabanı, gerekli klasörleri oluştur ve veritabanını kopyala
			SourceFileName = CCommon.GetSourceReportsDatabaseFileName();
			// The reports database gets the same treatment as the main one: an empty template is
			// copied once when the working file is missing.
			TargetFileName = CCommon.GetTargetReportsDatabaseFileName();
			if(!File.Exists(TargetFileName) && File.Exists(SourceFileName))
			{
				CIOHelper.TryCreateFileDirectory(TargetFileName);
				File.Copy(SourceFileName, TargetFileName);
			}
			// The working file name is inserted into the connection string template returned by
			// CCommon.GetReportsConnectionString.
			CCommon.cnReports.ConnectionString = String.Format(CCommon.GetReportsConnectionString(), TargetFileName);
			try
			{
				// A failure here is shown with a message but does not stop start-up; the report
				// menus are then simply not built.
				CCommon.cnReports.Open();
			}
			catch(Exception Ex)
			{
				string Message = CRegional.Main_Messages[4][CCommon.LanguageIndex];
				CExceptionWindowsHelper.Show(Ex, null, null, Message);
			}
			if(CCommon.cnReports.State == ConnectionState.Open)
			{
				// Reports are loaded into the shared tables first, because CreateReportMenuItems
				// reads them.
				CCommon.LoadReports();
				CreateReportMenuItems();
			}
			// Field definitions, system settings and external tool menu entries follow before the
			// user choice.
			CCommon.SaveFieldDefinitions();
			CCommon.SystemSettings = CSystemSettings.Load();
			CreateExternalToolsMenuItems();

			// Kullanıcı seçim ekranı
			if(!CCommon.ChooseUser(this, false))
			{
				// The user choice was cancelled, so the program closes; FormLoaded is still false,
				// so OnClosed saves nothing.
				MustBeClosed = true;
				Close();
				return;
			}

			// The license and schedule timers start only after a user has been chosen;
			// tmrAutomaticReportSend was already running from the designer.
			tmrControl.Enabled = true;
			tmrSchedule.Enabled = true;
			FormLoaded = true;
			ImageSlider.Prepare();
			// The second CheckRight argument is false here, as in the background checks of this
			// class, while click handlers pass true.
			ImageSlider.Active = (ImageSlider.Settings.AutoStart && CLicense.CheckRight(CLicenseRight.ImageSlider, false));

			// Ana ekranın gözükme özelliklerini yükle
			if(!FormLayoutHandler.RestoreFromApplicationRegistry())
				this.WindowState = FormWindowState.Maximized;
			// Layout and appearance are applied again after the user choice.
			SetAppearanceSettings();

			// An optional "Screen" command-line value opens one of the quick screens at start-up;
			// only the first matching value is handled, and only when the menu item is enabled for
			// the chosen user.
			string Screen = CCommandLineParser.Default["Screen"];
			if(CUtils.InvariantCompare(Screen, "Sell") && mniSellScreen.Enabled)
			{
				// PerformClick runs the menu's click handler, so the usual license checks apply.
				mniSellScreen.PerformClick();
				return;
			}
			if(CUtils.InvariantCompare(Screen, "Buy") && mniBuyScreen.Enabled)
			{
				mniBuyScreen.PerformClick();
				return;
			}
			if(CUtils.InvariantCompare(Screen, "Stock") && mniStockScreen.Enabled)
			{
				mniStockScreen.PerformClick();
				return;
			}
			if(CUtils.InvariantCompare(Screen, "Depot") && mniDepotScreen.Enabled)
			{
				mniDepotScreen.PerformClick();
				return;
			}
			if(CUtils.InvariantCompare(Screen, "Count") && mniCountScreen.Enabled)
			{
				mniCountScreen.PerformClick();
				return;
			}
			if(CUtils.InvariantCompare(Screen, "Price") && mniPriceScreen.Enabled)
			{
				// The last check needs no return, because the method ends after it anyway.
				mniPriceScreen.PerformClick();
			}
		}
		#endregion OnLoad

		#region SetShowCaption
		/// <summary>
		/// Stores the flag and switches between a sizable bordered window and a borderless one.
		/// </summary>
		public void SetShowCaption(bool Value)
		{
			CCommon.AppearanceSettings.ShowCaption = Value;
			this.FormBorderStyle = Value ? FormBorderStyle.Sizable : FormBorderStyle.None;
			// Updates the form's bounds after the border style change.
			this.UpdateBounds();
		}
		#endregion SetShowCaption

		#region SetShowMenu
		/// <summary>
		/// Stores the flag and attaches or detaches the main menu; the quick screen window, when
		/// open, follows with its own menu.
		/// </summary>
		public void SetShowMenu(bool Value)
		{
			CCommon.AppearanceSettings.ShowMenu = Value;
			if(Value)
			{
				this.Menu = this.mnMenu;
				// CCommon.QuickScreen is null when no quick screen is open, hence the check before
				// each access.
				if(CCommon.QuickScreen != null)
					CCommon.QuickScreen.Menu = CCommon.QuickScreen.mnMain;
			}
			else
			{
				if(CCommon.QuickScreen != null)
					CCommon.QuickScreen.Menu = null;
				this.Menu = null;
			}

			// In hand terminal mode every top-level menu entry is hidden even while the menu is
			// attached.
			if(CCommon.HandTerminalMode)
				foreach(object ItemObj in this.mnMenu.MenuItems)
					((MenuItem)ItemObj).Visible = false;
		}
		#endregion SetShowMenu

		#region SetShowToolbar
		/// <summary>
		/// Stores the flag and shows or hides the toolbar.
		/// </summary>
		public void SetShowToolbar(bool Value)
		{
			CCommon.AppearanceSettings.ShowToolbar = Value;
			tlbToolbar.Visible = Value;
		}
		#endregion SetShowToolbar

		#region SetShowToolbarText
		/// <summary>
		/// Stores the flag and lets CCommon.ShowToolbarText switch the button captions on
		/// tlbToolbar.
		/// </summary>
		public void SetShowToolbarText(bool Value)
		{
			CCommon.AppearanceSettings.ShowToolbarText = Value;
			CCommon.ShowToolbarText(tlbToolbar, Value, true);
		}
		#endregion SetShowToolbarText

		#region SetShowStatusBar
		/// <summary>
		/// Stores the flag and shows or hides the status bar.
		/// </summary>
		public void SetShowStatusBar(bool Value)
		{
			CCommon.AppearanceSettings.ShowStatusBar = Value;
			stbStatus.Visible = Value;
		}
		#endregion SetShowStatusBar

		#region### Event Handlers

		#region mniStockCards_Click
		/// <summary>
		/// Like most handlers below, it returns at once when CLicense.CheckRight refuses the right
		/// and otherwise opens the matching form; this group uses the Parts right.
		/// </summary>
		public void mniStockCards_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmStockCards.Show(this, "");
		}
		#endregion mniStockCards_Click

		#region mniCompanies_Click
		public void mniCompanies_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmCompanies.Show(this);
		}
		#endregion mniCompanies_Click

		#region mniVATs_Click
		public void mniVATs_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Unlike most card forms, the VAT form is opened without the main window as an
			// argument.
			CfrmVATs.Show();
		}
		#endregion mniVATs_Click

		#region mniCurrents_Click
		public void mniCurrents_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmCurrents.Show(this);
		}
		#endregion mniCurrents_Click

		#region mniPersonnels_Click
		/// <summary>
		/// The Personnel right guards both the personnel cards and the personnel receipts.
		/// </summary>
		private void mniPersonnels_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Personnel, true))
				return;
			CfrmPersonnels.Show(this);
		}
		#endregion mniPersonnels_Click

		#region mniPersonnelReceipts_Click
		private void mniPersonnelReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Personnel, true))
				return;
			CfrmPersonnelReceipts.Show();
		}
		#endregion mniPersonnelReceipts_Click

		#region mniCurrentReceipts_Click
		public void mniCurrentReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmCurrentReceipts.Show();
		}
		#endregion mniCurrentReceipts_Click

		#region mniChooseUser_Click
		/// <summary>
		/// Shows the same user and branch choice as start-up; its result is not used here, so
		/// cancelling keeps the current user, unlike mniLogOff_Click.
		/// </summary>
		public void mniChooseUser_Click(object sender, System.EventArgs e)
		{
			CCommon.ChooseUser(this, false);
		}
		#endregion mniChooseUser_Click

		#region mniUsers_Click
		public void mniUsers_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmUsers.Show();
		}
		#endregion mniUsers_Click

		#region mniAppearanceSettings_Click
		/// <summary>
		/// The appearance is applied again only when the settings dialog returns true.
		/// </summary>
		private void mniAppearanceSettings_Click(object sender, System.EventArgs e)
		{
			if(CfrmAppearanceSettings.Show())
				SetAppearanceSettings();
		}
		#endregion mniAppearanceSettings_Click

		#region mniColorSettings_Click
		/// <summary>
		/// Opens the colour and font settings without any license check.
		/// </summary>
		public void mniColorSettings_Click(object sender, System.EventArgs e)
		{
			CfrmColorAndFontSettings.Show();
		}
		#endregion mniColorSettings_Click

		#region mniShowCaption_Click
		/// <summary>
		/// Toggles the stored caption flag; OnKeyDown calls this for Ctrl+Shift+B as well.
		/// </summary>
		public void mniShowCaption_Click(object sender, System.EventArgs e)
		{
			SetShowCaption(!CCommon.AppearanceSettings.ShowCaption);
		}
		#endregion mniShowCaption_Click

		#region mniAppearance_Popup
		/// <summary>
		/// Runs each time the Appearance menu opens, so the check marks always match the stored
		/// flags even after keyboard toggles.
		/// </summary>
		private void mniAppearance_Popup(object sender, System.EventArgs e)
		{
			this.mniShowCaption.Checked = CCommon.AppearanceSettings.ShowCaption;
			this.mniShowMenu.Checked = CCommon.AppearanceSettings.ShowMenu;
			this.mniShowToolbar.Checked = CCommon.AppearanceSettings.ShowToolbar;
			// The toolbar text option is only available while the toolbar itself is visible.
			this.mniShowToolbarText.Enabled = CCommon.AppearanceSettings.ShowToolbar;
			this.mniShowToolbarText.Checked = CCommon.AppearanceSettings.ShowToolbarText;
			this.mniShowStatusBar.Checked = CCommon.AppearanceSettings.ShowStatusBar;
		}
		#endregion mniAppearance_Popup

		#region mniProgramSettings
		public void mniProgramSettings_Click(object sender, System.EventArgs e)
		{
			CfrmProgramSettings.Show();
		}
		#endregion mniProgramSettings

		#region mniHelpContents_Click
		/// <summary>
		/// Contents, index and search all open help the same way, keyed by this form's name.
		/// </summary>
		public void mniHelpContents_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowHelp(this.Name);
		}
		#endregion mniHelpContents_Click

		#region mniHelpIndex_Click
		public void mniHelpIndex_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowHelp(this.Name);
		}
		#endregion mniHelpIndex_Click

		#region mniHelpSearch_Click
		public void mniHelpSearch_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowHelp(this.Name);
		}
		#endregion mniHelpSearch_Click

		#region mniAbout_Click
		public void mniAbout_Click(object sender, System.EventArgs e)
		{
			CfrmAbout.Show();
		}
		#endregion mniAbout_Click

		#region mniLicenseProcesses_Click
		/// <summary>
		/// Lets the user edit license data and re-checks the license when the dialog returns true.
		/// </summary>
		public void mniLicenseProcesses_Click(object sender, System.EventArgs e)
		{
			// The license timer is stopped so that tmrControl_Tick cannot check and report the
			// license while this dialog is changing it; it is restarted in finally even if an
			// exception occurs.
			tmrControl.Enabled = false;
			try
			{
				if(CLicenseWindowsHelper.Show(CLicense.LicenseInfo, CLicense.LicenseSettings, null))
				{
					bool OldLicensed = CLicense.Licensed;
					// The new result replaces CLicense.Licensed, and the old value is kept to
					// detect the change.
					CLicense.Licensed = CLicenseWindowsHelper.ControlLicense(CLicense.LicenseInfo, CLicense.LicenseSettings.LicenseConstraintType, true, false);
					// A license that became invalid switches to the reduced layout and closes the
					// connections.
					if(!CLicense.Licensed)
						PrepareDisabledLayout(true);
					// A license that became valid needs a restart, because start-up was skipped
					// while it was invalid.
					if(!OldLicensed && (CLicense.Licensed))
					{
						System.Windows.Forms.MessageBox.Show(this, "Uygulama yeniden başlatılmalı !", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			finally
			{
				tmrControl.Enabled = true;
			}
		}
		#endregion mniLicenseProcesses_Click

		#region mniTrademarks_Click
		private void mniTrademarks_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmTrademarks.Show(this);
		}
		#endregion mniTrademarks_Click

		#region mniStockGroups_Click
		public void mniStockGroups_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmStockGroups.Show(this);
		}
		#endregion mniStockGroups_Click

		#region mniSeasons_Click
		private void mniSeasons_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmSeasons.Show(this);
		}
		#endregion mniSeasons_Click

		#region mniSections_Click
		private void mniSections_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmSections.Show(this);
		}
		#endregion mniSections_Click

		#region mniStockCardShortcuts_Click
		public void mniStockCardShortcuts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmStockCardShortcuts.Show();
		}
		#endregion mniStockCardShortcuts_Click

		#region mniBatchPriceChange_Click
		private void mniBatchPriceChange_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.BatchProcesses, true))
				return;
			CfrmBatchPriceChange.Show();
		}
		#endregion mniBatchPriceChange_Click

		#region mniBatchStockCardChange_Click
		private void mniBatchStockCardChange_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.BatchProcesses, true))
				return;
			CfrmBatchStockCardChange.Show();
		}
		#endregion mniBatchStockCardChange_Click

		#region mniQuickPriceLearning_Click
		private void mniQuickPriceLearning_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmQuickPriceLearning.Show("");
		}
		#endregion mniQuickPriceLearning_Click

		#region mniQuickPriceChange_Click
		private void mniQuickPriceChange_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmQuickPriceChange.Show("");
		}
		#endregion mniQuickPriceChange_Click

		#region mniQuickPriceAnalysis_Click
		private void mniQuickPriceAnalysis_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmQuickPriceAnalysis.Show("", 0);
		}
		#endregion mniQuickPriceAnalysis_Click

		#region ShowQuickScreen
		/// <summary>
		/// Opens a quick screen of the given type; the price screen needs the PriceScreen right and
		/// every other type needs the QuickScreen right. Returns false when the right is refused,
		/// true after the screen has been shown.
		/// </summary>
		public bool ShowQuickScreen(CQuickScreenType ScreenType)
		{
			if(((ScreenType != CQuickScreenType.Price) && !CLicense.CheckRight(CLicenseRight.QuickScreen, true)) ||
				((ScreenType == CQuickScreenType.Price) && !CLicense.CheckRight(CLicenseRight.PriceScreen, true)))
				return false;
			CfrmQuickScreen.Show(this, ScreenType);
			return true;
		}
		#endregion ShowQuickScreen

		#region mniSellScreen_Click
		private void mniSellScreen_Click(object sender, System.EventArgs e)
		{
			// The return value of ShowQuickScreen is not needed by the menu handlers.
			ShowQuickScreen(CQuickScreenType.Sell);
		}
		#endregion mniSellScreen_Click

		#region mniShowToolbar_Click
		private void mniShowToolbar_Click(object sender, System.EventArgs e)
		{
			SetShowToolbar(!CCommon.AppearanceSettings.ShowToolbar);
		}
		#endregion mniShowToolbar_Click

		#region mniShowToolbarText_Click
		private void mniShowToolbarText_Click(object sender, System.EventArgs e)
		{
			SetShowToolbarText(!CCommon.AppearanceSettings.ShowToolbarText);
		}
		#endregion mniShowToolbarText_Click

		#region mniShowStatusBar_Click
		private void mniShowStatusBar_Click(object sender, System.EventArgs e)
		{
			SetShowStatusBar(!CCommon.AppearanceSettings.ShowStatusBar);
		}
		#endregion mniShowStatusBar_Click

		#region tmrControl_Tick
		/// <summary>
		/// Runs every second once enabled and compares the current license state with the state at
		/// the previous tick.
		/// </summary>
		private void tmrControl_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped during the check because the message boxes below pump messages
			// and would let further ticks start; finally always restarts it, also after the early
			// return.
			tmrControl.Enabled = false;
			try
			{
				// The title is rebuilt on every tick, so the demo suffix added at the end appears
				// once instead of growing by one copy each second.
				this.Text = CIOHelper.GetEntryAssemblyProductWithVersion(false);
				// Output flags filled by CLicenseHelper.ControlLicense; only DemoOver is used
				// below, to choose the message.
				bool ThreeMonthsBefore = false, DemoOver = false, LicenseOverTime = false;
				//licence kontrolü
				bool OldLicensed = CLicense.Licensed;
				// Fresh license state for this tick; OldLicensed keeps the state of the previous
				// tick.
				CLicense.Licensed = CLicenseHelper.ControlLicense(CLicense.LicenseInfo, CLicense.LicenseSettings.LicenseConstraintType, ref ThreeMonthsBefore, ref DemoOver, ref LicenseOverTime, true);
				// Messages and layout changes happen only when the state flips, not on every tick.
				if(OldLicensed != CLicense.Licensed)
				{
					// Lisans bir önceki durum göre değiştise ve Lisansımız geçersiz olduysa
					if(!CLicense.Licensed)
					{
						// An expired demo and an otherwise invalid license show different
						// messages.
						if(DemoOver)
							CLicenseWindowsHelper.ShowDemoOverMessage();
						else
							CLicenseWindowsHelper.ShowUnLicensedMessage();
					}
					// The user gets a chance to fix the license here, and the value returned
					// decides the final state.
					CLicense.Licensed = CLicenseWindowsHelper.ControlLicenseAndShow(CLicense.LicenseInfo, CLicense.LicenseSettings, true, null, CLicense.Licensed);
					// Lisans Geçersiz ise
					if(!CLicense.Licensed)
						PrepareDisabledLayout(true);
				}
				// Lisans Bir önceki duruma göre değiştiyse ve Lisansımız geçerli hale geldiyse
				if(!OldLicensed && (CLicense.Licensed))
				{
					// A license that turned valid requires a restart; the return skips the demo
					// suffix for this tick.
					System.Windows.Forms.MessageBox.Show(this, "Uygulama yeniden başlatılmalı !", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// Lisansımız Gecerli ise ve Demo ise ve Secret De Degilse
				if(OldLicensed && CLicense.LicenseInfo.SerialInfo.Demo && !CLicense.LicenseInfo.SerialInfo.SecretDemo)
				{
					// The suffix uses OldLicensed, the state before this tick, and formats the
					// remaining demo days into Main_Messages[5].
					this.Text += " - " + String.Format(CRegional.Main_Messages[5][CCommon.LanguageIndex], CLicense.LicenseInfo.SerialInfo.DemoDayCount);
				}
			}
			finally
			{
				tmrControl.Enabled = true;
			}
		}
		#endregion tmrControl_Tick

		#region mniAllSellReceipts_Click
		/// <summary>
		/// An empty filter lists sell documents of every type.
		/// </summary>
		private void mniAllSellReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmReceipts.Show(CReceiptProcessType.Sell, CDocumentType.Receipt, "");
		}
		#endregion mniAllSellReceipts_Click

		#region mniSellReceipts_Click
		private void mniSellReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// The filter compares DocumentType with the enum's GetHashCode, which for an enum
			// gives its underlying integer value.
			CfrmReceipts.Show(CReceiptProcessType.Sell, CDocumentType.Receipt, "SellReceiptsMaster.DocumentType = " + CDocumentType.Receipt.GetHashCode().ToString());
		}
		#endregion mniSellReceipts_Click

		#region mniSellReceipts2_Click
		private void mniSellReceipts2_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Waybill listing also includes waybilled invoices, so such a document appears here
			// and in the invoice list below.
			CfrmReceipts.Show(CReceiptProcessType.Sell, CDocumentType.Waybill, "SellReceiptsMaster.DocumentType IN (" + CDocumentType.Waybill.GetHashCode().ToString() + ", " + CDocumentType.WaybilledInvoice.GetHashCode().ToString() + ")");
		}
		#endregion mniSellReceipts2_Click

		#region mniSellReceipts3_Click
		private void mniSellReceipts3_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Invoice listing likewise includes waybilled invoices.
			CfrmReceipts.Show(CReceiptProcessType.Sell, CDocumentType.Invoice, "SellReceiptsMaster.DocumentType IN (" + CDocumentType.Invoice.GetHashCode().ToString() + ", " + CDocumentType.WaybilledInvoice.GetHashCode().ToString() + ")");
		}
		#endregion mniSellReceipts3_Click

		#region mniAllBuyReceipts_Click
		private void mniAllBuyReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Buy documents use the same scheme against BuyReceiptsMaster.
			CfrmReceipts.Show(CReceiptProcessType.Buy, CDocumentType.Receipt, "");
		}
		#endregion mniAllBuyReceipts_Click

		#region mniBuyReceipts_Click
		public void mniBuyReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Also reached from the toolbar's buy receipts button, which is why this handler is
			// public.
			CfrmReceipts.Show(CReceiptProcessType.Buy, CDocumentType.Receipt, "BuyReceiptsMaster.DocumentType = " + CDocumentType.Receipt.GetHashCode().ToString());
		}
		#endregion mniBuyReceipts_Click

		#region mniBuyReceipts2_Click
		private void mniBuyReceipts2_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmReceipts.Show(CReceiptProcessType.Buy, CDocumentType.Waybill, "BuyReceiptsMaster.DocumentType IN (" + CDocumentType.Waybill.GetHashCode().ToString() + ", " + CDocumentType.WaybilledInvoice.GetHashCode().ToString() + ")");
		}
		#endregion mniBuyReceipts2_Click

		#region mniBuyReceipts3_Click
		private void mniBuyReceipts3_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmReceipts.Show(CReceiptProcessType.Buy, CDocumentType.Invoice, "BuyReceiptsMaster.DocumentType IN (" + CDocumentType.Invoice.GetHashCode().ToString() + ", " + CDocumentType.WaybilledInvoice.GetHashCode().ToString() + ")");
		}
		#endregion mniBuyReceipts3_Click

		#region mniShowMenu_Click
		private void mniShowMenu_Click(object sender, System.EventArgs e)
		{
			SetShowMenu(!CCommon.AppearanceSettings.ShowMenu);
		}
		#endregion mniShowMenu_Click

		#region OnClosed
		/// <summary>
		/// Stops all four timers after the base close, closes the slide window if it is open, and
		/// saves settings only for a fully loaded, non hand terminal session.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// No tick may run against a window that is closing, including the report sender and
			// the scheduler.
			tmrControl.Enabled = false;
			tmrSchedule.Enabled = false;
			tmrAutomaticReportSend.Enabled = false;
			tmrDateTime.Enabled = false;
			if(ImageSlider.SlideForm != null)
				ImageSlider.SlideForm.Close();
			// Skipped after a cancelled start (FormLoaded still false) and in hand terminal mode,
			// where SetAppearanceSettings changed the flags in memory.
			if((FormLoaded) && (!CCommon.HandTerminalMode))
			{
				CCommon.AppearanceSettings.Save();
				CCommon.TemporarySettings.Save();
				FormLayoutHandler.SaveToApplicationRegistry();
			}
		}
		#endregion OnClosed

		#region OnKeyDown
		/// <summary>
		/// Handles Ctrl+Shift+B, M, A, Y and D, the same keys the Appearance items list as
		/// shortcuts, so they still work while the menu is detached by SetShowMenu(false); they are
		/// ignored in hand terminal mode.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if(e.Control && e.Shift && (!CCommon.HandTerminalMode))
			{
				// Each key is honoured only while its menu item is enabled, so rights set on the
				// menu items also apply to the keyboard.
				if(this.mniShowCaption.Enabled && (e.KeyCode==Keys.B))
				{
					this.mniShowCaption_Click(null, null);
					return;
				}
				if(this.mniShowMenu.Enabled && (e.KeyCode==Keys.M))
				{
					this.mniShowMenu_Click(null, null);
					return;
				}
				if(this.mniShowToolbar.Enabled && (e.KeyCode==Keys.A))
				{
					this.mniShowToolbar_Click(null, null);
					return;
				}
				if(this.mniShowToolbarText.Enabled && (e.KeyCode==Keys.Y))
				{
					this.mniShowToolbarText_Click(null, null);
					return;
				}
				if(this.mniShowStatusBar.Enabled && (e.KeyCode==Keys.D))
				{
					this.mniShowStatusBar_Click(null, null);
					return;
				}
			}
		}
		#endregion OnKeyDown

		#region tlbToolbar_ButtonClick
		/// <summary>
		/// Maps each toolbar button to its menu handler and calls it only when the matching menu
		/// item is enabled, so rights applied to the menu also apply to the toolbar.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			if(e.Button == this.btnSellScreen)
			{
				if(this.mniSellScreen.Enabled)
					this.mniSellScreen_Click(null, null);
			}
			else if(e.Button == this.btnStockCards)
			{
				if(this.mniStockCards.Enabled)
					this.mniStockCards_Click(null, null);
			}
			else if(e.Button == this.btnCurrents)
			{
				if(this.mniCurrents.Enabled)
					this.mniCurrents_Click(null, null);
			}
			else if(e.Button == this.btnSellReceipts)
			{
				if(this.mniSellReceipts.Enabled)
					this.mniSellReceipts_Click(null, null);
			}
			else if(e.Button == this.btnBuyReceipts)
			{
				if(this.mniBuyReceipts.Enabled)
					this.mniBuyReceipts_Click(null, null);
			}
			else if(e.Button == this.btnStockReceipts)
			{
				if(this.mniStockReceipts.Enabled)
					this.mniStockReceipts_Click(null, null);
			}
			else if(e.Button == this.btnCurrentReceipts)
			{
				if(this.mniCurrentReceipts.Enabled)
					this.mniCurrentReceipts_Click(null, null);
			}
			else if(e.Button == this.btnChequeReceipts)
			{
				if(this.mniChequeReceipts.Enabled)
					this.mniChequeReceipts_Click(null, null);
			}
			else if(e.Button == this.btnReports)
			{
				if(this.mniReports.Enabled)
				{
					// The drop-down opens at the bottom-left corner of the reports button, in
					// toolbar coordinates.
					this.cmReports.Show(this.tlbToolbar, new Point(e.Button.Rectangle.Left, e.Button.Rectangle.Bottom));
				}
			}
			else if(e.Button == this.btnProgramSettings)
			{
				if(this.mniProgramSettings.Enabled)
					this.mniProgramSettings_Click(null, null);
			}
			else if(e.Button == this.btnHelp)
			{
				// Help and close have no Enabled check and are always carried out.
				this.mniHelpContents_Click(null, null);
			}
			else if(e.Button == this.btnClose)
			{
				this.mniClose_Click(null, null);
			}
		}
		#endregion tlbToolbar_ButtonClick

		#region##tmrAutomaticReportSend_Tick
		/// <summary>
		/// Once a minute, sends reports by e-mail or SMS, or exports them for fax, for every active
		/// definition whose send time today has been reached and which has not yet been sent after
		/// that time.
		/// </summary>
		private void tmrAutomaticReportSend_Tick(object sender, System.EventArgs e)
		{
			// These checks come before the timer is stopped, so a skipped tick leaves the timer
			// running for the next minute.
			if(CCommon.HandTerminalMode || CDataSecurity.MustRestart || (CCommon.Connection.State != ConnectionState.Open))
				return;
			// Stopped while sending, because the wait dialog and mail windows pump messages and a
			// new tick could start another pass; finally always restarts it.
			tmrAutomaticReportSend.Enabled = false;
			try
			{

				// Adapters and tables for the definitions, their detail rows and the current
				// accounts; the account table is filled at most once per tick.
				OleDbDataAdapter oleDaMaster = null;
				OleDbCommandBuilder oleCbMaster = null;
				DataTable dtMaster = null;
				OleDbDataAdapter oleDaDetail = null;
				OleDbCommandBuilder oleCbDetail = null;
				DataTable dtDetail = null;
				OleDbDataAdapter oleDaCurrents = null;
				DataTable dtCurrents = null;

				// Only active definitions are loaded.
				CDataProcesses.FillDataTable(ref oleDaMaster, ref oleCbMaster, ref dtMaster, CTableInfos.AutomaticReportSendDefinitionsMaster, CfrmAutomaticReportSendDefinitions.GetMasterQuery("Active <> 0"));
				foreach(DataRowView MasterRowView in dtMaster.DefaultView)
				{
					// A definition needs at least one channel. Example: send time 09:00, last sent
					// yesterday at 09:01, now 10:00: today 09:00 is not earlier than yesterday
					// 09:01, 09:00 is not later than 10:00, so it is sent, after the date range
					// and weekday checks; at 10:01 today 09:00 is earlier than the new last send
					// time 10:00, so it is skipped.
					if((bool)MasterRowView["EMail"] || (bool)MasterRowView["Fax"] || (bool)MasterRowView["SMS"])
					{
						// Zamanımız gelmemiş ise
						if(DateTime.Today + ((DateTime)MasterRowView["SendTime"]).TimeOfDay < (DateTime)MasterRowView["LastSendDateTime"])
							continue;
						// Gönderim saati henüz gelmemişse
						if(((DateTime)MasterRowView["SendTime"]).TimeOfDay > DateTime.Now.TimeOfDay)
							continue;
						// Tarih aralığının içerisinde değilse
						if((bool)MasterRowView["UseDateRange"] && ((DateTime.Today < (DateTime)MasterRowView["StartDate"]) || (DateTime.Today > (DateTime)MasterRowView["EndDate"])))
							continue;
						// Haftanın gün ayarlarını teste tabi tut
						if(!(bool)MasterRowView[DateTime.Today.DayOfWeek.ToString()])
							continue;
						// Raporları ve ilgili bilgileri al
						CDataProcesses.FillDataTable(ref oleDaDetail, ref oleCbDetail, ref dtDetail, CTableInfos.AutomaticReportSendDefinitionsDetail, CfrmAutomaticReportSendDefinitions.GetDetailQuery("AutomaticReportSendDefinitionsDetail.DefinitionNo = " + MasterRowView["DefinitionNo"]));
						// A definition without detail rows is skipped without updating
						// LastSendDateTime, so it is looked at again every minute.
						if(dtDetail.DefaultView.Count==0)
							continue;
						// SMS account settings are loaded for each definition that is actually
						// sent.
						CSmsExplorerSettings SmsSettings = CSmsExplorerSettings.Load();

						// The wait dialog stays up for the whole definition and is hidden in
						// finally, even after an error.
						bool ShowWaitDialog = CWaitDialog.Show("Otomatik bilgilendirme mesajları gönderiliyor...");
						try
						{
							// Rapor numarası
							int ReportNo = (int)MasterRowView["ReportNo"];
							// Export klasörünü hazırla
							string ExportDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReporterExport");
							// The export folder under the application directory is deleted and
							// recreated for each definition, so files from earlier passes do not
							// remain.
							bool DeletedAll = CIOHelper.DeleteDirectory(ExportDirectory, true, false);
							DirectoryInfo DirInfo = Directory.CreateDirectory(ExportDirectory);
							// A single file path is reused; only its extension changes per
							// channel, so each export overwrites the previous file of the same
							// type.
							string FileName = Path.Combine(ExportDirectory, "File.dat");
							// The account table is loaded lazily on the first definition that gets
							// this far and is reused for the rest of the tick.
							if(dtCurrents == null)
							{
								CDataProcesses.FillDataTable(ref oleDaCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""));
							}
							// Period Count'a göre bu mesajları gönder
							foreach(DataRowView DetailRowView in dtDetail.DefaultView)
							{
								// Cari hesap indeksi
								int CurrentIndex = CDataSearch.Search(dtCurrents, "CurrentNo", DetailRowView["CurrentNo"]);
								// Cari hesap varsa
								if(CurrentIndex!=-1)
								{
									// The report receives the detail row's account number as its
									// only parameter, so each account gets its own output.
									CReportParameterInfo[] ReportParameters = new CReportParameterInfo[] { new CReportParameterInfo("CurrentNo", DetailRowView["CurrentNo"]) };
									// Gönderim Ayarı seçilmiş ve cari hesapta mail varsa
									if((bool)MasterRowView["EMail"] && (!CUtils.IsNullOrEmptyString(dtCurrents.DefaultView[CurrentIndex]["EMail"])))
									{
										// Cari hesap maili için rapor al
										FileName = Path.ChangeExtension(FileName, ".pdf");
										// The report is exported as PDF for the account, and the
										// mail is sent only when the export actually produced the
										// file.
										CCommon.ShowReporter(ReportNo, ReportParameters, CReporterRunMode.Export, CReporterExportType.Pdf, FileName, true);
										if(File.Exists(FileName))
											CMailWindowsHelper.ShowSendMail(CCommon.ProgramSettings.MailSettings.MailServer + ":" + CCommon.ProgramSettings.MailSettings.Port, CCommon.ProgramSettings.MailSettings.DisplayName, CCommon.ProgramSettings.MailSettings.From, (string)dtCurrents.DefaultView[CurrentIndex]["EMail"], (string)MasterRowView["ReportName"], "", new string[] { FileName }, CCommon.ProgramSettings.MailSettings.SendMethod, true);
									}
									// Gönderim Ayarı seçilmiş ve cari hesapta fax varsa
									if((bool)MasterRowView["Fax"] && (!CUtils.IsNullOrEmptyString(dtCurrents.DefaultView[CurrentIndex]["Fax"])))
									{
										FileName = Path.ChangeExtension(FileName, ".bmp");
										// Cari hesap faxı için rapor al
										CCommon.ShowReporter(ReportNo, ReportParameters, CReporterRunMode.Export, CReporterExportType.Graphic, FileName, true);
									}
									// Gönderim Ayarı seçilmiş ve cari hesapta sms varsa
									if((bool)MasterRowView["SMS"] && (!CUtils.IsNullOrEmptyString(dtCurrents.DefaultView[CurrentIndex]["Phone3"])))
									{
										// For SMS the report is exported as text and the file
										// content becomes the message body; an empty text sends
										// nothing, and the third phone field of the account is
										// used as the number.
										FileName = Path.ChangeExtension(FileName, ".txt");
										// Cari hesap smsi için rapor al
										CCommon.ShowReporter(ReportNo, ReportParameters, CReporterRunMode.Export, CReporterExportType.Text, FileName, true);
										if(File.Exists(FileName))
										{
											string MessageID = "";
											string Message = File.ReadAllText(FileName);
											if(!String.IsNullOrEmpty(Message))
												CSmsExplorer.Send(SmsSettings.UserName, SmsSettings.Company, "devtest", (string)dtCurrents.DefaultView[CurrentIndex]["Phone3"], Message, ref MessageID);
										}
									}
								}
							}
							// The send time is stored only after every detail row was processed;
							// an exception skips this line, so the definition is tried again on
							// the next tick.
							MasterRowView["LastSendDateTime"] = DateTime.Now;
							// Writes the updated definition row back through the master adapter.
							CDataProcesses.UpdateRecord(false, null, oleDaMaster, dtMaster, false);
						}
						catch(Exception Ex)
						{
							// Errors of one definition are shown, and the loop then continues with
							// the next definition.
							CExceptionWindowsHelper.Show(Ex);
						}
						finally
						{
							CWaitDialog.Hide();
						}
					}
				}
			}
			finally
			{
				tmrAutomaticReportSend.Enabled = true;
			}
		}
		#endregion

		#region tmrDateTime_Tick
		/// <summary>
		/// Shows the current date and time in the current culture's full date/time pattern ("F").
		/// </summary>
		private void tmrDateTime_Tick(object sender, System.EventArgs e)
		{
			sbpDateTime.Text = System.DateTime.Now.ToString("F");
		}
		#endregion tmrDateTime_Tick

		#region mniUnits_Click
		private void mniUnits_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmUnits.Show(this);
		}
		#endregion mniUnits_Click

		#region OnKeyPress
		/// <summary>
		/// Collects typed characters into CommandString; on Enter it toggles administrator mode,
		/// data security mode or common tables mode when the collected text matches ADMINISTRATOR,
		/// DATASECURITY or COMMONTABLES.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			if(e.KeyChar=='\r')
			{
				// Example: after an Enter, typing ADMINISTRATOR and Enter toggles
				// CCommon.AdministratorMode and shows or hides mniAdministration; a stray key
				// before it makes the text XADMINISTRATOR, which matches nothing.
				if(CUtils.InvariantCompare(CommandString, "ADMINISTRATOR"))
				{
					CCommon.AdministratorMode = !CCommon.AdministratorMode;
					// Yönetim menü ismi görünsün mü
					mniAdministration.Visible = CCommon.AdministratorMode;
				}
				else
				if(CUtils.InvariantCompare(CommandString, "DATASECURITY"))
				{
					// Veri Güvenlik Modu'nu değiştir
					CCommon.DataSecurityMode = !CCommon.DataSecurityMode;
				}
				else
				if(CUtils.InvariantCompare(CommandString, "COMMONTABLES"))
				{
					// Ana Tablolar
					CCommon.CommonTablesMode = !CCommon.CommonTablesMode;
				}
				// Cleared after every Enter, matching or not, so each command starts from an empty
				// buffer.
				CommandString = "";
			}
			else
			{
				// Every other character is appended, including ones that are not letters.
				CommandString += e.KeyChar.ToString();
			}
		}
		#endregion OnKeyPress

		#region mniReportDesign_Click
		/// <summary>
		/// Report design needs the ReportDesign right and a successful repeated user choice; report
		/// id 0 opens the designer with no report selected.
		/// </summary>
		private void mniReportDesign_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.ReportDesign, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CCommon.ShowReporter(0, CReporterRunMode.Designer);
		}
		#endregion mniReportDesign_Click

		#region mniPartReportAssignments_Click
		/// <summary>
		/// Same two gates as report design before the report assignment form opens.
		/// </summary>
		private void mniPartReportAssignments_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.ReportDesign, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmReportAssignmentParts.Show(this);
		}
		#endregion mniPartReportAssignments_Click

		#region mniBarcodePrintSettings_Click
		/// <summary>
		/// The BarcodePrint right guards both the barcode settings and barcode printing.
		/// </summary>
		private void mniBarcodePrintSettings_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.BarcodePrint, true))
				return;
			CfrmBarcodePrintSettings.Show();
		}
		#endregion mniBarcodePrintSettings_Click

		#region mniBarcodePrint_Click
		private void mniBarcodePrint_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.BarcodePrint, true))
				return;
			CfrmBarcodePrint.Show(null);
		}
		#endregion mniBarcodePrint_Click

		#region mniPrizes_Click
		/// <summary>
		/// The Prize right guards both prize definitions and prize receipts.
		/// </summary>
		private void mniPrizes_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Prize, true))
				return;
			CfrmPrizes.Show();
		}
		#endregion mniPrizes_Click

		#region mniPrizeReceipts_Click
		private void mniPrizeReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Prize, true))
				return;
			CfrmPrizeReceipts.Show();
		}
		#endregion mniPrizeReceipts_Click

		#region mniCaseReceipts_Click
		/// <summary>
		/// The case receipts form opens without any license check.
		/// </summary>
		private void mniCaseReceipts_Click(object sender, EventArgs e)
		{
			CfrmCaseReceipts.Show();
		}
		#endregion

		#region mniReceiptPrintSettings_Click
		private void mniReceiptPrintSettings_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmReceiptPrintSettings.Show(this);
		}
		#endregion mniReceiptPrintSettings_Click

		#region mniDatabaseBackup_Click
		/// <summary>
		/// Besides the Parts right, the user has to pass CCommon.ChooseUser again; tmrSchedule_Tick
		/// calls this handler directly, so scheduled backups go through the same gates.
		/// </summary>
		private void mniDatabaseBackup_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmDatabaseBackup.Show(-1, 0);
		}
		#endregion mniDatabaseBackup_Click

		#region mniDatabaseRestore_Click
		/// <summary>
		/// Restore and repair use the same right and the same repeated user choice as backup.
		/// </summary>
		private void mniDatabaseRestore_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmDatabaseRestore.Show(this);
		}
		#endregion mniDatabaseRestore_Click

		#region mniDatabaseRepair_Click
		private void mniDatabaseRepair_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmDatabaseRepair.Show(this);
		}
		#endregion mniDatabaseRepair_Click

		#region mniColors_Click
		private void mniColors_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmColors.Show(this);
		}
		#endregion mniColors_Click

		#region mniSizes_Click
		private void mniSizes_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmSizes.Show(this);
		}
		#endregion mniSizes_Click

		#region mniBanks_Click
		private void mniBanks_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmBanks.Show(this);
		}
		#endregion mniBanks_Click

		#region mniBankCards_Click
		private void mniBankCards_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmBankCards.Show(this);
		}
		#endregion mniBankCards_Click

		#region mniBankPOSDevices_Click
		private void mniBankPOSDevices_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmBankPOSDevices.Show();
		}
		#endregion mniBankPOSDevices_Click

		#region mniIncomes_Click
		/// <summary>
		/// Incomes and expenses share one form and one receipt form; the CIncomeExpenseType
		/// argument picks the side, and both need the IncomeExpense right.
		/// </summary>
		private void mniIncomes_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.IncomeExpense, true))
				return;
			CfrmIncomesExpenses.Show(this, CIncomeExpenseType.Income);
		}
		#endregion mniIncomes_Click

		#region mniExpenses_Click
		private void mniExpenses_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.IncomeExpense, true))
				return;
			CfrmIncomesExpenses.Show(this, CIncomeExpenseType.Expense);
		}
		#endregion mniExpenses_Click

		#region mniIncomeReceipts_Click
		private void mniIncomeReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.IncomeExpense, true))
				return;
			CfrmIncomeExpenseReceipts.Show(this, CIncomeExpenseType.Income);
		}
		#endregion mniIncomeReceipts_Click

		#region mniExpenseReceipts_Click
		private void mniExpenseReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.IncomeExpense, true))
				return;
			CfrmIncomeExpenseReceipts.Show(this, CIncomeExpenseType.Expense);
		}
		#endregion mniExpenseReceipts_Click

		#region mniChequeReceipts_Click
		/// <summary>
		/// Cheque receipts open in entry mode; the Cheque right also guards cheque cards and
		/// transfers.
		/// </summary>
		private void mniChequeReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Cheque, true))
				return;
			CfrmChequeReceipts.Show(CChequeReceiptType.Entry, 0, null, false);
		}
		#endregion mniChequeReceipts_Click

		#region mniChequeTransferReceipts_Click
		private void mniChequeTransferReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Cheque, true))
				return;
			CfrmChequeTransferReceipts.Show();
		}
		#endregion mniChequeTransferReceipts_Click

		#region mniDataImport_Click
		/// <summary>
		/// Delegates to ShowDataImport with an empty file name; ShowDataImport is public and can be
		/// given a file name.
		/// </summary>
		public void mniDataImport_Click(object sender, System.EventArgs e)
		{
			ShowDataImport("");
		}
		#endregion mniDataImport_Click

		#region mniBranches_Click
		/// <summary>
		/// Branch management needs the Branch right and a repeated user choice.
		/// </summary>
		private void mniBranches_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Branch, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmBranches.Show();
		}
		#endregion mniBranches_Click

		#region mniDepots_Click
		private void mniDepots_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmDepots.Show(this);
		}
		#endregion mniDepots_Click

		#region mniBranchStockCardAmountControl_Click
		private void mniBranchStockCardAmountControl_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmBranchStockCardAmountControl.Show();
		}
		#endregion mniBranchStockCardAmountControl_Click

		#region mniBuyScreen_Click
		private void mniBuyScreen_Click(object sender, System.EventArgs e)
		{
			ShowQuickScreen(CQuickScreenType.Buy);
		}
		#endregion mniBuyScreen_Click

		#region mniStockScreen_Click
		private void mniStockScreen_Click(object sender, System.EventArgs e)
		{
			ShowQuickScreen(CQuickScreenType.Stock);
		}
		#endregion mniStockScreen_Click

		#region mniCountScreen_Click
		/// <summary>
		/// The count screen asks for the user again before ShowQuickScreen checks the license.
		/// </summary>
		private void mniCountScreen_Click(object sender, System.EventArgs e)
		{
			if(CCommon.ChooseUser(this, true))
				ShowQuickScreen(CQuickScreenType.Count);
		}
		#endregion mniCountScreen_Click

		#region mniDepotScreen_Click
		private void mniDepotScreen_Click(object sender, System.EventArgs e)
		{
			ShowQuickScreen(CQuickScreenType.Depot);
		}
		#endregion mniDepotScreen_Click

		#region mniPriceScreen_Click
		private void mniPriceScreen_Click(object sender, System.EventArgs e)
		{
			ShowQuickScreen(CQuickScreenType.Price);
		}
		#endregion mniPriceScreen_Click

		#region mniSellStatusScreen_Click
		/// <summary>
		/// The sell status screen opens without any license check.
		/// </summary>
		private void mniSellStatusScreen_Click(object sender, System.EventArgs e)
		{
			CfrmSellStatusScreen.Show(this);
		}
		#endregion mniSellStatusScreen_Click

		#region mniChangePassword_Click
		private void mniChangePassword_Click(object sender, System.EventArgs e)
		{
			CfrmChangePassword.Show();
		}
		#endregion mniChangePassword_Click

		#region mniBankAccounts_Click
		/// <summary>
		/// The BankAccount right guards both bank account cards and bank receipts.
		/// </summary>
		private void mniBankAccounts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.BankAccount, true))
				return;
			CfrmBankAccounts.Show(this);
		}
		#endregion mniBankAccounts_Click

		#region mniCheques_Click
		private void mniCheques_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Cheque, true))
				return;
			CfrmCheques.Show(null);
		}
		#endregion mniCheques_Click

		#region mniBankAccountReceipts_Click
		private void mniBankAccountReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.BankAccount, true))
				return;
			CfrmBankAccountReceipts.Show();
		}
		#endregion mniBankAccountReceipts_Click

		#region mniSystemSettings_Click
		private void mniSystemSettings_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmSystemSettings.Show();
		}
		#endregion mniSystemSettings_Click

		#region mniSendMail_Click
		/// <summary>
		/// Opens an empty mail window; only the server is filled in, as host and port joined by a
		/// colon, e.g. server "mail" and port 25 give "mail:25".
		/// </summary>
		private void mniSendMail_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CMailWindowsHelper.ShowSendMail(CCommon.ProgramSettings.MailSettings.MailServer + ":" + CCommon.ProgramSettings.MailSettings.Port, "", "", "", "", "", new string[] {}, CCommon.ProgramSettings.MailSettings.SendMethod, false);
		}
		#endregion mniSendMail_Click

		#region mniSendSms_Click
		private void mniSendSms_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CSmsExplorer.Show(this, null);
		}
		#endregion mniSendSms_Click

		#region mniLogOff_Click
		/// <summary>
		/// Log off reuses the user choice; cancelling it ends the program.
		/// </summary>
		private void mniLogOff_Click(object sender, System.EventArgs e)
		{
			if(!CCommon.ChooseUser(this, true))
			{
				MustBeClosed = true;
				Close();
			}
		}
		#endregion mniLogOff_Click

		#region mniDatabaseEmpty_Click
		/// <summary>
		/// Emptying the database needs its own right and a repeated user choice.
		/// </summary>
		private void mniDatabaseEmpty_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.DatabaseEmpty, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmDatabaseEmpty.Show();
		}
		#endregion mniDatabaseEmpty_Click

		#region ShowDataImport
		/// <summary>
		/// Import needs the DataTransfer right and a repeated user choice; the file name is passed
		/// on unchanged.
		/// </summary>
		public void ShowDataImport(string FileName)
		{
			if(!CLicense.CheckRight(CLicenseRight.DataTransfer, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmDataImport.Show(FileName);
		}
		#endregion ShowDataImport

		#region ShowDataExport
		/// <summary>
		/// Common gate for every export menu entry; the export type selects what CfrmDataExport
		/// writes.
		/// </summary>
		private void ShowDataExport(CDataExportType DataExportType)
		{
			if(!CLicense.CheckRight(CLicenseRight.DataTransfer, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmDataExport.Show(DataExportType);
		}
		#endregion ShowDataExport

		#region mniAllDataExport_Click
		private void mniAllDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.All);
		}
		#endregion mniAllDataExport_Click

		#region mniAllStockCardsDataExport_Click
		/// <summary>
		/// The confirmation is asked first, before the license and user checks in ShowDataExport.
		/// </summary>
		private void mniAllStockCardsDataExport_Click(object sender, System.EventArgs e)
		{
			if(System.Windows.Forms.MessageBox.Show(this, CRegional.Main_Messages[8][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				ShowDataExport(CDataExportType.AllStockInfo);
		}
		#endregion mniAllStockCardsDataExport_Click

		#region mniStockCardsDataExport_Click
		private void mniStockCardsDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.StockInfo);
		}
		#endregion mniStockCardsDataExport_Click

		#region mniFilteredStockCardsDataExport_Click
		private void mniFilteredStockCardsDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.FilteredStockInfo);
		}
		#endregion mniFilteredStockCardsDataExport_Click

		#region mniRetailStockCardsDataExport_Click
		private void mniRetailStockCardsDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.RetailStockInfo);
		}
		#endregion mniRetailStockCardsDataExport_Click

		#region mniWSStockCardsDataExport_Click
		private void mniWSStockCardsDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.WSStockInfo);
		}
		#endregion mniWSStockCardsDataExport_Click

		#region mniRetailWSStockCardsDataExport_Click
		private void mniRetailWSStockCardsDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.RetailWSStockInfo);
		}
		#endregion mniRetailWSStockCardsDataExport_Click

		#region mniDefinitionsDataExport_Click
		private void mniDefinitionsDataExport_Click(object sender, System.EventArgs e)
		{
			ShowDataExport(CDataExportType.Definitions);
		}
		#endregion mniDefinitionsDataExport_Click

		#region mniCountReceipts_Click
		/// <summary>
		/// Count receipts need the Parts right and a repeated user choice.
		/// </summary>
		private void mniCountReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CfrmCounts.Show(this);
		}
		#endregion mniCountReceipts_Click

		#region mniStockReceipts_Click
		private void mniStockReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmStockReceipts.Show();
		}
		#endregion mniStockReceipts_Click

		#region mniDepotReceipts_Click
		private void mniDepotReceipts_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmDepotReceipts.Show();
		}
		#endregion mniDepotReceipts_Click

		#region mniTableProcesses_Click
		/// <summary>
		/// Opens the generic table manager on the main connection, typed as a Jet OLE DB 4.0
		/// database.
		/// </summary>
		private void mniTableProcesses_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.TableProcesses, true))
				return;
			if(!CCommon.ChooseUser(this, true))
				return;
			CDatabaseManagerForm.Show(CCommon.Connection, CDatabaseType.JetOLEDB40AndBeyond);
		}
		#endregion mniTableProcesses_Click

		#region mniControlExportedFiles_Click
		private void mniControlExportedFiles_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// A false result from CCommon.ControlExportedFiles is reported with Main_Messages[9].
			if(!CCommon.ControlExportedFiles())
				System.Windows.Forms.MessageBox.Show(this, CRegional.Main_Messages[9][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		#endregion mniControlExportedFiles_Click

		#region mniSendAllStockCardsToHandTerminal_Click
		private void mniSendAllStockCardsToHandTerminal_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// An empty filter sends every product to the hand terminal.
			CHandTerminalUtils.SendStockCardsToHandTerminal("");
		}
		#endregion

		#region mniSendRetailStockCardsToHandTerminal_Click
		private void mniSendRetailStockCardsToHandTerminal_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// The filter is built from enum integer values; retail also matches products marked
			// Retail_WholeSale, so a product sold both ways is sent in the retail and in the
			// wholesale lists.
			CHandTerminalUtils.SendStockCardsToHandTerminal("StockSellType = " + CStockSellType.Retail.GetHashCode().ToString() + " OR StockSellType = " + CStockSellType.Retail_WholeSale.GetHashCode().ToString());
		}
		#endregion mniSendRetailStockCardsToHandTerminal_Click

		#region mniSendWholeSaleStockCardsToHandTerminal_Click
		private void mniSendWholeSaleStockCardsToHandTerminal_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CHandTerminalUtils.SendStockCardsToHandTerminal("StockSellType = " + CStockSellType.WholeSale.GetHashCode().ToString() + " OR StockSellType = " + CStockSellType.Retail_WholeSale.GetHashCode().ToString());
		}
		#endregion mniSendWholeSaleStockCardsToHandTerminal_Click

		#region mniSendRetailWholeSaleStockCardsToHandTerminal_Click
		private void mniSendRetailWholeSaleStockCardsToHandTerminal_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Only products marked for both retail and wholesale are sent.
			CHandTerminalUtils.SendStockCardsToHandTerminal("StockSellType = " + CStockSellType.Retail_WholeSale.GetHashCode().ToString());
		}
		#endregion mniSendRetailWholeSaleStockCardsToHandTerminal_Click

		#region mniSendAmountDiffZeroStockCardsToHandTerminal_Click
		private void mniSendAmountDiffZeroStockCardsToHandTerminal_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Sends only products whose amount is not zero, negative amounts included.
			CHandTerminalUtils.SendStockCardsToHandTerminal("Amount <> 0");
		}
		#endregion mniSendAmountDiffZeroStockCardsToHandTerminal_Click

		#region mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal_Click
		/// <summary>
		/// Reads the non-zero products from each chosen branch and merges them by barcode into one
		/// table before sending it; a null choice means the dialog was cancelled.
		/// </summary>
		private void mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CBranchInfo[] BranchInfos = CfrmChooseBranches.Show();
			if(BranchInfos == null)
				return;
			DataTable Table = null;
			CWaitDialog.Show("");
			try
			{
				// One connection object is reused; its connection string is changed only while it
				// is closed, at the start of each branch.
				OleDbConnection cn = new OleDbConnection();
				OleDbDataAdapter oleDa = null;
				string Query = CHandTerminalUtils.GetStockCardsQuery("Amount <> 0");
				for(int i=0; i<BranchInfos.Length; i++)
				{
					// The wait message shows which branch is being read.
					CWaitDialog.SetMessage("'" + BranchInfos[i].ToString() + "' şube / firmasındaki ürünler alınıyor !");
					cn.ConnectionString = CCommon.GetFormattedConnectionString(BranchInfos[i].BranchNo, 0);
					try
					{
						cn.Open();
						// Seçilmş Şubeden ilk defa bilgi alınıyorsa
						if(Table == null)
						{
							// The first branch that is read creates the table, and its columns
							// define the result.
							CDataProcesses.FillDataTable(cn, null, ref oleDa, ref Table, null, Query);
						}
						else
						{
							DataTable TableTmp = null;
							CDataProcesses.FillDataTable(cn, null, ref oleDa, ref TableTmp, null, Query);
							// Ürünleri tut
							for(int j=0; j<TableTmp.DefaultView.Count; j++)
							{
								// Rows of later branches are added only for barcodes not yet
								// present. Example: branch A has barcode 111 with amount 5, branch
								// B has 111 with amount 3 and 222; the result keeps A's row for
								// 111 and adds B's row for 222.
								if(CDataSearch.Search(Table, "Barcode", TableTmp.DefaultView[j]["Barcode"]) == -1)
								{
									DataRowView NewRow = Table.DefaultView.AddNew();
									CDataHelper.CopyDataRow(NewRow.Row, TableTmp.DefaultView[j].Row, null, true, true, true, true);
									NewRow.EndEdit();
								}
							}
							// The temporary table of each later branch is disposed once its new
							// rows are copied.
							TableTmp.Dispose();
						}
					}
					catch(Exception Ex)
					{
						// An error in one branch is shown, and the loop continues with the next
						// branch.
						CExceptionWindowsHelper.Show(Ex);
					}
					finally
					{
						if(cn.State == ConnectionState.Open)
						{
							cn.Close();
						}
						if(oleDa != null)
						{
							// The adapter is disposed and set to null after each branch, so the
							// next branch does not reuse it.
							oleDa.Dispose();
							oleDa = null;
						}
					}
				}
			}
			finally
			{
				CWaitDialog.Hide();
			}
			// Sent after the wait dialog is hidden, with the merged table of all branches that
			// could be read.
			CHandTerminalUtils.SendStockCardsToHandTerminal(Table);
		}
		#endregion mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal_Click

		#region mniHandTerminalSettings_Click
		private void mniHandTerminalSettings_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmHandTerminalSettings.Show();
		}
		#endregion mniHandTerminalSettings_Click

		#region mniCurrencies_Click
		/// <summary>
		/// The Currency right guards currencies, currency prices, the calculator and the internet
		/// exchange settings.
		/// </summary>
		private void mniCurrencies_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Currency, true))
				return;
			CfrmCurrencies.Show();
		}
		#endregion mniCurrencies_Click

		#region mniCurrencyPrices_Click
		private void mniCurrencyPrices_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Currency, true))
				return;
			CfrmCurrencyPrices.Show();
		}
		#endregion mniCurrencyPrices_Click

		#region mniCalculator_Click
		private void mniCalculator_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Currency, true))
				return;
			// The menu item stays disabled until Calculator_Closed runs, so only one calculator is
			// opened from here at a time.
			mniCalculator.Enabled = false;
			CCalculator.Show(CCurrencyProcesses.GetCalculatorExchanges(), new EventHandler(Calculator_Closed));
		}
		#endregion mniCalculator_Click

		#region Calculator_Closed
		/// <summary>
		/// Close callback handed to CCalculator.Show; it enables the menu item again.
		/// </summary>
		private void Calculator_Closed(object sender, System.EventArgs e)
		{
			mniCalculator.Enabled = true;
		}
		#endregion Calculator_Closed

		#region mniExchangeInternetSettings_Click
		private void mniExchangeInternetSettings_Click(object sender, System.EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Currency, true))
				return;
			CExchangeInternetSettingsWindowsHelper.Show(CCommon.ExchangeInternetSettings);
		}
		#endregion mniExchangeInternetSettings_Click

		#region mniSlideSettings_Click
		/// <summary>
		/// Slide settings and the active switch both need the ImageSlider right.
		/// </summary>
		private void mniSlideSettings_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.ImageSlider, true))
				return;
			ImageSlider.ShowSettings();
		}
		#endregion

		#region mniSlideActive_Click
		private void mniSlideActive_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.ImageSlider, true))
				return;
			// Toggles the slider; the Slide menu's check mark is refreshed from it in
			// mniSlide_Popup.
			ImageSlider.Active = !ImageSlider.Active;
		}
		#endregion

		#region mniSlide_Popup
		private void mniSlide_Popup(object sender, EventArgs e)
		{
			mniSlideActive.Checked = ImageSlider.Active;
		}
		#endregion

		#region mniInternetSettings_Click
		private void mniInternetSettings_Click(object sender, EventArgs e)
		{
			// After the dialog returns true, the proxy from the new internet settings is passed on
			// to the license settings.
			if(CInternetSettingsForm.Show(CCommon.InternetSettings))
				CLicense.LicenseSettings.Proxy = CCommon.InternetSettings.GetWebProxy();
		}
		#endregion

		#region tmrSchedule_Tick
		/// <summary>
		/// Once a minute, checks whether a database backup or a currency update is due by its day
		/// interval, and asks the user before starting it.
		/// </summary>
		private void tmrSchedule_Tick(object sender, EventArgs e)
		{
			// Checked before the timer is stopped, like in the report sender.
			if(CCommon.HandTerminalMode)
				return;
			// Stopped because the message boxes below pump messages; finally restarts it even
			// after the early return for a missing right.
			tmrSchedule.Enabled = false;
			try
			{
				if(!CLicense.CheckRight(CLicenseRight.Parts, false))
					return;
				// Ayarlanan gün aralığında veritabanını yedekle
				if(mniDatabaseBackup.Enabled && !CCommon.InDatabaseBackup && CCommon.ProgramSettings.AutoDatabaseBackupDayInterval > 0)
				{
					// Example: interval 7 and last backup 7 days ago give a difference of 7 days,
					// which is not less than 7, so the user is asked; an interval of 0 or less
					// switches the check off.
					if((DateTime.Today - CCommon.TemporarySettings.LastDatabaseBackupDate) >= TimeSpan.FromDays(CCommon.ProgramSettings.AutoDatabaseBackupDayInterval))
					{
						// Tarihi kaydedelim
						CCommon.TemporarySettings.LastDatabaseBackupDate = DateTime.Today;
						// The date was stored before asking, so a No answer waits another full
						// interval instead of asking again a minute later.
						if(System.Windows.Forms.MessageBox.Show(this, CRegional.Main_Messages[12][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							// The regular handler is reused, so the backup still goes through the
							// license check and the user choice.
							mniDatabaseBackup_Click(null, null);
						}
					}
				}
				// Ayarlanan gün aralığında döviz fiyatlarını güncelle
				if(mniCurrencyPrices.Enabled && !CCommon.InCurrencyUpdate && CCommon.ProgramSettings.AutoCurrencyUpdateDayInterval > 0)
				{
					// The same scheme for currency prices, with its own interval and last update
					// date.
					if((DateTime.Today - CCommon.TemporarySettings.LastCurrencyUpdateDate) >= TimeSpan.FromDays(CCommon.ProgramSettings.AutoCurrencyUpdateDayInterval))
					{
						// Tarihi Kaydedelim
						CCommon.TemporarySettings.LastCurrencyUpdateDate = DateTime.Today;
						if(System.Windows.Forms.MessageBox.Show(this, CRegional.Main_Messages[13][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							mniCurrencyPrices_Click(null, null);
						}
					}
				}
			}
			finally
			{
				tmrSchedule.Enabled = true;
			}
		}
		#endregion tmrSchedule_Tick

		#region CreateExternalToolsMenuItems
		/// <summary>
		/// Rebuilds the Tools menu from CCommon.ExternalToolSettings; it runs at start-up and again
		/// whenever the tool dialog applies changes.
		/// </summary>
		public void CreateExternalToolsMenuItems()
		{
			// İlk menü dışındakileri sil
			for(int i=mniTools.MenuItems.Count-1; i>=1; i--)
				mniTools.MenuItems.RemoveAt(i);
			// Menü girişi varsa ayraç ekle
			if(CCommon.ExternalToolSettings.Tools.Count > 0)
				mniTools.MenuItems.Add("-");
			// Tüm araçları ekle
			for(int i=0; i<CCommon.ExternalToolSettings.Tools.Count; i++)
			{
				// Each tool gets its own entry, with the tool object in Tag for
				// ExternalToolMenu_Click.
				MenuItem miNew = new MenuItem();
				miNew.Text = CCommon.ExternalToolSettings.Tools[i].Title;
				miNew.Click += new System.EventHandler(this.ExternalToolMenu_Click);
				miNew.Tag = CCommon.ExternalToolSettings.Tools[i];
				mniTools.MenuItems.Add(miNew);
			}
		}
		#endregion CreateExternalToolsMenuItems

		#region ExternalToolMenu_Click
		/// <summary>
		/// Runs the tool stored in the clicked entry's Tag, after the Parts right check.
		/// </summary>
		private void ExternalToolMenu_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CExternalToolHelper.RunTool(CCommon.ExternalToolSettings, (CExternalToolInfo)((MenuItem)sender).Tag);
		}
		#endregion ExternalToolMenu_Click

		#region ExternalToolsOnApply
		/// <summary>
		/// Apply callback of the tool dialog; rebuilding makes new or renamed tools appear at once.
		/// </summary>
		private void ExternalToolsOnApply(object sender, EventArgs e)
		{
			CreateExternalToolsMenuItems();
		}
		#endregion ExternalToolsOnApply

		#region mniExternalTools_Click
		/// <summary>
		/// Opens the tool dialog and passes ExternalToolsOnApply as its apply callback.
		/// </summary>
		private void mniExternalTools_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CExternalToolHelper.Show(CCommon.ExternalToolSettings, new EventHandler(ExternalToolsOnApply));
		}
		#endregion mniExternalTools_Click

		#region mniAutomaticControls

		#region mniCheckWarningDayMaturity_Click
		private void mniCheckWarningDayMaturity_Click(object sender, EventArgs e)
		{
			// These entries run the cheque and note maturity checks on demand, all with the
			// argument true.
			CfrmCheques.CheckWarningDayMaturity(true);
		}
		#endregion

		#region mniCheckProcessDayMaturity1_Click
		private void mniCheckProcessDayMaturity1_Click(object sender, EventArgs e)
		{
			CfrmCheques.CheckProcessDayMaturity1(true);
		}
		#endregion

		#region mniCheckProcessDayMaturity2_Click
		private void mniCheckProcessDayMaturity2_Click(object sender, EventArgs e)
		{
			CfrmCheques.CheckProcessDayMaturity2(true);
		}
		#endregion

		#region mniCheckProcessDayMaturity3_Click
		private void mniCheckProcessDayMaturity3_Click(object sender, EventArgs e)
		{
			CfrmCheques.CheckProcessDayMaturity3(true);
		}
		#endregion

		#region mniCheckProcessDayMaturity4_Click
		private void mniCheckProcessDayMaturity4_Click(object sender, EventArgs e)
		{
			CfrmCheques.CheckProcessDayMaturity4(true);
		}
		#endregion

		#region mniCheckProcessDayMaturity5_Click
		private void mniCheckProcessDayMaturity5_Click(object sender, EventArgs e)
		{
			CfrmCheques.CheckProcessDayMaturity5(true);
		}
		#endregion
		#endregion

		#region mniSellDiscounts_Click
		/// <summary>
		/// Sell and buy discounts share one form; the CDiscountType argument picks the side.
		/// </summary>
		private void mniSellDiscounts_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmDiscounts.Show(this, CDiscountType.Sell);
		}
		#endregion

		#region mniBuyDiscounts_Click
		private void mniBuyDiscounts_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmDiscounts.Show(this, CDiscountType.Buy);
		}
		#endregion

		#region mniSellCampaigns_Click
		/// <summary>
		/// Sell and buy campaigns share one form in the same way.
		/// </summary>
		private void mniSellCampaigns_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmCampaigns.Show(this, CCampaignType.Sell);
		}
		#endregion

		#region mniBuyCampaigns_Click
		private void mniBuyCampaigns_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmCampaigns.Show(this, CCampaignType.Buy);
		}
		#endregion

		#region mniRequests_Click
		private void mniRequests_Click(object sender, EventArgs e)
		{
			// CMailWindowsHelper's static constructor has not run when nothing has touched it yet,
			// so its error handler is set here for a mail program that cannot be started.
			CMail.Error = new CExceptionEventHandler(CMailWindowsHelper.OnError);
			// The subject is the product name plus a localized text from Main_Messages[15]; no
			// body or attachment is given.
			CMail.MailToSendMail("info@support.example", System.Windows.Forms.Application.ProductName+ " - " + CRegional.Main_Messages[15][CCommon.LanguageIndex], null, null);
		}
		#endregion

		#region mniRentDefinitions_Click
		private void mniRentDefinitions_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			CfrmRentDefinitions.Show(this);
		}
		#endregion

		#region mniAutomaticReportSendDefinitions_Click
		/// <summary>
		/// Needs the AutomaticReportSend right and stops the report sender so that no automatic
		/// sending runs while the definitions form is open.
		/// </summary>
		private void mniAutomaticReportSendDefinitions_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.AutomaticReportSend, true))
				return;
			tmrAutomaticReportSend.Enabled = false;
			try
			{
				CfrmAutomaticReportSendDefinitions.Show(this);
			}
			finally
			{
				// The sender is restarted when Show returns, also after an exception.
				tmrAutomaticReportSend.Enabled = true;
			}
		}		
		#endregion

		#region miReportTree_Click
		private void miReportTree_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Shows the report tree panel; its splitter is linked to it in the designer.
			ReportTree.Show();
		}
		#endregion

		#region mniReCalculateCards_Click
		private void mniReCalculateCards_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			// Recalculating cards needs the Parts right and a repeated user choice.
			if(CCommon.ChooseUser(this, true))
				CfrmReCalculateCards.Show();
		}
		#endregion

		#region mniTransferPeriod_Click
		/// <summary>
		/// Same gates as recalculation; the menu item is hidden by the designer, so this runs only
		/// when other code makes it visible or calls it.
		/// </summary>
		private void mniTransferPeriod_Click(object sender, EventArgs e)
		{
			if(!CLicense.CheckRight(CLicenseRight.Parts, true))
				return;
			if(CCommon.ChooseUser(this, true))
				CfrmTransferPeriod.Show();
		}
		#endregion

		#region EnableScreenMenus
		/// <summary>
		/// Enables or disables the screen entries together; apart from the user choice entry, each
		/// one also needs its own user right, and the sell screen toolbar button follows the sell
		/// screen right. OnLoad's "Screen" start-up option depends on these Enabled states.
		/// </summary>
		public void EnableScreenMenus(bool Enabled)
		{
			mniChooseUser.Enabled = Enabled;
			mniSellScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.SellScreen;
			btnSellScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.SellScreen;
			mniBuyScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.BuyScreen;
			mniStockScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.StockScreen;
			mniDepotScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.DepotScreen;
			mniCountScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.CountScreen;
			mniPriceScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.PriceScreen;
			mniSellStatusScreen.Enabled = Enabled && CCommon.UserInfo.UserRights.SellStatusScreen;
		}
		#endregion

		#region mniCAS_Click
		/// <summary>
		/// Opens the scale data transfer form without any license check.
		/// </summary>
		public void mniCAS_Click(object sender, EventArgs e)
		{
			CfrmCAS.Show();
		}
		#endregion

		#endregion
	}
	#endregion
}
