/*
 * Groups the settings for printing barcode labels. These cover the paper size and margins,
 * orientation, barcode size and spacing between labels, and a font and color for each printed text
 * element. They also hold which two price types are printed with their captions, and a flag for
 * each optional field.
 */
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Utils;
using Framework.Data;

namespace QuickShop
{
	public struct CBarcodePrintInfo
	{
        public float PaperWidth;
        public float PaperHeight;
        public float PaperLeftSpace;
        public float PaperTopSpace;
        public Orientation Orientation;
        public float BarcodeWidth;
        public float BarcodeHeight;
        public float LeftSpace;
        public float TopSpace;
        public float HorizontalSpace;
        public float VerticalSpace;
        /// <summary>
        /// Font is a reference type, so copies of this struct share the same Font objects.
        /// Disposing a font through one copy affects every other copy.
        /// </summary>
        public Font BarcodeFont;
        public CColor BarcodeForeColor;
        public Font StockInfoFont;
        public CColor StockInfoForeColor;
        public Font StockPriceFont;
        public CColor StockPriceForeColor;
        public Font StockPriceNameFont;
        public CColor StockPriceNameForeColor;
        public Font StockPrice2Font;
        public CColor StockPrice2ForeColor;
        public Font StockPrice2NameFont;
        public CColor StockPrice2NameForeColor;
        public Font CompanyNameFont;
        public CColor CompanyNameForeColor;
        /// <summary>
        /// UsedPrice and UsedPriceName form one price and caption pair, and UsedPrice2 and
        /// UsedPrice2Name form a second, independent pair.
        /// </summary>
        public CPriceType UsedPrice;
        public string UsedPriceName;
        public CPriceType UsedPrice2;
        public string UsedPrice2Name;
        public bool ShowUpdateDate;
        public bool ShowStockName;
        public bool ShowStockName2;
        public bool ShowSpecialCode;
        public bool ShowGroupName;
        public bool ShowColorName;
        public bool ShowSizeName;
        public bool ShowStockPrice;
        public bool ShowStockPriceName;
        public bool ShowStockPrice2;
        public bool ShowStockPrice2Name;
        public bool ShowCompanyName;
        public bool ShowStockPicture;
        public float StockPictureWidth;
	}
}
