using System;
using System.Drawing;

namespace Framework.Drawing
{
	public static class CGraphicsHelper
	{
		/// <summary>
		/// Clips g to Rect, given in g's page unit, for texts drawn inside it. On Mono a printer page
		/// (libgdiplus) places clips in the page unit but texts in points whatever the page unit, so
		/// there the clip is put where the texts land (page units of 1/100 inch or millimetres).
		/// </summary>
		public static void SetClip(Graphics g, RectangleF Rect, bool ToPrinter)
		{
			if (ToPrinter && Type.GetType("Mono.Runtime") != null)
			{
				float Scale = (g.PageUnit == GraphicsUnit.Millimeter ? 25.4f : 100f) / 72;
				Rect = new RectangleF(Rect.X * Scale, Rect.Y * Scale, Rect.Width * Scale, Rect.Height * Scale);
			}
			g.SetClip(Rect);
		}
	}
}
