/*
 * Assigns display text to every captioned control on the receipt print settings form from string
 * tables in CRegional, after the base form has done its own pass. A main run walks
 * CRegional.ReceiptPrintSettingInfo with a post-incremented index. Each control therefore takes
 * the next entry, and the order of calls must match the order of entries in that table one to one.
 * Two further runs fill the Top and Left labels from ReceiptPrintSettingInfo_Top and
 * ReceiptPrintSettingInfo_Left. There the index is reset to zero and never advanced, so every
 * label in a run receives that table's first entry. The method closes with btnOk and btnCancel,
 * which take the first two entries of CRegional.CommonButtons.
 */
namespace QuickShop
{
    public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
    {
        /// <summary>
        /// Overrides the base form's language hook and works only by side effect, handing each
        /// control together with one string to CCommon.SetObjectText. The cursor i is local, so
        /// nothing carries over between calls. Running it again simply repeats the same assignments
        /// from whatever the CRegional tables hold at that moment.
        /// </summary>
        public override void SetLanguage()
        {
            // The base pass runs first. Whenever it and this method give text to the same control,
            // the assignment made below comes later and is the one left in place.
            base.SetLanguage();

            // Shared cursor for all three runs below. In the first run each i++ yields the current
            // value and then advances it, so the first call reads index 0, the next reads index 1,
            // and so on.
            int i = 0;

            // The form itself takes entry 0 of ReceiptPrintSettingInfo, before any of its child
            // controls. Moving this call would hand entry 0 to a different control and shift every
            // caption after it by one.
            CCommon.SetObjectText(this, CRegional.ReceiptPrintSettingInfo[i++]);
            // lblSettingName takes entry 1.
            CCommon.SetObjectText(lblSettingName, CRegional.ReceiptPrintSettingInfo[i++]);

            // lblFont and btnFont take entries 2 and 3. The button is captioned from the same
            // table as the labels, not from CommonButtons.
            CCommon.SetObjectText(lblFont, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(btnFont, CRegional.ReceiptPrintSettingInfo[i++]);

            // Page geometry captions run from lblPaperWidth at entry 4 to lblPaperTopSpace at
            // entry 8. Inserting or removing a single call anywhere in this first run shifts the
            // entry read by every control after it, so the table and this list have to be edited
            // together.
            CCommon.SetObjectText(lblPaperWidth, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblPaperHeight, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblOrientation, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblPaperLeftSpace, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblPaperTopSpace, CRegional.ReceiptPrintSettingInfo[i++]);

            // Header section: lblHeader takes entry 9, then the eight customer field check boxes
            // from chkShowCurrentName to chkShowTaxNo take entries 10 through 17.
            CCommon.SetObjectText(lblHeader, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowCurrentName, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowConcerned, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowAddress, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPostCode, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDistrict, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowCity, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTaxDepartment, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTaxNo, CRegional.ReceiptPrintSettingInfo[i++]);

            // From here the header fields come in pairs, a ...Label check box followed by its
            // value check box. Each pair uses two consecutive entries: the receipt number pair is
            // 18 and 19, the receipt date pair 20 and 21, the receipt time pair 22 and 23.
            CCommon.SetObjectText(chkShowReceiptNoLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowReceiptNo, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowReceiptDateLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowReceiptDate, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowReceiptTimeLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowReceiptTime, CRegional.ReceiptPrintSettingInfo[i++]);

            // Document number, date and time pairs take entries 24 through 29.
            CCommon.SetObjectText(chkShowDocumentNoLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDocumentNo, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDocumentDateLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDocumentDate, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDocumentTimeLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDocumentTime, CRegional.ReceiptPrintSettingInfo[i++]);

            // The document pairs with a 2 in their names take entries 30 through 35, with
            // chkShowDocumentTime2Label at 34 and chkShowDocumentTime2 at 35.
            CCommon.SetObjectText(chkShowDocumentNo2Label, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDocumentNo2, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDocumentDate2Label, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDocumentDate2, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDocumentTime2Label, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDocumentTime2, CRegional.ReceiptPrintSettingInfo[i++]);

            // Send date and time pairs take entries 36 through 39.
            CCommon.SetObjectText(chkShowSendDateLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowSendDate, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowSendTimeLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowSendTime, CRegional.ReceiptPrintSettingInfo[i++]);

            // The user and personnel pairs close the header at entries 40 through 43.
            CCommon.SetObjectText(chkShowUserNoNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowUserNoName, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowPersonnelNoNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPersonnelNoName, CRegional.ReceiptPrintSettingInfo[i++]);

            // Detail section: lblDetail is entry 44 and chkShowDetails entry 45.
            CCommon.SetObjectText(lblDetail, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDetails, CRegional.ReceiptPrintSettingInfo[i++]);

            // Detail layout captions from lblDetailsLabelTop through lblRowHeight take entries 46
            // to 49.
            CCommon.SetObjectText(lblDetailsLabelTop, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblDetailsTop, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblDetailsBottom, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblRowHeight, CRegional.ReceiptPrintSettingInfo[i++]);

            // The detail start line check box and its width caption take entries 50 and 51, and
            // chkGroupDetails on the next step takes 52.
            CCommon.SetObjectText(chkShowDetailStartLine, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblDetailStartLineWidth, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkGroupDetails, CRegional.ReceiptPrintSettingInfo[i++]);

            // Per-column pairs for the detail rows start here, with the barcode pair at 53 and 54.
            // Each following pair advances by two, so the stock name pair is 57 and 58 and the
            // unit name pair is 71 and 72.
            CCommon.SetObjectText(chkShowBarcodeLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowBarcode, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowSerialNoLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowSerialNo, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowStockNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowStockName, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowExtraInfoLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowExtraInfo, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowSpecialCodeLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowSpecialCode, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowGroupNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowGroupName, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowColorNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowColorName, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowSizeNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowSizeName, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowAmountLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowAmount, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowUnitNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowUnitName, CRegional.ReceiptPrintSettingInfo[i++]);

            // Price, net price, VAT and discount percentage pairs run from entry 73 to entry 80.
            CCommon.SetObjectText(chkShowPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowNetPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowNetPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowVATLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowVAT, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDiscountPercentagesLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDiscountPercentages, CRegional.ReceiptPrintSettingInfo[i++]);

            // The trailing-underscore controls belong to the detail columns. They are separate
            // from the controls with the same names minus the underscore in the bottom section
            // further down, and each set takes its own entries. The run from chkShowDiscountLabel_
            // to chkShowNetTotalPrice_, including the VAT price pair, covers entries 81 through
            // 92.
            CCommon.SetObjectText(chkShowDiscountLabel_, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDiscount_, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowTotalDiscountLabel_, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalDiscount_, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowVATPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowVATPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowTotalVATLabel_, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalVAT_, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowTotalPriceLabel_, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalPrice_, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowNetTotalPriceLabel_, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowNetTotalPrice_, CRegional.ReceiptPrintSettingInfo[i++]);

            // Detail end line captions take entries 93 to 96.
            CCommon.SetObjectText(chkShowDetailEndLine, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDetailEndLineAfterDetails, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblDetailEndLineTop, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblDetailEndLineWidth, CRegional.ReceiptPrintSettingInfo[i++]);

            // VAT allocation block: lblVATAllocations and its two check boxes take 97 to 99. The
            // next three calls take 100 to 102, with chkShowWithoutVATPrice at 102.
            CCommon.SetObjectText(lblVATAllocations, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowVATAllocations, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowVATAllocationsAfterDetails, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowVATAllocationLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowVATAllocation, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowWithoutVATPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            // Payments block: lblPayments is entry 103, and the six calls through
            // lblPaymentStartLineWidth end at 108.
            CCommon.SetObjectText(lblPayments, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPayments, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPaymentsAfterDetails, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblPaymentsLabelTop, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPaymentStartLine, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(lblPaymentStartLineWidth, CRegional.ReceiptPrintSettingInfo[i++]);

            // The payment column pairs for type, price, card name and installment count take
            // entries 109 through 116.
            CCommon.SetObjectText(chkShowPaymentTypeLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPaymentType, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowPaymentPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPaymentPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowCardNameLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowCardName, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowInstallmentCountLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowInstallmentCount, CRegional.ReceiptPrintSettingInfo[i++]);

            // Bottom section: lblBottom is entry 117 and chkShowTotalsAfterDetails is 118.
            CCommon.SetObjectText(lblBottom, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalsAfterDetails, CRegional.ReceiptPrintSettingInfo[i++]);

            // Total pairs take two entries apiece: total price 119 and 120, row discount 121 and
            // 122, discount 123 and 124, total discount 125 and 126, discounted total 127 and 128,
            // and total VAT 129 and 130.
            CCommon.SetObjectText(chkShowTotalPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowRowDiscountLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowRowDiscount, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDiscountLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDiscount, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowTotalDiscountLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalDiscount, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowDiscountedTotalPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowDiscountedTotalPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowTotalVATLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowTotalVAT, CRegional.ReceiptPrintSettingInfo[i++]);

            // The two net total groups have three controls each: label, value and a ...Text check
            // box. They take 131 to 133 and 134 to 136.
            CCommon.SetObjectText(chkShowNetTotalPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowNetTotalPrice, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowNetTotalPriceText, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowNetTotalTLPriceLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowNetTotalTLPrice, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowNetTotalTLPriceText, CRegional.ReceiptPrintSettingInfo[i++]);

            // chkShowMessage and chkShowCurrencyPrice take 137 and 138.
            CCommon.SetObjectText(chkShowMessage, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowCurrencyPrice, CRegional.ReceiptPrintSettingInfo[i++]);

            // Page total pairs take 139 to 142.
            CCommon.SetObjectText(chkShowPagesTotalLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPagesTotal, CRegional.ReceiptPrintSettingInfo[i++]);

            CCommon.SetObjectText(chkShowPrevPagesTotalLabel, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowPrevPagesTotal, CRegional.ReceiptPrintSettingInfo[i++]);

            // The fixed explanation caption and check box take 143 and 144.
            CCommon.SetObjectText(lblFixedExplanation, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkShowFixedExplanation, CRegional.ReceiptPrintSettingInfo[i++]);

            // The settings block closes the run, with lblSettings at 145. chkApplyDiscountToRows
            // reads 147, the highest index in this run, so ReceiptPrintSettingInfo needs at least
            // 148 entries for every call here to find one.
            CCommon.SetObjectText(lblSettings, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkZeroAfterVisibleDecimalPlaces, CRegional.ReceiptPrintSettingInfo[i++]);
            CCommon.SetObjectText(chkApplyDiscountToRows, CRegional.ReceiptPrintSettingInfo[i++]);

            // Resetting the cursor matters, because without it i would still be 148 here. The Top
            // and Left runs never advance it, so i stays 0 and every Top label reads entry 0, the
            // same string.
            i = 0;

            // Each of these labels receives ReceiptPrintSettingInfo_Top[0], so lblCurrentNameTop
            // and lblVATAllocationsTop, for example, end up with identical text. Because the index
            // is fixed, adding or removing a call in this run changes no other label's caption,
            // and the order of calls here does not matter.
            CCommon.SetObjectText(lblCurrentNameTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblConcernedTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblAddressTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblPostCodeTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDistrictTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblCityTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblTaxDepartmentTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblTaxNoTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            // The receipt, document, send, user and personnel rows follow the label-then-value
            // pattern of the matching check boxes in the first run. They get the same entry as the
            // customer labels above.
            CCommon.SetObjectText(lblReceiptNoLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblReceiptNoTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblReceiptDateLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblReceiptDateTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblReceiptTimeLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblReceiptTimeTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDocumentNoLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDocumentNoTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDocumentDateLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDocumentDateTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDocumentTimeLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDocumentTimeTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDocumentNo2LabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDocumentNo2Top, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDocumentDate2LabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDocumentDate2Top, CRegional.ReceiptPrintSettingInfo_Top[i]);

            // lblDocumentTime2Top stands alone here, unlike the label and value pairs around it.
            // With the fixed index this changes nothing for its neighbours.
            CCommon.SetObjectText(lblDocumentTime2Top, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblSendDateLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblSendDateTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblSendTimeLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblSendTimeTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblUserNoNameLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblUserNoNameTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblPersonnelNoNameLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblPersonnelNoNameTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            // The section markers for the detail start line and payments get the same shared Top
            // entry as the field labels.
            CCommon.SetObjectText(lblDetailStartLineTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblPaymentsTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblPaymentStartLineTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            // Bottom-section totals keep reading entry 0, as do the net totals with their text
            // variants, the message, the currency price and the page totals.
            CCommon.SetObjectText(lblTotalPriceLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblTotalPriceTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblRowDiscountLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblRowDiscountTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDiscountLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDiscountTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblTotalDiscountLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblTotalDiscountTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblDiscountedTotalPriceLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblDiscountedTotalPriceTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblTotalVATLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblTotalVATTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblNetTotalPriceLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblNetTotalPriceTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblNetTotalPriceTextTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblNetTotalTLPriceLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblNetTotalTLPriceTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblNetTotalTLPriceTextTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblMessageTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblCurrencyPriceTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblPagesTotalLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblPagesTotalTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            CCommon.SetObjectText(lblPrevPagesTotalLabelTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblPrevPagesTotalTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            // The last two Top labels, for the fixed explanation and the VAT allocations, also
            // take entry 0. Every Top label set in this method therefore shows one string.
            CCommon.SetObjectText(lblFixedExplanationTop, CRegional.ReceiptPrintSettingInfo_Top[i]);
            CCommon.SetObjectText(lblVATAllocationsTop, CRegional.ReceiptPrintSettingInfo_Top[i]);

            // This is the second reset, for the Left run. i is still 0 here because nothing in the
            // Top run advanced it. The reset keeps the Left run starting at 0 even if the Top run
            // is changed to advance i.
            i = 0;

            // Every Left label reads ReceiptPrintSettingInfo_Left[0], just as every Top label read
            // entry 0 of its own table, so all controls in this run share one caption.
            CCommon.SetObjectText(lblCurrentNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblConcernedLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblAddressLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPostCodeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDistrictLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblCityLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTaxDepartmentLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTaxNoLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            // The header pairs mirror the Top run control for control, using the Left variant of
            // each name.
            CCommon.SetObjectText(lblReceiptNoLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblReceiptNoLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblReceiptDateLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblReceiptDateLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblReceiptTimeLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblReceiptTimeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDocumentNoLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDocumentNoLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDocumentDateLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDocumentDateLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDocumentTimeLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDocumentTimeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDocumentNo2LabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDocumentNo2Left, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDocumentDate2LabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDocumentDate2Left, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDocumentTime2Left, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblSendDateLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblSendDateLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblSendTimeLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblSendTimeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblUserNoNameLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblUserNoNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblPersonnelNoNameLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPersonnelNoNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            // Unlike the Top run, the Left run also covers each detail column from lblBarcodeLeft
            // through lblNetTotalPriceLeft_, plus the detail end line. The trailing-underscore
            // labels here are distinct controls from the bottom-section labels without the
            // underscore further down.
            CCommon.SetObjectText(lblDetailStartLineLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblBarcodeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblSerialNoLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblStockNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblExtraInfoLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblSpecialCodeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblGroupNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblColorNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblSizeNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblAmountLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblUnitNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblNetPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblVATLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDiscountPercentagesLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDiscountLeft_, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTotalDiscountLeft_, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblVATPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTotalVATLeft_, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTotalPriceLeft_, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblNetTotalPriceLeft_, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDetailEndLineLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            // The payment column labels share the same entry.
            CCommon.SetObjectText(lblPaymentTypeLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPaymentPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblCardNameLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblInstallmentCountLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            // The bottom totals, net totals, message, currency price and page totals follow the
            // same label-then-value order as in the Top run.
            CCommon.SetObjectText(lblTotalPriceLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTotalPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblRowDiscountLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblRowDiscountLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDiscountLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDiscountLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblTotalDiscountLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTotalDiscountLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblDiscountedTotalPriceLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblDiscountedTotalPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblTotalVATLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblTotalVATLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblNetTotalPriceLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblNetTotalPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblNetTotalPriceTextLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblNetTotalTLPriceLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblNetTotalTLPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblNetTotalTLPriceTextLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblMessageLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblCurrencyPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblPagesTotalLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPagesTotalLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            CCommon.SetObjectText(lblPrevPagesTotalLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPrevPagesTotalLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            // The Left run ends with a few controls out of section order: fixed explanation, VAT
            // allocation, the price without VAT and the payment start line. Because the index is
            // fixed, their position in the list changes no caption.
            CCommon.SetObjectText(lblFixedExplanationLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblVATAllocationLabelLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblVATAllocationLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblWithoutVATPriceLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);
            CCommon.SetObjectText(lblPaymentStartLineLeft, CRegional.ReceiptPrintSettingInfo_Left[i]);

            // The two buttons take their captions from the shared CommonButtons table instead of
            // this form's own table, with btnOk at entry 0 and btnCancel at entry 1. These indexes
            // are literal, so they depend neither on i nor on any of the runs above.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
    }
}
