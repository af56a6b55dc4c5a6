// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0): Jet compares, sorts and matches LIKE
// patterns on text without regard to case, for every letter of the locale (ş = Ş, i = İ in Turkish). The
// schema scripts declare the text columns COLLATE NOCASE; SQLite's own NOCASE and LIKE fold only ASCII, so
// both are replaced here, on every connection Mono.Data.Sqlite opens, by ones that fold with the program's
// culture.
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	[SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
	internal class CJetNoCase : SqliteFunction
	{
		public override int Compare(string param1, string param2)
		{
			return CultureInfo.CurrentCulture.CompareInfo.Compare(CJetLike.Fold(param1), CJetLike.Fold(param2), CompareOptions.None);
		}
	}

	/// <summary>X LIKE Pattern (SQLite calls like(Pattern, X)): % any text, _ one character.</summary>
	[SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
	internal class CJetLike : SqliteFunction
	{
		internal static string Fold(string Text)
		{
			return CultureInfo.CurrentCulture.TextInfo.ToLower(Text);
		}

		public override object Invoke(object[] args)
		{
			if (args[0] is DBNull || args[1] is DBNull) return DBNull.Value;

			string Pattern = Regex.Escape(Fold(Convert.ToString(args[0], CultureInfo.InvariantCulture))).Replace("%", ".*").Replace("_", ".");
			return Regex.IsMatch(Fold(Convert.ToString(args[1], CultureInfo.InvariantCulture)), "^" + Pattern + "$", RegexOptions.Singleline) ? 1 : 0;
		}
	}
}
