// Stand-in for Reporter.exe, the report engine (designer, preview, print and export of the reports
// in the reports database) that CCommon.ShowReporter starts; the engine is not to be had here. It
// reads the parameter file that ShowReporter writes beside it and finds the report in the reports
// database. Export (the automatic report sending) writes the file asked for, without a window, from
// the report's name and the caller's parameters: plain text, a bitmap with that text drawn, or the
// plainest PDF holding it. Design of a new report (ReportNo 0) adds it to the reports database as
// the designer's save would. Other runs show what was asked for, without rendering a report.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Reporter
{
	public static class CReporter
	{
		private static readonly string[] RunModes = { "Önizleme", "Yazdır", "Tasarım", "Ad Değiştir", "Dışa Aktar" };

		/// <summary>The key=value lines of ReportParameters.dat (written in the system's ANSI code page); the caller's own parameters come after LogoFileName.</summary>
		public static Dictionary<string, string> ReadParameters(string FileName, List<string> CallerParameters)
		{
			Dictionary<string, string> Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string Line in File.ReadAllLines(FileName, Encoding.Default))
			{
				int Index = Line.IndexOf('=');
				if (Index <= 0) continue;
				if (Parameters.ContainsKey("LogoFileName")) CallerParameters.Add(Line);
				Parameters[Line.Substring(0, Index)] = Line.Substring(Index + 1);
			}
			return Parameters;
		}

		/// <summary>The reports database named by the Jet connection string, opened.</summary>
		public static SqliteConnection OpenReports(string ConnectionString)
		{
			foreach (string Part in ConnectionString.Split(';'))
			{
				string[] KeyValue = Part.Split(new char[] { '=' }, 2);
				if (KeyValue.Length == 2 && KeyValue[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
				{
					SqliteConnection Connection = new SqliteConnection("Data Source=" + KeyValue[1].Trim().Replace('\\', '/'));
					Connection.Open();
					return Connection;
				}
			}
			throw new ArgumentException("Data Source yok: " + ConnectionString);
		}

		public static object Scalar(SqliteConnection Connection, string Sql, params object[] Values)
		{
			using (SqliteCommand Command = new SqliteCommand(Sql, Connection))
			{
				for (int i = 0; i < Values.Length; i++) Command.Parameters.AddWithValue("@P" + i, Values[i]);
				return Command.ExecuteScalar();
			}
		}

		/// <summary>The designer's save of a new report: the next ItemId, at the root folder, under one name in every language column.</summary>
		public static int AddReport(SqliteConnection Connection)
		{
			int ItemId = Convert.ToInt32(Scalar(Connection, "SELECT IFNULL(MAX(ItemId), 0) + 1 FROM rbItem"));
			Scalar(Connection, "INSERT INTO rbItem (ItemId, FolderId, ItemName, ItemNameEnglish, ItemNameGerman, ItemNameRussian) VALUES (@P0, 0, @P1, @P1, @P1, @P1)", ItemId, "Yeni Rapor " + ItemId);
			return ItemId;
		}

		/// <summary>Writes Text as ExportType asks (0 pdf, 1 graphic, 2 text; CReporterExportType).</summary>
		public static void Export(string Text, int ExportType, string FileName)
		{
			if (ExportType == 2)
				File.WriteAllText(FileName, Text);
			else if (ExportType == 1)
			{
				using (Font Font = new Font(FontFamily.GenericSansSerif, 12))
				using (Bitmap Measure = new Bitmap(1, 1))
				using (Graphics MeasureGraphics = Graphics.FromImage(Measure))
				{
					Size Size = Size.Ceiling(MeasureGraphics.MeasureString(Text, Font));
					using (Bitmap Bitmap = new Bitmap(Size.Width + 20, Size.Height + 20))
					using (Graphics Graphics = Graphics.FromImage(Bitmap))
					{
						Graphics.Clear(Color.White);
						Graphics.DrawString(Text, Font, Brushes.Black, 10, 10);
						Bitmap.Save(FileName, ImageFormat.Bmp);
					}
				}
			}
			else
				File.WriteAllBytes(FileName, GetPdf(Text));
		}

		/// <summary>One A4 page of Helvetica lines; WinAnsi bytes, with the Turkish letters put where code page 1254 has them.</summary>
		public static byte[] GetPdf(string Text)
		{
			StringBuilder Content = new StringBuilder("BT /F1 11 Tf 14 TL 50 800 Td");
			foreach (string Line in Text.Split('\n'))
				Content.Append(" (" + Line.TrimEnd('\r').Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*");
			Content.Append(" ET");
			string[] Objects =
			{
				"<< /Type /Catalog /Pages 2 0 R >>",
				"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
				"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
				"<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding << /BaseEncoding /WinAnsiEncoding /Differences [208 /Gbreve 221 /Idotaccent /Scedilla 240 /gbreve 253 /dotlessi /scedilla] >> >>",
				"<< /Length " + Content.Length + " >>\nstream\n" + Content + "\nendstream"
			};
			StringBuilder Pdf = new StringBuilder("%PDF-1.4\n");
			StringBuilder Xref = new StringBuilder("xref\n0 6\n0000000000 65535 f \n");
			for (int i = 0; i < Objects.Length; i++)
			{
				Xref.Append(Pdf.Length.ToString("D10") + " 00000 n \n");
				Pdf.Append((i + 1) + " 0 obj\n" + Objects[i] + "\nendobj\n");
			}
			Pdf.Append(Xref + "trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + Pdf.Length + "\n%%EOF\n");
			byte[] Bytes = new byte[Pdf.Length];
			for (int i = 0; i < Pdf.Length; i++)
			{
				int Index = "ĞİŞğış".IndexOf(Pdf[i]);
				Bytes[i] = Index != -1 ? new byte[] { 208, 221, 222, 240, 253, 254 }[Index] : Pdf[i] < 256 ? (byte) Pdf[i] : (byte) '?';
			}
			return Bytes;
		}

		[STAThread]
		private static void Main()
		{
			List<string> CallerParameters = new List<string>();
			Dictionary<string, string> Parameters = ReadParameters(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportParameters.dat"), CallerParameters);
			int RunMode = int.Parse(Parameters["RunMode"]);
			string ReportNo = Parameters["ReportNo"];
			string ReportName;
			using (SqliteConnection Connection = OpenReports(Parameters["ReportConnectionString"]))
			{
				if (RunMode == 2 && ReportNo == "0") ReportNo = AddReport(Connection).ToString();
				ReportName = Convert.ToString(Scalar(Connection, "SELECT ItemName FROM rbItem WHERE ItemId = @P0", int.Parse(ReportNo)));
			}
			if (RunMode == 4)
			{
				Export(ReportName + "\n" + string.Join("\n", CallerParameters.ToArray()), int.Parse(Parameters["ExportType"]), Parameters["ExportFileName"]);
				return;
			}
			ListBox List = new ListBox { Dock = DockStyle.Fill };
			foreach (KeyValuePair<string, string> Parameter in Parameters)
			{
				List.Items.Add(Parameter.Key + " = " + Parameter.Value);
			}
			Form Form = new Form { Text = "Reporter - " + ReportName + " (" + RunModes[RunMode] + ")", Width = 640, Height = 480 };
			Form.Controls.Add(List);
			Application.Run(Form);
		}
	}
}
