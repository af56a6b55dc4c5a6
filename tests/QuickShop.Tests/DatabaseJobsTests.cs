/*
 * Runs the program's database maintenance jobs end to end against a fresh test database and checks
 * the outcome with SQL. The jobs covered are backup and restore, repair, empty, the
 * table-processes grid, data export and import, and the separate converter and compact-repair
 * programs. A test opens the database through CTestDatabase.Open, starts a job by calling a form's
 * click handler or method, and wraps the call in AnswerDialogs so every modal window the job
 * raises is accepted. GetValue queries the shared CCommon.Connection and reopens it when a job has
 * left it closed. GetDatabaseCopy instead hands a closed file to the programs that open it
 * themselves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuickShop.Tests
{
	public class DatabaseJobsTests
	{
		#region Helpers

		/// <summary>
		/// Runs a job of the programs' own code and answers every modal window it opens (message
		/// boxes, file dialogs) with its accept button, as a user pressing Enter would.
		/// </summary>
		private static void AnswerDialogs(Action Job)
		{
			// Remembers each dialog already answered, so a later tick that still finds it open
			// closes it instead of pressing accept again; a box whose accept click leaves it open
			// is therefore gone by the following tick.
			HashSet<Form> Answered = new HashSet<Form>();
			// A Windows Forms timer ticks only while a message loop runs on this thread; during
			// Job that loop is the modal dialog's own, so the ticks arrive while a dialog is
			// showing. Disposing it at the end of the using stops the ticks.
			using (Timer Timer = new Timer { Interval = 300 })
			{
				// The answer is posted, so the tick returns before the dialogs that it opens in turn.
				Timer.Tick += (sender, e) =>
				{
					// ToArray takes a snapshot because answering closes forms, and the open-forms
					// collection must not change while it is enumerated. Modal && Visible picks
					// only shown dialogs, not the form under test.
					foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(Form => Form.Modal && Form.Visible).ToArray())
					{
						// A dialog still open a tick after its answer is closed.
						bool First = Answered.Add(Dialog);
						// First is captured in this tick, so the posted action acts on the state
						// at the time of the tick. A dialog with no AcceptButton is closed
						// straight away.
						Dialog.BeginInvoke(new Action(() => { if (First && (Dialog.AcceptButton != null)) Dialog.AcceptButton.PerformClick(); else Dialog.Close(); }));
					}
				};
				// Started before Job so the first dialog that Job opens is already watched.
				Timer.Start();
				Job();
			}
		}

		/// <summary>
		/// A fresh copy of the empty database, closed, with the SQL run on it first.
		/// </summary>
		private static string GetDatabaseCopy(params string[] Sqls)
		{
			// Gives the shared connection a fresh database; each SQL statement then runs in the
			// order given.
			CTestDatabase.Open();
			foreach (string Sql in Sqls)
			{
				var Command = CCommon.Connection.CreateCommand();
				Command.CommandText = Sql;
				Command.ExecuteNonQuery();
			}
			// Closing releases the file so a program that opens it by name can use it; the
			// returned name is the file just altered.
			CCommon.Connection.Close();
			return CCommon.GetDatabaseFileName();
		}

		private static Form CreateProgramForm(string ProgramFileName)
		{
			// The program is loaded from the test output folder. Single throws unless exactly one
			// type is named CfrmMain.
			Assembly Program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ProgramFileName));
			return (Form)Activator.CreateInstance(Program.GetTypes().Single(Type => Type.Name == "CfrmMain"));
		}

		private static object GetValue(string Sql)
		{
			// Restore, the converter and GetDatabaseCopy can leave the connection closed, so it is
			// reopened here. INSERT and DELETE also go through ExecuteScalar, which yields null
			// for them.
			if (CCommon.Connection.State == System.Data.ConnectionState.Closed) CCommon.Connection.Open();
			var Command = CCommon.Connection.CreateCommand();
			Command.CommandText = Sql;
			return Command.ExecuteScalar();
		}

		/// <summary>
		/// What a click on the form's button runs.
		/// </summary>
		private static void ClickButton(Form Form, string HandlerName)
		{
			// The handler runs inside AnswerDialogs, so its confirmations and result boxes are
			// accepted; it gets no sender and empty event args.
			AnswerDialogs(() => CTestDatabase.Invoke(Form, HandlerName, null, EventArgs.Empty));
		}

		#endregion

		/// <summary>
		/// The backup is taken before the Seasons row is added, so a count of 0 afterwards shows
		/// that the restored file replaced the current database.
		/// </summary>
		[Fact]
		public void DatabaseBackupIsRestoredOverTheCurrentDatabase()
		{
			CTestDatabase.Open();
			string BackupDirectory = Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, "Backups");
			DateTime BackupTime = DateTime.Now;
			using (CfrmDatabaseBackup Backup = new CfrmDatabaseBackup(-1, 0))
			{
				Backup.txtBackupDirectory.Text = BackupDirectory;
				Backup.BackupDatabase(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo, CCommon.BranchInfo.BranchName, BackupTime);
			}
			GetValue("INSERT INTO Seasons (SeasonNo, SeasonName) VALUES (1, 'Yaz')");

			using (CfrmDatabaseRestore Restore = new CfrmDatabaseRestore())
			{
				// The archive is looked up under the backup folder, in a subfolder named from
				// BackupTime formatted as "yyyy.MM.dd HH.mm.ss".
				Restore.txtFileName.Text = Path.Combine(BackupDirectory, BackupTime.ToString("yyyy.MM.dd HH.mm.ss"), "QuickShop.ZIP");
				ClickButton(Restore, "btnRestore_Click");
			}

			// After restoring, the shared connection must be open again.
			Assert.Equal(System.Data.ConnectionState.Open, CCommon.Connection.State);
			Assert.Equal(0, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM Seasons")));
		}

		[Fact]
		public void DatabaseRepairFillsEmptyValuesAndCompacts()
		{
			CTestDatabase.Open();
			// Only SeasonNo is given, so SeasonName and RowAddDateTime start empty; the asserts
			// expect repair to fill them with "" and a date.
			GetValue("INSERT INTO Seasons (SeasonNo) VALUES (1)");

			using (CfrmDatabaseRepair Repair = new CfrmDatabaseRepair())
			{
				ClickButton(Repair, "btnRepair_Click");
			}

			Assert.Equal("", GetValue("SELECT SeasonName FROM Seasons WHERE SeasonNo = 1"));
			Assert.IsType<DateTime>(GetValue("SELECT RowAddDateTime FROM Seasons WHERE SeasonNo = 1"));
		}

		[Fact]
		public void DatabaseEmptyDeletesTheTablesAndKeepsTheAdministrator()
		{
			CTestDatabase.Open();
			GetValue("INSERT INTO Seasons (SeasonNo, SeasonName) VALUES (1, 'Yaz')");
			// All users are removed first, so finding user 1 named "sa" after the job shows that
			// emptying puts the administrator back.
			GetValue("DELETE FROM Users");

			using (CfrmDatabaseEmpty Empty = new CfrmDatabaseEmpty())
			{
				ClickButton(Empty, "btnEmpty_Click");
			}

			Assert.Equal(0, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM Seasons")));
			Assert.Equal("sa", GetValue("SELECT UserName_ FROM Users WHERE UserNo = 1"));
		}

		/// <summary>
		/// Types Text into a cell of the table processes grid as a user does: the cell is entered,
		/// edited and left with Enter.
		/// </summary>
		private static void TypeIntoCell(DataGridView Grid, int ColumnIndex, int RowIndex, string Text)
		{
			// Moving the current cell first makes BeginEdit edit that cell; EditingControl exists
			// only once editing has begun, and EndEdit commits its text into the cell.
			Grid.CurrentCell = Grid[ColumnIndex, RowIndex];
			Grid.BeginEdit(true);
			Grid.EditingControl.Text = Text;
			Grid.EndEdit();
		}

		/// <summary>
		/// In each of two tables a row is typed into the new-row line and saved, then changed and
		/// saved again in the same visit, and the table's first row is deleted; after the switch
		/// the grid shows the second table's row and its new-row line.
		/// </summary>
		[Fact]
		public void TableProcessesAddChangeAndDeleteRowsOfTwoTables()
		{
			// Each table is seeded with one row numbered 1, so after the switch the grid holds
			// that row plus the new-row line.
			CTestDatabase.Open();
			GetValue("INSERT INTO Seasons (SeasonNo, SeasonName) VALUES (1, 'Yaz')");
			GetValue("INSERT INTO Units (UnitNo, UnitName) VALUES (1, 'Adet')");

			using (Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm DatabaseManager = new Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm(CCommon.Connection, Framework.Data.Windows.DatabaseManager.Library.CDatabaseType.JetOLEDB40AndBeyond))
			{
				DatabaseManager.Show();
				ListBox Tables = (ListBox)typeof(Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm).GetField("lbTables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DatabaseManager);
				DataGridView Grid = (DataGridView)typeof(Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm).GetField("dgTable", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DatabaseManager);
				foreach (string TableName in new[] { "Seasons", "Units" })
				{
					// The switch runs under AnswerDialogs so any modal window it opens is accepted
					// instead of blocking the test.
					AnswerDialogs(() => Tables.SelectedItem = TableName);
					// One seeded row plus the new-row line.
					Assert.Equal(2, Grid.Rows.Count);
					// Typing a number into the new-row line creates row 1, which the next line
					// names; it is saved, then renamed from Kış to Bahar.
					TypeIntoCell(Grid, 1, Grid.NewRowIndex, "7");
					TypeIntoCell(Grid, 2, 1, "Kış");
					ClickButton(DatabaseManager, "btnSave_Click");
					TypeIntoCell(Grid, 2, 1, "Bahar");
					Grid.ClearSelection();
					Grid.Rows[0].Selected = true;
					// ProcessDeleteKey is non-public; invoking it removes the selected rows as the
					// Delete key would, here only the seeded row 0.
					typeof(DataGridView).GetMethod("ProcessDeleteKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid, new object[] { Keys.Delete });
					ClickButton(DatabaseManager, "btnSave_Click");
				}
			}

			// The & operator joins number and name as text, so "7 Bahar" checks both columns of
			// the row that remains. The total of 2 shows that each table kept exactly that row.
			Assert.Equal("7 Bahar", GetValue("SELECT SeasonNo & ' ' & SeasonName FROM Seasons"));
			Assert.Equal("7 Bahar", GetValue("SELECT UnitNo & ' ' & UnitName FROM Units"));
			Assert.Equal(2, Convert.ToInt32(GetValue("SELECT (SELECT COUNT(*) FROM Seasons) + (SELECT COUNT(*) FROM Units)")));
		}

		/// <summary>
		/// Letters typed into a number column, of a new row and then of the saved row, are refused by
		/// the form's save error box, and the row is saved once the cell is corrected.
		/// </summary>
		[Fact]
		public void TableProcessesSaveOfLettersInANumberColumnShowsTheErrorAndSavesTheCorrectedRow()
		{
			CTestDatabase.Open();

			// Box keeps the title of the first modal window seen; the ?? keeps an earlier title
			// from being overwritten.
			string Box = null;
			using (Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm DatabaseManager = new Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm(CCommon.Connection, Framework.Data.Windows.DatabaseManager.Library.CDatabaseType.JetOLEDB40AndBeyond))
			using (Timer Watch = new Timer { Interval = 100 })
			{
				DatabaseManager.Show();
				ListBox Tables = (ListBox)typeof(Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm).GetField("lbTables", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DatabaseManager);
				DataGridView Grid = (DataGridView)typeof(Framework.Data.Windows.DatabaseManager.Library.CDatabaseManagerForm).GetField("dgTable", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(DatabaseManager);
				AnswerDialogs(() => Tables.SelectedItem = "Currencies");
				TypeIntoCell(Grid, 1, Grid.NewRowIndex, "beş");
				// Ticks every 100 ms, only while a modal loop pumps messages; the ?. gives null
				// when no modal window is showing.
				Watch.Tick += (sender, e) => Box = Box ?? Application.OpenForms.Cast<Form>().FirstOrDefault(Form => Form.Modal && Form.Visible)?.Text;
				Watch.Start();
				ClickButton(DatabaseManager, "btnSave_Click");
				// The refusal box carries the grid form's own title; the zero count that follows
				// shows that nothing was stored.
				Assert.Equal(DatabaseManager.Text, Box);
				Assert.Equal(0, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM Currencies")));
				TypeIntoCell(Grid, 1, 0, "5");
				ClickButton(DatabaseManager, "btnSave_Click");
				// Cleared after the successful save so the next refusal sets it again.
				Box = null;
				TypeIntoCell(Grid, 1, 0, "bir");
				ClickButton(DatabaseManager, "btnSave_Click");
				Assert.Equal(DatabaseManager.Text, Box);
				// The refused edit leaves the stored number at 5.
				Assert.Equal(5, GetValue("SELECT CurrencyNo FROM Currencies"));
				TypeIntoCell(Grid, 1, 0, "3");
				ClickButton(DatabaseManager, "btnSave_Click");
			}

			Assert.Equal(3, GetValue("SELECT CurrencyNo FROM Currencies"));
		}

		[Theory]
		[InlineData(CDataExportType.All, "SELECT COUNT(*) FROM Seasons WHERE SeasonNo = 5")]
		[InlineData(CDataExportType.Definitions, "SELECT COUNT(*) FROM Seasons WHERE SeasonNo = 5")]
		[InlineData(CDataExportType.AllStockInfo, "SELECT COUNT(*) FROM StockCards WHERE Barcode = '869000'")]
		[InlineData(CDataExportType.StockInfo, "SELECT COUNT(*) FROM StockCards WHERE Barcode = '869000'")]
		[InlineData(CDataExportType.RetailStockInfo, "SELECT COUNT(*) FROM StockCards WHERE Barcode = '869000'")]
		[InlineData(CDataExportType.WSStockInfo, "SELECT COUNT(*) FROM StockCards WHERE Barcode = '869000'")]
		[InlineData(CDataExportType.RetailWSStockInfo, "SELECT COUNT(*) FROM StockCards WHERE Barcode = '869000'")]
		public void ExportedDataIsFoundInTheFolderAndImportedIntoAnotherDatabase(CDataExportType DataExportType, string CountQuery)
		{
			CTestDatabase.Open();
			// An Access date literal, #MM/dd/yyyy HH:mm:ss#, formatted with the invariant culture
			// so that month and day order does not follow the machine's settings.
			string EditDateTime = "#" + DateTime.Now.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
			GetValue("INSERT INTO Seasons (SeasonNo, SeasonName, RowEditDateTime) VALUES (5, 'Yaz', " + EditDateTime + ")");
			GetValue("INSERT INTO StockCards (Barcode, StockName, RowEditDateTime) VALUES ('869000', 'Kalem', " + EditDateTime + ")");
			// Exports are written under the database folder.
			CCommon.ProgramSettings.MailSettings.FileControlDirectory = Path.Combine(CCommon.ProgramSettings.DatabaseDirectory, "Exports");
			using (CfrmDataExport Export = new CfrmDataExport(DataExportType))
			{
				ClickButton(Export, "btnExport_Click");
			}

			string FileName = null;
			// The chooser runs under AnswerDialogs, so its window is accepted with what it offers
			// first; the returned name feeds the import.
			AnswerDialogs(() => FileName = CfrmChooseExportedFile.Show(CCommon.GetExportedFiles()));
			// Opening again gives a fresh empty database, so a count of 1 can only come from the
			// import.
			CTestDatabase.Open();
			using (CfrmDataImport Import = new CfrmDataImport(""))
			{
				// Loading must succeed before the import handler runs.
				Assert.True(Import.LoadExportedFile(FileName));
				ClickButton(Import, "btnImport_Click");
			}

			Assert.Equal(1, Convert.ToInt32(GetValue(CountQuery)));
		}

		[Fact]
		public void DatabaseConverterConvertsAnOlderDatabaseWithBackup()
		{
			// The copy is made to look like revision 39, with a Seasons table in its older layout
			// (RowDateTime, RowUserNo, Message) and one row by user 7.
			string FileName = GetDatabaseCopy(
				"UPDATE Version SET Revision = 39",
				"DROP TABLE Seasons",
				"CREATE TABLE Seasons (RowID INTEGER PRIMARY KEY AUTOINCREMENT, SeasonNo INT, SeasonName VARCHAR(50), Message VARCHAR(50), RowDateTime DATETIME, RowUserNo INT)",
				"INSERT INTO Seasons (SeasonNo, SeasonName, Message, RowDateTime, RowUserNo) VALUES (1, 'Yaz', '', #01/02/2020#, 7)");
			DateTime BackupTime = DateTime.Now;

			using (Form Converter = CreateProgramForm("QuickShop.DatabaseConverter.exe"))
			{
				// ConvertDatabase is non-public and gets the file, true and BackupTime; the backup
				// folder checked afterwards is named from that same BackupTime.
				MethodInfo ConvertDatabase = Converter.GetType().GetMethod("ConvertDatabase", BindingFlags.Instance | BindingFlags.NonPublic);
				AnswerDialogs(() => ConvertDatabase.Invoke(Converter, new object[] { FileName, true, BackupTime }));
			}

			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(FileName), "Backups", BackupTime.ToString("yyyy.MM.dd HH.mm.ss"), "QuickShop.ZIP")));
			// GetValue reopens the connection that GetDatabaseCopy closed, on the converted file;
			// revision 42 and RowAddUserNo 7 show the upgrade carried the old user column across.
			Assert.Equal(42, GetValue("SELECT Revision FROM Version"));
			Assert.Equal(7, GetValue("SELECT RowAddUserNo FROM Seasons WHERE SeasonNo = 1"));
		}

		[Fact]
		public void DatabaseCompactRepairCompactsTheChosenDatabaseWithBackup()
		{
			// 1024 rows written and dropped leave free pages for the compaction to take out.
			string FileName = GetDatabaseCopy(new[] { "CREATE TABLE Filler (Text VARCHAR(255))", "INSERT INTO Filler VALUES ('" + new string('x', 200) + "')" }
				.Concat(Enumerable.Repeat("INSERT INTO Filler SELECT Text FROM Filler", 10)).Concat(new[] { "DROP TABLE Filler" }).ToArray());
			// The size is read while the dropped table's pages are still in the file, as the
			// baseline for the shrink check.
			long Length = new FileInfo(FileName).Length;
			DateTime BackupTime = DateTime.Now;

			bool Result = false;
			using (Form CompactRepair = CreateProgramForm("QuickShop.DatabaseCompactRepair.exe"))
			{
				// CompactRepairDatabase is public and reports success as a bool.
				AnswerDialogs(() => Result = (bool)CompactRepair.GetType().GetMethod("CompactRepairDatabase").Invoke(CompactRepair, new object[] { FileName, true, BackupTime }));
			}

			Assert.True(Result);
			Assert.True(new FileInfo(FileName).Length < Length);
			Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(FileName), "Backups", BackupTime.ToString("yyyy.MM.dd HH.mm.ss"), "QuickShop.ZIP")));
			// Revision 42 shows the compacted file still opens and reads as a current database.
			Assert.Equal(42, GetValue("SELECT Revision FROM Version"));
		}
	}
}
