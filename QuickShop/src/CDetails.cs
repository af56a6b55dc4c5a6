/*
 * Computes the figures of one receipt detail line from its unit price, VAT rate, amount and up to
 * five discount percentages. It also holds two plain records: VAT totals for one rate, and a
 * single payment. CDetailInfo's full constructor stores the inputs and then calls CalculateValues,
 * which fills the derived fields in one pass. The empty constructor leaves those fields at zero
 * until CalculateValues is called. Each call rebuilds the derived fields from Price, VAT, Amount
 * and the percentages, so callers change those inputs and call again rather than edit the totals.
 */
using Framework.Utils;

namespace QuickShop
{
    public class CDetailInfo
    {
        public string Barcode = "";
        public string SerialNo = "";
        public string StockName = "";
        public string ExtraInfo = "";
        public string SpecialCode = "";
        public string GroupName = "";
        public string ColorName = "";
        public string SizeName = "";
        public double Amount;
        public string UnitName = "";
        public decimal Price;
        /// <summary>
        /// Working unit price. It is Price with VATPrice taken off and, when asked, trimmed to the
        /// digits the currency string shows. Discount and TotalPrice are based on it, while
        /// CalculateValues never changes Price itself.
        /// </summary>
        public decimal Price_;
        public decimal NetPrice;
        public float VAT;
        public float DiscountPerc;
        public float DiscountPerc2;
        public float DiscountPerc3;
        public float DiscountPerc4;
        public float DiscountPerc5;
        public decimal Discount;
        public decimal TotalDiscount;
        public decimal VATPrice;
        public decimal TotalVAT;
        public decimal TotalPrice;
        public decimal NetTotalPrice;
        public string DiscountPercentages = "";

        //Block: constructor
        public CDetailInfo()
        {
        }
       
        //Block: constructor
        public CDetailInfo(string Barcode, string SerialNo, string StockName, string ExtraInfo, string SpecialCode, 
            string GroupName, string ColorName, string SizeName, 
            double Amount, string UnitName, decimal Price, 
            float VAT, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5, 
            bool ZeroAfterVisibleDecimalPlaces)
		{
			this.Barcode = Barcode;
			this.SerialNo = SerialNo;
			this.StockName = StockName; 
            this.ExtraInfo = ExtraInfo;
            this.SpecialCode = SpecialCode;
			this.GroupName = GroupName; this.ColorName = ColorName; this.SizeName = SizeName; 
			this.Amount = Amount;
			this.UnitName = UnitName;
			this.Price = Price;
			this.VAT = VAT;
			this.DiscountPerc = DiscountPerc; this.DiscountPerc2 = DiscountPerc2;
            this.DiscountPerc3 = DiscountPerc3; this.DiscountPerc4 = DiscountPerc4; this.DiscountPerc5 = DiscountPerc5;

            // Runs last because every derived field depends on the inputs set above.
            CalculateValues(ZeroAfterVisibleDecimalPlaces);
        }

        /// <summary>
        /// Joins non-zero percentages with "/" and skips zeros. Starting from "" with 10, 0 and 5,
        /// the result is "10", then still "10", then "10/5". The number is appended with float's
        /// default formatting, which depends on the current culture.
        /// </summary>
        public static string AddDiscountPerc(string Value, float Perc)
        {
            if (Perc != 0)
            {
				if (!string.IsNullOrEmpty(Value)) Value = Value + "/";
                Value = Value + Perc;
            }
            return Value;
        }

        public void CalculateValues(bool ZeroAfterVisibleDecimalPlaces)
        {
            Price_ = Price;
            // VAT per unit is taken from the full Price before any rounding. For example, if it
            // comes to 18 for a Price of 118, Price_ becomes 100, and an Amount of 3 gives
            // TotalVAT 54 and TotalPrice 300.
            VATPrice = CCommon.GetVATPrice(Price_, VAT, true);
            TotalVAT = VATPrice * (decimal)Amount;
            Price_ = Price_ - VATPrice;
            if (ZeroAfterVisibleDecimalPlaces)
            {
                // The round trip through the currency string drops digits the display would not
                // show, so TotalPrice, Discount and NetPrice follow the shown price. TotalVAT was
                // computed before this step and is not affected.
                Price_ = CConverter.ToDecimal(CConverter.ToCurrencyString(Price_));
            }
            TotalPrice = Price_ * (decimal)Amount;
            DiscountPercentages = AddDiscountPerc("", DiscountPerc);
            DiscountPercentages = AddDiscountPerc(DiscountPercentages, DiscountPerc2);
            DiscountPercentages = AddDiscountPerc(DiscountPercentages, DiscountPerc3);
            DiscountPercentages = AddDiscountPerc(DiscountPercentages, DiscountPerc4);
            DiscountPercentages = AddDiscountPerc(DiscountPercentages, DiscountPerc5);
            // Discount is per unit and is based on the VAT-free, possibly trimmed price.
            // TotalDiscount and NetTotalPrice are these per-unit figures multiplied by Amount.
            Discount = CCommon.GetDiscount(Price_, DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5);
            NetPrice = Price_ - Discount;
            TotalDiscount = Discount * (decimal)Amount;
            NetTotalPrice = NetPrice * (decimal)Amount;
        }
    }

    public class CVATAllocation
    {
        public float VAT;
        public decimal TotalVAT;
        public decimal TotalPrice;

        public CVATAllocation(float VAT, decimal TotalVAT, decimal TotalPrice)
        {
            this.VAT = VAT;
            this.TotalVAT = TotalVAT;
            this.TotalPrice = TotalPrice;
        }
    }

    public class CPayment
    {
        public CPaymentType PaymentType;
        public decimal Price;
        public string CardName;
        public int InstallmentCount;

        public CPayment()
        {
        }

        public CPayment(CPaymentType PaymentType, decimal Price, string CardName, int InstallmentCount)
        {
            this.PaymentType = PaymentType;
            this.Price = Price;
            this.CardName = CardName;
            this.InstallmentCount = InstallmentCount;
        }
    }
}
