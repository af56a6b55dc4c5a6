using System.Drawing;

namespace Framework.Utils
{
	/// <summary>
	/// A font kept as name, size (points) and style, so settings serialized as XML can store it.
	/// </summary>
	public class CFont
	{
		#region Fields

		public string Name = "Microsoft Sans Serif";
		public float Size = 8.25f;
		public FontStyle Style = FontStyle.Regular;

		#endregion Fields

		#region Constructors

		public CFont()
		{
		}

		public CFont(Font Font)
			: this(Font.Name, Font.Size, Font.Style)
		{
		}

		public CFont(string Name, float Size, FontStyle Style)
		{
			this.Name = Name;
			this.Size = Size;
			this.Style = Style;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// Line spacing of the font in pixels.
		/// </summary>
		public int Height
		{
			get
			{
				using (Font Font = ToFont())
					return Font.Height;
			}
		}

		#endregion Properties

		#region Methods

		public Font ToFont()
		{
			return new Font(Name, Size, Style);
		}

		/// <summary>
		/// SizeChange is added to the stored size.
		/// </summary>
		public Font ToFont(float SizeChange)
		{
			return new Font(Name, Size + SizeChange, Style);
		}

		public CFont Copy()
		{
			return new CFont(Name, Size, Style);
		}

		#endregion Methods
	}
}
