// Stands in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0): the CLR types that Jet hands back for its
// column types, and the conversion of the values that Mono.Data.Sqlite reads into those types.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
	internal static class CJetTypes
	{
		#region Types

		/// <summary>
		/// The CLR type of a declared column type, as Jet gives it (Jet has no 64-bit integer, so
		/// every integer type but SMALLINT and TINYINT is Int32). Null for a type not listed.
		/// </summary>
		public static Type GetType(string DeclaredType)
		{
			if (String.IsNullOrEmpty(DeclaredType)) return null;

			string Name = DeclaredType.ToUpperInvariant();
			int Index = Name.IndexOf('(');
			if (Index != -1) Name = Name.Substring(0, Index);

			switch (Name.Trim())
			{
				case "INT": case "INTEGER": case "LONG": case "COUNTER": case "AUTOINCREMENT": case "IDENTITY":
					return typeof(int);
				case "SMALLINT": case "SHORT":
					return typeof(short);
				case "TINYINT": case "BYTE":
					return typeof(byte);
				case "BIT": case "YESNO": case "BOOLEAN": case "LOGICAL":
					return typeof(bool);
				case "DOUBLE": case "FLOAT": case "NUMBER":
					return typeof(double);
				case "REAL": case "SINGLE":
					return typeof(float);
				case "CURRENCY": case "MONEY": case "DECIMAL": case "NUMERIC":
					return typeof(decimal);
				case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
					return typeof(DateTime);
				case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "TEXT": case "MEMO": case "LONGTEXT": case "NTEXT": case "STRING":
					return typeof(string);
				case "IMAGE": case "BINARY": case "VARBINARY": case "LONGBINARY": case "OLEOBJECT": case "BLOB":
					return typeof(byte[]);
				case "GUID": case "UNIQUEIDENTIFIER":
					return typeof(Guid);
				default:
					return null;
			}
		}

		/// <summary>
		/// The type of a computed column (no declared type), from the storage of its value: SQLite
		/// integers are Jet's Long, and text written like a stored date is a date.
		/// </summary>
		public static Type GetComputedType(Type SqliteType, object Value)
		{
			if (Value is string && IsDateText((string)Value)) return typeof(DateTime);
			if (Value is long) return (long)Value >= Int32.MinValue && (long)Value <= Int32.MaxValue ? typeof(int) : typeof(long);
			if (SqliteType == typeof(long)) return typeof(int);
			return SqliteType;
		}

		private static readonly Regex DateText = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d+)?$", RegexOptions.Compiled);

		private static bool IsDateText(string Value)
		{
			return Value.Length >= 19 && DateText.IsMatch(Value);
		}

		public static OleDbType GetOleDbType(Type type)
		{
			if (type == typeof(int)) return OleDbType.Integer;
			if (type == typeof(short)) return OleDbType.SmallInt;
			if (type == typeof(byte)) return OleDbType.UnsignedTinyInt;
			if (type == typeof(bool)) return OleDbType.Boolean;
			if (type == typeof(double)) return OleDbType.Double;
			if (type == typeof(float)) return OleDbType.Single;
			if (type == typeof(decimal)) return OleDbType.Currency;
			if (type == typeof(DateTime)) return OleDbType.Date;
			if (type == typeof(byte[])) return OleDbType.LongVarBinary;
			if (type == typeof(Guid)) return OleDbType.Guid;
			if (type == typeof(long)) return OleDbType.BigInt;
			return OleDbType.VarWChar;
		}

		#endregion

		#region Convert

		/// <summary>Converts a value read by Mono.Data.Sqlite to the column's CLR type.</summary>
		public static object Convert(object Value, Type Target)
		{
			if (Value == null || Value is DBNull || Target == null || Target == typeof(object) || Target.IsInstanceOfType(Value))
			{
				return Value ?? DBNull.Value;
			}

			if (Target == typeof(DateTime) && Value is string)
			{
				return DateTime.Parse((string)Value, CultureInfo.InvariantCulture);
			}

			if (Target == typeof(bool) && !(Value is string))
			{
				return System.Convert.ToInt64(Value, CultureInfo.InvariantCulture) != 0;
			}

			if (Target == typeof(byte[]) && Value is string)
			{
				return Encoding.UTF8.GetBytes((string)Value);
			}

			if (Target == typeof(Guid))
			{
				return Value is byte[] ? new Guid((byte[])Value) : new Guid(Value.ToString());
			}

			if (Value is byte[])
			{
				return Value;
			}

			if (Target == typeof(string))
			{
				return System.Convert.ToString(Value, CultureInfo.InvariantCulture);
			}

			return System.Convert.ChangeType(Value, Target, CultureInfo.InvariantCulture);
		}

		/// <summary>The value that Mono.Data.Sqlite binds for an OLE DB parameter value.</summary>
		public static object ToSqlite(object Value)
		{
			if (Value == null) return DBNull.Value;

			if (Value is Enum)
			{
				return System.Convert.ChangeType(Value, Enum.GetUnderlyingType(Value.GetType()), CultureInfo.InvariantCulture);
			}

			if (Value is decimal)
			{
				return (double)(decimal)Value;
			}

			if (Value is DateTime)
			{
				// Jet keeps whole seconds; stored so, a date equals its #date# literal.
				DateTime Date = (DateTime)Value;
				return new DateTime(Date.Ticks - Date.Ticks % TimeSpan.TicksPerSecond, Date.Kind);
			}

			return Value;
		}

		#endregion
	}
}
