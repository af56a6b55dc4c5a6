using System.Globalization;
using System.Text;
using System.Threading;

namespace Framework.Globalization
{
	/// <summary>
	/// Cultures of the program's languages and Turkish text helpers.
	/// </summary>
	public static class CGlobalization
	{
		#region Cultures

		/// <summary>
		/// The culture named Name ("tr"); with Specific its country culture ("tr-TR"), which can
		/// format numbers and dates. An unknown name gives DefaultCulture.
		/// </summary>
		public static CultureInfo GetCulture(string Name, CultureInfo DefaultCulture, bool Specific)
		{
			try
			{
				return Specific ? CultureInfo.CreateSpecificCulture(Name) : CultureInfo.GetCultureInfo(Name);
			}
			catch (CultureNotFoundException)
			{
				return DefaultCulture;
			}
		}

		/// <summary>
		/// Formats and texts of this thread follow Culture from now on.
		/// </summary>
		public static void SetCurrentCultureAndUICulture(CultureInfo Culture)
		{
			Thread.CurrentThread.CurrentCulture = Culture;
			Thread.CurrentThread.CurrentUICulture = Culture;
		}

		#endregion Cultures

		#region Texts

		private const string TurkishChars = "çÇğĞıİöÖşŞüÜ";
		private const string InvariantChars = "cCgGiIoOsSuU";

		/// <summary>
		/// Replaces the Turkish letters by their plain Latin ones, for devices that show only
		/// ASCII: "Şeker Çay" gives "Seker Cay".
		/// </summary>
		public static string TurkishToInvariant(string Value)
		{
			StringBuilder Result = new StringBuilder(Value);
			for (int i = 0; i < Result.Length; i++)
			{
				int Index = TurkishChars.IndexOf(Result[i]);
				if (Index != -1)
					Result[i] = InvariantChars[Index];
			}
			return Result.ToString();
		}

		#endregion Texts
	}
}
