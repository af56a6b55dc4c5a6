using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Framework.Misc.ExternalTool;
using Framework.Serialization;


namespace QuickShop
{
    /// <summary>
    /// Fiş yazdırma ayarları açıklayıcı formu
    /// </summary>
    public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
    {
        /// <summary>
        /// Creates the controls and suspends layout; InitializeComponentPart2 to Part6 then
        /// continue the setup in that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtSettingName = new System.Windows.Forms.TextBox();
            this.txtSettingNo = new System.Windows.Forms.TextBox();
            this.lblPaperHeight = new System.Windows.Forms.Label();
            this.lblPaperWidth = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblSettingName = new System.Windows.Forms.Label();
            this.lblSettingNo = new System.Windows.Forms.Label();
            this.udPaperWidth = new System.Windows.Forms.NumericUpDown();
            this.udPaperHeight = new System.Windows.Forms.NumericUpDown();
            this.udReceiptNoTop = new System.Windows.Forms.NumericUpDown();
            this.udReceiptNoLeft = new System.Windows.Forms.NumericUpDown();
            this.lblReceiptNoTop = new System.Windows.Forms.Label();
            this.chkShowReceiptNo = new System.Windows.Forms.CheckBox();
            this.lblReceiptNoLeft = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.chkApplyDiscountToRows = new System.Windows.Forms.CheckBox();
            this.lblSettings = new System.Windows.Forms.Label();
            this.chkZeroAfterVisibleDecimalPlaces = new System.Windows.Forms.CheckBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblFixedExplanation = new System.Windows.Forms.Label();
            this.txtFixedExplanation = new System.Windows.Forms.TextBox();
            this.chkShowFixedExplanation = new System.Windows.Forms.CheckBox();
            this.udFixedExplanationTop = new System.Windows.Forms.NumericUpDown();
            this.udFixedExplanationLeft = new System.Windows.Forms.NumericUpDown();
            this.lblFixedExplanationTop = new System.Windows.Forms.Label();
            this.lblFixedExplanationLeft = new System.Windows.Forms.Label();
            this.chkShowPrevPagesTotal = new System.Windows.Forms.CheckBox();
            this.udPrevPagesTotalTop = new System.Windows.Forms.NumericUpDown();
            this.udPrevPagesTotalLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPrevPagesTotalTop = new System.Windows.Forms.Label();
            this.lblPrevPagesTotalLeft = new System.Windows.Forms.Label();
            this.udPrevPagesTotalLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udPrevPagesTotalLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPrevPagesTotalLabelTop = new System.Windows.Forms.Label();
            this.chkShowPrevPagesTotalLabel = new System.Windows.Forms.CheckBox();
            this.lblPrevPagesTotalLabelLeft = new System.Windows.Forms.Label();
            this.chkShowPagesTotal = new System.Windows.Forms.CheckBox();
            this.udPagesTotalTop = new System.Windows.Forms.NumericUpDown();
            this.udPagesTotalLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPagesTotalTop = new System.Windows.Forms.Label();
            this.lblPagesTotalLeft = new System.Windows.Forms.Label();
            this.udPagesTotalLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udPagesTotalLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPagesTotalLabelTop = new System.Windows.Forms.Label();
            this.chkShowPagesTotalLabel = new System.Windows.Forms.CheckBox();
            this.lblPagesTotalLabelLeft = new System.Windows.Forms.Label();
            this.chkShowNetTotalPriceText = new System.Windows.Forms.CheckBox();
            this.udNetTotalPriceTextTop = new System.Windows.Forms.NumericUpDown();
            this.udNetTotalPriceTextLeft = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalPriceTextTop = new System.Windows.Forms.Label();
            this.lblNetTotalPriceTextLeft = new System.Windows.Forms.Label();
            this.chkShowNetTotalTLPriceText = new System.Windows.Forms.CheckBox();
            this.udNetTotalTLPriceTextTop = new System.Windows.Forms.NumericUpDown();
            this.udNetTotalTLPriceTextLeft = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalTLPriceTextTop = new System.Windows.Forms.Label();
            this.lblNetTotalTLPriceTextLeft = new System.Windows.Forms.Label();
            this.udNetTotalTLPriceLabelTop = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalTLPriceLabelTop = new System.Windows.Forms.Label();
            this.udNetTotalTLPriceTop = new System.Windows.Forms.NumericUpDown();
            this.udNetTotalTLPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalTLPriceTop = new System.Windows.Forms.Label();
            this.chkShowNetTotalTLPrice = new System.Windows.Forms.CheckBox();
            this.lblNetTotalTLPriceLeft = new System.Windows.Forms.Label();
            this.udNetTotalTLPriceLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.chkShowNetTotalTLPriceLabel = new System.Windows.Forms.CheckBox();
            this.lblNetTotalTLPriceLabelLeft = new System.Windows.Forms.Label();
            this.udDiscountedTotalPriceTop = new System.Windows.Forms.NumericUpDown();
            this.udDiscountedTotalPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDiscountedTotalPriceTop = new System.Windows.Forms.Label();
            this.chkShowDiscountedTotalPrice = new System.Windows.Forms.CheckBox();
            this.lblDiscountedTotalPriceLeft = new System.Windows.Forms.Label();
            this.udDiscountedTotalPriceLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDiscountedTotalPriceLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDiscountedTotalPriceLabelTop = new System.Windows.Forms.Label();
            this.chkShowDiscountedTotalPriceLabel = new System.Windows.Forms.CheckBox();
            this.lblDiscountedTotalPriceLabelLeft = new System.Windows.Forms.Label();
            this.chkShowCurrencyPrice = new System.Windows.Forms.CheckBox();
            this.udCurrencyPriceTop = new System.Windows.Forms.NumericUpDown();
            this.udCurrencyPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblCurrencyPriceTop = new System.Windows.Forms.Label();
            this.lblCurrencyPriceLeft = new System.Windows.Forms.Label();
            this.chkShowMessage = new System.Windows.Forms.CheckBox();
            this.udMessageTop = new System.Windows.Forms.NumericUpDown();
            this.udMessageLeft = new System.Windows.Forms.NumericUpDown();
            this.lblMessageTop = new System.Windows.Forms.Label();
            this.lblMessageLeft = new System.Windows.Forms.Label();
            this.udTotalDiscountTop = new System.Windows.Forms.NumericUpDown();
            this.udTotalDiscountLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTotalDiscountTop = new System.Windows.Forms.Label();
            this.chkShowTotalDiscount = new System.Windows.Forms.CheckBox();
            this.lblTotalDiscountLeft = new System.Windows.Forms.Label();
            this.udTotalDiscountLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udTotalDiscountLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTotalDiscountLabelTop = new System.Windows.Forms.Label();
            this.chkShowTotalDiscountLabel = new System.Windows.Forms.CheckBox();
            this.lblTotalDiscountLabelLeft = new System.Windows.Forms.Label();
            this.udRowDiscountTop = new System.Windows.Forms.NumericUpDown();
            this.udRowDiscountLeft = new System.Windows.Forms.NumericUpDown();
            this.lblRowDiscountTop = new System.Windows.Forms.Label();
            this.chkShowRowDiscount = new System.Windows.Forms.CheckBox();
            this.lblRowDiscountLeft = new System.Windows.Forms.Label();
            this.udRowDiscountLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udRowDiscountLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblRowDiscountLabelTop = new System.Windows.Forms.Label();
            this.chkShowRowDiscountLabel = new System.Windows.Forms.CheckBox();
            this.lblRowDiscountLabelLeft = new System.Windows.Forms.Label();
            this.lblBottom = new System.Windows.Forms.Label();
            this.udNetTotalPriceLabelTop = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalPriceLabelTop = new System.Windows.Forms.Label();
            this.udDiscountTop = new System.Windows.Forms.NumericUpDown();
            this.udDiscountLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDiscountTop = new System.Windows.Forms.Label();
            this.chkShowDiscount = new System.Windows.Forms.CheckBox();
            this.lblDiscountLeft = new System.Windows.Forms.Label();
            this.udDiscountLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDiscountLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDiscountLabelTop = new System.Windows.Forms.Label();
            this.chkShowDiscountLabel = new System.Windows.Forms.CheckBox();
            this.lblDiscountLabelLeft = new System.Windows.Forms.Label();
            this.udNetTotalPriceTop = new System.Windows.Forms.NumericUpDown();
            this.udNetTotalPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalPriceTop = new System.Windows.Forms.Label();
            this.chkShowNetTotalPrice = new System.Windows.Forms.CheckBox();
            this.lblNetTotalPriceLeft = new System.Windows.Forms.Label();
            this.udNetTotalPriceLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.chkShowNetTotalPriceLabel = new System.Windows.Forms.CheckBox();
            this.lblNetTotalPriceLabelLeft = new System.Windows.Forms.Label();
            this.udTotalVATTop = new System.Windows.Forms.NumericUpDown();
            this.udTotalVATLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTotalVATTop = new System.Windows.Forms.Label();
            this.chkShowTotalVAT = new System.Windows.Forms.CheckBox();
            this.lblTotalVATLeft = new System.Windows.Forms.Label();
            this.udTotalVATLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udTotalVATLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTotalVATLabelTop = new System.Windows.Forms.Label();
            this.chkShowTotalVATLabel = new System.Windows.Forms.CheckBox();
            this.lblTotalVATLabelLeft = new System.Windows.Forms.Label();
            this.udTotalPriceTop = new System.Windows.Forms.NumericUpDown();
            this.udTotalPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTotalPriceTop = new System.Windows.Forms.Label();
            this.chkShowTotalPrice = new System.Windows.Forms.CheckBox();
            this.lblTotalPriceLeft = new System.Windows.Forms.Label();
            this.udTotalPriceLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udTotalPriceLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTotalPriceLabelTop = new System.Windows.Forms.Label();
            this.chkShowTotalPriceLabel = new System.Windows.Forms.CheckBox();
            this.lblTotalPriceLabelLeft = new System.Windows.Forms.Label();
            this.chkShowTotalsAfterDetails = new System.Windows.Forms.CheckBox();
            this.pnlPayments = new System.Windows.Forms.Panel();
            this.udPaymentsLabelTop = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentsLabelTop = new System.Windows.Forms.Label();
            this.udPaymentStartLineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentStartLineWidth = new System.Windows.Forms.Label();
            this.udPaymentStartLineTop = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentStartLineTop = new System.Windows.Forms.Label();
            this.udPaymentStartLineLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentStartLineLeft = new System.Windows.Forms.Label();
            this.chkShowPaymentStartLine = new System.Windows.Forms.CheckBox();
            this.chkShowInstallmentCountLabel = new System.Windows.Forms.CheckBox();
            this.chkShowCardNameLabel = new System.Windows.Forms.CheckBox();
            this.chkShowPaymentPriceLabel = new System.Windows.Forms.CheckBox();
            this.chkShowPaymentTypeLabel = new System.Windows.Forms.CheckBox();
            this.udInstallmentCountLeft = new System.Windows.Forms.NumericUpDown();
            this.lblInstallmentCountLeft = new System.Windows.Forms.Label();
            this.chkShowInstallmentCount = new System.Windows.Forms.CheckBox();
            this.udCardNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblCardNameLeft = new System.Windows.Forms.Label();
            this.chkShowCardName = new System.Windows.Forms.CheckBox();
            this.lblPayments = new System.Windows.Forms.Label();
            this.chkShowPayments = new System.Windows.Forms.CheckBox();
            this.udPaymentsTop = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentsTop = new System.Windows.Forms.Label();
            this.udPaymentPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentPriceLeft = new System.Windows.Forms.Label();
            this.chkShowPaymentPrice = new System.Windows.Forms.CheckBox();
            this.udPaymentTypeLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPaymentTypeLeft = new System.Windows.Forms.Label();
            this.chkShowPaymentType = new System.Windows.Forms.CheckBox();
            this.chkShowPaymentsAfterDetails = new System.Windows.Forms.CheckBox();
            this.pnlVATAllocations = new System.Windows.Forms.Panel();
            this.udWithoutVATPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblWithoutVATPriceLeft = new System.Windows.Forms.Label();
            this.chkShowWithoutVATPrice = new System.Windows.Forms.CheckBox();
            this.lblVATAllocations = new System.Windows.Forms.Label();
            this.chkShowVATAllocations = new System.Windows.Forms.CheckBox();
            this.udVATAllocationsTop = new System.Windows.Forms.NumericUpDown();
            this.lblVATAllocationsTop = new System.Windows.Forms.Label();
            this.udVATAllocationLeft = new System.Windows.Forms.NumericUpDown();
            this.lblVATAllocationLeft = new System.Windows.Forms.Label();
            this.chkShowVATAllocation = new System.Windows.Forms.CheckBox();
            this.udVATAllocationLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblVATAllocationLabelLeft = new System.Windows.Forms.Label();
            this.chkShowVATAllocationLabel = new System.Windows.Forms.CheckBox();
            this.chkShowVATAllocationsAfterDetails = new System.Windows.Forms.CheckBox();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.chkShowExtraInfoLabel = new System.Windows.Forms.CheckBox();
            this.udExtraInfoLeft = new System.Windows.Forms.NumericUpDown();
            this.lblExtraInfoLeft = new System.Windows.Forms.Label();
            this.chkShowExtraInfo = new System.Windows.Forms.CheckBox();
            this.chkShowNetTotalPriceLabel_ = new System.Windows.Forms.CheckBox();
            this.udNetTotalPriceLeft_ = new System.Windows.Forms.NumericUpDown();
            this.lblNetTotalPriceLeft_ = new System.Windows.Forms.Label();
            this.chkShowNetTotalPrice_ = new System.Windows.Forms.CheckBox();
            this.chkShowNetPriceLabel = new System.Windows.Forms.CheckBox();
            this.udNetPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblNetPriceLeft = new System.Windows.Forms.Label();
            this.chkShowNetPrice = new System.Windows.Forms.CheckBox();
            this.chkShowTotalPriceLabel_ = new System.Windows.Forms.CheckBox();
            this.chkShowTotalVATLabel_ = new System.Windows.Forms.CheckBox();
            this.chkShowVATPriceLabel = new System.Windows.Forms.CheckBox();
            this.chkShowTotalDiscountLabel_ = new System.Windows.Forms.CheckBox();
            this.chkShowDiscountLabel_ = new System.Windows.Forms.CheckBox();
            this.chkShowDiscountPercentagesLabel = new System.Windows.Forms.CheckBox();
            this.chkShowVATLabel = new System.Windows.Forms.CheckBox();
            this.chkShowPriceLabel = new System.Windows.Forms.CheckBox();
            this.chkShowUnitNameLabel = new System.Windows.Forms.CheckBox();
            this.chkShowAmountLabel = new System.Windows.Forms.CheckBox();
            this.chkShowSizeNameLabel = new System.Windows.Forms.CheckBox();
            this.chkShowColorNameLabel = new System.Windows.Forms.CheckBox();
            this.chkShowGroupNameLabel = new System.Windows.Forms.CheckBox();
            this.chkShowSpecialCodeLabel = new System.Windows.Forms.CheckBox();
            this.chkShowStockNameLabel = new System.Windows.Forms.CheckBox();
            this.chkShowSerialNoLabel = new System.Windows.Forms.CheckBox();
            this.chkShowBarcodeLabel = new System.Windows.Forms.CheckBox();
            this.udDetailsLabelTop = new System.Windows.Forms.NumericUpDown();
            this.lblDetailsLabelTop = new System.Windows.Forms.Label();
            this.udDetailStartLineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblDetailStartLineWidth = new System.Windows.Forms.Label();
            this.udDetailStartLineTop = new System.Windows.Forms.NumericUpDown();
            this.lblDetailStartLineTop = new System.Windows.Forms.Label();
            this.udDetailStartLineLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDetailStartLineLeft = new System.Windows.Forms.Label();
            this.chkShowDetailStartLine = new System.Windows.Forms.CheckBox();
            this.chkShowDetailEndLineAfterDetails = new System.Windows.Forms.CheckBox();
            this.udDetailEndLineWidth = new System.Windows.Forms.NumericUpDown();
            this.lblDetailEndLineWidth = new System.Windows.Forms.Label();
            this.udDetailEndLineTop = new System.Windows.Forms.NumericUpDown();
            this.lblDetailEndLineTop = new System.Windows.Forms.Label();
            this.udDetailEndLineLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDetailEndLineLeft = new System.Windows.Forms.Label();
            this.chkShowDetailEndLine = new System.Windows.Forms.CheckBox();
            this.udSerialNoLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSerialNoLeft = new System.Windows.Forms.Label();
            this.chkShowSerialNo = new System.Windows.Forms.CheckBox();
            this.udVATPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblVATPriceLeft = new System.Windows.Forms.Label();
            this.chkShowVATPrice = new System.Windows.Forms.CheckBox();
            this.udDiscountLeft_ = new System.Windows.Forms.NumericUpDown();
            this.lblDiscountLeft_ = new System.Windows.Forms.Label();
            this.chkShowDiscount_ = new System.Windows.Forms.CheckBox();
            this.udTotalDiscountLeft_ = new System.Windows.Forms.NumericUpDown();
            this.lblTotalDiscountLeft_ = new System.Windows.Forms.Label();
            this.chkShowTotalDiscount_ = new System.Windows.Forms.CheckBox();
            this.udDiscountPercentagesLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDiscountPercentagesLeft = new System.Windows.Forms.Label();
            this.chkShowDiscountPercentages = new System.Windows.Forms.CheckBox();
            this.udGroupNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblGroupNameLeft = new System.Windows.Forms.Label();
            this.chkShowGroupName = new System.Windows.Forms.CheckBox();
            this.lblDetail = new System.Windows.Forms.Label();
            this.udStockNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblStockNameLeft = new System.Windows.Forms.Label();
            this.chkShowStockName = new System.Windows.Forms.CheckBox();
            this.udBarcodeLeft = new System.Windows.Forms.NumericUpDown();
            this.lblBarcodeLeft = new System.Windows.Forms.Label();
            this.chkShowBarcode = new System.Windows.Forms.CheckBox();
            this.udDetailsTop = new System.Windows.Forms.NumericUpDown();
            this.lblDetailsTop = new System.Windows.Forms.Label();
            this.chkShowDetails = new System.Windows.Forms.CheckBox();
            this.udDetailsBottom = new System.Windows.Forms.NumericUpDown();
            this.lblDetailsBottom = new System.Windows.Forms.Label();
            this.chkGroupDetails = new System.Windows.Forms.CheckBox();
            this.udSpecialCodeLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSpecialCodeLeft = new System.Windows.Forms.Label();
            this.chkShowSpecialCode = new System.Windows.Forms.CheckBox();
            this.udColorNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblColorNameLeft = new System.Windows.Forms.Label();
            this.chkShowColorName = new System.Windows.Forms.CheckBox();
            this.udRowHeight = new System.Windows.Forms.NumericUpDown();
            this.lblRowHeight = new System.Windows.Forms.Label();
            this.udTotalVATLeft_ = new System.Windows.Forms.NumericUpDown();
            this.lblTotalVATLeft_ = new System.Windows.Forms.Label();
            this.chkShowTotalVAT_ = new System.Windows.Forms.CheckBox();
            this.udVATLeft = new System.Windows.Forms.NumericUpDown();
            this.lblVATLeft = new System.Windows.Forms.Label();
            this.chkShowVAT = new System.Windows.Forms.CheckBox();
            this.udPriceLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPriceLeft = new System.Windows.Forms.Label();
            this.chkShowPrice = new System.Windows.Forms.CheckBox();
            this.udAmountLeft = new System.Windows.Forms.NumericUpDown();
            this.lblAmountLeft = new System.Windows.Forms.Label();
            this.chkShowAmount = new System.Windows.Forms.CheckBox();
            this.udSizeNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSizeNameLeft = new System.Windows.Forms.Label();
            this.chkShowSizeName = new System.Windows.Forms.CheckBox();
            this.udUnitNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblUnitNameLeft = new System.Windows.Forms.Label();
            this.chkShowUnitName = new System.Windows.Forms.CheckBox();
            this.udTotalPriceLeft_ = new System.Windows.Forms.NumericUpDown();
            this.lblTotalPriceLeft_ = new System.Windows.Forms.Label();
            this.chkShowTotalPrice_ = new System.Windows.Forms.CheckBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.udConcernedTop = new System.Windows.Forms.NumericUpDown();
            this.udConcernedLeft = new System.Windows.Forms.NumericUpDown();
            this.lblConcernedTop = new System.Windows.Forms.Label();
            this.chkShowConcerned = new System.Windows.Forms.CheckBox();
            this.lblConcernedLeft = new System.Windows.Forms.Label();
            this.udCityTop = new System.Windows.Forms.NumericUpDown();
            this.udCityLeft = new System.Windows.Forms.NumericUpDown();
            this.lblCityTop = new System.Windows.Forms.Label();
            this.chkShowCity = new System.Windows.Forms.CheckBox();
            this.lblCityLeft = new System.Windows.Forms.Label();
            this.udDistrictTop = new System.Windows.Forms.NumericUpDown();
            this.udDistrictLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDistrictTop = new System.Windows.Forms.Label();
            this.chkShowDistrict = new System.Windows.Forms.CheckBox();
            this.lblDistrictLeft = new System.Windows.Forms.Label();
            this.udPostCodeTop = new System.Windows.Forms.NumericUpDown();
            this.udPostCodeLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPostCodeTop = new System.Windows.Forms.Label();
            this.chkShowPostCode = new System.Windows.Forms.CheckBox();
            this.lblPostCodeLeft = new System.Windows.Forms.Label();
            this.udSendTimeLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udSendTimeLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSendTimeLabelTop = new System.Windows.Forms.Label();
            this.chkShowSendTimeLabel = new System.Windows.Forms.CheckBox();
            this.lblSendTimeLabelLeft = new System.Windows.Forms.Label();
            this.udSendDateLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udSendDateLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSendDateLabelTop = new System.Windows.Forms.Label();
            this.chkShowSendDateLabel = new System.Windows.Forms.CheckBox();
            this.lblSendDateLabelLeft = new System.Windows.Forms.Label();
            this.udDocumentTime2LabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentTime2LabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentTime2LabelTop = new System.Windows.Forms.Label();
            this.chkShowDocumentTime2Label = new System.Windows.Forms.CheckBox();
            this.lblDocumentTime2LabelLeft = new System.Windows.Forms.Label();
            this.udDocumentDate2LabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentDate2LabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentDate2LabelTop = new System.Windows.Forms.Label();
            this.chkShowDocumentDate2Label = new System.Windows.Forms.CheckBox();
            this.lblDocumentDate2LabelLeft = new System.Windows.Forms.Label();
            this.udDocumentNo2LabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentNo2LabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentNo2LabelTop = new System.Windows.Forms.Label();
            this.chkShowDocumentNo2Label = new System.Windows.Forms.CheckBox();
            this.lblDocumentNo2LabelLeft = new System.Windows.Forms.Label();
            this.udDocumentTimeLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentTimeLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentTimeLabelTop = new System.Windows.Forms.Label();
            this.chkShowDocumentTimeLabel = new System.Windows.Forms.CheckBox();
            this.lblDocumentTimeLabelLeft = new System.Windows.Forms.Label();
            this.udDocumentDateLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentDateLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentDateLabelTop = new System.Windows.Forms.Label();
            this.chkShowDocumentDateLabel = new System.Windows.Forms.CheckBox();
            this.lblDocumentDateLabelLeft = new System.Windows.Forms.Label();
            this.udDocumentNoLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentNoLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentNoLabelTop = new System.Windows.Forms.Label();
            this.chkShowDocumentNoLabel = new System.Windows.Forms.CheckBox();
            this.lblDocumentNoLabelLeft = new System.Windows.Forms.Label();
            this.lblReceiptTimeLabelTop = new System.Windows.Forms.Label();
            this.chkShowReceiptTimeLabel = new System.Windows.Forms.CheckBox();
            this.lblReceiptTimeLabelLeft = new System.Windows.Forms.Label();
            this.udReceiptTimeLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udReceiptTimeLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblReceiptDateLabelTop = new System.Windows.Forms.Label();
            this.chkShowReceiptDateLabel = new System.Windows.Forms.CheckBox();
            this.lblReceiptDateLabelLeft = new System.Windows.Forms.Label();
            this.udReceiptDateLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udReceiptDateLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.udReceiptNoLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udReceiptNoLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblReceiptNoLabelTop = new System.Windows.Forms.Label();
            this.chkShowReceiptNoLabel = new System.Windows.Forms.CheckBox();
            this.lblReceiptNoLabelLeft = new System.Windows.Forms.Label();
            this.udPersonnelNoNameLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udPersonnelNoNameLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPersonnelNoNameLabelTop = new System.Windows.Forms.Label();
            this.chkShowPersonnelNoNameLabel = new System.Windows.Forms.CheckBox();
            this.lblPersonnelNoNameLabelLeft = new System.Windows.Forms.Label();
            this.udUserNoNameLabelTop = new System.Windows.Forms.NumericUpDown();
            this.udUserNoNameLabelLeft = new System.Windows.Forms.NumericUpDown();
            this.lblUserNoNameLabelTop = new System.Windows.Forms.Label();
            this.lblUserNoNameLabelLeft = new System.Windows.Forms.Label();
            this.chkShowUserNoNameLabel = new System.Windows.Forms.CheckBox();
            this.udPersonnelNoNameTop = new System.Windows.Forms.NumericUpDown();
            this.udPersonnelNoNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblPersonnelNoNameTop = new System.Windows.Forms.Label();
            this.chkShowPersonnelNoName = new System.Windows.Forms.CheckBox();
            this.lblPersonnelNoNameLeft = new System.Windows.Forms.Label();
            this.udUserNoNameTop = new System.Windows.Forms.NumericUpDown();
            this.udUserNoNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblUserNoNameTop = new System.Windows.Forms.Label();
            this.chkShowUserNoName = new System.Windows.Forms.CheckBox();
            this.lblUserNoNameLeft = new System.Windows.Forms.Label();
            this.udSendTimeTop = new System.Windows.Forms.NumericUpDown();
            this.udSendTimeLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSendTimeTop = new System.Windows.Forms.Label();
            this.chkShowSendTime = new System.Windows.Forms.CheckBox();
            this.lblSendTimeLeft = new System.Windows.Forms.Label();
            this.udSendDateTop = new System.Windows.Forms.NumericUpDown();
            this.udSendDateLeft = new System.Windows.Forms.NumericUpDown();
            this.lblSendDateTop = new System.Windows.Forms.Label();
            this.chkShowSendDate = new System.Windows.Forms.CheckBox();
            this.lblSendDateLeft = new System.Windows.Forms.Label();
            this.udDocumentTimeTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentTimeLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentTimeTop = new System.Windows.Forms.Label();
            this.chkShowDocumentTime = new System.Windows.Forms.CheckBox();
            this.lblDocumentTimeLeft = new System.Windows.Forms.Label();
            this.udDocumentDateTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentDateLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentDateTop = new System.Windows.Forms.Label();
            this.chkShowDocumentDate = new System.Windows.Forms.CheckBox();
            this.lblDocumentDateLeft = new System.Windows.Forms.Label();
            this.udDocumentNoTop = new System.Windows.Forms.NumericUpDown();
            this.udDocumentNoLeft = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentNoTop = new System.Windows.Forms.Label();
            this.chkShowDocumentNo = new System.Windows.Forms.CheckBox();
            this.lblDocumentNoLeft = new System.Windows.Forms.Label();
            this.lblReceiptTimeTop = new System.Windows.Forms.Label();
            this.chkShowReceiptTime = new System.Windows.Forms.CheckBox();
            this.lblReceiptTimeLeft = new System.Windows.Forms.Label();
            this.udReceiptTimeTop = new System.Windows.Forms.NumericUpDown();
            this.udReceiptTimeLeft = new System.Windows.Forms.NumericUpDown();
            this.udDocumentTime2Top = new System.Windows.Forms.NumericUpDown();
            this.udDocumentTime2Left = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentTime2Top = new System.Windows.Forms.Label();
            this.chkShowDocumentTime2 = new System.Windows.Forms.CheckBox();
            this.lblDocumentTime2Left = new System.Windows.Forms.Label();
            this.lblReceiptDateTop = new System.Windows.Forms.Label();
            this.chkShowReceiptDate = new System.Windows.Forms.CheckBox();
            this.lblReceiptDateLeft = new System.Windows.Forms.Label();
            this.udTaxNoTop = new System.Windows.Forms.NumericUpDown();
            this.udTaxNoLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTaxNoTop = new System.Windows.Forms.Label();
            this.chkShowTaxNo = new System.Windows.Forms.CheckBox();
            this.lblTaxNoLeft = new System.Windows.Forms.Label();
            this.udTaxDepartmentTop = new System.Windows.Forms.NumericUpDown();
            this.udTaxDepartmentLeft = new System.Windows.Forms.NumericUpDown();
            this.lblTaxDepartmentTop = new System.Windows.Forms.Label();
            this.chkShowTaxDepartment = new System.Windows.Forms.CheckBox();
            this.lblTaxDepartmentLeft = new System.Windows.Forms.Label();
            this.udAddressTop = new System.Windows.Forms.NumericUpDown();
            this.udAddressLeft = new System.Windows.Forms.NumericUpDown();
            this.lblAddressTop = new System.Windows.Forms.Label();
            this.chkShowAddress = new System.Windows.Forms.CheckBox();
            this.lblAddressLeft = new System.Windows.Forms.Label();
            this.udCurrentNameTop = new System.Windows.Forms.NumericUpDown();
            this.udCurrentNameLeft = new System.Windows.Forms.NumericUpDown();
            this.lblCurrentNameTop = new System.Windows.Forms.Label();
            this.chkShowCurrentName = new System.Windows.Forms.CheckBox();
            this.lblCurrentNameLeft = new System.Windows.Forms.Label();
            this.udDocumentDate2Top = new System.Windows.Forms.NumericUpDown();
            this.udDocumentDate2Left = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentDate2Top = new System.Windows.Forms.Label();
            this.chkShowDocumentDate2 = new System.Windows.Forms.CheckBox();
            this.lblDocumentDate2Left = new System.Windows.Forms.Label();
            this.udDocumentNo2Top = new System.Windows.Forms.NumericUpDown();
            this.udDocumentNo2Left = new System.Windows.Forms.NumericUpDown();
            this.lblDocumentNo2Top = new System.Windows.Forms.Label();
            this.chkShowDocumentNo2 = new System.Windows.Forms.CheckBox();
            this.lblDocumentNo2Left = new System.Windows.Forms.Label();
            this.udReceiptDateTop = new System.Windows.Forms.NumericUpDown();
            this.udReceiptDateLeft = new System.Windows.Forms.NumericUpDown();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblFont = new System.Windows.Forms.Label();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.btnFont = new System.Windows.Forms.Button();
            this.btnChoosePaperHeight = new System.Windows.Forms.Button();
            this.btnChoosePaperWidth = new System.Windows.Forms.Button();
            this.cmbOrientation = new System.Windows.Forms.ComboBox();
            this.lblOrientation = new System.Windows.Forms.Label();
            this.lblPaperTopSpace = new System.Windows.Forms.Label();
            this.udPaperLeftSpace = new System.Windows.Forms.NumericUpDown();
            this.udPaperTopSpace = new System.Windows.Forms.NumericUpDown();
            this.lblPaperLeftSpace = new System.Windows.Forms.Label();
            this.ppcPrintPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnPreview = new System.Windows.Forms.ToolBarButton();
            this.btnPrint = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnSaveToFile = new System.Windows.Forms.ToolBarButton();
            this.btnLoadFromFile = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.btnChangeReceiptInfo = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnConvertUnit = new System.Windows.Forms.ToolBarButton();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.fdFontDialog = new System.Windows.Forms.FontDialog();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.fdSave = new System.Windows.Forms.SaveFileDialog();
            this.fdOpen = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptNoTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptNoLeft)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFixedExplanationTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFixedExplanationLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPrevPagesTotalTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPrevPagesTotalLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPrevPagesTotalLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPrevPagesTotalLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPagesTotalTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPagesTotalLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPagesTotalLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPagesTotalLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceTextTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceTextLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalTLPriceTextTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalTLPriceTextLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalTLPriceLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalTLPriceTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalTLPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalTLPriceLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountedTotalPriceTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountedTotalPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountedTotalPriceLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountedTotalPriceLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCurrencyPriceTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCurrencyPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMessageTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udMessageLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalDiscountTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalDiscountLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalDiscountLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalDiscountLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRowDiscountTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRowDiscountLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRowDiscountLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRowDiscountLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalVATTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalVATLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalVATLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalVATLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalPriceTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalPriceLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalPriceLabelLeft)).BeginInit();
            this.pnlPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentsLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentStartLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentStartLineTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentStartLineLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udInstallmentCountLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCardNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentsTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaymentTypeLeft)).BeginInit();
            this.pnlVATAllocations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udWithoutVATPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udVATAllocationsTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udVATAllocationLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udVATAllocationLabelLeft)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udExtraInfoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetTotalPriceLeft_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udNetPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailsLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailStartLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailStartLineTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailStartLineLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailEndLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailEndLineTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailEndLineLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSerialNoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udVATPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountLeft_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalDiscountLeft_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDiscountPercentagesLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udGroupNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udStockNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udBarcodeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailsTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDetailsBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSpecialCodeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udColorNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalVATLeft_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udVATLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPriceLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAmountLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSizeNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udUnitNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTotalPriceLeft_)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udConcernedTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udConcernedLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCityTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCityLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDistrictTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDistrictLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPostCodeTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPostCodeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendTimeLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendTimeLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendDateLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendDateLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTime2LabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTime2LabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDate2LabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDate2LabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNo2LabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNo2LabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTimeLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTimeLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDateLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDateLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNoLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNoLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptTimeLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptTimeLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptDateLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptDateLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptNoLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptNoLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPersonnelNoNameLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPersonnelNoNameLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udUserNoNameLabelTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udUserNoNameLabelLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPersonnelNoNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPersonnelNoNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udUserNoNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udUserNoNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendTimeTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendTimeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendDateTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udSendDateLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTimeTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTimeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDateTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDateLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNoTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptTimeTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptTimeLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTime2Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentTime2Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTaxNoTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTaxNoLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTaxDepartmentTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTaxDepartmentLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddressTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udAddressLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCurrentNameTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCurrentNameLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDate2Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentDate2Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNo2Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udDocumentNo2Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptDateTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udReceiptDateLeft)).BeginInit();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperLeftSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udPaperTopSpace)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtSettingName
            // 
            this.txtSettingName.Location = new System.Drawing.Point(136, 40);
            this.txtSettingName.Name = "txtSettingName";
            this.txtSettingName.Size = new System.Drawing.Size(120, 20);
            this.txtSettingName.TabIndex = 1;
            // 
            // txtSettingNo
            // 
            this.txtSettingNo.Location = new System.Drawing.Point(136, 8);
            this.txtSettingNo.Name = "txtSettingNo";
            this.txtSettingNo.ReadOnly = true;
            this.txtSettingNo.Size = new System.Drawing.Size(120, 20);
            this.txtSettingNo.TabIndex = 0;
            this.txtSettingNo.TabStop = false;
            this.txtSettingNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPaperHeight
            // 
            this.lblPaperHeight.Location = new System.Drawing.Point(8, 136);
            this.lblPaperHeight.Name = "lblPaperHeight";
            this.lblPaperHeight.Size = new System.Drawing.Size(120, 16);
            this.lblPaperHeight.TabIndex = 156;
            this.lblPaperHeight.Text = "Sayfa Yüksekliği";
            // 
            // lblPaperWidth
            // 
            this.lblPaperWidth.Location = new System.Drawing.Point(8, 104);
            this.lblPaperWidth.Name = "lblPaperWidth";
            this.lblPaperWidth.Size = new System.Drawing.Size(120, 16);
            this.lblPaperWidth.TabIndex = 155;
            this.lblPaperWidth.Text = "Sayfa Genişliği";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(832, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(752, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblSettingName
            // 
            this.lblSettingName.Location = new System.Drawing.Point(8, 40);
            this.lblSettingName.Name = "lblSettingName";
            this.lblSettingName.Size = new System.Drawing.Size(120, 16);
            this.lblSettingName.TabIndex = 152;
            this.lblSettingName.Text = "Ayar Adı";
            // 
            // lblSettingNo
            // 
            this.lblSettingNo.Location = new System.Drawing.Point(8, 8);
            this.lblSettingNo.Name = "lblSettingNo";
            this.lblSettingNo.Size = new System.Drawing.Size(120, 16);
            this.lblSettingNo.TabIndex = 151;
            this.lblSettingNo.Text = "Ayar Numarası";
            // 
            // udPaperWidth
            // 
            this.udPaperWidth.DecimalPlaces = 1;
            this.udPaperWidth.Location = new System.Drawing.Point(136, 104);
            this.udPaperWidth.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPaperWidth.Name = "udPaperWidth";
            this.udPaperWidth.Size = new System.Drawing.Size(88, 20);
            this.udPaperWidth.TabIndex = 3;
            this.udPaperWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPaperHeight
            // 
            this.udPaperHeight.DecimalPlaces = 1;
            this.udPaperHeight.Location = new System.Drawing.Point(136, 136);
            this.udPaperHeight.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPaperHeight.Name = "udPaperHeight";
            this.udPaperHeight.Size = new System.Drawing.Size(88, 20);
            this.udPaperHeight.TabIndex = 5;
            this.udPaperHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udReceiptNoTop
            // 
            this.udReceiptNoTop.DecimalPlaces = 1;
            this.udReceiptNoTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udReceiptNoTop.Location = new System.Drawing.Point(136, 792);
            this.udReceiptNoTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udReceiptNoTop.Name = "udReceiptNoTop";
            this.udReceiptNoTop.Size = new System.Drawing.Size(88, 20);
            this.udReceiptNoTop.TabIndex = 44;
            this.udReceiptNoTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udReceiptNoLeft
            // 
            this.udReceiptNoLeft.DecimalPlaces = 1;
            this.udReceiptNoLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udReceiptNoLeft.Location = new System.Drawing.Point(136, 768);
            this.udReceiptNoLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udReceiptNoLeft.Name = "udReceiptNoLeft";
            this.udReceiptNoLeft.Size = new System.Drawing.Size(88, 20);
            this.udReceiptNoLeft.TabIndex = 43;
            this.udReceiptNoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptNoTop
            // 
            this.lblReceiptNoTop.Location = new System.Drawing.Point(16, 792);
            this.lblReceiptNoTop.Name = "lblReceiptNoTop";
            this.lblReceiptNoTop.Size = new System.Drawing.Size(112, 16);
            this.lblReceiptNoTop.TabIndex = 167;
            this.lblReceiptNoTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowReceiptNo
            // 
            this.chkShowReceiptNo.Location = new System.Drawing.Point(8, 744);
            this.chkShowReceiptNo.Name = "chkShowReceiptNo";
            this.chkShowReceiptNo.Size = new System.Drawing.Size(216, 16);
            this.chkShowReceiptNo.TabIndex = 42;
            this.chkShowReceiptNo.Text = "Fiş Numarasını Göster";
            // 
            // lblReceiptNoLeft
            // 
            this.lblReceiptNoLeft.Location = new System.Drawing.Point(16, 768);
            this.lblReceiptNoLeft.Name = "lblReceiptNoLeft";
            this.lblReceiptNoLeft.Size = new System.Drawing.Size(112, 16);
            this.lblReceiptNoLeft.TabIndex = 166;
            this.lblReceiptNoLeft.Text = "Yatay Pozisyonu";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlInfo.AutoScroll = true;
            this.pnlInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInfo.Controls.Add(this.pnlSettings);
            this.pnlInfo.Controls.Add(this.pnlBottom);
            this.pnlInfo.Controls.Add(this.pnlPayments);
            this.pnlInfo.Controls.Add(this.pnlVATAllocations);
            this.pnlInfo.Controls.Add(this.pnlDetail);
            this.pnlInfo.Controls.Add(this.pnlHeader);
            this.pnlInfo.Location = new System.Drawing.Point(8, 264);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(248, 346);
            this.pnlInfo.TabIndex = 11;
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.chkApplyDiscountToRows);
            this.pnlSettings.Controls.Add(this.lblSettings);
            this.pnlSettings.Controls.Add(this.chkZeroAfterVisibleDecimalPlaces);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.Location = new System.Drawing.Point(0, 7664);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(229, 88);
            this.pnlSettings.TabIndex = 5;
            // 
            // chkApplyDiscountToRows
            // 
            this.chkApplyDiscountToRows.Location = new System.Drawing.Point(8, 64);
            this.chkApplyDiscountToRows.Name = "chkApplyDiscountToRows";
            this.chkApplyDiscountToRows.Size = new System.Drawing.Size(216, 16);
            this.chkApplyDiscountToRows.TabIndex = 3;
            this.chkApplyDiscountToRows.Text = "İndirimi Satırlara Uygula";
            // 
            // lblSettings
            // 
            this.lblSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSettings.ForeColor = System.Drawing.Color.White;
            this.lblSettings.Location = new System.Drawing.Point(0, 0);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(229, 16);
            this.lblSettings.TabIndex = 347;
            this.lblSettings.Text = "Ayarlar";
            this.lblSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkZeroAfterVisibleDecimalPlaces
            // 
            this.chkZeroAfterVisibleDecimalPlaces.Location = new System.Drawing.Point(8, 24);
            this.chkZeroAfterVisibleDecimalPlaces.Name = "chkZeroAfterVisibleDecimalPlaces";
            this.chkZeroAfterVisibleDecimalPlaces.Size = new System.Drawing.Size(216, 32);
            this.chkZeroAfterVisibleDecimalPlaces.TabIndex = 1;
            this.chkZeroAfterVisibleDecimalPlaces.Text = "Görünen Küsürattan Sonraki Küsüratı Sıfırla";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblFixedExplanation);
            this.pnlBottom.Controls.Add(this.txtFixedExplanation);
            this.pnlBottom.Controls.Add(this.chkShowFixedExplanation);
            this.pnlBottom.Controls.Add(this.udFixedExplanationTop);
            this.pnlBottom.Controls.Add(this.udFixedExplanationLeft);
            this.pnlBottom.Controls.Add(this.lblFixedExplanationTop);
            this.pnlBottom.Controls.Add(this.lblFixedExplanationLeft);
            this.pnlBottom.Controls.Add(this.chkShowPrevPagesTotal);
            this.pnlBottom.Controls.Add(this.udPrevPagesTotalTop);
            this.pnlBottom.Controls.Add(this.udPrevPagesTotalLeft);
            this.pnlBottom.Controls.Add(this.lblPrevPagesTotalTop);
            this.pnlBottom.Controls.Add(this.lblPrevPagesTotalLeft);
            this.pnlBottom.Controls.Add(this.udPrevPagesTotalLabelTop);
            this.pnlBottom.Controls.Add(this.udPrevPagesTotalLabelLeft);
            this.pnlBottom.Controls.Add(this.lblPrevPagesTotalLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowPrevPagesTotalLabel);
            this.pnlBottom.Controls.Add(this.lblPrevPagesTotalLabelLeft);
            this.pnlBottom.Controls.Add(this.chkShowPagesTotal);
            this.pnlBottom.Controls.Add(this.udPagesTotalTop);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
