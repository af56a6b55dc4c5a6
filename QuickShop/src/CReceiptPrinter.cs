/*
 * Draws one page of a receipt or invoice onto a Graphics surface and is called once per page until
 * it returns false. DrawReceipt places header fields at fixed layout positions, then prints as
 * many detail rows as fit, then the VAT breakdown, the payments and the totals block, each of
 * which may sit at a fixed spot or follow the last detail row. Progress is kept by the caller
 * through ref parameters: DetailIndex marks the next unprinted row, and the three flags mark which
 * closing sections are done. GetDetailColumnWidth bounds the wrap rectangle of each text column,
 * and ConvertToTotalString formats money amounts in the totals.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Drawing;
using Utils = Framework.Utils;

namespace QuickShop
{
	public class CReceiptPrinter
	{
		/// <summary>
		/// Returns how wide a text column starting at Left may be: the distance from Left to the
		/// nearest enabled text column that starts to its right, or to PaperWidth if there is none.
		/// Only the ten columns tested here act as boundaries, so right-aligned numeric columns
		/// such as price or amount never cut a text column short. Example: PaperWidth 80, Left 10,
		/// unit name enabled at 50, discount percentages enabled at 60: result goes 80 → 50, stays
		/// 50 because 60 is not below 50, and 40 is returned.
		/// </summary>
		public static float GetDetailColumnWidth(CReceiptPrintInfo PrintInfo,float Left)
		{
			// Starts from the full paper width so that the rightmost text column may run to the
			// edge of the paper.
			float result = PrintInfo.PaperWidth;

			// This first test has no comparison with result because result still holds PaperWidth
			// here; every later test keeps the smaller of the current bound and its column's
			// start.
			if(PrintInfo.ShowBarcode && Left < PrintInfo.BarcodeLeft)
				result = PrintInfo.BarcodeLeft;
			// Each test needs the column enabled, strictly right of Left (so the column never
			// bounds itself), and nearer than the bound found so far.
			if(PrintInfo.ShowSerialNo && Left < PrintInfo.SerialNoLeft && result > PrintInfo.SerialNoLeft)
				result = PrintInfo.SerialNoLeft;
			if(PrintInfo.ShowStockName && Left < PrintInfo.StockNameLeft && result > PrintInfo.StockNameLeft)
				result = PrintInfo.StockNameLeft;
			if(PrintInfo.ShowExtraInfo && Left < PrintInfo.ExtraInfoLeft && result > PrintInfo.ExtraInfoLeft)
				result = PrintInfo.ExtraInfoLeft;
			if(PrintInfo.ShowSpecialCode && Left < PrintInfo.SpecialCodeLeft && result > PrintInfo.SpecialCodeLeft)
				result = PrintInfo.SpecialCodeLeft;
			if(PrintInfo.ShowGroupName && Left < PrintInfo.GroupNameLeft && result > PrintInfo.GroupNameLeft)
				result = PrintInfo.GroupNameLeft;
			if(PrintInfo.ShowColorName && Left < PrintInfo.ColorNameLeft && result > PrintInfo.ColorNameLeft)
				result = PrintInfo.ColorNameLeft;
			if(PrintInfo.ShowSizeName && Left < PrintInfo.SizeNameLeft && result > PrintInfo.SizeNameLeft)
				result = PrintInfo.SizeNameLeft;
			if(PrintInfo.ShowUnitName && Left < PrintInfo.UnitNameLeft && result > PrintInfo.UnitNameLeft)
				result = PrintInfo.UnitNameLeft;
			if(PrintInfo.ShowDiscountPercentages && Left < PrintInfo.DiscountPercentagesLeft && result > PrintInfo.DiscountPercentagesLeft)
				result = PrintInfo.DiscountPercentagesLeft;

			// Width is measured from Left, not from zero; if no column lies right of Left and Left
			// is beyond PaperWidth, the result is negative.
			return result - Left;
		}

		/// <summary>
		/// Draws one page and returns true when another page is needed. DetailIndex enters as the
		/// first row to print on this page and leaves as the first row not yet printed.
		/// VATAllocationsDrawed, PaymentsDrawed and TotalsDrawed carry between calls which closing
		/// sections are already done. An early return true leaves DetailIndex and the flags ready
		/// for the next call. ToPrinter decides whether the printer's paper offsets are subtracted
		/// from every position.
		/// </summary>
		public static bool DrawReceipt(CReceiptInfo ReceiptInfo,CReceiptPrintInfo PrintInfo,Graphics g,ref int DetailIndex,
			ref bool VATAllocationsDrawed,ref bool PaymentsDrawed,ref bool TotalsDrawed,bool ToPrinter)
		{
			// Totals, VAT allocations and per-row values are recalculated on every page, using the
			// rounding and row-discount settings of the layout.
			ReceiptInfo.CalculateValues(PrintInfo.ZeroAfterVisibleDecimalPlaces,PrintInfo.ApplyDiscountToRows);

			// The font returned by the helper replaces PrintInfo.Font, and every DrawString below
			// uses it, so this step has to come before any drawing.
			PrintInfo.Font = Framework.Drawing.CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Millimeter, PrintInfo.Font, ToPrinter);

			// BeginIndex keeps the first row of this page; the row positions, the carried-over
			// total and the "nothing printed yet on this page" checks below all compare
			// DetailIndex against it.
			int BeginIndex = DetailIndex;
			// Count stays 0 unless the details section runs, which makes the final page test pass
			// at once when details are hidden.
			int Count = 0;
			float PaperLeftSpace = 0;
			float PaperTopSpace = 0;
			// When drawing to a printer, the configured paper offsets are subtracted from every
			// position. Otherwise the layout coordinates are used unchanged.
			if(ToPrinter)
			{
				PaperLeftSpace = PrintInfo.PaperLeftSpace;
				PaperTopSpace = PrintInfo.PaperTopSpace;
			}

			// Forces the details area to hold at least one row. Without this, the first row of
			// every page would fail the fit test, DetailIndex would never move, and each call
			// would return true again. Note that this writes back into PrintInfo.
			if(PrintInfo.DetailsBottom < PrintInfo.DetailsTop + PrintInfo.RowHeight)
				PrintInfo.DetailsBottom = PrintInfo.DetailsTop + PrintInfo.RowHeight;

			ArrayList Details = ReceiptInfo.Details;
			// With grouping on, DetailIndex and Count refer to positions in the grouped list, not
			// in ReceiptInfo.Details; grouping is redone on every call.
			if(PrintInfo.GroupDetails)
				Details = ReceiptInfo.GroupReceiptDetails(Details,PrintInfo.ZeroAfterVisibleDecimalPlaces);

			// Header fields are drawn on every page, each at its own configured position, with no
			// dependency on the row count.
			if(PrintInfo.ShowCurrentName)
				g.DrawString(ReceiptInfo.CurrentName,PrintInfo.Font,Brushes.Black,PrintInfo.CurrentNameLeft - PaperLeftSpace,PrintInfo.CurrentNameTop - PaperTopSpace);
			if(PrintInfo.ShowConcerned)
				g.DrawString(ReceiptInfo.Concerned,PrintInfo.Font,Brushes.Black,PrintInfo.ConcernedLeft - PaperLeftSpace,PrintInfo.ConcernedTop - PaperTopSpace);

			if(PrintInfo.ShowAddress)
				g.DrawString(ReceiptInfo.Address,PrintInfo.Font,Brushes.Black,PrintInfo.AddressLeft - PaperLeftSpace,PrintInfo.AddressTop - PaperTopSpace);
			if(PrintInfo.ShowPostCode)
				g.DrawString(ReceiptInfo.PostCode,PrintInfo.Font,Brushes.Black,PrintInfo.PostCodeLeft - PaperLeftSpace,PrintInfo.PostCodeTop - PaperTopSpace);
			if(PrintInfo.ShowDistrict)
				g.DrawString(ReceiptInfo.District,PrintInfo.Font,Brushes.Black,PrintInfo.DistrictLeft - PaperLeftSpace,PrintInfo.DistrictTop - PaperTopSpace);
			if(PrintInfo.ShowCity)
				g.DrawString(ReceiptInfo.City,PrintInfo.Font,Brushes.Black,PrintInfo.CityLeft - PaperLeftSpace,PrintInfo.CityTop - PaperTopSpace);
			if(PrintInfo.ShowTaxDepartment)
				g.DrawString(ReceiptInfo.TaxDepartment,PrintInfo.Font,Brushes.Black,PrintInfo.TaxDepartmentLeft - PaperLeftSpace,PrintInfo.TaxDepartmentTop - PaperTopSpace);
			if(PrintInfo.ShowTaxNo)
				g.DrawString(ReceiptInfo.TaxNo,PrintInfo.Font,Brushes.Black,PrintInfo.TaxNoLeft - PaperLeftSpace,PrintInfo.TaxNoTop - PaperTopSpace);

			if(PrintInfo.ShowReceiptNoLabel)
				g.DrawString("Fiş No",PrintInfo.Font,Brushes.Black,PrintInfo.ReceiptNoLabelLeft - PaperLeftSpace,PrintInfo.ReceiptNoLabelTop - PaperTopSpace);
			// Values use their configured Left as the anchor for CCommon.GetRightAlignedPosition,
			// which returns the x to draw at; the label strings to the left are drawn at their
			// Left as is.
			if(PrintInfo.ShowReceiptNo)
				g.DrawString(ReceiptInfo.ReceiptNo.ToString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.ReceiptNo.ToString(),PrintInfo.ReceiptNoLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.ReceiptNoTop - PaperTopSpace);
			if(PrintInfo.ShowReceiptDateLabel)
				g.DrawString("Fiş Tarihi",PrintInfo.Font,Brushes.Black,PrintInfo.ReceiptDateLabelLeft - PaperLeftSpace,PrintInfo.ReceiptDateLabelTop - PaperTopSpace);
			if(PrintInfo.ShowReceiptDate)
				g.DrawString(ReceiptInfo.ReceiptDateTime.ToShortDateString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.ReceiptDateTime.ToShortDateString(),PrintInfo.ReceiptDateLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.ReceiptDateTop - PaperTopSpace);

			if(PrintInfo.ShowReceiptTimeLabel)
				g.DrawString("Fiş Saati",PrintInfo.Font,Brushes.Black,PrintInfo.ReceiptTimeLabelLeft - PaperLeftSpace,PrintInfo.ReceiptTimeLabelTop - PaperTopSpace);
			if(PrintInfo.ShowReceiptTime)
				g.DrawString(ReceiptInfo.ReceiptDateTime.ToShortTimeString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.ReceiptDateTime.ToShortTimeString(),PrintInfo.ReceiptTimeLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.ReceiptTimeTop - PaperTopSpace);


			if(PrintInfo.ShowDocumentNoLabel)
				g.DrawString("Fatura No",PrintInfo.Font,Brushes.Black,PrintInfo.DocumentNoLabelLeft - PaperLeftSpace,PrintInfo.DocumentNoLabelTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentNo)
				g.DrawString(ReceiptInfo.DocumentNo.ToString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.DocumentNo.ToString(),PrintInfo.DocumentNoLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DocumentNoTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentDateLabel)
				g.DrawString("Fatura Tarihi",PrintInfo.Font,Brushes.Black,PrintInfo.DocumentDateLabelLeft - PaperLeftSpace,PrintInfo.DocumentDateLabelTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentDate)
				g.DrawString(ReceiptInfo.DocumentDateTime.ToShortDateString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.DocumentDateTime.ToShortDateString(),PrintInfo.DocumentDateLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DocumentDateTop - PaperTopSpace);

			if(PrintInfo.ShowDocumentTimeLabel)
				g.DrawString("Fatura Saati",PrintInfo.Font,Brushes.Black,PrintInfo.DocumentTimeLabelLeft - PaperLeftSpace,PrintInfo.DocumentTimeLabelTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentTime)
				g.DrawString(ReceiptInfo.DocumentDateTime.ToShortTimeString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.DocumentDateTime.ToShortTimeString(),PrintInfo.DocumentTimeLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DocumentTimeTop - PaperTopSpace);


			if(PrintInfo.ShowDocumentNo2Label)
				g.DrawString("İrsaliye No",PrintInfo.Font,Brushes.Black,PrintInfo.DocumentNo2LabelLeft - PaperLeftSpace,PrintInfo.DocumentNo2LabelTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentNo2)
				g.DrawString(ReceiptInfo.DocumentNo2.ToString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.DocumentNo2.ToString(),PrintInfo.DocumentNo2Left - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DocumentNo2Top - PaperTopSpace);
			if(PrintInfo.ShowDocumentDate2Label)
				g.DrawString("İrsaliye Tarihi",PrintInfo.Font,Brushes.Black,PrintInfo.DocumentDate2LabelLeft - PaperLeftSpace,PrintInfo.DocumentDate2LabelTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentDate2)
				g.DrawString(ReceiptInfo.DocumentDateTime2.ToShortDateString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.DocumentDateTime2.ToShortDateString(),PrintInfo.DocumentDate2Left - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DocumentDate2Top - PaperTopSpace);

			if(PrintInfo.ShowDocumentTime2Label)
				g.DrawString("İrsaliye Saati",PrintInfo.Font,Brushes.Black,PrintInfo.DocumentTime2LabelLeft - PaperLeftSpace,PrintInfo.DocumentTime2LabelTop - PaperTopSpace);
			if(PrintInfo.ShowDocumentTime2)
				g.DrawString(ReceiptInfo.DocumentDateTime2.ToShortTimeString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.DocumentDateTime2.ToShortTimeString(),PrintInfo.DocumentTime2Left - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DocumentTime2Top - PaperTopSpace);


			if(PrintInfo.ShowSendDateLabel)
				g.DrawString("Sevk Tarihi",PrintInfo.Font,Brushes.Black,PrintInfo.SendDateLabelLeft - PaperLeftSpace,PrintInfo.SendDateLabelTop - PaperTopSpace);
			if(PrintInfo.ShowSendDate)
				g.DrawString(ReceiptInfo.SendDateTime.ToShortDateString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.SendDateTime.ToShortDateString(),PrintInfo.SendDateLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.SendDateTop - PaperTopSpace);
			if(PrintInfo.ShowSendTimeLabel)
				g.DrawString("Sevk Saati",PrintInfo.Font,Brushes.Black,PrintInfo.SendTimeLabelLeft - PaperLeftSpace,PrintInfo.SendTimeLabelTop - PaperTopSpace);
			if(PrintInfo.ShowSendTime)
				g.DrawString(ReceiptInfo.SendDateTime.ToShortTimeString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ReceiptInfo.SendDateTime.ToShortTimeString(),PrintInfo.SendTimeLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.SendTimeTop - PaperTopSpace);

			if(PrintInfo.ShowUserNoNameLabel)
				g.DrawString("Kasiyer No / Adı",PrintInfo.Font,Brushes.Black,PrintInfo.UserNoNameLabelLeft - PaperLeftSpace,PrintInfo.UserNoNameLabelTop - PaperTopSpace);
			// The number and name are joined with " - " into one string at a single position.
			if(PrintInfo.ShowUserNoName)
				g.DrawString(ReceiptInfo.UserNo.ToString()+" - "+ReceiptInfo.UserName,PrintInfo.Font,Brushes.Black,PrintInfo.UserNoNameLeft - PaperLeftSpace,PrintInfo.UserNoNameTop - PaperTopSpace);

			if(PrintInfo.ShowPersonnelNoNameLabel)
				g.DrawString("Satıcı No / Adı",PrintInfo.Font,Brushes.Black,PrintInfo.PersonnelNoNameLabelLeft - PaperLeftSpace,PrintInfo.PersonnelNoNameLabelTop - PaperTopSpace);
			if(PrintInfo.ShowPersonnelNoName)
				g.DrawString(ReceiptInfo.PersonnelNo.ToString()+" - "+ReceiptInfo.PersonnelName,PrintInfo.Font,Brushes.Black,PrintInfo.PersonnelNoNameLeft - PaperLeftSpace,PrintInfo.PersonnelNoNameTop - PaperTopSpace);

			// y holds the top of the row being drawn. y2 is the base offset for sections that may
			// follow the details; it is still 0 while the finally block below runs.
			float y = 0;
			float y2 = 0;
			// The try/finally makes the page totals in the finally block print both when the row
			// loop ends and when it returns early because the page is full.
			if(PrintInfo.ShowDetails)
			{
				try
				{
					// Pen widths and coordinates are in the page unit set above; this line uses
					// the layout values without the paper offsets.
					if(PrintInfo.ShowDetailStartLine)
					{
						Pen p = new Pen(Color.Black,0.2f);
						g.DrawLine(p,new PointF(PrintInfo.DetailStartLineLeft,PrintInfo.DetailStartLineTop),new PointF(PrintInfo.DetailStartLineLeft + PrintInfo.DetailStartLineWidth,PrintInfo.DetailStartLineTop));
						p.Dispose();
					}

					// Column headings all share DetailsLabelTop; numeric headings are
					// right-aligned to the same anchor as their values so that heading and figures
					// line up.
					if(PrintInfo.ShowBarcodeLabel)
						g.DrawString("Kodu",PrintInfo.Font,Brushes.Black,PrintInfo.BarcodeLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowSerialNoLabel)
						g.DrawString("Seri No",PrintInfo.Font,Brushes.Black,PrintInfo.SerialNoLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowStockNameLabel)
						g.DrawString("Ürün Adı",PrintInfo.Font,Brushes.Black,PrintInfo.StockNameLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowExtraInfoLabel)
						g.DrawString(CCommon.SystemSettings.ExtraInfoCaption,PrintInfo.Font,Brushes.Black,PrintInfo.ExtraInfoLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowSpecialCodeLabel)
						g.DrawString("Özel Kodu",PrintInfo.Font,Brushes.Black,PrintInfo.SpecialCodeLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowGroupNameLabel)
						g.DrawString("Grubu",PrintInfo.Font,Brushes.Black,PrintInfo.GroupNameLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowColorNameLabel)
						g.DrawString("Rengi",PrintInfo.Font,Brushes.Black,PrintInfo.ColorNameLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowSizeNameLabel)
						g.DrawString("Boyutu",PrintInfo.Font,Brushes.Black,PrintInfo.SizeNameLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowAmountLabel)
						g.DrawString("Miktarı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Miktarı",PrintInfo.AmountLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowUnitNameLabel)
						g.DrawString("Birimi",PrintInfo.Font,Brushes.Black,PrintInfo.UnitNameLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);

					if(PrintInfo.ShowPriceLabel)
						g.DrawString("Fiyatı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Fiyatı",PrintInfo.PriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowNetPriceLabel)
						g.DrawString("N.Fiyatı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("N.Fiyatı",PrintInfo.NetPriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowVATLabel)
						g.DrawString("KDV",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("KDV",PrintInfo.VATLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowDiscountPercentagesLabel)
						g.DrawString("İndirim Yüzdeleri",PrintInfo.Font,Brushes.Black,PrintInfo.DiscountPercentagesLeft - PaperLeftSpace,PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowDiscountLabel_)
						g.DrawString("İndirim Tutarı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("İndirim Tutarı",PrintInfo.DiscountLeft_ - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowTotalDiscountLabel_)
						g.DrawString("Toplam İndirim Tutarı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Toplam İndirim Tutarı",PrintInfo.TotalDiscountLeft_ - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowVATPriceLabel)
						g.DrawString("KDV Tutarı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("KDV Tutarı",PrintInfo.VATPriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowTotalVATLabel_)
						g.DrawString("Toplam KDV Tutarı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Toplam KDV Tutarı",PrintInfo.TotalVATLeft_ - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowTotalPriceLabel_)
						g.DrawString("Toplam Tutar",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Toplam Tutar",PrintInfo.TotalPriceLeft_ - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);
					if(PrintInfo.ShowNetTotalPriceLabel_)
						g.DrawString("N.Toplam Tutar",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("N.Toplam Tutar",PrintInfo.NetTotalPriceLeft_ - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DetailsLabelTop);

	

					// Count is the row total of the list actually being printed (grouped or not),
					// and the final return compares DetailIndex with it.
					Count = Details.Count;

					// Starts from the first row not printed on an earlier page; when DetailIndex
					// is already at or past Count, no rows are drawn.
					for(int i=DetailIndex;i<Details.Count;i++)
					{
						CDetailInfo DetailInfo = (CDetailInfo)Details[i];

						// At the top of each pass DetailIndex still equals i, so the row's offset
						// is (i - BeginIndex) rows below DetailsTop. Example: DetailsTop 50,
						// RowHeight 5, BeginIndex 0, no offset: rows sit at 50, 55, 60 and so on.
						y = PrintInfo.DetailsTop - PaperTopSpace + (DetailIndex - BeginIndex) * PrintInfo.RowHeight;
						// The page is full once a row's bottom would pass DetailsBottom; returning
						// here leaves DetailIndex on this unprinted row so that it starts the next
						// page. With DetailsBottom 80 in the example above, the row at 75 fits (75
						// + 5 = 80), the one at 80 does not, so six rows print.
						if(y + PrintInfo.RowHeight > PrintInfo.DetailsBottom - PaperTopSpace)
							return true;

						// DetailIndex moves past the row before it is drawn, so the finally
						// block's running total includes this row even if drawing it throws.
						DetailIndex = i+1;

						// Text columns are drawn into a rectangle one row high and as wide as
						// GetDetailColumnWidth allows, so long text wraps or is cut instead of
						// running into the next column.
						if(PrintInfo.ShowBarcode)
							g.DrawString(DetailInfo.Barcode,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.BarcodeLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.BarcodeLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowSerialNo)
							g.DrawString(DetailInfo.SerialNo,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.SerialNoLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.SerialNoLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowStockName)
							g.DrawString(DetailInfo.StockName,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.StockNameLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.StockNameLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowExtraInfo)
							g.DrawString(DetailInfo.ExtraInfo,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.ExtraInfoLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.ExtraInfoLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowSpecialCode)
							g.DrawString(DetailInfo.SpecialCode,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.SpecialCodeLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.SpecialCodeLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowGroupName)
							g.DrawString(DetailInfo.GroupName,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.GroupNameLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.GroupNameLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowColorName)
							g.DrawString(DetailInfo.ColorName,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.ColorNameLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.ColorNameLeft),PrintInfo.RowHeight));
						if(PrintInfo.ShowSizeName)
							g.DrawString(DetailInfo.SizeName,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.SizeNameLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.SizeNameLeft),PrintInfo.RowHeight));
						// Numeric columns are drawn at a single right-aligned point instead of a
						// rectangle, so they are not clipped and do not bound the text columns.
						if(PrintInfo.ShowAmount)
							g.DrawString(CCommon.GetAmountText(DetailInfo.Amount),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(CCommon.GetAmountText(DetailInfo.Amount),PrintInfo.AmountLeft - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowUnitName)
							g.DrawString(DetailInfo.UnitName,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.UnitNameLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.UnitNameLeft),PrintInfo.RowHeight));

						if(PrintInfo.ShowPrice)
							g.DrawString(Utils.CConverter.ToCurrencyString(DetailInfo.Price_),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(DetailInfo.Price_),PrintInfo.PriceLeft - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowNetPrice)
							g.DrawString(Utils.CConverter.ToCurrencyString(DetailInfo.NetPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(DetailInfo.NetPrice),PrintInfo.NetPriceLeft - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowVAT)
							g.DrawString(DetailInfo.VAT.ToString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(DetailInfo.VAT.ToString(),PrintInfo.VATLeft - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowDiscountPercentages)
							g.DrawString(DetailInfo.DiscountPercentages,PrintInfo.Font,Brushes.Black,new RectangleF((PrintInfo.DiscountPercentagesLeft - PaperLeftSpace),y,GetDetailColumnWidth(PrintInfo,PrintInfo.DiscountPercentagesLeft),PrintInfo.RowHeight));

						if(PrintInfo.ShowDiscount_)
							g.DrawString(Utils.CConverter.ToCurrencyString(DetailInfo.Discount),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(DetailInfo.Discount),PrintInfo.DiscountLeft_ - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowTotalDiscount_)
							g.DrawString(Utils.CConverter.ToCurrencyString(DetailInfo.TotalDiscount),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(DetailInfo.TotalDiscount),PrintInfo.TotalDiscountLeft_ - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowVATPrice)
							g.DrawString(Utils.CConverter.ToCurrencyString(DetailInfo.VATPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(DetailInfo.VATPrice),PrintInfo.VATPriceLeft - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowTotalVAT_)
							g.DrawString(Utils.CConverter.ToCurrencyString(DetailInfo.TotalVAT),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(DetailInfo.TotalVAT),PrintInfo.TotalVATLeft_ - PaperLeftSpace,PrintInfo.Font,g),y);
						// Row totals use ConvertToTotalString, which always shows two decimals,
						// while other money columns go through CConverter.ToCurrencyString.
						if(PrintInfo.ShowTotalPrice_)
							g.DrawString(ConvertToTotalString(DetailInfo.TotalPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(DetailInfo.TotalPrice),PrintInfo.TotalPriceLeft_ - PaperLeftSpace,PrintInfo.Font,g),y);
						if(PrintInfo.ShowNetTotalPrice_)
							g.DrawString(ConvertToTotalString(DetailInfo.NetTotalPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(DetailInfo.NetTotalPrice),PrintInfo.NetTotalPriceLeft_ - PaperLeftSpace,PrintInfo.Font,g),y);
					}


				}
				finally
				{
					// Runs after the row loop, including when it returned because the page was
					// full.
					decimal TempTotal;

					TempTotal = 0;
					// Running total of TotalPrice over every row printed so far, on this page and
					// on all earlier ones.
					for(int i=0;i<DetailIndex;i++)
						TempTotal += ((CDetailInfo)Details[i]).TotalPrice;

					// The page total is shown only while rows remain. Example: with 10 rows it
					// shows when DetailIndex is 8 or less. y2 is still 0 here, so it sits at its
					// configured top.
					if(DetailIndex < Details.Count-1)
					{
						if(PrintInfo.ShowPagesTotalLabel)
							g.DrawString("Yekün",PrintInfo.Font,Brushes.Black,PrintInfo.PagesTotalLabelLeft - PaperLeftSpace,PrintInfo.PagesTotalLabelTop + y2);
						if(PrintInfo.ShowPagesTotal)
							g.DrawString(Utils.CConverter.ToCurrencyString(TempTotal),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(TempTotal),PrintInfo.PagesTotalLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.PagesTotalTop + y2);
					}

					// From the second page on, the sum of all rows printed before this page is
					// shown as the carried-over total.
					if(BeginIndex > 0)
					{
						TempTotal = 0;
						for(int i=0;i<BeginIndex;i++)
							TempTotal += ((CDetailInfo)Details[i]).TotalPrice;

						if(PrintInfo.ShowPrevPagesTotalLabel)
							g.DrawString("Nakli Yekün",PrintInfo.Font,Brushes.Black,PrintInfo.PrevPagesTotalLabelLeft - PaperLeftSpace,PrintInfo.PrevPagesTotalLabelTop + y2);
						if(PrintInfo.ShowPrevPagesTotal)
							g.DrawString(Utils.CConverter.ToCurrencyString(TempTotal),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(TempTotal),PrintInfo.PrevPagesTotalLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.PrevPagesTotalTop + y2);
					}
				}

				if(PrintInfo.ShowDetailEndLine)
				{
					// The end line either follows the last row printed on this page, offset by
					// DetailEndLineTop, or sits at DetailEndLineTop itself.
					if(PrintInfo.ShowDetailEndLineAfterDetails)
						y2 = PrintInfo.DetailsTop - PaperTopSpace + (DetailIndex - BeginIndex) * PrintInfo.RowHeight + PrintInfo.DetailEndLineTop;
					else
						y2 = PrintInfo.DetailEndLineTop;

					Pen p = new Pen(Color.Black,0.2f);
					g.DrawLine(p,new PointF(PrintInfo.DetailEndLineLeft,y2),new PointF(PrintInfo.DetailEndLineLeft + PrintInfo.DetailEndLineWidth,y2));
					p.Dispose();
				}
			}

			// KDV dökümü 
			if(PrintInfo.ShowVATAllocations && ReceiptInfo.VATAllocations.Count > 0 && !VATAllocationsDrawed)
			{
				// Skipped once the breakdown has been drawn on an earlier page. Only reached on
				// the page where the detail loop finished, since a full page returns earlier.
				if(PrintInfo.ShowVATAllocationsAfterDetails)
				{	
					// In follow-the-details mode, y2 is the top of the first free row below the
					// last detail printed on this page.
					y2 = PrintInfo.DetailsTop - PaperTopSpace + (DetailIndex - BeginIndex) * PrintInfo.RowHeight;
					// If rows were printed on this page and the breakdown would pass
					// DetailsBottom, the page ends here and the breakdown moves to the next page.
					// On that page DetailIndex equals BeginIndex, so the test is skipped and the
					// breakdown is drawn at the top of the details area instead of returning true
					// forever.
					if(DetailIndex != BeginIndex && y2 + ReceiptInfo.VATAllocations.Count * PrintInfo.RowHeight > PrintInfo.DetailsBottom - PaperTopSpace)
						return true;
				}
				else
					y2 = -PaperTopSpace;

				// Subtracting PaperTopSpace in the fixed-position branch lets both branches add
				// the configured VATAllocationsTop in the same way; each allocation then takes one
				// row.
				for(int i=0;i<ReceiptInfo.VATAllocations.Count;i++)
				{
					CVATAllocation VATAllocation = (CVATAllocation)ReceiptInfo.VATAllocations[i];
	
					y = y2 + PrintInfo.VATAllocationsTop + i * PrintInfo.RowHeight;
	
					if(PrintInfo.ShowVATAllocationLabel)
						g.DrawString(String.Format("KDV Tutarı %{0}",VATAllocation.VAT),PrintInfo.Font,Brushes.Black,PrintInfo.VATAllocationLabelLeft - PaperLeftSpace,y);
					if(PrintInfo.ShowVATAllocation)
						g.DrawString(Utils.CConverter.ToCurrencyString(VATAllocation.TotalVAT),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(VATAllocation.TotalVAT),PrintInfo.VATAllocationLeft - PaperLeftSpace,PrintInfo.Font,g),y);
					if(PrintInfo.ShowWithoutVATPrice)
						g.DrawString(Utils.CConverter.ToCurrencyString(VATAllocation.TotalPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(VATAllocation.TotalPrice),PrintInfo.WithoutVATPriceLeft - PaperLeftSpace,PrintInfo.Font,g),y);
				}
			}
			// Set even when the section is hidden or empty, so later pages never try it again.
			VATAllocationsDrawed = true;

			// Ödeme dökümü 
			if(PrintInfo.ShowPayments && ReceiptInfo.Payments.Count > 0 && !PaymentsDrawed)
			{
				// Uses the same placement and fit rules as the VAT breakdown, starting from the
				// same post-details row, so any spacing between the two comes from their own
				// configured tops.
				if(PrintInfo.ShowPaymentsAfterDetails)
				{	
					y2 = PrintInfo.DetailsTop - PaperTopSpace + (DetailIndex - BeginIndex) * PrintInfo.RowHeight;
					// A page that printed no detail rows always draws the payments, which keeps
					// the page loop moving.
					if(DetailIndex != BeginIndex && y2 + ReceiptInfo.Payments.Count * PrintInfo.RowHeight > PrintInfo.DetailsBottom - PaperTopSpace)
						return true;
				}
				else
					y2 = -PaperTopSpace;

				if(PrintInfo.ShowPaymentStartLine)
				{
					Pen p = new Pen(Color.Black,0.2f);
					g.DrawLine(p,new PointF(PrintInfo.PaymentStartLineLeft,y2 + PrintInfo.PaymentStartLineTop),new PointF(PrintInfo.PaymentStartLineLeft + PrintInfo.PaymentStartLineWidth,y2 + PrintInfo.PaymentStartLineTop));
					p.Dispose();
				}

				if(PrintInfo.ShowPaymentTypeLabel)
					g.DrawString("Ödeme Tipi",PrintInfo.Font,Brushes.Black,PrintInfo.PaymentTypeLeft - PaperLeftSpace,y2 + PrintInfo.PaymentsLabelTop);
				if(PrintInfo.ShowPaymentPriceLabel)
					g.DrawString("Tutarı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Tutarı",PrintInfo.PaymentPriceLeft - PaperLeftSpace,PrintInfo.Font,g),y2 + PrintInfo.PaymentsLabelTop);
				if(PrintInfo.ShowCardNameLabel)
					g.DrawString("Banka Kartı",PrintInfo.Font,Brushes.Black,PrintInfo.CardNameLeft - PaperLeftSpace,y2 + PrintInfo.PaymentsLabelTop);
				if(PrintInfo.ShowInstallmentCountLabel)
					g.DrawString("Tak. Sayısı",PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition("Tak. Sayısı",PrintInfo.InstallmentCountLeft - PaperLeftSpace,PrintInfo.Font,g),y2 + PrintInfo.PaymentsLabelTop);


				for(int i=0;i<ReceiptInfo.Payments.Count;i++)
				{
					CPayment Payment = (CPayment)ReceiptInfo.Payments[i];
	
					y = y2 + PrintInfo.PaymentsTop + i * PrintInfo.RowHeight;
	
					// The payment type text is looked up by the payment type's numeric value and
					// the current language index.
					if(PrintInfo.ShowPaymentType)
						g.DrawString(CDefinitions.PaymentTypes[(int)Payment.PaymentType][CCommon.LanguageIndex],PrintInfo.Font,Brushes.Black,PrintInfo.PaymentTypeLeft - PaperLeftSpace,y);
					if(PrintInfo.ShowPaymentPrice)
						g.DrawString(Utils.CConverter.ToCurrencyString(Payment.Price),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Utils.CConverter.ToCurrencyString(Payment.Price),PrintInfo.PaymentPriceLeft - PaperLeftSpace,PrintInfo.Font,g),y);
					if(PrintInfo.ShowCardName)
						g.DrawString(Payment.CardName,PrintInfo.Font,Brushes.Black,PrintInfo.CardNameLeft - PaperLeftSpace,y);
					// An installment count is printed only when it is above 1, so single payments
					// leave that column blank.
					if(PrintInfo.ShowInstallmentCount && Payment.InstallmentCount > 1)
						g.DrawString(Payment.InstallmentCount.ToString(),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(Payment.InstallmentCount.ToString(),PrintInfo.InstallmentCountLeft - PaperLeftSpace,PrintInfo.Font,g),y);
				}
			}
			// Like the VAT flag, this is set whenever this point is reached, whether or not
			// anything was drawn.
			PaymentsDrawed = true;

			// Toplamlar
			if(PrintInfo.ShowTotalsAfterDetails)
			{
				// The totals base is one row higher than for the VAT and payments sections: it is
				// the top of the last detail row printed, not the first free row. Example:
				// DetailsTop 50, RowHeight 5, BeginIndex 0, DetailIndex 4: y2 = 50 + 3 × 5 = 65.
				y2 = PrintInfo.DetailsTop - PaperTopSpace + (DetailIndex - (BeginIndex+1)) * PrintInfo.RowHeight;
				// Ends the page if any listed item of the totals block, at its top plus y2 plus
				// one font height, would pass DetailsBottom; TotalsDrawed then stays as it was. As
				// in the sections above, a page with no detail rows skips the test.
				if(	DetailIndex != BeginIndex && 
					(PrintInfo.ShowTotalPriceLabel			&& PrintInfo.TotalPriceLabelTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowTotalPrice				&& PrintInfo.TotalPriceTop				+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowTotalVATLabel				&& PrintInfo.TotalVATLabelTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowTotalVAT					&& PrintInfo.TotalVATTop				+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowRowDiscountLabel			&& PrintInfo.RowDiscountLabelTop		+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowRowDiscount				&& PrintInfo.RowDiscountTop				+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowDiscountLabel				&& PrintInfo.DiscountLabelTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowDiscount					&& PrintInfo.DiscountTop				+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowTotalDiscountLabel		&& PrintInfo.TotalDiscountLabelTop		+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowTotalDiscount				&& PrintInfo.TotalDiscountTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowDiscountedTotalPrice		&& PrintInfo.DiscountedTotalPriceTop	+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowNetTotalPriceLabel		&& PrintInfo.NetTotalPriceLabelTop		+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowNetTotalPrice				&& PrintInfo.NetTotalPriceTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowNetTotalPriceText			&& PrintInfo.NetTotalPriceTextTop		+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowNetTotalTLPriceLabel		&& PrintInfo.NetTotalTLPriceLabelTop	+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||
					PrintInfo.ShowNetTotalTLPrice			&& PrintInfo.NetTotalTLPriceTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowNetTotalTLPriceText		&& PrintInfo.NetTotalTLPriceTextTop		+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowMessage					&& PrintInfo.MessageTop					+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace ||

					PrintInfo.ShowCurrencyPrice				&& PrintInfo.CurrencyPriceTop			+ y2 + PrintInfo.Font.Height > PrintInfo.DetailsBottom - PaperTopSpace))
					return true;
			}
			else
				y2 = -PaperTopSpace;

			// In fixed mode y2 is -PaperTopSpace, so each item lands at its configured top minus
			// the printer offset.
			if(PrintInfo.ShowTotalPriceLabel)
				g.DrawString("Toplam Tutar",PrintInfo.Font,Brushes.Black,PrintInfo.TotalPriceLabelLeft - PaperLeftSpace,PrintInfo.TotalPriceLabelTop + y2);
			if(PrintInfo.ShowTotalPrice)
				g.DrawString(ConvertToTotalString(ReceiptInfo.TotalPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.TotalPrice),PrintInfo.TotalPriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.TotalPriceTop + y2);

			// Discount lines print only when their amount is nonzero; the discounted total is tied
			// to TotalDiscount, not to its own value.
			if(PrintInfo.ShowRowDiscountLabel && ReceiptInfo.RowDiscount != 0)
				g.DrawString("Satır İndirimi Tutarı",PrintInfo.Font,Brushes.Black,PrintInfo.RowDiscountLabelLeft - PaperLeftSpace,PrintInfo.RowDiscountLabelTop + y2);
			if(PrintInfo.ShowRowDiscount && ReceiptInfo.RowDiscount != 0)
				g.DrawString(ConvertToTotalString(ReceiptInfo.RowDiscount),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.RowDiscount),PrintInfo.RowDiscountLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.RowDiscountTop + y2);
			if(PrintInfo.ShowDiscountLabel && ReceiptInfo.DiscountWithoutVAT != 0)
				g.DrawString("İndirim Tutarı",PrintInfo.Font,Brushes.Black,PrintInfo.DiscountLabelLeft - PaperLeftSpace,PrintInfo.DiscountLabelTop + y2);
			if(PrintInfo.ShowDiscount && ReceiptInfo.DiscountWithoutVAT != 0)
				g.DrawString(ConvertToTotalString(ReceiptInfo.DiscountWithoutVAT),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.DiscountWithoutVAT),PrintInfo.DiscountLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DiscountTop + y2);
			if(PrintInfo.ShowTotalDiscountLabel && ReceiptInfo.TotalDiscount != 0)
				g.DrawString("Toplam İndirim Tutarı",PrintInfo.Font,Brushes.Black,PrintInfo.TotalDiscountLabelLeft - PaperLeftSpace,PrintInfo.TotalDiscountLabelTop + y2);
			if(PrintInfo.ShowTotalDiscount && ReceiptInfo.TotalDiscount != 0)
				g.DrawString(ConvertToTotalString(ReceiptInfo.TotalDiscount),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.TotalDiscount),PrintInfo.TotalDiscountLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.TotalDiscountTop + y2);
			if(PrintInfo.ShowDiscountedTotalPriceLabel && ReceiptInfo.TotalDiscount != 0)
				g.DrawString("İndirimli Toplam Tutar",PrintInfo.Font,Brushes.Black,PrintInfo.DiscountedTotalPriceLabelLeft - PaperLeftSpace,PrintInfo.DiscountedTotalPriceLabelTop + y2);
			if(PrintInfo.ShowDiscountedTotalPrice && ReceiptInfo.TotalDiscount != 0)
				g.DrawString(ConvertToTotalString(ReceiptInfo.DiscountedTotalPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.DiscountedTotalPrice),PrintInfo.DiscountedTotalPriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.DiscountedTotalPriceTop + y2);

			if(PrintInfo.ShowTotalVATLabel)
				g.DrawString("KDV Tutarı",PrintInfo.Font,Brushes.Black,PrintInfo.TotalVATLabelLeft - PaperLeftSpace,PrintInfo.TotalVATLabelTop + y2);
			if(PrintInfo.ShowTotalVAT)
				g.DrawString(ConvertToTotalString(ReceiptInfo.TotalVAT),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.TotalVAT),PrintInfo.TotalVATLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.TotalVATTop + y2);

			if(PrintInfo.ShowNetTotalPriceLabel)
				g.DrawString("Net Toplam Tutar",PrintInfo.Font,Brushes.Black,PrintInfo.NetTotalPriceLabelLeft - PaperLeftSpace,PrintInfo.NetTotalPriceLabelTop + y2);
			if(PrintInfo.ShowNetTotalPrice)
				g.DrawString(ConvertToTotalString(ReceiptInfo.NetTotalPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.NetTotalPrice),PrintInfo.NetTotalPriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.NetTotalPriceTop + y2);

			// For exchange-currency receipts the amount in words reads as lira and kuruş using the
			// TL and kuruş codes. Otherwise the kuruş words follow a comma, and the receipt
			// currency's code is added. In both forms the kuruş part is left out when it is null
			// or empty.
			if(PrintInfo.ShowNetTotalPriceText)
			{
				if(ReceiptInfo.ExchangeCurrency)
					g.DrawString(ReceiptInfo.NetTotalPriceText+" "+CCommon.TLCode+" "+(!string.IsNullOrEmpty(ReceiptInfo.NetTotalPriceKurusText)?ReceiptInfo.NetTotalPriceKurusText+" "+CCommon.KurusCode:""),PrintInfo.Font,Brushes.Black,PrintInfo.NetTotalPriceTextLeft - PaperLeftSpace,PrintInfo.NetTotalPriceTextTop + y2);
				else
					g.DrawString(ReceiptInfo.NetTotalPriceText+(!string.IsNullOrEmpty(ReceiptInfo.NetTotalPriceKurusText)?","+ReceiptInfo.NetTotalPriceKurusText:"")+" "+CCommon.GetCurrencyCode(ReceiptInfo.CurrencyNo),PrintInfo.Font,Brushes.Black,PrintInfo.NetTotalPriceTextLeft - PaperLeftSpace,PrintInfo.NetTotalPriceTextTop + y2);
			}

			// The TL-converted lines appear only for exchange-currency receipts.
			if(PrintInfo.ShowNetTotalTLPriceLabel && ReceiptInfo.ExchangeCurrency)
				g.DrawString("Net Toplam TL Tutar",PrintInfo.Font,Brushes.Black,PrintInfo.NetTotalTLPriceLabelLeft - PaperLeftSpace,PrintInfo.NetTotalTLPriceLabelTop + y2);
			if(PrintInfo.ShowNetTotalTLPrice && ReceiptInfo.ExchangeCurrency)
				g.DrawString(ConvertToTotalString(ReceiptInfo.NetTotalTLPrice),PrintInfo.Font,Brushes.Black,CCommon.GetRightAlignedPosition(ConvertToTotalString(ReceiptInfo.NetTotalTLPrice),PrintInfo.NetTotalTLPriceLeft - PaperLeftSpace,PrintInfo.Font,g),PrintInfo.NetTotalTLPriceTop + y2);
			if(PrintInfo.ShowNetTotalTLPriceText && ReceiptInfo.ExchangeCurrency)
				g.DrawString(ReceiptInfo.NetTotalTLPriceText+" TL",PrintInfo.Font,Brushes.Black,PrintInfo.NetTotalTLPriceTextLeft - PaperLeftSpace,PrintInfo.NetTotalTLPriceTextTop + y2);


			if(PrintInfo.ShowMessage)
				g.DrawString(ReceiptInfo.Message,PrintInfo.Font,Brushes.Black,PrintInfo.MessageLeft - PaperLeftSpace,PrintInfo.MessageTop + y2);
			// The exchange rate line needs both a currency number other than 0 and a positive
			// rate.
			if(PrintInfo.ShowCurrencyPrice && ReceiptInfo.CurrencyNo != 0 && ReceiptInfo.CurrencyPrice > 0)
				g.DrawString("Döviz Kuru ("+CCommon.GetCurrencyCode(ReceiptInfo.CurrencyNo)+") = "+Utils.CConverter.ToForeignCurrencyString(ReceiptInfo.CurrencyPrice)+" "+CCommon.TLCode,PrintInfo.Font,Brushes.Black,PrintInfo.CurrencyPriceLeft - PaperLeftSpace,PrintInfo.CurrencyPriceTop + y2);
			// The fixed text is drawn with the other totals at its configured top plus y2, but the
			// fit test above does not include it.
			if(PrintInfo.ShowFixedExplanation)
				g.DrawString(PrintInfo.FixedExplanation,PrintInfo.Font,Brushes.Black,PrintInfo.FixedExplanationLeft - PaperLeftSpace,PrintInfo.FixedExplanationTop + y2);

			if(PrintInfo.GroupDetails)
				Details = null;

			// Set only here, after the totals block, so an early return from the fit test keeps it
			// unchanged.
			TotalsDrawed = true;

			// VATAllocationsDrawed and TotalsDrawed are both true by now, so the result turns on
			// DetailIndex having reached Count - 1; false tells the caller this was the last page.
			return !(DetailIndex >= Count-1 && VATAllocationsDrawed && TotalsDrawed);	
		}

		/// <summary>
		/// Formats with thousands grouping and exactly two decimals, using the current culture's
		/// separators. Example: 1234.5 gives "1,234.50" under an English culture and "1.234,50"
		/// under a Turkish one.
		/// </summary>
		public static string ConvertToTotalString(decimal Value)
		{
			return String.Format("{0:#,##0.00}",Value);
		}


	
	}
}
