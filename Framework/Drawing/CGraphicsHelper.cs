using System;
using System.Drawing;

namespace Framework.Drawing
{
	public static class CGraphicsHelper
	{
		/// <summary>
		/// Sets g's page unit to Unit and returns the font to draw Font with. On Mono (libgdiplus) texts
		/// are placed and sized in device units whatever the page unit (points on a printer page, pixels
		/// of g's dpi on a preview bitmap), but follow the world transform as lines do; so there g gets
		/// its device unit and a world scale of one Unit, and Font comes back at its size in Unit as a
		/// pixel size (libgdiplus would turn a point size into pixels of the display's dpi first).
		/// Texts, layout rectangles, clips and MeasureString are then all in Unit.
		/// </summary>
		public static Font SetPageUnit(Graphics g, GraphicsUnit Unit, Font Font, bool ToPrinter)
		{
			if (Type.GetType("Mono.Runtime") == null)
			{
				g.PageUnit = Unit;
				return Font;
			}
			// Page units per inch; the display unit is 1/100 inch on a printer and the pixel on a bitmap.
			float PerInch = Unit == GraphicsUnit.Millimeter ? 25.4f : Unit == GraphicsUnit.Inch ? 1 : Unit == GraphicsUnit.Point ? 72 :
				Unit == GraphicsUnit.Document ? 300 : Unit == GraphicsUnit.Display && ToPrinter ? 100 : g.DpiX;
			g.PageUnit = ToPrinter ? GraphicsUnit.Point : GraphicsUnit.Pixel;
			g.ResetTransform();
			g.ScaleTransform((ToPrinter ? 72 : g.DpiX) / PerInch, (ToPrinter ? 72 : g.DpiX) / PerInch);
			return new Font(Font.FontFamily, Font.SizeInPoints * PerInch / 72, Font.Style, GraphicsUnit.Pixel);
		}
	}
}
