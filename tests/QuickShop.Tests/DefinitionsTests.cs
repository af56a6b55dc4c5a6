/*
 * Checks that each definition list saves a record through its info dialog and deletes it, that a
 * definition in use survives a delete, and that saved discounts and campaigns are found by their
 * lookup methods. Open gives a fresh database behind a main window. Click runs a list's toolbar
 * handler, whose dialog opens modally while Answering's timer answers message boxes with a fixed
 * result and every other dialog with the next Fill in order. A Fill types into the dialog and
 * presses OK, or first clicks the dialog's own toolbar button so that a nested dialog opens and is
 * answered by the next Fill. Afterwards, results are read back with CDataSearch.Search counts.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// Definitions, banks, discounts and campaigns, driven through their own list
	/// and info forms: the list's toolbar buttons open the info dialogs modally, and a timer answers
	/// each dialog the way a user would (fills the bound controls and presses OK, answers message
	/// boxes).
	/// </summary>
	public class DefinitionsTests
	{
		#region Dialog driver

		/// <summary>
		/// Runs Action; every modal form that opens meanwhile is answered once: message boxes with
		/// MessageAnswer (counted in Messages), other forms by Fill. A form still open long after its
		/// answer is cancelled, so a refused OK fails the test instead of hanging it.
		/// </summary>
		private static int Answering(Action Action, DialogResult MessageAnswer, params Action<Form>[] Fills)
		{
			// FillIndex walks Fills in the order dialogs appear, so Fills must be listed in
			// opening order; a dialog beyond the end of the list makes the index throw inside the
			// tick.
			int Messages = 0, FillIndex = 0;
			// For each answered dialog, the number of ticks it has stayed open since its answer.
			Dictionary<Form, int> Answered = new Dictionary<Form, int>();
			using (Timer Timer = new Timer())
			{
				// At 50 ms, the cancel after 100 ticks comes about five seconds after the answer.
				Timer.Interval = 50;
				Timer.Tick += delegate
				{
					Form Top = null;
					foreach (Form F in Application.OpenForms)
					{
						// The last shown modal form in the list wins, and forms are listed in the
						// order they opened, so a nested dialog is answered before the dialog
						// beneath it.
						if (F.Visible && F.Modal) Top = F;
					}
					if (Top == null) return;
					if (Answered.ContainsKey(Top))
					{
						// Cancelling closes the dialog, so a refused OK lets the test reach its
						// assertions instead of hanging.
						if (++Answered[Top] == 100) Top.DialogResult = DialogResult.Cancel;
						return;
					}
					Answered[Top] = 0;
					if (Top.GetType().Name == "MessageBoxForm")
					{
						Messages++;
						// Setting DialogResult on a modal form closes it with that result.
						Top.DialogResult = MessageAnswer;
					}
					else
					{
						// Run after this tick, so dialogs that the answer opens get answered too.
						Action<Form> Fill = Fills[FillIndex++];
						Top.BeginInvoke((MethodInvoker)delegate { Fill(Top); });
					}
				};
				Timer.Start();
				Action();
			}
			// Tests compare this count with the number of questions and warnings they expect, such
			// as 0 for a save and 1 for a delete.
			return Messages;
		}

		/// <summary>
		/// Types each "control=text" into the dialog's control (a combo picks the item shown under
		/// that text) and hands it to its binding, as leaving the control does.
		/// </summary>
		private static void Type(Form F, params string[] Values)
		{
			foreach (string Value in Values)
			{
				// A split limit of 2 keeps any later '=' in the text; "txtVATName=KDV 7" gives
				// control txtVATName and text "KDV 7".
				string[] Parts = Value.Split(new char[] { '=' }, 2);
				// Searches nested controls too and takes the first match; an unknown name throws.
				Control C = F.Controls.Find(Parts[0], true)[0];
				// Only "1" checks the box; any other text clears it.
				if (C is CheckBox) ((CheckBox)C).Checked = Parts[1] == "1";
				else if (C is ComboBox) ((ComboBox)C).SelectedIndex = ((ComboBox)C).FindStringExact(Parts[1]);
				else C.Text = Parts[1];
				// Setting a value in code does not leave the control, so the bound source is
				// updated here before OK reads it.
				foreach (Binding B in C.DataBindings) B.WriteValue();
			}
		}

		/// <summary>
		/// PerformClick raises the button's Click as a user click would, so OK runs its own checks
		/// and save.
		/// </summary>
		private static void Press(Form F, string ButtonName)
		{
			((Button)F.Controls.Find(ButtonName, true)[0]).PerformClick();
		}

		/// <summary>
		/// Clicks one of the form's toolbar buttons, as the toolbar hands it to ToolbarButtonClick.
		/// </summary>
		private static void Click(Form F, string ButtonName)
		{
			((CfrmBaseForm)F).ToolbarButtonClick((ToolBarButton)F.GetType().GetField(ButtonName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F));
		}

		/// <summary>
		/// Types the values and presses OK.
		/// </summary>
		private static Action<Form> Enter(params string[] Values)
		{
			// Returns a Fill for Answering.
			return delegate(Form F)
			{
				Type(F, Values);
				Press(F, "btnOk");
			};
		}

		/// <summary>
		/// A fresh database behind the main window, as the definition menus open their lists from
		/// it (their toolbars take the main window's images).
		/// </summary>
		private static void Open()
		{
			CTestDatabase.Open();
			// The main window is created only while CCommon.MainForm is null, so later tests reuse
			// the first one.
			if (CCommon.MainForm == null) new CfrmMain();
		}

		/// <summary>
		/// A stock card for the definitions that name one by barcode (prizes, shortcuts).
		/// </summary>
		private static void AddStockCard(string Barcode, string StockName)
		{
			var Command = CCommon.Connection.CreateCommand();
			// The ? markers are bound by position, so the two parameters must be added in column
			// order.
			Command.CommandText = "INSERT INTO StockCards (Barcode, StockName, SpecialCode, BuyPrice, SellPrice, SellPrice2, SellPrice3, WSBuyPrice, WSSellPrice, WSSellPrice2, WSSellPrice3) VALUES (?, ?, '', 0, 10, 0, 0, 0, 0, 0, 0)";
			Command.Parameters.AddWithValue("@Barcode", Barcode);
			Command.Parameters.AddWithValue("@StockName", StockName);
			Command.ExecuteNonQuery();
		}

		private static bool Exists(CTableInfo TableInfo, string FieldName, object Value)
		{
			// Search returns the number of matching rows.
			return CDataSearch.Search(TableInfo, new string[] { FieldName }, new object[] { Value }) > 0;
		}

		#endregion

		[Theory]
		[InlineData(typeof(CfrmCompanies), null, "Companies", "CompanyName", "txtCompanyName=Acme")]
		[InlineData(typeof(CfrmTrademarks), null, "Trademarks", "TrademarkName", "txtTrademarkName=Marka")]
		[InlineData(typeof(CfrmStockGroups), null, "StockGroups", "GroupName", "txtGroupName=Grup")]
		[InlineData(typeof(CfrmSeasons), null, "Seasons", "SeasonName", "txtSeasonName=Yaz")]
		[InlineData(typeof(CfrmSections), null, "Sections", "SectionName", "txtSectionName=Reyon")]
		[InlineData(typeof(CfrmVATs), null, "VATs", "VATName", "txtVAT=7", "txtVATName=KDV 7")]
		[InlineData(typeof(CfrmUnits), null, "Units", "UnitName", "txtUnitName=Koli")]
		[InlineData(typeof(CfrmColors), null, "Colors", "ColorName", "txtColorName=Mavi")]
		[InlineData(typeof(CfrmSizes), null, "Sizes", "SizeName", "txtSizeName=XL")]
		[InlineData(typeof(CfrmIncomesExpenses), CIncomeExpenseType.Income, "Incomes", "IncomeExpenseName", "txtIncomeExpenseName=Kira Geliri")]
		[InlineData(typeof(CfrmIncomesExpenses), CIncomeExpenseType.Expense, "Expenses", "IncomeExpenseName", "txtIncomeExpenseName=Elektrik")]
		[InlineData(typeof(CfrmPrizes), null, "Prizes", "Barcode", "txtSellTotal=100", "txtPoints=10", "txtAmount=1", "txtBarcode=8690000000017")]
		[InlineData(typeof(CfrmStockCardShortcuts), null, "StockCardShortcuts", "Barcode", "txtShortcutNo=1", "txtBarcode=8690000000017")]
		public void DefinitionIsSavedByItsInfoFormAndDeletedFromItsList(Type ListForm, object Argument, string TableName, string FieldName, params string[] Values)
		{
			Open();
			AddStockCard("8690000000017", "Çay");
			CTableInfo TableInfo = (CTableInfo)typeof(CTableInfos).GetField(TableName).GetValue(null);
			// The text after '=' in the last entry is the value searched in FieldName;
			// "txtBarcode=8690000000017" looks for "8690000000017", so the last entry must be the
			// checked field.
			string Value = Values[Values.Length - 1].Split('=')[1];
			// A null Argument uses the parameterless constructor; income and expense lists take
			// their type.
			using (CfrmBaseForm List = (CfrmBaseForm)(Argument == null ? Activator.CreateInstance(ListForm) : Activator.CreateInstance(ListForm, Argument)))
			{
				((Form)List).Show();

				// Saving raises no message box, while deleting asks one question, answered Yes.
				Assert.Equal(0, Answering(() => Click(List, "btnNew"), DialogResult.OK, Enter(Values)));
				Assert.True(Exists(TableInfo, FieldName, Value));

				Assert.Equal(1, Answering(() => Click(List, "btnDelete"), DialogResult.Yes));
				Assert.False(Exists(TableInfo, FieldName, Value));
			}
		}

		[Theory]
		[InlineData(typeof(CfrmCompanies), "Companies", "CompanyNo", "ProducerCompanyNo", "txtCompanyName=Acme")]
		[InlineData(typeof(CfrmStockGroups), "StockGroups", "GroupNo", "GroupNo", "txtGroupName=Grup")]
		public void DefinitionUsedByAStockCardIsNotDeleted(Type ListForm, string TableName, string FieldName, string StockCardFieldName, string Value)
		{
			Open();
			CTableInfo TableInfo = (CTableInfo)typeof(CTableInfos).GetField(TableName).GetValue(null);
			using (CfrmBaseForm List = (CfrmBaseForm)Activator.CreateInstance(ListForm))
			{
				((Form)List).Show();
				Answering(() => Click(List, "btnNew"), DialogResult.OK, Enter(Value));
				// On a fresh table the highest number is the one just added.
				object No = CDataProcesses.GetScalar("SELECT MAX(" + FieldName + ") FROM " + TableName);
				var Command = CCommon.Connection.CreateCommand();
				Command.CommandText = "INSERT INTO StockCards (Barcode, StockName, " + StockCardFieldName + ") VALUES ('1', 'Çay', ?)";
				Command.Parameters.AddWithValue("@No", No);
				Command.ExecuteNonQuery();

				// Only the warning shows: the delete question is never asked.
				Assert.Equal(1, Answering(() => Click(List, "btnDelete"), DialogResult.Yes));
				Assert.True(Exists(TableInfo, FieldName, No));
			}
		}

		[Fact]
		public void ShortcutsAreAutoGeneratedFromTheStockCards()
		{
			Open();
			AddStockCard("1", "Çay");
			AddStockCard("2", "Kahve");
			AddStockCard("3", "Su");
			using (CfrmStockCardShortcuts List = new CfrmStockCardShortcuts())
			{
				((Form)List).Show();
				// The selection dialog's auto-generate opens a count dialog answered with 2, then
				// OK; of three cards, only shortcuts 1 and 2 must exist.
				Answering(() => Click(List, "btnStockCardSelection"), DialogResult.Yes,
					Selection => { Click(Selection, "btnAutoGenerate"); Press(Selection, "btnOk"); },
					Enter("txtStockCardCount=2"));
			}
			Assert.True(Exists(CTableInfos.StockCardShortcuts, "ShortcutNo", 2));
			Assert.False(Exists(CTableInfos.StockCardShortcuts, "ShortcutNo", 3));
		}

		[Fact]
		public void BankIsSavedWithItsBranchAndDeletedWithIt()
		{
			Open();
			using (CfrmBanks List = new CfrmBanks())
			{
				((Form)List).Show();
				// The bank dialog's own New button opens the branch dialog, which the second Fill
				// answers before the bank's OK.
				Assert.Equal(0, Answering(() => Click(List, "btnNew"), DialogResult.OK,
					Bank => { Type(Bank, "txtBankCode=10", "txtBankName=Ziraat"); Click(Bank, "btnNew"); Press(Bank, "btnOk"); },
					Enter("txtBranchName=Merkez")));
				Assert.True(Exists(CTableInfos.Banks, "BankName", "Ziraat"));
				Assert.True(Exists(CTableInfos.BankBranches, "BranchName", "Merkez"));

				// One question, and both the bank and its branch are gone.
				Assert.Equal(1, Answering(() => Click(List, "btnDelete"), DialogResult.Yes));
				Assert.False(Exists(CTableInfos.Banks, "BankName", "Ziraat"));
				Assert.False(Exists(CTableInfos.BankBranches, "BranchName", "Merkez"));
			}
		}

		[Fact]
		public void POSDeviceIsSavedWithItsCardAndInstallmentsAndTheCardCannotBeDeleted()
		{
			Open();
			var Command = CCommon.Connection.CreateCommand();
			Command.CommandText = "INSERT INTO Banks (BankNo, BankCode, BankName) VALUES (1, 10, 'Ziraat')";
			Command.ExecuteNonQuery();
			// The bank and account are written directly so the card and device combos can pick
			// them by name.
			Command.CommandText = "INSERT INTO BankAccounts (BankAccountNo, AccountNo, AccountName, BankNo, BranchNo, CurrencyNo, Active) VALUES (1, '123', 'Vadesiz', 1, 0, 0, 1)";
			Command.ExecuteNonQuery();
			using (CfrmBankCards Cards = new CfrmBankCards())
			{
				((Form)Cards).Show();
				Answering(() => Click(Cards, "btnNew"), DialogResult.OK, Enter("txtCardName=Bonus", "cmbBankName=Ziraat"));
				Assert.True(Exists(CTableInfos.BankCards, "CardName", "Bonus"));

				using (CfrmBankPOSDevices Devices = new CfrmBankPOSDevices())
				{
					((Form)Devices).Show();
					// Three nested levels: device, then card from the device's New, then
					// installments from the card's New; each is answered by the next Fill.
					Assert.Equal(0, Answering(() => Click(Devices, "btnNew"), DialogResult.OK,
						Device => { Type(Device, "txtDeviceName=POS 1", "cmbBankAccountName=Vadesiz"); Click(Device, "btnNew"); Press(Device, "btnOk"); },
						Card => { Type(Card, "cmbCardNo=Bonus"); Click(Card, "btnNew"); Press(Card, "btnOk"); },
						Enter("txtInstallmentCount=3", "txtMaturityDayCount=30", "txtCommisionPercentage=2")));
				}
				// The first card saved gets number 1, which the device's card row must carry.
				Assert.True(Exists(CTableInfos.BankPOSDevices, "BankAccountNo", 1));
				Assert.True(Exists(CTableInfos.BankPOSDeviceCards, "CardNo", 1));
				Assert.True(Exists(CTableInfos.BankPOSDeviceCardInstallments, "InstallmentCount", 3));

				// The card is used by the device: only the warning shows, the card stays.
				Assert.Equal(1, Answering(() => Click(Cards, "btnDelete"), DialogResult.Yes));
				Assert.True(Exists(CTableInfos.BankCards, "CardName", "Bonus"));
			}
		}

		[Theory]
		[InlineData(CDiscountType.Sell)]
		[InlineData(CDiscountType.Buy)]
		public void DiscountIsSavedWithItsLineAndAppliedToThatBarcode(CDiscountType DiscountType)
		{
			Open();
			AddStockCard("8690000000017", "Çay");
			using (CfrmDiscounts List = new CfrmDiscounts(DiscountType))
			{
				((Form)List).Show();
				Assert.Equal(0, Answering(() => Click(List, "btnNew"), DialogResult.OK,
					Discount => { Click(Discount, "btnNew"); Press(Discount, "btnOk"); },
					Enter("txtBarcode=8690000000017", "txtDiscountPerc=10", "txtDiscountPerc2=5")));
			}
			float DiscountPerc = 0, DiscountPerc2 = 0, DiscountPerc3 = 0, DiscountPerc4 = 0, DiscountPerc5 = 0;
			// Lookup for the saved barcode gives 10 and 5 in the first two percents; a barcode
			// with no discount is not found.
			Assert.True(CfrmDiscounts.GetSuitableDiscount(DiscountType, "8690000000017", 7, ref DiscountPerc, ref DiscountPerc2, ref DiscountPerc3, ref DiscountPerc4, ref DiscountPerc5));
			Assert.Equal(10f, DiscountPerc);
			Assert.Equal(5f, DiscountPerc2);
			Assert.False(CfrmDiscounts.GetSuitableDiscount(DiscountType, "1", 7, ref DiscountPerc, ref DiscountPerc2, ref DiscountPerc3, ref DiscountPerc4, ref DiscountPerc5));
		}

		[Theory]
		[InlineData(CCampaignType.Sell)]
		[InlineData(CCampaignType.Buy)]
		public void CampaignIsSavedWithItsLineAndFoundForThatBarcodeAndPayment(CCampaignType CampaignType)
		{
			Open();
			AddStockCard("8690000000017", "Çay");
			using (CfrmCampaigns List = new CfrmCampaigns(CampaignType))
			{
				((Form)List).Show();
				Assert.Equal(0, Answering(() => Click(List, "btnNew"), DialogResult.OK,
					Campaign => { Type(Campaign, "txtAmount=3", "txtFreeAmount=1", "chkTicket=0"); Click(Campaign, "btnNew"); Press(Campaign, "btnOk"); },
					Enter("txtBarcode=8690000000017")));
			}
			int CampaignNo = 0;
			double Amount = 0, FreeAmount = 0;
			// The first campaign is number 1 with 3 and 1 as saved. With the ticket box cleared, a
			// ticket payment finds nothing, while cash does.
			Assert.True(CfrmCampaigns.GetSuitableCampaign(CampaignType, CPaymentType.Cash, "8690000000017", 7, ref CampaignNo, ref Amount, ref FreeAmount));
			Assert.Equal(1, CampaignNo);
			Assert.Equal(3, Amount);
			Assert.Equal(1, FreeAmount);
			Assert.False(CfrmCampaigns.GetSuitableCampaign(CampaignType, CPaymentType.Ticket, "8690000000017", 7, ref CampaignNo, ref Amount, ref FreeAmount));
		}
	}
}
