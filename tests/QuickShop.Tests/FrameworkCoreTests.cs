/*
 * Checks the framework's small helpers each on its own: lenient value conversion and Turkish
 * number words, slash-switch parsing, symmetric encryption of texts and files, and XML settings
 * that fall back to given defaults. The tests share no state. The one that depends on number
 * formats goes through RunInCulture, which changes the thread's culture only while its action
 * runs.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Framework.Cryptography;
using Framework.Serialization;
using Framework.Utils;
using Xunit;

namespace QuickShop.Tests
{
	public class FrameworkCoreTests
	{
		#region CConverter

		/// <summary>
		/// Cells and typed texts that are null, DBNull or not numbers read as 0; texts are read in
		/// the current culture (Turkish: '.' groups, ',' is the decimal sign).
		/// </summary>
		[Fact]
		public void CConverter_ReadsNullsAndBadTextsAsZero_AndTextsInTheCurrentCulture()
		{
			// The expected values below hold only where '.' groups digits and ',' is the decimal
			// sign, which is why Turkish is set for this block.
			RunInCulture("tr-TR", () =>
			{
				Assert.Equal(0, CConverter.ToInt(DBNull.Value));
				Assert.Equal(0, CConverter.ToInt(null));
				Assert.Equal(0, CConverter.ToInt("abc"));
				Assert.Equal(0m, CConverter.ToDecimal(""));
				Assert.Equal(0d, CConverter.ToDouble(DBNull.Value));
				Assert.False(CConverter.ToBoolean(DBNull.Value));
				Assert.Equal(DateTime.MinValue, CConverter.ToDateTime(DBNull.Value));
				Assert.Equal(1234.5m, CConverter.ToDecimal("1.234,5"));
				Assert.Equal(42, CConverter.ToInt("42", null));
				// A double with no fractional part, such as 7.0, converts to the int 7.
				Assert.Equal(7, CConverter.ToInt(7.0d));
				// The currency text always shows two decimals with the Turkish separators: 1234.5
				// gives 1.234,50.
				Assert.Equal("1.234,50", CConverter.ToCurrencyString(1234.5m));
				Assert.Equal(2.125d, CConverter.ToDouble(CConverter.ToDoubleString(2.125d)));
			});
		}

		[Fact]
		public void CConverter_ToString_GivesTheDefaultForNullDBNullAndEmpty()
		{
			// With no second argument DBNull gives an empty text. With an explicit null default,
			// DBNull and the empty string both give that default, while a real text passes through
			// unchanged.
			Assert.Equal("", CConverter.ToString(DBNull.Value));
			Assert.Null(CConverter.ToString(DBNull.Value, null));
			Assert.Null(CConverter.ToString("", null));
			Assert.Equal("x", CConverter.ToString("x", null));
			// DBNull becomes the zero of the type asked for, and a text is converted to that type,
			// so "5" becomes the int 5.
			Assert.Equal(0, CConverter.ToNotNullValue(DBNull.Value, typeof(int), true));
			Assert.Equal(5, CConverter.ToNotNullValue("5", typeof(int), true));
		}

		/// <summary>
		/// Only a string made wholly of digits counts: empty, a letter among digits, or a text with
		/// spaces, letters and '=' are all refused.
		/// </summary>
		[Theory]
		[InlineData("1234567", true)]
		[InlineData("", false)]
		[InlineData("12a", false)]
		[InlineData("1 OR 1=1", false)]
		public void CConverter_IsNumeric_AcceptsOnlyDigits(string Value, bool Expected)
		{
			Assert.Equal(Expected, CConverter.IsNumeric(Value));
		}

		/// <summary>
		/// Only the whole part is spelled, as words run together without spaces: 1234.56 drops its
		/// .56, and 2100015 shows a million group, a thousand group and the remainder.
		/// </summary>
		[Theory]
		[InlineData(0, "Sıfır")]
		[InlineData(1234.56, "BinİkiYüzOtuzDört")]
		[InlineData(2100015, "İkiMilyonYüzBinOnBeş")]
		public void CConverter_ToText_WritesTheWholePartInTurkishWords(decimal Value, string Expected)
		{
			Assert.Equal(Expected, CConverter.ToText(Value));
		}

		#endregion CConverter

		#region CCommandLineParser

		[Fact]
		public void CCommandLineParser_ReadsSlashSwitches()
		{
			// A '/Name=Value' argument becomes a switch whose value is everything after the '=',
			// including spaces and backslashes. '/?' is a switch with no value, and an argument
			// without a leading slash is no switch.
			CCommandLineParser Parser = new CCommandLineParser(new string[] { "/BranchNo=3", "/?", "/DatabaseDirectory=C:\\Data Dir", "file.txt" });
			// Switch names are matched without regard to case, so 'BranchNo' is found as
			// 'branchno'.
			Assert.Equal("3", Parser["branchno"]);
			Assert.Equal("C:\\Data Dir", Parser["DatabaseDirectory"]);
			Assert.True(Parser.Exists("?"));
			Assert.False(Parser.Exists("ReCalculateCards"));
			// An absent switch, or a bare argument, gives null instead of throwing.
			Assert.Null(Parser["Screen"]);
			Assert.Null(Parser["file.txt"]);
		}

		#endregion CCommandLineParser

		#region CCryptor

		[Fact]
		public void CCryptor_RoundTripsTextsAndFiles_AndNeedsTheSamePassword()
		{
			// Because the 16-byte initialization vector is fixed and the mode is CBC, the same
			// text under the same key gives the same ciphertext each time.
			CCryptorKey Key = new CCryptorKey(CSymmetricAlgorithmType.Aes, "password", Encoding.ASCII.GetBytes("salt-value"), CHashAlgorithmType.Sha1, 200, 256, Encoding.ASCII.GetBytes("0123456789abcdef"), CipherMode.CBC, PaddingMode.PKCS7);
			// The Turkish letters show that non-ASCII text survives the round trip.
			string Encrypted = CCryptor.Encrypt(Key, "DataUserName ğüşiöç");
			Assert.NotEqual("DataUserName ğüşiöç", Encrypted);
			// The registry value names rely on the same text giving the same result.
			Assert.Equal(Encrypted, CCryptor.Encrypt(Key, "DataUserName ğüşiöç"));
			Assert.Equal("DataUserName ğüşiöç", CCryptor.Decrypt(Key, Encrypted));

			string Source = Path.GetTempFileName(), Encoded = Path.GetTempFileName(), Decoded = Path.GetTempFileName();
			try
			{
				// The bytes come from a fixed seed, so a failing case repeats identically on every
				// run.
				byte[] Data = new byte[100000];
				new Random(1).NextBytes(Data);
				File.WriteAllBytes(Source, Data);
				CCryptor.Encrypt(Key, Source, Encoded);
				CCryptor.Decrypt(Key, Encoded, Decoded);
				Assert.Equal(Data, File.ReadAllBytes(Decoded));
				// A changed password gives a different key, so the earlier ciphertext must fail
				// with a CryptographicException or a subclass of it, not decode to garbage.
				Key.Password = "other";
				Assert.ThrowsAny<CryptographicException>(() => CCryptor.Decrypt(Key, Encrypted));
			}
			finally
			{
				// Each temporary file is deleted even when an assertion fails; File.Delete does
				// nothing for a file that is already gone.
				File.Delete(Source);
				File.Delete(Encoded);
				File.Delete(Decoded);
			}
		}

		#endregion CCryptor

		#region CXmlSerializer

		/// <summary>
		/// The field initializers give a fresh instance defaults (7, "default") that differ from
		/// the stored values (3, "stored"), so a read that changed nothing is visible.
		/// </summary>
		public class CTestSettings
		{
			public int Number = 7;
			public string Name = "default";
		}

		[Fact]
		public void CXmlSerializer_MissingFileOrTextGivesTheDefaults_StoredTextIsReadBack()
		{
			CTestSettings Defaults = new CTestSettings();
			// A path that doesn't exist (a new GUID name) or a null text returns the very object
			// passed in as defaults, not a copy, which Assert.Same checks.
			Assert.Same(Defaults, CXmlSerializer.DeSerialize(Defaults, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml")));
			Assert.Same(Defaults, CXmlSerializer.DeSerializeFromFile(Defaults, Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml")));
			Assert.Same(Defaults, CXmlSerializer.DeSerialize(Defaults, null));

			CTestSettings Stored = new CTestSettings { Number = 3, Name = "stored" };
			// DeSerialize takes either XML text or a file name in the same parameter: here it gets
			// the text from SerializeAsString, and further down a file name.
			CTestSettings Read = (CTestSettings)CXmlSerializer.DeSerialize(new CTestSettings(), CXmlSerializer.SerializeAsString(Stored));
			Assert.Equal(3, Read.Number);
			Assert.Equal("stored", Read.Name);

			string FileName = Path.GetTempFileName();
			try
			{
				CXmlSerializer.SerializeToFile(Stored, FileName);
				Assert.Equal("stored", ((CTestSettings)CXmlSerializer.DeSerialize(new CTestSettings(), FileName)).Name);
			}
			finally
			{
				File.Delete(FileName);
			}
		}

		#endregion CXmlSerializer

		#region Helpers

		/// <summary>
		/// Restores the previous culture in finally, so a failing assertion can't leave the Turkish
		/// culture on the thread for other tests.
		/// </summary>
		private static void RunInCulture(string Name, Action Action)
		{
			CultureInfo Old = Thread.CurrentThread.CurrentCulture;
			Thread.CurrentThread.CurrentCulture = new CultureInfo(Name);
			try
			{
				Action();
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = Old;
			}
		}

		#endregion Helpers
	}
}
