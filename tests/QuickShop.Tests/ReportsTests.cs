using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Framework.Data;
using Framework.IO;
using Framework.Utils;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// The Reporter.exe runs that the program starts. CCommon.ShowReporter refuses them
	/// without the licence's Report right, so each test writes the parameter file as ShowReporter
	/// does after that check (its keys, from CCommon's own values) and starts Reporter.exe the same
	/// way, on the reports database that CfrmMain.OnLoad copies and opens.
	/// </summary>
	public class ReportsTests
	{
		#region Helpers
		private static void Open()
		{
			CTestDatabase.Open();
			if (CCommon.cnReports.State == ConnectionState.Open) CCommon.cnReports.Close();
			string TargetFileName = CCommon.GetTargetReportsDatabaseFileName();
			CIOHelper.TryCreateFileDirectory(TargetFileName);
			File.Copy(CCommon.GetSourceReportsDatabaseFileName(), TargetFileName);
			CCommon.cnReports.ConnectionString = String.Format(CCommon.GetReportsConnectionString(), TargetFileName);
			CCommon.cnReports.Open();
		}

		/// <summary>ShowReporter's parameter file and start, after its licence check; the wait is bounded so that a run that never ends fails the test.</summary>
		private static Process StartReporter(int ReportNo, CReporterRunMode RunMode, CReporterExportType ExportType, string ExportFileName, string CallerParameters, bool WaitTillEnd)
		{
			CCommon.SaveTextToFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportParameters.dat"),
				"RunMode=" + ((int) RunMode).ToString() + "\n" +
				"ReportNo=" + ReportNo.ToString() + "\n" +
				"ExportType=" + ((int) ExportType).ToString() + "\n" +
				"ExportFileName=" + ExportFileName + "\n" +
				"ReportConnectionString=" + String.Format(CCommon.GetReportsConnectionString(CMSJetProvider.Office), CCommon.GetTargetReportsDatabaseFileName()) + "\n" +
				"ConnectionString=" + CCommon.GetFormattedConnectionString(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo, CMSJetProvider.Office) + "\n" +
				"LogoFileName=\n" + CallerParameters);
			return CUtils.StartProcess(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reporter.exe"), WaitTillEnd, 30000, null);
		}
		#endregion Helpers

		/// <summary>
		/// The timed sending's exports (CfrmMain.tmrAutomaticReportSend_Tick): each run ends with
		/// code 0 and leaves the file it was asked for in ReporterExport; the text one, which the
		/// tick sends as the SMS, holds the report's name and the current's parameter.
		/// </summary>
		[Fact]
		public void AnExportRunWritesTheAskedFileAndEnds()
		{
			Open();
			CDataHelper.ExecuteNonQuery("INSERT INTO rbItem (ItemId, FolderId, ItemName) VALUES (7, 0, 'Cari Hesap Ekstresi')", CCommon.cnReports, null);
			string ExportDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReporterExport");
			CIOHelper.DeleteDirectory(ExportDirectory, true, false);
			string FileName = Path.Combine(Directory.CreateDirectory(ExportDirectory).FullName, "File.dat");
			foreach (CReporterExportType ExportType in new CReporterExportType[] { CReporterExportType.Pdf, CReporterExportType.Graphic, CReporterExportType.Text })
			{
				FileName = Path.ChangeExtension(FileName, new string[] { ".pdf", ".bmp", ".txt" }[(int) ExportType]);
				using (Process Process = StartReporter(7, CReporterRunMode.Export, ExportType, FileName, "CurrentNo=5\n", true))
				{
					bool Ended = Process.HasExited;
					if (!Ended) Process.Kill();
					Assert.True(Ended, ExportType + " export did not end");
					Assert.Equal(0, Process.ExitCode);
				}
				Assert.True(File.Exists(FileName), FileName);
			}
			Assert.StartsWith("%PDF", File.ReadAllText(Path.ChangeExtension(FileName, ".pdf")));
			Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp, ImageFormatOf(Path.ChangeExtension(FileName, ".bmp")));
			Assert.Equal("Cari Hesap Ekstresi\nCurrentNo=5", File.ReadAllText(FileName));
		}

		private static System.Drawing.Imaging.ImageFormat ImageFormatOf(string FileName)
		{
			using (System.Drawing.Image Image = System.Drawing.Image.FromFile(FileName)) return Image.RawFormat;
		}

		/// <summary>
		/// Rapor Tasarımı (CfrmMain.mniReportDesign_Click: ReportNo 0 in design mode) on the shipped,
		/// empty reports database: the new report that the designer saves is in the program's report
		/// list once CCommon.LoadReports reads it again.
		/// </summary>
		[Fact]
		public void ANewReportFromTheDesignerIsInTheReportList()
		{
			Open();
			CCommon.LoadReports();
			Assert.Empty(CCommon.dtReportItems.Rows);
			using (Process Process = StartReporter(0, CReporterRunMode.Designer, CReporterExportType.Pdf, "", "", false))
			{
				DateTime Until = DateTime.Now.AddSeconds(30);
				do
				{
					System.Threading.Thread.Sleep(200);
					CCommon.LoadReports();
				} while (CCommon.dtReportItems.Rows.Count == 0 && DateTime.Now < Until);
				if (!Process.HasExited) Process.Kill();
			}
			DataRow Report = Assert.Single(CCommon.dtReportItems.Rows.Cast<DataRow>());
			Assert.Equal(1, (int) Report["ItemId"]);
			Assert.False(CUtils.IsNullOrEmptyString(Report[CCommon.GetReportLanguageColumnName("ItemName")]));
		}
	}
}
