using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static QuickShop.Tests.CTestDatabase;

namespace QuickShop.Tests
{
	/// <summary>
	/// Jobs that stood on the table catalogue and the database stand-in (rent cards on the sell
	/// quick screen, case receipts, the CAS scale product list, cheque warnings and the
	/// black list), run from behind the licence check through their own forms and methods.
	/// </summary>
	public class CatalogueJobsTests
	{
		#region Helpers

		/// <summary>
		/// Runs Action; each modal form that opens meanwhile is handed once to Answer, message boxes
		/// are answered Yes and their texts returned. A form left open by its answer is cancelled.
		/// </summary>
		private static List<string> Answering(Action Action, Action<Form> Answer)
		{
			List<string> Messages = new List<string>();
			HashSet<Form> Answered = new HashSet<Form>();
			using (Timer Timer = new Timer())
			{
				Timer.Interval = 50;
				Timer.Tick += delegate
				{
					Form Top = Application.OpenForms.Cast<Form>().LastOrDefault(F => F.Visible && F.Modal);
					if (Top == null || !Answered.Add(Top)) return;
					if (Top.GetType().Name == "MessageBoxForm")
					{
						Messages.Add(Convert.ToString(Top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Top)));
						Top.DialogResult = DialogResult.Yes;
						return;
					}
					Answer(Top);
					if (Top.Visible) Top.DialogResult = DialogResult.Cancel;
				};
				Timer.Start();
				Action();
			}
			return Messages;
		}

		/// <summary>Fills a table through the data layer the forms use, with an adapter to save it.</summary>
		private static DataTable Fill(CTableInfo TableInfo, string Query)
		{
			var da = NoneOf(CCommon.daDepots);
			DataTable dt = null;
			CDataProcesses.FillDataTable(ref da, ref dt, TableInfo, Query);
			return dt;
		}

		private static object Get(object Form, string Name)
		{
			return Form.GetType().GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
		}

		private static void Type(Form Form, string Name, string Text)
		{
			Control Control = Form.Controls.Find(Name, true).Single();
			Control.Text = Text;
			foreach (Binding Binding in Control.DataBindings) Binding.WriteValue();
		}

		/// <summary>Picks a combo box item as the user does, writing it through the combo's bindings.</summary>
		private static void Select(ComboBox Combo, object Value)
		{
			Combo.SelectedValue = Value;
			foreach (Binding Binding in Combo.DataBindings) Binding.WriteValue();
		}

		#endregion

		/// <summary>
		/// A rent card whose definition takes no guaranty is sold at the rent price of its
		/// default day tier (the receipt query's tenth join, after the nested nine).
		/// </summary>
		[Fact]
		public void QuickScreen_SellsARentCardAtItsRentPrice()
		{
			CTestDatabase.OpenAsSa();
			Insert(CTableInfos.RentDefinitionsMaster, "DefinitionNo", 1, "DefinitionName", "Günlük", "TakeGuarantyPrice", false, "GuarantyPrice", 100m);
			Insert(CTableInfos.RentDefinitionsDetail, "DefinitionNo", 1, "OrderNo", 1, "DayCount", 1, "Price", 12.5m, "Default", true);
			Insert(CTableInfos.StockCards, "Barcode", "8000001", "StockName", "Kiralık", "Active", true, "Amount", 5d, "StockCardType", (byte)CStockCardType.Rental, "RentDefinitionNo", 1);
			List<string> Messages = Answering(delegate
			{
				using (CfrmQuickScreen Form = new CfrmQuickScreen(CQuickScreenType.Sell))
				{
					foreach (char Key in "8000001\r")
						Form.ProcessChar(Key);
					Assert.Equal(12.5m, ((DataTable)Get(Form, "dtDetail")).Rows.Cast<DataRow>().Single()["Price"]);
				}
			}, F => F.Close());
			Assert.Empty(Messages);
		}

		/// <summary>A new case receipt is entered in its dialog (bound to CurrencyPrice) and saved.</summary>
		[Fact]
		public void CaseReceipts_NewReceiptIsSavedThroughItsDialog()
		{
			CTestDatabase.OpenAsSa();
			List<string> Messages = Answering(delegate
			{
				using (CfrmCaseReceipts Form = new CfrmCaseReceipts())
					Form.ToolbarButtonClick((ToolBarButton)Get(Form, "btnNew"));
			}, F =>
			{
				Type(F, "txtPrice", "100");
				((Button)F.Controls.Find("btnOk", true).Single()).PerformClick();
			});
			Assert.Empty(Messages);
			Assert.Equal(100m, CDataProcesses.GetScalar("SELECT Price FROM CaseReceipts WHERE CurrencyPrice = 0"));
		}

		/// <summary>
		/// A new personnel receipt keeps the rate picked in its currency picker (yesterday's 25),
		/// not the last stored one (30) that committing the currency combo loads.
		/// </summary>
		[Fact]
		public void PersonnelReceipts_PickedCurrencyRateIsSaved()
		{
			CTestDatabase.OpenAsSa();
			Insert(CTableInfos.Currencies, "CurrencyNo", 1, "CurrencyCode", "USD", "CurrencyName", "ABD DOLARI");
			foreach (DateTime Day in new DateTime[] { DateTime.Today.AddDays(-1), DateTime.Today })
			{
				decimal Rate = Day == DateTime.Today ? 30m : 25m;
				Insert(CTableInfos.CurrencyPrices, "CurrencyNo", 1, "PriceDateTime", Day, "BuyPrice", Rate, "SellPrice", Rate, "CashBuyPrice", Rate, "CashSellPrice", Rate);
			}
			Insert(CTableInfos.Personnels, "PersonnelNo", 1, "Name", "Ali", "Surname", "Veli", "CurrencyNo", 0, "Active", true);
			List<string> PickerMessages = null;
			List<string> Messages = Answering(delegate
			{
				using (CfrmPersonnelReceipts Form = new CfrmPersonnelReceipts())
					Form.ToolbarButtonClick((ToolBarButton)Get(Form, "btnNew"));
			}, F =>
			{
				Select((ComboBox)Get(F, "cmbPersonnelNo"), 1);
				Type(F, "txtPrice", "100");
				// The picker opens while this answer runs, so it is answered by an inner Answering.
				PickerMessages = Answering(((Button)Get(F, "btnCurrencyPrices2")).PerformClick, Prices =>
				{
					((DateTimePicker)Get(Prices, "dtpPriceDate")).Value = DateTime.Today.AddDays(-1);
					((Button)Get(Prices, "btnOk")).PerformClick();
				});
				((Button)Get(F, "btnOk")).PerformClick();
			});
			Assert.Empty(Messages);
			Assert.Empty(PickerMessages);
			Assert.Equal(25m, CDataProcesses.GetScalar("SELECT CurrencyPrice FROM PersonnelReceipts WHERE CurrencyNo = 1"));
		}

		/// <summary>The CAS product list holds only the scale cards.</summary>
		[Fact]
		public void CAS_ProductListHoldsOnlyScaleCards()
		{
			CTestDatabase.OpenAsSa();
			Insert(CTableInfos.StockCards, "Barcode", "2000001", "StockName", "Peynir", "Active", true, "Scale", true);
			Insert(CTableInfos.StockCards, "Barcode", "8690000000017", "StockName", "Çay", "Active", true, "Scale", false);
			using (CfrmCAS Form = new CfrmCAS())
				Assert.Equal(new string[] { "2000001" }, ((DataTable)Get(Form, "Table")).Rows.Cast<DataRow>().Select(Row => (string)Row["Barcode"]));
		}

		/// <summary>
		/// Maturity warning 2 (endorsed cheques) finds the due cheque with the filter that
		/// CfrmCheques.CheckWarningDayMaturity sets for it (the licence here lets that method stop
		/// before its warnings, so they are run as it runs them).
		/// </summary>
		[Fact]
		public void ChequeMaturityWarning_FindsTheDueEndorsedCheque()
		{
			CTestDatabase.OpenAsSa();
			Insert(CTableInfos.ChequeReceiptsDetail, "ReceiptNo", 1, "WalletNo", 1, "Choosen", false);
			Insert(CTableInfos.Cheques, "WalletNo", 1, "ChequeType", (byte)0, "MaturityDate", DateTime.Today, "Price", 100m, "StatusType", (byte)1, "EndorsementType", (byte)1, "CurrencyNo", 0);
			CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Cheques);
			FilterInfo.SearchItems.SetAllActive(false);
			FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(-3));
			FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)1);
			FilterInfo.SearchItems["EndorsementType"].Set(true, CCompareType.Equal, (byte)1);
			int Listed = -1;
			Answering(delegate { Assert.True(CfrmCheques.CheckWarningDayMaturityAndShow(FilterInfo, 3, "Ciro")); },
				F => Listed = ((DataTable)Get(F, "Table")).Rows.Count);
			Assert.Equal(1, Listed);
		}

		/// <summary>
		/// A new cheque on a black-listed account is warned about; Yes lists the black-listed
		/// cheques of that bank, branch and account, and the cheque may still be kept.
		/// </summary>
		[Fact]
		public void ChequeCard_BlackListedAccountIsWarnedAndListed()
		{
			CTestDatabase.OpenAsSa();
			CBlackListControlType Saved = CCommon.SystemSettings.BlackListControlType;
			CCommon.SystemSettings.BlackListControlType = CBlackListControlType.BankAccountInfo;
			try
			{
				Insert(CTableInfos.Banks, "BankNo", 1, "BankName", "Ziraat");
				Insert(CTableInfos.BankBranches, "BankNo", 1, "BranchNo", 2, "BranchName", "Merkez");
				Insert(CTableInfos.ChequeReceiptsDetail, "ReceiptNo", 1, "WalletNo", 1, "Choosen", false);
				Insert(CTableInfos.Cheques, "WalletNo", 1, "PursuitNo", 1, "MaturityDate", DateTime.Today, "Price", 100m, "BankNo", 1, "BranchNo", 2, "AccountNo", "123", "InBlackList", true, "CurrencyNo", 0);

				var da = NoneOf(CCommon.daDepots);
				DataTable Cheques = null, Currencies = null;
				CDataProcesses.FillDataTable(ref da, ref Cheques, CTableInfos.Cheques, CfrmCheques.GetQuery("Cheques.RowID = 0"));
				CCommon.LoadCurrencies(ref Currencies, true);
				using (CfrmChequeInfo Form = new CfrmChequeInfo(new BindingContext(), delegate { }, da, Cheques, da, Fill(CTableInfos.ChequeReceiptsDetail, "SELECT * FROM ChequeReceiptsDetail WHERE RowID = 0"), Currencies,
					Fill(CTableInfos.BankAccounts, CfrmBankAccounts.GetQuery("")), Fill(CTableInfos.Banks, CfrmBanks.GetMasterQuery("")), Fill(CTableInfos.BankBranches, CfrmBanks.GetDetailQuery("")), "", true, true))
				{
					Form.Show();
					DataRow Row = (DataRow)Get(Form, "Row");
					Row["WalletNo"] = 2;
					Row["PursuitNo"] = 2;
					Row["Price"] = 50m;
					Select(Form.cmbBankName, 1);
					Select(Form.cmbBranchName, 2);
					Row["AccountNo"] = "123";
					int Listed = -1;
					bool Kept = false;
					List<string> Messages = Answering(delegate { Kept = (bool)Form.GetType().GetMethod("ControlValues", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, null); },
						F => Listed = ((DataTable)Get(F, "Table")).Rows.Count);
					Assert.Equal(new string[] { CRegional.ChequeInfo_Messages[6][CCommon.LanguageIndex], CRegional.ChequeInfo_Messages[8][CCommon.LanguageIndex] }, Messages);
					Assert.Equal(1, Listed);
					Assert.True(Kept);
				}
			}
			finally
			{
				CCommon.SystemSettings.BlackListControlType = Saved;
			}
		}
	}
}
