/*
 * Shows a modal dialog that edits the program-wide settings in CCommon.ProgramSettings and writes
 * them back through its Save method. The constructor builds the controls, then OnCreateForm
 * localizes the captions, fills the lists (currencies, depots, VAT rates, price and search types,
 * field names, day counts, branches) and copies the current setting values into the controls. When
 * CCommon.Connection is closed, only the database folder and language at the top stay visible, and
 * the tabbed settings are neither loaded nor saved. On OK, btnOk_Click checks the discount limits
 * and two mail addresses, copies control values back into the settings object, saves, and
 * reapplies the language. Many values move by position: combo indexes are cast to and from enums,
 * so item order in each data source must match the enum order.
 */
#region Using directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Bokai.Barcodes;
using Framework.Data;
using Framework.Drawing;
using Framework.IO;
using Framework.Net.Mail;
using Framework.Registry;
using Framework.Utils;
using Framework.Windows;

#endregion

namespace QuickShop
{
	/// <summary>
	/// Settings dialog built on CfrmBaseForm; its SetLanguage override is called once, from
	/// OnCreateForm. The form reads and writes only CCommon.ProgramSettings and keeps no settings
	/// of its own.
	/// </summary>
	public class CfrmProgramSettings : CfrmBaseForm
	{
		private Button btnCancel;
		private Button btnOk;
		/// <summary>
		/// Holds the database folder path. The user types it or picks it through
		/// btnDatabaseDirectory_Click, and on OK it is compared with the stored path to decide
		/// whether to show the folder-change message.
		/// </summary>
		public TextBox txtDatabaseDirectory;
		private Label lblDatabaseDirectory;
		private Button btnDatabaseDirectory;
		private Label lblDay;
		private Label lblDay2;
		/// <summary>
		/// The day-count combos on the warnings tabs keep the default DropDown style, so the user
		/// may type a value that is not in the list; btnOk_Click therefore reads them through Text
		/// and CConverter.ToInt, not SelectedIndex.
		/// </summary>
		public ComboBox cmbAutoDatabaseBackupDayInterval;
		private Label lblAutoDatabaseBackupDayInterval;
		public ComboBox cmbAutoCurrencyUpdateDayInterval;
		private Label lblAutoCurrencyUpdateDayInterval;
		private TabPage tpSystemWarnings;
		private TabPage tpChequeWarnings;
		/// <summary>
		/// The cheque warning and process combos list -1 to 15, and their captions state that -1
		/// switches the check off.
		/// </summary>
		public ComboBox cmbCheckWarningDayMaturity;
		private Label lblCheckWarningDayMaturity;
		private Label lblDay4;
		private Label lblDay6;
		public ComboBox cmbCheckWarningDayMaturity3;
		private Label lblCheckWarningDayMaturity3;
		private Label lblDay5;
		public ComboBox cmbCheckWarningDayMaturity2;
		private Label lblCheckWarningDayMaturity2;
		private Label lblDay7;
		public ComboBox cmbCheckWarningDayMaturity4;
		private Label lblCheckWarningDayMaturity4;
		private Label lblDay8;
		public ComboBox cmbCheckWarningDayMaturity5;
		private Label lblCheckWarningDayMaturity5;
		private TabPage tpAutomaticChequeProcesses;
		private Label lblDay9;
		public ComboBox cmbCheckProcessDayMaturity;
		private Label lblCheckProcessDayMaturity;
		private Label lblDay13;
		public ComboBox cmbCheckProcessDayMaturity5;
		private Label lblCheckProcessDayMaturity5;
		private Label lblDay11;
		public ComboBox cmbCheckProcessDayMaturity3;
		private Label lblCheckProcessDayMaturity3;
		private Label lblDay10;
		public ComboBox cmbCheckProcessDayMaturity2;
		private Label lblCheckProcessDayMaturity2;
		private Label lblDay12;
		public ComboBox cmbCheckProcessDayMaturity4;
		private Label lblCheckProcessDayMaturity4;
		private ToolTip ttToolTip;
		/// <summary>
		/// Language choice. Positions 0 to 3 stand for Turkish, English, German and Russian in both
		/// OnCreateForm and btnOk_Click, so the two if-chains must stay in step.
		/// </summary>
		public ComboBox cmbLanguage;
		private Label lblLanguage;
		private TabPage tpWarnings;
		private Panel pnlAutoSearch;
		public ComboBox cmbChoosePersonnelFindField;
		private CheckBox chkChoosePersonnelAutoSearch;
		public ComboBox cmbChoosePersonnelFilterField;
		public ComboBox cmbChoosePersonnelSearchType;
		private Label lblChoosePersonnel;
		public ComboBox cmbChooseChequeFindField;
		public ComboBox cmbChooseCurrentFindField;
		public ComboBox cmbChooseStockCardFindField;
		private CheckBox chkChooseChequeAutoSearch;
		private CheckBox chkChooseCurrentAutoSearch;
		private CheckBox chkChooseStockCardAutoSearch;
		public ComboBox cmbChooseChequeFilterField;
		public ComboBox cmbChooseChequeSearchType;
		private Label lblChooseCheque;
		public ComboBox cmbChooseCurrentFilterField;
		public ComboBox cmbChooseCurrentSearchType;
		private Label lblChooseCurrent;
		public ComboBox cmbChooseStockCardFilterField;
		public ComboBox cmbChooseStockCardSearchType;
		private Label lblChooseStockCard;
		private Panel pnlSearch;
		private Label lblFindField;
		private Label lblFilterField;
		private Label lblSearchType;
		private Label lblAutoSearch;
		private Label lblChoiceForm;
		private Panel pnlInfo;
		private Label lblInfo;
		private Label lblInfoImage;
		private CheckBox chkAutoCreateDocumentNo;
		private CheckBox chkLoadActiveCards;
		private CheckBox chkSaveLoadFilters;
		private CheckBox chkSaveLoadFinds;
		public TextBox txtMaxReceiptCount;
		private Label lblMaxReceiptCount;
		public TextBox txtMaxStockCardCount;
		private Label lblMaxStockCardCount;
		public TextBox txtReceiptDateTimeLastDayCount;
		private Label lblReceiptDateTimeLastDayCount;
		public ComboBox cmbUsedCurrencyPrice;
		private Label lblUsedCurrencyPrice;
		public ComboBox cmbUsedBuyPrice;
		private Label lblUsedBuyPrice;
		public ComboBox cmbUsedSellPrice;
		private Label lblUsedSellPrice;
		public ComboBox cmbDefaultCurrencyNo3;
		private Label lblDefaultCurrencyNo3;
		public ComboBox cmbDefaultCurrencyNo2;
		private Label lblDefaultCurrencyNo2;
		public ComboBox cmbDefaultStockSellType;
		private Label lblDefaultStockSellType;
		private Label lblDefaultStockCardType;
		public ComboBox cmbDefaultStockCardType;
		public ComboBox cmbDefaultCurrencyNo;
		private Label lblDefaultCurrencyNo;
		public ComboBox cmbDefaultSellVAT;
		private Label lblDefaultSellVAT;
		public ComboBox cmbDefaultBuyVAT;
		private Label lblDefaultBuyVAT;
		private Label lblDefaultBarcodeType;
		/// <summary>
		/// Bound to CDefinitions.BarcodeTypes. Its position is one less than the stored BarcodeType
		/// value; see the load in OnCreateForm and the save in btnOk_Click.
		/// </summary>
		public ComboBox cmbDefaultBarcodeType;
		private CheckBox chkLoadAllStockCardFields;
		private CheckBox chkApplyToOtherBranches;
		private CheckBox chkAskWhenApplyingToOtherBranches;
		public TextBox txtMaxCashDiscount;
		public TextBox txtMaxOnCreditDiscount;
		public TextBox txtMaxCreditCardDiscount;
		public TextBox txtMaxTicketDiscount;
		private Label lblMaxCashDiscount;
		private Label lblMaxOnCreditDiscount;
		private Label lblMaxCreditCardDiscount;
		private Label lblMaxTicketDiscount;
		private Label lblMailSettings_MailServer;
		private Label lblMailSettings_SendMethod;
		private ComboBox cmbMailSettings_SendMethod;
		public TextBox txtMailSettings_WSTo;
		private Label lblMailSettings_WSTo;
		public TextBox txtMailSettings_RetailTo;
		private Label lblMailSettings_RetailTo;
		private Button btnMailSettings_FileControlDirectory;
		public TextBox txtMailSettings_FileControlDirectory;
		private Label lblMailSettings_FileControlDirectory;
		public TextBox txtMailSettings_To;
		private Label lblMailSettings_To;
		public TextBox txtMailSettings_From;
		private Label lblMailSettings_From;
		public TextBox txtMailSettings_DisplayName;
		private Label lblMailSettings_DisplayName;
		public TextBox txtMailSettings_Port;
		private Label lblMailSettings_Port;
		public TextBox txtMailSettings_MailServer;
		private TabPage tpGeneral;
		private TabPage tpStockCards;
		private TabPage tpChooseScreens;
		private TabPage tpDiscount;
		private TabPage tpMail;
		private TabControl tcWarnings;
		private TabControl tcSettings;
		private TabPage tpBranches;
		private Button btnUnCheckAll;
		private Button btnCheckAll;
		private Label lblApplicableBranches;
		/// <summary>
		/// Holds a CBranchInfo for every branch except number 0; the checked ones become
		/// ProgramSettings.ApplicableBranches on OK.
		/// </summary>
		private CheckedListBox lbApplicableBranches;
		private TabPage tpCheque;
		private Label lblDefaultChequeCurrentUpdateType;
		public ComboBox cmbDefaultChequeCurrentUpdateType;
		private CheckBox chkShowChequeNumberChanges;
		private CheckBox chkSetChequeNoToSpecialCode;
		public ComboBox cmbDefaultDepotNo;
		private Label lblDefaultDepotNo;
		public TextBox txtMaxCreditCardWithInstallmentsDiscount;
		private Label lblMaxCreditCardWithInstallmentsDiscount;

		/// <summary>
		/// Container that owns the tooltip component, so Dispose releases it together with the
		/// form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Passed by ref to CDataProcesses.FillDataTable in PrepareVATs together with dtBuyVATs.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		/// <summary>
		/// Currency rows for cmbDefaultCurrencyNo. dtCurrencies2 and dtCurrencies3 are copies, so
		/// each of the three currency combos is bound to its own table. If the three combos shared
		/// one DataTable they would share one CurrencyManager in the form's BindingContext, and
		/// picking a currency in one would move the others.
		/// </summary>
		private DataTable dtCurrencies;
		private DataTable dtCurrencies2;
		private DataTable dtCurrencies3;
		/// <summary>
		/// VAT rows filled in PrepareVATs. dtSellVATs is a copy for the same reason as the currency
		/// copies, so the buy and sell VAT can be chosen independently.
		/// </summary>
		private DataTable dtBuyVATs;
		private DataTable dtSellVATs;

		public CfrmProgramSettings()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();

			// Runs only after InitializeComponent has created every control, because it sets
			// texts, data sources and selections on them; calling it earlier would hit null
			// fields.
			OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components such as the tooltip are released only on explicit disposal; the
			// finalizer path goes straight to the base class.
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmProgramSettings));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtDatabaseDirectory = new System.Windows.Forms.TextBox();
			this.lblDatabaseDirectory = new System.Windows.Forms.Label();
			this.btnDatabaseDirectory = new System.Windows.Forms.Button();
			this.cmbAutoDatabaseBackupDayInterval = new System.Windows.Forms.ComboBox();
			this.lblAutoDatabaseBackupDayInterval = new System.Windows.Forms.Label();
			this.lblDay = new System.Windows.Forms.Label();
			this.lblDay2 = new System.Windows.Forms.Label();
			this.cmbAutoCurrencyUpdateDayInterval = new System.Windows.Forms.ComboBox();
			this.lblAutoCurrencyUpdateDayInterval = new System.Windows.Forms.Label();
			this.tcWarnings = new System.Windows.Forms.TabControl();
			this.tpSystemWarnings = new System.Windows.Forms.TabPage();
			this.tpChequeWarnings = new System.Windows.Forms.TabPage();
			this.lblDay8 = new System.Windows.Forms.Label();
			this.cmbCheckWarningDayMaturity5 = new System.Windows.Forms.ComboBox();
			this.lblCheckWarningDayMaturity5 = new System.Windows.Forms.Label();
			this.lblDay7 = new System.Windows.Forms.Label();
			this.cmbCheckWarningDayMaturity4 = new System.Windows.Forms.ComboBox();
			this.lblCheckWarningDayMaturity4 = new System.Windows.Forms.Label();
			this.cmbCheckWarningDayMaturity = new System.Windows.Forms.ComboBox();
			this.lblCheckWarningDayMaturity = new System.Windows.Forms.Label();
			this.lblDay4 = new System.Windows.Forms.Label();
			this.lblDay6 = new System.Windows.Forms.Label();
			this.cmbCheckWarningDayMaturity3 = new System.Windows.Forms.ComboBox();
			this.lblCheckWarningDayMaturity3 = new System.Windows.Forms.Label();
			this.lblDay5 = new System.Windows.Forms.Label();
			this.cmbCheckWarningDayMaturity2 = new System.Windows.Forms.ComboBox();
			this.lblCheckWarningDayMaturity2 = new System.Windows.Forms.Label();
			this.tpAutomaticChequeProcesses = new System.Windows.Forms.TabPage();
			this.lblDay12 = new System.Windows.Forms.Label();
			this.cmbCheckProcessDayMaturity4 = new System.Windows.Forms.ComboBox();
			this.lblCheckProcessDayMaturity4 = new System.Windows.Forms.Label();
			this.lblDay10 = new System.Windows.Forms.Label();
			this.cmbCheckProcessDayMaturity2 = new System.Windows.Forms.ComboBox();
			this.lblCheckProcessDayMaturity2 = new System.Windows.Forms.Label();
			this.lblDay13 = new System.Windows.Forms.Label();
			this.cmbCheckProcessDayMaturity5 = new System.Windows.Forms.ComboBox();
			this.lblCheckProcessDayMaturity5 = new System.Windows.Forms.Label();
			this.lblDay11 = new System.Windows.Forms.Label();
			this.cmbCheckProcessDayMaturity3 = new System.Windows.Forms.ComboBox();
			this.lblCheckProcessDayMaturity3 = new System.Windows.Forms.Label();
			this.lblDay9 = new System.Windows.Forms.Label();
			this.cmbCheckProcessDayMaturity = new System.Windows.Forms.ComboBox();
			this.lblCheckProcessDayMaturity = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnMailSettings_FileControlDirectory = new System.Windows.Forms.Button();
			this.btnUnCheckAll = new System.Windows.Forms.Button();
			this.btnCheckAll = new System.Windows.Forms.Button();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.tcSettings = new System.Windows.Forms.TabControl();
			this.tpGeneral = new System.Windows.Forms.TabPage();
			this.cmbDefaultDepotNo = new System.Windows.Forms.ComboBox();
			this.lblDefaultDepotNo = new System.Windows.Forms.Label();
			this.txtMaxReceiptCount = new System.Windows.Forms.TextBox();
			this.lblMaxReceiptCount = new System.Windows.Forms.Label();
			this.txtMaxStockCardCount = new System.Windows.Forms.TextBox();
			this.lblMaxStockCardCount = new System.Windows.Forms.Label();
			this.txtReceiptDateTimeLastDayCount = new System.Windows.Forms.TextBox();
			this.lblReceiptDateTimeLastDayCount = new System.Windows.Forms.Label();
			this.chkAutoCreateDocumentNo = new System.Windows.Forms.CheckBox();
			this.chkLoadActiveCards = new System.Windows.Forms.CheckBox();
			this.chkSaveLoadFilters = new System.Windows.Forms.CheckBox();
			this.chkSaveLoadFinds = new System.Windows.Forms.CheckBox();
			this.cmbUsedCurrencyPrice = new System.Windows.Forms.ComboBox();
			this.lblUsedCurrencyPrice = new System.Windows.Forms.Label();
			this.cmbUsedBuyPrice = new System.Windows.Forms.ComboBox();
			this.lblUsedBuyPrice = new System.Windows.Forms.Label();
			this.cmbUsedSellPrice = new System.Windows.Forms.ComboBox();
			this.lblUsedSellPrice = new System.Windows.Forms.Label();
			this.tpStockCards = new System.Windows.Forms.TabPage();
			this.chkLoadAllStockCardFields = new System.Windows.Forms.CheckBox();
			this.cmbDefaultCurrencyNo3 = new System.Windows.Forms.ComboBox();
			this.lblDefaultCurrencyNo3 = new System.Windows.Forms.Label();
			this.cmbDefaultCurrencyNo2 = new System.Windows.Forms.ComboBox();
			this.lblDefaultCurrencyNo2 = new System.Windows.Forms.Label();
			this.cmbDefaultStockSellType = new System.Windows.Forms.ComboBox();
			this.lblDefaultStockSellType = new System.Windows.Forms.Label();
			this.lblDefaultStockCardType = new System.Windows.Forms.Label();
			this.cmbDefaultStockCardType = new System.Windows.Forms.ComboBox();
			this.cmbDefaultCurrencyNo = new System.Windows.Forms.ComboBox();
			this.lblDefaultCurrencyNo = new System.Windows.Forms.Label();
			this.cmbDefaultSellVAT = new System.Windows.Forms.ComboBox();
			this.lblDefaultSellVAT = new System.Windows.Forms.Label();
			this.cmbDefaultBuyVAT = new System.Windows.Forms.ComboBox();
			this.lblDefaultBuyVAT = new System.Windows.Forms.Label();
			this.lblDefaultBarcodeType = new System.Windows.Forms.Label();
			this.cmbDefaultBarcodeType = new System.Windows.Forms.ComboBox();
			this.tpCheque = new System.Windows.Forms.TabPage();
			this.chkSetChequeNoToSpecialCode = new System.Windows.Forms.CheckBox();
			this.chkShowChequeNumberChanges = new System.Windows.Forms.CheckBox();
			this.lblDefaultChequeCurrentUpdateType = new System.Windows.Forms.Label();
			this.cmbDefaultChequeCurrentUpdateType = new System.Windows.Forms.ComboBox();
			this.tpBranches = new System.Windows.Forms.TabPage();
			this.lbApplicableBranches = new System.Windows.Forms.CheckedListBox();
			this.lblApplicableBranches = new System.Windows.Forms.Label();
			this.chkApplyToOtherBranches = new System.Windows.Forms.CheckBox();
			this.chkAskWhenApplyingToOtherBranches = new System.Windows.Forms.CheckBox();
			this.tpDiscount = new System.Windows.Forms.TabPage();
			this.txtMaxCreditCardWithInstallmentsDiscount = new System.Windows.Forms.TextBox();
			this.lblMaxCreditCardWithInstallmentsDiscount = new System.Windows.Forms.Label();
			this.txtMaxCashDiscount = new System.Windows.Forms.TextBox();
			this.txtMaxOnCreditDiscount = new System.Windows.Forms.TextBox();
			this.txtMaxCreditCardDiscount = new System.Windows.Forms.TextBox();
			this.txtMaxTicketDiscount = new System.Windows.Forms.TextBox();
			this.lblMaxCashDiscount = new System.Windows.Forms.Label();
			this.lblMaxOnCreditDiscount = new System.Windows.Forms.Label();
			this.lblMaxCreditCardDiscount = new System.Windows.Forms.Label();
			this.lblMaxTicketDiscount = new System.Windows.Forms.Label();
			this.tpChooseScreens = new System.Windows.Forms.TabPage();
			this.pnlAutoSearch = new System.Windows.Forms.Panel();
			this.cmbChoosePersonnelFindField = new System.Windows.Forms.ComboBox();
			this.chkChoosePersonnelAutoSearch = new System.Windows.Forms.CheckBox();
			this.cmbChoosePersonnelFilterField = new System.Windows.Forms.ComboBox();
			this.cmbChoosePersonnelSearchType = new System.Windows.Forms.ComboBox();
			this.lblChoosePersonnel = new System.Windows.Forms.Label();
			this.cmbChooseChequeFindField = new System.Windows.Forms.ComboBox();
			this.cmbChooseCurrentFindField = new System.Windows.Forms.ComboBox();
			this.cmbChooseStockCardFindField = new System.Windows.Forms.ComboBox();
			this.chkChooseChequeAutoSearch = new System.Windows.Forms.CheckBox();
			this.chkChooseCurrentAutoSearch = new System.Windows.Forms.CheckBox();
			this.chkChooseStockCardAutoSearch = new System.Windows.Forms.CheckBox();
			this.cmbChooseChequeFilterField = new System.Windows.Forms.ComboBox();
			this.cmbChooseChequeSearchType = new System.Windows.Forms.ComboBox();
			this.lblChooseCheque = new System.Windows.Forms.Label();
			this.cmbChooseCurrentFilterField = new System.Windows.Forms.ComboBox();
			this.cmbChooseCurrentSearchType = new System.Windows.Forms.ComboBox();
			this.lblChooseCurrent = new System.Windows.Forms.Label();
			this.cmbChooseStockCardFilterField = new System.Windows.Forms.ComboBox();
			this.cmbChooseStockCardSearchType = new System.Windows.Forms.ComboBox();
			this.lblChooseStockCard = new System.Windows.Forms.Label();
			this.pnlSearch = new System.Windows.Forms.Panel();
			this.lblFindField = new System.Windows.Forms.Label();
			this.lblFilterField = new System.Windows.Forms.Label();
			this.lblSearchType = new System.Windows.Forms.Label();
			this.lblAutoSearch = new System.Windows.Forms.Label();
			this.lblChoiceForm = new System.Windows.Forms.Label();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblInfo = new System.Windows.Forms.Label();
			this.lblInfoImage = new System.Windows.Forms.Label();
			this.tpMail = new System.Windows.Forms.TabPage();
			this.lblMailSettings_MailServer = new System.Windows.Forms.Label();
			this.lblMailSettings_SendMethod = new System.Windows.Forms.Label();
			this.cmbMailSettings_SendMethod = new System.Windows.Forms.ComboBox();
			this.txtMailSettings_WSTo = new System.Windows.Forms.TextBox();
			this.lblMailSettings_WSTo = new System.Windows.Forms.Label();
			this.txtMailSettings_RetailTo = new System.Windows.Forms.TextBox();
			this.lblMailSettings_RetailTo = new System.Windows.Forms.Label();
			this.txtMailSettings_FileControlDirectory = new System.Windows.Forms.TextBox();
			this.lblMailSettings_FileControlDirectory = new System.Windows.Forms.Label();
			this.txtMailSettings_To = new System.Windows.Forms.TextBox();
			this.lblMailSettings_To = new System.Windows.Forms.Label();
			this.txtMailSettings_From = new System.Windows.Forms.TextBox();
			this.lblMailSettings_From = new System.Windows.Forms.Label();
			this.txtMailSettings_DisplayName = new System.Windows.Forms.TextBox();
			this.lblMailSettings_DisplayName = new System.Windows.Forms.Label();
			this.txtMailSettings_Port = new System.Windows.Forms.TextBox();
			this.lblMailSettings_Port = new System.Windows.Forms.Label();
			this.txtMailSettings_MailServer = new System.Windows.Forms.TextBox();
			this.tpWarnings = new System.Windows.Forms.TabPage();
			this.tcWarnings.SuspendLayout();
			this.tpSystemWarnings.SuspendLayout();
			this.tpChequeWarnings.SuspendLayout();
			this.tpAutomaticChequeProcesses.SuspendLayout();
			this.tcSettings.SuspendLayout();
			this.tpGeneral.SuspendLayout();
			this.tpStockCards.SuspendLayout();
			this.tpCheque.SuspendLayout();
			this.tpBranches.SuspendLayout();
			this.tpDiscount.SuspendLayout();
			this.tpChooseScreens.SuspendLayout();
			this.pnlAutoSearch.SuspendLayout();
			this.pnlSearch.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.tpMail.SuspendLayout();
			this.tpWarnings.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(464, 456);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(384, 456);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtDatabaseDirectory
			// 
			this.txtDatabaseDirectory.Location = new System.Drawing.Point(168, 8);
			this.txtDatabaseDirectory.Name = "txtDatabaseDirectory";
			this.txtDatabaseDirectory.Size = new System.Drawing.Size(336, 20);
			this.txtDatabaseDirectory.TabIndex = 2;
			// 
			// lblDatabaseDirectory
			// 
			this.lblDatabaseDirectory.Location = new System.Drawing.Point(8, 8);
			this.lblDatabaseDirectory.Name = "lblDatabaseDirectory";
			this.lblDatabaseDirectory.Size = new System.Drawing.Size(152, 16);
			this.lblDatabaseDirectory.TabIndex = 39;
			this.lblDatabaseDirectory.Text = "Veritabanı Klasörü";
			// 
			// btnDatabaseDirectory
			// 
			this.btnDatabaseDirectory.Location = new System.Drawing.Point(512, 8);
			this.btnDatabaseDirectory.Name = "btnDatabaseDirectory";
			this.btnDatabaseDirectory.Size = new System.Drawing.Size(24, 24);
			this.btnDatabaseDirectory.TabIndex = 3;
			this.btnDatabaseDirectory.Text = "...";
			this.ttToolTip.SetToolTip(this.btnDatabaseDirectory, "Klasör Seç");
			this.btnDatabaseDirectory.Click += new System.EventHandler(this.btnDatabaseDirectory_Click);
			// 
			// cmbAutoDatabaseBackupDayInterval
			// 
			this.cmbAutoDatabaseBackupDayInterval.Location = new System.Drawing.Point(424, 8);
			this.cmbAutoDatabaseBackupDayInterval.Name = "cmbAutoDatabaseBackupDayInterval";
			this.cmbAutoDatabaseBackupDayInterval.Size = new System.Drawing.Size(48, 21);
			this.cmbAutoDatabaseBackupDayInterval.TabIndex = 0;
			// 
			// lblAutoDatabaseBackupDayInterval
			// 
			this.lblAutoDatabaseBackupDayInterval.Location = new System.Drawing.Point(8, 8);
			this.lblAutoDatabaseBackupDayInterval.Name = "lblAutoDatabaseBackupDayInterval";
			this.lblAutoDatabaseBackupDayInterval.Size = new System.Drawing.Size(408, 16);
			this.lblAutoDatabaseBackupDayInterval.TabIndex = 98;
			this.lblAutoDatabaseBackupDayInterval.Text = "Otomatik Veritabanı Yedekleme Gün Aralığı (0 İse Çalışmaz)";
			// 
			// lblDay
			// 
			this.lblDay.Location = new System.Drawing.Point(480, 8);
			this.lblDay.Name = "lblDay";
			this.lblDay.Size = new System.Drawing.Size(24, 16);
			this.lblDay.TabIndex = 99;
			this.lblDay.Text = "gün";
			// 
			// lblDay2
			// 
			this.lblDay2.Location = new System.Drawing.Point(480, 40);
			this.lblDay2.Name = "lblDay2";
			this.lblDay2.Size = new System.Drawing.Size(24, 16);
			this.lblDay2.TabIndex = 102;
			this.lblDay2.Text = "gün";
			// 
			// cmbAutoCurrencyUpdateDayInterval
			// 
			this.cmbAutoCurrencyUpdateDayInterval.Location = new System.Drawing.Point(424, 40);
			this.cmbAutoCurrencyUpdateDayInterval.Name = "cmbAutoCurrencyUpdateDayInterval";
			this.cmbAutoCurrencyUpdateDayInterval.Size = new System.Drawing.Size(48, 21);
			this.cmbAutoCurrencyUpdateDayInterval.TabIndex = 1;
			// 
			// lblAutoCurrencyUpdateDayInterval
			// 
			this.lblAutoCurrencyUpdateDayInterval.Location = new System.Drawing.Point(8, 40);
			this.lblAutoCurrencyUpdateDayInterval.Name = "lblAutoCurrencyUpdateDayInterval";
			this.lblAutoCurrencyUpdateDayInterval.Size = new System.Drawing.Size(408, 16);
			this.lblAutoCurrencyUpdateDayInterval.TabIndex = 108;
			this.lblAutoCurrencyUpdateDayInterval.Text = "Otomatik Döviz Güncelleme Gün Aralığı (0 İse Çalışmaz)";
			// 
			// tcWarnings
			// 
			this.tcWarnings.Controls.Add(this.tpSystemWarnings);
			this.tcWarnings.Controls.Add(this.tpChequeWarnings);
			this.tcWarnings.Controls.Add(this.tpAutomaticChequeProcesses);
			this.tcWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcWarnings.Location = new System.Drawing.Point(0, 0);
			this.tcWarnings.Name = "tcWarnings";
			this.tcWarnings.SelectedIndex = 0;
			this.tcWarnings.Size = new System.Drawing.Size(520, 350);
			this.tcWarnings.TabIndex = 9;
			// 
			// tpSystemWarnings
			// 
			this.tpSystemWarnings.Controls.Add(this.cmbAutoDatabaseBackupDayInterval);
			this.tpSystemWarnings.Controls.Add(this.lblAutoDatabaseBackupDayInterval);
			this.tpSystemWarnings.Controls.Add(this.lblDay);
			this.tpSystemWarnings.Controls.Add(this.lblDay2);
			this.tpSystemWarnings.Controls.Add(this.cmbAutoCurrencyUpdateDayInterval);
			this.tpSystemWarnings.Controls.Add(this.lblAutoCurrencyUpdateDayInterval);
			this.tpSystemWarnings.Location = new System.Drawing.Point(4, 22);
			this.tpSystemWarnings.Name = "tpSystemWarnings";
			this.tpSystemWarnings.Size = new System.Drawing.Size(512, 324);
			this.tpSystemWarnings.TabIndex = 0;
			this.tpSystemWarnings.Text = "Sistem Uyarıları";
			// 
			// tpChequeWarnings
			// 
			this.tpChequeWarnings.Controls.Add(this.lblDay8);
			this.tpChequeWarnings.Controls.Add(this.cmbCheckWarningDayMaturity5);
			this.tpChequeWarnings.Controls.Add(this.lblCheckWarningDayMaturity5);
			this.tpChequeWarnings.Controls.Add(this.lblDay7);
			this.tpChequeWarnings.Controls.Add(this.cmbCheckWarningDayMaturity4);
			this.tpChequeWarnings.Controls.Add(this.lblCheckWarningDayMaturity4);
			this.tpChequeWarnings.Controls.Add(this.cmbCheckWarningDayMaturity);
			this.tpChequeWarnings.Controls.Add(this.lblCheckWarningDayMaturity);
			this.tpChequeWarnings.Controls.Add(this.lblDay4);
			this.tpChequeWarnings.Controls.Add(this.lblDay6);
			this.tpChequeWarnings.Controls.Add(this.cmbCheckWarningDayMaturity3);
			this.tpChequeWarnings.Controls.Add(this.lblCheckWarningDayMaturity3);
			this.tpChequeWarnings.Controls.Add(this.lblDay5);
			this.tpChequeWarnings.Controls.Add(this.cmbCheckWarningDayMaturity2);
			this.tpChequeWarnings.Controls.Add(this.lblCheckWarningDayMaturity2);
			this.tpChequeWarnings.Location = new System.Drawing.Point(4, 22);
			this.tpChequeWarnings.Name = "tpChequeWarnings";
			this.tpChequeWarnings.Size = new System.Drawing.Size(512, 324);
			this.tpChequeWarnings.TabIndex = 1;
			this.tpChequeWarnings.Text = "Çek / Senet Uyarıları";
			// 
			// lblDay8
			// 
			this.lblDay8.Location = new System.Drawing.Point(480, 168);
			this.lblDay8.Name = "lblDay8";
			this.lblDay8.Size = new System.Drawing.Size(24, 16);
			this.lblDay8.TabIndex = 124;
			this.lblDay8.Text = "gün";
			// 
			// cmbCheckWarningDayMaturity5
			// 
			this.cmbCheckWarningDayMaturity5.Location = new System.Drawing.Point(424, 168);
			this.cmbCheckWarningDayMaturity5.Name = "cmbCheckWarningDayMaturity5";
			this.cmbCheckWarningDayMaturity5.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckWarningDayMaturity5.TabIndex = 4;
			// 
			// lblCheckWarningDayMaturity5
			// 
			this.lblCheckWarningDayMaturity5.Location = new System.Drawing.Point(8, 168);
			this.lblCheckWarningDayMaturity5.Name = "lblCheckWarningDayMaturity5";
			this.lblCheckWarningDayMaturity5.Size = new System.Drawing.Size(408, 24);
			this.lblCheckWarningDayMaturity5.TabIndex = 123;
			this.lblCheckWarningDayMaturity5.Text = "Banka teminatındaki çekler / senetler, vadesi gelmeden kaç gün önce uyarılacak ? " +
				"(-1 ise çalışmaz)";
			// 
			// lblDay7
			// 
			this.lblDay7.Location = new System.Drawing.Point(480, 128);
			this.lblDay7.Name = "lblDay7";
			this.lblDay7.Size = new System.Drawing.Size(24, 16);
			this.lblDay7.TabIndex = 121;
			this.lblDay7.Text = "gün";
			// 
			// cmbCheckWarningDayMaturity4
			// 
			this.cmbCheckWarningDayMaturity4.Location = new System.Drawing.Point(424, 128);
			this.cmbCheckWarningDayMaturity4.Name = "cmbCheckWarningDayMaturity4";
			this.cmbCheckWarningDayMaturity4.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckWarningDayMaturity4.TabIndex = 3;
			// 
			// lblCheckWarningDayMaturity4
			// 
			this.lblCheckWarningDayMaturity4.Location = new System.Drawing.Point(8, 128);
			this.lblCheckWarningDayMaturity4.Name = "lblCheckWarningDayMaturity4";
			this.lblCheckWarningDayMaturity4.Size = new System.Drawing.Size(408, 24);
			this.lblCheckWarningDayMaturity4.TabIndex = 120;
			this.lblCheckWarningDayMaturity4.Text = "Bankadaki çekler / senetler, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise çal" +
				"ışmaz)";
			// 
			// cmbCheckWarningDayMaturity
			// 
			this.cmbCheckWarningDayMaturity.Location = new System.Drawing.Point(424, 8);
			this.cmbCheckWarningDayMaturity.Name = "cmbCheckWarningDayMaturity";
			this.cmbCheckWarningDayMaturity.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckWarningDayMaturity.TabIndex = 0;
			// 
			// lblCheckWarningDayMaturity
			// 
			this.lblCheckWarningDayMaturity.Location = new System.Drawing.Point(8, 8);
			this.lblCheckWarningDayMaturity.Name = "lblCheckWarningDayMaturity";
			this.lblCheckWarningDayMaturity.Size = new System.Drawing.Size(408, 24);
			this.lblCheckWarningDayMaturity.TabIndex = 113;
			this.lblCheckWarningDayMaturity.Text = "Portföydeki çekler / senetler, vadesi gelmeden kaç gün önce uyarılacak ? (-1 ise ç" +
				"alışmaz)";
			// 
			// lblDay4
			// 
			this.lblDay4.Location = new System.Drawing.Point(480, 8);
			this.lblDay4.Name = "lblDay4";
			this.lblDay4.Size = new System.Drawing.Size(24, 16);
			this.lblDay4.TabIndex = 114;
			this.lblDay4.Text = "gün";
			// 
			// lblDay6
			// 
			this.lblDay6.Location = new System.Drawing.Point(480, 88);
			this.lblDay6.Name = "lblDay6";
			this.lblDay6.Size = new System.Drawing.Size(24, 16);
			this.lblDay6.TabIndex = 116;
			this.lblDay6.Text = "gün";
			// 
			// cmbCheckWarningDayMaturity3
			// 
			this.cmbCheckWarningDayMaturity3.Location = new System.Drawing.Point(424, 88);
			this.cmbCheckWarningDayMaturity3.Name = "cmbCheckWarningDayMaturity3";
			this.cmbCheckWarningDayMaturity3.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckWarningDayMaturity3.TabIndex = 2;
			// 
			// lblCheckWarningDayMaturity3
			// 
			this.lblCheckWarningDayMaturity3.Location = new System.Drawing.Point(8, 88);
			this.lblCheckWarningDayMaturity3.Name = "lblCheckWarningDayMaturity3";
			this.lblCheckWarningDayMaturity3.Size = new System.Drawing.Size(408, 24);
			this.lblCheckWarningDayMaturity3.TabIndex = 115;
			this.lblCheckWarningDayMaturity3.Text = "Verilmiş müşteri çekleri / senetleri, vadesi gelmeden kaç gün önce uyarılacak ? (-" +
				"1 ise çalışmaz)";
			// 
			// lblDay5
			// 
			this.lblDay5.Location = new System.Drawing.Point(480, 48);
			this.lblDay5.Name = "lblDay5";
			this.lblDay5.Size = new System.Drawing.Size(24, 16);
			this.lblDay5.TabIndex = 118;
			this.lblDay5.Text = "gün";
			// 
			// cmbCheckWarningDayMaturity2
			// 
			this.cmbCheckWarningDayMaturity2.Location = new System.Drawing.Point(424, 48);
			this.cmbCheckWarningDayMaturity2.Name = "cmbCheckWarningDayMaturity2";
			this.cmbCheckWarningDayMaturity2.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckWarningDayMaturity2.TabIndex = 1;
			// 
			// lblCheckWarningDayMaturity2
			// 
			this.lblCheckWarningDayMaturity2.Location = new System.Drawing.Point(8, 48);
			this.lblCheckWarningDayMaturity2.Name = "lblCheckWarningDayMaturity2";
			this.lblCheckWarningDayMaturity2.Size = new System.Drawing.Size(408, 24);
			this.lblCheckWarningDayMaturity2.TabIndex = 117;
			this.lblCheckWarningDayMaturity2.Text = "Verilmiş kendi çeklerimiz / senetlerimiz, vadesi gelmeden kaç gün önce uyarılacak ?" +
				" (-1 ise çalışmaz)";
			// 
			// tpAutomaticChequeProcesses
			// 
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblDay12);
			this.tpAutomaticChequeProcesses.Controls.Add(this.cmbCheckProcessDayMaturity4);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblCheckProcessDayMaturity4);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblDay10);
			this.tpAutomaticChequeProcesses.Controls.Add(this.cmbCheckProcessDayMaturity2);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblCheckProcessDayMaturity2);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblDay13);
			this.tpAutomaticChequeProcesses.Controls.Add(this.cmbCheckProcessDayMaturity5);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblCheckProcessDayMaturity5);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblDay11);
			this.tpAutomaticChequeProcesses.Controls.Add(this.cmbCheckProcessDayMaturity3);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblCheckProcessDayMaturity3);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblDay9);
			this.tpAutomaticChequeProcesses.Controls.Add(this.cmbCheckProcessDayMaturity);
			this.tpAutomaticChequeProcesses.Controls.Add(this.lblCheckProcessDayMaturity);
			this.tpAutomaticChequeProcesses.Location = new System.Drawing.Point(4, 22);
			this.tpAutomaticChequeProcesses.Name = "tpAutomaticChequeProcesses";
			this.tpAutomaticChequeProcesses.Size = new System.Drawing.Size(512, 324);
			this.tpAutomaticChequeProcesses.TabIndex = 2;
			this.tpAutomaticChequeProcesses.Text = "Otomatik Çek / Senet İşlemleri";
			// 
			// lblDay12
			// 
			this.lblDay12.Location = new System.Drawing.Point(480, 128);
			this.lblDay12.Name = "lblDay12";
			this.lblDay12.Size = new System.Drawing.Size(24, 16);
			this.lblDay12.TabIndex = 160;
			this.lblDay12.Text = "gün";
			// 
			// cmbCheckProcessDayMaturity4
			// 
			this.cmbCheckProcessDayMaturity4.Location = new System.Drawing.Point(424, 128);
			this.cmbCheckProcessDayMaturity4.Name = "cmbCheckProcessDayMaturity4";
			this.cmbCheckProcessDayMaturity4.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckProcessDayMaturity4.TabIndex = 3;
			// 
			// lblCheckProcessDayMaturity4
			// 
			this.lblCheckProcessDayMaturity4.Location = new System.Drawing.Point(8, 128);
			this.lblCheckProcessDayMaturity4.Name = "lblCheckProcessDayMaturity4";
			this.lblCheckProcessDayMaturity4.Size = new System.Drawing.Size(408, 32);
			this.lblCheckProcessDayMaturity4.TabIndex = 159;
			this.lblCheckProcessDayMaturity4.Text = "Verilen, vadesinde kur farkı oluşturulacak çeklerin / senetlerin kontrolü vadesind" +
				"en kaç gün sonra yapılacak ? (-1 ise çalışmaz)";
			// 
			// lblDay10
			// 
			this.lblDay10.Location = new System.Drawing.Point(480, 48);
			this.lblDay10.Name = "lblDay10";
			this.lblDay10.Size = new System.Drawing.Size(24, 16);
			this.lblDay10.TabIndex = 157;
			this.lblDay10.Text = "gün";
			// 
			// cmbCheckProcessDayMaturity2
			// 
			this.cmbCheckProcessDayMaturity2.Location = new System.Drawing.Point(424, 48);
			this.cmbCheckProcessDayMaturity2.Name = "cmbCheckProcessDayMaturity2";
			this.cmbCheckProcessDayMaturity2.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckProcessDayMaturity2.TabIndex = 1;
			// 
			// lblCheckProcessDayMaturity2
			// 
			this.lblCheckProcessDayMaturity2.Location = new System.Drawing.Point(8, 48);
			this.lblCheckProcessDayMaturity2.Name = "lblCheckProcessDayMaturity2";
			this.lblCheckProcessDayMaturity2.Size = new System.Drawing.Size(408, 32);
			this.lblCheckProcessDayMaturity2.TabIndex = 156;
			this.lblCheckProcessDayMaturity2.Text = "Alınan, vadesinde kur farkı oluşturulacak çeklerin / senetlerin kontrolü vadesind" +
				"en kaç gün sonra yapılacak ? (-1 ise çalışmaz)";
			// 
			// lblDay13
			// 
			this.lblDay13.Location = new System.Drawing.Point(480, 168);
			this.lblDay13.Name = "lblDay13";
			this.lblDay13.Size = new System.Drawing.Size(24, 16);
			this.lblDay13.TabIndex = 151;
			this.lblDay13.Text = "gün";
			// 
			// cmbCheckProcessDayMaturity5
			// 
			this.cmbCheckProcessDayMaturity5.Location = new System.Drawing.Point(424, 168);
			this.cmbCheckProcessDayMaturity5.Name = "cmbCheckProcessDayMaturity5";
			this.cmbCheckProcessDayMaturity5.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckProcessDayMaturity5.TabIndex = 4;
			// 
			// lblCheckProcessDayMaturity5
			// 
			this.lblCheckProcessDayMaturity5.Location = new System.Drawing.Point(8, 168);
			this.lblCheckProcessDayMaturity5.Name = "lblCheckProcessDayMaturity5";
			this.lblCheckProcessDayMaturity5.Size = new System.Drawing.Size(408, 32);
			this.lblCheckProcessDayMaturity5.TabIndex = 150;
			this.lblCheckProcessDayMaturity5.Text = "Verilen, vadesinde cari hesabı güncelleyecek çeklerin / senetlerin kontrolü vadesi" +
				"nden kaç gün sonra yapılacak ? (-1 ise çalışmaz)";
			// 
			// lblDay11
			// 
			this.lblDay11.Location = new System.Drawing.Point(480, 88);
			this.lblDay11.Name = "lblDay11";
			this.lblDay11.Size = new System.Drawing.Size(24, 16);
			this.lblDay11.TabIndex = 145;
			this.lblDay11.Text = "gün";
			// 
			// cmbCheckProcessDayMaturity3
			// 
			this.cmbCheckProcessDayMaturity3.Location = new System.Drawing.Point(424, 88);
			this.cmbCheckProcessDayMaturity3.Name = "cmbCheckProcessDayMaturity3";
			this.cmbCheckProcessDayMaturity3.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckProcessDayMaturity3.TabIndex = 2;
			// 
			// lblCheckProcessDayMaturity3
			// 
			this.lblCheckProcessDayMaturity3.Location = new System.Drawing.Point(8, 88);
			this.lblCheckProcessDayMaturity3.Name = "lblCheckProcessDayMaturity3";
			this.lblCheckProcessDayMaturity3.Size = new System.Drawing.Size(408, 32);
			this.lblCheckProcessDayMaturity3.TabIndex = 144;
			this.lblCheckProcessDayMaturity3.Text = "Alınan, vadesinde cari hesabı güncelleyecek çeklerin / senetlerin kontrolü vadesin" +
				"den kaç gün sonra yapılacak ? (-1 ise çalışmaz)";
			// 
			// lblDay9
			// 
			this.lblDay9.Location = new System.Drawing.Point(480, 8);
			this.lblDay9.Name = "lblDay9";
			this.lblDay9.Size = new System.Drawing.Size(24, 16);
			this.lblDay9.TabIndex = 142;
			this.lblDay9.Text = "gün";
			// 
			// cmbCheckProcessDayMaturity
			// 
			this.cmbCheckProcessDayMaturity.Location = new System.Drawing.Point(424, 8);
			this.cmbCheckProcessDayMaturity.Name = "cmbCheckProcessDayMaturity";
			this.cmbCheckProcessDayMaturity.Size = new System.Drawing.Size(48, 21);
			this.cmbCheckProcessDayMaturity.TabIndex = 0;
			// 
			// lblCheckProcessDayMaturity
			// 
			this.lblCheckProcessDayMaturity.Location = new System.Drawing.Point(8, 8);
			this.lblCheckProcessDayMaturity.Name = "lblCheckProcessDayMaturity";
			this.lblCheckProcessDayMaturity.Size = new System.Drawing.Size(408, 32);
			this.lblCheckProcessDayMaturity.TabIndex = 141;
			this.lblCheckProcessDayMaturity.Text = "Portföydeki, vadesi gelen çeklerin / senetlerin kontrolü vadesinden kaç gün sonra" +
				" yapılacak ? (-1 ise çalışmaz)";
			// 
			// btnMailSettings_FileControlDirectory
			// 
			this.btnMailSettings_FileControlDirectory.Location = new System.Drawing.Point(320, 264);
			this.btnMailSettings_FileControlDirectory.Name = "btnMailSettings_FileControlDirectory";
			this.btnMailSettings_FileControlDirectory.Size = new System.Drawing.Size(24, 24);
			this.btnMailSettings_FileControlDirectory.TabIndex = 10;
			this.btnMailSettings_FileControlDirectory.Text = "...";
			this.ttToolTip.SetToolTip(this.btnMailSettings_FileControlDirectory, "Klasör Seç");
			this.btnMailSettings_FileControlDirectory.Click += new System.EventHandler(this.btnMailSettings_FileControlDirectory_Click);
			// 
			// btnUnCheckAll
			// 
			this.btnUnCheckAll.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnUnCheckAll.Image = ( (System.Drawing.Image)( resources.GetObject("btnUnCheckAll.Image") ) );
			this.btnUnCheckAll.Location = new System.Drawing.Point(488, 104);
			this.btnUnCheckAll.Name = "btnUnCheckAll";
			this.btnUnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnUnCheckAll.TabIndex = 15;
			this.ttToolTip.SetToolTip(this.btnUnCheckAll, "Tümünü Kaldır");
			this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btnCheckAll.Image = ( (System.Drawing.Image)( resources.GetObject("btnCheckAll.Image") ) );
			this.btnCheckAll.Location = new System.Drawing.Point(488, 72);
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnCheckAll.TabIndex = 14;
			this.ttToolTip.SetToolTip(this.btnCheckAll, "Tümünü Seç");
			this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.Location = new System.Drawing.Point(168, 40);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(368, 21);
			this.cmbLanguage.TabIndex = 8;
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(8, 40);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(152, 16);
			this.lblLanguage.TabIndex = 108;
			this.lblLanguage.Text = "Dili";
			// 
			// tcSettings
			// 
			this.tcSettings.Controls.Add(this.tpGeneral);
			this.tcSettings.Controls.Add(this.tpStockCards);
			this.tcSettings.Controls.Add(this.tpCheque);
			this.tcSettings.Controls.Add(this.tpBranches);
			this.tcSettings.Controls.Add(this.tpDiscount);
			this.tcSettings.Controls.Add(this.tpChooseScreens);
			this.tcSettings.Controls.Add(this.tpMail);
			this.tcSettings.Controls.Add(this.tpWarnings);
			this.tcSettings.Location = new System.Drawing.Point(8, 72);
			this.tcSettings.Name = "tcSettings";
			this.tcSettings.SelectedIndex = 0;
			this.tcSettings.Size = new System.Drawing.Size(528, 376);
			this.tcSettings.TabIndex = 109;
			// 
			// tpGeneral
			// 
			this.tpGeneral.Controls.Add(this.cmbDefaultDepotNo);
			this.tpGeneral.Controls.Add(this.lblDefaultDepotNo);
			this.tpGeneral.Controls.Add(this.txtMaxReceiptCount);
			this.tpGeneral.Controls.Add(this.lblMaxReceiptCount);
			this.tpGeneral.Controls.Add(this.txtMaxStockCardCount);
			this.tpGeneral.Controls.Add(this.lblMaxStockCardCount);
			this.tpGeneral.Controls.Add(this.txtReceiptDateTimeLastDayCount);
			this.tpGeneral.Controls.Add(this.lblReceiptDateTimeLastDayCount);
			this.tpGeneral.Controls.Add(this.chkAutoCreateDocumentNo);
			this.tpGeneral.Controls.Add(this.chkLoadActiveCards);
			this.tpGeneral.Controls.Add(this.chkSaveLoadFilters);
			this.tpGeneral.Controls.Add(this.chkSaveLoadFinds);
			this.tpGeneral.Controls.Add(this.cmbUsedCurrencyPrice);
			this.tpGeneral.Controls.Add(this.lblUsedCurrencyPrice);
			this.tpGeneral.Controls.Add(this.cmbUsedBuyPrice);
			this.tpGeneral.Controls.Add(this.lblUsedBuyPrice);
			this.tpGeneral.Controls.Add(this.cmbUsedSellPrice);
			this.tpGeneral.Controls.Add(this.lblUsedSellPrice);
			this.tpGeneral.Location = new System.Drawing.Point(4, 22);
			this.tpGeneral.Name = "tpGeneral";
			this.tpGeneral.Size = new System.Drawing.Size(520, 350);
			this.tpGeneral.TabIndex = 1;
			this.tpGeneral.Text = "Genel";
			this.tpGeneral.Visible = false;
			// 
			// cmbDefaultDepotNo
			// 
			this.cmbDefaultDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultDepotNo.Location = new System.Drawing.Point(344, 8);
			this.cmbDefaultDepotNo.Name = "cmbDefaultDepotNo";
			this.cmbDefaultDepotNo.Size = new System.Drawing.Size(168, 21);
			this.cmbDefaultDepotNo.TabIndex = 0;
			// 
			// lblDefaultDepotNo
			// 
			this.lblDefaultDepotNo.Location = new System.Drawing.Point(8, 8);
			this.lblDefaultDepotNo.Name = "lblDefaultDepotNo";
			this.lblDefaultDepotNo.Size = new System.Drawing.Size(328, 16);
			this.lblDefaultDepotNo.TabIndex = 0;
			this.lblDefaultDepotNo.Text = "Varsayılan / Mağaza Depo";
			// 
			// txtMaxReceiptCount
			// 
			this.txtMaxReceiptCount.Location = new System.Drawing.Point(344, 168);
			this.txtMaxReceiptCount.Name = "txtMaxReceiptCount";
			this.txtMaxReceiptCount.Size = new System.Drawing.Size(168, 20);
			this.txtMaxReceiptCount.TabIndex = 5;
			this.txtMaxReceiptCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaxReceiptCount
			// 
			this.lblMaxReceiptCount.Location = new System.Drawing.Point(8, 168);
			this.lblMaxReceiptCount.Name = "lblMaxReceiptCount";
			this.lblMaxReceiptCount.Size = new System.Drawing.Size(328, 16);
			this.lblMaxReceiptCount.TabIndex = 138;
			this.lblMaxReceiptCount.Text = "En Fazla Listelenecek Fiş Sayısı (0 İse Sınır Yok)";
			// 
			// txtMaxStockCardCount
			// 
			this.txtMaxStockCardCount.Location = new System.Drawing.Point(344, 136);
			this.txtMaxStockCardCount.Name = "txtMaxStockCardCount";
			this.txtMaxStockCardCount.Size = new System.Drawing.Size(168, 20);
			this.txtMaxStockCardCount.TabIndex = 4;
			this.txtMaxStockCardCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaxStockCardCount
			// 
			this.lblMaxStockCardCount.Location = new System.Drawing.Point(8, 136);
			this.lblMaxStockCardCount.Name = "lblMaxStockCardCount";
			this.lblMaxStockCardCount.Size = new System.Drawing.Size(328, 16);
			this.lblMaxStockCardCount.TabIndex = 137;
			this.lblMaxStockCardCount.Text = "En Fazla Listelenecek Ürün Sayısı (0 İse Sınır Yok)";
			// 
			// txtReceiptDateTimeLastDayCount
			// 
			this.txtReceiptDateTimeLastDayCount.Location = new System.Drawing.Point(344, 200);
			this.txtReceiptDateTimeLastDayCount.Name = "txtReceiptDateTimeLastDayCount";
			this.txtReceiptDateTimeLastDayCount.Size = new System.Drawing.Size(168, 20);
			this.txtReceiptDateTimeLastDayCount.TabIndex = 6;
			this.txtReceiptDateTimeLastDayCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptDateTimeLastDayCount
			// 
			this.lblReceiptDateTimeLastDayCount.Location = new System.Drawing.Point(8, 200);
			this.lblReceiptDateTimeLastDayCount.Name = "lblReceiptDateTimeLastDayCount";
			this.lblReceiptDateTimeLastDayCount.Size = new System.Drawing.Size(328, 16);
			this.lblReceiptDateTimeLastDayCount.TabIndex = 136;
			this.lblReceiptDateTimeLastDayCount.Text = "Fişlerde Default Fiş Tarihi Filtre Gün Sınırı (0 İse Sınır Yok)";
			// 
			// chkAutoCreateDocumentNo
			// 
			this.chkAutoCreateDocumentNo.Location = new System.Drawing.Point(8, 296);
			this.chkAutoCreateDocumentNo.Name = "chkAutoCreateDocumentNo";
			this.chkAutoCreateDocumentNo.Size = new System.Drawing.Size(504, 16);
			this.chkAutoCreateDocumentNo.TabIndex = 9;
			this.chkAutoCreateDocumentNo.Text = "Fişlerde Otomatik Evrak Numarası Oluştur";
			// 
			// chkLoadActiveCards
			// 
			this.chkLoadActiveCards.Location = new System.Drawing.Point(8, 320);
			this.chkLoadActiveCards.Name = "chkLoadActiveCards";
			this.chkLoadActiveCards.Size = new System.Drawing.Size(504, 32);
			this.chkLoadActiveCards.TabIndex = 10;
			this.chkLoadActiveCards.Text = "Kartlarda Default Olarak \'Aktif\' Olanlar Yüklensin. (\'Ürünler\', \'Cari Hesaplar\', \'P" +
				"ersoneller\', \'Banka Hesapları\' Bölümlerinde Geçerlidir.)";
			// 
			// chkSaveLoadFilters
			// 
			this.chkSaveLoadFilters.Location = new System.Drawing.Point(8, 264);
			this.chkSaveLoadFilters.Name = "chkSaveLoadFilters";
			this.chkSaveLoadFilters.Size = new System.Drawing.Size(504, 16);
			this.chkSaveLoadFilters.TabIndex = 8;
			this.chkSaveLoadFilters.Text = "Son Yapılan Filtreyi Sakla ve Yükle";
			// 
			// chkSaveLoadFinds
			// 
			this.chkSaveLoadFinds.Location = new System.Drawing.Point(8, 232);
			this.chkSaveLoadFinds.Name = "chkSaveLoadFinds";
			this.chkSaveLoadFinds.Size = new System.Drawing.Size(504, 16);
			this.chkSaveLoadFinds.TabIndex = 7;
			this.chkSaveLoadFinds.Text = "Son Yapılan Aramayı Sakla ve Yükle";
			// 
			// cmbUsedCurrencyPrice
			// 
			this.cmbUsedCurrencyPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUsedCurrencyPrice.Location = new System.Drawing.Point(344, 104);
			this.cmbUsedCurrencyPrice.Name = "cmbUsedCurrencyPrice";
			this.cmbUsedCurrencyPrice.Size = new System.Drawing.Size(168, 21);
			this.cmbUsedCurrencyPrice.TabIndex = 3;
			// 
			// lblUsedCurrencyPrice
			// 
			this.lblUsedCurrencyPrice.Location = new System.Drawing.Point(8, 104);
			this.lblUsedCurrencyPrice.Name = "lblUsedCurrencyPrice";
			this.lblUsedCurrencyPrice.Size = new System.Drawing.Size(328, 16);
			this.lblUsedCurrencyPrice.TabIndex = 148;
			this.lblUsedCurrencyPrice.Text = "Kullanılacak Döviz Fiyatı";
			// 
			// cmbUsedBuyPrice
			// 
			this.cmbUsedBuyPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUsedBuyPrice.Location = new System.Drawing.Point(344, 40);
			this.cmbUsedBuyPrice.Name = "cmbUsedBuyPrice";
			this.cmbUsedBuyPrice.Size = new System.Drawing.Size(168, 21);
			this.cmbUsedBuyPrice.TabIndex = 1;
			// 
			// lblUsedBuyPrice
			// 
			this.lblUsedBuyPrice.Location = new System.Drawing.Point(8, 40);
			this.lblUsedBuyPrice.Name = "lblUsedBuyPrice";
			this.lblUsedBuyPrice.Size = new System.Drawing.Size(328, 16);
			this.lblUsedBuyPrice.TabIndex = 147;
			this.lblUsedBuyPrice.Text = "Kullanılacak Alış Fiyatı";
			// 
			// cmbUsedSellPrice
			// 
			this.cmbUsedSellPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUsedSellPrice.Location = new System.Drawing.Point(344, 72);
			this.cmbUsedSellPrice.Name = "cmbUsedSellPrice";
			this.cmbUsedSellPrice.Size = new System.Drawing.Size(168, 21);
			this.cmbUsedSellPrice.TabIndex = 2;
			// 
			// lblUsedSellPrice
			// 
			this.lblUsedSellPrice.Location = new System.Drawing.Point(8, 72);
			this.lblUsedSellPrice.Name = "lblUsedSellPrice";
			this.lblUsedSellPrice.Size = new System.Drawing.Size(328, 16);
			this.lblUsedSellPrice.TabIndex = 146;
			this.lblUsedSellPrice.Text = "Kullanılacak Satış Fiyatı";
			// 
			// tpStockCards
			// 
			this.tpStockCards.Controls.Add(this.chkLoadAllStockCardFields);
			this.tpStockCards.Controls.Add(this.cmbDefaultCurrencyNo3);
			this.tpStockCards.Controls.Add(this.lblDefaultCurrencyNo3);
			this.tpStockCards.Controls.Add(this.cmbDefaultCurrencyNo2);
			this.tpStockCards.Controls.Add(this.lblDefaultCurrencyNo2);
			this.tpStockCards.Controls.Add(this.cmbDefaultStockSellType);
			this.tpStockCards.Controls.Add(this.lblDefaultStockSellType);
			this.tpStockCards.Controls.Add(this.lblDefaultStockCardType);
			this.tpStockCards.Controls.Add(this.cmbDefaultStockCardType);
			this.tpStockCards.Controls.Add(this.cmbDefaultCurrencyNo);
			this.tpStockCards.Controls.Add(this.lblDefaultCurrencyNo);
			this.tpStockCards.Controls.Add(this.cmbDefaultSellVAT);
			this.tpStockCards.Controls.Add(this.lblDefaultSellVAT);
			this.tpStockCards.Controls.Add(this.cmbDefaultBuyVAT);
			this.tpStockCards.Controls.Add(this.lblDefaultBuyVAT);
			this.tpStockCards.Controls.Add(this.lblDefaultBarcodeType);
			this.tpStockCards.Controls.Add(this.cmbDefaultBarcodeType);
			this.tpStockCards.Location = new System.Drawing.Point(4, 22);
			this.tpStockCards.Name = "tpStockCards";
			this.tpStockCards.Size = new System.Drawing.Size(520, 350);
			this.tpStockCards.TabIndex = 2;
			this.tpStockCards.Text = "Ürünler";
			this.tpStockCards.Visible = false;
			// 
			// chkLoadAllStockCardFields
			// 
			this.chkLoadAllStockCardFields.Location = new System.Drawing.Point(8, 264);
			this.chkLoadAllStockCardFields.Name = "chkLoadAllStockCardFields";
			this.chkLoadAllStockCardFields.Size = new System.Drawing.Size(336, 16);
			this.chkLoadAllStockCardFields.TabIndex = 10;
			this.chkLoadAllStockCardFields.Text = "Ürünler Bölümünde Ürünlere Ait Tüm Alanları Yükle";
			// 
			// cmbDefaultCurrencyNo3
			// 
			this.cmbDefaultCurrencyNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultCurrencyNo3.Location = new System.Drawing.Point(216, 168);
			this.cmbDefaultCurrencyNo3.Name = "cmbDefaultCurrencyNo3";
			this.cmbDefaultCurrencyNo3.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultCurrencyNo3.TabIndex = 5;
			// 
			// lblDefaultCurrencyNo3
			// 
			this.lblDefaultCurrencyNo3.Location = new System.Drawing.Point(8, 168);
			this.lblDefaultCurrencyNo3.Name = "lblDefaultCurrencyNo3";
			this.lblDefaultCurrencyNo3.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultCurrencyNo3.TabIndex = 180;
			this.lblDefaultCurrencyNo3.Text = "Varsayılan Döviz Türü 3";
			// 
			// cmbDefaultCurrencyNo2
			// 
			this.cmbDefaultCurrencyNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultCurrencyNo2.Location = new System.Drawing.Point(216, 136);
			this.cmbDefaultCurrencyNo2.Name = "cmbDefaultCurrencyNo2";
			this.cmbDefaultCurrencyNo2.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultCurrencyNo2.TabIndex = 4;
			// 
			// lblDefaultCurrencyNo2
			// 
			this.lblDefaultCurrencyNo2.Location = new System.Drawing.Point(8, 136);
			this.lblDefaultCurrencyNo2.Name = "lblDefaultCurrencyNo2";
			this.lblDefaultCurrencyNo2.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultCurrencyNo2.TabIndex = 179;
			this.lblDefaultCurrencyNo2.Text = "Varsayılan Döviz Türü 2";
			// 
			// cmbDefaultStockSellType
			// 
			this.cmbDefaultStockSellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultStockSellType.Location = new System.Drawing.Point(216, 40);
			this.cmbDefaultStockSellType.Name = "cmbDefaultStockSellType";
			this.cmbDefaultStockSellType.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultStockSellType.TabIndex = 1;
			// 
			// lblDefaultStockSellType
			// 
			this.lblDefaultStockSellType.Location = new System.Drawing.Point(8, 40);
			this.lblDefaultStockSellType.Name = "lblDefaultStockSellType";
			this.lblDefaultStockSellType.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultStockSellType.TabIndex = 178;
			this.lblDefaultStockSellType.Text = "Varsayılan Satış Tipi";
			// 
			// lblDefaultStockCardType
			// 
			this.lblDefaultStockCardType.Location = new System.Drawing.Point(8, 8);
			this.lblDefaultStockCardType.Name = "lblDefaultStockCardType";
			this.lblDefaultStockCardType.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultStockCardType.TabIndex = 177;
			this.lblDefaultStockCardType.Text = "Varsayılan Ürün Tipi";
			// 
			// cmbDefaultStockCardType
			// 
			this.cmbDefaultStockCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultStockCardType.Location = new System.Drawing.Point(216, 8);
			this.cmbDefaultStockCardType.Name = "cmbDefaultStockCardType";
			this.cmbDefaultStockCardType.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultStockCardType.TabIndex = 0;
			// 
			// cmbDefaultCurrencyNo
			// 
			this.cmbDefaultCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultCurrencyNo.Location = new System.Drawing.Point(216, 104);
			this.cmbDefaultCurrencyNo.Name = "cmbDefaultCurrencyNo";
			this.cmbDefaultCurrencyNo.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultCurrencyNo.TabIndex = 3;
			// 
			// lblDefaultCurrencyNo
			// 
			this.lblDefaultCurrencyNo.Location = new System.Drawing.Point(8, 104);
			this.lblDefaultCurrencyNo.Name = "lblDefaultCurrencyNo";
			this.lblDefaultCurrencyNo.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultCurrencyNo.TabIndex = 176;
			this.lblDefaultCurrencyNo.Text = "Varsayılan Döviz Türü";
			// 
			// cmbDefaultSellVAT
			// 
			this.cmbDefaultSellVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultSellVAT.ItemHeight = 13;
			this.cmbDefaultSellVAT.Location = new System.Drawing.Point(216, 232);
			this.cmbDefaultSellVAT.Name = "cmbDefaultSellVAT";
			this.cmbDefaultSellVAT.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultSellVAT.TabIndex = 8;
			// 
			// lblDefaultSellVAT
			// 
			this.lblDefaultSellVAT.Location = new System.Drawing.Point(8, 232);
			this.lblDefaultSellVAT.Name = "lblDefaultSellVAT";
			this.lblDefaultSellVAT.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultSellVAT.TabIndex = 174;
			this.lblDefaultSellVAT.Text = "Varsayılan Satış KDV\' si";
			// 
			// cmbDefaultBuyVAT
			// 
			this.cmbDefaultBuyVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultBuyVAT.ItemHeight = 13;
			this.cmbDefaultBuyVAT.Location = new System.Drawing.Point(216, 200);
			this.cmbDefaultBuyVAT.Name = "cmbDefaultBuyVAT";
			this.cmbDefaultBuyVAT.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultBuyVAT.TabIndex = 6;
			// 
			// lblDefaultBuyVAT
			// 
			this.lblDefaultBuyVAT.Location = new System.Drawing.Point(8, 200);
			this.lblDefaultBuyVAT.Name = "lblDefaultBuyVAT";
			this.lblDefaultBuyVAT.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultBuyVAT.TabIndex = 173;
			this.lblDefaultBuyVAT.Text = "Varsayılan Alış KDV\' si";
			// 
			// lblDefaultBarcodeType
			// 
			this.lblDefaultBarcodeType.Location = new System.Drawing.Point(8, 72);
			this.lblDefaultBarcodeType.Name = "lblDefaultBarcodeType";
			this.lblDefaultBarcodeType.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultBarcodeType.TabIndex = 175;
			this.lblDefaultBarcodeType.Text = "Varsayılan Barkod Tipi";
			// 
			// cmbDefaultBarcodeType
			// 
			this.cmbDefaultBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultBarcodeType.Location = new System.Drawing.Point(216, 72);
			this.cmbDefaultBarcodeType.Name = "cmbDefaultBarcodeType";
			this.cmbDefaultBarcodeType.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultBarcodeType.TabIndex = 2;
			// 
			// tpCheque
			// 
			this.tpCheque.Controls.Add(this.chkSetChequeNoToSpecialCode);
			this.tpCheque.Controls.Add(this.chkShowChequeNumberChanges);
			this.tpCheque.Controls.Add(this.lblDefaultChequeCurrentUpdateType);
			this.tpCheque.Controls.Add(this.cmbDefaultChequeCurrentUpdateType);
			this.tpCheque.Location = new System.Drawing.Point(4, 22);
			this.tpCheque.Name = "tpCheque";
			this.tpCheque.Padding = new System.Windows.Forms.Padding(3);
			this.tpCheque.Size = new System.Drawing.Size(520, 350);
			this.tpCheque.TabIndex = 8;
			this.tpCheque.Text = "Çekler / Senetler";
			// 
			// chkSetChequeNoToSpecialCode
			// 
			this.chkSetChequeNoToSpecialCode.Location = new System.Drawing.Point(8, 48);
			this.chkSetChequeNoToSpecialCode.Name = "chkSetChequeNoToSpecialCode";
			this.chkSetChequeNoToSpecialCode.Size = new System.Drawing.Size(504, 16);
			this.chkSetChequeNoToSpecialCode.TabIndex = 1;
			this.chkSetChequeNoToSpecialCode.Text = "Çek okuyucudan çek okutulduğunda çek numarasını \"Özel Kod\" alanına ata.";
			// 
			// chkShowChequeNumberChanges
			// 
			this.chkShowChequeNumberChanges.Location = new System.Drawing.Point(8, 8);
			this.chkShowChequeNumberChanges.Name = "chkShowChequeNumberChanges";
			this.chkShowChequeNumberChanges.Size = new System.Drawing.Size(504, 32);
			this.chkShowChequeNumberChanges.TabIndex = 0;
			this.chkShowChequeNumberChanges.Text = "Çekler / Senetler kayıt edilirken \"Portföy\" ve \"Takip\" numaralarındaki otomatik y" +
				"apılan değişiklikleri göster.";
			// 
			// lblDefaultChequeCurrentUpdateType
			// 
			this.lblDefaultChequeCurrentUpdateType.Location = new System.Drawing.Point(8, 80);
			this.lblDefaultChequeCurrentUpdateType.Name = "lblDefaultChequeCurrentUpdateType";
			this.lblDefaultChequeCurrentUpdateType.Size = new System.Drawing.Size(200, 16);
			this.lblDefaultChequeCurrentUpdateType.TabIndex = 179;
			this.lblDefaultChequeCurrentUpdateType.Text = "Varsayılan C/H Güncelleme Tipi";
			// 
			// cmbDefaultChequeCurrentUpdateType
			// 
			this.cmbDefaultChequeCurrentUpdateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDefaultChequeCurrentUpdateType.Location = new System.Drawing.Point(216, 80);
			this.cmbDefaultChequeCurrentUpdateType.Name = "cmbDefaultChequeCurrentUpdateType";
			this.cmbDefaultChequeCurrentUpdateType.Size = new System.Drawing.Size(128, 21);
			this.cmbDefaultChequeCurrentUpdateType.TabIndex = 2;
			// 
			// tpBranches
			// 
			this.tpBranches.Controls.Add(this.lbApplicableBranches);
			this.tpBranches.Controls.Add(this.lblApplicableBranches);
			this.tpBranches.Controls.Add(this.btnUnCheckAll);
			this.tpBranches.Controls.Add(this.btnCheckAll);
			this.tpBranches.Controls.Add(this.chkApplyToOtherBranches);
			this.tpBranches.Controls.Add(this.chkAskWhenApplyingToOtherBranches);
			this.tpBranches.Location = new System.Drawing.Point(4, 22);
			this.tpBranches.Name = "tpBranches";
			this.tpBranches.Size = new System.Drawing.Size(520, 350);
			this.tpBranches.TabIndex = 7;
			this.tpBranches.Text = "Şubeler / Firmalar";
			// 
			// lbApplicableBranches
			// 
			this.lbApplicableBranches.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lbApplicableBranches.IntegralHeight = false;
			this.lbApplicableBranches.Location = new System.Drawing.Point(8, 88);
			this.lbApplicableBranches.Name = "lbApplicableBranches";
			this.lbApplicableBranches.Size = new System.Drawing.Size(472, 256);
			this.lbApplicableBranches.TabIndex = 333;
			// 
			// lblApplicableBranches
			// 
			this.lblApplicableBranches.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblApplicableBranches.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblApplicableBranches.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblApplicableBranches.ForeColor = System.Drawing.Color.White;
			this.lblApplicableBranches.Location = new System.Drawing.Point(8, 72);
			this.lblApplicableBranches.Name = "lblApplicableBranches";
			this.lblApplicableBranches.Size = new System.Drawing.Size(472, 16);
			this.lblApplicableBranches.TabIndex = 332;
			this.lblApplicableBranches.Text = "Değişikliklerin Uygulanacağı Şubeler / Firmalar";
			this.lblApplicableBranches.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkApplyToOtherBranches
			// 
			this.chkApplyToOtherBranches.Location = new System.Drawing.Point(8, 8);
			this.chkApplyToOtherBranches.Name = "chkApplyToOtherBranches";
			this.chkApplyToOtherBranches.Size = new System.Drawing.Size(504, 32);
			this.chkApplyToOtherBranches.TabIndex = 11;
			this.chkApplyToOtherBranches.Text = "Ana Şube / Firmada ürünler ve ürünlerle ilgili tanımlarda yapılan değişiklikler di" +
				"ğer Şube / Firmalara da uygulansın";
			this.chkApplyToOtherBranches.Click += new System.EventHandler(this.chkApplyToOtherBranches_CheckedChanged);
			// 
			// chkAskWhenApplyingToOtherBranches
			// 
			this.chkAskWhenApplyingToOtherBranches.Location = new System.Drawing.Point(8, 48);
			this.chkAskWhenApplyingToOtherBranches.Name = "chkAskWhenApplyingToOtherBranches";
			this.chkAskWhenApplyingToOtherBranches.Size = new System.Drawing.Size(504, 16);
			this.chkAskWhenApplyingToOtherBranches.TabIndex = 12;
			this.chkAskWhenApplyingToOtherBranches.Text = "Diğer Şube / Firmalara da uygulanırken uyar";
			// 
			// tpDiscount
			// 
			this.tpDiscount.Controls.Add(this.txtMaxCreditCardWithInstallmentsDiscount);
			this.tpDiscount.Controls.Add(this.lblMaxCreditCardWithInstallmentsDiscount);
			this.tpDiscount.Controls.Add(this.txtMaxCashDiscount);
			this.tpDiscount.Controls.Add(this.txtMaxOnCreditDiscount);
			this.tpDiscount.Controls.Add(this.txtMaxCreditCardDiscount);
			this.tpDiscount.Controls.Add(this.txtMaxTicketDiscount);
			this.tpDiscount.Controls.Add(this.lblMaxCashDiscount);
			this.tpDiscount.Controls.Add(this.lblMaxOnCreditDiscount);
			this.tpDiscount.Controls.Add(this.lblMaxCreditCardDiscount);
			this.tpDiscount.Controls.Add(this.lblMaxTicketDiscount);
			this.tpDiscount.Location = new System.Drawing.Point(4, 22);
			this.tpDiscount.Name = "tpDiscount";
			this.tpDiscount.Size = new System.Drawing.Size(520, 350);
			this.tpDiscount.TabIndex = 5;
			this.tpDiscount.Text = "İndirim";
			// 
			// txtMaxCreditCardWithInstallmentsDiscount
			// 
			this.txtMaxCreditCardWithInstallmentsDiscount.Location = new System.Drawing.Point(208, 72);
			this.txtMaxCreditCardWithInstallmentsDiscount.Name = "txtMaxCreditCardWithInstallmentsDiscount";
			this.txtMaxCreditCardWithInstallmentsDiscount.Size = new System.Drawing.Size(120, 20);
			this.txtMaxCreditCardWithInstallmentsDiscount.TabIndex = 2;
			this.txtMaxCreditCardWithInstallmentsDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaxCreditCardWithInstallmentsDiscount
			// 
			this.lblMaxCreditCardWithInstallmentsDiscount.Location = new System.Drawing.Point(8, 72);
			this.lblMaxCreditCardWithInstallmentsDiscount.Name = "lblMaxCreditCardWithInstallmentsDiscount";
			this.lblMaxCreditCardWithInstallmentsDiscount.Size = new System.Drawing.Size(192, 16);
			this.lblMaxCreditCardWithInstallmentsDiscount.TabIndex = 142;
			this.lblMaxCreditCardWithInstallmentsDiscount.Text = "Max. Taksitli Kredi Kartı İndirimi (%)";
			// 
			// txtMaxCashDiscount
			// 
			this.txtMaxCashDiscount.Location = new System.Drawing.Point(208, 8);
			this.txtMaxCashDiscount.Name = "txtMaxCashDiscount";
			this.txtMaxCashDiscount.Size = new System.Drawing.Size(120, 20);
			this.txtMaxCashDiscount.TabIndex = 0;
			this.txtMaxCashDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMaxOnCreditDiscount
			// 
			this.txtMaxOnCreditDiscount.Location = new System.Drawing.Point(208, 136);
			this.txtMaxOnCreditDiscount.Name = "txtMaxOnCreditDiscount";
			this.txtMaxOnCreditDiscount.Size = new System.Drawing.Size(120, 20);
			this.txtMaxOnCreditDiscount.TabIndex = 4;
			this.txtMaxOnCreditDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMaxCreditCardDiscount
			// 
			this.txtMaxCreditCardDiscount.Location = new System.Drawing.Point(208, 40);
			this.txtMaxCreditCardDiscount.Name = "txtMaxCreditCardDiscount";
			this.txtMaxCreditCardDiscount.Size = new System.Drawing.Size(120, 20);
			this.txtMaxCreditCardDiscount.TabIndex = 1;
			this.txtMaxCreditCardDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMaxTicketDiscount
			// 
			this.txtMaxTicketDiscount.Location = new System.Drawing.Point(208, 104);
			this.txtMaxTicketDiscount.Name = "txtMaxTicketDiscount";
			this.txtMaxTicketDiscount.Size = new System.Drawing.Size(120, 20);
			this.txtMaxTicketDiscount.TabIndex = 3;
			this.txtMaxTicketDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaxCashDiscount
			// 
			this.lblMaxCashDiscount.Location = new System.Drawing.Point(8, 8);
			this.lblMaxCashDiscount.Name = "lblMaxCashDiscount";
			this.lblMaxCashDiscount.Size = new System.Drawing.Size(192, 16);
			this.lblMaxCashDiscount.TabIndex = 137;
			this.lblMaxCashDiscount.Text = "Max. Nakit İndirimi (%)";
			// 
			// lblMaxOnCreditDiscount
			// 
			this.lblMaxOnCreditDiscount.Location = new System.Drawing.Point(8, 136);
			this.lblMaxOnCreditDiscount.Name = "lblMaxOnCreditDiscount";
			this.lblMaxOnCreditDiscount.Size = new System.Drawing.Size(192, 16);
			this.lblMaxOnCreditDiscount.TabIndex = 138;
			this.lblMaxOnCreditDiscount.Text = "Max. Veresiye İndirimi (%)";
			// 
			// lblMaxCreditCardDiscount
			// 
			this.lblMaxCreditCardDiscount.Location = new System.Drawing.Point(8, 40);
			this.lblMaxCreditCardDiscount.Name = "lblMaxCreditCardDiscount";
			this.lblMaxCreditCardDiscount.Size = new System.Drawing.Size(192, 16);
			this.lblMaxCreditCardDiscount.TabIndex = 139;
			this.lblMaxCreditCardDiscount.Text = "Max. Kredi Kartı İndirimi (%)";
			// 
			// lblMaxTicketDiscount
			// 
			this.lblMaxTicketDiscount.Location = new System.Drawing.Point(8, 104);
			this.lblMaxTicketDiscount.Name = "lblMaxTicketDiscount";
			this.lblMaxTicketDiscount.Size = new System.Drawing.Size(192, 16);
			this.lblMaxTicketDiscount.TabIndex = 140;
			this.lblMaxTicketDiscount.Text = "Max. Ticket İndirimi (%)";
			// 
			// tpChooseScreens
			// 
			this.tpChooseScreens.Controls.Add(this.pnlAutoSearch);
			this.tpChooseScreens.Controls.Add(this.pnlSearch);
			this.tpChooseScreens.Controls.Add(this.pnlInfo);
			this.tpChooseScreens.Location = new System.Drawing.Point(4, 22);
			this.tpChooseScreens.Name = "tpChooseScreens";
			this.tpChooseScreens.Size = new System.Drawing.Size(520, 350);
			this.tpChooseScreens.TabIndex = 4;
			this.tpChooseScreens.Text = "Seçim Ekranları";
			// 
			// pnlAutoSearch
			// 
			this.pnlAutoSearch.Controls.Add(this.cmbChoosePersonnelFindField);
			this.pnlAutoSearch.Controls.Add(this.chkChoosePersonnelAutoSearch);
			this.pnlAutoSearch.Controls.Add(this.cmbChoosePersonnelFilterField);
			this.pnlAutoSearch.Controls.Add(this.cmbChoosePersonnelSearchType);
			this.pnlAutoSearch.Controls.Add(this.lblChoosePersonnel);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseChequeFindField);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseCurrentFindField);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseStockCardFindField);
			this.pnlAutoSearch.Controls.Add(this.chkChooseChequeAutoSearch);
			this.pnlAutoSearch.Controls.Add(this.chkChooseCurrentAutoSearch);
			this.pnlAutoSearch.Controls.Add(this.chkChooseStockCardAutoSearch);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseChequeFilterField);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseChequeSearchType);
			this.pnlAutoSearch.Controls.Add(this.lblChooseCheque);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseCurrentFilterField);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseCurrentSearchType);
			this.pnlAutoSearch.Controls.Add(this.lblChooseCurrent);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseStockCardFilterField);
			this.pnlAutoSearch.Controls.Add(this.cmbChooseStockCardSearchType);
			this.pnlAutoSearch.Controls.Add(this.lblChooseStockCard);
			this.pnlAutoSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlAutoSearch.Location = new System.Drawing.Point(0, 104);
			this.pnlAutoSearch.Name = "pnlAutoSearch";
			this.pnlAutoSearch.Size = new System.Drawing.Size(520, 246);
			this.pnlAutoSearch.TabIndex = 204;
			// 
			// cmbChoosePersonnelFindField
			// 
			this.cmbChoosePersonnelFindField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChoosePersonnelFindField.Location = new System.Drawing.Point(376, 72);
			this.cmbChoosePersonnelFindField.Name = "cmbChoosePersonnelFindField";
			this.cmbChoosePersonnelFindField.Size = new System.Drawing.Size(128, 21);
			this.cmbChoosePersonnelFindField.TabIndex = 11;
			// 
			// chkChoosePersonnelAutoSearch
			// 
			this.chkChoosePersonnelAutoSearch.Location = new System.Drawing.Point(120, 72);
			this.chkChoosePersonnelAutoSearch.Name = "chkChoosePersonnelAutoSearch";
			this.chkChoosePersonnelAutoSearch.Size = new System.Drawing.Size(16, 24);
			this.chkChoosePersonnelAutoSearch.TabIndex = 8;
			// 
			// cmbChoosePersonnelFilterField
			// 
			this.cmbChoosePersonnelFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChoosePersonnelFilterField.Location = new System.Drawing.Point(240, 72);
			this.cmbChoosePersonnelFilterField.Name = "cmbChoosePersonnelFilterField";
			this.cmbChoosePersonnelFilterField.Size = new System.Drawing.Size(128, 21);
			this.cmbChoosePersonnelFilterField.TabIndex = 10;
			// 
			// cmbChoosePersonnelSearchType
			// 
			this.cmbChoosePersonnelSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChoosePersonnelSearchType.Location = new System.Drawing.Point(160, 72);
			this.cmbChoosePersonnelSearchType.Name = "cmbChoosePersonnelSearchType";
			this.cmbChoosePersonnelSearchType.Size = new System.Drawing.Size(72, 21);
			this.cmbChoosePersonnelSearchType.TabIndex = 9;
			// 
			// lblChoosePersonnel
			// 
			this.lblChoosePersonnel.Location = new System.Drawing.Point(8, 72);
			this.lblChoosePersonnel.Name = "lblChoosePersonnel";
			this.lblChoosePersonnel.Size = new System.Drawing.Size(104, 16);
			this.lblChoosePersonnel.TabIndex = 212;
			this.lblChoosePersonnel.Text = "Personel Seçimi";
			this.lblChoosePersonnel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbChooseChequeFindField
			// 
			this.cmbChooseChequeFindField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseChequeFindField.Location = new System.Drawing.Point(376, 104);
			this.cmbChooseChequeFindField.Name = "cmbChooseChequeFindField";
			this.cmbChooseChequeFindField.Size = new System.Drawing.Size(128, 21);
			this.cmbChooseChequeFindField.TabIndex = 15;
			// 
			// cmbChooseCurrentFindField
			// 
			this.cmbChooseCurrentFindField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseCurrentFindField.Location = new System.Drawing.Point(376, 40);
			this.cmbChooseCurrentFindField.Name = "cmbChooseCurrentFindField";
			this.cmbChooseCurrentFindField.Size = new System.Drawing.Size(128, 21);
			this.cmbChooseCurrentFindField.TabIndex = 7;
			// 
			// cmbChooseStockCardFindField
			// 
			this.cmbChooseStockCardFindField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseStockCardFindField.Location = new System.Drawing.Point(376, 8);
			this.cmbChooseStockCardFindField.Name = "cmbChooseStockCardFindField";
			this.cmbChooseStockCardFindField.Size = new System.Drawing.Size(128, 21);
			this.cmbChooseStockCardFindField.TabIndex = 3;
			// 
			// chkChooseChequeAutoSearch
			// 
			this.chkChooseChequeAutoSearch.Location = new System.Drawing.Point(120, 104);
			this.chkChooseChequeAutoSearch.Name = "chkChooseChequeAutoSearch";
			this.chkChooseChequeAutoSearch.Size = new System.Drawing.Size(16, 24);
			this.chkChooseChequeAutoSearch.TabIndex = 12;
			// 
			// chkChooseCurrentAutoSearch
			// 
			this.chkChooseCurrentAutoSearch.Location = new System.Drawing.Point(120, 40);
			this.chkChooseCurrentAutoSearch.Name = "chkChooseCurrentAutoSearch";
			this.chkChooseCurrentAutoSearch.Size = new System.Drawing.Size(16, 24);
			this.chkChooseCurrentAutoSearch.TabIndex = 4;
			// 
			// chkChooseStockCardAutoSearch
			// 
			this.chkChooseStockCardAutoSearch.Location = new System.Drawing.Point(120, 8);
			this.chkChooseStockCardAutoSearch.Name = "chkChooseStockCardAutoSearch";
			this.chkChooseStockCardAutoSearch.Size = new System.Drawing.Size(16, 24);
			this.chkChooseStockCardAutoSearch.TabIndex = 0;
			// 
			// cmbChooseChequeFilterField
			// 
			this.cmbChooseChequeFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseChequeFilterField.Location = new System.Drawing.Point(240, 104);
			this.cmbChooseChequeFilterField.Name = "cmbChooseChequeFilterField";
			this.cmbChooseChequeFilterField.Size = new System.Drawing.Size(128, 21);
			this.cmbChooseChequeFilterField.TabIndex = 14;
			// 
			// cmbChooseChequeSearchType
			// 
			this.cmbChooseChequeSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseChequeSearchType.Location = new System.Drawing.Point(160, 104);
			this.cmbChooseChequeSearchType.Name = "cmbChooseChequeSearchType";
			this.cmbChooseChequeSearchType.Size = new System.Drawing.Size(72, 21);
			this.cmbChooseChequeSearchType.TabIndex = 13;
			// 
			// lblChooseCheque
			// 
			this.lblChooseCheque.Location = new System.Drawing.Point(8, 104);
			this.lblChooseCheque.Name = "lblChooseCheque";
			this.lblChooseCheque.Size = new System.Drawing.Size(104, 16);
			this.lblChooseCheque.TabIndex = 207;
			this.lblChooseCheque.Text = "Çek / Senet Seçimi";
			this.lblChooseCheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbChooseCurrentFilterField
			// 
			this.cmbChooseCurrentFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseCurrentFilterField.Location = new System.Drawing.Point(240, 40);
			this.cmbChooseCurrentFilterField.Name = "cmbChooseCurrentFilterField";
			this.cmbChooseCurrentFilterField.Size = new System.Drawing.Size(128, 21);
			this.cmbChooseCurrentFilterField.TabIndex = 6;
			// 
			// cmbChooseCurrentSearchType
			// 
			this.cmbChooseCurrentSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseCurrentSearchType.Location = new System.Drawing.Point(160, 40);
			this.cmbChooseCurrentSearchType.Name = "cmbChooseCurrentSearchType";
			this.cmbChooseCurrentSearchType.Size = new System.Drawing.Size(72, 21);
			this.cmbChooseCurrentSearchType.TabIndex = 5;
			// 
			// lblChooseCurrent
			// 
			this.lblChooseCurrent.Location = new System.Drawing.Point(8, 40);
			this.lblChooseCurrent.Name = "lblChooseCurrent";
			this.lblChooseCurrent.Size = new System.Drawing.Size(104, 16);
			this.lblChooseCurrent.TabIndex = 204;
			this.lblChooseCurrent.Text = "Cari Hesap Seçimi";
			this.lblChooseCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmbChooseStockCardFilterField
			// 
			this.cmbChooseStockCardFilterField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseStockCardFilterField.Location = new System.Drawing.Point(240, 8);
			this.cmbChooseStockCardFilterField.Name = "cmbChooseStockCardFilterField";
			this.cmbChooseStockCardFilterField.Size = new System.Drawing.Size(128, 21);
			this.cmbChooseStockCardFilterField.TabIndex = 2;
			// 
			// cmbChooseStockCardSearchType
			// 
			this.cmbChooseStockCardSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChooseStockCardSearchType.Location = new System.Drawing.Point(160, 8);
			this.cmbChooseStockCardSearchType.Name = "cmbChooseStockCardSearchType";
			this.cmbChooseStockCardSearchType.Size = new System.Drawing.Size(72, 21);
			this.cmbChooseStockCardSearchType.TabIndex = 1;
			// 
			// lblChooseStockCard
			// 
			this.lblChooseStockCard.Location = new System.Drawing.Point(8, 8);
			this.lblChooseStockCard.Name = "lblChooseStockCard";
			this.lblChooseStockCard.Size = new System.Drawing.Size(104, 16);
			this.lblChooseStockCard.TabIndex = 201;
			this.lblChooseStockCard.Text = "Ürün Seçimi";
			this.lblChooseStockCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlSearch
			// 
			this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSearch.Controls.Add(this.lblFindField);
			this.pnlSearch.Controls.Add(this.lblFilterField);
			this.pnlSearch.Controls.Add(this.lblSearchType);
			this.pnlSearch.Controls.Add(this.lblAutoSearch);
			this.pnlSearch.Controls.Add(this.lblChoiceForm);
			this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSearch.Location = new System.Drawing.Point(0, 48);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.Size = new System.Drawing.Size(520, 56);
			this.pnlSearch.TabIndex = 203;
			// 
			// lblFindField
			// 
			this.lblFindField.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblFindField.Location = new System.Drawing.Point(368, 0);
			this.lblFindField.Name = "lblFindField";
			this.lblFindField.Size = new System.Drawing.Size(136, 54);
			this.lblFindField.TabIndex = 4;
			this.lblFindField.Text = "Konumlanılacak Arama Alanı";
			this.lblFindField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFilterField
			// 
			this.lblFilterField.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblFilterField.Location = new System.Drawing.Point(232, 0);
			this.lblFilterField.Name = "lblFilterField";
			this.lblFilterField.Size = new System.Drawing.Size(136, 54);
			this.lblFilterField.TabIndex = 2;
			this.lblFilterField.Text = "Konumlanılacak Filtre Alanı";
			this.lblFilterField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSearchType
			// 
			this.lblSearchType.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblSearchType.Location = new System.Drawing.Point(160, 0);
			this.lblSearchType.Name = "lblSearchType";
			this.lblSearchType.Size = new System.Drawing.Size(72, 54);
			this.lblSearchType.TabIndex = 1;
			this.lblSearchType.Text = "Otomatik Açılacak Ekran";
			this.lblSearchType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAutoSearch
			// 
			this.lblAutoSearch.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblAutoSearch.Location = new System.Drawing.Point(96, 0);
			this.lblAutoSearch.Name = "lblAutoSearch";
			this.lblAutoSearch.Size = new System.Drawing.Size(64, 54);
			this.lblAutoSearch.TabIndex = 3;
			this.lblAutoSearch.Text = "Otomatik Açılsın";
			this.lblAutoSearch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblChoiceForm
			// 
			this.lblChoiceForm.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblChoiceForm.Location = new System.Drawing.Point(0, 0);
			this.lblChoiceForm.Name = "lblChoiceForm";
			this.lblChoiceForm.Size = new System.Drawing.Size(96, 54);
			this.lblChoiceForm.TabIndex = 0;
			this.lblChoiceForm.Text = "Seçim Ekranı";
			this.lblChoiceForm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.lblInfo);
			this.pnlInfo.Controls.Add(this.lblInfoImage);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(520, 48);
			this.pnlInfo.TabIndex = 199;
			// 
			// lblInfo
			// 
			this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblInfo.Location = new System.Drawing.Point(40, 0);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(480, 48);
			this.lblInfo.TabIndex = 33;
			this.lblInfo.Text = "Kayıt seçimi yapılan ekranlarda filtre veya arama ekranlarının otomatik açılıp açı" +
				"lmayacağını ve bu ekranlara girişte ilk hangi alana göre işlem yapılacağını ayar" +
				"layabilirsiniz.";
			this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblInfoImage
			// 
			this.lblInfoImage.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblInfoImage.Image = ( (System.Drawing.Image)( resources.GetObject("lblInfoImage.Image") ) );
			this.lblInfoImage.Location = new System.Drawing.Point(0, 0);
			this.lblInfoImage.Name = "lblInfoImage";
			this.lblInfoImage.Size = new System.Drawing.Size(40, 48);
			this.lblInfoImage.TabIndex = 34;
			// 
			// tpMail
			// 
			this.tpMail.Controls.Add(this.lblMailSettings_MailServer);
			this.tpMail.Controls.Add(this.lblMailSettings_SendMethod);
			this.tpMail.Controls.Add(this.cmbMailSettings_SendMethod);
			this.tpMail.Controls.Add(this.txtMailSettings_WSTo);
			this.tpMail.Controls.Add(this.lblMailSettings_WSTo);
			this.tpMail.Controls.Add(this.txtMailSettings_RetailTo);
			this.tpMail.Controls.Add(this.lblMailSettings_RetailTo);
			this.tpMail.Controls.Add(this.btnMailSettings_FileControlDirectory);
			this.tpMail.Controls.Add(this.txtMailSettings_FileControlDirectory);
			this.tpMail.Controls.Add(this.lblMailSettings_FileControlDirectory);
			this.tpMail.Controls.Add(this.txtMailSettings_To);
			this.tpMail.Controls.Add(this.lblMailSettings_To);
			this.tpMail.Controls.Add(this.txtMailSettings_From);
			this.tpMail.Controls.Add(this.lblMailSettings_From);
			this.tpMail.Controls.Add(this.txtMailSettings_DisplayName);
			this.tpMail.Controls.Add(this.lblMailSettings_DisplayName);
			this.tpMail.Controls.Add(this.txtMailSettings_Port);
			this.tpMail.Controls.Add(this.lblMailSettings_Port);
			this.tpMail.Controls.Add(this.txtMailSettings_MailServer);
			this.tpMail.Location = new System.Drawing.Point(4, 22);
			this.tpMail.Name = "tpMail";
			this.tpMail.Size = new System.Drawing.Size(520, 350);
			this.tpMail.TabIndex = 6;
			this.tpMail.Text = "e-Posta";
			// 
			// lblMailSettings_MailServer
			// 
			this.lblMailSettings_MailServer.Location = new System.Drawing.Point(8, 8);
			this.lblMailSettings_MailServer.Name = "lblMailSettings_MailServer";
			this.lblMailSettings_MailServer.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_MailServer.TabIndex = 138;
			this.lblMailSettings_MailServer.Text = "Sunucu";
			// 
			// lblMailSettings_SendMethod
			// 
			this.lblMailSettings_SendMethod.Location = new System.Drawing.Point(8, 232);
			this.lblMailSettings_SendMethod.Name = "lblMailSettings_SendMethod";
			this.lblMailSettings_SendMethod.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_SendMethod.TabIndex = 137;
			this.lblMailSettings_SendMethod.Text = "Gönderme Yöntemi";
			// 
			// cmbMailSettings_SendMethod
			// 
			this.cmbMailSettings_SendMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMailSettings_SendMethod.Location = new System.Drawing.Point(152, 232);
			this.cmbMailSettings_SendMethod.Name = "cmbMailSettings_SendMethod";
			this.cmbMailSettings_SendMethod.Size = new System.Drawing.Size(192, 21);
			this.cmbMailSettings_SendMethod.TabIndex = 8;
			// 
			// txtMailSettings_WSTo
			// 
			this.txtMailSettings_WSTo.Location = new System.Drawing.Point(152, 200);
			this.txtMailSettings_WSTo.Name = "txtMailSettings_WSTo";
			this.txtMailSettings_WSTo.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_WSTo.TabIndex = 7;
			// 
			// lblMailSettings_WSTo
			// 
			this.lblMailSettings_WSTo.Location = new System.Drawing.Point(8, 200);
			this.lblMailSettings_WSTo.Name = "lblMailSettings_WSTo";
			this.lblMailSettings_WSTo.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_WSTo.TabIndex = 136;
			this.lblMailSettings_WSTo.Text = "Toptan Kime";
			// 
			// txtMailSettings_RetailTo
			// 
			this.txtMailSettings_RetailTo.Location = new System.Drawing.Point(152, 168);
			this.txtMailSettings_RetailTo.Name = "txtMailSettings_RetailTo";
			this.txtMailSettings_RetailTo.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_RetailTo.TabIndex = 6;
			// 
			// lblMailSettings_RetailTo
			// 
			this.lblMailSettings_RetailTo.Location = new System.Drawing.Point(8, 168);
			this.lblMailSettings_RetailTo.Name = "lblMailSettings_RetailTo";
			this.lblMailSettings_RetailTo.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_RetailTo.TabIndex = 134;
			this.lblMailSettings_RetailTo.Text = "Perakende Kime";
			// 
			// txtMailSettings_FileControlDirectory
			// 
			this.txtMailSettings_FileControlDirectory.Location = new System.Drawing.Point(152, 264);
			this.txtMailSettings_FileControlDirectory.Name = "txtMailSettings_FileControlDirectory";
			this.txtMailSettings_FileControlDirectory.Size = new System.Drawing.Size(160, 20);
			this.txtMailSettings_FileControlDirectory.TabIndex = 9;
			// 
			// lblMailSettings_FileControlDirectory
			// 
			this.lblMailSettings_FileControlDirectory.Location = new System.Drawing.Point(8, 264);
			this.lblMailSettings_FileControlDirectory.Name = "lblMailSettings_FileControlDirectory";
			this.lblMailSettings_FileControlDirectory.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_FileControlDirectory.TabIndex = 132;
			this.lblMailSettings_FileControlDirectory.Text = "Dosya Kontrol Klasörü";
			// 
			// txtMailSettings_To
			// 
			this.txtMailSettings_To.Location = new System.Drawing.Point(152, 136);
			this.txtMailSettings_To.Name = "txtMailSettings_To";
			this.txtMailSettings_To.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_To.TabIndex = 5;
			// 
			// lblMailSettings_To
			// 
			this.lblMailSettings_To.Location = new System.Drawing.Point(8, 136);
			this.lblMailSettings_To.Name = "lblMailSettings_To";
			this.lblMailSettings_To.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_To.TabIndex = 130;
			this.lblMailSettings_To.Text = "Kime";
			// 
			// txtMailSettings_From
			// 
			this.txtMailSettings_From.Location = new System.Drawing.Point(152, 104);
			this.txtMailSettings_From.Name = "txtMailSettings_From";
			this.txtMailSettings_From.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_From.TabIndex = 4;
			// 
			// lblMailSettings_From
			// 
			this.lblMailSettings_From.Location = new System.Drawing.Point(8, 104);
			this.lblMailSettings_From.Name = "lblMailSettings_From";
			this.lblMailSettings_From.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_From.TabIndex = 128;
			this.lblMailSettings_From.Text = "Kimden";
			// 
			// txtMailSettings_DisplayName
			// 
			this.txtMailSettings_DisplayName.Location = new System.Drawing.Point(152, 72);
			this.txtMailSettings_DisplayName.Name = "txtMailSettings_DisplayName";
			this.txtMailSettings_DisplayName.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_DisplayName.TabIndex = 3;
			// 
			// lblMailSettings_DisplayName
			// 
			this.lblMailSettings_DisplayName.Location = new System.Drawing.Point(8, 72);
			this.lblMailSettings_DisplayName.Name = "lblMailSettings_DisplayName";
			this.lblMailSettings_DisplayName.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_DisplayName.TabIndex = 126;
			this.lblMailSettings_DisplayName.Text = "Görünecek İsim";
			// 
			// txtMailSettings_Port
			// 
			this.txtMailSettings_Port.Location = new System.Drawing.Point(152, 40);
			this.txtMailSettings_Port.Name = "txtMailSettings_Port";
			this.txtMailSettings_Port.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_Port.TabIndex = 1;
			this.txtMailSettings_Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMailSettings_Port
			// 
			this.lblMailSettings_Port.Location = new System.Drawing.Point(8, 40);
			this.lblMailSettings_Port.Name = "lblMailSettings_Port";
			this.lblMailSettings_Port.Size = new System.Drawing.Size(136, 16);
			this.lblMailSettings_Port.TabIndex = 122;
			this.lblMailSettings_Port.Text = "Port";
			// 
			// txtMailSettings_MailServer
			// 
			this.txtMailSettings_MailServer.Location = new System.Drawing.Point(152, 8);
			this.txtMailSettings_MailServer.Name = "txtMailSettings_MailServer";
			this.txtMailSettings_MailServer.Size = new System.Drawing.Size(192, 20);
			this.txtMailSettings_MailServer.TabIndex = 0;
			// 
			// tpWarnings
			// 
			this.tpWarnings.Controls.Add(this.tcWarnings);
			this.tpWarnings.Location = new System.Drawing.Point(4, 22);
			this.tpWarnings.Name = "tpWarnings";
			this.tpWarnings.Size = new System.Drawing.Size(520, 350);
			this.tpWarnings.TabIndex = 0;
			this.tpWarnings.Text = "Uyarılar";
			// 
			// CfrmProgramSettings
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(546, 488);
			this.Controls.Add(this.tcSettings);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtDatabaseDirectory);
			this.Controls.Add(this.lblDatabaseDirectory);
			this.Controls.Add(this.btnDatabaseDirectory);
			this.Controls.Add(this.cmbLanguage);
			this.Controls.Add(this.lblLanguage);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmProgramSettings";
			this.Text = "Program Ayarları";
			this.tcWarnings.ResumeLayout(false);
			this.tpSystemWarnings.ResumeLayout(false);
			this.tpChequeWarnings.ResumeLayout(false);
			this.tpAutomaticChequeProcesses.ResumeLayout(false);
			this.tcSettings.ResumeLayout(false);
			this.tpGeneral.ResumeLayout(false);
			this.tpGeneral.PerformLayout();
			this.tpStockCards.ResumeLayout(false);
			this.tpCheque.ResumeLayout(false);
			this.tpBranches.ResumeLayout(false);
			this.tpDiscount.ResumeLayout(false);
			this.tpDiscount.PerformLayout();
			this.tpChooseScreens.ResumeLayout(false);
			this.pnlAutoSearch.ResumeLayout(false);
			this.pnlSearch.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.tpMail.ResumeLayout(false);
			this.tpMail.PerformLayout();
			this.tpWarnings.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Methods
		/// <summary>
		/// Takes captions in a fixed order from CRegional.ProgramSettings. index starts at 0 for
		/// the form title, and each call takes the next entry, so this sequence must match that
		/// array entry for entry. Adding, removing or reordering a call shifts every later caption
		/// by one, so a new caption must be inserted at the matching position in the array.
		/// </summary>
		public override void SetLanguage()
		{
			// Lets the base form localize whatever it handles before this form's own captions are
			// set.
			base.SetLanguage();

			int index = 0;
			// Entry 0 is the window title; after this line index is 1.
			CCommon.SetObjectText(this, CRegional.ProgramSettings[index++]);
			
			CCommon.SetObjectText(lblDatabaseDirectory, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblLanguage, CRegional.ProgramSettings[index++]);

			// Each tab page caption comes first, followed by the captions of the controls on that
			// tab.
			CCommon.SetObjectText(tpGeneral, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultDepotNo, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblUsedBuyPrice, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblUsedSellPrice, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblUsedCurrencyPrice, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxStockCardCount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxReceiptCount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblReceiptDateTimeLastDayCount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkSaveLoadFinds, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkSaveLoadFilters, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkAutoCreateDocumentNo, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkLoadActiveCards, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpStockCards, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultStockCardType, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultStockSellType, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultBarcodeType, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultCurrencyNo, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultCurrencyNo2, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultCurrencyNo3, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultBuyVAT, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultSellVAT, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkLoadAllStockCardFields, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpCheque, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkShowChequeNumberChanges, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkSetChequeNoToSpecialCode, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblDefaultChequeCurrentUpdateType, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpBranches, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkApplyToOtherBranches, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(chkAskWhenApplyingToOtherBranches, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblApplicableBranches, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpDiscount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxCashDiscount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxCreditCardDiscount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxCreditCardWithInstallmentsDiscount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxTicketDiscount, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMaxOnCreditDiscount, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpChooseScreens, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblInfo, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblChoiceForm, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblAutoSearch, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblSearchType, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblFilterField, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblFindField, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblChooseStockCard, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblChooseCurrent, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblChoosePersonnel, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblChooseCheque, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpMail, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_MailServer, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_Port, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_DisplayName, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_From, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_To, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_RetailTo, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_WSTo, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_SendMethod, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblMailSettings_FileControlDirectory, CRegional.ProgramSettings[index++]);

			// The Warnings tab caption comes first, then its inner System tab and that tab's two
			// labels; the two nested cheque tabs that follow use the same pattern.
			CCommon.SetObjectText(tpWarnings, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(tpSystemWarnings, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblAutoDatabaseBackupDayInterval, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblAutoCurrencyUpdateDayInterval, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpChequeWarnings, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckWarningDayMaturity, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckWarningDayMaturity2, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckWarningDayMaturity3, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckWarningDayMaturity4, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckWarningDayMaturity5, CRegional.ProgramSettings[index++]);

			CCommon.SetObjectText(tpAutomaticChequeProcesses, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckProcessDayMaturity, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckProcessDayMaturity2, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckProcessDayMaturity3, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckProcessDayMaturity4, CRegional.ProgramSettings[index++]);
			CCommon.SetObjectText(lblCheckProcessDayMaturity5, CRegional.ProgramSettings[index++]);

			// OK and Cancel use the shared CRegional.CommonButtons table, not ProgramSettings, so
			// they do not advance index.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		/// <summary>
		/// Opens the dialog modally over CWindowsHelper.MainForm and disposes it when it closes. No
		/// result is returned, because btnOk_Click has already written and saved the settings by
		/// then.
		/// </summary>
		public static void Show()
		{
			using ( CfrmProgramSettings frmProgramSettings = new CfrmProgramSettings() )
			{
				frmProgramSettings.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		/// <summary>
		/// Selects the entry whose CFieldInfo.FieldName matches FieldName under
		/// CUtils.InvariantCompare. Every item must be a CFieldInfoCover, or the cast throws. An
		/// empty list is left untouched.
		/// </summary>
		public void SetSelectedField(ComboBox List, string FieldName)
		{
			if ( List.Items.Count == 0 ) return;

			// Falls back to the first entry, so a stored name that matches nothing still leaves a
			// field chosen. For example, an empty stored name selects item 0, and OK would then
			// save that item's FieldName.
			List.SelectedIndex = 0;
			for ( int i = 0; i < List.Items.Count; i++ )
				if ( CUtils.InvariantCompare(((CFieldInfoCover)List.Items[i]).FieldInfo.FieldName, FieldName) )
				{
					// The first match wins; a later item with the same FieldName is never
					// selected.
					List.SelectedIndex = i;
					return;
				}
		}

		/// <summary>
		/// Reverse of SetSelectedField: returns the chosen item's FieldName, or an empty string
		/// when nothing is selected, as with an empty list.
		/// </summary>
		public string GetSelectedField(ComboBox List)
		{
			if ( List.SelectedItem != null )
				return ((CFieldInfoCover)( List.SelectedItem )).FieldInfo.FieldName;
			else
				return "";
		}

		#endregion

		#region EventHandlers

		/// <summary>
		/// Runs once, from the constructor. It localizes captions and fills the language list and
		/// database folder. Only when the connection is not Closed does it then bind every data
		/// source before assigning selections, since SelectedIndex and SelectedValue need the items
		/// to be present already.
		/// </summary>
		private void OnCreateForm()
		{
			#region Internal Settings

			// Captions are set first, so the form shows the current language before any lists are
			// filled.
			SetLanguage();

			// Item texts come in the current language. LanguageTexts rows 0, 1, 2 and 6 become
			// combo positions 0 to 3, so for Russian the combo position is not the LanguageTexts
			// row.
			cmbLanguage.Items.Add(CLanguageHelper.LanguageTexts[0][CCommon.LanguageIndex]);
			cmbLanguage.Items.Add(CLanguageHelper.LanguageTexts[1][CCommon.LanguageIndex]);
			cmbLanguage.Items.Add(CLanguageHelper.LanguageTexts[2][CCommon.LanguageIndex]);
			cmbLanguage.Items.Add(CLanguageHelper.LanguageTexts[6][CCommon.LanguageIndex]);

			// Configuration page
			txtDatabaseDirectory.Text = CCommon.ProgramSettings.DatabaseDirectory;

			// A stored language outside these four leaves the combo with no selection, and
			// btnOk_Click then keeps the stored language unchanged.
			if ( CCommon.ProgramSettings.Language == CLanguage.Turkish ) 
				cmbLanguage.SelectedIndex = 0;
			else if ( CCommon.ProgramSettings.Language == CLanguage.English ) 
				cmbLanguage.SelectedIndex = 1;
			else if ( CCommon.ProgramSettings.Language == CLanguage.German ) 
				cmbLanguage.SelectedIndex = 2;
			else if ( CCommon.ProgramSettings.Language == CLanguage.Russian ) 
				cmbLanguage.SelectedIndex = 3;

			// Settings page
			if ( CCommon.Connection.State == ConnectionState.Closed )
			{
				// Without a connection the tabs cannot be filled, so they are hidden and the form
				// shrinks by the tab height plus an 8-pixel gap (376 + 8 = 384). The buttons move
				// up to the tab control's old top at 72.
				tcSettings.Visible = false;
				Height -= tcSettings.Height + 8;
				btnOk.Top = tcSettings.Top;
				btnCancel.Top = tcSettings.Top;
			}
			else
			{
				// VAT rates are queried here, while currencies come through
				// CCommon.LoadCurrencies.
				PrepareVATs();
				CCommon.LoadCurrencies(ref dtCurrencies, true);
				// Copy takes both structure and rows, giving each currency combo its own table and
				// its own selection.
				dtCurrencies2 = dtCurrencies.Copy();
				dtCurrencies3 = dtCurrencies.Copy();

				// The members are set before DataSource, so the binding uses these columns from
				// the start.
				cmbDefaultCurrencyNo.ValueMember = "CurrencyNo";
				cmbDefaultCurrencyNo.DisplayMember = "CurrencyCode";
				cmbDefaultCurrencyNo.DataSource = dtCurrencies;
				cmbDefaultCurrencyNo2.ValueMember = "CurrencyNo";
				cmbDefaultCurrencyNo2.DisplayMember = "CurrencyCode";
				cmbDefaultCurrencyNo2.DataSource = dtCurrencies2;
				cmbDefaultCurrencyNo3.ValueMember = "CurrencyNo";
				cmbDefaultCurrencyNo3.DisplayMember = "CurrencyCode";
				cmbDefaultCurrencyNo3.DataSource = dtCurrencies3;

				cmbDefaultDepotNo.ValueMember="DepotNo";
				cmbDefaultDepotNo.DisplayMember="DepotName";
				// Depots come from the shared CCommon.dtDepots table, and SelectedValue later
				// matches on DepotNo.
				cmbDefaultDepotNo.DataSource=CCommon.dtDepots;

				// Positions in these arrays must match CPriceType, because selections are saved as
				// enum casts of SelectedIndex.
				cmbUsedBuyPrice.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes, CCommon.LanguageIndex);
				cmbUsedSellPrice.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes, CCommon.LanguageIndex);
				// Bound directly to CCurrencyProcesses.CurrencyPriceTypes with no language lookup,
				// and saved by position as CCurrencyPriceType.
				cmbUsedCurrencyPrice.DataSource = CCurrencyProcesses.CurrencyPriceTypes;

				cmbDefaultChequeCurrentUpdateType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.ChequeCurrentUpdateTypes, CCommon.LanguageIndex);

				cmbDefaultStockCardType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockCardTypes, CCommon.LanguageIndex);
				cmbDefaultStockSellType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockSellTypes, CCommon.LanguageIndex);
				// Barcode types are bound without a language lookup.
				cmbDefaultBarcodeType.DataSource = CDefinitions.BarcodeTypes;

				cmbMailSettings_SendMethod.DataSource = CMail.MailSendMethods;

				cmbChooseStockCardSearchType.DataSource = CLanguageHelper.GetLanguageArray(CDataSearch.SearchTypes, CCommon.LanguageIndex);
				cmbChooseCurrentSearchType.DataSource = CLanguageHelper.GetLanguageArray(CDataSearch.SearchTypes, CCommon.LanguageIndex);
				cmbChoosePersonnelSearchType.DataSource = CLanguageHelper.GetLanguageArray(CDataSearch.SearchTypes, CCommon.LanguageIndex);
				cmbChooseChequeSearchType.DataSource = CLanguageHelper.GetLanguageArray(CDataSearch.SearchTypes, CCommon.LanguageIndex);

				// Only fields that have a caption in the current language are listed, so combo
				// positions need not match the FilterFields or FindFields arrays. That is why the
				// setting stores a field name, matched back by SetSelectedField, and never an
				// index.
				for ( int i = 0; i < CTableInfos.StockCards.FilterFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.StockCards.FilterFields[i].Text[CCommon.LanguageIndex]) )
						cmbChooseStockCardFilterField.Items.Add(new CFieldInfoCover(CTableInfos.StockCards.FilterFields[i]));
				for ( int i = 0; i < CTableInfos.StockCards.FindFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.StockCards.FindFields[i].Text[CCommon.LanguageIndex]) )
						cmbChooseStockCardFindField.Items.Add(new CFieldInfoCover(CTableInfos.StockCards.FindFields[i]));
				for ( int i = 0; i < CTableInfos.Currents.FilterFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.Currents.FilterFields[i].Text[CCommon.LanguageIndex]) )
						cmbChooseCurrentFilterField.Items.Add(new CFieldInfoCover(CTableInfos.Currents.FilterFields[i]));
				for ( int i = 0; i < CTableInfos.Currents.FindFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.Currents.FindFields[i].Text[CCommon.LanguageIndex]) )
						cmbChooseCurrentFindField.Items.Add(new CFieldInfoCover(CTableInfos.Currents.FindFields[i]));
				for ( int i = 0; i < CTableInfos.Personnels.FilterFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.Personnels.FilterFields[i].Text[CCommon.LanguageIndex]) )
						cmbChoosePersonnelFilterField.Items.Add(new CFieldInfoCover(CTableInfos.Personnels.FilterFields[i]));
				for ( int i = 0; i < CTableInfos.Personnels.FindFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.Personnels.FindFields[i].Text[CCommon.LanguageIndex]) )
						cmbChoosePersonnelFindField.Items.Add(new CFieldInfoCover(CTableInfos.Personnels.FindFields[i]));
				for ( int i = 0; i < CTableInfos.Cheques.FilterFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.Cheques.FilterFields[i].Text[CCommon.LanguageIndex]) )
						cmbChooseChequeFilterField.Items.Add(new CFieldInfoCover(CTableInfos.Cheques.FilterFields[i]));
				for ( int i = 0; i < CTableInfos.Cheques.FindFields.Length; i++ )
					if ( !string.IsNullOrEmpty(CTableInfos.Cheques.FindFields[i].Text[CCommon.LanguageIndex]) )
						cmbChooseChequeFindField.Items.Add(new CFieldInfoCover(CTableInfos.Cheques.FindFields[i]));

				// One loop fills every day-count combo. The cheque warning and process combos get
				// -1 to 15, and the backup and currency-update intervals get 0 to 15, since their
				// captions say 0 turns them off. Items are boxed ints, but selection goes through
				// Text.
				for ( int i = -1; i <= 15; i++ )
				{
					if ( i != -1 )
					{
						cmbAutoDatabaseBackupDayInterval.Items.Add(i);
						cmbAutoCurrencyUpdateDayInterval.Items.Add(i);
					}
					cmbCheckWarningDayMaturity.Items.Add(i);
					cmbCheckWarningDayMaturity2.Items.Add(i);
					cmbCheckWarningDayMaturity3.Items.Add(i);
					cmbCheckWarningDayMaturity4.Items.Add(i);
					cmbCheckWarningDayMaturity5.Items.Add(i);
					cmbCheckProcessDayMaturity.Items.Add(i);
					cmbCheckProcessDayMaturity2.Items.Add(i);
					cmbCheckProcessDayMaturity3.Items.Add(i);
					cmbCheckProcessDayMaturity4.Items.Add(i);
					cmbCheckProcessDayMaturity5.Items.Add(i);
				}

				// Walks DefaultView, so rows come in the view's sort and filter order. Branch
				// number 0 is skipped, and every other branch is added unchecked.
				for ( int i = 0; i < CCommon.dtBranches.DefaultView.Count; i++ )
				{
					if ( (int)CCommon.dtBranches.DefaultView[i]["BranchNo"] != 0 )
					{
						// BranchNo and BranchName are cast directly, so those columns must hold
						// non-null int and string values.
						CBranchInfo branchInfo = new CBranchInfo((int)CCommon.dtBranches.DefaultView[i]["BranchNo"], (string)CCommon.dtBranches.DefaultView[i]["BranchName"]);
						lbApplicableBranches.Items.Add(branchInfo, false);			
					}
				}

				// General
				cmbDefaultDepotNo.SelectedValue = CCommon.ProgramSettings.DefaultDepotNo;
				// Enum values are used as positions: a UsedBuyPrice of 2 selects item 2 of the
				// price type list.
				cmbUsedBuyPrice.SelectedIndex = (int)CCommon.ProgramSettings.UsedBuyPrice;
				cmbUsedSellPrice.SelectedIndex = (int)CCommon.ProgramSettings.UsedSellPrice;
				cmbUsedCurrencyPrice.SelectedIndex = (int)CCommon.ProgramSettings.UsedCurrencyPrice;
				txtMaxStockCardCount.Text = CCommon.ProgramSettings.MaxStockCardCount.ToString();
				txtMaxReceiptCount.Text = CCommon.ProgramSettings.MaxReceiptCount.ToString();
				txtReceiptDateTimeLastDayCount.Text = CCommon.ProgramSettings.ReceiptDateTimeLastDayCount.ToString();
				chkSaveLoadFinds.Checked = CCommon.ProgramSettings.SaveLoadFinds;
				chkSaveLoadFilters.Checked = CCommon.ProgramSettings.SaveLoadFilters;
				chkAutoCreateDocumentNo.Checked = CCommon.ProgramSettings.AutoCreateDocumentNo;
				chkLoadActiveCards.Checked = CCommon.ProgramSettings.LoadActiveCards;

				// StockCards
				cmbDefaultStockCardType.SelectedIndex = (int)CCommon.ProgramSettings.DefaultStockCardType;
				cmbDefaultStockSellType.SelectedIndex = (int)CCommon.ProgramSettings.DefaultStockSellType;
				// Barcode types are stored one higher than the list position. A stored BarcodeType
				// of 1 selects item 0, and btnOk_Click adds 1 back when saving.
				cmbDefaultBarcodeType.SelectedIndex = (int)CCommon.ProgramSettings.DefaultBarcodeType - 1;
				// Each currency SelectedValue is matched against CurrencyNo in that combo's own
				// table.
				cmbDefaultCurrencyNo.SelectedValue = CCommon.ProgramSettings.DefaultCurrencyNo;
				cmbDefaultCurrencyNo2.SelectedValue = CCommon.ProgramSettings.DefaultCurrencyNo2;
				cmbDefaultCurrencyNo3.SelectedValue = CCommon.ProgramSettings.DefaultCurrencyNo3;
				// The stored rate is matched against the VAT column; btnOk_Click reads it back as
				// a float.
				cmbDefaultBuyVAT.SelectedValue = CCommon.ProgramSettings.DefaultBuyVAT;
				cmbDefaultSellVAT.SelectedValue = CCommon.ProgramSettings.DefaultSellVAT;
				chkLoadAllStockCardFields.Checked = CCommon.ProgramSettings.LoadAllStockCardFields;

				// Cheques
				chkShowChequeNumberChanges.Checked = CCommon.ProgramSettings.ShowChequeNumberChanges;
				chkSetChequeNoToSpecialCode.Checked = CCommon.ProgramSettings.SetChequeNoToSpecialCode;
				// Also position-based, on CChequeCurrentUpdateType.
				cmbDefaultChequeCurrentUpdateType.SelectedIndex = (int)CCommon.ProgramSettings.DefaultChequeCurrentUpdateType;

				// Branches
				chkApplyToOtherBranches.Checked = CCommon.ProgramSettings.ApplyToOtherBranches;
				chkAskWhenApplyingToOtherBranches.Checked = CCommon.ProgramSettings.AskWhenApplyingToOtherBranches;
				// A null ApplicableBranches leaves every branch unchecked.
				if ( CCommon.ProgramSettings.ApplicableBranches != null )
					for ( int i = 0; i < lbApplicableBranches.Items.Count; i++ )
						if ( CUtils.Contains(CCommon.ProgramSettings.ApplicableBranches, (lbApplicableBranches.Items[i] as CBranchInfo).BranchNo) )
							lbApplicableBranches.SetItemChecked(i, true);

				// Discount page
				txtMaxCashDiscount.Text = CCommon.ProgramSettings.MaxCashDiscount.ToString();
				txtMaxCreditCardDiscount.Text = CCommon.ProgramSettings.MaxCreditCardDiscount.ToString();
				txtMaxCreditCardWithInstallmentsDiscount.Text = CCommon.ProgramSettings.MaxCreditCardWithInstallmentsDiscount.ToString();
				txtMaxTicketDiscount.Text = CCommon.ProgramSettings.MaxTicketDiscount.ToString(); ;
				txtMaxOnCreditDiscount.Text = CCommon.ProgramSettings.MaxOnCreditDiscount.ToString(); ;

				// MailSettings
				txtMailSettings_MailServer.Text = CCommon.ProgramSettings.MailSettings.MailServer;
				// The port is shown as text and parsed back with CConverter.ToInt on OK.
				txtMailSettings_Port.Text = CCommon.ProgramSettings.MailSettings.Port.ToString();
				txtMailSettings_DisplayName.Text = CCommon.ProgramSettings.MailSettings.DisplayName;
				txtMailSettings_From.Text = CCommon.ProgramSettings.MailSettings.From;
				txtMailSettings_To.Text = CCommon.ProgramSettings.MailSettings.To;
				txtMailSettings_RetailTo.Text = CCommon.ProgramSettings.MailSettings.RetailTo;
				txtMailSettings_WSTo.Text = CCommon.ProgramSettings.MailSettings.WSTo;
				// The send method is position-based too, on CMail.MailSendMethods and
				// CMailSendMethod.
				cmbMailSettings_SendMethod.SelectedIndex = (int)CCommon.ProgramSettings.MailSettings.SendMethod;
				txtMailSettings_FileControlDirectory.Text = CCommon.ProgramSettings.MailSettings.FileControlDirectory;

				// ChooseScreens page
				chkChooseStockCardAutoSearch.Checked = CCommon.ProgramSettings.ChooseStockCardAutoSearch;
				cmbChooseStockCardSearchType.SelectedIndex = (int)CCommon.ProgramSettings.ChooseStockCardSearchType;
				// Field combos are restored by name; see SetSelectedField for the fallback to the
				// first item.
				SetSelectedField(cmbChooseStockCardFilterField, CCommon.ProgramSettings.ChooseStockCardFilterField);
				SetSelectedField(cmbChooseStockCardFindField, CCommon.ProgramSettings.ChooseStockCardFindField);
				chkChooseCurrentAutoSearch.Checked = CCommon.ProgramSettings.ChooseCurrentAutoSearch;
				cmbChooseCurrentSearchType.SelectedIndex = (int)CCommon.ProgramSettings.ChooseCurrentSearchType;
				SetSelectedField(cmbChooseCurrentFilterField, CCommon.ProgramSettings.ChooseCurrentFilterField);
				SetSelectedField(cmbChooseCurrentFindField, CCommon.ProgramSettings.ChooseCurrentFindField);
				chkChoosePersonnelAutoSearch.Checked = CCommon.ProgramSettings.ChoosePersonnelAutoSearch;
				cmbChoosePersonnelSearchType.SelectedIndex = (int)CCommon.ProgramSettings.ChoosePersonnelSearchType;
				SetSelectedField(cmbChoosePersonnelFilterField, CCommon.ProgramSettings.ChoosePersonnelFilterField);
				SetSelectedField(cmbChoosePersonnelFindField, CCommon.ProgramSettings.ChoosePersonnelFindField);
				chkChooseChequeAutoSearch.Checked = CCommon.ProgramSettings.ChooseChequeAutoSearch;
				cmbChooseChequeSearchType.SelectedIndex = (int)CCommon.ProgramSettings.ChooseChequeSearchType;
				SetSelectedField(cmbChooseChequeFilterField, CCommon.ProgramSettings.ChooseChequeFilterField);
				SetSelectedField(cmbChooseChequeFindField, CCommon.ProgramSettings.ChooseChequeFindField);

				// Warnings page
				cmbAutoDatabaseBackupDayInterval.Text = CCommon.ProgramSettings.AutoDatabaseBackupDayInterval.ToString();
				cmbAutoCurrencyUpdateDayInterval.Text = CCommon.ProgramSettings.AutoCurrencyUpdateDayInterval.ToString();
				cmbCheckWarningDayMaturity.Text = CCommon.ProgramSettings.CheckWarningDayMaturity.ToString();
				cmbCheckWarningDayMaturity2.Text = CCommon.ProgramSettings.CheckWarningDayMaturity2.ToString();
				cmbCheckWarningDayMaturity3.Text = CCommon.ProgramSettings.CheckWarningDayMaturity3.ToString();
				cmbCheckWarningDayMaturity4.Text = CCommon.ProgramSettings.CheckWarningDayMaturity4.ToString();
				cmbCheckWarningDayMaturity5.Text = CCommon.ProgramSettings.CheckWarningDayMaturity5.ToString();
				cmbCheckProcessDayMaturity.Text = CCommon.ProgramSettings.CheckProcessDayMaturity.ToString();
				cmbCheckProcessDayMaturity2.Text = CCommon.ProgramSettings.CheckProcessDayMaturity2.ToString();
				cmbCheckProcessDayMaturity3.Text = CCommon.ProgramSettings.CheckProcessDayMaturity3.ToString();
				cmbCheckProcessDayMaturity4.Text = CCommon.ProgramSettings.CheckProcessDayMaturity4.ToString();
				cmbCheckProcessDayMaturity5.Text = CCommon.ProgramSettings.CheckProcessDayMaturity5.ToString();

				// Called directly with null arguments to match the ask option to the loaded check
				// state. The next two lines then also require this session's own branch number to
				// be 0.
				chkApplyToOtherBranches_CheckedChanged(null, null);
				// Only a session on branch 0 may change the apply-to-other-branches option.
				chkApplyToOtherBranches.Enabled = (CCommon.BranchInfo.BranchNo == 0);
				chkAskWhenApplyingToOtherBranches.Enabled = chkApplyToOtherBranches.Checked && (CCommon.BranchInfo.BranchNo == 0);
			}

			#endregion
		}

		/// <summary>
		/// Fills dtBuyVATs from the VATs table using the query from CfrmVATs.GetQuery, copies it
		/// for the sell combo, and rebinds both combos with VAT as value and VATName as display.
		/// </summary>
		private void PrepareVATs()
		{
			// The data sources are cleared first, so neither combo stays bound to a table while
			// the tables are replaced.
			cmbDefaultBuyVAT.DataSource = null;
			cmbDefaultSellVAT.DataSource = null;

			// DataAdapter and dtBuyVATs are passed by ref, so FillDataTable may assign either of
			// them.
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBuyVATs, CTableInfos.VATs, CfrmVATs.GetQuery(""));
			dtSellVATs = dtBuyVATs.Copy();

			cmbDefaultBuyVAT.ValueMember = "VAT";
			cmbDefaultBuyVAT.DisplayMember = "VATName";
			cmbDefaultBuyVAT.DataSource = dtBuyVATs;
			cmbDefaultSellVAT.ValueMember = "VAT";
			cmbDefaultSellVAT.DisplayMember = "VATName";
			cmbDefaultSellVAT.DataSource = dtSellVATs;
		}

		/// <summary>
		/// Opens a folder browser starting at the typed path. The text box changes only when
		/// ShowFolderBrowserDialog returns true, so cancelling keeps the old text.
		/// </summary>
		private void btnDatabaseDirectory_Click(object sender, System.EventArgs e)
		{
			string Directory = txtDatabaseDirectory.Text;

			if ( CWindowsHelper.ShowFolderBrowserDialog(ref Directory, this) )
				txtDatabaseDirectory.Text = Directory;
		}

		/// <summary>
		/// Checks, then copies the controls back into CCommon.ProgramSettings, saves, and closes
		/// with OK. The tabbed settings are checked and written only when the connection is Open,
		/// while the database folder and language are always written. A failed check shows a
		/// warning, focuses the offending box and returns before any setting is changed.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			string OldDirectory;

			// Settings page
			if ( CCommon.Connection.State == ConnectionState.Open )
			{
				// Each discount limit is a percentage, and the only check is that it does not
				// exceed 100. Messages 0 to 4 go with the five boxes in this order.
				if ( CConverter.ToFloat(txtMaxCashDiscount.Text) > 100 )
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMaxCashDiscount.Focus();
					return;
				}
				if ( CConverter.ToFloat(txtMaxCreditCardDiscount.Text) > 100 )
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMaxCreditCardDiscount.Focus();
					return;
				}
				if (CConverter.ToFloat(txtMaxCreditCardWithInstallmentsDiscount.Text) > 100)
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMaxCreditCardWithInstallmentsDiscount.Focus();
					return;
				}
				if ( CConverter.ToFloat(txtMaxTicketDiscount.Text) > 100 )
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMaxTicketDiscount.Focus();
					return;
				}
				if ( CConverter.ToFloat(txtMaxOnCreditDiscount.Text) > 100 )
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMaxOnCreditDiscount.Focus();
					return;
				}
				
				// An empty From or To address is accepted, and a non-empty one must pass
				// CMail.IsValidEMailAddress. RetailTo and WSTo are not checked here.
				if (!string.IsNullOrEmpty(txtMailSettings_From.Text) && !CMail.IsValidEMailAddress(txtMailSettings_From.Text)) 
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMailSettings_From.Focus();
					return;
				}
				if (!string.IsNullOrEmpty(txtMailSettings_To.Text) && !CMail.IsValidEMailAddress(txtMailSettings_To.Text))
				{
					MessageBox.Show(this, CRegional.ProgramSettings_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtMailSettings_To.Focus();
					return;
				}

				// General
				CCommon.ProgramSettings.DefaultDepotNo = (int)cmbDefaultDepotNo.SelectedValue;
				CCommon.ProgramSettings.UsedBuyPrice = (CPriceType)cmbUsedBuyPrice.SelectedIndex;
				CCommon.ProgramSettings.UsedSellPrice = (CPriceType)cmbUsedSellPrice.SelectedIndex;
				CCommon.ProgramSettings.UsedCurrencyPrice = (CCurrencyPriceType)cmbUsedCurrencyPrice.SelectedIndex;
				CCommon.ProgramSettings.MaxStockCardCount = CConverter.ToInt(txtMaxStockCardCount.Text);
				CCommon.ProgramSettings.MaxReceiptCount = CConverter.ToInt(txtMaxReceiptCount.Text);
				CCommon.ProgramSettings.ReceiptDateTimeLastDayCount = CConverter.ToInt(txtReceiptDateTimeLastDayCount.Text);
				CCommon.ProgramSettings.SaveLoadFinds = chkSaveLoadFinds.Checked;
				CCommon.ProgramSettings.SaveLoadFilters = chkSaveLoadFilters.Checked;
				CCommon.ProgramSettings.AutoCreateDocumentNo = chkAutoCreateDocumentNo.Checked;
				CCommon.ProgramSettings.LoadActiveCards = chkLoadActiveCards.Checked;

				// StockCards
				CCommon.ProgramSettings.DefaultStockCardType = (CStockCardType)cmbDefaultStockCardType.SelectedIndex;
				CCommon.ProgramSettings.DefaultStockSellType = (CStockSellType)cmbDefaultStockSellType.SelectedIndex;
				// Adds back the 1 subtracted on load, so list position 0 saves BarcodeType value
				// 1.
				CCommon.ProgramSettings.DefaultBarcodeType = (BarcodeType)(cmbDefaultBarcodeType.SelectedIndex + 1);
				CCommon.ProgramSettings.DefaultCurrencyNo = (int)cmbDefaultCurrencyNo.SelectedValue;
				CCommon.ProgramSettings.DefaultCurrencyNo2 = (int)cmbDefaultCurrencyNo2.SelectedValue;
				CCommon.ProgramSettings.DefaultCurrencyNo3 = (int)cmbDefaultCurrencyNo3.SelectedValue;
				// SelectedValue is an object taken from the VAT column, so it goes through
				// CConverter.ToFloat.
				CCommon.ProgramSettings.DefaultBuyVAT = CConverter.ToFloat(cmbDefaultBuyVAT.SelectedValue);
				CCommon.ProgramSettings.DefaultSellVAT = CConverter.ToFloat(cmbDefaultSellVAT.SelectedValue);
				CCommon.ProgramSettings.LoadAllStockCardFields = chkLoadAllStockCardFields.Checked;

				// Cheques
				CCommon.ProgramSettings.ShowChequeNumberChanges = chkShowChequeNumberChanges.Checked;
				CCommon.ProgramSettings.SetChequeNoToSpecialCode = chkSetChequeNoToSpecialCode.Checked;
				CCommon.ProgramSettings.DefaultChequeCurrentUpdateType = (CChequeCurrentUpdateType)cmbDefaultChequeCurrentUpdateType.SelectedIndex;

				// Branches
				CCommon.ProgramSettings.ApplyToOtherBranches = chkApplyToOtherBranches.Checked;
				CCommon.ProgramSettings.AskWhenApplyingToOtherBranches = chkAskWhenApplyingToOtherBranches.Checked;
				// The array is rebuilt from scratch, so unchecked branches drop out. Its order
				// follows the list: checking the second and fourth listed branches gives a
				// two-element array holding their numbers.
				CCommon.ProgramSettings.ApplicableBranches = new int[lbApplicableBranches.CheckedItems.Count];
				for ( int i = 0; i < lbApplicableBranches.CheckedItems.Count; i++ )
					CCommon.ProgramSettings.ApplicableBranches[i] = (lbApplicableBranches.CheckedItems[i] as CBranchInfo).BranchNo;

				// Discount page
				CCommon.ProgramSettings.MaxCashDiscount = CConverter.ToFloat(txtMaxCashDiscount.Text);
				CCommon.ProgramSettings.MaxCreditCardDiscount = CConverter.ToFloat(txtMaxCreditCardDiscount.Text);
				CCommon.ProgramSettings.MaxCreditCardWithInstallmentsDiscount = CConverter.ToFloat(txtMaxCreditCardWithInstallmentsDiscount.Text);
				CCommon.ProgramSettings.MaxTicketDiscount = CConverter.ToFloat(txtMaxTicketDiscount.Text);
				CCommon.ProgramSettings.MaxOnCreditDiscount = CConverter.ToFloat(txtMaxOnCreditDiscount.Text);
				
				// MailSettings
				CCommon.ProgramSettings.MailSettings.MailServer = txtMailSettings_MailServer.Text;
				CCommon.ProgramSettings.MailSettings.Port = CConverter.ToInt(txtMailSettings_Port.Text);
				CCommon.ProgramSettings.MailSettings.DisplayName = txtMailSettings_DisplayName.Text;
				CCommon.ProgramSettings.MailSettings.From = txtMailSettings_From.Text;
				CCommon.ProgramSettings.MailSettings.To = txtMailSettings_To.Text;
				CCommon.ProgramSettings.MailSettings.RetailTo = txtMailSettings_RetailTo.Text;
				CCommon.ProgramSettings.MailSettings.WSTo = txtMailSettings_WSTo.Text;
				CCommon.ProgramSettings.MailSettings.SendMethod = (CMailSendMethod)cmbMailSettings_SendMethod.SelectedIndex;
				CCommon.ProgramSettings.MailSettings.FileControlDirectory = txtMailSettings_FileControlDirectory.Text;
				
				// ChooseScreens page
				CCommon.ProgramSettings.ChooseStockCardAutoSearch = chkChooseStockCardAutoSearch.Checked;
				CCommon.ProgramSettings.ChooseStockCardSearchType = (CSearchType)cmbChooseStockCardSearchType.SelectedIndex;
				// Field settings store names, not positions, and an empty list stores an empty
				// string.
				CCommon.ProgramSettings.ChooseStockCardFilterField = GetSelectedField(cmbChooseStockCardFilterField);
				CCommon.ProgramSettings.ChooseStockCardFindField = GetSelectedField(cmbChooseStockCardFindField);
				CCommon.ProgramSettings.ChooseCurrentAutoSearch = chkChooseCurrentAutoSearch.Checked;
				CCommon.ProgramSettings.ChooseCurrentSearchType = (CSearchType)cmbChooseCurrentSearchType.SelectedIndex;
				CCommon.ProgramSettings.ChooseCurrentFilterField = GetSelectedField(cmbChooseCurrentFilterField);
				CCommon.ProgramSettings.ChooseCurrentFindField = GetSelectedField(cmbChooseCurrentFindField);
				CCommon.ProgramSettings.ChoosePersonnelAutoSearch = chkChoosePersonnelAutoSearch.Checked;
				CCommon.ProgramSettings.ChoosePersonnelSearchType = (CSearchType)cmbChoosePersonnelSearchType.SelectedIndex;
				CCommon.ProgramSettings.ChoosePersonnelFilterField = GetSelectedField(cmbChoosePersonnelFilterField);
				CCommon.ProgramSettings.ChoosePersonnelFindField = GetSelectedField(cmbChoosePersonnelFindField);
				CCommon.ProgramSettings.ChooseChequeAutoSearch = chkChooseChequeAutoSearch.Checked;
				CCommon.ProgramSettings.ChooseChequeSearchType = (CSearchType)cmbChooseChequeSearchType.SelectedIndex;
				CCommon.ProgramSettings.ChooseChequeFilterField = GetSelectedField(cmbChooseChequeFilterField);
				CCommon.ProgramSettings.ChooseChequeFindField = GetSelectedField(cmbChooseChequeFindField);

				// Warnings page
				CCommon.ProgramSettings.AutoDatabaseBackupDayInterval = CConverter.ToInt(cmbAutoDatabaseBackupDayInterval.Text);
				CCommon.ProgramSettings.AutoCurrencyUpdateDayInterval = CConverter.ToInt(cmbAutoCurrencyUpdateDayInterval.Text);
				CCommon.ProgramSettings.CheckWarningDayMaturity = CConverter.ToInt(cmbCheckWarningDayMaturity.Text);
				CCommon.ProgramSettings.CheckWarningDayMaturity2 = CConverter.ToInt(cmbCheckWarningDayMaturity2.Text);
				CCommon.ProgramSettings.CheckWarningDayMaturity3 = CConverter.ToInt(cmbCheckWarningDayMaturity3.Text);
				CCommon.ProgramSettings.CheckWarningDayMaturity4 = CConverter.ToInt(cmbCheckWarningDayMaturity4.Text);
				CCommon.ProgramSettings.CheckWarningDayMaturity5 = CConverter.ToInt(cmbCheckWarningDayMaturity5.Text);
				CCommon.ProgramSettings.CheckProcessDayMaturity = CConverter.ToInt(cmbCheckProcessDayMaturity.Text);
				CCommon.ProgramSettings.CheckProcessDayMaturity2 = CConverter.ToInt(cmbCheckProcessDayMaturity2.Text);
				CCommon.ProgramSettings.CheckProcessDayMaturity3 = CConverter.ToInt(cmbCheckProcessDayMaturity3.Text);
				CCommon.ProgramSettings.CheckProcessDayMaturity4 = CConverter.ToInt(cmbCheckProcessDayMaturity4.Text);
				CCommon.ProgramSettings.CheckProcessDayMaturity5 = CConverter.ToInt(cmbCheckProcessDayMaturity5.Text);
			}

			// The old folder is kept before the new one is written, so it can be put back after
			// saving.
			OldDirectory = CCommon.ProgramSettings.DatabaseDirectory;
			// Message 7 is shown when the folder text differs from the current setting. The
			// comparison is an exact string match, so a change of letter case alone also counts.
			if ( OldDirectory != txtDatabaseDirectory.Text )
				MessageBox.Show(this, CRegional.ProgramSettings_Messages[7][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			CCommon.ProgramSettings.DatabaseDirectory = txtDatabaseDirectory.Text;

			// With no selection (index -1) the stored language stays as it was.
			if ( cmbLanguage.SelectedIndex == 0 ) CCommon.ProgramSettings.Language = CLanguage.Turkish;
			else if ( cmbLanguage.SelectedIndex == 1 ) CCommon.ProgramSettings.Language = CLanguage.English;
			else if ( cmbLanguage.SelectedIndex == 2 ) CCommon.ProgramSettings.Language = CLanguage.German;
			else if ( cmbLanguage.SelectedIndex == 3 ) CCommon.ProgramSettings.Language = CLanguage.Russian;

			// Save writes the new folder and language along with every value set above.
			CCommon.ProgramSettings.Save();

			// Reapplies the program language from the settings just written.
			CCommon.SetLanguage();

			// After saving, the in-memory folder goes back to its old value. The running program
			// keeps its current folder while the saved settings hold the new one.
			CCommon.ProgramSettings.DatabaseDirectory = OldDirectory;

			// Marks the dialog as accepted before closing.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Matches the DialogResult the designer gives the Cancel button. No setting has been
		/// touched yet, so closing discards every edit made in the controls.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Same folder picker as btnDatabaseDirectory_Click, here for the mail file control folder.
		/// </summary>
		private void btnMailSettings_FileControlDirectory_Click(object sender, System.EventArgs e)
		{
			string Directory = txtMailSettings_FileControlDirectory.Text;

			if ( CWindowsHelper.ShowFolderBrowserDialog(ref Directory, this) )
				txtMailSettings_FileControlDirectory.Text = Directory;
		}

		/// <summary>
		/// Wired to the check box's Click event, not CheckedChanged, and also called directly from
		/// OnCreateForm. It enables the ask option only while apply-to-other-branches is checked.
		/// </summary>
		private void chkApplyToOtherBranches_CheckedChanged(object sender, System.EventArgs e)
		{
			chkAskWhenApplyingToOtherBranches.Enabled = chkApplyToOtherBranches.Checked;
		}

		/// <summary>
		/// Checks every branch through CWindowsHelper.CheckListBox; btnUnCheckAll_Click clears them
		/// the same way.
		/// </summary>
		private void btnCheckAll_Click(object sender, System.EventArgs e)
		{
			CWindowsHelper.CheckListBox(lbApplicableBranches, true);
		}

		private void btnUnCheckAll_Click(object sender, System.EventArgs e)
		{
			CWindowsHelper.CheckListBox(lbApplicableBranches, false);
		}
		#endregion

		/// <summary>
		/// Wraps a CFieldInfo so a ComboBox can list it: the combo shows ToString, while
		/// SetSelectedField and GetSelectedField read FieldInfo.FieldName.
		/// </summary>
		public class CFieldInfoCover
		{
			public CFieldInfo FieldInfo;

			public CFieldInfoCover(CFieldInfo FieldInfo)
			{
				this.FieldInfo = FieldInfo;
			}

			public override string ToString()
			{
				// The text is read in the current language on each call, so the caption follows
				// CCommon.LanguageIndex, and a null FieldInfo shows as an empty item.
				return FieldInfo != null ? FieldInfo.Text[CCommon.LanguageIndex] : "";
			}
		}
	}
}
