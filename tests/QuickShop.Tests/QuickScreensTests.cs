using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Framework.Misc.Exchange;
using Framework.Misc.Exchange.Windows;
using Framework.Registry;
using Xunit;
using static QuickShop.Tests.CTestDatabase;

namespace QuickShop.Tests
{
	/// <summary>
	/// Quick screens, the sell status screen, price changes and currencies, run on the test
	/// database through their own forms (created, not shown modally) as a logged-in SA user.
	/// </summary>
	public class QuickScreensTests
	{
		#region Helpers
		/// <summary>
		/// Opens the test database with the main window created (the forms report to it) and an SA
		/// user, whose rights CfrmChooseUser sets all on.
		/// </summary>
		private static void Open()
		{
			CTestDatabase.OpenAsSa();
			Dialogs.Clear();
			if (DialogTimer == null)
			{
				DialogTimer = new System.Windows.Forms.Timer() { Interval = 200 };
				DialogTimer.Tick += delegate { CloseDialogs(); };
				DialogTimer.Start();
			}
		}

		private static T As<T>(T Sample, object Value) where T : class
		{
			return (T)Value;
		}

		private static void InsertStockCard(string Barcode, double Amount, decimal Price)
		{
			Insert(CTableInfos.StockCards, "Barcode", Barcode, "StockName", Barcode, "Amount", Amount, "Active", true, "BuyPrice", Price, "SellPrice", Price);
		}

		/// <summary>
		/// A modal window left open would block the run: each one is noted (its type, and a message
		/// box's text) and answered Yes, so a test can check which ones came up.
		/// </summary>
		private static readonly List<string> Dialogs = new List<string>();
		private static System.Windows.Forms.Timer DialogTimer;

		private static void CloseDialogs()
		{
			foreach (Form Dialog in new List<Form>(FormsOf(Application.OpenForms)))
			{
				if (!Dialog.Modal)
					continue;
				// The depot screen asks where a transfer goes: to depot 1.
				if (Dialog is CfrmChooseSourceTargetDepots)
				{
					((ComboBox)GetField(Dialog, "cmbTargetDepotNo")).SelectedValue = 1;
					Invoke(Dialog, "btnOk_Click", null, EventArgs.Empty);
					continue;
				}
				// The rented items' chooser: every row chosen, then OK.
				if (Dialog is CfrmChooseRentedStockCards Chooser)
				{
					for (int i = 0; i < Chooser.dtActiveTable.DefaultView.Count; i++)
						Chooser.dgRentedStockCards.Select(i);
					Chooser.btnOk.PerformClick();
					continue;
				}
				string Text = Dialog.GetType().Name;
				foreach (FieldInfo Field in Dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
					if (Field.FieldType == typeof(string))
						Text += " " + Field.GetValue(Dialog);
				Dialogs.Add(Text);
				Dialog.DialogResult = DialogResult.Yes;
				Dialog.Close();
			}
		}

		private static IEnumerable<Form> FormsOf(FormCollection Forms)
		{
			foreach (Form Item in Forms)
				yield return Item;
		}

		private static object GetValue(string Query)
		{
			return CDataProcesses.GetScalar(Query);
		}

		/// <summary>
		/// A rent definition of 15 a day, rental cards of it (10 of each in stock) and current 1.
		/// </summary>
		private static void InsertRentalCards(params string[] Barcodes)
		{
			Insert(CTableInfos.RentDefinitionsMaster, "DefinitionNo", 1, "DefinitionName", "Günlük");
			Insert(CTableInfos.RentDefinitionsDetail, "DefinitionNo", 1, "OrderNo", 1, "DayCount", 1, "Price", 15m, "Default", true);
			foreach (string Barcode in Barcodes)
				Insert(CTableInfos.StockCards, "Barcode", Barcode, "StockName", Barcode, "StockCardType", (byte)CStockCardType.Rental, "RentDefinitionNo", 1, "Amount", 10d, "Active", true);
			Insert(CTableInfos.Currents, "CurrentNo", 1, "CurrentName", "Müşteri", "Active", true);
		}

		/// <summary>
		/// Enters two of a card on a quick screen as the cashier does: "2", "*", the barcode, Enter,
		/// then the save key (cash, entry, count, transfer). The screen's settings are saved
		/// without the cash confirmation first; a CurrentNo other than 0 is chosen first.
		/// </summary>
		private static void EnterOnQuickScreen(CQuickScreenType ScreenType, string Barcode, string SaveMethod, int CurrentNo = 0)
		{
			CQuickScreenSettings Settings = CQuickScreenSettings.Load(ScreenType);
			Settings.CashWarnType = CQuickScreenWarnType.DontWarn;
			Settings.NormalWarnType = CQuickScreenWarnType.DontWarn;
			Settings.Save(ScreenType);
			try
			{
				using (CfrmQuickScreen Form = new CfrmQuickScreen(ScreenType))
				{
					if (CurrentNo != 0)
						Form.BringCurrentInfo(CurrentNo, true, true, true);
					foreach (char Key in "2*" + Barcode + "\r")
						Form.ProcessChar(Key);
					Invoke(Form, SaveMethod, null, EventArgs.Empty);
				}
			}
			finally
			{
				CRegistryHelper.Delete(CRegistryHelper.AppSubKey, ScreenType.ToString() + "ScreenSettings");
			}
		}
		#endregion

		#region Quick screens
		[Theory]
		[InlineData(CQuickScreenType.Sell, "mniCash_Click", "SellReceiptsDetail", "SELECT Amount FROM StockCards WHERE Barcode = '2500'", 8d)]
		[InlineData(CQuickScreenType.Buy, "mniCash_Click", "BuyReceiptsDetail", "SELECT Amount FROM StockCards WHERE Barcode = '2500'", 12d)]
		[InlineData(CQuickScreenType.Stock, "mniEntry_Click", "StockReceiptsDetail", "SELECT Amount FROM StockCards WHERE Barcode = '2500'", 12d)]
		[InlineData(CQuickScreenType.Count, "mniCount_Click", "CountReceiptsDetail", "SELECT Amount FROM StockCards WHERE Barcode = '2500'", 10d)]
		[InlineData(CQuickScreenType.Depot, "mniTransfer_Click", "DepotReceiptsDetail", "SELECT Amount FROM DepotAmounts WHERE DepotNo = 1 AND Barcode = '2500'", 2d)]
		public void QuickScreen_SavesTheScannedLineAndMovesTheStock(CQuickScreenType ScreenType, string SaveMethod, string DetailTable, string AmountQuery, double Expected)
		{
			Open();
			InsertStockCard("2500", 10, 7.5m);
			if (ScreenType == CQuickScreenType.Count)
				CfrmCounts.AddCount(CCommon.ProgramSettings.DefaultDepotNo);
			if (ScreenType == CQuickScreenType.Depot)
			{
				DataRowView Depot = CCommon.dtDepots.DefaultView.AddNew();
				Depot["DepotNo"] = 1;
				Depot["DepotName"] = "Depo 1";
				Depot.EndEdit();
				CDataProcesses.UpdateRecord(false, null, CCommon.daDepots, CCommon.dtDepots, false);
				CCommon.ControlAndLoadDepots();
			}

			EnterOnQuickScreen(ScreenType, "2500", SaveMethod);

			Assert.Empty(Dialogs);
			Assert.Equal(2d, Convert.ToDouble(GetValue("SELECT Amount FROM " + DetailTable + " WHERE Barcode = '2500'")));
			Assert.Equal(Expected, Convert.ToDouble(GetValue(AmountQuery)));
		}

		/// <summary>
		/// The value dialog of the receipt message, serial no and extra info menu items, made as
		/// mniSetMessage_Click makes it, in English: English buttons, and the caller's caption.
		/// </summary>
		[Fact]
		public void QuickScreen_ValueDialogShowsItsButtonsInTheProgramsLanguage()
		{
			CLanguage Language = CCommon.ProgramSettings.Language;
			// The language's setter also sets the thread's cultures: they are put back too.
			System.Globalization.CultureInfo Culture = Thread.CurrentThread.CurrentCulture, UICulture = Thread.CurrentThread.CurrentUICulture;
			CCommon.ProgramSettings.Language = CLanguage.English;
			try
			{
				using (CfrmSetValue Form = new CfrmSetValue(CRegional.QuickScreen_Other[57][CCommon.LanguageIndex], CRegional.QuickScreen_Other[58][CCommon.LanguageIndex], "", CTableInfos.MessageColumnSize))
				{
					Assert.Equal(new[] { "&OK", "&Cancel" }, new[] { ((Button)GetField(Form, "btnOk")).Text, ((Button)GetField(Form, "btnCancel")).Text });
					Assert.Equal(CRegional.QuickScreen_Other[57][1], Form.Text);
				}
			}
			finally
			{
				CCommon.ProgramSettings.Language = Language;
				Thread.CurrentThread.CurrentCulture = Culture;
				Thread.CurrentThread.CurrentUICulture = UICulture;
			}
		}
		#endregion

		#region Rent on the sell quick screen
		/// <summary>
		/// Two of a rental card, a current chosen, paid cash: a receipt of only rent lines is saved
		/// as one rent receipt (type 4) holding the line.
		/// </summary>
		[Fact]
		public void SellQuickScreen_SavesAReceiptOfOnlyRentLinesAsARentReceipt()
		{
			Open();
			InsertRentalCards("1400");

			EnterOnQuickScreen(CQuickScreenType.Sell, "1400", "mniCash_Click", 1);

			Assert.Equal(1, Convert.ToInt32(GetValue("SELECT COUNT(*) FROM SellReceiptsMaster WHERE ReceiptType = 4 AND CurrentNo = 1")));
			Assert.Equal(2d, Convert.ToDouble(GetValue("SELECT SellReceiptsDetail.Amount FROM SellReceiptsDetail INNER JOIN SellReceiptsMaster ON SellReceiptsMaster.ReceiptNo = SellReceiptsDetail.ReceiptNo WHERE ReceiptType = 4 AND Barcode = '1400'")));
		}

		/// <summary>
		/// Two rental cards on rent for a current, both chosen in "Kiradaki Ürün Seçimi" on a new
		/// sell screen: both come in as rent return lines.
		/// </summary>
		[Fact]
		public void SellQuickScreen_BringsEveryChosenRentedItemAsARentReturnLine()
		{
			Open();
			InsertRentalCards("1400", "1401");
			EnterOnQuickScreen(CQuickScreenType.Sell, "1400", "mniCash_Click", 1);
			EnterOnQuickScreen(CQuickScreenType.Sell, "1401", "mniCash_Click", 1);

			using (CfrmQuickScreen Form = new CfrmQuickScreen(CQuickScreenType.Sell))
			{
				Form.BringCurrentInfo(1, true, true, true);
				Invoke(Form, "mniChooseRentedStockCard_Click", null, EventArgs.Empty);
				Assert.Equal(2, ((DataTable)GetField(Form, "dtDetail")).Select("RentReturn = true").Length);
			}
		}
		#endregion

		#region Sell status screen
		[Fact]
		public void SellStatusScreen_ListsTodaysSalesOfTheBranchesOfItsSettings()
		{
			Open();
			InsertStockCard("2600", 10, 7.5m);
			EnterOnQuickScreen(CQuickScreenType.Sell, "2600", "mniCash_Click");
			CSellStatusScreenSettings Saved = CCommon.SellStatusScreenSettings;
			try
			{
				using (CfrmSellStatusScreenSettings Form = new CfrmSellStatusScreenSettings())
				{
					CheckedListBox Branches = (CheckedListBox)GetField(Form, "lbBranches");
					for (int i = 0; i < Branches.Items.Count; i++)
						Branches.SetItemChecked(i, true);
					Invoke(Form, "btnOk_Click", null, EventArgs.Empty);
				}
				Assert.Equal(CCommon.dtBranches.DefaultView.Count, CSellStatusScreenSettings.Load().Branches.Length);

				using (CfrmSellStatusScreen Form = new CfrmSellStatusScreen())
				{
					Form.List();
					Assert.Empty(Dialogs);
					Assert.Equal(1, Form.lvItems.Items.Count);
					List<string> Texts = TextsOf(Form.lvItems.Items[0]);
					Assert.Equal("2", Texts[4]);
					Assert.Equal(15m, decimal.Parse(Texts[5]));
				}
			}
			finally
			{
				CCommon.SellStatusScreenSettings = Saved;
				CRegistryHelper.Delete(CRegistryHelper.AppSubKey, "SellStatusScreenSettings");
			}
		}

		private static List<string> TextsOf(ListViewItem Item)
		{
			List<string> Texts = new List<string>();
			foreach (ListViewItem.ListViewSubItem SubItem in Item.SubItems)
				Texts.Add(SubItem.Text);
			return Texts;
		}
		#endregion

		#region Quick price change
		/// <summary>
		/// The barcode is looked up on load; Enter on the profit field works the sell price out from
		/// the buy price (7.50 + 20 % = 9) and Change saves the card.
		/// </summary>
		[Fact]
		public void QuickPriceChange_SavesTheSellPriceWorkedOutFromTheProfit()
		{
			Open();
			InsertStockCard("2700", 10, 7.5m);
			using (CfrmQuickPriceChange Form = new CfrmQuickPriceChange("2700"))
			{
				Form.Show();
				Application.DoEvents();
				Form.txtSellPriceProfit.Text = "20";
				Invoke(Form, "txtSellPriceProfit_KeyPress", Form.txtSellPriceProfit, new KeyPressEventArgs('\r'));
				Invoke(Form, "btnChange_Click", null, EventArgs.Empty);
				Form.Close();
			}
			Assert.Empty(Dialogs);
			Assert.Equal(9m, Convert.ToDecimal(GetValue("SELECT SellPrice FROM StockCards WHERE Barcode = '2700'")));
		}
		#endregion

		#region Currencies from the internet
		/// <summary>
		/// The exchange settings form points the rates at a page served on 127.0.0.1: the currencies
		/// list adds its currency, and the currency prices list takes and stores today's rates.
		/// </summary>
		[Fact]
		public void Currencies_AreTakenWithTheirPricesFromThePageOfTheExchangeSettings()
		{
			Open();
			string Page = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Tarih_Date Tarih=\"13.12.2026\">"
				+ "<Currency CurrencyCode=\"USD\"><Isim>ABD DOLARI</Isim><ForexBuying>34.5012</ForexBuying><ForexSelling>34.5634</ForexSelling><BanknoteBuying>34.4770</BanknoteBuying><BanknoteSelling>34.6152</BanknoteSelling></Currency>"
				+ "</Tarih_Date>";
			string URL = CCommon.ExchangeInternetSettings.URL;
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			Thread Server = new Thread(delegate ()
			{
				for (int i = 0; i < 2; i++)
					using (TcpClient Client = Listener.AcceptTcpClient())
					using (StreamReader Reader = new StreamReader(Client.GetStream()))
					using (StreamWriter Writer = new StreamWriter(Client.GetStream()))
					{
						while (!string.IsNullOrEmpty(Reader.ReadLine())) { }
						Writer.Write("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + Encoding.UTF8.GetBytes(Page).Length + "\r\nConnection: close\r\n\r\n" + Page);
					}
			});
			Server.IsBackground = true;
			Server.Start();
			try
			{
				string PageURL = "http://127.0.0.1:" + ((IPEndPoint)Listener.LocalEndpoint).Port + "/kurlar/today.xml";
				using (CSettingsForm Form = new CSettingsForm(CCommon.ExchangeInternetSettings))
				{
					Form.txtURL.Text = PageURL;
					Invoke(Form, "btnOk_Click", null, EventArgs.Empty);
				}
				Assert.Equal(PageURL, CExchangeInternetSettings.Load().URL);
				using (CfrmCurrencies Form = new CfrmCurrencies())
				{
					Assert.True(CCurrencyProcesses.GetCurrenciesFromInternet(Form.BindingContext, As(CCommon.daDepots, GetField(Form, "DataAdapter")), (DataTable)GetField(Form, "Table")));
				}
				int CurrencyNo = CCurrencyProcesses.GetCurrencyNo("USD");
				Assert.NotEqual(0, CurrencyNo);

				using (CfrmCurrencyPrices Form = new CfrmCurrencyPrices(false, false, 0))
				{
					DataTable Table = (DataTable)GetField(Form, "Table");
					Assert.True(CCurrencyProcesses.GetCurrencyPricesFromInternet(Form.BindingContext, Table));
					foreach (DataRow Row in Table.Rows)
						Invoke(Form, "SaveRow", Row);
				}
				Assert.Empty(Dialogs);
				Assert.Equal(34.5012m, CCurrencyProcesses.GetCurrencyPrice(CurrencyNo, CCurrencyPriceType.BuyPrice));
				Assert.Equal(34.6152m, CCurrencyProcesses.GetCurrencyPrice(CurrencyNo, CCurrencyPriceType.CashSellPrice));
			}
			finally
			{
				CCommon.ExchangeInternetSettings.URL = URL;
				CRegistryHelper.Delete(CRegistryHelper.AppSubKey, "ExchangeInternetSettings");
				Listener.Stop();
			}
		}
		#endregion
	}
}
