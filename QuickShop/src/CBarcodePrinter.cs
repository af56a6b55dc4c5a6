/*
 * Lays out barcode labels on a page in millimetres. The list overload walks stock cards and their
 * copy counts, places label rectangles left to right and top to bottom, and calls the single-card
 * overload for each copy. The single-card overload draws header text rows, the barcode and the
 * price rows inside that rectangle. The list overload computes the row heights into fields that
 * the single-card overload reads, so the single-card overload needs an earlier list call to have
 * set them. StockCardIndex and ItemIndex hold the position between calls, so a print loop can call
 * once per page until false comes back.
 */
using System.IO;
using System.Collections;
using Bokai.Barcodes;
using System.Drawing;
using System.Windows.Forms;
using Framework.IO;
using Framework.Utils;
using Framework.Drawing;
using Framework.Data;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Exception;

namespace QuickShop
{
	public class CBarcodePrinter
	{
		/// <summary>
		/// One barcode renderer shared by every label: its font, colour, type and data are
		/// overwritten for each label, so labels are drawn one after another.
		/// </summary>
		private BarcodeControl bcBarcodeControl;
		public CBarcodePrintInfo PrintInfo;

		private float StockInfoFontHeight;
		private float StockPriceFontHeight;
		private float StockPriceNameFontHeight;
		private float StockPrice2FontHeight;
		private float StockPrice2NameFontHeight;
		private float PriceHeight;
		private float Price2Height;
		private float CompanyNameFontHeight;

		private float InfoHeights;

		public CBarcodePrinter(BarcodeControl bcBarcodeControl, CBarcodePrintInfo PrintInfo)
		{
			this.bcBarcodeControl = bcBarcodeControl;
			this.PrintInfo = PrintInfo;
		}

		/// <summary>
		/// Rect arrives in pixels. The result is true when the page is full and labels remain, and
		/// false once the last copy of the last card is drawn or the list is used up. The two ref
		/// indices are read as the start position and written back as the resume position.
		/// </summary>
		public bool DrawBarcode(ArrayList alStockCardInfo, Graphics g, RectangleF Rect, ref int StockCardIndex, ref int ItemIndex, bool ToPrinter)
		{
			CStockCardInfo StockCardInfo;

			// The font returned by SetPageUnit for millimetre units goes to the barcode control,
			// and all later coordinates are in millimetres.
			bcBarcodeControl.Font = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.BarcodeFont, ToPrinter);

			// The pixel rectangle is converted to millimetres to match the unit requested on g.
			Rect = new RectangleF(CCommon.PixelToMillimeter((int)Rect.Left), CCommon.PixelToMillimeter((int)Rect.Top), CCommon.PixelToMillimeter((int)Rect.Width), CCommon.PixelToMillimeter((int)Rect.Height));
			RectangleF BarcodeRect;
			float ExceptionLeftSpace = 0;
			float ExceptionTopSpace = 0;
			// When printing, the paper's own left and top spaces are subtracted from the start
			// position. On screen they stay zero.
			if (ToPrinter)
			{
				ExceptionLeftSpace = PrintInfo.PaperLeftSpace;
				ExceptionTopSpace = PrintInfo.PaperTopSpace;
			}
			bcBarcodeControl.ForeColor = PrintInfo.BarcodeForeColor.ToColor();
			StockInfoFontHeight = CCommon.PixelToMillimeter(PrintInfo.StockInfoFont.Height);
			StockPriceFontHeight = CCommon.PixelToMillimeter(PrintInfo.StockPriceFont.Height);
			StockPriceNameFontHeight = CCommon.PixelToMillimeter(PrintInfo.StockPriceNameFont.Height);
			StockPrice2FontHeight = CCommon.PixelToMillimeter(PrintInfo.StockPrice2Font.Height);
			StockPrice2NameFontHeight = CCommon.PixelToMillimeter(PrintInfo.StockPrice2NameFont.Height);
			CompanyNameFontHeight = CCommon.PixelToMillimeter(PrintInfo.CompanyNameFont.Height);
			// A price row is as tall as the taller of its shown price font and its shown name
			// font. For example, a 4 mm price font and a 5 mm name font give 5. A row is 0 when
			// neither is shown, and the single-card overload then skips it.
			PriceHeight = 0;
			if (PrintInfo.ShowStockPrice) PriceHeight = StockPriceFontHeight;
			if (PrintInfo.ShowStockPriceName && !string.IsNullOrEmpty(PrintInfo.UsedPriceName) && PriceHeight < StockPriceNameFontHeight) PriceHeight = StockPriceNameFontHeight;
			Price2Height = 0;
			if (PrintInfo.ShowStockPrice2) Price2Height = StockPrice2FontHeight;
			if (PrintInfo.ShowStockPrice2Name && !string.IsNullOrEmpty(PrintInfo.UsedPrice2Name) && Price2Height < StockPrice2NameFontHeight) Price2Height = StockPrice2NameFontHeight;
			InfoHeights = (
				(PrintInfo.ShowCompanyName || PrintInfo.ShowUpdateDate ? CompanyNameFontHeight : 0) +
				((PrintInfo.ShowSpecialCode || PrintInfo.ShowGroupName || PrintInfo.ShowColorName || PrintInfo.ShowSizeName) ? StockInfoFontHeight : 0) +
				(PrintInfo.ShowStockName ? StockInfoFontHeight : 0) +
				(PrintInfo.ShowStockName2 ? StockInfoFontHeight : 0) +
				PriceHeight + Price2Height
				);

			// Start position of the first label on this page, also used to reset Left and Top when
			// wrapping.
			float Left = Rect.Left + PrintInfo.LeftSpace - ExceptionLeftSpace;
			float Top = Rect.Top + PrintInfo.TopSpace - ExceptionTopSpace;

			for (int i = StockCardIndex; i < alStockCardInfo.Count; i++)
			{
				// The position is written back before drawing, so it is correct whenever the
				// method returns.
				StockCardIndex = i;
				StockCardInfo = (CStockCardInfo)alStockCardInfo[i];
				for (int j = ItemIndex; j < StockCardInfo.Amount; j++)
				{
					// Pointing at the next copy before drawing lets a page break resume with the
					// copy after the one just drawn.
					ItemIndex = j + 1;
					// A picture is only drawn when it is enabled, has a positive width and its
					// file exists; otherwise the barcode takes the full label width.
					if (PrintInfo.ShowStockPicture && PrintInfo.StockPictureWidth > 0 && File.Exists(StockCardInfo.PictureFileName))
					{
						// A picture nearly as wide as the label is cut to a third of it, and this
						// change is stored in PrintInfo for later labels. For example, with
						// BarcodeWidth 40 and picture 45, 45 - 4 = 41 ≥ 40, so the picture becomes
						// 13.33.
						if (PrintInfo.StockPictureWidth - (PrintInfo.BarcodeWidth / 10) >= PrintInfo.BarcodeWidth)
						{
							PrintInfo.StockPictureWidth = PrintInfo.BarcodeWidth / 3;
						}
						BarcodeRect = new RectangleF(
							Left + PrintInfo.StockPictureWidth,
							Top,
							PrintInfo.BarcodeWidth - PrintInfo.StockPictureWidth,
							PrintInfo.BarcodeHeight
							);
						RectangleF PictureRect = new RectangleF(
							Left,
							Top,
							PrintInfo.StockPictureWidth,
							PrintInfo.BarcodeHeight
							);
						// The image is disposed right after painting. When loading gives null, the
						// picture area is left blank.
						Image StockPicture = CCommon.LoadImage(StockCardInfo.PictureFileName);
						if (StockPicture != null)
						{
							CDrawingHelper.PaintImage(g, StockPicture, PictureRect, true, false);
							StockPicture.Dispose();
						}
					}
					else
					{
						BarcodeRect = new RectangleF(
							Left,
							Top,
							PrintInfo.BarcodeWidth,
							PrintInfo.BarcodeHeight
							);
					}

					DrawBarcode(StockCardInfo, g, BarcodeRect, ToPrinter);

					// The last copy of the last card ends the run with no further page.
					if (i == alStockCardInfo.Count - 1 && j == StockCardInfo.Amount - 1) return false;

					// This checks whether another label would still fit after this one. For
					// example, with Rect.Width 100, BarcodeWidth 30, HorizontalSpace 5 and Left
					// 10: 10 + 65 = 75 fits, so Left becomes 45; then 45 + 65 = 110 does not fit,
					// so the next label wraps to a new row.
					if (Left + (PrintInfo.BarcodeWidth * 2 + PrintInfo.HorizontalSpace) > Rect.Width)
					{
						Left = Rect.Left + PrintInfo.LeftSpace - ExceptionLeftSpace;

						// When no further row fits, the page is full. The method returns true, and
						// the indices already point at the next label.
						if (Top + (PrintInfo.BarcodeHeight * 2 + PrintInfo.VerticalSpace) > Rect.Height)
						{
							Top = Rect.Top + PrintInfo.TopSpace - ExceptionTopSpace;
							return true;
						}
						else
						{
							Top = Top + PrintInfo.BarcodeHeight + PrintInfo.VerticalSpace;
						}
					}
					else
					{
						Left = Left + PrintInfo.BarcodeWidth + PrintInfo.HorizontalSpace;
					}
				}
				// When the loop started with ItemIndex equal to Amount, after a page break on a
				// card's last copy, the inner loop does nothing and this reset moves on to the
				// next card.
				ItemIndex = 0;
			}
			return false;
		}

		/// <summary>
		/// Draws one label inside Rect, in millimetres, from top to bottom. Each shown text row
		/// moves Top down by the same font height the list overload counted. The price heights come
		/// from the fields that overload set.
		/// </summary>
		public void DrawBarcode(CStockCardInfo StockCardInfo, Graphics g, RectangleF Rect, bool ToPrinter)
		{
			float Top = Rect.Top;
			// The label's fonts as this page draws them; the row heights above come from the set ones.
			CBarcodePrintInfo PrintInfo = this.PrintInfo;
			PrintInfo.CompanyNameFont = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.CompanyNameFont, ToPrinter);
			PrintInfo.StockInfoFont = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.StockInfoFont, ToPrinter);
			PrintInfo.StockPriceFont = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.StockPriceFont, ToPrinter);
			PrintInfo.StockPriceNameFont = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.StockPriceNameFont, ToPrinter);
			PrintInfo.StockPrice2Font = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.StockPrice2Font, ToPrinter);
			PrintInfo.StockPrice2NameFont = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.StockPrice2NameFont, ToPrinter);

			// Header text is clipped to the label so long names do not spill into neighbouring
			// labels.
			g.SetClip(Rect);
			try
			{
				string str;
				// With both the company name and the date shown, the name is left-aligned and the
				// date right-aligned on one row. With only the name shown, it is centred.
				if ((PrintInfo.ShowCompanyName && !string.IsNullOrEmpty(CCommon.BranchInfo.BranchName)) || PrintInfo.ShowUpdateDate)
				{
					if (PrintInfo.ShowCompanyName && !PrintInfo.ShowUpdateDate)
					{
						g.DrawString(CCommon.BranchInfo.BranchName, PrintInfo.CompanyNameFont, new SolidBrush(PrintInfo.CompanyNameForeColor.ToColor()), CCommon.GetAlignedPosition(CCommon.BranchInfo.BranchName, Rect.Left + (Rect.Width / 2), PrintInfo.CompanyNameFont, g, HorizontalAlignment.Center), Top);
					}
					else if (PrintInfo.ShowCompanyName)
					{
						g.DrawString(CCommon.BranchInfo.BranchName, PrintInfo.CompanyNameFont, new SolidBrush(PrintInfo.CompanyNameForeColor.ToColor()), Rect.Left, Top);
					}
					if (PrintInfo.ShowUpdateDate)
					{
						str = StockCardInfo.UpdateDateTime.ToShortDateString();
						g.DrawString(str, PrintInfo.CompanyNameFont, new SolidBrush(PrintInfo.CompanyNameForeColor.ToColor()), CCommon.GetRightAlignedPosition(str, Rect.Right, PrintInfo.CompanyNameFont, g), Top);
					}

					Top = Top + CompanyNameFontHeight;
				}
				if (PrintInfo.ShowSpecialCode ||
					PrintInfo.ShowGroupName ||
					PrintInfo.ShowColorName ||
					PrintInfo.ShowSizeName)
				{
					if (PrintInfo.ShowSpecialCode)
					{
						g.DrawString(StockCardInfo.SpecialCode, PrintInfo.StockInfoFont, new SolidBrush(PrintInfo.StockInfoForeColor.ToColor()), Rect.Left, Top);
					}
					if (PrintInfo.ShowGroupName)
					{
						g.DrawString(StockCardInfo.GroupName, PrintInfo.StockInfoFont, new SolidBrush(PrintInfo.StockInfoForeColor.ToColor()), Rect.Left, Top);
					}

					// Colour and size are joined as, for example, "Red / M", and right-aligned.
					// When both are empty, nothing is drawn on the right.
					str = "";
					if (PrintInfo.ShowColorName)
					{
						str = StockCardInfo.ColorName;
					}
					if (PrintInfo.ShowSizeName)
					{
						if (!string.IsNullOrEmpty(str)) str = str + " / ";
						str = str + StockCardInfo.SizeName;
					}
					if (!string.IsNullOrEmpty(str))
					{
						g.DrawString(str, PrintInfo.StockInfoFont, new SolidBrush(PrintInfo.StockInfoForeColor.ToColor()), CCommon.GetRightAlignedPosition(str, Rect.Right, PrintInfo.StockInfoFont, g), Top);
					}

					Top = Top + StockInfoFontHeight;
				}
				if (PrintInfo.ShowStockName)
				{
					g.DrawString(StockCardInfo.StockName, PrintInfo.StockInfoFont, new SolidBrush(PrintInfo.StockInfoForeColor.ToColor()), Rect.Left, Top);

					Top = Top + StockInfoFontHeight;
				}
				if (PrintInfo.ShowStockName2)
				{
					g.DrawString(StockCardInfo.StockName2, PrintInfo.StockInfoFont, new SolidBrush(PrintInfo.StockInfoForeColor.ToColor()), Rect.Left, Top);

					Top = Top + StockInfoFontHeight;
				}
				g.ResetClip();

				// The new clip starts below the header rows, so the raised top part of the barcode
				// drawing is hidden behind them.
				g.SetClip(new RectangleF(Rect.Left, Top, Rect.Width, Rect.Height));

				CBarcodeProcesses.SetValidData(bcBarcodeControl, StockCardInfo.BarcodeType, StockCardInfo.Barcode);

				// The barcode box starts a third of the label height above the label and ends
				// above the price rows. For example, with Top 10, Height 30 and price rows of 5 in
				// total, the box runs from 0 to 35, which leaves 40 - 35 = 5 for prices.
				RectangleF BarcodeRect = new RectangleF(Rect.Left, Rect.Top - (Rect.Height / 3), Rect.Width, Rect.Height + (Rect.Height / 3) - (PriceHeight + Price2Height));
				bcBarcodeControl.Draw(g, BarcodeRect, bcBarcodeControl.DrawFlagsFromProperties | BarcodeDrawFlags.SkipCalculateSizes, null);

				// The clip goes back to the whole label for the price rows.
				g.SetClip(Rect);
				Top = BarcodeRect.Bottom;
				// Each price is right-aligned with its currency code, and its name is left-aligned
				// on the same row.
				if (PriceHeight > 0)
				{
					if (PrintInfo.ShowStockPrice)
					{
						str = CConverter.ToCurrencyString(StockCardInfo.StockPrice, null) + " " + StockCardInfo.CurrencyCode;
						g.DrawString(str, PrintInfo.StockPriceFont, new SolidBrush(PrintInfo.StockPriceForeColor.ToColor()), CCommon.GetRightAlignedPosition(str, Rect.Right, PrintInfo.StockPriceFont, g), Top);
					}
					if (PrintInfo.ShowStockPriceName && !string.IsNullOrEmpty(PrintInfo.UsedPriceName))
					{
						g.DrawString(PrintInfo.UsedPriceName, PrintInfo.StockPriceNameFont, new SolidBrush(PrintInfo.StockPriceNameForeColor.ToColor()), Rect.Left, Top);
					}

					Top = Top + PriceHeight;
				}
				if (Price2Height > 0)
				{
					if (PrintInfo.ShowStockPrice2)
					{
						str = CConverter.ToCurrencyString(StockCardInfo.StockPrice2, null) + " " + StockCardInfo.CurrencyCode2;
						g.DrawString(str, PrintInfo.StockPrice2Font, new SolidBrush(PrintInfo.StockPrice2ForeColor.ToColor()), CCommon.GetRightAlignedPosition(str, Rect.Right, PrintInfo.StockPrice2Font, g), Top);
					}
					if (PrintInfo.ShowStockPrice2Name && !string.IsNullOrEmpty(PrintInfo.UsedPrice2Name))
					{
						g.DrawString(PrintInfo.UsedPrice2Name, PrintInfo.StockPrice2NameFont, new SolidBrush(PrintInfo.StockPrice2NameForeColor.ToColor()), Rect.Left, Top);
					}

					Top = Top + Price2Height;
				}
			}
			finally
			{
				// Clearing the clip even when drawing throws keeps g usable for the next label or
				// caller.
				g.ResetClip();
			}
		}
	}
}
