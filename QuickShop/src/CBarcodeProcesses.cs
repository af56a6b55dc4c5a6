/*
 * Maps stock barcodes onto the fixed digit and add-on lengths of each barcode type, and sizes
 * barcode pages. Two parallel tables, indexed by (int)BarcodeType - 1, give each type's data
 * length and add-on length. A data length of zero means the input is used as it is. The correction
 * methods check candidate data on the shared CCommon.bcBarcodeControl and read its DataInvalid and
 * CheckChars, so they overwrite that control's type and data. SetPrintInfo copies one stored
 * layout row into print settings, and CalculateBarcodePageCount uses those settings to count
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Framework.Utils;
using Framework.IO;

using Bokai.Barcodes;
using System.Drawing;

namespace QuickShop
{
	public class CBarcodeProcesses
	{
		/// <summary>
		/// Both tables need the same number of entries, one per enum value starting at 1.
		/// GetCorrectedBarcode also uses their length as the highest type to try.
		/// </summary>
		public static int[] BarcodeDataLengths;
		public static int[] BarcodeAddOnDataLengths;

		static CBarcodeProcesses()
		{
			BarcodeDataLengths = new int[] { 12, 7, 11, 0, 0, 0, 0, 0, 7, 12, 12, 7, 7, 11, 11, 7, 7, 0, 0, 0, 0, 0, 0, 0, 0 };
			BarcodeAddOnDataLengths = new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 0, 2, 5, 2, 5, 2, 5, 2, 5, 0, 0, 0, 0, 0, 0, 0, 0 };
		}

		/// <summary>
		/// Returns data plus add-on digits as one string, right-padded with zeros and then cut. The
		/// pad covers the full data plus add-on length, so a short input is filled with zeros.
		/// </summary>
		public static string GetValidData(BarcodeType BarcodeType, string Barcode)
		{
			// Zero-length types pass through unchanged. Otherwise, with lengths 7 and 2, the input
			// "123" becomes "123000000".
			if (BarcodeDataLengths[(int)BarcodeType - 1] == 0)
			{
				return Barcode;
			}
			else
			{
				return (Barcode + new String('0', BarcodeDataLengths[(int)BarcodeType - 1] + BarcodeAddOnDataLengths[(int)BarcodeType - 1])).Substring(0, BarcodeDataLengths[(int)BarcodeType - 1] + BarcodeAddOnDataLengths[(int)BarcodeType - 1]);
			}
		}

		/// <summary>
		/// Unlike the single-string overload, short data is padded with zeros on the left. The
		/// add-on is taken from the characters right after the data.
		/// </summary>
		public static void GetValidData(BarcodeType BarcodeType, string Barcode, ref string Data, ref string AddOnData)
		{
			if (BarcodeDataLengths[(int)BarcodeType - 1] == 0)
			{
				Data = Barcode;
				AddOnData = "";
				return;
			}
			if (Barcode.Length >= BarcodeDataLengths[(int)BarcodeType - 1])
			{
				Data = Barcode.Substring(0, BarcodeDataLengths[(int)BarcodeType - 1]);
			}
			else
			{
				// A short input is padded to exactly the data length, so the Remove below leaves
				// an empty string and the add-on becomes all zeros. For example, with lengths 7
				// and 2, "123" gives Data "0000123" and AddOnData "00".
				Barcode = new String('0', BarcodeDataLengths[(int)BarcodeType - 1] - Barcode.Length) + Barcode;
				Data = Barcode.Substring(Barcode.Length - BarcodeDataLengths[(int)BarcodeType - 1], BarcodeDataLengths[(int)BarcodeType - 1]);
			}
			Barcode = Barcode.Remove(0, BarcodeDataLengths[(int)BarcodeType - 1]);
			// For a type without an add-on, the length is 0, so this branch always runs and sets
			// AddOnData to "".
			if (Barcode.Length >= BarcodeAddOnDataLengths[(int)BarcodeType - 1])
			{
				AddOnData = Barcode.Substring(0, BarcodeAddOnDataLengths[(int)BarcodeType - 1]);
			}
			else
			{
				Barcode = new String('0', BarcodeAddOnDataLengths[(int)BarcodeType - 1]) + Barcode;
				AddOnData = Barcode.Substring(Barcode.Length - BarcodeAddOnDataLengths[(int)BarcodeType - 1], BarcodeAddOnDataLengths[(int)BarcodeType - 1]);
			}
		}

		/// <summary>
		/// Loads the type first and then the split data, so the control reads the data under the
		/// new type.
		/// </summary>
		public static void SetValidData(BarcodeControl bcBarcodeControl, BarcodeType BarcodeType, string Barcode)
		{
			string Data = "";
			string AddOnData = "";

			bcBarcodeControl.BarcodeType = BarcodeType;

			GetValidData(BarcodeType, Barcode, ref Data, ref AddOnData);
			bcBarcodeControl.Data = Data;
			bcBarcodeControl.AddOnData = AddOnData;
		}

		/// <summary>
		/// A zero-length type is kept. Otherwise the first table entry whose data, one check
		/// position and add-on add up to the input length wins. For example, length 8 gives type 2
		/// and length 10 gives type 12. Any other length falls back to Code128.
		/// </summary>
		public static BarcodeType GetCorrectedBarcodeType(string Barcode, BarcodeType BarcodeType)
		{
			if (BarcodeDataLengths[(int)BarcodeType - 1] == 0)
			{
				return BarcodeType;
			}
			else
			{
				for (int i = 0; i < BarcodeDataLengths.Length; i++)
				{
					if (BarcodeDataLengths[i] != 0)
					{
						if (Barcode.Length == (BarcodeDataLengths[i] + 1 + BarcodeAddOnDataLengths[i]))
						{
							return (BarcodeType)(i + 1);
						}
					}
				}
				return BarcodeType.Code128;
			}
		}

		/// <summary>
		/// Pass IsValid in as any value; it is reset to false here. The result is the input
		/// unchanged unless the control accepts the leading data.
		/// </summary>
		public static string GetCorrectedBarcodeData(string Barcode, BarcodeType BarcodeType, ref bool IsValid)
		{
			string CorrectedBarcode = Barcode;

			IsValid = false;
			if (BarcodeDataLengths[(int)BarcodeType - 1] == 0)
			{
				CCommon.bcBarcodeControl.BarcodeType = BarcodeType;
				CCommon.bcBarcodeControl.Data = Barcode;
				CCommon.bcBarcodeControl.AddOnData = "";
				IsValid = !CCommon.bcBarcodeControl.DataInvalid;
			}
			else
			{
				CCommon.bcBarcodeControl.BarcodeType = BarcodeType;
				if (Barcode.Length >= BarcodeDataLengths[(int)BarcodeType - 1])
				{
					// Only the first data-length characters are checked. Whatever was at the next
					// position is replaced by the control's CheckChars.
					CCommon.bcBarcodeControl.Data = Barcode.Substring(0, BarcodeDataLengths[(int)BarcodeType - 1]);
					if (!CCommon.bcBarcodeControl.DataInvalid)
					{
						IsValid = true;
						CorrectedBarcode = Barcode.Substring(0, BarcodeDataLengths[(int)BarcodeType - 1]) + CCommon.bcBarcodeControl.CheckChars;
						if (BarcodeAddOnDataLengths[(int)BarcodeType - 1] > 0)
						{
							// Characters after the check position are kept as the add-on, then
							// padded with zeros and cut. For example, with lengths 7 and 2,
							// "1234567X8" becomes the 7 digits, the check chars, "8" and then "0".
							if (Barcode.Length > BarcodeDataLengths[(int)BarcodeType - 1] + 1)
							{
								CorrectedBarcode = CorrectedBarcode + Barcode.Substring(BarcodeDataLengths[(int)BarcodeType - 1] + 1);
							}
							CorrectedBarcode = CorrectedBarcode + new String('0', BarcodeAddOnDataLengths[(int)BarcodeType - 1]);
							CorrectedBarcode = CorrectedBarcode.Substring(0, BarcodeDataLengths[(int)BarcodeType - 1] + 1 + BarcodeAddOnDataLengths[(int)BarcodeType - 1]);
						}
					}
				}
			}
			return CorrectedBarcode;
		}

		/// <summary>
		/// Corrects the data for the given type, picks a type from the corrected length, and
		/// corrects again, so IsValid reflects the second pass. When that still fails, every type
		/// from 1 up to the table size is tried with the whole barcode as data. The first one the
		/// control accepts is kept. If none is accepted, IsValid stays false and BarcodeType keeps
		/// the type chosen from length.
		/// </summary>
		public static void GetCorrectedBarcode(ref BarcodeType BarcodeType, ref string Barcode, ref bool IsValid)
		{
			IsValid = false;
			Barcode = GetCorrectedBarcodeData(Barcode, BarcodeType, ref IsValid);
			BarcodeType = GetCorrectedBarcodeType(Barcode, BarcodeType);
			Barcode = GetCorrectedBarcodeData(Barcode, BarcodeType, ref IsValid);
			if (!IsValid)
			{
				CCommon.bcBarcodeControl.AddOnData = Barcode;
				for (BarcodeType Item = (BarcodeType)1; (int)Item <= BarcodeDataLengths.Length; Item++)
				{
					CCommon.bcBarcodeControl.BarcodeType = Item;
					CCommon.bcBarcodeControl.Data = Barcode;
					if ((IsValid = !CCommon.bcBarcodeControl.DataInvalid) == true)
					{
						BarcodeType = Item;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only the data part is padded and cut, with no add-on. For example, with length 7, "12"
		/// becomes "1200000".
		/// </summary>
		public static string GetBarcodeData(string Barcode, BarcodeType BarcodeType)
		{
			if (BarcodeDataLengths[(int)BarcodeType - 1] == 0)
			{
				return Barcode;
			}
			else
			{
				Barcode = Barcode + new String('0', BarcodeDataLengths[(int)BarcodeType - 1]);
				return Barcode.Substring(0, BarcodeDataLengths[(int)BarcodeType - 1]);
			}
		}

		/// <summary>
		/// A horizontal orientation swaps the paper's width and height. One gap is added to the
		/// usable size because n labels need only n - 1 gaps. For example, (100 - 5 + 5) / (30 + 5)
		/// gives 2 columns. Columns and rows are each at least 1. 20 barcodes at 2 by 4 per page
		/// give 3 pages, and a count of 0 gives 0.
		/// </summary>
		public static int CalculateBarcodePageCount(CBarcodePrintInfo PrintInfo, int BarcodeCount)
		{
			float ValidPaperWidth;
			float ValidPaperHeight;

			if (PrintInfo.Orientation == System.Windows.Forms.Orientation.Vertical)
			{
				ValidPaperWidth = PrintInfo.PaperWidth - PrintInfo.LeftSpace + PrintInfo.HorizontalSpace;
				ValidPaperHeight = PrintInfo.PaperHeight - PrintInfo.TopSpace + PrintInfo.VerticalSpace;
			}
			else
			{
				ValidPaperWidth = PrintInfo.PaperHeight - PrintInfo.LeftSpace + PrintInfo.HorizontalSpace;
				ValidPaperHeight = PrintInfo.PaperWidth - PrintInfo.TopSpace + PrintInfo.VerticalSpace;
			}
			int Width = (int)(ValidPaperWidth / (PrintInfo.BarcodeWidth + PrintInfo.HorizontalSpace));
			int Height = (int)(ValidPaperHeight / (PrintInfo.BarcodeHeight + PrintInfo.VerticalSpace));
			if (Width == 0) Width = 1;
			if (Height == 0) Height = 1;
			return (int)Math.Ceiling((float)BarcodeCount / (float)(Width * Height));
		}

		/// <summary>
		/// Each field is unboxed with a direct cast, so every column must hold exactly the cast
		/// type. A double or DBNull value would throw InvalidCastException.
		/// </summary>
		public static void SetPrintInfo(ref CBarcodePrintInfo PrintInfo, DataRow Row)
		{
			PrintInfo.PaperWidth = (float)Row["PaperWidth"];
			PrintInfo.PaperHeight = (float)Row["PaperHeight"];
			PrintInfo.PaperLeftSpace = (float)Row["PaperLeftSpace"];
			PrintInfo.PaperTopSpace = (float)Row["PaperTopSpace"];
			PrintInfo.Orientation = (Orientation)(byte)Row["Orientation"];
			PrintInfo.BarcodeWidth = (float)Row["BarcodeWidth"];
			PrintInfo.BarcodeHeight = (float)Row["BarcodeHeight"];
			PrintInfo.LeftSpace = (float)Row["LeftSpace"];
			PrintInfo.TopSpace = (float)Row["TopSpace"];
			PrintInfo.HorizontalSpace = (float)Row["HorizontalSpace"];
			PrintInfo.VerticalSpace = (float)Row["VerticalSpace"];

			PrintInfo.BarcodeFont = CConverter.ToFont((string)Row["BarcodeFont"]);
			PrintInfo.BarcodeForeColor = new CColor((int)Row["BarcodeForeColor"]);
			// A stored colour of 0 (transparent black) is replaced with opaque black, so text and
			// bars are never drawn invisible. The same rule is applied to each colour below.
			if (PrintInfo.BarcodeForeColor.Argb == 0)
			{
				PrintInfo.BarcodeForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.StockInfoFont = CConverter.ToFont((string)Row["StockInfoFont"]);
			PrintInfo.StockInfoForeColor = new CColor((int)Row["StockInfoForeColor"]);
			if (PrintInfo.StockInfoForeColor.Argb == 0)
			{
				PrintInfo.StockInfoForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.StockPriceFont = CConverter.ToFont((string)Row["StockPriceFont"]);
			PrintInfo.StockPriceForeColor = new CColor((int)Row["StockPriceForeColor"]);
			if (PrintInfo.StockPriceForeColor.Argb == 0)
			{
				PrintInfo.StockPriceForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.StockPriceNameFont = CConverter.ToFont((string)Row["StockPriceNameFont"]);
			PrintInfo.StockPriceNameForeColor = new CColor((int)Row["StockPriceNameForeColor"]);
			if (PrintInfo.StockPriceNameForeColor.Argb == 0)
			{
				PrintInfo.StockPriceNameForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.StockPrice2Font = CConverter.ToFont((string)Row["StockPrice2Font"]);
			PrintInfo.StockPrice2ForeColor = new CColor((int)Row["StockPrice2ForeColor"]);
			if (PrintInfo.StockPrice2ForeColor.Argb == 0)
			{
				PrintInfo.StockPrice2ForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.StockPrice2NameFont = CConverter.ToFont((string)Row["StockPrice2NameFont"]);
			PrintInfo.StockPrice2NameForeColor = new CColor((int)Row["StockPrice2NameForeColor"]);
			if (PrintInfo.StockPrice2NameForeColor.Argb == 0)
			{
				PrintInfo.StockPrice2NameForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.CompanyNameFont = CConverter.ToFont((string)Row["CompanyNameFont"]);
			PrintInfo.CompanyNameForeColor = new CColor((int)Row["CompanyNameForeColor"]);
			if (PrintInfo.CompanyNameForeColor.Argb == 0)
			{
				PrintInfo.CompanyNameForeColor = new CColor(System.Drawing.Color.Black);
			}

			PrintInfo.UsedPrice = (CPriceType)(byte)Row["UsedPrice"];
			PrintInfo.UsedPriceName = (string)Row["UsedPriceName"];
			PrintInfo.UsedPrice2 = (CPriceType)(byte)Row["UsedPrice2"];
			PrintInfo.UsedPrice2Name = (string)Row["UsedPrice2Name"];

			PrintInfo.ShowUpdateDate = (bool)Row["ShowUpdateDate"];
			PrintInfo.ShowStockName = (bool)Row["ShowStockName"];
			PrintInfo.ShowStockName2 = (bool)Row["ShowStockName2"];
			PrintInfo.ShowSpecialCode = (bool)Row["ShowSpecialCode"];
			PrintInfo.ShowGroupName = (bool)Row["ShowGroupName"];
			PrintInfo.ShowColorName = (bool)Row["ShowColorName"];
			PrintInfo.ShowSizeName = (bool)Row["ShowSizeName"];
			
			PrintInfo.ShowStockPrice = (bool)Row["ShowStockPrice"];
			PrintInfo.ShowStockPriceName = (bool)Row["ShowStockPriceName"];
			PrintInfo.ShowStockPrice2 = (bool)Row["ShowStockPrice2"];
			PrintInfo.ShowStockPrice2Name = (bool)Row["ShowStockPrice2Name"];
			PrintInfo.ShowCompanyName = (bool)Row["ShowCompanyName"];
			PrintInfo.ShowStockPicture = (bool)Row["ShowStockPicture"];
			PrintInfo.StockPictureWidth = (float)Row["StockPictureWidth"];
		}
	}
}
