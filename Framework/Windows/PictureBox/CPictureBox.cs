using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Framework.Windows.PictureBox
{
	#region CPictureBox

	/// <summary>
	/// PictureBox that, in SizeMode Normal, can shrink a larger image to fit (keeping its aspect
	/// ratio) and can tile the image over the whole box.
	/// </summary>
	public class CPictureBox : System.Windows.Forms.PictureBox
	{
		#region Fields

		private bool FScaleImage;

		private bool FTileImage;

		#endregion

		#region Properties

		public bool ScaleImage
		{
			get
			{
				return FScaleImage;
			}
			set
			{
				FScaleImage = value;
				Invalidate();
			}
		}

		public bool TileImage
		{
			get
			{
				return FTileImage;
			}
			set
			{
				FTileImage = value;
				Invalidate();
			}
		}

		#endregion

		#region Basic Functions

		/// <summary>
		/// The designers call these directly; PictureBox has them only as ISupportInitialize.
		/// </summary>
		public void BeginInit()
		{
			((ISupportInitialize)this).BeginInit();
		}

		public void EndInit()
		{
			((ISupportInitialize)this).EndInit();
		}

		#endregion

		#region Event Functions

		protected override void OnPaint(PaintEventArgs e)
		{
			if (Image == null || SizeMode != PictureBoxSizeMode.Normal || (!FScaleImage && !FTileImage))
			{
				base.OnPaint(e);
				return;
			}
			Rectangle Area = ClientRectangle;
			Size DrawSize = Image.Size;
			if (FScaleImage && (DrawSize.Width > Area.Width || DrawSize.Height > Area.Height) && Area.Width > 0 && Area.Height > 0)
			{
				double Ratio = Math.Min((double)Area.Width / DrawSize.Width, (double)Area.Height / DrawSize.Height);
				DrawSize = new Size(Math.Max(1, (int)(DrawSize.Width * Ratio)), Math.Max(1, (int)(DrawSize.Height * Ratio)));
			}
			if (FTileImage)
			{
				for (int y = Area.Top; y < Area.Bottom; y += DrawSize.Height)
					for (int x = Area.Left; x < Area.Right; x += DrawSize.Width)
						e.Graphics.DrawImage(Image, new Rectangle(x, y, DrawSize.Width, DrawSize.Height));
			}
			else
			{
				e.Graphics.DrawImage(Image, new Rectangle(Area.Location, DrawSize));
			}
		}

		#endregion
	}

	#endregion
}
