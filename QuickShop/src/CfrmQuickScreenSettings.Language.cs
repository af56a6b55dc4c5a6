/*
 * Fills in the visible captions of the quick-screen settings form from localized string tables in
 * CRegional, handing each control and its text to CCommon.SetObjectText. The window title and a
 * few screen-specific labels depend on ScreenType and ProcessType. Everything else walks one
 * CRegional array per tab with a shared running index i, so each control's caption is chosen only
 * by its position in the call sequence. The stock-card property checkboxes are the exception:
 * their captions come from the system settings, and their status is set through CCommon helpers.
 */
using System.Windows.Forms;
using System.Drawing.Text;

namespace QuickShop
{
    public partial class CfrmQuickScreenSettings : CfrmBaseForm
    {
        /// <summary>
        /// Reads ScreenType and ProcessType, so both must already hold their final values when this
        /// runs; otherwise the title index and the conditional captions come from the wrong branch.
        /// </summary>
        public override void SetLanguage()
        {
            // The base captions are applied first, so any control the base method also sets ends
            // up with the text written later in this method.
            base.SetLanguage();

            // The enum value is cast straight to an array index, so the order of
            // QuickScreenSettings_Names has to follow the numeric values of CQuickScreenType; a
            // screen type whose value is 2 gets entry 2 as its window title.
            CCommon.SetObjectText(this, CRegional.QuickScreenSettings_Names[(int)ScreenType]);

            // Sell and Buy write the same two labels but take different pairs from
            // QuickScreenSettings_Other: entries 0 and 1 for Sell, entries 2 and 3 for Buy.
            if (ScreenType == CQuickScreenType.Sell)
            {
                CCommon.SetObjectText(lblNormalWarnTitle, CRegional.QuickScreenSettings_Other[0]);
                CCommon.SetObjectText(lblNormalWarnType, CRegional.QuickScreenSettings_Other[1]);
            }
            else if (ScreenType == CQuickScreenType.Buy)
            {
                CCommon.SetObjectText(lblNormalWarnTitle, CRegional.QuickScreenSettings_Other[2]);
                CCommon.SetObjectText(lblNormalWarnType, CRegional.QuickScreenSettings_Other[3]);
            }
            else
            {
                // Every screen type other than Sell and Buy lands here. Depot also gets two
                // checkbox captions written as fixed literals; these do not come from CRegional,
                // so they stay the same whatever language is selected.
                if (ScreenType == CQuickScreenType.Depot)
                {
                    chkShowDepotName.Text = "Kaynak / Hedef Depo / Mağaza Adını Göster";
                    chkPrintDepotName.Text = "Kaynak / Hedef Depo / Mağaza Adını Yazdır";
                }
                // Other entries 4 to 6 are written before the Infos and PrintSettings passes
                // below. Those passes overwrite chkShowDocumentNo, chkShowDocumentDateTime and
                // chkPrintDocumentNo unless ProcessType is Other, so these captions stay visible
                // only in that case. Moving this block after those passes would reverse which text
                // wins.
                CCommon.SetObjectText(chkShowDocumentNo, CRegional.QuickScreenSettings_Other[4]);
                CCommon.SetObjectText(chkShowDocumentDateTime, CRegional.QuickScreenSettings_Other[5]);
                CCommon.SetObjectText(chkPrintDocumentNo, CRegional.QuickScreenSettings_Other[6]);
            }

            // One counter is reused for every array below and reset before each block. Because
            // captions are picked by position, inserting, removing or reordering a call moves
            // every later control onto its neighbour's text unless the matching CRegional array
            // changes in step.
            int i = 0;

            // The tab pages take entries 0 through 11 of QuickScreenSettings_TabControl, in the
            // order listed.
            CCommon.SetObjectText(tpInfos, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpPrint, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpWarnings, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpStockCardShortcuts, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpItems, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpMarque, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpChoices, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpRemainderForm, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpSlideWindow, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpOrders, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpVATAllocations, CRegional.QuickScreenSettings_TabControl[i++]);
            CCommon.SetObjectText(tpColorsAndFonts, CRegional.QuickScreenSettings_TabControl[i++]);

            i = 0;

            // Infos entries 0 to 19 go to the controls from here through chkShowDocumentType.
            CCommon.SetObjectText(chkShowInfos, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCurrentNoAndName, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowSpecialCode_, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCurrentRemainder, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowLastCurrentReceiptType, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowLastCurrentReceiptDateTime, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowLastCurrentReceiptPrice, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowLastRemainder, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCurrentLimit, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCurrentRemainingLimit, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCurrentPoints, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCurrentPicture, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowPersonnelNoAndName, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowCreditCardCommision, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTicketCommision, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowOnCreditCommision, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowReceiptType, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowReceiptNo, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowReceiptDateTime_, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowDocumentType, CRegional.QuickScreenSettings_Infos[i++]);
            // Both branches use up exactly two entries, so chkShowDocumentNo2 reads index 22
            // either way. When ProcessType is Other, entries 20 and 21 are skipped and the two
            // document controls keep the caption they already had, such as the Other entries set
            // above for screens that are neither Sell nor Buy.
            if (ProcessType != CReceiptProcessType.Other)
            {
                CCommon.SetObjectText(chkShowDocumentNo, CRegional.QuickScreenSettings_Infos[i++]);
                CCommon.SetObjectText(chkShowDocumentDateTime, CRegional.QuickScreenSettings_Infos[i++]);
            }
            else
            {
                // Advancing i instead of leaving it alone keeps the rest of the Infos array
                // aligned; without this, chkShowDocumentNo2 would read entry 20 and every later
                // checkbox would shift two places.
                i += 2;
            }
            CCommon.SetObjectText(chkShowDocumentNo2, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowDocumentDateTime2, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowSendDateTime, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalPriceWithoutVAT, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalVAT, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalPoints, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowRowDiscount, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowDiscount, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalDiscount_, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalCommision, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalReturnPrice, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalReturnPoints, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalDepositReturnPrice, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalRentPrice, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowTotalRentReturnPrice, CRegional.QuickScreenSettings_Infos[i++]);
            CCommon.SetObjectText(chkShowMessage, CRegional.QuickScreenSettings_Infos[i++]);
            // chkShowStockCardPicture reads index 38, the last Infos entry used, so the table
            // needs at least 39 entries for every index here to exist.
            CCommon.SetObjectText(chkShowStockCardPicture, CRegional.QuickScreenSettings_Infos[i++]);

            i = 0;

            // PrintSettings entries 0 to 15 run from lblFont through chkPrintReceiptType. The
            // button btnPrintFont uses up an entry just like the labels and checkboxes around it.
            CCommon.SetObjectText(lblFont, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(btnPrintFont, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblPaperWidth, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblPaperHeight, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblOrientation, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblPaperLeftSpace, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblPaperTopSpace, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblLeftSpace, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblTopSpace, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(lblRowSpace, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkScaleWidth, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintToContinuousPaper, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintBarcodeText, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintReceiptNo, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintReceiptDateTime, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintReceiptType, CRegional.QuickScreenSettings_PrintSettings[i++]);
            // Same skip pattern as the Infos block: when ProcessType is Other, entry 16 is passed
            // over so chkPrintDocumentNo2 still reads 17, and chkPrintDocumentNo keeps its earlier
            // caption.
            if (ProcessType != CReceiptProcessType.Other)
            {
                CCommon.SetObjectText(chkPrintDocumentNo, CRegional.QuickScreenSettings_PrintSettings[i++]);
            }
            else
            {
                i++;
            }
            CCommon.SetObjectText(chkPrintDocumentNo2, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintTotalAmount, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintTotalPoints, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintReturnTotalPrice, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintReturnTotalPoints, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintDepositReturnTotalPrice, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintRentTotalPrice, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintRentReturnTotalPrice, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintTotalVAT, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintTotalPrice, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintRowDiscount, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintDiscount, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintCommision, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintNetTotalPrice, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintJoinedAmountAndBarcode, CRegional.QuickScreenSettings_PrintSettings[i++]);
            CCommon.SetObjectText(chkPrintBarcode, CRegional.QuickScreenSettings_PrintSettings[i++]);
            // chkPrintAmountLikeBarcode reads index 33, the last PrintSettings entry used.
            CCommon.SetObjectText(chkPrintAmountLikeBarcode, CRegional.QuickScreenSettings_PrintSettings[i++]);

            i = 0;

            // lblNormalWarnTitle and lblNormalWarnType are not in this table; they were set from
            // QuickScreenSettings_Other above. Section title labels share the array with the
            // checkboxes: lblStockWarnTitle sits at 9, lblCountWarnTitle at 25 and
            // lblGeneralWarnTitle at 28, each taking a position like any other control.
            CCommon.SetObjectText(lblCashWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblCreditCardWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblTicketWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblOnCreditWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblOrderWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblReturnWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblDepositReturnWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblRentWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblRentReturnWarnType, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblStockWarnTitle, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeEntry, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeExit, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositEntry, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositExit, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeProductionEntry, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeProductionExit, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeWaste, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositWaste, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeCountMuch, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeCountLess, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositCountMuch, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositCountLess, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeOpen, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositOpen, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeProduce, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblCountWarnTitle, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeCount, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDepositCount, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblGeneralWarnTitle, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkOnErrorMustClickWithMouse, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnIfPriceIsZero, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeDelete, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnBeforeApplyDiscount, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(chkWarnWithSound, CRegional.QuickScreenSettings_Warnings[i++]);
            // The two sound-file labels take the last Warnings entries, 34 and 35.
            CCommon.SetObjectText(lblSuccessSoundFile, CRegional.QuickScreenSettings_Warnings[i++]);
            CCommon.SetObjectText(lblErrorSoundFile, CRegional.QuickScreenSettings_Warnings[i++]);

            i = 0;

            // Shortcut-list captions use entries 0 to 7. Several controls on this tab differ from
            // controls on other tabs only by trailing underscores, so using the wrong variable
            // writes this text onto another tab's checkbox.
            CCommon.SetObjectText(chkShowStockCardShortcutList, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkShowBarcode, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkShowSpecialCode__, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkShowPrice, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkShowUnitName_, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkShowColorName_, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkShowSizeName_, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);
            CCommon.SetObjectText(chkSortByStockName, CRegional.QuickScreenSettings_StockCardShortcutsSettings[i++]);

            // Clone gives a separate array, so the quoting below changes only this copy and leaves
            // CCommon.SystemSettings.StockCard_PropertyCaptions as it was for the rest of the
            // program.
            string[] property_captions = (string[])CCommon.SystemSettings.StockCard_PropertyCaptions.Clone();

            for (int index = 0; index < property_captions.Length; ++index)
            {
                // Null or empty captions are left untouched, so an unset property gets no quotes
                // or suffix. A caption such as Color becomes the word in double quotes followed by
                // the fixed suffix.
                if (!string.IsNullOrEmpty(property_captions[index]))
                {
                    property_captions[index] = "\"" + property_captions[index] + "\"i Göster";
                }
            }

            // Each of the ten checkboxes takes the decorated caption at its own index, 0 through
            // 9, of the copied array.
            CCommon.SetPropertyControlText(chkShowProperty1_, property_captions, 0);
            CCommon.SetPropertyControlText(chkShowProperty2_, property_captions, 1);
            CCommon.SetPropertyControlText(chkShowProperty3_, property_captions, 2);
            CCommon.SetPropertyControlText(chkShowProperty4_, property_captions, 3);
            CCommon.SetPropertyControlText(chkShowProperty5_, property_captions, 4);
            CCommon.SetPropertyControlText(chkShowProperty6_, property_captions, 5);
            CCommon.SetPropertyControlText(chkShowProperty7_, property_captions, 6);
            CCommon.SetPropertyControlText(chkShowProperty8_, property_captions, 7);
            CCommon.SetPropertyControlText(chkShowProperty9_, property_captions, 8);
            CCommon.SetPropertyControlText(chkShowProperty10_, property_captions, 9);

            // i is passed by reference here, so each SetPropertyControlsStatus call starts from
            // whatever value the previous call left; reordering these calls changes what each one
            // receives.
            i = 0;

            CCommon.SetPropertyControlsStatus(chkShowProperty1_, chkShowProperty1_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty2_, chkShowProperty2_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty3_, chkShowProperty3_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty4_, chkShowProperty4_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty5_, chkShowProperty5_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty6_, chkShowProperty6_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty7_, chkShowProperty7_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty8_, chkShowProperty8_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty9_, chkShowProperty9_, ref i, 8, 24);
            CCommon.SetPropertyControlsStatus(chkShowProperty10_, chkShowProperty10_, ref i, 8, 24);

            i = 0;

            // Items entries 0 to 28 map to these checkboxes in order, ending with
            // chkShowTotalPrice__ at 28.
            CCommon.SetObjectText(chkShowBarcode_, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowSerialNo, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowStockName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowExtraInfo, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowSpecialCode, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowTrademarkName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowGroupName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowSeasonName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowSectionName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowColorName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowSizeName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowAmount, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowUnitName, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowPrice_, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowVAT, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowVATPrice, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowTotalVAT__, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowPoints, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowTotalPoints_, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowDiscountPercentages, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowDiscount__, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowTotalDiscount, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowPriceWithoutVAT, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowTotalPriceWithoutVAT_, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowNetPrice, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowNetTotalPrice_, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowNetTLPrice, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowNetTotalTLPrice_, CRegional.QuickScreenSettings_ItemsSettings[i++]);
            CCommon.SetObjectText(chkShowTotalPrice__, CRegional.QuickScreenSettings_ItemsSettings[i++]);


            // The reset is needed because i still holds 29 from the Items block.
            i = 0;

            // Marque uses three entries: the checkbox at 0, the text label at 1 and the wait-time
            // label at 2.
            CCommon.SetObjectText(chkShowMarque, CRegional.QuickScreenSettings_Marque[i++]);
            CCommon.SetObjectText(lblMarque, CRegional.QuickScreenSettings_Marque[i++]);
            CCommon.SetObjectText(lblMarqueWaitTime, CRegional.QuickScreenSettings_Marque[i++]);

            i = 0;

            // Choices entries 0 to 16 go to the checkboxes, and the three labels after them take
            // 17, 18 and 19.
            CCommon.SetObjectText(chkGroupItems, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkDeleteWithDeleteKey, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkPrintReceiptAfterSell, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkWarnBeforePrintReceiptIfCurrentNotSelected, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkProcessDoubleMultiply, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkCreateNewReceiptAfterReadHandTerminal, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkCanChooseCurrentByCurrentNo, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkCanChoosePersonnelByPersonnelNo, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkCanSetAmountByAsterix, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkApplyPaymentDiscountAutomatically, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowExplanationFormAfterOrder, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowSerialNoFormAfterChooseStockCard, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowExtraInfoFormAfterChooseStockCard, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowListTitles, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowDirectorText, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowTotalTLPrice, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(chkShowButtons, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(lblUsedSellPrice, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(lblUsedBuyPrice, CRegional.QuickScreenSettings_Choices[i++]);
            CCommon.SetObjectText(lblAutoDetailShowType, CRegional.QuickScreenSettings_Choices[i++]);

            i = 0;

            // In the remainder-form block the group box grbMoneyButtonsValues takes entry 4, so
            // lblMoney1 through lblMoney8 read entries 5 to 12.
            CCommon.SetObjectText(chkWhenCashPaymentShowRemainderForm, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(chkWhenTicketPaymentShowRemainderForm, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(chkShowExactTotalButton, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(chkShowMoneyButtons, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(grbMoneyButtonsValues, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney1, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney2, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney3, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney4, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney5, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney6, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney7, CRegional.QuickScreenSettings_RemainderForm[i++]);
            CCommon.SetObjectText(lblMoney8, CRegional.QuickScreenSettings_RemainderForm[i++]);

            i = 0;

            // This tab has a single caption, but the reset is still required because i was left at
            // 13 by the previous block.
            CCommon.SetObjectText(chkShowSummaryOnSlideForm, CRegional.QuickScreenSettings_SlideWindow[i++]);

            i = 0;

            // Orders entries 0 to 9 fill the order-list checkboxes, from chkShowOrderList through
            // chkShowMessage_.
            CCommon.SetObjectText(chkShowOrderList, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowReceiptNo_, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowReceiptDateTime, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowCurrentName, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowTotalPrice, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowRowDiscount_, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowDiscount_, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowTotalCommision_, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowNetTotalPrice, CRegional.QuickScreenSettings_Orders[i++]);
            CCommon.SetObjectText(chkShowMessage_, CRegional.QuickScreenSettings_Orders[i++]);

            i = 0;

            // VATAllocations entries 0 to 3 go to the four VAT-allocation checkboxes.
            CCommon.SetObjectText(chkShowVATAllocations, CRegional.QuickScreenSettings_VATAllocations[i++]);
            CCommon.SetObjectText(chkShowTotalPrice_, CRegional.QuickScreenSettings_VATAllocations[i++]);
            CCommon.SetObjectText(chkShowTotalVAT_, CRegional.QuickScreenSettings_VATAllocations[i++]);
            CCommon.SetObjectText(chkShowNetTotalPrice__, CRegional.QuickScreenSettings_VATAllocations[i++]);

            // The count starts at 18, so entries 0 to 17 of QuickScreenSettings_ColorsAndFonts are
            // not read here and the five buttons take 18 to 22; changing this start value shifts
            // all five captions.
            i = 18;

            CCommon.SetObjectText(btnTextColor, CRegional.QuickScreenSettings_ColorsAndFonts[i++]);
            CCommon.SetObjectText(btnBackColor, CRegional.QuickScreenSettings_ColorsAndFonts[i++]);
            CCommon.SetObjectText(btnAlternativeBackColor, CRegional.QuickScreenSettings_ColorsAndFonts[i++]);
            CCommon.SetObjectText(btnFont, CRegional.QuickScreenSettings_ColorsAndFonts[i++]);
            CCommon.SetObjectText(btnDefaultColors, CRegional.QuickScreenSettings_ColorsAndFonts[i++]);

            // OK and Cancel take the first two entries of the shared CommonButtons table rather
            // than a table specific to this form.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
    }
}
