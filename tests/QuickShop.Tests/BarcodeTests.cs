/*
 * Checks that the barcode control QuickShop uses validates data by its symbology's rules, reports
 * the check digit, and draws symbols that ZXing can read back. Each test gets the control from
 * CCommon, sets its type and data, then checks DataInvalid, CheckChars, or the text decoded from a
 * drawing on a white bitmap.
 */
using System.Drawing;
using Bokai.Barcodes;
using Xunit;

namespace QuickShop.Tests
{
	public class BarcodeTests
	{
		/// <summary>The control that QuickShop checks and draws its barcodes with.</summary>
		private static BarcodeControl CreateBarcodeControl()
		{
			CCommon.CreateBarcodeControl();
			return CCommon.bcBarcodeControl;
		}

		private static ZXing.Result DrawAndRead(BarcodeControl Control)
		{
			using (Bitmap Image = new Bitmap(800, 120))
			{
				using (Graphics g = Graphics.FromImage(Image))
				{
					g.Clear(Color.White);
					// The 720x100 rectangle leaves white margins of 40 pixels at the sides, which
					// the reader needs around the bars.
					Control.Draw(g, new Rectangle(40, 10, 720, 100), Control.DrawFlagsFromProperties, null);
				}
				ZXing.BarcodeReader Reader = new ZXing.BarcodeReader();
				Reader.Options.TryHarder = true;
				// Returns null when no barcode is found, which the last test relies on.
				return Reader.Decode(Image);
			}
		}

		/// <summary>
		/// Expected texts include the check digit, for example EAN-13 869000012345:
		/// 8+18+9+0+0+0+0+3+2+9+4+15 = 68, so the digit is 2.
		/// </summary>
		[Theory]
		[InlineData(BarcodeType.EAN13, "869000012345", "8690000123452")]
		[InlineData(BarcodeType.EAN8, "1234567", "12345670")]
		[InlineData(BarcodeType.Code39, "2-8690000123452", "2-8690000123452")]
		[InlineData(BarcodeType.Code128, "QS-42", "QS-42")]
		public void DrawnBarcodeReadsBackAsItsDataAndCheckDigit(BarcodeType Type, string Data, string Expected)
		{
			BarcodeControl Control = CreateBarcodeControl();
			Control.BarcodeType = Type;
			Control.Data = Data;
			Assert.False(Control.DataInvalid);
			ZXing.Result Result = DrawAndRead(Control);
			Assert.NotNull(Result);
			Assert.Equal(Expected, Result.Text);
		}

		/// <summary>
		/// An 11-digit code, a letter, and a wrong check digit (9 instead of 2) all fail; Code128C
		/// rejects the odd digit count of "123".
		/// </summary>
		[Theory]
		[InlineData(BarcodeType.EAN13, "86900001234", false)]
		[InlineData(BarcodeType.EAN13, "86900001234A", false)]
		[InlineData(BarcodeType.EAN13, "8690000123459", false)]
		[InlineData(BarcodeType.EAN13, "8690000123452", true)]
		[InlineData(BarcodeType.Code39, "abc", false)]
		[InlineData(BarcodeType.Code128C, "123", false)]
		public void DataIsCheckedByTheSymbologysRules(BarcodeType Type, string Data, bool Valid)
		{
			BarcodeControl Control = CreateBarcodeControl();
			Control.BarcodeType = Type;
			Control.Data = Data;
			Assert.Equal(!Valid, Control.DataInvalid);
		}

		[Fact]
		public void CheckCharsAreTheEAN13CheckDigitAndInvalidDataIsNotDrawn()
		{
			BarcodeControl Control = CreateBarcodeControl();
			// No type is set, so this uses the type the control has after CreateBarcodeControl.
			Control.Data = "869000012345";
			Assert.Equal("2", Control.CheckChars);
			Control.Data = "86900001234X";
			Assert.Null(DrawAndRead(Control));
		}
	}
}
