/*
 * Handles the button, menu, timer and drawing events of the quick sales screen. btnEnter_Click is
 * the hub: it reads the typed or scanned Barcode and Amount, picks an action from the flags set
 * during input (current, personnel, delete key, decimal separator), then resets the input state.
 * The stock card pickers reuse that path by filling Barcode and lblAmount and calling
 * btnEnter_Click. Buttons move focus to lvItems and hand off to the matching menu handler. Resize
 * handlers size list columns from Settings, timers scroll the marquee, auto-clear the screen and
 * refresh orders, and the drawing helpers render barcodes, row markers and receipt lines onto a
 * Graphics.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Bokai.Barcodes;
using DevExpress.XtraEditors;
using Framework.Drawing;
using Framework.IO;
using Framework.Messenger;
using Framework.Misc.Calculator;
using Framework.Misc.Exchange;
using Framework.Misc.ExternalTool;
using Framework.Misc.InternetSettings;
using Framework.Serialization;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;

namespace QuickShop
{
    public partial class CfrmQuickScreen : CfrmBaseForm
    {
        #region Events
        /// <summary>
        /// Consumes the pending Barcode input and does nothing else when it is empty, so callers
        /// such as mniChooseStockCard_Click must set Barcode (and lblAmount if a quantity is
        /// wanted) before calling it with null arguments.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Runs on every press, even when no barcode is pending.
            SetLastProcessTime();
            lvItems.Focus();
            if (!string.IsNullOrEmpty(Barcode))
            {
                #region Cari Seçimi Taranılıyor mu?
                // The current branch needs CurrentCharAdded and a process type other than Other;
                // with Other the input falls through to the personnel check and then the normal
                // loop.
                if (CurrentCharAdded && ProcessType != CReceiptProcessType.Other)
                {
                    // A one-character Barcode is not looked up; it is taken as a request to clear
                    // the selected current.
                    if (Barcode.Length > 1)
                    {
                        // BringCurrentInfo takes an int, so any numeric value above int.MaxValue
                        // (2147483647) is refused with message 80 before Convert.ToInt32 could
                        // overflow; for example 3000000000 is refused and 2147483647 is looked up.
                        if (new decimal(int.MaxValue) < BarcodeToNumeric(Barcode))
                        {
                            PlayErrorSound();
                            ShowErrorMessage(CRegional.QuickScreen_Messages[80][CCommon.LanguageIndex]);
                        }
                        else
                        {
                            // A failed lookup only plays the error sound and shows message 81; the
                            // input is still cleared below.
                            if (!BringCurrentInfo(Convert.ToInt32(BarcodeToNumeric(Barcode)), true, true, true))
                            {
                                PlayErrorSound();
                                ShowErrorMessage(CRegional.QuickScreen_Messages[81][CCommon.LanguageIndex]);
                            }
                        }
                    }
                    else //Cari Temizleniyor
                    {
                        // Clearing goes through mniCancelCurrent_Click, and only while its menu
                        // item is enabled, so the rent-return confirmation there still applies.
                        if (mniCancelCurrent.Enabled)
                        {
                            mniCancelCurrent_Click(null, null);
                        }
                    }
                }
                #endregion
                #region Personel Seçimi Taranılıyor mu ?
                else if (PersonnelCharAdded && ProcessType != CReceiptProcessType.Other)
                {
                    // Same length and overflow checks as the current branch, using messages 82 and
                    // 83 for personnel.
                    if (Barcode.Length > 1)
                    {
                        if (new decimal(int.MaxValue) < BarcodeToNumeric(Barcode))
                        {
                            PlayErrorSound();
                            ShowErrorMessage(CRegional.QuickScreen_Messages[82][CCommon.LanguageIndex]);
                        }
                        else
                        {
                            if (!BringPersonnelInfo(Convert.ToInt32(BarcodeToNumeric(Barcode))))
                            {
                                PlayErrorSound();
                                ShowErrorMessage(CRegional.QuickScreen_Messages[83][CCommon.LanguageIndex]);
                            }
                            else
                            {
                                // On success the chosen personnel is pushed to the detail rows as
                                // well.
                                SetPersonnelToDetail();
                            }
                        }
                    }
                    else //Personel Temizleniyor
                    {
                        // SetPersonnelToDetail follows the clear so the detail rows stop showing
                        // the old personnel.
                        ClearPersonnelInfo();
                        SetPersonnelToDetail();
                    }
                }
                #endregion
                #region Normal Döngü
                else if (!DecimalSeparatorAdded)
                {
                    // The normal loop only runs when DecimalSeparatorAdded is false; otherwise
                    // nothing is processed, but the flags and input are still reset below. When
                    // DeleteWithDeleteKey is off and the delete key was pressed, the barcode picks
                    // a detail row to remove instead of adding one.
                    if (Settings.DeleteWithDeleteKey == false && DeleteKeyPressed)
                    {
                        // CDataSearch.Search returns -1 when no row's Barcode column matches,
                        // which leads to the warning below.
                        int Index = CDataSearch.Search(dtDetail, "Barcode", Barcode);
                        if (Index != -1)
                        {
                            RemoveStock(Index);
                        }
                        else
                        {
                            MessageBox.Show(this, CRegional.QuickScreen_Messages[84][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // An empty amount label means a quantity of 1.
                        if (!string.IsNullOrEmpty(lblAmount.Text.Trim()))
                            Amount = CConverter.ToDouble(lblAmount.Text, null);
                        else
                            Amount = 1.0D;
                        // The follow-up forms open only when ControlAndGetAndAddStock returns
                        // true, and in this order: serial number, extra info, then edit or
                        // price/amount, then details.
                        if (ControlAndGetAndAddStock())
                        {
                            if (Settings.ShowSerialNoFormAfterChooseStockCard == true)
                            {
                                mniSetSerialNo_Click(null, null);
                            }
                            if (Settings.ShowExtraInfoFormAfterChooseStockCard == true)
                            {
                                mniSetExtraInfo_Click(null, null);
                            }
                            // Detail mode opens the full edit form; any other mode except None
                            // opens the price/amount form, but not for the Other process type.
                            if (Settings.AutoDetailShowType == CAutoDetailShowType.Detail && mniEdit.Enabled == true)
                            {
                                mniEdit_Click(null, null);
                            }
                            else if (Settings.AutoDetailShowType != CAutoDetailShowType.None && ProcessType != CReceiptProcessType.Other && mniShowPriceAmount.Enabled == true)
                            {
                                mniShowPriceAmount_Click(null, null);
                            }
                            if (Settings.ShowDetailDetailsFormAfterChooseStockCard == true)
                            {
                                SetDetails(false, true);
                            }
                        }
                    }
                }
                #endregion
                // This reset runs after every non-empty input, whichever branch ran, so the next
                // scan starts with no flags and Amount back to 1.
                ClearFlags();
                Barcode = "";
                Amount = 1.0D;
                lblBarcode.Text = "";
                lblAmount.Text = "";
            }
        }

        /// <summary>
        /// Removes the focused line, or the last line when nothing is focused; with an empty list
        /// nothing is removed. ClearActiveStockInfo runs first in every case.
        /// </summary>
        private void RemoveSelectedStock()
        {
            ClearActiveStockInfo();
            if (lvItems.FocusedItem != null)
            {
                RemoveStock(lvItems.FocusedItem.Index);
            }
            else
            {
                if (lvItems.Items.Count > 0)
                {
                    RemoveStock(lvItems.Items[lvItems.Items.Count - 1].Index);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Focus returns to the item list before the menu action runs, as it does in the other
            // payment and action buttons.
            lvItems.Focus();
            mniDelete_Click(null, null);
        }

        private void lvOrders_DoubleClick(object sender, EventArgs e)
        {
            // A double click only picks an order while the matching menu item is enabled.
            if (mniChooseOrder_.Enabled == true)
            {
                mniChooseOrder__Click(null, null);
            }
        }

        private void lvStockCardShortcuts_DoubleClick(object sender, EventArgs e)
        {
            mniChooseStockCardShortcut_Click(null, null);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lvItems.Focus();
            mniClear_Click(null, null);
        }

        private void btnCash_Click(object sender, EventArgs e)
        {
            lvItems.Focus();
            mniCash_Click(null, null);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Each -= with a new delegate for the same method removes the earlier subscription, so
            // the main form's shared image slider stops calling back into this closed form.
            CCommon.MainForm.ImageSlider.LoadForm -= new EventHandler(OnLoadSlideForm);
            CCommon.MainForm.ImageSlider.ClosedForm -= new EventHandler(OnClosedSlideForm);
            CCommon.MainForm.ImageSlider.ResizeForm -= new EventHandler(OnResizeSlideForm);
            ucQuickScreen.Dispose();
            UnloadQuickScreen();
            // The three timers are stopped so their Tick handlers no longer run against the closed
            // screen.
            tmrMarque.Enabled = false;
            tmrClearScreen.Enabled = false;
            tmrOrders.Enabled = false;
        }

        private void btnTicket_Click(object sender, EventArgs e)
        {
            lvItems.Focus();
            mniTicket_Click(null, null);
        }

        private void btnCreditCard_Click(object sender, EventArgs e)
        {
            lvItems.Focus();
            mniCreditCard_Click(null, null);
        }

        private void btnOnCredit_Click(object sender, EventArgs e)
        {
            lvItems.Focus();
            mniOnCredit_Click(null, null);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            lvItems.Focus();
            mniReturn_Click(null, null);
        }
        #endregion
        /// <summary>
        /// Siparişin gösterildiği alanın hücrelerini yeniden boyutlandırır.
        /// </summary>
        public void lvOrders_Resize(object sender, EventArgs e)
        {
            // While CanResizeOrders is false the resize is skipped and CouldntResizeOrders records
            // that one was missed.
            if (CanResizeOrders == false)
            {
                CouldntResizeOrders = true;
                return;
            }
            // Each column gets a fixed width when its Show setting is on and 0 when it is off; for
            // example with ShowReceiptNo_ false the first column gets 0 instead of 60.
            CWindowsHelper.ResizeZeroListViewColumns
                (
                    lvOrders,
                    Settings.ShowReceiptNo_ ? 60 : 0,
                    Settings.ShowReceiptDateTime ? 80 : 0,
                    Settings.ShowCurrentName ? 130 : 0,
                    Settings.ShowPersonnelName_ ? 100 : 0,
                    Settings.ShowUserName_ ? 80 : 0,
                    Settings.ShowDepotName_ ? 80 : 0,
                    Settings.ShowCurrencyCode__ ? 50 : 0,
                    Settings.ShowTotalPrice ? 120 : 0,
                    Settings.ShowRowDiscount_ ? 80 : 0,
                    Settings.ShowDiscount_ ? 80 : 0,
                    Settings.ShowNetTotalPrice ? 120 : 0,
                    Settings.ShowMessage_ ? 150 : 0
                );
        }
        /// <summary>
        /// stokların gösterildiği alanın hücrelerini yeniden boyutlandırır.
        /// </summary>
        public void lvStockCardShortcuts_Resize(object sender, EventArgs e)
        {
            // Same scheme for the stock shortcut list: hidden columns get 0, shown ones their
            // fixed width, passed after CurrencyTotalPriceID.
            CWindowsHelper.ResizeListViewColumns(lvStockCardShortcuts, CurrencyTotalPriceID,
                                                                     Settings.ShowBarcode ? 80 : 0,
                                                                     Settings.ShowStockName_ ? 100 : 0,
                                                                     Settings.ShowStockName2_ ? 100 : 0,
                                                                     Settings.ShowSpecialCode__ ? 60 : 0,
                                                                     Settings.ShowPrice ? 60 : 0,
                                                                     Settings.ShowCurrencyCode_ ? 50 : 0,
                                                                     Settings.ShowUnitName_ ? 60 : 0,
                                                                     Settings.ShowColorName_ ? 60 : 0,
                                                                     Settings.ShowSizeName_ ? 60 : 0,
                                                                     Settings.ShowPackageAmount_ ? 60 : 0,
                                                                     Settings.ShowProperty1_ ? 60 : 0,
                                                                     Settings.ShowProperty2_ ? 60 : 0,
                                                                     Settings.ShowProperty3_ ? 60 : 0,
                                                                     Settings.ShowProperty4_ ? 60 : 0,
                                                                     Settings.ShowProperty5_ ? 60 : 0,
                                                                     Settings.ShowProperty6_ ? 60 : 0,
                                                                     Settings.ShowProperty7_ ? 60 : 0,
                                                                     Settings.ShowProperty8_ ? 60 : 0,
                                                                     Settings.ShowProperty9_ ? 60 : 0,
                                                                     Settings.ShowProperty10_ ? 60 : 0);
        }
        /// <summary>
        /// KDV dağılımının gösterildiği alanın hücrelerini yeniden boyutlandırır.
        /// </summary>
        public void lvVATAllocations_Resize(object sender, EventArgs e)
        {
            // The VAT list has three value columns, each 110 when shown and 0 when hidden, passed
            // after 50.
            CWindowsHelper.ResizeListViewColumns(lvVATAllocations, 50,
                                                                     Settings.ShowTotalPrice_ ? 110 : 0,
                                                                     Settings.ShowTotalVAT_ ? 110 : 0,
                                                                     Settings.ShowNetTotalPrice__ ? 110 : 0);
        }

        private void mniVATAllocations_Click(object sender, EventArgs e)
        {
            // Nothing opens when the detail view is empty. The filter drops return, deposit
            // return, rent and rent return rows so the allocation covers regular lines only.
            if (dtDetail.DefaultView.Count > 0)
            {
                dtDetail.DefaultView.RowFilter = "Return = 0 AND DepositReturn = 0 AND Rent = 0 AND RentReturn = 0";
                try
                {
                    CfrmVATAllocations.Show(dtDetail, GetDiscountRatio());
                }
                finally
                {
                    // The filter is cleared in finally, even if the form throws, because other
                    // code such as DrawListViewText indexes dtDetail.DefaultView by line number
                    // and would see the wrong rows while it is filtered.
                    dtDetail.DefaultView.RowFilter = "";
                }
            }
        }

        private void mniChooseCurrent_Click(object sender, EventArgs e)
        {
            int result = 0;
            // A result of 0 is treated as no choice, and the current is left unchanged.
            if ((result = CfrmChooseCurrent.Show(ScreenType)) != 0)
            {
                BringCurrentInfo(result, true, true, true);
                SetCurrentInfos();
            }
        }

        private void mniCancelCurrent_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when a current is selected and rent-return lines exist;
            // answering No leaves the current and those lines as they are.
            if (CurrentInfo.CurrentNo != 0)
            {
                if (GetRentReturnCount() > 0)
                {
                    if (MessageBox.Show(this, CRegional.QuickScreen_Messages[85][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                    RemoveAllMarks(false, false, false, true);
                }
            }
            // Runs even when no current was selected, before the current info is cleared.
            CfrmReceipts.CalculateCurrencyTotalPrice(MasterRowView.Row, 0, 0);
            ClearCurrentInfo();
        }

        private void mniChoosePersonnel_Click(object sender, EventArgs e)
        {
            int result = 0;
            if ((result = CfrmChoosePersonnel.Show()) != 0)
            {
                BringPersonnelInfo(result);
                SetPersonnelToDetail();
            }
        }

        private void mniCancelPersonnel_Click(object sender, EventArgs e)
        {
            ClearPersonnelInfo();
        }

        private void mniChooseStockCard_Click(object sender, EventArgs e)
        {
            // A chosen stock card goes through the same Enter path as a scan, using whatever
            // quantity is already in lblAmount.
            DataRow Row = CfrmChooseStockCard.Show();
            if (Row != null)
            {
                Barcode = Row["Barcode"].ToString();
                lblBarcode.Text = BarcodeToString(Barcode);
                btnEnter_Click(null, null);
            }
        }

        private void mniChooseBatchStockCards_Click(object sender, EventArgs e)
        {
            // Each row with a ChoosenAmount above 0 is fed through btnEnter_Click as if scanned;
            // rows with 0 or less are skipped.
            using (CfrmChooseBatchStockCards frmChooseBatchStockCard = new CfrmChooseBatchStockCards())
            {
                if (frmChooseBatchStockCard.ShowDialog(this) == DialogResult.OK)
                {
                    // BeginUpdate and EndUpdate in try/finally keep the list from repainting once
                    // per added line and make sure updating resumes even if an add throws.
                    lvItems.BeginUpdate();
                    try
                    {
                        DataTable dtTable = frmChooseBatchStockCard.dtActiveTable;
                        for (int i = 0; i < dtTable.DefaultView.Count; i++)
                        {
                            Amount = Convert.ToDouble(dtTable.DefaultView[i]["ChoosenAmount"]);
                            if (Amount > 0.0)
                            {
                                Barcode = (string)dtTable.DefaultView[i]["Barcode"];
                                lblBarcode.Text = BarcodeToString(Barcode);
                                // The amount goes into lblAmount because btnEnter_Click reads the
                                // quantity from that label, and it resets Amount and the labels
                                // after each row.
                                lblAmount.Text = Amount.ToString();
                                btnEnter_Click(null, null);
                            }
                        }
                    }
                    finally
                    {
                        lvItems.EndUpdate();
                    }
                }
            }
        }

        /// <summary>
        /// On the Count screen the depot lives in CountDepotNo and CountDepotName and is passed to
        /// CfrmCounts; on every other screen it is stored in MasterRowView. Returns true only when
        /// the dialog confirms a choice, and the current depot is passed in by ref as the starting
        /// value.
        /// </summary>
        private bool ChooseDepot()
        {
            int DepotNo = 0;
            if (ScreenType == CQuickScreenType.Count)
            {
                DepotNo = CountDepotNo;
            }
            else
            {
                DepotNo = Convert.ToInt32(MasterRowView["DepotNo"]);
            }
            if (CfrmChooseDepot.Show(ref DepotNo))
            {
                if (ScreenType == CQuickScreenType.Count)
                {
                    CountDepotNo = DepotNo;
                    CountDepotName = CCommon.GetDepotName(DepotNo);
                    CfrmCounts.SetActiveCountDepotNo(DepotNo);
                }
                else
                {
                    MasterRowView["DepotNo"] = DepotNo;
                    MasterRowView["DepotName"] = CCommon.GetDepotName(DepotNo);
                }
                SetDepotInfos();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Count screens always use CountDepotNo whatever Row holds; Depot screens use the source
        /// depot of the row; all other screens use its DepotNo.
        /// </summary>
        private int GetDepotNo(DataRow Row)
        {
            if (ScreenType == CQuickScreenType.Count)
            {
                return CountDepotNo;
            }
            else if (ScreenType == CQuickScreenType.Depot)
            {
                return Convert.ToInt32(Row["SourceDepotNo"]);
            }
            else
            {
                return Convert.ToInt32(Row["DepotNo"]);
            }
        }

        private int GetDepotNo()
        {
            return GetDepotNo(MasterRowView.Row);
        }

        /// <summary>
        /// Both depots are read from the master row as starting values and written back with their
        /// names only when the dialog confirms; otherwise it returns false and nothing changes.
        /// </summary>
        private bool ChooseSourceTargetDepot()
        {
            int SourceDepotNo = Convert.ToInt32(MasterRowView["SourceDepotNo"]);
            int TargetDepotNo = Convert.ToInt32(MasterRowView["TargetDepotNo"]);
            if (CfrmChooseSourceTargetDepots.Show(ref SourceDepotNo, ref TargetDepotNo))
            {
                MasterRowView["SourceDepotNo"] = SourceDepotNo;
                MasterRowView["SourceDepotName"] = CCommon.GetDepotName(SourceDepotNo);
                MasterRowView["TargetDepotNo"] = TargetDepotNo;
                MasterRowView["TargetDepotName"] = CCommon.GetDepotName(TargetDepotNo);
                SetDepotInfos();
                return true;
            }
            return false;
        }

        private void mniChooseDepot_Click(object sender, EventArgs e)
        {
            ChooseDepot();
        }

        private void mniChooseSourceTargetDepots_Click(object sender, EventArgs e)
        {
            ChooseSourceTargetDepot();
        }

        private void tmrMarque_Tick(object sender, EventArgs e)
        {
            // Rotates the marquee text one character left per tick, so "ABC" becomes "BCA". Empty
            // text is skipped because Substring(0, 1) would throw on it.
            if (lblMarque.Text.Length > 0)
            {
                string Text = lblMarque.Text;
                Text = Text.Insert(Text.Length, Text.Substring(0, 1));
                lblMarque.Text = Text.Remove(0, 1);
            }
        }

        private void tmrClearScreen_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the tick so a slow NewRecord cannot overlap another
            // tick, and finally turns it back on even if NewRecord throws.
            tmrClearScreen.Enabled = false;
            try
            {
                if (dtDetail.DefaultView.Count > 0)
                {
                    // DateTime ticks are 100 ns, so the wait in seconds is multiplied by
                    // 10,000,000; for example 30 seconds gives 300,000,000 ticks. The screen is
                    // cleared only when it has lines and has been idle at least that long.
                    if ((DateTime.Now.Ticks - LastProcessTime) >= (Settings.AutoClearScreenWaitTime * 10000000))
                    {
                        NewRecord();
                    }
                }
            }
            finally
            {
                tmrClearScreen.Enabled = true;
            }
        }

        private void tmrOrders_Tick(object sender, EventArgs e)
        {
            // When ShowOrderList is off the timer keeps running but does nothing; otherwise it is
            // paused during FillOrderList and re-enabled in finally.
            if (Settings.ShowOrderList)
            {
                tmrOrders.Enabled = false;
                try
                {
                    FillOrderList();
                }
                finally
                {
                    tmrOrders.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Draws one cell of a detail line from dtDetail.DefaultView[Line] into Rect. Each case
        /// moves the top down 5 pixels, clips to the cell, and draws the barcode rotated 90 degrees
        /// left into a rectangle twice the cell height that starts one height above it, so only the
        /// clipped part shows.
        /// </summary>
        private void DrawListViewText(int Line, int Column, System.Drawing.Graphics g, Rectangle Rect)
        {
            if (Column == colAmountAndBarcode__.Index)
            {
                if (Settings.PrintJoinedAmountAndBarcode)
                {
                    #region Barkod + Miktar
                    Rect = new Rectangle(Rect.Left, Rect.Top + 5, Rect.Width, Rect.Height - 5);
                    g.SetClip(Rect);
                    // The stored BarcodeType byte is shifted by 1 to get the BarcodeType enum
                    // value before the barcode data is set.
                    CBarcodeProcesses.SetValidData(bcBarcodeControl, (BarcodeType)((byte)dtDetail.DefaultView[Line]["BarcodeType"] + 1), (string)dtDetail.DefaultView[Line]["Barcode"]);
                    bcBarcodeControl.Data += bcBarcodeControl.CheckChars;
                    bcBarcodeControl.BarcodeType = BarcodeType.Code39;
                    // The check characters are added to the data, then the amount and a dash are
                    // prefixed and the result is drawn as Code39; for example amount 2 and data
                    // "123" plus its check characters give "2-123" followed by those characters.
                    bcBarcodeControl.Data = dtDetail.DefaultView[Line]["Amount"] + "-" + bcBarcodeControl.Data;
                    bcBarcodeControl.Draw(g, new Rectangle(Rect.Left, Rect.Top - Rect.Height, Rect.Width, Rect.Height * 2), bcBarcodeControl.DrawFlagsFromProperties | BarcodeDrawFlags.RotatedLeft90, null);
                    g.ResetClip();
                    #endregion
                }
                else
                {
                    #region Miktar
                    Rect = new Rectangle(Rect.Left, Rect.Top + 5, Rect.Width, Rect.Height - 5);
                    g.SetClip(Rect);
                    CBarcodeProcesses.SetValidData(bcBarcodeControl, (BarcodeType)((byte)dtDetail.DefaultView[Line]["BarcodeType"] + 1), (string)dtDetail.DefaultView[Line]["Barcode"]);
                    bcBarcodeControl.Data += bcBarcodeControl.CheckChars;
                    bcBarcodeControl.BarcodeType = BarcodeType.Code39;
                    bcBarcodeControl.Data = dtDetail.DefaultView[Line]["Amount"] + "-" + bcBarcodeControl.Data;
                    bcBarcodeControl.Draw(g, new Rectangle(Rect.Left, Rect.Top - Rect.Height, Rect.Width, Rect.Height * 2), bcBarcodeControl.DrawFlagsFromProperties | BarcodeDrawFlags.RotatedLeft90, null);
                    g.ResetClip();
                    #endregion
                }
            }
            else if (Column == colAmount__.Index)
            {
                #region Miktar
                Rect = new Rectangle(Rect.Left, Rect.Top + 5, Rect.Width, Rect.Height - 5);
                g.SetClip(Rect);
                bcBarcodeControl.BarcodeType = BarcodeType.Code39;
                // The amount column draws only the amount and a dash as Code39, for example "3-".
                bcBarcodeControl.Data = dtDetail.DefaultView[Line]["Amount"] + "-";
                bcBarcodeControl.Draw(g, new Rectangle(Rect.Left, Rect.Top - Rect.Height, Rect.Width, Rect.Height * 2), bcBarcodeControl.DrawFlagsFromProperties | BarcodeDrawFlags.RotatedLeft90, null);
                g.ResetClip();
                #endregion
            }
            else if (Column == colBarcode__.Index)
            {
                #region Barkod
                Rect = new Rectangle(Rect.Left, Rect.Top + 5, Rect.Width, Rect.Height - 5);
                g.SetClip(Rect);
                CBarcodeProcesses.SetValidData(bcBarcodeControl, (BarcodeType)((byte)dtDetail.DefaultView[Line]["BarcodeType"] + 1), (string)dtDetail.DefaultView[Line]["Barcode"]);
                bcBarcodeControl.Draw(g, new Rectangle(Rect.Left, Rect.Top - Rect.Height, Rect.Width, Rect.Height * 2), bcBarcodeControl.DrawFlagsFromProperties | BarcodeDrawFlags.RotatedLeft90, null);
                g.ResetClip();
                #endregion
            }
            // For any process type other than Other, return, deposit return, rent, rent return and
            // free (NetPrice 0) lines get a horizontal line through the middle of the cell.
            if (ProcessType != CReceiptProcessType.Other)
            {
                if ((bool)dtDetail.DefaultView[Line]["Return"] || (bool)dtDetail.DefaultView[Line]["DepositReturn"] || (bool)dtDetail.DefaultView[Line]["Rent"] || (bool)dtDetail.DefaultView[Line]["RentReturn"] || (decimal)dtDetail.DefaultView[Line]["NetPrice"] == 0)
                {
                    Rect = new Rectangle(Rect.Left, Rect.Top + 5, Rect.Width, Rect.Height - 5);
                    g.SetClip(Rect);
                    Pen Pen = null;
                    // The pen color follows this priority: a line that is both Return and Rent
                    // uses the return color.
                    if ((bool)dtDetail.DefaultView[Line]["Return"] == true)
                    {
                        Pen = new Pen(Settings.ReturnColor.BackColor.ToColor());
                    }
                    else if ((bool)dtDetail.DefaultView[Line]["DepositReturn"] == true)
                    {
                        Pen = new Pen(Settings.DepositReturnColor.BackColor.ToColor());
                    }
                    else if ((bool)dtDetail.DefaultView[Line]["Rent"] == true)
                    {
                        Pen = new Pen(Settings.RentColor.BackColor.ToColor());
                    }
                    else if ((bool)dtDetail.DefaultView[Line]["RentReturn"] == true)
                    {
                        Pen = new Pen(Settings.RentReturnColor.BackColor.ToColor());
                    }
                    else if ((decimal)dtDetail.DefaultView[Line]["NetPrice"] == 0)
                    {
                        Pen = new Pen(Settings.FreeColor.BackColor.ToColor());
                    }
                    g.DrawLine(Pen, Rect.Left, Rect.Top + Rect.Height / 2, Rect.Right, Rect.Top + Rect.Height / 2);
                    Pen.Dispose();
                }
            }
        }

        /// <summary>
        /// Prints one receipt text line at Y. It returns true without drawing when
        /// ListViewPrinter.ControlItemIndex reports so for the previous item index. Otherwise it
        /// sets Variable, draws the text, and moves ItemIndex forward by one and Y down by
        /// RowHeight.
        /// </summary>
        private bool DrawReceiptInfo(string Text, System.Drawing.Graphics g, Rectangle Rect, Font Font, ref int Y, ref bool Variable, HorizontalAlignment TextAlign)
        {
            if (ListViewPrinter.ControlItemIndex(ItemIndex - 1, ref PageIndex, ListViewPrinter.LinesPerPage))
                return true;
            Variable = true;
            int LineWidth = ListViewPrinter.GetWidth(ListViewPrinter.ListViewWidth);
            int TextX = 0;
            // Right alignment puts the text at line width minus text width, and center at half of
            // that gap; with a 400-pixel line and 100-pixel text that gives 300 and 150. Left
            // alignment stays at 0.
            if (TextAlign == HorizontalAlignment.Right)
                TextX = (int)(LineWidth - g.MeasureString(Text, Font).Width);
            else if (TextAlign == HorizontalAlignment.Center)
                TextX = (int)((LineWidth - g.MeasureString(Text, Font).Width) / 2);
            g.SetClip(new Rectangle(Rect.Left, Y, Rect.Width, Y + this.RowHeight));
            g.DrawString(Text, Font, Brushes.Black, Rect.Left + TextX, Y);
            g.ResetClip();
            this.ItemIndex++;
            Y = Y + this.RowHeight;
            return false;
        }
    }
}
