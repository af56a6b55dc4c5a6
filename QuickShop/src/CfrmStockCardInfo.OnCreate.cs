/*
 * Prepares the stock card edit form and, when it closes with OK, writes the edited card and its
 * related rows back. OnCreateForm takes the current dtMaster row into Row, binds every lookup
 * combo and field to it, hides tabs that have nothing to show, enables buttons by user rights, and
 * disables the price fields of the sale mode the branch does not use. OnChangePicture and OnClosed
 * both write the picture path back into Row. OnClosed ends the edit and may push the row to other
 * branches. It then adds one cloned card per extra barcode, stamps the card's barcode on detail
 * and depot rows, and saves the master, detail and depot tables in that order. On any other dialog
 * result, or on an exception, pending master edits are discarded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime;
using System.Windows.Forms;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.License;
using Framework.Windows;

namespace QuickShop
{
	public partial class CfrmStockCardInfo : CfrmBaseForm
	{
        /// <summary>
        /// Must run after the data tables are filled and dtMaster is positioned on the card being
        /// edited, because Row is taken from that position and every binding below reads from it.
        /// </summary>
        private void OnCreateForm()
		{
			this.SetLanguage();
			this.ucDepotAmounts.lvItems.DoubleClick += new EventHandler(this.ucDepotAmounts_Items_DoubleClick);
			// Each currency combo needs its own table: combos bound to the same table in one
			// BindingContext share one currency manager, so picking a currency in one would move
			// the other two. The two copies give the second and third price columns independent
			// selections.
			this.dtCurrencies2 = this.dtCurrencies.Copy();
			this.dtCurrencies3 = this.dtCurrencies.Copy();
			// Moves the shared currency manager of each lookup table to its first row before the
			// combos bind to those tables.
			this.BindingContext[this.dtProducerCompanies].Position = 0;
			this.BindingContext[this.dtSellerCompanies].Position = 0;
			this.BindingContext[this.dtTrademarks].Position = 0;
			this.BindingContext[this.dtStockGroups].Position = 0;
			this.BindingContext[this.dtSeasons].Position = 0;
			this.BindingContext[this.dtSections].Position = 0;
			this.BindingContext[this.dtUnits].Position = 0;
			this.BindingContext[this.dtColors].Position = 0;
			this.BindingContext[this.dtSizes].Position = 0;
			this.BindingContext[this.dtRentDefinitions].Position = 0;
			// Row is the state this form shares between its methods: the bindings, OnChangePicture
			// and OnClosed all read or write it. A card added through AddNew and not yet committed
			// is a Detached row, which the check further down relies on.
			this.Row = ((DataRowView)this.BindingContext[this.dtMaster].Current).Row;
			// These three combos are later bound by SelectedIndex, so the stored column is the
			// position in the localized array. The array order must therefore match the numeric
			// codes kept in the database.
			this.cmbStockCardType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockCardTypes, CCommon.LanguageIndex);
			this.cmbStockSellType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockSellTypes, CCommon.LanguageIndex);
			this.cmbFollowMethod.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.StockCardFollowMethods, CCommon.LanguageIndex);
			this.cmbCurrencyNo.ValueMember = "CurrencyNo";
			this.cmbCurrencyNo.DisplayMember = "CurrencyCode";
			this.cmbCurrencyNo.DataSource = this.dtCurrencies;
			this.cmbCurrencyNo2.ValueMember = "CurrencyNo";
			this.cmbCurrencyNo2.DisplayMember = "CurrencyCode";
			this.cmbCurrencyNo2.DataSource = this.dtCurrencies2;
			this.cmbCurrencyNo3.ValueMember = "CurrencyNo";
			this.cmbCurrencyNo3.DisplayMember = "CurrencyCode";
			this.cmbCurrencyNo3.DataSource = this.dtCurrencies3;
			this.cmbBuyVAT.ValueMember = "VAT";
			this.cmbBuyVAT.DisplayMember = "VATName";
			this.cmbBuyVAT.DataSource = this.dtBuyVATs;
			this.cmbSellVAT.ValueMember = "VAT";
			this.cmbSellVAT.DisplayMember = "VATName";
			this.cmbSellVAT.DataSource = this.dtSellVATs;
			this.cmbProducerCompanyNo.ValueMember = "CompanyNo";
			this.cmbProducerCompanyNo.DisplayMember = "CompanyName";
			this.cmbProducerCompanyNo.DataSource = this.dtProducerCompanies;
			this.cmbSellerCompanyNo.ValueMember = "CompanyNo";
			this.cmbSellerCompanyNo.DisplayMember = "CompanyName";
			this.cmbSellerCompanyNo.DataSource = this.dtSellerCompanies;
			this.cmbTrademarkNo.ValueMember = "TrademarkNo";
			this.cmbTrademarkNo.DisplayMember = "TrademarkName";
			this.cmbTrademarkNo.DataSource = this.dtTrademarks;
			this.cmbGroupNo.ValueMember = "GroupNo";
			this.cmbGroupNo.DisplayMember = "GroupName";
			this.cmbGroupNo.DataSource = this.dtStockGroups;
			this.cmbSeasonNo.ValueMember = "SeasonNo";
			this.cmbSeasonNo.DisplayMember = "SeasonName";
			this.cmbSeasonNo.DataSource = this.dtSeasons;
			this.cmbSectionNo.ValueMember = "SectionNo";
			this.cmbSectionNo.DisplayMember = "SectionName";
			this.cmbSectionNo.DataSource = this.dtSections;
			this.cmbUnitNo.ValueMember = "UnitNo";
			this.cmbUnitNo.DisplayMember = "UnitName";
			this.cmbUnitNo.DataSource = this.dtUnits;
			this.cmbColorNo.ValueMember = "ColorNo";
			this.cmbColorNo.DisplayMember = "ColorName";
			this.cmbColorNo.DataSource = this.dtColors;
			this.cmbSizeNo.ValueMember = "SizeNo";
			this.cmbSizeNo.DisplayMember = "SizeName";
			this.cmbSizeNo.DataSource = this.dtSizes;
			this.cmbRentDefinitionNo.ValueMember = "DefinitionNo";
			this.cmbRentDefinitionNo.DisplayMember = "DefinitionName";
			this.cmbRentDefinitionNo.DataSource = this.dtRentDefinitions;
			this.cmbBarcodeType.DataSource = CDefinitions.BarcodeTypes;
			CBinding.SetDataBinding(this.txtBarcode, "Text", this.dtMaster, "Barcode");
			CBinding.SetDataBinding(this.txtStockName, "Text", this.dtMaster, "StockName");
			CBinding.SetDataBinding(this.txtStockName2, "Text", this.dtMaster, "StockName2");
			CBinding.SetDataBinding(this.txtSpecialCode, "Text", this.dtMaster, "SpecialCode");
			CBinding.SetDataBinding(this.cmbStockCardType, "SelectedIndex", this.dtMaster, "StockCardType");
			CBinding.SetDataBinding(this.cmbStockSellType, "SelectedIndex", this.dtMaster, "StockSellType");
			CBinding.SetDataBinding(this.cmbFollowMethod, "SelectedIndex", this.dtMaster, "FollowMethod");
			CBinding.SetDataBinding(this.chkActive, "Checked", this.dtMaster, "Active");
			CBinding.SetDataBinding(this.txtSubBarcode, "Text", this.dtMaster, "SubBarcode");
			CBinding.SetDataBinding(this.txtSubStockName, "Text", this.dtMaster, "SubStockName");
			CBinding.SetDataBinding(this.txtSubAmount, "Text", this.dtMaster, "SubAmount");
			CBinding.SetDataBinding(this.chkBuyVATInside, "Checked", this.dtMaster, "BuyVATInside");
			CBinding.SetDataBinding(this.chkSellVATInside, "Checked", this.dtMaster, "SellVATInside");
			CBinding.SetDataBinding(this.chkWSBuyVATInside, "Checked", this.dtMaster, "WSBuyVATInside");
			CBinding.SetDataBinding(this.chkWSSellVATInside, "Checked", this.dtMaster, "WSSellVATInside");
			// SelectedValue bindings store the combo's ValueMember column, here "VAT", in the
			// master column, not the text shown.
			CBinding.SetDataBinding(this.cmbBuyVAT, "SelectedValue", this.dtMaster, "BuyVAT");
			CBinding.SetDataBinding(this.cmbSellVAT, "SelectedValue", this.dtMaster, "SellVAT");
			CBinding.SetDataBinding(this.txtBuyPrice, "Text", this.dtMaster, "BuyPrice");
			CBinding.SetDataBinding(this.txtBuyPrice2, "Text", this.dtMaster, "BuyPrice2");
			CBinding.SetDataBinding(this.txtBuyPrice3, "Text", this.dtMaster, "BuyPrice3");
			CBinding.SetDataBinding(this.txtSellPrice, "Text", this.dtMaster, "SellPrice");
			CBinding.SetDataBinding(this.txtSellPrice2, "Text", this.dtMaster, "SellPrice2");
			CBinding.SetDataBinding(this.txtSellPrice3, "Text", this.dtMaster, "SellPrice3");
			CBinding.SetDataBinding(this.txtWSBuyPrice, "Text", this.dtMaster, "WSBuyPrice");
			CBinding.SetDataBinding(this.txtWSBuyPrice2, "Text", this.dtMaster, "WSBuyPrice2");
			CBinding.SetDataBinding(this.txtWSBuyPrice3, "Text", this.dtMaster, "WSBuyPrice3");
			CBinding.SetDataBinding(this.txtWSSellPrice, "Text", this.dtMaster, "WSSellPrice");
			CBinding.SetDataBinding(this.txtWSSellPrice2, "Text", this.dtMaster, "WSSellPrice2");
			CBinding.SetDataBinding(this.txtWSSellPrice3, "Text", this.dtMaster, "WSSellPrice3");
			CBinding.SetDataBinding(this.cmbCurrencyNo, "SelectedValue", this.dtMaster, "CurrencyNo");
			CBinding.SetDataBinding(this.cmbCurrencyNo2, "SelectedValue", this.dtMaster, "CurrencyNo2");
			CBinding.SetDataBinding(this.cmbCurrencyNo3, "SelectedValue", this.dtMaster, "CurrencyNo3");
			// These text boxes bind to the currency tables rather than dtMaster, and they share a
			// currency manager with the combo bound to the same table. Each one therefore shows
			// the code of the currency its combo has selected: dtCurrencies for the first price
			// column, the copies for the second and third.
			CBinding.SetDataBinding(this.txtSPCurrencyCode, "Text", this.dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(this.txtSPCurrencyCode2, "Text", this.dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(this.txtSPCurrencyCode3, "Text", this.dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWBPCurrencyCode, "Text", this.dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWBPCurrencyCode2, "Text", this.dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWBPCurrencyCode3, "Text", this.dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWSPCurrencyCode, "Text", this.dtCurrencies, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWSPCurrencyCode2, "Text", this.dtCurrencies2, "CurrencyCode");
			CBinding.SetDataBinding(this.txtWSPCurrencyCode3, "Text", this.dtCurrencies3, "CurrencyCode");
			CBinding.SetDataBinding(this.cmbProducerCompanyNo, "SelectedValue", this.dtMaster, "ProducerCompanyNo");
			CBinding.SetDataBinding(this.cmbSellerCompanyNo, "SelectedValue", this.dtMaster, "SellerCompanyNo");
			CBinding.SetDataBinding(this.cmbTrademarkNo, "SelectedValue", this.dtMaster, "TrademarkNo");
			CBinding.SetDataBinding(this.cmbGroupNo, "SelectedValue", this.dtMaster, "GroupNo");
			CBinding.SetDataBinding(this.cmbSeasonNo, "SelectedValue", this.dtMaster, "SeasonNo");
			CBinding.SetDataBinding(this.cmbSectionNo, "SelectedValue", this.dtMaster, "SectionNo");
			CBinding.SetDataBinding(this.cmbUnitNo, "SelectedValue", this.dtMaster, "UnitNo");
			CBinding.SetDataBinding(this.cmbColorNo, "SelectedValue", this.dtMaster, "ColorNo");
			// btnColors shares dtColors' currency manager with cmbColorNo, so its back colour
			// follows the colour chosen in that combo.
			CBinding.SetColorBinding(this.btnColors, "BackColor", this.dtColors, "Color");
			CBinding.SetDataBinding(this.cmbSizeNo, "SelectedValue", this.dtMaster, "SizeNo");
			CBinding.SetDataBinding(this.cmbBarcodeType, "SelectedIndex", this.dtMaster, "BarcodeType");
			CBinding.SetDataBinding(this.chkScale, "Checked", this.dtMaster, "Scale");
			CBinding.SetDataBinding(this.txtAmount, "Text", this.dtMaster, "Amount");
			CBinding.SetDataBinding(this.txtPackageAmount, "Text", this.dtMaster, "PackageAmount");
			// txtDepositAmount2 and txtDepositAmount both edit DepositAmount, just as
			// txtRentedAmount2 and txtRentedAmount both edit RentedAmount. Two controls show one
			// column.
			CBinding.SetDataBinding(this.txtDepositAmount2, "Text", this.dtMaster, "DepositAmount");
			CBinding.SetDataBinding(this.txtRentedAmount2, "Text", this.dtMaster, "RentedAmount");
			CBinding.SetDataBinding(this.txtDepositBuyPrice, "Text", this.dtMaster, "DepositBuyPrice");
			CBinding.SetDataBinding(this.txtDepositSellPrice, "Text", this.dtMaster, "DepositSellPrice");
			CBinding.SetDataBinding(this.txtDepositAmount, "Text", this.dtMaster, "DepositAmount");
			CBinding.SetDataBinding(this.txtPoints, "Text", this.dtMaster, "Points");
			CBinding.SetDataBinding(this.chkInScore, "Checked", this.dtMaster, "InScore");
			CBinding.SetDataBinding(this.txtCreditCardCommision, "Text", this.dtMaster, "CreditCardCommision");
			CBinding.SetDataBinding(this.txtTicketCommision, "Text", this.dtMaster, "TicketCommision");
			CBinding.SetDataBinding(this.txtOnCreditCommision, "Text", this.dtMaster, "OnCreditCommision");
			CBinding.SetDataBinding(this.chkTicket, "Checked", this.dtMaster, "Ticket");
			CBinding.SetDataBinding(this.chkCreditCard, "Checked", this.dtMaster, "CreditCard");
			CBinding.SetDataBinding(this.chkOnCredit, "Checked", this.dtMaster, "OnCredit");
			CBinding.SetDataBinding(this.cmbRentDefinitionNo, "SelectedValue", this.dtMaster, "RentDefinitionNo");
			CBinding.SetDataBinding(this.txtRentedAmount, "Text", this.dtMaster, "RentedAmount");
			// The property combos are bound by Text, so the column receives whatever text the
			// combo holds, whether or not it comes from the filled list.
			CBinding.SetDataBinding(this.cmbProperty2, "Text", this.dtMaster, "Property2");
			CBinding.SetDataBinding(this.cmbProperty3, "Text", this.dtMaster, "Property3");
			CBinding.SetDataBinding(this.cmbProperty4, "Text", this.dtMaster, "Property4");
			CBinding.SetDataBinding(this.cmbProperty5, "Text", this.dtMaster, "Property5");
			CBinding.SetDataBinding(this.cmbProperty6, "Text", this.dtMaster, "Property6");
			CBinding.SetDataBinding(this.cmbProperty7, "Text", this.dtMaster, "Property7");
			CBinding.SetDataBinding(this.cmbProperty8, "Text", this.dtMaster, "Property8");
			CBinding.SetDataBinding(this.cmbProperty9, "Text", this.dtMaster, "Property9");
			CBinding.SetDataBinding(this.cmbProperty10, "Text", this.dtMaster, "Property10");
			CBinding.SetDataBinding(this.txtProperties, "Text", this.dtMaster, "Properties");
			// Caption indices 1 to 9 belong to Property2 to Property10. Index 0 is Property1,
			// which uses a date picker and has no list. A combo gets a list only when its caption
			// is set and its table was loaded.
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[1]) && this.dtProperty2 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty2, "Property2", this.cmbProperty2);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[2]) && this.dtProperty3 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty3, "Property3", this.cmbProperty3);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[3]) && this.dtProperty4 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty4, "Property4", this.cmbProperty4);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[4]) && this.dtProperty5 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty5, "Property5", this.cmbProperty5);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[5]) && this.dtProperty6 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty6, "Property6", this.cmbProperty6);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[6]) && this.dtProperty7 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty7, "Property7", this.cmbProperty7);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[7]) && this.dtProperty8 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty8, "Property8", this.cmbProperty8);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[8]) && this.dtProperty9 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty9, "Property9", this.cmbProperty9);
			}
			if (!string.IsNullOrEmpty(CCommon.SystemSettings.StockCard_PropertyCaptions[9]) && this.dtProperty10 != null)
			{
				CCommon.FillPropertyCombo(this.dtProperty10, "Property10", this.cmbProperty10);
			}
			// Each label gets the caption at its zero-based index, Property1 at 0 through
			// Property10 at 9.
			CCommon.SetPropertyControlText(this.lblProperty1, CCommon.SystemSettings.StockCard_PropertyCaptions, 0);
			CCommon.SetPropertyControlText(this.lblProperty2, CCommon.SystemSettings.StockCard_PropertyCaptions, 1);
			CCommon.SetPropertyControlText(this.lblProperty3, CCommon.SystemSettings.StockCard_PropertyCaptions, 2);
			CCommon.SetPropertyControlText(this.lblProperty4, CCommon.SystemSettings.StockCard_PropertyCaptions, 3);
			CCommon.SetPropertyControlText(this.lblProperty5, CCommon.SystemSettings.StockCard_PropertyCaptions, 4);
			CCommon.SetPropertyControlText(this.lblProperty6, CCommon.SystemSettings.StockCard_PropertyCaptions, 5);
			CCommon.SetPropertyControlText(this.lblProperty7, CCommon.SystemSettings.StockCard_PropertyCaptions, 6);
			CCommon.SetPropertyControlText(this.lblProperty8, CCommon.SystemSettings.StockCard_PropertyCaptions, 7);
			CCommon.SetPropertyControlText(this.lblProperty9, CCommon.SystemSettings.StockCard_PropertyCaptions, 8);
			CCommon.SetPropertyControlText(this.lblProperty10, CCommon.SystemSettings.StockCard_PropertyCaptions, 9);
			// num is passed by reference through all ten status calls. If it is still zero after
			// the last one, the properties tab is removed.
			int num = 0;
			CCommon.SetPropertyControlsStatus(this.lblProperty1, this.dtpProperty1, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty2, this.cmbProperty2, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty3, this.cmbProperty3, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty4, this.cmbProperty4, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty5, this.cmbProperty5, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty6, this.cmbProperty6, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty7, this.cmbProperty7, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty8, this.cmbProperty8, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty9, this.cmbProperty9, ref num);
			CCommon.SetPropertyControlsStatus(this.lblProperty10, this.cmbProperty10, ref num);
			if (num == 0)
			{
				// Disposing the tab page removes it from the tab control. The selection is reset
				// to the first tab so an existing page is shown.
				this.tpProperties.Dispose();
				this.tcTabControl.SelectedIndex = 0;
			}
			// Only administrator mode keeps tpOtherProperties. For every other user it is removed
			// in the same way.
			if (!CCommon.AdministratorMode)
			{
				this.tpOtherProperties.Dispose();
				this.tcTabControl.SelectedIndex = 0;
			}
			this.dgDataGrid.DataSource = this.dtDetail;
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.ProductComponents);
			// Each lookup button that opens a definition list follows the user's read right for
			// that list. Quick card creation follows the right to add stock cards.
			this.btnBuyVATs.Enabled = CCommon.UserInfo.UserRights.VATs_Read;
			this.btnSellVATs.Enabled = CCommon.UserInfo.UserRights.VATs_Read;
			this.btnProducerCompanies.Enabled = CCommon.UserInfo.UserRights.Companies_Read;
			this.btnSellerCompanies.Enabled = CCommon.UserInfo.UserRights.Companies_Read;
			this.btnTrademarks.Enabled = CCommon.UserInfo.UserRights.Trademarks_Read;
			this.btnStockGroups.Enabled = CCommon.UserInfo.UserRights.StockGroups_Read;
			this.btnSeasons.Enabled = CCommon.UserInfo.UserRights.Seasons_Read;
			this.btnSections.Enabled = CCommon.UserInfo.UserRights.Sections_Read;
			this.btnUnits.Enabled = CCommon.UserInfo.UserRights.Units_Read;
			this.btnColors.Enabled = CCommon.UserInfo.UserRights.Colors_Read;
			this.btnSizes.Enabled = CCommon.UserInfo.UserRights.Sizes_Read;
			this.btnRentDefinitions.Enabled = CCommon.UserInfo.UserRights.RentDefinitions_Read;
			this.btnQuickStockCardCreate.Enabled = CCommon.UserInfo.UserRights.StockCards_New;
			// A WholeSale branch locks the retail prices and VAT-inside flags, and a Retail branch
			// locks the wholesale ones. Any other sell type, for example Retail_WholeSale, leaves
			// every price field editable.
			if (CCommon.BranchInfo.SellType == CStockSellType.WholeSale)
			{
				this.txtBuyPrice.Enabled = false;
				this.txtBuyPrice2.Enabled = false;
				this.txtBuyPrice3.Enabled = false;
				this.txtSellPrice.Enabled = false;
				this.txtSellPrice2.Enabled = false;
				this.txtSellPrice3.Enabled = false;
				this.chkBuyVATInside.Enabled = false;
				this.chkSellVATInside.Enabled = false;
			}
			else if (CCommon.BranchInfo.SellType == CStockSellType.Retail)
			{
				this.txtWSBuyPrice.Enabled = false;
				this.txtWSBuyPrice2.Enabled = false;
				this.txtWSBuyPrice3.Enabled = false;
				this.txtWSSellPrice.Enabled = false;
				this.txtWSSellPrice2.Enabled = false;
				this.txtWSSellPrice3.Enabled = false;
				this.chkWSBuyVATInside.Enabled = false;
				this.chkWSSellVATInside.Enabled = false;
			}
			if (this.Row.RowState != DataRowState.Detached)
			{
				// Only an existing row keeps a snapshot of its values in Row_Copied. Its sub
				// barcode is put into the text box directly before ControlSubBarcode runs with
				// true.
				this.Row_Copied = this.Row.ItemArray;
				this.txtSubBarcode.Text = (string)this.Row["SubBarcode"];
				this.ControlSubBarcode(true);
			}
			// The picture is loaded from the "StockCards" picture folder by the row's stored file
			// name. The menu gets the full path so later changes can be written back into the row.
			this.pbPictureBox.Image = CCommon.LoadImage("StockCards", (string)this.Row["PictureFileName"]);
			this.mnPictureBox.FileName = Path.Combine(CCommon.GetExactPicturesFolderName("StockCards"), this.Row["PictureFileName"].ToString());
			// The two change handlers are called once with null arguments so the controls that
			// depend on card type and scale match the loaded values. Both handlers must therefore
			// accept a null sender.
			this.cmbStockCardType_SelectedIndexChanged(null, null);
			this.chkScale_CheckedChanged(null, null);
		}

        /// <summary>
        /// Keeps Row's picture file name in step with the file chosen through the picture menu.
        /// </summary>
        private void OnChangePicture(object sender, EventArgs e)
        {
            CCommon.SetPictureFileName(this.Row, this.mnPictureBox.FileName);
        }

        /// <summary>
        /// Saves only on DialogResult.OK. Any other result cancels the pending edit on the current
        /// master row, and nothing is written.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (base.DialogResult != DialogResult.OK)
            {
                this.BindingContext[this.dtMaster].CancelCurrentEdit();
                return;
            }
            try
            {
                // Pushes the bound control values into Row before anything below reads it.
                this.BindingContext[this.dtMaster].EndCurrentEdit();
                // The stored byte is read as the sell type and gives the two flags used for every
                // branch update. Retail or Retail_WholeSale sets the first flag, and WholeSale or
                // Retail_WholeSale sets the second. So Retail_WholeSale sends both, and Retail
                // sends only the first.
                CStockSellType cStockSellType = (CStockSellType)Convert.ToByte(this.Row["StockSellType"]);
                if (this.UpdateOtherBranches)
                {
                    CCommon.UpdateDataRowInOtherBranches(this.Row, CTableInfos.StockCards, (cStockSellType == CStockSellType.Retail || cStockSellType == CStockSellType.Retail_WholeSale), (cStockSellType == CStockSellType.WholeSale || cStockSellType == CStockSellType.Retail_WholeSale));
                }
                if (this.dtBarcodes != null)
                {
                    // Each row visible in dtBarcodes' default view becomes a new card. AddNew
                    // makes the new row Current, so the next line picks it up.
                    for (int i = 0; i < this.dtBarcodes.DefaultView.Count; i++)
                    {
                        this.BindingContext[this.dtMaster].AddNew();
                        DataRow row = ((DataRowView)this.BindingContext[this.dtMaster].Current).Row;
                        // Copies every writable column from the main card except Amount and
                        // DepositAmount, compared without regard to case, so the clone does not
                        // duplicate the main card's quantities. Read-only columns are skipped
                        // because assigning them would throw.
                        for (int j = 0; j < this.dtMaster.Columns.Count; j++)
                        {
                            if (!this.dtMaster.Columns[j].ReadOnly && this.dtMaster.Columns[j].ColumnName.ToUpper() != "Amount".ToUpper() && this.dtMaster.Columns[j].ColumnName.ToUpper() != "DepositAmount".ToUpper())
                            {
                                row[j] = this.Row[j];
                            }
                        }
                        // The clone is not linked to a sub product, whatever the main card has.
                        row["SubBarcode"] = "";
                        row["SubStockName"] = "";
                        row["SubAmount"] = 0;
                        // The barcode is always replaced. The name, second name and special code
                        // are replaced only when the entry gives a non-empty value. Colour and
                        // size are replaced, together with their names, only when their number is
                        // non-zero. For example, an entry with ColorNo 0 keeps the main card's
                        // colour.
                        row["Barcode"] = this.dtBarcodes.DefaultView[i]["Barcode"];
                        if (!string.IsNullOrEmpty((string)this.dtBarcodes.DefaultView[i]["StockName"]))
                        {
                            row["StockName"] = this.dtBarcodes.DefaultView[i]["StockName"];
                        }
                        if (!string.IsNullOrEmpty((string)this.dtBarcodes.DefaultView[i]["StockName2"]))
                        {
                            row["StockName2"] = this.dtBarcodes.DefaultView[i]["StockName2"];
                        }
                        if (!string.IsNullOrEmpty((string)this.dtBarcodes.DefaultView[i]["SpecialCode"]))
                        {
                            row["SpecialCode"] = this.dtBarcodes.DefaultView[i]["SpecialCode"];
                        }
                        if ((int)this.dtBarcodes.DefaultView[i]["ColorNo"] != 0)
                        {
                            row["ColorNo"] = this.dtBarcodes.DefaultView[i]["ColorNo"];
                            row["ColorName"] = this.dtBarcodes.DefaultView[i]["ColorName"];
                        }
                        if ((int)this.dtBarcodes.DefaultView[i]["SizeNo"] != 0)
                        {
                            row["SizeNo"] = this.dtBarcodes.DefaultView[i]["SizeNo"];
                            row["SizeName"] = this.dtBarcodes.DefaultView[i]["SizeName"];
                        }
                        // Commits the clone into dtMaster before it is sent to other branches with
                        // the same retail and wholesale flags as the main card.
                        this.BindingContext[this.dtMaster].EndCurrentEdit();
                        if (this.UpdateOtherBranches)
                        {
                            CCommon.UpdateDataRowInOtherBranches(row, CTableInfos.StockCards, (cStockSellType == CStockSellType.Retail || cStockSellType == CStockSellType.Retail_WholeSale), (cStockSellType == CStockSellType.WholeSale || cStockSellType == CStockSellType.Retail_WholeSale));
                        }
                    }
                }
                // Detail and depot rows are given the card's final barcode, which may have been
                // edited on the form. This must come after EndCurrentEdit and before the saves
                // below.
                for (int i = 0; i < this.dtDetail.DefaultView.Count; i++)
                {
                    this.dtDetail.DefaultView[i]["ParentBarcode"] = this.Row["Barcode"];
                }
                for (int k = 0; k < this.dtDepotAmounts.DefaultView.Count; k++)
                {
                    this.dtDepotAmounts.DefaultView[k]["Barcode"] = this.Row["Barcode"];
                }
                // Applies the picture file name again so the saved row carries the menu's current
                // file.
                CCommon.SetPictureFileName(this.Row, this.mnPictureBox.FileName);
                // The master table, including any cloned cards, is saved first, then the
                // components and the depot amounts that refer to the card by barcode.
                CDataProcesses.UpdateRecord(false, this.BindingContext, this.daMaster, this.dtMaster, false);
                CDataProcesses.UpdateRecord(false, this.BindingContext, this.daDetail, this.dtDetail, false);
                CDataProcesses.UpdateRecord(false, this.BindingContext, this.daDepotAmounts, this.dtDepotAmounts, false);
                // The image is written only when the picture was changed and the row still has a
                // file name, so clearing the picture saves no file.
                if (this.mnPictureBox.Changed && !string.IsNullOrEmpty((string)this.Row["PictureFileName"]))
                {
                    CCommon.SaveImage(this.daMaster, this.Row, this.mnPictureBox.FileName, "StockCards", this.pbPictureBox.Image);
                }
            }
            catch (Exception ex)
            {
                // Any failure cancels the current edit and rejects all changes in dtMaster,
                // including clones added above, then shows the exception.
                this.BindingContext[this.dtMaster].CancelCurrentEdit();
                this.dtMaster.RejectChanges();
                CExceptionWindowsHelper.Show(ex);
            }
        }
	}
}
