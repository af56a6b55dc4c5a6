/*
 * Exercises the program end to end: the switch parser, the /ReCalculateCards and /BranchNo
 * switches run in a separate QuickShop.exe under Mono, the settings round trip into the settings
 * form, and the period transfer and recalculation forms driven in-process. NewProgramHome,
 * OpenCopyOfEmptyDatabase and RunQuickShop share one throwaway home directory, so the test's
 * CCommon and the child process resolve the same database files. The in-process tests use
 * CTestDatabase and answer message boxes with a timer. Seeded card balances differ from their
 * receipts, so a replay shows in the results.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Framework.Registry;
using Framework.Utils;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// The command-line switches of Program.Main (/?, /ReCalculateCards, /BranchNo=N), the program
	/// settings, and the period transfer and card recalculation of the menu.
	/// </summary>
	public class CommandLineAndSettingsTests
	{
		#region Helpers

		/// <summary>
		/// Runs SQL with its values as "?" parameters on the given connection.
		/// </summary>
		private static object Execute(IDbConnection Connection, string Sql, params object[] Values)
		{
			// Values bind in the order of the ? marks. Only SQL starting with uppercase SELECT
			// returns ExecuteScalar's first column, and anything else returns the affected row
			// count boxed as an int.
			using (IDbCommand Command = Connection.CreateCommand())
			{
				Command.CommandText = Sql;
				foreach (object Value in Values)
				{
					IDbDataParameter Parameter = Command.CreateParameter();
					Parameter.Value = Value;
					Command.Parameters.Add(Parameter);
				}
				return Sql.StartsWith("SELECT") ? Command.ExecuteScalar() : Command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// A new database directory as QuickShop.exe finds it with no stored settings: "Data" under
		/// the file store directory (LocalApplicationData\QuickShop, from XDG_DATA_HOME on Mono).
		/// The test's CCommon points at it, so the program's own file names and connection strings
		/// serve the prepared databases.
		/// </summary>
		private static string NewProgramHome()
		{
			string Home = Path.Combine(Path.GetTempPath(), "QuickShopTests", Guid.NewGuid().ToString("N"));
			// This must equal RunQuickShop's XDG_DATA_HOME (Home/data) plus QuickShop/Data, so the
			// child process, which has no stored settings under its own HOME, opens the same
			// files.
			CCommon.ProgramSettings.DatabaseDirectory = Path.Combine(Home, "data", "QuickShop", "Data");
			Directory.CreateDirectory(CCommon.ProgramSettings.DatabaseDirectory);
			return Home;
		}

		private static IDbConnection OpenCopyOfEmptyDatabase(int BranchNo, int PeriodNo)
		{
			// File.Copy without overwrite throws if the target exists, and the fresh GUID home
			// keeps each target new. The caller owns and disposes the open connection.
			File.Copy(CCommon.GetEmptyDatabaseFileName(), CCommon.GetDatabaseFileName(BranchNo, PeriodNo));
			IDbConnection Connection = CCommon.CreateConnection();
			Connection.ConnectionString = CCommon.GetFormattedConnectionString(BranchNo, PeriodNo);
			Connection.Open();
			return Connection;
		}

		/// <summary>
		/// Starts QuickShop.exe with its own HOME (registry) and XDG_DATA_HOME; true when it ends by
		/// itself in time (a box left open means it failed).
		/// </summary>
		private static bool RunQuickShop(string Home, string Argument)
		{
			ProcessStartInfo Info = new ProcessStartInfo("mono", "QuickShop.exe " + Argument);
			Info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
			Info.UseShellExecute = false;
			Info.EnvironmentVariables["HOME"] = Home;
			Info.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(Home, "data");
			// MONO_IOMAP=all makes Mono resolve file paths without regard to case.
			Info.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process QuickShop = Process.Start(Info))
			{
				// Only ending in time counts, and the exit code is ignored. A process still
				// running after 120000 ms is killed.
				if (QuickShop.WaitForExit(120000)) return true;
				QuickShop.Kill();
				return false;
			}
		}

		/// <summary>
		/// Answers every message box the form's code opens (confirmations, the end message) with Yes.
		/// </summary>
		private static Timer AnswerMessageBoxes()
		{
			// A Windows Forms timer ticks through the UI message loop, which a modal message box
			// keeps running, so the tick can reach the box. Disposing the timer in the caller's
			// using block stops it.
			Timer Answer = new Timer();
			Answer.Interval = 100;
			Answer.Tick += (sender, e) =>
			{
				foreach (Form Box in Application.OpenForms.Cast<Form>().ToArray())
					if (Box.GetType().Name == "MessageBoxForm") Box.DialogResult = DialogResult.Yes;
			};
			Answer.Start();
			return Answer;
		}

		private static void PutStockCardAndCurrent(IDbConnection Connection, double Amount, decimal Remainder)
		{
			// The amount and remainder passed in are meant to disagree with the receipts added
			// later, so a replay has to overwrite them.
			Execute(Connection, "INSERT INTO StockCards (Barcode, StockName, Active, Amount, DepositAmount, RentedAmount, StockCardType, StockSellType) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", "B1", "Ürün", true, Amount, 0.0, 0.0, (byte)0, (byte)0);
			Execute(Connection, "INSERT INTO Currents (CurrentNo, CurrentName, CurrentType, Remainder, CurrencyNo, Active, SellTotal, Points) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", 1, "Cari", (byte)0, Remainder, 0, true, 0m, 0);
		}

		#endregion

		[Theory]
		[InlineData("/?", "?", "")]
		[InlineData("/recalculatecards", "ReCalculateCards", "")]
		[InlineData("/BranchNo=2", "BranchNo", "2")]
		public void ProgramMainReadsItsSwitches(string Argument, string Name, string Value)
		{
			// The first array item takes the program name's place. The cases show that names match
			// without regard to case, a bare switch reads as an empty string, and =N gives the
			// text after the sign.
			CCommandLineParser Parser = new CCommandLineParser(new string[] { "QuickShop", Argument });
			Assert.True(Parser.Exists(Name));
			Assert.Equal(Value, Parser[Name]);
		}

		[Fact]
		public void ReCalculateCardsSwitchReplaysTheReceiptsIntoTheCards()
		{
			string Home = NewProgramHome();
			using (IDbConnection Connection = OpenCopyOfEmptyDatabase(0, 0))
			{
				// Trace: card B1 starts at 99 with an entry receipt of 5, current 1 starts at 999
				// with a debt opening of 40, and bank account 1 starts at 555 with a money entry
				// of 70. After the run each card holds only its receipts: 5, 40 and 70.
				PutStockCardAndCurrent(Connection, 99, 999m);
				Execute(Connection, "INSERT INTO StockReceiptsMaster (ReceiptNo, ReceiptDateTime, ReceiptType, DepotNo, TotalAmount) VALUES (?, ?, ?, ?, ?)", 1, new DateTime(2026, 1, 1), (byte)CStockReceiptType.Entry, 0, 5.0);
				Execute(Connection, "INSERT INTO StockReceiptsDetail (ReceiptNo, OrderNo, Barcode, Amount) VALUES (?, ?, ?, ?)", 1, 1, "B1", 5.0);
				Execute(Connection, "INSERT INTO CurrentReceipts (ReceiptNo, ReceiptDateTime, ReceiptType, DepotNo, CurrentNo, CurrentCurrencyPrice, LastRemainder, PaymentType, CurrencyNo, CurrencyPrice, Price, Discount, Commision, NetPrice, CurrencyTotalPrice, TargetCurrentNo, TargetCurrentCurrencyPrice, InstallmentReceiptNo, InstallmentPaymentNo, InstallmentNo) VALUES (?, ?, ?, 0, 1, 1, 0, 0, 0, 1, ?, 0, 0, ?, ?, 0, 1, 0, 0, 0)", 1, new DateTime(2026, 1, 2), (byte)CCurrentReceiptType.DebtOpen, 40m, 40m, 40m);
				Execute(Connection, "INSERT INTO BankAccounts (BankAccountNo, AccountName, BankNo, BranchNo, CurrencyNo, Remainder, Active) VALUES (?, ?, 0, 0, 0, ?, ?)", 1, "Hesap", 555m, true);
				Execute(Connection, "INSERT INTO BankAccountReceipts (ReceiptNo, ReceiptDateTime, ReceiptType, DepotNo, BankAccountNo, LastRemainder, CurrentNo, CurrentLastRemainder, TargetBankAccountNo, Price, Expense, NetPrice, PaymentReceiptNo, PaymentNo) VALUES (?, ?, ?, 0, 1, 0, 0, 0, 0, ?, 0, ?, 0, 0)", 1, new DateTime(2026, 1, 3), (byte)CBankAccountReceiptType.MoneyEntry, 70m, 70m);
			}

			Assert.True(RunQuickShop(Home, "/ReCalculateCards"));

			using (IDbConnection Connection = CCommon.CreateConnection())
			{
				Connection.ConnectionString = CCommon.GetFormattedConnectionString(0, 0);
				Connection.Open();
				Assert.Equal(5.0, Convert.ToDouble(Execute(Connection, "SELECT Amount FROM StockCards WHERE Barcode = ?", "B1")));
				Assert.Equal(40m, Convert.ToDecimal(Execute(Connection, "SELECT Remainder FROM Currents WHERE CurrentNo = ?", 1)));
				Assert.Equal(70m, Convert.ToDecimal(Execute(Connection, "SELECT Remainder FROM BankAccounts WHERE BankAccountNo = ?", 1)));
			}
		}

		[Fact]
		public void BranchNoSwitchWritesTheDifferencesOfTheTwoDatabasesAsStockReceipts()
		{
			string Home = NewProgramHome();
			// Branch 1 gets two period databases, 0 and 1, and the results are read back from
			// period 0.
			using (IDbConnection First = OpenCopyOfEmptyDatabase(1, 0))
			using (IDbConnection Second = OpenCopyOfEmptyDatabase(1, 1))
			{
				// B1: 10 - 4 = 6 out, B2: 3 - 7 = -4 in, B3: equal, no line.
				string Sql = "INSERT INTO StockCards (Barcode, StockName, Active, Amount, DepositAmount, RentedAmount) VALUES (?, ?, ?, ?, 0, 0)";
				Execute(First, Sql, "B1", "Bir", true, 10.0);
				Execute(First, Sql, "B2", "İki", true, 3.0);
				Execute(First, Sql, "B3", "Üç", true, 2.0);
				Execute(Second, Sql, "B1", "Bir", true, 4.0);
				Execute(Second, Sql, "B2", "İki", true, 7.0);
				Execute(Second, Sql, "B3", "Üç", true, 2.0);
			}

			Assert.True(RunQuickShop(Home, "/BranchNo=1"));

			using (IDbConnection Connection = CCommon.CreateConnection())
			{
				Connection.ConnectionString = CCommon.GetFormattedConnectionString(1, 0);
				Connection.Open();
				// The receipt numbers are 1001 for the exit and 1002 for the entry. B3 is equal in
				// both databases, so only two detail lines exist in all.
				Assert.Equal(2L, Convert.ToInt64(Execute(Connection, "SELECT COUNT(*) FROM StockReceiptsMaster")));
				Assert.Equal((int)CStockReceiptType.Exit, Convert.ToInt32(Execute(Connection, "SELECT ReceiptType FROM StockReceiptsMaster WHERE ReceiptNo = ?", 1001)));
				Assert.Equal((int)CStockReceiptType.Entry, Convert.ToInt32(Execute(Connection, "SELECT ReceiptType FROM StockReceiptsMaster WHERE ReceiptNo = ?", 1002)));
				Assert.Equal(6.0, Convert.ToDouble(Execute(Connection, "SELECT Amount FROM StockReceiptsDetail WHERE ReceiptNo = ? AND Barcode = ?", 1001, "B1")));
				Assert.Equal(4.0, Convert.ToDouble(Execute(Connection, "SELECT Amount FROM StockReceiptsDetail WHERE ReceiptNo = ? AND Barcode = ?", 1002, "B2")));
				Assert.Equal(2L, Convert.ToInt64(Execute(Connection, "SELECT COUNT(*) FROM StockReceiptsDetail")));
				// Saved through the stock receipt's own save: the first database now holds the second's amounts.
				Assert.Equal(4.0, Convert.ToDouble(Execute(Connection, "SELECT Amount FROM StockCards WHERE Barcode = ?", "B1")));
			}
		}

		[Fact]
		public void ProgramSettingsAreSavedAndReloadedIntoTheSettingsForm()
		{
			CTestDatabase.Open();
			// The original object and directory are kept so the finally block can restore them
			// even after a failed assertion.
			CProgramSettings Settings = CCommon.ProgramSettings;
			string Directory = Settings.DatabaseDirectory;
			try
			{
				// As CfrmProgramSettings' OK button: directory and language set, then Save.
				Settings.DatabaseDirectory = Path.Combine(Directory, "Other");
				Settings.Language = CLanguage.Russian;
				Settings.MaxReceiptCount = 123;
				Settings.Save();

				// The reloaded object replaces CCommon.ProgramSettings before the form is built.
				CCommon.ProgramSettings = CProgramSettings.Load();
				using (CfrmProgramSettings Form = new CfrmProgramSettings())
				{
					Assert.Equal(Path.Combine(Directory, "Other"), Form.txtDatabaseDirectory.Text);
					Assert.Equal(3, Form.cmbLanguage.SelectedIndex);
				}
				Assert.Equal(123, CCommon.ProgramSettings.MaxReceiptCount);
			}
			finally
			{
				CCommon.ProgramSettings = Settings;
				Settings.Language = CLanguage.Turkish;
				Settings.DatabaseDirectory = Directory;
				// Deleting the stored value keeps these test settings from being loaded later. The
				// restored fields on the old object are not saved back.
				CRegistryHelper.Delete(CRegistryHelper.AppSubKey, "ProgramSettings");
			}
		}

		[Fact]
		public void TransferPeriodArchivesTheDatabaseAndOpensTheCardsInANewPeriod()
		{
			CTestDatabase.Open();
			IDbConnection Connection = CCommon.Connection;
			PutStockCardAndCurrent(Connection, 5, 40m);
			Execute(Connection, "INSERT INTO DepotAmounts (Barcode, DepotNo, Amount, DepositAmount, RentedAmount) VALUES (?, ?, ?, 0, 0)", "B1", CCommon.dtDepots.DefaultView[0]["DepotNo"], 5.0);
			Execute(Connection, "INSERT INTO StockReceiptsMaster (ReceiptNo, ReceiptDateTime, ReceiptType, DepotNo, TotalAmount) VALUES (?, ?, ?, ?, ?)", 1, new DateTime(2025, 6, 1), (byte)CStockReceiptType.Entry, CCommon.dtDepots.DefaultView[0]["DepotNo"], 5.0);
			Execute(Connection, "INSERT INTO StockReceiptsDetail (ReceiptNo, OrderNo, Barcode, Amount) VALUES (?, ?, ?, ?)", 1, 1, "B1", 5.0);
			int Periods = CCommon.dtPeriods.DefaultView.Count;

			// The timer starts before the click so confirmations raised inside it get answered,
			// and the unchecked backup box skips the backup. Show comes first because PerformClick
			// raises Click only on a selectable button, which needs a visible form. The cast calls
			// Form's own non-modal Show.
			using (Timer Answer = AnswerMessageBoxes())
			using (CfrmTransferPeriod Form = new CfrmTransferPeriod())
			{
				((CheckBox)Form.Controls.Find("chkBackup", true)[0]).Checked = false;
				((Form)Form).Show();
				((Button)Form.Controls.Find("btnDoProcess", true)[0]).PerformClick();
			}

			Assert.True(File.Exists(CCommon.GetDatabaseFileName(0, 1)));
			Assert.Equal(Periods + 1, CCommon.dtPeriods.DefaultView.Count);
			// The current period keeps only the opening receipts: stock opened per depot, the
			// current's remainder as a debt opening.
			Assert.Equal((int)CStockReceiptType.Open, Convert.ToInt32(Execute(Connection, "SELECT ReceiptType FROM StockReceiptsMaster")));
			Assert.Equal(1L, Convert.ToInt64(Execute(Connection, "SELECT COUNT(*) FROM StockReceiptsMaster")));
			// Trace: the 5 entered at the first depot comes back as one opening receipt of 5, and
			// current 1's remainder of 40 comes back as a debt opening priced 40.
			Assert.Equal(5.0, Convert.ToDouble(Execute(Connection, "SELECT TotalAmount FROM StockReceiptsMaster")));
			Assert.Equal(5.0, Convert.ToDouble(Execute(Connection, "SELECT Amount FROM StockReceiptsDetail WHERE Barcode = ?", "B1")));
			Assert.Equal((int)CCurrentReceiptType.DebtOpen, Convert.ToInt32(Execute(Connection, "SELECT ReceiptType FROM CurrentReceipts WHERE CurrentNo = ?", 1)));
			Assert.Equal(40m, Convert.ToDecimal(Execute(Connection, "SELECT Price FROM CurrentReceipts WHERE CurrentNo = ?", 1)));
		}

		[Fact]
		public void ReCalculateCardsFromTheMenuAsksAndReplaysTheReceipts()
		{
			CTestDatabase.Open();
			IDbConnection Connection = CCommon.Connection;
			PutStockCardAndCurrent(Connection, 99, 0m);
			Execute(Connection, "INSERT INTO StockReceiptsMaster (ReceiptNo, ReceiptDateTime, ReceiptType, DepotNo, TotalAmount) VALUES (?, ?, ?, 0, ?)", 1, new DateTime(2026, 1, 1), (byte)CStockReceiptType.Exit, 3.0);
			Execute(Connection, "INSERT INTO StockReceiptsDetail (ReceiptNo, OrderNo, Barcode, Amount) VALUES (?, ?, ?, ?)", 1, 1, "B1", 3.0);

			// The menu's CfrmReCalculateCards.Show() is the dialog without Silent: it asks first.
			using (Timer Answer = AnswerMessageBoxes())
			using (CfrmReCalculateCards Form = new CfrmReCalculateCards(false))
			{
				((CheckBox)Form.Controls.Find("chkBackup", true)[0]).Checked = false;
				((Form)Form).Show();
				((Button)Form.Controls.Find("btnCalculate", true)[0]).PerformClick();
			}

			// The card started at 99 and the only receipt is an exit of 3, so the result is 0 - 3
			// = -3. The amount is rebuilt from the receipts, not adjusted.
			Assert.Equal(-3.0, Convert.ToDouble(Execute(Connection, "SELECT Amount FROM StockCards WHERE Barcode = ?", "B1")));
		}
	}
}
