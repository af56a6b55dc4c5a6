/*
 * Prints the columns and rows of a WinForms ListView page by page, to a printer or another
 * Graphics surface. DrawListView is called once per page, with PageIndex and ItemIndex passed by
 * reference. It sets Rect, RowHeight, ListViewWidth and LinesPerPage, then draws the header and as
 * many rows as fit. It returns true, with both indexes moved on, when another page is needed.
 * DrawText and GetWidth read that shared state, so they give meaningful widths only after
 * DrawListView has set it for the page. An optional callback lets the caller draw over each
 * printed cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Framework.Drawing;
using Framework.Globalization;
using Framework.Utils;

namespace QuickShop
{
    /// <summary>
    /// A value type: DrawListView stores a copy, so later changes to the caller's struct reach the
    /// printer only on the next call.
    /// </summary>
    public struct CListViewPrintInfo
    {
        public CFont Font;
        public int PaperWidth;
        public int PaperHeight;
        public Orientation Orientation;
        public float RowSpace;
        public float PaperLeftSpace;
        public float PaperTopSpace;
        public float LeftSpace;
        public float TopSpace;
        public bool ScaleWidth;
        public bool PrintToContinuousPaper;
        public bool UseListFontStyle;

//Block: public
        public void SetDefaults()
        {
            Font = new CFont("Microsoft Sans Serif", 10, FontStyle.Regular);
            // Paper sizes and margins are the values passed to CCommon.MillimeterToPixel.
            // GetPrintRectangle swaps width and height for a non-vertical orientation. RowSpace is
            // left as it was.
            PaperWidth = 210;
            PaperHeight = 297;
            Orientation = Orientation.Vertical;
            PaperLeftSpace = 0;
            PaperTopSpace = 0;
            LeftSpace = 10;
            TopSpace = 10;
            ScaleWidth = true;
            PrintToContinuousPaper = false;
            UseListFontStyle = true;
        }
    }

    //BLock: CListViewPrinter
    public class CListViewPrinter
    {
        public CListViewPrintInfo PrintInfo;
        private CDrawListViewText DrawListViewText;
        private Rectangle Rect;
        public int RowHeight;
        public int ListViewWidth;
        public int LinesPerPage;

        //Block: constructor
        public CListViewPrinter()
        {
        }
        //Block: constructor
        public CListViewPrinter(CDrawListViewText DrawListViewText)
        {
            this.DrawListViewText = DrawListViewText;
        }

        private void DrawText(string Text, Graphics g, ListViewItem lviItem, ColumnHeader Column, Font Font, int Y, ref int X)
        {
            int Width; int TextX;
            Width = GetWidth(Column.Width);
            TextX = 0;
            // Right alignment places the text against the cell's right edge. If the text is wider
            // than the cell, TextX goes negative and the clip hides the start of the text rather
            // than its end.
            if (Column.TextAlign == HorizontalAlignment.Right)
            {
                TextX = (int)(Width - g.MeasureString(Text, Font).Width);
            }
            else if (Column.TextAlign == HorizontalAlignment.Center)
            {
                TextX = (int)((Width - g.MeasureString(Text, Font).Width) / 2);
            }

            Rectangle ClipRect = new Rectangle(X + Rect.Left, Y, Width, RowHeight);
            // Clipping to the cell keeps long text from running into the next column.
            g.SetClip(ClipRect);
            g.DrawString(Text, Font, Brushes.Black, Rect.Left + X + TextX, Y);
            g.ResetClip();
            if (DrawListViewText != null && lviItem != null)
            {
                // Runs only for item rows, because header cells pass a null item. It draws after
                // the text, inside the same cell rectangle.
                DrawListViewText(lviItem.Index, Column.Index, g, ClipRect);
            }

            X = X + Width;
        }
        
        //Block: public
        public void DrawPageIndex(Graphics g, Font Font, Rectangle Rect, int PageIndex)
        {
            string PageIndexText;
            int X; int Y;
            PageIndexText = "Sayfa " + PageIndex;
            X = Rect.Left + (Rect.Width - (int)g.MeasureString(PageIndexText, Font).Width) / 2;
            if (RowHeight == 0) RowHeight = GetRowHeight();
            // The page number is centred and sits one and a half rows above the bottom of Rect.
            Y = Rect.Bottom - (RowHeight + RowHeight / 2);
            g.SetClip(new Rectangle(Rect.Left, Y, Rect.Width, Y + RowHeight));
            g.DrawString(PageIndexText, Font, Brushes.Black, X, Y);
            g.ResetClip();
        }

        //Block: public
        public bool DrawListView(ListView View, CListViewPrintInfo PrintInfo, Graphics g, ref int PageIndex, ref int ItemIndex, bool ToPrinter)
        {
            int TotalPageNumber;
            int X; int Y;
            int ColumnIndex; int ItemX;
            CFont UsingCFont;

            this.PrintInfo = PrintInfo;
            Rect = GetPrintRectangle(PrintInfo, ToPrinter);
            X = 0; Y = 0;
            ListViewWidth = 0;
            for (int I = 0; I < View.Columns.Count; I++)
            {
                ListViewWidth = ListViewWidth + View.Columns[I].Width;
            }
            RowHeight = GetRowHeight();
            LinesPerPage = Rect.Height / RowHeight;
            // The header is drawn on every page, except that on continuous paper it is drawn on
            // the first page only.
            if (PageIndex == 0 || !(PrintInfo.PrintToContinuousPaper))
            {
                for (int I = 0; I < View.Columns.Count; I++)
                {
                    if (View.Columns[I].Width != 0) DrawText(View.Columns[I].Text, g, null, View.Columns[I], CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Display, PrintInfo.Font.ToFont(), ToPrinter), Rect.Top, ref X);
                }
                g.DrawLine(new Pen(Color.Black), Rect.Left, Rect.Top + RowHeight + RowHeight / 2, Rect.Left + GetWidth(ListViewWidth), Rect.Top + RowHeight + RowHeight / 2);
            }
            // The header line and the gap under it take two rows from every page, so all pages
            // hold the same number of rows.
            LinesPerPage = LinesPerPage - 2;
            if (LinesPerPage <= 0) return false;
            // Uses a copy so that setting the style per item never alters PrintInfo.Font. Only the
            // style is taken from the list item; the family and size stay the same.
            UsingCFont = PrintInfo.Font.Copy();
            for (int I = ItemIndex; I < View.Items.Count; I++)
            {
                X = 0;
                // Rows start two rows below Rect.Top. With 20 lines per page, item 20 on page 1
                // gets page item index 0 and lands on the first row.
                Y = (GetPageItemIndex(I, PageIndex, LinesPerPage) * RowHeight + Rect.Top) + RowHeight * 2;
                // Checked before the item is drawn, so page P holds items P*LinesPerPage to
                // (P+1)*LinesPerPage-1. With 20 lines, item 20 gives 21-0 > 20: page 0 stops,
                // PageIndex becomes 1, and the next call resumes at ItemIndex 20.
                if (ControlItemIndex(I + 1, ref PageIndex, LinesPerPage))
                {
                    ItemIndex = I;
                    return true;
                }
                if (PrintInfo.UseListFontStyle) UsingCFont.Style = View.Items[I].Font.Style;
                using (Font UsingFont = CGraphicsHelper.SetPageUnit(g, GraphicsUnit.Display, UsingCFont.ToFont(), ToPrinter))
                {
                    for (int J = 0; J < View.Columns.Count; J++)
                    {
                        // Zero-width columns are skipped and take no space. Columns beyond the
                        // item's subitems print as empty text.
                        if (View.Columns[J].Width != 0) DrawText(J < View.Items[I].SubItems.Count ? View.Items[I].SubItems[J].Text : "", g, View.Items[I], View.Columns[J], UsingFont, Y, ref X);
                    }
                }
                if (I == View.Items.Count - 1)
                {
                    ItemIndex = I;
                    return false;
                }
            }
            // Also reached when ItemIndex already points past the last item, as with an empty
            // list; only the header is drawn then.
            return false;
        }

        //Block: public
        public int GetRowHeight()
        {
            return PrintInfo.Font.Height + CCommon.MillimeterToPixel(PrintInfo.RowSpace);
        }

        //Block: public
        public Rectangle GetPrintRectangle(CListViewPrintInfo PrintInfo, bool ToPrinter)
        {
            // When drawing to a printer, the paper offsets are subtracted from the left and top
            // margins. Width and height lose the margin on both sides.
            return new Rectangle(CCommon.MillimeterToPixel(PrintInfo.LeftSpace) - (ToPrinter ? CCommon.MillimeterToPixel(PrintInfo.PaperLeftSpace) : 0),
                CCommon.MillimeterToPixel(PrintInfo.TopSpace) - (ToPrinter ? CCommon.MillimeterToPixel(PrintInfo.PaperTopSpace) : 0), 
                CCommon.MillimeterToPixel(PrintInfo.Orientation == Orientation.Vertical ? PrintInfo.PaperWidth : PrintInfo.PaperHeight) - CCommon.MillimeterToPixel(PrintInfo.LeftSpace) * 2,
                CCommon.MillimeterToPixel(PrintInfo.Orientation == Orientation.Vertical ? PrintInfo.PaperHeight : PrintInfo.PaperWidth) - CCommon.MillimeterToPixel(PrintInfo.TopSpace) * 2);
        }

        //Block: public
        public int GetPageItemIndex(int ItemIndex, int PageIndex, int LinesPerPage)
        {
            return ItemIndex - PageIndex * LinesPerPage;
        }

        //Block: public
        public bool ControlItemIndex(int ItemIndex, ref int PageIndex, int LinesPerPage)
        {
            if (ItemIndex - PageIndex * LinesPerPage > LinesPerPage)
            {
                PageIndex = PageIndex + 1;
                return true;
            }
            return false;
        }

        //Block: public
        public int GetWidth(int Width)
        {
            float RectWidth;
            if (PrintInfo.ScaleWidth)
            {
                // Stretches or shrinks column widths so the whole list fits Rect. Columns
                // totalling 500 with a Rect width of 750 give a factor of 1.5, so a column 100
                // wide prints 150 wide.
                RectWidth = (float)Rect.Width / ListViewWidth;
                return (int)((float)Width * RectWidth);
            }
            else
            {
                return Width;
            }
        }
    }
}
