/*
 * Applies the current language's texts to the quick screen form: its title, main and context menu
 * items, list column headers, panel titles, one button caption and the tooltips. Each group of
 * controls reads its captions from its own CRegional table through a running index, which is reset
 * to zero before each new table, so the order of the calls must match the order of the table's
 * entries. When the BarcodeMustBeNumeric system setting is on, many captions get a letter in
 * parentheses appended. A few captions are format strings that are filled with the configured
 * extra info caption. The method runs the base form's version first and ends by passing the change
 * to the embedded ucQuickScreen control and calling ResetInfos.
 */
using System.Windows.Forms;

using Framework;
using Framework.Net.Mail;
using Framework.IO;
using Framework.Win32;
using Framework.Data;
using Framework.Registry;
using Framework.Serialization;
using Framework.Compression;
using Framework.Misc.Exchange;
using Framework.Misc.Calculator;
using Framework.Misc.ExternalTool;
using Framework.Misc.InternetSettings;
using Framework.Messenger;
using Framework.Cryptography;
using Framework.License;

namespace QuickShop
{
    public partial class CfrmQuickScreen: CfrmBaseForm
    {
        #region Overrideds

        /// <summary>
        /// Rewrites every caption it touches from the tables and settings each time it runs, so it
        /// can be called again after a language or setting change. Suffixed captions are rebuilt
        /// from the table entry and not appended to the current text, so repeated calls never stack
        /// suffixes.
        /// </summary>
        public override void SetLanguage()
        {
            // The base form's own language work runs before this form's captions are set, and
            // anything it writes to these same controls is replaced by the lines below.
            base.SetLanguage();

            // The title is chosen by the numeric value of ScreenType, so QuickScreen_Names needs
            // one entry per screen type value, in that value's order. For example, a type whose
            // value is 2 reads the third entry.
            CCommon.SetObjectText(this, CRegional.QuickScreen_Names[(int)ScreenType]);
            // Copies the form's Text that was set on the previous line, so this line must stay
            // after it. Placed earlier, the menu item would show the previous title.
            CCommon.SetObjectText(mniQuickScreen, Text);

            // Only Sell and Buy screens relabel mniNormal, using entries 0 and 1 of
            // QuickScreen_Other. For any other ScreenType the item keeps whatever caption it
            // already had.
            if (ScreenType == CQuickScreenType.Sell)
                CCommon.SetObjectText(mniNormal, CRegional.QuickScreen_Other[0]);
            else if (ScreenType == CQuickScreenType.Buy)
                CCommon.SetObjectText(mniNormal, CRegional.QuickScreen_Other[1]);

            // One counter walks the QuickScreen_Menu table, and each call takes the next entry.
            // Adding or removing a line without changing the table shifts every caption after it
            // by one.
            int index = 0;

            // Plain items pass the whole table entry to SetObjectText. Items that carry a suffix
            // first pick the entry's CCommon.LanguageIndex element themselves, so the suffix can
            // be joined onto a single string.
            CCommon.SetObjectText(mniChoose, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseCurrent, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniCancelCurrent, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChoosePersonnel, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniCancelPersonnel, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseStockCard, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseBatchStockCards, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseReceipt, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseOrder, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseRentedStockCard, CRegional.QuickScreen_Menu[index++]);

            // With BarcodeMustBeNumeric on, a letter in parentheses is appended: an entry whose
            // text is X becomes "X (E)". With the setting off it stays "X".
            CCommon.SetObjectText(mniEdit, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (E)" : ""));
            CCommon.SetObjectText(mniShowPriceAmount, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDelete, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniClear, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (C)" : ""));

            // The processes menu starts here and uses the same pattern. Some suffixes carry ", +",
            // so cash shows "X (N, +)" when the setting is on.
            CCommon.SetObjectText(mniProcesses, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniCash, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (N, +)" : ""));
            CCommon.SetObjectText(mniCreditCard, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (K)" : ""));
            CCommon.SetObjectText(mniCreditCardWithInstallments, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniTicket, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (T)" : ""));
            CCommon.SetObjectText(mniOnCredit, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (V)" : ""));
            CCommon.SetObjectText(mniPayment, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (Ö)" : ""));
            CCommon.SetObjectText(mniOrder, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (S)" : ""));
            CCommon.SetObjectText(mniReturn, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (İ)" : ""));
            CCommon.SetObjectText(mniDepositReturn, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (D)" : ""));
            CCommon.SetObjectText(mniRent, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (J)" : ""));
            CCommon.SetObjectText(mniRentReturn, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (L)" : ""));
            CCommon.SetObjectText(mniEntry, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (G, +)" : ""));
            CCommon.SetObjectText(mniExit, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (Ç)" : ""));
            // The items from here through mniDepositOpen take plain entries and never get a
            // suffix, whatever BarcodeMustBeNumeric is.
            CCommon.SetObjectText(mniDepositEntry, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDepositExit, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniProductionEntry, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniProductionExit, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniWaste, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDepositWaste, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniCountMuch, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniCountLess, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDepositCountMuch, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDepositCountLess, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniOpen, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDepositOpen, CRegional.QuickScreen_Menu[index++]);
            // Transfer, count and deposit count get suffixes again, still one entry per line in
            // table order.
            CCommon.SetObjectText(mniTransfer, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (T, +)" : ""));
            CCommon.SetObjectText(mniCount, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (S, +)" : ""));
            CCommon.SetObjectText(mniDepositCount, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (D)" : ""));
            CCommon.SetObjectText(mniProduce, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniCurrentPayment, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (M)" : ""));
            CCommon.SetObjectText(mniReadFromHandTerminal, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniStartCount, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniFinishCount, CRegional.QuickScreen_Menu[index++]);

            // The selections group continues with the same counter and no reset, so its entries
            // directly follow the process entries in QuickScreen_Menu.
            CCommon.SetObjectText(mniSelections, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockReturn, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockDepositReturn, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockRent, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockRentReturn, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniRemoveAllMarks, CRegional.QuickScreen_Menu[index++]);

            // The VAT, discount, price choice, receipt info and date items continue the same walk.
            // Among them, only mniSetDocumentNo below adds a suffix.
            CCommon.SetObjectText(mniVATAllocations, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniDiscount, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniApplyPaymentDiscount, CRegional.QuickScreen_Menu[index++]);

            CCommon.SetObjectText(mniChooseSellPrice, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChooseBuyPrice, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniChangeAllPriceInfos, CRegional.QuickScreen_Menu[index++]);

            CCommon.SetObjectText(mniChangeReceiptInfo, CRegional.QuickScreen_Menu[index++]);

            CCommon.SetObjectText(mniSetReceiptDateTime, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniSetDocumentNo, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (R)" : ""));
            CCommon.SetObjectText(mniSetDocumentDateTime, CRegional.QuickScreen_Menu[index++]);
            
            CCommon.SetObjectText(mniSetMessage, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (A)" : ""));
            CCommon.SetObjectText(mniSetSerialNo, CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (W)" : ""));
            // The entry is used as a format string with CCommon.SystemSettings.ExtraInfoCaption as
            // its only argument, and only then is the suffix added. For example, entry "{0}" with
            // caption C and the setting on gives "C (H)". Because one argument is passed, the
            // entry can use only the placeholder {0}; a {1} would make string.Format throw a
            // FormatException.
            CCommon.SetObjectText(mniSetExtraInfo, string.Format(CRegional.QuickScreen_Menu[index++][CCommon.LanguageIndex], CCommon.SystemSettings.ExtraInfoCaption) + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (H)" : ""));

            // The save and load items, then the settings, print and close items, finish the
            // QuickScreen_Menu walk. mniClose takes the last entry this method reads from that
            // table.
            CCommon.SetObjectText(mniSaveSelectedStockCards, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniLoadSelectedStockCards, CRegional.QuickScreen_Menu[index++]);          

            CCommon.SetObjectText(mniSettings, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniPrintPreview, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniPrint, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniReceiptPrint, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniSendToBarcodePrint, CRegional.QuickScreen_Menu[index++]);
            CCommon.SetObjectText(mniClose, CRegional.QuickScreen_Menu[index++]);

            // A new table starts, so the counter goes back to zero. The items list context menu
            // reads its own entries from QuickScreen_Items_Menu.
            index = 0;

            // The items context menu repeats main menu commands under names ending in an
            // underscore. It uses the same suffix letters as the matching main menu items, so both
            // show the same hint.
            CCommon.SetObjectText(mniEdit_, CRegional.QuickScreen_Items_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (E)" : ""));
            CCommon.SetObjectText(mniShowPriceAmount_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniDelete_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniClear_, CRegional.QuickScreen_Items_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (C)" : ""));

            CCommon.SetObjectText(mniSetSerialNo_, CRegional.QuickScreen_Items_Menu[index++][CCommon.LanguageIndex] + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (W)" : ""));
            // This follows the same format rule as the main menu extra info item: ExtraInfoCaption
            // replaces {0}, then " (H)" is added when the setting is on.
            CCommon.SetObjectText(mniSetExtraInfo_, string.Format(CRegional.QuickScreen_Items_Menu[index++][CCommon.LanguageIndex], CCommon.SystemSettings.ExtraInfoCaption) + (CCommon.SystemSettings.BarcodeMustBeNumeric ? " (H)" : ""));

            // The four toggle items use plain entries, with no suffix and no format argument.
            CCommon.SetObjectText(mniToggleSelectedStockReturn_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockDepositReturn_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockRent_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniToggleSelectedStockRentReturn_, CRegional.QuickScreen_Items_Menu[index++]);

            CCommon.SetObjectText(mniChooseSellPrice_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniChooseBuyPrice_, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniChangeAllPriceInfos_, CRegional.QuickScreen_Items_Menu[index++]);

            // The two clipboard items appear only in this context menu and end the
            // QuickScreen_Items_Menu walk.
            CCommon.SetObjectText(mniCopyBarcodeToClipboard, CRegional.QuickScreen_Items_Menu[index++]);
            CCommon.SetObjectText(mniPasteTextFromClipboard, CRegional.QuickScreen_Items_Menu[index++]);

            // The orders list context menu reads three entries from QuickScreen_Orders_Menu,
            // starting again at zero.
            index = 0;

            CCommon.SetObjectText(mniChooseOrder_, CRegional.QuickScreen_Orders_Menu[index++]);
            CCommon.SetObjectText(mniCancelOrder, CRegional.QuickScreen_Orders_Menu[index++]);
            CCommon.SetObjectText(mniRefreshOrders, CRegional.QuickScreen_Orders_Menu[index++]);

            // The stock card shortcuts context menu reads two entries from its own table.
            index = 0;

            CCommon.SetObjectText(mniChooseStockCardShortcut, CRegional.QuickScreen_StockCardShortcuts_Menu[index++]);
            CCommon.SetObjectText(mniRefreshStockCardShortcuts, CRegional.QuickScreen_StockCardShortcuts_Menu[index++]);

            // The items list column headers go through SetObjectText like the menu items, in the
            // order of QuickScreen_Items_Columns, and never get a suffix.
            index = 0;

            CCommon.SetObjectText(colAmountAndBarcode__, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colAmount__, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colBarcode, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colSerialNo, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colStockName, CRegional.QuickScreen_Items_Columns[index++]);
            // The extra info column header is formatted with ExtraInfoCaption in the same way as
            // the matching menu items, but without the letter suffix.
            CCommon.SetObjectText(colExtraInfo, string.Format(CRegional.QuickScreen_Items_Columns[index++][CCommon.LanguageIndex], CCommon.SystemSettings.ExtraInfoCaption));
            CCommon.SetObjectText(colSpecialCode, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colTrademarkName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colGroupName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colSeasonName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colSectionName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colColorName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colSizeName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colAmount, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colUnitName, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colPrice, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colVAT, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colVATPrice_, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colTotalVAT_, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colPoints, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colTotalPoints, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colDiscountPercentages, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colDiscount, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colTotalDiscount, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colPriceWithoutVAT, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colTotalPriceWithoutVAT, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colNetPrice, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colNetTotalPrice, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colNetTLPrice, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colNetTotalTLPrice, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colTotalPrice, CRegional.QuickScreen_Items_Columns[index++]);
            CCommon.SetObjectText(colBarcode__, CRegional.QuickScreen_Items_Columns[index++]);

            // The orders list headers read eight entries of QuickScreen_Orders_Columns.
            index = 0;

            CCommon.SetObjectText(colReceiptNo_, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colReceiptDateTime_, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colCurrentName_, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colTotalPrice_, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colRowDiscount, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colDiscount_, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colNetTotalPrice_, CRegional.QuickScreen_Orders_Columns[index++]);
            CCommon.SetObjectText(colMessage_, CRegional.QuickScreen_Orders_Columns[index++]);

            // The first eight stock card shortcut columns take their headers from the regional
            // table. The property columns below do not.
            index = 0;

            CCommon.SetObjectText(colShortcutNo_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colBarcode_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colStockName_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colSpecialCode_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colPrice_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colUnitName_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colColorName_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);
            CCommon.SetObjectText(colSizeName_, CRegional.QuickScreen_StockCardShortcuts_Columns[index++]);

            // The ten property column headers come straight from StockCard_PropertyCaptions and
            // are assigned to Text directly, so here they do not depend on CCommon.LanguageIndex.
            // The array must hold at least ten items; otherwise an IndexOutOfRangeException stops
            // the method before the remaining captions and tooltips are set.
            colProperty1_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[0];
            colProperty2_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[1];
            colProperty3_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[2];
            colProperty4_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[3];
            colProperty5_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[4];
            colProperty6_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[5];
            colProperty7_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[6];
            colProperty8_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[7];
            colProperty9_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[8];
            colProperty10_.Text = CCommon.SystemSettings.StockCard_PropertyCaptions[9];

            // The VAT allocations list headers read four entries from QuickScreen_VATs_Columns.
            index = 0;

            CCommon.SetObjectText(colVAT_, CRegional.QuickScreen_VATs_Columns[index++]);
            CCommon.SetObjectText(colPrice__, CRegional.QuickScreen_VATs_Columns[index++]);
            CCommon.SetObjectText(colVATPrice, CRegional.QuickScreen_VATs_Columns[index++]);
            CCommon.SetObjectText(colNetPrice_, CRegional.QuickScreen_VATs_Columns[index++]);

            // The panel titles for infos, VAT allocations, orders and stock card shortcuts are
            // read in that order from QuickScreen_Headers.
            index = 0;

            CCommon.SetObjectText(lblInfosTitle, CRegional.QuickScreen_Headers[index++]);
            CCommon.SetObjectText(lblVATAllocationsTitle, CRegional.QuickScreen_Headers[index++]);
            CCommon.SetObjectText(lblOrdersTitle, CRegional.QuickScreen_Headers[index++]);
            CCommon.SetObjectText(lblStockCardShortcutsTitle, CRegional.QuickScreen_Headers[index++]);

            index = 0;

            // btnDelete is the only button given a caption in this method. It picks its language
            // string itself from the first entry of QuickScreen_Buttons.
            CCommon.SetObjectText(btnDelete, CRegional.QuickScreen_Buttons[index++][CCommon.LanguageIndex]);

            // The tooltips use their own table. Each line takes the next entry's
            // CCommon.LanguageIndex string and hands it to ttToolTip, so the table must list the
            // list views first, then the labels and picture boxes, then the buttons.
            index = 0;

            ttToolTip.SetToolTip(lvItems, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lvOrders, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lvStockCardShortcuts, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lvVATAllocations, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lvInfos, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);

            // The labels and picture boxes follow the five list views without a reset, so
            // lblStockName reads the sixth tooltip entry.
            ttToolTip.SetToolTip(lblStockName, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(pbStockCard, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(pbCurrent, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lblDirectorText, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lblBarcode, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lblAmount, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lblTotalAmount, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lblTotalPrice, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(lblMarque, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);

            // The buttons start at the fifteenth tooltip entry, after five list views and nine
            // labels and picture boxes.
            ttToolTip.SetToolTip(btnMultiply, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnEnter, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            // btnDelete gets a tooltip here as well as its caption above, and the two texts come
            // from different tables.
            ttToolTip.SetToolTip(btnDelete, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnClear, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnCash, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnCreditCard, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnTicket, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnOnCredit, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnReturn, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnEntry, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnExit, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnTransfer, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnCount, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnDepositCount, CRegional.QuickScreen_ToolTips[index++][CCommon.LanguageIndex]);

            // The embedded ucQuickScreen control sets its own texts through its own SetLanguage,
            // after all of the form's captions are in place.
            ucQuickScreen.SetLanguage();
            // ResetInfos runs last, after every caption and tooltip above has been set.
            ResetInfos();
        }

        #endregion
    }
}
