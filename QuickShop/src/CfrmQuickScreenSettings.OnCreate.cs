/*
 * Prepares the quick-screen settings dialog for the current ScreenType and fills it from Settings.
 * It first localizes captions. It then fills the object list and the combo boxes and copies the
 * stored values into checkboxes, numeric boxes, track bars and text boxes. After that it enables,
 * hides or disposes controls according to the screen type. Last, it calls the change handlers
 * directly so that dependent controls match the loaded values. DifferentType is computed once near
 * the start and is true only for Sell and Buy. Many later branches test either DifferentType or
 * DifferentType together with Price. Data sources and ranges are set before any value is assigned,
 * because both selection by index or value and NumericUpDown.Value depend on them.
 */
using Framework.Misc.ExternalTool;
using Framework.Utils;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmQuickScreenSettings : CfrmBaseForm
    {
        /// <summary>
        /// Reads ScreenType, Settings, ColorIndexNames and the depot and currency tables, so these
        /// must be ready before the form is built. Any value assignment that falls outside a
        /// control's range, or an index past the end of ColorIndexNames, throws here instead of
        /// being skipped.
        /// </summary>
        private void OnCreateForm()
        {
            // Captions are localized before the two string.Format calls below, because those calls
            // treat the checkbox's current text as the format pattern.
            SetLanguage();

            // The current caption is used as a composite format string, so a {0} in it is replaced
            // by the configured extra-info caption. A caption with unmatched braces makes
            // string.Format throw FormatException.
            chkShowExtraInfo.Text = string.Format(chkShowExtraInfo.Text, CCommon.SystemSettings.ExtraInfoCaption);
            chkShowExtraInfoFormAfterChooseStockCard.Text = string.Format(chkShowExtraInfoFormAfterChooseStockCard.Text,
                CCommon.SystemSettings.ExtraInfoCaption);

            // True for Sell and Buy only. Price, Stock, Depot, Count and any other type give
            // false, and most enable rules below are written in terms of this flag.
            DifferentType = ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Buy;

            // The list is cleared and refilled in ColorIndexNames order, then trimmed by value.
            // Removal goes by name, not by position. ColorIndexNames[4] therefore names the same
            // entry even after ColorIndexNames[1] has already left the list.
            lbObjects.Items.Clear();
            foreach (string itemColorIndexName in ColorIndexNames)
                lbObjects.Items.Add(itemColorIndexName);
            if (!DifferentType)
            {
                // Every non-Sell/Buy screen drops entry 1. Price keeps everything else. Other
                // types also drop 4 to 9 and 17; a Stock screen, for example, loses eight entries
                // in total. ColorIndexNames must hold at least 18 names for this branch, or the
                // indexer throws.
                lbObjects.Items.Remove(ColorIndexNames[1]);
                if (ScreenType != CQuickScreenType.Price)
                {
                    lbObjects.Items.Remove(ColorIndexNames[4]);
                    lbObjects.Items.Remove(ColorIndexNames[5]);
                    lbObjects.Items.Remove(ColorIndexNames[6]);
                    lbObjects.Items.Remove(ColorIndexNames[7]);
                    lbObjects.Items.Remove(ColorIndexNames[8]);
                    lbObjects.Items.Remove(ColorIndexNames[9]);
                    lbObjects.Items.Remove(ColorIndexNames[17]);
                }
            }
            else if (ScreenType == CQuickScreenType.Buy)
            {
                // Buy drops only entries 7 and 8, and Sell keeps the full list.
                lbObjects.Items.Remove(ColorIndexNames[7]);
                lbObjects.Items.Remove(ColorIndexNames[8]);
            }

            // Ranges are widened before the stored values are assigned further down, because
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, and
            // the default Maximum is 100. Paper width and height must be at least 1, so a stored 0
            // throws. The spacing boxes keep the default Minimum of 0, so a negative stored
            // spacing also throws.
            udPaperWidth.Maximum = int.MaxValue;
            udPaperWidth.Minimum = 1;
            udPaperHeight.Maximum = int.MaxValue;
            udPaperHeight.Minimum = 1;
            udRowSpace.Maximum = decimal.MaxValue;
            udPaperLeftSpace.Maximum = decimal.MaxValue;
            udPaperTopSpace.Maximum = decimal.MaxValue;
            udLeftSpace.Maximum = decimal.MaxValue;
            udTopSpace.Maximum = decimal.MaxValue;

            // ValueMember and DisplayMember are set before DataSource, so the binding picks up the
            // DepotNo/DepotName columns when the list is attached. The default, source and target
            // combos each get their own table. Combos bound to one shared list share a
            // CurrencyManager, and their selections would then move together.
            cmbDefaultDepotNo.ValueMember = "DepotNo";
            cmbDefaultDepotNo.DisplayMember = "DepotName";
            cmbDefaultDepotNo.DataSource = CCommon.dtDepots;
            cmbDefaultSourceDepotNo.ValueMember = "DepotNo";
            cmbDefaultSourceDepotNo.DisplayMember = "DepotName";
            cmbDefaultSourceDepotNo.DataSource = dtSourceDepots;
            cmbDefaultTargetDepotNo.ValueMember = "DepotNo";
            cmbDefaultTargetDepotNo.DisplayMember = "DepotName";
            cmbDefaultTargetDepotNo.DataSource = dtTargetDepots;
            // dtCurrencies is filled through the ref parameter here and must be loaded before it
            // is bound to the currency combo.
            CCommon.LoadCurrencies(ref dtCurrencies, true);
            cmbDefaultCurrencyNo.ValueMember = "CurrencyNo";
            cmbDefaultCurrencyNo.DisplayMember = "CurrencyCode";
            cmbDefaultCurrencyNo.DataSource = dtCurrencies;
            // The sell and buy price combos each receive a separate array from their own call.
            // Each is later positioned with the integer value of its price enum, so the order of
            // PriceTypes must follow that enum.
            cmbUsedSellPrice.DataSource =
                CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes, CCommon.LanguageIndex);
            cmbUsedBuyPrice.DataSource =
                CLanguageHelper.GetLanguageArray(CDefinitions.PriceTypes, CCommon.LanguageIndex);

            // CDefinitions.AutoDetailShowTypes is indexed as [type][language]. For non-Sell/Buy
            // screens only the first two types are offered. A stored AutoDetailShowType of 2 or
            // more then has no matching item when SetSelectedIndex is applied.
            string[] autoDetailShowTypes = CLanguageHelper.GetLanguageArray(CDefinitions.AutoDetailShowTypes, CCommon.LanguageIndex);
            if (!DifferentType)
            {
                autoDetailShowTypes = new string[2];
                autoDetailShowTypes[0] = CDefinitions.AutoDetailShowTypes[0][CCommon.LanguageIndex];
                autoDetailShowTypes[1] = CDefinitions.AutoDetailShowTypes[1][CCommon.LanguageIndex];
            }
            cmbAutoDetailShowType.DataSource = autoDetailShowTypes;
            // The items are the boxed Shortcut enum values, which lets the stored Shortcut be
            // selected later by SelectedItem equality.
            cmbShortcutToRunAfterSell.DataSource = Enum.GetValues(typeof(Shortcut));
            cmbOrientation.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.Orientations, CCommon.LanguageIndex);
            // All ten warn-type combos are filled from the same definition list. Each one is
            // positioned by the integer value of its own warn-type setting, so the list order must
            // follow that enum.
            cmbCashWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbCreditCardWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbTicketWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbOnCreditWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbNormalWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbOrderWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbReturnWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbDepositReturnWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbRentWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);
            cmbRentReturnWarnType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.QuickScreenWarnTypes, CCommon.LanguageIndex);

            // Each checkbox is paired with the Settings property of exactly the same name. Names
            // that differ only by trailing underscores, such as chkShowTotalVAT, chkShowTotalVAT_
            // and chkShowTotalVAT__, are separate options. Crossing two of them would load the
            // wrong flag without any error. Assigning Checked raises CheckedChanged only when the
            // value actually changes.
            chkShowInfos.Checked = Settings.ShowInfos;
            chkShowCurrentNoAndName.Checked = Settings.ShowCurrentNoAndName;
            chkShowSpecialCode_.Checked = Settings.ShowSpecialCode_;
            chkShowCurrentCurrencyCode.Checked = Settings.ShowCurrentCurrencyCode;
            chkShowCurrentCurrencyPrice.Checked = Settings.ShowCurrentCurrencyPrice;
            chkShowCurrentRemainder.Checked = Settings.ShowCurrentRemainder;
            chkShowLastCurrentReceiptType.Checked = Settings.ShowLastCurrentReceiptType;
            chkShowLastCurrentReceiptDateTime.Checked = Settings.ShowLastCurrentReceiptDateTime;
            chkShowLastCurrentReceiptPrice.Checked = Settings.ShowLastCurrentReceiptPrice;
            chkShowLastRemainder.Checked = Settings.ShowLastRemainder;
            chkShowCurrentLimit.Checked = Settings.ShowCurrentLimit;
            chkShowCurrentRemainingLimit.Checked = Settings.ShowCurrentRemainingLimit;
            chkShowCurrentPoints.Checked = Settings.ShowCurrentPoints;
            chkShowCurrentPicture.Checked = Settings.ShowCurrentPicture;
            chkShowPersonnelNoAndName.Checked = Settings.ShowPersonnelNoAndName;
            chkShowCreditCardCommision.Checked = Settings.ShowCreditCardCommision;
            chkShowTicketCommision.Checked = Settings.ShowTicketCommision;
            chkShowOnCreditCommision.Checked = Settings.ShowOnCreditCommision;
            chkShowDepotName.Checked = Settings.ShowDepotName;
            chkShowReceiptType.Checked = Settings.ShowReceiptType;
            chkShowReceiptNo.Checked = Settings.ShowReceiptNo;
            chkShowReceiptDateTime_.Checked = Settings.ShowReceiptDateTime_;
            chkShowDocumentType.Checked = Settings.ShowDocumentType;
            chkShowDocumentNo.Checked = Settings.ShowDocumentNo;
            chkShowDocumentDateTime.Checked = Settings.ShowDocumentDateTime;
            chkShowDocumentNo2.Checked = Settings.ShowDocumentNo2;
            chkShowDocumentDateTime2.Checked = Settings.ShowDocumentDateTime2;
            chkShowSendDateTime.Checked = Settings.ShowSendDateTime;
            chkShowCurrencyCode.Checked = Settings.ShowCurrencyCode;
            chkShowCurrencyPrice.Checked = Settings.ShowCurrencyPrice;
            chkShowCurrencyTotalPrice.Checked = Settings.ShowCurrencyTotalPrice;
            chkShowTotalPriceWithoutVAT.Checked = Settings.ShowTotalPriceWithoutVAT;
            chkShowTotalVAT.Checked = Settings.ShowTotalVAT;
            chkShowTotalPoints.Checked = Settings.ShowTotalPoints;
            chkShowRowDiscount.Checked = Settings.ShowRowDiscount;
            chkShowDiscount.Checked = Settings.ShowDiscount;
            chkShowTotalDiscount_.Checked = Settings.ShowTotalDiscount_;
            chkShowTotalCommision.Checked = Settings.ShowTotalCommision;
            chkShowTotalReturnPrice.Checked = Settings.ShowTotalReturnPrice;
            chkShowTotalReturnPoints.Checked = Settings.ShowTotalReturnPoints;
            chkShowTotalDepositReturnPrice.Checked = Settings.ShowTotalDepositReturnPrice;
            chkShowTotalRentPrice.Checked = Settings.ShowTotalRentPrice;
            chkShowTotalRentReturnPrice.Checked = Settings.ShowTotalRentReturnPrice;
            chkShowMessage.Checked = Settings.ShowMessage;
            chkShowStockCardPicture.Checked = Settings.ShowStockCardPicture;
            // These four are loaded only for Sell, Buy and Price, the same condition under which
            // tpVATAllocations survives and chkShowVATAllocations_CheckedChanged is called at the
            // end. For other types the checkboxes keep their designer state.
            if (DifferentType || ScreenType == CQuickScreenType.Price)
            {
                chkShowVATAllocations.Checked = Settings.ShowVATAllocations;
                chkShowTotalPrice_.Checked = Settings.ShowTotalPrice_;
                chkShowTotalVAT_.Checked = Settings.ShowTotalVAT_;
                chkShowNetTotalPrice__.Checked = Settings.ShowNetTotalPrice__;
            }
            chkShowBarcode_.Checked = Settings.ShowBarcode_;
            chkShowSerialNo.Checked = Settings.ShowSerialNo;
            chkShowStockName.Checked = Settings.ShowStockName;
            chkShowStockName2.Checked = Settings.ShowStockName2;
            chkShowExtraInfo.Checked = Settings.ShowExtraInfo;
            chkShowSpecialCode.Checked = Settings.ShowSpecialCode;
            chkShowTrademarkName.Checked = Settings.ShowTrademarkName;
            chkShowGroupName.Checked = Settings.ShowGroupName;
            chkShowSeasonName.Checked = Settings.ShowSeasonName;
            chkShowSectionName.Checked = Settings.ShowSectionName;
            chkShowColorName.Checked = Settings.ShowColorName;
            chkShowSizeName.Checked = Settings.ShowSizeName;
            chkShowAmount.Checked = Settings.ShowAmount;
            chkShowDepotAmount.Checked = Settings.ShowDepotAmount;
            chkShowStockAmount.Checked = Settings.ShowStockAmount;
            chkShowUnitName.Checked = Settings.ShowUnitName;
            chkShowPrice_.Checked = Settings.ShowPrice_;
            chkShowVAT.Checked = Settings.ShowVAT;
            chkShowVATPrice.Checked = Settings.ShowVATPrice;
            chkShowTotalVAT__.Checked = Settings.ShowTotalVAT__;
            chkShowPoints.Checked = Settings.ShowPoints;
            chkShowTotalPoints_.Checked = Settings.ShowTotalPoints_;
            chkShowDiscountPercentages.Checked = Settings.ShowDiscountPercentages;
            chkShowDiscount__.Checked = Settings.ShowDiscount__;
            chkShowTotalDiscount.Checked = Settings.ShowTotalDiscount;
            chkShowPriceWithoutVAT.Checked = Settings.ShowPriceWithoutVAT;
            chkShowTotalPriceWithoutVAT_.Checked = Settings.ShowTotalPriceWithoutVAT_;
            chkShowNetPrice.Checked = Settings.ShowNetPrice;
            chkShowNetTotalPrice_.Checked = Settings.ShowNetTotalPrice_;
            chkShowNetTLPrice.Checked = Settings.ShowNetTLPrice;
            chkShowNetTotalTLPrice_.Checked = Settings.ShowNetTotalTLPrice_;
            chkShowTotalPrice__.Checked = Settings.ShowTotalPrice__;
            chkShowPersonnelNo.Checked = Settings.ShowPersonnelNo;
            chkShowPersonnelName.Checked = Settings.ShowPersonnelName;
            // Order-list and order-column options are loaded only for Sell and Buy. For other
            // screens tpOrders is disposed further down, and chkShowOrderList_CheckedChanged is
            // called only under this same condition.
            if (DifferentType)
            {
                chkShowOrderList.Checked = Settings.ShowOrderList;
                chkShowReceiptNo_.Checked = Settings.ShowReceiptNo_;
                chkShowReceiptDateTime.Checked = Settings.ShowReceiptDateTime;
                chkShowCurrentName.Checked = Settings.ShowCurrentName;
                chkShowPersonnelName_.Checked = Settings.ShowPersonnelName_;
                chkShowUserName_.Checked = Settings.ShowUserName_;
                chkShowDepotName_.Checked = Settings.ShowDepotName_;
                chkShowCurrencyCode__.Checked = Settings.ShowCurrencyCode__;
                chkShowTotalPrice.Checked = Settings.ShowTotalPrice;
                chkShowRowDiscount_.Checked = Settings.ShowRowDiscount_;
                chkShowDiscount_.Checked = Settings.ShowDiscount_;
                chkShowTotalCommision_.Checked = Settings.ShowTotalCommision_;
                chkShowNetTotalPrice.Checked = Settings.ShowNetTotalPrice;
                chkShowMessage_.Checked = Settings.ShowMessage_;
            }
            chkShowStockCardShortcutList.Checked = Settings.ShowStockCardShortcutList;
            chkShowBarcode.Checked = Settings.ShowBarcode;
            chkShowStockName_.Checked = Settings.ShowStockName_;
            chkShowStockName2_.Checked = Settings.ShowStockName2_;
            chkShowSpecialCode__.Checked = Settings.ShowSpecialCode__;
            chkShowPrice.Checked = Settings.ShowPrice;
            chkShowCurrencyCode_.Checked = Settings.ShowCurrencyCode_;
            chkShowUnitName_.Checked = Settings.ShowUnitName_;
            chkShowColorName_.Checked = Settings.ShowColorName_;
            chkShowSizeName_.Checked = Settings.ShowSizeName_;
            chkShowPackageAmount_.Checked = Settings.ShowPackageAmount_;
            chkSortByStockName.Checked = Settings.SortByStockName;
            chkShowProperty1_.Checked = Settings.ShowProperty1_;
            chkShowProperty2_.Checked = Settings.ShowProperty2_;
            chkShowProperty3_.Checked = Settings.ShowProperty3_;
            chkShowProperty4_.Checked = Settings.ShowProperty4_;
            chkShowProperty5_.Checked = Settings.ShowProperty5_;
            chkShowProperty6_.Checked = Settings.ShowProperty6_;
            chkShowProperty7_.Checked = Settings.ShowProperty7_;
            chkShowProperty8_.Checked = Settings.ShowProperty8_;
            chkShowProperty9_.Checked = Settings.ShowProperty9_;
            chkShowProperty10_.Checked = Settings.ShowProperty10_;

            // The stored print font is shown by applying it to the button itself.
            btnPrintFont.Font = Settings.PrintInfo.Font.ToFont(0f);
            // PaperWidth and PaperHeight must lie between 1 and int.MaxValue, as set above, or the
            // assignment throws.
            udPaperWidth.Value = Settings.PrintInfo.PaperWidth;
            udPaperHeight.Value = Settings.PrintInfo.PaperHeight;
            // The orientation combo is positioned by the enum's integer value, so the Orientations
            // definition must list entries in enum order.
            SetSelectedIndex(cmbOrientation, (int)Settings.PrintInfo.Orientation);
            // The spacing values are cast to decimal for the NumericUpDown controls. A negative
            // value falls below the default Minimum of 0 and throws.
            udRowSpace.Value = (decimal)Settings.PrintInfo.RowSpace;
            udPaperLeftSpace.Value = (decimal)Settings.PrintInfo.PaperLeftSpace;
            udPaperTopSpace.Value = (decimal)Settings.PrintInfo.PaperTopSpace;
            udLeftSpace.Value = (decimal)Settings.PrintInfo.LeftSpace;
            udTopSpace.Value = (decimal)Settings.PrintInfo.TopSpace;
            chkScaleWidth.Checked = Settings.PrintInfo.ScaleWidth;
            chkPrintToContinuousPaper.Checked = Settings.PrintInfo.PrintToContinuousPaper;
            chkUseListFontStyle.Checked = Settings.PrintInfo.UseListFontStyle;
            txtFixedText.Text = Settings.FixedText;
            chkPrintGrouped.Checked = Settings.PrintGrouped;
            chkPrintBarcodeText.Checked = Settings.PrintBarcodeText;
            chkPrintDepotName.Checked = Settings.PrintDepotName;
            chkPrintReceiptType.Checked = Settings.PrintReceiptType;
            chkPrintReceiptNo.Checked = Settings.PrintReceiptNo;
            chkPrintReceiptDateTime.Checked = Settings.PrintReceiptDateTime;
            chkPrintDocumentNo.Checked = Settings.PrintDocumentNo;
            chkPrintDocumentNo2.Checked = Settings.PrintDocumentNo2;
            chkPrintTotalAmount.Checked = Settings.PrintTotalAmount;
            chkPrintTotalPoints.Checked = Settings.PrintTotalPoints;
            chkPrintReturnTotalPrice.Checked = Settings.PrintReturnTotalPrice;
            chkPrintReturnTotalPoints.Checked = Settings.PrintReturnTotalPoints;
            chkPrintDepositReturnTotalPrice.Checked = Settings.PrintDepositReturnTotalPrice;
            chkPrintRentTotalPrice.Checked = Settings.PrintRentTotalPrice;
            chkPrintRentReturnTotalPrice.Checked = Settings.PrintRentReturnTotalPrice;
            chkPrintTotalVAT.Checked = Settings.PrintTotalVAT;
            chkPrintTotalPrice.Checked = Settings.PrintTotalPrice;
            chkPrintRowDiscount.Checked = Settings.PrintRowDiscount;
            chkPrintDiscount.Checked = Settings.PrintDiscount;
            chkPrintCommision.Checked = Settings.PrintCommision;
            chkPrintNetTotalPrice.Checked = Settings.PrintNetTotalPrice;
            chkPrintCurrencyCodePrice.Checked = Settings.PrintCurrencyCodePrice;
            chkPrintCurrentCurrencyCodePrice.Checked = Settings.PrintCurrentCurrencyCodePrice;
            chkPrintCurrencyTotalPrice.Checked = Settings.PrintCurrencyTotalPrice;
            chkPrintCurrentPicture.Checked = Settings.PrintCurrentPicture;
            chkPrintJoinedAmountAndBarcode.Checked = Settings.PrintJoinedAmountAndBarcode;
            chkPrintBarcode.Checked = Settings.PrintBarcode;
            chkPrintAmountLikeBarcode.Checked = Settings.PrintAmountLikeBarcode;

            // Remainder-form options and the eight money-button amounts are loaded only for Sell
            // and Buy, matching the disposal of tpRemainderForm for other types. Each amount is
            // shown as currency text in its text box.
            if (DifferentType)
            {
                chkWhenCashPaymentShowRemainderForm.Checked = Settings.WhenCashPaymentShowRemainderForm;
                chkWhenTicketPaymentShowRemainderForm.Checked = Settings.WhenTicketPaymentShowRemainderForm;
                chkShowExactTotalButton.Checked = Settings.ShowExactTotalButton;
                chkShowMoneyButtons.Checked = Settings.ShowMoneyButtons;
                txtMoney1.Text = Settings.Money1.ToCurrencyString(null);
                txtMoney2.Text = Settings.Money2.ToCurrencyString(null);
                txtMoney3.Text = Settings.Money3.ToCurrencyString(null);
                txtMoney4.Text = Settings.Money4.ToCurrencyString(null);
                txtMoney5.Text = Settings.Money5.ToCurrencyString(null);
                txtMoney6.Text = Settings.Money6.ToCurrencyString(null);
                txtMoney7.Text = Settings.Money7.ToCurrencyString(null);
                txtMoney8.Text = Settings.Money8.ToCurrencyString(null);
            }
            // Each warn combo is positioned by its setting's integer value. The warn types are
            // loaded for every screen type, and their panels are shown or hidden further down.
            SetSelectedIndex(cmbCashWarnType, (int)Settings.CashWarnType);
            SetSelectedIndex(cmbCreditCardWarnType, (int)Settings.CreditCardWarnType);
            SetSelectedIndex(cmbTicketWarnType, (int)Settings.TicketWarnType);
            SetSelectedIndex(cmbOnCreditWarnType, (int)Settings.OnCreditWarnType);
            SetSelectedIndex(cmbNormalWarnType, (int)Settings.NormalWarnType);
            SetSelectedIndex(cmbOrderWarnType, (int)Settings.OrderWarnType);
            SetSelectedIndex(cmbReturnWarnType, (int)Settings.ReturnWarnType);
            SetSelectedIndex(cmbDepositReturnWarnType, (int)Settings.DepositReturnWarnType);
            SetSelectedIndex(cmbRentWarnType, (int)Settings.RentWarnType);
            SetSelectedIndex(cmbRentReturnWarnType, (int)Settings.RentReturnWarnType);
            // Stock, depot, count and rent warnings are loaded regardless of screen type. Only
            // their panels' Visible flags, set below, decide which group the user sees.
            chkWarnBeforeEntry.Checked = Settings.WarnBeforeEntry;
            chkWarnBeforeExit.Checked = Settings.WarnBeforeExit;
            chkWarnBeforeDepositEntry.Checked = Settings.WarnBeforeDepositEntry;
            chkWarnBeforeDepositExit.Checked = Settings.WarnBeforeDepositExit;
            chkWarnBeforeRentEntry.Checked = Settings.WarnBeforeRentEntry;
            chkWarnBeforeRentExit.Checked = Settings.WarnBeforeRentExit;
            chkWarnBeforeProductionEntry.Checked = Settings.WarnBeforeProductionEntry;
            chkWarnBeforeProductionExit.Checked = Settings.WarnBeforeProductionExit;
            chkWarnBeforeWaste.Checked = Settings.WarnBeforeWaste;
            chkWarnBeforeDepositWaste.Checked = Settings.WarnBeforeDepositWaste;
            chkWarnBeforeRentWaste.Checked = Settings.WarnBeforeRentWaste;
            chkWarnBeforeCountMuch.Checked = Settings.WarnBeforeCountMuch;
            chkWarnBeforeCountLess.Checked = Settings.WarnBeforeCountLess;
            chkWarnBeforeDepositCountMuch.Checked = Settings.WarnBeforeDepositCountMuch;
            chkWarnBeforeDepositCountLess.Checked = Settings.WarnBeforeDepositCountLess;
            chkWarnBeforeRentCountMuch.Checked = Settings.WarnBeforeRentCountMuch;
            chkWarnBeforeRentCountLess.Checked = Settings.WarnBeforeRentCountLess;
            chkWarnBeforeOpen.Checked = Settings.WarnBeforeOpen;
            chkWarnBeforeDepositOpen.Checked = Settings.WarnBeforeDepositOpen;
            chkWarnBeforeRentOpen.Checked = Settings.WarnBeforeRentOpen;
            chkWarnBeforeProduce.Checked = Settings.WarnBeforeProduce;
            chkWarnBeforeTransfer.Checked = Settings.WarnBeforeTransfer;
            chkWarnBeforeCount.Checked = Settings.WarnBeforeCount;
            chkWarnBeforeDepositCount.Checked = Settings.WarnBeforeDepositCount;
            chkOnErrorMustClickWithMouse.Checked = Settings.OnErrorMustClickWithMouse;
            chkWarnIfPriceIsZero.Checked = Settings.WarnIfPriceIsZero;
            chkWarnBeforeDelete.Checked = Settings.WarnBeforeDelete;
            chkWarnBeforeApplyDiscount.Checked = Settings.WarnBeforeApplyDiscount;
            chkWarnWithSound.Checked = Settings.WarnWithSound;
            txtSuccessSoundFile.Text = Settings.SuccessSoundFile;
            txtErrorSoundFile.Text = Settings.ErrorSoundFile;
            chkShowMarque.Checked = Settings.ShowMarque;
            txtMarque.Text = Settings.Marque;
            // TrackBar.Value throws ArgumentOutOfRangeException outside the bar's
            // Minimum..Maximum. Those bounds are not widened here, so the stored wait times must
            // fit the designer range.
            tbMarqueWaitTime.Value = Settings.MarqueWaitTime;
            chkAutoClearScreen.Checked = Settings.AutoClearScreen;
            tbAutoClearScreenWaitTime.Value = Settings.AutoClearScreenWaitTime;

            // Selection by value happens only after DataSource and ValueMember are in place. The
            // stored numbers are matched against the DepotNo and CurrencyNo columns.
            cmbDefaultDepotNo.SelectedValue = Settings.DefaultDepotNo;
            cmbDefaultSourceDepotNo.SelectedValue = Settings.DefaultSourceDepotNo;
            cmbDefaultTargetDepotNo.SelectedValue = Settings.DefaultTargetDepotNo;
            cmbDefaultCurrencyNo.SelectedValue = Settings.DefaultCurrencyNo;
            // Price and auto-detail combos are positioned by enum integer. For non-Sell/Buy
            // screens the auto-detail combo holds only two items, as built above.
            SetSelectedIndex(cmbUsedSellPrice, (int)Settings.UsedSellPrice);
            SetSelectedIndex(cmbUsedBuyPrice, (int)Settings.UsedBuyPrice);
            SetSelectedIndex(cmbAutoDetailShowType, (int)Settings.AutoDetailShowType);
            // Matches the stored Shortcut against the boxed enum values bound earlier.
            cmbShortcutToRunAfterSell.SelectedItem = Settings.ShortcutToRunAfterSell;
            chkGroupItems.Checked = Settings.GroupItems;
            chkDeleteWithDeleteKey.Checked = Settings.DeleteWithDeleteKey;
            chkPreviewAfterSell.Checked = Settings.PreviewAfterSell;
            chkPrintAfterSell.Checked = Settings.PrintAfterSell;
            chkPrintReceiptAfterSell.Checked = Settings.PrintReceiptAfterSell;
            chkQuickPrintReceiptAfterSell.Checked = Settings.QuickPrintReceiptAfterSell;
            chkWarnBeforePrintReceiptIfCurrentNotSelected.Checked = Settings.WarnBeforePrintReceiptIfCurrentNotSelected;
            chkProcessDoubleMultiply.Checked = Settings.ProcessDoubleMultiply;
            chkCreateNewReceiptAfterReadHandTerminal.Checked = Settings.CreateNewReceiptAfterReadHandTerminal;
            chkCanChooseCurrentByCurrentNo.Checked = Settings.CanChooseCurrentByCurrentNo;
            chkCanChoosePersonnelByPersonnelNo.Checked = Settings.CanChoosePersonnelByPersonnelNo;
            chkCanSetAmountByAsterix.Checked = Settings.CanSetAmountByAsterix;
            chkApplyPaymentDiscountAutomatically.Checked = Settings.ApplyPaymentDiscountAutomatically;
            chkApplyCampaignAutomatically.Checked = Settings.ApplyCampaignAutomatically;
            chkRoundTotalPriceAndSetToDiscountAutomatically.Checked = Settings.RoundTotalPriceAndSetToDiscountAutomatically;
            chkBringLastUsedPriceIfCurrentSelected.Checked = Settings.BringLastUsedPriceIfCurrentSelected;
            chkBringLastUsedPriceIfCurrentNotSelected.Checked = Settings.BringLastUsedPriceIfCurrentNotSelected;
            chkShowChangeReciptInfoFormBeforeSave.Checked = Settings.ShowChangeReciptInfoFormBeforeSave;
            chkShowChooseDepotFormBeforeSave.Checked = Settings.ShowChooseDepotFormBeforeSave;
            chkShowExplanationFormBeforeSave.Checked = Settings.ShowExplanationFormBeforeSave;
            chkShowExplanationFormAfterOrder.Checked = Settings.ShowExplanationFormAfterOrder;
            chkShowSerialNoFormAfterChooseStockCard.Checked = Settings.ShowSerialNoFormAfterChooseStockCard;
            chkShowExtraInfoFormAfterChooseStockCard.Checked = Settings.ShowExtraInfoFormAfterChooseStockCard;
            chkShowDetailDetailsFormAfterChooseStockCard.Checked = Settings.ShowDetailDetailsFormAfterChooseStockCard;
            chkShowAdvertisement.Checked = Settings.ShowAdvertisement;
            chkShowListTitles.Checked = Settings.ShowListTitles;
            chkShowDirectorText.Checked = Settings.ShowDirectorText;
            chkShowTotalTLPrice.Checked = Settings.ShowTotalTLPrice;
            chkShowButtons.Checked = Settings.ShowButtons;

            // Each color setting is taken through its Copy method into the form field of the same
            // name, instead of assigning Settings' objects directly.
            ItemsColor = Settings.ItemsColor.Copy();
            OrdersColor = Settings.OrdersColor.Copy();
            StockCardShortcutsColor = Settings.StockCardShortcutsColor.Copy();
            InfosColor = Settings.InfosColor.Copy();
            VATAllocationsColor = Settings.VATAllocationsColor.Copy();
            MarqueColor = Settings.MarqueColor.Copy();
            ReturnColor = Settings.ReturnColor.Copy();
            DepositReturnColor = Settings.DepositReturnColor.Copy();
            RentColor = Settings.RentColor.Copy();
            RentReturnColor = Settings.RentReturnColor.Copy();
            FreeColor = Settings.FreeColor.Copy();
            StockCardImageTitleColor = Settings.StockCardImageTitleColor.Copy();
            ListTitlesColor = Settings.ListTitlesColor.Copy();
            DirectorTextColor = Settings.DirectorTextColor.Copy();
            BarcodeDisplayColor = Settings.BarcodeDisplayColor.Copy();
            AmountDisplayColor = Settings.AmountDisplayColor.Copy();
            TotalAmountDisplayColor = Settings.TotalAmountDisplayColor.Copy();
            TotalPriceDisplayColor = Settings.TotalPriceDisplayColor.Copy();

            chkShowSummaryOnSlideForm.Checked = Settings.ShowSummaryOnSlideForm;

            // Disposing a TabPage removes it from its TabControl. Non-Sell/Buy screens lose the
            // orders and remainder-form tabs, and all but Price also lose the VAT allocations tab.
            // SelectedIndex is reset to 0 so a remaining tab is shown. These are the same
            // conditions that guard the loading blocks and handler calls for those tabs.
            if (!DifferentType)
            {
                if (ScreenType != CQuickScreenType.Price)
                    tpVATAllocations.Dispose();
                tpOrders.Dispose();
                tpRemainderForm.Dispose();
                tcTabControl.SelectedIndex = 0;
            }

            // Price and VAT column options can be edited for Sell, Buy and Price. Points columns
            // are narrower, Sell and Price only, so Buy is excluded. Disabled checkboxes still
            // hold the values loaded above.
            chkShowPrice_.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowVAT.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowVATPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowTotalVAT__.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowPoints.Enabled = ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price;
            chkShowTotalPoints_.Enabled =
                ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Price;
            chkShowDiscountPercentages.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowDiscount__.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowTotalDiscount.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowPriceWithoutVAT.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowTotalPriceWithoutVAT_.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowNetPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowNetTotalPrice_.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowNetTLPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowNetTotalTLPrice_.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowTotalPrice__.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkShowPersonnelNo.Enabled = DifferentType;
            chkShowPersonnelName.Enabled = DifferentType;

            // Only one warn panel per specific type is visible: normal warnings for Sell/Buy, and
            // stock, depot or count warnings for their own screen. The rent panel appears only on
            // Sell.
            pnlNormalWarn.Visible = DifferentType;
            pnlStockWarn.Visible = ScreenType == CQuickScreenType.Stock;
            pnlDepotWarn.Visible = ScreenType == CQuickScreenType.Depot;
            pnlCountWarn.Visible = ScreenType == CQuickScreenType.Count;
            pnlRent.Visible = ScreenType == CQuickScreenType.Sell;

            chkWarnIfPriceIsZero.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkWarnBeforeApplyDiscount.Enabled = ScreenType == CQuickScreenType.Sell ||
                                                 ScreenType == CQuickScreenType.Price;

            // The single default depot is disabled for Depot and Price screens. A Depot screen
            // instead enables the source and target pair, and both labels and combos follow
            // lblDefaultSourceDepotNo.Enabled.
            lblDefaultDepotNo.Enabled = ScreenType != CQuickScreenType.Depot &&
                                        ScreenType != CQuickScreenType.Price;
            cmbDefaultDepotNo.Enabled = lblDefaultDepotNo.Enabled;
            lblDefaultSourceDepotNo.Enabled = ScreenType == CQuickScreenType.Depot;
            cmbDefaultSourceDepotNo.Enabled = lblDefaultSourceDepotNo.Enabled;
            lblDefaultTargetDepotNo.Enabled = lblDefaultSourceDepotNo.Enabled;
            cmbDefaultTargetDepotNo.Enabled = lblDefaultSourceDepotNo.Enabled;
            lblDefaultCurrencyNo.Enabled = DifferentType;
            cmbDefaultCurrencyNo.Enabled = DifferentType;
            // The sell-price choice applies to Sell only, while the buy-price choice is enabled
            // for both Buy and Sell.
            lblUsedSellPrice.Enabled = ScreenType == CQuickScreenType.Sell;
            cmbUsedSellPrice.Enabled = lblUsedSellPrice.Enabled;
            lblUsedBuyPrice.Enabled =
                ScreenType == CQuickScreenType.Buy || ScreenType == CQuickScreenType.Sell;
            cmbUsedBuyPrice.Enabled = lblUsedBuyPrice.Enabled;
            lblAutoDetailShowType.Enabled = !(ScreenType == CQuickScreenType.Price);
            cmbAutoDetailShowType.Enabled = lblAutoDetailShowType.Enabled;
            lblShortcutToRunAfterSell.Enabled = ScreenType == CQuickScreenType.Sell ||
                                                ScreenType == CQuickScreenType.Buy;
            // The caption is rebuilt from fixed Turkish text, in a selling or buying variant. It
            // replaces whatever text the label held, and this happens only on the two screens
            // where the shortcut applies.
            if (lblShortcutToRunAfterSell.Enabled)
                lblShortcutToRunAfterSell.Text =
                    (ScreenType == CQuickScreenType.Sell ? "Satıştan" : "Alıştan") +
                    " Sonra Çalıştırılacak Kısayol";
            cmbShortcutToRunAfterSell.Enabled = lblShortcutToRunAfterSell.Enabled;
            // Preview and print after selling are tied to the Sell screen alone, while the receipt
            // warning covers Sell and Buy.
            chkPreviewAfterSell.Enabled = ScreenType == CQuickScreenType.Sell;
            chkPrintAfterSell.Enabled = ScreenType == CQuickScreenType.Sell;
            chkPrintReceiptAfterSell.Enabled = ScreenType == CQuickScreenType.Sell;
            chkQuickPrintReceiptAfterSell.Enabled = ScreenType == CQuickScreenType.Sell;
            chkWarnBeforePrintReceiptIfCurrentNotSelected.Enabled = DifferentType;
            chkProcessDoubleMultiply.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkCanChooseCurrentByCurrentNo.Enabled = DifferentType;
            chkCanChoosePersonnelByPersonnelNo.Enabled = DifferentType;
            // Automatic payment discount, campaign and total rounding share one rule: enabled for
            // Sell and Price only. The two followers copy this Enabled value, so they must be
            // assigned after it.
            chkApplyPaymentDiscountAutomatically.Enabled = ScreenType == CQuickScreenType.Sell ||
                                                           ScreenType == CQuickScreenType.Price;
            chkApplyCampaignAutomatically.Enabled = chkApplyPaymentDiscountAutomatically.Enabled;
            chkRoundTotalPriceAndSetToDiscountAutomatically.Enabled = chkApplyPaymentDiscountAutomatically.Enabled;
            // Both last-used-price options follow one rule, enabled for Sell, Buy and Price.
            chkBringLastUsedPriceIfCurrentSelected.Enabled =
                DifferentType || ScreenType == CQuickScreenType.Price;
            chkBringLastUsedPriceIfCurrentNotSelected.Enabled =
                chkBringLastUsedPriceIfCurrentSelected.Enabled;
            // The save-time forms differ. The receipt-info form is for Sell/Buy, the depot chooser
            // is disabled on Depot and Price screens, and the explanation form is disabled only on
            // Price.
            chkShowChangeReciptInfoFormBeforeSave.Enabled = DifferentType;
            chkShowChooseDepotFormBeforeSave.Enabled =
                ScreenType != CQuickScreenType.Depot && ScreenType != CQuickScreenType.Price;
            chkShowExplanationFormBeforeSave.Enabled = ScreenType != CQuickScreenType.Price;
            chkShowExplanationFormAfterOrder.Enabled = DifferentType;
            chkShowTotalTLPrice.Enabled = DifferentType;
            // Header print options are disabled for Price. Receipt type is also disabled on Depot
            // screens, and the second document number is Sell/Buy only.
            chkPrintDepotName.Enabled = !(ScreenType == CQuickScreenType.Price);
            chkPrintReceiptType.Enabled = ScreenType != CQuickScreenType.Depot &&
                                          ScreenType != CQuickScreenType.Price;
            chkPrintReceiptNo.Enabled = !(ScreenType == CQuickScreenType.Price);
            chkPrintReceiptDateTime.Enabled = !(ScreenType == CQuickScreenType.Price);
            chkPrintDocumentNo.Enabled = !(ScreenType == CQuickScreenType.Price);
            chkPrintDocumentNo2.Enabled = DifferentType;
            // Total, discount and currency print options follow the Sell, Buy and Price rule. Rent
            // totals are narrower, Sell and Price. Current-related prints are Sell/Buy only.
            chkPrintTotalPoints.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintReturnTotalPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintReturnTotalPoints.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintDepositReturnTotalPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintRentTotalPrice.Enabled = ScreenType == CQuickScreenType.Sell ||
                                             ScreenType == CQuickScreenType.Price;
            chkPrintRentReturnTotalPrice.Enabled = ScreenType == CQuickScreenType.Sell ||
                                                   ScreenType == CQuickScreenType.Price;
            chkPrintTotalVAT.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintTotalPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintRowDiscount.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintDiscount.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintCommision.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintNetTotalPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintCurrencyCodePrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintCurrentCurrencyCodePrice.Enabled = DifferentType;
            chkPrintCurrencyTotalPrice.Enabled = DifferentType || ScreenType == CQuickScreenType.Price;
            chkPrintCurrentPicture.Enabled = DifferentType;

            // Setting Checked above raises CheckedChanged only when the value changes, so a stored
            // value equal to the designer default would leave dependent controls unsynced. Each
            // handler is therefore called directly with null sender and args, and must not use
            // either.
            chkShowInfos_CheckedChanged(null, null);
            chkWarnWithSound_CheckedChanged(null, null);
            chkShowStockCardShortcutList_CheckedChanged(null, null);
            chkShowMoneyButtons_CheckedChanged(null, null);
            chkShowMarque_CheckedChanged(null, null);
            chkAutoClearScreen_CheckedChanged(null, null);
            chkPrintReceiptAfterSell_CheckedChanged(null, null);
            // These handlers are called only under the same conditions that kept their tabs and
            // loaded their checkboxes.
            if (DifferentType || ScreenType == CQuickScreenType.Price)
                chkShowVATAllocations_CheckedChanged(null, null);
            if (DifferentType)
                chkShowOrderList_CheckedChanged(null, null);

            // Selects the first object and runs its handler explicitly, so the object-related
            // controls reflect that entry. lbObjects must hold at least one item here, or
            // SelectedIndex = 0 throws.
            lbObjects.SelectedIndex = 0;
            lbObjects_SelectedIndexChanged(null, null);
            // Synchronizes the controls that depend on the marquee wait time with the value loaded
            // above.
            tbMarqueWaitTime_ValueChanged(null, null);
        }
    }
}
