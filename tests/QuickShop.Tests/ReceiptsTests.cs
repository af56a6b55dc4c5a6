/*
 * Exercises the receipt screens and their save paths against the test database, with each test
 * calling CTestDatabase.Open before it builds anything. Most tests fill DataTables with a list
 * form's own query methods and add rows through their DefaultView. They then pass adapters, tables
 * and an OnSaveRecord callback with its parameter array to CDataProcesses.UpdateRecord. The tests
 * check the stored rows and the stock, current, bank account or cheque fields that the callback
 * changes, read back through GetScalar. The remaining tests show dialogs on prepared tables, click
 * their accept buttons and check the values or tables they hand back.
 */
using System;
using System.Data;
using Xunit;
using static QuickShop.Tests.CTestDatabase;

namespace QuickShop.Tests
{
	/// <summary>
	/// Receipts saved the way their info forms save them: master and detail tables filled with the
	/// receipt list's own queries, saved through CDataProcesses.UpdateRecord with the list's
	/// OnSaveRecord callback, which updates the cards.
	/// </summary>
	public class ReceiptsTests
	{
		#region Helpers
		/// <summary>
		/// Inserts a stock card whose name is its barcode, so a test needs only one string to find
		/// the card again in its SELECTs.
		/// </summary>
		private static void InsertStockCard(string Barcode, double Amount)
		{
			Insert(CTableInfos.StockCards, "Barcode", Barcode, "StockName", Barcode, "Amount", Amount);
		}

		/// <summary>
		/// Inserts a current named "T" plus its number, so current 21 is named "T21".
		/// </summary>
		private static void InsertCurrent(int CurrentNo)
		{
			Insert(CTableInfos.Currents, "CurrentNo", CurrentNo, "CurrentName", "T" + CurrentNo.ToString());
		}

		/// <summary>
		/// Returns the first column of the first row of Query through CDataProcesses.GetScalar;
		/// callers convert the result with Convert.ToXxx before comparing it.
		/// </summary>
		private static object GetValue(string Query)
		{
			return CDataProcesses.GetScalar(Query);
		}
		#endregion

		#region Receipt lists
		[Theory]
		[InlineData("Sell")]
		[InlineData("Buy")]
		[InlineData("Stock")]
		[InlineData("Depot")]
		[InlineData("Counts")]
		[InlineData("Count")]
		[InlineData("Current")]
		[InlineData("Personnel")]
		[InlineData("Case")]
		[InlineData("BankAccount")]
		[InlineData("Income")]
		[InlineData("Prize")]
		[InlineData("Cheque")]
		[InlineData("ChequeTransfer")]
		public void ReceiptListFormLoadsItsRecords(string Kind)
		{
			// Only the branch picked by Kind is evaluated, so CfrmCounts.AddCount(1) runs, and
			// adds a count, only for the "Count" case.
			CTestDatabase.Open();
			// Each form is built and then disposed without being shown, so the test passes if its
			// constructor and loading code run without throwing.
			System.Windows.Forms.Form Form =
				Kind == "Sell" ? new CfrmReceipts(CReceiptProcessType.Sell, CDocumentType.Receipt, "") :
				Kind == "Buy" ? new CfrmReceipts(CReceiptProcessType.Buy, CDocumentType.Invoice, "") :
				Kind == "Stock" ? new CfrmStockReceipts() :
				Kind == "Depot" ? new CfrmDepotReceipts() :
				Kind == "Counts" ? new CfrmCounts() :
				Kind == "Count" ? new CfrmCountReceipts(CfrmCounts.AddCount(1), true) :
				Kind == "Current" ? new CfrmCurrentReceipts() :
				Kind == "Personnel" ? new CfrmPersonnelReceipts() :
				Kind == "Case" ? new CfrmCaseReceipts() :
				Kind == "BankAccount" ? new CfrmBankAccountReceipts() :
				Kind == "Income" ? new CfrmIncomeExpenseReceipts(CIncomeExpenseType.Income) :
				Kind == "Prize" ? new CfrmPrizeReceipts() :
				Kind == "Cheque" ? new CfrmChequeReceipts(CChequeReceiptType.Entry, 0, null, false) :
				(System.Windows.Forms.Form)new CfrmChequeTransferReceipts();
			// Disposing here releases the form and its controls before the next InlineData case
			// builds another form.
			Form.Dispose();
		}
		#endregion

		#region Sell and buy receipts
		/// <summary>
		/// Sell takes 2 from a card holding 5, leaving 3, and raises the current's remainder by the
		/// 30 total. Buy adds 2 to make 7 and lowers the remainder by 30, to -30.
		/// </summary>
		[Theory]
		[InlineData(CReceiptProcessType.Sell, 3d, 30)]
		[InlineData(CReceiptProcessType.Buy, 7d, -30)]
		public void ReceiptOnCreditMovesTheStockAndTheCurrentsRemainder(CReceiptProcessType ProcessType, double StockAmount, int Remainder)
		{
			CTestDatabase.Open();
			InsertStockCard("T21", 5);
			InsertCurrent(21);
			// The same test body serves both process types by switching the master, detail and
			// payment table infos on ProcessType.
			CTableInfo tiMaster = ProcessType == CReceiptProcessType.Sell ? CTableInfos.SellReceiptsMaster : CTableInfos.BuyReceiptsMaster;
			CTableInfo tiDetail = ProcessType == CReceiptProcessType.Sell ? CTableInfos.SellReceiptsDetail : CTableInfos.BuyReceiptsDetail;
			CTableInfo tiPayment = ProcessType == CReceiptProcessType.Sell ? CTableInfos.SellReceiptsPayment : CTableInfos.BuyReceiptsPayment;

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var daPayment = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			var cbPayment = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null, dtPayment = null;
			// FillDataTable receives the adapter, command builder and table by ref and fills
			// dtMaster from the list's master query.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, tiMaster, CfrmReceipts.GetMasterQuery(ProcessType, 0));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, tiDetail, CfrmReceipts.GetDetailQuery(ProcessType, 0, 0));
			CDataProcesses.FillDataTable(ref daPayment, ref cbPayment, ref dtPayment, tiPayment, CfrmReceipts.GetPaymentQuery(ProcessType, 0));
			// PrepareTables runs after all three tables are filled and before any row is added, as
			// the receipt list does.
			CfrmReceipts.PrepareTables(dtMaster, dtDetail, dtPayment);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			// The receipt number is taken before saving, and the assertion on the payment table
			// later filters on this same value.
			Master["ReceiptNo"] = CfrmReceipts.GetNewReceiptNo(ProcessType);
			Master["DepotNo"] = CCommon.ProgramSettings.DefaultDepotNo;
			Master["CurrentNo"] = 21;
			// The totals of 30 match the single line of 2 at 15, and the on-credit payment below
			// also covers 30.
			Master["TotalPrice"] = 30m;
			Master["NetTotalPrice"] = 30m;
			Master.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["OrderNo"] = 1;
			Detail["Barcode"] = "T21";
			// The card type is written as its Byte value, since the column holds the enum as a
			// byte.
			Detail["StockCardType"] = (Byte)CStockCardType.Trade;
			Detail["Amount"] = 2d;
			Detail["Price"] = 15m;
			Detail["TotalPrice"] = 30m;
			Detail["NetTotalPrice"] = 30m;
			Detail.EndEdit();
			DataRowView Payment = dtPayment.DefaultView.AddNew();
			Payment["OrderNo"] = 1;
			// On credit is the payment type the test name refers to; the current's remainder is
			// expected to move by the full 30.
			Payment["PaymentType"] = (Byte)CPaymentType.OnCredit;
			Payment["Price"] = 30m;
			Payment["NetPrice"] = 30m;
			Payment.EndEdit();

			// The process type, the new master row and the tables fill the leading slots of the
			// parameter array, and the remaining slots are passed as null. The final false is
			// passed unchanged to UpdateRecord.
			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, daPayment, dtPayment, CfrmReceipts.OnSaveRecord,
				new object[] { ProcessType, Master.Row, dtMaster, dtDetail, null, dtPayment, null, null, null, null, null, null }, false));

			// One payment row stored under the new receipt number shows the payment table was
			// saved together with the master.
			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM " + tiPayment.TableName + " WHERE ReceiptNo = " + Master["ReceiptNo"].ToString())));
			// For Sell the card goes from 5 to 3, and for Buy from 5 to 7, matching the
			// StockAmount case data.
			Assert.Equal(StockAmount, Convert.ToDouble(GetValue("SELECT Amount FROM StockCards WHERE Barcode = 'T21'")));
			Assert.Equal((decimal)Remainder, Convert.ToDecimal(GetValue("SELECT Remainder FROM Currents WHERE CurrentNo = 21")));
		}

		[Fact]
		public void SellReceiptInfoFormSavesItsLinesAndTheirSerials()
		{
			CTestDatabase.Open();
			InsertStockCard("T21F", 5);
			// The edits run inside the callback because ShowNewSellReceiptInfo disposes the form
			// as soon as the callback returns.
			ShowNewSellReceiptInfo((Form, dtDetail, dtDetailDetail) =>
			{
				DataRowView Detail = dtDetail.DefaultView.AddNew();
				Detail["OrderNo"] = 1;
				Detail["Barcode"] = "T21F";
				Detail["StockCardType"] = (Byte)CStockCardType.Trade;
				Detail["Amount"] = 1d;
				Detail.EndEdit();
				// The serial row carries OrderNo 1, the same as the line above, and DetailNo 1 as
				// its first serial.
				DataRowView Serial = dtDetailDetail.DefaultView.AddNew();
				Serial["OrderNo"] = 1;
				Serial["DetailNo"] = 1;
				Serial["Value1"] = "SN-1";
				Serial.EndEdit();
				// The OK button's path: the dialog result OK, then closing saves.
				Form.DialogResult = System.Windows.Forms.DialogResult.OK;
				// Closing with DialogResult OK is what saves here, so the assertions after the
				// callback read what that close wrote.
				Form.Close();
			});

			// One line is stored for the card, its serial is stored as SN-1, and the card goes
			// from 5 to 4 for the one unit sold.
			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM SellReceiptsDetail WHERE Barcode = 'T21F'")));
			Assert.Equal("SN-1", GetValue("SELECT Value1 FROM SellReceiptsDetailDetail WHERE OrderNo = 1"));
			Assert.Equal(4d, Convert.ToDouble(GetValue("SELECT Amount FROM StockCards WHERE Barcode = 'T21F'")));
		}

		/// <summary>
		/// The account is kept in USD at a stored rate of 30 and the receipt in TL: the rate of 32
		/// typed for the account converts the 100 TL line to 3.125 USD.
		/// </summary>
		[Fact]
		public void SellReceiptInfoFormConvertsTheTotalWithTheTypedAccountRate()
		{
			CTestDatabase.Open();
			// The currency's buy and sell prices are all 30, so any result other than 100/30 must
			// come from the rate typed on the form.
			Insert(CTableInfos.Currencies, "CurrencyNo", 1, "CurrencyCode", "USD", "CurrencyName", "Dolar");
			Insert(CTableInfos.CurrencyPrices, "CurrencyNo", 1, "PriceDateTime", DateTime.Today, "BuyPrice", 30m, "SellPrice", 30m, "CashBuyPrice", 30m, "CashSellPrice", 30m);
			// Current 21 is linked to currency 1, which makes its account a USD account for this
			// receipt.
			Insert(CTableInfos.Currents, "CurrentNo", 21, "CurrentName", "T21", "CurrencyNo", 1);
			ShowNewSellReceiptInfo((Form, dtDetail, dtDetailDetail) =>
			{
				((System.Windows.Forms.ComboBox)GetField(Form, "cmbCurrentNo")).SelectedValue = 21;
				// ValidateChildren runs the form's validation after the current is chosen, before
				// the line is added and totals are calculated.
				Form.ValidateChildren();
				DataRowView Detail = dtDetail.DefaultView.AddNew();
				Detail["OrderNo"] = 1;
				Detail["Amount"] = 1d;
				// Only NetTotalPrice is set on the line, and CalculateTotals then builds the
				// receipt total of 100 from it.
				Detail["NetTotalPrice"] = 100m;
				Detail.EndEdit();
				Form.CalculateTotals();
				// Leaving the box commits the typed rate through its binding.
				Form.txtCurrentCurrencyPrice.Text = "32";
				// WriteValue pushes the text box's value through its first binding into the master
				// row without waiting for focus to leave the box.
				Form.txtCurrentCurrencyPrice.DataBindings[0].WriteValue();
				// The master row read through the form's Row field now holds 100 / 32 = 3.125 as
				// CurrencyTotalPrice.
				Assert.Equal(3.125m, (decimal)((DataRow)GetField(Form, "Row"))["CurrencyTotalPrice"]);
			});
		}

		/// <summary>
		/// Shows a new sell receipt's info form on tables loaded as CfrmReceipts loads them, and hands
		/// it with its line and serial tables to Edit.
		/// </summary>
		private static void ShowNewSellReceiptInfo(Action<CfrmReceiptInfo, DataTable, DataTable> Edit)
		{
			// Only sell receipts are opened here, so every table info below is a SellReceipts one.
			CReceiptProcessType ProcessType = CReceiptProcessType.Sell;

			// The tables as CfrmReceipts.OnCreateForm loads them.
			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var daDetailDetail = NoneOf(CCommon.daDepots);
			var daPayment = NoneOf(CCommon.daDepots);
			var daInstallment = NoneOf(CCommon.daDepots);
			var daCurrents = NoneOf(CCommon.daDepots);
			var daPersonnels = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			var cbDetailDetail = NoneOf(CCommon.cbDepots);
			var cbPayment = NoneOf(CCommon.cbDepots);
			var cbInstallment = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null, dtDetailDetail = null, dtPayment = null, dtInstallment = null, dtCurrents = null, dtPersonnels = null, dtCurrencies = null;
			// The -1 and "" arguments give the queries that the new-receipt path passes; the
			// loaded tables supply the schema for the rows added later.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.SellReceiptsMaster, CfrmReceipts.GetMasterQuery(ProcessType, ""));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.SellReceiptsDetail, CfrmReceipts.GetDetailQuery(ProcessType, 0, -1));
			CDataProcesses.FillDataTable(ref daDetailDetail, ref cbDetailDetail, ref dtDetailDetail, CTableInfos.SellReceiptsDetailDetail, CfrmReceipts.GetDetailDetailQuery(ProcessType, -1));
			CDataProcesses.FillDataTable(ref daPayment, ref cbPayment, ref dtPayment, CTableInfos.SellReceiptsPayment, CfrmReceipts.GetPaymentQuery(ProcessType, -1));
			CDataProcesses.FillDataTable(ref daInstallment, ref cbInstallment, ref dtInstallment, CTableInfos.SellReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(ProcessType, -1));
			// Currents and personnels use the FillDataTable overload without a command builder,
			// passing true as its last argument.
			CDataProcesses.FillDataTable(ref daCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daPersonnels, ref dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);
			// The currencies table is loaded for the info form, which takes it as its last
			// constructor argument.
			CCommon.LoadCurrencies(ref dtCurrencies, true);
			CfrmReceipts.PrepareTables(dtMaster, dtDetail, dtPayment);
			// Setting the DepotNo default here means every master row added below starts in the
			// default depot.
			dtMaster.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			// New receipt as the list's receipt type menu adds it.
			var Context = new System.Windows.Forms.BindingContext();
			// These defaults must be set before AddNew, because the new row takes its values from
			// the column defaults at the moment it is created.
			dtMaster.Columns["ReceiptNo"].DefaultValue = CfrmReceipts.GetNewReceiptNo(ProcessType);
			dtMaster.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
			dtMaster.Columns["ReceiptType"].DefaultValue = (Byte)CSellReceiptType.Sell;
			// The row is added through the binding context's currency manager, so the same context
			// handed to the form points at this new row.
			Context[dtMaster].AddNew();

			// Shown forms take their toolbar images from the main window.
			if (CCommon.MainForm == null) new CfrmMain();
			// The form receives the binding context plus every adapter and table loaded above, in
			// the same order the list form would pass them.
			using (CfrmReceiptInfo Form = new CfrmReceiptInfo(Context, ProcessType, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail,
				daPayment, dtPayment, daInstallment, dtInstallment, daCurrents, dtCurrents, daPersonnels, dtPersonnels, dtCurrencies))
			{
				// Show runs the form's load code before the callback edits it; the using block
				// disposes the form after Edit returns.
				Form.Show();
				Edit(Form, dtDetail, dtDetailDetail);
			}
		}

		[Fact]
		public void PaymentsDialogFinishesWhenThePaymentsCoverTheTotal()
		{
			CTestDatabase.Open();
			// A main window is created only once across tests, because CCommon.MainForm is checked
			// for null before a new one is made.
			if (CCommon.MainForm == null) new CfrmMain();
			var daPayment = NoneOf(CCommon.daDepots);
			var daInstallment = NoneOf(CCommon.daDepots);
			var cbPayment = NoneOf(CCommon.cbDepots);
			var cbInstallment = NoneOf(CCommon.cbDepots);
			DataTable dtPayment = null, dtInstallment = null;
			// Only the payment and installment tables are needed, since this dialog works on the
			// payments alone.
			CDataProcesses.FillDataTable(ref daPayment, ref cbPayment, ref dtPayment, CTableInfos.SellReceiptsPayment, CfrmReceipts.GetPaymentQuery(CReceiptProcessType.Sell, -1));
			CDataProcesses.FillDataTable(ref daInstallment, ref cbInstallment, ref dtInstallment, CTableInfos.SellReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Sell, -1));
			// PrepareTables is given null for master and detail, so only the payment table is
			// prepared.
			CfrmReceipts.PrepareTables(null, null, dtPayment);
			DataRowView Payment = dtPayment.DefaultView.AddNew();
			// A single cash payment of 30 equals the 30 total passed to the dialog below, so the
			// payments fully cover the total.
			Payment["PaymentType"] = (Byte)CPaymentType.Cash;
			Payment["Price"] = 30m;
			Payment["NetPrice"] = 30m;
			Payment.EndEdit();

			// The constructor receives the total of 30m; the test expects accepting to succeed
			// once the payments reach that amount.
			using (CfrmPayments Form = new CfrmPayments(new System.Windows.Forms.BindingContext(), CReceiptProcessType.Sell, dtPayment, dtInstallment, 30m, false, ""))
			{
				Form.Show();
				// Clicking the accept button follows the same path as pressing OK, and
				// DialogResult OK shows the dialog finished.
				Form.AcceptButton.PerformClick();
				Assert.Equal(System.Windows.Forms.DialogResult.OK, Form.DialogResult);
			}
		}

		[Fact]
		public void ChangeReceiptDialogsHandBackTheEditedValues()
		{
			CTestDatabase.Open();
			if (CCommon.MainForm == null) new CfrmMain();
			// A time of 23:59 is used, so the maturity check below compares only the Date part.
			DateTime ReceiptDateTime = new DateTime(2026, 3, 10, 23, 59, 0);
			// The dialog starts as an invoice with document number 5, with every date set to the
			// same receipt time.
			using (CfrmChangeReceiptInfo Form = new CfrmChangeReceiptInfo(CDocumentType.Invoice, ReceiptDateTime, 5, ReceiptDateTime, 6, ReceiptDateTime, ReceiptDateTime, ReceiptDateTime, CReceiptStatusType.NotControlled, "", ""))
			{
				Form.Show();
				Form.txtDocumentNo.Text = "77";
				// A maturity of 10 days moves the maturity date to ten days after the receipt
				// date, as the assertion below checks.
				Form.txtMaturityDay.Text = "10";
				Form.AcceptButton.PerformClick();
				Assert.Equal(System.Windows.Forms.DialogResult.OK, Form.DialogResult);
				Assert.Equal(77, Form.DocumentNo);
				// The document type is not edited, so it must come back as the Invoice it was
				// given.
				Assert.Equal(CDocumentType.Invoice, Form.DocumentType);
				Assert.Equal(new DateTime(2026, 3, 20), Form.MaturityDate.Date);
			}

			CReceiptInfo ReceiptInfo = new CReceiptInfo();
			// The chained assignment gives all four date fields the same value before the second
			// dialog opens.
			ReceiptInfo.ReceiptDateTime = ReceiptInfo.DocumentDateTime = ReceiptInfo.DocumentDateTime2 = ReceiptInfo.SendDateTime = ReceiptDateTime;
			// This dialog edits the CReceiptInfo object it is given, so the assertions read the
			// same instance after OK.
			using (CfrmChangeReceiptDocumentInfo Form = new CfrmChangeReceiptDocumentInfo(ReceiptInfo))
			{
				Form.Show();
				// The typed name and number must come back as CurrentName and as the integer 12 in
				// DocumentNo.
				Form.txtCurrentName.Text = "Müşteri";
				Form.txtDocumentNo.Text = "12";
				Form.AcceptButton.PerformClick();
				Assert.Equal("Müşteri", ReceiptInfo.CurrentName);
				Assert.Equal(12, ReceiptInfo.DocumentNo);
			}
		}
		#endregion

		#region Stock receipts
		[Fact]
		public void StockEntryReceiptSavesItsLinesAndRaisesTheStockAmount()
		{
			// The same save routine runs without a failure here and with a failed first try in the
			// next test.
			SaveStockEntryReceipt("T22", false);
		}

		/// <summary>
		/// The detail table's first try fails (as on a locked record): the transaction is rolled
		/// back and retried, and the master row that the first try had sent is sent again.
		/// </summary>
		[Fact]
		public void StockReceiptIsSavedWholeWhenItsFirstTryFailsOnTheLines()
		{
			SaveStockEntryReceipt("T22R", true);
		}

		/// <summary>
		/// Saves an entry receipt of 3 of a card holding 5 through the stock receipt list's tables,
		/// and checks the stored receipt, its line and the card's amount of 8.
		/// </summary>
		private static void SaveStockEntryReceipt(string Barcode, bool FailFirstTry)
		{
			// Both callers reach this point with a fresh barcode, so the card's amount starts at 5
			// in each test.
			CTestDatabase.Open();
			InsertStockCard(Barcode, 5);

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null;
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.StockReceiptsMaster, CfrmStockReceipts.GetMasterQuery(0));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.StockReceiptsDetail, CfrmStockReceipts.GetDetailQuery(0, 0));
			// The stock list's own PrepareTables takes only the master and detail tables.
			CfrmStockReceipts.PrepareTables(dtMaster, dtDetail);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["ReceiptNo"] = CfrmStockReceipts.GetNewReceiptNo();
			// An entry receipt is the type that should raise the card's amount, from 5 by the 3
			// below to 8.
			Master["ReceiptType"] = (Byte)CStockReceiptType.Entry;
			Master["DepotNo"] = CCommon.ProgramSettings.DefaultDepotNo;
			Master.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["OrderNo"] = 1;
			Detail["Barcode"] = Barcode;
			Detail["Amount"] = 3d;
			Detail.EndEdit();
			// Failed records whether the handler below injected its error, and it keeps the error
			// to one try.
			bool Failed = false;
			// RowUpdated fires after each detail row is sent. Setting Errors with Status
			// ErrorsOccurred makes the DataAdapter treat that row as failed.
			daDetail.RowUpdated += (Sender, e) =>
			{
				// Failed is set before the error is reported, so the retried save of the same row
				// passes through untouched.
				if (FailFirstTry && !Failed)
				{
					Failed = true;
					e.Errors = new Exception("Kayıt kilitli.");
					e.Status = UpdateStatus.ErrorsOccurred;
				}
			};

			// The parameter array holds the master row and the two tables, followed by four null
			// slots.
			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, CfrmStockReceipts.OnSaveRecord,
				new object[] { Master.Row, dtMaster, dtDetail, null, null, null, null }, false));

			// This proves the injected failure really happened when it was asked for, and did not
			// happen otherwise.
			Assert.Equal(FailFirstTry, Failed);
			// Exactly one master and one detail row after a retry shows the rolled-back first try
			// left no duplicate behind.
			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM StockReceiptsMaster WHERE ReceiptNo = " + Master["ReceiptNo"].ToString())));
			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM StockReceiptsDetail WHERE Barcode = '" + Barcode + "'")));
			// 5 + 3 = 8 after one entry of 3, counted once even when the save was retried.
			Assert.Equal(8d, Convert.ToDouble(GetValue("SELECT Amount FROM StockCards WHERE Barcode = '" + Barcode + "'")));
		}
		#endregion

		#region Depot receipts, counts and count receipts
		[Fact]
		public void DepotReceiptMovesTheAmountFromTheSourceToTheTargetDepot()
		{
			CTestDatabase.Open();
			InsertStockCard("T22D", 5);
			// Depot 2 is added as the target, and the source is the first row of
			// CCommon.dtDepots.DefaultView.
			Insert(CTableInfos.Depots, "DepotNo", 2, "DepotName", "T2");
			int SourceDepotNo = (int)CCommon.dtDepots.DefaultView[0]["DepotNo"];

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null;
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.DepotReceiptsMaster, CfrmDepotReceipts.GetMasterQuery(0));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.DepotReceiptsDetail, CfrmDepotReceipts.GetDetailQuery(0, 0));
			CfrmDepotReceipts.PrepareTables(dtMaster, dtDetail);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["ReceiptNo"] = CfrmDepotReceipts.GetNewReceiptNo();
			Master["SourceDepotNo"] = SourceDepotNo;
			// The transfer goes from SourceDepotNo to depot 2 with a single line of 3 units.
			Master["TargetDepotNo"] = 2;
			Master.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["OrderNo"] = 1;
			Detail["Barcode"] = "T22D";
			Detail["Amount"] = 3d;
			Detail.EndEdit();

			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, CfrmDepotReceipts.OnSaveRecord,
				new object[] { Master.Row, dtMaster, dtDetail, null, null, null, null }, false));

			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM DepotReceiptsDetail WHERE Barcode = 'T22D'")));
			// The source depot's row shows -3 and the target's shows +3 for the 3 moved.
			Assert.Equal(-3d, Convert.ToDouble(GetValue("SELECT Amount FROM DepotAmounts WHERE Barcode = 'T22D' AND DepotNo = " + SourceDepotNo.ToString())));
			Assert.Equal(3d, Convert.ToDouble(GetValue("SELECT Amount FROM DepotAmounts WHERE Barcode = 'T22D' AND DepotNo = 2")));
			// The card's total stays at 5, since moving stock between depots does not change the
			// card amount.
			Assert.Equal(5d, Convert.ToDouble(GetValue("SELECT Amount FROM StockCards WHERE Barcode = 'T22D'")));
		}

		[Fact]
		public void CountReceiptIsSavedUnderANewCountWithItsOwnNumbering()
		{
			CTestDatabase.Open();
			InsertStockCard("T22C", 5);
			int DepotNo = (int)CCommon.dtDepots.DefaultView[0]["DepotNo"];
			// AddCount returns the new count's number, and the next assertion confirms that this
			// count is the active one.
			int CountNo = CfrmCounts.AddCount(DepotNo);
			Assert.Equal(CountNo, CfrmCounts.GetActiveCountNo());

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null;
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.CountReceiptsMaster, CfrmCountReceipts.GetMasterQuery(CountNo, 0));
			// The detail query is limited to the count and its depot as well as the receipt.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.CountReceiptsDetail, CfrmCountReceipts.GetDetailQuery(CountNo, DepotNo, 0));
			CfrmCountReceipts.PrepareTables(dtMaster, dtDetail);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["CountNo"] = CountNo;
			// ReceiptNo is left at 0 before saving, and the assertion below expects the save to
			// give this receipt number 1 within the new count.
			Master["ReceiptNo"] = 0;
			Master.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["CountNo"] = CountNo;
			Detail["OrderNo"] = 1;
			Detail["Barcode"] = "T22C";
			Detail["Amount"] = 4d;
			Detail.EndEdit();

			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, CfrmCountReceipts.OnSaveRecord,
				new object[] { Master.Row, dtMaster, dtDetail, null }, false));

			// The in-memory master row itself now holds 1, so the number was written back into the
			// row during the save.
			Assert.Equal(1, (int)Master["ReceiptNo"]);
			Assert.True(CfrmCounts.CountHasReceipt(CountNo));
			// The counted 4 is stored on receipt 1 of this count.
			Assert.Equal(4d, Convert.ToDouble(GetValue("SELECT Amount FROM CountReceiptsDetail WHERE ReceiptNo = 1 AND CountNo = " + CountNo.ToString())));
		}

		/// <summary>
		/// A counted deposit item with no DepotAmounts row for the count's depot counts as zero
		/// stock: finishing the count writes a surplus of the whole counted quantity.
		/// </summary>
		[Fact]
		public void CountOfADepositItemWithoutADepotRowIsFinished()
		{
			CTestDatabase.Open();
			// The card is inserted with the Deposit card type and no Amount value.
			Insert(CTableInfos.StockCards, "Barcode", "T22E", "StockName", "T22E", "StockCardType", (byte)CStockCardType.Deposit);
			int DepotNo = (int)CCommon.dtDepots.DefaultView[0]["DepotNo"];
			int CountNo = CfrmCounts.AddCount(DepotNo);

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null;
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.CountReceiptsMaster, CfrmCountReceipts.GetMasterQuery(CountNo, 0));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.CountReceiptsDetail, CfrmCountReceipts.GetDetailQuery(CountNo, DepotNo, 0));
			CfrmCountReceipts.PrepareTables(dtMaster, dtDetail);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["CountNo"] = CountNo;
			Master["ReceiptNo"] = 0;
			// A DepositCount receipt matches the Deposit card type inserted above.
			Master["ReceiptType"] = (byte)CCountReceiptType.DepositCount;
			Master.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["CountNo"] = CountNo;
			Detail["OrderNo"] = 1;
			Detail["Barcode"] = "T22E";
			Detail["Amount"] = 4d;
			Detail.EndEdit();
			// The count receipt is saved first, so FinishCount has a counted line of 4 to work on.
			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, CfrmCountReceipts.OnSaveRecord,
				new object[] { Master.Row, dtMaster, dtDetail, null }, false));

			// The confirmations are answered Yes, the end message closed.
			using (System.Windows.Forms.Timer Answer = new System.Windows.Forms.Timer())
			{
				// Every 100 ms the timer looks for open message boxes while FinishCount waits on
				// them.
				Answer.Interval = 100;
				Answer.Tick += delegate
				{
					// OpenForms is copied into an ArrayList first, because setting DialogResult
					// closes a box and changes OpenForms while it is being looped over.
					foreach (System.Windows.Forms.Form Box in new System.Collections.ArrayList(System.Windows.Forms.Application.OpenForms))
						if (Box.GetType().Name == "MessageBoxForm") Box.DialogResult = System.Windows.Forms.DialogResult.Yes;
				};
				Answer.Start();
				// FinishCount blocks in its message boxes, and the WinForms timer ticks on this
				// same thread while they are open.
				Assert.True(CfrmCounts.FinishCount());
			}

			// Once the count is finished there is no active count, and the surplus line of 4 is
			// written as a stock receipt detail.
			Assert.False(CfrmCounts.ActiveCountExists());
			Assert.Equal(4d, Convert.ToDouble(GetValue("SELECT Amount FROM StockReceiptsDetail WHERE Barcode = 'T22E'")));
		}
		#endregion

		#region Current, personnel, case, bank account, income, expense and prize receipts
		/// <summary>
		/// Loads one table with Query, adds a row in the default depot and fills it from name/value
		/// pairs. It saves the table through UpdateRecord with OnSaveRecord and returns the new
		/// row.
		/// </summary>
		private static DataRow SaveSingleReceipt(CTableInfo TableInfo, string Query, COnProcessRecord OnSaveRecord, Func<DataRow, DataTable, object[]> GetParameters, params object[] FieldsAndValues)
		{
			var da = NoneOf(CCommon.daDepots);
			var cb = NoneOf(CCommon.cbDepots);
			DataTable dt = null;
			CDataProcesses.FillDataTable(ref da, ref cb, ref dt, TableInfo, Query);
			DataRowView Row = dt.DefaultView.AddNew();
			// DepotNo is set before the pairs, so a pair naming DepotNo would overwrite it.
			Row["DepotNo"] = CCommon.ProgramSettings.DefaultDepotNo;
			// FieldsAndValues must hold pairs: an odd count makes FieldsAndValues[i + 1] run past
			// the end and throw.
			for (int i = 0; i < FieldsAndValues.Length; i += 2)
				Row[(string)FieldsAndValues[i]] = FieldsAndValues[i + 1];
			Row.EndEdit();
			// GetParameters is called after EndEdit, so it receives the committed row and its
			// table for the callback's parameter array.
			Assert.True(CDataProcesses.UpdateRecord(null, da, dt, OnSaveRecord, GetParameters(Row.Row, dt), false));
			return Row.Row;
		}

		[Fact]
		public void CurrentReceiptMovesTheCurrentsRemainder()
		{
			CTestDatabase.Open();
			InsertCurrent(23);
			// A debt opening of 40 followed by a revenue of 15 leaves a remainder of 40 - 15 = 25.
			SaveSingleReceipt(CTableInfos.CurrentReceipts, CfrmCurrentReceipts.GetQuery("CurrentReceipts.RowID = 0"), CfrmCurrentReceipts.OnSaveRecord,
				(Row, Table) => new object[] { Row, Table, null, null },
				"ReceiptType", (byte)CCurrentReceiptType.DebtOpen, "CurrentNo", 23, "Price", 40m, "CurrencyTotalPrice", 40m);
			SaveSingleReceipt(CTableInfos.CurrentReceipts, CfrmCurrentReceipts.GetQuery("CurrentReceipts.RowID = 0"), CfrmCurrentReceipts.OnSaveRecord,
				(Row, Table) => new object[] { Row, Table, null, null },
				"ReceiptType", (byte)CCurrentReceiptType.Revenue, "CurrentNo", 23, "Price", 15m, "CurrencyTotalPrice", 15m);

			Assert.Equal(25m, Convert.ToDecimal(GetValue("SELECT Remainder FROM Currents WHERE CurrentNo = 23")));
			// Two saves through the same path give the receipts numbers up to 2.
			Assert.Equal(2, Convert.ToInt32(GetValue("SELECT MAX(ReceiptNo) FROM CurrentReceipts")));
		}

		[Fact]
		public void BankAccountReceiptMovesTheAccountsRemainder()
		{
			CTestDatabase.Open();
			Insert(CTableInfos.BankAccounts, "BankAccountNo", 23, "AccountName", "T23");
			// One money entry of 70 on a new account leaves its remainder at 70.
			SaveSingleReceipt(CTableInfos.BankAccountReceipts, CfrmBankAccountReceipts.GetQuery("BankAccountReceipts.RowID = 0"), CfrmBankAccountReceipts.OnSaveRecord,
				(Row, Table) => new object[] { Row, Table, null, null, null },
				"ReceiptType", (byte)CBankAccountReceiptType.MoneyEntry, "BankAccountNo", 23, "Price", 70m, "NetPrice", 70m);

			Assert.Equal(70m, Convert.ToDecimal(GetValue("SELECT Remainder FROM BankAccounts WHERE BankAccountNo = 23")));
		}

		[Fact]
		public void PrizeReceiptLowersTheStockAndTheCurrentsPoints()
		{
			CTestDatabase.Open();
			InsertStockCard("T23P", 5);
			Insert(CTableInfos.Currents, "CurrentNo", 24, "CurrentName", "T24", "Points", 100);
			// The prize of 1 unit costing 60 points takes the card from 5 to 4 and the current's
			// points from 100 to 40.
			SaveSingleReceipt(CTableInfos.PrizeReceipts, CfrmPrizeReceipts.GetQuery("PrizeReceipts.RowID = 0"), CfrmPrizeReceipts.OnSaveRecord,
				(Row, Table) => new object[] { Row, Table, null, null },
				"CurrentNo", 24, "Barcode", "T23P", "Amount", 1d, "Points", 60, "StockCardType", (byte)CStockCardType.Trade);

			Assert.Equal(4d, Convert.ToDouble(GetValue("SELECT Amount FROM StockCards WHERE Barcode = 'T23P'")));
			Assert.Equal(40, Convert.ToInt32(GetValue("SELECT Points FROM Currents WHERE CurrentNo = 24")));
		}

		[Theory]
		[InlineData("Case")]
		[InlineData("Personnel")]
		[InlineData("Income")]
		[InlineData("Expense")]
		public void ReceiptSavedWithANewCounterNumber(string Kind)
		{
			CTestDatabase.Open();
			CTableInfo TableInfo;
			string Query;
			CCounterNumberType CounterType;
			// Each kind starts with ReceiptNo 0 and a price of 10, and saving is expected to
			// replace the 0 with a counter number.
			object[] Values = new object[] { "ReceiptNo", 0, "Price", 10m };
			if (Kind == "Case")
			{
				TableInfo = CTableInfos.CaseReceipts;
				Query = CfrmCaseReceipts.GetQuery("CaseReceipts.RowID = 0");
				CounterType = CCounterNumberType.CaseReceipts;
			}
			else if (Kind == "Personnel")
			{
				TableInfo = CTableInfos.PersonnelReceipts;
				Query = CfrmPersonnelReceipts.GetQuery("PersonnelReceipts.RowID = 0");
				CounterType = CCounterNumberType.PersonnelReceipts;
			}
			else
			{
				CIncomeExpenseType Type = Kind == "Income" ? CIncomeExpenseType.Income : CIncomeExpenseType.Expense;
				TableInfo = Kind == "Income" ? CTableInfos.IncomeReceipts : CTableInfos.ExpenseReceipts;
				// Income and expense share one query and differ by table info, counter type and
				// the IncomeExpenseType value added to the row.
				Query = CfrmIncomeExpenseReceipts.GetQuery("IncomeExpenseReceipts.RowID = 0");
				CounterType = Kind == "Income" ? CCounterNumberType.IncomeReceipts : CCounterNumberType.ExpenseReceipts;
				// Values is replaced here so the row also carries the income or expense type as a
				// byte.
				Values = new object[] { "ReceiptNo", 0, "Price", 10m, "IncomeExpenseType", (byte)Type };
			}

			// OnSaveRecordForNewCounter gets the row and the counter type to number from.
			DataRow Row = SaveSingleReceipt(TableInfo, Query, CCommon.OnSaveRecordForNewCounter, (R, T) => new object[] { R, CounterType }, Values);

			// The first counter number is 1, written back into the row and stored once in the
			// table.
			Assert.Equal(1, (int)Row["ReceiptNo"]);
			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM " + TableInfo.TableName + " WHERE ReceiptNo = 1")));
		}
		#endregion

		#region Cheque receipts and cheque transfer receipts
		[Fact]
		public void ChequeEntryReceiptStoresTheChequeAndLowersTheCurrentsRemainder()
		{
			CTestDatabase.Open();
			InsertCurrent(24);

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var daCheques = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			var cbCheques = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null, dtCheques = null;
			// The master, detail and cheque tables are each loaded with a RowID = 0 condition.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.ChequeReceiptsMaster, CfrmChequeReceipts.GetMasterQuery("ChequeReceiptsMaster.RowID = 0"));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.ChequeReceiptsDetail, CfrmChequeReceipts.GetDetailQuery("ChequeReceiptsDetail.RowID = 0"));
			CDataProcesses.FillDataTable(ref daCheques, ref cbCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery("Cheques.RowID = 0"));
			// This PrepareTables takes the detail and cheque tables only.
			CfrmChequeReceipts.PrepareTables(dtDetail, dtCheques);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["ReceiptNo"] = CfrmChequeReceipts.GetNewReceiptNo();
			Master["ReceiptType"] = (Byte)CChequeReceiptType.Entry;
			Master["DepotNo"] = CCommon.ProgramSettings.DefaultDepotNo;
			Master["CurrentNo"] = 24;
			// UpdateCurrent with the Just update type applies the entry to the current's
			// remainder.
			Master["UpdateCurrent"] = true;
			Master["UpdateType"] = (Byte)CChequeCurrentUpdateType.Just;
			Master.EndEdit();
			DataRowView Cheque = dtCheques.DefaultView.AddNew();
			// The cheque row and the detail row share WalletNo 1, which ties the receipt line to
			// the new cheque.
			Cheque["WalletNo"] = 1;
			Cheque["PursuitNo"] = 1;
			Cheque["Price"] = 50m;
			Cheque.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["ReceiptNo"] = Master["ReceiptNo"];
			Detail["WalletNo"] = 1;
			// Only lines marked Choosen are meant for the receipt, and this line is marked.
			Detail["Choosen"] = true;
			Detail["NetPrice"] = 50m;
			Detail.EndEdit();

			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, CfrmChequeReceipts.OnSaveRecord,
				new object[] { Master.Row, dtDetail, dtCheques, null, null, null, null, null }, false));

			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM ChequeReceiptsDetail WHERE WalletNo = 1")));
			// A cheque entry of 50 takes the current's remainder from 0 to -50.
			Assert.Equal(-50m, Convert.ToDecimal(GetValue("SELECT Remainder FROM Currents WHERE CurrentNo = 24")));

			// The list shows receipts that are not read-only by default.
			CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.ChequeReceiptsMaster);
			// Turning on the ReadOnly search item with the value false repeats the list's default
			// filter.
			FilterInfo.SearchItems["ReadOnly"].Active = true;
			FilterInfo.SearchItems["ReadOnly"].Value = false;
			// The master table is refilled with the filter's criteria, and the one saved receipt
			// must appear in it.
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.ChequeReceiptsMaster, CfrmChequeReceipts.GetMasterQuery(FilterInfo.GetSearchCriteria()));
			Assert.Equal(1, dtMaster.Rows.Count);
		}

		[Fact]
		public void ChequeTransferReceiptMovesTheChequesToTheTargetDepot()
		{
			CTestDatabase.Open();
			// Cheque 7 starts in depot 1, the transfer's source.
			Insert(CTableInfos.Cheques, "WalletNo", 7, "PursuitNo", 7, "DepotNo", 1, "Price", 20m);

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null;
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.ChequeTransferReceiptsMaster, CfrmChequeTransferReceipts.GetMasterQuery(0));
			// No PrepareTables call is made for the transfer tables before rows are added.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.ChequeTransferReceiptsDetail, CfrmChequeTransferReceipts.GetDetailQuery(0));

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["ReceiptNo"] = CfrmChequeTransferReceipts.GetNewReceiptNo();
			Master["SourceDepotNo"] = 1;
			Master["TargetDepotNo"] = 2;
			Master.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			// The line names only the wallet, and the cheque is found by WalletNo when the receipt
			// is saved.
			Detail["WalletNo"] = 7;
			Detail.EndEdit();

			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, CfrmChequeTransferReceipts.OnSaveRecord,
				new object[] { Master.Row, dtMaster, dtDetail, null, null }, false));

			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM ChequeTransferReceiptsDetail WHERE WalletNo = 7")));
			// After saving, cheque 7 is stored in depot 2, the receipt's target.
			Assert.Equal(2, Convert.ToInt32(GetValue("SELECT DepotNo FROM Cheques WHERE WalletNo = 7")));
		}

		/// <summary>
		/// A rate-difference receipt for a cheque that has no earlier entry receipt finds no
		/// earlier rate: the cheque adds nothing and the receipt is saved.
		/// </summary>
		[Fact]
		public void RateDifferenceReceiptForAChequeWithoutAnEntryReceiptIsSaved()
		{
			CTestDatabase.Open();
			InsertCurrent(24);

			var daMaster = NoneOf(CCommon.daDepots);
			var daDetail = NoneOf(CCommon.daDepots);
			var daCheques = NoneOf(CCommon.daDepots);
			var cbMaster = NoneOf(CCommon.cbDepots);
			var cbDetail = NoneOf(CCommon.cbDepots);
			var cbCheques = NoneOf(CCommon.cbDepots);
			DataTable dtMaster = null, dtDetail = null, dtCheques = null;
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.ChequeReceiptsMaster, CfrmChequeReceipts.GetMasterQuery("ChequeReceiptsMaster.RowID = 0"));
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.ChequeReceiptsDetail, CfrmChequeReceipts.GetDetailQuery("ChequeReceiptsDetail.RowID = 0"));
			CDataProcesses.FillDataTable(ref daCheques, ref cbCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery("Cheques.RowID = 0"));
			CfrmChequeReceipts.PrepareTables(dtDetail, dtCheques);

			DataRowView Master = dtMaster.DefaultView.AddNew();
			Master["ReceiptNo"] = CfrmChequeReceipts.GetNewReceiptNo();
			// Only the receipt type and the rate of 25 differ from an entry receipt; no entry
			// receipt exists for cheque 8.
			Master["ReceiptType"] = (Byte)CChequeReceiptType.UpdateEnteredRateDifference;
			Master["CurrentNo"] = 24;
			Master["CurrentCurrencyPrice"] = 25m;
			Master["UpdateCurrent"] = true;
			Master.EndEdit();
			DataRowView Cheque = dtCheques.DefaultView.AddNew();
			Cheque["WalletNo"] = 8;
			Cheque["PursuitNo"] = 8;
			Cheque["Price"] = 50m;
			Cheque.EndEdit();
			DataRowView Detail = dtDetail.DefaultView.AddNew();
			Detail["ReceiptNo"] = Master["ReceiptNo"];
			Detail["WalletNo"] = 8;
			Detail["Choosen"] = true;
			Detail["NetPrice"] = 50m;
			Detail.EndEdit();

			Assert.True(CDataProcesses.UpdateRecord(null, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, CfrmChequeReceipts.OnSaveRecord,
				new object[] { Master.Row, dtDetail, dtCheques, null, null, null, null, null }, false));

			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM ChequeReceiptsDetail WHERE WalletNo = 8")));
			// The current's remainder stays at 0, so the cheque added no rate difference.
			Assert.Equal(0m, Convert.ToDecimal(GetValue("SELECT Remainder FROM Currents WHERE CurrentNo = 24")));
		}
		#endregion

		#region Payment card
		/// <summary>
		/// OK in the payment card of a receipt's second payment line leaves the installments of its
		/// first line in the receipt's installment table.
		/// </summary>
		[Fact]
		public void PaymentCardKeepsTheInstallmentsOfTheOtherPaymentLines()
		{
			CTestDatabase.Open();
			if (CCommon.MainForm == null) new CfrmMain();
			var daPayment = NoneOf(CCommon.daDepots);
			var daInstallment = NoneOf(CCommon.daDepots);
			var cbPayment = NoneOf(CCommon.cbDepots);
			var cbInstallment = NoneOf(CCommon.cbDepots);
			DataTable dtPayment = null, dtInstallment = null;
			CDataProcesses.FillDataTable(ref daPayment, ref cbPayment, ref dtPayment, CTableInfos.SellReceiptsPayment, CfrmReceipts.GetPaymentQuery(CReceiptProcessType.Sell, -1));
			CDataProcesses.FillDataTable(ref daInstallment, ref cbInstallment, ref dtInstallment, CTableInfos.SellReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Sell, -1));
			CfrmReceipts.PrepareTables(null, null, dtPayment);
			for (int OrderNo = 1; OrderNo <= 2; OrderNo++)
			{
				DataRowView Payment = dtPayment.DefaultView.AddNew();
				Payment["OrderNo"] = OrderNo;
				Payment["PaymentType"] = (Byte)CPaymentType.OnCredit;
				Payment["Price"] = 30m;
				Payment["NetPrice"] = 30m;
				Payment["InstallmentCount"] = OrderNo == 1 ? 2 : 0;
				Payment.EndEdit();
			}
			CfrmPaymentInfo.MakeInstallments(CReceiptProcessType.Sell, dtPayment, dtInstallment, dtPayment.Rows[0]);

			System.Windows.Forms.BindingContext Context = new System.Windows.Forms.BindingContext();
			Context[dtPayment].Position = 1;
			// The installment table is passed by ref, so the card can hand back a table that the
			// final assertion then reads.
			using (CfrmPaymentInfo Form = new CfrmPaymentInfo(Context, CReceiptProcessType.Sell, dtPayment, ref dtInstallment, 0m))
			{
				Form.Show();
				Form.btnOk.PerformClick();
				Assert.Equal(System.Windows.Forms.DialogResult.OK, Form.DialogResult);
			}
			Assert.Equal(2, dtInstallment.Select("OrderNo = 1").Length);
		}
		#endregion
	}
}
