/*
 * Converts between language names, CLanguage values, cultures and per-language display texts.
 * Languages, Cultures and LanguageTexts are parallel arrays: position i in each refers to the same
 * language. GetLanguage(string) returns a CLanguage whose integer value is that position, and
 * GetLanguage(CLanguage) uses the integer to index Languages again.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Framework.Globalization;

namespace QuickShop
{
	public static class CLanguageHelper
	{
		/// <summary>
		/// Upper-case names that GetLanguage(string) matches without regard to case; their order
		/// fixes the integer value of each CLanguage it returns.
		/// </summary>
		public static string[] Languages = new string[] { "TURKISH", "ENGLISH", "GERMAN", "FRENCH", "SPANISH", "ITALIAN", "RUSSIAN" };

		public static CultureInfo[] Cultures = new CultureInfo[]
		{
			CGlobalization.GetCulture("tr", (CultureInfo)null, true),
			CGlobalization.GetCulture("en", (CultureInfo)null, true),
			CGlobalization.GetCulture("de", (CultureInfo)null, true),
			CGlobalization.GetCulture("fr", (CultureInfo)null, true),
			CGlobalization.GetCulture("es", (CultureInfo)null, true),
			CGlobalization.GetCulture("it", (CultureInfo)null, true),
			CGlobalization.GetCulture("ru", (CultureInfo)null, true)
		};

		/// <summary>
		/// One row per language, in Languages order; each column holds that language's name as
		/// written in one display language, so GetLanguageArray(LanguageTexts, 1) yields the second
		/// entry of every row.
		/// </summary>
		public static string[][] LanguageTexts = new string[][]
		{
			new string[] { "Türkçe", "Turkish", "Türkisch", "", "", "", "ЋЎАВДЏИП" },
			new string[] { "İngilizce", "English", "Englisch", "", "", "", "ЋЎАВДЏИП" },
			new string[] { "Almanca", "German", "Deutsch", "", "", "", "ЋЎАВДЏИП" },
			new string[] { "Fransızca", "French", "", "", "", "", "ЋЎАВДЏИП" },
			new string[] { "İspanyolca", "Spanish", "", "", "", "", "ЋЎАВДЏИП" },
			new string[] { "İtalyanca", "Italian", "", "", "", "", "ЋЎАВДЏИП" },
			new string[] { "Rusça", "Russian", "Rusch", "", "", "", "ЋЎАВДЏИП" }
		};

		public static string[] LanguageTexts2 = new string[] { "Türkçe", "English", "Deutsch", "", "", "", "ЋЎАВДЏИП" };

		/// <summary>
		/// Builds a new array on each call, so callers can fill it without sharing state.
		/// </summary>
		public static string[] GetEmptyLanguageArray()
		{
			return new string[] { "", "", "" };
		} /* GetEmptyLanguageArray() */

		public static string[] GetLanguageArray(string[][] Value, int LanguageIndex)
		{
			string[] Result = new string[Value.Length];

			for (int Index = 0; Index < Value.Length; Index++)
			{
				// A row shorter than the requested column gives an empty string instead of
				// throwing; for a row of length 3 and LanguageIndex 5, the result entry is empty.
				if (LanguageIndex < Value[Index].Length)
				{
					Result[Index] = Value[Index][LanguageIndex];
				} /* if(LanguageIndex < Value[Index].Length) */
				else
				{
					Result[Index] = "";
				} /* if(LanguageIndex < Value[Index].Length) */
			} /* for(...) */

			return Result;
		} /* GetLanguageArray(...) */

		public static string GetLanguage(CLanguage Value)
		{
			// Casts the enum to its integer and indexes Languages directly; an integer outside 0
			// to 6 throws IndexOutOfRangeException.
			return Languages[(int)Value];
		} /* GetLanguage(...) */

		public static CLanguage GetLanguage(string Value)
		{
			for (int Index = 0; Index < Languages.Length; Index++)
			{
				if (string.Compare(Value, Languages[Index], StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return (CLanguage)Index;
				} /* if(string.Compare(...) == 0) */
			} /* for(...) */

			// Input that matches no name, including null, falls back to Turkish instead of
			// failing.
			return CLanguage.Turkish;
		} /* GetLanguage(...) */
	} /* CLanguageHelper */
} /*  namespace(s) */
