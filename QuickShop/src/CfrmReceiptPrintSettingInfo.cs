/*
 * Declares a Windows Forms dialog for one receipt print layout and the state behind it. Most
 * controls come in groups: a check box that switches an item on or off, plus NumericUpDown offsets
 * with their captions, set alongside paper size, margins, orientation and font. The constructor
 * builds the controls and takes the caller's BindingContext, OleDbDataAdapter and DataTable, so
 * bindings against the same data source share one current row with the caller. It then calls
 * OnCreateForm. The other fields hold data-access objects, print-setting objects and a
 * PrintDocument, with a counter and flags that keep their values between method calls.
 */
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Framework;

namespace QuickShop
{
	public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
	{
        #region Designer Codes

        /// <summary>
        /// Each printable item follows one naming scheme: chkShowX switches it, udXLeft and, where
        /// present, udXTop hold its offsets, and lblXLeft and lblXTop caption those up-downs.
        /// Keeping the four names in step when adding an item keeps each group recognisable among
        /// several hundred fields.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
        /// <summary>
        /// Declared public, unlike most controls here, so code holding a reference to the form can
        /// read or set the setting's name and number text directly. tlbToolbar, btnPreview,
        /// cmbOrientation and txtFixedExplanation are public for the same reason.
        /// </summary>
        public System.Windows.Forms.TextBox txtSettingName;
        public System.Windows.Forms.TextBox txtSettingNo;
		private System.Windows.Forms.Label lblSettingName;
		private System.Windows.Forms.Label lblSettingNo;
		private System.Windows.Forms.Label lblPaperHeight;
		private System.Windows.Forms.Label lblPaperWidth;
		/// <summary>
		/// NumericUpDown.Value is a decimal held between the control's Minimum and Maximum. Every
		/// size or offset read from these up-downs therefore arrives as a decimal, and whoever uses
		/// it for drawing or storage does the conversion.
		/// </summary>
		private System.Windows.Forms.NumericUpDown udPaperWidth;
		private System.Windows.Forms.NumericUpDown udPaperHeight;
		private System.Windows.Forms.NumericUpDown udReceiptNoTop;
		private System.Windows.Forms.NumericUpDown udReceiptNoLeft;
		private System.Windows.Forms.Label lblReceiptNoTop;
		private System.Windows.Forms.CheckBox chkShowReceiptNo;
		/// <summary>
		/// Panels group related controls. A control's Location is relative to its parent, so moving
		/// a control into another panel moves the origin its position is measured from.
		/// </summary>
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.NumericUpDown udReceiptDateTop;
		private System.Windows.Forms.NumericUpDown udReceiptDateLeft;
		private System.Windows.Forms.CheckBox chkShowReceiptDate;
		private System.Windows.Forms.NumericUpDown udTaxNoTop;
		private System.Windows.Forms.NumericUpDown udTaxNoLeft;
		private System.Windows.Forms.CheckBox chkShowTaxNo;
		private System.Windows.Forms.NumericUpDown udTaxDepartmentTop;
		private System.Windows.Forms.NumericUpDown udTaxDepartmentLeft;
		private System.Windows.Forms.CheckBox chkShowTaxDepartment;
		/// <summary>
		/// Price, amount, stock name and barcode get a Left up-down but no Top up-down among these
		/// fields, whereas header items such as receipt number and date get both. Vertical
		/// placement for the row-wise group comes from shared controls such as udDetailsTop,
		/// udDetailsBottom, udDetailsLabelTop and udRowHeight.
		/// </summary>
		private System.Windows.Forms.NumericUpDown udPriceLeft;
		private System.Windows.Forms.CheckBox chkShowPrice;
		private System.Windows.Forms.NumericUpDown udAmountLeft;
		private System.Windows.Forms.CheckBox chkShowAmount;
		private System.Windows.Forms.NumericUpDown udStockNameLeft;
		private System.Windows.Forms.CheckBox chkShowStockName;
		private System.Windows.Forms.NumericUpDown udBarcodeLeft;
		private System.Windows.Forms.CheckBox chkShowBarcode;
		private System.Windows.Forms.NumericUpDown udDetailsTop;
		private System.Windows.Forms.CheckBox chkShowDetails;
		/// <summary>
		/// Totals have an AfterDetails check box but no block-level Top up-down. Each total item
		/// carries its own Top and Left instead, for example udTotalPriceTop, udTotalVATTop and
		/// udTotalDiscountTop. VAT allocations, payments and the detail end line are different:
		/// each pairs its AfterDetails check box with a Top up-down of its own.
		/// </summary>
		private System.Windows.Forms.CheckBox chkShowTotalsAfterDetails;
		private System.Windows.Forms.NumericUpDown udRowHeight;
		private System.Windows.Forms.Label lblReceiptNoLeft;
		private System.Windows.Forms.Label lblRowHeight;
		private System.Windows.Forms.Label lblPriceLeft;
		private System.Windows.Forms.Label lblAmountLeft;
		private System.Windows.Forms.Label lblStockNameLeft;
		private System.Windows.Forms.Label lblBarcodeLeft;
		private System.Windows.Forms.Label lblDetailsTop;
		private System.Windows.Forms.Label lblReceiptDateTop;
		private System.Windows.Forms.Label lblReceiptDateLeft;
		private System.Windows.Forms.Label lblTaxNoTop;
		private System.Windows.Forms.Label lblTaxDepartmentTop;
		private System.Windows.Forms.Label lblTaxDepartmentLeft;
		private System.Windows.Forms.Label lblTaxNoLeft;
        private System.Windows.Forms.NumericUpDown udAddressTop;
		private System.Windows.Forms.NumericUpDown udAddressLeft;
		private System.Windows.Forms.Label lblAddressTop;
		private System.Windows.Forms.CheckBox chkShowAddress;
		private System.Windows.Forms.Label lblAddressLeft;
		private System.Windows.Forms.Panel pnlClient;
        /// <summary>
        /// A ToolBar reports clicks through its ButtonClick event, which passes the clicked
        /// ToolBarButton. A handler therefore tells the buttons apart by comparing that argument
        /// with these fields, so renaming or replacing a button field means updating that
        /// comparison.
        /// </summary>
        public System.Windows.Forms.ToolBar tlbToolbar;
        public System.Windows.Forms.ToolBarButton btnPreview;
        private System.Windows.Forms.NumericUpDown udUnitNameLeft;
        private System.Windows.Forms.Label lblUnitNameLeft;
        private System.Windows.Forms.CheckBox chkShowUnitName;
        private System.Windows.Forms.CheckBox chkShowVATAllocationsAfterDetails;
        private System.Windows.Forms.NumericUpDown udVATAllocationsTop;
        private System.Windows.Forms.Label lblVATAllocationsTop;
        private System.Windows.Forms.CheckBox chkShowVATAllocations;
        private System.Windows.Forms.NumericUpDown udVATAllocationLabelLeft;
        private System.Windows.Forms.Label lblVATAllocationLabelLeft;
        private System.Windows.Forms.CheckBox chkShowVATAllocationLabel;
        private System.Windows.Forms.NumericUpDown udVATAllocationLeft;
        private System.Windows.Forms.Label lblVATAllocationLeft;
        private System.Windows.Forms.CheckBox chkShowVATAllocation;
        private System.Windows.Forms.NumericUpDown udDiscountTop;
        private System.Windows.Forms.NumericUpDown udDiscountLeft;
        private System.Windows.Forms.Label lblDiscountTop;
        private System.Windows.Forms.CheckBox chkShowDiscount;
        private System.Windows.Forms.Label lblDiscountLeft;
        private System.Windows.Forms.NumericUpDown udDiscountLabelTop;
        private System.Windows.Forms.NumericUpDown udDiscountLabelLeft;
        private System.Windows.Forms.Label lblDiscountLabelTop;
        private System.Windows.Forms.CheckBox chkShowDiscountLabel;
        private System.Windows.Forms.Label lblDiscountLabelLeft;
        private System.Windows.Forms.ToolBarButton btnSeparator1;
		/// <summary>
		/// Public so callers can read or preset the orientation choice. A ComboBox reports
		/// SelectedIndex as -1 when nothing is selected, and any reader of it has to allow for that
		/// case.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbOrientation;
        private System.Windows.Forms.Label lblOrientation;
		/// <summary>
		/// Paper margins use the same up-down pairing as the printable items, with a top space and
		/// a left space each captioned by its own label.
		/// </summary>
		private System.Windows.Forms.Label lblPaperTopSpace;
		private System.Windows.Forms.NumericUpDown udPaperLeftSpace;
		private System.Windows.Forms.NumericUpDown udPaperTopSpace;
		private System.Windows.Forms.Label lblPaperLeftSpace;
		private System.Windows.Forms.Button btnChoosePaperHeight;
		private System.Windows.Forms.Button btnChoosePaperWidth;
        private System.Windows.Forms.ToolBarButton btnConvertUnit;
        private System.Windows.Forms.ToolBarButton btnPrint;
        private System.Windows.Forms.NumericUpDown udSpecialCodeLeft;
		private System.Windows.Forms.Label lblSpecialCodeLeft;
		private System.Windows.Forms.CheckBox chkShowSpecialCode;
		private System.Windows.Forms.NumericUpDown udColorNameLeft;
		private System.Windows.Forms.Label lblColorNameLeft;
		private System.Windows.Forms.CheckBox chkShowColorName;
		private System.Windows.Forms.NumericUpDown udSizeNameLeft;
		private System.Windows.Forms.Label lblSizeNameLeft;
		private System.Windows.Forms.CheckBox chkShowSizeName;
		/// <summary>
		/// A PrintPreviewControl renders the pages of whatever PrintDocument is assigned to its
		/// Document property. It shows nothing until one is assigned, and it re-runs the document's
		/// page events when asked to redraw.
		/// </summary>
		private System.Windows.Forms.PrintPreviewControl ppcPrintPreviewControl;
		private System.Windows.Forms.CheckBox chkGroupDetails;
		private System.Windows.Forms.NumericUpDown udDetailsBottom;
		private System.Windows.Forms.Label lblDetailsBottom;
		private System.Windows.Forms.CheckBox chkShowVAT;
		private System.Windows.Forms.NumericUpDown udVATLeft;
		private System.Windows.Forms.Label lblVATLeft;
		private System.Windows.Forms.Label lblFont;
		/// <summary>
		/// FontDialog.ShowDialog returns DialogResult.OK only when the user confirms. Its Font
		/// property is meaningful after that result, so a cancelled dialog gives no new font to
		/// apply.
		/// </summary>
		private System.Windows.Forms.Button btnFont;
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblDetail;
		private System.Windows.Forms.Panel pnlDetail;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Label lblBottom;
		private System.Windows.Forms.FontDialog fdFontDialog;
		private System.Windows.Forms.NumericUpDown udRowDiscountTop;
		private System.Windows.Forms.NumericUpDown udRowDiscountLeft;
		private System.Windows.Forms.Label lblRowDiscountTop;
		private System.Windows.Forms.Label lblRowDiscountLeft;
		private System.Windows.Forms.NumericUpDown udRowDiscountLabelTop;
		private System.Windows.Forms.NumericUpDown udRowDiscountLabelLeft;
		private System.Windows.Forms.Label lblRowDiscountLabelTop;
		private System.Windows.Forms.CheckBox chkShowRowDiscountLabel;
		private System.Windows.Forms.Label lblRowDiscountLabelLeft;
		private System.Windows.Forms.CheckBox chkShowRowDiscount;
		private System.Windows.Forms.NumericUpDown udNetTotalPriceLabelTop;
		private System.Windows.Forms.Label lblNetTotalPriceLabelTop;
		private System.Windows.Forms.NumericUpDown udNetTotalPriceTop;
		private System.Windows.Forms.NumericUpDown udNetTotalPriceLeft;
		private System.Windows.Forms.Label lblNetTotalPriceTop;
		private System.Windows.Forms.Label lblNetTotalPriceLeft;
		private System.Windows.Forms.NumericUpDown udNetTotalPriceLabelLeft;
		private System.Windows.Forms.CheckBox chkShowNetTotalPriceLabel;
		private System.Windows.Forms.Label lblNetTotalPriceLabelLeft;
		private System.Windows.Forms.CheckBox chkShowNetTotalPrice;
		private System.Windows.Forms.CheckBox chkShowReceiptTime;
		private System.Windows.Forms.Label lblReceiptTimeLeft;
		private System.Windows.Forms.Label lblReceiptTimeTop;
		private System.Windows.Forms.NumericUpDown udReceiptTimeTop;
		private System.Windows.Forms.NumericUpDown udReceiptTimeLeft;
        private System.Windows.Forms.ToolBarButton btnChangeReceiptInfo;
        private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.NumericUpDown udTotalVATTop;
		private System.Windows.Forms.NumericUpDown udTotalVATLeft;
		private System.Windows.Forms.Label lblTotalVATTop;
		private System.Windows.Forms.CheckBox chkShowTotalVAT;
		private System.Windows.Forms.Label lblTotalVATLeft;
		private System.Windows.Forms.NumericUpDown udTotalVATLabelTop;
		private System.Windows.Forms.NumericUpDown udTotalVATLabelLeft;
		private System.Windows.Forms.Label lblTotalVATLabelTop;
		private System.Windows.Forms.CheckBox chkShowTotalVATLabel;
		private System.Windows.Forms.Label lblTotalVATLabelLeft;
		private System.Windows.Forms.NumericUpDown udTotalPriceTop;
		private System.Windows.Forms.NumericUpDown udTotalPriceLeft;
		private System.Windows.Forms.Label lblTotalPriceTop;
		private System.Windows.Forms.CheckBox chkShowTotalPrice;
		private System.Windows.Forms.Label lblTotalPriceLeft;
		private System.Windows.Forms.NumericUpDown udTotalPriceLabelTop;
		private System.Windows.Forms.NumericUpDown udTotalPriceLabelLeft;
		private System.Windows.Forms.Label lblTotalPriceLabelTop;
		private System.Windows.Forms.CheckBox chkShowTotalPriceLabel;
		private System.Windows.Forms.Label lblTotalPriceLabelLeft;
		/// <summary>
		/// These underscore-suffixed controls are separate from udTotalVATLeft, lblTotalVATLeft and
		/// chkShowTotalVAT declared earlier. The suffixed set has only a Left up-down, while the
		/// unsuffixed set also has a Top up-down and a matching Label group. TotalPrice_,
		/// TotalDiscount_, Discount_ and NetTotalPrice_ follow the same split, so an edit must
		/// target the intended set.
		/// </summary>
		private System.Windows.Forms.NumericUpDown udTotalVATLeft_;
		private System.Windows.Forms.Label lblTotalVATLeft_;
		private System.Windows.Forms.CheckBox chkShowTotalVAT_;
		private System.Windows.Forms.NumericUpDown udTotalPriceLeft_;
		private System.Windows.Forms.Label lblTotalPriceLeft_;
		private System.Windows.Forms.CheckBox chkShowTotalPrice_;
		private System.Windows.Forms.NumericUpDown udGroupNameLeft;
		private System.Windows.Forms.Label lblGroupNameLeft;
		private System.Windows.Forms.CheckBox chkShowGroupName;
        /// <summary>
        /// Discount percentages follow the row-wise pattern: a Show check box, a Label check box
        /// and one Left up-down, with no Top up-down of their own.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowDiscountPercentages;
        private System.Windows.Forms.NumericUpDown udTotalDiscountLeft_;
        private System.Windows.Forms.Label lblTotalDiscountLeft_;
        private System.Windows.Forms.CheckBox chkShowTotalDiscount_;
        private System.Windows.Forms.NumericUpDown udDiscountLeft_;
        private System.Windows.Forms.Label lblDiscountLeft_;
        private System.Windows.Forms.CheckBox chkShowDiscount_;
        private System.Windows.Forms.NumericUpDown udVATPriceLeft;
        private System.Windows.Forms.Label lblVATPriceLeft;
        private System.Windows.Forms.CheckBox chkShowVATPrice;
        private System.Windows.Forms.NumericUpDown udTotalDiscountTop;
        private System.Windows.Forms.NumericUpDown udTotalDiscountLeft;
        private System.Windows.Forms.Label lblTotalDiscountTop;
        private System.Windows.Forms.CheckBox chkShowTotalDiscount;
        private System.Windows.Forms.Label lblTotalDiscountLeft;
        private System.Windows.Forms.NumericUpDown udTotalDiscountLabelTop;
        private System.Windows.Forms.NumericUpDown udTotalDiscountLabelLeft;
        private System.Windows.Forms.Label lblTotalDiscountLabelTop;
        private System.Windows.Forms.CheckBox chkShowTotalDiscountLabel;
        private System.Windows.Forms.Label lblTotalDiscountLabelLeft;
        private System.Windows.Forms.NumericUpDown udDiscountPercentagesLeft;
        private System.Windows.Forms.Label lblDiscountPercentagesLeft;
        /// <summary>
        /// Groups the VAT allocation controls: the block switch, its AfterDetails check box and Top
        /// up-down, and the Left up-downs for the allocation and its caption.
        /// </summary>
        private System.Windows.Forms.Panel pnlVATAllocations;
        private System.Windows.Forms.Label lblVATAllocations;
        private System.Windows.Forms.NumericUpDown udWithoutVATPriceLeft;
        private System.Windows.Forms.Label lblWithoutVATPriceLeft;
        private System.Windows.Forms.CheckBox chkShowWithoutVATPrice;
        private System.Windows.Forms.CheckBox chkShowMessage;
        private System.Windows.Forms.NumericUpDown udMessageTop;
        private System.Windows.Forms.NumericUpDown udMessageLeft;
        private System.Windows.Forms.Label lblMessageTop;
        private System.Windows.Forms.Label lblMessageLeft;
        private System.Windows.Forms.CheckBox chkShowCurrencyPrice;
        private System.Windows.Forms.NumericUpDown udCurrencyPriceTop;
        private System.Windows.Forms.NumericUpDown udCurrencyPriceLeft;
        private System.Windows.Forms.Label lblCurrencyPriceTop;
        private System.Windows.Forms.Label lblCurrencyPriceLeft;
        private System.Windows.Forms.NumericUpDown udDiscountedTotalPriceTop;
        private System.Windows.Forms.NumericUpDown udDiscountedTotalPriceLeft;
        private System.Windows.Forms.Label lblDiscountedTotalPriceTop;
        private System.Windows.Forms.CheckBox chkShowDiscountedTotalPrice;
        private System.Windows.Forms.Label lblDiscountedTotalPriceLeft;
        private System.Windows.Forms.NumericUpDown udDiscountedTotalPriceLabelTop;
        private System.Windows.Forms.NumericUpDown udDiscountedTotalPriceLabelLeft;
        private System.Windows.Forms.Label lblDiscountedTotalPriceLabelTop;
        private System.Windows.Forms.CheckBox chkShowDiscountedTotalPriceLabel;
        private System.Windows.Forms.Label lblDiscountedTotalPriceLabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentNoTop;
        private System.Windows.Forms.NumericUpDown udDocumentNoLeft;
        private System.Windows.Forms.Label lblDocumentNoTop;
        private System.Windows.Forms.CheckBox chkShowDocumentNo;
        private System.Windows.Forms.Label lblDocumentNoLeft;
        private System.Windows.Forms.NumericUpDown udSerialNoLeft;
        private System.Windows.Forms.Label lblSerialNoLeft;
        private System.Windows.Forms.CheckBox chkShowSerialNo;
        private System.Windows.Forms.NumericUpDown udCurrentNameTop;
        private System.Windows.Forms.NumericUpDown udCurrentNameLeft;
        private System.Windows.Forms.Label lblCurrentNameTop;
        private System.Windows.Forms.CheckBox chkShowCurrentName;
        private System.Windows.Forms.Label lblCurrentNameLeft;
        private System.Windows.Forms.NumericUpDown udDocumentTime2Top;
        private System.Windows.Forms.NumericUpDown udDocumentTime2Left;
        private System.Windows.Forms.Label lblDocumentTime2Top;
        private System.Windows.Forms.CheckBox chkShowDocumentTime2;
        private System.Windows.Forms.Label lblDocumentTime2Left;
        private System.Windows.Forms.NumericUpDown udDocumentDate2Top;
        private System.Windows.Forms.NumericUpDown udDocumentDate2Left;
        private System.Windows.Forms.Label lblDocumentDate2Top;
        private System.Windows.Forms.CheckBox chkShowDocumentDate2;
        private System.Windows.Forms.Label lblDocumentDate2Left;
        private System.Windows.Forms.CheckBox chkShowDocumentNo2;
        private System.Windows.Forms.NumericUpDown udDocumentTimeTop;
        private System.Windows.Forms.NumericUpDown udDocumentTimeLeft;
        private System.Windows.Forms.Label lblDocumentTimeTop;
        private System.Windows.Forms.CheckBox chkShowDocumentTime;
        private System.Windows.Forms.Label lblDocumentTimeLeft;
        private System.Windows.Forms.NumericUpDown udDocumentDateTop;
        private System.Windows.Forms.NumericUpDown udDocumentDateLeft;
        private System.Windows.Forms.Label lblDocumentDateTop;
        private System.Windows.Forms.CheckBox chkShowDocumentDate;
        private System.Windows.Forms.Label lblDocumentDateLeft;
        private System.Windows.Forms.NumericUpDown udSendTimeTop;
        private System.Windows.Forms.NumericUpDown udSendTimeLeft;
        private System.Windows.Forms.Label lblSendTimeTop;
        private System.Windows.Forms.CheckBox chkShowSendTime;
        private System.Windows.Forms.Label lblSendTimeLeft;
        private System.Windows.Forms.NumericUpDown udSendDateTop;
        private System.Windows.Forms.NumericUpDown udSendDateLeft;
        private System.Windows.Forms.Label lblSendDateTop;
        private System.Windows.Forms.CheckBox chkShowSendDate;
        private System.Windows.Forms.Label lblSendDateLeft;
        private System.Windows.Forms.NumericUpDown udDocumentNo2Top;
        private System.Windows.Forms.NumericUpDown udDocumentNo2Left;
        private System.Windows.Forms.Label lblDocumentNo2Top;
        private System.Windows.Forms.Label lblDocumentNo2Left;
        /// <summary>
        /// A ToolTip component attaches text to other controls through SetToolTip rather than
        /// through properties on those controls. A control's hint therefore lives in the ToolTip's
        /// own mapping.
        /// </summary>
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.NumericUpDown udNetTotalTLPriceLabelTop;
        private System.Windows.Forms.Label lblNetTotalTLPriceLabelTop;
        private System.Windows.Forms.NumericUpDown udNetTotalTLPriceTop;
        private System.Windows.Forms.NumericUpDown udNetTotalTLPriceLeft;
        private System.Windows.Forms.Label lblNetTotalTLPriceTop;
        private System.Windows.Forms.CheckBox chkShowNetTotalTLPrice;
        private System.Windows.Forms.Label lblNetTotalTLPriceLeft;
        private System.Windows.Forms.NumericUpDown udNetTotalTLPriceLabelLeft;
        private System.Windows.Forms.CheckBox chkShowNetTotalTLPriceLabel;
        private System.Windows.Forms.Label lblNetTotalTLPriceLabelLeft;
        private System.Windows.Forms.CheckBox chkShowNetTotalTLPriceText;
        /// <summary>
        /// The net total TL price has three separately placed pieces: the value, its label and a
        /// text form. Each has its own Show check box and Top and Left up-downs.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udNetTotalTLPriceTextTop;
        private System.Windows.Forms.NumericUpDown udNetTotalTLPriceTextLeft;
        private System.Windows.Forms.Label lblNetTotalTLPriceTextTop;
        private System.Windows.Forms.Label lblNetTotalTLPriceTextLeft;
        private System.Windows.Forms.CheckBox chkShowNetTotalPriceText;
        private System.Windows.Forms.NumericUpDown udNetTotalPriceTextTop;
        private System.Windows.Forms.NumericUpDown udNetTotalPriceTextLeft;
        private System.Windows.Forms.Label lblNetTotalPriceTextTop;
        private System.Windows.Forms.Label lblNetTotalPriceTextLeft;
        private System.Windows.Forms.CheckBox chkShowPagesTotal;
        private System.Windows.Forms.NumericUpDown udPagesTotalTop;
        private System.Windows.Forms.NumericUpDown udPagesTotalLeft;
        private System.Windows.Forms.Label lblPagesTotalTop;
        private System.Windows.Forms.Label lblPagesTotalLeft;
        /// <summary>
        /// Items with a caption come as two positioned pieces: the value in udXTop and udXLeft, and
        /// its label in udXLabelTop and udXLabelLeft. Each piece has its own Show check box, so a
        /// value and its caption can be placed or hidden independently. For example,
        /// chkShowPagesTotal and chkShowPagesTotalLabel switch the two pieces separately.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPagesTotalLabelTop;
        private System.Windows.Forms.NumericUpDown udPagesTotalLabelLeft;
        private System.Windows.Forms.Label lblPagesTotalLabelTop;
        private System.Windows.Forms.CheckBox chkShowPagesTotalLabel;
        private System.Windows.Forms.Label lblPagesTotalLabelLeft;
        private System.Windows.Forms.CheckBox chkShowPrevPagesTotal;
        private System.Windows.Forms.NumericUpDown udPrevPagesTotalTop;
        private System.Windows.Forms.NumericUpDown udPrevPagesTotalLeft;
        private System.Windows.Forms.Label lblPrevPagesTotalTop;
        private System.Windows.Forms.Label lblPrevPagesTotalLeft;
        private System.Windows.Forms.NumericUpDown udPrevPagesTotalLabelTop;
        private System.Windows.Forms.NumericUpDown udPrevPagesTotalLabelLeft;
        private System.Windows.Forms.Label lblPrevPagesTotalLabelTop;
        private System.Windows.Forms.CheckBox chkShowPrevPagesTotalLabel;
        private System.Windows.Forms.Label lblPrevPagesTotalLabelLeft;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Label lblSettings;
        private System.Windows.Forms.CheckBox chkZeroAfterVisibleDecimalPlaces;
        /// <summary>
        /// Line items carry Left, Top and Width up-downs rather than Left and Top alone. The same
        /// three-control shape repeats for the detail start line and the payment start line, each
        /// with its own Show check box.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowDetailEndLine;
        private System.Windows.Forms.NumericUpDown udDetailEndLineLeft;
        private System.Windows.Forms.Label lblDetailEndLineLeft;
        private System.Windows.Forms.NumericUpDown udDetailEndLineTop;
        private System.Windows.Forms.Label lblDetailEndLineTop;
        private System.Windows.Forms.NumericUpDown udDetailEndLineWidth;
        private System.Windows.Forms.Label lblDetailEndLineWidth;
        private System.Windows.Forms.CheckBox chkShowDetailEndLineAfterDetails;
        private System.Windows.Forms.Panel pnlPayments;
        private System.Windows.Forms.Label lblPayments;
        private System.Windows.Forms.CheckBox chkShowPayments;
        /// <summary>
        /// The payments block mirrors the details block: a block Top, a separate Label Top, an
        /// AfterDetails check box and per-column Left up-downs such as payment type, price and
        /// installment count.
        /// </summary>
        private System.Windows.Forms.NumericUpDown udPaymentsTop;
        private System.Windows.Forms.Label lblPaymentsTop;
        private System.Windows.Forms.CheckBox chkShowPaymentsAfterDetails;
        private System.Windows.Forms.NumericUpDown udPaymentTypeLeft;
        private System.Windows.Forms.Label lblPaymentTypeLeft;
        private System.Windows.Forms.CheckBox chkShowPaymentType;
        private System.Windows.Forms.NumericUpDown udInstallmentCountLeft;
        private System.Windows.Forms.Label lblInstallmentCountLeft;
        private System.Windows.Forms.CheckBox chkShowInstallmentCount;
        private System.Windows.Forms.NumericUpDown udPersonnelNoNameTop;
        private System.Windows.Forms.NumericUpDown udPersonnelNoNameLeft;
        private System.Windows.Forms.Label lblPersonnelNoNameTop;
        private System.Windows.Forms.CheckBox chkShowPersonnelNoName;
        private System.Windows.Forms.Label lblPersonnelNoNameLeft;
        private System.Windows.Forms.CheckBox chkShowFixedExplanation;
        private System.Windows.Forms.NumericUpDown udFixedExplanationTop;
        private System.Windows.Forms.NumericUpDown udFixedExplanationLeft;
        private System.Windows.Forms.Label lblFixedExplanationTop;
        private System.Windows.Forms.Label lblFixedExplanationLeft;
        /// <summary>
        /// Unlike most items, the fixed explanation has a public TextBox for its content in
        /// addition to its Show check box and its Top and Left offsets.
        /// </summary>
        public System.Windows.Forms.TextBox txtFixedExplanation;
        private System.Windows.Forms.Label lblFixedExplanation;
        private System.Windows.Forms.CheckBox chkApplyDiscountToRows;
        private System.Windows.Forms.NumericUpDown udUserNoNameTop;
        private System.Windows.Forms.NumericUpDown udUserNoNameLeft;
        private System.Windows.Forms.Label lblUserNoNameTop;
        private System.Windows.Forms.CheckBox chkShowUserNoName;
        private System.Windows.Forms.Label lblUserNoNameLeft;
        private System.Windows.Forms.NumericUpDown udUserNoNameLabelTop;
        private System.Windows.Forms.NumericUpDown udUserNoNameLabelLeft;
        private System.Windows.Forms.Label lblUserNoNameLabelTop;
        private System.Windows.Forms.Label lblUserNoNameLabelLeft;
        private System.Windows.Forms.NumericUpDown udPersonnelNoNameLabelTop;
        private System.Windows.Forms.NumericUpDown udPersonnelNoNameLabelLeft;
        private System.Windows.Forms.Label lblPersonnelNoNameLabelTop;
        private System.Windows.Forms.CheckBox chkShowPersonnelNoNameLabel;
        private System.Windows.Forms.Label lblPersonnelNoNameLabelLeft;
        private System.Windows.Forms.NumericUpDown udReceiptNoLabelTop;
        private System.Windows.Forms.NumericUpDown udReceiptNoLabelLeft;
        private System.Windows.Forms.Label lblReceiptNoLabelTop;
        private System.Windows.Forms.CheckBox chkShowReceiptNoLabel;
        private System.Windows.Forms.Label lblReceiptNoLabelLeft;
        private System.Windows.Forms.Label lblReceiptDateLabelTop;
        private System.Windows.Forms.CheckBox chkShowReceiptDateLabel;
        private System.Windows.Forms.Label lblReceiptDateLabelLeft;
        private System.Windows.Forms.NumericUpDown udReceiptDateLabelTop;
        private System.Windows.Forms.NumericUpDown udReceiptDateLabelLeft;
        private System.Windows.Forms.Label lblReceiptTimeLabelTop;
        private System.Windows.Forms.CheckBox chkShowReceiptTimeLabel;
        private System.Windows.Forms.Label lblReceiptTimeLabelLeft;
        private System.Windows.Forms.NumericUpDown udReceiptTimeLabelTop;
        private System.Windows.Forms.NumericUpDown udReceiptTimeLabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentNoLabelTop;
        private System.Windows.Forms.NumericUpDown udDocumentNoLabelLeft;
        private System.Windows.Forms.Label lblDocumentNoLabelTop;
        private System.Windows.Forms.CheckBox chkShowDocumentNoLabel;
        private System.Windows.Forms.Label lblDocumentNoLabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentDateLabelTop;
        private System.Windows.Forms.NumericUpDown udDocumentDateLabelLeft;
        private System.Windows.Forms.Label lblDocumentDateLabelTop;
        private System.Windows.Forms.CheckBox chkShowDocumentDateLabel;
        private System.Windows.Forms.Label lblDocumentDateLabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentTimeLabelTop;
        private System.Windows.Forms.NumericUpDown udDocumentTimeLabelLeft;
        private System.Windows.Forms.Label lblDocumentTimeLabelTop;
        private System.Windows.Forms.CheckBox chkShowDocumentTimeLabel;
        private System.Windows.Forms.Label lblDocumentTimeLabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentNo2LabelTop;
        private System.Windows.Forms.NumericUpDown udDocumentNo2LabelLeft;
        private System.Windows.Forms.Label lblDocumentNo2LabelTop;
        private System.Windows.Forms.CheckBox chkShowDocumentNo2Label;
        private System.Windows.Forms.Label lblDocumentNo2LabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentDate2LabelTop;
        private System.Windows.Forms.NumericUpDown udDocumentDate2LabelLeft;
        private System.Windows.Forms.Label lblDocumentDate2LabelTop;
        private System.Windows.Forms.CheckBox chkShowDocumentDate2Label;
        private System.Windows.Forms.Label lblDocumentDate2LabelLeft;
        private System.Windows.Forms.NumericUpDown udDocumentTime2LabelTop;
        private System.Windows.Forms.NumericUpDown udDocumentTime2LabelLeft;
        private System.Windows.Forms.Label lblDocumentTime2LabelTop;
        private System.Windows.Forms.CheckBox chkShowDocumentTime2Label;
        private System.Windows.Forms.Label lblDocumentTime2LabelLeft;
        private System.Windows.Forms.NumericUpDown udSendDateLabelTop;
        private System.Windows.Forms.NumericUpDown udSendDateLabelLeft;
        private System.Windows.Forms.Label lblSendDateLabelTop;
        private System.Windows.Forms.CheckBox chkShowSendDateLabel;
        private System.Windows.Forms.Label lblSendDateLabelLeft;
        private System.Windows.Forms.NumericUpDown udSendTimeLabelTop;
        private System.Windows.Forms.NumericUpDown udSendTimeLabelLeft;
        private System.Windows.Forms.Label lblSendTimeLabelTop;
        private System.Windows.Forms.CheckBox chkShowSendTimeLabel;
        private System.Windows.Forms.Label lblSendTimeLabelLeft;
        private System.Windows.Forms.NumericUpDown udDetailStartLineWidth;
        private System.Windows.Forms.Label lblDetailStartLineWidth;
        private System.Windows.Forms.NumericUpDown udDetailStartLineTop;
        private System.Windows.Forms.Label lblDetailStartLineTop;
        private System.Windows.Forms.NumericUpDown udDetailStartLineLeft;
        private System.Windows.Forms.Label lblDetailStartLineLeft;
        /// <summary>
        /// These Label check boxes for row-wise items have no positioning up-downs of their own,
        /// unlike header and total labels. The check box is their only control, so a caption can be
        /// switched but not moved separately from its column.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowBarcodeLabel;
        private System.Windows.Forms.CheckBox chkShowSerialNoLabel;
        private System.Windows.Forms.CheckBox chkShowStockNameLabel;
        private System.Windows.Forms.CheckBox chkShowSpecialCodeLabel;
        private System.Windows.Forms.CheckBox chkShowGroupNameLabel;
        private System.Windows.Forms.CheckBox chkShowColorNameLabel;
        private System.Windows.Forms.CheckBox chkShowSizeNameLabel;
        private System.Windows.Forms.CheckBox chkShowAmountLabel;
        private System.Windows.Forms.CheckBox chkShowUnitNameLabel;
        private System.Windows.Forms.CheckBox chkShowPriceLabel;
        private System.Windows.Forms.CheckBox chkShowVATLabel;
        private System.Windows.Forms.CheckBox chkShowDiscountPercentagesLabel;
        private System.Windows.Forms.CheckBox chkShowDiscountLabel_;
        private System.Windows.Forms.CheckBox chkShowTotalDiscountLabel_;
        private System.Windows.Forms.CheckBox chkShowVATPriceLabel;
        private System.Windows.Forms.CheckBox chkShowTotalVATLabel_;
        private System.Windows.Forms.CheckBox chkShowTotalPriceLabel_;
        private System.Windows.Forms.NumericUpDown udPaymentPriceLeft;
        private System.Windows.Forms.Label lblPaymentPriceLeft;
        private System.Windows.Forms.CheckBox chkShowPaymentPrice;
        private System.Windows.Forms.CheckBox chkShowPaymentTypeLabel;
        private System.Windows.Forms.CheckBox chkShowPaymentPriceLabel;
        private System.Windows.Forms.CheckBox chkShowInstallmentCountLabel;
		private System.Windows.Forms.CheckBox chkShowDetailStartLine;
		private System.Windows.Forms.NumericUpDown udPaymentStartLineWidth;
		private System.Windows.Forms.Label lblPaymentStartLineWidth;
		private System.Windows.Forms.NumericUpDown udPaymentStartLineTop;
		private System.Windows.Forms.Label lblPaymentStartLineTop;
		private System.Windows.Forms.NumericUpDown udPaymentStartLineLeft;
		private System.Windows.Forms.Label lblPaymentStartLineLeft;
		private System.Windows.Forms.CheckBox chkShowPaymentStartLine;
		private System.Windows.Forms.NumericUpDown udPaymentsLabelTop;
		private System.Windows.Forms.Label lblPaymentsLabelTop;
		private System.Windows.Forms.NumericUpDown udDetailsLabelTop;
		private System.Windows.Forms.Label lblDetailsLabelTop;
        private System.Windows.Forms.CheckBox chkShowUserNoNameLabel;
        private System.Windows.Forms.CheckBox chkShowCardNameLabel;
        private System.Windows.Forms.NumericUpDown udCardNameLeft;
        private System.Windows.Forms.Label lblCardNameLeft;
        private System.Windows.Forms.CheckBox chkShowCardName;
        private System.Windows.Forms.CheckBox chkShowNetPriceLabel;
        private System.Windows.Forms.NumericUpDown udNetPriceLeft;
        private System.Windows.Forms.Label lblNetPriceLeft;
        private System.Windows.Forms.CheckBox chkShowNetPrice;
        private System.Windows.Forms.CheckBox chkShowNetTotalPriceLabel_;
        private System.Windows.Forms.NumericUpDown udNetTotalPriceLeft_;
        private System.Windows.Forms.Label lblNetTotalPriceLeft_;
        private System.Windows.Forms.CheckBox chkShowNetTotalPrice_;
        private System.Windows.Forms.ToolBarButton btnSaveToFile;
        private System.Windows.Forms.ToolBarButton btnLoadFromFile;
        private System.Windows.Forms.ToolBarButton btnSeparator3;
        /// <summary>
        /// SaveFileDialog and OpenFileDialog return a path through FileName only after ShowDialog
        /// gives DialogResult.OK. Neither dialog reads or writes the file itself; that is left to
        /// the code using the path.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog fdSave;
        private System.Windows.Forms.OpenFileDialog fdOpen;
        private System.Windows.Forms.CheckBox chkShowExtraInfoLabel;
        private System.Windows.Forms.NumericUpDown udExtraInfoLeft;
        private System.Windows.Forms.Label lblExtraInfoLeft;
        private System.Windows.Forms.CheckBox chkShowExtraInfo;
        private System.Windows.Forms.NumericUpDown udPostCodeTop;
        private System.Windows.Forms.NumericUpDown udPostCodeLeft;
        private System.Windows.Forms.Label lblPostCodeTop;
        private System.Windows.Forms.CheckBox chkShowPostCode;
        private System.Windows.Forms.Label lblPostCodeLeft;
        private System.Windows.Forms.NumericUpDown udDistrictTop;
        private System.Windows.Forms.NumericUpDown udDistrictLeft;
        private System.Windows.Forms.Label lblDistrictTop;
        private System.Windows.Forms.CheckBox chkShowDistrict;
        private System.Windows.Forms.Label lblDistrictLeft;
        private System.Windows.Forms.NumericUpDown udCityTop;
        private System.Windows.Forms.NumericUpDown udCityLeft;
        private System.Windows.Forms.Label lblCityTop;
        private System.Windows.Forms.CheckBox chkShowCity;
        private System.Windows.Forms.Label lblCityLeft;
        private System.Windows.Forms.NumericUpDown udConcernedTop;
        private System.Windows.Forms.NumericUpDown udConcernedLeft;
        private System.Windows.Forms.Label lblConcernedTop;
        private System.Windows.Forms.CheckBox chkShowConcerned;
        private System.Windows.Forms.Label lblConcernedLeft;
        /// <summary>
        /// Container for the form's non-visual components. It starts as null, so anything disposing
        /// it has to check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor
		/// <summary>
		/// The BindingContext parameter shadows the inherited Control.BindingContext property, and
		/// DataAdapter and Table share names with the private fields below. The this. prefix is
		/// what separates each member from its parameter, and dropping it would assign a parameter
		/// to itself and leave the member unchanged.
		/// </summary>
		public CfrmReceiptPrintSettingInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table)
		{
			// Must run first: none of the control fields is initialised where it is declared, so
			// any use of them before this call would find them null.
			InitializeComponent();

			// Replacing the form's BindingContext with the caller's makes bindings on the same
			// data source use the caller's CurrencyManager. The form then sees and moves the same
			// current row. Child controls without a BindingContext of their own use their
			// parent's, so the shared context reaches them too.
			this.BindingContext = BindingContext;
			// Only the reference is stored, so the adapter and the table remain the caller's
			// objects. Rows added, edited or deleted through Table here are visible to the caller
			// as well.
			this.DataAdapter = DataAdapter;
			this.Table = Table;

			// Called last, once the controls exist and the three data members are set, so work
			// done there can rely on both.
			OnCreateForm();
		}
		#endregion

		#region Common Variables

		/// <summary>
		/// An OleDbDataAdapter's Update writes a DataTable's added, changed and deleted rows back
		/// through its insert, update and delete commands, and Fill loads rows through its select
		/// command.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable Table;
		/// <summary>
		/// Row and the fields down to ReceiptInfo are not assigned in the constructor, so each
		/// stays null until some other method sets it. Any code reading them has to run after that
		/// assignment.
		/// </summary>
		private System.Data.DataRow Row;
		private System.Data.DataSet dsSetting;
		private System.Data.DataTable dtSetting;
		/// <summary>
		/// A DataRowView is a view over one row of a DataView. BeginEdit, EndEdit and CancelEdit on
		/// it start, commit or discard changes to the underlying DataRow. While an edit is open,
		/// reads through the view see the proposed values.
		/// </summary>
		private System.Data.DataRowView drvSetting;
		private CReceiptPrintInfo PrintInfo;
		private CReceiptInfo ReceiptInfo;

		#endregion

		#region General Variables

		/// <summary>
		/// A PrintDocument raises PrintPage once per page and raises it again only while the
		/// handler sets HasMorePages to true. Print sends the pages to the printer, while a preview
		/// control assigned the same document renders them on screen instead.
		/// </summary>
		private System.Drawing.Printing.PrintDocument pdDocument;
		/// <summary>
		/// Explicitly starts false. It is a single flag shared by the form's methods, so code that
		/// sets it to true must set it back, or later checks keep seeing it set.
		/// </summary>
		private bool Suspend = false;
		/// <summary>
		/// Starts at 0 and, as a field, keeps its value between calls, unlike a local. If it tracks
		/// progress through rows across PrintPage calls, it must be reset before each new preview
		/// or print run. Otherwise the run starts past the first row.
		/// </summary>
		private int DetailIndex;
        /// <summary>
        /// These flags start false and persist between calls like DetailIndex. A flag left true
        /// from an earlier run makes a later run treat that block as already drawn.
        /// </summary>
        private bool VATAllocationsDrawed;
        private bool PaymentsDrawed;
        private bool TotalsDrawed;
		/// <summary>
		/// Starts false and is the only field here that names the output target. Its value at the
		/// time a document is run decides which path code that checks it takes.
		/// </summary>
		private bool ToPrinter;

		#endregion
	}
}
