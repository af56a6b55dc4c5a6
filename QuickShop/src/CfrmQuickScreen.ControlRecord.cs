/*
 * Validates the receipt being edited on the quick sale/purchase screen before it is saved, and
 * returns false as soon as any rule fails or the user declines a prompt. The checks run in a fixed
 * order: document numbers, exchange rates, the mix of line kinds, the current and personnel, user
 * rights by receipt type and by payment type, discount caps and credit limits. It then asks for
 * confirmations, and splits payments across the return, deposit-return, rent and rent-return
 * payment tables. It reads and writes form state shared with other parts of the class:
 * MasterRowView, dtDetail, dtPayment, the per-kind payment tables, CurrentInfo, PersonnelInfo and
 * Settings. Several steps reuse the form's own menu click handlers, so they open dialogs that can
 * change that state in the middle of validation.
 */
namespace QuickShop
{
    using System;
    using System.Windows.Forms;
    using System.Data;
    using Framework.Windows.DataGrid;
    using Framework.Misc;
    using Framework.Data;
    using Framework.Utils;
    using Framework.Windows;
    using Bokai.Barcodes;
    using Framework.Misc.Exchange;
    using Framework.Data.Adox;
    using Framework.Messenger;
    using Framework.Misc.Calculator;
    using Framework.Windows.PictureBox;
    using Framework.Windows.PictureBox.Menu;
    using Framework.Sms.SmsExplorer;



    public partial class CfrmQuickScreen : QuickShop.CfrmBaseForm
    {
        /// <summary>
        /// Returns true only when every check passes and every question was answered in the
        /// direction that continues. On most failures OnError is invoked first, when it is not
        /// null, and the warning box is shown after it. The Yes/No prompts that the user can
        /// decline, and the cancel paths of the chooser, payment and remainder dialogs, return
        /// false without invoking it. ReceiptType is compared with the form's getters to classify
        /// the receipt. Its numeric value is also used as an index into message01 and
        /// ReceiptTypeNames, so it must fall inside those arrays.
        /// </summary>
        public bool ControlRecord(byte ReceiptType, EventHandlerWithoutParam OnError)
        {
            // Uniqueness is enforced only when the system setting asks for it, and a number of 0
            // is treated as "not set" and skipped. For each number that already exists, the user
            // can either accept a freshly generated number or abort the save.
            if (CCommon.SystemSettings.DocumentNoMustBeUnique)
            {
                if ((int)MasterRowView["DocumentNo"] != 0)
                {
                    // The RowID of the current row is passed only when Master_Copied is non-null;
                    // otherwise 0 is passed. DocumentNoExists decides how that argument is used.
                    if (CCommon.DocumentNoExists(tiMaster, tiMaster["DocumentNo"], (int)MasterRowView["DocumentNo"], (Master_Copied == null ? 0 : (int)MasterRowView["RowID"])))
                    {
                        if ((MessageBox.Show(this, CRegional.QuickScreen_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
                        {
                            // The new number is written straight into the master row, so
                            // validation continues with the replaced value and the user is not
                            // asked again.
                            MasterRowView["DocumentNo"] = GetNewDocumentNo();
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                if ((int)MasterRowView["DocumentNo2"] != 0)
                {
                    if (CCommon.DocumentNoExists(tiMaster, tiMaster["DocumentNo2"], (int)MasterRowView["DocumentNo2"], (Master_Copied == null ? 0 : (int)MasterRowView["RowID"])))
                    {
                        if ((MessageBox.Show(this, CRegional.QuickScreen_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes))
                        {
                            // The second document number is regenerated through CfrmReceipts for
                            // this form's ProcessType rather than through this form's
                            // GetNewDocumentNo.
                            MasterRowView["DocumentNo2"] = CfrmReceipts.GetNewDocumentNo2(this.ProcessType);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }



            // At most one of these flags is normally true. Rent and RentReturn can only be true on
            // the sell side. For a ReceiptType that matches none of the getters, every flag is
            // false, and the later type-specific checks are skipped.
            bool Normal = (ReceiptType == this.GetNormalReceiptType());
            bool Order = (ReceiptType == this.GetOrderReceiptType());
            bool Return = (ReceiptType == this.GetReturnReceiptType());
            bool DepositReturn = (ReceiptType == this.GetDepositReturnReceiptType());
            bool Rent = ((ProcessType == CReceiptProcessType.Sell) && (ReceiptType == (int)CSellReceiptType.Rent));
            bool RentReturn = ((ProcessType == CReceiptProcessType.Sell) && (ReceiptType == (int)CSellReceiptType.RentReturn));



            // Exchange rates are not checked for orders. Orders also have their payment rows
            // cleared further down.
            if (!Order)
            {
                // A receipt rate is required when the receipt has a currency, a current is
                // selected, and that current either has no currency or a different one. Example:
                // receipt currency 2 with current currency 0, or 2 with 3, both require
                // CurrencyPrice to be non-zero.
                if (((((int)MasterRowView["CurrencyNo"] != 0) && (CurrentInfo.CurrentNo != 0)) && (CurrentInfo.CurrencyNo == 0))
                    || ((((int)MasterRowView["CurrencyNo"] != 0) && (CurrentInfo.CurrentNo != 0)) && (CurrentInfo.CurrencyNo != 0) && ((int)MasterRowView["CurrencyNo"] != CurrentInfo.CurrencyNo)))
                {
                    if ((decimal)MasterRowView["CurrencyPrice"] == 0)
                    {
                        if (OnError != null)
                            OnError();
                        MessageBox.Show(this, "Döviz kurunu girmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }

                // A rate against the current's account is required when the current has its own
                // currency and the receipt either has no currency or a different one. Example:
                // receipt currency 0 with current currency 3 requires CurrentCurrencyPrice to be
                // non-zero.
                if ((((int)MasterRowView["CurrencyNo"] == 0) && (CurrentInfo.CurrentNo != 0) && (CurrentInfo.CurrencyNo != 0))
                    || ((((int)MasterRowView["CurrencyNo"] != 0) && (CurrentInfo.CurrentNo != 0) && (CurrentInfo.CurrencyNo != 0) && ((int)MasterRowView["CurrencyNo"] != CurrentInfo.CurrencyNo))))
                {
                    if ((decimal)MasterRowView["CurrentCurrencyPrice"] == 0)
                    {
                        if (OnError != null)
                            OnError();
                        MessageBox.Show(this, "Cari hesap döviz kurunu girmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }



            string message11 = "";
            string message12 = "";
            string message13 = "";
            string message14 = "";

            // On the sell side four messages are loaded. On any other process type only two are
            // loaded, and message13 and message14 stay empty strings.
            if ((int)ProcessType == (int)CReceiptProcessType.Sell)
            {
                message11 = CRegional.QuickScreen_Messages[5][CCommon.LanguageIndex];
                message12 = CRegional.QuickScreen_Messages[6][CCommon.LanguageIndex];
                message13 = CRegional.QuickScreen_Messages[7][CCommon.LanguageIndex];
                message14 = CRegional.QuickScreen_Messages[8][CCommon.LanguageIndex];
            }
            else
            {
                message11 = CRegional.QuickScreen_Messages[9][CCommon.LanguageIndex];
                message12 = CRegional.QuickScreen_Messages[CurrentRemainingLimitID][CCommon.LanguageIndex];
            }

            // The counts of return, deposit-return, rent and rent-return lines are read once here.
            // Every later rule and the payment split reuse them, so lines added by dialogs opened
            // further down are not recounted.
            int ReturnCount = GetReturnCount();
            int DepositReturnCount = GetDepositReturnCount();
            int RentCount = GetRentCount();
            int RentReturnCount = GetRentReturnCount();


            // For any receipt type other than normal, a single return or deposit-return line
            // blocks the save. Rent lines are allowed only when the receipt is itself a rent
            // receipt and every line is a rent line, and the same rule holds for rent-return
            // lines.
            if (!Normal)
            {
                if (ReturnCount > 0)
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, message11, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (DepositReturnCount > 0)
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, message12, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (!Rent && (RentCount > 0) || (Rent && (RentCount > 0) && (RentCount != dtDetail.DefaultView.Count)))
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, message13, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else if (!RentReturn && (RentReturnCount > 0) || (RentReturn && (RentReturnCount > 0) && (RentReturnCount != dtDetail.DefaultView.Count)))
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, message14, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }



            // These rules apply to every receipt type. A receipt made only of return lines, or
            // only of deposit-return lines, is rejected. With an empty detail view, ReturnCount 0
            // equals a count of 0, so this first branch rejects it too.
            if (ReturnCount == dtDetail.DefaultView.Count)
            {
                if (OnError != null)
                    OnError();
                MessageBox.Show(this, CRegional.QuickScreen_Messages[CurrentPointsID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (DepositReturnCount == dtDetail.DefaultView.Count)
            {
                if (OnError != null)
                    OnError();
                MessageBox.Show(this, CRegional.QuickScreen_Messages[PersonnelNoAndNameID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (((ReturnCount + DepositReturnCount + RentCount + RentReturnCount) == dtDetail.DefaultView.Count)
                && (RentCount != dtDetail.DefaultView.Count) && (RentReturnCount != dtDetail.DefaultView.Count))
            {
                if (OnError != null)
                    OnError();
                MessageBox.Show(this, CRegional.QuickScreen_Messages[CreditCardCommisionID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }



            // An order carries no payments or installments. Because of this, the payment loops
            // below find no rows for orders.
            if (Order)
            {
                CDataProcesses.ClearRows(dtPayment);
                CDataProcesses.ClearRows(dtInstallment);
            }



            // When the user's rights for this process type forbid working without a current and
            // none is selected, the user is offered the current chooser. If the user declines, or
            // lacks the right to choose, the save aborts. If the chooser closes with CurrentNo
            // still 0, the save aborts too.
            if (((ProcessType == CReceiptProcessType.Sell) && (!CCommon.UserInfo.UserRights.SellScreenRights.ProcessWithoutCurrent && CurrentInfo.CurrentNo == 0))
                || ((ProcessType == CReceiptProcessType.Buy) && (!CCommon.UserInfo.UserRights.BuyScreenRights.ProcessWithoutCurrent && CurrentInfo.CurrentNo == 0)))
            {
                if (OnError != null)
                    OnError();
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[TicketCommisionID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (((ProcessType == CReceiptProcessType.Sell) && (!CCommon.UserInfo.UserRights.SellScreenRights.ChooseCurrent))
                        || ((ProcessType == CReceiptProcessType.Buy) && (!CCommon.UserInfo.UserRights.BuyScreenRights.ChooseCurrent)))
                    {
                        MessageBox.Show(this, CRegional.QuickScreen_Messages[OnCreditCommisionID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return false;
                    }
                    // This reuses the menu handler with null sender and args, so CurrentInfo is
                    // updated by the same code the menu item runs.
                    this.mniChooseCurrent_Click(null, null);
                    if (CurrentInfo.CurrentNo == 0)
                        return false;
                }
                else
                {
                    return false;
                }
            }

            // Same pattern as the current check above, applied to personnel and the
            // ChoosePersonnel right.
            if (((ProcessType == CReceiptProcessType.Sell) && (!CCommon.UserInfo.UserRights.SellScreenRights.ProcessWithoutPersonnel && PersonnelInfo.PersonnelNo == 0))
                || ((ProcessType == CReceiptProcessType.Buy) && (!CCommon.UserInfo.UserRights.BuyScreenRights.ProcessWithoutPersonnel && PersonnelInfo.PersonnelNo == 0)))
            {
                if (OnError != null)
                    OnError();
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[DepotNameID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (((ProcessType == CReceiptProcessType.Sell) && (!CCommon.UserInfo.UserRights.SellScreenRights.ChoosePersonnel))
                        || ((ProcessType == CReceiptProcessType.Buy) && (!CCommon.UserInfo.UserRights.BuyScreenRights.ChoosePersonnel)))
                    {
                        MessageBox.Show(this, CRegional.QuickScreen_Messages[SourceDepotNameID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
                        return false;
                    }
                    this.mniChoosePersonnel_Click(null, null);
                    if (PersonnelInfo.PersonnelNo == 0)
                        return false;
                }
                else
                {
                    return false;
                }
            }



            // Entries are ordered by numeric receipt type and picked with
            // message01[(int)ReceiptType] below. The first entry has the localized sell or buy
            // word inserted into it.
            string[] message01 = {
				string.Format(CRegional.QuickScreen_Messages[TargetDepotNameID][CCommon.LanguageIndex], (ProcessType == CReceiptProcessType.Sell ? CRegional.QuickScreen_Other[0][CCommon.LanguageIndex] : CRegional.QuickScreen_Other[1][CCommon.LanguageIndex])),
				CRegional.QuickScreen_Messages[ReceiptTypeID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[ReceiptNoID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[ReceiptDateTimeID][CCommon.LanguageIndex],
				CRegional.QuickScreen_Messages[DocumentTypeID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[DocumentNoID][CCommon.LanguageIndex]};

            // Each flag is paired with the matching right for the process type. On the buy side
            // there is no rent or rent-return right to check, so those flags never block a buy
            // receipt here.
            if (((ProcessType == CReceiptProcessType.Sell) && (!CCommon.UserInfo.UserRights.SellScreenRights.Sell && Normal
                    || !CCommon.UserInfo.UserRights.SellScreenRights.Order && Order
                    || !CCommon.UserInfo.UserRights.SellScreenRights.Return && Return
                    || !CCommon.UserInfo.UserRights.SellScreenRights.DepositReturn && DepositReturn
                    || !CCommon.UserInfo.UserRights.SellScreenRights.Rent && Rent
                    || !CCommon.UserInfo.UserRights.SellScreenRights.RentReturn && RentReturn))
                || ((ProcessType == CReceiptProcessType.Buy) && (!CCommon.UserInfo.UserRights.BuyScreenRights.Buy && Normal
                    || !CCommon.UserInfo.UserRights.BuyScreenRights.Order && Order
                    || !CCommon.UserInfo.UserRights.BuyScreenRights.Return && Return
                    || !CCommon.UserInfo.UserRights.BuyScreenRights.DepositReturn && DepositReturn)))
            {
                if (OnError != null)
                    OnError();
                MessageBox.Show(this, message01[(int)ReceiptType], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            if (Return == true)
            {
                // For return receipts, campaigns are applied with payment at this point, before
                // the rent, deposit and payment checks below.
                this.ApplyCampaignWithPayment(true);
            }


            // Rent and rent-return business, whether as the receipt type or as lines, requires a
            // selected current. The message is formatted with the rent label when the receipt or
            // its lines involve rent, and with the rent-return label otherwise.
            if (CurrentInfo.CurrentNo == 0)
            {
                if ((Rent || RentReturn || (RentCount > 0) || (RentReturnCount > 0)))
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, string.Format(CRegional.QuickScreen_Messages[DocumentDateTimeID][CCommon.LanguageIndex],
                        (Rent || (RentCount > 0) ? CRegional.QuickScreen_Other[2][CCommon.LanguageIndex] : CRegional.QuickScreen_Other[3][CCommon.LanguageIndex])), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // message02 is indexed by payment type in the rights check. message03 and message04
            // have an empty entry at index 0, and message04 holds hard-coded text instead of
            // localized text. Both are indexed by payment type in the per-line check.
            string[] message02 = {
				CRegional.QuickScreen_Messages[DocumentNo2ID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[DocumentDateTime2ID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[SendDateTimeID][CCommon.LanguageIndex],
				CRegional.QuickScreen_Messages[CurrencyCodeID][CCommon.LanguageIndex]};

            string[] message03 = {"",
				CRegional.QuickScreen_Messages[CurrencyPriceID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[CurrencyTotalPriceID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[TotalPriceWithoutVATID][CCommon.LanguageIndex]};

            string[] message04 = {"", "Cari hesaba kredi kartı ile satılamaz !",
				"Cari hesaba ticket ile satılamaz !", "Cari hesaba veresiye satılamaz !"};

            string[] message05 = {CRegional.QuickScreen_Messages[TotalVATID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[TotalPointsID][CCommon.LanguageIndex],
				CRegional.QuickScreen_Messages[RowDiscountID][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[DiscountID][CCommon.LanguageIndex]};

            // Deposit-return receipts go through ControlDeposit, and rent or rent-return receipts
            // go through ControlRent. The final else also runs for a deposit return that passed
            // ControlDeposit. Every receipt that is not rent, rent return or order must therefore
            // have no unmarked rental products.
            if ((DepositReturn && !ControlDeposit(OnError)))
            {
                return false;
            }
            else if (((Rent || RentReturn) && !ControlRent(OnError)))
            {
                return false;
            }
            else
            {
                if (!Rent && !RentReturn && !Order && UnMarkedRentalProductExists())
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, CRegional.QuickScreen_Messages[TotalDiscountID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }



            CPaymentType PaymentType;
            bool ShowMsg = false;

            // Each payment row is checked in turn, and the first failing row stops validation. The
            // rights check, the per-line permission check and the discount caps apply only to
            // normal sell receipts. The on-credit-needs-current check applies to all receipts.
            for (int i = 0; i < dtPayment.DefaultView.Count; i++)
            {
                PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[i]["PaymentType"];
                if (ProcessType == CReceiptProcessType.Sell)
                {

                    if (Normal)
                    {
                        // A payment type the user may not take on a sell receipt is rejected. The
                        // message is picked from message02 by the payment type's numeric value.
                        if ((!CCommon.UserInfo.UserRights.SellScreenRights.Cash && PaymentType == CPaymentType.Cash)
                            || (!CCommon.UserInfo.UserRights.SellScreenRights.CreditCard && PaymentType == CPaymentType.CreditCard)
                            || (!CCommon.UserInfo.UserRights.SellScreenRights.Ticket && PaymentType == CPaymentType.Ticket)
                            || (!CCommon.UserInfo.UserRights.SellScreenRights.OnCredit && PaymentType == CPaymentType.OnCredit))
                        {
                            if (OnError != null)
                                OnError();
                            MessageBox.Show(this, message02[(int)PaymentType], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                }

                // An on-credit payment needs a current to charge, on both the sell and buy sides.
                if (((PaymentType == CPaymentType.OnCredit) && (CurrentInfo.CurrentNo == 0)))
                {
                    if (OnError != null)
                        OnError();
                    MessageBox.Show(this, string.Format(CRegional.QuickScreen_Messages[DocumentDateTimeID][CCommon.LanguageIndex], CRegional.QuickScreen_Other[4][CCommon.LanguageIndex]), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }


                if (ProcessType == CReceiptProcessType.Sell)
                {
                    if (Normal)
                    {
                        // For each line and payment type (ticket, credit card or on credit), the
                        // rule comes from the current when one is selected and has
                        // ControlPaymentType set. Otherwise it comes from the line's own flag
                        // column. The message text follows the same split: a line whose flag is
                        // false gets message03 prefixed by its barcode and name, and otherwise the
                        // current-based message04 is used.
                        for (int j = 0; j < dtDetail.DefaultView.Count; j++)
                        {
                            if (((PaymentType == CPaymentType.Ticket) && ((((CurrentInfo.CurrentNo == 0) || ((CurrentInfo.CurrentNo != 0) && (!CurrentInfo.ControlPaymentType)))
                                                                          && ((bool)dtDetail.DefaultView[j]["Ticket"] == false))
                                || ((CurrentInfo.CurrentNo != 0) && (CurrentInfo.ControlPaymentType) && !CurrentInfo.Ticket)))
                                || ((PaymentType == CPaymentType.CreditCard) && ((((CurrentInfo.CurrentNo == 0) || ((CurrentInfo.CurrentNo != 0) && (!CurrentInfo.ControlPaymentType)))
                                                                                    && ((bool)dtDetail.DefaultView[j]["CreditCard"] == false))
                                || ((CurrentInfo.CurrentNo != 0) && (CurrentInfo.ControlPaymentType) && !CurrentInfo.CreditCard)))
                                || ((PaymentType == CPaymentType.OnCredit) && ((((CurrentInfo.CurrentNo == 0) || ((CurrentInfo.CurrentNo != 0) && (!CurrentInfo.ControlPaymentType)))
                                                                                && ((bool)dtDetail.DefaultView[j]["OnCredit"] == false))
                                || ((CurrentInfo.CurrentNo != 0) && (CurrentInfo.ControlPaymentType) && !CurrentInfo.OnCredit))))
                            {
                                if (OnError != null)
                                    OnError();
                                MessageBox.Show(this, "\"" + dtDetail.DefaultView[j]["Barcode"]?.ToString() + " - " + dtDetail.DefaultView[j]["StockName"]?.ToString() + "\" "
                                    + ((((PaymentType == CPaymentType.Ticket) && ((bool)dtDetail.DefaultView[j]["Ticket"] == false)) ||
                                        ((PaymentType == CPaymentType.CreditCard) && ((bool)dtDetail.DefaultView[j]["CreditCard"] == false)) ||
                                        ((PaymentType == CPaymentType.OnCredit) && ((bool)dtDetail.DefaultView[j]["OnCredit"] == false))) ?
                                        message03[(int)PaymentType] : message04[(int)PaymentType]),
                                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }

                        if (((decimal)MasterRowView["Discount"] > 0) && Normal)
                        {
                            // perc is recomputed per payment row and compared against the
                            // program's cap for that row's payment type. Example: perc 15 with
                            // MaxCashDiscount 10 on a cash row sets discount to 10, and the
                            // message is formatted with 10.
                            double perc = this.GetDiscountPercentage();
                            double discount = 0;

                            // ShowMsg is reset for every payment row, so one row's cap result does
                            // not carry over to the next.
                            ShowMsg = false;
                            if (PaymentType == CPaymentType.Cash && perc > CCommon.ProgramSettings.MaxCashDiscount)
                            {
                                discount = CCommon.ProgramSettings.MaxCashDiscount;
                                ShowMsg = true;
                            }

                            else if ((PaymentType == CPaymentType.CreditCard) && perc > CCommon.ProgramSettings.MaxCreditCardDiscount)
                            {
                                discount = CCommon.ProgramSettings.MaxCreditCardDiscount;
                                ShowMsg = true;
                            }
                            else if (PaymentType == CPaymentType.CreditCard && dtInstallment.DefaultView.Count > 0 && perc > CCommon.ProgramSettings.MaxCreditCardWithInstallmentsDiscount)
                            {
                                discount = CCommon.ProgramSettings.MaxCreditCardWithInstallmentsDiscount;
                                ShowMsg = true;
                            }
                            else if ((PaymentType == CPaymentType.Ticket) && perc > CCommon.ProgramSettings.MaxTicketDiscount)
                            {
                                discount = CCommon.ProgramSettings.MaxTicketDiscount;
                                ShowMsg = true;
                            }

                            else if ((PaymentType == CPaymentType.OnCredit) && perc > CCommon.ProgramSettings.MaxOnCreditDiscount)
                            {
                                discount = CCommon.ProgramSettings.MaxOnCreditDiscount;
                                ShowMsg = true;
                            }


                            if (ShowMsg && (perc > discount))
                            {
                                if (OnError != null)
                                    OnError();
                                // The cap message is picked from message05 by payment type and
                                // formatted with the cap value.
                                MessageBox.Show(this, string.Format(message05[(int)PaymentType], discount), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }

                    }
                }
            }
            // The payment-discipline and credit-limit checks apply only to normal receipts with a
            // current selected.
            if (CurrentInfo.CurrentNo != 0 && Normal)
            {
                decimal ByOnCreditTotalPrice = 0;
                // ByOnCreditTotalPrice is assigned, not added to. With several on-credit rows, the
                // NetPrice of the last one in view order is used.
                for (int i = 0; i < dtPayment.DefaultView.Count; i++)
                {
                    PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[i]["PaymentType"];
                    if (PaymentType == CPaymentType.OnCredit)
                    {
                        ByOnCreditTotalPrice = (decimal)dtPayment.DefaultView[i]["NetPrice"];
                    }
                }
                if (ByOnCreditTotalPrice > 0)
                {
                    // The payment reminder runs only when the current owes something and is not
                    // set to DontWarn. MinPaymentPerc and PaymentDay must also both be positive.
                    if (CurrentInfo.Remainder > 0 && CurrentInfo.PaymentControlType != CPaymentControlType.DontWarn && CurrentInfo.MinPaymentPerc > 0 && CurrentInfo.PaymentDay > 0)
                    {
                        string msg = "";
                        // && binds before ||. The plain warning is used when there is no receipt
                        // and today's day of month is past PaymentDay, or when the last receipt's
                        // month number differs from the current month number.
                        if (CurrentInfo.HasReceipt == false && DateTime.Today.Day > CurrentInfo.PaymentDay ||
                            CurrentInfo.HasReceipt == true && CurrentInfo.LastReceiptDateTime.Month != DateTime.Today.Month)
                            msg = CRegional.QuickScreen_Messages[ReturnTotalPriceID][CCommon.LanguageIndex];
                        else if (CurrentInfo.HasReceipt)
                        {
                            // This is the minimum expected payment. Example: LastRemainder 2000
                            // and MinPaymentPerc 10 give 2000/100*10 = 200. A last receipt of 150
                            // is below that, so the message shows 200 and 150.
                            decimal RecP = CurrentInfo.LastRemainder / 100 * (decimal)CurrentInfo.MinPaymentPerc;
                            if (CurrentInfo.LastReceiptPrice < RecP)
                            {
                                msg = string.Format(CRegional.QuickScreen_Messages[ReturnTotalPointsID][CCommon.LanguageIndex],
                                    CConverter.ToCurrencyString(RecP), CConverter.ToCurrencyString(CurrentInfo.LastReceiptPrice)); ;
                            }
                        }
                        if (!string.IsNullOrEmpty(msg))
                        {
                            if (OnError != null)
                                OnError();
                            // Under StopProcess the extra line is appended and the save aborts
                            // after the box. Any other non-DontWarn type only shows the warning
                            // and continues.
                            if (CurrentInfo.PaymentControlType == CPaymentControlType.StopProcess)
                                msg += "\n\n" + CRegional.QuickScreen_Messages[DepositReturnTotalPriceID][CCommon.LanguageIndex];

                            MessageBox.Show(this, msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (CurrentInfo.PaymentControlType == CPaymentControlType.StopProcess)
                                return false;
                        }
                    }

                    // The limit check is sell-only and applies only when ControlLimit is set.
                    // Example: Limit 1000, Remainder 800, on-credit 300: 800+300 = 1100 exceeds
                    // 1000, so the save is refused and the message shows the 200 still available.
                    // A Limit of 0 or less uses a message with no amount.
                    if ((ProcessType == CReceiptProcessType.Sell) && CurrentInfo.ControlLimit && CurrentInfo.Limit < CurrentInfo.Remainder + ByOnCreditTotalPrice)
                    {
                        if (OnError != null)
                            OnError();

                        if (CurrentInfo.Limit > 0)
                            MessageBox.Show(this, string.Format(CRegional.QuickScreen_Messages[RentTotalPriceID][CCommon.LanguageIndex], CConverter.ToCurrencyString(CurrentInfo.Limit - CurrentInfo.Remainder)),
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                            MessageBox.Show(this, CRegional.QuickScreen_Messages[RentReturnTotalPriceID][CCommon.LanguageIndex],
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }



            string ReceiptTypeMsg = "";
            ShowMsg = false;

            // The first payment row whose type is set to warn, either always or only with a
            // current selected, supplies its payment type name as a prefix for the confirmation.
            // Later rows are ignored because of the break.
            if (!Order)
            {
                for (int i = 0; i < dtPayment.DefaultView.Count; i++)
                {
                    PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[i]["PaymentType"];
                    if (((PaymentType == CPaymentType.Cash) && ((Settings.CashWarnType == CQuickScreenWarnType.Warn)
                                                                    || ((Settings.CashWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
                        || ((PaymentType == CPaymentType.CreditCard) && ((Settings.CreditCardWarnType == CQuickScreenWarnType.Warn)
                                                                    || ((Settings.CreditCardWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
                        || ((PaymentType == CPaymentType.Ticket) && ((Settings.TicketWarnType == CQuickScreenWarnType.Warn)
                                                                   || ((Settings.TicketWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
                        || ((PaymentType == CPaymentType.OnCredit) && ((Settings.OnCreditWarnType == CQuickScreenWarnType.Warn)
                                                                    || ((Settings.OnCreditWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0)))))
                    {
                        ReceiptTypeMsg = CDefinitions.PaymentTypes[(int)PaymentType][CCommon.LanguageIndex];
                        break;
                    }
                }
            }


            // Each receipt type has its own warn setting. Warn always asks, and
            // WarnWhenCurrentSelected asks only when CurrentNo is non-zero.
            if ((Normal
                    && ((Settings.NormalWarnType == CQuickScreenWarnType.Warn)
                            || ((Settings.NormalWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
            || (Order
                    && ((Settings.OrderWarnType == CQuickScreenWarnType.Warn)
                            || ((Settings.OrderWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
            || ((Return
                    && ((Settings.ReturnWarnType == CQuickScreenWarnType.Warn)
                            || ((Settings.ReturnWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
            || ((DepositReturn
                    && ((Settings.DepositReturnWarnType == CQuickScreenWarnType.Warn)
                            || ((Settings.DepositReturnWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))
            || ((Rent
                    && ((Settings.RentWarnType == CQuickScreenWarnType.Warn)
                            || ((Settings.RentWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0)))))
            || ((RentReturn
                    && ((Settings.RentReturnWarnType == CQuickScreenWarnType.Warn)
                            || ((Settings.RentReturnWarnType == CQuickScreenWarnType.WarnWhenCurrentSelected) && (CurrentInfo.CurrentNo != 0))))))))
            {
                ShowMsg = true;
            }

            if (ShowMsg)
            {
                // The question is built from the optional payment type prefix, the receipt type
                // name indexed by ReceiptType, and the localized message. Answering No aborts the
                // save.
                if (MessageBox.Show(this, ((ReceiptTypeMsg != "") ? ReceiptTypeMsg + " " : "") + ReceiptTypeNames[(int)ReceiptType] + " " + CRegional.QuickScreen_Messages[MessageID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return false;
                }
            }



            // These optional dialogs run only after every check and the confirmation have passed.
            // They reuse the menu handlers, so their edits to the receipt info, depot or
            // explanation land in the form state before saving. For orders the explanation form is
            // controlled by ShowExplanationFormAfterOrder instead of
            // ShowExplanationFormBeforeSave.
            if (Settings.ShowChangeReciptInfoFormBeforeSave)
            {
                this.mniChangeReceiptInfo_Click(null, null);
            }


            if (Settings.ShowChooseDepotFormBeforeSave)
            {
                this.mniChooseDepot_Click(null, null);
            }


            if (!Order && Settings.ShowExplanationFormBeforeSave)
            {
                this.mniSetMessage_Click(null, null);
            }


            if (Order && Settings.ShowExplanationFormAfterOrder)
            {
                this.mniSetMessage_Click(null, null);
            }



            // The return payment table is rebuilt from scratch on every call. It is filled only
            // when return lines exist with a positive net total. With exactly one main payment,
            // that payment's type is reused for the return amount converted by
            // GetCurrencyTotalPrice. With several, the payment form is opened, and cancelling it
            // aborts the save.
            CDataProcesses.ClearRows(dtPayment_Return);
            if ((ReturnCount > 0) && (this.GetReturnNetTotalPrice() > 0))
            {
                if (dtPayment.DefaultView.Count == 1)
                {
                    this.SetPayment(dtPayment_Return, (CPaymentType)(int)(byte)dtPayment.DefaultView[0]["PaymentType"], this.GetCurrencyTotalPrice(this.GetReturnNetTotalPrice()), this.WithInstallment);
                }
                else
                {
                    if (!CfrmPayments.Show(this.BindingContext, CReceiptProcessType.Other, dtPayment_Return, dtInstallment_Return, this.GetCurrencyTotalPrice(this.GetReturnNetTotalPrice()),
                        CurrentInfo.CurrentNo != 0, CRegional.QuickScreen_Other[5][CCommon.LanguageIndex]))
                        return false;
                }
            }

            // Same split as for returns, applied to deposit-return lines and their payment and
            // installment tables.
            CDataProcesses.ClearRows(dtPayment_DepositReturn);
            if ((DepositReturnCount > 0) && (this.GetDepositReturnNetTotalPrice() > 0))
            {
                if (dtPayment.DefaultView.Count == 1)
                {
                    this.SetPayment(dtPayment_DepositReturn, (CPaymentType)(int)(byte)dtPayment.DefaultView[0]["PaymentType"], this.GetCurrencyTotalPrice(this.GetDepositReturnNetTotalPrice()), this.WithInstallment);
                }
                else
                {
                    if (!CfrmPayments.Show(this.BindingContext, CReceiptProcessType.Other, dtPayment_DepositReturn, dtInstallment_DepositReturn, this.GetCurrencyTotalPrice(this.GetDepositReturnNetTotalPrice()),
                        CurrentInfo.CurrentNo != 0, CRegional.QuickScreen_Other[6][CCommon.LanguageIndex]))
                        return false;
                }
            }

            // Same split, applied to rent lines and their payment and installment tables.
            CDataProcesses.ClearRows(dtPayment_Rent);
            if ((RentCount > 0) && (this.GetRentNetTotalPrice() > 0))
            {
                if (dtPayment.DefaultView.Count == 1)
                {
                    this.SetPayment(dtPayment_Rent, (CPaymentType)(int)(byte)dtPayment.DefaultView[0]["PaymentType"], this.GetCurrencyTotalPrice(this.GetRentNetTotalPrice()), this.WithInstallment);
                }
                else
                {
                    if (!CfrmPayments.Show(this.BindingContext, CReceiptProcessType.Other, dtPayment_Rent, dtInstallment_Rent, this.GetCurrencyTotalPrice(this.GetRentNetTotalPrice()),
                        CurrentInfo.CurrentNo != 0, CRegional.QuickScreen_Other[2][CCommon.LanguageIndex]))
                        return false;
                }
            }

            // Same split, applied to rent-return lines and their payment and installment tables.
            CDataProcesses.ClearRows(dtPayment_RentReturn);
            if ((RentReturnCount > 0) && (this.GetRentReturnNetTotalPrice() > 0))
            {
                if (dtPayment.DefaultView.Count == 1)
                {
                    this.SetPayment(dtPayment_RentReturn, (CPaymentType)(int)(byte)dtPayment.DefaultView[0]["PaymentType"], this.GetCurrencyTotalPrice(this.GetRentReturnNetTotalPrice()), this.WithInstallment);
                }
                else
                {
                    if (!CfrmPayments.Show(this.BindingContext, CReceiptProcessType.Other, dtPayment_RentReturn, dtInstallment_RentReturn, this.GetCurrencyTotalPrice(this.GetRentReturnNetTotalPrice()),
                            CurrentInfo.CurrentNo != 0, CRegional.QuickScreen_Other[3][CCommon.LanguageIndex]))
                        return false;
                }
            }

            // msg01 gathers a summary of discounts, special-line totals, campaigns and commission.
            // The summary is shown only if at least one part was added. The net total line is
            // added only when a discount line was added before it.
            string msg01 = "";
            if ((decimal)MasterRowView["Discount"] > 0)
            {
                msg01 += CRegional.QuickScreen_Other[7][CCommon.LanguageIndex] + " = " + CConverter.ToCurrencyString((decimal)MasterRowView["Discount"])
                    + "\n\n" + CRegional.QuickScreen_Other[8][CCommon.LanguageIndex] + " (%) = " + System.Math.Round(this.GetDiscountPercentage(), 5).ToString() + "\n\n";
            }

            if (msg01 != "")
            {
                msg01 += CRegional.QuickScreen_Other[CurrentRemainingLimitID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString((decimal)MasterRowView["NetTotalPrice"]) + "\n\n";
            }

            // Each kind of special line adds its gross total when positive. When it also has a
            // discount, the discount and the net total from the matching getter are added as well.
            if (this.ReturnTotalPrice > 0)
            {
                msg01 += CRegional.QuickScreen_Other[CurrentPointsID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.ReturnTotalPrice) + "\n\n";
            }
            if (this.ReturnDiscount > 0)
            {
                msg01 += CRegional.QuickScreen_Other[CreditCardCommisionID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.ReturnDiscount) + "\n\n"
                    + CRegional.QuickScreen_Other[TicketCommisionID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.GetReturnNetTotalPrice()) + "\n\n";
            }

            if (this.DepositReturnTotalPrice > 0)
            {
                msg01 += CRegional.QuickScreen_Other[OnCreditCommisionID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.DepositReturnTotalPrice) + "\n\n";
            }
            if (this.DepositReturnDiscount > 0)
            {
                msg01 += CRegional.QuickScreen_Other[SourceDepotNameID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.DepositReturnDiscount) + "\n\n"
                    + CRegional.QuickScreen_Other[TargetDepotNameID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.GetDepositReturnNetTotalPrice()) + "\n\n";
            }

            if (this.RentTotalPrice > 0)
            {
                msg01 += CRegional.QuickScreen_Other[ReceiptTypeID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.RentTotalPrice) + "\n\n";
            }
            if (this.RentDiscount > 0)
            {
                msg01 += CRegional.QuickScreen_Other[ReceiptDateTimeID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.RentDiscount) + "\n\n"
                    + CRegional.QuickScreen_Other[DocumentTypeID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.GetRentNetTotalPrice()) + "\n\n";
            }

            if (this.RentReturnTotalPrice > 0)
            {
                msg01 += CRegional.QuickScreen_Other[DocumentNoID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.RentReturnTotalPrice) + "\n\n";
            }
            if (this.RentReturnDiscount > 0)
            {
                msg01 += CRegional.QuickScreen_Other[DocumentNo2ID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.RentReturnDiscount) + "\n\n"
                    + CRegional.QuickScreen_Other[DocumentDateTime2ID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(this.GetRentReturnNetTotalPrice()) + "\n\n";
            }

            if (this.CampaignTotalPrice > 0)
            {
                msg01 += "Kampanyalı Ürün Toplam Tutarı = " + CConverter.ToCurrencyString(this.CampaignTotalPrice) + "\n\n";
            }

            // The total of all returns is listed, followed by the absolute difference from the
            // receipt's net total. On sell, the first label is used when returns exceed the net
            // total; on buy, when the net total exceeds returns. Example: sell, net 50, returns
            // 80: first label, amount 30.
            decimal AllReturnTotalPrice = this.GetAllReturnTotalPrice();
            if (AllReturnTotalPrice > 0)
            {
                msg01 += CRegional.QuickScreen_Other[SendDateTimeID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString(AllReturnTotalPrice) + "\n\n"
                    + (((decimal)MasterRowView["NetTotalPrice"] < AllReturnTotalPrice && ProcessType == CReceiptProcessType.Sell)
                            || ((decimal)MasterRowView["NetTotalPrice"] > AllReturnTotalPrice && ProcessType == CReceiptProcessType.Buy) ?
                        CRegional.QuickScreen_Other[CurrencyCodeID][CCommon.LanguageIndex] : CRegional.QuickScreen_Other[CurrencyPriceID][CCommon.LanguageIndex])
                    + " = " + CConverter.ToCurrencyString(Math.Abs((decimal)MasterRowView["NetTotalPrice"] - AllReturnTotalPrice)) + "\n\n";
            }


            decimal TotalCommision = this.GetTotalCommision();
            if (TotalCommision != 0)
            {
                msg01 += "Komisyon Toplam Tutarı = " + CConverter.ToCurrencyString(TotalCommision) + "\n\n";
            }

            if (!string.IsNullOrEmpty(msg01))
            {
                // The grand total shown is the receipt TotalPrice plus the commission. It is
                // placed in front of the collected lines, the localized question is appended at
                // the end, and answering No aborts.
                msg01 = CRegional.QuickScreen_Other[CurrencyTotalPriceID][CCommon.LanguageIndex]
                    + " = " + CConverter.ToCurrencyString((decimal)MasterRowView["TotalPrice"] + TotalCommision) + "\n\n" + msg01 + CRegional.QuickScreen_Messages[43][CCommon.LanguageIndex];
                if (MessageBox.Show(this, msg01, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }


            // tmp holds the net total that decides below whether payments must be asked for. For
            // deposit returns it is replaced by the net total after ApplyDepositReturn.
            decimal tmp = (decimal)MasterRowView["NetTotalPrice"];

            if ((DepositReturn == true))
            {
                // The discount is checked and cleared on the live data first. The deposit return
                // is then applied to copies of the master and detail tables, so the real receipt
                // is not changed while the user is shown the resulting net total. The copies are
                // disposed before acting on the answer.
                this.ControlAndClearDiscount();

                DataTable TmpMaster = dtMaster.Copy();
                DataTable TmpDetail = dtDetail.Copy();

                this.ApplyDepositReturn(TmpMaster.DefaultView[0], TmpDetail);
                tmp = (decimal)TmpMaster.DefaultView[0]["NetTotalPrice"];
                bool Result = (MessageBox.Show(this, string.Format(CRegional.QuickScreen_Messages[44][CCommon.LanguageIndex], CConverter.ToCurrencyString((decimal)TmpMaster.DefaultView[0]["NetTotalPrice"])), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);

                TmpMaster.Dispose();
                TmpDetail.Dispose();

                if (!Result)
                {
                    return false;
                }
            }



            // Return, deposit-return, rent and rent-return receipts with a positive tmp must pass
            // ShowPayments for the currency total. Returning false from it aborts the save.
            if (((Return == true) || (DepositReturn == true) || (Rent == true)
                || (RentReturn == true)) && (tmp > 0) && (!this.ShowPayments((decimal)MasterRowView["CurrencyTotalPrice"])))
            {
                return false;
            }



            // The remainder (change) form is used only for normal receipts with exactly one
            // payment row. It applies when that row is cash or ticket and the matching setting is
            // on. The amount is NetTotalPrice minus all returns plus rent net minus rent-return
            // net. Example: 100 - 30 + 20 - 0 = 90; the form is skipped when the amount is 0 or
            // less.
            if ((Normal)
                && (dtPayment.DefaultView.Count == 1))
            {
                bool CanCancel = (ProcessType == CReceiptProcessType.Sell ? CCommon.UserInfo.UserRights.SellScreenRights.CanCancelRemainderForm : CCommon.UserInfo.UserRights.BuyScreenRights.CanCancelRemainderForm);

                PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[0]["PaymentType"];
                if (((decimal)MasterRowView["NetTotalPrice"] - this.GetAllReturnTotalPrice() + this.GetRentNetTotalPrice()
                        - this.GetRentReturnNetTotalPrice()) > 0)
                {
                    if (((PaymentType == CPaymentType.Cash) && Settings.WhenCashPaymentShowRemainderForm)
                        || ((PaymentType == CPaymentType.Ticket) && Settings.WhenTicketPaymentShowRemainderForm))
                    {
                        // The form is skipped only when the money key was pressed and the user has
                        // the right to cancel the remainder form. In every other case it is shown,
                        // and cancelling it aborts.
                        if ((MoneyKeyPressed == false) || (MoneyKeyPressed && !CanCancel))
                        {
                            if (!CfrmRemainderForm.Show((decimal)MasterRowView["NetTotalPrice"] - this.GetAllReturnTotalPrice() + this.GetRentNetTotalPrice()
                                        - this.GetRentReturnNetTotalPrice()))
                                return false;
                        }
                    }
                }
            }

            // Every check passed and every prompt was accepted, so the receipt may be saved.
            return true;
        }
    }
}
