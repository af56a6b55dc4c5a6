/*
 * Looks up stock records by barcode and adds them to the open receipt on the quick screen, then
 * checks price, currency, depot stock limits and package size. It also loads whole receipts with
 * their CurrentInfo and personnel data, and keeps the order list view in step. A scanned barcode
 * goes from ControlAndGetAndAddStock into GetAndAddStock, which fills SingleDataRow from the
 * database and hands it to AddStockBySingleDataRow, which then calls ControlAmount. BringRecord
 * runs NewRecord and PrepareData, then BringCurrentInfo and BringPersonnelInfo fill the shared
 * CurrentInfo and PersonnelInfo. All queries share the form's Command and DataReader, and the
 * methods close each reader before running the next query on it.
 */
using Bokai.Barcodes;
using Framework.Data.Sql;
using Framework.Misc.Calculator;
using Framework.Misc.Exchange;
using Framework.Misc.ExternalTool;
using Framework.Misc.InternetSettings;
using Framework.Sms;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Framework.Misc.Exchange.Windows;

namespace QuickShop
{
    public partial class CfrmQuickScreen : CfrmBaseForm
    {
        /// <summary>
        /// Adds the stock held in SingleDataRow to the receipt, using the form's Barcode, Amount
        /// and discount fields. Price and BuyPrice come from the caller, and Price may be replaced
        /// by the last used price.
        /// </summary>
        public void AddStockBySingleDataRow(bool ControlAmount, bool ControlPrice, bool DoVisualThings,
                                                                       decimal Price, decimal BuyPrice)
        {
            // Other receipts keep the passed price. For Sell and Buy, the last used price may
            // replace it, depending on whether a CurrentInfo record is selected (CurrentNo not
            // zero) and on the matching setting.
            if (ProcessType != CReceiptProcessType.Other)
            {
                if (Settings.BringLastUsedPriceIfCurrentSelected && CurrentInfo.CurrentNo != 0 ||
                    Settings.BringLastUsedPriceIfCurrentNotSelected && CurrentInfo.CurrentNo == 0)
                {
                    int CurrencyNo = 0;
                    decimal SellPrice = new decimal();
                    // GetLastUsedPrice fills CurrencyNo and SellPrice by ref and returns true only
                    // when a price was found. On false, Price stays as passed.
                    if (GetLastUsedPrice(CurrentInfo.CurrentNo, Barcode, ref CurrencyNo, ref SellPrice))
                    {
                        Price = SellPrice;
                        // The found price brings its own currency, so the sell or buy currency and
                        // its latest rate switch to it. The rate is reloaded only when the
                        // currency number actually changes.
                        if (ProcessType == CReceiptProcessType.Sell)
                        {
                            if (CurrencyNo != SellCurrencyNo)
                            {
                                SellCurrencyNo = CurrencyNo;
                                SellCurrencyPrice = CCommon.GetLastCurrencyPrice(CurrencyNo);
                            }
                        }
                        else
                        {
                            if (CurrencyNo != BuyCurrencyNo)
                            {
                                BuyCurrencyNo = CurrencyNo;
                                BuyCurrencyPrice = CCommon.GetLastCurrencyPrice(CurrencyNo);
                            }
                        }
                    }
                }
            }
            // With double multiply, the entered Amount is divided by the unit price: Amount 50
            // with Price 12.5 gives 4. The zero check avoids dividing by zero.
            if (Settings.ProcessDoubleMultiply && DoubleMultiply && Price != decimal.Zero)
                Amount /= (double)Price;

            // Prices are converted from the item's sell or buy currency into the receipt currency
            // held in MasterRowView; Other receipts pass prices unchanged. The stored barcode type
            // byte is raised by one, so 0 becomes BarcodeType value 1. Columns are cast directly,
            // so a DBNull in a string or bool column throws here.
            AddStock(Barcode, "", (string)SingleDataRow["StockName"], (string)SingleDataRow["StockName2"],
                    "",
                    (string)SingleDataRow["SpecialCode"], (Bokai.Barcodes.BarcodeType)((byte)SingleDataRow["BarcodeType"] + 1),
                    (string)SingleDataRow["TrademarkName"],
                    (string)SingleDataRow["GroupName"],
                    (string)SingleDataRow["UnitName"],
                    (string)SingleDataRow["SeasonName"],
                    (string)SingleDataRow["SectionName"],
                    (string)SingleDataRow["ColorName"],
                    (string)SingleDataRow["SizeName"],
                    (ProcessType == CReceiptProcessType.Other) ? Price :
                    (ProcessType == CReceiptProcessType.Sell) ? CCommon.ExchangeCurrency(Price, SellCurrencyNo, SellCurrencyPrice,
                                             (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"]) :
                    CCommon.ExchangeCurrency(Price, BuyCurrencyNo, BuyCurrencyPrice,
                                             (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"]),
                    (ProcessType == CReceiptProcessType.Other) ? BuyPrice :
                    CCommon.ExchangeCurrency(BuyPrice, BuyCurrencyNo, BuyCurrencyPrice,
                                             (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"]),
                    CConverter.ToDecimal(SingleDataRow[DepositPriceFieldName]), CConverter.ToDecimal(SingleDataRow["DepositBuyPrice"]),
                    GetVAT(SingleDataRow), Amount, CConverter.ToDouble(SingleDataRow["DepotAmount"]), CConverter.ToDouble(SingleDataRow["Amount"]),
                    DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5,
                    (CStockCardType)(byte)SingleDataRow["StockCardType"], (CStockCardFollowMethod)(byte)SingleDataRow["FollowMethod"],
                    (int)SingleDataRow["RentDefinitionNo"], Convert.ToBoolean(SingleDataRow["TakeGuarantyPrice"]),
                    (bool)SingleDataRow["InScore"], (int)SingleDataRow["Points"], (bool)SingleDataRow["Ticket"],
                    (bool)SingleDataRow["CreditCard"], (bool)SingleDataRow["OnCredit"],
                    (string)SingleDataRow["PictureFileName"], DoVisualThings);
            // This warning does not stop processing, and the line stays added.
            if (ControlPrice && ProcessType != CReceiptProcessType.Other &&
                Settings.WarnIfPriceIsZero && Price == decimal.Zero)
            {
                PlayErrorSound();
                ShowErrorMessage(Barcode + " - " + SingleDataRow["StockName"] + " - " +
                                 CRegional.QuickScreen_Messages[68][CCommon.LanguageIndex]);
            }
            // These currency checks run after AddStock, so a return here skips only the amount and
            // package checks below, not the added line. The first branch fires when the item has a
            // currency (number not zero) that differs from the receipt's and the item's own rate
            // is zero. For example, a Sell item in currency 2 on a receipt in currency 0 with
            // SellCurrencyPrice 0.
            if (Price != decimal.Zero)
                if (ProcessType == CReceiptProcessType.Sell || ProcessType == CReceiptProcessType.Buy)
                    if (ProcessType == CReceiptProcessType.Sell &&
                       ((SellCurrencyNo != 0 && (int)MasterRowView["CurrencyNo"] == 0 ||
                        SellCurrencyNo != 0 && (int)MasterRowView["CurrencyNo"] != 0 &&
                        SellCurrencyNo != (int)MasterRowView["CurrencyNo"]) && SellCurrencyPrice == decimal.Zero) ||
                        ProcessType == CReceiptProcessType.Buy && (BuyCurrencyNo != 0 && (int)MasterRowView["CurrencyNo"] == 0 ||
                        BuyCurrencyNo != 0 && (int)MasterRowView["CurrencyNo"] != 0 &&
                        BuyCurrencyNo != (int)MasterRowView["CurrencyNo"]) && BuyCurrencyPrice == decimal.Zero)
                    {
                        PlayErrorSound();
                        ShowErrorMessage("Seçmiş olduğunuz ürünün döviz türüne ait döviz kuru bulunamadı !");
                        return;
                    }
                    else if (ProcessType == CReceiptProcessType.Sell &&
                            ((SellCurrencyNo == 0 && (int)MasterRowView["CurrencyNo"] != 0 ||
                            SellCurrencyNo != 0 && (int)MasterRowView["CurrencyNo"] != 0 &&
                            SellCurrencyNo != (int)MasterRowView["CurrencyNo"]) && (decimal)MasterRowView["CurrencyPrice"] == decimal.Zero) ||
                            ProcessType == CReceiptProcessType.Buy && (BuyCurrencyNo == 0 && (int)MasterRowView["CurrencyNo"] != 0 ||
                            BuyCurrencyNo != 0 && (int)MasterRowView["CurrencyNo"] != 0 &&
                            BuyCurrencyNo != (int)MasterRowView["CurrencyNo"]) && (decimal)MasterRowView["CurrencyPrice"] == decimal.Zero)
                    {
                        PlayErrorSound();
                        ShowErrorMessage("Fiş döviz kurunu girmeniz gerekiyor !");
                        return;
                    }
            // Stock and Count screens skip these checks. A Depot transfer checks the source depot
            // as a decrease with the negative and minimum checks, and the target depot as an
            // increase with only the maximum check. Other screens decrease with all lower checks
            // on Sell and check the maximum on Buy.
            if (ControlAmount && ScreenType != CQuickScreenType.Stock && ScreenType != CQuickScreenType.Count)
            {
                if (ScreenType == CQuickScreenType.Depot)
                {
                    this.ControlAmount((int)MasterRowView["SourceDepotNo"], true, true, true, false);
                    this.ControlAmount((int)MasterRowView["TargetDepotNo"], false, false, false, true);
                }
                else
                    this.ControlAmount((int)MasterRowView["DepotNo"],
                                  ScreenType == CQuickScreenType.Sell,
                                  ScreenType == CQuickScreenType.Sell,
                                  ScreenType == CQuickScreenType.Sell,
                                  ScreenType == CQuickScreenType.Buy);
            }
            // A PackageAmount of zero or below turns the check off. With package 6, Amount 12
            // passes, while Amount 10 leaves a remainder of 4 and shows the message; the line is
            // kept either way.
            if (CCommon.SystemSettings.ControlPackageAmount)
                if (ProcessType == CReceiptProcessType.Sell || ProcessType == CReceiptProcessType.Buy)
                {
                    double PackageAmount = CConverter.ToDouble(CDataProcesses.GetScalar("SELECT PackageAmount FROM StockCards WHERE Barcode = " + CSqlCommand.GetStringSqlValue(Barcode)));
                    if (PackageAmount > 0 && Amount % PackageAmount != 0)
                        ShowErrorMessage(Barcode + " - " + SingleDataRow["StockName"] +
                                        " - Ürüne ait miktarı, paket miktarı veya katları olarak belirmelisiniz !" + Environment.NewLine +
                                        "Paket Miktarı = " + PackageAmount.ToString());
                }
        }
        /// <summary>
        /// Warns when the receipt's quantity of the current Barcode would break a depot's negative,
        /// minimum or maximum limit. The three checks run in order, and the first one that warns
        /// ends the method.
        /// </summary>
        public void ControlAmount(int DepotNo, bool Decrease,
                                  bool ControlNegative, bool ControlMinimum, bool ControlMaximum)
        {
            CAmountWarnType NegativeAmountWarnType = CAmountWarnType.DontWarn;
            CAmountWarnType MinimumAmountWarnType = CAmountWarnType.DontWarn;
            CAmountWarnType MaximumAmountWarnType = CAmountWarnType.DontWarn;
            // Search returns -1 when the depot is not in CCommon.dtDepots. All three warn types
            // then stay DontWarn and no check runs.
            int Index = CDataSearch.Search(CCommon.dtDepots, "DepotNo", DepotNo);
            if (Index != -1)
            {
                NegativeAmountWarnType = (CAmountWarnType)(byte)CCommon.dtDepots.DefaultView[Index]["NegativeAmountWarnType"];
                MinimumAmountWarnType = (CAmountWarnType)(byte)CCommon.dtDepots.DefaultView[Index]["MinimumAmountWarnType"];
                MaximumAmountWarnType = (CAmountWarnType)(byte)CCommon.dtDepots.DefaultView[Index]["MaximumAmountWarnType"];
            }
            if (NegativeAmountWarnType > 0 || MinimumAmountWarnType > 0 || MaximumAmountWarnType > 0)
            {
                double CurrentAmount = 0, AddedAmount = 0, DepotAmount = 0, MinimumAmount = 0, MaximumAmount = 0;
                // GetDepotAmounts fills this depot's stock levels and limits for the barcode by
                // ref. GetSelectedStockAmount gives the quantity of this barcode on the receipt,
                // which is then applied to CurrentAmount.
                CfrmStockCards.GetDepotAmounts(DepotNo, Barcode, ref CurrentAmount, ref AddedAmount, ref DepotAmount, ref MinimumAmount, ref MaximumAmount);

                double dSelectedStockAmount = GetSelectedStockAmount(Barcode);

                // Example: CurrentAmount 5 with 8 selected gives RemainingAmount -3 on a
                // decreasing receipt and 13 on an increasing one.
                double RemainingAmount = CurrentAmount + (Decrease ? -dSelectedStockAmount : dSelectedStockAmount);

                // WarnEveryTime warns on every negative result, while WarnOneTime warns only when
                // RemainingAmount + CurrentAmount is at least zero. In the example, -3 + 5 = 2, so
                // it warns; with 12 selected, -7 + 5 = -2 and it stays silent.
                if (ControlNegative && Decrease && RemainingAmount < 0)
                    if (RemainingAmount + CurrentAmount >= 0 && NegativeAmountWarnType == CAmountWarnType.WarnOneTime ||
                        NegativeAmountWarnType == CAmountWarnType.WarnEveryTime)
                    {
                        PlayErrorSound();
                        // The message text depends on whether the row's Amount column is still at
                        // least zero.
                        ShowErrorMessage(Barcode + " - " + SingleDataRow["StockName"] + " - " +
                                         ((double)SingleDataRow["Amount"] >= 0 ?
                                         CRegional.QuickScreen_Messages[69][CCommon.LanguageIndex] :
                                         CRegional.QuickScreen_Messages[70][CCommon.LanguageIndex]) + " !" + "\n\n" +
                                         CRegional.QuickScreen_Other[TotalPriceWithoutVATID][CCommon.LanguageIndex] + " = " + CurrentAmount.ToString());
                        return;
                    }

                // Runs only when a positive MinimumAmount is set. WarnOneTime needs
                // RemainingAmount + CurrentAmount to be above the minimum. With CurrentAmount 10,
                // minimum 4 and 7 selected, the remainder is 3, and 3 + 10 = 13 > 4, so it warns.
                if ((ControlMinimum && MinimumAmount > 0) && Decrease && RemainingAmount <= MinimumAmount)
                    if (RemainingAmount + CurrentAmount > MinimumAmount && MinimumAmountWarnType == CAmountWarnType.WarnOneTime ||
                        MinimumAmountWarnType == CAmountWarnType.WarnEveryTime)
                    {
                        PlayErrorSound();
                        ShowErrorMessage(Barcode + " - " + SingleDataRow["StockName"] + " - " +
                                         ((double)SingleDataRow["Amount"] >= MinimumAmount ?
                                         CRegional.QuickScreen_Messages[71][CCommon.LanguageIndex] :
                                         CRegional.QuickScreen_Messages[72][CCommon.LanguageIndex]) + " !" + "\n\n" +
                                         CRegional.QuickScreen_Other[TotalPriceWithoutVATID][CCommon.LanguageIndex] + " = " + CurrentAmount.ToString() + " - " +
                                         CRegional.QuickScreen_Other[TotalVATID][CCommon.LanguageIndex] + " = " + MinimumAmount.ToString());
                        return;
                    }

                // Mirrors the minimum check for increases. With WarnOneTime it warns only when
                // RemainingAmount - CurrentAmount, which is the selected quantity, is below
                // MaximumAmount. This is the last check, so no return follows.
                if (ControlMaximum && MaximumAmount > 0 && !Decrease && RemainingAmount >= MaximumAmount)
                    if (RemainingAmount - CurrentAmount < MaximumAmount && MaximumAmountWarnType == CAmountWarnType.WarnOneTime ||
                        MaximumAmountWarnType == CAmountWarnType.WarnEveryTime)
                    {
                        PlayErrorSound();
                        ShowErrorMessage(Barcode + " - " + SingleDataRow["StockName"] + " - " +
                                         ((double)SingleDataRow["Amount"] <= MaximumAmount ?
                                         CRegional.QuickScreen_Messages[73][CCommon.LanguageIndex] :
                                         CRegional.QuickScreen_Messages[74][CCommon.LanguageIndex]) + " !" + "\n\n" +
                                         CRegional.QuickScreen_Other[TotalPriceWithoutVATID][CCommon.LanguageIndex] + " = " + CurrentAmount.ToString() + " - " +
                                         CRegional.QuickScreen_Other[TotalPointsID][CCommon.LanguageIndex] + " = " + MaximumAmount.ToString());
                    }
            }
        }

        /// <summary>
        /// Tries the scanned Barcode as a stock barcode without warnings. If that fails, and
        /// shortcut lists are on and the barcode is numeric, it tries the barcode as a shortcut
        /// number mapped to a stock barcode. Returns true only when a line was added; otherwise it
        /// shows a not-found message whose text depends on whether the shortcut lookup was tried.
        /// </summary>
        public bool ControlAndGetAndAddStock()
        {
            if (GetAndAddStock(false))
                return true;
            bool ExistsInShortcut = false;
            bool CheckShortcut = Settings.ShowStockCardShortcutList && CConverter.IsNumeric(Barcode);
            if (CheckShortcut)
            {
                Command.CommandText = "SELECT * FROM StockCardShortcuts WHERE ShortcutNo = " + Barcode;
                DataReader = Command.ExecuteReader();
            }
            if (CheckShortcut && DataReader.Read())
            {
                // The shortcut's barcode replaces the scanned one only after its stock record is
                // found, so failure messages still show the scanned number.
                string StockCardBarcode = (string)DataReader["Barcode"];
                DataReader.Close();
                GetDiscountPercentages(StockCardBarcode);
                GetCurrencyInfos(StockCardBarcode);
                Command.CommandText = CfrmStockCards.GetReceiptQueryByBarcode(GetDepotNo(), StockCardBarcode);
                DataReader = Command.ExecuteReader();
                if (DataReader.Read())
                {
                    SingleDataRow.Fill(DataReader);
                    DataReader.Close();
                    Barcode = StockCardBarcode;
                    AddStockBySingleDataRow(true, true, true);
                    ExistsInShortcut = true;
                }
                else
                {
                    // A shortcut pointing to a missing stock card shows this message.
                    // ExistsInShortcut stays false, so the general not-found message below is
                    // shown too.
                    PlayErrorSound();
                    ShowErrorMessage(Barcode + " - " +
                                     CRegional.QuickScreen_Messages[75][CCommon.LanguageIndex]);
                }
            }
            // The reader is still open here when the shortcut query returned no row.
            if (!DataReader.IsClosed)
                DataReader.Close();
            if (!ExistsInShortcut)
            {
                PlayErrorSound();
                ShowErrorMessage(Barcode + " - " +
                                 (CheckShortcut ?
                                  CRegional.QuickScreen_Messages[77][CCommon.LanguageIndex] :
                                  CRegional.QuickScreen_Messages[76][CCommon.LanguageIndex]));
            }
            return ExistsInShortcut;
        }
        /// <summary>
        /// Looks up Barcode and adds it, falling back to a scale barcode when the full barcode is
        /// unknown and longer than nine characters. In that case the first seven characters are the
        /// stock barcode and the rest holds the amount. Discounts and currency info are loaded for
        /// each barcode before its query runs. Warn controls only the not-found messages; the
        /// zero-amount message always shows.
        /// </summary>
        public bool GetAndAddStock(bool Warn)
        {
            bool Result = false;
            GetDiscountPercentages(Barcode);
            GetCurrencyInfos(Barcode);
            Command.CommandText = CfrmStockCards.GetReceiptQueryByBarcode(GetDepotNo(), Barcode);
            DataReader = Command.ExecuteReader();
            if (DataReader.Read())
            {
                SingleDataRow.Fill(DataReader);
                DataReader.Close();
                AddStockBySingleDataRow(true, true, true);
                Result = true;
            }
            else if (Barcode.Length > 9)
            {
                DataReader.Close();
                // Example: for 2012345012508, BarcodeWithoutScale is 2012345 and AmountString is
                // 012508. Being six characters, it is cut to 01250, and inserting the separator
                // after two digits gives 01.250, so Amount is 1.25.
                string AmountString = Barcode.Substring(7, Barcode.Length - 7);
                if (AmountString.Length == 6)
                    AmountString = AmountString.Substring(0, 5);
                string BarcodeWithoutScale = Barcode.Substring(0, 7);
                GetDiscountPercentages(BarcodeWithoutScale);
                GetCurrencyInfos(BarcodeWithoutScale);
                // Only stock cards whose Scale is not zero match this fallback.
                Command.CommandText = CfrmStockCards.GetReceiptQuery(GetDepotNo(), "StockCards.Barcode = " + CSqlCommand.GetStringSqlValue(BarcodeWithoutScale) +
                                                                                   " AND StockCards.Scale <> 0");
                DataReader = Command.ExecuteReader();
                if (DataReader.Read())
                {
                    SingleDataRow.Fill(DataReader);
                    DataReader.Close();
                    Barcode = BarcodeWithoutScale;
                    // Amount is overwritten only when the scale card is found. The inserted
                    // separator is the form's NumberDecimalSeparator, so the string parses with
                    // that separator.
                    AmountString = AmountString.Insert(2, NumberDecimalSeparator.ToString());
                    Amount = CConverter.ToDouble(AmountString);
                    // A parsed amount of zero rejects the scan with an error, and Result stays
                    // false.
                    if (Amount == 0)
                    {
                        PlayErrorSound();
                        ShowErrorMessage(CRegional.QuickScreen_Messages[78][CCommon.LanguageIndex]);
                    }
                    else
                    {
                        AddStockBySingleDataRow(true, true, true);
                        Result = true;
                    }
                }
                else if (Warn)
                {
                    PlayErrorSound();
                    ShowErrorMessage(Barcode + " - " + CRegional.QuickScreen_Messages[76][CCommon.LanguageIndex]);
                }
            }
            else if (Warn)
            {
                PlayErrorSound();
                ShowErrorMessage(Barcode + " - " + CRegional.QuickScreen_Messages[76][CCommon.LanguageIndex]);
            }
            if (!DataReader.IsClosed)
                DataReader.Close();
            return Result;
        }

        /// <summary>
        /// Loads the master, detail, detail-detail, payment and installment tables for one receipt,
        /// with queries picked by ScreenType and, for ordinary receipts, by ProcessType. The master
        /// is filled first because the depot number for the detail query comes from its first row;
        /// with no master row, DepotNo stays 0. The Price screen reads sell receipts and loads only
        /// master and detail.
        /// </summary>
        public void PrepareData(int ReceiptNo)
        {
            string MasterQuery = "", DetailQuery = "", DetailDetailQuery = "", PaymentQuery = "", InstallmentQuery = "";
            int CountNo = 0, DepotNo = 0;
            if (ScreenType == CQuickScreenType.Stock)
                MasterQuery = CfrmStockReceipts.GetMasterQuery(ReceiptNo);
            else if (ScreenType == CQuickScreenType.Depot)
                MasterQuery = CfrmDepotReceipts.GetMasterQuery(ReceiptNo);
            else if (ScreenType == CQuickScreenType.Count)
            {
                // Count receipts are addressed by the active count number together with the
                // receipt number.
                CountNo = CfrmCounts.GetActiveCountNo();
                MasterQuery = CfrmCountReceipts.GetMasterQuery(CountNo, ReceiptNo);
            }
            else if (ScreenType == CQuickScreenType.Price)
                MasterQuery = CfrmReceipts.GetMasterQuery(CReceiptProcessType.Sell, ReceiptNo);
            else
                MasterQuery = CfrmReceipts.GetMasterQuery(ProcessType, ReceiptNo);
            CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, tiMaster, MasterQuery);
            if (dtMaster.DefaultView.Count > 0)
                DepotNo = GetDepotNo(dtMaster.DefaultView[0].Row);
            if (ScreenType == CQuickScreenType.Stock)
            {
                DetailQuery = CfrmStockReceipts.GetDetailQuery(DepotNo, ReceiptNo);
                DetailDetailQuery = CfrmStockReceipts.GetDetailDetailQuery(ReceiptNo);
            }
            else if (ScreenType == CQuickScreenType.Depot)
            {
                DetailQuery = CfrmDepotReceipts.GetDetailQuery(DepotNo, ReceiptNo);
                DetailDetailQuery = CfrmDepotReceipts.GetDetailDetailQuery(ReceiptNo);
            }
            else if (ScreenType == CQuickScreenType.Count)
            {
                DetailQuery = CfrmCountReceipts.GetDetailQuery(CountNo, DepotNo, ReceiptNo);
                DetailDetailQuery = CfrmCountReceipts.GetDetailDetailQuery(CountNo, ReceiptNo);
            }
            else if (ScreenType == CQuickScreenType.Price)
            {
                DetailQuery = CfrmReceipts.GetDetailQuery(CReceiptProcessType.Sell, DepotNo, ReceiptNo);
            }
            else
            {
                DetailQuery = CfrmReceipts.GetDetailQuery(ProcessType, DepotNo, ReceiptNo);
                DetailDetailQuery = CfrmReceipts.GetDetailDetailQuery(ProcessType, ReceiptNo);
                PaymentQuery = CfrmReceipts.GetPaymentQuery(ProcessType, ReceiptNo);
                InstallmentQuery = CfrmReceipts.GetInstallmentQuery(ProcessType, ReceiptNo);
            }
            CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, tiDetail, DetailQuery);
            if (ScreenType != CQuickScreenType.Price)
                CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, tiDetailDetail, DetailDetailQuery);
            // The return, deposit-return, rent and rent-return tables are created once as empty
            // clones with the same columns. Later calls keep them as they are, so this method
            // never refills or clears them.
            if (ProcessType != CReceiptProcessType.Other && ScreenType != CQuickScreenType.Price)
            {
                CDataProcesses.FillDataTable(ref daPayment, ref cbPayment, ref dtPayment, tiPayment, PaymentQuery);
                if (dtPayment_Return == null)
                    dtPayment_Return = dtPayment.Clone();
                if (dtPayment_DepositReturn == null)
                    dtPayment_DepositReturn = dtPayment.Clone();
                if (dtPayment_Rent == null)
                    dtPayment_Rent = dtPayment.Clone();
                if (dtPayment_RentReturn == null)
                    dtPayment_RentReturn = dtPayment.Clone();
                CDataProcesses.FillDataTable(ref daInstallment, ref cbInstallment, ref dtInstallment, tiInstallment, InstallmentQuery);
                if (dtInstallment_Return == null)
                    dtInstallment_Return = dtInstallment.Clone();
                if (dtInstallment_DepositReturn == null)
                    dtInstallment_DepositReturn = dtInstallment.Clone();
                if (dtInstallment_Rent == null)
                    dtInstallment_Rent = dtInstallment.Clone();
                if (dtInstallment_RentReturn == null)
                    dtInstallment_RentReturn = dtInstallment.Clone();
            }
        }
        /// <summary>
        /// Replaces the screen's receipt with the stored one numbered ReceiptNo. It stops if
        /// ControlItemsAndWarnForDelete returns false, and clears the form with NewRecord before
        /// loading. A missing receipt shows a warning and resets the form again.
        /// </summary>
        public void BringRecord(int ReceiptNo)
        {
            if (!ControlItemsAndWarnForDelete())
                return;
            NewRecord();
            PrepareData(ReceiptNo);
            if (dtMaster.DefaultView.Count == 0)
            {
                MessageBox.Show(this, CRegional.QuickScreen_Other[RowDiscountID][CCommon.LanguageIndex] + " = " +
                                ReceiptNo.ToString() + " - " +
                                CRegional.QuickScreen_Messages[79][CCommon.LanguageIndex],
                                Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                NewRecord();
                return;
            }
            // MasterRowView must point at the loaded master row before the calls below write to
            // it. The copies keep the receipt as loaded; BringCurrentInfo reads Master_Copied to
            // restore LastRemainder when the same current is chosen again.
            MasterRowView = BindingContext[dtMaster].Current as DataRowView;
            Master_Copied = MasterRowView.Row.ItemArray;
            dtDetail_Copied = dtDetail.Copy();
            if (dtPayment != null)
                dtPayment_Copied = dtPayment.Copy();
            // A CurrentNo or PersonnelNo of 0 means none, so nothing is looked up for it.
            if (ProcessType != CReceiptProcessType.Other)
            {
                if ((int)dtMaster.DefaultView[0]["CurrentNo"] != 0)
                    BringCurrentInfo((int)dtMaster.DefaultView[0]["CurrentNo"], false, false, false);
                if ((int)dtMaster.DefaultView[0]["PersonnelNo"] != 0)
                    BringPersonnelInfo((int)dtMaster.DefaultView[0]["PersonnelNo"]);
            }
            CalculateTotals();
            AddStocksToList();
            SetInfos();
        }
        /// <summary>
        /// Returns false for Other receipts. For Sell or Buy it returns true only when ReceiptType
        /// equals that kind's Order value.
        /// </summary>
        public bool IsOrderReceipt(byte ReceiptType)
        {
            if (ProcessType == CReceiptProcessType.Sell && ReceiptType == (byte)CSellReceiptType.Order)
                return true;
            if (ProcessType == CReceiptProcessType.Buy && ReceiptType == (byte)CBuyReceiptType.Order)
                return true;
            return false;
        }
        /// <summary>
        /// Adds a list row for every order receipt in dtMaster, inserting each at the top so the
        /// last one added appears first. Receipt number, date and amounts come from the row.
        /// Current name, personnel, user, depot and currency come from the form's present state and
        /// MasterRowView.
        /// </summary>
        public void AddOrderToOrderList()
        {
            for (int i = 0; i < dtMaster.DefaultView.Count; i++)
                if (IsOrderReceipt((byte)dtMaster.DefaultView[i]["ReceiptType"]))
                {
                    ListViewItem NewItem = new ListViewItem();
                    NewItem.Text = dtMaster.DefaultView[i]["ReceiptNo"].ToString();
                    NewItem.SubItems.Add(((DateTime)dtMaster.DefaultView[i]["ReceiptDateTime"]).ToString("dd.MM hh:mm"));
                    NewItem.SubItems.Add(CurrentInfo.CurrentName);
                    NewItem.SubItems.Add(PersonnelInfo.Name + " " + PersonnelInfo.Surname);
                    NewItem.SubItems.Add(CCommon.UserInfo.UserName);
                    NewItem.SubItems.Add(CCommon.GetDepotName(GetDepotNo()));
                    NewItem.SubItems.Add(CCommon.GetCurrencyCode((int)MasterRowView["CurrencyNo"]));
                    NewItem.SubItems.Add(CConverter.ToCurrencyString((decimal)dtMaster.DefaultView[i]["TotalPrice"]));
                    NewItem.SubItems.Add(CConverter.ToCurrencyString((decimal)dtMaster.DefaultView[i]["RowDiscount"]));
                    NewItem.SubItems.Add(CConverter.ToCurrencyString((decimal)dtMaster.DefaultView[i]["Discount"]));
                    NewItem.SubItems.Add(CConverter.ToCurrencyString((decimal)dtMaster.DefaultView[i]["NetTotalPrice"]));
                    NewItem.SubItems.Add(dtMaster.DefaultView[i]["Message"].ToString());
                    NewItem.SubItems.Add(dtMaster.DefaultView[i]["StatusType"].ToString());
                    lvOrders.Items.Insert(0, NewItem);
                }
            SetOrderItemsColors(lvOrders);
        }
        /// <summary>
        /// Removes at most one entry. The first order receipt in dtMaster is looked up, and the
        /// result of that removal is returned even if later rows are orders too.
        /// </summary>
        public bool RemoveOrderFromOrderList()
        {
            for (int i = 0; i < dtMaster.DefaultView.Count; i++)
                if (IsOrderReceipt((byte)dtMaster.DefaultView[i]["ReceiptType"]))
                    return RemoveOrderFromOrderList((int)dtMaster.DefaultView[i]["ReceiptNo"]);
            return false;
        }
        /// <summary>
        /// Matches list items by parsing their text, which AddOrderToOrderList set to the receipt
        /// number. Only the first match is removed, and the colours are then refreshed.
        /// </summary>
        public bool RemoveOrderFromOrderList(int ReceiptNo)
        {
            for (int i = 0; i < lvOrders.Items.Count; i++)
                if (int.Parse(lvOrders.Items[i].Text) == ReceiptNo)
                {
                    lvOrders.Items[i].Remove();
                    SetOrderItemsColors(lvOrders);
                    return true;
                }
            return false;
        }

        /// <summary>
        /// Reads one CurrentInfo record by number into CurrentInfo and applies its sell and buy
        /// price types. Returns false with CurrentInfo unchanged when no row matches.
        /// SetLastRemainder writes LastRemainder to the master row, SetCurrencyPrice loads that
        /// currency's latest rate, and CalculateCurrencyTotalPrice recalculates the master row's
        /// total for it.
        /// </summary>
        public bool BringCurrentInfo(int CurrentNo, bool SetLastRemainder, bool SetCurrencyPrice, bool CalculateCurrencyTotalPrice)
        {
            bool Found = false;
            Command.CommandText = CfrmCurrents.GetQuery("CurrentNo = " + CurrentNo.ToString());
            DataReader = Command.ExecuteReader();
            try
            {
                if (DataReader.Read())
                {
                    CurrentInfo.CurrentNo = (int)DataReader["CurrentNo"];
                    CurrentInfo.CurrentName = (string)DataReader["CurrentName"];
                    CurrentInfo.Concerned = (string)DataReader["Concerned"];
                    CurrentInfo.SpecialCode = (string)DataReader["SpecialCode"];
                    CurrentInfo.CurrencyNo = (int)DataReader["CurrencyNo"];
                    CurrentInfo.CurrencyCode = CConverter.ToString(DataReader["CurrencyCode"]);
                    CurrentInfo.Remainder = CConverter.ToDecimal(DataReader["Remainder"]);
                    CurrentInfo.Address = (string)DataReader["Address"];
                    CurrentInfo.PostCode = (string)DataReader["PostCode"];
                    CurrentInfo.District = (string)DataReader["District"];
                    CurrentInfo.City = (string)DataReader["City"];
                    CurrentInfo.TaxDepartment = (string)DataReader["TaxDepartment"];
                    CurrentInfo.TaxNo = (string)DataReader["TaxNo"];
                    CurrentInfo.PaymentControlType = (CPaymentControlType)(byte)DataReader["PaymentControlType"];
                    CurrentInfo.MinPaymentPerc = (float)DataReader["MinPaymentPerc"];
                    CurrentInfo.PaymentDay = (byte)DataReader["PaymentDay"];
                    CurrentInfo.UsedSellPrice = (CPriceType)CConverter.ToByte(DataReader["UsedSellPrice"]);
                    CurrentInfo.UsedBuyPrice = (CPriceType)CConverter.ToByte(DataReader["UsedBuyPrice"]);
                    CurrentInfo.DiscountPercentage = CConverter.ToFloat(DataReader["DiscountPercentage"]);
                    CurrentInfo.Points = CConverter.ToInt(DataReader["Points"]);
                    CurrentInfo.ControlLimit = CConverter.ToBoolean(DataReader["ControlLimit"]);
                    CurrentInfo.Limit = CConverter.ToDecimal(DataReader["Limit"]);
                    CurrentInfo.ControlPaymentType = CConverter.ToBoolean(DataReader["ControlPaymentType"]);
                    CurrentInfo.Ticket = CConverter.ToBoolean(DataReader["Ticket"]);
                    CurrentInfo.CreditCard = CConverter.ToBoolean(DataReader["CreditCard"]);
                    CurrentInfo.OnCredit = CConverter.ToBoolean(DataReader["OnCredit"]);
                    CurrentInfo.PictureFileName = (string)DataReader["PictureFileName"];
                    SetUsedSellPrice(CurrentInfo.UsedSellPrice);
                    SetUsedBuyPrice(CurrentInfo.UsedBuyPrice);
                    if (SetLastRemainder)
                    {
                        // When the same current as the loaded receipt is chosen, its stored
                        // LastRemainder is kept; otherwise the current's present Remainder is
                        // used. A null Master_Copied always takes the second path.
                        if (Master_Copied != null && 
                            CurrentInfo.CurrentNo == (int)Master_Copied[dtMaster.Columns["CurrentNo"].Ordinal])
                            MasterRowView["LastRemainder"] = Master_Copied[dtMaster.Columns["LastRemainder"].Ordinal];
                        else
                            MasterRowView["LastRemainder"] = CurrentInfo.Remainder;
                    }
                    Found = true;
                }
            }
            finally
            {
                // The reader is closed here even if reading throws. The follow-up work runs only
                // when a row was read.
                DataReader.Close();
                if (Found)
                {
                    // Defaults are set before GetLastCurrentReceipt fills these fields by ref: a
                    // Sell type for Sell receipts and Buy otherwise, the current time, and zero
                    // amounts. HasReceipt takes the call's return value.
                    CurrentInfo.LastReceiptType =
                        (CCurrentReceiptType)(ProcessType == CReceiptProcessType.Sell ? (byte)CSellReceiptType.Sell : (byte)CBuyReceiptType.Buy);
                    CurrentInfo.LastReceiptDateTime = DateTime.Now;
                    CurrentInfo.LastReceiptPrice = 0;
                    CurrentInfo.LastRemainder = 0;
                    CurrentInfo.HasReceipt = CCommon.GetLastCurrentReceipt(CurrentInfo.CurrentNo, ref CurrentInfo.LastReceiptType,
                        ref CurrentInfo.LastReceiptDateTime, ref CurrentInfo.LastReceiptPrice, ref CurrentInfo.LastRemainder, true);
                    if (SetCurrencyPrice)
                    {
                        MasterRowView["CurrentCurrencyPrice"] = CCommon.GetLastCurrencyPrice(CurrentInfo.CurrencyNo);
                        // The receipt's own currency switches to the current's only while the
                        // receipt has no detail rows, so lines already added keep the currency
                        // they were priced in.
                        if (dtDetail.DefaultView.Count == 0)
                        {
                            MasterRowView["CurrencyNo"] = CurrentInfo.CurrencyNo;
                            MasterRowView["CurrencyCode"] = CurrentInfo.CurrencyCode;
                            MasterRowView["CurrencyPrice"] = MasterRowView["CurrentCurrencyPrice"];
                        }
                    }
                    if (CalculateCurrencyTotalPrice)
                        CfrmReceipts.CalculateCurrencyTotalPrice(MasterRowView.Row, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
                    SetInfos();
                }
            }
            return Found;
        }
        /// <summary>
        /// Loads the name and surname for a personnel number into PersonnelInfo and refreshes the
        /// personnel display. Returns false and leaves PersonnelInfo as it was when no row matches.
        /// </summary>
        public bool BringPersonnelInfo(int PersonnelNo)
        {
            bool Found = false;
            Command.CommandText = CfrmPersonnels.GetQuery("PersonnelNo = " + PersonnelNo.ToString());
            DataReader = Command.ExecuteReader();
            try
            {
                if (DataReader.Read())
                {
                    PersonnelInfo.PersonnelNo = (int)DataReader["PersonnelNo"];
                    PersonnelInfo.Name = (string)DataReader["Name"];
                    PersonnelInfo.Surname = (string)DataReader["Surname"];
                    Found = true;
                }
            }
            finally
            {
                DataReader.Close();
                if (Found)
                {
                    SetPersonnelInfos();
                }
            }
            return Found;
        }
        /// <summary>
        /// Writes the selected personnel into every row of dtDetail's view and refreshes each list
        /// entry through the same index, so the list order must match dtDetail.DefaultView.
        /// </summary>
        public void SetPersonnelToDetail()
        {
            for (int i = 0; i < dtDetail.DefaultView.Count; i++)
            {
                dtDetail.DefaultView[i]["PersonnelNo"] = PersonnelInfo.PersonnelNo;
                dtDetail.DefaultView[i]["Name"] = PersonnelInfo.Name;
                dtDetail.DefaultView[i]["Surname"] = PersonnelInfo.Surname;
                EditStockInList(i);
            }
        }
    }
}
