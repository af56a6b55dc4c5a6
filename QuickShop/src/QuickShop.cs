/*
 * Declares shared types for the shop application. These are a value-type bundle of receipt print
 * layout settings, enums that classify receipts, report runs, searches, settings, stock cards and
 * work terms, and two delegate types that take no parameters. None of it runs logic. The struct
 * carries a font, a paper size and an orientation, and for each printable element it holds a
 * visibility flag plus position values. Every enum uses C#'s implicit numbering from zero, so the
 * number behind each member depends only on its place in the list.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop {
    /// <summary>
    /// Because this is a struct, assigning it or passing it by value copies every field, so
    /// changing a copy leaves the original unchanged. default(CReceiptPrintInfo) has every flag
    /// false, every coordinate and size 0, and a null Font and FixedExplanation.
    /// </summary>
    public struct CReceiptPrintInfo
    {
        /// <summary>
        /// Font is a reference type, so copies of the struct share one Font instance rather than
        /// getting their own. The field is null until it is assigned.
        /// </summary>
        public Font Font;
        public float PaperWidth;
        public float PaperHeight;
        /// <summary>
        /// This is the Windows Forms Orientation enum, so a default-initialized struct starts as
        /// Horizontal, its zero value.
        /// </summary>
        public Orientation Orientation;
        public float PaperLeftSpace;
        public float PaperTopSpace;
        /// <summary>
        /// Header elements from here on follow one pattern: a Show flag with its own Left and Top
        /// values. This lets each element be switched off or moved without affecting the others.
        /// </summary>
        public bool ShowCurrentName;
        public float CurrentNameLeft;
        public float CurrentNameTop;
        public bool ShowConcerned;
        public float ConcernedLeft;
        public float ConcernedTop;
        public bool ShowAddress;
        public float AddressLeft;
        public float AddressTop;
        public bool ShowPostCode;
        public float PostCodeLeft;
        public float PostCodeTop;
        public bool ShowDistrict;
        public float DistrictLeft;
        public float DistrictTop;
        public bool ShowCity;
        public float CityLeft;
        public float CityTop;
        public bool ShowTaxDepartment;
        public float TaxDepartmentLeft;
        public float TaxDepartmentTop;
        public bool ShowTaxNo;
        public float TaxNoLeft;
        public float TaxNoTop;
        /// <summary>
        /// Labels and values are separate entries, each with its own flag and coordinates. A label
        /// can therefore be hidden or placed apart from the value it names.
        /// </summary>
        public bool ShowReceiptNoLabel;
        public float ReceiptNoLabelLeft;
        public float ReceiptNoLabelTop;
        public bool ShowReceiptNo;
        public float ReceiptNoLeft;
        public float ReceiptNoTop;
        public bool ShowReceiptDateLabel;
        public float ReceiptDateLabelLeft;
        public float ReceiptDateLabelTop;
        public bool ShowReceiptDate;
        public float ReceiptDateLeft;
        public float ReceiptDateTop;
        public bool ShowReceiptTimeLabel;
        public float ReceiptTimeLabelLeft;
        public float ReceiptTimeLabelTop;
        public bool ShowReceiptTime;
        public float ReceiptTimeLeft;
        public float ReceiptTimeTop;
        public bool ShowDocumentNoLabel;
        public float DocumentNoLabelLeft;
        public float DocumentNoLabelTop;
        public bool ShowDocumentNo;
        public float DocumentNoLeft;
        public float DocumentNoTop;
        public bool ShowDocumentDateLabel;
        public float DocumentDateLabelLeft;
        public float DocumentDateLabelTop;
        public bool ShowDocumentDate;
        public float DocumentDateLeft;
        public float DocumentDateTop;
        public bool ShowDocumentTimeLabel;
        public float DocumentTimeLabelLeft;
        public float DocumentTimeLabelTop;
        public bool ShowDocumentTime;
        public float DocumentTimeLeft;
        public float DocumentTimeTop;
        public bool ShowDocumentNo2Label;
        public float DocumentNo2LabelLeft;
        public float DocumentNo2LabelTop;
        public bool ShowDocumentNo2;
        public float DocumentNo2Left;
        public float DocumentNo2Top;
        public bool ShowDocumentDate2Label;
        public float DocumentDate2LabelLeft;
        public float DocumentDate2LabelTop;
        public bool ShowDocumentDate2;
        public float DocumentDate2Left;
        public float DocumentDate2Top;
        public bool ShowDocumentTime2Label;
        public float DocumentTime2LabelLeft;
        public float DocumentTime2LabelTop;
        public bool ShowDocumentTime2;
        public float DocumentTime2Left;
        public float DocumentTime2Top;
        public bool ShowSendDateLabel;
        public float SendDateLabelLeft;
        public float SendDateLabelTop;
        public bool ShowSendDate;
        public float SendDateLeft;
        public float SendDateTop;
        public bool ShowSendTimeLabel;
        public float SendTimeLabelLeft;
        public float SendTimeLabelTop;
        public bool ShowSendTime;
        public float SendTimeLeft;
        public float SendTimeTop;
        public bool ShowUserNoNameLabel;
        public float UserNoNameLabelLeft;
        public float UserNoNameLabelTop;
        public bool ShowUserNoName;
        public float UserNoNameLeft;
        public float UserNoNameTop;
        public bool ShowPersonnelNoNameLabel;
        public float PersonnelNoNameLabelLeft;
        public float PersonnelNoNameLabelTop;
        public bool ShowPersonnelNoName;
        public float PersonnelNoNameLeft;
        public float PersonnelNoNameTop;
        /// <summary>
        /// The detail block is set by a vertical band (DetailsTop to DetailsBottom) and a
        /// RowHeight. The column entries that follow hold only a Left value, with no Top, since
        /// their vertical position is not stored per column.
        /// </summary>
        public bool ShowDetails;
        public float DetailsLabelTop;
        public float DetailsTop;
        public float DetailsBottom;
        public float RowHeight;
        /// <summary>
        /// Start and end lines are described by a left point, a top point and a width, not by two
        /// end points.
        /// </summary>
        public bool ShowDetailStartLine;
        public float DetailStartLineLeft;
        public float DetailStartLineTop;
        public float DetailStartLineWidth;
        public bool GroupDetails;
        /// <summary>
        /// Each detail column is a triple: a flag for the header label, a flag for the value, and a
        /// horizontal Left position.
        /// </summary>
        public bool ShowBarcodeLabel;
        public bool ShowBarcode;
        public float BarcodeLeft;
        public bool ShowSerialNoLabel;
        public bool ShowSerialNo;
        public float SerialNoLeft;
        public bool ShowStockNameLabel;
        public bool ShowStockName;
        public float StockNameLeft;
        public bool ShowExtraInfoLabel;
        public bool ShowExtraInfo;
        public float ExtraInfoLeft;
        public bool ShowSpecialCodeLabel;
        public bool ShowSpecialCode;
        public float SpecialCodeLeft;
        public bool ShowGroupNameLabel;
        public bool ShowGroupName;
        public float GroupNameLeft;
        public bool ShowColorNameLabel;
        public bool ShowColorName;
        public float ColorNameLeft;
        public bool ShowSizeNameLabel;
        public bool ShowSizeName;
        public float SizeNameLeft;
        public bool ShowAmountLabel;
        public bool ShowAmount;
        public float AmountLeft;
        public bool ShowUnitNameLabel;
        public bool ShowUnitName;
        public float UnitNameLeft;
        public bool ShowPriceLabel;
        public bool ShowPrice;
        public float PriceLeft;
        public bool ShowNetPriceLabel; // Birim Net Fiyat
        public bool ShowNetPrice; // Birim Net Fiyat
        public float NetPriceLeft; // Birim Net Fiyat
        public bool ShowVATLabel;
        public bool ShowVAT;
        public float VATLeft;
        public bool ShowDiscountPercentagesLabel;
        public bool ShowDiscountPercentages;
        public float DiscountPercentagesLeft;
        /// <summary>
        /// These fields differ from the totals-section fields further down only by the trailing
        /// underscore. The underscored ones belong to the detail-column group and have only a Left,
        /// while the plain ones have Left and Top for both label and value, so the two sets are
        /// easy to mix up.
        /// </summary>
        public bool ShowDiscountLabel_;
        public bool ShowDiscount_;
        public float DiscountLeft_;
        public bool ShowTotalDiscountLabel_;
        public bool ShowTotalDiscount_;
        public float TotalDiscountLeft_;
        public bool ShowVATPriceLabel;
        public bool ShowVATPrice;
        public float VATPriceLeft;
        public bool ShowTotalVATLabel_;
        public bool ShowTotalVAT_;
        public float TotalVATLeft_;
        public bool ShowTotalPriceLabel_;
        public bool ShowTotalPrice_;
        public float TotalPriceLeft_;
        public bool ShowNetTotalPriceLabel_;
        public bool ShowNetTotalPrice_;
        public float NetTotalPriceLeft_;
        public bool ShowDetailEndLine;
        /// <summary>
        /// The struct holds a fixed DetailEndLineTop and also this separate flag for drawing the
        /// line after the details.
        /// </summary>
        public bool ShowDetailEndLineAfterDetails;
        public float DetailEndLineLeft;
        public float DetailEndLineTop;
        public float DetailEndLineWidth;
        /// <summary>
        /// The VAT allocation block has one vertical start value, VATAllocationsTop, with Left-only
        /// entries for its label, value and amount without VAT. It is laid out like the detail
        /// columns.
        /// </summary>
        public bool ShowVATAllocations;
        public bool ShowVATAllocationsAfterDetails;
        public float VATAllocationsTop;
        public bool ShowVATAllocationLabel;
        public float VATAllocationLabelLeft;
        public bool ShowVATAllocation;
        public float VATAllocationLeft;
        public bool ShowWithoutVATPrice;
        public float WithoutVATPriceLeft;
        /// <summary>
        /// Payments repeat the detail pattern: a label top, a data top, an optional start line, and
        /// Left-only columns for type, amount, card name and installment count.
        /// </summary>
        public bool ShowPayments;
        public bool ShowPaymentsAfterDetails;
        public float PaymentsLabelTop;
        public float PaymentsTop;
        public bool ShowPaymentStartLine;
        public float PaymentStartLineLeft;
        public float PaymentStartLineTop;
        public float PaymentStartLineWidth;
        public bool ShowPaymentTypeLabel;
        public bool ShowPaymentType;
        public float PaymentTypeLeft;
        public bool ShowPaymentPriceLabel;
        public bool ShowPaymentPrice;
        public float PaymentPriceLeft;
        public bool ShowCardNameLabel; // Kart Seçenekler
        public bool ShowCardName; // Kart Seçenekler
        public float CardNameLeft; // Kart Seçenekler
        public bool ShowInstallmentCountLabel; // Kart Seçenekler
        public bool ShowInstallmentCount; // Kart Seçenekler
        public float InstallmentCountLeft; // Kart Seçenekler
        /// <summary>
        /// This flag stands apart from the Top values of the totals below, the same pairing used
        /// for the end line, VAT allocations and payments.
        /// </summary>
        public bool ShowTotalsAfterDetails;

        /// <summary>
        /// The totals section starts here. Each total has a label and a value, and each of those
        /// has its own Show flag, Left and Top.
        /// </summary>
        public bool ShowTotalPriceLabel;
        public float TotalPriceLabelLeft;
        public float TotalPriceLabelTop;
        public bool ShowTotalPrice;
        public float TotalPriceLeft;
        public float TotalPriceTop;

        public bool ShowRowDiscountLabel;
        public float RowDiscountLabelLeft;
        public float RowDiscountLabelTop;
        public bool ShowRowDiscount;
        public float RowDiscountLeft;
        public float RowDiscountTop;
        
        public bool ShowDiscountLabel;
        public float DiscountLabelLeft;
        public float DiscountLabelTop;
        public bool ShowDiscount;
        public float DiscountLeft;
        public float DiscountTop;

        public bool ShowTotalDiscountLabel;
        public float TotalDiscountLabelLeft;
        public float TotalDiscountLabelTop;
        public bool ShowTotalDiscount;
        public float TotalDiscountLeft;
        public float TotalDiscountTop;

        public bool ShowDiscountedTotalPriceLabel;
        public float DiscountedTotalPriceLabelLeft;
        public float DiscountedTotalPriceLabelTop;
        public bool ShowDiscountedTotalPrice;
        public float DiscountedTotalPriceLeft;
        public float DiscountedTotalPriceTop;

        public bool ShowTotalVATLabel;
        public float TotalVATLabelLeft;
        public float TotalVATLabelTop;
        public bool ShowTotalVAT;
        public float TotalVATLeft;
        public float TotalVATTop;

        public bool ShowNetTotalPriceLabel;
        public float NetTotalPriceLabelLeft;
        public float NetTotalPriceLabelTop;
        public bool ShowNetTotalPrice;
        public float NetTotalPriceLeft;
        public float NetTotalPriceTop;

        /// <summary>
        /// Besides the numeric net total and TL net total, each has a separate Text entry with its
        /// own position.
        /// </summary>
        public bool ShowNetTotalPriceText;
        public float NetTotalPriceTextLeft;
        public float NetTotalPriceTextTop;
        public bool ShowNetTotalTLPriceLabel;
        public float NetTotalTLPriceLabelLeft;
        public float NetTotalTLPriceLabelTop;
        public bool ShowNetTotalTLPrice;
        public float NetTotalTLPriceLeft;
        public float NetTotalTLPriceTop;
        public bool ShowNetTotalTLPriceText;
        public float NetTotalTLPriceTextLeft;
        public float NetTotalTLPriceTextTop;

        public bool ShowMessage;
        public float MessageLeft;
        public float MessageTop;

        public bool ShowCurrencyPrice;
        public float CurrencyPriceLeft;
        public float CurrencyPriceTop;

        /// <summary>
        /// Page totals and previous-pages totals each have a label and value placement, in the same
        /// pattern as the other totals.
        /// </summary>
        public bool ShowPagesTotalLabel;
        public float PagesTotalLabelLeft;
        public float PagesTotalLabelTop;
        public bool ShowPagesTotal;
        public float PagesTotalLeft;
        public float PagesTotalTop;

        public bool ShowPrevPagesTotalLabel;
        public float PrevPagesTotalLabelLeft;
        public float PrevPagesTotalLabelTop;
        public bool ShowPrevPagesTotal;
        public float PrevPagesTotalLeft;
        public float PrevPagesTotalTop;

        public bool ShowFixedExplanation; // Sabit Açıklama
        /// <summary>
        /// FixedExplanation is the only text content stored in the struct; every other field is a
        /// flag, a number or the Font. In a default-initialized struct it is null.
        /// </summary>
        public string FixedExplanation; // Sabit Açıklama
        public float FixedExplanationLeft;
        public float FixedExplanationTop;

        public bool ZeroAfterVisibleDecimalPlaces;
        public bool ApplyDiscountToRows;
    }
    /// <summary>
    /// Implicit values are Sell=0, Buy=1 and Other=2, so a zero-initialized field reads as Sell.
    /// </summary>
    public enum CReceiptProcessType
    {
        Sell,
        Buy,
        Other
    }
    /// <summary>
    /// A default-initialized field of this type is NotControlled (0). Adding a member before
    /// Approved would change the numbers of Approved and NotApproved.
    /// </summary>
    public enum CReceiptStatusType
    {
        NotControlled,
        Controlled,
        Approved,
        NotApproved
    }
    /// <summary>
    /// Pdf=0, Graphic=1 and Text=2. A default value therefore selects Pdf.
    /// </summary>
    public enum CReporterExportType
    {
        Pdf,
        Graphic,
        Text
    }
    /// <summary>
    /// Members run from Preview=0 to Export=4, so an unset field of this type means Preview.
    /// </summary>
    public enum CReporterRunMode
    {
        Preview,
        Print,
        Designer,
        NameChange,
        Export
    }
    /// <summary>
    /// There are only two members, Filter=0 and Find=1.
    /// </summary>
    public enum CSearchType
    {
        Filter,
        Find
    }
    /// <summary>
    /// Values run Sell=0, Order=1, Return=2, DepositReturn=3, Rent=4, RentReturn=5. The rent
    /// members come after the deposit member, so adding anything before them shifts their numbers.
    /// </summary>
    public enum CSellReceiptType
    {
        Sell,
        Order,
        Return,
        DepositReturn,
        Rent,
        RentReturn
    }
    /// <summary>
    /// None=0 is the default, and Barcode through OwnTrademark take 1 to 7 in listed order.
    /// </summary>
    public enum CSellStatusScreenGroupType
    {
        None,
        Barcode,
        SpecialCode,
        Group,
        Season,
        Section,
        Trademark,
        OwnTrademark
    }
    public enum CSettingType
    {
        System,
        CurrencyInternet,
        BatchPriceChange,
        BatchStockCardChange
    }
    /// <summary>
    /// None=0 is the default, then Serial=1, Lot=2 and Top=3.
    /// </summary>
    public enum CStockCardFollowMethod
    {
        None,
        Serial,
        Lot,
        Top
    }
    /// <summary>
    /// Nine members numbered 0 to 8, from Trade=0 to Rental=8. Any insertion renumbers every member
    /// after it.
    /// </summary>
    public enum CStockCardType
    {
        Trade,
        Deposit,
        Movable,
        Raw,
        HalfManufacture,
        Manufacture,
        Consumption,
        Service,
        Rental
    }
    /// <summary>
    /// Twenty members numbered 0 to 19. For example, RentEntry is 4, CountMuch is 11 and RentOpen
    /// is 19. Because numbering is positional, moving or inserting a member changes the value of
    /// every member after it.
    /// </summary>
    public enum CStockReceiptType
    {
        Entry,
        Exit,
        DepositEntry,
        DepositExit,
        RentEntry, // Kiradan Giriş
        RentExit, // Kiraya Çıkış
        ProductionEntry,
        ProductionExit,
        Waste,
        DepositWaste,
        RentWaste, // Kira Fire
        CountMuch,
        CountLess,
        DepositCountMuch,
        DepositCountLess,
        RentCountMuch, // Kira Sayım Fazlası
        RentCountLess, // Kira Sayım Eksiği
        Open,
        DepositOpen,
        RentOpen // Kira Açılış
    }
    /// <summary>
    /// Implicit values are Retail=0, WholeSale=1 and Retail_WholeSale=2. Reordering or inserting
    /// members would change these numbers.
    /// </summary>
    public enum CStockSellType // DEĞERLER DEĞİŞTİRİLMEMELİDİR ÇÜNKÜ VERİTABANINDA DİREK BU CARD TYPE DEĞERLERİYLE KULLANIYORUM
    {
        Retail,
        WholeSale,
        Retail_WholeSale
    }
    /// <summary>
    /// FullTime=0 is the default, with Other=4 last.
    /// </summary>
    public enum CWorkDurationType
    {
        FullTime,
        PartTime,
        Periodic,
        Continuous,
        Other
    }
    /// <summary>
    /// For a multicast instance, invoking it runs every target but returns only the last target's
    /// bool. Invoking a null instance throws NullReferenceException.
    /// </summary>
    public delegate bool CallbackWithoutParam();
    /// <summary>
    /// This delegate has no parameters and returns nothing. Invoking a null instance throws
    /// NullReferenceException, so callers usually check it first or use the ?.Invoke() form.
    /// </summary>
    public delegate void EventHandlerWithoutParam();
}
