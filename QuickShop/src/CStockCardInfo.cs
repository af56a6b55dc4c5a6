/*
 * A plain data holder for one stock card: its barcode and barcode type, naming and grouping texts,
 * two prices with two currency codes, a whole-number amount, an update time and a picture file
 * name. The constructor takes every value by position and copies it into a public field. Nothing
 * is validated or computed, and all fields stay writable after construction.
 */
using System;
using Bokai.Barcodes;

namespace QuickShop
{
    /// <summary>
    /// Stok Kartı bilgilerini tutan sınıf.
    /// </summary>
    public class CStockCardInfo
    {
        public String Barcode;
        public BarcodeType BarcodeType;
        public String StockName;
        public String StockName2;
        public String SpecialCode;
        public String GroupName;
        public String ColorName;
        public String SizeName;
        public Decimal StockPrice;
        public Decimal StockPrice2;
        public String CurrencyCode;
        public String CurrencyCode2;
        /// <summary>
        /// Amount is a whole number here, while Program reads the StockCards Amount column as a
        /// Double.
        /// </summary>
        public Int32 Amount;
        public DateTime UpdateDateTime;
        public String PictureFileName;

        /// <summary>
        /// Stok Kartı Bilgileri Sınıfının Kurucu Metodu
        /// </summary>
        public CStockCardInfo(String Barcode, BarcodeType BarcodeType, String StockName, String StockName2, String SpecialCode, String GroupName, String ColorName, String SizeName,
            Decimal StockPrice, Decimal StockPrice2, String CurrencyCode, String CurrencyCode2, Int32 Amount, DateTime UpdateDateTime, String PictureFileName)
        {
            // The parameters have the same names as the fields, so each `this.` is required;
            // without it every assignment would write a parameter to itself and leave the field at
            // its default.
            this.Barcode = Barcode;
            this.BarcodeType = BarcodeType;
            this.StockName = StockName;
            this.StockName2 = StockName2;
            this.SpecialCode = SpecialCode;
            this.GroupName = GroupName;
            this.ColorName = ColorName;
            this.SizeName = SizeName;
            this.StockPrice = StockPrice;
            this.StockPrice2 = StockPrice2;
            this.CurrencyCode = CurrencyCode;
            this.CurrencyCode2 = CurrencyCode2;
            this.Amount = Amount;
            this.UpdateDateTime = UpdateDateTime;
            this.PictureFileName = PictureFileName;
        }
    }
}
