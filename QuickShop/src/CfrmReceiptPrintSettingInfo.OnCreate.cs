/*
 * Sets up the receipt print-layout editor when the form is created. The current record of
 * this.Table holds its layout as XML in a Setting column. That XML is read into a one-table
 * DataSet (dtSetting), null values are filled, and the layout columns get defaults so that a newly
 * added row starts from a complete layout. A single DataRowView, drvSetting, is then picked or
 * created, each checkbox and spinner is bound to a column, and a PrintDocument plus the print and
 * receipt info objects are prepared for the preview. The order matters: defaults come before
 * AddNew, drvSetting must exist before SetPrintInfo reads it, and the orientation list must be
 * filled before its index is bound.
 */
namespace QuickShop
{
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Printing;

    using Framework;
    using Framework.Messenger;
    using Framework.Drawing;
    using Framework.Data;
    using Framework.Serialization;
    using Framework.IO;

    using Framework.Utils;

    using Framework.Windows;
    using Framework.Windows.DataGrid;
    using Framework.Windows.ImageSlider;

    using Framework.License;
	using Framework.License.Windows;


    public partial class CfrmReceiptPrintSettingInfo : QuickShop.CfrmBaseForm
    {       
        #region Private Methods

        /// <summary>
        /// Reads the Current item of this.Table's binding context, so that position must already be
        /// on the record to edit when this runs. The record's Setting column must hold a string; a
        /// DBNull there makes the (string) cast throw InvalidCastException. With
        /// XmlReadMode.IgnoreSchema, any inline schema in that XML is skipped, so only data
        /// matching the columns that CreateTable built is kept. Row, dtSetting, drvSetting,
        /// PrintInfo, ReceiptInfo and pdDocument are all assigned here as form state.
        /// </summary>
        private void OnCreateForm()
        {
            // Set the form language.
            this.SetLanguage();

			// Add the mark(%#) to the ShowExtraInfo Label.
			chkShowExtraInfoLabel.Text = string.Format(chkShowExtraInfoLabel.Text, CCommon.SystemSettings.ExtraInfoCaption);
            // The label checkbox and the value checkbox get the same caption. string.Format
            // replaces a {0} placeholder in the designer text, leaves text without a placeholder
            // unchanged, and throws FormatException if the text holds an unmatched brace.
            chkShowExtraInfo.Text = string.Format(chkShowExtraInfo.Text, CCommon.SystemSettings.ExtraInfoCaption);

            // Get the current settings data row.
            this.Row = (this.BindingContext[this.Table].Current as DataRowView).Row;

            // Create the settings data set.
            dsSetting = new DataSet("Setting");

            // Create the settings data table.
            dsSetting.Tables.Add(CTableInfos.ReceiptPrintSettings_Setting.CreateTable(ref dtSetting));

            // Set the received settings data set.
            CDataHelper.SetXmlData(dsSetting, (string)this.Row["Setting"], XmlReadMode.IgnoreSchema);

            // To give the values of the null columns.
            CDataProcesses.SetDataSetNotNullValues(dsSetting);

            // Set the default values for the settings data table.
            dtSetting.Columns["Font"].DefaultValue = CConverter.ToString(new Font("Microsoft Sans Serif", 10F));
            // Defaults are set only after the XML has been read and null columns filled, so rows
            // loaded from the stored setting keep their own values. A DataColumn default is used
            // only for rows created afterwards, which here means the row AddNew makes when the
            // table is empty. Each assignment converts the value to the column's data type and
            // throws if it cannot. A name the table lacks returns a null column, so every name
            // here must match a column that CreateTable created.
            dtSetting.Columns["PaperWidth"].DefaultValue = 210;
            // PaperWidth 210 and PaperHeight 280 feed the two spinners that get a minimum of 1
            // further down. The Font default above is stored as the text CConverter.ToString makes
            // from a 10-point font, not as a Font object.
            dtSetting.Columns["PaperHeight"].DefaultValue = 280;
            // Orientation is stored as a byte and bound below to cmbOrientation.SelectedIndex. The
            // default of 1 therefore selects the second entry of the language array built from
            // CDefinitions.Orientations, not a PrintDocument landscape flag.
            dtSetting.Columns["Orientation"].DefaultValue = (byte)1;
            // PaperLeftSpace 6 and PaperTopSpace 2 are bound to their own spinners below. No item
            // position in this method is computed from them; every Left and Top that follows is an
            // independent column.
            dtSetting.Columns["PaperLeftSpace"].DefaultValue = 6;
            dtSetting.Columns["PaperTopSpace"].DefaultValue = 2;
            // From here most header items come as a triple: a ShowX flag plus XLeft and XTop. The
            // customer block stacks downward by Top: CurrentName 60, Concerned 64 (hidden by
            // default), Address 67, PostCode 80, then District and City both at 85. District and
            // City share a line and are kept apart only by their Left values, 14 and 33.
            dtSetting.Columns["ShowCurrentName"].DefaultValue = true;
            dtSetting.Columns["CurrentNameLeft"].DefaultValue = 27;
            dtSetting.Columns["CurrentNameTop"].DefaultValue = 60;
            dtSetting.Columns["ShowConcerned"].DefaultValue = false;
            dtSetting.Columns["ConcernedLeft"].DefaultValue = 27;
            dtSetting.Columns["ConcernedTop"].DefaultValue = 64;
            dtSetting.Columns["ShowAddress"].DefaultValue = true;
            dtSetting.Columns["AddressLeft"].DefaultValue = 14;
            dtSetting.Columns["AddressTop"].DefaultValue = 67;
            dtSetting.Columns["ShowPostCode"].DefaultValue = true;
            dtSetting.Columns["PostCodeLeft"].DefaultValue = 14;
            dtSetting.Columns["PostCodeTop"].DefaultValue = 80;
            dtSetting.Columns["ShowDistrict"].DefaultValue = true;
            dtSetting.Columns["DistrictLeft"].DefaultValue = 14;
            dtSetting.Columns["DistrictTop"].DefaultValue = 85;
            dtSetting.Columns["ShowCity"].DefaultValue = true;
            dtSetting.Columns["CityLeft"].DefaultValue = 33;
            dtSetting.Columns["CityTop"].DefaultValue = 85;
            // TaxDepartment (left 30) and TaxNo (left 102) share top 93. So does DocumentNo2
            // further down (left 178), putting three visible items on one line by default.
            // Changing one of these Tops moves only that item.
            dtSetting.Columns["ShowTaxDepartment"].DefaultValue = true;
            dtSetting.Columns["TaxDepartmentLeft"].DefaultValue = 30;
            dtSetting.Columns["TaxDepartmentTop"].DefaultValue = 93;
            dtSetting.Columns["ShowTaxNo"].DefaultValue = true;
            dtSetting.Columns["TaxNoLeft"].DefaultValue = 102;
            dtSetting.Columns["TaxNoTop"].DefaultValue = 93;
            // ReceiptNo and DocumentNo share the spot 188/70. All the date and time items
            // (receipt, document, second document, send) share 190/82. Of these, only
            // ShowDocumentNo and ShowDocumentDate default to true, so a fresh row prints one
            // number and one date at those spots. Turning on another flag there without moving it
            // makes the two overlap.
            dtSetting.Columns["ShowReceiptNo"].DefaultValue = false;
            dtSetting.Columns["ReceiptNoLeft"].DefaultValue = 188;
            dtSetting.Columns["ReceiptNoTop"].DefaultValue = 70;
            dtSetting.Columns["ShowReceiptDate"].DefaultValue = false;
            dtSetting.Columns["ReceiptDateLeft"].DefaultValue = 190;
            dtSetting.Columns["ReceiptDateTop"].DefaultValue = 82;
            dtSetting.Columns["ShowReceiptTime"].DefaultValue = false;
            dtSetting.Columns["ReceiptTimeLeft"].DefaultValue = 190;
            dtSetting.Columns["ReceiptTimeTop"].DefaultValue = 82;
            dtSetting.Columns["ShowDocumentNo"].DefaultValue = true;
            dtSetting.Columns["DocumentNoLeft"].DefaultValue = 188;
            dtSetting.Columns["DocumentNoTop"].DefaultValue = 70;
            dtSetting.Columns["ShowDocumentDate"].DefaultValue = true;
            dtSetting.Columns["DocumentDateLeft"].DefaultValue = 190;
            dtSetting.Columns["DocumentDateTop"].DefaultValue = 82;
            dtSetting.Columns["ShowDocumentTime"].DefaultValue = false;
            dtSetting.Columns["DocumentTimeLeft"].DefaultValue = 190;
            dtSetting.Columns["DocumentTimeTop"].DefaultValue = 82;
            dtSetting.Columns["ShowDocumentNo2"].DefaultValue = true;
            dtSetting.Columns["DocumentNo2Left"].DefaultValue = 178;
            dtSetting.Columns["DocumentNo2Top"].DefaultValue = 93;
            dtSetting.Columns["ShowDocumentDate2"].DefaultValue = false;
            dtSetting.Columns["DocumentDate2Left"].DefaultValue = 190;
            dtSetting.Columns["DocumentDate2Top"].DefaultValue = 82;
            dtSetting.Columns["ShowDocumentTime2"].DefaultValue = false;
            dtSetting.Columns["DocumentTime2Left"].DefaultValue = 190;
            dtSetting.Columns["DocumentTime2Top"].DefaultValue = 82;
            dtSetting.Columns["ShowSendDate"].DefaultValue = false;
            dtSetting.Columns["SendDateLeft"].DefaultValue = 190;
            dtSetting.Columns["SendDateTop"].DefaultValue = 82;
            dtSetting.Columns["ShowSendTime"].DefaultValue = false;
            dtSetting.Columns["SendTimeLeft"].DefaultValue = 190;
            dtSetting.Columns["SendTimeTop"].DefaultValue = 82;
            // The details block stacks as label top 108, start line top 113, first row top 114 and
            // bottom 230. The start line therefore sits one unit above the first row and below the
            // label.
            dtSetting.Columns["ShowDetails"].DefaultValue = true;
            dtSetting.Columns["DetailsLabelTop"].DefaultValue = 108;
            dtSetting.Columns["DetailsTop"].DefaultValue = 114;
            dtSetting.Columns["DetailsBottom"].DefaultValue = 230;
            // RowHeight is the step between detail rows. With the defaults, DetailsBottom minus
            // DetailsTop is 230 - 114 = 116, which is exactly 29 steps of 4.
            dtSetting.Columns["RowHeight"].DefaultValue = 4;
            dtSetting.Columns["ShowDetailStartLine"].DefaultValue = true;
            // The start line begins at left 10 and is 188 wide, so it ends at 10 + 188 = 198. The
            // end line below uses the same 10 and 188.
            dtSetting.Columns["DetailStartLineLeft"].DefaultValue = 10;
            dtSetting.Columns["DetailStartLineTop"].DefaultValue = 113;
            dtSetting.Columns["DetailStartLineWidth"].DefaultValue = 188;
            // Detail-column items get only a Left default and no Top. Their vertical position is
            // not one of these columns. By default their Left values rise from 14 (special code)
            // through 31 (stock name), 125 (amount), 127 (unit), 165 (price) to 194 (row total
            // price).
            dtSetting.Columns["ShowSpecialCodeLabel"].DefaultValue = true;
            dtSetting.Columns["ShowSpecialCode"].DefaultValue = true;
            dtSetting.Columns["SpecialCodeLeft"].DefaultValue = 14;
            // GroupName shares left 14 with SpecialCode but defaults to hidden, so only the
            // special code prints at that column on a new row. Enabling both without moving one
            // overlaps them.
            dtSetting.Columns["ShowGroupName"].DefaultValue = false;
            dtSetting.Columns["GroupNameLeft"].DefaultValue = 14;
            dtSetting.Columns["ShowStockNameLabel"].DefaultValue = true;
            dtSetting.Columns["ShowStockName"].DefaultValue = true;
            dtSetting.Columns["StockNameLeft"].DefaultValue = 31;
            dtSetting.Columns["ShowAmountLabel"].DefaultValue = true;
            dtSetting.Columns["ShowAmount"].DefaultValue = true;
            // Amount at 125 and UnitName at 127 are only two units apart, so widening the amount
            // text can run into the unit name unless one of them is moved.
            dtSetting.Columns["AmountLeft"].DefaultValue = 125;
            dtSetting.Columns["ShowUnitNameLabel"].DefaultValue = true;
            dtSetting.Columns["ShowUnitName"].DefaultValue = true;
            dtSetting.Columns["UnitNameLeft"].DefaultValue = 127;
            dtSetting.Columns["ShowPriceLabel"].DefaultValue = true;
            dtSetting.Columns["ShowPrice"].DefaultValue = true;
            dtSetting.Columns["PriceLeft"].DefaultValue = 165;
            // NetPriceLeft defaults to the same 165 as PriceLeft. The ShowNetPrice and
            // ShowNetPriceLabel flags bound later get no default here.
            dtSetting.Columns["NetPriceLeft"].DefaultValue = 165;
            // Names ending in an underscore are separate columns from the totals-block names
            // without it. For example, TotalPriceLeft_ is 194 while TotalPriceLeft is 200, and
            // each is bound to its own control below, so editing one never changes the other.
            dtSetting.Columns["ShowTotalPriceLabel_"].DefaultValue = true;
            dtSetting.Columns["ShowTotalPrice_"].DefaultValue = true;
            dtSetting.Columns["TotalPriceLeft_"].DefaultValue = 194;
            dtSetting.Columns["NetTotalPriceLeft_"].DefaultValue = 194;
            dtSetting.Columns["ShowDetailEndLine"].DefaultValue = true;
            dtSetting.Columns["ShowDetailEndLineAfterDetails"].DefaultValue = 2;
            // The end line repeats the start line's left 10 and width 188, so by default both
            // rules span the same 10 to 198 range and line up above and below the rows.
            dtSetting.Columns["DetailEndLineLeft"].DefaultValue = 10;
            dtSetting.Columns["DetailEndLineTop"].DefaultValue = 1.5;
            dtSetting.Columns["DetailEndLineWidth"].DefaultValue = 188;
            // The VAT-allocation group has one Top (VATAllocationsTop) shared by its items. Each
            // item has its own Left: label 14, allocation 65, amount without VAT 100.
            dtSetting.Columns["ShowVATAllocations"].DefaultValue = true;
            dtSetting.Columns["ShowVATAllocationsAfterDetails"].DefaultValue = true;
            dtSetting.Columns["VATAllocationsTop"].DefaultValue = 3;
            dtSetting.Columns["ShowVATAllocationLabel"].DefaultValue = true;
            dtSetting.Columns["VATAllocationLabelLeft"].DefaultValue = 14;
            dtSetting.Columns["ShowVATAllocation"].DefaultValue = true;
            dtSetting.Columns["VATAllocationLeft"].DefaultValue = 65;
            dtSetting.Columns["ShowWithoutVATPrice"].DefaultValue = true;
            dtSetting.Columns["WithoutVATPriceLeft"].DefaultValue = 100;
            // The payments group stacks as label top 20, start line top 25 and rows top 26. The
            // start line sits one unit above the rows, the same gap as the details start line at
            // 113 above DetailsTop 114.
            dtSetting.Columns["ShowPayments"].DefaultValue = true;
            dtSetting.Columns["ShowPaymentsAfterDetails"].DefaultValue = true;
            dtSetting.Columns["PaymentsLabelTop"].DefaultValue = 20;
            dtSetting.Columns["PaymentsTop"].DefaultValue = 26;
            dtSetting.Columns["ShowPaymentStartLine"].DefaultValue = true;
            // The payment start line begins at left 10 and is 90 wide, ending at 100. It is
            // shorter than the 188-wide detail lines.
            dtSetting.Columns["PaymentStartLineLeft"].DefaultValue = 10;
            dtSetting.Columns["PaymentStartLineTop"].DefaultValue = 25;
            dtSetting.Columns["PaymentStartLineWidth"].DefaultValue = 90;
            dtSetting.Columns["ShowPaymentTypeLabel"].DefaultValue = true;
            dtSetting.Columns["ShowPaymentType"].DefaultValue = true;
            dtSetting.Columns["PaymentTypeLeft"].DefaultValue = 14;
            dtSetting.Columns["ShowPaymentPriceLabel"].DefaultValue = true;
            dtSetting.Columns["ShowPaymentPrice"].DefaultValue = true;
            // PaymentPriceLeft and CardNameLeft both default to 55, so the payment price and the
            // card name print in the same column. InstallmentCount sits further right at 95.
            dtSetting.Columns["PaymentPriceLeft"].DefaultValue = 55;
            dtSetting.Columns["ShowCardNameLabel"].DefaultValue = true;
            dtSetting.Columns["ShowCardName"].DefaultValue = true;
			dtSetting.Columns["CardNameLeft"].DefaultValue = 55;
            dtSetting.Columns["ShowInstallmentCountLabel"].DefaultValue = true;
            dtSetting.Columns["ShowInstallmentCount"].DefaultValue = true;
			dtSetting.Columns["InstallmentCountLeft"].DefaultValue = 95;
			// The totals block puts every label at left 145 and every value at left 200, with Tops
			// stepping by 5. The order is TotalPrice 235, RowDiscount 240, Discount 245,
			// TotalDiscount 250, DiscountedTotalPrice 255, TotalVAT 260 and NetTotalPrice 265.
			dtSetting.Columns["ShowTotalPriceLabel"].DefaultValue = true;
            dtSetting.Columns["TotalPriceLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["TotalPriceLabelTop"].DefaultValue = 235;
            dtSetting.Columns["ShowTotalPrice"].DefaultValue = true;
            dtSetting.Columns["TotalPriceLeft"].DefaultValue = 200;
            dtSetting.Columns["TotalPriceTop"].DefaultValue = 235;
            // Because the totals rows are evenly spaced, adding a row between two of them means
            // raising every later Top by 5. A row inserted after RowDiscount at 240 would push
            // Discount to 250 and NetTotalPrice to 270.
            dtSetting.Columns["ShowRowDiscountLabel"].DefaultValue = true;
            dtSetting.Columns["RowDiscountLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["RowDiscountLabelTop"].DefaultValue = 240;
            dtSetting.Columns["ShowRowDiscount"].DefaultValue = true;
            dtSetting.Columns["RowDiscountLeft"].DefaultValue = 200;
            dtSetting.Columns["RowDiscountTop"].DefaultValue = 240;
            dtSetting.Columns["ShowDiscountLabel"].DefaultValue = true;
            dtSetting.Columns["DiscountLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["DiscountLabelTop"].DefaultValue = 245;
            dtSetting.Columns["ShowDiscount"].DefaultValue = true;
            dtSetting.Columns["DiscountLeft"].DefaultValue = 200;
            dtSetting.Columns["DiscountTop"].DefaultValue = 245;
            dtSetting.Columns["ShowTotalDiscountLabel"].DefaultValue = true;
            dtSetting.Columns["TotalDiscountLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["TotalDiscountLabelTop"].DefaultValue = 250;
            dtSetting.Columns["ShowTotalDiscount"].DefaultValue = true;
            dtSetting.Columns["TotalDiscountLeft"].DefaultValue = 200;
            dtSetting.Columns["TotalDiscountTop"].DefaultValue = 250;
            dtSetting.Columns["ShowDiscountedTotalPriceLabel"].DefaultValue = true;
            dtSetting.Columns["DiscountedTotalPriceLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["DiscountedTotalPriceLabelTop"].DefaultValue = 255;
            dtSetting.Columns["ShowDiscountedTotalPrice"].DefaultValue = true;
            dtSetting.Columns["DiscountedTotalPriceLeft"].DefaultValue = 200;
            dtSetting.Columns["DiscountedTotalPriceTop"].DefaultValue = 255;
            dtSetting.Columns["ShowTotalVATLabel"].DefaultValue = true;
            dtSetting.Columns["TotalVATLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["TotalVATLabelTop"].DefaultValue = 260;
            dtSetting.Columns["ShowTotalVAT"].DefaultValue = true;
            dtSetting.Columns["TotalVATLeft"].DefaultValue = 200;
            dtSetting.Columns["TotalVATTop"].DefaultValue = 260;
            dtSetting.Columns["ShowNetTotalPriceLabel"].DefaultValue = true;
            dtSetting.Columns["NetTotalPriceLabelLeft"].DefaultValue = 145;
            dtSetting.Columns["NetTotalPriceLabelTop"].DefaultValue = 265;
            dtSetting.Columns["ShowNetTotalPrice"].DefaultValue = true;
            dtSetting.Columns["NetTotalPriceLeft"].DefaultValue = 200;
            dtSetting.Columns["NetTotalPriceTop"].DefaultValue = 265;
            // Three items sit at left 23, left of the totals labels at 145: NetTotalTLPriceLabel
            // at top 232, NetTotalTLPriceText at 240 and NetTotalPriceText at 248, stepping by 8.
            // NetTotalTLPrice shares top 232 at left 100.
            dtSetting.Columns["ShowNetTotalPriceText"].DefaultValue = true;
            dtSetting.Columns["NetTotalPriceTextLeft"].DefaultValue = 23;
            dtSetting.Columns["NetTotalPriceTextTop"].DefaultValue = 248;
            dtSetting.Columns["ShowNetTotalTLPriceLabel"].DefaultValue = true;
            dtSetting.Columns["NetTotalTLPriceLabelLeft"].DefaultValue = 23;
            dtSetting.Columns["NetTotalTLPriceLabelTop"].DefaultValue = 232;
            dtSetting.Columns["ShowNetTotalTLPrice"].DefaultValue = true;
            dtSetting.Columns["NetTotalTLPriceLeft"].DefaultValue = 100;
            dtSetting.Columns["NetTotalTLPriceTop"].DefaultValue = 232;
            dtSetting.Columns["ShowNetTotalTLPriceText"].DefaultValue = true;
            dtSetting.Columns["NetTotalTLPriceTextLeft"].DefaultValue = 23;
            dtSetting.Columns["NetTotalTLPriceTextTop"].DefaultValue = 240;
            // The page-total pair sits at top 100 and the previous-pages pair at 107. In both, the
            // label is at left 50 and the value at 110.
            dtSetting.Columns["ShowPagesTotalLabel"].DefaultValue = true;
            dtSetting.Columns["PagesTotalLabelLeft"].DefaultValue = 50;
            dtSetting.Columns["PagesTotalLabelTop"].DefaultValue = 100;
            dtSetting.Columns["ShowPagesTotal"].DefaultValue = true;
            dtSetting.Columns["PagesTotalLeft"].DefaultValue = 110;
            dtSetting.Columns["PagesTotalTop"].DefaultValue = 100;
            dtSetting.Columns["ShowPrevPagesTotalLabel"].DefaultValue = true;
            dtSetting.Columns["PrevPagesTotalLabelLeft"].DefaultValue = 50;
            dtSetting.Columns["PrevPagesTotalLabelTop"].DefaultValue = 107;
            dtSetting.Columns["ShowPrevPagesTotal"].DefaultValue = true;
            dtSetting.Columns["PrevPagesTotalLeft"].DefaultValue = 110;
            dtSetting.Columns["PrevPagesTotalTop"].DefaultValue = 107;

            // Register the event handler for changing the columns of the settings data table.
            dtSetting.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

            // Create the settings data row view.
            if (dtSetting.DefaultView.Count == 0)
            {
                // An empty view means the stored XML yielded no row. AddNew then builds one from
                // the defaults just assigned. Column_Changed was subscribed just above, after the
                // XML load and defaults, so none of those steps raised it. Adding a row raises row
                // events, not ColumnChanged.
                this.drvSetting = dtSetting.DefaultView.AddNew();
                // EndEdit commits the new row into dtSetting. Without it the row stays a pending
                // addition that CancelEdit would remove, and drvSetting would point at a row the
                // table does not yet hold.
                this.drvSetting.EndEdit();
            }
            else
            {
                // When rows exist, the current item of dtSetting's currency manager is used. The
                // as cast leaves drvSetting null if that item is not a DataRowView.
                this.drvSetting = this.BindingContext[dtSetting].Current as DataRowView;
            }

            // Set the maximum values of the numeric values.
            this.SetMaximumValues(this);

            // The paper size spinners get a lower bound of 1 after SetMaximumValues has run, so a
            // zero width or height cannot be entered. NumericUpDown raises its Value to the new
            // Minimum if it was below it. The other spinners keep whatever minimum they already
            // had.
            udPaperWidth.Minimum = 1;
            udPaperHeight.Minimum = 1;

			// Set the item data.
            cmbOrientation.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.Orientations, CCommon.LanguageIndex);
            
			// Set the data bindings.
            CBinding.SetDataBinding(txtSettingNo, "Text", this.Table, "SettingNo");
            // SettingNo and SettingName bind to this.Table, the outer record whose Setting column
            // supplied the XML. Every other binding in this method targets dtSetting, the table
            // parsed from that XML, so the layout controls are tied to its columns rather than to
            // the Setting text.
            CBinding.SetDataBinding(txtSettingName, "Text", this.Table, "SettingName");
			// Spinners bind through their Text property and checkboxes through Checked, so each
			// numeric column value is shown and edited as the spinner's text rather than through
			// its Value.
			CBinding.SetDataBinding(udPaperWidth, "Text", dtSetting, "PaperWidth");
			CBinding.SetDataBinding(udPaperHeight, "Text", dtSetting, "PaperHeight");
			// SelectedIndex ties the stored Orientation byte to a position in the list assigned to
			// DataSource just above. That list has to be in place before this call, because an
			// index pushed into an empty ComboBox has no item to select.
			CBinding.SetDataBinding(cmbOrientation, "SelectedIndex", dtSetting, "Orientation");
			// The two space spinners bind like the paper size ones, but keep the minimum left by
			// SetMaximumValues, since only width and height were raised to 1.
			CBinding.SetDataBinding(udPaperLeftSpace, "Text", dtSetting, "PaperLeftSpace");
			CBinding.SetDataBinding(udPaperTopSpace, "Text", dtSetting, "PaperTopSpace");

            // Header fields bind as triples of a Show checkbox and Left and Top spinners. These
            // match the ShowX, XLeft and XTop columns given defaults earlier, so a fresh row shows
            // those values here.
            CBinding.SetDataBinding(chkShowCurrentName, "Checked", dtSetting, "ShowCurrentName");
            CBinding.SetDataBinding(udCurrentNameLeft, "Text", dtSetting, "CurrentNameLeft");
            CBinding.SetDataBinding(udCurrentNameTop, "Text", dtSetting, "CurrentNameTop");
            CBinding.SetDataBinding(chkShowConcerned, "Checked", dtSetting, "ShowConcerned");
            CBinding.SetDataBinding(udConcernedLeft, "Text", dtSetting, "ConcernedLeft");
            CBinding.SetDataBinding(udConcernedTop, "Text", dtSetting, "ConcernedTop");
            CBinding.SetDataBinding(chkShowAddress, "Checked", dtSetting, "ShowAddress");
            CBinding.SetDataBinding(udAddressLeft, "Text", dtSetting, "AddressLeft");
            CBinding.SetDataBinding(udAddressTop, "Text", dtSetting, "AddressTop");
            CBinding.SetDataBinding(chkShowPostCode, "Checked", dtSetting, "ShowPostCode");
            CBinding.SetDataBinding(udPostCodeLeft, "Text", dtSetting, "PostCodeLeft");
            CBinding.SetDataBinding(udPostCodeTop, "Text", dtSetting, "PostCodeTop");
            CBinding.SetDataBinding(chkShowDistrict, "Checked", dtSetting, "ShowDistrict");
            CBinding.SetDataBinding(udDistrictLeft, "Text", dtSetting, "DistrictLeft");
            CBinding.SetDataBinding(udDistrictTop, "Text", dtSetting, "DistrictTop");
            CBinding.SetDataBinding(chkShowCity, "Checked", dtSetting, "ShowCity");
            CBinding.SetDataBinding(udCityLeft, "Text", dtSetting, "CityLeft");
            CBinding.SetDataBinding(udCityTop, "Text", dtSetting, "CityTop");
            CBinding.SetDataBinding(chkShowTaxDepartment, "Checked", dtSetting, "ShowTaxDepartment");
            CBinding.SetDataBinding(udTaxDepartmentLeft, "Text", dtSetting, "TaxDepartmentLeft");
            CBinding.SetDataBinding(udTaxDepartmentTop, "Text", dtSetting, "TaxDepartmentTop");
            CBinding.SetDataBinding(chkShowTaxNo, "Checked", dtSetting, "ShowTaxNo");
            CBinding.SetDataBinding(udTaxNoLeft, "Text", dtSetting, "TaxNoLeft");
            CBinding.SetDataBinding(udTaxNoTop, "Text", dtSetting, "TaxNoTop");
            // Label variants such as ShowReceiptNoLabel and ReceiptNoLabelLeft are bound here but
            // got no default above. A row created by AddNew holds only what the column definition
            // itself provides for them.
            CBinding.SetDataBinding(chkShowReceiptNoLabel, "Checked", dtSetting, "ShowReceiptNoLabel");
            CBinding.SetDataBinding(udReceiptNoLabelLeft, "Text", dtSetting, "ReceiptNoLabelLeft");
            CBinding.SetDataBinding(udReceiptNoLabelTop, "Text", dtSetting, "ReceiptNoLabelTop");
            CBinding.SetDataBinding(chkShowReceiptNo, "Checked", dtSetting, "ShowReceiptNo");
            CBinding.SetDataBinding(udReceiptNoLeft, "Text", dtSetting, "ReceiptNoLeft");
            CBinding.SetDataBinding(udReceiptNoTop, "Text", dtSetting, "ReceiptNoTop");
            CBinding.SetDataBinding(chkShowReceiptDateLabel, "Checked", dtSetting, "ShowReceiptDateLabel");
            CBinding.SetDataBinding(udReceiptDateLabelLeft, "Text", dtSetting, "ReceiptDateLabelLeft");
            CBinding.SetDataBinding(udReceiptDateLabelTop, "Text", dtSetting, "ReceiptDateLabelTop");
            CBinding.SetDataBinding(chkShowReceiptDate, "Checked", dtSetting, "ShowReceiptDate");
            CBinding.SetDataBinding(udReceiptDateLeft, "Text", dtSetting, "ReceiptDateLeft");
            CBinding.SetDataBinding(udReceiptDateTop, "Text", dtSetting, "ReceiptDateTop");
            CBinding.SetDataBinding(chkShowReceiptTimeLabel, "Checked", dtSetting, "ShowReceiptTimeLabel");
            CBinding.SetDataBinding(udReceiptTimeLabelLeft, "Text", dtSetting, "ReceiptTimeLabelLeft");
            CBinding.SetDataBinding(udReceiptTimeLabelTop, "Text", dtSetting, "ReceiptTimeLabelTop");
            CBinding.SetDataBinding(chkShowReceiptTime, "Checked", dtSetting, "ShowReceiptTime");
            CBinding.SetDataBinding(udReceiptTimeLeft, "Text", dtSetting, "ReceiptTimeLeft");
            CBinding.SetDataBinding(udReceiptTimeTop, "Text", dtSetting, "ReceiptTimeTop");
            CBinding.SetDataBinding(chkShowDocumentNoLabel, "Checked", dtSetting, "ShowDocumentNoLabel");
            CBinding.SetDataBinding(udDocumentNoLabelLeft, "Text", dtSetting, "DocumentNoLabelLeft");
            CBinding.SetDataBinding(udDocumentNoLabelTop, "Text", dtSetting, "DocumentNoLabelTop");
            CBinding.SetDataBinding(chkShowDocumentNo, "Checked", dtSetting, "ShowDocumentNo");
            CBinding.SetDataBinding(udDocumentNoLeft, "Text", dtSetting, "DocumentNoLeft");
            CBinding.SetDataBinding(udDocumentNoTop, "Text", dtSetting, "DocumentNoTop");
            CBinding.SetDataBinding(chkShowDocumentDateLabel, "Checked", dtSetting, "ShowDocumentDateLabel");
            CBinding.SetDataBinding(udDocumentDateLabelLeft, "Text", dtSetting, "DocumentDateLabelLeft");
            CBinding.SetDataBinding(udDocumentDateLabelTop, "Text", dtSetting, "DocumentDateLabelTop");
            CBinding.SetDataBinding(chkShowDocumentDate, "Checked", dtSetting, "ShowDocumentDate");
            CBinding.SetDataBinding(udDocumentDateLeft, "Text", dtSetting, "DocumentDateLeft");
            CBinding.SetDataBinding(udDocumentDateTop, "Text", dtSetting, "DocumentDateTop");
            CBinding.SetDataBinding(chkShowDocumentTimeLabel, "Checked", dtSetting, "ShowDocumentTimeLabel");
            CBinding.SetDataBinding(udDocumentTimeLabelLeft, "Text", dtSetting, "DocumentTimeLabelLeft");
            CBinding.SetDataBinding(udDocumentTimeLabelTop, "Text", dtSetting, "DocumentTimeLabelTop");
            CBinding.SetDataBinding(chkShowDocumentTime, "Checked", dtSetting, "ShowDocumentTime");
            CBinding.SetDataBinding(udDocumentTimeLeft, "Text", dtSetting, "DocumentTimeLeft");
            CBinding.SetDataBinding(udDocumentTimeTop, "Text", dtSetting, "DocumentTimeTop");
            // The second-document label and value triples bind the same way as the first
            // document's. Of these, only DocumentNo2, DocumentDate2 and DocumentTime2 received
            // defaults above.
            CBinding.SetDataBinding(chkShowDocumentNo2Label, "Checked", dtSetting, "ShowDocumentNo2Label");
            CBinding.SetDataBinding(udDocumentNo2LabelLeft, "Text", dtSetting, "DocumentNo2LabelLeft");
            CBinding.SetDataBinding(udDocumentNo2LabelTop, "Text", dtSetting, "DocumentNo2LabelTop");
            CBinding.SetDataBinding(chkShowDocumentNo2, "Checked", dtSetting, "ShowDocumentNo2");
            CBinding.SetDataBinding(udDocumentNo2Left, "Text", dtSetting, "DocumentNo2Left");
            CBinding.SetDataBinding(udDocumentNo2Top, "Text", dtSetting, "DocumentNo2Top");
            CBinding.SetDataBinding(chkShowDocumentDate2Label, "Checked", dtSetting, "ShowDocumentDate2Label");
            CBinding.SetDataBinding(udDocumentDate2LabelLeft, "Text", dtSetting, "DocumentDate2LabelLeft");
            CBinding.SetDataBinding(udDocumentDate2LabelTop, "Text", dtSetting, "DocumentDate2LabelTop");
            CBinding.SetDataBinding(chkShowDocumentDate2, "Checked", dtSetting, "ShowDocumentDate2");
            CBinding.SetDataBinding(udDocumentDate2Left, "Text", dtSetting, "DocumentDate2Left");
            CBinding.SetDataBinding(udDocumentDate2Top, "Text", dtSetting, "DocumentDate2Top");
            CBinding.SetDataBinding(chkShowDocumentTime2Label, "Checked", dtSetting, "ShowDocumentTime2Label");
            CBinding.SetDataBinding(udDocumentTime2LabelLeft, "Text", dtSetting, "DocumentTime2LabelLeft");
            CBinding.SetDataBinding(udDocumentTime2LabelTop, "Text", dtSetting, "DocumentTime2LabelTop");
            CBinding.SetDataBinding(chkShowDocumentTime2, "Checked", dtSetting, "ShowDocumentTime2");
            CBinding.SetDataBinding(udDocumentTime2Left, "Text", dtSetting, "DocumentTime2Left");
            CBinding.SetDataBinding(udDocumentTime2Top, "Text", dtSetting, "DocumentTime2Top");
            CBinding.SetDataBinding(chkShowSendDateLabel, "Checked", dtSetting, "ShowSendDateLabel");
            CBinding.SetDataBinding(udSendDateLabelLeft, "Text", dtSetting, "SendDateLabelLeft");
            CBinding.SetDataBinding(udSendDateLabelTop, "Text", dtSetting, "SendDateLabelTop");
            CBinding.SetDataBinding(chkShowSendDate, "Checked", dtSetting, "ShowSendDate");
            CBinding.SetDataBinding(udSendDateLeft, "Text", dtSetting, "SendDateLeft");
            CBinding.SetDataBinding(udSendDateTop, "Text", dtSetting, "SendDateTop");
            CBinding.SetDataBinding(chkShowSendTimeLabel, "Checked", dtSetting, "ShowSendTimeLabel");
            CBinding.SetDataBinding(udSendTimeLabelLeft, "Text", dtSetting, "SendTimeLabelLeft");
            CBinding.SetDataBinding(udSendTimeLabelTop, "Text", dtSetting, "SendTimeLabelTop");
            CBinding.SetDataBinding(chkShowSendTime, "Checked", dtSetting, "ShowSendTime");
            CBinding.SetDataBinding(udSendTimeLeft, "Text", dtSetting, "SendTimeLeft");
            CBinding.SetDataBinding(udSendTimeTop, "Text", dtSetting, "SendTimeTop");
            // UserNoName and PersonnelNoName, with their label variants, are bound but have no
            // default in this method, like the label triples above.
            CBinding.SetDataBinding(chkShowUserNoNameLabel, "Checked", dtSetting, "ShowUserNoNameLabel");
            CBinding.SetDataBinding(udUserNoNameLabelLeft, "Text", dtSetting, "UserNoNameLabelLeft");
            CBinding.SetDataBinding(udUserNoNameLabelTop, "Text", dtSetting, "UserNoNameLabelTop");
            CBinding.SetDataBinding(chkShowUserNoName, "Checked", dtSetting, "ShowUserNoName");
            CBinding.SetDataBinding(udUserNoNameLeft, "Text", dtSetting, "UserNoNameLeft");
            CBinding.SetDataBinding(udUserNoNameTop, "Text", dtSetting, "UserNoNameTop");
            CBinding.SetDataBinding(chkShowPersonnelNoNameLabel, "Checked", dtSetting, "ShowPersonnelNoNameLabel");
            CBinding.SetDataBinding(udPersonnelNoNameLabelLeft, "Text", dtSetting, "PersonnelNoNameLabelLeft");
            CBinding.SetDataBinding(udPersonnelNoNameLabelTop, "Text", dtSetting, "PersonnelNoNameLabelTop");
            CBinding.SetDataBinding(chkShowPersonnelNoName, "Checked", dtSetting, "ShowPersonnelNoName");
            CBinding.SetDataBinding(udPersonnelNoNameLeft, "Text", dtSetting, "PersonnelNoNameLeft");
            CBinding.SetDataBinding(udPersonnelNoNameTop, "Text", dtSetting, "PersonnelNoNameTop");
            // The details block binds one Show flag and three vertical values: label top,
            // first-row top and bottom. These are the 108, 114 and 230 set above.
            CBinding.SetDataBinding(chkShowDetails, "Checked", dtSetting, "ShowDetails");
            CBinding.SetDataBinding(udDetailsLabelTop, "Text", dtSetting, "DetailsLabelTop");
            CBinding.SetDataBinding(udDetailsTop, "Text", dtSetting, "DetailsTop");
            CBinding.SetDataBinding(udDetailsBottom, "Text", dtSetting, "DetailsBottom");
			// udRowHeight edits the step whose default of 4 fits 29 steps between DetailsTop and
			// DetailsBottom. Raising it to 5 leaves 23 whole steps, since 116 / 5 = 23.2.
			CBinding.SetDataBinding(udRowHeight, "Text", dtSetting, "RowHeight");
            CBinding.SetDataBinding(chkShowDetailStartLine, "Checked", dtSetting, "ShowDetailStartLine");
            CBinding.SetDataBinding(udDetailStartLineLeft, "Text", dtSetting, "DetailStartLineLeft");
            CBinding.SetDataBinding(udDetailStartLineTop, "Text", dtSetting, "DetailStartLineTop");
            CBinding.SetDataBinding(udDetailStartLineWidth, "Text", dtSetting, "DetailStartLineWidth");
			// GroupDetails is a plain on/off option with no position spinner and no default set
			// above.
			CBinding.SetDataBinding(chkGroupDetails, "Checked", dtSetting, "GroupDetails");
            // From here the detail columns bind as ShowXLabel, ShowX and XLeft only. None has a
            // Top spinner, matching the Left-only defaults given to these items above.
            CBinding.SetDataBinding(chkShowBarcodeLabel, "Checked", dtSetting, "ShowBarcodeLabel");
            CBinding.SetDataBinding(chkShowBarcode, "Checked", dtSetting, "ShowBarcode");
            CBinding.SetDataBinding(udBarcodeLeft, "Text", dtSetting, "BarcodeLeft");
        	// Barcode, SerialNo, ExtraInfo, ColorName, SizeName, VAT and the discount-percentage
        	// columns get no default above. By contrast, SpecialCode, StockName, Amount, UnitName
        	// and Price do.
        	CBinding.SetDataBinding(chkShowSerialNoLabel, "Checked", dtSetting, "ShowSerialNoLabel");
        	CBinding.SetDataBinding(chkShowSerialNo, "Checked", dtSetting, "ShowSerialNo");
        	CBinding.SetDataBinding(udSerialNoLeft, "Text", dtSetting, "SerialNoLeft");
            CBinding.SetDataBinding(chkShowStockNameLabel, "Checked", dtSetting, "ShowStockNameLabel");
            CBinding.SetDataBinding(chkShowStockName, "Checked", dtSetting, "ShowStockName");
            CBinding.SetDataBinding(udStockNameLeft, "Text", dtSetting, "StockNameLeft");
			// These two checkboxes are the ones whose captions were formatted with
			// ExtraInfoCaption at the top of the method. The binding touches only Checked, so the
			// formatted text stays as set.
			CBinding.SetDataBinding(chkShowExtraInfoLabel, "Checked", dtSetting, "ShowExtraInfoLabel");
			CBinding.SetDataBinding(chkShowExtraInfo, "Checked", dtSetting, "ShowExtraInfo");
			CBinding.SetDataBinding(udExtraInfoLeft, "Text", dtSetting, "ExtraInfoLeft");
            CBinding.SetDataBinding(chkShowSpecialCodeLabel, "Checked", dtSetting, "ShowSpecialCodeLabel");
            CBinding.SetDataBinding(chkShowSpecialCode, "Checked", dtSetting, "ShowSpecialCode");
            CBinding.SetDataBinding(udSpecialCodeLeft, "Text", dtSetting, "SpecialCodeLeft");
            CBinding.SetDataBinding(chkShowGroupNameLabel, "Checked", dtSetting, "ShowGroupNameLabel");
            CBinding.SetDataBinding(chkShowGroupName, "Checked", dtSetting, "ShowGroupName");
            CBinding.SetDataBinding(udGroupNameLeft, "Text", dtSetting, "GroupNameLeft");
            CBinding.SetDataBinding(chkShowColorNameLabel, "Checked", dtSetting, "ShowColorNameLabel");
            CBinding.SetDataBinding(chkShowColorName, "Checked", dtSetting, "ShowColorName");
            CBinding.SetDataBinding(udColorNameLeft, "Text", dtSetting, "ColorNameLeft");
            CBinding.SetDataBinding(chkShowSizeNameLabel, "Checked", dtSetting, "ShowSizeNameLabel");
            CBinding.SetDataBinding(chkShowSizeName, "Checked", dtSetting, "ShowSizeName");
            CBinding.SetDataBinding(udSizeNameLeft, "Text", dtSetting, "SizeNameLeft");
            CBinding.SetDataBinding(chkShowAmountLabel, "Checked", dtSetting, "ShowAmountLabel");
            CBinding.SetDataBinding(chkShowAmount, "Checked", dtSetting, "ShowAmount");
            CBinding.SetDataBinding(udAmountLeft, "Text", dtSetting, "AmountLeft");
            CBinding.SetDataBinding(chkShowUnitNameLabel, "Checked", dtSetting, "ShowUnitNameLabel");
            CBinding.SetDataBinding(chkShowUnitName, "Checked", dtSetting, "ShowUnitName");
            CBinding.SetDataBinding(udUnitNameLeft, "Text", dtSetting, "UnitNameLeft");
            CBinding.SetDataBinding(chkShowPriceLabel, "Checked", dtSetting, "ShowPriceLabel");
            CBinding.SetDataBinding(chkShowPrice, "Checked", dtSetting, "ShowPrice");
            CBinding.SetDataBinding(udPriceLeft, "Text", dtSetting, "PriceLeft");
            CBinding.SetDataBinding(chkShowNetPriceLabel, "Checked", dtSetting, "ShowNetPriceLabel");
            CBinding.SetDataBinding(chkShowNetPrice, "Checked", dtSetting, "ShowNetPrice");
            CBinding.SetDataBinding(udNetPriceLeft, "Text", dtSetting, "NetPriceLeft");
            CBinding.SetDataBinding(chkShowVATLabel, "Checked", dtSetting, "ShowVATLabel");
            CBinding.SetDataBinding(chkShowVAT, "Checked", dtSetting, "ShowVAT");
            CBinding.SetDataBinding(udVATLeft, "Text", dtSetting, "VATLeft");
            CBinding.SetDataBinding(chkShowDiscountPercentagesLabel, "Checked", dtSetting, "ShowDiscountPercentagesLabel");
            CBinding.SetDataBinding(chkShowDiscountPercentages, "Checked", dtSetting, "ShowDiscountPercentages");
            CBinding.SetDataBinding(udDiscountPercentagesLeft, "Text", dtSetting, "DiscountPercentagesLeft");
            // The underscore-suffixed discount, total discount, total VAT, total price and net
            // total price columns are the per-row variants. They are separate from the
            // totals-block columns of similar names bound further down.
            CBinding.SetDataBinding(chkShowDiscountLabel_, "Checked", dtSetting, "ShowDiscountLabel_");
            CBinding.SetDataBinding(chkShowDiscount_, "Checked", dtSetting, "ShowDiscount_");
            CBinding.SetDataBinding(udDiscountLeft_, "Text", dtSetting, "DiscountLeft_");
            CBinding.SetDataBinding(chkShowTotalDiscountLabel_, "Checked", dtSetting, "ShowTotalDiscountLabel_");
            CBinding.SetDataBinding(chkShowTotalDiscount_, "Checked", dtSetting, "ShowTotalDiscount_");
            CBinding.SetDataBinding(udTotalDiscountLeft_, "Text", dtSetting, "TotalDiscountLeft_");
            CBinding.SetDataBinding(chkShowVATPriceLabel, "Checked", dtSetting, "ShowVATPriceLabel");
            CBinding.SetDataBinding(chkShowVATPrice, "Checked", dtSetting, "ShowVATPrice");
            CBinding.SetDataBinding(udVATPriceLeft, "Text", dtSetting, "VATPriceLeft");
            CBinding.SetDataBinding(chkShowTotalVATLabel_, "Checked", dtSetting, "ShowTotalVATLabel_");
            CBinding.SetDataBinding(chkShowTotalVAT_, "Checked", dtSetting, "ShowTotalVAT_");
            CBinding.SetDataBinding(udTotalVATLeft_, "Text", dtSetting, "TotalVATLeft_");
            CBinding.SetDataBinding(chkShowTotalPriceLabel_, "Checked", dtSetting, "ShowTotalPriceLabel_");
            CBinding.SetDataBinding(chkShowTotalPrice_, "Checked", dtSetting, "ShowTotalPrice_");
            CBinding.SetDataBinding(udTotalPriceLeft_, "Text", dtSetting, "TotalPriceLeft_");
            CBinding.SetDataBinding(chkShowNetTotalPriceLabel_, "Checked", dtSetting, "ShowNetTotalPriceLabel_");
            CBinding.SetDataBinding(chkShowNetTotalPrice_, "Checked", dtSetting, "ShowNetTotalPrice_");
            CBinding.SetDataBinding(udNetTotalPriceLeft_, "Text", dtSetting, "NetTotalPriceLeft_");
            // The end-line group adds an AfterDetails checkbox beside the usual Show flag, then
            // Left, Top and Width spinners that mirror the start line's three.
            CBinding.SetDataBinding(chkShowDetailEndLine, "Checked", dtSetting, "ShowDetailEndLine");
            CBinding.SetDataBinding(chkShowDetailEndLineAfterDetails, "Checked", dtSetting, "ShowDetailEndLineAfterDetails");
            CBinding.SetDataBinding(udDetailEndLineLeft, "Text", dtSetting, "DetailEndLineLeft");
            CBinding.SetDataBinding(udDetailEndLineTop, "Text", dtSetting, "DetailEndLineTop");
            CBinding.SetDataBinding(udDetailEndLineWidth, "Text", dtSetting, "DetailEndLineWidth");
            // VAT allocations bind a Show flag, an AfterDetails flag and one Top shared by the
            // group. The label, the allocation and the amount without VAT then each get a Show
            // flag and Left spinner.
            CBinding.SetDataBinding(chkShowVATAllocations, "Checked", dtSetting, "ShowVATAllocations");
            CBinding.SetDataBinding(chkShowVATAllocationsAfterDetails, "Checked", dtSetting, "ShowVATAllocationsAfterDetails");
            CBinding.SetDataBinding(udVATAllocationsTop, "Text", dtSetting, "VATAllocationsTop");
            CBinding.SetDataBinding(chkShowVATAllocationLabel, "Checked", dtSetting, "ShowVATAllocationLabel");
            CBinding.SetDataBinding(udVATAllocationLabelLeft, "Text", dtSetting, "VATAllocationLabelLeft");
            CBinding.SetDataBinding(chkShowVATAllocation, "Checked", dtSetting, "ShowVATAllocation");
            CBinding.SetDataBinding(udVATAllocationLeft, "Text", dtSetting, "VATAllocationLeft");
            CBinding.SetDataBinding(chkShowWithoutVATPrice, "Checked", dtSetting, "ShowWithoutVATPrice");
            CBinding.SetDataBinding(udWithoutVATPriceLeft, "Text", dtSetting, "WithoutVATPriceLeft");
            // Payments bind Show and AfterDetails flags, the label top and rows top (20 and 26 by
            // default), and a start line with its own Left, Top and Width.
            CBinding.SetDataBinding(chkShowPayments, "Checked", dtSetting, "ShowPayments");
            CBinding.SetDataBinding(chkShowPaymentsAfterDetails, "Checked", dtSetting, "ShowPaymentsAfterDetails");
            CBinding.SetDataBinding(udPaymentsLabelTop, "Text", dtSetting, "PaymentsLabelTop");
            CBinding.SetDataBinding(udPaymentsTop, "Text", dtSetting, "PaymentsTop");
            CBinding.SetDataBinding(chkShowPaymentStartLine, "Checked", dtSetting, "ShowPaymentStartLine");
            CBinding.SetDataBinding(udPaymentStartLineLeft, "Text", dtSetting, "PaymentStartLineLeft");
            CBinding.SetDataBinding(udPaymentStartLineTop, "Text", dtSetting, "PaymentStartLineTop");
            CBinding.SetDataBinding(udPaymentStartLineWidth, "Text", dtSetting, "PaymentStartLineWidth");
            CBinding.SetDataBinding(chkShowPaymentTypeLabel, "Checked", dtSetting, "ShowPaymentTypeLabel");
            CBinding.SetDataBinding(chkShowPaymentType, "Checked", dtSetting, "ShowPaymentType");
            CBinding.SetDataBinding(udPaymentTypeLeft, "Text", dtSetting, "PaymentTypeLeft");
            CBinding.SetDataBinding(chkShowPaymentPriceLabel, "Checked", dtSetting, "ShowPaymentPriceLabel");
            CBinding.SetDataBinding(chkShowPaymentPrice, "Checked", dtSetting, "ShowPaymentPrice");
            CBinding.SetDataBinding(udPaymentPriceLeft, "Text", dtSetting, "PaymentPriceLeft");
            // Card name and installment count follow the detail-column pattern of label flag,
            // value flag and Left only. Their defaults are lefts 55 and 95.
            CBinding.SetDataBinding(chkShowCardNameLabel, "Checked", dtSetting, "ShowCardNameLabel");
            CBinding.SetDataBinding(chkShowCardName, "Checked", dtSetting, "ShowCardName");
			CBinding.SetDataBinding(udCardNameLeft, "Text", dtSetting, "CardNameLeft");
            CBinding.SetDataBinding(chkShowInstallmentCountLabel, "Checked", dtSetting, "ShowInstallmentCountLabel");
            CBinding.SetDataBinding(chkShowInstallmentCount, "Checked", dtSetting, "ShowInstallmentCount");
			CBinding.SetDataBinding(udInstallmentCountLeft, "Text", dtSetting, "InstallmentCountLeft");
			// ShowTotalsAfterDetails has no default above, so on a row made by AddNew its value
			// comes from the column definition alone.
			CBinding.SetDataBinding(chkShowTotalsAfterDetails, "Checked", dtSetting, "ShowTotalsAfterDetails");
            // The totals rows bind as a label triple and a value triple each. They keep the
            // 145/200 lefts and 5-unit Top spacing given above.
            CBinding.SetDataBinding(chkShowTotalPriceLabel, "Checked", dtSetting, "ShowTotalPriceLabel");
            CBinding.SetDataBinding(udTotalPriceLabelLeft, "Text", dtSetting, "TotalPriceLabelLeft");
            CBinding.SetDataBinding(udTotalPriceLabelTop, "Text", dtSetting, "TotalPriceLabelTop");
            CBinding.SetDataBinding(chkShowTotalPrice, "Checked", dtSetting, "ShowTotalPrice");
            CBinding.SetDataBinding(udTotalPriceLeft, "Text", dtSetting, "TotalPriceLeft");
            CBinding.SetDataBinding(udTotalPriceTop, "Text", dtSetting, "TotalPriceTop");
            CBinding.SetDataBinding(chkShowRowDiscountLabel, "Checked", dtSetting, "ShowRowDiscountLabel");
            CBinding.SetDataBinding(udRowDiscountLabelLeft, "Text", dtSetting, "RowDiscountLabelLeft");
            CBinding.SetDataBinding(udRowDiscountLabelTop, "Text", dtSetting, "RowDiscountLabelTop");
            CBinding.SetDataBinding(chkShowRowDiscount, "Checked", dtSetting, "ShowRowDiscount");
            CBinding.SetDataBinding(udRowDiscountLeft, "Text", dtSetting, "RowDiscountLeft");
            CBinding.SetDataBinding(udRowDiscountTop, "Text", dtSetting, "RowDiscountTop");
            CBinding.SetDataBinding(chkShowDiscountLabel, "Checked", dtSetting, "ShowDiscountLabel");
            CBinding.SetDataBinding(udDiscountLabelLeft, "Text", dtSetting, "DiscountLabelLeft");
            CBinding.SetDataBinding(udDiscountLabelTop, "Text", dtSetting, "DiscountLabelTop");
            CBinding.SetDataBinding(chkShowDiscount, "Checked", dtSetting, "ShowDiscount");
            CBinding.SetDataBinding(udDiscountLeft, "Text", dtSetting, "DiscountLeft");
            CBinding.SetDataBinding(udDiscountTop, "Text", dtSetting, "DiscountTop");
            CBinding.SetDataBinding(chkShowTotalDiscountLabel, "Checked", dtSetting, "ShowTotalDiscountLabel");
            CBinding.SetDataBinding(udTotalDiscountLabelLeft, "Text", dtSetting, "TotalDiscountLabelLeft");
            CBinding.SetDataBinding(udTotalDiscountLabelTop, "Text", dtSetting, "TotalDiscountLabelTop");
            CBinding.SetDataBinding(chkShowTotalDiscount, "Checked", dtSetting, "ShowTotalDiscount");
            CBinding.SetDataBinding(udTotalDiscountLeft, "Text", dtSetting, "TotalDiscountLeft");
            CBinding.SetDataBinding(udTotalDiscountTop, "Text", dtSetting, "TotalDiscountTop");
            CBinding.SetDataBinding(chkShowDiscountedTotalPriceLabel, "Checked", dtSetting, "ShowDiscountedTotalPriceLabel");
            CBinding.SetDataBinding(udDiscountedTotalPriceLabelLeft, "Text", dtSetting, "DiscountedTotalPriceLabelLeft");
            CBinding.SetDataBinding(udDiscountedTotalPriceLabelTop, "Text", dtSetting, "DiscountedTotalPriceLabelTop");
            CBinding.SetDataBinding(chkShowDiscountedTotalPrice, "Checked", dtSetting, "ShowDiscountedTotalPrice");
            CBinding.SetDataBinding(udDiscountedTotalPriceLeft, "Text", dtSetting, "DiscountedTotalPriceLeft");
            CBinding.SetDataBinding(udDiscountedTotalPriceTop, "Text", dtSetting, "DiscountedTotalPriceTop");
            // These three calls bind the same controls to the same columns as the row-discount
            // label binding above.
            CBinding.SetDataBinding(chkShowRowDiscountLabel, "Checked", dtSetting, "ShowRowDiscountLabel");
            CBinding.SetDataBinding(udRowDiscountLabelLeft, "Text", dtSetting, "RowDiscountLabelLeft");
            CBinding.SetDataBinding(udRowDiscountLabelTop, "Text", dtSetting, "RowDiscountLabelTop");
            CBinding.SetDataBinding(chkShowTotalVATLabel, "Checked", dtSetting, "ShowTotalVATLabel");
            CBinding.SetDataBinding(udTotalVATLabelLeft, "Text", dtSetting, "TotalVATLabelLeft");
            CBinding.SetDataBinding(udTotalVATLabelTop, "Text", dtSetting, "TotalVATLabelTop");
            CBinding.SetDataBinding(chkShowTotalVAT, "Checked", dtSetting, "ShowTotalVAT");
            CBinding.SetDataBinding(udTotalVATLeft, "Text", dtSetting, "TotalVATLeft");
            CBinding.SetDataBinding(udTotalVATTop, "Text", dtSetting, "TotalVATTop");
            CBinding.SetDataBinding(chkShowNetTotalPriceLabel, "Checked", dtSetting, "ShowNetTotalPriceLabel");
            CBinding.SetDataBinding(udNetTotalPriceLabelLeft, "Text", dtSetting, "NetTotalPriceLabelLeft");
            CBinding.SetDataBinding(udNetTotalPriceLabelTop, "Text", dtSetting, "NetTotalPriceLabelTop");
            CBinding.SetDataBinding(chkShowNetTotalPrice, "Checked", dtSetting, "ShowNetTotalPrice");
            CBinding.SetDataBinding(udNetTotalPriceLeft, "Text", dtSetting, "NetTotalPriceLeft");
            CBinding.SetDataBinding(udNetTotalPriceTop, "Text", dtSetting, "NetTotalPriceTop");
            CBinding.SetDataBinding(chkShowNetTotalPriceText, "Checked", dtSetting, "ShowNetTotalPriceText");
            CBinding.SetDataBinding(udNetTotalPriceTextLeft, "Text", dtSetting, "NetTotalPriceTextLeft");
            CBinding.SetDataBinding(udNetTotalPriceTextTop, "Text", dtSetting, "NetTotalPriceTextTop");
            CBinding.SetDataBinding(chkShowNetTotalTLPriceLabel, "Checked", dtSetting, "ShowNetTotalTLPriceLabel");
            CBinding.SetDataBinding(udNetTotalTLPriceLabelLeft, "Text", dtSetting, "NetTotalTLPriceLabelLeft");
            CBinding.SetDataBinding(udNetTotalTLPriceLabelTop, "Text", dtSetting, "NetTotalTLPriceLabelTop");
            CBinding.SetDataBinding(chkShowNetTotalTLPrice, "Checked", dtSetting, "ShowNetTotalTLPrice");
            CBinding.SetDataBinding(udNetTotalTLPriceLeft, "Text", dtSetting, "NetTotalTLPriceLeft");
            CBinding.SetDataBinding(udNetTotalTLPriceTop, "Text", dtSetting, "NetTotalTLPriceTop");
            CBinding.SetDataBinding(chkShowNetTotalTLPriceText, "Checked", dtSetting, "ShowNetTotalTLPriceText");
            CBinding.SetDataBinding(udNetTotalTLPriceTextLeft, "Text", dtSetting, "NetTotalTLPriceTextLeft");
            CBinding.SetDataBinding(udNetTotalTLPriceTextTop, "Text", dtSetting, "NetTotalTLPriceTextTop");
            // Message and CurrencyPrice are bound with no default above, unlike the neighbouring
            // net-total items.
            CBinding.SetDataBinding(chkShowMessage, "Checked", dtSetting, "ShowMessage");
            CBinding.SetDataBinding(udMessageLeft, "Text", dtSetting, "MessageLeft");
            CBinding.SetDataBinding(udMessageTop, "Text", dtSetting, "MessageTop");
            CBinding.SetDataBinding(chkShowCurrencyPrice, "Checked", dtSetting, "ShowCurrencyPrice");
            CBinding.SetDataBinding(udCurrencyPriceLeft, "Text", dtSetting, "CurrencyPriceLeft");
            CBinding.SetDataBinding(udCurrencyPriceTop, "Text", dtSetting, "CurrencyPriceTop");
            // The page totals bind as label and value triples, with the 50/110 lefts and 100/107
            // tops set above.
            CBinding.SetDataBinding(chkShowPagesTotalLabel, "Checked", dtSetting, "ShowPagesTotalLabel");
            CBinding.SetDataBinding(udPagesTotalLabelLeft, "Text", dtSetting, "PagesTotalLabelLeft");
            CBinding.SetDataBinding(udPagesTotalLabelTop, "Text", dtSetting, "PagesTotalLabelTop");
            CBinding.SetDataBinding(chkShowPagesTotal, "Checked", dtSetting, "ShowPagesTotal");
            CBinding.SetDataBinding(udPagesTotalLeft, "Text", dtSetting, "PagesTotalLeft");
            CBinding.SetDataBinding(udPagesTotalTop, "Text", dtSetting, "PagesTotalTop");
            CBinding.SetDataBinding(chkShowPrevPagesTotalLabel, "Checked", dtSetting, "ShowPrevPagesTotalLabel");
            CBinding.SetDataBinding(udPrevPagesTotalLabelLeft, "Text", dtSetting, "PrevPagesTotalLabelLeft");
            CBinding.SetDataBinding(udPrevPagesTotalLabelTop, "Text", dtSetting, "PrevPagesTotalLabelTop");
            CBinding.SetDataBinding(chkShowPrevPagesTotal, "Checked", dtSetting, "ShowPrevPagesTotal");
            CBinding.SetDataBinding(udPrevPagesTotalLeft, "Text", dtSetting, "PrevPagesTotalLeft");
            CBinding.SetDataBinding(udPrevPagesTotalTop, "Text", dtSetting, "PrevPagesTotalTop");
            // FixedExplanation is the one free-text layout field. Its text box binds through Text
            // to the column of the same name, next to its Show flag and position spinners.
            CBinding.SetDataBinding(chkShowFixedExplanation, "Checked", dtSetting, "ShowFixedExplanation");
            CBinding.SetDataBinding(txtFixedExplanation, "Text", dtSetting, "FixedExplanation");
            CBinding.SetDataBinding(udFixedExplanationLeft, "Text", dtSetting, "FixedExplanationLeft");
            CBinding.SetDataBinding(udFixedExplanationTop, "Text", dtSetting, "FixedExplanationTop");

            // These two options carry no position. They are plain flags bound through Checked and
            // have no default in this method.
            CBinding.SetDataBinding(chkZeroAfterVisibleDecimalPlaces, "Checked", dtSetting, "ZeroAfterVisibleDecimalPlaces");
          	CBinding.SetDataBinding(chkApplyDiscountToRows, "Checked", dtSetting, "ApplyDiscountToRows");
			
            // Initialize the print document variables.
            this.PrintInfo = new CReceiptPrintInfo();

            // One PrintDocument is created per call. It raises BeginPrint once, then PrintPage
            // repeatedly while the handler sets HasMorePages to true, then EndPrint once.
            this.pdDocument = new PrintDocument();
            // Each handler is attached once here. Running this method a second time on the same
            // form would attach the same handlers to a new document.
            pdDocument.BeginPrint += new PrintEventHandler(pdDocument_BeginPrint);
            // No print event fires until printing or a preview is started. It is therefore enough
            // that PrintInfo and ReceiptInfo are filled after these subscriptions.
            pdDocument.PrintPage += new PrintPageEventHandler(pdDocument_PrintPage);
            // EndPrint is raised once after the last PrintPage of a job.
            pdDocument.EndPrint += new PrintEventHandler(pdDocument_EndPrint);

            // Create the receipt information to use in the created preview.
            this.ReceiptInfo = new CReceiptInfo();

            // Set the received settings from the settings data row view.
            CReceiptProcesses.SetPrintInfo(ref this.PrintInfo, this.drvSetting);

            // Prepare the data for the created preview.
            this.PrepareDataForPreview();

            // Set the receipt print information to the settings data to use in the created preview.
            this.SetReceiptPrintInfoToView();
        }

        #endregion Private Methods
    }
}
