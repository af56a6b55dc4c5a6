using System;
using System.Data;
using System.IO;
using System.Reflection;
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

		/// <summary>
		/// Opens the database with the main window created (the forms report to it) and an SA user
		/// whose rights are all on.
		/// </summary>
		public static void OpenAsSa()
		{
			Open();
			if (CCommon.MainForm == null)
				new CfrmMain();
			CCommon.UserInfo = new CUserInfo();
			CCommon.UserInfo.UserRights.SetRights(true);
		}

		/// <summary>
		/// null, typed as Sample: the Jet stand-in's OleDb types can't be named in the tests (System.Data
		/// has the same names), so adapters and command builders take their type from CCommon's fields.
		/// </summary>
		public static T NoneOf<T>(T Sample) where T : class
		{
			return null;
		}

		/// <summary>Runs a form's method, such as a click handler, with Arguments.</summary>
		public static void Invoke(object Form, string MethodName, params object[] Arguments)
		{
			Form.GetType().GetMethod(MethodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, Arguments);
		}

		public static object GetField(object Form, string FieldName)
		{
			return Form.GetType().GetField(FieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
		}

		/// <summary>Adds a row to a table through the data layer the forms save with.</summary>
		public static void Insert(CTableInfo TableInfo, params object[] FieldsAndValues)
		{
			var da = NoneOf(CCommon.daDepots);
			var cb = NoneOf(CCommon.cbDepots);
			DataTable dt = null;
			CDataProcesses.FillDataTable(ref da, ref cb, ref dt, TableInfo, "SELECT * FROM " + TableInfo.TableName + " WHERE RowID = 0");
			DataRowView Row = dt.DefaultView.AddNew();
			for (int i = 0; i < FieldsAndValues.Length; i += 2)
				Row[(string)FieldsAndValues[i]] = FieldsAndValues[i + 1];
			Row.EndEdit();
			Assert.True(CDataProcesses.UpdateRecord(null, da, dt, false));
		}
	}
}
