using System;
using System.Drawing;

namespace Framework.Drawing
{
	public static class CDrawingHelper
	{
		/// <summary>
		/// Draws Image into Rect. With KeepAspectRatio it is scaled to fit inside Rect without
		/// distortion (small images are enlarged too), otherwise it fills Rect; with Center the
		/// scaled image is centred in Rect, otherwise it sits at Rect's top left corner.
		/// </summary>
		public static void PaintImage(Graphics g, Image Image, RectangleF Rect, bool KeepAspectRatio, bool Center)
		{
			RectangleF Target = Rect;
			if (KeepAspectRatio && Image.Width > 0 && Image.Height > 0)
			{
				float Scale = Math.Min(Rect.Width / Image.Width, Rect.Height / Image.Height);
				Target.Width = Image.Width * Scale;
				Target.Height = Image.Height * Scale;
				if (Center)
				{
					Target.X += (Rect.Width - Target.Width) / 2;
					Target.Y += (Rect.Height - Target.Height) / 2;
				}
			}
			g.DrawImage(Image, Target);
		}
	}
}
