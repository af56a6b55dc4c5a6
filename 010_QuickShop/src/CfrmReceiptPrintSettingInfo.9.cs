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
    using Framework.Utils.Arrays;
    using Framework.Utils.Consts;
    using Framework.Utils.IO;
    using Framework.Utils.ListItems;
    using Framework.Utils.FileHelpers;
    using Framework.Utils.SecurityHelpers;
    using Framework.Utils.Xml;

    using Framework.Windows;
    using Framework.Windows.DataGrid;
    using Framework.Windows.Grid;
    using Framework.Windows.ImageSlider;
    using Framework.Windows.ListView;
    using Framework.Windows.Security;

    using Framework.License;
	using Framework.License.Windows;

	using QuickShop.Library;
	using QuickShop.Library.Windows;
    using QuickShop.Library.WebService;

    public partial class CfrmReceiptPrintSettingInfo : QuickShop.CfrmBaseForm
    {       
        #region Private Methods

        /// <summary>
        /// Builds the editable copy of the receipt print settings and then prepares the preview.
        /// The order matters. The XML is loaded before the column defaults are set, so stored
        /// values are never replaced by defaults. The settings row is picked only after the
        /// defaults exist. The print info is read only after the settings row is chosen.
        /// </summary>
        private void OnCreateForm()
        {
            // Set the form language.
            this.SetLanguage();

			// Add the mark(%#) to the ShowExtraInfo Label.
			chkShowExtraInfoLabel.Text = string.Format(chkShowExtraInfoLabel.Text, CCommon.SystemSettings.ExtraInfoCaption);
            // The caption text contains a format placeholder that is filled with the configured
            // extra info caption, as on the label check box above. If the caption text has no
            // placeholder, it is left unchanged.
            chkShowExtraInfo.Text = string.Format(chkShowExtraInfo.Text, CCommon.SystemSettings.ExtraInfoCaption);

            // Get the current settings data row.
            this.Row = (this.BindingContext[this.Table].Current as DataRowView).Row;

            // Create the settings data set.
            dsSetting = new DataSet("Setting");

            // Create the settings data table.
            dsSetting.Tables.Add(CTableInfos.ReceiptPrintSettings_Setting.CreateTable(out dtSetting));

            // Set the received settings data set.
            CDataHelper.SetXmlData(dsSetting, (string)this.Row[CTableInfos.ReceiptPrintSettings_ColumnNames.Setting], XmlReadMode.IgnoreSchema);

            // To give the values of the null columns.
            CDataProcesses.SetDataSetNotNullValues(dsSetting);

            // Set the default values for the settings data table.
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.Font].DefaultValue = CConverter.ToString(new Font("Microsoft Sans Serif", 10F));
            // These defaults are set after the XML has been read, so they do not change any row
            // that was loaded. They apply only to a row created later, which happens below when
            // the stored XML held no settings row.
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperWidth].DefaultValue = 210;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperHeight].DefaultValue = 280;
            // The orientation is stored as a byte. It is bound to the combo box's SelectedIndex,
            // so the value must be a valid index into the orientation list set below.
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.Orientation].DefaultValue = (byte)1;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperLeftSpace].DefaultValue = 6;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperTopSpace].DefaultValue = 2;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCurrentName].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.CurrentNameLeft].DefaultValue = 27;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.CurrentNameTop].DefaultValue = 60;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowConcerned].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ConcernedLeft].DefaultValue = 27;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ConcernedTop].DefaultValue = 64;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowAddress].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.AddressLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.AddressTop].DefaultValue = 67;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPostCode].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PostCodeLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PostCodeTop].DefaultValue = 80;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDistrict].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DistrictLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DistrictTop].DefaultValue = 85;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCity].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.CityLeft].DefaultValue = 33;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.CityTop].DefaultValue = 85;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTaxDepartment].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxDepartmentLeft].DefaultValue = 30;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxDepartmentTop].DefaultValue = 93;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTaxNo].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxNoLeft].DefaultValue = 102;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxNoTop].DefaultValue = 93;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptNo].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptNoLeft].DefaultValue = 188;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptNoTop].DefaultValue = 70;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptDate].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptDateLeft].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptDateTop].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptTime].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptTimeLeft].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptTimeTop].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentNo].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNoLeft].DefaultValue = 188;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNoTop].DefaultValue = 70;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentDate].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDateLeft].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDateTop].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentTime].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTimeLeft].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTimeTop].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentNo2].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNo2Left].DefaultValue = 178;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNo2Top].DefaultValue = 93;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentDate2].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDate2Left].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDate2Top].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentTime2].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTime2Left].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTime2Top].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSendDate].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.SendDateLeft].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.SendDateTop].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSendTime].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.SendTimeLeft].DefaultValue = 190;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.SendTimeTop].DefaultValue = 82;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetails].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailsLabelTop].DefaultValue = 108;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailsTop].DefaultValue = 114;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailsBottom].DefaultValue = 230;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.RowHeight].DefaultValue = 4;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetailStartLine].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailStartLineLeft].DefaultValue = 10;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailStartLineTop].DefaultValue = 113;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailStartLineWidth].DefaultValue = 188;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSpecialCodeLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSpecialCode].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.SpecialCodeLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowGroupName].DefaultValue = false;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.GroupNameLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowStockNameLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowStockName].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.StockNameLeft].DefaultValue = 31;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowAmountLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowAmount].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.AmountLeft].DefaultValue = 125;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowUnitNameLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowUnitName].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.UnitNameLeft].DefaultValue = 127;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPriceLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PriceLeft].DefaultValue = 165;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetPriceLeft].DefaultValue = 165;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPriceLabel_].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPrice_].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLeft_].DefaultValue = 194;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLeft_].DefaultValue = 194;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetailEndLine].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetailEndLineAfterDetails].DefaultValue = 2;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailEndLineLeft].DefaultValue = 10;
            // This default is fractional, so the column type must accept non-integer values. An
            // integer column would fail to take it or would round it.
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailEndLineTop].DefaultValue = 1.5;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailEndLineWidth].DefaultValue = 188;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocations].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocationsAfterDetails].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.VATAllocationsTop].DefaultValue = 3;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocationLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.VATAllocationLabelLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocation].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.VATAllocationLeft].DefaultValue = 65;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowWithoutVATPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.WithoutVATPriceLeft].DefaultValue = 100;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPayments].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentsAfterDetails].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentsLabelTop].DefaultValue = 20;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentsTop].DefaultValue = 26;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentStartLine].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentStartLineLeft].DefaultValue = 10;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentStartLineTop].DefaultValue = 25;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentStartLineWidth].DefaultValue = 90;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentTypeLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentType].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentTypeLeft].DefaultValue = 14;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentPriceLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentPriceLeft].DefaultValue = 55;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCardNameLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCardName].DefaultValue = true;
			dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.CardNameLeft].DefaultValue = 55;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowInstallmentCountLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowInstallmentCount].DefaultValue = true;
			dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.InstallmentCountLeft].DefaultValue = 95;
			dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPriceLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLabelTop].DefaultValue = 235;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceTop].DefaultValue = 235;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowRowDiscountLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLabelTop].DefaultValue = 240;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowRowDiscount].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountTop].DefaultValue = 240;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLabelTop].DefaultValue = 245;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscount].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountTop].DefaultValue = 245;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalDiscountLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLabelTop].DefaultValue = 250;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalDiscount].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountTop].DefaultValue = 250;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountedTotalPriceLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceLabelTop].DefaultValue = 255;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountedTotalPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceTop].DefaultValue = 255;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalVATLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLabelTop].DefaultValue = 260;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalVAT].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATTop].DefaultValue = 260;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPriceLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLabelLeft].DefaultValue = 145;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLabelTop].DefaultValue = 265;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLeft].DefaultValue = 200;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceTop].DefaultValue = 265;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPriceText].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceTextLeft].DefaultValue = 23;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceTextTop].DefaultValue = 248;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalTLPriceLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceLabelLeft].DefaultValue = 23;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceLabelTop].DefaultValue = 232;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalTLPrice].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceLeft].DefaultValue = 100;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceTop].DefaultValue = 232;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalTLPriceText].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceTextLeft].DefaultValue = 23;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceTextTop].DefaultValue = 240;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPagesTotalLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalLabelLeft].DefaultValue = 50;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalLabelTop].DefaultValue = 100;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPagesTotal].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalLeft].DefaultValue = 110;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalTop].DefaultValue = 100;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPrevPagesTotalLabel].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalLabelLeft].DefaultValue = 50;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalLabelTop].DefaultValue = 107;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPrevPagesTotal].DefaultValue = true;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalLeft].DefaultValue = 110;
            dtSetting.Columns[CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalTop].DefaultValue = 107;

            // Register the event handler for changing the columns of the settings data table.
            dtSetting.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

            // Create the settings data row view.
            if (dtSetting.DefaultView.Count == 0)
            {
                // When the stored XML holds no settings row, one row is created that carries all
                // the defaults above. EndEdit commits it to the table so that the bindings and the
                // print info have a committed row to read.
                this.drvSetting = dtSetting.DefaultView.AddNew();
                // Without EndEdit, the new row would stay in edit mode and would not yet count as
                // a row of the table.
                this.drvSetting.EndEdit();
            }
            else
            {
                // When rows exist, only the one that is current in the binding context is edited
                // and previewed.
                this.drvSetting = this.BindingContext[dtSetting].Current as DataRowView;
            }

            // Set the maximum values of the numeric values.
            this.SetMaximumValues(this);

            // The paper width and height may not be zero. These minimums are set after
            // SetMaximumValues so that they are not overridden by it.
            udPaperWidth.Minimum = 1;
            udPaperHeight.Minimum = 1;

			// Set the item data.
            cmbOrientation.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.Orientations, CCommon.LanguageIndex);
            
			// Set the data bindings.
            CBinding.SetDataBinding(txtSettingNo, CTextBoxBase.TextPropertyName, this.Table, CDBNames.SettingNo);
            // The setting number and name belong to the main table row. Every binding after this
            // goes to the settings table, which is stored as XML.
            CBinding.SetDataBinding(txtSettingName, CTextBoxBase.TextPropertyName, this.Table, CDBNames.SettingName);
			// Numeric controls bind through their Text property, so the value goes through text
			// conversion on its way to the column.
			CBinding.SetDataBinding(udPaperWidth, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperWidth);
			CBinding.SetDataBinding(udPaperHeight, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperHeight);
			// The data source was assigned above, before this binding, so the list already has
			// items when the bound index is applied.
			CBinding.SetDataBinding(cmbOrientation, CComboBox.SelectedIndexPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.Orientation);
			CBinding.SetDataBinding(udPaperLeftSpace, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperLeftSpace);
			CBinding.SetDataBinding(udPaperTopSpace, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaperTopSpace);

            // Each printed field follows the same pattern: a Show flag bound to a check box,
            // followed by its Left position and, where the field has one, its Top position.
            CBinding.SetDataBinding(chkShowCurrentName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCurrentName);
            CBinding.SetDataBinding(udCurrentNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CurrentNameLeft);
            CBinding.SetDataBinding(udCurrentNameTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CurrentNameTop);
            CBinding.SetDataBinding(chkShowConcerned, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowConcerned);
            CBinding.SetDataBinding(udConcernedLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ConcernedLeft);
            CBinding.SetDataBinding(udConcernedTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ConcernedTop);
            CBinding.SetDataBinding(chkShowAddress, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowAddress);
            CBinding.SetDataBinding(udAddressLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.AddressLeft);
            CBinding.SetDataBinding(udAddressTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.AddressTop);
            CBinding.SetDataBinding(chkShowPostCode, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPostCode);
            CBinding.SetDataBinding(udPostCodeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PostCodeLeft);
            CBinding.SetDataBinding(udPostCodeTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PostCodeTop);
            CBinding.SetDataBinding(chkShowDistrict, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDistrict);
            CBinding.SetDataBinding(udDistrictLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DistrictLeft);
            CBinding.SetDataBinding(udDistrictTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DistrictTop);
            CBinding.SetDataBinding(chkShowCity, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCity);
            CBinding.SetDataBinding(udCityLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CityLeft);
            CBinding.SetDataBinding(udCityTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CityTop);
            CBinding.SetDataBinding(chkShowTaxDepartment, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTaxDepartment);
            CBinding.SetDataBinding(udTaxDepartmentLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxDepartmentLeft);
            CBinding.SetDataBinding(udTaxDepartmentTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxDepartmentTop);
            CBinding.SetDataBinding(chkShowTaxNo, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTaxNo);
            CBinding.SetDataBinding(udTaxNoLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxNoLeft);
            CBinding.SetDataBinding(udTaxNoTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TaxNoTop);
            CBinding.SetDataBinding(chkShowReceiptNoLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptNoLabel);
            CBinding.SetDataBinding(udReceiptNoLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptNoLabelLeft);
            CBinding.SetDataBinding(udReceiptNoLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptNoLabelTop);
            CBinding.SetDataBinding(chkShowReceiptNo, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptNo);
            CBinding.SetDataBinding(udReceiptNoLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptNoLeft);
            CBinding.SetDataBinding(udReceiptNoTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptNoTop);
            CBinding.SetDataBinding(chkShowReceiptDateLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptDateLabel);
            CBinding.SetDataBinding(udReceiptDateLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptDateLabelLeft);
            CBinding.SetDataBinding(udReceiptDateLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptDateLabelTop);
            CBinding.SetDataBinding(chkShowReceiptDate, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptDate);
            CBinding.SetDataBinding(udReceiptDateLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptDateLeft);
            CBinding.SetDataBinding(udReceiptDateTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptDateTop);
            CBinding.SetDataBinding(chkShowReceiptTimeLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptTimeLabel);
            CBinding.SetDataBinding(udReceiptTimeLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptTimeLabelLeft);
            CBinding.SetDataBinding(udReceiptTimeLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptTimeLabelTop);
            CBinding.SetDataBinding(chkShowReceiptTime, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowReceiptTime);
            CBinding.SetDataBinding(udReceiptTimeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptTimeLeft);
            CBinding.SetDataBinding(udReceiptTimeTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ReceiptTimeTop);
            CBinding.SetDataBinding(chkShowDocumentNoLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentNoLabel);
            CBinding.SetDataBinding(udDocumentNoLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNoLabelLeft);
            CBinding.SetDataBinding(udDocumentNoLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNoLabelTop);
            CBinding.SetDataBinding(chkShowDocumentNo, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentNo);
            CBinding.SetDataBinding(udDocumentNoLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNoLeft);
            CBinding.SetDataBinding(udDocumentNoTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNoTop);
            CBinding.SetDataBinding(chkShowDocumentDateLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentDateLabel);
            CBinding.SetDataBinding(udDocumentDateLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDateLabelLeft);
            CBinding.SetDataBinding(udDocumentDateLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDateLabelTop);
            CBinding.SetDataBinding(chkShowDocumentDate, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentDate);
            CBinding.SetDataBinding(udDocumentDateLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDateLeft);
            CBinding.SetDataBinding(udDocumentDateTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDateTop);
            CBinding.SetDataBinding(chkShowDocumentTimeLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentTimeLabel);
            CBinding.SetDataBinding(udDocumentTimeLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTimeLabelLeft);
            CBinding.SetDataBinding(udDocumentTimeLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTimeLabelTop);
            CBinding.SetDataBinding(chkShowDocumentTime, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentTime);
            CBinding.SetDataBinding(udDocumentTimeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTimeLeft);
            CBinding.SetDataBinding(udDocumentTimeTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTimeTop);
            CBinding.SetDataBinding(chkShowDocumentNo2Label, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentNo2Label);
            CBinding.SetDataBinding(udDocumentNo2LabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNo2LabelLeft);
            CBinding.SetDataBinding(udDocumentNo2LabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNo2LabelTop);
            CBinding.SetDataBinding(chkShowDocumentNo2, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentNo2);
            CBinding.SetDataBinding(udDocumentNo2Left, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNo2Left);
            CBinding.SetDataBinding(udDocumentNo2Top, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentNo2Top);
            CBinding.SetDataBinding(chkShowDocumentDate2Label, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentDate2Label);
            CBinding.SetDataBinding(udDocumentDate2LabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDate2LabelLeft);
            CBinding.SetDataBinding(udDocumentDate2LabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDate2LabelTop);
            CBinding.SetDataBinding(chkShowDocumentDate2, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentDate2);
            CBinding.SetDataBinding(udDocumentDate2Left, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDate2Left);
            CBinding.SetDataBinding(udDocumentDate2Top, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentDate2Top);
            CBinding.SetDataBinding(chkShowDocumentTime2Label, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentTime2Label);
            CBinding.SetDataBinding(udDocumentTime2LabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTime2LabelLeft);
            CBinding.SetDataBinding(udDocumentTime2LabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTime2LabelTop);
            CBinding.SetDataBinding(chkShowDocumentTime2, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDocumentTime2);
            CBinding.SetDataBinding(udDocumentTime2Left, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTime2Left);
            CBinding.SetDataBinding(udDocumentTime2Top, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DocumentTime2Top);
            CBinding.SetDataBinding(chkShowSendDateLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSendDateLabel);
            CBinding.SetDataBinding(udSendDateLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendDateLabelLeft);
            CBinding.SetDataBinding(udSendDateLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendDateLabelTop);
            CBinding.SetDataBinding(chkShowSendDate, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSendDate);
            CBinding.SetDataBinding(udSendDateLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendDateLeft);
            CBinding.SetDataBinding(udSendDateTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendDateTop);
            CBinding.SetDataBinding(chkShowSendTimeLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSendTimeLabel);
            CBinding.SetDataBinding(udSendTimeLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendTimeLabelLeft);
            CBinding.SetDataBinding(udSendTimeLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendTimeLabelTop);
            CBinding.SetDataBinding(chkShowSendTime, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSendTime);
            CBinding.SetDataBinding(udSendTimeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendTimeLeft);
            CBinding.SetDataBinding(udSendTimeTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SendTimeTop);
            CBinding.SetDataBinding(chkShowUserNoNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowUserNoNameLabel);
            CBinding.SetDataBinding(udUserNoNameLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.UserNoNameLabelLeft);
            CBinding.SetDataBinding(udUserNoNameLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.UserNoNameLabelTop);
            CBinding.SetDataBinding(chkShowUserNoName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowUserNoName);
            CBinding.SetDataBinding(udUserNoNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.UserNoNameLeft);
            CBinding.SetDataBinding(udUserNoNameTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.UserNoNameTop);
            CBinding.SetDataBinding(chkShowPersonnelNoNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPersonnelNoNameLabel);
            CBinding.SetDataBinding(udPersonnelNoNameLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PersonnelNoNameLabelLeft);
            CBinding.SetDataBinding(udPersonnelNoNameLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PersonnelNoNameLabelTop);
            CBinding.SetDataBinding(chkShowPersonnelNoName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPersonnelNoName);
            CBinding.SetDataBinding(udPersonnelNoNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PersonnelNoNameLeft);
            CBinding.SetDataBinding(udPersonnelNoNameTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PersonnelNoNameTop);
            CBinding.SetDataBinding(chkShowDetails, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetails);
            CBinding.SetDataBinding(udDetailsLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailsLabelTop);
            CBinding.SetDataBinding(udDetailsTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailsTop);
            CBinding.SetDataBinding(udDetailsBottom, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailsBottom);
			// The row height is the step between successive detail rows.
			CBinding.SetDataBinding(udRowHeight, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowHeight);
            CBinding.SetDataBinding(chkShowDetailStartLine, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetailStartLine);
            CBinding.SetDataBinding(udDetailStartLineLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailStartLineLeft);
            CBinding.SetDataBinding(udDetailStartLineTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailStartLineTop);
            CBinding.SetDataBinding(udDetailStartLineWidth, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailStartLineWidth);
			// The group option has no position of its own; it only changes how the detail rows are
			// listed.
			CBinding.SetDataBinding(chkGroupDetails, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.GroupDetails);
            CBinding.SetDataBinding(chkShowBarcodeLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowBarcodeLabel);
            CBinding.SetDataBinding(chkShowBarcode, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowBarcode);
            CBinding.SetDataBinding(udBarcodeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.BarcodeLeft);
        	CBinding.SetDataBinding(chkShowSerialNoLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSerialNoLabel);
        	CBinding.SetDataBinding(chkShowSerialNo, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSerialNo);
        	CBinding.SetDataBinding(udSerialNoLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SerialNoLeft);
            CBinding.SetDataBinding(chkShowStockNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowStockNameLabel);
            CBinding.SetDataBinding(chkShowStockName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowStockName);
            CBinding.SetDataBinding(udStockNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.StockNameLeft);
			CBinding.SetDataBinding(chkShowExtraInfoLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowExtraInfoLabel);
			CBinding.SetDataBinding(chkShowExtraInfo, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowExtraInfo);
			CBinding.SetDataBinding(udExtraInfoLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ExtraInfoLeft);
            CBinding.SetDataBinding(chkShowSpecialCodeLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSpecialCodeLabel);
            CBinding.SetDataBinding(chkShowSpecialCode, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSpecialCode);
            CBinding.SetDataBinding(udSpecialCodeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SpecialCodeLeft);
            CBinding.SetDataBinding(chkShowGroupNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowGroupNameLabel);
            CBinding.SetDataBinding(chkShowGroupName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowGroupName);
            CBinding.SetDataBinding(udGroupNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.GroupNameLeft);
            CBinding.SetDataBinding(chkShowColorNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowColorNameLabel);
            CBinding.SetDataBinding(chkShowColorName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowColorName);
            CBinding.SetDataBinding(udColorNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ColorNameLeft);
            CBinding.SetDataBinding(chkShowSizeNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSizeNameLabel);
            CBinding.SetDataBinding(chkShowSizeName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowSizeName);
            CBinding.SetDataBinding(udSizeNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.SizeNameLeft);
            CBinding.SetDataBinding(chkShowAmountLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowAmountLabel);
            CBinding.SetDataBinding(chkShowAmount, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowAmount);
            CBinding.SetDataBinding(udAmountLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.AmountLeft);
            CBinding.SetDataBinding(chkShowUnitNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowUnitNameLabel);
            CBinding.SetDataBinding(chkShowUnitName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowUnitName);
            CBinding.SetDataBinding(udUnitNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.UnitNameLeft);
            CBinding.SetDataBinding(chkShowPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPriceLabel);
            CBinding.SetDataBinding(chkShowPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPrice);
            CBinding.SetDataBinding(udPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PriceLeft);
            CBinding.SetDataBinding(chkShowNetPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetPriceLabel);
            CBinding.SetDataBinding(chkShowNetPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetPrice);
            CBinding.SetDataBinding(udNetPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetPriceLeft);
            CBinding.SetDataBinding(chkShowVATLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATLabel);
            CBinding.SetDataBinding(chkShowVAT, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVAT);
            CBinding.SetDataBinding(udVATLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.VATLeft);
            CBinding.SetDataBinding(chkShowDiscountPercentagesLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountPercentagesLabel);
            CBinding.SetDataBinding(chkShowDiscountPercentages, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountPercentages);
            CBinding.SetDataBinding(udDiscountPercentagesLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountPercentagesLeft);
            CBinding.SetDataBinding(chkShowDiscountLabel_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountLabel_);
            CBinding.SetDataBinding(chkShowDiscount_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscount_);
            CBinding.SetDataBinding(udDiscountLeft_, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLeft_);
            CBinding.SetDataBinding(chkShowTotalDiscountLabel_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalDiscountLabel_);
            CBinding.SetDataBinding(chkShowTotalDiscount_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalDiscount_);
            CBinding.SetDataBinding(udTotalDiscountLeft_, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLeft_);
            CBinding.SetDataBinding(chkShowVATPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATPriceLabel);
            CBinding.SetDataBinding(chkShowVATPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATPrice);
            CBinding.SetDataBinding(udVATPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.VATPriceLeft);
            CBinding.SetDataBinding(chkShowTotalVATLabel_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalVATLabel_);
            CBinding.SetDataBinding(chkShowTotalVAT_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalVAT_);
            CBinding.SetDataBinding(udTotalVATLeft_, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLeft_);
            CBinding.SetDataBinding(chkShowTotalPriceLabel_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPriceLabel_);
            CBinding.SetDataBinding(chkShowTotalPrice_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPrice_);
            CBinding.SetDataBinding(udTotalPriceLeft_, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLeft_);
            CBinding.SetDataBinding(chkShowNetTotalPriceLabel_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPriceLabel_);
            CBinding.SetDataBinding(chkShowNetTotalPrice_, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPrice_);
            CBinding.SetDataBinding(udNetTotalPriceLeft_, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLeft_);
            CBinding.SetDataBinding(chkShowDetailEndLine, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetailEndLine);
            CBinding.SetDataBinding(chkShowDetailEndLineAfterDetails, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDetailEndLineAfterDetails);
            CBinding.SetDataBinding(udDetailEndLineLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailEndLineLeft);
            CBinding.SetDataBinding(udDetailEndLineTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailEndLineTop);
            CBinding.SetDataBinding(udDetailEndLineWidth, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DetailEndLineWidth);
            CBinding.SetDataBinding(chkShowVATAllocations, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocations);
            CBinding.SetDataBinding(chkShowVATAllocationsAfterDetails, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocationsAfterDetails);
            CBinding.SetDataBinding(udVATAllocationsTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.VATAllocationsTop);
            CBinding.SetDataBinding(chkShowVATAllocationLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocationLabel);
            CBinding.SetDataBinding(udVATAllocationLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.VATAllocationLabelLeft);
            CBinding.SetDataBinding(chkShowVATAllocation, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowVATAllocation);
            CBinding.SetDataBinding(udVATAllocationLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.VATAllocationLeft);
            CBinding.SetDataBinding(chkShowWithoutVATPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowWithoutVATPrice);
            CBinding.SetDataBinding(udWithoutVATPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.WithoutVATPriceLeft);
            CBinding.SetDataBinding(chkShowPayments, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPayments);
            CBinding.SetDataBinding(chkShowPaymentsAfterDetails, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentsAfterDetails);
            CBinding.SetDataBinding(udPaymentsLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentsLabelTop);
            CBinding.SetDataBinding(udPaymentsTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentsTop);
            CBinding.SetDataBinding(chkShowPaymentStartLine, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentStartLine);
            CBinding.SetDataBinding(udPaymentStartLineLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentStartLineLeft);
            CBinding.SetDataBinding(udPaymentStartLineTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentStartLineTop);
            CBinding.SetDataBinding(udPaymentStartLineWidth, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentStartLineWidth);
            CBinding.SetDataBinding(chkShowPaymentTypeLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentTypeLabel);
            CBinding.SetDataBinding(chkShowPaymentType, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentType);
            CBinding.SetDataBinding(udPaymentTypeLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentTypeLeft);
            CBinding.SetDataBinding(chkShowPaymentPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentPriceLabel);
            CBinding.SetDataBinding(chkShowPaymentPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPaymentPrice);
            CBinding.SetDataBinding(udPaymentPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PaymentPriceLeft);
            CBinding.SetDataBinding(chkShowCardNameLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCardNameLabel);
            CBinding.SetDataBinding(chkShowCardName, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCardName);
			CBinding.SetDataBinding(udCardNameLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CardNameLeft);
            CBinding.SetDataBinding(chkShowInstallmentCountLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowInstallmentCountLabel);
            CBinding.SetDataBinding(chkShowInstallmentCount, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowInstallmentCount);
			CBinding.SetDataBinding(udInstallmentCountLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.InstallmentCountLeft);
			CBinding.SetDataBinding(chkShowTotalsAfterDetails, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalsAfterDetails);
            CBinding.SetDataBinding(chkShowTotalPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPriceLabel);
            CBinding.SetDataBinding(udTotalPriceLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLabelLeft);
            CBinding.SetDataBinding(udTotalPriceLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLabelTop);
            CBinding.SetDataBinding(chkShowTotalPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalPrice);
            CBinding.SetDataBinding(udTotalPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceLeft);
            CBinding.SetDataBinding(udTotalPriceTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalPriceTop);
            CBinding.SetDataBinding(chkShowRowDiscountLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowRowDiscountLabel);
            CBinding.SetDataBinding(udRowDiscountLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLabelLeft);
            CBinding.SetDataBinding(udRowDiscountLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLabelTop);
            CBinding.SetDataBinding(chkShowRowDiscount, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowRowDiscount);
            CBinding.SetDataBinding(udRowDiscountLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLeft);
            CBinding.SetDataBinding(udRowDiscountTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountTop);
            CBinding.SetDataBinding(chkShowDiscountLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountLabel);
            CBinding.SetDataBinding(udDiscountLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLabelLeft);
            CBinding.SetDataBinding(udDiscountLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLabelTop);
            CBinding.SetDataBinding(chkShowDiscount, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscount);
            CBinding.SetDataBinding(udDiscountLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountLeft);
            CBinding.SetDataBinding(udDiscountTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountTop);
            CBinding.SetDataBinding(chkShowTotalDiscountLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalDiscountLabel);
            CBinding.SetDataBinding(udTotalDiscountLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLabelLeft);
            CBinding.SetDataBinding(udTotalDiscountLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLabelTop);
            CBinding.SetDataBinding(chkShowTotalDiscount, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalDiscount);
            CBinding.SetDataBinding(udTotalDiscountLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountLeft);
            CBinding.SetDataBinding(udTotalDiscountTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalDiscountTop);
            CBinding.SetDataBinding(chkShowDiscountedTotalPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountedTotalPriceLabel);
            CBinding.SetDataBinding(udDiscountedTotalPriceLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceLabelLeft);
            CBinding.SetDataBinding(udDiscountedTotalPriceLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceLabelTop);
            CBinding.SetDataBinding(chkShowDiscountedTotalPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowDiscountedTotalPrice);
            CBinding.SetDataBinding(udDiscountedTotalPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceLeft);
            CBinding.SetDataBinding(udDiscountedTotalPriceTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.DiscountedTotalPriceTop);
            CBinding.SetDataBinding(chkShowRowDiscountLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowRowDiscountLabel);
            CBinding.SetDataBinding(udRowDiscountLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLabelLeft);
            CBinding.SetDataBinding(udRowDiscountLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.RowDiscountLabelTop);
            CBinding.SetDataBinding(chkShowTotalVATLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalVATLabel);
            CBinding.SetDataBinding(udTotalVATLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLabelLeft);
            CBinding.SetDataBinding(udTotalVATLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLabelTop);
            CBinding.SetDataBinding(chkShowTotalVAT, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowTotalVAT);
            CBinding.SetDataBinding(udTotalVATLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATLeft);
            CBinding.SetDataBinding(udTotalVATTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.TotalVATTop);
            CBinding.SetDataBinding(chkShowNetTotalPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPriceLabel);
            CBinding.SetDataBinding(udNetTotalPriceLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLabelLeft);
            CBinding.SetDataBinding(udNetTotalPriceLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLabelTop);
            CBinding.SetDataBinding(chkShowNetTotalPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPrice);
            CBinding.SetDataBinding(udNetTotalPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceLeft);
            CBinding.SetDataBinding(udNetTotalPriceTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceTop);
            CBinding.SetDataBinding(chkShowNetTotalPriceText, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalPriceText);
            CBinding.SetDataBinding(udNetTotalPriceTextLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceTextLeft);
            CBinding.SetDataBinding(udNetTotalPriceTextTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalPriceTextTop);
            CBinding.SetDataBinding(chkShowNetTotalTLPriceLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalTLPriceLabel);
            CBinding.SetDataBinding(udNetTotalTLPriceLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceLabelLeft);
            CBinding.SetDataBinding(udNetTotalTLPriceLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceLabelTop);
            CBinding.SetDataBinding(chkShowNetTotalTLPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalTLPrice);
            CBinding.SetDataBinding(udNetTotalTLPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceLeft);
            CBinding.SetDataBinding(udNetTotalTLPriceTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceTop);
            CBinding.SetDataBinding(chkShowNetTotalTLPriceText, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowNetTotalTLPriceText);
            CBinding.SetDataBinding(udNetTotalTLPriceTextLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceTextLeft);
            CBinding.SetDataBinding(udNetTotalTLPriceTextTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.NetTotalTLPriceTextTop);
            CBinding.SetDataBinding(chkShowMessage, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowMessage);
            CBinding.SetDataBinding(udMessageLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.MessageLeft);
            CBinding.SetDataBinding(udMessageTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.MessageTop);
            CBinding.SetDataBinding(chkShowCurrencyPrice, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowCurrencyPrice);
            CBinding.SetDataBinding(udCurrencyPriceLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CurrencyPriceLeft);
            CBinding.SetDataBinding(udCurrencyPriceTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.CurrencyPriceTop);
            CBinding.SetDataBinding(chkShowPagesTotalLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPagesTotalLabel);
            CBinding.SetDataBinding(udPagesTotalLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalLabelLeft);
            CBinding.SetDataBinding(udPagesTotalLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalLabelTop);
            CBinding.SetDataBinding(chkShowPagesTotal, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPagesTotal);
            CBinding.SetDataBinding(udPagesTotalLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalLeft);
            CBinding.SetDataBinding(udPagesTotalTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PagesTotalTop);
            CBinding.SetDataBinding(chkShowPrevPagesTotalLabel, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPrevPagesTotalLabel);
            CBinding.SetDataBinding(udPrevPagesTotalLabelLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalLabelLeft);
            CBinding.SetDataBinding(udPrevPagesTotalLabelTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalLabelTop);
            CBinding.SetDataBinding(chkShowPrevPagesTotal, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowPrevPagesTotal);
            CBinding.SetDataBinding(udPrevPagesTotalLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalLeft);
            CBinding.SetDataBinding(udPrevPagesTotalTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.PrevPagesTotalTop);
            CBinding.SetDataBinding(chkShowFixedExplanation, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ShowFixedExplanation);
            CBinding.SetDataBinding(txtFixedExplanation, CTextBoxBase.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.FixedExplanation);
            CBinding.SetDataBinding(udFixedExplanationLeft, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.FixedExplanationLeft);
            CBinding.SetDataBinding(udFixedExplanationTop, CNumericUpDown.TextPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.FixedExplanationTop);

            // These last two options change how values are formatted and calculated, not where
            // they are placed.
            CBinding.SetDataBinding(chkZeroAfterVisibleDecimalPlaces, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ZeroAfterVisibleDecimalPlaces);
          	CBinding.SetDataBinding(chkApplyDiscountToRows, CCheckBox.CheckedPropertyName, dtSetting, CTableInfos.ReceiptPrintSettings_Setting.Columns.ApplyDiscountToRows);
			
            // Initialize the print document variables.
            this.PrintInfo = new CReceiptPrintInfo();

            // The print document handlers are attached here, so the preview's begin, page and end
            // steps run against the print info that is prepared below.
            this.pdDocument = new PrintDocument();
            pdDocument.BeginPrint += new PrintEventHandler(pdDocument_BeginPrint);
            pdDocument.PrintPage += new PrintPageEventHandler(pdDocument_PrintPage);
            // After the handlers are attached, the print info is filled from the chosen settings
            // row. The preview data must be prepared before that info is applied to the view.
            pdDocument.EndPrint += new PrintEventHandler(pdDocument_EndPrint);

            // Create the receipt information to use in the created preview.
            this.ReceiptInfo = new CReceiptInfo();

            // Set the received settings from the settings data row view.
            CReceiptProcesses.SetPrintInfo(out this.PrintInfo, this.drvSetting);

            // Prepare the data for the created preview.
            this.PrepareDataForPreview();

            // Set the receipt print information to the settings data to use in the created preview.
            this.SetReceiptPrintInfoToView();
        }

        #endregion Private Methods
    }
}
