/*
 * Localizes the stock card form by giving each control its text from CRegional tables: the
 * caption, toolbar and dialog buttons, labels, check boxes, tab pages and tooltips. Each section
 * walks its own table with a counter that starts at zero, so the order of entries in each table
 * must match the order of calls here. Most text goes through CCommon.SetObjectText. Tooltips
 * instead pick one string per entry using CCommon.LanguageIndex.
 */
using System.Windows.Forms;

namespace QuickShop
{
	public partial class CfrmStockCardInfo : CfrmBaseForm
	{
		/// <summary>
		/// Calls the base form's version first, then assigns text control by control, reading only
		/// the CRegional tables and CCommon.LanguageIndex as they stand at call time.
		/// </summary>
		public override void SetLanguage()
		{
			// Runs before the form-specific assignments, so for any control both touch, the text
			// set below comes last.
			base.SetLanguage();

			// The toolbar reads the shared CommonToolButtons table at fixed positions 0 to 3
			// rather than through the running counter.
			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);

			// e is the index into the current table. Each e++ reads the entry and then advances,
			// so entry 0 goes to the form itself, entry 1 to lblBarcode, and so on up to entry 7
			// for btnQuickStockCardCreate.
			int e = 0;
			CCommon.SetObjectText(this, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(lblBarcode, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(lblStockName, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(lblSpecialCode, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(lblStockCardType, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(lblStockSellType, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(chkActive, CRegional.StockCardInfo[e++]);
			CCommon.SetObjectText(btnQuickStockCardCreate, CRegional.StockCardInfo[e++]);

			// Reset for each new table; without it the first tab page would read entry 8 of
			// StockCardInfo_TabControl. The nine tab pages take entries 0 to 8 in this order, with
			// tbDeposit between the rent and commission pages.
			e = 0;
			CCommon.SetObjectText(tpPriceAndAmount, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpRent, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tbDeposit, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpCommisionAndPoint, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpComponents, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpSubStock, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpOther, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpMovements, CRegional.StockCardInfo_TabControl[e++]);
			CCommon.SetObjectText(tpProperties, CRegional.StockCardInfo_TabControl[e++]);

			// Fifteen entries, 0 to 14, with lblAmount last. Adding a control in the middle shifts
			// every later entry, so the table and these calls must change together.
			e = 0;
			CCommon.SetObjectText(lblBuyPrice, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblSellPrice, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblSellPrice2, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblSellPrice3, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblWSBuyPrice, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblWSSellPrice, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblWSSellPrice2, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblWSSellPrice3, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblBuyVAT, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblSellVAT, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(chkBuyVATInside, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(chkSellVATInside, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(chkWSBuyVATInside, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(chkWSSellVATInside, CRegional.StockCardInfo_PriceAndAmount[e++]);
			CCommon.SetObjectText(lblAmount, CRegional.StockCardInfo_PriceAndAmount[e++]);

			// The rent table is read for entries 0 and 1 only.
			e = 0;
			CCommon.SetObjectText(lblRentDefinitionNo, CRegional.StockCardInfo_Rent[e++]);
			CCommon.SetObjectText(lblRentedAmount, CRegional.StockCardInfo_Rent[e++]);

			// Deposit labels take entries 0 to 4, starting with the deposit amount and ending with
			// the sell price.
			e = 0;
			CCommon.SetObjectText(lblDepositAmount, CRegional.StockCardInfo_Deposit[e++]);
			CCommon.SetObjectText(lblEmptyDepositAmount, CRegional.StockCardInfo_Deposit[e++]);
			CCommon.SetObjectText(lblFullDepositAmount, CRegional.StockCardInfo_Deposit[e++]);
			CCommon.SetObjectText(lblDepositBuyPrice, CRegional.StockCardInfo_Deposit[e++]);
			CCommon.SetObjectText(lblDepositSellPrice, CRegional.StockCardInfo_Deposit[e++]);

			// Eight entries: the three commission labels first, then the matching check boxes,
			// then the score check box and the points label at entry 7.
			e = 0;
			CCommon.SetObjectText(lblCreditCardCommision, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(lblTicketCommision, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(lblOnCreditCommision, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(chkCreditCard, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(chkTicket, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(chkOnCredit, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(chkInScore, CRegional.StockCardInfo_CommisionAndPoint[e++]);
			CCommon.SetObjectText(lblPoints, CRegional.StockCardInfo_CommisionAndPoint[e++]);

			// Three sub-stock labels take entries 0 to 2.
			e = 0;
			CCommon.SetObjectText(lblSubBarcode, CRegional.StockCardInfo_SubStock[e++]);
			CCommon.SetObjectText(lblSubStockName, CRegional.StockCardInfo_SubStock[e++]);
			CCommon.SetObjectText(lblSubAmount, CRegional.StockCardInfo_SubStock[e++]);

			// Eleven entries. The numbered lookups come first, lblBarcodeType is at 9 and chkScale
			// is last at 10.
			e = 0;
			CCommon.SetObjectText(lblProducerCompanyNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblSellerCompanyNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblTrademarkNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblGroupNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblSeasonNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblSectionNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblUnitNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblColorNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblSizeNo, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(lblBarcodeType, CRegional.StockCardInfo_Other[e++]);
			CCommon.SetObjectText(chkScale, CRegional.StockCardInfo_Other[e++]);

			// Three movement labels take entries 0 to 2.
			e = 0;
			CCommon.SetObjectText(lblSellReceiptsDetail, CRegional.StockCardInfo_Movements[e++]);
			CCommon.SetObjectText(lblBuyReceiptsDetail, CRegional.StockCardInfo_Movements[e++]);
			CCommon.SetObjectText(lblStockReceiptsDetail, CRegional.StockCardInfo_Movements[e++]);

			// Tooltips bypass SetObjectText, and each entry is indexed again by
			// CCommon.LanguageIndex. For example, with LanguageIndex 1 the first call shows
			// StockCardInfo_ToolTips[0][1]. The eighteen calls consume entries 0 to 17, and
			// pbPictureBox is given both entry 3 and entry 17.
			e = 0;
			ttToolTip.SetToolTip(btnAutoGenerateBarcode, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnAutoGenerateOtherBarcode, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnAutoGenerateSpecialCode, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(pbPictureBox, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnBuyVATs, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnSellVATs, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnRentDefinitions, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnSubBarcode, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnProducerCompanies, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnSellerCompanies, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnTrademarks, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnStockGroups, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnSeasons, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnSections, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnUnits, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnColors, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(btnSizes, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(pbPictureBox, CRegional.StockCardInfo_ToolTips[e++][CCommon.LanguageIndex]);

			// OK and Cancel use fixed positions 0 and 1 of CommonButtons, as the toolbar does with
			// its own table.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
	}
}
