/*
 * Holds the settings dialog for a quick screen: a large set of Windows Forms controls, plus the
 * state it pulls from the CfrmQuickScreen it is built for. The constructor takes that screen and
 * copies its ScreenType, ProcessType and Settings into fields. It keeps a reference to the screen
 * itself, names the form after the screen type, and then calls OnCreateForm once those fields are
 * set. Two depot tables are copied from CCommon.dtDepots when the instance is created, before the
 * constructor body runs. Dispose releases the components container and then hands off to the base
 * form.
 */
using System.Windows.Forms;
using System.Data;
using Framework.Windows;
using System.Xml.Serialization;
using Framework.Misc.ExternalTool;

namespace QuickShop
{
    public partial class CfrmQuickScreenSettings : CfrmBaseForm
    {
        /// <summary>
        /// Each CheckBox field from here on is one on/off option. Several names repeat with one,
        /// two or three trailing underscores, such as chkShowTotalVAT, chkShowTotalVAT_ and
        /// chkShowTotalVAT__. These are separate controls with separate fields, so an edit must
        /// target the exact field meant and not a look-alike.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowTotalVAT;
        private System.Windows.Forms.CheckBox chkShowReceiptNo;
        private System.Windows.Forms.CheckBox chkShowDiscount;
        private System.Windows.Forms.CheckBox chkGroupItems;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.CheckBox chkShowCreditCardCommision;
        private System.Windows.Forms.CheckBox chkShowTicketCommision;
        private System.Windows.Forms.CheckBox chkShowCurrentRemainder;
        private System.Windows.Forms.CheckBox chkShowAdvertisement;
        private System.Windows.Forms.CheckBox chkShowBarcode;
        private System.Windows.Forms.CheckBox chkShowStockCardShortcutList;
        private System.Windows.Forms.CheckBox chkDeleteWithDeleteKey;
        private System.Windows.Forms.CheckBox chkShowTotalPoints;
        private System.Windows.Forms.CheckBox chkShowPrice;
        private System.Windows.Forms.CheckBox chkShowOnCreditCommision;
        private System.Windows.Forms.CheckBox chkShowStockCardPicture;
        private System.Windows.Forms.CheckBox chkShowCurrentPicture;
        private System.Windows.Forms.CheckBox chkShowTotalReturnPrice;
        private System.Windows.Forms.CheckBox chkShowTotalReturnPoints;
        private System.Windows.Forms.CheckBox chkShowMessage;
        /// <summary>
        /// The form's TabControl. The tp fields declared below are TabPage instances, each a
        /// separate page object.
        /// </summary>
        private System.Windows.Forms.TabControl tcTabControl;
        private System.Windows.Forms.CheckBox chkShowSpecialCode;
        private System.Windows.Forms.CheckBox chkShowGroupName;
        private System.Windows.Forms.CheckBox chkShowUnitName;
        private System.Windows.Forms.CheckBox chkShowColorName;
        private System.Windows.Forms.CheckBox chkShowSizeName;
        /// <summary>
        /// These two buttons sit beside the udPaperHeight and udPaperWidth NumericUpDown fields
        /// declared just below. NumericUpDown holds a decimal Value bounded by its Minimum and
        /// Maximum, so any code reading a paper size gets a decimal, not an int.
        /// </summary>
        private System.Windows.Forms.Button btnChoosePaperHeight;
        private System.Windows.Forms.Button btnChoosePaperWidth;
        /// <summary>
        /// Public, unlike most controls here, so code outside this class can read or set the
        /// orientation choice directly.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbOrientation;
        private System.Windows.Forms.Label lblOrientation;
        private System.Windows.Forms.Label lblPaperHeight;
        private System.Windows.Forms.NumericUpDown udPaperWidth;
        private System.Windows.Forms.NumericUpDown udPaperHeight;
        private System.Windows.Forms.Label lblPaperWidth;
        /// <summary>
        /// Spacing inputs as NumericUpDown controls. Like the paper size fields, each yields a
        /// decimal Value clamped to the range the control is configured with.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udLeftSpace;
        private System.Windows.Forms.NumericUpDown udTopSpace;
        private System.Windows.Forms.Label lblTopSpace;
        private System.Windows.Forms.Label lblLeftSpace;
        private System.Windows.Forms.Label lblPaperTopSpace;
        private System.Windows.Forms.NumericUpDown udPaperLeftSpace;
        private System.Windows.Forms.NumericUpDown udPaperTopSpace;
        private System.Windows.Forms.Label lblPaperLeftSpace;
        /// <summary>
        /// Printing options start here. Each one is again an independent CheckBox, and the Checked
        /// state of one does not change another unless code elsewhere does so.
        /// </summary>
        private System.Windows.Forms.CheckBox chkScaleWidth;
        private System.Windows.Forms.CheckBox chkPrintBarcode;
        private System.Windows.Forms.CheckBox chkPrintAmountLikeBarcode;
        private System.Windows.Forms.CheckBox chkPrintJoinedAmountAndBarcode;
        private System.Windows.Forms.NumericUpDown udRowSpace;
        private System.Windows.Forms.Label lblRowSpace;
        /// <summary>
        /// Tab pages are declared among the controls rather than grouped together. tpChoices,
        /// tpRemainderForm, tpOrders, tpInfos, tpWarnings, tpVATAllocations, tpColorsAndFonts,
        /// tpSlideWindow, tpMarque, tpItems, tpPrint, tpStockCardShortcuts and tpAutoClearScreen
        /// are all TabPage fields.
        /// </summary>
        private System.Windows.Forms.TabPage tpChoices;
        private System.Windows.Forms.CheckBox chkCreateNewReceiptAfterReadHandTerminal;
        private System.Windows.Forms.CheckBox chkOnErrorMustClickWithMouse;
        private System.Windows.Forms.TabPage tpRemainderForm;
        /// <summary>
        /// Eight public TextBox fields, txtMoney1 through txtMoney8, each paired with a private
        /// label. TextBox.Text is a string, so any amount typed here must be parsed by whoever
        /// reads it, and an empty box gives an empty string.
        /// </summary>
        public System.Windows.Forms.TextBox txtMoney8;
        private System.Windows.Forms.Label lblMoney8;
        public System.Windows.Forms.TextBox txtMoney7;
        private System.Windows.Forms.Label lblMoney7;
        public System.Windows.Forms.TextBox txtMoney6;
        private System.Windows.Forms.Label lblMoney6;
        public System.Windows.Forms.TextBox txtMoney5;
        private System.Windows.Forms.Label lblMoney5;
        public System.Windows.Forms.TextBox txtMoney4;
        private System.Windows.Forms.Label lblMoney4;
        public System.Windows.Forms.TextBox txtMoney3;
        private System.Windows.Forms.Label lblMoney3;
        public System.Windows.Forms.TextBox txtMoney2;
        private System.Windows.Forms.Label lblMoney2;
        public System.Windows.Forms.TextBox txtMoney1;
        private System.Windows.Forms.Label lblMoney1;
        private System.Windows.Forms.CheckBox chkWhenTicketPaymentShowRemainderForm;
        private System.Windows.Forms.CheckBox chkWhenCashPaymentShowRemainderForm;
        private System.Windows.Forms.CheckBox chkShowMoneyButtons;
        /// <summary>
        /// A GroupBox declared next to chkShowMoneyButtons and the money text boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox grbMoneyButtonsValues;
        private System.Windows.Forms.TabPage tpOrders;
        private System.Windows.Forms.CheckBox chkShowOrderList;
        private System.Windows.Forms.CheckBox chkShowReceiptDateTime;
        private System.Windows.Forms.CheckBox chkShowCurrentName;
        private System.Windows.Forms.CheckBox chkShowTotalPrice;
        /// <summary>
        /// chkShowMessage_ and chkShowDiscount_ are separate controls from chkShowMessage and
        /// chkShowDiscount declared earlier. chkShowDiscount__ further down is a third one.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowMessage_;
        private System.Windows.Forms.CheckBox chkShowDiscount_;
        private System.Windows.Forms.TabPage tpInfos;
        private System.Windows.Forms.CheckBox chkShowMarque;
        /// <summary>
        /// Public TextBox for marquee text, readable from outside this class like the other public
        /// inputs.
        /// </summary>
        public System.Windows.Forms.TextBox txtMarque;
        private System.Windows.Forms.Label lblMarque;
        private System.Windows.Forms.CheckBox chkShowInfos;
        private System.Windows.Forms.CheckBox chkShowButtons;
        private System.Windows.Forms.CheckBox chkShowVATAllocations;
        /// <summary>
        /// Public text boxes for the two sound file paths. They are paired with browse buttons and
        /// with the fdOpenFile dialog declared below. Their Text is a plain string, with no check
        /// in the shown code that the file exists.
        /// </summary>
        public System.Windows.Forms.TextBox txtSuccessSoundFile;
        public System.Windows.Forms.TextBox txtErrorSoundFile;
        private System.Windows.Forms.Button btnSuccessSoundFile;
        private System.Windows.Forms.Label lblSuccessSoundFile;
        private System.Windows.Forms.Button btnErrorSoundFile;
        private System.Windows.Forms.Label lblErrorSoundFile;
        private System.Windows.Forms.TabPage tpWarnings;
        /// <summary>
        /// A second and third chkShowTotalVAT appear here and further down as chkShowTotalVAT__,
        /// distinct from chkShowTotalVAT near the top. The same applies to chkShowTotalPrice_ and
        /// chkShowTotalPrice__.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowTotalVAT_;
        private System.Windows.Forms.CheckBox chkShowTotalPrice_;
        private System.Windows.Forms.TabPage tpVATAllocations;
        private System.Windows.Forms.CheckBox chkWarnIfPriceIsZero;
        private System.Windows.Forms.CheckBox chkShowExplanationFormAfterOrder;
        /// <summary>
        /// OpenFileDialog for choosing files. ShowDialog returns a DialogResult, and FileName is
        /// only meaningful after the user confirms.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog fdOpenFile;
        private System.Windows.Forms.CheckBox chkWarnWithSound;
        private System.Windows.Forms.CheckBox chkShowReceiptNo_;
        private System.Windows.Forms.CheckBox chkShowExactTotalButton;
        private System.Windows.Forms.CheckBox chkShowRowDiscount;
        /// <summary>
        /// One ComboBox per kind of receipt, each with a matching label. cmbNormalWarnType,
        /// cmbRentWarnType and cmbRentReturnWarnType are declared further down in the same style.
        /// SelectedIndex is -1 while nothing is selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCashWarnType;
        private System.Windows.Forms.ComboBox cmbCreditCardWarnType;
        private System.Windows.Forms.ComboBox cmbTicketWarnType;
        private System.Windows.Forms.ComboBox cmbOnCreditWarnType;
        private System.Windows.Forms.ComboBox cmbDepositReturnWarnType;
        private System.Windows.Forms.ComboBox cmbReturnWarnType;
        private System.Windows.Forms.ComboBox cmbOrderWarnType;
        private System.Windows.Forms.Label lblCashWarnType;
        private System.Windows.Forms.Label lblCreditCardWarnType;
        private System.Windows.Forms.Label lblTicketWarnType;
        private System.Windows.Forms.Label lblOnCreditWarnType;
        private System.Windows.Forms.Label lblOrderWarnType;
        private System.Windows.Forms.Label lblReturnWarnType;
        private System.Windows.Forms.Label lblDepositReturnWarnType;
        private System.Windows.Forms.TabPage tpColorsAndFonts;
        private System.Windows.Forms.CheckBox chkWarnBeforeCount;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositCount;
        /// <summary>
        /// ListBox plus buttons for colors and fonts. The cdColorDialog and fdFontDialog fields
        /// declared just after are the standard pickers such buttons can open.
        /// </summary>
        private System.Windows.Forms.ListBox lbObjects;
        private System.Windows.Forms.Button btnDefaultColors;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnAlternativeBackColor;
        private System.Windows.Forms.Button btnTextColor;
        private System.Windows.Forms.Button btnBackColor;
        /// <summary>
        /// ColorDialog and FontDialog expose the picked value through Color and Font only after
        /// ShowDialog returns OK. On cancel the previous value stays in the dialog.
        /// </summary>
        private System.Windows.Forms.ColorDialog cdColorDialog;
        private System.Windows.Forms.FontDialog fdFontDialog;
        private System.Windows.Forms.Button btnPrintFont;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.CheckBox chkPrintReceiptAfterSell;
        private System.Windows.Forms.CheckBox chkShowRowDiscount_;
        private System.Windows.Forms.CheckBox chkShowNetTotalPrice;
        private System.Windows.Forms.CheckBox chkShowTotalCommision_;
        private System.Windows.Forms.CheckBox chkShowTotalCommision;
        private System.Windows.Forms.CheckBox chkShowVAT;
        private System.Windows.Forms.CheckBox chkShowTotalVAT__;
        private System.Windows.Forms.CheckBox chkShowTotalPoints_;
        private System.Windows.Forms.CheckBox chkShowDiscount__;
        private System.Windows.Forms.CheckBox chkShowDiscountPercentages;
        private System.Windows.Forms.CheckBox chkShowTotalDiscount;
        private System.Windows.Forms.CheckBox chkShowNetPrice;
        private System.Windows.Forms.CheckBox chkShowNetTotalPrice_;
        private System.Windows.Forms.CheckBox chkShowTotalPrice__;
        private System.Windows.Forms.CheckBox chkWarnBeforeDelete;
        private System.Windows.Forms.CheckBox chkShowTotalDiscount_;
        private System.Windows.Forms.CheckBox chkShowTotalDepositReturnPrice;
        private System.Windows.Forms.CheckBox chkShowListTitles;
        private System.Windows.Forms.CheckBox chkShowTotalPriceWithoutVAT;
        private System.Windows.Forms.CheckBox chkProcessDoubleMultiply;
        private System.Windows.Forms.CheckBox chkShowDirectorText;
        private System.Windows.Forms.CheckBox chkShowPriceWithoutVAT;
        private System.Windows.Forms.CheckBox chkWarnBeforeEntry;
        private System.Windows.Forms.CheckBox chkWarnBeforeExit;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositExit;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositEntry;
        private System.Windows.Forms.CheckBox chkWarnBeforeProductionExit;
        private System.Windows.Forms.CheckBox chkWarnBeforeProductionEntry;
        private System.Windows.Forms.CheckBox chkWarnBeforeWaste;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositWaste;
        private System.Windows.Forms.CheckBox chkWarnBeforeCountMuch;
        private System.Windows.Forms.CheckBox chkWarnBeforeCountLess;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositCountLess;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositCountMuch;
        private System.Windows.Forms.CheckBox chkShowStockName;
        private System.Windows.Forms.CheckBox chkShowBarcode_;
        private System.Windows.Forms.CheckBox chkShowAmount;
        private System.Windows.Forms.CheckBox chkShowPrice_;
        private System.Windows.Forms.CheckBox chkShowPoints;
        private System.Windows.Forms.CheckBox chkShowTotalPriceWithoutVAT_;
        private System.Windows.Forms.CheckBox chkShowVATPrice;
        private System.Windows.Forms.CheckBox chkWarnBeforeOpen;
        private System.Windows.Forms.CheckBox chkWarnBeforeDepositOpen;
        private System.Windows.Forms.CheckBox chkShowNetTotalPrice__;
        private System.Windows.Forms.CheckBox chkShowDocumentNo;
        private System.Windows.Forms.CheckBox chkShowReceiptType;
        private System.Windows.Forms.CheckBox chkShowReceiptDateTime_;
        /// <summary>
        /// Panels declared with title labels. pnlNormalWarn, pnlStockWarn, pnlCountWarn,
        /// pnlGeneralWarn and later pnlDepotWarn and pnlRent are plain Panel fields that can host
        /// groups of controls.
        /// </summary>
        private System.Windows.Forms.Label lblNormalWarnType;
        private System.Windows.Forms.ComboBox cmbNormalWarnType;
        private System.Windows.Forms.Panel pnlNormalWarn;
        private System.Windows.Forms.Panel pnlStockWarn;
        private System.Windows.Forms.Panel pnlCountWarn;
        private System.Windows.Forms.Panel pnlGeneralWarn;
        private System.Windows.Forms.Label lblNormalWarnTitle;
        private System.Windows.Forms.Label lblStockWarnTitle;
        private System.Windows.Forms.Label lblCountWarnTitle;
        private System.Windows.Forms.Label lblGeneralWarnTitle;
        private System.Windows.Forms.CheckBox chkShowSerialNo;
        private System.Windows.Forms.CheckBox chkShowSpecialCode_;
        private System.Windows.Forms.CheckBox chkShowLastRemainder;
        private System.Windows.Forms.CheckBox chkSortByStockName;
        private System.Windows.Forms.CheckBox chkWarnBeforeProduce;
        private System.Windows.Forms.CheckBox chkCanChooseCurrentByCurrentNo;
        private System.Windows.Forms.CheckBox chkCanSetAmountByAsterix;
        private System.Windows.Forms.CheckBox chkShowCurrentPoints;
        private System.Windows.Forms.CheckBox chkShowCurrentLimit;
        private System.Windows.Forms.CheckBox chkShowCurrentRemainingLimit;
        private System.Windows.Forms.CheckBox chkShowLastCurrentReceiptDateTime;
        private System.Windows.Forms.CheckBox chkShowLastCurrentReceiptType;
        private System.Windows.Forms.CheckBox chkShowLastCurrentReceiptPrice;
        private System.Windows.Forms.CheckBox chkShowDocumentDateTime;
        private System.Windows.Forms.CheckBox chkShowDocumentDateTime2;
        private System.Windows.Forms.CheckBox chkShowDocumentNo2;
        private System.Windows.Forms.CheckBox chkShowSendDateTime;
        private System.Windows.Forms.CheckBox chkShowDocumentType;
        private System.Windows.Forms.CheckBox chkPrintToContinuousPaper;
        private System.Windows.Forms.CheckBox chkPrintDocumentNo;
        private System.Windows.Forms.CheckBox chkPrintDocumentNo2;
        private System.Windows.Forms.CheckBox chkPrintReceiptNo;
        private System.Windows.Forms.CheckBox chkPrintReceiptDateTime;
        private System.Windows.Forms.CheckBox chkPrintReceiptType;
        /// <summary>
        /// Tooltip component. Windows Forms designer code typically creates such components with
        /// the components container, which is why Dispose releases that container.
        /// </summary>
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.CheckBox chkShowSpecialCode__;
        private System.Windows.Forms.CheckBox chkShowNetTLPrice;
        private System.Windows.Forms.CheckBox chkShowNetTotalTLPrice_;
        private System.Windows.Forms.CheckBox chkShowTotalTLPrice;
        /// <summary>
        /// Public ComboBox for the auto detail show type, with its label.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbAutoDetailShowType;
        private System.Windows.Forms.Label lblAutoDetailShowType;
        private System.Windows.Forms.CheckBox chkShowUnitName_;
        private System.Windows.Forms.CheckBox chkWarnBeforePrintReceiptIfCurrentNotSelected;
        private System.Windows.Forms.CheckBox chkShowColorName_;
        private System.Windows.Forms.CheckBox chkShowSizeName_;
        private System.Windows.Forms.CheckBox chkShowTrademarkName;
        private System.Windows.Forms.CheckBox chkShowSeasonName;
        private System.Windows.Forms.CheckBox chkShowSectionName;
        private System.Windows.Forms.CheckBox chkPrintBarcodeText;
        private System.Windows.Forms.CheckBox chkPrintTotalVAT;
        private System.Windows.Forms.CheckBox chkApplyPaymentDiscountAutomatically;
        private System.Windows.Forms.CheckBox chkWarnBeforeApplyDiscount;
        private System.Windows.Forms.CheckBox chkShowCurrentNoAndName;
        private System.Windows.Forms.CheckBox chkShowPersonnelNoAndName;
        private System.Windows.Forms.CheckBox chkCanChoosePersonnelByPersonnelNo;
        /// <summary>
        /// tpSlideWindow and tpMarque are more TabPage fields, declared among the checkboxes they
        /// relate to.
        /// </summary>
        private System.Windows.Forms.TabPage tpSlideWindow;
        private System.Windows.Forms.CheckBox chkShowSummaryOnSlideForm;
        private System.Windows.Forms.TabPage tpMarque;
        private System.Windows.Forms.Label lblMarqueWaitTime;
        /// <summary>
        /// TrackBar for the marquee wait time, with a value label next to it. TrackBar.Value is an
        /// int bounded by Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.TrackBar tbMarqueWaitTime;
        private System.Windows.Forms.Label lblMarqueWaitTimeValue;
        private System.Windows.Forms.CheckBox chkShowExtraInfo;
        private System.Windows.Forms.CheckBox chkShowSerialNoFormAfterChooseStockCard;
        private System.Windows.Forms.CheckBox chkShowExtraInfoFormAfterChooseStockCard;
        private System.Windows.Forms.CheckBox chkPrintTotalAmount;
        private System.Windows.Forms.CheckBox chkPrintTotalPrice;
        private System.Windows.Forms.Panel pnlSplitter;
        private System.Windows.Forms.CheckBox chkPrintRowDiscount;
        private System.Windows.Forms.CheckBox chkPrintDiscount;
        private System.Windows.Forms.CheckBox chkPrintNetTotalPrice;
        private System.Windows.Forms.CheckBox chkPrintTotalPoints;
        private System.Windows.Forms.CheckBox chkPrintReturnTotalPrice;
        private System.Windows.Forms.CheckBox chkPrintReturnTotalPoints;
        private System.Windows.Forms.CheckBox chkPrintDepositReturnTotalPrice;
        private System.Windows.Forms.CheckBox chkPrintCommision;
        private System.Windows.Forms.Label lblRentWarnType;
        private System.Windows.Forms.ComboBox cmbRentWarnType;
        private System.Windows.Forms.Label lblRentReturnWarnType;
        private System.Windows.Forms.ComboBox cmbRentReturnWarnType;
        private System.Windows.Forms.Panel pnlRent;
        private System.Windows.Forms.CheckBox chkPrintRentTotalPrice;
        private System.Windows.Forms.CheckBox chkPrintRentReturnTotalPrice;
        private System.Windows.Forms.CheckBox chkShowTotalRentReturnPrice;
        private System.Windows.Forms.CheckBox chkShowTotalRentPrice;
        private System.Windows.Forms.CheckBox chkQuickPrintReceiptAfterSell;
        private System.Windows.Forms.CheckBox chkApplyCampaignAutomatically;
        private System.Windows.Forms.CheckBox chkShowStockName2;
        private System.Windows.Forms.CheckBox chkShowStockAmount;
        private System.Windows.Forms.CheckBox chkPrintGrouped;
        public System.Windows.Forms.TextBox txtFixedText;
        private System.Windows.Forms.Label lblFixedText;
        private System.Windows.Forms.CheckBox chkPrintCurrentPicture;
        /// <summary>
        /// Public ComboBoxes for the sell and buy price choices, followed by currency checkboxes
        /// and the public default currency ComboBox.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbUsedSellPrice;
        private System.Windows.Forms.Label lblUsedSellPrice;
        public System.Windows.Forms.ComboBox cmbUsedBuyPrice;
        private System.Windows.Forms.Label lblUsedBuyPrice;
        private System.Windows.Forms.CheckBox chkShowCurrentCurrencyCode;
        private System.Windows.Forms.CheckBox chkShowCurrentCurrencyPrice;
        private System.Windows.Forms.CheckBox chkShowCurrencyPrice;
        private System.Windows.Forms.CheckBox chkShowCurrencyCode;
        private System.Windows.Forms.Label lblDefaultCurrencyNo;
        public System.Windows.Forms.ComboBox cmbDefaultCurrencyNo;
        private System.Windows.Forms.CheckBox chkShowCurrencyTotalPrice;
        private System.Windows.Forms.CheckBox chkPrintCurrencyCodePrice;
        private System.Windows.Forms.CheckBox chkPrintCurrentCurrencyCodePrice;
        private System.Windows.Forms.CheckBox chkPrintCurrencyTotalPrice;
        private System.Windows.Forms.CheckBox chkShowPersonnelNo;
        private System.Windows.Forms.CheckBox chkShowPersonnelName;
        private System.Windows.Forms.CheckBox chkShowCurrencyCode_;
        /// <summary>
        /// Depot warning panel and title, then public ComboBoxes for the default depot and the
        /// default source and target depots.
        /// </summary>
        private System.Windows.Forms.Panel pnlDepotWarn;
        private System.Windows.Forms.Label lblDepotWarnTitle;
        private System.Windows.Forms.CheckBox chkWarnBeforeTransfer;
        private System.Windows.Forms.CheckBox chkShowDepotName;
        private System.Windows.Forms.CheckBox chkPrintDepotName;
        public System.Windows.Forms.ComboBox cmbDefaultTargetDepotNo;
        private System.Windows.Forms.Label lblDefaultTargetDepotNo;
        public System.Windows.Forms.ComboBox cmbDefaultSourceDepotNo;
        private System.Windows.Forms.Label lblDefaultSourceDepotNo;
        public System.Windows.Forms.ComboBox cmbDefaultDepotNo;
        private System.Windows.Forms.Label lblDefaultDepotNo;
        private System.Windows.Forms.TabPage tpItems;
        private System.Windows.Forms.TabPage tpPrint;
        private System.Windows.Forms.TabPage tpStockCardShortcuts;
        private System.Windows.Forms.TabPage tpAutoClearScreen;
        private System.Windows.Forms.Label lblAutoClearScreenWaitTimeValue;
        private System.Windows.Forms.Label lblAutoClearScreenWaitTime;
        /// <summary>
        /// TrackBar for the auto-clear wait time. Its value label and the chkAutoClearScreen option
        /// are declared beside it.
        /// </summary>
        private System.Windows.Forms.TrackBar tbAutoClearScreenWaitTime;
        private System.Windows.Forms.CheckBox chkAutoClearScreen;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentCount;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentOpen;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentCountLess;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentCountMuch;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentWaste;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentExit;
        private System.Windows.Forms.CheckBox chkWarnBeforeRentEntry;
        private System.Windows.Forms.CheckBox chkShowDepotAmount;
        private System.Windows.Forms.CheckBox chkShowExplanationFormBeforeSave;
        private System.Windows.Forms.CheckBox chkShowStockName2_;
        private System.Windows.Forms.CheckBox chkShowStockName_;
        private System.Windows.Forms.CheckBox chkShowPackageAmount_;
        /// <summary>
        /// Ten property checkboxes, chkShowProperty1_ through chkShowProperty10_, declared in a
        /// mixed order. Each is its own field, so none is reachable by index.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowProperty1_;
        private System.Windows.Forms.CheckBox chkShowProperty10_;
        private System.Windows.Forms.CheckBox chkShowProperty9_;
        private System.Windows.Forms.CheckBox chkShowProperty8_;
        private System.Windows.Forms.CheckBox chkShowProperty7_;
        private System.Windows.Forms.CheckBox chkShowProperty6_;
        private System.Windows.Forms.CheckBox chkShowProperty5_;
        private System.Windows.Forms.CheckBox chkShowProperty4_;
        private System.Windows.Forms.CheckBox chkShowProperty3_;
        private System.Windows.Forms.CheckBox chkShowProperty2_;
        private System.Windows.Forms.CheckBox chkBringLastUsedPriceIfCurrentSelected;
        private System.Windows.Forms.CheckBox chkBringLastUsedPriceIfCurrentNotSelected;
        private System.Windows.Forms.CheckBox chkShowDetailDetailsFormAfterChooseStockCard;
        private System.Windows.Forms.CheckBox chkRoundTotalPriceAndSetToDiscountAutomatically;
        private System.Windows.Forms.CheckBox chkUseListFontStyle;
        /// <summary>
        /// Public ComboBox for the shortcut to run after a sale, with its label.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbShortcutToRunAfterSell;
        private System.Windows.Forms.Label lblShortcutToRunAfterSell;
        private System.Windows.Forms.CheckBox chkShowChooseDepotFormBeforeSave;

        /// <summary>
        /// Not assigned anywhere in the shown code, so it stays null until other code sets it. Code
        /// that reads it must not assume rows are present.
        /// </summary>
        private System.Data.DataTable dtCurrencies;
        /// <summary>
        /// Public and not set by the constructor, so both start null. Outside code can read them
        /// directly; nothing shown keeps them in step with the color fields below.
        /// </summary>
        public CListColor SelectedListColor;
        public CControlColor SelectedControlColor;
        /// <summary>
        /// DataTable.Copy duplicates both schema and rows, so dtSourceDepots and dtTargetDepots are
        /// independent of each other and of CCommon.dtDepots. Edits, filters or row changes on one
        /// do not show in the others. These initializers run when the instance is created, before
        /// the constructor body, so CCommon.dtDepots must already be non-null or construction
        /// throws NullReferenceException.
        /// </summary>
        private System.Data.DataTable dtSourceDepots = CCommon.dtDepots.Copy();
        private System.Data.DataTable dtTargetDepots = CCommon.dtDepots.Copy();
        /// <summary>
        /// The screen this dialog was opened for. The constructor sets it through this.Form because
        /// the parameter has the same name and would otherwise hide the field.
        /// </summary>
        private CfrmQuickScreen Form;
        /// <summary>
        /// Taken from Form.Settings in the constructor. Whether edits here reach the screen
        /// directly depends on CQuickScreenSettings being a class or a struct.
        /// </summary>
        private CQuickScreenSettings Settings;
        /// <summary>
        /// ScreenType and ProcessType are read from the passed screen at construction and not
        /// refreshed afterwards. A later change on the screen is not seen here.
        /// </summary>
        private CQuickScreenType ScreenType;
        private CReceiptProcessType ProcessType;
        /// <summary>
        /// Never assigned in the shown code, so it keeps the C# default of false until other code
        /// sets it.
        /// </summary>
        private bool DifferentType;
        /// <summary>
        /// One CListColor field per list and one CControlColor field per single control follow.
        /// None is assigned by the constructor, so all stay null until code elsewhere fills them.
        /// </summary>
        private CListColor ItemsColor;
        private CListColor OrdersColor;
        private CListColor StockCardShortcutsColor;
        private CListColor InfosColor;
        private CListColor VATAllocationsColor;
        private CControlColor MarqueColor;
        private CControlColor ReturnColor;
        private CControlColor DepositReturnColor;
        private CControlColor RentColor;
        private CControlColor RentReturnColor;
        private CControlColor FreeColor;
        private CControlColor StockCardImageTitleColor;
        private CControlColor ListTitlesColor;
        private CControlColor DirectorTextColor;
        private CControlColor BarcodeDisplayColor;
        private CControlColor AmountDisplayColor;
        private CControlColor TotalAmountDisplayColor;
        private CControlColor TotalPriceDisplayColor;
        /// <summary>
        /// More option checkboxes declared after the color fields. They are ordinary controls like
        /// the ones above; declaration order has no effect on layout.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowChangeReciptInfoFormBeforeSave;
        private System.Windows.Forms.CheckBox chkShowCurrencyCode__;
        private System.Windows.Forms.CheckBox chkShowDepotName_;
        private System.Windows.Forms.CheckBox chkShowUserName_;
        private System.Windows.Forms.CheckBox chkShowPersonnelName_;
        private System.Windows.Forms.CheckBox chkPrintAfterSell;
        private System.Windows.Forms.CheckBox chkPreviewAfterSell;
        /// <summary>
        /// Container that Dispose releases. It may be null, which is why Dispose checks it before
        /// calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Reads everything it needs from the passed screen, so a null Form throws
        /// NullReferenceException at the first member access, Form.ScreenType. The order matters:
        /// ScreenType is set before the form Name is built from it, and all fields are set before
        /// OnCreateForm runs.
        /// </summary>
        public CfrmQuickScreenSettings(CfrmQuickScreen Form) {
            // Runs first. The control fields above stay null until assigned, and under the Windows
            // Forms designer pattern this call creates them, so anything later that touches
            // controls depends on it.
            InitializeComponent();
            // ScreenType and ProcessType are copied now so later code can read them without going
            // back to the screen.
            ScreenType = Form.ScreenType;
            ProcessType = Form.ProcessType;
            // Builds the form Name from the screen type's ToString. For a type whose ToString
            // yields Sales, the Name becomes CfrmSalesSettings. Because this follows
            // InitializeComponent, it overrides any Name set there.
            this.Name = "Cfrm" + ScreenType.ToString() + "Settings";
            // this.Form is the field. The bare Form on the right is the constructor parameter.
            this.Form = Form;
            // Takes the screen's settings object after the screen reference is stored, so Settings
            // and Form.Settings start as the same value.
            Settings = Form.Settings;
            // Called last, once ScreenType, ProcessType, Form and Settings are assigned, so
            // anything it reads from those fields sees the values taken from the screen.
            OnCreateForm();
        }

        /// <summary>
        /// When disposing is true, it releases the components container; in every case it then
        /// calls the base Dispose. When called from a finalizer, disposing is false and only the
        /// base logic runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // components can be null when nothing was added to it, so the check avoids a
            // NullReferenceException.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Always reached, whether or not the container was disposed, so the base form releases
            // its own resources in both cases.
            base.Dispose(disposing);
        }
    }
}
