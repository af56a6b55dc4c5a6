/*
 * Declares the controls and data references of a Windows Forms dialog for editing one user record
 * and its rights. The dialog has text boxes for number, name, password and message, a personnel
 * picker, a picture box with a menu, and many check boxes spread over tab pages, group boxes and
 * panels. The constructor builds the controls, keeps the caller's binding context, OLE DB data
 * adapter, user table and personnel table, and only then calls OnCreateForm. CfrmUserInfo is a
 * partial class derived from CfrmBaseForm, and the fields declared here are the state its methods
 * share.
 */
#region

using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;

#endregion

namespace QuickShop {
    public partial class CfrmUserInfo : CfrmBaseForm {

        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// Public, unlike most controls in this class, so code that holds a reference to the form
        /// can read or set its text directly. The same applies to txtPassword, txtUserNo,
        /// txtMessage, cmbPersonnelNo and mnPictureBox.
        /// </summary>
        public TextBox txtUserName;
        private Label lblUserName;
        public TextBox txtPassword;
        private Label lblPassword;
        private Label lblUserNo;
        public TextBox txtUserNo;
        private Label lblDelete;
        private Label lblEdit;
        private Label lblAdd;
        private Label lblRead;
        /// <summary>
        /// These are stand-alone check boxes, one per flag, without the _Read/_Edit/_New/_Delete
        /// split used by the definition, card and receipt groups further down.
        /// </summary>
        private CheckBox chkDataImport;
        private CheckBox chkDatabaseRepair;
        private CheckBox chkTransferPeriod;
        private CheckBox chkDatabaseBackup;
        private CheckBox chkReceiptPrintSettings;
        private CheckBox chkBarcodePrint;
        private CheckBox chkBarcodePrintSettings;
        private CheckBox chkReports;
        private CheckBox chkProgramSettings;
        private CheckBox chkBatchStockCardChange;
        /// <summary>
        /// chkSellScreen is declared beside the GroupBox grbSellScreen and the chkSellScreen_*
        /// boxes. The same arrangement appears for the count, buy, stock, depot and price screens:
        /// one screen check box, one GroupBox, a TabPage and a set of boxes with the screen's
        /// prefix.
        /// </summary>
        private CheckBox chkSellScreen;
        private GroupBox grbSellScreen;
        private TabPage tpSellScreen;
        /// <summary>
        /// These sell-screen boxes are not declared together, and more chkSellScreen_* fields
        /// appear much later (for example _Cash, _Rent and _ChooseBuyPrice). Search by prefix
        /// rather than by position when adding or removing one.
        /// </summary>
        private CheckBox chkSellScreen_ChangePriceInfos;
        private CheckBox chkSellScreen_DepositReturn;
        private CheckBox chkSellScreen_Return;
        private CheckBox chkSellScreen_OnCredit;
        private CheckBox chkSellScreen_CreditCard;
        private CheckBox chkSellScreen_Ticket;
        private CheckBox chkSellScreen_Settings;
        private CheckBox chkSellScreen_Discount;
        private CheckBox chkSellScreen_Print;
        private CheckBox chkSellScreen_ChooseStockCard;
        private CheckBox chkSystemSettings;
        private CheckBox chkSendMail;
        private CPictureBox pbPictureBox;
        private ToolTip ttToolTip;
        private CheckBox chkSellScreen_Order;
        private CheckBox chkAllDataExport;
        private CheckBox chkStockCardsDataExport;
        private TabPage tpCountScreen;
        private CheckBox chkCountScreen;
        private GroupBox grbCountScreen;
        private CheckBox chkCountScreen_DepositCount;
        private TabPage tpPartRights;
        /// <summary>
        /// This is the TabControl that the tp* TabPage fields belong to by type: part, branch,
        /// report and other rights, plus one page each for the sell, count, buy, stock, depot and
        /// price screens.
        /// </summary>
        private TabControl tcTabControl;
        private CheckBox chkDatabaseRestore;
        private Button btnUnCheckAll;
        private Button btnCheckAll;
        private CheckBox chkSellScreen_ChooseSellPrice;
        private TabPage tpBranchRights;
        private TabPage tpReportRights;
        /// <summary>
        /// Report and branch rights are held in a TreeView and a CheckedListBox rather than in one
        /// check-box field per item. That is why no chk* field exists for individual reports or
        /// branches.
        /// </summary>
        private TreeView tvReports;
        private CheckedListBox lbBranches;
        private CheckBox chkSellScreen_ChooseReceipt;
        private CheckBox chkCountScreen_ChooseReceipt;
        private CheckBox chkCountScreen_Settings;
        private CheckBox chkCountScreen_Print;
        private CheckBox chkCountScreen_ChooseStockCard;
        private CheckBox chkColorAndFontSettings;
        private Panel pnlHeaders;
        private Label lblHeaderLeft;
        private ComboBox cmbRightType;
        private TabPage tpOtherRights;
        /// <summary>
        /// Most panels from here on have a label with the same suffix (pnlDataTransfer with
        /// lblDataTransfer, pnlSettings with lblSettings, and so on). pnlHeaders, which pairs with
        /// lblHeaderLeft, and pnlParts do not follow this naming.
        /// </summary>
        private Panel pnlDataTransfer;
        private Label lblDataTransfer;
        private Panel pnlSettings;
        private Label lblSettings;
        private Panel pnlSecurity;
        private Label lblSecurity;
        private CheckBox chkChangePassword;
        private Panel pnlDatabase;
        private Label lblDatabase;
        private Panel pnlPrinting;
        private Label lblPrinting;
        private Panel pnlReports;
        private Label lblReports;
        private Panel pnlBranches;
        private Label lblBranches;
        private CheckBox chkBranches;
        private Panel pnlOther;
        private Label lblOther;
        private Panel pnlHandTerminal;
        private Label lblHandTerminal;
        private CheckBox chkHandTerminalSettings;
        private CheckBox chkDataExportToHandTerminal;
        private Panel pnlForeignCurrency;
        private Label lblForeignCurrency;
        private CheckBox chkCalculator;
        private CheckBox chkUsers;
        private CheckBox chkExchangeInternetSettings;
        private CheckBox chkCurrencies;
        private CheckBox chkCurrencyPrices;
        private Panel pnlParts;
        private Panel pnlDefinitions;
        /// <summary>
        /// Definition rights use a Label and up to four check boxes suffixed _Read, _Edit, _New and
        /// _Delete. The declarations are out of order: chkVATs_New and chkVATs_Read sit near
        /// lblVATs, but chkVATs_Delete and chkVATs_Edit come much later, and
        /// chkStockCardShortcuts_Delete is likewise separated from its group. Find a group by its
        /// name, not by where it is declared.
        /// </summary>
        private CheckBox chkSections_New;
        private CheckBox chkSections_Delete;
        private Label lblSections;
        private CheckBox chkSections_Read;
        private CheckBox chkSections_Edit;
        private CheckBox chkSeasons_New;
        private CheckBox chkSeasons_Delete;
        private Label lblSeasons;
        private CheckBox chkSeasons_Read;
        private CheckBox chkSeasons_Edit;
        private CheckBox chkTrademarks_New;
        private CheckBox chkTrademarks_Delete;
        private Label lblTrademarks;
        private CheckBox chkTrademarks_Read;
        private CheckBox chkTrademarks_Edit;
        private Label lblDefinitions;
        private CheckBox chkStockGroups_Edit;
        private CheckBox chkStockGroups_New;
        private CheckBox chkBanks_Delete;
        private CheckBox chkBanks_Edit;
        private CheckBox chkBanks_New;
        private Label lblBanks;
        private CheckBox chkBanks_Read;
        private CheckBox chkSizes_Delete;
        private CheckBox chkSizes_Edit;
        private CheckBox chkSizes_New;
        private Label lblSizes;
        private CheckBox chkSizes_Read;
        private CheckBox chkStockCardShortcuts_Delete;
        private CheckBox chkExpenses_Delete;
        private CheckBox chkExpenses_Edit;
        private CheckBox chkExpenses_New;
        private Label lblExpenses;
        private CheckBox chkExpenses_Read;
        private CheckBox chkIncomes_Delete;
        private CheckBox chkIncomes_Edit;
        private CheckBox chkIncomes_New;
        private Label lblIncomes;
        private CheckBox chkIncomes_Read;
        private CheckBox chkVATs_New;
        private Label lblVATs;
        private CheckBox chkVATs_Read;
        private CheckBox chkStockGroups_Delete;
        private CheckBox chkColors_Delete;
        private CheckBox chkColors_Edit;
        private CheckBox chkColors_New;
        private Label lblColors;
        private CheckBox chkColors_Read;
        private Label lblStockGroups;
        private CheckBox chkStockGroups_Read;
        private CheckBox chkPrizes_Delete;
        private CheckBox chkPrizes_Edit;
        private CheckBox chkPrizes_New;
        private Label lblPrizes;
        private CheckBox chkPrizes_Read;
        private CheckBox chkUnits_Delete;
        private CheckBox chkUnits_Edit;
        private CheckBox chkUnits_New;
        private Label lblUnits;
        private CheckBox chkUnits_Read;
        private CheckBox chkStockCardShortcuts_Edit;
        private CheckBox chkStockCardShortcuts_New;
        private Label lblStockCardShortcuts;
        private CheckBox chkStockCardShortcuts_Read;
        private CheckBox chkVATs_Delete;
        private CheckBox chkVATs_Edit;
        /// <summary>
        /// The card groups (companies, stock cards, personnels, cheques, bank accounts) follow the
        /// same label plus four-box pattern as the definitions.
        /// </summary>
        private Panel pnlCards;
        private Label lblCards;
        private CheckBox chkCompanies_Delete;
        private CheckBox chkCompanies_Edit;
        private CheckBox chkCompanies_New;
        private Label lblCompanies;
        private CheckBox chkCompanies_Read;
        private CheckBox chkStockCards_Delete;
        private CheckBox chkStockCards_Edit;
        private CheckBox chkStockCards_New;
        private Label lblStockCards;
        private CheckBox chkStockCards_Read;
        private CheckBox chkPersonnels_Delete;
        private CheckBox chkPersonnels_Edit;
        private CheckBox chkPersonnels_New;
        private Label lblPersonnels;
        private CheckBox chkPersonnels_Read;
        private CheckBox chkCheques_Delete;
        private CheckBox chkCheques_Edit;
        private CheckBox chkCheques_New;
        private Label lblCheques;
        private CheckBox chkCheques_Read;
        private CheckBox chkBankAccounts_Delete;
        private CheckBox chkBankAccounts_Edit;
        private CheckBox chkBankAccounts_New;
        private Label lblBankAccounts;
        private CheckBox chkBankAccounts_Read;
        /// <summary>
        /// Receipt rights repeat the four-box pattern, again out of order. chkSellReceipts_Read is
        /// declared well apart from chkSellReceipts_Delete, _Edit and _New, and
        /// chkCountReceipts_Read follows them.
        /// </summary>
        private Panel pnlReceipts;
        private Label lblReceipts;
        private CheckBox chkSellReceipts_Read;
        private CheckBox chkCountReceipts_Delete;
        private CheckBox chkBankAccountReceipts_Delete;
        private CheckBox chkBankAccountReceipts_Edit;
        private CheckBox chkBankAccountReceipts_New;
        private Label lblBankAccountReceipts;
        private CheckBox chkBankAccountReceipts_Read;
        private CheckBox chkExpenseReceipts_Delete;
        private CheckBox chkExpenseReceipts_Edit;
        private CheckBox chkExpenseReceipts_New;
        private Label lblExpenseReceipts;
        private CheckBox chkExpenseReceipts_Read;
        private Label lblSellReceipts;
        private CheckBox chkCountReceipts_Edit;
        private CheckBox chkCountReceipts_New;
        private Label lblCountReceipts;
        private CheckBox chkChequeReceipts_Delete;
        private CheckBox chkChequeReceipts_Edit;
        private CheckBox chkChequeReceipts_New;
        private Label lblChequeReceipts;
        private CheckBox chkChequeReceipts_Read;
        private CheckBox chkIncomeReceipts_Delete;
        private CheckBox chkIncomeReceipts_Edit;
        private CheckBox chkIncomeReceipts_New;
        private Label lblIncomeReceipts;
        private CheckBox chkIncomeReceipts_Read;
        private CheckBox chkPrizeReceipts_Delete;
        private CheckBox chkPrizeReceipts_Edit;
        private CheckBox chkPrizeReceipts_New;
        private Label lblPrizeReceipts;
        private CheckBox chkPrizeReceipts_Read;
        private CheckBox chkSellReceipts_Delete;
        private CheckBox chkSellReceipts_Edit;
        private CheckBox chkSellReceipts_New;
        private CheckBox chkCountReceipts_Read;
        private CheckBox chkSellScreen_ChooseOrder;
        private CheckBox chkSellScreen_CanCancelRemainderForm;
        private CheckBox chkSellScreen_CancelOrder;
        /// <summary>
        /// Public like txtUserName, while its label lblMessage stays private.
        /// </summary>
        public TextBox txtMessage;
        private Label lblMessage;
        private Label lblPersonnelNo;
        private CheckBox chkQuickPriceChange;
        private CheckBox chkBatchPriceChange;
        private Panel pnlSlide;
        private Label lblSlide;
        private CheckBox chkSlideActive;
        private CheckBox chkSlideSettings;
        private TabPage tpBuyScreen;
        private CheckBox chkBuyScreen;
        private GroupBox grbBuyScreen;
        private CheckBox chkBuyScreen_CancelOrder;
        private CheckBox chkBuyScreen_CanCancelRemainderForm;
        private CheckBox chkBuyScreen_ChooseOrder;
        private CheckBox chkBuyScreen_ChooseReceipt;
        private CheckBox chkBuyScreen_Discount;
        private CheckBox chkBuyScreen_ChangePriceInfos;
        private CheckBox chkBuyScreen_Settings;
        private CheckBox chkBuyScreen_Print;
        private CheckBox chkBuyScreen_ChooseStockCard;
        private CheckBox chkBuyScreen_DepositReturn;
        private CheckBox chkBuyScreen_Return;
        private CheckBox chkBuyScreen_OnCredit;
        private CheckBox chkBuyScreen_CreditCard;
        private CheckBox chkBuyScreen_Ticket;
        private CheckBox chkBuyScreen_Order;
        private TabPage tpStockScreen;
        private CheckBox chkStockScreen_ChooseReceipt;
        private CheckBox chkStockScreen_Settings;
        private CheckBox chkStockScreen_Print;
        private CheckBox chkStockScreen_ChooseStockCard;
        private CheckBox chkStockScreen;
        private GroupBox grbStockScreen;
        private CheckBox chkSellScreen_Cash;
        private CheckBox chkBuyScreen_Cash;
        /// <summary>
        /// The buy and stock receipt groups keep the _Read/_Edit/_New/_Delete suffixes, so any code
        /// that walks the four boxes of a group by name applies to them unchanged.
        /// </summary>
        private CheckBox chkBuyReceipts_New;
        private Label lblBuyReceipts;
        private CheckBox chkBuyReceipts_Read;
        private CheckBox chkBuyReceipts_Delete;
        private CheckBox chkBuyReceipts_Edit;
        private CheckBox chkStockReceipts_Delete;
        private CheckBox chkStockReceipts_Edit;
        private CheckBox chkStockReceipts_New;
        private Label lblStockReceipts;
        private CheckBox chkStockReceipts_Read;
        /// <summary>
        /// The stock screen has many movement boxes (entry, exit, production, waste, count more or
        /// less, with deposit and, later, rent variants). Each is its own field, so every one needs
        /// its own handling wherever these flags are read or written.
        /// </summary>
        private CheckBox chkStockScreen_Entry;
        private CheckBox chkStockScreen_Exit;
        private CheckBox chkStockScreen_ProductionExit;
        private CheckBox chkStockScreen_ProductionEntry;
        private CheckBox chkStockScreen_DepositEntry;
        private CheckBox chkStockScreen_DepositExit;
        private CheckBox chkStockScreen_DepositWaste;
        private CheckBox chkStockScreen_Waste;
        private CheckBox chkStockScreen_CountMuch;
        private CheckBox chkStockScreen_CountLess;
        private CheckBox chkStockScreen_DepositCountMuch;
        private CheckBox chkStockScreen_DepositCountLess;
        private CheckBox chkCountScreen_Count;
        private CheckBox chkSellScreen_Sell;
        private CheckBox chkBuyScreen_Buy;
        private CheckBox chkQuickPriceLearning;
        private CheckBox chkStockScreen_Open;
        private CheckBox chkStockScreen_DepositOpen;
        private Panel pnlAdministration;
        private Label lblAdministration;
        private CheckBox chkDatabaseEmpty;
        private CheckBox chkReportDesign;
        private CheckBox chkTableProcesses;
        private CheckBox chkAppearanceSettings;
        private CheckBox chkActive;
        private CheckBox chkPersonnelReceipts_Delete;
        private CheckBox chkPersonnelReceipts_Edit;
        private CheckBox chkPersonnelReceipts_New;
        private Label lblPersonnelReceipts;
        private CheckBox chkPersonnelReceipts_Read;
        private CheckBox chkShowDisabledReports;
        private CheckBox chkStockScreen_ChooseBatchStockCards;
        private CheckBox chkSellScreen_ChooseBatchStockCards;
        private CheckBox chkCountScreen_ChooseBatchStockCards;
        private CheckBox chkBuyScreen_ChooseBatchStockCards;
        private CheckBox chkInternetSettings;
        private CheckBox chkSellScreen_SaveLoadSelectedStockCards;
        private CheckBox chkCountScreen_SaveLoadSelectedStockCards;
        private CheckBox chkBuyScreen_SaveLoadSelectedStockCards;
        private CheckBox chkStockScreen_SaveLoadSelectedStockCards;
        private CheckBox chkBankCards_Delete;
        private CheckBox chkBankCards_Edit;
        private CheckBox chkBankCards_New;
        private Label lblBankCards;
        private CheckBox chkBankCards_Read;
        private CheckBox chkBankPOSDevices_Delete;
        private CheckBox chkBankPOSDevices_Edit;
        private CheckBox chkBankPOSDevices_New;
        private Label lblBankPOSDevices;
        private CheckBox chkBankPOSDevices_Read;
        private Panel pnlExternalTools;
        private Label lblExternalTools;
        private CheckBox chkExternalTools;
        private CheckBox chkCanRunExternalTools;
        private CheckBox chkStockScreen_Produce;
        private CheckBox chkCurrents_Delete;
        private CheckBox chkCurrents_Edit;
        private CheckBox chkCurrents_New;
        private Label lblCurrents;
        private CheckBox chkCurrents_Read;
        private CheckBox chkCurrentReceipts_Delete;
        private CheckBox chkCurrentReceipts_Edit;
        private CheckBox chkCurrentReceipts_New;
        private CheckBox chkCurrentReceipts_Read;
        private Label lblCurrentReceipts;
        private CheckBox chkSellScreen_ProcessWithoutCurrent;
        private CheckBox chkBuyScreen_ProcessWithoutCurrent;
        private CheckBox chkSellScreen_ChooseCurrent;
        private CheckBox chkBuyScreen_ChooseCurrent;
        /// <summary>
        /// Groups numbered 2 and 3 for sell and buy receipts repeat the four-box pattern under
        /// their own labels. They are separate fields, not arrays, so each variant is addressed by
        /// name.
        /// </summary>
        private CheckBox chkSellReceipts2_Read;
        private Label lblSellReceipts2;
        private CheckBox chkSellReceipts2_Delete;
        private CheckBox chkSellReceipts2_Edit;
        private CheckBox chkSellReceipts2_New;
        private CheckBox chkSellReceipts3_Read;
        private Label lblSellReceipts3;
        private CheckBox chkSellReceipts3_Delete;
        private CheckBox chkSellReceipts3_Edit;
        private CheckBox chkSellReceipts3_New;
        private CheckBox chkBuyReceipts2_Delete;
        private CheckBox chkBuyReceipts2_Edit;
        private CheckBox chkBuyReceipts2_New;
        private Label lblBuyReceipts2;
        private CheckBox chkBuyReceipts2_Read;
        private CheckBox chkBuyReceipts3_Delete;
        private CheckBox chkBuyReceipts3_Edit;
        private CheckBox chkBuyReceipts3_New;
        private Label lblBuyReceipts3;
        private CheckBox chkBuyReceipts3_Read;
        private CheckBox chkAutomaticControls;
        private CheckBox chkCounts_Delete;
        private CheckBox chkCounts_Edit;
        private CheckBox chkCounts_New;
        private Label lblCounts;
        private CheckBox chkCounts_Read;
        /// <summary>
        /// cmbPersonnelName is private while cmbPersonnelNo is public, so outside code sees only
        /// the number combo box. btnPersonnels sits next to them.
        /// </summary>
        private ComboBox cmbPersonnelName;
        public ComboBox cmbPersonnelNo;
        private Button btnPersonnels;
        private CheckBox chkSellScreen_ProcessWithoutPersonnel;
        private CheckBox chkSellScreen_ChoosePersonnel;
        private CheckBox chkBuyScreen_ProcessWithoutPersonnel;
        private CheckBox chkBuyScreen_ChoosePersonnel;
        private CheckBox chkSellDiscounts_Edit;
        private CheckBox chkSellDiscounts_Delete;
        private CheckBox chkSellDiscounts_New;
        private Label lblSellDiscounts;
        private CheckBox chkSellDiscounts_Read;
        private CheckBox chkBuyDiscounts_Edit;
        private CheckBox chkBuyDiscounts_Delete;
        private CheckBox chkBuyDiscounts_New;
        private Label lblBuyDiscounts;
        private CheckBox chkBuyDiscounts_Read;
        /// <summary>
        /// This is a CPictureBoxMenu from Framework.Windows.PictureBox.Menu and is public.
        /// pbPictureBox, its CPictureBox counterpart, is private.
        /// </summary>
        public CPictureBoxMenu mnPictureBox;
        private CheckBox chkShowAmountInStockList;
        private CheckBox chkShowDisabledMenus;
        private CheckBox chkRentDefinitions_Edit;
        private CheckBox chkRentDefinitions_Delete;
        private CheckBox chkRentDefinitions_New;
        private Label lblRentDefinitions;
        private CheckBox chkRentDefinitions_Read;
        /// <summary>
        /// The AllSellReceipts and AllBuyReceipts groups are declared with their members in mixed
        /// order, like the other receipt groups.
        /// </summary>
        private CheckBox chkAllSellReceipts_Read;
        private Label lblAllSellReceipts;
        private CheckBox chkAllSellReceipts_Delete;
        private CheckBox chkAllSellReceipts_Edit;
        private CheckBox chkAllSellReceipts_New;
        private CheckBox chkAllBuyReceipts_Delete;
        private CheckBox chkAllBuyReceipts_Edit;
        private CheckBox chkAllBuyReceipts_New;
        private Label lblAllBuyReceipts;
        private CheckBox chkAllBuyReceipts_Read;
        private CheckBox chkSellScreen_Rent;
        private CheckBox chkSellScreen_RentReturn;
        private CheckBox chkBuyCampaigns_Edit;
        private CheckBox chkBuyCampaigns_Delete;
        private CheckBox chkBuyCampaigns_New;
        private Label lblBuyCampaigns;
        private CheckBox chkBuyCampaigns_Read;
        private CheckBox chkSellCampaigns_Edit;
        private CheckBox chkSellCampaigns_Delete;
        private CheckBox chkSellCampaigns_New;
        private Label lblSellCampaigns;
        private CheckBox chkSellCampaigns_Read;
        private CheckBox chkSendSms;
        private CheckBox chkSellScreen_ChooseBuyPrice;
        private CheckBox chkBuyScreen_ChooseBuyPrice;
        private CheckBox chkBuyScreen_ShowBranchDepotAmounts;
        private CheckBox chkCountScreen_ShowBranchDepotAmounts;
        private CheckBox chkSellScreen_ShowBranchDepotAmounts;
        private CheckBox chkStockScreen_ShowBranchDepotAmounts;
        private CheckBox chkPartReportAssignments;
        private CheckBox chkDepots;
        private TabPage tpDepotScreen;
        private CheckBox chkDepotScreen;
        private CheckBox chkDepotScreen_ShowBranchDepotAmounts;
        private CheckBox chkDepotScreen_SaveLoadSelectedStockCards;
        private CheckBox chkDepotScreen_ChooseBatchStockCards;
        private CheckBox chkDepotScreen_ChooseReceipt;
        private CheckBox chkDepotScreen_Settings;
        private CheckBox chkDepotScreen_Print;
        private CheckBox chkDepotScreen_ChooseStockCard;
        private CheckBox chkDepotReceipts_Delete;
        private CheckBox chkDepotReceipts_Edit;
        private CheckBox chkDepotReceipts_New;
        private Label lblDepotReceipts;
        private CheckBox chkDepotReceipts_Read;
        private GroupBox grbDepotScreen;
        private CheckBox chkStockScreen_ShowDepotAmounts;
        private CheckBox chkDepotScreen_ShowDepotAmounts;
        private CheckBox chkSellScreen_ShowDepotAmounts;
        private CheckBox chkBuyScreen_ShowDepotAmounts;
        private CheckBox chkCountScreen_ShowDepotAmounts;
        private CheckBox chkBranchStockCardAmountControl;
        private TabPage tpPriceScreen;
        private CheckBox chkPriceScreen;
        private CheckBox chkPriceScreen_ShowDepotAmounts;
        private CheckBox chkPriceScreen_ShowBranchDepotAmounts;
        private CheckBox chkPriceScreen_SaveLoadSelectedStockCards;
        private CheckBox chkPriceScreen_ChooseBatchStockCards;
        private CheckBox chkPriceScreen_Settings;
        private CheckBox chkPriceScreen_Print;
        private CheckBox chkPriceScreen_ChooseStockCard;
        private GroupBox grbPriceScreen;
        private Panel pnlService;
        private Label lblService;
        private CheckBox chkReCalculateCards;
        private CheckBox chkCountScreen_RentCount;
        private CheckBox chkStockScreen_RentCountLess;
        private CheckBox chkStockScreen_RentCountMuch;
        private CheckBox chkStockScreen_RentOpen;
        private CheckBox chkStockScreen_RentWaste;
        private CheckBox chkStockScreen_RentEntry;
        private CheckBox chkStockScreen_RentExit;
        private CheckBox chkQuickPriceAnalysis;
        private CheckBox chkChequeTransferReceipts_Delete;
        private CheckBox chkChequeTransferReceipts_Edit;
        private CheckBox chkChequeTransferReceipts_New;
        private Label lblChequeTransferReceipts;
        private CheckBox chkChequeTransferReceipts_Read;
        private CheckBox chkCanChangeCurrentDiscountPercentage;
        private CheckBox chkCanViewOtherBranchesDepotsAmount;
        private CheckBox chkCanChangeBuySellReceiptStatusType;
        private CheckBox chkSellStatusScreen;
        private CheckBox chkCaseReceipts_Delete;
        private CheckBox chkCaseReceipts_Edit;
        private CheckBox chkCaseReceipts_New;
        private Label lblCaseReceipts;
        private CheckBox chkCaseReceipts_Read;
        private CheckBox chkSellStatusScreenSettings;
        private CheckBox chkDataExportToScale;
        /// <summary>
        /// This is the standard Windows Forms designer container. Components registered with it are
        /// disposed along with it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Set only from the constructor argument and kept by reference. The form does not create
        /// its own adapter, so any Fill or Update issued through it works on the connection and
        /// commands the caller configured.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        /// <summary>
        /// This holds the caller's DataTable object itself, not a copy. Rows added, changed or
        /// deleted through this field are visible to the caller and to any other binding on the
        /// same table.
        /// </summary>
        private DataTable Table;
        /// <summary>
        /// Declared without an initializer, so it is null until code assigns it. Check for null
        /// before using it in any path that can run before a row has been chosen.
        /// </summary>
        private DataRow Row;
        /// <summary>
        /// Also the caller's table, passed in as the fourth constructor argument and stored
        /// unchanged.
        /// </summary>
        private DataTable dtPersonnels;
        /// <summary>
        /// Starts false for every new form instance. Nothing in the constructor changes it, so it
        /// stays false until other code sets it.
        /// </summary>
        private bool IsSystemAdministrator = false;
        /// <summary>
        /// A user with no stored rights keeps these defaults, which OnClosed fills from the check boxes.
        /// </summary>
        private CUserRights UserRights = new CUserRights();

        /// <summary>
        /// The first parameter is named BindingContext, the same as its type and as the form's
        /// inherited property. Inside the body the bare name refers to the parameter, and
        /// this.BindingContext refers to the property.
        /// </summary>
        public CfrmUserInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, DataTable dtPersonnels)
        {
            // This must run first so that every control field above exists before OnCreateForm, or
            // anything it calls, touches them. Moving it later would leave those fields null at
            // that point.
            InitializeComponent();
            // This replaces the form's own binding context with the caller's. Data bindings on
            // this form then get their CurrencyManager from the shared context, so a binding to
            // the same list as the caller's follows the same current position rather than keeping
            // a separate one.
            this.BindingContext = BindingContext;
            // this is needed because the parameter shadows the field. Without it the assignment
            // would copy the parameter to itself and leave the field null. The same applies to the
            // next two lines.
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            this.dtPersonnels = dtPersonnels;
            // Called last, after the binding context and all three data references are stored, so
            // OnCreateForm sees the caller's objects instead of null fields. Any new field it
            // depends on must be assigned above this call.
            OnCreateForm();
        }

    }
}
