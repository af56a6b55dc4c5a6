/*
 * Copies the state of every control on the quick screen settings dialog into the shared Settings
 * object, saves it and returns OK, while Cancel closes without writing anything. btnOk_Click
 * writes the settings in groups. After most on-screen list groups it calls a resize or refill
 * method on the owning Form. It then calls Settings.Save(ScreenType), then Form.SetSettings, and
 * only then closes. Some groups are written only when DifferentType is set or the screen type is
 * Price; otherwise the values already in Settings are left as they were. The remaining handlers
 * enable or disable dependent options, reveal a hidden checkbox on Ctrl+R and open a paper
 * chooser.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using Framework.Data;
using Framework.Globalization;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using QuickShop;

namespace QuickShop {
	public partial class CfrmQuickScreenSettings : CfrmBaseForm {		
		private void btnOk_Click(object sender, EventArgs e) {
			Settings.ShowInfos = chkShowInfos.Checked;
			Settings.ShowCurrentNoAndName = chkShowCurrentNoAndName.Checked;
			Settings.ShowSpecialCode_ = chkShowSpecialCode_.Checked;
			Settings.ShowCurrentCurrencyCode = chkShowCurrentCurrencyCode.Checked;
			Settings.ShowCurrentCurrencyPrice = chkShowCurrentCurrencyPrice.Checked;
			Settings.ShowCurrentRemainder = chkShowCurrentRemainder.Checked;
			Settings.ShowLastCurrentReceiptType = chkShowLastCurrentReceiptType.Checked;
			Settings.ShowLastCurrentReceiptDateTime = chkShowLastCurrentReceiptDateTime.Checked;
			Settings.ShowLastCurrentReceiptPrice = chkShowLastCurrentReceiptPrice.Checked;
			Settings.ShowLastRemainder = chkShowLastRemainder.Checked;
			Settings.ShowCurrentLimit = chkShowCurrentLimit.Checked;
			Settings.ShowCurrentRemainingLimit = chkShowCurrentRemainingLimit.Checked;
			Settings.ShowCurrentPoints = chkShowCurrentPoints.Checked;
			Settings.ShowCurrentPicture = chkShowCurrentPicture.Checked;
			Settings.ShowPersonnelNoAndName = chkShowPersonnelNoAndName.Checked;
			Settings.ShowCreditCardCommision = chkShowCreditCardCommision.Checked;
			Settings.ShowTicketCommision = chkShowTicketCommision.Checked;
			Settings.ShowOnCreditCommision = chkShowOnCreditCommision.Checked;
			Settings.ShowDepotName = chkShowDepotName.Checked;
			Settings.ShowReceiptType = chkShowReceiptType.Checked;
			Settings.ShowReceiptNo = chkShowReceiptNo.Checked;
			Settings.ShowReceiptDateTime_ = chkShowReceiptDateTime_.Checked;
			Settings.ShowDocumentType = chkShowDocumentType.Checked;
			Settings.ShowDocumentNo = chkShowDocumentNo.Checked;
			Settings.ShowDocumentDateTime = chkShowDocumentDateTime.Checked;
			Settings.ShowDocumentNo2 = chkShowDocumentNo2.Checked;
			Settings.ShowDocumentDateTime2 = chkShowDocumentDateTime2.Checked;
			Settings.ShowSendDateTime = chkShowSendDateTime.Checked;
			Settings.ShowCurrencyCode = chkShowCurrencyCode.Checked;
			Settings.ShowCurrencyPrice = chkShowCurrencyPrice.Checked;
			Settings.ShowCurrencyTotalPrice = chkShowCurrencyTotalPrice.Checked;
			Settings.ShowTotalPriceWithoutVAT = chkShowTotalPriceWithoutVAT.Checked;
			Settings.ShowTotalVAT = chkShowTotalVAT.Checked;
			Settings.ShowTotalPoints = chkShowTotalPoints.Checked;
			Settings.ShowRowDiscount = chkShowRowDiscount.Checked;
			Settings.ShowDiscount = chkShowDiscount.Checked;
			Settings.ShowTotalDiscount_ = chkShowTotalDiscount_.Checked;
			Settings.ShowTotalCommision = chkShowTotalCommision.Checked;
			Settings.ShowTotalReturnPrice = chkShowTotalReturnPrice.Checked;
			Settings.ShowTotalReturnPoints = chkShowTotalReturnPoints.Checked;
			Settings.ShowTotalDepositReturnPrice = chkShowTotalDepositReturnPrice.Checked;
			Settings.ShowTotalRentPrice = chkShowTotalRentPrice.Checked;
			Settings.ShowTotalRentReturnPrice = chkShowTotalRentReturnPrice.Checked;
			Settings.ShowMessage = chkShowMessage.Checked;
			Settings.ShowStockCardPicture = chkShowStockCardPicture.Checked;
			// VAT allocation flags are written only for a DifferentType screen or a Price screen.
			// On any other screen the stored values are not touched here, and
			// lvVATAllocations_Resize is not called.
			if (DifferentType || ScreenType == CQuickScreenType.Price) {
				Settings.ShowVATAllocations = chkShowVATAllocations.Checked;
				Settings.ShowTotalPrice_ = chkShowTotalPrice_.Checked;
				Settings.ShowTotalVAT_ = chkShowTotalVAT_.Checked;
				Settings.ShowNetTotalPrice__ = chkShowNetTotalPrice__.Checked;
				// Called with null sender and null event args, so this handler on the Form must
				// work without either.
				Form.lvVATAllocations_Resize(null, null);
			}
			Settings.ShowBarcode_ = chkShowBarcode_.Checked;
			Settings.ShowSerialNo = chkShowSerialNo.Checked;
			Settings.ShowStockName = chkShowStockName.Checked;
			Settings.ShowStockName2 = chkShowStockName2.Checked;
			Settings.ShowExtraInfo = chkShowExtraInfo.Checked;
			Settings.ShowSpecialCode = chkShowSpecialCode.Checked;
			Settings.ShowTrademarkName = chkShowTrademarkName.Checked;
			Settings.ShowGroupName = chkShowGroupName.Checked;
			Settings.ShowSeasonName = chkShowSeasonName.Checked;
			Settings.ShowSectionName = chkShowSectionName.Checked;
			Settings.ShowColorName = chkShowColorName.Checked;
			Settings.ShowSizeName = chkShowSizeName.Checked;
			Settings.ShowAmount = chkShowAmount.Checked;
			Settings.ShowDepotAmount = chkShowDepotAmount.Checked;
			Settings.ShowStockAmount = chkShowStockAmount.Checked;
			Settings.ShowUnitName = chkShowUnitName.Checked;
			Settings.ShowPrice_ = chkShowPrice_.Checked;
			Settings.ShowVAT = chkShowVAT.Checked;
			Settings.ShowVATPrice = chkShowVATPrice.Checked;
			Settings.ShowTotalVAT__ = chkShowTotalVAT__.Checked;
			Settings.ShowPoints = chkShowPoints.Checked;
			Settings.ShowTotalPoints_ = chkShowTotalPoints_.Checked;
			Settings.ShowDiscountPercentages = chkShowDiscountPercentages.Checked;
			Settings.ShowDiscount__ = chkShowDiscount__.Checked;
			Settings.ShowTotalDiscount = chkShowTotalDiscount.Checked;
			Settings.ShowPriceWithoutVAT = chkShowPriceWithoutVAT.Checked;
			Settings.ShowTotalPriceWithoutVAT_ = chkShowTotalPriceWithoutVAT_.Checked;
			Settings.ShowNetPrice = chkShowNetPrice.Checked;
			Settings.ShowNetTotalPrice_ = chkShowNetTotalPrice_.Checked;
			Settings.ShowNetTLPrice = chkShowNetTLPrice.Checked;
			Settings.ShowNetTotalTLPrice_ = chkShowNetTotalTLPrice_.Checked;
			Settings.ShowTotalPrice__ = chkShowTotalPrice__.Checked;
			Settings.ShowPersonnelNo = chkShowPersonnelNo.Checked;
			Settings.ShowPersonnelName = chkShowPersonnelName.Checked;
			// Unlike the other resize calls, this one passes the item list itself as the sender.
			// It runs on every screen type, after all item column flags above are assigned.
			Form.lvItems_Resize(Form.lvItems, null);
			// The order list group, with its column flags and the lvOrders resize, applies only
			// when DifferentType is set. For other screens these settings keep their earlier
			// values.
			if (DifferentType) {
				Settings.ShowOrderList = chkShowOrderList.Checked;
				Settings.ShowReceiptNo_ = chkShowReceiptNo_.Checked;
				Settings.ShowReceiptDateTime = chkShowReceiptDateTime.Checked;
				Settings.ShowCurrentName = chkShowCurrentName.Checked;
				Settings.ShowPersonnelName_ = chkShowPersonnelName_.Checked;
				Settings.ShowUserName_ = chkShowUserName_.Checked;
				Settings.ShowDepotName_ = chkShowDepotName_.Checked;
				Settings.ShowCurrencyCode__ = chkShowCurrencyCode__.Checked;
				Settings.ShowTotalPrice = chkShowTotalPrice.Checked;
				Settings.ShowRowDiscount_ = chkShowRowDiscount_.Checked;
				Settings.ShowDiscount_ = chkShowDiscount_.Checked;
				Settings.ShowTotalCommision_ = chkShowTotalCommision_.Checked;
				Settings.ShowNetTotalPrice = chkShowNetTotalPrice.Checked;
				Settings.ShowMessage_ = chkShowMessage_.Checked;
				Form.lvOrders_Resize(null, null);
			}
			bool oldSortByStockName = Settings.SortByStockName;
			Settings.ShowStockCardShortcutList = chkShowStockCardShortcutList.Checked;
			Settings.ShowBarcode = chkShowBarcode.Checked;
			Settings.ShowStockName_ = chkShowStockName_.Checked;
			Settings.ShowStockName2_ = chkShowStockName2_.Checked;
			Settings.ShowSpecialCode__ = chkShowSpecialCode__.Checked;
			Settings.ShowPrice = chkShowPrice.Checked;
			Settings.ShowCurrencyCode_ = chkShowCurrencyCode_.Checked;
			Settings.ShowUnitName_ = chkShowUnitName_.Checked;
			Settings.ShowColorName_ = chkShowColorName_.Checked;
			Settings.ShowSizeName_ = chkShowSizeName_.Checked;
			Settings.ShowPackageAmount_ = chkShowPackageAmount_.Checked;
			Settings.SortByStockName = chkSortByStockName.Checked;
			// A property column is stored as shown only when its box is checked and the box has a
			// non-empty caption. A checked box whose Text is null or empty stores false.
			Settings.ShowProperty1_ = chkShowProperty1_.Checked && !string.IsNullOrEmpty(chkShowProperty1_.Text);
			Settings.ShowProperty2_ = chkShowProperty2_.Checked && !string.IsNullOrEmpty(chkShowProperty2_.Text);
			Settings.ShowProperty3_ = chkShowProperty3_.Checked && !string.IsNullOrEmpty(chkShowProperty3_.Text);
			Settings.ShowProperty4_ = chkShowProperty4_.Checked && !string.IsNullOrEmpty(chkShowProperty4_.Text);
			Settings.ShowProperty5_ = chkShowProperty5_.Checked && !string.IsNullOrEmpty(chkShowProperty5_.Text);
			Settings.ShowProperty6_ = chkShowProperty6_.Checked && !string.IsNullOrEmpty(chkShowProperty6_.Text);
			Settings.ShowProperty7_ = chkShowProperty7_.Checked && !string.IsNullOrEmpty(chkShowProperty7_.Text);
			Settings.ShowProperty8_ = chkShowProperty8_.Checked && !string.IsNullOrEmpty(chkShowProperty8_.Text);
			Settings.ShowProperty9_ = chkShowProperty9_.Checked && !string.IsNullOrEmpty(chkShowProperty9_.Text);
			Settings.ShowProperty10_ = chkShowProperty10_.Checked && !string.IsNullOrEmpty(chkShowProperty10_.Text);
			if (oldSortByStockName != Settings.SortByStockName) {
				Form.FillStockCardShortcutList();
			}
			// The resize always runs, whether or not a refill happened, so column visibility
			// changes take effect even when the sort order did not change.
			Form.lvStockCardShortcuts_Resize(null, null);
			// The print font is read from the font button's own Font property and wrapped in a new
			// CFont.
			Settings.PrintInfo.Font = new CFont(btnPrintFont.Font);
            // The up-down Value is a decimal, and the int cast truncates toward zero, so 80.9 is
            // stored as 80.
            Settings.PrintInfo.PaperWidth = (int)udPaperWidth.Value;
            Settings.PrintInfo.PaperHeight = (int)udPaperHeight.Value;
            // The combo's item order must match the declaration order of Orientation, because the
            // selected index is cast straight to the enum.
            Settings.PrintInfo.Orientation = (Orientation)cmbOrientation.SelectedIndex;
            // These spacing values go from decimal to float, so very precise decimals may be
            // rounded slightly.
            Settings.PrintInfo.RowSpace = (float)udRowSpace.Value;
            Settings.PrintInfo.PaperLeftSpace = (float)udPaperLeftSpace.Value;
            Settings.PrintInfo.PaperTopSpace = (float)udPaperTopSpace.Value;
            Settings.PrintInfo.LeftSpace = (float)udLeftSpace.Value;
            Settings.PrintInfo.TopSpace = (float)udTopSpace.Value;
            Settings.PrintInfo.ScaleWidth = chkScaleWidth.Checked;
            Settings.PrintInfo.PrintToContinuousPaper = chkPrintToContinuousPaper.Checked;
            Settings.PrintInfo.UseListFontStyle = chkUseListFontStyle.Checked;

            Settings.FixedText = txtFixedText.Text;
            Settings.PrintGrouped = chkPrintGrouped.Checked;
            Settings.PrintBarcodeText = chkPrintBarcodeText.Checked;
            Settings.PrintDepotName = chkPrintDepotName.Checked;
            Settings.PrintReceiptType = chkPrintReceiptType.Checked;
            Settings.PrintReceiptNo = chkPrintReceiptNo.Checked;
            Settings.PrintReceiptDateTime = chkPrintReceiptDateTime.Checked;
            Settings.PrintDocumentNo = chkPrintDocumentNo.Checked;
            Settings.PrintDocumentNo2 = chkPrintDocumentNo2.Checked;

            Settings.PrintTotalAmount = chkPrintTotalAmount.Checked;
            Settings.PrintTotalPoints = chkPrintTotalPoints.Checked;
            Settings.PrintReturnTotalPrice = chkPrintReturnTotalPrice.Checked;
            Settings.PrintReturnTotalPoints = chkPrintReturnTotalPoints.Checked;
            Settings.PrintDepositReturnTotalPrice = chkPrintDepositReturnTotalPrice.Checked;
            Settings.PrintRentTotalPrice = chkPrintRentTotalPrice.Checked;
            Settings.PrintRentReturnTotalPrice = chkPrintRentReturnTotalPrice.Checked;
            Settings.PrintTotalVAT = chkPrintTotalVAT.Checked;
            Settings.PrintTotalPrice = chkPrintTotalPrice.Checked;
            Settings.PrintRowDiscount = chkPrintRowDiscount.Checked;			
            Settings.PrintDiscount = chkPrintDiscount.Checked;			
            Settings.PrintCommision = chkPrintCommision.Checked;			
            Settings.PrintNetTotalPrice = chkPrintNetTotalPrice.Checked;
            Settings.PrintCurrencyCodePrice = chkPrintCurrencyCodePrice.Checked;
            Settings.PrintCurrentCurrencyCodePrice = chkPrintCurrentCurrencyCodePrice.Checked;
			Settings.PrintCurrencyTotalPrice = chkPrintCurrencyTotalPrice.Checked;
			Settings.PrintCurrentPicture = chkPrintCurrentPicture.Checked;
			Settings.PrintJoinedAmountAndBarcode = chkPrintJoinedAmountAndBarcode.Checked;
			Settings.PrintBarcode = chkPrintBarcode.Checked;
			Settings.PrintAmountLikeBarcode = chkPrintAmountLikeBarcode.Checked;
			// The payment screen options and the eight money button amounts are written only when
			// DifferentType is set. Each amount is parsed from its text box by
			// CConverter.ToDecimal.
			if (DifferentType) {
				Settings.WhenCashPaymentShowRemainderForm = chkWhenCashPaymentShowRemainderForm.Checked;
				Settings.WhenTicketPaymentShowRemainderForm = chkWhenTicketPaymentShowRemainderForm.Checked;
				Settings.ShowExactTotalButton = chkShowExactTotalButton.Checked;
				Settings.ShowMoneyButtons = chkShowMoneyButtons.Checked;
				Settings.Money1 = CConverter.ToDecimal(txtMoney1.Text);
				Settings.Money2 = CConverter.ToDecimal(txtMoney2.Text);
				Settings.Money3 = CConverter.ToDecimal(txtMoney3.Text);
				Settings.Money4 = CConverter.ToDecimal(txtMoney4.Text);
				Settings.Money5 = CConverter.ToDecimal(txtMoney5.Text);
				Settings.Money6 = CConverter.ToDecimal(txtMoney6.Text);
				Settings.Money7 = CConverter.ToDecimal(txtMoney7.Text);
				Settings.Money8 = CConverter.ToDecimal(txtMoney8.Text);
			}
			// Each warn type combo must list its items in the same order as CQuickScreenWarnType
			// is declared, since SelectedIndex is cast to it directly.
			Settings.CashWarnType = (CQuickScreenWarnType)cmbCashWarnType.SelectedIndex;
			Settings.CreditCardWarnType = (CQuickScreenWarnType)cmbCreditCardWarnType.SelectedIndex;
			Settings.TicketWarnType = (CQuickScreenWarnType)cmbTicketWarnType.SelectedIndex;
			Settings.OnCreditWarnType = (CQuickScreenWarnType)cmbOnCreditWarnType.SelectedIndex;
			Settings.NormalWarnType = (CQuickScreenWarnType)cmbNormalWarnType.SelectedIndex;
			Settings.OrderWarnType = (CQuickScreenWarnType)cmbOrderWarnType.SelectedIndex;
			Settings.ReturnWarnType = (CQuickScreenWarnType)cmbReturnWarnType.SelectedIndex;
			Settings.DepositReturnWarnType = (CQuickScreenWarnType)cmbDepositReturnWarnType.SelectedIndex;
			Settings.RentWarnType = (CQuickScreenWarnType)cmbRentWarnType.SelectedIndex;
			Settings.RentReturnWarnType = (CQuickScreenWarnType)cmbRentReturnWarnType.SelectedIndex;
			Settings.WarnBeforeEntry = chkWarnBeforeEntry.Checked;
			Settings.WarnBeforeExit = chkWarnBeforeExit.Checked;
			Settings.WarnBeforeDepositEntry = chkWarnBeforeDepositEntry.Checked;
			Settings.WarnBeforeDepositExit = chkWarnBeforeDepositExit.Checked;
			Settings.WarnBeforeRentEntry = chkWarnBeforeRentEntry.Checked;
			Settings.WarnBeforeRentExit = chkWarnBeforeRentExit.Checked;
			Settings.WarnBeforeProductionEntry = chkWarnBeforeProductionEntry.Checked;
			Settings.WarnBeforeProductionExit = chkWarnBeforeProductionExit.Checked;
			Settings.WarnBeforeWaste = chkWarnBeforeWaste.Checked;
			Settings.WarnBeforeDepositWaste = chkWarnBeforeDepositWaste.Checked;
			Settings.WarnBeforeRentWaste = chkWarnBeforeRentWaste.Checked;
			Settings.WarnBeforeCountMuch = chkWarnBeforeCountMuch.Checked;
			Settings.WarnBeforeCountLess = chkWarnBeforeCountLess.Checked;
			Settings.WarnBeforeDepositCountMuch = chkWarnBeforeDepositCountMuch.Checked;
			Settings.WarnBeforeDepositCountLess = chkWarnBeforeDepositCountLess.Checked;
			Settings.WarnBeforeRentCountMuch = chkWarnBeforeRentCountMuch.Checked;
			Settings.WarnBeforeRentCountLess = chkWarnBeforeRentCountLess.Checked;
			Settings.WarnBeforeOpen = chkWarnBeforeOpen.Checked;
			Settings.WarnBeforeDepositOpen = chkWarnBeforeDepositOpen.Checked;
			Settings.WarnBeforeRentOpen = chkWarnBeforeRentOpen.Checked;
			Settings.WarnBeforeProduce = chkWarnBeforeProduce.Checked;
			Settings.WarnBeforeTransfer = chkWarnBeforeTransfer.Checked;
			Settings.WarnBeforeCount = chkWarnBeforeCount.Checked;
			Settings.WarnBeforeDepositCount = chkWarnBeforeDepositCount.Checked;
			Settings.WarnBeforeRentCount = chkWarnBeforeRentCount.Checked;
			Settings.OnErrorMustClickWithMouse = chkOnErrorMustClickWithMouse.Checked;
			Settings.WarnIfPriceIsZero = chkWarnIfPriceIsZero.Checked;
			Settings.WarnBeforeDelete = chkWarnBeforeDelete.Checked;
			Settings.WarnBeforeApplyDiscount = chkWarnBeforeApplyDiscount.Checked;
			Settings.WarnWithSound = chkWarnWithSound.Checked;
			// Both sound file paths are stored as typed, with no check here that the files exist.
			Settings.SuccessSoundFile = txtSuccessSoundFile.Text;
			Settings.ErrorSoundFile = txtErrorSoundFile.Text;
			Settings.ShowMarque = chkShowMarque.Checked;
			Settings.Marque = txtMarque.Text;
			// The trackbar Value is an int, and it is stored even when the marquee is turned off
			// and the trackbar is disabled.
			Settings.MarqueWaitTime = tbMarqueWaitTime.Value;
			Settings.AutoClearScreen = chkAutoClearScreen.Checked;
			Settings.AutoClearScreenWaitTime = tbAutoClearScreenWaitTime.Value;
			// Each depot and currency combo must have a SelectedValue that is a boxed int.
			// Unboxing null or another type throws, and the save is then skipped.
			Settings.DefaultDepotNo = (int)cmbDefaultDepotNo.SelectedValue;
			Settings.DefaultSourceDepotNo = (int)cmbDefaultSourceDepotNo.SelectedValue;
			Settings.DefaultTargetDepotNo = (int)cmbDefaultTargetDepotNo.SelectedValue;
			Settings.DefaultCurrencyNo = (int)cmbDefaultCurrencyNo.SelectedValue;
			// Price types and the auto detail type rely on combo item order matching the enum
			// order, exactly as the warn types above do.
			Settings.UsedSellPrice = (CPriceType)cmbUsedSellPrice.SelectedIndex;
			Settings.UsedBuyPrice = (CPriceType)cmbUsedBuyPrice.SelectedIndex;
			Settings.AutoDetailShowType = (CAutoDetailShowType)cmbAutoDetailShowType.SelectedIndex;
			// The shortcut combo's items must be Shortcut values, because SelectedItem is cast
			// directly. A null selection cannot be unboxed to this enum.
			Settings.ShortcutToRunAfterSell = (Shortcut)cmbShortcutToRunAfterSell.SelectedItem;
			Settings.GroupItems = chkGroupItems.Checked;
			Settings.DeleteWithDeleteKey = chkDeleteWithDeleteKey.Checked;
			Settings.PreviewAfterSell = chkPreviewAfterSell.Checked;
			Settings.PrintAfterSell = chkPrintAfterSell.Checked;
			Settings.PrintReceiptAfterSell = chkPrintReceiptAfterSell.Checked;
			Settings.QuickPrintReceiptAfterSell = chkQuickPrintReceiptAfterSell.Checked;
			Settings.WarnBeforePrintReceiptIfCurrentNotSelected = chkWarnBeforePrintReceiptIfCurrentNotSelected.Checked;
			Settings.ProcessDoubleMultiply = chkProcessDoubleMultiply.Checked;
			Settings.CreateNewReceiptAfterReadHandTerminal = chkCreateNewReceiptAfterReadHandTerminal.Checked;
			Settings.CanChooseCurrentByCurrentNo = chkCanChooseCurrentByCurrentNo.Checked;
			Settings.CanChoosePersonnelByPersonnelNo = chkCanChoosePersonnelByPersonnelNo.Checked;
			Settings.CanSetAmountByAsterix = chkCanSetAmountByAsterix.Checked;
			Settings.ApplyPaymentDiscountAutomatically = chkApplyPaymentDiscountAutomatically.Checked;
			Settings.ApplyCampaignAutomatically = chkApplyCampaignAutomatically.Checked;
			Settings.RoundTotalPriceAndSetToDiscountAutomatically = chkRoundTotalPriceAndSetToDiscountAutomatically.Checked;
			Settings.BringLastUsedPriceIfCurrentSelected = chkBringLastUsedPriceIfCurrentSelected.Checked;
			Settings.BringLastUsedPriceIfCurrentNotSelected = chkBringLastUsedPriceIfCurrentNotSelected.Checked;
			Settings.ShowChangeReciptInfoFormBeforeSave = chkShowChangeReciptInfoFormBeforeSave.Checked;
			Settings.ShowChooseDepotFormBeforeSave = chkShowChooseDepotFormBeforeSave.Checked;
			Settings.ShowExplanationFormBeforeSave = chkShowExplanationFormBeforeSave.Checked;
			Settings.ShowExplanationFormAfterOrder = chkShowExplanationFormAfterOrder.Checked;
			Settings.ShowSerialNoFormAfterChooseStockCard = chkShowSerialNoFormAfterChooseStockCard.Checked;
			Settings.ShowExtraInfoFormAfterChooseStockCard = chkShowExtraInfoFormAfterChooseStockCard.Checked;
			Settings.ShowDetailDetailsFormAfterChooseStockCard = chkShowDetailDetailsFormAfterChooseStockCard.Checked;
			// This flag is saved from the checkbox state even while the checkbox is hidden. Ctrl+R
			// only changes whether it is visible.
			Settings.ShowAdvertisement = chkShowAdvertisement.Checked;
			Settings.ShowListTitles = chkShowListTitles.Checked;
			Settings.ShowDirectorText = chkShowDirectorText.Checked;
			Settings.ShowTotalTLPrice = chkShowTotalTLPrice.Checked;
			Settings.ShowButtons = chkShowButtons.Checked;
			// Each color setting receives the result of Copy() on the form's color field rather
			// than the field itself.
			Settings.ItemsColor = ItemsColor.Copy();
			Settings.OrdersColor = OrdersColor.Copy();
			Settings.StockCardShortcutsColor = StockCardShortcutsColor.Copy();
			Settings.InfosColor = InfosColor.Copy();
			Settings.VATAllocationsColor = VATAllocationsColor.Copy();
			Settings.MarqueColor = MarqueColor.Copy();
			Settings.ReturnColor = ReturnColor.Copy();
			Settings.DepositReturnColor = DepositReturnColor.Copy();
			Settings.RentColor = RentColor.Copy();
			Settings.RentReturnColor = RentReturnColor.Copy();
			Settings.FreeColor = FreeColor.Copy();
			Settings.StockCardImageTitleColor = StockCardImageTitleColor.Copy();
			Settings.ListTitlesColor = ListTitlesColor.Copy();
			Settings.DirectorTextColor = DirectorTextColor.Copy();
			Settings.BarcodeDisplayColor = BarcodeDisplayColor.Copy();
			Settings.AmountDisplayColor = AmountDisplayColor.Copy();
			Settings.TotalAmountDisplayColor = TotalAmountDisplayColor.Copy();
			Settings.TotalPriceDisplayColor = TotalPriceDisplayColor.Copy();
			Settings.ShowSummaryOnSlideForm = chkShowSummaryOnSlideForm.Checked;
			// Persists the settings under the current ScreenType, and only after every assignment
			// above. SetSettings on the Form is called after saving.
			Settings.Save(ScreenType);
			Form.SetSettings();
			// The DialogResult is set before Close, so the code that showed this dialog modally
			// receives OK.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Nothing is written to Settings on this path, so any edits made in the controls are
		/// dropped.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

        /// <summary>
        /// The base handler runs first. Ctrl+R then toggles the advertisement checkbox between
        /// hidden and visible, and each press flips it again.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            base.OnKeyDown(e);
            if (e.Control && e.KeyCode == Keys.R) {
                chkShowAdvertisement.Visible = !chkShowAdvertisement.Visible;
            }
        }

		private void chkShowMarque_CheckedChanged(object sender, EventArgs e) {
			lblMarque.Enabled = chkShowMarque.Checked;
			txtMarque.Enabled = chkShowMarque.Checked;
			lblMarqueWaitTime.Enabled = chkShowMarque.Checked;
			tbMarqueWaitTime.Enabled = chkShowMarque.Checked;
			lblMarqueWaitTimeValue.Enabled = chkShowMarque.Checked;
		}

		private void chkAutoClearScreen_CheckedChanged(object sender, EventArgs e) {
			lblAutoClearScreenWaitTime.Enabled = chkAutoClearScreen.Checked;
			tbAutoClearScreenWaitTime.Enabled = chkAutoClearScreen.Checked;
			lblAutoClearScreenWaitTimeValue.Enabled = chkAutoClearScreen.Checked;
		}

		/// <summary>
		/// Enables the shortcut list's sub-options only while the list is shown. Price and currency
		/// code also need a DifferentType or Price screen, the same condition used for the VAT
		/// group in btnOk_Click. Disabled boxes still have their Checked state saved.
		/// </summary>
		private void chkShowStockCardShortcutList_CheckedChanged(object sender, EventArgs e) {
			chkShowBarcode.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowStockName_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowStockName2_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowSpecialCode__.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowPrice.Enabled = chkShowStockCardShortcutList.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
			chkShowCurrencyCode_.Enabled = chkShowStockCardShortcutList.Checked && (DifferentType || ScreenType == CQuickScreenType.Price);
			chkShowUnitName_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowColorName_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowSizeName_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowPackageAmount_.Enabled = chkShowStockCardShortcutList.Checked;
			chkSortByStockName.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty1_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty2_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty3_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty4_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty5_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty6_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty7_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty8_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty9_.Enabled = chkShowStockCardShortcutList.Checked;
			chkShowProperty10_.Enabled = chkShowStockCardShortcutList.Checked;
		}

		/// <summary>
		/// Opens the paper chooser with a new PrintDocument and the current width and height. Both
		/// values are written back only when the chooser returns OK, so cancelling leaves them
		/// unchanged. A returned size outside an up-down's Minimum to Maximum range makes the
		/// assignment throw.
		/// </summary>
		private void btnChoosePaperWidth_Click(object sender, EventArgs e) {
			using (PrintDocument pd = new PrintDocument()) {
				using (CfrmChoosePaper fChoosePaper = new CfrmChoosePaper(pd, (int)udPaperWidth.Value, (int)udPaperHeight.Value)) {
					if (fChoosePaper.ShowDialog(this) == DialogResult.OK) {
						udPaperWidth.Value = (decimal)fChoosePaper.PaperWidth;
						udPaperHeight.Value = (decimal)fChoosePaper.PaperHeight;
					}
				}
			}
		}

		/// <summary>
		/// The height button reuses the width handler, which opens the chooser for both dimensions.
		/// It passes null for sender and args, and that handler reads neither.
		/// </summary>
		private void btnChoosePaperHeight_Click(object sender, EventArgs e) {
			btnChoosePaperWidth_Click(null, null);
		}

		/// <summary>
		/// Enables the order list's column options only while the order list is checked.
		/// btnOk_Click saves them only on a DifferentType screen.
		/// </summary>
		private void chkShowOrderList_CheckedChanged(object sender, EventArgs e) {
			chkShowReceiptNo_.Enabled = chkShowOrderList.Checked;
			chkShowReceiptNo_.Enabled = chkShowOrderList.Checked;
			chkShowReceiptDateTime.Enabled = chkShowOrderList.Checked;
			chkShowCurrentName.Enabled = chkShowOrderList.Checked;
			chkShowPersonnelName_.Enabled = chkShowOrderList.Checked;
			chkShowUserName_.Enabled = chkShowOrderList.Checked;
			chkShowDepotName_.Enabled = chkShowOrderList.Checked;
			chkShowCurrencyCode__.Enabled = chkShowOrderList.Checked;
			chkShowTotalPrice.Enabled = chkShowOrderList.Checked;
			chkShowRowDiscount_.Enabled = chkShowOrderList.Checked;
			chkShowDiscount_.Enabled = chkShowOrderList.Checked;
			chkShowTotalCommision_.Enabled = chkShowOrderList.Checked;
			chkShowNetTotalPrice.Enabled = chkShowOrderList.Checked;
			chkShowMessage_.Enabled = chkShowOrderList.Checked;
		}
	}
}
