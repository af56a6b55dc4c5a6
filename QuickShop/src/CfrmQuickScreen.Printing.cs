/*
 * Prints or previews the receipt on screen: a list of the items, then a block of totals and
 * receipt details below it. The menu handlers build a PrintDocument and wire up three handlers.
 * BeginPrint resets the shared page and item cursors and chooses which ListView to print. Each
 * PrintPage call first draws rows of that ListView, then calls DrawReceiptInfos for the totals.
 * EndPrint restores the on-screen layout and disposes any grouped copy. All of these share form
 * fields (PageIndex, ItemIndex, RowHeight, ToPrinter and the *Printed flags), so they must run in
 * that order for a single print job.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Framework.Data;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;
using Framework.Utils;
using Framework.Drawing;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Windows.DevExpress;
using Framework.Win32;
namespace QuickShop
{
	public partial class CfrmQuickScreen : CfrmBaseForm
	{
		/// <summary>
		/// Draws the info block under the item list and returns the value used for HasMorePages.
		/// Each line is guarded by its own *Printed flag, which is passed by ref to
		/// DrawReceiptInfo. When DrawReceiptInfo reports true, the method returns at once. The next
		/// PrintPage call runs it again from the top, and lines already marked as printed are
		/// skipped. Reaching the end returns false, which ends the job.
		/// </summary>
		bool DrawReceiptInfos(Graphics g, Rectangle Rect)
		{
			// The font is converted for the page unit and the target (printer or preview), and it
			// is disposed in the finally block.
			Font				Font = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Display, Settings.PrintInfo.Font.ToFont(), ToPrinter);

			try
			{
				// This turns the item cursor into a vertical position on the current page. For
				// example, with LinesPerPage 40, PageIndex 1, ItemIndex 45 and RowHeight 20, y is
				// (45 - 40) * 20 = 100 below Rect.Top.
				int				y	= ((ItemIndex - PageIndex * ListViewPrinter.LinesPerPage) * RowHeight) + Rect.Top;

				if(!LinePrinted)
				{
					//Bu satıra geçebilmek icin tekrar calısması gerekiyor			
					if(ListViewPrinter.ControlItemIndex(ItemIndex - 1, ref PageIndex, ListViewPrinter.LinesPerPage))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					LinePrinted = true;
					// The separator is drawn across the printed list width, in the middle of one
					// row. ItemIndex and y then advance past that row.
					g.DrawLine(new Pen(Color.Black), Rect.Left, y + RowHeight / 2, Rect.Left + ListViewPrinter.GetWidth(ListViewPrinter.ListViewWidth), y + RowHeight / 2);
					ItemIndex++;
					y += RowHeight;
				}

				// Every check below follows the same pattern: the setting is on, the line is not
				// yet printed, and the value is worth showing. Only when all of these hold is the
				// line drawn. Because && short-circuits, DrawReceiptInfo is not called when an
				// earlier test fails.
				if(Settings.PrintTotalAmount && !TotalAmountPrinted && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[DiscountID][CCommon.LanguageIndex], CCommon.GetAmountText((double)MasterRowView["TotalAmount"])), g, Rect, Font, ref y, ref TotalAmountPrinted, HorizontalAlignment.Right))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				// Price, points, VAT, discount and currency lines are only considered when
				// UsesPrice is set.
				if(UsesPrice)
				{
					// Points lines appear only on Sell screens, and only when the total is above
					// zero.
					if(Settings.PrintTotalPoints && !TotalPointsPrinted && ScreenType == CQuickScreenType.Sell && (int)MasterRowView["TotalPoints"] > 0 && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[TotalDiscountID][CCommon.LanguageIndex], MasterRowView["TotalPoints"]), g, Rect, Font, ref y, ref TotalPointsPrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					if(Settings.PrintReturnTotalPrice && !ReturnTotalPricePrinted && ReturnTotalPrice > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[ReturnTotalPriceID][CCommon.LanguageIndex], ReturnTotalPrice), g, Rect, Font, ref y, ref ReturnTotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					if(Settings.PrintReturnTotalPoints && !ReturnTotalPointsPrinted && ScreenType == CQuickScreenType.Sell && ReturnTotalPoints > 0 && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[ReturnTotalPointsID][CCommon.LanguageIndex], ReturnTotalPoints), g, Rect, Font, ref y, ref ReturnTotalPointsPrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;
			
					if(Settings.PrintDepositReturnTotalPrice && !DepositReturnTotalPricePrinted && DepositReturnTotalPrice > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[DepositReturnTotalPriceID][CCommon.LanguageIndex], DepositReturnTotalPrice), g, Rect, Font, ref y, ref DepositReturnTotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					// Rent totals are limited to the Other process type and to positive amounts.
					if(ProcessType == CReceiptProcessType.Other && Settings.PrintRentTotalPrice && !RentTotalPricePrinted && RentTotalPrice > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[RentTotalPriceID][CCommon.LanguageIndex], RentTotalPrice), g, Rect, Font, ref y, ref RentTotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;
			
					if(ProcessType == CReceiptProcessType.Other && Settings.PrintRentReturnTotalPrice && !RentReturnTotalPricePrinted && RentReturnTotalPrice > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[RentReturnTotalPriceID][CCommon.LanguageIndex], RentReturnTotalPrice), g, Rect, Font, ref y, ref RentReturnTotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					if(Settings.PrintTotalPrice && !TotalPricePrinted && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[MessageID][CCommon.LanguageIndex], MasterRowView["TotalPrice"]), g, Rect, Font, ref y, ref TotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					// VAT, row discount and discount are unboxed as decimal and skipped when they
					// are zero or below. The net total is printed whenever its setting is on.
					if(Settings.PrintTotalVAT&& !TotalVATPrinted&& (decimal)MasterRowView["TotalVAT"] > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[43][CCommon.LanguageIndex], MasterRowView["TotalVAT"]), g, Rect, Font, ref y, ref TotalVATPrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;
					
					if(Settings.PrintRowDiscount && !RowDiscountPrinted && (decimal)MasterRowView["RowDiscount"] > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[44][CCommon.LanguageIndex], MasterRowView["RowDiscount"]), g, Rect, Font, ref y, ref RowDiscountPrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					if(Settings.PrintDiscount && !DiscountPrinted && (decimal)MasterRowView["Discount"] > 0 && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[45][CCommon.LanguageIndex], MasterRowView["Discount"]), g, Rect, Font, ref y, ref DiscountPrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					if(Settings.PrintNetTotalPrice && !NetTotalPricePrinted && DrawReceiptInfo(string.Format("{0} : {1:" + CConverter.CurrencyFormat + "}", CRegional.QuickScreen_Other[47][CCommon.LanguageIndex], MasterRowView["NetTotalPrice"]), g, Rect, Font, ref y, ref NetTotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;
				
					if(Settings.PrintCurrencyCodePrice && !CurrencyCodePricePrinted && DrawReceiptInfo(string.Format("Doviz Türü / Kuru : {0} / {1:" + CConverter.ForeignCurrencyFormat + "}", MasterRowView["CurrencyCode"], MasterRowView["CurrencyPrice"]), g, Rect, Font, ref y, ref CurrencyCodePricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;

					if(Settings.PrintCurrencyTotalPrice && !CurrencyTotalPricePrinted && DrawReceiptInfo(string.Format("Doviz Toplam Tutarı : {0:" + CConverter.CurrencyFormat + "}", MasterRowView["CurrencyTotalPrice"]), g, Rect, Font, ref y, ref CurrencyTotalPricePrinted, HorizontalAlignment.Right))
						return !Settings.PrintInfo.PrintToContinuousPaper;
				}

				// The current picture is placed in a 200-unit square flush with the right edge, at
				// the current y. It is drawn at most once per job, and y is left unchanged.
				if(!CurrentPicturePrinted && Settings.PrintCurrentPicture && pbCurrent.Image != null)
				{
					CurrentPicturePrinted = true;
					RectangleF	PicRect = new RectangleF(Rect.Right - 200, y, 200, 200);

					CDrawingHelper.PaintImage(g, pbCurrent.Image, PicRect, true, false);
				}

				// Depot screens print the source and target names, and both share the
				// DepotNamePrinted flag. Other screens print one depot name.
				if(Settings.PrintDepotName && !DepotNamePrinted)
				{
					if(ScreenType == CQuickScreenType.Depot)
					{
						DrawReceiptInfo(string.Format("Kaynak Depo / Mağaza Adı : {0}", MasterRowView["SourceDepotName"]), g, Rect, Font, ref y, ref DepotNamePrinted, HorizontalAlignment.Left);

						if(DrawReceiptInfo(string.Format("Hedef Depo / Mağaza Adı : {0}", MasterRowView["TargetDepotName"]), g, Rect, Font, ref y, ref DepotNamePrinted, HorizontalAlignment.Left))
							return !Settings.PrintInfo.PrintToContinuousPaper;
					}
					else
						if(DrawReceiptInfo(string.Format("Depo / Mağaza Adı : {0}", MasterRowView["DepotName"]), g, Rect, Font, ref y, ref DepotNamePrinted, HorizontalAlignment.Left))
							return !Settings.PrintInfo.PrintToContinuousPaper;
				}

				// ReceiptTypeNames is indexed by the byte stored in ReceiptType. This line is
				// skipped on Depot screens and when Master_Copied is null.
				if(Settings.PrintReceiptType && !ReceiptTypePrinted && Master_Copied != null && ScreenType != CQuickScreenType.Depot && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[50][CCommon.LanguageIndex], ReceiptTypeNames[(byte)MasterRowView["ReceiptType"]]), g, Rect, Font, ref y, ref ReceiptTypePrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;
				
				if(Settings.PrintReceiptNo && !ReceiptNoPrinted && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[48][CCommon.LanguageIndex], MasterRowView["ReceiptNo"]), g, Rect, Font, ref y, ref ReceiptNoPrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				if(Settings.PrintReceiptDateTime && !ReceiptDateTimePrinted && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[49][CCommon.LanguageIndex], MasterRowView["ReceiptDateTime"]), g, Rect, Font, ref y, ref ReceiptDateTimePrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				// A DocumentNo of zero is treated as no number. The label comes from entry 51 or
				// 52, depending on whether ProcessType is Other.
				if(Settings.PrintDocumentNo && !DocumentNoPrinted && (int)MasterRowView["DocumentNo"] != 0)
				{
					string	Message = string.Format((ProcessType == CReceiptProcessType.Other ? CRegional.QuickScreen_Other[51][CCommon.LanguageIndex] : CRegional.QuickScreen_Other[52][CCommon.LanguageIndex]) + " : {0}", MasterRowView["DocumentNo"]);

					if(DrawReceiptInfo(Message, g, Rect, Font, ref y, ref DocumentNoPrinted, HorizontalAlignment.Left))
						return !Settings.PrintInfo.PrintToContinuousPaper;
				}
			
				if(Settings.PrintDocumentNo2 && (ProcessType != CReceiptProcessType.Other) && !DocumentNo2Printed && (int)MasterRowView["DocumentNo2"] != 0 && DrawReceiptInfo(string.Format("{0} : {1}", CRegional.QuickScreen_Other[53][CCommon.LanguageIndex], MasterRowView["DocumentNo2"]), g, Rect, Font, ref y, ref DocumentNo2Printed, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				// The current number, name and special code lines require a nonzero CurrentNo and
				// a ProcessType other than Other. The special code line also needs a non-empty
				// code.
				if(!CurrentNoPrinted && CurrentInfo.CurrentNo != 0 && ProcessType != CReceiptProcessType.Other && DrawReceiptInfo(CRegional.QuickScreen_Other[54][CCommon.LanguageIndex] + " : " + CurrentInfo.CurrentNo, g, Rect, Font, ref y, ref CurrentNoPrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				if(!CurrentNamePrinted && CurrentInfo.CurrentNo != 0 && ProcessType != CReceiptProcessType.Other && DrawReceiptInfo(CRegional.QuickScreen_Other[55][CCommon.LanguageIndex] + " : " + CurrentInfo.CurrentName, g, Rect, Font, ref y, ref CurrentNamePrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				if(!SpecialCodePrinted && CurrentInfo.CurrentNo != 0 && !string.IsNullOrEmpty(CurrentInfo.SpecialCode) && ProcessType != CReceiptProcessType.Other && DrawReceiptInfo(CRegional.QuickScreen_Other[56][CCommon.LanguageIndex] + " : " + CurrentInfo.SpecialCode, g, Rect, Font, ref y, ref SpecialCodePrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				if(Settings.PrintCurrentCurrencyCodePrice && !CurrentCurrencyCodePricePrinted && CurrentInfo.CurrentNo != 0 && DrawReceiptInfo(string.Format("C/H Doviz Türü / Kuru : {0} / {1:" + CConverter.ForeignCurrencyFormat + "}", CurrentInfo.CurrencyCode, MasterRowView["CurrentCurrencyPrice"]), g, Rect, Font, ref y, ref CurrentCurrencyCodePricePrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;

				// The fixed text from the settings is the last line of the block and is skipped
				// when empty.
				if(!FixedTextPrinted && !string.IsNullOrEmpty(Settings.FixedText) && DrawReceiptInfo(Settings.FixedText, g, Rect, Font, ref y, ref FixedTextPrinted, HorizontalAlignment.Left))
					return !Settings.PrintInfo.PrintToContinuousPaper;
			}
			finally
			{
				Font.Dispose();
			}

			return false;
		}

		/// <summary>
		/// Resets the print state so that a job starts at page 0, item 0, with the list not yet
		/// finished and no info line printed. Each flag that DrawReceiptInfos checks has to be
		/// reset here. Otherwise a second print or preview from the same form would silently omit
		/// lines that an earlier job already drew.
		/// </summary>
		void SetPrintVariables()
		{
			PageIndex						= 0;
			ItemIndex						= 0;

			FinishedDrawing					= false;

			LinePrinted						= false;

			ReturnTotalPricePrinted			= false;
			ReturnTotalPointsPrinted		= false;
			DepositReturnTotalPricePrinted	= false;
			TotalAmountPrinted				= false;
			TotalPointsPrinted				= false;
			TotalPricePrinted				= false;
			TotalVATPrinted					= false;
			RowDiscountPrinted				= false;
			DiscountPrinted					= false;
			NetTotalPricePrinted			= false;
			CurrencyCodePricePrinted		= false;
			CurrencyTotalPricePrinted		= false;
			DepotNamePrinted				= false;
			ReceiptTypePrinted				= false;
			ReceiptNoPrinted				= false;
			ReceiptDateTimePrinted			= false;
			DocumentNoPrinted				= false;
			DocumentNo2Printed				= false;
			CurrentNoPrinted				= false;
			CurrentNamePrinted				= false;
			SpecialCodePrinted				= false;
			FixedTextPrinted				= false;
			CurrentCurrencyCodePricePrinted	= false;
			CurrentPicturePrinted			= false;
		}

		/// <summary>
		/// Runs once per job, before the first page. Printing is set before the resize so that
		/// lvItems_Resize runs while Printing is true.
		/// </summary>
		public void pdDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			Printing						= true;

			SetPrintVariables();

			// In grouped mode, a merged copy of the items is printed. Otherwise the form's own
			// lvItems is used directly, which is why EndPrint disposes only the copy.
			if (Settings.PrintGrouped)
				lvGroupedItems = CreateGroupedItems();
			else
				lvGroupedItems = lvItems;

			lvItems_Resize(lvGroupedItems, null);
		}

		/// <summary>
		/// Called once per page until HasMorePages is false. The item list is drawn first. On a
		/// later page, once the list is finished, the receipt info is drawn.
		/// </summary>
		private void pdDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Paper margins are applied, and the current PrintInfo is handed to ListViewPrinter
			// before any drawing.
			CCommon.SetPaperSpaces(e.Graphics, ref Settings.PrintInfo.PaperLeftSpace, ref Settings.PrintInfo.PaperTopSpace);
			ListViewPrinter.PrintInfo			= Settings.PrintInfo;

			// Page numbers are drawn only on cut-sheet paper.
			if (!Settings.PrintInfo.PrintToContinuousPaper)
				ListViewPrinter.DrawPageIndex(e.Graphics, CGraphicsHelper.SetPageUnit(e.Graphics, GraphicsUnit.Display, Settings.PrintInfo.Font.ToFont(), ToPrinter), e.PageBounds, PageIndex + 1);

			if (!FinishedDrawing)
			{
				// DrawListView advances PageIndex and ItemIndex by ref and returns true while rows
				// remain. The result is negated, so FinishedDrawing becomes true once the last row
				// is out.
				FinishedDrawing = !ListViewPrinter.DrawListView(lvGroupedItems, Settings.PrintInfo, e.Graphics, ref PageIndex, ref ItemIndex, ToPrinter);

				// Adding three to ItemIndex pushes the y position that DrawReceiptInfos computes
				// three rows further down the page.
				if (FinishedDrawing && ItemIndex + 1 % ListViewPrinter.LinesPerPage != 0)
					ItemIndex += 3;
			}

			// The info block may share a page with the last items. While items remain, another
			// page is always requested.
			if(FinishedDrawing)
				e.HasMorePages = DrawReceiptInfos(e.Graphics, ListViewPrinter.GetPrintRectangle(Settings.PrintInfo, ToPrinter));
			else
				e.HasMorePages = true;
		}

		/// <summary>
		/// ToPrinter goes back to true and Printing to false before the resize, so lvGroupedItems
		/// is laid out again for screen use.
		/// </summary>
		public void pdDocument_EndPrint(object sender, PrintEventArgs e)
		{
			ToPrinter = true;
			Printing = false;

			lvItems_Resize(lvGroupedItems, null);

			// Only the grouped copy was created for this job. lvItems belongs to the form and must
			// not be disposed here.
			if (Settings.PrintGrouped)
				lvGroupedItems.Dispose();

			lvGroupedItems = null;
		}

		/// <summary>
		/// Builds a hidden ListView, parented to the form, with cloned columns and the same size,
		/// font and colours. Rows from lvItems are merged when their group name, price, VAT and
		/// discount texts all match. Matching rows have their quantity and money columns summed.
		/// Other columns keep the text of the first matching row. For example, two "Bread" rows at
		/// the same price, VAT and discount, with amounts 1 and 2, become one row with amount 3.
		/// </summary>
		ListView CreateGroupedItems()
		{
			ListView lvGroupedItems = new ListView();

			lvGroupedItems.Visible		= false;
			lvGroupedItems.Parent		= this;
			lvGroupedItems.Size			= lvItems.Size;
			lvGroupedItems.Font			= lvItems.Font;
			lvGroupedItems.ForeColor	= lvItems.ForeColor;
			lvGroupedItems.BackColor	= lvItems.BackColor;

			for(int i = 0; i < lvItems.Columns.Count; i++)
				lvGroupedItems.Columns.Add((ColumnHeader)lvItems.Columns[i].Clone());
						
			for(int i = 0; i < lvItems.Items.Count; i++)
			{
				bool	Found = false;

				// This is a linear search over the rows already grouped, so the cost grows with
				// the item count times the group count.
				for(int j = 0; j < lvGroupedItems.Items.Count; j++)
				{
					if(
						lvItems.Items[i].SubItems[colGroupName.Index].Text == lvGroupedItems.Items[j].SubItems[colGroupName.Index].Text &&
						lvItems.Items[i].SubItems[colPrice.Index].Text == lvGroupedItems.Items[j].SubItems[colPrice.Index].Text &&
						lvItems.Items[i].SubItems[colVAT.Index].Text == lvGroupedItems.Items[j].SubItems[colVAT.Index].Text &&
						lvItems.Items[i].SubItems[colDiscount.Index].Text == lvGroupedItems.Items[j].SubItems[colDiscount.Index].Text
					)
					{
						// Each sum parses the cell text back to a number, adds the two values and
						// formats the result again. Amounts use double, money uses decimal and
						// points use int.
						lvGroupedItems.Items[j].SubItems[colAmount.Index].Text			= CConverter.ToDoubleString(CConverter.ToDouble(lvGroupedItems.Items[j].SubItems[colAmount.Index].Text) + CConverter.ToDouble(lvItems.Items[i].SubItems[colAmount.Index].Text));
						lvGroupedItems.Items[j].SubItems[colTotalVAT_.Index].Text		= CConverter.ToCurrencyString(CConverter.ToDecimal(lvGroupedItems.Items[j].SubItems[colTotalVAT_.Index].Text) + CConverter.ToDecimal(lvItems.Items[i].SubItems[colTotalVAT_.Index].Text));
						lvGroupedItems.Items[j].SubItems[colTotalPoints.Index].Text		= CConverter.ToString(CConverter.ToInt(lvGroupedItems.Items[j].SubItems[colTotalPoints.Index].Text) + CConverter.ToInt(lvItems.Items[i].SubItems[colTotalPoints.Index].Text));
						lvGroupedItems.Items[j].SubItems[colTotalDiscount.Index].Text	= CConverter.ToCurrencyString(CConverter.ToDecimal(lvGroupedItems.Items[j].SubItems[colTotalDiscount.Index].Text) + CConverter.ToDecimal(lvItems.Items[i].SubItems[colTotalDiscount.Index].Text));
						lvGroupedItems.Items[j].SubItems[colTotalPriceWithoutVAT.Index].Text = CConverter.ToCurrencyString(CConverter.ToDecimal(lvGroupedItems.Items[j].SubItems[colTotalPriceWithoutVAT.Index].Text) + CConverter.ToDecimal(lvItems.Items[i].SubItems[colTotalPriceWithoutVAT.Index].Text));
						lvGroupedItems.Items[j].SubItems[colNetTotalPrice.Index].Text	= CConverter.ToCurrencyString(CConverter.ToDecimal(lvGroupedItems.Items[j].SubItems[colNetTotalPrice.Index].Text) + CConverter.ToDecimal(lvItems.Items[i].SubItems[colNetTotalPrice.Index].Text));
						lvGroupedItems.Items[j].SubItems[colNetTotalTLPrice.Index].Text = CConverter.ToCurrencyString(CConverter.ToDecimal(lvGroupedItems.Items[j].SubItems[colNetTotalTLPrice.Index].Text) + CConverter.ToDecimal(lvItems.Items[i].SubItems[colNetTotalTLPrice.Index].Text));
						lvGroupedItems.Items[j].SubItems[colTotalPrice.Index].Text		= CConverter.ToCurrencyString(CConverter.ToDecimal(lvGroupedItems.Items[j].SubItems[colTotalPrice.Index].Text) + CConverter.ToDecimal(lvItems.Items[i].SubItems[colTotalPrice.Index].Text));
						lvGroupedItems.Items[j].SubItems[colDepotAmount.Index].Text		= CConverter.ToDoubleString(CConverter.ToDouble(lvGroupedItems.Items[j].SubItems[colDepotAmount.Index].Text) + CConverter.ToDouble(lvItems.Items[i].SubItems[colDepotAmount.Index].Text));
						lvGroupedItems.Items[j].SubItems[colStockAmount.Index].Text		= CConverter.ToDoubleString(CConverter.ToDouble(lvGroupedItems.Items[j].SubItems[colStockAmount.Index].Text) + CConverter.ToDouble(lvItems.Items[i].SubItems[colStockAmount.Index].Text));
						
						Found = true;
						break;
					}
				}

				// A row with no match is cloned, so lvItems itself is never changed.
				if(!Found)
					lvGroupedItems.Items.Add((ListViewItem)lvItems.Items[i].Clone());
			}

			return lvGroupedItems;
		}

		#region MenuItems

		/// <summary>
		/// Opens a maximised preview and does nothing when there are no detail rows. ToPrinter is
		/// false, so the handlers render for the screen.
		/// </summary>
		private void mniPrintPreview_Click(object sender, EventArgs e)
		{
			if(dtDetail.DefaultView.Count <= 0)
				return;

			ToPrinter = false;

			PrintDocument	pdDocument = new PrintDocument();

			pdDocument.BeginPrint	+= new PrintEventHandler(pdDocument_BeginPrint);
			pdDocument.PrintPage	+= new PrintPageEventHandler(pdDocument_PrintPage);
			pdDocument.EndPrint		+= new PrintEventHandler(pdDocument_EndPrint);

			PrintPreviewDialog		pdPreview = new PrintPreviewDialog();
			pdPreview.Document		= pdDocument;
			pdPreview.FindForm().Icon = Icon;
			pdPreview.FindForm().WindowState = FormWindowState.Maximized;
	
			// Row height is the font height plus the configured row spacing, converted from
			// millimetres to pixels. It must be set before printing starts because
			// DrawReceiptInfos uses it to place every line.
			RowHeight = Settings.PrintInfo.Font.Height + CCommon.MillimeterToPixel(Settings.PrintInfo.RowSpace);

			try
			{
				// The paper size and orientation from the settings override the document's
				// defaults. Any failure, including one raised while previewing, is shown to the
				// user, and both objects are still disposed afterwards.
				CCommon.SetPrintDocumentPageSettings(pdDocument, CCommon.MillimeterToPixel(Settings.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(Settings.PrintInfo.PaperHeight), Settings.PrintInfo.Orientation);
				pdPreview.ShowDialog(this);
			}
			catch(System.Exception Ex)
			{
				CExceptionWindowsHelper.Show(Ex);
			}
			
			pdDocument.Dispose();
			pdPreview.Dispose();
		}

		/// <summary>
		/// Prints only when there are detail rows and the user confirms the printer dialog.
		/// </summary>
		private void mniPrint_Click(object sender, EventArgs e)
		{
			if(dtDetail.DefaultView.Count <= 0)
				return;

			ToPrinter = true;

			PrintDocument	pdDocument = new PrintDocument();

			pdDocument.BeginPrint	+= new PrintEventHandler(pdDocument_BeginPrint);
			pdDocument.PrintPage	+= new PrintPageEventHandler(pdDocument_PrintPage);
			pdDocument.EndPrint		+= new PrintEventHandler(pdDocument_EndPrint);

			PrintDialog				pdPrint = new PrintDialog();
			pdPrint.Document		= pdDocument;
			DialogResult			Result = pdPrint.ShowDialog(this);

			// RowHeight is set whatever the dialog result, but it is only used when Result is OK.
			RowHeight = Settings.PrintInfo.Font.Height + CCommon.MillimeterToPixel(Settings.PrintInfo.RowSpace);
			
			if(Result == DialogResult.OK)
			{
				try
				{
					CCommon.SetPrintDocumentPageSettings(pdDocument, CCommon.MillimeterToPixel(Settings.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(Settings.PrintInfo.PaperHeight), Settings.PrintInfo.Orientation);
					pdDocument.Print();
				}
				catch(System.Exception Ex)
				{
					CExceptionWindowsHelper.Show(Ex);
				}
			}

			pdDocument.Dispose();
			pdPrint.Dispose();
		}

		/// <summary>
		/// Shows the discount dialog with the current total price, TotalVAT_ and discount. On OK,
		/// the new discount is stored, the totals are recalculated, and then the view is updated so
		/// that it shows the recalculated values.
		/// </summary>
		private void mniDiscount_Click(object sender, EventArgs e)
		{
			if(dtDetail.DefaultView.Count <= 0)
				return;

			using(CfrmDiscount	fDiscount = new CfrmDiscount((decimal)MasterRowView["TotalPrice"], (decimal)MasterRowView["TotalVAT_"], (decimal)MasterRowView["Discount"]))
			{
				if(fDiscount.ShowDialog(this) == DialogResult.OK)
				{
					MasterRowView["Discount"] = fDiscount.Discount;
					CalculateTotals();

					SetDiscountToView();
				}
			}
		}

		private void mniRoundTotalPriceAndSetToDiscount_Click(object sender, EventArgs e)
		{
			RoundTotalPriceAndSetToDiscount();
		}

		/// <summary>
		/// Preselects the payment type of the first payment row, or Cash when there is none. The
		/// discount is then applied with the type the user picks, passing false as the second
		/// argument.
		/// </summary>
		private void mniApplyPaymentDiscount_Click(object sender, System.EventArgs e)
		{
			if(dtDetail.DefaultView.Count <= 0)
				return;

			CPaymentType	PaymentType = CPaymentType.Cash;
			if(dtPayment.DefaultView.Count > 0)
				PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[0]["PaymentType"];

			using(CfrmChoosePaymentType	FChoosePaymentType = new CfrmChoosePaymentType(PaymentType))
			{
				if(FChoosePaymentType.ShowDialog(this) == DialogResult.OK)
				{
					ApplyPaymentDiscount(FChoosePaymentType.PaymentType, false);
				}
			}	
		}

		private void mniApplyCampaign_Click(object sender, System.EventArgs e)
		{
			ApplyCampaignWithPayment(false);
		}

		private void mniClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void mniSettings_Click(object sender, EventArgs e)
		{
			using(CfrmQuickScreenSettings	fQuickScreenSettings = new CfrmQuickScreenSettings(this))
			{
				fQuickScreenSettings.ShowDialog(this);
			}
		}

		#endregion

		#region Form Events

		/// <summary>
		/// The base handler runs first. Closing is then cancelled unless this form or the main form
		/// is marked MustBeClosed, or ControlItemsAndWarnForDelete returns true. That check is
		/// called only when neither flag is set.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);

			if(!MustBeClosed && (!CCommon.MainForm.MustBeClosed && !ControlItemsAndWarnForDelete()))
				e.Cancel = true;
		}
		#endregion
	}
}
