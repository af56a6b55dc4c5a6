using System.Drawing;

namespace Framework.Utils
{
	/// <summary>
	/// A colour kept as one ARGB integer, so settings serialized as XML can store it.
	/// </summary>
	public class CColor
	{
		#region Fields

		public int Argb;

		#endregion Fields

		#region Constructors

		public CColor()
		{
		}

		public CColor(int Argb)
		{
			this.Argb = Argb;
		}

		public CColor(Color Value)
		{
			this.Argb = Value.ToArgb();
		}

		/// <summary>
		/// Full alpha.
		/// </summary>
		public CColor(int R, int G, int B)
		{
			this.Argb = Color.FromArgb(R, G, B).ToArgb();
		}

		#endregion Constructors

		#region Methods

		public Color ToColor()
		{
			return Color.FromArgb(Argb);
		}

		#endregion Methods
	}
}
