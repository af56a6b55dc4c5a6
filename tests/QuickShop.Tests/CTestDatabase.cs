using System;
using System.IO;
using Framework.IO;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// Opens a fresh copy of the empty database as CfrmMain.OnLoad does once the licence check is
	/// behind it: copies the template, opens CCommon.Connection, checks the version and loads the
	/// branches, periods and depots.
	/// </summary>
	public static class CTestDatabase
	{
		public static void Open()
		{
			if (CCommon.Connection.State != System.Data.ConnectionState.Closed) CCommon.Connection.Close();
			CCommon.ProgramSettings.DatabaseDirectory = Path.Combine(Path.GetTempPath(), "QuickShopTests", Guid.NewGuid().ToString("N"));
			string TargetFileName = CCommon.GetDatabaseFileName();
			CIOHelper.TryCreateFileDirectory(TargetFileName);
			File.Copy(CCommon.GetEmptyDatabaseFileName(), TargetFileName);
			CCommon.Connection.ConnectionString = CCommon.GetFormattedConnectionString();
			CCommon.Connection.Open();
			Assert.True(CDatabase.GetAndCheckDatabaseVersion(CCommon.Connection));
			CCommon.ControlAndLoadBranches();
			CCommon.LoadPeriods();
			CCommon.ControlAndLoadDepots();
		}
	}
}
