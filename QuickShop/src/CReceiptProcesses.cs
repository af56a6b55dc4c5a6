/*
 * Builds a receipt object from header values and two DataTables, one of item rows and one of
 * payments, and shows it in a modal print form owned by the main window. When ExchangeCurrency is
 * set, the discount and item prices go through CCommon.ExchangeCurrency with one currency pair,
 * and payment amounts go through it with a second pair. A separate static method copies a print
 * layout (font, paper size, orientation, and a show flag plus positions for each printable item)
 * from one DataRowView into a CReceiptPrintInfo. The two methods share no state and can be called
 * in either order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Framework.Misc.Exchange;
using Framework.Utils;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
    /// <summary>
    /// Stateless holder of static helpers: nothing is stored between calls, so each call works only
    /// from its arguments.
    /// </summary>
    public class CReceiptProcesses
    {
        /// <summary>
        /// Reads both tables through DefaultView, so the view's current sort and filter decide
        /// which rows reach the receipt and in what order. Every cell is taken with a direct cast,
        /// so a DBNull cell or a column of another CLR type throws InvalidCastException, and an
        /// absent column throws, before any form is shown. An empty view simply yields a receipt
        /// with no rows in that list.
        /// </summary>
        public static void ShowReceiptPrint(bool Quick, Int32 ReceiptNo, DateTime ReceiptDateTime, Int32 DocumentNo, DateTime DocumentDateTime, Int32 DocumentNo2, DateTime DocumentDateTime2, DateTime SendDateTime, Int32 UserNo, String UserName, Int32 PersonnelNo, String PersonnelName, String CurrentName, String Concerned, String Address, String PostCode, String District, String City, String TaxDepartment, String TaxNo, Decimal Discount, String Message, Boolean ExchangeCurrency, Int32 CurrencyNo, Decimal CurrencyPrice, Int32 CurrentCurrencyNo, Decimal CurrentCurrencyPrice, DataTable dtDetail, DataTable dtPayment)
        {
            // The object is filled completely here and then handed whole to the print form;
            // nothing else keeps a reference to it afterwards.
            CReceiptInfo receiptInfo = new CReceiptInfo();

            receiptInfo.ReceiptNo = ReceiptNo;
            receiptInfo.ReceiptDateTime = ReceiptDateTime;
            receiptInfo.DocumentNo = DocumentNo;
            receiptInfo.DocumentDateTime = DocumentDateTime;
            receiptInfo.DocumentNo2 = DocumentNo2;
            receiptInfo.DocumentDateTime2 = DocumentDateTime2;
            receiptInfo.SendDateTime = SendDateTime;
            receiptInfo.UserNo = UserNo;
            receiptInfo.UserName = UserName;
            receiptInfo.PersonnelNo = PersonnelNo;
            receiptInfo.PersonnelName = PersonnelName;
            receiptInfo.CurrentName = CurrentName;
            receiptInfo.Concerned = Concerned;
            receiptInfo.Address = Address;
            receiptInfo.PostCode = PostCode;
            receiptInfo.District = District;
            receiptInfo.City = City;
            receiptInfo.TaxDepartment = TaxDepartment;
            receiptInfo.TaxNo = TaxNo;
            // The flag is stored too, so the print form can tell whether the amounts it receives
            // were already converted here.
            receiptInfo.ExchangeCurrency = ExchangeCurrency;
            // The discount uses the same pair (CurrencyNo, CurrencyPrice) as the item prices
            // below, so the header discount and row prices end up in the same unit. The last two
            // arguments are passed as zero unchanged in every call in this method.
            if (ExchangeCurrency)
                receiptInfo.Discount = CCommon.ExchangeCurrency(Discount, CurrencyNo, CurrencyPrice, 0, 0);
            else
                receiptInfo.Discount = Discount;
            // Message is copied as given; a null here reaches the print form as null, since no
            // cast is applied.
            receiptInfo.Message = Message;
            // Both currency pairs are stored whether or not conversion happened, so the form
            // always has them, for example to print the rate.
            receiptInfo.CurrencyNo = CurrencyNo;
            receiptInfo.CurrencyPrice = CurrencyPrice;
            receiptInfo.CurrentCurrencyNo = CurrentCurrencyNo;
            receiptInfo.CurrentCurrencyPrice = CurrentCurrencyPrice;

            // Iterates the view rather than dtDetail.Rows, so rows hidden by a RowFilter or
            // deleted rows excluded by the view's state filter are not printed.
            for (Int32 Index = 0; Index < dtDetail.DefaultView.Count; ++Index)
            {
                DataRowView RowView = dtDetail.DefaultView[Index];

                CDetailInfo row = new CDetailInfo();

                // These string casts fail on DBNull, so the detail table must hold empty strings
                // rather than nulls in every text column, including optional ones such as SerialNo
                // or ExtraInfo.
                row.Barcode = (String)RowView["Barcode"];
                row.SerialNo = (String)RowView["SerialNo"];
                row.StockName = (String)RowView["StockName"];
                row.ExtraInfo = (String)RowView["ExtraInfo"];
                row.SpecialCode = (String)RowView["SpecialCode"];
                row.GroupName = (String)RowView["GroupName"];

                // Amount must be stored as Double, Price as Decimal, and VAT and the discount
                // percentages as Single. Unboxing requires the exact type, so a Decimal Amount or
                // a Double VAT throws even though the value is numeric.
                row.Amount = (Double)RowView["Amount"];
                row.UnitName = (String)RowView["UnitName"];
                row.ColorName = (String)RowView["ColorName"];
                row.SizeName = (String)RowView["SizeName"];
                // Only the unit price is converted; Amount, VAT and the percentages are unit-free
                // and are copied unchanged in both branches.
                if (ExchangeCurrency)
                    row.Price = CCommon.ExchangeCurrency((Decimal)RowView["Price"], CurrencyNo, CurrencyPrice, 0, 0);
                else
                    row.Price = (Decimal)RowView["Price"];
                row.VAT = (Single)RowView["VAT"];
                // The five discount percentages are copied one by one; this method does not
                // combine them, so how they stack is left to whatever reads CDetailInfo.
                row.DiscountPerc = (Single)RowView["DiscountPerc"];
                row.DiscountPerc2 = (Single)RowView["DiscountPerc2"];
                row.DiscountPerc3 = (Single)RowView["DiscountPerc3"];
                row.DiscountPerc4 = (Single)RowView["DiscountPerc4"];
                row.DiscountPerc5 = (Single)RowView["DiscountPerc5"];

                // Rows are appended in view order, which is the order they will appear on the
                // printed receipt.
                receiptInfo.Details.Add(row);
            }

            // Same view-based iteration as for details; an empty payment view leaves Payments
            // without entries but the receipt is still shown.
            for (Int32 Index = 0; Index < dtPayment.DefaultView.Count; ++Index)
            {
                DataRowView RowView = dtPayment.DefaultView[Index];

                CPayment row = new CPayment();

                // The column holds a Byte. Unboxing it to Byte first and then converting to the
                // enum works whatever the enum's underlying type is, whereas unboxing straight to
                // CPaymentType would throw unless that type were Byte.
                row.PaymentType = (CPaymentType)(Byte)RowView["PaymentType"];
                // Payments use NetPrice, not Price, and are converted with CurrentCurrencyNo and
                // CurrentCurrencyPrice rather than the pair used for the items. A caller passing
                // different pairs will therefore see items and payments converted differently.
                if (ExchangeCurrency)
                    row.Price = CCommon.ExchangeCurrency((Decimal)RowView["NetPrice"], CurrentCurrencyNo, CurrentCurrencyPrice, 0, 0);
                else
                    row.Price = (Decimal)RowView["NetPrice"];
                // CardName is the one optional column: RowView.DataView.Table is dtPayment itself,
                // and when it lacks the column, row.CardName keeps whatever value CPayment gives
                // it by default. Every other payment column is required.
                if (RowView.DataView.Table.Columns.Contains("CardName"))
                    row.CardName = (String)RowView["CardName"];
                // InstallmentCount must be an Int32 column; a Byte or Int16 column throws here
                // even for small counts.
                row.InstallmentCount = (Int32)RowView["InstallmentCount"];

                receiptInfo.Payments.Add(row);
            }

            // ShowDialog blocks until the user closes the form, and the using block disposes it
            // right after, so the method returns only once printing or preview is over. Quick is
            // passed through unchanged; this method does not act on it.
            using (CfrmReceiptPrint frmReceiptPrint = new CfrmReceiptPrint(Quick, receiptInfo))
                frmReceiptPrint.ShowDialog(CWindowsHelper.MainForm);
        }
        /// <summary>
        /// Copies one layout record into PrintInfo. Because of ref, the assignments reach the
        /// caller's variable whether CReceiptPrintInfo is a struct or a class. All columns are
        /// required, must be non-null and must have the exact type used in each cast. A failure
        /// part-way through throws and leaves the fields already assigned set to the new values and
        /// the rest unchanged, so a partly updated layout can result.
        /// </summary>
        public static void SetPrintInfo(ref CReceiptPrintInfo PrintInfo, DataRowView RowView)
        {
            // The font is kept as text in the row; CConverter.ToFont decides the accepted format,
            // so the text must be written in that converter's format.
            PrintInfo.Font = CConverter.ToFont((String)RowView["Font"]);

            // Sizes, margins and every position below are Single columns; they are copied as they
            // are, without scaling or range checks, so zero or negative values pass straight into
            // PrintInfo.
            PrintInfo.PaperWidth = (Single)RowView["PaperWidth"];
            PrintInfo.PaperHeight = (Single)RowView["PaperHeight"];
            // Orientation is stored as a Byte and converted through Byte to the enum, the same
            // two-step pattern as PaymentType in ShowReceiptPrint.
            PrintInfo.Orientation = (Orientation)(Byte)RowView["Orientation"];

            PrintInfo.PaperLeftSpace = (Single)RowView["PaperLeftSpace"];
            PrintInfo.PaperTopSpace = (Single)RowView["PaperTopSpace"];

            // From here on, each header item is a trio: a show flag plus Left and Top coordinates.
            // Adding a new item means adding its columns to the layout source and its properties
            // to CReceiptPrintInfo, or this method throws.
            PrintInfo.ShowCurrentName = (Boolean)RowView["ShowCurrentName"];
            PrintInfo.CurrentNameLeft = (Single)RowView["CurrentNameLeft"];
            PrintInfo.CurrentNameTop = (Single)RowView["CurrentNameTop"];

            PrintInfo.ShowConcerned = (Boolean)RowView["ShowConcerned"];
            PrintInfo.ConcernedLeft = (Single)RowView["ConcernedLeft"];
            PrintInfo.ConcernedTop = (Single)RowView["ConcernedTop"];

            PrintInfo.ShowAddress = (Boolean)RowView["ShowAddress"];
            PrintInfo.AddressLeft = (Single)RowView["AddressLeft"];
            PrintInfo.AddressTop = (Single)RowView["AddressTop"];

            PrintInfo.ShowPostCode = (Boolean)RowView["ShowPostCode"];
            PrintInfo.PostCodeLeft = (Single)RowView["PostCodeLeft"];
            PrintInfo.PostCodeTop = (Single)RowView["PostCodeTop"];

            PrintInfo.ShowDistrict = (Boolean)RowView["ShowDistrict"];
            PrintInfo.DistrictLeft = (Single)RowView["DistrictLeft"];
            PrintInfo.DistrictTop = (Single)RowView["DistrictTop"];

            PrintInfo.ShowCity = (Boolean)RowView["ShowCity"];
            PrintInfo.CityLeft = (Single)RowView["CityLeft"];
            PrintInfo.CityTop = (Single)RowView["CityTop"];

            PrintInfo.ShowTaxDepartment = (Boolean)RowView["ShowTaxDepartment"];
            PrintInfo.TaxDepartmentLeft = (Single)RowView["TaxDepartmentLeft"];
            PrintInfo.TaxDepartmentTop = (Single)RowView["TaxDepartmentTop"];

            PrintInfo.ShowTaxNo = (Boolean)RowView["ShowTaxNo"];
            PrintInfo.TaxNoLeft = (Single)RowView["TaxNoLeft"];
            PrintInfo.TaxNoTop = (Single)RowView["TaxNoTop"];

            // Labels and values are separate items with their own flags and positions, so a value
            // can be printed without its caption or placed apart from it.
            PrintInfo.ShowReceiptNoLabel = (Boolean)RowView["ShowReceiptNoLabel"];
            PrintInfo.ReceiptNoLabelLeft = (Single)RowView["ReceiptNoLabelLeft"];
            PrintInfo.ReceiptNoLabelTop = (Single)RowView["ReceiptNoLabelTop"];

            PrintInfo.ShowReceiptNo = (Boolean)RowView["ShowReceiptNo"];
            PrintInfo.ReceiptNoLeft = (Single)RowView["ReceiptNoLeft"];
            PrintInfo.ReceiptNoTop = (Single)RowView["ReceiptNoTop"];

            PrintInfo.ShowReceiptDateLabel = (Boolean)RowView["ShowReceiptDateLabel"];
            PrintInfo.ReceiptDateLabelLeft = (Single)RowView["ReceiptDateLabelLeft"];
            PrintInfo.ReceiptDateLabelTop = (Single)RowView["ReceiptDateLabelTop"];

            // The layout has separate date and time entries, while ShowReceiptPrint supplies a
            // single ReceiptDateTime, so both entries draw on the same value.
            PrintInfo.ShowReceiptDate = (Boolean)RowView["ShowReceiptDate"];
            PrintInfo.ReceiptDateLeft = (Single)RowView["ReceiptDateLeft"];
            PrintInfo.ReceiptDateTop = (Single)RowView["ReceiptDateTop"];

            PrintInfo.ShowReceiptTimeLabel = (Boolean)RowView["ShowReceiptTimeLabel"];
            PrintInfo.ReceiptTimeLabelLeft = (Single)RowView["ReceiptTimeLabelLeft"];
            PrintInfo.ReceiptTimeLabelTop = (Single)RowView["ReceiptTimeLabelTop"];

            PrintInfo.ShowReceiptTime = (Boolean)RowView["ShowReceiptTime"];
            PrintInfo.ReceiptTimeLeft = (Single)RowView["ReceiptTimeLeft"];
            PrintInfo.ReceiptTimeTop = (Single)RowView["ReceiptTimeTop"];

            // The document number, date and time groups correspond to DocumentNo and
            // DocumentDateTime passed to ShowReceiptPrint.
            PrintInfo.ShowDocumentNoLabel = (Boolean)RowView["ShowDocumentNoLabel"];
            PrintInfo.DocumentNoLabelLeft = (Single)RowView["DocumentNoLabelLeft"];
            PrintInfo.DocumentNoLabelTop = (Single)RowView["DocumentNoLabelTop"];

            PrintInfo.ShowDocumentNo = (Boolean)RowView["ShowDocumentNo"];
            PrintInfo.DocumentNoLeft = (Single)RowView["DocumentNoLeft"];
            PrintInfo.DocumentNoTop = (Single)RowView["DocumentNoTop"];

            PrintInfo.ShowDocumentDateLabel = (Boolean)RowView["ShowDocumentDateLabel"];
            PrintInfo.DocumentDateLabelLeft = (Single)RowView["DocumentDateLabelLeft"];
            PrintInfo.DocumentDateLabelTop = (Single)RowView["DocumentDateLabelTop"];

            PrintInfo.ShowDocumentDate = (Boolean)RowView["ShowDocumentDate"];
            PrintInfo.DocumentDateLeft = (Single)RowView["DocumentDateLeft"];
            PrintInfo.DocumentDateTop = (Single)RowView["DocumentDateTop"];

            PrintInfo.ShowDocumentTimeLabel = (Boolean)RowView["ShowDocumentTimeLabel"];
            PrintInfo.DocumentTimeLabelLeft = (Single)RowView["DocumentTimeLabelLeft"];
            PrintInfo.DocumentTimeLabelTop = (Single)RowView["DocumentTimeLabelTop"];

            PrintInfo.ShowDocumentTime = (Boolean)RowView["ShowDocumentTime"];
            PrintInfo.DocumentTimeLeft = (Single)RowView["DocumentTimeLeft"];
            PrintInfo.DocumentTimeTop = (Single)RowView["DocumentTimeTop"];

            // The second document set mirrors the first and corresponds to DocumentNo2 and
            // DocumentDateTime2.
            PrintInfo.ShowDocumentNo2Label = (Boolean)RowView["ShowDocumentNo2Label"];
            PrintInfo.DocumentNo2LabelLeft = (Single)RowView["DocumentNo2LabelLeft"];
            PrintInfo.DocumentNo2LabelTop = (Single)RowView["DocumentNo2LabelTop"];

            PrintInfo.ShowDocumentNo2 = (Boolean)RowView["ShowDocumentNo2"];
            PrintInfo.DocumentNo2Left = (Single)RowView["DocumentNo2Left"];
            PrintInfo.DocumentNo2Top = (Single)RowView["DocumentNo2Top"];

            PrintInfo.ShowDocumentDate2Label = (Boolean)RowView["ShowDocumentDate2Label"];
            PrintInfo.DocumentDate2LabelLeft = (Single)RowView["DocumentDate2LabelLeft"];
            PrintInfo.DocumentDate2LabelTop = (Single)RowView["DocumentDate2LabelTop"];

            PrintInfo.ShowDocumentDate2 = (Boolean)RowView["ShowDocumentDate2"];
            PrintInfo.DocumentDate2Left = (Single)RowView["DocumentDate2Left"];
            PrintInfo.DocumentDate2Top = (Single)RowView["DocumentDate2Top"];

            PrintInfo.ShowDocumentTime2Label = (Boolean)RowView["ShowDocumentTime2Label"];
            PrintInfo.DocumentTime2LabelLeft = (Single)RowView["DocumentTime2LabelLeft"];
            PrintInfo.DocumentTime2LabelTop = (Single)RowView["DocumentTime2LabelTop"];

            PrintInfo.ShowDocumentTime2 = (Boolean)RowView["ShowDocumentTime2"];
            PrintInfo.DocumentTime2Left = (Single)RowView["DocumentTime2Left"];
            PrintInfo.DocumentTime2Top = (Single)RowView["DocumentTime2Top"];

            // Send date and time correspond to SendDateTime in ShowReceiptPrint and follow the
            // same label/value split.
            PrintInfo.ShowSendDateLabel = (Boolean)RowView["ShowSendDateLabel"];
            PrintInfo.SendDateLabelLeft = (Single)RowView["SendDateLabelLeft"];
            PrintInfo.SendDateLabelTop = (Single)RowView["SendDateLabelTop"];

            PrintInfo.ShowSendDate = (Boolean)RowView["ShowSendDate"];
            PrintInfo.SendDateLeft = (Single)RowView["SendDateLeft"];
            PrintInfo.SendDateTop = (Single)RowView["SendDateTop"];

            PrintInfo.ShowSendTimeLabel = (Boolean)RowView["ShowSendTimeLabel"];
            PrintInfo.SendTimeLabelLeft = (Single)RowView["SendTimeLabelLeft"];
            PrintInfo.SendTimeLabelTop = (Single)RowView["SendTimeLabelTop"];

            PrintInfo.ShowSendTime = (Boolean)RowView["ShowSendTime"];
            PrintInfo.SendTimeLeft = (Single)RowView["SendTimeLeft"];
            PrintInfo.SendTimeTop = (Single)RowView["SendTimeTop"];

            // The user item is a single entry here, although ShowReceiptPrint receives UserNo and
            // UserName as two separate values; the personnel item below is handled the same way.
            PrintInfo.ShowUserNoNameLabel = (Boolean)RowView["ShowUserNoNameLabel"];
            PrintInfo.UserNoNameLabelLeft = (Single)RowView["UserNoNameLabelLeft"];
            PrintInfo.UserNoNameLabelTop = (Single)RowView["UserNoNameLabelTop"];

            PrintInfo.ShowUserNoName = (Boolean)RowView["ShowUserNoName"];
            PrintInfo.UserNoNameLeft = (Single)RowView["UserNoNameLeft"];
            PrintInfo.UserNoNameTop = (Single)RowView["UserNoNameTop"];

            PrintInfo.ShowPersonnelNoNameLabel = (Boolean)RowView["ShowPersonnelNoNameLabel"];
            PrintInfo.PersonnelNoNameLabelLeft = (Single)RowView["PersonnelNoNameLabelLeft"];
            PrintInfo.PersonnelNoNameLabelTop = (Single)RowView["PersonnelNoNameLabelTop"];

            PrintInfo.ShowPersonnelNoName = (Boolean)RowView["ShowPersonnelNoName"];
            PrintInfo.PersonnelNoNameLeft = (Single)RowView["PersonnelNoNameLeft"];
            PrintInfo.PersonnelNoNameTop = (Single)RowView["PersonnelNoNameTop"];

            // The item-row block carries only vertical settings: where its caption and first row
            // sit, where it must stop, and the height of one row. The column items that follow
            // carry only a Left coordinate.
            PrintInfo.ShowDetails = (Boolean)RowView["ShowDetails"];
            PrintInfo.DetailsLabelTop = (Single)RowView["DetailsLabelTop"];
            PrintInfo.DetailsTop = (Single)RowView["DetailsTop"];
            PrintInfo.DetailsBottom = (Single)RowView["DetailsBottom"];
            PrintInfo.RowHeight = (Single)RowView["RowHeight"];

            // Separator lines carry a width as well as a position, unlike text items.
            PrintInfo.ShowDetailStartLine = (Boolean)RowView["ShowDetailStartLine"];
            PrintInfo.DetailStartLineLeft = (Single)RowView["DetailStartLineLeft"];
            PrintInfo.DetailStartLineTop = (Single)RowView["DetailStartLineTop"];
            PrintInfo.DetailStartLineWidth = (Single)RowView["DetailStartLineWidth"];

            // GroupDetails is a behaviour flag with no position, read alongside the column
            // settings.
            PrintInfo.GroupDetails = (Boolean)RowView["GroupDetails"];

            // From here to NetTotalPriceLeft_, each item-row column is a trio: a caption flag, a
            // value flag and one Left coordinate shared by caption and value.
            PrintInfo.ShowBarcodeLabel = (Boolean)RowView["ShowBarcodeLabel"];
            PrintInfo.ShowBarcode = (Boolean)RowView["ShowBarcode"];
            PrintInfo.BarcodeLeft = (Single)RowView["BarcodeLeft"];

            PrintInfo.ShowSerialNoLabel = (Boolean)RowView["ShowSerialNoLabel"];
            PrintInfo.ShowSerialNo = (Boolean)RowView["ShowSerialNo"];
            PrintInfo.SerialNoLeft = (Single)RowView["SerialNoLeft"];

            PrintInfo.ShowStockNameLabel = (Boolean)RowView["ShowStockNameLabel"];
            PrintInfo.ShowStockName = (Boolean)RowView["ShowStockName"];
            PrintInfo.StockNameLeft = (Single)RowView["StockNameLeft"];

            PrintInfo.ShowExtraInfoLabel = (Boolean)RowView["ShowExtraInfoLabel"];
            PrintInfo.ShowExtraInfo = (Boolean)RowView["ShowExtraInfo"];
            PrintInfo.ExtraInfoLeft = (Single)RowView["ExtraInfoLeft"];

            PrintInfo.ShowSpecialCodeLabel = (Boolean)RowView["ShowSpecialCodeLabel"];
            PrintInfo.ShowSpecialCode = (Boolean)RowView["ShowSpecialCode"];
            PrintInfo.SpecialCodeLeft = (Single)RowView["SpecialCodeLeft"];

            PrintInfo.ShowGroupNameLabel = (Boolean)RowView["ShowGroupNameLabel"];
            PrintInfo.ShowGroupName = (Boolean)RowView["ShowGroupName"];
            PrintInfo.GroupNameLeft = (Single)RowView["GroupNameLeft"];

            PrintInfo.ShowColorNameLabel = (Boolean)RowView["ShowColorNameLabel"];
            PrintInfo.ShowColorName = (Boolean)RowView["ShowColorName"];
            PrintInfo.ColorNameLeft = (Single)RowView["ColorNameLeft"];

            PrintInfo.ShowSizeNameLabel = (Boolean)RowView["ShowSizeNameLabel"];
            PrintInfo.ShowSizeName = (Boolean)RowView["ShowSizeName"];
            PrintInfo.SizeNameLeft = (Single)RowView["SizeNameLeft"];

            PrintInfo.ShowAmountLabel = (Boolean)RowView["ShowAmountLabel"];
            PrintInfo.ShowAmount = (Boolean)RowView["ShowAmount"];
            PrintInfo.AmountLeft = (Single)RowView["AmountLeft"];

            PrintInfo.ShowUnitNameLabel = (Boolean)RowView["ShowUnitNameLabel"];
            PrintInfo.ShowUnitName = (Boolean)RowView["ShowUnitName"];
            PrintInfo.UnitNameLeft = (Single)RowView["UnitNameLeft"];

            PrintInfo.ShowPriceLabel = (Boolean)RowView["ShowPriceLabel"];
            PrintInfo.ShowPrice = (Boolean)RowView["ShowPrice"];
            PrintInfo.PriceLeft = (Single)RowView["PriceLeft"];

            // NetPrice, VATPrice and the underscore-suffixed columns have no matching field filled
            // from the detail table in ShowReceiptPrint.
            PrintInfo.ShowNetPriceLabel = (Boolean)RowView["ShowNetPriceLabel"];
            PrintInfo.ShowNetPrice = (Boolean)RowView["ShowNetPrice"];
            PrintInfo.NetPriceLeft = (Single)RowView["NetPriceLeft"];

            PrintInfo.ShowVATLabel = (Boolean)RowView["ShowVATLabel"];
            PrintInfo.ShowVAT = (Boolean)RowView["ShowVAT"];
            PrintInfo.VATLeft = (Single)RowView["VATLeft"];

            PrintInfo.ShowDiscountPercentagesLabel = (Boolean)RowView["ShowDiscountPercentagesLabel"];
            PrintInfo.ShowDiscountPercentages = (Boolean)RowView["ShowDiscountPercentages"];
            PrintInfo.DiscountPercentagesLeft = (Single)RowView["DiscountPercentagesLeft"];

            // The trailing underscore marks the per-row column version. ShowDiscountLabel,
            // ShowTotalDiscount, ShowTotalVAT, ShowTotalPrice and ShowNetTotalPrice without the
            // underscore are the separate totals items set further down, so renaming either set
            // means keeping the pairs distinct.
            PrintInfo.ShowDiscountLabel_ = (Boolean)RowView["ShowDiscountLabel_"];
            PrintInfo.ShowDiscount_ = (Boolean)RowView["ShowDiscount_"];
            PrintInfo.DiscountLeft_ = (Single)RowView["DiscountLeft_"];

            PrintInfo.ShowTotalDiscountLabel_ = (Boolean)RowView["ShowTotalDiscountLabel_"];
            PrintInfo.ShowTotalDiscount_ = (Boolean)RowView["ShowTotalDiscount_"];
            PrintInfo.TotalDiscountLeft_ = (Single)RowView["TotalDiscountLeft_"];

            PrintInfo.ShowVATPriceLabel = (Boolean)RowView["ShowVATPriceLabel"];
            PrintInfo.ShowVATPrice = (Boolean)RowView["ShowVATPrice"];
            PrintInfo.VATPriceLeft = (Single)RowView["VATPriceLeft"];

            PrintInfo.ShowTotalVATLabel_ = (Boolean)RowView["ShowTotalVATLabel_"];
            PrintInfo.ShowTotalVAT_ = (Boolean)RowView["ShowTotalVAT_"];
            PrintInfo.TotalVATLeft_ = (Single)RowView["TotalVATLeft_"];

            PrintInfo.ShowTotalPriceLabel_ = (Boolean)RowView["ShowTotalPriceLabel_"];
            PrintInfo.ShowTotalPrice_ = (Boolean)RowView["ShowTotalPrice_"];
            PrintInfo.TotalPriceLeft_ = (Single)RowView["TotalPriceLeft_"];

            PrintInfo.ShowNetTotalPriceLabel_ = (Boolean)RowView["ShowNetTotalPriceLabel_"];
            PrintInfo.ShowNetTotalPrice_ = (Boolean)RowView["ShowNetTotalPrice_"];
            PrintInfo.NetTotalPriceLeft_ = (Single)RowView["NetTotalPriceLeft_"];

            // The end line has an extra AfterDetails flag that the start line lacks, in addition
            // to its own Top.
            PrintInfo.ShowDetailEndLine = (Boolean)RowView["ShowDetailEndLine"];
            PrintInfo.ShowDetailEndLineAfterDetails = (Boolean)RowView["ShowDetailEndLineAfterDetails"];
            PrintInfo.DetailEndLineLeft = (Single)RowView["DetailEndLineLeft"];
            PrintInfo.DetailEndLineTop = (Single)RowView["DetailEndLineTop"];
            PrintInfo.DetailEndLineWidth = (Single)RowView["DetailEndLineWidth"];

            // The VAT allocation block has its own Top and an AfterDetails flag, with Left-only
            // columns for the label, the allocation and the price without VAT.
            PrintInfo.ShowVATAllocations = (Boolean)RowView["ShowVATAllocations"];
            PrintInfo.ShowVATAllocationsAfterDetails = (Boolean)RowView["ShowVATAllocationsAfterDetails"];
            PrintInfo.VATAllocationsTop = (Single)RowView["VATAllocationsTop"];
            PrintInfo.ShowVATAllocationLabel = (Boolean)RowView["ShowVATAllocationLabel"];
            PrintInfo.VATAllocationLabelLeft = (Single)RowView["VATAllocationLabelLeft"];
            PrintInfo.ShowVATAllocation = (Boolean)RowView["ShowVATAllocation"];
            PrintInfo.VATAllocationLeft = (Single)RowView["VATAllocationLeft"];
            PrintInfo.ShowWithoutVATPrice = (Boolean)RowView["ShowWithoutVATPrice"];
            PrintInfo.WithoutVATPriceLeft = (Single)RowView["WithoutVATPriceLeft"];

            // The payment block mirrors the item block: caption and first-row Top, an optional
            // start line, then Left-only columns for each payment field.
            PrintInfo.ShowPayments = (Boolean)RowView["ShowPayments"];
            PrintInfo.ShowPaymentsAfterDetails = (Boolean)RowView["ShowPaymentsAfterDetails"];
            PrintInfo.PaymentsLabelTop = (Single)RowView["PaymentsLabelTop"];
            PrintInfo.PaymentsTop = (Single)RowView["PaymentsTop"];

            PrintInfo.ShowPaymentStartLine = (Boolean)RowView["ShowPaymentStartLine"];
            PrintInfo.PaymentStartLineLeft = (Single)RowView["PaymentStartLineLeft"];
            PrintInfo.PaymentStartLineTop = (Single)RowView["PaymentStartLineTop"];
            PrintInfo.PaymentStartLineWidth = (Single)RowView["PaymentStartLineWidth"];

            PrintInfo.ShowPaymentTypeLabel = (Boolean)RowView["ShowPaymentTypeLabel"];
            PrintInfo.ShowPaymentType = (Boolean)RowView["ShowPaymentType"];
            PrintInfo.PaymentTypeLeft = (Single)RowView["PaymentTypeLeft"];

            PrintInfo.ShowPaymentPriceLabel = (Boolean)RowView["ShowPaymentPriceLabel"];
            PrintInfo.ShowPaymentPrice = (Boolean)RowView["ShowPaymentPrice"];
            PrintInfo.PaymentPriceLeft = (Single)RowView["PaymentPriceLeft"];

            // The CardName column is always read here, even though ShowReceiptPrint treats
            // CardName in the payment table as optional.
            PrintInfo.ShowCardNameLabel = (Boolean)RowView["ShowCardNameLabel"];
            PrintInfo.ShowCardName = (Boolean)RowView["ShowCardName"];
            PrintInfo.CardNameLeft = (Single)RowView["CardNameLeft"];

            PrintInfo.ShowInstallmentCountLabel = (Boolean)RowView["ShowInstallmentCountLabel"];
            PrintInfo.ShowInstallmentCount = (Boolean)RowView["ShowInstallmentCount"];
            PrintInfo.InstallmentCountLeft = (Single)RowView["InstallmentCountLeft"];

            // One flag governs whether the totals below follow the item rows.
            PrintInfo.ShowTotalsAfterDetails = (Boolean)RowView["ShowTotalsAfterDetails"];

            // Unlike the columns, each total has its caption and value positioned independently,
            // each with both Left and Top, giving six settings per total.
            PrintInfo.ShowTotalPriceLabel = (Boolean)RowView["ShowTotalPriceLabel"];
            PrintInfo.TotalPriceLabelLeft = (Single)RowView["TotalPriceLabelLeft"];
            PrintInfo.TotalPriceLabelTop = (Single)RowView["TotalPriceLabelTop"];
            PrintInfo.ShowTotalPrice = (Boolean)RowView["ShowTotalPrice"];
            PrintInfo.TotalPriceLeft = (Single)RowView["TotalPriceLeft"];
            PrintInfo.TotalPriceTop = (Single)RowView["TotalPriceTop"];

            // RowDiscount is a total of its own, kept separate from the receipt-level Discount
            // that follows.
            PrintInfo.ShowRowDiscountLabel = (Boolean)RowView["ShowRowDiscountLabel"];
            PrintInfo.RowDiscountLabelLeft = (Single)RowView["RowDiscountLabelLeft"];
            PrintInfo.RowDiscountLabelTop = (Single)RowView["RowDiscountLabelTop"];
            PrintInfo.ShowRowDiscount = (Boolean)RowView["ShowRowDiscount"];
            PrintInfo.RowDiscountLeft = (Single)RowView["RowDiscountLeft"];
            PrintInfo.RowDiscountTop = (Single)RowView["RowDiscountTop"];

            // This Discount item is the one that pairs with the receipt-level Discount set in
            // ShowReceiptPrint.
            PrintInfo.ShowDiscountLabel = (Boolean)RowView["ShowDiscountLabel"];
            PrintInfo.DiscountLabelLeft = (Single)RowView["DiscountLabelLeft"];
            PrintInfo.DiscountLabelTop = (Single)RowView["DiscountLabelTop"];
            PrintInfo.ShowDiscount = (Boolean)RowView["ShowDiscount"];
            PrintInfo.DiscountLeft = (Single)RowView["DiscountLeft"];
            PrintInfo.DiscountTop = (Single)RowView["DiscountTop"];

            PrintInfo.ShowTotalDiscountLabel = (Boolean)RowView["ShowTotalDiscountLabel"];
            PrintInfo.TotalDiscountLabelLeft = (Single)RowView["TotalDiscountLabelLeft"];
            PrintInfo.TotalDiscountLabelTop = (Single)RowView["TotalDiscountLabelTop"];
            PrintInfo.ShowTotalDiscount = (Boolean)RowView["ShowTotalDiscount"];
            PrintInfo.TotalDiscountLeft = (Single)RowView["TotalDiscountLeft"];
            PrintInfo.TotalDiscountTop = (Single)RowView["TotalDiscountTop"];

            PrintInfo.ShowDiscountedTotalPriceLabel = (Boolean)RowView["ShowDiscountedTotalPriceLabel"];
            PrintInfo.DiscountedTotalPriceLabelLeft = (Single)RowView["DiscountedTotalPriceLabelLeft"];
            PrintInfo.DiscountedTotalPriceLabelTop = (Single)RowView["DiscountedTotalPriceLabelTop"];
            PrintInfo.ShowDiscountedTotalPrice = (Boolean)RowView["ShowDiscountedTotalPrice"];
            PrintInfo.DiscountedTotalPriceLeft = (Single)RowView["DiscountedTotalPriceLeft"];
            PrintInfo.DiscountedTotalPriceTop = (Single)RowView["DiscountedTotalPriceTop"];

            PrintInfo.ShowTotalVATLabel = (Boolean)RowView["ShowTotalVATLabel"];
            PrintInfo.TotalVATLabelLeft = (Single)RowView["TotalVATLabelLeft"];
            PrintInfo.TotalVATLabelTop = (Single)RowView["TotalVATLabelTop"];
            PrintInfo.ShowTotalVAT = (Boolean)RowView["ShowTotalVAT"];
            PrintInfo.TotalVATLeft = (Single)RowView["TotalVATLeft"];
            PrintInfo.TotalVATTop = (Single)RowView["TotalVATTop"];

            // Besides caption and value, the net total has a third Text item with its own flag and
            // position.
            PrintInfo.ShowNetTotalPriceLabel = (Boolean)RowView["ShowNetTotalPriceLabel"];
            PrintInfo.NetTotalPriceLabelLeft = (Single)RowView["NetTotalPriceLabelLeft"];
            PrintInfo.NetTotalPriceLabelTop = (Single)RowView["NetTotalPriceLabelTop"];
            PrintInfo.ShowNetTotalPrice = (Boolean)RowView["ShowNetTotalPrice"];
            PrintInfo.NetTotalPriceLeft = (Single)RowView["NetTotalPriceLeft"];
            PrintInfo.NetTotalPriceTop = (Single)RowView["NetTotalPriceTop"];
            PrintInfo.ShowNetTotalPriceText = (Boolean)RowView["ShowNetTotalPriceText"];
            PrintInfo.NetTotalPriceTextLeft = (Single)RowView["NetTotalPriceTextLeft"];
            PrintInfo.NetTotalPriceTextTop = (Single)RowView["NetTotalPriceTextTop"];

            // The NetTotalTL group repeats the same nine settings as the net total group above
            // under its own column names.
            PrintInfo.ShowNetTotalTLPriceLabel = (Boolean)RowView["ShowNetTotalTLPriceLabel"];
            PrintInfo.NetTotalTLPriceLabelLeft = (Single)RowView["NetTotalTLPriceLabelLeft"];
            PrintInfo.NetTotalTLPriceLabelTop = (Single)RowView["NetTotalTLPriceLabelTop"];
            PrintInfo.ShowNetTotalTLPrice = (Boolean)RowView["ShowNetTotalTLPrice"];
            PrintInfo.NetTotalTLPriceLeft = (Single)RowView["NetTotalTLPriceLeft"];
            PrintInfo.NetTotalTLPriceTop = (Single)RowView["NetTotalTLPriceTop"];
            PrintInfo.ShowNetTotalTLPriceText = (Boolean)RowView["ShowNetTotalTLPriceText"];
            PrintInfo.NetTotalTLPriceTextLeft = (Single)RowView["NetTotalTLPriceTextLeft"];
            PrintInfo.NetTotalTLPriceTextTop = (Single)RowView["NetTotalTLPriceTextTop"];

            // Message has no caption item, only the flag and position for the Message text passed
            // to ShowReceiptPrint.
            PrintInfo.ShowMessage = (Boolean)RowView["ShowMessage"];
            PrintInfo.MessageLeft = (Single)RowView["MessageLeft"];
            PrintInfo.MessageTop = (Single)RowView["MessageTop"];

            // CurrencyPrice is likewise a single item without a caption.
            PrintInfo.ShowCurrencyPrice = (Boolean)RowView["ShowCurrencyPrice"];
            PrintInfo.CurrencyPriceLeft = (Single)RowView["CurrencyPriceLeft"];
            PrintInfo.CurrencyPriceTop = (Single)RowView["CurrencyPriceTop"];

            // Page-total and previous-page-total items each come as label/value pairs with their
            // own positions.
            PrintInfo.ShowPagesTotalLabel = (Boolean)RowView["ShowPagesTotalLabel"];
            PrintInfo.PagesTotalLabelLeft = (Single)RowView["PagesTotalLabelLeft"];
            PrintInfo.PagesTotalLabelTop = (Single)RowView["PagesTotalLabelTop"];

            PrintInfo.ShowPagesTotal = (Boolean)RowView["ShowPagesTotal"];
            PrintInfo.PagesTotalLeft = (Single)RowView["PagesTotalLeft"];
            PrintInfo.PagesTotalTop = (Single)RowView["PagesTotalTop"];

            PrintInfo.ShowPrevPagesTotalLabel = (Boolean)RowView["ShowPrevPagesTotalLabel"];
            PrintInfo.PrevPagesTotalLabelLeft = (Single)RowView["PrevPagesTotalLabelLeft"];
            PrintInfo.PrevPagesTotalLabelTop = (Single)RowView["PrevPagesTotalLabelTop"];

            PrintInfo.ShowPrevPagesTotal = (Boolean)RowView["ShowPrevPagesTotal"];
            PrintInfo.PrevPagesTotalLeft = (Single)RowView["PrevPagesTotalLeft"];
            PrintInfo.PrevPagesTotalTop = (Single)RowView["PrevPagesTotalTop"];

            // FixedExplanation is text stored in the layout record itself, so it prints the same
            // on every receipt that uses this layout; it is the one String besides Font, and a
            // DBNull there throws.
            PrintInfo.ShowFixedExplanation = (Boolean)RowView["ShowFixedExplanation"];
            PrintInfo.FixedExplanation = (String)RowView["FixedExplanation"];
            PrintInfo.FixedExplanationLeft = (Single)RowView["FixedExplanationLeft"];
            PrintInfo.FixedExplanationTop = (Single)RowView["FixedExplanationTop"];

            // The last two settings are behaviour flags with no position.
            PrintInfo.ZeroAfterVisibleDecimalPlaces = (Boolean)RowView["ZeroAfterVisibleDecimalPlaces"];
            PrintInfo.ApplyDiscountToRows = (Boolean)RowView["ApplyDiscountToRows"];
        }
    }
}
