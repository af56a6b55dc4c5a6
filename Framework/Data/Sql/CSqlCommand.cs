#region Using Directives

using System;
using System.Globalization;

#endregion

namespace Framework.Data.Sql
{
	/// <summary>
	/// Writes values as Jet SQL literals for the queries that are built as text.
	/// </summary>
	public class CSqlCommand
	{
		#region Functions

		/// <summary>
		/// null and DBNull give NULL; strings (and any other type) are quoted with their single
		/// quotes doubled, so O'Neil gives 'O''Neil'; booleans give True / False; dates give
		/// #MM/dd/yyyy HH:mm:ss#; numbers are written in the invariant culture, so 1.5 stays "1.5"
		/// on a comma-decimal system.
		/// </summary>
		public static string GetSqlValue(object Value)
		{
			if ((Value == null) || (Value is DBNull))
			{
				return "NULL";
			}
			if (Value is bool)
			{
				return (bool)Value ? "True" : "False";
			}
			if (Value is DateTime)
			{
				return ((DateTime)Value).ToString("#MM/dd/yyyy HH:mm:ss#", CultureInfo.InvariantCulture);
			}
			if ((Value is byte) || (Value is sbyte) || (Value is short) || (Value is ushort) || (Value is int) || (Value is uint) || (Value is long) || (Value is ulong) || (Value is float) || (Value is double) || (Value is decimal))
			{
				return ((IFormattable)Value).ToString(null, CultureInfo.InvariantCulture);
			}
			return GetStringSqlValue(Value);
		}

		/// <summary>
		/// The value's text as a quoted Jet string, whatever its type; null and DBNull give ''.
		/// </summary>
		public static string GetStringSqlValue(object Value)
		{
			return "'" + Convert.ToString(Value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
		}

		#endregion
	}
}
