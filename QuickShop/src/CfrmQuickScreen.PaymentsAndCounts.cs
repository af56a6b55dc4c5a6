/*
 * Handles the quick screen's list and panel sizing, receipt printing, payment menu commands,
 * automatic payment discounts, quantity campaigns, stock count commands and dialogs that edit the
 * current receipt's header fields. State is shared through form members: dtDetail holds the
 * receipt lines (always read through its DefaultView), dtPayment and dtInstallment hold payments,
 * and MasterRowView is the receipt's master row. A payment command runs in a fixed order: apply
 * the campaign, apply the payment discount, replace the payment with SetPayment, call SaveRecord,
 * and call NewRecord only when the save succeeds. Every save path does nothing when the receipt
 * has no detail rows.
 */
using Framework.Misc.Calculator;
using Framework.Serialization;
using Framework.Utils;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmQuickScreen : CfrmBaseForm
    {
        /// <summary>
        /// Sets column widths from the display settings; each array entry is matched to a column by
        /// position, so the order must follow the list view's columns, and a hidden column gets 0.
        /// Printing swaps in print-only columns (joined amount and barcode, amount as barcode,
        /// barcode image last) and drops color and size when printing grouped. When CanResizeItems
        /// is false, the resize is skipped and CouldntResizeItems records that it was missed.
        /// </summary>
        public void lvItems_Resize(object sender, EventArgs e)
        {
            if (!CanResizeItems)
            {
                CouldntResizeItems = true;
                return;
            }
            // Example: the barcode text column is 120 wide when printing with PrintBarcodeText, or
            // on screen with ShowBarcode_; otherwise it is 0.
            Framework.Windows.CWindowsHelper.ResizeListViewColumns((sender as ListView),
                new int[]{
                    Printing && Settings.PrintJoinedAmountAndBarcode ? 250 : 0,
                    Printing && Settings.PrintAmountLikeBarcode ? 80 : 0,
                    Printing && Settings.PrintBarcodeText || (!Printing && Settings.ShowBarcode_) ? 120 : 0,
                    Settings.ShowSerialNo ? 120 : 0,
                    Settings.ShowStockName ? 190 : 0,
                    Settings.ShowStockName2 ? 190 : 0,
                    Settings.ShowExtraInfo ? 100 : 0,
                    Settings.ShowSpecialCode ? 80 : 0,
                    Settings.ShowTrademarkName ? 60 : 0,
                    Settings.ShowGroupName ? 60 : 0,
                    Settings.ShowSeasonName ? 60 : 0,
                    Settings.ShowSectionName ? 60 : 0,
                    (Printing && !Settings.PrintGrouped || !Printing) && Settings.ShowColorName ? 60 : 0,
                    (Printing && !Settings.PrintGrouped || !Printing) && Settings.ShowSizeName ? 60 : 0,
                    Settings.ShowAmount ? 50 : 0,
                    Settings.ShowDepotAmount ? 50 : 0,
                    Settings.ShowStockAmount ? 50 : 0,
                    Settings.ShowUnitName ? 50 : 0,
                    Settings.ShowPrice_ ? 60 : 0,
                    Settings.ShowVAT ? 60 : 0,
                    Settings.ShowVATPrice ? 60 : 0,
                    Settings.ShowTotalVAT__ ? 60 : 0,
                    Settings.ShowPoints ? 40 : 0,
                    Settings.ShowTotalPoints_ ? 40 : 0,
                    Settings.ShowDiscountPercentages ? 80 : 0,
                    Settings.ShowDiscount__ ? 60 : 0,
                    Settings.ShowTotalDiscount ? 60 : 0,
                    Settings.ShowPriceWithoutVAT ? 80 : 0,
                    Settings.ShowTotalPriceWithoutVAT_ ? 80 : 0,
                    Settings.ShowNetPrice ? 80 : 0,
                    Settings.ShowNetTotalPrice_ ? 80 : 0,
                    Settings.ShowNetTLPrice ? 80 : 0,
                    Settings.ShowNetTotalTLPrice_ ? 80 : 0,
                    Settings.ShowTotalPrice__ ? 80 : 0,
                    Settings.ShowPersonnelNo ? 60 : 0,
                    Settings.ShowPersonnelName ? 100 : 0,
                    Printing && Settings.PrintBarcode ? 150 : 0
            });
        }

        /// <summary>
        /// The info list always has two fixed width columns.
        /// </summary>
        private void lvInfos_Resize(object sender, EventArgs e)
        {
            Framework.Windows.CWindowsHelper.ResizeListViewColumns(lvInfos,
                    new int[] {
                            160,
                            150});
        }

        /// <summary>
        /// Scales the header labels from a 504 unit design width to the receipt panel width minus
        /// three grid gaps. Without prices, the price area plus one gap is shared equally by the
        /// other three labels. Example: GridSize 8 and panel width 512 give a rate of (512 - 24) /
        /// 504 ≈ 0.968, so the barcode label is (int)(168 * 0.968) = 162; without prices each label
        /// first gains (192 + 8) / 3 = 66.
        /// </summary>
        private void pnlLeft_Resize(object sender, EventArgs e)
        {
            int PriceAreaLength = 504;
            int TotalPriceLength = 192;
            int SpaceAndSeparatorWidth = 0;
            if (!UsesPrice)
            {
                SpaceAndSeparatorWidth = (TotalPriceLength + GridSize) / 3;
            }
            int BarcodeAreaLength = 168 + SpaceAndSeparatorWidth;
            int AmountAreaLength = 72 + SpaceAndSeparatorWidth;
            int TotalAmountAreaLength = 72 + SpaceAndSeparatorWidth;
            // The float casts keep the division from truncating to 0 or 1.
            float RateOfResize = (float)(pnlReceipt.Width - GridSize * 3) / (float)PriceAreaLength;
            lblBarcode.Width = (int)(RateOfResize * BarcodeAreaLength);
            lblAmount.Left = lblBarcode.Left + lblBarcode.Width + GridSize;
            lblAmount.Width = (int)(RateOfResize * AmountAreaLength);
            lblTotalAmount.Left = lblAmount.Left + lblAmount.Width + GridSize;
            lblTotalAmount.Width = (int)(RateOfResize * TotalAmountAreaLength);
            if (UsesPrice)
            {
                lblTotalPrice.Left = lblTotalAmount.Left + lblTotalAmount.Width + GridSize;
                lblTotalPrice.Width = (int)(RateOfResize * TotalPriceLength);
                // The last label takes whatever width remains, so it ends exactly at the panel's
                // right edge and absorbs the rounding loss from the int casts.
                lblTotalPrice.Width += pnlReceipt.Width - lblTotalPrice.Right;
            }
            else
            {
                // Without prices, the total amount label is the last one and fills the rest of the
                // panel.
                lblTotalAmount.Width += pnlReceipt.Width - lblTotalAmount.Right;
            }
        }

        /// <summary>
        /// Edits price fields on a copy of the detail table, so cancelling the dialog leaves the
        /// receipt unchanged. The copy replaces the receipt only when the dialog returns true.
        /// Nothing happens for empty receipts or for the Other process type. Which field names are
        /// used depends on UsedBuyPrice.
        /// </summary>
        private void mniChangeAllPriceInfos_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count > 0)
            {
                if (ProcessType != CReceiptProcessType.Other)
                {
                    DataTable dtDetails = dtDetail.Copy();
                    // Opens the dialog on the focused row, which assumes a list item's index
                    // equals its row index in the view.
                    if (lvItems.FocusedItem != null)
                        BindingContext[dtDetails].Position = lvItems.FocusedItem.Index;
                    if (CfrmChangeAllPriceInfos.Show(BindingContext, dtDetails,
                        CCommon.GetPriceFieldName(UsedBuyPrice),
                        CCommon.GetBuyVATInsideFieldName(UsedBuyPrice),
                        CCommon.GetCurrencyNoFieldName(UsedBuyPrice),
                        (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"]))
                        SetDataTableToReceipt(dtDetails);
                }
            }
        }

        /// <summary>
        /// Reuses the edit menu handler, which receives null sender and args.
        /// </summary>
        private void lvItems_DoubleClick(object sender, EventArgs e)
        {
            mniEdit__Click(null, null);
        }
        private void mniReceiptPrint_Click(object sender, EventArgs e)
        {
            PrintReceipt(false);
        }

        private void mniQuickReceiptPrint_Click(object sender, EventArgs e)
        {
            PrintReceipt(true);
        }

        /// <summary>
        /// Prints the receipt's normal lines only. Return, deposit return, rent and rent return
        /// rows are filtered out while printing. The finally block clears the filter even if
        /// printing throws, so the view is left unfiltered afterwards.
        /// </summary>
        private void PrintReceipt(bool Quick)
        {
            if (dtDetail.DefaultView.Count > 0)
            {
                // A receipt with no current account selected (CurrentNo 0) asks for confirmation
                // first, but only when the setting requests it; answering No cancels printing.
                if (CurrentInfo.CurrentNo == 0 && Settings.WarnBeforePrintReceiptIfCurrentNotSelected)
                {
                    if (MessageBox.Show(this, CRegional.QuickScreen_Messages[86][CCommon.LanguageIndex],
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;
                }
                // Currency conversion is asked about only when the receipt or the current account
                // has a non-zero currency number; otherwise UseCurrency stays true.
                bool UseCurrency = true;
                if ((int)MasterRowView["CurrencyNo"] != 0 || CurrentInfo.CurrencyNo != 0)
                    UseCurrency = MessageBox.Show(this,
                        "Döviz değerlerini " + CCommon.TLCode + "'ye çevirmek ister misiniz ?",
                            Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                dtDetail.DefaultView.RowFilter = "Return = 0 AND DepositReturn = 0 AND Rent = 0 AND RentReturn = 0";
                try
                {
                    CReceiptProcesses.ShowReceiptPrint(Quick,
                        (int)MasterRowView["ReceiptNo"],
                        (DateTime)MasterRowView["ReceiptDateTime"],
                        (int)MasterRowView["DocumentNo"],
                        (DateTime)MasterRowView["DocumentDateTime"],
                        (int)MasterRowView["DocumentNo2"],
                        (DateTime)MasterRowView["DocumentDateTime2"],
                        (DateTime)MasterRowView["SendDateTime"],
                        CCommon.UserInfo.UserNo,
                        CCommon.UserInfo.UserName,
                        PersonnelInfo.PersonnelNo,
                        PersonnelInfo.Name + " " + PersonnelInfo.Surname,
                        CurrentInfo.CurrentName,
                        CurrentInfo.Concerned,
                        CurrentInfo.Address,
                        CurrentInfo.PostCode,
                        CurrentInfo.District,
                        CurrentInfo.City,
                        CurrentInfo.TaxDepartment,
                        CurrentInfo.TaxNo,
                        (decimal)MasterRowView["Discount"],
                        (string)MasterRowView["Message"],
                        UseCurrency,
                        (int)MasterRowView["CurrencyNo"],
                        (decimal)MasterRowView["CurrencyPrice"],
                        CurrentInfo.CurrencyNo,
                        (decimal)MasterRowView["CurrentCurrencyPrice"],
                        dtDetail,
                        dtPayment);

                }
                finally
                {
                    dtDetail.DefaultView.RowFilter = "";
                }
            }
        }

        /// <summary>
        /// Saves with the given receipt type. NewRecord runs only after a successful save, so a
        /// failed save keeps the entered lines on screen.
        /// </summary>
        private void ControlAndSaveRecord(byte ReceiptType)
        {
            if (dtDetail.DefaultView.Count > 0)
                if (SaveRecord(ReceiptType))
                    NewRecord();
        }

        /// <summary>
        /// Used by payment types where the Barcode input may hold the tendered amount. An empty
        /// input saves directly. A tendered amount below NetTotalPrice plays an error sound, shows
        /// a warning, and applies and saves nothing. The check is made against the net total before
        /// any campaign or payment discount changes it.
        /// </summary>
        private void ControlRemainderAndSaveRecord(CPaymentType PaymentType)
        {
            SetLastProcessTime();
            if (dtDetail.DefaultView.Count > 0)
            {
                if (!String.IsNullOrEmpty(Barcode))
                {
                    decimal TenderedMoney = CConverter.ToDecimal(Barcode);
                    if ((TenderedMoney - ((decimal)MasterRowView["NetTotalPrice"])) >= 0)
                    {
                        ControlAndApplyCampaign(PaymentType);
                        ControlAndApplyPaymentDiscount(PaymentType);
                        SetPayment(dtPayment, PaymentType);
                        if (SaveRecord(GetDefaultReceiptType()))
                        {
                            // The change is computed after saving but before NewRecord resets the
                            // master row. Example: tendered 100, NetTotalPrice 85, return total 0
                            // gives 15.
                            string TheRemainder = CConverter.ToCurrencyString(TenderedMoney - ((decimal)MasterRowView["NetTotalPrice"] - GetAllReturnTotalPrice()));
                            NewRecord();
                            // The change is shown after NewRecord, so it stays on the freshly
                            // cleared screen.
                            SetTotalPriceText("Para Üstü\n" + TheRemainder);
                        }
                    }
                    else
                    {
                        PlayErrorSound();
                        MessageBox.Show(this, CRegional.QuickScreen_Messages[87][CCommon.LanguageIndex],
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    ControlAndApplyCampaign(PaymentType);
                    ControlAndApplyPaymentDiscount(PaymentType);
                    SetPayment(dtPayment, PaymentType);
                    if (SaveRecord(GetDefaultReceiptType()))
                        NewRecord();
                }
            }
        }

        private void mniCash_Click(object sender, EventArgs e)
        {
            ControlRemainderAndSaveRecord(CPaymentType.Cash);
        }

        /// <summary>
        /// Credit card payments skip the tendered amount check and go straight to campaign,
        /// discount, payment and save.
        /// </summary>
        private void mniCreditCard_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count > 0)
            {
                ControlAndApplyCampaign(CPaymentType.CreditCard);
                ControlAndApplyPaymentDiscount(CPaymentType.CreditCard);
                SetPayment(dtPayment, CPaymentType.CreditCard);
                ControlAndSaveRecord(GetDefaultReceiptType());
            }
        }

        /// <summary>
        /// Takes card device, card number, installment count, maturity days and commission from a
        /// dialog. WithInstallment is true only during this sequence; the finally block resets it
        /// even if any step throws.
        /// </summary>
        private void mniCreditCardWithInstallments_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count > 0)
            {
                using (CfrmChooseCreditCardInstallment Dialog = new CfrmChooseCreditCardInstallment())
                {
                    if (Dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        WithInstallment = true;
                        try
                        {
                            ControlAndApplyCampaign(CPaymentType.CreditCard);
                            ControlAndApplyPaymentDiscount(CPaymentType.CreditCard, WithInstallment);
                            SetPayment(dtPayment, CPaymentType.CreditCard, WithInstallment);
                            // SetPayment has just cleared dtPayment and added a single row, so
                            // index 0 is that new payment. Its card fields must be filled before
                            // MakeInstallments builds dtInstallment from it.
                            dtPayment.DefaultView[0]["DeviceNo"] = Dialog.DeviceNo;
                            dtPayment.DefaultView[0]["CardNo"] = Dialog.CardNo;
                            dtPayment.DefaultView[0]["InstallmentCount"] = Dialog.InstallmentCount;
                            dtPayment.DefaultView[0]["MaturityDayCount"] = Dialog.MaturityDayCount;
                            dtPayment.DefaultView[0]["CommisionPercentage"] = Dialog.CommisionPercentage;
                            CfrmPaymentInfo.MakeInstallments(ProcessType, dtPayment, dtInstallment, dtPayment.DefaultView[0].Row);
                            ControlAndSaveRecord(GetDefaultReceiptType());
                        }
                        finally
                        {
                            WithInstallment = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ticket payments share the cash path, including the tendered amount check.
        /// </summary>
        private void mniTicket_Click(object sender, EventArgs e)
        {
            ControlRemainderAndSaveRecord(CPaymentType.Ticket);
        }

        private void mniOnCredit_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count > 0)
            {
                ControlAndApplyCampaign(CPaymentType.OnCredit);
                ControlAndApplyPaymentDiscount(CPaymentType.OnCredit);
                SetPayment(dtPayment, CPaymentType.OnCredit);
                ControlAndSaveRecord(GetDefaultReceiptType());
            }
        }

        /// <summary>
        /// Skips the dialog and returns false only when there are no existing payments and either
        /// the receipt is empty or its total is zero. Existing payments are always shown so they
        /// can still be edited. The boolean argument reports whether a current account is selected.
        /// </summary>
        private bool ShowPayments(decimal TotalPrice)
        {
            if (dtDetail.DefaultView.Count == 0 || TotalPrice == 0)
                if (dtPayment.DefaultView.Count == 0)
                    return false;
            return CfrmPayments.Show(BindingContext,
                ProcessType, dtPayment, dtInstallment, TotalPrice,
                CurrentInfo.CurrentNo != 0, "");
        }

        private void mniPayment_Click(object sender, EventArgs e)
        {
            // Saves only when the payments dialog is confirmed, then starts a new receipt if the
            // save succeeds.
            if (ShowPayments((decimal)MasterRowView["CurrencyTotalPrice"]))
                if (SaveRecord(GetDefaultReceiptType()))
                    NewRecord();
        }

        private void mniOrder_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(GetOrderReceiptType());
        }

        private void mniReturn_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(GetReturnReceiptType());
        }

        private void mniDepositReturn_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(GetDepositReturnReceiptType());
        }

        /// <summary>
        /// Rent and rent return pass fixed receipt type codes directly instead of going through a
        /// getter.
        /// </summary>
        private void mniRent_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord((byte)4);
        }

        private void mniRentReturn_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord((byte)5);
        }

        /// <summary>
        /// Applies only the first configured payment discount that suits the payment type, total
        /// and installment flag. The loop stops at that entry even when the user declines the
        /// prompt, so later entries are never tried. The same percentage sets the master Discount
        /// and the return, deposit return, rent and rent return discounts. Example: TotalPrice 200
        /// at 5 percent gives Discount 10.
        /// </summary>
        private void ApplyPaymentDiscount(CPaymentType PaymentType, bool WithInstallment)
        {
            for (int i = 0; i < CCommon.SystemSettings.PaymentDiscountInfos.Count; i++)
            {
                if (CCommon.SystemSettings.PaymentDiscountInfos[i].IsSuitable(
                    PaymentType, (decimal)MasterRowView["TotalPrice"],
                    WithInstallment))
                {
                    if (!Settings.WarnBeforeApplyDiscount || (Settings.WarnBeforeApplyDiscount && MessageBox.Show(this, CRegional.QuickScreen_Messages[88][CCommon.LanguageIndex],
                          Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // The percentage is divided as a double and converted to decimal. Discount
                        // is overwritten, not added to.
                        MasterRowView["Discount"] = ((decimal)MasterRowView["TotalPrice"]) * (decimal)(CCommon.SystemSettings.PaymentDiscountInfos[i].DiscountPerc / 100d);
                        ReturnDiscount = ReturnTotalPrice * (decimal)(CCommon.SystemSettings.PaymentDiscountInfos[i].DiscountPerc / 100d);
                        DepositReturnDiscount = DepositReturnTotalPrice * (decimal)(CCommon.SystemSettings.PaymentDiscountInfos[i].DiscountPerc / 100d);
                        RentDiscount = RentTotalPrice * (decimal)(CCommon.SystemSettings.PaymentDiscountInfos[i].DiscountPerc / 100d);
                        RentReturnDiscount = RentReturnTotalPrice * (decimal)(CCommon.SystemSettings.PaymentDiscountInfos[i].DiscountPerc / 100d);
                        CalculateTotals();
                        SetDiscountToView();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Runs only on a Sell screen with automatic payment discounts enabled, and only while
        /// Discount is 0. This keeps a manual discount from being replaced and stops repeated
        /// payment commands from applying the discount again.
        /// </summary>
        private void ControlAndApplyPaymentDiscount(CPaymentType PaymentType, bool WithInstallment)
        {
            if ((ScreenType == CQuickScreenType.Sell) && Settings.ApplyPaymentDiscountAutomatically)
                if ((decimal)MasterRowView["Discount"] == 0)
                    ApplyPaymentDiscount(PaymentType, WithInstallment);
        }

        private void ControlAndApplyPaymentDiscount(CPaymentType PaymentType)
        {
            ControlAndApplyPaymentDiscount(PaymentType, false);
        }

        /// <summary>
        /// Campaigns are never applied for the Other process type or when automatic campaigns are
        /// disabled.
        /// </summary>
        private void ControlAndApplyCampaign(CPaymentType PaymentType)
        {
            if (ProcessType != CReceiptProcessType.Other && Settings.ApplyCampaignAutomatically)
                ApplyCampaign(PaymentType);
        }

        /// <summary>
        /// Groups campaign infos by CampaignNo, skipping entries whose number is 0. The first pass
        /// collects distinct numbers in order of first appearance by checking earlier entries. The
        /// second pass replaces each number with an ArrayList of all infos carrying it, sorted by
        /// CCampaignInfoComparer. Example: numbers [3, 0, 5, 3] give two groups, entries 0 and 3
        /// for campaign 3 and entry 2 for campaign 5.
        /// </summary>
        private ArrayList GroupCampaigns(CCampaignInfo[] Campaigns)
        {
            ArrayList CampaignNos = new ArrayList();
            for (int i = 0; i < Campaigns.Length; i++)
            {
                if (Campaigns[i].CampaignNo != 0)
                {
                    bool AlreadyExists = false;
                    for (int j = i - 1; j >= 0; j--)
                    {
                        if (Campaigns[i].CampaignNo == Campaigns[j].CampaignNo)
                        {
                            AlreadyExists = true;
                            break;
                        }
                    }
                    if (!AlreadyExists)
                        CampaignNos.Add(Campaigns[i].CampaignNo);
                }
            }
            for (int j = 0; j < CampaignNos.Count; j++)
            {
                ArrayList Campaigns2 = new ArrayList();
                for (int i = 0; i < Campaigns.Length; i++)
                {
                    if ((int)CampaignNos[j] == Campaigns[i].CampaignNo)
                    {
                        Campaigns2.Add(Campaigns[i]);
                    }
                }
                new CCampaignInfoComparer();
                Campaigns2.Sort(new CCampaignInfoComparer());
                // The slot that held the int campaign number now holds the group list, so callers
                // must cast elements to ArrayList.
                CampaignNos[j] = Campaigns2;
            }
            return CampaignNos;
        }

        /// <summary>
        /// Builds one campaign info per detail view row, so an array index equals that row's view
        /// index; ApplyCampaign relies on this when it looks rows up with Array.IndexOf. Marked
        /// rows keep a freshly constructed info with no lookup. The campaign type is Sell for sell
        /// processes and Buy for everything else.
        /// </summary>
        private CCampaignInfo[] GetSuitableCampaign(CPaymentType PaymentType)
        {
            CCampaignInfo[] Campaigns = new CCampaignInfo[dtDetail.DefaultView.Count];
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                Campaigns[i] = new CCampaignInfo();
                if (!IsMarkedItem(i))
                {
                    CfrmCampaigns.GetSuitableCampaign((ProcessType == CReceiptProcessType.Sell) ? CCampaignType.Sell : CCampaignType.Buy,
                        PaymentType, (string)dtDetail.DefaultView[i]["Barcode"], (int)MasterRowView["CurrentNo"],
                        ref Campaigns[i].CampaignNo, ref Campaigns[i].Amount, ref Campaigns[i].FreeAmount);

                    Campaigns[i].Price = (decimal)dtDetail.DefaultView[i]["Price"];
                }
            }
            return Campaigns;
        }

        /// <summary>
        /// Gives free quantity in each campaign group whose total quantity reaches one bundle
        /// (Amount plus FreeAmount of the group's first sorted info). The first qualifying group
        /// resets DiscountPerc to 0 on every row, once per call. If no group qualifies, existing
        /// row discounts stay as they were. CampaignTotalPrice accumulates the discount value that
        /// campaigns produce.
        /// </summary>
        private void ApplyCampaign(CPaymentType PaymentType)
        {
            CampaignTotalPrice = 0;
            CCampaignInfo[] Campaigns = GetSuitableCampaign(PaymentType);
            ArrayList CampaignsX = GroupCampaigns(Campaigns);
            double[] CampaignAmounts = new double[CampaignsX.Count];

            bool CampaignScope_AllItems_First = false;
            for (int i = 0; i < CampaignsX.Count; i++)
            {
                CampaignAmounts[i] = 0;
                ArrayList Campaign = (ArrayList)CampaignsX[i];
                for (int j = 0; j < Campaign.Count; j++)
                {
                    // The group's quantity is the sum of Amount over the rows whose infos belong
                    // to the group, each found by its index in Campaigns.
                    CampaignAmounts[i] += (double)dtDetail.DefaultView[Array.IndexOf(Campaigns, Campaign[j])]["Amount"];
                }
                if (Campaign.Count > 0)
                {
                    CCampaignInfo firstCampaign;
                    firstCampaign = (CCampaignInfo)Campaign[0];
                    if (CampaignAmounts[i] >= (firstCampaign.Amount + firstCampaign.FreeAmount))
                    {
                        if (!CampaignScope_AllItems_First)
                        {
                            CampaignScope_AllItems_First = true;
                            for (int j = 0; j < dtDetail.DefaultView.Count; j++)
                            {
                                dtDetail.DefaultView[j]["DiscountPerc"] = 0;
                                AfterEdit(j);
                            }
                        }

                        // Free quantity is whole bundles times FreeAmount. Example: buy 2 get 1
                        // with row amounts 4 and 2 gives 6 / 3 = 2 bundles, so 2 free.
                        double FreeAmount = Math.Floor(CampaignAmounts[i] / (firstCampaign.Amount + firstCampaign.FreeAmount)) * firstCampaign.FreeAmount;
                        for (int j = 0; j < Campaign.Count; j++)
                        {
                            int MarkedItemNo = Array.IndexOf(Campaigns, Campaign[j]);
                            double MarkedItemAmount = (double)dtDetail.DefaultView[MarkedItemNo]["Amount"];
                            // A row that covers the remaining free quantity gets that share as a
                            // percentage (2 of 4 gives 50), and the loop then stops. A smaller row
                            // becomes fully free, and the rest carries on to the next row in
                            // sorted order.
                            if (MarkedItemAmount >= FreeAmount)
                                dtDetail.DefaultView[MarkedItemNo]["DiscountPerc"] = 100 * (FreeAmount / MarkedItemAmount);
                            else
                                dtDetail.DefaultView[MarkedItemNo]["DiscountPerc"] = 100;
                            dtDetail.DefaultView[MarkedItemNo].EndEdit();
                            AfterEdit(MarkedItemNo);
                            // AfterEdit must run before this line so TotalPrice and NetTotalPrice
                            // reflect the new percentage.
                            CampaignTotalPrice += (decimal)dtDetail.DefaultView[MarkedItemNo]["TotalPrice"] - (decimal)dtDetail.DefaultView[MarkedItemNo]["NetTotalPrice"];
                            FreeAmount -= MarkedItemAmount;
                            if (FreeAmount <= 0)
                                break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Lets the user choose a payment type, preselecting the first existing payment's type or
        /// Cash, then applies campaigns and replaces the payment with that type. This calls
        /// ApplyCampaign directly, so the automatic campaign setting is not checked. It returns
        /// false without a dialog on an empty receipt, and otherwise returns whether the dialog was
        /// confirmed.
        /// </summary>
        private bool ApplyCampaignWithPayment(bool ApplyPayment)
        {
            if (dtDetail.DefaultView.Count == 0)
                return false;
            CPaymentType PaymentType = CPaymentType.Cash;
            if (dtPayment.DefaultView.Count > 0)
                PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[0]["PaymentType"];
            using (CfrmChoosePaymentType Dialog = new CfrmChoosePaymentType(PaymentType))
            {
                bool Result = (Dialog.ShowDialog(this) == DialogResult.OK);
                if (Result)
                {
                    ApplyCampaign(Dialog.PaymentType);
                    SetPayment(dtPayment, Dialog.PaymentType);
                }
                return Result;
            }
        }

        /// <summary>
        /// Replaces all payments and installments with one payment row for the given price. The row
        /// is added through the binding manager so it becomes current. Commission is a percent of
        /// the price from the branch rate for card, ticket or on-credit payments, and 0 otherwise;
        /// NetPrice is price plus commission. Example: 250 by card at a rate of 2 gives commission
        /// 5 and NetPrice 255.
        /// </summary>
        private void SetPayment(DataTable dtPayment, CPaymentType PaymentType, decimal Price, bool WithInstallment)
        {
            CDataProcesses.ClearRows(dtPayment);
            CDataProcesses.ClearRows(dtInstallment);
            BindingContext[dtPayment].AddNew();
            BindingContext[dtPayment].EndCurrentEdit();
            // This local variable hides the form's master row, so from here on MasterRowView means
            // the new payment row, not the receipt.
            DataRowView MasterRowView = BindingContext[dtPayment].Current as DataRowView;
            MasterRowView["OrderNo"] = 1;
            if (CCommon.ProgramSettings.AutoCreateDocumentNo)
                MasterRowView["DocumentNo"] = CfrmReceipts.GetNewPaymentDocumentNo(ProcessType, dtPayment);
            MasterRowView["PaymentType"] = (byte)PaymentType;
            MasterRowView["Price"] = Price;
            if (PaymentType == CPaymentType.CreditCard)
                MasterRowView["Commision"] = Price / 100 * (decimal)CCommon.BranchInfo.CreditCardCommision;
            else if (PaymentType == CPaymentType.Ticket)
                MasterRowView["Commision"] = Price / 100 * (decimal)CCommon.BranchInfo.TicketCommision;
            else if (PaymentType == CPaymentType.OnCredit)
                MasterRowView["Commision"] = Price / 100 * (decimal)CCommon.BranchInfo.OnCreditCommision;
            else
                MasterRowView["Commision"] = 0;
            MasterRowView["NetPrice"] = (decimal)MasterRowView["Price"] + (decimal)MasterRowView["Commision"];
            CalculateTotals();
        }

        /// <summary>
        /// Moves the fractional part of NetTotalPrice into Discount, then recalculates and shows
        /// it. Example: Discount 2 and NetTotalPrice 47.35 give Discount 2.35. A negative total
        /// uses Math.Floor, so -3.4 adds 0.6. Does nothing for the Other process type.
        /// </summary>
        public void RoundTotalPriceAndSetToDiscount()
        {
            if (ProcessType == CReceiptProcessType.Other) return;
            MasterRowView["Discount"] = ((decimal)MasterRowView["Discount"] + (decimal)MasterRowView["NetTotalPrice"]) - Math.Floor((decimal)MasterRowView["NetTotalPrice"]);
            CalculateTotals();
            SetDiscountToView();
        }
        private void SetPayment(DataTable dtPayment, CPaymentType PaymentType, decimal Price)
        {
            SetPayment(dtPayment, PaymentType, Price, false);
        }

        /// <summary>
        /// The overloads default the price to the receipt's CurrencyTotalPrice and installments to
        /// false.
        /// </summary>
        private void SetPayment(DataTable dtPayment, CPaymentType PaymentType, bool WithInstallment)
        {
            SetPayment(dtPayment, PaymentType, (decimal)MasterRowView["CurrencyTotalPrice"], WithInstallment);
        }

        private void SetPayment(DataTable dtPayment, CPaymentType PaymentType)
        {
            SetPayment(dtPayment, PaymentType, (decimal)MasterRowView["CurrencyTotalPrice"]);
        }

        /// <summary>
        /// The toggle and mark menu items delegate directly to the matching row-marking methods.
        /// </summary>
        private void mniToggleSelectedStockReturn_Click(object sender, EventArgs e)
        {
            ToggleSelectedStockReturn();
        }

        private void mniToggleSelectedStockDepositReturn_Click(object sender, EventArgs e)
        {
            ToggleSelectedStockDepositReturn();
        }

        private void mniToggleSelectedStockRent_Click(object sender, EventArgs e)
        {
            ToggleSelectedStockRent();
        }

        private void mniToggleSelectedStockRentReturn_Click(object sender, EventArgs e)
        {
            ToggleSelectedStockRentReturn();
        }

        private void mniRemoveAllMarks_Click(object sender, EventArgs e)
        {
            RemoveAllMarks();
        }

        /// <summary>
        /// Mirrors the focused row onto ucQuickScreen's list, but only when that list has enough
        /// items. It also shows the row's stock name and picture. With no focused item, or an index
        /// outside the detail view, the name and picture are cleared.
        /// </summary>
        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvItems.FocusedItem != null &&
                lvItems.FocusedItem.Index != -1 && lvItems.FocusedItem.Index < dtDetail.DefaultView.Count)
            {
                if (lvItems.FocusedItem.Index < ucQuickScreen.lvItems.Items.Count)
                {
                    ucQuickScreen.lvItems.Items[lvItems.FocusedItem.Index].Focused = true;
                    ucQuickScreen.lvItems.Items[lvItems.FocusedItem.Index].Selected = true;
                    ucQuickScreen.lvItems.EnsureVisible(lvItems.FocusedItem.Index);
                }
                lblStockName.Text = (string)dtDetail.DefaultView[lvItems.FocusedItem.Index]["StockName"];
                SetStockCardPicture((string)dtDetail.DefaultView[lvItems.FocusedItem.Index]["PictureFileName"]);
            }
            else
            {
                lblStockName.Text = "";
                pbStockCard.Image = null;
            }
        }

        /// <summary>
        /// Count receipts use the same rule as sales: save only a non-empty receipt, and start a
        /// new one only after a successful save.
        /// </summary>
        private void ControlAndSaveRecord(CCountReceiptType ReceiptType)
        {
            if (dtDetail.DefaultView.Count > 0)
                if (SaveRecord(ReceiptType))
                    NewRecord();
        }

        /// <summary>
        /// Returns true when a count is already active. Otherwise it asks whether to start one: Yes
        /// returns whether StartCount succeeded, and No returns false.
        /// </summary>
        public bool ControlActiveCount()
        {
            if (!CfrmCounts.ActiveCountExists())
            {
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[89][CCommon.LanguageIndex],
                      Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!StartCount()) return false;
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The checks run left to right and stop at the first failure, so the user and depot are
        /// chosen only if a count can start. The count then starts with CountDepotNo, read after
        /// ChooseDepot has run.
        /// </summary>
        public bool StartCount()
        {
            return CfrmCounts.CanStartCount() && CCommon.ChooseUser(this, true)
                && ChooseDepot() && CfrmCounts.StartCount(CountDepotNo);
        }

        /// <summary>
        /// Finishing requires permission, passing the item check and choosing a user. The screen is
        /// reset only when FinishCount itself succeeds.
        /// </summary>
        public bool FinishCount()
        {
            if (CfrmCounts.CanFinishCount() && ControlItemsAndWarnForDelete() && CCommon.ChooseUser(this, true))
            {
                if (CfrmCounts.FinishCount())
                {
                    NewRecord();
                    return true;
                }
                return false;
            }
            return false;
        }

        private void mniCount_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CCountReceiptType.Count);
        }

        private void mniDepositCount_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CCountReceiptType.DepositCount);
        }

        private void mniRentCount_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CCountReceiptType.RentCount);
        }

        /// <summary>
        /// The result is ignored here; the menu command only triggers the attempt.
        /// </summary>
        private void mniStartCount_Click(object sender, EventArgs e)
        {
            StartCount();
        }

        private void mniFinishCount_Click(object sender, EventArgs e)
        {
            FinishCount();
        }

        /// <summary>
        /// Opens a dialog with the receipt's current header values. On OK it writes back all eleven
        /// fields, storing the enum values as bytes, and refreshes the header display. Cancelling
        /// changes nothing.
        /// </summary>
        private void mniChangeReceiptInfo_Click(object sender, EventArgs e)
        {
            using (CfrmChangeReceiptInfo Dialog = new CfrmChangeReceiptInfo(
                (CDocumentType)(byte)MasterRowView["DocumentType"],
                (DateTime)MasterRowView["ReceiptDateTime"],
                (int)MasterRowView["DocumentNo"],
                (DateTime)MasterRowView["DocumentDateTime"],
                (int)MasterRowView["DocumentNo2"],
                (DateTime)MasterRowView["DocumentDateTime2"],
                (DateTime)MasterRowView["SendDateTime"],
                (DateTime)MasterRowView["MaturityDate"],
                (CReceiptStatusType)(byte)MasterRowView["StatusType"],
                (string)MasterRowView["Message"],
                (string)MasterRowView["Message2"]
                ))
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    MasterRowView["DocumentType"] = (byte)Dialog.DocumentType;
                    MasterRowView["ReceiptDateTime"] = Dialog.ReceiptDateTime;
                    MasterRowView["DocumentNo"] = Dialog.DocumentNo;
                    MasterRowView["DocumentDateTime"] = Dialog.DocumentDateTime;
                    MasterRowView["DocumentNo2"] = Dialog.DocumentNo2;
                    MasterRowView["DocumentDateTime2"] = Dialog.DocumentDateTime2;
                    MasterRowView["SendDateTime"] = Dialog.SendDateTime;
                    MasterRowView["MaturityDate"] = Dialog.MaturityDate;
                    MasterRowView["StatusType"] = (byte)Dialog.StatusType;
                    MasterRowView["Message"] = Dialog.Message;
                    MasterRowView["Message2"] = Dialog.Message2;
                    SetRecordInfos();
                }
            }
        }

        /// <summary>
        /// Converts every detail Price, and BuyPrice on a Sell screen, from the receipt's old
        /// currency to the one chosen in the dialog. The master currency fields are overwritten
        /// only after the loop, because the loop still needs the old CurrencyNo and CurrencyPrice.
        /// AfterEdit recalculates each row before the totals are refreshed.
        /// </summary>
        private void mniChangeCurrencyInfo_Click(object sender, EventArgs e)
        {
            using (CfrmChangeCurrencyInfo Dialog = new CfrmChangeCurrencyInfo(
                (int)MasterRowView["CurrencyNo"],
                (decimal)MasterRowView["CurrencyPrice"],
                CurrentInfo.CurrencyNo,
                (decimal)MasterRowView["CurrentCurrencyPrice"]
                ))
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                    {
                        dtDetail.DefaultView[i]["Price"] = CCommon.ExchangeCurrency((decimal)dtDetail.DefaultView[i]["Price"],
                            (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"],
                            Dialog.CurrencyNo, Dialog.CurrencyPrice);
                        if (ScreenType == CQuickScreenType.Sell)
                            dtDetail.DefaultView[i]["BuyPrice"] = CCommon.ExchangeCurrency((decimal)dtDetail.DefaultView[i]["BuyPrice"],
                            (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"],
                            Dialog.CurrencyNo, Dialog.CurrencyPrice);
                        AfterEdit(i);
                    }

                    MasterRowView["CurrencyNo"] = Dialog.CurrencyNo;

                    // The currency code is taken from the new currency number so the two always
                    // match.
                    MasterRowView["CurrencyCode"] = CCommon.GetCurrencyCode(Dialog.CurrencyNo);
                    MasterRowView["CurrencyPrice"] = Dialog.CurrencyPrice;
                    MasterRowView["CurrentCurrencyPrice"] = Dialog.CurrentCurrencyPrice;
                    CalculateTotals();
                    SetInfos();
                }
            }
        }

        /// <summary>
        /// Each of these single-field setters writes only when the dialog is confirmed, then
        /// refreshes just that field's display.
        /// </summary>
        private void mniSetReceiptDateTime_Click(object sender, EventArgs e)
        {
            using (CfrmSetDateTime Dialog = new CfrmSetDateTime((DateTime)MasterRowView["ReceiptDateTime"]))
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    MasterRowView["ReceiptDateTime"] = Dialog.DateTime;
                    SetReceiptDateTimeInfo();
                }
            }
        }

        private void mniSetDocumentNo_Click(object sender, EventArgs e)
        {
            using (CfrmSetDocumentNo Dialog = new CfrmSetDocumentNo((int)MasterRowView["DocumentNo"]))
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    MasterRowView["DocumentNo"] = Dialog.DocumentNo;
                    SetDocumentNoInfo();
                }
            }
        }

        private void mniSetDocumentDateTime_Click(object sender, EventArgs e)
        {
            using (CfrmSetDateTime Dialog = new CfrmSetDateTime((DateTime)MasterRowView["DocumentDateTime"]))
            {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    MasterRowView["DocumentDateTime"] = Dialog.DateTime;
                    SetDocumentDateTimeInfo();
                }
            }
        }
    }
}
