/*
 * Maps the logged-in user's rights onto the main form's menus and toolbar buttons, and onto the
 * menus and buttons of the open quick screen. Each item first gets Enabled from a right flag.
 * SetMenuVisible or SetToolButtonVisible then derives Visible from that Enabled value, the
 * ShowDisabledMenus setting and an optional language override. SetRights drives the whole process:
 * it sets up the main form, calls the one screen method that matches the open quick screen,
 * filters the report menus and the report tree by report rights, and ends with PrepareMenuItems
 * passes over whole menus. All state is read from and written to static members of CCommon, so
 * CCommon.UserInfo and CCommon.MainForm must be set before SetRights runs.
 */
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace QuickShop
{
    /// <summary>
    /// Static helpers with no state of their own. Every method reads and writes the forms and
    /// rights held in CCommon, so each result depends on the login, connection and quick-screen
    /// state at the moment of the call.
    /// </summary>
    public class CRightProcesses
    {
        /// <summary>
        /// Visibility is derived from the item's current Enabled value, so callers must assign
        /// Enabled before calling. Passing Visible false forces Enabled and Visible off whatever
        /// the right says, and any earlier Enabled assignment is lost. Code that later copies this
        /// item's Enabled into a toolbar button also sees that forced false.
        /// </summary>
        public static void SetMenuVisible(MenuItem Item, bool Visible)
        {
            // The false path is used for the language override: callers pass
            // !CCommon.DifferentLanguage, so a different-language session turns the item fully
            // off.
            if (Visible == false)
            {
                Item.Enabled = false;
                Item.Visible = false;
                return;
            }

            // The expression reduces to Enabled or ShowDisabledMenus. Example: Enabled false with
            // ShowDisabledMenus true gives a visible, greyed entry; Enabled false with
            // ShowDisabledMenus false hides it; Enabled true always shows it. Enabled itself is
            // never changed on this path.
            Item.Visible = Item.Enabled || (Item.Enabled == false && CCommon.UserInfo.UserRights.ShowDisabledMenus);
        }
        /// <summary>
        /// Overload for items with no language override; only the Enabled/ShowDisabledMenus rule
        /// applies.
        /// </summary>
        public static void SetMenuVisible(MenuItem Item)
        {
            SetMenuVisible(Item, true);
        }
        /// <summary>
        /// Same rule as SetMenuVisible, applied to a toolbar button. It reads the menu setting
        /// ShowDisabledMenus, not a separate toolbar flag, and the button's Enabled must be set
        /// before the call.
        /// </summary>
        public static void SetToolButtonVisible(ToolBarButton Button, bool Visible)
        {
            // As with menu items, a false Visible overwrites Enabled, so a right granted earlier
            // in the caller no longer counts.
            if (Visible == false)
            {
                Button.Enabled = false;
                Button.Visible = false;
                return;
            }

            // Example: a disabled button stays on the toolbar greyed only when ShowDisabledMenus
            // is on; an enabled button is always shown.
            Button.Visible = Button.Enabled || (Button.Enabled == false && CCommon.UserInfo.UserRights.ShowDisabledMenus);
        }
        /// <summary>
        /// Overload for buttons with no language override.
        /// </summary>
        public static void SetToolButtonVisible(ToolBarButton Button)
        {
            SetToolButtonVisible(Button, true);
        }
        /// <summary>
        /// Post-processes a whole menu collection once its items have their Enabled and Visible
        /// states, so every caller runs it after all its item assignments. The two framework
        /// helpers run as a pair, and the pair runs twice in the same order with the same flag.
        /// </summary>
        public static void PrepareMenuItems(Menu.MenuItemCollection MenuItems)
        {
            Framework.Windows.CWindowsHelper.PrepareSplitterMenuItems(MenuItems);
            // The flag is true when the session runs in a different language or the user doesn't
            // want disabled menus shown. Example: DifferentLanguage false with ShowDisabledMenus
            // true gives false; either DifferentLanguage true or ShowDisabledMenus false gives
            // true.
            Framework.Windows.CWindowsHelper.HideItemlessSubMenus(MenuItems, CCommon.DifferentLanguage || (CCommon.UserInfo.UserRights.ShowDisabledMenus == false));
            // Second run of the same pair over the same collection, with a flag computed the same
            // way as for the first run.
            Framework.Windows.CWindowsHelper.PrepareSplitterMenuItems(MenuItems);
            Framework.Windows.CWindowsHelper.HideItemlessSubMenus(MenuItems, CCommon.DifferentLanguage || (CCommon.UserInfo.UserRights.ShowDisabledMenus == false));
        }
        /// <summary>
        /// Applies sell-screen rights to the quick screen's menu items and payment buttons. The
        /// items are shared with the other quick-screen types, so this must run only while a sell
        /// screen is open, which the dispatch in SetRights ensures. Items this method doesn't
        /// assign keep whatever Enabled and Visible state they already had.
        /// </summary>
        public static void SetSellScreenRights()
        {
            // With no quick screen open, nothing changes and no PrepareMenuItems pass runs.
            if (CCommon.QuickScreen == null) return;

            // CCommon.UserInfo must be set here, because its UserRights is dereferenced without a
            // check.
            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // Each pair below sets Enabled and then calls SetMenuVisible, which reads that
            // Enabled. Swapping the two lines would base visibility on the previous right.
            CCommon.QuickScreen.mniCash.Enabled = UserRights.SellScreenRights.Cash;
            SetMenuVisible(CCommon.QuickScreen.mniCash);
            CCommon.QuickScreen.mniCreditCard.Enabled = UserRights.SellScreenRights.CreditCard;
            SetMenuVisible(CCommon.QuickScreen.mniCreditCard);
            // Card payment with installments has no right of its own and follows the CreditCard
            // right, so both card entries always enable and show together.
            CCommon.QuickScreen.mniCreditCardWithInstallments.Enabled = UserRights.SellScreenRights.CreditCard;
            SetMenuVisible(CCommon.QuickScreen.mniCreditCardWithInstallments);
            CCommon.QuickScreen.mniTicket.Enabled = UserRights.SellScreenRights.Ticket;
            SetMenuVisible(CCommon.QuickScreen.mniTicket);
            CCommon.QuickScreen.mniOnCredit.Enabled = UserRights.SellScreenRights.OnCredit;
            SetMenuVisible(CCommon.QuickScreen.mniOnCredit);
            // mniNormal is shared with the buy screen. Here the Sell right decides it.
            CCommon.QuickScreen.mniNormal.Enabled = UserRights.SellScreenRights.Sell;
            SetMenuVisible(CCommon.QuickScreen.mniNormal);
            CCommon.QuickScreen.mniOrder.Enabled = UserRights.SellScreenRights.Order;
            SetMenuVisible(CCommon.QuickScreen.mniOrder);
            CCommon.QuickScreen.mniReturn.Enabled = UserRights.SellScreenRights.Return;
            SetMenuVisible(CCommon.QuickScreen.mniReturn);
            // Current payment follows the global CurrentReceipts_New right, not a sell-screen
            // flag, so it behaves the same on the sell and buy screens.
            CCommon.QuickScreen.mniCurrentPayment.Enabled = UserRights.CurrentReceipts_New;
            SetMenuVisible(CCommon.QuickScreen.mniCurrentPayment);
            CCommon.QuickScreen.mniToggleSelectedStockReturn.Enabled = UserRights.SellScreenRights.Return;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockReturn);
            // An item whose name ends in an underscore gets the same right as the item without it,
            // so each such pair stays in step.
            CCommon.QuickScreen.mniToggleSelectedStockReturn_.Enabled = UserRights.SellScreenRights.Return;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockReturn_);
            // Deposit return has its own right. It gates both this item and the two deposit-return
            // toggle items further down.
            CCommon.QuickScreen.mniDepositReturn.Enabled = UserRights.SellScreenRights.DepositReturn;
            SetMenuVisible(CCommon.QuickScreen.mniDepositReturn);
            // Rent and rent return are separate rights. Each also gates its toggle items and their
            // underscore twins below.
            CCommon.QuickScreen.mniRent.Enabled = UserRights.SellScreenRights.Rent;
            SetMenuVisible(CCommon.QuickScreen.mniRent);
            CCommon.QuickScreen.mniRentReturn.Enabled = UserRights.SellScreenRights.RentReturn;
            SetMenuVisible(CCommon.QuickScreen.mniRentReturn);
            CCommon.QuickScreen.mniToggleSelectedStockDepositReturn.Enabled = UserRights.SellScreenRights.DepositReturn;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockDepositReturn);
            CCommon.QuickScreen.mniToggleSelectedStockDepositReturn_.Enabled = UserRights.SellScreenRights.DepositReturn;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockDepositReturn_);
            CCommon.QuickScreen.mniToggleSelectedStockRent.Enabled = UserRights.SellScreenRights.Rent;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockRent);
            CCommon.QuickScreen.mniToggleSelectedStockRent_.Enabled = UserRights.SellScreenRights.Rent;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockRent_);
            CCommon.QuickScreen.mniToggleSelectedStockRentReturn.Enabled = UserRights.SellScreenRights.RentReturn;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockRentReturn);
            CCommon.QuickScreen.mniToggleSelectedStockRentReturn_.Enabled = UserRights.SellScreenRights.RentReturn;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockRentReturn_);
            // Choosing and cancelling a current account share ChooseCurrent. A user can do both or
            // neither, and the same holds for choosing and cancelling personnel.
            CCommon.QuickScreen.mniChooseCurrent.Enabled = UserRights.SellScreenRights.ChooseCurrent;
            SetMenuVisible(CCommon.QuickScreen.mniChooseCurrent);
            CCommon.QuickScreen.mniCancelCurrent.Enabled = UserRights.SellScreenRights.ChooseCurrent;
            SetMenuVisible(CCommon.QuickScreen.mniCancelCurrent);
            CCommon.QuickScreen.mniChoosePersonnel.Enabled = UserRights.SellScreenRights.ChoosePersonnel;
            SetMenuVisible(CCommon.QuickScreen.mniChoosePersonnel);
            CCommon.QuickScreen.mniCancelPersonnel.Enabled = UserRights.SellScreenRights.ChoosePersonnel;
            SetMenuVisible(CCommon.QuickScreen.mniCancelPersonnel);
            CCommon.QuickScreen.mniChooseReceipt.Enabled = UserRights.SellScreenRights.ChooseReceipt;
            SetMenuVisible(CCommon.QuickScreen.mniChooseReceipt);
            // Choosing an order is gated by ChooseOrder, but cancelling an order has its own
            // CancelOrder right, so a user may choose orders without being able to cancel them.
            CCommon.QuickScreen.mniChooseOrder.Enabled = UserRights.SellScreenRights.ChooseOrder;
            SetMenuVisible(CCommon.QuickScreen.mniChooseOrder);
            CCommon.QuickScreen.mniChooseOrder_.Enabled = UserRights.SellScreenRights.ChooseOrder;
            SetMenuVisible(CCommon.QuickScreen.mniChooseOrder_);
            CCommon.QuickScreen.mniCancelOrder.Enabled = UserRights.SellScreenRights.CancelOrder;
            SetMenuVisible(CCommon.QuickScreen.mniCancelOrder);
            CCommon.QuickScreen.mniChooseStockCard.Enabled = UserRights.SellScreenRights.ChooseStockCard;
            SetMenuVisible(CCommon.QuickScreen.mniChooseStockCard);
            CCommon.QuickScreen.mniChooseBatchStockCards.Enabled = UserRights.SellScreenRights.ChooseBatchStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBatchStockCards);
            // Choosing a rented stock card follows RentReturn, not Rent.
            CCommon.QuickScreen.mniChooseRentedStockCard.Enabled = UserRights.SellScreenRights.RentReturn;
            SetMenuVisible(CCommon.QuickScreen.mniChooseRentedStockCard);
            // Discount is assigned only on the sell screen. The buy screen leaves this item as it
            // is.
            CCommon.QuickScreen.mniDiscount.Enabled = UserRights.SellScreenRights.Discount;
            SetMenuVisible(CCommon.QuickScreen.mniDiscount);
            // From here through mniSetReceiptDateTime, eight items follow the single
            // ChangePriceInfos right, including the receipt info and receipt date-time items.
            CCommon.QuickScreen.mniEdit.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniEdit);
            CCommon.QuickScreen.mniEdit_.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniEdit_);
            CCommon.QuickScreen.mniShowPriceAmount.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniShowPriceAmount);
            CCommon.QuickScreen.mniShowPriceAmount_.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniShowPriceAmount_);
            CCommon.QuickScreen.mniChangeAllPriceInfos.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniChangeAllPriceInfos);
            CCommon.QuickScreen.mniChangeAllPriceInfos_.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniChangeAllPriceInfos_);
            CCommon.QuickScreen.mniChangeReceiptInfo.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniChangeReceiptInfo);
            CCommon.QuickScreen.mniSetReceiptDateTime.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniSetReceiptDateTime);
            // The sell and buy price choices have separate rights. Each right also covers its
            // underscore twin.
            CCommon.QuickScreen.mniChooseSellPrice.Enabled = UserRights.SellScreenRights.ChooseSellPrice;
            SetMenuVisible(CCommon.QuickScreen.mniChooseSellPrice);
            CCommon.QuickScreen.mniChooseSellPrice_.Enabled = UserRights.SellScreenRights.ChooseSellPrice;
            SetMenuVisible(CCommon.QuickScreen.mniChooseSellPrice_);
            CCommon.QuickScreen.mniChooseBuyPrice.Enabled = UserRights.SellScreenRights.ChooseBuyPrice;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBuyPrice);
            CCommon.QuickScreen.mniChooseBuyPrice_.Enabled = UserRights.SellScreenRights.ChooseBuyPrice;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBuyPrice_);
            // Depot amounts and branch depot amounts are separate rights. Each covers the plain
            // item and its underscore twin.
            CCommon.QuickScreen.mniShowDepotAmounts.Enabled = UserRights.SellScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts);
            CCommon.QuickScreen.mniShowDepotAmounts_.Enabled = UserRights.SellScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts_);
            CCommon.QuickScreen.mniShowBranchDepotAmounts.Enabled = UserRights.SellScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts);
            CCommon.QuickScreen.mniShowBranchDepotAmounts_.Enabled = UserRights.SellScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts_);
            // One right, SaveLoadSelectedStockCards, covers both saving and loading the selection.
            CCommon.QuickScreen.mniSaveSelectedStockCards.Enabled = UserRights.SellScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniSaveSelectedStockCards);
            CCommon.QuickScreen.mniLoadSelectedStockCards.Enabled = UserRights.SellScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniLoadSelectedStockCards);
            CCommon.QuickScreen.mniSettings.Enabled = UserRights.SellScreenRights.Settings;
            SetMenuVisible(CCommon.QuickScreen.mniSettings);
            // Print preview, print, receipt print and quick receipt print all follow the single
            // Print right of this screen.
            CCommon.QuickScreen.mniPrintPreview.Enabled = UserRights.SellScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrintPreview);
            CCommon.QuickScreen.mniPrint.Enabled = UserRights.SellScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrint);
            CCommon.QuickScreen.mniReceiptPrint.Enabled = UserRights.SellScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniReceiptPrint);
            CCommon.QuickScreen.mniQuickReceiptPrint.Enabled = UserRights.SellScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniQuickReceiptPrint);
            // Barcode printing follows the global BarcodePrint right, the same flag that drives
            // the main form's barcode item, so it does not depend on the screen type.
            CCommon.QuickScreen.mniSendToBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(CCommon.QuickScreen.mniSendToBarcodePrint);

            // Buttons get only Enabled. Their Visible is not recomputed here, so a button whose
            // right is missing keeps its current visibility, disabled, regardless of
            // ShowDisabledMenus.
            CCommon.QuickScreen.btnCash.Enabled = UserRights.SellScreenRights.Cash;
            CCommon.QuickScreen.btnCreditCard.Enabled = UserRights.SellScreenRights.CreditCard;
            CCommon.QuickScreen.btnTicket.Enabled = UserRights.SellScreenRights.Ticket;
            CCommon.QuickScreen.btnOnCredit.Enabled = UserRights.SellScreenRights.OnCredit;
            CCommon.QuickScreen.btnReturn.Enabled = UserRights.SellScreenRights.Return;

            // Final passes over the main menu and the item and order context menus, run after
            // every item is set. Sell and buy screens include cmOrders; the other screen types
            // don't pass it.
            PrepareMenuItems(CCommon.QuickScreen.mnMain.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmItems.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmOrders.MenuItems);
        }
        /// <summary>
        /// Buy-screen counterpart of SetSellScreenRights, using BuyScreenRights for most items. It
        /// assigns no rent items, discount, sell-price choice or rented stock card choice, so those
        /// keep the state they had before the call.
        /// </summary>
        public static void SetBuyScreenRights()
        {
            // With no quick screen open, nothing changes and no PrepareMenuItems pass runs.
            if (CCommon.QuickScreen == null) return;

            // CCommon.UserInfo must be set, because UserRights is dereferenced without a check.
            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // Enabled is assigned before each SetMenuVisible call, because the visibility rule
            // reads it.
            CCommon.QuickScreen.mniCash.Enabled = UserRights.BuyScreenRights.Cash;
            SetMenuVisible(CCommon.QuickScreen.mniCash);
            CCommon.QuickScreen.mniCreditCard.Enabled = UserRights.BuyScreenRights.CreditCard;
            SetMenuVisible(CCommon.QuickScreen.mniCreditCard);
            CCommon.QuickScreen.mniTicket.Enabled = UserRights.BuyScreenRights.Ticket;
            SetMenuVisible(CCommon.QuickScreen.mniTicket);
            CCommon.QuickScreen.mniOnCredit.Enabled = UserRights.BuyScreenRights.OnCredit;
            SetMenuVisible(CCommon.QuickScreen.mniOnCredit);
            // mniNormal is the same item the sell screen drives with Sell. Here the Buy right
            // decides it.
            CCommon.QuickScreen.mniNormal.Enabled = UserRights.BuyScreenRights.Buy;
            SetMenuVisible(CCommon.QuickScreen.mniNormal);
            CCommon.QuickScreen.mniOrder.Enabled = UserRights.BuyScreenRights.Order;
            SetMenuVisible(CCommon.QuickScreen.mniOrder);
            CCommon.QuickScreen.mniReturn.Enabled = UserRights.BuyScreenRights.Return;
            SetMenuVisible(CCommon.QuickScreen.mniReturn);
            // This item uses the global CurrentReceipts_New right, exactly as on the sell screen.
            CCommon.QuickScreen.mniCurrentPayment.Enabled = UserRights.CurrentReceipts_New;
            SetMenuVisible(CCommon.QuickScreen.mniCurrentPayment);
            CCommon.QuickScreen.mniToggleSelectedStockReturn.Enabled = UserRights.BuyScreenRights.Return;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockReturn);
            CCommon.QuickScreen.mniToggleSelectedStockReturn_.Enabled = UserRights.BuyScreenRights.Return;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockReturn_);
            // Deposit return and its two toggle items share one right; this screen has no rent
            // counterparts.
            CCommon.QuickScreen.mniDepositReturn.Enabled = UserRights.BuyScreenRights.DepositReturn;
            SetMenuVisible(CCommon.QuickScreen.mniDepositReturn);
            CCommon.QuickScreen.mniToggleSelectedStockDepositReturn.Enabled = UserRights.BuyScreenRights.DepositReturn;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockDepositReturn);
            CCommon.QuickScreen.mniToggleSelectedStockDepositReturn_.Enabled = UserRights.BuyScreenRights.DepositReturn;
            SetMenuVisible(CCommon.QuickScreen.mniToggleSelectedStockDepositReturn_);
            // Choose and cancel of current accounts and of personnel are paired under one right
            // each, as on the sell screen.
            CCommon.QuickScreen.mniChooseCurrent.Enabled = UserRights.BuyScreenRights.ChooseCurrent;
            SetMenuVisible(CCommon.QuickScreen.mniChooseCurrent);
            CCommon.QuickScreen.mniCancelCurrent.Enabled = UserRights.BuyScreenRights.ChooseCurrent;
            SetMenuVisible(CCommon.QuickScreen.mniCancelCurrent);
            CCommon.QuickScreen.mniChoosePersonnel.Enabled = UserRights.BuyScreenRights.ChoosePersonnel;
            SetMenuVisible(CCommon.QuickScreen.mniChoosePersonnel);
            CCommon.QuickScreen.mniCancelPersonnel.Enabled = UserRights.BuyScreenRights.ChoosePersonnel;
            SetMenuVisible(CCommon.QuickScreen.mniCancelPersonnel);
            CCommon.QuickScreen.mniChooseReceipt.Enabled = UserRights.BuyScreenRights.ChooseReceipt;
            SetMenuVisible(CCommon.QuickScreen.mniChooseReceipt);
            CCommon.QuickScreen.mniChooseOrder.Enabled = UserRights.BuyScreenRights.ChooseOrder;
            SetMenuVisible(CCommon.QuickScreen.mniChooseOrder);
            CCommon.QuickScreen.mniChooseOrder_.Enabled = UserRights.BuyScreenRights.ChooseOrder;
            SetMenuVisible(CCommon.QuickScreen.mniChooseOrder_);
            // Cancelling an order keeps its own right, separate from choosing an order.
            CCommon.QuickScreen.mniCancelOrder.Enabled = UserRights.BuyScreenRights.CancelOrder;
            SetMenuVisible(CCommon.QuickScreen.mniCancelOrder);
            CCommon.QuickScreen.mniChooseStockCard.Enabled = UserRights.BuyScreenRights.ChooseStockCard;
            SetMenuVisible(CCommon.QuickScreen.mniChooseStockCard);
            CCommon.QuickScreen.mniChooseBatchStockCards.Enabled = UserRights.BuyScreenRights.ChooseBatchStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBatchStockCards);
            // Edit and its underscore twin follow the buy screen's ChangePriceInfos right.
            CCommon.QuickScreen.mniEdit.Enabled = UserRights.BuyScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniEdit);
            CCommon.QuickScreen.mniEdit_.Enabled = UserRights.BuyScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniEdit_);
            CCommon.QuickScreen.mniShowPriceAmount.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniShowPriceAmount);
            CCommon.QuickScreen.mniShowPriceAmount_.Enabled = UserRights.SellScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniShowPriceAmount_);
            // The change-all, receipt-info and receipt date-time items also follow the buy
            // screen's ChangePriceInfos right.
            CCommon.QuickScreen.mniChangeAllPriceInfos.Enabled = UserRights.BuyScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniChangeAllPriceInfos);
            CCommon.QuickScreen.mniChangeAllPriceInfos_.Enabled = UserRights.BuyScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniChangeAllPriceInfos_);
            CCommon.QuickScreen.mniChangeReceiptInfo.Enabled = UserRights.BuyScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniChangeReceiptInfo);
            CCommon.QuickScreen.mniSetReceiptDateTime.Enabled = UserRights.BuyScreenRights.ChangePriceInfos;
            SetMenuVisible(CCommon.QuickScreen.mniSetReceiptDateTime);
            // Only the buy price choice is assigned here, with its underscore twin.
            CCommon.QuickScreen.mniChooseBuyPrice.Enabled = UserRights.BuyScreenRights.ChooseBuyPrice;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBuyPrice);
            CCommon.QuickScreen.mniChooseBuyPrice_.Enabled = UserRights.BuyScreenRights.ChooseBuyPrice;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBuyPrice_);
            CCommon.QuickScreen.mniShowDepotAmounts.Enabled = UserRights.BuyScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts);
            CCommon.QuickScreen.mniShowDepotAmounts_.Enabled = UserRights.BuyScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts_);
            CCommon.QuickScreen.mniShowBranchDepotAmounts.Enabled = UserRights.BuyScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts);
            CCommon.QuickScreen.mniShowBranchDepotAmounts_.Enabled = UserRights.BuyScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts_);
            CCommon.QuickScreen.mniSaveSelectedStockCards.Enabled = UserRights.BuyScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniSaveSelectedStockCards);
            CCommon.QuickScreen.mniLoadSelectedStockCards.Enabled = UserRights.BuyScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniLoadSelectedStockCards);
            CCommon.QuickScreen.mniSettings.Enabled = UserRights.BuyScreenRights.Settings;
            SetMenuVisible(CCommon.QuickScreen.mniSettings);
            // The four print items all follow the buy screen's Print right.
            CCommon.QuickScreen.mniPrintPreview.Enabled = UserRights.BuyScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrintPreview);
            CCommon.QuickScreen.mniPrint.Enabled = UserRights.BuyScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrint);
            CCommon.QuickScreen.mniReceiptPrint.Enabled = UserRights.BuyScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniReceiptPrint);
            CCommon.QuickScreen.mniQuickReceiptPrint.Enabled = UserRights.BuyScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniQuickReceiptPrint);
            // Barcode printing uses the global BarcodePrint right on every screen type.
            CCommon.QuickScreen.mniSendToBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(CCommon.QuickScreen.mniSendToBarcodePrint);

            // As on the sell screen, the five payment and return buttons get Enabled only; their
            // visibility is left as it was.
            CCommon.QuickScreen.btnCash.Enabled = UserRights.BuyScreenRights.Cash;
            CCommon.QuickScreen.btnCreditCard.Enabled = UserRights.BuyScreenRights.CreditCard;
            CCommon.QuickScreen.btnTicket.Enabled = UserRights.BuyScreenRights.Ticket;
            CCommon.QuickScreen.btnOnCredit.Enabled = UserRights.BuyScreenRights.OnCredit;
            CCommon.QuickScreen.btnReturn.Enabled = UserRights.BuyScreenRights.Return;

            // Includes cmOrders, as the sell screen does.
            PrepareMenuItems(CCommon.QuickScreen.mnMain.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmItems.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmOrders.MenuItems);
        }
        /// <summary>
        /// Applies stock-screen rights to the entry, exit, deposit, rent, production, waste, count
        /// adjustment, opening and produce items. Each of these movement items from Entry to
        /// Produce has a flag of its own, so none of them share a right.
        /// </summary>
        public static void SetStockScreenRights()
        {
            // With no quick screen open, nothing changes and no PrepareMenuItems pass runs.
            if (CCommon.QuickScreen == null) return;

            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // Enabled is set before each visibility call, as the shared rule requires.
            CCommon.QuickScreen.mniEntry.Enabled = UserRights.StockScreenRights.Entry;
            SetMenuVisible(CCommon.QuickScreen.mniEntry);
            CCommon.QuickScreen.mniExit.Enabled = UserRights.StockScreenRights.Exit;
            SetMenuVisible(CCommon.QuickScreen.mniExit);
            CCommon.QuickScreen.mniDepositEntry.Enabled = UserRights.StockScreenRights.DepositEntry;
            SetMenuVisible(CCommon.QuickScreen.mniDepositEntry);
            CCommon.QuickScreen.mniDepositExit.Enabled = UserRights.StockScreenRights.DepositExit;
            SetMenuVisible(CCommon.QuickScreen.mniDepositExit);
            CCommon.QuickScreen.mniRentEntry.Enabled = UserRights.StockScreenRights.RentEntry;
            SetMenuVisible(CCommon.QuickScreen.mniRentEntry);
            CCommon.QuickScreen.mniRentExit.Enabled = UserRights.StockScreenRights.RentExit;
            SetMenuVisible(CCommon.QuickScreen.mniRentExit);
            CCommon.QuickScreen.mniProductionEntry.Enabled = UserRights.StockScreenRights.ProductionEntry;
            SetMenuVisible(CCommon.QuickScreen.mniProductionEntry);
            CCommon.QuickScreen.mniProductionExit.Enabled = UserRights.StockScreenRights.ProductionExit;
            SetMenuVisible(CCommon.QuickScreen.mniProductionExit);
            CCommon.QuickScreen.mniWaste.Enabled = UserRights.StockScreenRights.Waste;
            SetMenuVisible(CCommon.QuickScreen.mniWaste);
            CCommon.QuickScreen.mniDepositWaste.Enabled = UserRights.StockScreenRights.DepositWaste;
            SetMenuVisible(CCommon.QuickScreen.mniDepositWaste);
            CCommon.QuickScreen.mniRentWaste.Enabled = UserRights.StockScreenRights.RentWaste;
            SetMenuVisible(CCommon.QuickScreen.mniRentWaste);
            // Count surplus and count shortage are separate rights, and deposit and rent each have
            // their own pair.
            CCommon.QuickScreen.mniCountMuch.Enabled = UserRights.StockScreenRights.CountMuch;
            SetMenuVisible(CCommon.QuickScreen.mniCountMuch);
            CCommon.QuickScreen.mniCountLess.Enabled = UserRights.StockScreenRights.CountLess;
            SetMenuVisible(CCommon.QuickScreen.mniCountLess);
            CCommon.QuickScreen.mniDepositCountMuch.Enabled = UserRights.StockScreenRights.DepositCountMuch;
            SetMenuVisible(CCommon.QuickScreen.mniDepositCountMuch);
            CCommon.QuickScreen.mniDepositCountLess.Enabled = UserRights.StockScreenRights.DepositCountLess;
            SetMenuVisible(CCommon.QuickScreen.mniDepositCountLess);
            CCommon.QuickScreen.mniRentCountMuch.Enabled = UserRights.StockScreenRights.RentCountMuch;
            SetMenuVisible(CCommon.QuickScreen.mniRentCountMuch);
            CCommon.QuickScreen.mniRentCountLess.Enabled = UserRights.StockScreenRights.RentCountLess;
            SetMenuVisible(CCommon.QuickScreen.mniRentCountLess);
            CCommon.QuickScreen.mniOpen.Enabled = UserRights.StockScreenRights.Open;
            SetMenuVisible(CCommon.QuickScreen.mniOpen);
            CCommon.QuickScreen.mniDepositOpen.Enabled = UserRights.StockScreenRights.DepositOpen;
            SetMenuVisible(CCommon.QuickScreen.mniDepositOpen);
            CCommon.QuickScreen.mniRentOpen.Enabled = UserRights.StockScreenRights.RentOpen;
            SetMenuVisible(CCommon.QuickScreen.mniRentOpen);
            CCommon.QuickScreen.mniProduce.Enabled = UserRights.StockScreenRights.Produce;
            SetMenuVisible(CCommon.QuickScreen.mniProduce);
            // From here on the items are the ones shared with the other screens: receipt and stock
            // card selection, amount display, save/load, settings and printing.
            CCommon.QuickScreen.mniChooseReceipt.Enabled = UserRights.StockScreenRights.ChooseReceipt;
            SetMenuVisible(CCommon.QuickScreen.mniChooseReceipt);
            CCommon.QuickScreen.mniChooseStockCard.Enabled = UserRights.StockScreenRights.ChooseStockCard;
            SetMenuVisible(CCommon.QuickScreen.mniChooseStockCard);
            CCommon.QuickScreen.mniChooseBatchStockCards.Enabled = UserRights.StockScreenRights.ChooseBatchStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBatchStockCards);
            CCommon.QuickScreen.mniShowDepotAmounts.Enabled = UserRights.StockScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts);
            CCommon.QuickScreen.mniShowDepotAmounts_.Enabled = UserRights.StockScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts_);
            CCommon.QuickScreen.mniShowBranchDepotAmounts.Enabled = UserRights.StockScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts);
            CCommon.QuickScreen.mniShowBranchDepotAmounts_.Enabled = UserRights.StockScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts_);
            CCommon.QuickScreen.mniSaveSelectedStockCards.Enabled = UserRights.StockScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniSaveSelectedStockCards);
            CCommon.QuickScreen.mniLoadSelectedStockCards.Enabled = UserRights.StockScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniLoadSelectedStockCards);
            CCommon.QuickScreen.mniSettings.Enabled = UserRights.StockScreenRights.Settings;
            SetMenuVisible(CCommon.QuickScreen.mniSettings);
            // Only mniPrint is assigned from the Print right. This method leaves mniPrintPreview
            // untouched.
            CCommon.QuickScreen.mniPrint.Enabled = UserRights.StockScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrint);
            // Barcode printing uses the global BarcodePrint right.
            CCommon.QuickScreen.mniSendToBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(CCommon.QuickScreen.mniSendToBarcodePrint);

            // Only the entry and exit buttons exist for this screen. They mirror their menu rights
            // but get no visibility update.
            CCommon.QuickScreen.btnEntry.Enabled = UserRights.StockScreenRights.Entry;
            CCommon.QuickScreen.btnExit.Enabled = UserRights.StockScreenRights.Exit;

            // Only mnMain and cmItems are post-processed for this screen type.
            PrepareMenuItems(CCommon.QuickScreen.mnMain.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmItems.MenuItems);
        }
        /// <summary>
        /// The depot screen sets only the shared items: receipt and stock card selection, amount
        /// display, save/load, settings and printing. It enables no toolbar buttons.
        /// </summary>
        public static void SetDepotScreenRights()
        {
            // With no quick screen open, nothing changes and no PrepareMenuItems pass runs.
            if (CCommon.QuickScreen == null) return;

            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // Enabled comes from DepotScreenRights and is set before each visibility call.
            CCommon.QuickScreen.mniChooseReceipt.Enabled = UserRights.DepotScreenRights.ChooseReceipt;
            SetMenuVisible(CCommon.QuickScreen.mniChooseReceipt);
            CCommon.QuickScreen.mniChooseStockCard.Enabled = UserRights.DepotScreenRights.ChooseStockCard;
            SetMenuVisible(CCommon.QuickScreen.mniChooseStockCard);
            CCommon.QuickScreen.mniChooseBatchStockCards.Enabled = UserRights.DepotScreenRights.ChooseBatchStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBatchStockCards);
            CCommon.QuickScreen.mniShowDepotAmounts.Enabled = UserRights.DepotScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts);
            CCommon.QuickScreen.mniShowDepotAmounts_.Enabled = UserRights.DepotScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts_);
            CCommon.QuickScreen.mniShowBranchDepotAmounts.Enabled = UserRights.DepotScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts);
            CCommon.QuickScreen.mniShowBranchDepotAmounts_.Enabled = UserRights.DepotScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts_);
            CCommon.QuickScreen.mniSaveSelectedStockCards.Enabled = UserRights.DepotScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniSaveSelectedStockCards);
            CCommon.QuickScreen.mniLoadSelectedStockCards.Enabled = UserRights.DepotScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniLoadSelectedStockCards);
            CCommon.QuickScreen.mniSettings.Enabled = UserRights.DepotScreenRights.Settings;
            SetMenuVisible(CCommon.QuickScreen.mniSettings);
            // Print preview and print share the depot screen's Print right.
            CCommon.QuickScreen.mniPrintPreview.Enabled = UserRights.DepotScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrintPreview);
            CCommon.QuickScreen.mniPrint.Enabled = UserRights.DepotScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrint);
            // Barcode printing uses the global BarcodePrint right.
            CCommon.QuickScreen.mniSendToBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(CCommon.QuickScreen.mniSendToBarcodePrint);

            // Only mnMain and cmItems are post-processed for this screen type.
            PrepareMenuItems(CCommon.QuickScreen.mnMain.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmItems.MenuItems);
        }
        /// <summary>
        /// Applies count-screen rights: the three count kinds, then the shared selection, amount,
        /// save/load, settings and print items.
        /// </summary>
        public static void SetCountScreenRights()
        {
            // With no quick screen open, nothing changes and no PrepareMenuItems pass runs.
            if (CCommon.QuickScreen == null) return;

            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // Normal, deposit and rent counts each have a right of their own.
            CCommon.QuickScreen.mniCount.Enabled = UserRights.CountScreenRights.Count;
            SetMenuVisible(CCommon.QuickScreen.mniCount);
            CCommon.QuickScreen.mniDepositCount.Enabled = UserRights.CountScreenRights.DepositCount;
            SetMenuVisible(CCommon.QuickScreen.mniDepositCount);
            CCommon.QuickScreen.mniRentCount.Enabled = UserRights.CountScreenRights.RentCount;
            SetMenuVisible(CCommon.QuickScreen.mniRentCount);
            CCommon.QuickScreen.mniChooseReceipt.Enabled = UserRights.CountScreenRights.ChooseReceipt;
            SetMenuVisible(CCommon.QuickScreen.mniChooseReceipt);
            CCommon.QuickScreen.mniChooseStockCard.Enabled = UserRights.CountScreenRights.ChooseStockCard;
            SetMenuVisible(CCommon.QuickScreen.mniChooseStockCard);
            CCommon.QuickScreen.mniChooseBatchStockCards.Enabled = UserRights.CountScreenRights.ChooseBatchStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBatchStockCards);
            CCommon.QuickScreen.mniShowDepotAmounts.Enabled = UserRights.CountScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts);
            CCommon.QuickScreen.mniShowDepotAmounts_.Enabled = UserRights.CountScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts_);
            CCommon.QuickScreen.mniShowBranchDepotAmounts.Enabled = UserRights.CountScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts);
            CCommon.QuickScreen.mniShowBranchDepotAmounts_.Enabled = UserRights.CountScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts_);
            CCommon.QuickScreen.mniSaveSelectedStockCards.Enabled = UserRights.CountScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniSaveSelectedStockCards);
            CCommon.QuickScreen.mniLoadSelectedStockCards.Enabled = UserRights.CountScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniLoadSelectedStockCards);
            CCommon.QuickScreen.mniSettings.Enabled = UserRights.CountScreenRights.Settings;
            SetMenuVisible(CCommon.QuickScreen.mniSettings);
            // Print preview and print share the count screen's Print right.
            CCommon.QuickScreen.mniPrintPreview.Enabled = UserRights.CountScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrintPreview);
            CCommon.QuickScreen.mniPrint.Enabled = UserRights.CountScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrint);
            CCommon.QuickScreen.mniSendToBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(CCommon.QuickScreen.mniSendToBarcodePrint);

            // Buttons exist only for normal and deposit counts. Rent count has a menu item but no
            // button assignment here.
            CCommon.QuickScreen.btnCount.Enabled = UserRights.CountScreenRights.Count;
            CCommon.QuickScreen.btnDepositCount.Enabled = UserRights.CountScreenRights.DepositCount;

            // Only mnMain and cmItems are post-processed for this screen type.
            PrepareMenuItems(CCommon.QuickScreen.mnMain.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmItems.MenuItems);
        }
        /// <summary>
        /// Applies price-screen rights, the smallest set: stock card selection, amount display,
        /// save/load, settings and printing. Receipt selection is not assigned for this screen.
        /// </summary>
        public static void SetPriceScreenRights()
        {
            // With no quick screen open, nothing changes and no PrepareMenuItems pass runs.
            if (CCommon.QuickScreen == null) return;

            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // Enabled comes from PriceScreenRights and is set before each visibility call.
            CCommon.QuickScreen.mniChooseStockCard.Enabled = UserRights.PriceScreenRights.ChooseStockCard;
            SetMenuVisible(CCommon.QuickScreen.mniChooseStockCard);
            CCommon.QuickScreen.mniChooseBatchStockCards.Enabled = UserRights.PriceScreenRights.ChooseBatchStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniChooseBatchStockCards);
            CCommon.QuickScreen.mniShowDepotAmounts.Enabled = UserRights.PriceScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts);
            CCommon.QuickScreen.mniShowDepotAmounts_.Enabled = UserRights.PriceScreenRights.ShowDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowDepotAmounts_);
            CCommon.QuickScreen.mniShowBranchDepotAmounts.Enabled = UserRights.PriceScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts);
            CCommon.QuickScreen.mniShowBranchDepotAmounts_.Enabled = UserRights.PriceScreenRights.ShowBranchDepotAmounts;
            SetMenuVisible(CCommon.QuickScreen.mniShowBranchDepotAmounts_);
            CCommon.QuickScreen.mniSaveSelectedStockCards.Enabled = UserRights.PriceScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniSaveSelectedStockCards);
            CCommon.QuickScreen.mniLoadSelectedStockCards.Enabled = UserRights.PriceScreenRights.SaveLoadSelectedStockCards;
            SetMenuVisible(CCommon.QuickScreen.mniLoadSelectedStockCards);
            CCommon.QuickScreen.mniSettings.Enabled = UserRights.PriceScreenRights.Settings;
            SetMenuVisible(CCommon.QuickScreen.mniSettings);
            // Print preview and print share the price screen's Print right.
            CCommon.QuickScreen.mniPrintPreview.Enabled = UserRights.PriceScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrintPreview);
            CCommon.QuickScreen.mniPrint.Enabled = UserRights.PriceScreenRights.Print;
            SetMenuVisible(CCommon.QuickScreen.mniPrint);
            CCommon.QuickScreen.mniSendToBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(CCommon.QuickScreen.mniSendToBarcodePrint);

            // Only mnMain and cmItems are post-processed for this screen type.
            PrepareMenuItems(CCommon.QuickScreen.mnMain.MenuItems);
            PrepareMenuItems(CCommon.QuickScreen.cmItems.MenuItems);
        }
        /// <summary>
        /// Walks a report menu tree and enables each report item the user has a right for. Only
        /// items with a Tag count as reports, and that Tag must be a CReportInfo; a Tag of any
        /// other type makes the cast throw InvalidCastException. Untagged items are skipped along
        /// with their whole subtree.
        /// </summary>
        public static void SetReportMenuItemsEnabled(Menu.MenuItemCollection MenuItems, CReportRight[] Value, bool ShowDisabledReports)
        {
            for (int i = 0; i < MenuItems.Count; i++)
            {
                // Untagged entries are neither changed nor searched, so report items under an
                // untagged parent keep their current state.
                if (MenuItems[i].Tag != null)
                {
                    CReportInfo Info = (CReportInfo)MenuItems[i].Tag;
                    // A right is matched by the FolderId and ItemId pair of the item's
                    // CReportInfo, checked against the Value array by CUserRights.ReportHasRight.
                    bool PermisionExists = CUserRights.ReportHasRight(Value, Info.FolderId, Info.ItemId);
                    MenuItems[i].Enabled = PermisionExists;
                    // Reduces to PermisionExists or ShowDisabledReports, a report-only counterpart
                    // of ShowDisabledMenus. Example: no right with ShowDisabledReports true gives
                    // a visible, disabled entry; no right with it false hides the entry.
                    MenuItems[i].Visible = PermisionExists || (PermisionExists == false && ShowDisabledReports);

                    // Recursion runs below every tagged item whatever the item's own permission,
                    // so children are judged by their own rights.
                    if (MenuItems[i].MenuItems.Count > 0) SetReportMenuItemsEnabled(MenuItems[i].MenuItems, Value, ShowDisabledReports);
                }
            }
        }
        /// <summary>
        /// Prunes a report tree by removing every node the user has no right for. Nodes are
        /// removed, not hidden, so they come back only if the tree is filled again. Each node
        /// reached must carry a CReportInfo Tag; a null Tag makes the Info access throw
        /// NullReferenceException.
        /// </summary>
        public static void SetReportTreeNodesVisible(TreeNodeCollection TreeNodes, CReportRight[] Value)
        {
            // Iterates from the last index down because Remove shifts later siblings left.
            // Example: with nodes A, B, C, removing B at index 1 moves C to index 1, which the
            // backward loop has already handled; an upward loop would skip C.
            for (int i = TreeNodes.Count - 1; i >= 0; i--)
            {
                // The same FolderId and ItemId check as the menu walk, but with no option to keep
                // a node that lacks the right.
                CReportInfo Info = (CReportInfo)TreeNodes[i].Tag;
                if (CUserRights.ReportHasRight(Value, Info.FolderId, Info.ItemId) == false)
                {
                    // Removing a node drops its whole subtree, so its children are never checked.
                    // A kept node's children are checked recursively.
                    TreeNodes[i].Remove();
                }
                else if (TreeNodes[i].Nodes.Count > 0) SetReportTreeNodesVisible(TreeNodes[i].Nodes, Value);
            }
        }
        /// <summary>
        /// Entry point that applies all rights to the main form and, when SetQuickScreen is true,
        /// to the open quick screen. Each item's Enabled is set from a right or from connection
        /// state before its visibility call. Toolbar buttons then copy the final Enabled of their
        /// menu items, so the order of the blocks matters. Report filtering and the
        /// PrepareMenuItems passes come last and see every item's final state.
        /// </summary>
        public static void SetRights(bool SetQuickScreen)
        {
            // Both MainForm and UserInfo are dereferenced without checks, so both must be set
            // before this runs.
            CfrmMain MainForm = CCommon.MainForm;
            CUserRights UserRights = CCommon.UserInfo.UserRights;

            // User switching and log-off depend only on whether the main database connection is
            // open, not on any right.
            MainForm.mniChooseUser.Enabled = CCommon.Connection.State == ConnectionState.Open;
            SetMenuVisible(MainForm.mniChooseUser);
            MainForm.mniLogOff.Enabled = CCommon.Connection.State == ConnectionState.Open;
            SetMenuVisible(MainForm.mniLogOff);

            // The appearance menu and its five show options all follow AppearanceSettings.
            MainForm.mniAppearance.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniAppearance);
            MainForm.mniShowCaption.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniShowCaption);
            MainForm.mniShowMenu.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniShowMenu);
            MainForm.mniShowToolbar.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniShowToolbar);
            MainForm.mniShowToolbarText.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniShowToolbarText);
            MainForm.mniShowStatusBar.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniShowStatusBar);

            // Items called without a second argument, like companies, stay available in every
            // language and follow only their right and ShowDisabledMenus.
            MainForm.mniCompanies.Enabled = UserRights.Companies_Read;
            SetMenuVisible(MainForm.mniCompanies);
            MainForm.mniTrademarks.Enabled = UserRights.Trademarks_Read;
            // Passing !DifferentLanguage makes SetMenuVisible turn the item off entirely when
            // CCommon.DifferentLanguage is true, whatever the right says. When it is false, the
            // normal Enabled/ShowDisabledMenus rule applies.
            SetMenuVisible(MainForm.mniTrademarks, !CCommon.DifferentLanguage);
            MainForm.mniStockGroups.Enabled = UserRights.StockGroups_Read;
            SetMenuVisible(MainForm.mniStockGroups, !CCommon.DifferentLanguage);
            MainForm.mniSeasons.Enabled = UserRights.Seasons_Read;
            SetMenuVisible(MainForm.mniSeasons, !CCommon.DifferentLanguage);
            MainForm.mniSections.Enabled = UserRights.Sections_Read;
            SetMenuVisible(MainForm.mniSections, !CCommon.DifferentLanguage);
            MainForm.mniVATs.Enabled = UserRights.VATs_Read;
            SetMenuVisible(MainForm.mniVATs, !CCommon.DifferentLanguage);
            MainForm.mniUnits.Enabled = UserRights.Units_Read;
            SetMenuVisible(MainForm.mniUnits, !CCommon.DifferentLanguage);
            MainForm.mniColors.Enabled = UserRights.Colors_Read;
            SetMenuVisible(MainForm.mniColors, !CCommon.DifferentLanguage);
            MainForm.mniSizes.Enabled = UserRights.Sizes_Read;
            SetMenuVisible(MainForm.mniSizes, !CCommon.DifferentLanguage);
            // Incomes, expenses, rent definitions, automatic report send definitions, stock cards
            // and currents have no language argument, so they stay available in any language.
            MainForm.mniIncomes.Enabled = UserRights.Incomes_Read;
            SetMenuVisible(MainForm.mniIncomes);
            MainForm.mniExpenses.Enabled = UserRights.Expenses_Read;
            SetMenuVisible(MainForm.mniExpenses);
            MainForm.mniBanks.Enabled = UserRights.Banks_Read;
            SetMenuVisible(MainForm.mniBanks, !CCommon.DifferentLanguage);
            MainForm.mniBankCards.Enabled = UserRights.BankCards_Read;
            SetMenuVisible(MainForm.mniBankCards, !CCommon.DifferentLanguage);
            MainForm.mniBankPOSDevices.Enabled = UserRights.BankPOSDevices_Read;
            SetMenuVisible(MainForm.mniBankPOSDevices, !CCommon.DifferentLanguage);
            MainForm.mniPrizes.Enabled = UserRights.Prizes_Read;
            SetMenuVisible(MainForm.mniPrizes, !CCommon.DifferentLanguage);
            MainForm.mniStockCardShortcuts.Enabled = UserRights.StockCardShortcuts_Read;
            SetMenuVisible(MainForm.mniStockCardShortcuts, !CCommon.DifferentLanguage);
            MainForm.mniSellDiscounts.Enabled = UserRights.SellDiscounts_Read;
            SetMenuVisible(MainForm.mniSellDiscounts, !CCommon.DifferentLanguage);
            MainForm.mniBuyDiscounts.Enabled = UserRights.BuyDiscounts_Read;
            SetMenuVisible(MainForm.mniBuyDiscounts, !CCommon.DifferentLanguage);
            MainForm.mniSellCampaigns.Enabled = UserRights.SellCampaigns_Read;
            SetMenuVisible(MainForm.mniSellCampaigns, !CCommon.DifferentLanguage);
            MainForm.mniBuyCampaigns.Enabled = UserRights.BuyCampaigns_Read;
            SetMenuVisible(MainForm.mniBuyCampaigns, !CCommon.DifferentLanguage);
            MainForm.mniRentDefinitions.Enabled = UserRights.RentDefinitions_Read;
            SetMenuVisible(MainForm.mniRentDefinitions);
            MainForm.mniAutomaticReportSendDefinitions.Enabled = UserRights.AutomaticReportSendDefinitions_Read;
            SetMenuVisible(MainForm.mniAutomaticReportSendDefinitions);
            MainForm.mniStockCards.Enabled = UserRights.StockCards_Read;
            SetMenuVisible(MainForm.mniStockCards);
            MainForm.mniCurrents.Enabled = UserRights.Currents_Read;
            SetMenuVisible(MainForm.mniCurrents);
            MainForm.mniPersonnels.Enabled = UserRights.Personnels_Read;
            SetMenuVisible(MainForm.mniPersonnels, !CCommon.DifferentLanguage);
            MainForm.mniBankAccounts.Enabled = UserRights.BankAccounts_Read;
            SetMenuVisible(MainForm.mniBankAccounts, !CCommon.DifferentLanguage);
            MainForm.mniCheques.Enabled = UserRights.Cheques_Read;
            SetMenuVisible(MainForm.mniCheques, !CCommon.DifferentLanguage);

            // The All..., plain, 2 and 3 variants of sell and buy receipts each have their own
            // read right; none is derived from another.
            MainForm.mniAllSellReceipts.Enabled = UserRights.AllSellReceipts_Read;
            SetMenuVisible(MainForm.mniAllSellReceipts);
            MainForm.mniSellReceipts.Enabled = UserRights.SellReceipts_Read;
            SetMenuVisible(MainForm.mniSellReceipts);
            MainForm.mniSellReceipts2.Enabled = UserRights.SellReceipts2_Read;
            SetMenuVisible(MainForm.mniSellReceipts2);
            MainForm.mniSellReceipts3.Enabled = UserRights.SellReceipts3_Read;
            SetMenuVisible(MainForm.mniSellReceipts3);
            MainForm.mniAllBuyReceipts.Enabled = UserRights.AllBuyReceipts_Read;
            SetMenuVisible(MainForm.mniAllBuyReceipts);
            MainForm.mniBuyReceipts.Enabled = UserRights.BuyReceipts_Read;
            SetMenuVisible(MainForm.mniBuyReceipts);
            MainForm.mniBuyReceipts2.Enabled = UserRights.BuyReceipts2_Read;
            SetMenuVisible(MainForm.mniBuyReceipts2);
            MainForm.mniBuyReceipts3.Enabled = UserRights.BuyReceipts3_Read;
            SetMenuVisible(MainForm.mniBuyReceipts3);
            MainForm.mniStockReceipts.Enabled = UserRights.StockReceipts_Read;
            SetMenuVisible(MainForm.mniStockReceipts, !CCommon.DifferentLanguage);
            MainForm.mniDepotReceipts.Enabled = UserRights.DepotReceipts_Read;
            SetMenuVisible(MainForm.mniDepotReceipts, !CCommon.DifferentLanguage);
            // The count receipts item is gated by Counts_Read.
            MainForm.mniCountReceipts.Enabled = UserRights.Counts_Read;
            SetMenuVisible(MainForm.mniCountReceipts, !CCommon.DifferentLanguage);
            MainForm.mniCurrentReceipts.Enabled = UserRights.CurrentReceipts_Read;
            SetMenuVisible(MainForm.mniCurrentReceipts);
            MainForm.mniPersonnelReceipts.Enabled = UserRights.PersonnelReceipts_Read;
            SetMenuVisible(MainForm.mniPersonnelReceipts, !CCommon.DifferentLanguage);
            MainForm.mniChequeReceipts.Enabled = UserRights.ChequeReceipts_Read;
            SetMenuVisible(MainForm.mniChequeReceipts, !CCommon.DifferentLanguage);
            MainForm.mniChequeTransferReceipts.Enabled = UserRights.ChequeTransferReceipts_Read;
            SetMenuVisible(MainForm.mniChequeTransferReceipts, !CCommon.DifferentLanguage);
            MainForm.mniBankAccountReceipts.Enabled = UserRights.BankAccountReceipts_Read;
            SetMenuVisible(MainForm.mniBankAccountReceipts, !CCommon.DifferentLanguage);
            MainForm.mniIncomeReceipts.Enabled = UserRights.IncomeReceipts_Read;
            SetMenuVisible(MainForm.mniIncomeReceipts);
            MainForm.mniExpenseReceipts.Enabled = UserRights.ExpenseReceipts_Read;
            SetMenuVisible(MainForm.mniExpenseReceipts);
            MainForm.mniPrizeReceipts.Enabled = UserRights.PrizeReceipts_Read;
            SetMenuVisible(MainForm.mniPrizeReceipts, !CCommon.DifferentLanguage);
            MainForm.mniCaseReceipts.Enabled = UserRights.CaseReceipts_Read;
            SetMenuVisible(MainForm.mniCaseReceipts, !CCommon.DifferentLanguage);

            // The quick-screen launchers are updated only while no quick screen is open. While one
            // is open, these items keep the state they had before the call.
            if (CCommon.QuickScreen == null)
            {
                // Enabled is set before each visibility call, as the shared rule requires.
                MainForm.mniSellScreen.Enabled = UserRights.SellScreen;
                SetMenuVisible(MainForm.mniSellScreen);
                MainForm.mniBuyScreen.Enabled = UserRights.BuyScreen;
                SetMenuVisible(MainForm.mniBuyScreen);
                MainForm.mniStockScreen.Enabled = UserRights.StockScreen;
                SetMenuVisible(MainForm.mniStockScreen);
                MainForm.mniDepotScreen.Enabled = UserRights.DepotScreen;
                SetMenuVisible(MainForm.mniDepotScreen);
                MainForm.mniCountScreen.Enabled = UserRights.CountScreen;
                SetMenuVisible(MainForm.mniCountScreen);
                MainForm.mniPriceScreen.Enabled = UserRights.PriceScreen;
                SetMenuVisible(MainForm.mniPriceScreen);
            }
            // The sell status launcher is likewise updated only while that screen is not open, and
            // it is also subject to the language override.
            if (CCommon.SellStatusScreen == null)
            {
                MainForm.mniSellStatusScreen.Enabled = UserRights.SellStatusScreen;
                SetMenuVisible(MainForm.mniSellStatusScreen, !CCommon.DifferentLanguage);
            }

            // Reports need both the Reports right and an open reports connection. Example: with
            // the right but a closed cnReports, the item is disabled and the report tree is
            // hidden.
            MainForm.mniReports.Enabled = UserRights.Reports && CCommon.cnReports.State == ConnectionState.Open;
            // This check runs before the language-dependent call below, so it hides the tree only
            // for a missing right or a closed reports connection.
            if (MainForm.mniReports.Enabled == false) MainForm.ReportTree.Hide();
            SetMenuVisible(MainForm.mniReports, !CCommon.DifferentLanguage);
            MainForm.mniExternalTools.Enabled = UserRights.ExternalTools;
            SetMenuVisible(MainForm.mniExternalTools, !CCommon.DifferentLanguage);
            // The loop starts at index 2, so the first two tools entries are left alone. Every
            // later entry follows CanRunExternalTools and is greyed or hidden according to
            // ShowDisabledMenus. With fewer than three entries the loop body never runs.
            for (int i = 2; i < MainForm.mniTools.MenuItems.Count; i++)
            {
                MainForm.mniTools.MenuItems[i].Enabled = UserRights.CanRunExternalTools;
                SetMenuVisible(MainForm.mniTools.MenuItems[i]);
            }
            // User management, password change, program settings and system settings have no
            // language argument; the settings items after them do.
            MainForm.mniUsers.Enabled = UserRights.Users;
            SetMenuVisible(MainForm.mniUsers);
            MainForm.mniChangePassword.Enabled = UserRights.ChangePassword;
            SetMenuVisible(MainForm.mniChangePassword);
            MainForm.mniProgramSettings.Enabled = UserRights.ProgramSettings;
            SetMenuVisible(MainForm.mniProgramSettings);
            MainForm.mniSystemSettings.Enabled = UserRights.SystemSettings;
            SetMenuVisible(MainForm.mniSystemSettings);
            MainForm.mniInternetSettings.Enabled = UserRights.InternetSettings;
            SetMenuVisible(MainForm.mniInternetSettings, !CCommon.DifferentLanguage);
            MainForm.mniAppearanceSettings.Enabled = UserRights.AppearanceSettings;
            SetMenuVisible(MainForm.mniAppearanceSettings, !CCommon.DifferentLanguage);
            MainForm.mniColorAndFontSettings.Enabled = UserRights.ColorAndFontSettings;
            SetMenuVisible(MainForm.mniColorAndFontSettings, !CCommon.DifferentLanguage);
            // Branches, depots and the branch amount control each have their own right and are
            // turned off in a different-language session.
            MainForm.mniBranches.Enabled = UserRights.Branches;
            SetMenuVisible(MainForm.mniBranches, !CCommon.DifferentLanguage);
            MainForm.mniDepots.Enabled = UserRights.Depots;
            SetMenuVisible(MainForm.mniDepots, !CCommon.DifferentLanguage);
            MainForm.mniBranchStockCardAmountControl.Enabled = UserRights.BranchStockCardAmountControl;
            SetMenuVisible(MainForm.mniBranchStockCardAmountControl, !CCommon.DifferentLanguage);

            // Every export item below AllDataExport, including the definitions export, follows the
            // single StockCardsDataExport right.
            MainForm.mniAllDataExport.Enabled = UserRights.AllDataExport;
            SetMenuVisible(MainForm.mniAllDataExport, !CCommon.DifferentLanguage);
            MainForm.mniAllStockCardsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniAllStockCardsDataExport, !CCommon.DifferentLanguage);
            MainForm.mniStockCardsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniStockCardsDataExport, !CCommon.DifferentLanguage);
            MainForm.mniFilteredStockCardsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniFilteredStockCardsDataExport, !CCommon.DifferentLanguage);
            MainForm.mniRetailStockCardsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniRetailStockCardsDataExport, !CCommon.DifferentLanguage);
            MainForm.mniWSStockCardsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniWSStockCardsDataExport, !CCommon.DifferentLanguage);
            MainForm.mniRetailWSStockCardsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniRetailWSStockCardsDataExport, !CCommon.DifferentLanguage);
            MainForm.mniDefinitionsDataExport.Enabled = UserRights.StockCardsDataExport;
            SetMenuVisible(MainForm.mniDefinitionsDataExport, !CCommon.DifferentLanguage);

            // Checking exported files shares the DataImport right with data import.
            MainForm.mniDataImport.Enabled = UserRights.DataImport;
            SetMenuVisible(MainForm.mniDataImport, !CCommon.DifferentLanguage);
            MainForm.mniControlExportedFiles.Enabled = UserRights.DataImport;
            SetMenuVisible(MainForm.mniControlExportedFiles, !CCommon.DifferentLanguage);

            // The six send-to-hand-terminal items share DataExportToHandTerminal. Hand terminal
            // settings has its own right.
            MainForm.mniSendAllStockCardsToHandTerminal.Enabled = UserRights.DataExportToHandTerminal;
            SetMenuVisible(MainForm.mniSendAllStockCardsToHandTerminal, !CCommon.DifferentLanguage);
            MainForm.mniSendRetailStockCardsToHandTerminal.Enabled = UserRights.DataExportToHandTerminal;
            SetMenuVisible(MainForm.mniSendRetailStockCardsToHandTerminal, !CCommon.DifferentLanguage);
            MainForm.mniSendWholeSaleStockCardsToHandTerminal.Enabled = UserRights.DataExportToHandTerminal;
            SetMenuVisible(MainForm.mniSendWholeSaleStockCardsToHandTerminal, !CCommon.DifferentLanguage);
            MainForm.mniSendRetailWholeSaleStockCardsToHandTerminal.Enabled = UserRights.DataExportToHandTerminal;
            SetMenuVisible(MainForm.mniSendRetailWholeSaleStockCardsToHandTerminal, !CCommon.DifferentLanguage);
            MainForm.mniSendAmountDiffZeroStockCardsToHandTerminal.Enabled = UserRights.DataExportToHandTerminal;
            SetMenuVisible(MainForm.mniSendAmountDiffZeroStockCardsToHandTerminal, !CCommon.DifferentLanguage);
            MainForm.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal.Enabled = UserRights.DataExportToHandTerminal;
            SetMenuVisible(MainForm.mniSendAmountDiffZeroStockCardsFromChoosenBranchesToHandTerminal, !CCommon.DifferentLanguage);
            MainForm.mniHandTerminalSettings.Enabled = UserRights.HandTerminalSettings;
            SetMenuVisible(MainForm.mniHandTerminalSettings, !CCommon.DifferentLanguage);

            MainForm.mniScale.Enabled = UserRights.DataExportToScale;
            SetMenuVisible(MainForm.mniScale, !CCommon.DifferentLanguage);

            // Receipt and barcode print settings have separate rights from barcode printing
            // itself, which uses the same BarcodePrint flag as the quick screens' barcode item.
            MainForm.mniReceiptPrintSettings.Enabled = UserRights.ReceiptPrintSettings;
            SetMenuVisible(MainForm.mniReceiptPrintSettings, !CCommon.DifferentLanguage);
            MainForm.mniBarcodePrintSettings.Enabled = UserRights.BarcodePrintSettings;
            SetMenuVisible(MainForm.mniBarcodePrintSettings, !CCommon.DifferentLanguage);
            MainForm.mniBarcodePrint.Enabled = UserRights.BarcodePrint;
            SetMenuVisible(MainForm.mniBarcodePrint, !CCommon.DifferentLanguage);

            MainForm.mniCurrencies.Enabled = UserRights.Currencies;
            SetMenuVisible(MainForm.mniCurrencies, !CCommon.DifferentLanguage);
            MainForm.mniCurrencyPrices.Enabled = UserRights.CurrencyPrices;
            SetMenuVisible(MainForm.mniCurrencyPrices, !CCommon.DifferentLanguage);
            MainForm.mniCalculator.Enabled = UserRights.Calculator;
            SetMenuVisible(MainForm.mniCalculator, !CCommon.DifferentLanguage);
            MainForm.mniExchangeInternetSettings.Enabled = UserRights.ExchangeInternetSettings;
            SetMenuVisible(MainForm.mniExchangeInternetSettings, !CCommon.DifferentLanguage);

            MainForm.mniSlideSettings.Enabled = UserRights.SlideSettings;
            SetMenuVisible(MainForm.mniSlideSettings, !CCommon.DifferentLanguage);
            MainForm.mniSlideActive.Enabled = UserRights.SlideActive;
            SetMenuVisible(MainForm.mniSlideActive, !CCommon.DifferentLanguage);

            // Backup, restore, repair, recalculation and period transfer each have their own right
            // and are all off in a different-language session.
            MainForm.mniDatabaseBackup.Enabled = UserRights.DatabaseBackup;
            SetMenuVisible(MainForm.mniDatabaseBackup, !CCommon.DifferentLanguage);
            MainForm.mniDatabaseRestore.Enabled = UserRights.DatabaseRestore;
            SetMenuVisible(MainForm.mniDatabaseRestore, !CCommon.DifferentLanguage);
            MainForm.mniDatabaseRepair.Enabled = UserRights.DatabaseRepair;
            SetMenuVisible(MainForm.mniDatabaseRepair, !CCommon.DifferentLanguage);
            MainForm.mniReCalculateCards.Enabled = UserRights.ReCalculateCards;
            SetMenuVisible(MainForm.mniReCalculateCards, !CCommon.DifferentLanguage);
            MainForm.mniTransferPeriod.Enabled = UserRights.TransferPeriod;
            SetMenuVisible(MainForm.mniTransferPeriod, !CCommon.DifferentLanguage);

            MainForm.mniQuickPriceLearning.Enabled = UserRights.QuickPriceLearning;
            SetMenuVisible(MainForm.mniQuickPriceLearning, !CCommon.DifferentLanguage);
            MainForm.mniQuickPriceChange.Enabled = UserRights.QuickPriceChange;
            SetMenuVisible(MainForm.mniQuickPriceChange, !CCommon.DifferentLanguage);
            MainForm.mniQuickPriceAnalysis.Enabled = UserRights.QuickPriceAnalysis;
            SetMenuVisible(MainForm.mniQuickPriceAnalysis, !CCommon.DifferentLanguage);
            MainForm.mniBatchPriceChange.Enabled = UserRights.BatchPriceChange;
            SetMenuVisible(MainForm.mniBatchPriceChange, !CCommon.DifferentLanguage);
            MainForm.mniBatchStockCardChange.Enabled = UserRights.BatchStockCardChange;
            SetMenuVisible(MainForm.mniBatchStockCardChange, !CCommon.DifferentLanguage);

            MainForm.mniAutomaticControls.Enabled = UserRights.AutomaticControls;
            SetMenuVisible(MainForm.mniAutomaticControls, !CCommon.DifferentLanguage);
            MainForm.mniSendMail.Enabled = UserRights.SendMail;
            SetMenuVisible(MainForm.mniSendMail, !CCommon.DifferentLanguage);
            MainForm.mniSendSms.Enabled = UserRights.SendSms;
            SetMenuVisible(MainForm.mniSendSms, !CCommon.DifferentLanguage);
            MainForm.mniReportDesign.Enabled = UserRights.ReportDesign;
            SetMenuVisible(MainForm.mniReportDesign, !CCommon.DifferentLanguage);
            MainForm.mniPartReportAssignments.Enabled = UserRights.PartReportAssignments;
            SetMenuVisible(MainForm.mniPartReportAssignments, !CCommon.DifferentLanguage);
            MainForm.mniTableProcesses.Enabled = UserRights.TableProcesses;
            SetMenuVisible(MainForm.mniTableProcesses, !CCommon.DifferentLanguage);
            // Emptying the database has its own right, separate from the other database
            // maintenance items above.
            MainForm.mniDatabaseEmpty.Enabled = UserRights.DatabaseEmpty;
            SetMenuVisible(MainForm.mniDatabaseEmpty, !CCommon.DifferentLanguage);

            // The image slider's context menu mirrors the main menu's slide items, with the same
            // rights and language rule.
            MainForm.ImageSlider.miSettings.Enabled = UserRights.SlideSettings;
            SetMenuVisible(MainForm.ImageSlider.miSettings, !CCommon.DifferentLanguage);
            MainForm.ImageSlider.miActive.Enabled = UserRights.SlideActive;
            SetMenuVisible(MainForm.ImageSlider.miActive, !CCommon.DifferentLanguage);

            // The sell screen button is refreshed only when the open quick screen is not a sell
            // screen. It copies mniSellScreen.Enabled, which the launcher block above updates only
            // when no quick screen exists.
            if (CCommon.IsQuickScreenType(CQuickScreenType.Sell) == false)
            {
                MainForm.btnSellScreen.Enabled = MainForm.mniSellScreen.Enabled;
                SetToolButtonVisible(MainForm.btnSellScreen);
            }

            // Each button copies its menu item's Enabled after that item's SetMenuVisible call. So
            // a language override that turned off an item, such as mniStockReceipts with
            // DifferentLanguage true, also disables its button, and the button then gets the same
            // language argument.
            MainForm.btnStockCards.Enabled = MainForm.mniStockCards.Enabled;
            SetToolButtonVisible(MainForm.btnStockCards);
            MainForm.btnCurrents.Enabled = MainForm.mniCurrents.Enabled;
            SetToolButtonVisible(MainForm.btnCurrents);
            MainForm.btnSellReceipts.Enabled = MainForm.mniSellReceipts.Enabled;
            SetToolButtonVisible(MainForm.btnSellReceipts);
            MainForm.btnBuyReceipts.Enabled = MainForm.mniBuyReceipts.Enabled;
            SetToolButtonVisible(MainForm.btnBuyReceipts);
            MainForm.btnStockReceipts.Enabled = MainForm.mniStockReceipts.Enabled;
            SetToolButtonVisible(MainForm.btnStockReceipts, !CCommon.DifferentLanguage);
            MainForm.btnCurrentReceipts.Enabled = MainForm.mniCurrentReceipts.Enabled;
            SetToolButtonVisible(MainForm.btnCurrentReceipts);
            MainForm.btnChequeReceipts.Enabled = MainForm.mniChequeReceipts.Enabled;
            SetToolButtonVisible(MainForm.btnChequeReceipts, !CCommon.DifferentLanguage);
            // btnReports takes on both conditions of mniReports: the Reports right and an open
            // cnReports, plus the language override applied above.
            MainForm.btnReports.Enabled = MainForm.mniReports.Enabled;
            SetToolButtonVisible(MainForm.btnReports, !CCommon.DifferentLanguage);
            MainForm.btnProgramSettings.Enabled = MainForm.mniProgramSettings.Enabled;
            SetToolButtonVisible(MainForm.btnProgramSettings);

            // These six calls write to shared quick-screen items, so only the call matching the
            // open quick screen's type is made.
            if (SetQuickScreen)
            {
                // A quick screen of none of these six types gets no screen-specific pass.
                if (CCommon.IsQuickScreenType(CQuickScreenType.Sell)) SetSellScreenRights();
                else if (CCommon.IsQuickScreenType(CQuickScreenType.Buy)) SetBuyScreenRights();
                else if (CCommon.IsQuickScreenType(CQuickScreenType.Stock)) SetStockScreenRights();
                else if (CCommon.IsQuickScreenType(CQuickScreenType.Depot)) SetDepotScreenRights();
                else if (CCommon.IsQuickScreenType(CQuickScreenType.Count)) SetCountScreenRights();
                else if (CCommon.IsQuickScreenType(CQuickScreenType.Price)) SetPriceScreenRights();
            }

            // Filters the report submenus and the report context menu by report rights and
            // ShowDisabledReports. The mniReports item itself keeps the state set above.
            SetReportMenuItemsEnabled(MainForm.mniReports.MenuItems, UserRights.ReportRights, UserRights.ShowDisabledReports);
            SetReportMenuItemsEnabled(MainForm.cmReports.MenuItems, UserRights.ReportRights, UserRights.ShowDisabledReports);
            // The tree is reloaded only while the reports connection is open. Pruning then works
            // on whatever nodes the tree holds, whether loaded here or earlier.
            if (CCommon.cnReports.State == ConnectionState.Open)
                CCommon.MainForm.ReportTree.LoadReports();
            SetReportTreeNodesVisible(MainForm.ReportTree.ReportTree.Reports.Nodes, UserRights.ReportRights);

            // Runs after every item on the main menu and the slider menu has its final Enabled and
            // Visible.
            PrepareMenuItems(MainForm.mnMenu.MenuItems);
            PrepareMenuItems(MainForm.ImageSlider.Menu.MenuItems);

            // Set directly rather than through SetMenuVisible, so only AdministratorMode decides
            // it, not rights or ShowDisabledMenus. It comes after the PrepareMenuItems passes, so
            // they don't override it within this call.
            MainForm.mniAdministration.Visible = CCommon.AdministratorMode;
        }
        /// <summary>
        /// Shorthand for a full refresh that always includes the open quick screen.
        /// </summary>
        public static void SetRights()
        {
            SetRights(true);
        }
    }
}
