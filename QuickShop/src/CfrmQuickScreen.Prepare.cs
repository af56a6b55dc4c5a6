/*
 * Sets up and drives a quick receipt-entry screen whose behaviour depends on ScreenType (Sell,
 * Buy, Stock, Depot, Count or Price) and ProcessType. PrepareQuickScreen registers the form as
 * CCommon.QuickScreen, loads the settings for its screen type, picks the table set and price
 * columns, and shows or hides every menu item and button; UnloadQuickScreen undoes the
 * registration. Keystrokes build a Barcode string through AddToBarcodeText, which updates shared
 * flags (DecimalSeparatorAdded, CurrentCharAdded, PersonnelCharAdded) that BarcodeToNumeric and
 * BarcodeToString read back. The order and shortcut lists are filled through the shared Command
 * and DataReader fields. The Clear* and SetTotal* helpers reset record state and redraw totals
 * from MasterRowView.
 */
using System;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Framework;
using Framework.Net.Mail;
using Framework.Data;
using Framework.Data.Sql;
using Framework.Data.Adox;
using Framework.Data.Jro;
using Framework.Drawing;
using Framework.IO;
using Framework.Compression;
using Framework.Cryptography;
using Framework.Utils;
using Framework.Win32;
using Framework.Misc.InternetSettings.Windows;
using Framework.Misc.Exchange.Windows;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.Registry;
using Framework.Serialization;
using Framework.Windows;
using Framework.Windows.DevExpress;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using Framework.Windows.LayoutHandler;
using Framework.Windows.DataGrid;
using Framework.Windows.ImageSlider;
using Framework.License;
using Framework.License.Windows;
using Framework.Sms.SmsExplorer;

namespace QuickShop {
    public partial class CfrmQuickScreen : CfrmBaseForm {
        /// <summary>
        /// Must run before the screen is used, because the rest of the class reads Settings, the
        /// ti* table infos, PriceFieldName and the menu visibility set here. Later visibility lines
        /// copy earlier ones, so the assignments below have to stay in this order. For example, the
        /// hand terminal buttons mirror menu items, and mniProcesses counts its children only after
        /// they have been set.
        /// </summary>
        public void PrepareQuickScreen() {
            // Global screen menus on the main form stay disabled while this screen is open.
            // UnloadQuickScreen turns them back on.
            CCommon.MainForm.EnableScreenMenus(false);
            CCommon.QuickScreen = this;
            // Settings come from ScreenType, so ScreenType has to be assigned before this call.
            Settings = CQuickScreenSettings.Load(ScreenType);
            CurrentInfo = new CCurrentInfo();
            PersonnelInfo = new CPersonnelInfo();
            if (ScreenType == CQuickScreenType.Sell) {
                PartInfo = CPartInfos.SellReceipts;
                tiMaster = CTableInfos.SellReceiptsMaster;
                tiDetail = CTableInfos.SellReceiptsDetail;
                tiDetailDetail = CTableInfos.SellReceiptsDetailDetail;
                tiPayment = CTableInfos.SellReceiptsPayment;
                tiInstallment = CTableInfos.SellReceiptsInstallment;
                ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.SellReceiptTypes, CCommon.LanguageIndex);
                PriceFieldName = "SellPrice";
                DepositPriceFieldName = "DepositSellPrice";
            } else if (ScreenType == CQuickScreenType.Buy) {
                PartInfo = CPartInfos.BuyReceipts;
                tiMaster = CTableInfos.BuyReceiptsMaster;
                tiDetail = CTableInfos.BuyReceiptsDetail;
                tiDetailDetail = CTableInfos.BuyReceiptsDetailDetail;
                tiPayment = CTableInfos.BuyReceiptsPayment;
                tiInstallment = CTableInfos.BuyReceiptsInstallment;
                ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.BuyReceiptTypes, CCommon.LanguageIndex);
                PriceFieldName = "BuyPrice";
                DepositPriceFieldName = "DepositBuyPrice";
                // On Buy screens, Ctrl+P moves from the sell-price item to the buy-price item. The
                // same change is made in both the main menu and the context menu copies (the
                // underscore-suffixed items).
                mniChooseSellPrice.Shortcut = Shortcut.None;
                mniChooseSellPrice_.Shortcut = Shortcut.None;
                mniChooseBuyPrice.Shortcut = Shortcut.CtrlP;
                mniChooseBuyPrice_.Shortcut = Shortcut.CtrlP;
            } else if (ScreenType == CQuickScreenType.Stock) {
                PartInfo = CPartInfos.StockReceipts;
                tiMaster = CTableInfos.StockReceiptsMaster;
                tiDetail = CTableInfos.StockReceiptsDetail;
                tiDetailDetail = CTableInfos.StockReceiptsDetailDetail;
                ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.StockReceiptTypes, CCommon.LanguageIndex);
                PriceFieldName = "SellPrice";
                DepositPriceFieldName = "DepositSellPrice";
            } else if (ScreenType == CQuickScreenType.Depot) {
                PartInfo = CPartInfos.DepotReceipts;
                tiMaster = CTableInfos.DepotReceiptsMaster;
                tiDetail = CTableInfos.DepotReceiptsDetail;
                tiDetailDetail = CTableInfos.DepotReceiptsDetailDetail;
                PriceFieldName = "SellPrice";
                DepositPriceFieldName = "DepositSellPrice";
            } else if (ScreenType == CQuickScreenType.Count) {
                PartInfo = CPartInfos.CountReceipts;
                tiMaster = CTableInfos.CountReceiptsMaster;
                tiDetail = CTableInfos.CountReceiptsDetail;
                tiDetailDetail = CTableInfos.CountReceiptsDetailDetail;
                ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.CountReceiptTypes, CCommon.LanguageIndex);
                PriceFieldName = "SellPrice";
                DepositPriceFieldName = "DepositSellPrice";
            } else if (ScreenType == CQuickScreenType.Price) {
                tiMaster = CTableInfos.SellReceiptsMaster;
                tiDetail = CTableInfos.SellReceiptsDetail;
                PriceFieldName = "SellPrice";
                DepositPriceFieldName = "DepositSellPrice";
            }
            // The designer caption works as a format template that gets the configured extra-info
            // caption. This only works while the caption still holds its placeholder.
            colExtraInfo.Text = string.Format(colExtraInfo.Text, CCommon.SystemSettings.ExtraInfoCaption);
            mniSetExtraInfo.Text = string.Format(mniSetExtraInfo.Text, CCommon.SystemSettings.ExtraInfoCaption);
            mniSetExtraInfo_.Text = string.Format(mniSetExtraInfo_.Text, CCommon.SystemSettings.ExtraInfoCaption);
            // mniChooseCurrent.Visible is the master flag for everything that needs a current
            // account: it is true only for non-Other process types outside the Price screen. Many
            // of the lines below copy it, so it must be set first.
            mniChooseCurrent.Visible = (ProcessType != CReceiptProcessType.Other) && (ScreenType != CQuickScreenType.Price);
            mniCancelCurrent.Visible = mniChooseCurrent.Visible;
            mniChoosePersonnel.Visible = mniChooseCurrent.Visible;
            mniCancelPersonnel.Visible = mniChooseCurrent.Visible;
            mniChooseDepot.Visible = (ScreenType != CQuickScreenType.Depot) && (ScreenType != CQuickScreenType.Price);
            mniChooseSourceTargetDepots.Visible = ScreenType == CQuickScreenType.Depot;
            mniChooseReceipt.Visible = ScreenType != CQuickScreenType.Price;
            mniChooseRentedStockCard.Visible = (ProcessType == CReceiptProcessType.Sell) && (ScreenType != CQuickScreenType.Price);
            mniShowPriceAmount.Visible = mniChooseCurrent.Visible;
            mniCreditCardWithInstallments.Visible = ProcessType == CReceiptProcessType.Sell;
            mniNormal.Visible = mniChooseCurrent.Visible;
            mniOrder.Visible = mniChooseCurrent.Visible;
            mniReturn.Visible = mniChooseCurrent.Visible;
            mniDepositReturn.Visible = mniChooseCurrent.Visible;
            mniRent.Visible = (ProcessType == CReceiptProcessType.Sell) && (ScreenType != CQuickScreenType.Price);
            mniRentReturn.Visible = (ProcessType == CReceiptProcessType.Sell) && (ScreenType != CQuickScreenType.Price);
            // mniEntry.Visible (Stock screen only) is the flag for the whole group of stock
            // movement items that follows.
            mniEntry.Visible = ScreenType == CQuickScreenType.Stock;
            mniExit.Visible = mniEntry.Visible;
            mniDepositEntry.Visible = mniEntry.Visible;
            mniDepositExit.Visible = mniEntry.Visible;
            mniRentEntry.Visible = mniEntry.Visible;
            mniRentExit.Visible = mniEntry.Visible;
            mniProductionEntry.Visible = mniEntry.Visible;
            mniProductionExit.Visible = mniEntry.Visible;
            mniWaste.Visible = mniEntry.Visible;
            mniDepositWaste.Visible = mniEntry.Visible;
            mniRentWaste.Visible = mniEntry.Visible;
            mniCountMuch.Visible = mniEntry.Visible;
            mniCountLess.Visible = mniEntry.Visible;
            mniDepositCountMuch.Visible = mniEntry.Visible;
            mniDepositCountLess.Visible = mniEntry.Visible;
            mniRentCountMuch.Visible = mniEntry.Visible;
            mniRentCountLess.Visible = mniEntry.Visible;
            mniOpen.Visible = mniEntry.Visible;
            mniDepositOpen.Visible = mniEntry.Visible;
            mniRentOpen.Visible = mniEntry.Visible;
            mniSplitter20.Visible = mniEntry.Visible;
            mniProduce.Visible = mniEntry.Visible;
            mniTransfer.Visible = ScreenType == CQuickScreenType.Depot;
            // mniCount.Visible (Count screen only) controls the count-related items and buttons.
            mniCount.Visible = ScreenType == CQuickScreenType.Count;
            mniDepositCount.Visible = mniCount.Visible;
            mniRentCount.Visible = mniCount.Visible;
            // This is computed after all of its submenu items have been assigned, so the Processes
            // menu hides itself when none of its children is visible.
            mniProcesses.Visible = CWindowsHelper.GetVisibleMenuItemCount(mniProcesses.MenuItems) > 0;
            mniEdit.Visible = ScreenType != CQuickScreenType.Price;
            mniEdit_.Visible = ScreenType != CQuickScreenType.Price;
            mniSplitter8.Visible = mniCount.Visible;
            mniStartCount.Visible = mniCount.Visible;
            mniFinishCount.Visible = mniCount.Visible;
            mniReadFromHandTerminal.Visible = (ScreenType != CQuickScreenType.Depot) && (ScreenType != CQuickScreenType.Price);
            mniSplitter11.Visible = mniChooseCurrent.Visible;
            mniCurrentPayment.Visible = mniChooseCurrent.Visible;
            mniSplitter6.Visible = mniChooseCurrent.Visible;
            mniSelections.Visible = mniChooseCurrent.Visible;
            mniToggleSelectedStockReturn.Visible = mniChooseCurrent.Visible;
            mniToggleSelectedStockDepositReturn.Visible = mniChooseCurrent.Visible;
            mniToggleSelectedStockRent.Visible = ScreenType == CQuickScreenType.Sell;
            mniToggleSelectedStockRentReturn.Visible = ScreenType == CQuickScreenType.Sell;
            mniRemoveAllMarks.Visible = mniChooseCurrent.Visible;
            // Price-related items follow UsesPrice, which is not tied to the current-account flag.
            mniSplitter2.Visible = UsesPrice;
            mniVATAllocations.Visible = UsesPrice;
            mniSplitter15.Visible = UsesPrice;
            mniDiscount.Visible = UsesPrice;
            mniApplyPaymentDiscount.Visible = ScreenType == CQuickScreenType.Sell;
            mniApplyCampaign.Visible = mniChooseCurrent.Visible;
            mniChangeAllPriceInfos.Visible = UsesPrice;
            mniRoundTotalPriceAndSetToDiscount.Visible = UsesPrice;
            mniChooseSellPrice.Visible = ScreenType == CQuickScreenType.Sell;
            mniChooseBuyPrice.Visible = ( ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Buy );
            mniChooseOrder.Visible = mniChooseCurrent.Visible;
            mniSplitter9.Visible = mniChooseCurrent.Visible;
            mniReceiptPrint.Visible = mniChooseCurrent.Visible;
            mniQuickReceiptPrint.Visible = mniChooseCurrent.Visible;
            mniShowPriceAmount_.Visible = mniChooseCurrent.Visible;
            mniSplitter18.Visible = mniChooseCurrent.Visible;
            mniToggleSelectedStockReturn_.Visible = mniChooseCurrent.Visible;
            mniToggleSelectedStockDepositReturn_.Visible = mniChooseCurrent.Visible;
            mniToggleSelectedStockRent_.Visible = ScreenType == CQuickScreenType.Sell;
            mniToggleSelectedStockRentReturn_.Visible = ScreenType == CQuickScreenType.Sell;
            mniSplitter14.Visible = mniChooseCurrent.Visible;
            mniChooseSellPrice_.Visible = ScreenType == CQuickScreenType.Sell;
            mniChooseBuyPrice_.Visible = ( ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Buy );
            mniChangeAllPriceInfos_.Visible = mniChooseCurrent.Visible;
            mniChangeReceiptInfo.Visible = mniChooseCurrent.Visible;
            mniChangeCurrencyInfo.Visible = mniChooseCurrent.Visible;
            mniSetReceiptDateTime.Visible = ScreenType != CQuickScreenType.Price;
            // The document number and date items appear only when current selection is hidden.
            // That is the case for Other process types, not on the Price screen.
            mniSetDocumentNo.Visible = (!mniChooseCurrent.Visible) && (ScreenType != CQuickScreenType.Price);
            mniSetDocumentDateTime.Visible = (!mniChooseCurrent.Visible) && (ScreenType != CQuickScreenType.Price);
            mniSetMessage.Visible = ScreenType != CQuickScreenType.Price;
            mniSetSerialNo.Visible = mniSetMessage.Visible;
            mniSetSerialNo_.Visible = mniSetMessage.Visible;
            mniSetExtraInfo.Visible = mniSetMessage.Visible;
            mniSetExtraInfo_.Visible = mniSetMessage.Visible;
            mniSetDetails.Visible = ScreenType != CQuickScreenType.Price;
            mniSaveAsBuyReceipt.Visible = ScreenType == CQuickScreenType.Sell;
            mniSaveAsStockReceipt.Visible = ScreenType == CQuickScreenType.Stock;
            btnCash.Visible = mniChooseCurrent.Visible;
            btnCreditCard.Visible = mniChooseCurrent.Visible;
            btnTicket.Visible = mniChooseCurrent.Visible;
            btnOnCredit.Visible = mniChooseCurrent.Visible;
            btnReturn.Visible = mniChooseCurrent.Visible;
            btnEntry.Visible = mniEntry.Visible;
            btnExit.Visible = mniEntry.Visible;
            btnTransfer.Visible = mniTransfer.Visible;
            btnCount.Visible = mniCount.Visible;
            btnDepositCount.Visible = mniCount.Visible;
            // The placeholder buttons are hidden only when the payment buttons above are shown.
            if (mniChooseCurrent.Visible) {
                btnDummy1.Visible = false;
                btnDummy2.Visible = false;
                btnDummy3.Visible = false;
                btnDummy4.Visible = false;
            };
            pnlHandTerminalButtons1.Visible = CCommon.HandTerminalMode;
            pnlHandTerminalButtons2.Visible = CCommon.HandTerminalMode;
            // Each hand terminal button copies the visibility of its matching menu item, so it
            // must come after those items are set.
            btnHTChooseCurrent.Visible = mniChooseCurrent.Visible;
            btnHTChoosePersonnel.Visible = mniChoosePersonnel.Visible;
            btnHTChooseStockCard.Visible = mniChooseStockCard.Visible;
            btnHTChooseReceipt.Visible = mniChooseReceipt.Visible;
            btnHTDiscount.Visible = mniDiscount.Visible;
            btnHTCurrentPayment.Visible = mniCurrentPayment.Visible;
            btnHTShowPriceAmount.Visible = mniShowPriceAmount.Visible;
            btnHTPrint.Visible = mniPrint.Visible;
            btnHTDelete.Visible = mniDelete.Visible;
            btnHTClear.Visible = mniClear.Visible;
            btnHTCash.Visible = mniCash.Visible;
            btnHTCreditCard.Visible = mniCreditCard.Visible;
            btnHTOnCredit.Visible = mniOnCredit.Visible;
            btnHTReturn.Visible = mniReturn.Visible;
            if (CCommon.HandTerminalMode) {
                // In hand terminal mode the item list loses its context menu, so the on-screen
                // buttons are the only way to reach these commands.
                lvItems.ContextMenu = null;
            };
            lblTotalPrice.Visible = UsesPrice;
            // Runs after all visibility changes so that hidden items in the main and context menus
            // are also disabled.
            CCommon.DisableHiddenMenus(mniQuickScreen.MenuItems);
            CCommon.DisableHiddenMenus(cmItems.MenuItems);
            // If the main form shows no menu, this form drops its own menu as well.
            if (CCommon.MainForm.Menu == null) {
                Menu = null;
            };
        }

        /// <summary>
        /// Reverses the first two steps of PrepareQuickScreen: it re-enables the main form's screen
        /// menus and clears the global reference to this form.
        /// </summary>
        public void UnloadQuickScreen() {
            CCommon.MainForm.EnableScreenMenus(true);
            CCommon.QuickScreen = null;
        }

        /// <summary>
        /// Stores the current local time in ticks (100-nanosecond units) as the time of the last
        /// action.
        /// </summary>
        public void SetLastProcessTime() {
            LastProcessTime = DateTime.Now.Ticks;
        }

        /// <summary>
        /// Chooses a value by screen type: Value1 for Sell, Value2 for every other type, including
        /// Buy and Price.
        /// </summary>
        public object GetValue(object Value1, object Value2) {
            if (ScreenType == CQuickScreenType.Sell) {
                return Value1;
            } else {
                return Value2;
            };
        }

        /// <summary>
        /// Value1 is used for Sell, Value2 for Buy, and Value3 for Stock, Depot, Count and Price.
        /// </summary>
        public object GetValue(object Value1, object Value2, object Value3) {
            if (ScreenType == CQuickScreenType.Sell) {
                return Value1;
            } else if (ScreenType == CQuickScreenType.Buy) {
                return Value2;
            } else {
                return Value3;
            };
        }

        /// <summary>
        /// Reloads lvOrders from the order query for this screen type. It uses the shared Command
        /// and DataReader fields, so no other reader may be open on them during the call. The
        /// subitems are added in a fixed order that has to match the list view's columns.
        /// ReceiptDateTime and the price columns are cast directly, with no null conversion.
        /// Colours are applied after EndUpdate, once the list is complete.
        /// </summary>
        public void FillOrderList() {
            Command.CommandText = CfrmChooseReceipt.GetOrderQuery(ScreenType);
            DataReader = Command.ExecuteReader();
            lvOrders.BeginUpdate();
            try {
                lvOrders.Items.Clear();
                while (DataReader.Read()) {
                    ListViewItem Item = new ListViewItem();
                    Item.Text = DataReader["ReceiptNo"].ToString();
                    Item.SubItems.Add(((DateTime)DataReader["ReceiptDateTime"]).ToString("dd.MM hh:mm"));
                    Item.SubItems.Add(DataReader["CurrentName"].ToString());
                    Item.SubItems.Add(DataReader["Name"].ToString() + " " + DataReader["Surname"].ToString());
                    Item.SubItems.Add(DataReader["UserName"].ToString());
                    Item.SubItems.Add(DataReader["DepotName"].ToString());
                    Item.SubItems.Add(DataReader["CurrencyCode"].ToString());
                    Item.SubItems.Add(CConverter.ToCurrencyString((decimal)DataReader["TotalPrice"]));
                    Item.SubItems.Add(CConverter.ToCurrencyString((decimal)DataReader["RowDiscount"]));
                    Item.SubItems.Add(CConverter.ToCurrencyString((decimal)DataReader["Discount"]));
                    Item.SubItems.Add(CConverter.ToCurrencyString((decimal)DataReader["NetTotalPrice"]));
                    Item.SubItems.Add(DataReader["Message"].ToString());
                    Item.SubItems.Add(DataReader["StatusType"].ToString());
                    lvOrders.Items.Add(Item);
                };
            } finally {
                // The reader is closed and list updates resumed even if a row fails to read or
                // cast, which leaves the shared DataReader free for the next query.
                DataReader.Close();
                lvOrders.EndUpdate();
            };
            SetOrderItemsColors(lvOrders);
        }

        /// <summary>
        /// Fills the shortcut list with each shortcut's stock card data and one price column. The
        /// local PriceFieldName hides the field of the same name. On Sell and Buy screens it is
        /// replaced by the price type chosen in Settings, together with that price's currency
        /// column; other screens keep the field value and "CurrencyNo".
        /// </summary>
        public void FillStockCardShortcutList() {
            string PriceFieldName = this.PriceFieldName;
            string CurrencyNoFieldName = "CurrencyNo";
            if (ScreenType == CQuickScreenType.Sell) {
                PriceFieldName = CDefinitions.PriceFields[(int)Settings.UsedSellPrice];
                CurrencyNoFieldName = CCommon.GetCurrencyNoFieldName(Settings.UsedSellPrice);
            } else if (ScreenType == CQuickScreenType.Buy) {
                PriceFieldName = CDefinitions.PriceFields[(int)Settings.UsedBuyPrice];
                CurrencyNoFieldName = CCommon.GetCurrencyNoFieldName(Settings.UsedBuyPrice);
            };
            // LEFT JOINs keep shortcuts whose barcode has no stock card, with the joined columns
            // empty. A currency number of 0 shows CCommon.TLCode in place of a looked-up code. The
            // list is sorted by stock name or shortcut number, as Settings.SortByStockName
            // decides.
            Command.CommandText = "SELECT StockCardShortcuts.*, StockCards.StockName, StockCards.StockName2, StockCards.SpecialCode, StockCards.PackageAmount, StockCards." + PriceFieldName + ", StockCards.Property1, StockCards.Property2, StockCards.Property3, StockCards.Property4, StockCards.Property5, StockCards.Property6, StockCards.Property7, StockCards.Property8, StockCards.Property9, StockCards.Property10, IIF(StockCards." + CurrencyNoFieldName + " = 0, '" + CCommon.TLCode +"', Currencies.CurrencyCode) AS CurrencyCode, Units.UnitName, Colors.ColorName, Sizes.SizeName FROM ((((StockCardShortcuts LEFT JOIN StockCards ON StockCardShortcuts.Barcode = StockCards.Barcode) LEFT JOIN Currencies ON Currencies.CurrencyNo = StockCards." + CurrencyNoFieldName + ") LEFT JOIN Units ON Units.UnitNo = StockCards.UnitNo) LEFT JOIN Colors ON Colors.ColorNo = StockCards.ColorNo) LEFT JOIN Sizes ON Sizes.SizeNo = StockCards.SizeNo ORDER BY " + (Settings.SortByStockName ? "StockCards.StockName" : "ShortcutNo"); 
            DataReader = Command.ExecuteReader();
            lvStockCardShortcuts.BeginUpdate();
            try {
                lvStockCardShortcuts.Items.Clear();
                while (DataReader.Read()) {
                    ListViewItem Item = new ListViewItem();
                    Item.Text = DataReader["ShortcutNo"].ToString();
                    Item.SubItems.Add(CConverter.ToString(DataReader["Barcode"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["StockName"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["StockName2"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["SpecialCode"]));
                    // The price is read through the same column name that was put into the SELECT,
                    // so the two must stay in step.
                    Item.SubItems.Add(CConverter.ToCurrencyString(CConverter.ToDecimal(DataReader[PriceFieldName])));
                    Item.SubItems.Add(CConverter.ToString(DataReader["CurrencyCode"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["UnitName"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["ColorName"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["SizeName"]));
                    Item.SubItems.Add(CConverter.ToDouble(DataReader["PackageAmount"]).ToString());
                    Item.SubItems.Add(CConverter.ToDateTime(DataReader["Property1"]).ToString());
                    Item.SubItems.Add(CConverter.ToInt(DataReader["Property2"]).ToString());
                    Item.SubItems.Add(CConverter.ToInt(DataReader["Property3"]).ToString());
                    Item.SubItems.Add(CConverter.ToCurrencyString(CConverter.ToDecimal(DataReader["Property4"])));
                    Item.SubItems.Add(CConverter.ToCurrencyString(CConverter.ToDecimal(DataReader["Property5"])));
                    Item.SubItems.Add(CConverter.ToString(DataReader["Property6"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["Property7"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["Property8"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["Property9"]));
                    Item.SubItems.Add(CConverter.ToString(DataReader["Property10"]));
                    lvStockCardShortcuts.Items.Add(Item);
                };
            } finally {
                DataReader.Close();
                lvStockCardShortcuts.EndUpdate();
            };
            // Colours are applied after EndUpdate, using the shortcut list colour from the
            // settings.
            CCommon.SetListViewColor(lvStockCardShortcuts, Settings.StockCardShortcutsColor);
        }

        /// <summary>
        /// Plays nothing unless sound warnings are turned on in the screen settings.
        /// </summary>
        public void PlaySuccessSound() {
            if (Settings.WarnWithSound) {
                CWin32Helper.PlaySound(Settings.SuccessSoundFile);
            };
        }

        public void PlayErrorSound() {
            if (Settings.WarnWithSound) {
                CWin32Helper.PlaySound(Settings.ErrorSoundFile);
            };
        }

        /// <summary>
        /// When a current or personnel marker has been typed, AddToBarcodeText has put it at the
        /// front of Barcode. The first character is therefore dropped before converting. For
        /// example, the marker followed by "42" gives 42.
        /// </summary>
        public decimal BarcodeToNumeric(string Value) {
            if (CurrentCharAdded || PersonnelCharAdded) {
                return CConverter.ToDecimal(Value.Substring(1, Value.Length - 1));
            } else {
                return CConverter.ToDecimal(Value);
            };
        }

        /// <summary>
        /// Turns the raw Barcode into the text shown in lblBarcode. Marker input is shown
        /// unchanged. Plain input starting with '0' is kept as it is, so leading zeros are not
        /// lost; other numeric input is grouped by thousands, for example "1234567" becomes
        /// "1,234,567" with the current culture's separator. Decimal input is rebuilt from its
        /// numeric value so that a trailing separator or trailing zeros the user typed are not
        /// lost.
        /// </summary>
        public string BarcodeToString(string Value) {
            if (CurrentCharAdded || PersonnelCharAdded) {
                return Value;
            } else if (DecimalSeparatorAdded) {
                decimal Result = BarcodeToNumeric(Value);
                string Legend = Result.ToString();
                // A whole value is shown without a fractional part, so 5 is shown as "5".
                if (Math.Round(Result) - Result == 0) {
                    Legend = Math.Round(Result).ToString();
                };
                // Puts back a separator the user has just typed. With "." as the separator, "5."
                // parses to 5, and the text shown stays "5.".
                if (Value[Value.Length - 1] == NumberDecimalSeparator) {
                    Legend += NumberDecimalSeparator.ToString();
                };
                // Walks back from the end. While the value is zero, each trailing '0' is appended;
                // when the separator is reached, it is inserted at its original position. With "."
                // as the separator, "0.00" goes "0" → "00" → "000" → "0.00". For a non-zero value
                // the loop stops at the last character.
                for (int i = Value.Length - 1; i >= 0; i--) {
                    if (Result == 0 && Value[i] == '0') {
                        Legend += Value[i].ToString();
                    } else {
                        if (Value[i] == NumberDecimalSeparator && Value[Value.Length - 1] != NumberDecimalSeparator) {
                            Legend = Legend.Insert(i, Value[i].ToString());
                        };
                        break;
                    };
                };
                return Legend;
            } else {
                if (Value[0] == '0') {
                    return Value;
                } else if (CConverter.IsNumeric(Value)) {
                    return string.Format("{0:#,##0}", BarcodeToNumeric(Value));
                } else {
                    return Value;
                };
            };
        }

        /// <summary>
        /// Sets or clears the flag that matches the given character. The current and personnel
        /// markers count only when their settings allow choosing by number. Any other character
        /// changes nothing.
        /// </summary>
        public void SetBarcodeVariables(char Value, bool SetTrue) {
            if (Value == NumberDecimalSeparator) {
                DecimalSeparatorAdded = SetTrue;
            } else if (Value == CurrentChar && Settings.CanChooseCurrentByCurrentNo) {
                CurrentCharAdded = SetTrue;
            } else if (Value == PersonnelChar && Settings.CanChoosePersonnelByPersonnelNo) {
                PersonnelCharAdded = SetTrue;
            };
        }

        /// <summary>
        /// Appends one typed character to Barcode and refreshes lblBarcode. It ignores the
        /// character when Barcode is already at the barcode column size, when it would be a second
        /// decimal separator or a leading one, when it repeats an active current or personnel
        /// marker, or when it is a current marker or separator that clashes with input already
        /// typed.
        /// </summary>
        public void AddToBarcodeText(char Value) {
            if (Barcode.Length >= CTableInfos.BarcodeColumnSize) {
                return;
            };
            if ((DecimalSeparatorAdded && Value == NumberDecimalSeparator) ||
                (!DecimalSeparatorAdded && Value == NumberDecimalSeparator && Barcode.Length == 0)) {
                return;
            };
            if (CurrentCharAdded && Value == CurrentChar && Settings.CanChooseCurrentByCurrentNo) {
                return;
            };
            if (PersonnelCharAdded && Value == PersonnelChar && Settings.CanChoosePersonnelByPersonnelNo) {
                return;
            };
            if (DecimalSeparatorAdded && Value == CurrentChar && Settings.CanChooseCurrentByCurrentNo) {
                return;
            };
            if ((CurrentCharAdded || PersonnelCharAdded) && Value == NumberDecimalSeparator) {
                return;
            };
            // The flags are set before Barcode changes, because BarcodeToString at the end reads
            // them.
            SetBarcodeVariables(Value, true);
            // Markers are placed in front of the digits typed so far, so pressing the marker after
            // "42" still gives the marker followed by "42". BarcodeToNumeric relies on the marker
            // being at position 0.
            if (Value == CurrentChar && Settings.CanChooseCurrentByCurrentNo) {
                Barcode = Value.ToString() + Barcode;
            } else if (Value == PersonnelChar && Settings.CanChoosePersonnelByPersonnelNo) {
                Barcode = Value.ToString() + Barcode;
            } else {
                Barcode += Value;
            };
            lblBarcode.Text = BarcodeToString(Barcode);
        }

        /// <summary>
        /// Resets all per-entry keyboard state flags, including the barcode flags read by
        /// BarcodeToString and BarcodeToNumeric.
        /// </summary>
        private void ClearFlags() {
            CurrentCharAdded = false;
            PersonnelCharAdded = false;
            DoubleMultiply = false;
            DecimalSeparatorAdded = false;
            DeleteKeyPressed = false;
            MoneyKeyPressed = false;
        }

        /// <summary>
        /// Clears only the barcode being typed and its amount display. Record totals and the item
        /// list are left as they are.
        /// </summary>
        private void ClearActiveStockInfo() {
            Barcode = "";
            lblBarcode.Text = "";
            lblAmount.Text = "";
        }

        /// <summary>
        /// The current account returns to its defaults, the screen shows that, and the sell and buy
        /// price types go back to their defaults in that order.
        /// </summary>
        private void ClearCurrentInfo() {
            CurrentInfo.SetDefaultValues();
            SetCurrentInfos();
            SetDefaultUsedSellPrice();
            SetDefaultUsedBuyPrice();
        }

        private void ClearPersonnelInfo() {
            PersonnelInfo.SetDefaultValues();
            SetPersonnelInfos();
        }

        /// <summary>
        /// Because of short-circuit evaluation, the question is asked only when the process type is
        /// not Other and the master row has a non-zero discount. The discount is cleared only if
        /// the user answers Yes.
        /// </summary>
        private void ControlAndClearDiscount() {
            if (ProcessType != CReceiptProcessType.Other && (decimal)MasterRowView["Discount"] != 0 &&
                MessageBox.Show(this, CRegional.QuickScreen_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                ClearDiscount();
            };
        }

        /// <summary>
        /// Totals are recalculated after the discount is zeroed and before the discount is shown,
        /// so the view shows the new totals.
        /// </summary>
        private void ClearDiscount() {
            MasterRowView["Discount"] = 0;
            CalculateTotals();
            SetDiscountToView();
        }

        /// <summary>
        /// Runs only when a campaign total is recorded. It zeroes each visible detail row's
        /// discount percentage and recalculates that row through AfterEdit, then resets the
        /// campaign total so a second call does nothing.
        /// </summary>
        private void ClearCampaignDiscount() {
            if (CampaignTotalPrice > 0) {
                for (int i = 0; i < dtDetail.DefaultView.Count; i++) {
                    dtDetail.DefaultView[i]["DiscountPerc"] = 0;
                    AfterEdit(i);
                };
                CampaignTotalPrice = 0;
            };
        }

        /// <summary>
        /// Other process types keep their discount and VAT allocation list.
        /// </summary>
        private void Clear() {
            if (ProcessType != CReceiptProcessType.Other) {
                ClearDiscount();
                lvVATAllocations.Items.Clear();
            };
        }

        /// <summary>
        /// Resets the per-receipt running totals, flags and display for a new record. When
        /// RecordInfo is true it also goes back to the default sell and buy price types and turns
        /// the current discount back on; when false, those choices are kept.
        /// </summary>
        private void ClearRecordInfo(bool RecordInfo) {
            ClearFlags();
            Barcode = "";
            ReturnTotalPrice = 0;
            ReturnTotalPoints = 0;
            ReturnDiscount = 0;
            DepositReturnTotalPrice = 0;
            DepositReturnDiscount = 0;
            RentTotalPrice = 0;
            RentDiscount = 0;
            RentReturnTotalPrice = 0;
            RentReturnDiscount = 0;
            CampaignTotalPrice = 0;
            if (RecordInfo) {
                SetDefaultUsedSellPrice();
                SetDefaultUsedBuyPrice();
                CurrentDiscountActive = true;
            };
            CorrectUsedSellPrice();
            SetRecordInfos();
            lblBarcode.Text = "";
            lblAmount.Text = "";
            // Passing empty strings blanks both total labels without reading MasterRowView.
            SetTotalAmountText("");
            SetTotalPriceText("");
            lblStockName.Text = "";
            pbStockCard.Image = null;
            ClearStocksFromList();
            lvVATAllocations.Items.Clear();
        }

        /// <summary>
        /// Keeps the form's label and the matching label on ucQuickScreen showing the same text.
        /// </summary>
        public void SetTotalAmountText(string Value) {
            lblTotalAmount.Text = Value;
            ucQuickScreen.lblTotalAmount.Text = Value;
        }

        /// <summary>
        /// Shows the master TotalAmount plus the rent amount, or an empty label when the sum is
        /// zero. For example, 3 + 2 shows the text for 5, while -2 + 2 shows nothing.
        /// </summary>
        public void SetTotalAmountText() {
            double RentTotalAmount = GetRentTotalAmont();
            SetTotalAmountText((double)MasterRowView["TotalAmount"] + RentTotalAmount != 0 ? CCommon.GetAmountText((double)MasterRowView["TotalAmount"] + RentTotalAmount) : "");
        }

        public void SetTotalPriceText(string Value) {
            lblTotalPrice.Text = Value;
            ucQuickScreen.lblTotalPrice.Text = Value;
        }

        /// <summary>
        /// Shows the net total: NetTotalPrice plus rent net minus rent-return net. For example, 100
        /// + 20 - 5 gives 115, and a sum of zero leaves the label empty. When ShowTotalTLPrice is
        /// on and the master row's currency number is 0, a second line shows that sum multiplied by
        /// 1000000 with a " TL" suffix.
        /// </summary>
        public void SetTotalPriceText() {
            decimal RentNetTotalPrice = GetRentNetTotalPrice();
            decimal RentReturnNetTotalPrice = GetRentReturnNetTotalPrice();
            SetTotalPriceText((decimal)MasterRowView["NetTotalPrice"] + RentNetTotalPrice - RentReturnNetTotalPrice != 0 ? CConverter.ToCurrencyString((decimal)MasterRowView["NetTotalPrice"] + RentNetTotalPrice - RentReturnNetTotalPrice) +
                (Settings.ShowTotalTLPrice && (int)MasterRowView["CurrencyNo"] == 0 ? "\n" + CConverter.ToCurrencyString(((decimal)MasterRowView["NetTotalPrice"] + RentNetTotalPrice - RentReturnNetTotalPrice) * 1000000) + " TL" : "") : "");
        }

        /// <summary>
        /// Sets the sell price type and then runs CorrectUsedSellPrice right away.
        /// </summary>
        public void SetUsedSellPrice(CPriceType PriceType) {
            UsedSellPrice = PriceType;
            CorrectUsedSellPrice();
        }

        public void SetUsedBuyPrice(CPriceType PriceType) {
            UsedBuyPrice = PriceType;
        }

        /// <summary>
        /// A Sell process uses this screen's settings. Any other process uses the program-wide sell
        /// price type.
        /// </summary>
        public void SetDefaultUsedSellPrice() {
            if (ProcessType == CReceiptProcessType.Sell) {
                SetUsedSellPrice(Settings.UsedSellPrice);
            } else {
                SetUsedSellPrice(CCommon.ProgramSettings.UsedSellPrice);
            };
        }

        /// <summary>
        /// The default buy price type always comes from this screen's settings.
        /// </summary>
        public void SetDefaultUsedBuyPrice() {
            SetUsedBuyPrice(Settings.UsedBuyPrice);
        }

        public void CorrectUsedSellPrice() {
        }

        /// <summary>
        /// Reads the price column for the active buy price type, the BuyVAT rate and that price
        /// type's VAT-inside flag from the row, and passes them to CCommon.GetPrice. The result
        /// therefore follows whichever buy price type UsedBuyPrice currently selects.
        /// </summary>
        private decimal GetBuyPrice(CSingleDataRow SingleDataRow) {
            return CCommon.GetPrice(CConverter.ToDecimal(SingleDataRow[CCommon.GetPriceFieldName(UsedBuyPrice)]), CConverter.ToFloat(SingleDataRow["BuyVAT"]), CConverter.ToBoolean(SingleDataRow[CCommon.GetBuyVATInsideFieldName(UsedBuyPrice)]));
        }
    }
}
