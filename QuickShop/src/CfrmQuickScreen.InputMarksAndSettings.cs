/*
 * Turns keyboard input on the quick screen into actions and applies Settings to the screen's
 * layout and info list. ProcessChar sends each typed character to Enter, amount entry, barcode
 * editing or a menu shortcut, and ProcessKey handles Ctrl and Shift combinations. The row marks
 * Return, DepositReturn, Rent and RentReturn are boolean columns of dtDetail.DefaultView. Each
 * ToggleStock* method first passes through the confirming ToggleSelectedStock overload, which
 * keeps one mark per row. It then flips its column, adjusts prices where needed, recalculates
 * totals and recolors the row in lvItems and, when enabled, the slide-form list. SetSettings
 * applies visibility, docking, timers and the info list, which ResetInfos rebuilds and SetInfo
 * updates by ID.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmQuickScreen : CfrmBaseForm
    {
        #region Method

        /// <summary>
        /// Handles one typed character. Order matters: Enter, the asterisk (only when
        /// Settings.CanSetAmountByAsterix is on) and backspace are tested first, then barcode
        /// characters, and only characters rejected as barcode input reach the letter shortcuts.
        /// When BarcodeMustBeNumeric is false, every non-control character goes into the barcode,
        /// so the letter shortcuts are reached only in numeric-barcode mode or for control
        /// characters.
        /// </summary>
        public void ProcessChar(char Value)
        {
            SetLastProcessTime();

            if (Value == '\r')
            {
                // Enter is handled exactly like a click on the Enter button; null sender and args
                // are passed, so that handler must not rely on them.
                btnEnter_Click(null, null);
            }
            else if (Value == '*' && Settings.CanSetAmountByAsterix)
            {
                btnMultiply_Click(null, null);
            }
            else if (Value == 8)
            {
                // Backspace (character 8) removes the last barcode character; on an empty barcode
                // it does nothing.
                if (Barcode.Length > 0)
                {
                    // Runs before the removal and receives the character being removed, together
                    // with false.
                    SetBarcodeVariables(Barcode[Barcode.Length - 1], false);

                    Barcode = Barcode.Remove(Barcode.Length - 1, 1);

                    // Example: barcode "123" becomes "12" and is shown through BarcodeToString; a
                    // one-character barcode becomes empty and the label is cleared without calling
                    // BarcodeToString.
                    if (Barcode.Length > 0)
                    {
                        lblBarcode.Text = BarcodeToString(Barcode);
                    }
                    else
                    {
                        lblBarcode.Text = "";
                    }
                }
            }
            else if (
                Value == PersonnelChar ||
                (
                    (!CCommon.SystemSettings.BarcodeMustBeNumeric && !char.IsControl(Value)) ||
                    (CCommon.SystemSettings.BarcodeMustBeNumeric && CCommon.IsInNumericChars(Value))
                )
            )
            {
                // Accepted barcode characters are PersonnelChar in every mode, any non-control
                // character when barcodes may be alphanumeric, or only characters that
                // CCommon.IsInNumericChars accepts when barcodes must be numeric.
                AddToBarcodeText(Value);
            }
            else
            {
                // Shortcut section. Edit (E) is checked only while its menu item is enabled,
                // whereas Clear (C), message (A), serial number (W) and extra info (H) are checked
                // on every screen. Each returns at once, so these letters can never trigger the
                // process-specific shortcuts below.
                if (mniEdit.Enabled)
                {
                    if (Value == 'E' ||
                        Value == 'e')
                    {
                        mniEdit_Click(null, null);
                        return;
                    }
                }

                if (Value == 'C' ||
                    Value == 'c')
                {
                    mniClear_Click(null, null);
                    return;
                }

                if (Value == 'A' ||
                    Value == 'a')
                {
                    mniSetMessage_Click(null, null);
                    return;
                }

                if (Value == 'W' ||
                    Value == 'w')
                {
                    mniSetSerialNo_Click(null, null);
                    return;
                }

                if (Value == 'H' ||
                    Value == 'h')
                {
                    mniSetExtraInfo_Click(null, null);
                    return;
                }

                // Sales-style work (any process type but Other, on any screen but Price) gets
                // payment and receipt shortcuts; the else branch serves Other processes and the
                // Price screen. The same key means different things per screen: '+' is cash here,
                // entry on Stock, transfer on Depot and count on Count.
                if (ProcessType != CReceiptProcessType.Other &&
                    ScreenType != CQuickScreenType.Price)
                {
                    // Only the first enabled match in this chain fires. Each key is also gated by
                    // its menu item's Enabled state, so a key for a disabled action does nothing
                    // in this chain.
                    if (mniCash.Enabled &&
                        (Value == '+' || Value == 'N' || Value == 'n'))
                    {
                        mniCash_Click(null, null);
                    }
                    else if (mniCreditCard.Enabled &&
                             (Value == 'K' || Value == 'k'))
                    {
                        mniCreditCard_Click(null, null);
                    }
                    else if (mniTicket.Enabled &&
                             (Value == 'T' || Value == 't'))
                    {
                        mniTicket_Click(null, null);
                    }
                    else if (mniOnCredit.Enabled &&
                             (Value == 'V' || Value == 'v'))
                    {
                        mniOnCredit_Click(null, null);
                    }
                    else if (mniPayment.Enabled &&
                             (Value == 'ö' || Value == 'Ö'))
                    {
                        mniPayment_Click(null, null);
                    }
                    else if (mniOrder.Enabled &&
                             (Value == 'S' || Value == 's'))
                    {
                        mniOrder_Click(null, null);
                    }
                    else if (mniReturn.Enabled &&
                             (Value == 'ı' || Value == 'i' || Value == 'I' || Value == 'İ'))
                    {
                        mniReturn_Click(null, null);
                    }
                    else if (mniDepositReturn.Enabled &&
                             (Value == 'D' || Value == 'd'))
                    {
                        mniDepositReturn_Click(null, null);
                    }
                    else if (mniCurrentPayment.Enabled &&
                             (Value == 'M' || Value == 'm'))
                    {
                        mniCurrentPayment_Click(null, null);
                    }

                    // The rent keys are tested after the payment chain even when it has already
                    // fired, but they use different letters (J and L), so at most one action runs
                    // per character. They exist only for Sell processes.
                    if (ProcessType == CReceiptProcessType.Sell)
                    {
                        if (mniRent.Enabled &&
                            (Value == 'J' || Value == 'j'))
                        {
                            mniRent_Click(null, null);
                            return;
                        }

                        if (mniRentReturn.Enabled &&
                            (Value == 'L' || Value == 'l'))
                        {
                            mniRentReturn_Click(null, null);
                            return;
                        }
                    }
                }
                else
                {
                    // Document number (R) and date-time (X) apply to every non-sales screen. The
                    // screen-specific keys are then tested separately, so a character reaches both
                    // checks on Stock, Depot or Count, though no letter is shared between them.
                    if (mniSetDocumentNo.Enabled &&
                        (Value == 'R' || Value == 'r'))
                    {
                        mniSetDocumentNo_Click(null, null);
                    }
                    else if (mniSetDocumentDateTime.Enabled &&
                             (Value == 'X' || Value == 'x'))
                    {
                        mniSetDocumentDateTime_Click(null, null);
                    }

                    if (ScreenType == CQuickScreenType.Stock)
                    {
                        if (mniEntry.Enabled &&
                            (Value == '+' || Value == 'G' || Value == 'g'))
                        {
                            mniEntry_Click(null, null);
                        }
                        else if (mniExit.Enabled &&
                                 (Value == 'ç' || Value == 'Ç'))
                        {
                            mniExit_Click(null, null);
                        }
                    }

                    // Depot and Count are exclusive screen types, so at most one of these two
                    // blocks runs for a character.
                    if (ScreenType == CQuickScreenType.Depot)
                    {
                        if (mniTransfer.Enabled &&
                            (Value == '+' || Value == 'T' || Value == 't'))
                        {
                            mniTransfer_Click(null, null);
                            return;
                        }
                    }
                    else if (ScreenType == CQuickScreenType.Count)
                    {
                        if (mniCount.Enabled &&
                            (Value == '+' || Value == 'S' || Value == 's'))
                        {
                            mniCount_Click(null, null);
                            return;
                        }

                        if (mniDepositCount.Enabled &&
                            (Value == 'D' || Value == 'd'))
                        {
                            mniDepositCount_Click(null, null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles key combinations that arrive as KeyEventArgs rather than characters, and only
        /// outside Other processes. Setting Handled stops the key from being passed on to the
        /// control.
        /// </summary>
        public void ProcessKey(KeyEventArgs Value)
        {
            if (ProcessType != CReceiptProcessType.Other)
            {
                if (Value.Control == true &&
                    Value.KeyCode == Keys.Space)
                {
                    // Ctrl+Space toggles the Return mark on the focused list row.
                    Value.Handled = true;

                    ToggleSelectedStockReturn();
                }
                else if (Value.Shift == true)
                {
                    if (Value.KeyCode == Keys.Add ||
                        Value.KeyCode == Keys.N ||
                        Value.KeyCode == Keys.T)
                    {
                        Value.Handled = true;

                        // Shift with Add, N or T only raises MoneyKeyPressed; no action runs here,
                        // and the flag is left for other code to consume.
                        MoneyKeyPressed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Clears, by toggling, the first mark the row carries among the kinds whose flags are
        /// true, tested in the order Return, DepositReturn, Rent, RentReturn. Only one branch runs,
        /// so a row changes at most once per call, and a row with none of the allowed marks is left
        /// alone. Each Toggle method repeats its own checks, so a clear can still show a warning or
        /// a prompt.
        /// </summary>
        public void ToggleSelectedStock(bool Return, bool DepositReturn, bool Rent, bool RentReturn, int Index)
        {
            if (Return &&
                (bool)dtDetail.DefaultView[Index]["Return"] == true)
            {
                ToggleStockReturn(Index);
            }
            else if (DepositReturn &&
                     (bool)dtDetail.DefaultView[Index]["DepositReturn"] == true)
            {
                ToggleStockDepositReturn(Index);
            }
            else if (Rent &&
                     (bool)dtDetail.DefaultView[Index]["Rent"] == true)
            {
                ToggleStockRent(Index);
            }
            else if (RentReturn &&
                     (bool)dtDetail.DefaultView[Index]["RentReturn"] == true)
            {
                ToggleStockRentReturn(Index);
            }
        }

        /// <summary>
        /// Allows all four kinds, so the first mark the row carries is cleared.
        /// </summary>
        public void ToggleSelectedStock(int Index)
        {
            ToggleSelectedStock(true, true, true, true, Index);
        }

        /// <summary>
        /// Keeps at most one mark per row. The true flag names the kind the caller is about to
        /// toggle, and any other kind already set on the row is found in the order Return,
        /// DepositReturn, Rent, RentReturn. The user is asked whether to clear it: Yes toggles it
        /// off through its own Toggle method and returns true, and No returns false so the caller
        /// stops. Only the first conflicting mark is handled, and a row without a conflict returns
        /// true with no prompt.
        /// </summary>
        public bool ToggleSelectedStock(int Index, bool Return, bool DepositReturn, bool Rent, bool RentReturn)
        {
            if (!Return &&
                (bool)dtDetail.DefaultView[Index]["Return"] == true)
            {
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[59][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Example: Rent is requested on a row marked Return. The user answers Yes,
                    // ToggleStockReturn runs and its own call here finds no other mark, so Return
                    // flips to false; back in ToggleStockRent, Rent then flips on.
                    ToggleStockReturn(Index);
                }
                else
                {
                    return false;
                }
            }
            else if (!DepositReturn &&
                     (bool)dtDetail.DefaultView[Index]["DepositReturn"] == true)
            {
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[60][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ToggleStockDepositReturn(Index);
                }
                else
                {
                    return false;
                }
            }
            else if (!Rent &&
                     (bool)dtDetail.DefaultView[Index]["Rent"] == true)
            {
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[61][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ToggleStockRent(Index);
                }
                else
                {
                    return false;
                }
            }
            else if (!RentReturn &&
                     (bool)dtDetail.DefaultView[Index]["RentReturn"] == true)
            {
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[62][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ToggleStockRentReturn(Index);
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Acts on lvItems.FocusedItem and does nothing when no item is focused. The list item's
        /// index is used as the DefaultView index, here and in the other ToggleSelected methods, so
        /// lvItems must list rows in the same order as dtDetail.DefaultView.
        /// </summary>
        public void ToggleSelectedStockReturn()
        {
            if (lvItems.FocusedItem != null)
            {
                ToggleStockReturn(lvItems.FocusedItem.Index);
            }
        }

        public void ToggleStockReturn(int Index)
        {
            // In Sell processes a Service stock card cannot have its Return mark toggled; the
            // warning is shown and nothing changes.
            if (ProcessType == CReceiptProcessType.Sell &&
                (byte)dtDetail.DefaultView[Index]["StockCardType"] == (byte)CStockCardType.Service)
            {
                MessageBox.Show(this, CRegional.QuickScreen_Messages[63][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ToggleSelectedStock(Index, true, false, false, false))
            {
                // Runs before the mark flips and before totals are recalculated, the same order
                // every Toggle method uses.
                ControlAndClearDiscount();

                // Return only flips its flag. Prices stay as they are and, unlike the
                // deposit-return and rent-return toggles, neither CalculateDetailTotals nor
                // EditStockInList is called.
                dtDetail.DefaultView[Index]["Return"] = !(bool)dtDetail.DefaultView[Index]["Return"];
                // EndEdit commits the pending DataRowView edit to its row before the totals are
                // recalculated.
                dtDetail.DefaultView[Index].EndEdit();

                CalculateTotals();

                AddVATsToList();

                SetItemColor(lvItems, Index);

                // The slide form's list is recolored at the same index, so it must hold the rows
                // in the same order as lvItems.
                if (Settings.ShowSummaryOnSlideForm)
                {
                    SetItemColor(ucQuickScreen.lvItems, Index);
                }
            }
        }

        public void ToggleSelectedStockDepositReturn()
        {
            if (lvItems.FocusedItem != null)
            {
                ToggleStockDepositReturn(lvItems.FocusedItem.Index);
            }
        }

        public void ToggleStockDepositReturn(int Index)
        {
            // A false result from ControlDeposit stops the toggle before any prompt;
            // PlayErrorSound is passed through to it.
            if (ControlDeposit(Index, PlayErrorSound))
            {
                if (ToggleSelectedStock(Index, false, true, false, false))
                {
                    ControlAndClearDiscount();

                    dtDetail.DefaultView[Index]["DepositReturn"] = !(bool)dtDetail.DefaultView[Index]["DepositReturn"];
                    dtDetail.DefaultView[Index].EndEdit();

                    // The flag is read after the flip, so true means the mark was just set.
                    // Setting it replaces Price with DepositPrice and, in Sell processes only,
                    // BuyPrice with DepositBuyPrice. Clearing it restores OriginalPrice and
                    // OriginalBuyPrice, so those columns must hold the row's unmarked prices.
                    if ((bool)dtDetail.DefaultView[Index]["DepositReturn"] == true)
                    {
                        dtDetail.DefaultView[Index]["Price"] = dtDetail.DefaultView[Index]["DepositPrice"];

                        if (ProcessType == CReceiptProcessType.Sell)
                        {
                            dtDetail.DefaultView[Index]["BuyPrice"] = dtDetail.DefaultView[Index]["DepositBuyPrice"];
                        }
                    }
                    else
                    {
                        dtDetail.DefaultView[Index]["Price"] = dtDetail.DefaultView[Index]["OriginalPrice"];

                        if (ProcessType == CReceiptProcessType.Sell)
                        {
                            dtDetail.DefaultView[Index]["BuyPrice"] = dtDetail.DefaultView[Index]["OriginalBuyPrice"];
                        }
                    }

                    // Line totals are recomputed from the new price before CalculateTotals runs,
                    // and EditStockInList then updates the row's list entry.
                    CfrmReceipts.CalculateDetailTotals(dtDetail.DefaultView[Index].Row);

                    CalculateTotals();

                    EditStockInList(Index);

                    AddVATsToList();

                    SetItemColor(lvItems, Index);

                    if (Settings.ShowSummaryOnSlideForm)
                    {
                        SetItemColor(ucQuickScreen.lvItems, Index);
                    }
                }
            }
        }

        public void ToggleSelectedStockRent()
        {
            if (lvItems.FocusedItem != null)
            {
                ToggleStockRent(lvItems.FocusedItem.Index);
            }
        }

        public void ToggleStockRent(int Index)
        {
            // Rent changes only its flag once ControlRent allows the toggle; prices are left as
            // they are.
            if (ControlRent(Index, PlayErrorSound))
            {
                if (ToggleSelectedStock(Index, false, false, true, false))
                {
                    ControlAndClearDiscount();

                    dtDetail.DefaultView[Index]["Rent"] = !(bool)dtDetail.DefaultView[Index]["Rent"];
                    dtDetail.DefaultView[Index].EndEdit();

                    CalculateTotals();

                    AddVATsToList();

                    SetItemColor(lvItems, Index);

                    if (Settings.ShowSummaryOnSlideForm)
                    {
                        SetItemColor(ucQuickScreen.lvItems, Index);
                    }
                }
            }
        }

        public void ToggleSelectedStockRentReturn()
        {
            if (lvItems.FocusedItem != null)
            {
                ToggleStockRentReturn(lvItems.FocusedItem.Index);
            }
        }

        public void ToggleStockRentReturn(int Index)
        {
            // A rent return needs CurrentInfo.CurrentNo to be other than 0; otherwise only a
            // warning is shown.
            if (CurrentInfo.CurrentNo == 0)
            {
                MessageBox.Show(this, CRegional.QuickScreen_Messages[64][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (ControlRent(Index, PlayErrorSound))
            {
                // GetRentReturnPrice reports through FoundRent whether a matching rent was found.
                // The price is computed before the toggle and used only if the mark ends up set.
                bool FoundRent = false;
                decimal RentReturnPrice = GetRentReturnPrice(Index, ref FoundRent);

                if (FoundRent == false)
                {
                    MessageBox.Show(this, CRegional.QuickScreen_Messages[65][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (ToggleSelectedStock(Index, false, false, false, true))
                {
                    ControlAndClearDiscount();

                    dtDetail.DefaultView[Index]["RentReturn"] = !(bool)dtDetail.DefaultView[Index]["RentReturn"];
                    dtDetail.DefaultView[Index].EndEdit();

                    // Setting the mark puts the computed return price into Price, and clearing it
                    // restores OriginalPrice. BuyPrice is not touched here, unlike the
                    // deposit-return toggle.
                    if ((bool)dtDetail.DefaultView[Index]["RentReturn"] == true)
                    {
                        dtDetail.DefaultView[Index]["Price"] = RentReturnPrice;
                    }
                    else
                    {
                        dtDetail.DefaultView[Index]["Price"] = dtDetail.DefaultView[Index]["OriginalPrice"];
                    }

                    CfrmReceipts.CalculateDetailTotals(dtDetail.DefaultView[Index].Row);

                    CalculateTotals();

                    EditStockInList(Index);

                    AddVATsToList();

                    SetItemColor(lvItems, Index);

                    if (Settings.ShowSummaryOnSlideForm)
                    {
                        SetItemColor(ucQuickScreen.lvItems, Index);
                    }
                }
            }
        }

        /// <summary>
        /// Passes every DefaultView row through the first ToggleSelectedStock overload, so each row
        /// loses at most one mark per call. Any warning, prompt or refusal from a Toggle method
        /// happens row by row.
        /// </summary>
        public void RemoveAllMarks(bool Return, bool DepositReturn, bool Rent, bool RentReturn)
        {
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                ToggleSelectedStock(Return, DepositReturn, Rent, RentReturn, i);
            }
        }

        public void RemoveAllMarks()
        {
            RemoveAllMarks(true, true, true, true);
        }

        /// <summary>
        /// The marquee is shown only when it is enabled and its text is not blank after trimming,
        /// and the timer runs exactly while the label is visible. Interval is assigned even when
        /// the label is hidden, and a WinForms Timer rejects values below 1, so MarqueWaitTime must
        /// be positive.
        /// </summary>
        private void SetMarque()
        {
            lblMarque.Visible = Settings.ShowMarque && Settings.Marque.Trim().Length > 0;

            lblMarque.Text = Settings.Marque;

            tmrMarque.Interval = Settings.MarqueWaitTime;
            tmrMarque.Enabled = lblMarque.Visible;
        }

        private void SetClearScreen()
        {
            // Only switches the auto-clear timer on or off; its interval is not set here.
            tmrClearScreen.Enabled = Settings.AutoClearScreen;
        }

        /// <summary>
        /// Updates the value column of the first lvInfos item whose ImageIndex equals InfoID.
        /// ResetInfos stores each info's ID in ImageIndex and uses -1 for separators, so IDs must
        /// be non-negative. An item without a value column gets one added, and an ID whose item was
        /// not created is silently ignored.
        /// </summary>
        public void SetInfo(int InfoID, string Value)
        {
            for (int i = 0; i < lvInfos.Items.Count; i++)
            {
                if (lvInfos.Items[i].ImageIndex == InfoID)
                {
                    if (lvInfos.Items[i].SubItems.Count == 1)
                    {
                        lvInfos.Items[i].SubItems.Add(Value);
                    }
                    else
                    {
                        lvInfos.Items[i].SubItems[1].Text = Value;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the info list from the Show settings and then fills the values. Groups are
        /// separated by blank items whose ImageIndex is -1; a blank is added only after an item
        /// with text, and a trailing blank is removed at the end. Example: with only
        /// ShowPersonnelNoAndName and ShowDepotName on, the list is personnel, blank, depot name,
        /// with no blank at the top.
        /// </summary>
        public void ResetInfos()
        {
            // BeginUpdate suppresses repainting during the rebuild, and the finally block makes
            // EndUpdate run even if building the list throws.
            lvInfos.BeginUpdate();
            try
            {
                lvInfos.Items.Clear();

                if (Settings.ShowCurrentNoAndName)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[0][CCommon.LanguageIndex], 0);
                }

                if (Settings.ShowSpecialCode_)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[1][CCommon.LanguageIndex], 1);
                }

                if (Settings.ShowCurrentCurrencyCode)
                {
                    // This label and several below are fixed literals rather than CRegional
                    // entries, so they do not change with CCommon.LanguageIndex.
                    lvInfos.Items.Add("C/H Döviz Türü", 2);
                }

                if (Settings.ShowCurrentCurrencyPrice)
                {
                    lvInfos.Items.Add("C/H Döviz Kuru", 3);
                }

                if (Settings.ShowCurrentRemainder)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[2][CCommon.LanguageIndex], 4);
                }

                if (Settings.ShowLastCurrentReceiptType)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[3][CCommon.LanguageIndex], 5);
                }

                if (Settings.ShowLastCurrentReceiptDateTime)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[4][CCommon.LanguageIndex], 6);
                }

                if (Settings.ShowLastCurrentReceiptPrice)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[5][CCommon.LanguageIndex], 7);
                }

                if (Settings.ShowLastRemainder)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[6][CCommon.LanguageIndex], 8);
                }

                // Limit, remaining limit, points and the three commission entries appear only on
                // the Sell screen.
                if (Settings.ShowCurrentLimit &&
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[7][CCommon.LanguageIndex], 9);
                }

                if (Settings.ShowCurrentRemainingLimit &&
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[8][CCommon.LanguageIndex], CurrentRemainingLimitID);
                }

                if (Settings.ShowCurrentPoints &&
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[9][CCommon.LanguageIndex], CurrentPointsID);
                }

                // This separator checks only the count: the list starts empty, so any item present
                // here has text.
                if (lvInfos.Items.Count > 0)
                {
                    lvInfos.Items.Add("", -1);
                }

                if (Settings.ShowPersonnelNoAndName)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[CurrentRemainingLimitID][CCommon.LanguageIndex], PersonnelNoAndNameID);
                }

                // The text check avoids a second blank when the personnel entry is switched off.
                if (lvInfos.Items.Count > 0 &&
                    !string.IsNullOrEmpty(lvInfos.Items[lvInfos.Items.Count - 1].Text))
                {
                    lvInfos.Items.Add("", -1);
                }

                if (Settings.ShowCreditCardCommision &&
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[CurrentPointsID][CCommon.LanguageIndex], CreditCardCommisionID);
                }

                if (Settings.ShowTicketCommision &&
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[PersonnelNoAndNameID][CCommon.LanguageIndex], TicketCommisionID);
                }

                if (Settings.ShowOnCreditCommision && 
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[CreditCardCommisionID][CCommon.LanguageIndex], OnCreditCommisionID);
                }

                if (lvInfos.Items.Count > 0 &&
                    !string.IsNullOrEmpty(lvInfos.Items[lvInfos.Items.Count - 1].Text))
                {
                    lvInfos.Items.Add("", -1);
                }

                // On the Depot screen, ShowDepotName adds separate source and target entries
                // instead of the single depot entry.
                if (Settings.ShowDepotName)
                {
                    if (ScreenType == CQuickScreenType.Depot)
                    {
                        lvInfos.Items.Add("Kaynak Depo / Mağaza Adı", SourceDepotNameID);
                        lvInfos.Items.Add("Hedef Depo / Mağaza Adı", TargetDepotNameID);
                    }
                    else
                    {
                        lvInfos.Items.Add("Depo / Mağaza Adı", DepotNameID);
                    }
                }

                if (Settings.ShowReceiptType)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[TicketCommisionID][CCommon.LanguageIndex], ReceiptTypeID);
                }

                if (Settings.ShowReceiptNo)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[OnCreditCommisionID][CCommon.LanguageIndex], ReceiptNoID);
                }

                if (Settings.ShowReceiptDateTime_)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DepotNameID][CCommon.LanguageIndex], ReceiptDateTimeID);
                }

                if (Settings.ShowDocumentType)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[SourceDepotNameID][CCommon.LanguageIndex], DocumentTypeID);
                }

                if (Settings.ShowDocumentNo)
                {
                    // The document number and date-time labels use a different CRegional entry
                    // when the process type is Other.
                    lvInfos.Items.Add(ProcessType == CReceiptProcessType.Other ? CRegional.QuickScreen_Infos[TargetDepotNameID][CCommon.LanguageIndex] : CRegional.QuickScreen_Infos[ReceiptTypeID][CCommon.LanguageIndex], DocumentNoID);
                }

                if (Settings.ShowDocumentDateTime)
                {
                    lvInfos.Items.Add(ProcessType == CReceiptProcessType.Other ? CRegional.QuickScreen_Infos[ReceiptNoID][CCommon.LanguageIndex] : CRegional.QuickScreen_Infos[ReceiptDateTimeID][CCommon.LanguageIndex], DocumentDateTimeID);
                }

                if (Settings.ShowDocumentNo2)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DocumentTypeID][CCommon.LanguageIndex], DocumentNo2ID);
                }

                if (Settings.ShowDocumentDateTime2)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DocumentNoID][CCommon.LanguageIndex], DocumentDateTime2ID);
                }

                if (Settings.ShowSendDateTime)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DocumentDateTimeID][CCommon.LanguageIndex], SendDateTimeID);
                }

                if (Settings.ShowCurrencyCode)
                {
                    lvInfos.Items.Add("Döviz Türü", CurrencyCodeID);
                }

                if (Settings.ShowCurrencyPrice)
                {
                    lvInfos.Items.Add("Döviz Kuru", CurrencyPriceID);
                }

                if (Settings.ShowCurrencyTotalPrice)
                {
                    lvInfos.Items.Add("Döviz Toplam Tutarı", CurrencyTotalPriceID);
                }

                if (Settings.ShowTotalPriceWithoutVAT)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DocumentNo2ID][CCommon.LanguageIndex], TotalPriceWithoutVATID);
                }

                if (Settings.ShowTotalVAT)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DocumentDateTime2ID][CCommon.LanguageIndex], TotalVATID);
                }

                if (Settings.ShowTotalPoints &&
                    ScreenType == CQuickScreenType.Sell)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[SendDateTimeID][CCommon.LanguageIndex], TotalPointsID);
                }

                if (Settings.ShowRowDiscount)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[CurrencyCodeID][CCommon.LanguageIndex], RowDiscountID);
                }

                if (Settings.ShowDiscount)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[CurrencyPriceID][CCommon.LanguageIndex], DiscountID);
                }

                if (Settings.ShowTotalDiscount_)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[CurrencyTotalPriceID][CCommon.LanguageIndex], TotalDiscountID);
                }

                if (Settings.ShowTotalReturnPrice)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[TotalVATID][CCommon.LanguageIndex], ReturnTotalPriceID);
                }

                if (Settings.ShowTotalReturnPoints)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[TotalPointsID][CCommon.LanguageIndex], ReturnTotalPointsID);
                }

                if (Settings.ShowTotalDepositReturnPrice)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[RowDiscountID][CCommon.LanguageIndex], DepositReturnTotalPriceID);
                }

                if (Settings.ShowTotalRentPrice)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[DiscountID][CCommon.LanguageIndex], RentTotalPriceID);
                }

                if (Settings.ShowTotalRentReturnPrice)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[TotalDiscountID][CCommon.LanguageIndex], RentReturnTotalPriceID);
                }

                if (Settings.ShowMessage)
                {
                    lvInfos.Items.Add(CRegional.QuickScreen_Infos[ReturnTotalPriceID][CCommon.LanguageIndex], MessageID);
                }

                // Drops a separator left at the end, for example after the commission group when
                // every entry below it is switched off.
                if (lvInfos.Items.Count > 0 &&
                    string.IsNullOrEmpty(lvInfos.Items[lvInfos.Items.Count - 1].Text))
                {
                    lvInfos.Items.RemoveAt(lvInfos.Items.Count - 1);
                }

                // Values are filled only after the items exist, because SetInfo updates existing
                // items and never adds them.
                SetInfos();
            }
            finally
            {
                lvInfos.EndUpdate();
            }
        }

        /// <summary>
        /// Fills the info values group by group; each group can only reach items that ResetInfos
        /// created.
        /// </summary>
        public void SetInfos()
        {
            SetCurrentInfos();

            SetPersonnelInfos();

            SetCommisionInfos();

            SetRecordInfos();
        }

        /// <summary>
        /// Places the stock card picture. When the order list or shortcut list is shown, it docks
        /// to the top of pnlInner; otherwise it docks to the right of pnlItems. At most one of
        /// splSplitter2 and splSplitter4 is visible, and splSplitter3 only when both lists are
        /// shown.
        /// </summary>
        public void SetStockCardPictureStatus()
        {
            pnlStockCard.Visible = Settings.ShowStockCardPicture;

            splSplitter2.Visible = (Settings.ShowStockCardPicture && (Settings.ShowOrderList || Settings.ShowStockCardShortcutList));
            splSplitter3.Visible = (Settings.ShowOrderList && Settings.ShowStockCardShortcutList);
            splSplitter4.Visible = (Settings.ShowStockCardPicture && (Settings.ShowOrderList == false && Settings.ShowStockCardShortcutList == false));

            if (Settings.ShowOrderList || Settings.ShowStockCardShortcutList)
            {
                pnlStockCard.Parent = pnlInner;
                pnlStockCard.Dock = DockStyle.Top;
            }
            else
            {
                pnlStockCard.Parent = pnlItems;
                pnlStockCard.Dock = DockStyle.Right;
            }
        }

        public void SetCurrentPictureStatus()
        {
            // The current picture needs both ShowInfos and ShowCurrentPicture, and its splitter
            // follows the picture's visibility.
            pbCurrent.Visible = (Settings.ShowInfos && Settings.ShowCurrentPicture);

            splSplitter5.Visible = pbCurrent.Visible;

            // WinForms docks controls from the back of the z-order first. Sending the splitter
            // back and then the picture puts the picture at the outer edge with the splitter just
            // inside it; swapping these two calls would swap their places.
            splSplitter5.SendToBack();
            pbCurrent.SendToBack();
        }

        public void SetPicturesStatus()
        {
            SetStockCardPictureStatus();
            SetCurrentPictureStatus();
        }

        public void SetStockCardPicture(string FileName)
        {
            pbStockCard.Image = CCommon.LoadImage("StockCards", FileName);
        }

        public void SetCurrentPicture()
        {
            // A CurrentNo of 0 clears the picture instead of loading one from the Currents folder.
            if (CurrentInfo.CurrentNo == 0)
            {
                pbCurrent.Image = null;
            }
            else
            {
                pbCurrent.Image = CCommon.LoadImage("Currents", CurrentInfo.PictureFileName);
            }
        }

        /// <summary>
        /// Hand-terminal mode hides the right panel and its splitter whatever the list settings
        /// are.
        /// </summary>
        public void SetRightPanelSettings()
        {
            splSplitter1.Visible = (Settings.ShowOrderList || Settings.ShowStockCardShortcutList) &&
                                   !CCommon.HandTerminalMode;

            pnlRight.Visible = splSplitter1.Visible;

            pnlOrders.Visible = Settings.ShowOrderList;
            tmrOrders.Enabled = Settings.ShowOrderList;

            // The order list fills the right panel when it is alone there and docks to the top
            // when the shortcut list shares the panel.
            if (Settings.ShowStockCardShortcutList)
            {
                pnlOrders.Dock = DockStyle.Top;
            }
            else
            {
                pnlOrders.Dock = DockStyle.Fill;
            }

            pnlStockCardShortcuts.Visible = Settings.ShowStockCardShortcutList;
        }

        public void SetBottomPanelSettings()
        {
            // Hand-terminal mode hides the bottom panel and both of its splitters as well.
            pnlBottom.Visible = (Settings.ShowInfos || Settings.ShowVATAllocations || Settings.ShowButtons) &&
                                !CCommon.HandTerminalMode;

            splSplitter7.Visible = pnlBottom.Visible;
            pnlTotalsSplitter.Visible = pnlBottom.Visible;

            pnlInfos_.Visible = Settings.ShowInfos;

            splSplitter6.Visible = (Settings.ShowInfos && Settings.ShowVATAllocations);
            pnlVATAllocations.Visible = Settings.ShowVATAllocations;
            // The VAT panel docks to the right beside the infos panel, or fills the bottom panel
            // when infos are hidden; splSplitter6 appears only when both are shown.
            pnlVATAllocations.Dock = Settings.ShowInfos ? DockStyle.Right : DockStyle.Fill;

            pnlButtons.Visible = Settings.ShowButtons;
        }

        public void SetSlideFormSettings()
        {
            if (Settings.ShowSummaryOnSlideForm == true)
            {
                // The slide-form handlers are called directly with null arguments, so they must
                // not rely on sender or event args.
                OnLoadSlideForm(null, null);
            }
            else
            {
                OnClosedSlideForm(null, null);
            }
        }

        /// <summary>
        /// Ayarlarındaki Değişiklikler Bu Fonksiyondan Kontrol Edilebilir
        /// </summary>
        public void SetSettings()
        {
            // Applies every layout setting in one pass. ResetInfos runs after the panel settings
            // and also fills the info values through SetInfos.
            lblOrdersTitle.Visible = Settings.ShowListTitles;
            lblStockCardShortcutsTitle.Visible = Settings.ShowListTitles;
            lblInfosTitle.Visible = Settings.ShowListTitles;
            lblVATAllocationsTitle.Visible = Settings.ShowListTitles;

            pnlDirectorText.Visible = Settings.ShowDirectorText;

            SetRightPanelSettings();

            SetBottomPanelSettings();

            SetMarque();

            SetClearScreen();

            ResetInfos();

            SetPicturesStatus();

            SetColorAndFontSettings();

            SetSlideFormSettings();

            // The advertisement appears only if a background image was already loaded, so
            // LoadAdvertisementImage must run before SetSettings for the image to show.
            imgAdvertisement.Visible = Settings.ShowAdvertisement && imgAdvertisement.BackgroundImage != null;
        }

        public void LoadAdvertisementImage()
        {
            // Looks for Images\Advertisement.jpg under the application's base directory; when the
            // file is missing, the current image and height stay as they are.
            string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images\\Advertisement.jpg");

            if (File.Exists(FileName))
            {
                imgAdvertisement.BackgroundImage = new Bitmap(FileName);
                // Height is capped at 300 pixels: a 450-pixel-high image gives a height of 300,
                // and a 200-pixel one gives 200. Width is not changed here.
                imgAdvertisement.Height = imgAdvertisement.BackgroundImage.Height > 300 ? 300 : imgAdvertisement.BackgroundImage.Height;
            }
        }

        #endregion

    }
}
