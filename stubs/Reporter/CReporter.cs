// Stand-in for Reporter.exe, the report engine (designer, preview, print and export of the reports
// in the reports database) that CCommon.ShowReporter starts; the engine is not to be had here. It
// reads the parameter file that ShowReporter writes beside it, finds the report in the reports
// database and shows the run it was asked for, without rendering a report.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace Reporter
{
	public static class CReporter
	{
		private static readonly string[] RunModes = { "Önizleme", "Yazdır", "Tasarım", "Ad Değiştir", "Dışa Aktar" };

		/// <summary>The key=value lines of ReportParameters.dat.</summary>
		public static Dictionary<string, string> ReadParameters(string FileName)
		{
			Dictionary<string, string> Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string Line in File.ReadAllLines(FileName))
			{
				int Index = Line.IndexOf('=');
				if (Index > 0) Parameters[Line.Substring(0, Index)] = Line.Substring(Index + 1);
			}
			return Parameters;
		}

		/// <summary>The report's name in the reports database named by the Jet connection string.</summary>
		public static string GetReportName(string ConnectionString, string ReportNo)
		{
			foreach (string Part in ConnectionString.Split(';'))
			{
				string[] KeyValue = Part.Split(new char[] { '=' }, 2);
				if (KeyValue.Length == 2 && KeyValue[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
				{
					using (SqliteConnection Connection = new SqliteConnection("Data Source=" + KeyValue[1].Trim().Replace('\\', '/')))
					using (SqliteCommand Command = new SqliteCommand("SELECT ItemName FROM rbItem WHERE ItemId = @ItemId", Connection))
					{
						Connection.Open();
						Command.Parameters.AddWithValue("@ItemId", int.Parse(ReportNo));
						return Convert.ToString(Command.ExecuteScalar());
					}
				}
			}
			return "";
		}

		[STAThread]
		private static void Main()
		{
			Dictionary<string, string> Parameters = ReadParameters(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportParameters.dat"));
			string ReportName = GetReportName(Parameters["ReportConnectionString"], Parameters["ReportNo"]);
			ListBox List = new ListBox { Dock = DockStyle.Fill };
			foreach (KeyValuePair<string, string> Parameter in Parameters)
			{
				List.Items.Add(Parameter.Key + " = " + Parameter.Value);
			}
			Form Form = new Form { Text = "Reporter - " + ReportName + " (" + RunModes[int.Parse(Parameters["RunMode"])] + ")", Width = 640, Height = 480 };
			Form.Controls.Add(List);
			Application.Run(Form);
		}
	}
}
