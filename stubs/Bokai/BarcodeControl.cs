// Stand-in for Bokai.Barcodes.BarcodeControl, the commercial barcode control that QuickShop checks
// and draws its barcodes with (not to be had here). It checks the data by each symbology's rules
// (allowed characters, lengths, check digits) and hands the bar patterns to ZXing.Net; only the
// Code 2 of 5, POSTNET and the EAN/UPC 2 and 5 digit add-on patterns, which ZXing.Net does not
// write, are built here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZXing;
using ZXing.OneD;

namespace Bokai.Barcodes
{
	public class BarcodeControl : Control
	{
		#region Symbology tables
		private const string Code39Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
		private const string CodabarChars = "0123456789-$:/.+";
		// Bar widths of the digits 0-9 in Code 2 of 5 (N narrow, W wide)
		private static readonly string[] TwoOfFivePatterns = { "NNWWN", "WNNNW", "NWNNW", "WWNNN", "NNWNW", "WNWNN", "NWWNN", "NNNWW", "WNNWN", "NWNWN" };
		// Full (1) and half (0) bars of the digits 0-9 in POSTNET
		private static readonly string[] PostnetPatterns = { "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100" };
		// Odd (L) and even (G) parity patterns of the EAN digits, used by the add-ons
		private static readonly string[] LPatterns = { "0001101", "0011001", "0010011", "0111101", "0100011", "0110001", "0101111", "0111011", "0110111", "0001011" };
		private static readonly string[] GPatterns = { "0100111", "0110011", "0011011", "0100001", "0011101", "0111001", "0000101", "0010001", "0001001", "0010111" };
		private static readonly string[] AddOn5Parities = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };
		private static readonly string[] AddOn2Parities = { "LL", "LG", "GL", "GG" };
		#endregion

		private BarcodeType barcodeType = BarcodeType.EAN13;
		private string data = "";
		private string addOnData = "";

		public string Caption;
		public string AddOnCaption;
		public bool PixelAligned;
		public bool UniBarHeight;
		public BarcodeTextPosition TextPosition = BarcodeTextPosition.Bottom;
		public BarcodeTextPosition AddOnTextPosition = BarcodeTextPosition.Top;
		public BarcodeHorizontalAlignment HorizontalAlignment = BarcodeHorizontalAlignment.Center;
		public InvalidDataAction InvalidDataAction = InvalidDataAction.Blank;
		public float RaiseBottomTextBy;
		public float LowerTopTextBy;

		public BarcodeType BarcodeType
		{
			get { return barcodeType; }
			set { barcodeType = value; Invalidate(); }
		}

		public string Data
		{
			get { return data; }
			set { data = value ?? ""; Invalidate(); }
		}

		public string AddOnData
		{
			get { return addOnData; }
			set { addOnData = value ?? ""; Invalidate(); }
		}

		public BarcodeDrawFlags DrawFlagsFromProperties
		{
			get
			{
				return (PixelAligned ? BarcodeDrawFlags.PixelAligned : BarcodeDrawFlags.None) | (UniBarHeight ? BarcodeDrawFlags.UniBarHeight : BarcodeDrawFlags.None);
			}
		}

		#region Rules
		/// <summary>Digits of an EAN/UPC type without its check digit; 0 for the free-length types.</summary>
		private int DataLength
		{
			get
			{
				switch (barcodeType)
				{
					case BarcodeType.EAN13: case BarcodeType.EAN13_2: case BarcodeType.EAN13_5: return 12;
					case BarcodeType.UPCA: case BarcodeType.UPCA_2: case BarcodeType.UPCA_5: return 11;
					case BarcodeType.EAN8: case BarcodeType.EAN8_2: case BarcodeType.EAN8_5:
					case BarcodeType.UPCE: case BarcodeType.UPCE_2: case BarcodeType.UPCE_5: return 7;
				}
				return 0;
			}
		}

		private int AddOnLength
		{
			get
			{
				switch (barcodeType)
				{
					case BarcodeType.EAN13_2: case BarcodeType.EAN8_2: case BarcodeType.UPCA_2: case BarcodeType.UPCE_2: return 2;
					case BarcodeType.EAN13_5: case BarcodeType.EAN8_5: case BarcodeType.UPCA_5: case BarcodeType.UPCE_5: return 5;
				}
				return 0;
			}
		}

		private bool IsUPCE
		{
			get { return barcodeType == BarcodeType.UPCE || barcodeType == BarcodeType.UPCE_2 || barcodeType == BarcodeType.UPCE_5; }
		}

		private static bool IsDigits(string Value)
		{
			foreach (char c in Value)
			{
				if (c < '0' || c > '9')
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>The EAN/UPC modulo 10 check digit: weights 3 and 1 from the right.</summary>
		private static char Modulo10(string Digits)
		{
			int sum = 0;
			for (int i = Digits.Length - 1, weight = 3; i >= 0; i--, weight = 4 - weight)
			{
				sum += (Digits[i] - '0') * weight;
			}
			return (char)('0' + (10 - sum % 10) % 10);
		}

		private char EANCheckDigit(string Digits)
		{
			// UPC-E takes the check digit of the UPC-A code it stands for
			return IsUPCE ? Modulo10(UPCEReader.convertUPCEtoUPCA(Digits + "0").Substring(0, 11)) : Modulo10(Digits);
		}

		public bool DataInvalid
		{
			get
			{
				if (data.Length == 0)
				{
					return true;
				}
				if (DataLength > 0)
				{
					if (!IsDigits(data) || (IsUPCE && data[0] != '0' && data[0] != '1'))
					{
						return true;
					}
					if (data.Length == DataLength + 1)
					{
						if (EANCheckDigit(data.Substring(0, DataLength)) != data[DataLength])
						{
							return true;
						}
					}
					else if (data.Length != DataLength)
					{
						return true;
					}
					return AddOnLength > 0 && (addOnData.Length != AddOnLength || !IsDigits(addOnData));
				}
				switch (barcodeType)
				{
					case BarcodeType.Code39:
					case BarcodeType.Code39Check:
					case BarcodeType.Code93:
						return !AllIn(data, Code39Chars);
					case BarcodeType.Codabar:
						string core = data;
						if (data.Length >= 2 && "ABCD".IndexOf(data[0]) != -1 && "ABCD".IndexOf(data[data.Length - 1]) != -1)
						{
							core = data.Substring(1, data.Length - 2);
						}
						return core.Length == 0 || !AllIn(core, CodabarChars);
					case BarcodeType.Interleaved2of5:
						return !IsDigits(data) || data.Length % 2 != 0;
					case BarcodeType.Code2of5:
					case BarcodeType.Postnet:
						return !IsDigits(data);
					case BarcodeType.Code128A:
					case BarcodeType.EAN128A:
						return !AllInRange(data, 0, 95);
					case BarcodeType.Code128C:
					case BarcodeType.EAN128C:
						return !IsDigits(data) || data.Length % 2 != 0;
					default:
						return !AllInRange(data, 32, 127);
				}
			}
		}

		private static bool AllIn(string Value, string Chars)
		{
			foreach (char c in Value)
			{
				if (Chars.IndexOf(c) == -1)
				{
					return false;
				}
			}
			return true;
		}

		private static bool AllInRange(string Value, int Min, int Max)
		{
			foreach (char c in Value)
			{
				if (c < Min || c > Max)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The check characters that the symbology adds to the data: the EAN/UPC check digit (when
		/// the data has none yet), the Code 39 modulo 43 character, the POSTNET check digit.
		/// </summary>
		public string CheckChars
		{
			get
			{
				if (DataInvalid)
				{
					return "";
				}
				if (DataLength > 0)
				{
					return data.Length == DataLength ? EANCheckDigit(data).ToString() : "";
				}
				if (barcodeType == BarcodeType.Code39Check)
				{
					int sum = 0;
					foreach (char c in data)
					{
						sum += Code39Chars.IndexOf(c);
					}
					return Code39Chars[sum % 43].ToString();
				}
				if (barcodeType == BarcodeType.Postnet)
				{
					int sum = 0;
					foreach (char c in data)
					{
						sum += c - '0';
					}
					return ((char)('0' + (10 - sum % 10) % 10)).ToString();
				}
				return "";
			}
		}

		/// <summary>Sample data that the current symbology accepts.</summary>
		public void UseDefaultData()
		{
			Data = DataLength > 0 ? (IsUPCE ? "0" : "") + new string('1', IsUPCE ? DataLength - 1 : DataLength) : "12345678";
		}

		public void UseDefaultAddOnData()
		{
			AddOnData = new string('0', AddOnLength);
		}
		#endregion

		#region Encoding
		/// <summary>The modules from left to right: 0 space, 1 bar, 2 short bar (POSTNET half bar).</summary>
		private List<byte> Encode()
		{
			List<byte> modules = new List<byte>();
			string text = DataLength > 0 ? data.Substring(0, DataLength) + EANCheckDigit(data.Substring(0, DataLength)) : data + CheckChars;
			Dictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
			OneDimensionalCodeWriter writer = null;
			switch (barcodeType)
			{
				case BarcodeType.EAN13: case BarcodeType.EAN13_2: case BarcodeType.EAN13_5: writer = new EAN13Writer(); break;
				case BarcodeType.EAN8: case BarcodeType.EAN8_2: case BarcodeType.EAN8_5: writer = new EAN8Writer(); break;
				case BarcodeType.UPCA: case BarcodeType.UPCA_2: case BarcodeType.UPCA_5: writer = new EAN13Writer(); text = "0" + text; break; // UPC-A is EAN-13 led by 0
				case BarcodeType.UPCE: case BarcodeType.UPCE_2: case BarcodeType.UPCE_5: writer = new UPCEWriter(); break;
				case BarcodeType.Code39: case BarcodeType.Code39Check: writer = new Code39Writer(); break;
				case BarcodeType.Code93: writer = new Code93Writer(); break;
				case BarcodeType.Codabar: writer = new CodaBarWriter(); break;
				case BarcodeType.Interleaved2of5: writer = new ITFWriter(); break;
				case BarcodeType.Code2of5:
					AddWidths(modules, "WWN");
					foreach (char c in text)
					{
						AddWidths(modules, TwoOfFivePatterns[c - '0']);
					}
					AddWidths(modules, "WNW");
					modules.RemoveAt(modules.Count - 1);
					return modules;
				case BarcodeType.Postnet:
					modules.AddRange(new byte[] { 1, 0 });
					foreach (char c in text)
					{
						foreach (char bar in PostnetPatterns[c - '0'])
						{
							modules.AddRange(new byte[] { (byte)(bar == '1' ? 1 : 2), 0 });
						}
					}
					modules.Add(1);
					return modules;
				default:
					// Code 128 and EAN-128 (Code 128 led by FNC1) in the chosen code set
					string name = barcodeType.ToString();
					hints[EncodeHintType.FORCE_CODE_SET] = name.Substring(name.Length - 1);
					if (name.StartsWith("EAN128"))
					{
						hints[EncodeHintType.GS1_FORMAT] = true;
					}
					writer = new Code128Writer();
					break;
			}
			foreach (bool bar in writer.encode(text, hints))
			{
				modules.Add((byte)(bar ? 1 : 0));
			}
			if (AddOnLength > 0)
			{
				modules.AddRange(new byte[9]);
				AddPattern(modules, "1011");
				string parities = AddOnLength == 2 ? AddOn2Parities[int.Parse(addOnData) % 4] : AddOn5Parities[AddOn5Checksum(addOnData)];
				for (int i = 0; i < addOnData.Length; i++)
				{
					if (i > 0)
					{
						AddPattern(modules, "01");
					}
					AddPattern(modules, (parities[i] == 'L' ? LPatterns : GPatterns)[addOnData[i] - '0']);
				}
			}
			return modules;
		}

		private static int AddOn5Checksum(string Digits)
		{
			int sum = 0;
			for (int i = 0; i < Digits.Length; i++)
			{
				sum += (Digits[i] - '0') * (i % 2 == 0 ? 3 : 9);
			}
			return sum % 10;
		}

		private static void AddPattern(List<byte> Modules, string Pattern)
		{
			foreach (char c in Pattern)
			{
				Modules.Add((byte)(c - '0'));
			}
		}

		/// <summary>Bars of the given widths (narrow 1, wide 3 modules), each followed by a narrow space.</summary>
		private static void AddWidths(List<byte> Modules, string Widths)
		{
			foreach (char w in Widths)
			{
				for (int i = 0; i < (w == 'W' ? 3 : 1); i++)
				{
					Modules.Add(1);
				}
				Modules.Add(0);
			}
		}
		#endregion

		#region Drawing
		public void Draw(Graphics g, RectangleF Rect, BarcodeDrawFlags Flags, object DrawInfo)
		{
			bool invalid = DataInvalid;
			if (invalid && InvalidDataAction == InvalidDataAction.Blank)
			{
				return;
			}
			GraphicsState state = g.Save();
			RectangleF area = Rect;
			if ((Flags & BarcodeDrawFlags.RotatedLeft90) != 0)
			{
				g.TranslateTransform(Rect.Left + Rect.Width / 2f, Rect.Top + Rect.Height / 2f);
				g.RotateTransform(-90);
				area = new RectangleF(-Rect.Height / 2f, -Rect.Width / 2f, Rect.Height, Rect.Width);
			}
			List<byte> modules;
			try
			{
				modules = invalid ? new List<byte>() : Encode();
			}
			catch (ArgumentException)
			{
				modules = new List<byte>();
			}
			string text = DataLength > 0 && !invalid ? data.Substring(0, DataLength) + EANCheckDigit(data.Substring(0, DataLength)) : data + CheckChars;
			float textHeight = Font.GetHeight(g);
			float top = area.Top + (string.IsNullOrEmpty(Caption) ? 0 : textHeight - LowerTopTextBy) + (TextPosition == BarcodeTextPosition.Top ? textHeight - LowerTopTextBy : 0);
			float bottom = area.Bottom - (TextPosition == BarcodeTextPosition.Bottom ? textHeight - RaiseBottomTextBy : 0);
			float moduleWidth = modules.Count == 0 ? 0 : area.Width / modules.Count;
			if ((Flags & BarcodeDrawFlags.PixelAligned) != 0 && moduleWidth >= 1)
			{
				moduleWidth = (float)Math.Floor(moduleWidth);
			}
			float left = area.Left;
			if (HorizontalAlignment != BarcodeHorizontalAlignment.Left)
			{
				left += (area.Width - moduleWidth * modules.Count) / (HorizontalAlignment == BarcodeHorizontalAlignment.Center ? 2 : 1);
			}
			using (Brush brush = new SolidBrush(ForeColor))
			{
				for (int i = 0; i < modules.Count; i++)
				{
					if (modules[i] != 0)
					{
						float barTop = modules[i] == 2 ? top + (bottom - top) / 2 : top;
						g.FillRectangle(brush, left + i * moduleWidth, barTop, moduleWidth, bottom - barTop);
					}
				}
				using (StringFormat format = new StringFormat())
				{
					format.Alignment = StringAlignment.Center;
					if (!string.IsNullOrEmpty(Caption))
					{
						g.DrawString(Caption, Font, brush, new RectangleF(area.Left, area.Top, area.Width, textHeight), format);
					}
					if (TextPosition != BarcodeTextPosition.None)
					{
						float y = TextPosition == BarcodeTextPosition.Top ? top - textHeight : bottom;
						g.DrawString(text, Font, brush, new RectangleF(area.Left, y, area.Width, textHeight), format);
					}
					if (AddOnLength > 0 && AddOnTextPosition != BarcodeTextPosition.None && !invalid)
					{
						float addOnLeft = left + (modules.Count - 9 - (AddOnLength == 2 ? 20 : 47)) * moduleWidth;
						g.DrawString(string.IsNullOrEmpty(AddOnCaption) ? addOnData : AddOnCaption, Font, brush, new RectangleF(addOnLeft, AddOnTextPosition == BarcodeTextPosition.Top ? top - textHeight : bottom, area.Right - addOnLeft, textHeight), format);
					}
				}
			}
			g.Restore(state);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Draw(e.Graphics, ClientRectangle, DrawFlagsFromProperties, null);
		}
		#endregion
	}
}
