using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace Framework.Utils
{
	/// <summary>
	/// Converts database cells, typed texts and values into the types and texts the program uses.
	/// A null, DBNull or unreadable value gives the type's empty value (0, false, "", DateTime.MinValue)
	/// instead of an exception. A null IFormatProvider means the current culture.
	/// </summary>
	public static class CConverter
	{
		#region Fields

		/// <summary>
		/// Format of local currency amounts; the program sets it from its decimal digit count.
		/// </summary>
		public static string CurrencyFormat = "#,##0.00";

		/// <summary>
		/// Format of foreign currency amounts and rates; the program sets it from its currency
		/// decimal digit count.
		/// </summary>
		public static string ForeignCurrencyFormat = "#,##0.00";

		/// <summary>
		/// Amounts are shown grouped, with up to eight decimals and no trailing zeros.
		/// </summary>
		private const string DoubleFormat = "#,##0.########";

		#endregion Fields

		#region Numbers

		public static int ToInt(object Value)
		{
			return ToInt(Value, null);
		}

		public static int ToInt(object Value, IFormatProvider Provider)
		{
			try
			{
				decimal Number;
				if (Value is string)
					return ParseDecimal((string)Value, Provider, out Number) ? Convert.ToInt32(Number) : 0;
				return CUtils.IsNull(Value) ? 0 : Convert.ToInt32(Value, Provider);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return 0;
			}
		}

		public static byte ToByte(object Value)
		{
			return ToByte(Value, null);
		}

		public static byte ToByte(object Value, IFormatProvider Provider)
		{
			try
			{
				decimal Number;
				if (Value is string)
					return ParseDecimal((string)Value, Provider, out Number) ? Convert.ToByte(Number) : (byte)0;
				return CUtils.IsNull(Value) ? (byte)0 : Convert.ToByte(Value, Provider);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return 0;
			}
		}

		public static decimal ToDecimal(object Value)
		{
			return ToDecimal(Value, null);
		}

		public static decimal ToDecimal(object Value, IFormatProvider Provider)
		{
			try
			{
				decimal Number;
				if (Value is string)
					return ParseDecimal((string)Value, Provider, out Number) ? Number : 0m;
				return CUtils.IsNull(Value) ? 0m : Convert.ToDecimal(Value, Provider);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return 0m;
			}
		}

		public static double ToDouble(object Value)
		{
			return ToDouble(Value, null);
		}

		public static double ToDouble(object Value, IFormatProvider Provider)
		{
			try
			{
				double Number;
				if (Value is string)
					return double.TryParse((string)Value, NumberStyles.Any, Provider, out Number) ? Number : 0d;
				return CUtils.IsNull(Value) ? 0d : Convert.ToDouble(Value, Provider);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return 0d;
			}
		}

		public static float ToFloat(object Value)
		{
			return ToFloat(Value, null);
		}

		public static float ToFloat(object Value, IFormatProvider Provider)
		{
			try
			{
				float Number;
				if (Value is string)
					return float.TryParse((string)Value, NumberStyles.Any, Provider, out Number) ? Number : 0f;
				return CUtils.IsNull(Value) ? 0f : Convert.ToSingle(Value, Provider);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return 0f;
			}
		}

		/// <summary>
		/// True when Value is not empty and holds only the digits 0-9, so it can be put into SQL
		/// as a number. Signs, separators and spaces make it false.
		/// </summary>
		public static bool IsNumeric(string Value)
		{
			if (string.IsNullOrEmpty(Value))
				return false;
			foreach (char Char in Value)
			{
				if (Char < '0' || Char > '9')
					return false;
			}
			return true;
		}

		#endregion Numbers

		#region Other Types

		/// <summary>
		/// Texts "True"/"False" and numbers (non-zero is true) are read as well.
		/// </summary>
		public static bool ToBoolean(object Value)
		{
			try
			{
				if (CUtils.IsNull(Value))
					return false;
				if (Value is string)
				{
					bool Result;
					if (bool.TryParse(((string)Value).Trim(), out Result))
						return Result;
					return ToDecimal(Value) != 0m;
				}
				return Convert.ToBoolean(Value, CultureInfo.CurrentCulture);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return false;
			}
		}

		public static DateTime ToDateTime(object Value)
		{
			try
			{
				if (CUtils.IsNull(Value))
					return DateTime.MinValue;
				if (Value is string)
				{
					DateTime Result;
					return DateTime.TryParse((string)Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out Result) ? Result : DateTime.MinValue;
				}
				return Convert.ToDateTime(Value, CultureInfo.CurrentCulture);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// Null and DBNull give "".
		/// </summary>
		public static string ToString(object Value)
		{
			return CUtils.IsNull(Value) ? "" : Convert.ToString(Value, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Null, DBNull and an empty text give DefaultValue.
		/// </summary>
		public static string ToString(object Value, string DefaultValue)
		{
			return CUtils.IsNullOrEmptyString(Value) ? DefaultValue : ToString(Value);
		}

		/// <summary>
		/// Writes a font as text that ToFont reads back, for example
		/// "Microsoft Sans Serif, 8.25pt, style=Bold".
		/// </summary>
		public static string ToString(Font Value)
		{
			return TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(Value);
		}

		public static Font ToFont(string Value)
		{
			return (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromInvariantString(Value);
		}

		/// <summary>
		/// Gives the empty value of DataType for null and DBNull. Otherwise the value is returned,
		/// converted to DataType when ChangeType is set; a value that does not convert also gives
		/// the empty value.
		/// </summary>
		public static object ToNotNullValue(object Value, Type DataType, bool ChangeType)
		{
			if (CUtils.IsNull(Value))
				return CUtils.GetEmptyValue(DataType);
			if (!ChangeType || DataType.IsInstanceOfType(Value))
				return Value;
			try
			{
				return Convert.ChangeType(Value, DataType, CultureInfo.CurrentCulture);
			}
			catch (System.Exception Ex) when (IsConvertException(Ex))
			{
				return CUtils.GetEmptyValue(DataType);
			}
		}

		#endregion Other Types

		#region Texts

		public static string ToCurrencyString(decimal Value)
		{
			return ToCurrencyString(Value, null);
		}

		/// <summary>
		/// Also written as an extension: Price.ToCurrencyString(null).
		/// </summary>
		public static string ToCurrencyString(this decimal Value, IFormatProvider Provider)
		{
			return Value.ToString(CurrencyFormat, Provider);
		}

		public static string ToForeignCurrencyString(decimal Value)
		{
			return ToForeignCurrencyString(Value, null);
		}

		public static string ToForeignCurrencyString(decimal Value, IFormatProvider Provider)
		{
			return Value.ToString(ForeignCurrencyFormat, Provider);
		}

		/// <summary>
		/// Current culture, grouped, without trailing zeros: 1234.5 gives "1,234.5" in English.
		/// ToDouble reads the text back.
		/// </summary>
		public static string ToDoubleString(double Value)
		{
			return Value.ToString(DoubleFormat, CultureInfo.CurrentCulture);
		}

		private static readonly string[] Ones = new string[] { "", "Bir", "İki", "Üç", "Dört", "Beş", "Altı", "Yedi", "Sekiz", "Dokuz" };
		private static readonly string[] Tens = new string[] { "", "On", "Yirmi", "Otuz", "Kırk", "Elli", "Altmış", "Yetmiş", "Seksen", "Doksan" };
		private static readonly string[] Thousands = new string[] { "", "Bin", "Milyon", "Milyar", "Trilyon", "Katrilyon", "Kentilyon", "Seksilyon", "Septilyon", "Oktilyon" };

		/// <summary>
		/// Writes the whole part of Value in Turkish words, as on receipts and invoices:
		/// 1234.56 gives "BinİkiYüzOtuzDört", 0 gives "Sıfır".
		/// </summary>
		public static string ToText(decimal Value)
		{
			decimal Whole = decimal.Truncate(Math.Abs(Value));
			if (Whole == 0m)
				return "Sıfır";
			string Result = "";
			for (int Group = 0; Whole > 0m; Group++)
			{
				int Part = (int)(Whole % 1000m);
				Whole = decimal.Truncate(Whole / 1000m);
				if (Part == 0)
					continue;
				string Text = (Part / 100 == 0 ? "" : (Part / 100 == 1 ? "" : Ones[Part / 100]) + "Yüz") + Tens[Part / 10 % 10] + Ones[Part % 10];
				// "Bin" alone stands for one thousand.
				if (Group == 1 && Part == 1)
					Text = "";
				Result = Text + Thousands[Group] + Result;
			}
			return (Value < 0m ? "Eksi" : "") + Result;
		}

		#endregion Texts

		#region Private Methods

		private static bool ParseDecimal(string Value, IFormatProvider Provider, out decimal Number)
		{
			return decimal.TryParse(Value, NumberStyles.Any, Provider, out Number);
		}

		private static bool IsConvertException(System.Exception Ex)
		{
			return Ex is FormatException || Ex is InvalidCastException || Ex is OverflowException || Ex is ArgumentException;
		}

		#endregion Private Methods
	}
}
