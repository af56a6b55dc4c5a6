using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Framework.Data;
using Framework.Utils;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// The jobs here run from behind the licence check: each list is opened by its own
	/// static Show, as the menu does, and its dialogs are filled and confirmed through their own
	/// controls and buttons while they are shown modally.
	/// </summary>
	public class UsersBranchesTests
	{
		#region Dialog driver

		/// <summary>
		/// Runs Start while a timer hands each form it opens to OnDialog, queued on the message loop
		/// so that the dialogs OnDialog opens are driven too. Message boxes, forms OnDialog does not
		/// take (returns false) and forms whose handling throws are closed; their texts are returned.
		/// </summary>
		private static List<string> Drive(Action Start, Func<Form, bool> OnDialog)
		{
			List<string> Messages = new List<string>();
			List<Form> Seen = Application.OpenForms.Cast<Form>().ToList();
			Dictionary<Form, int> Handled = new Dictionary<Form, int>();
			using (Timer Timer = new Timer())
			{
				Timer.Interval = 50;
				Timer.Tick += delegate
				{
					// A dialog still open 10 s after its handling (a refused OK) is closed, so the
					// test fails instead of hanging.
					foreach (Form Form in Handled.Keys.ToArray())
					{
						if (Form.IsDisposed || !Form.Visible) Handled.Remove(Form);
						else if (++Handled[Form] == 200)
						{
							Messages.Add("still open: " + Form.GetType().Name);
							Form.Close();
						}
					}
					foreach (Form Form in Application.OpenForms.Cast<Form>().Where(Form => Form.Visible && !Seen.Contains(Form)).ToArray())
					{
						Seen.Add(Form);
						// CWaitDialog's window stays until the job hides it.
						if (Form.GetType() == typeof(Form)) continue;
						if (Form.GetType().Name == "MessageBoxForm")
						{
							Messages.Add(Convert.ToString(Form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(Form)));
							Form.Close();
							continue;
						}
						Form.BeginInvoke((MethodInvoker) delegate
						{
							try
							{
								Handled[Form] = 0;
								if (OnDialog(Form)) return;
								Messages.Add("unexpected form " + Form.GetType().Name + ": " + Form.Text);
							}
							catch (Exception Exc)
							{
								Messages.Add(Form.GetType().Name + ": " + Exc);
							}
							if (!Form.IsDisposed) Form.Close();
						});
					}
				};
				Timer.Start();
				Start();
			}
			return Messages;
		}

		private static T Find<T>(Control Parent, string Name) where T : Control
		{
			return (T) Parent.Controls.Find(Name, true).Single();
		}

		/// <summary>Sets a control's property and writes it through its bindings, as leaving the control does.</summary>
		private static void Set(Form Form, string Name, Action<Control> Setter)
		{
			Control Control = Find<Control>(Form, Name);
			Setter(Control);
			foreach (Binding Binding in Control.DataBindings) Binding.WriteValue();
		}

		private static void Type(Form Form, string Name, string Text)
		{
			Set(Form, Name, Control => Control.Text = Text);
		}

		private static void Click(Form Form, string Name)
		{
			Find<Button>(Form, Name).PerformClick();
		}

		/// <summary>Presses a list's toolbar button by its common text (0 new, 1 edit, 2 delete).</summary>
		private static void ClickTool(CfrmBaseForm Form, int CommonIndex)
		{
			Form.ToolbarButtonClick(Find<ToolBar>(Form, "tlbToolbar").Buttons.Cast<ToolBarButton>().First(Button => Button.Text == CRegional.CommonToolButtons[CommonIndex][CCommon.LanguageIndex]));
		}

		/// <summary>Drives a list shown by Show: presses New, lets Fill confirm the dialog, closes the list.</summary>
		private static List<string> AddThroughList<TList>(Action Show, Func<Form, bool> Fill) where TList : CfrmBaseForm
		{
			return Drive(Show, Form =>
			{
				if (!(Form is TList)) return Fill(Form);
				ClickTool((TList) Form, 0);
				Form.Close();
				return true;
			});
		}

		/// <summary>
		/// The lists and dialogs work under the main window (toolbar images, status bar): it is built
		/// but never shown, so its start (and the licence check in it) does not run.
		/// </summary>
		private static void Open()
		{
			CTestDatabase.Open();
			if (CCommon.MainForm == null) new CfrmMain();
		}

		private static object Scalar(string Query)
		{
			return CDataHelper.ExecuteScalar(Query, CCommon.Connection, null);
		}

		private static void Execute(string Query)
		{
			CDataHelper.ExecuteNonQuery(Query, CCommon.Connection, null);
		}

		/// <summary>A current with an e-mail address, and an active stock card with 5 in the central depot (0) whose minimum is 10.</summary>
		private static void AddCurrentAndStockCard()
		{
			Execute("INSERT INTO Currents (CurrentNo, CurrentName, Active, EMail) VALUES (5, 'Müşteri', 1, 'musteri@example.com')");
			Execute("INSERT INTO StockCards (Barcode, StockName, SpecialCode, Active, Amount, DepositAmount, RentedAmount) VALUES ('8690000000017', 'Çay', '', 1, 5, 0, 0)");
			Execute("INSERT INTO DepotAmounts (Barcode, DepotNo, Amount, DepositAmount, RentedAmount, MinimumAmount, MaximumAmount) VALUES ('8690000000017', 0, 5, 0, 0, 10, 20)");
		}

		#endregion

		[Fact]
		public void ABranchWithAPeriodAndADepotIsSavedThroughItsFormsAndLoadedByCCommon()
		{
			Open();
			List<string> Messages = AddThroughList<CfrmBranches>(CfrmBranches.Show, Form =>
			{
				if (!(Form is CfrmBranchInfo)) return false;
				Type(Form, "txtBranchName", "Merkez 2");
				Click(Form, "btnOk");
				return true;
			});
			Assert.Equal(new string[] { CRegional.BranchInfo_Messages[9][CCommon.LanguageIndex] }, Messages);
			int BranchNo = (int) CCommon.dtBranches.Select("BranchName = 'Merkez 2'").Single()["BranchNo"];
			Assert.True(File.Exists(CCommon.GetDatabaseFileName(BranchNo, 0)));

			Messages = AddThroughList<CfrmPeriods>(() => CfrmPeriods.Show(BranchNo), Form =>
			{
				if (!(Form is CfrmPeriodInfo)) return false;
				Type(Form, "txtPeriodName", "2025");
				Click(Form, "btnOk");
				return true;
			});
			Assert.Empty(Messages);
			Messages = AddThroughList<CfrmDepots>(() => CfrmDepots.Show(null), Form =>
			{
				if (!(Form is CfrmDepotInfo)) return false;
				Type(Form, "txtDepotName", "Depo 2");
				Click(Form, "btnOk");
				return true;
			});
			Assert.Empty(Messages);

			int PeriodNo = CCommon.GetBranchPeriodInfos(true).Single(Info => Info.BranchNo == BranchNo && Info.PeriodNo != 0).PeriodNo;
			Assert.Single(CCommon.dtDepots.Select("DepotName = 'Depo 2'"));

			// Logging in to the new branch, then to its period, makes their own database the open
			// one, and back to the main one. The period's database is the one the period
			// transfer would write: a copy here.
			File.Copy(CCommon.GetDatabaseFileName(BranchNo, 0), CCommon.GetDatabaseFileName(BranchNo, PeriodNo));
			foreach (int[] Choice in new int[][] { new int[] { BranchNo, 0 }, new int[] { BranchNo, PeriodNo }, new int[] { 0, 0 } })
			{
				Assert.Empty(Drive(() => CfrmChooseUser.Show(null, false), Form =>
				{
					if (!(Form is CfrmChooseUser)) return false;
					ComboBox Branches = Find<ComboBox>(Form, "cmbBranch");
					Branches.SelectedItem = Branches.Items.Cast<CBranchPeriodInfo>().First(Info => Info.BranchNo == Choice[0] && Info.PeriodNo == Choice[1]);
					Click(Form, "btnOk");
					return true;
				}));
				Assert.Equal(Choice, new int[] { CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo });
				Assert.Equal(CCommon.GetDatabaseFileName(Choice[0], Choice[1]), CCommon.Connection.DataSource);
			}
			Assert.Null(CCommon.cnMain);
		}

		[Theory]
		[InlineData("yeni", true)]
		[InlineData("eski", false)]
		public void LogInChangePasswordAndLogOffWithTheNewOne(string LogOffPassword, bool Expected)
		{
			Open();
			Func<string, Func<Form, bool>> LogIn = Password => Form =>
			{
				if (!(Form is CfrmChooseUser)) return false;
				ComboBox Users = Find<ComboBox>(Form, "cmbUserName");
				Users.SelectedIndex = Users.FindStringExact("sa");
				Type(Form, "txtPassword", Password);
				Click(Form, "btnOk");
				if (Form.Visible) Click(Form, "btnCancel");
				return true;
			};
			bool Result = false;
			Assert.Empty(Drive(() => Result = CfrmChooseUser.Show(null, false), LogIn("")));
			Assert.True(Result);
			Assert.Equal("sa", CCommon.UserInfo.UserName);

			List<string> Messages = Drive(CfrmChangePassword.Show, Form =>
			{
				if (!(Form is CfrmChangePassword)) return false;
				Type(Form, "txtOldPassword", "");
				Type(Form, "txtNewPassword", "yeni");
				Type(Form, "txtNewPasswordConfirmation", "yeni");
				Click(Form, "btnOk");
				return true;
			});
			Assert.Equal(new string[] { CRegional.ChangePassword_Messages[2][CCommon.LanguageIndex] }, Messages);
			Assert.Equal("yeni", Scalar("SELECT Password_ FROM Users WHERE UserNo = 1"));

			// Log off asks for the user again (CCommon.ChooseUser with QueryUser).
			Messages = Drive(() => Result = CCommon.ChooseUser(null, true), LogIn(LogOffPassword));
			Assert.Equal(Expected, Result);
			Assert.Equal(Expected ? 0 : 1, Messages.Count);
			CCommon.UserInfo = new CUserInfo();
		}

		[Fact]
		public void AUserSavedWithRightsIsReadBackWithThemAtLogIn()
		{
			Open();
			Assert.Empty(AddThroughList<CfrmUsers>(CfrmUsers.Show, Form =>
			{
				if (!(Form is CfrmUserInfo)) return false;
				Type(Form, "txtUserName", "kasa");
				Type(Form, "txtPassword", "1");
				Find<CheckBox>(Form, "chkCompanies_Read").Checked = true;
				Find<CheckBox>(Form, "chkCompanies_Delete").Checked = false;
				Click(Form, "btnOk");
				return true;
			}));
			CUserRights Rights = CUserRights.Load((string) Scalar("SELECT Rights FROM Users WHERE UserName_ = 'kasa'"));
			Assert.True(Rights.Companies_Read);
			Assert.False(Rights.Companies_Delete);

			Assert.Empty(Drive(() => CfrmChooseUser.Show(null, true), Form =>
			{
				if (!(Form is CfrmChooseUser)) return false;
				ComboBox Users = Find<ComboBox>(Form, "cmbUserName");
				Users.SelectedIndex = Users.FindStringExact("kasa");
				Type(Form, "txtPassword", "1");
				Click(Form, "btnOk");
				return true;
			}));
			Assert.Equal("kasa", CCommon.UserInfo.UserName);
			Assert.True(CCommon.UserInfo.UserRights.Companies_Read);
			Assert.False(CCommon.UserInfo.UserRights.Companies_Delete);
			CCommon.UserInfo = new CUserInfo();
		}

		/// <summary>
		/// Jet compares text without regard to case, for every letter: a user name that differs
		/// from an existing one only in case ("SA" beside "sa", "ŞULE" beside "şule") is refused.
		/// </summary>
		[Fact]
		public void AUserNameThatDiffersOnlyInCaseIsRefused()
		{
			Open();
			Execute("INSERT INTO Users (UserNo, UserName_, Active) VALUES (2, 'şule', 1)");
			foreach (string Name in new string[] { "SA", "ŞULE" })
			{
				Assert.Equal(new string[] { CRegional.UserInfo_Messages[1][CCommon.LanguageIndex] }, AddThroughList<CfrmUsers>(CfrmUsers.Show, Form =>
				{
					if (!(Form is CfrmUserInfo)) return false;
					Type(Form, "txtUserName", Name);
					Click(Form, "btnOk");
					if (Form.Visible) Click(Form, "btnCancel");
					return true;
				}));
			}
			Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users")));
		}

		[Fact]
		public void ARentDefinitionIsSavedWithItsDayTier()
		{
			SaveRentDefinition("Haftalık", true);
		}

		/// <summary>A rent definition that takes no deposit is saved with its deposit left empty.</summary>
		[Fact]
		public void ARentDefinitionWithoutADepositIsSaved()
		{
			SaveRentDefinition("Günlük", false);
		}

		private static void SaveRentDefinition(string Name, bool TakeGuarantyPrice)
		{
			Open();
			Assert.Empty(AddThroughList<CfrmRentDefinitions>(() => CfrmRentDefinitions.Show(null), Form =>
			{
				if (Form is CfrmRentDefinitionDetailInfo)
				{
					Type(Form, "txtDayCount", "7");
					Type(Form, "txtPrice", "15");
					Set(Form, "chkDefault", Control => ((CheckBox) Control).Checked = true);
					Click(Form, "btnOk");
					return true;
				}
				if (!(Form is CfrmRentDefinitionInfo)) return false;
				Type(Form, "txtDefinitionName", Name);
				if (TakeGuarantyPrice) Type(Form, "txtGuarantyPrice", "100");
				else Set(Form, "chkTakeGuarantyPrice", Control => ((CheckBox) Control).Checked = false);
				ClickTool((CfrmBaseForm) Form, 0);
				Click(Form, "btnOk");
				return true;
			}));
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM RentDefinitionsMaster M INNER JOIN RentDefinitionsDetail D ON D.DefinitionNo = M.DefinitionNo WHERE M.DefinitionName = '" + Name + "' AND D.DayCount = 7")));
		}

		[Fact]
		public void AnAutomaticReportSendDefinitionIsSavedWithItsCurrent()
		{
			Open();
			AddCurrentAndStockCard();
			Assert.Empty(AddThroughList<CfrmAutomaticReportSendDefinitions>(() => CfrmAutomaticReportSendDefinitions.Show(null), Form =>
			{
				if (Form is CfrmAutomaticReportSendDefinitionDetailInfo)
				{
					Set(Form, "cmbCurrentNo", Control => ((ComboBox) Control).SelectedValue = 5);
					Click(Form, "btnOk");
					return true;
				}
				if (!(Form is CfrmAutomaticReportSendDefinitionInfo)) return false;
				Type(Form, "txtReportNo", "3");
				Set(Form, "chkEMail", Control => ((CheckBox) Control).Checked = true);
				ClickTool((CfrmBaseForm) Form, 0);
				Click(Form, "btnOk");
				return true;
			}));
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM AutomaticReportSendDefinitionsMaster M INNER JOIN AutomaticReportSendDefinitionsDetail D ON D.DefinitionNo = M.DefinitionNo WHERE M.ReportNo = 3 AND M.EMail <> 0 AND D.CurrentNo = 5")));
		}

		/// <summary>
		/// The main window's timer pass (tmrAutomaticReportSend) sends the definitions that are due
		/// today and stamps them; a definition whose weekdays are all off is left. Without a licence
		/// the report export itself is refused with the licence message.
		/// </summary>
		[Fact]
		public void TheTimerSendsOnlyTheDueDefinitionAndStampsIt()
		{
			Open();
			AddCurrentAndStockCard();
			foreach (int No in new int[] { 1, 2 })
			{
				string Day = No == 1 ? "1" : "0";
				Execute("INSERT INTO AutomaticReportSendDefinitionsMaster (DefinitionNo, ReportNo, Active, UseDateRange, SendTime, LastSendDateTime, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, EMail, Fax, SMS) VALUES (" + No + ", 3, 1, 0, '2000-01-01 00:00:00', '2000-01-01 00:00:00', " + string.Join(", ", Enumerable.Repeat(Day, 7)) + ", 1, 0, 0)");
				Execute("INSERT INTO AutomaticReportSendDefinitionsDetail (DefinitionNo, OrderNo, CurrentNo) VALUES (" + No + ", 1, 5)");
			}
			Func<int, int> LastSendYear = No => ((DateTime) Scalar("SELECT LastSendDateTime FROM AutomaticReportSendDefinitionsMaster WHERE DefinitionNo = " + No)).Year;

			Timer Timer = CCommon.MainForm.tmrAutomaticReportSend;
			List<string> Messages;
			try
			{
				Timer.Enabled = false;
				Timer.Interval = 10;
				Timer.Enabled = true;
				Messages = Drive(() =>
				{
					DateTime Until = DateTime.Now.AddSeconds(30);
					while (LastSendYear(1) == 2000 && DateTime.Now < Until) Application.DoEvents();
				}, Form => false);
			}
			finally
			{
				Timer.Interval = 60000;
			}
			Assert.Equal(DateTime.Today.Year, LastSendYear(1));
			Assert.Equal(2000, LastSendYear(2));
			Assert.Equal(new string[] { "Lisansınız bu işlem için yetki vermiyor." }, Messages);
		}

		/// <summary>
		/// The active-cards filter compares with Jet's true (CDataProcesses.GetSqlValue: -1), and an
		/// UPDATE may assign it; a Yes/No column matches either way, other columns keep -1.
		/// </summary>
		[Fact]
		public void JetTrueIsComparedAndAssignedOnYesNoColumnsOnly()
		{
			Open();
			Execute("UPDATE Users SET Active = " + CDataProcesses.GetSqlValue(true, typeof(bool)) + ", PersonnelNo = -1 WHERE UserNo = 1");
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users WHERE Users.Active = -1 AND PersonnelNo = -1")));
			Execute("UPDATE Users SET Active = 1");
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users WHERE Active = -1")));
			Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Users WHERE Active <> -1")));
		}

		[Fact]
		public void BranchAmountsAreShownAndComparedWithTheMinimum()
		{
			Open();
			AddCurrentAndStockCard();
			using (CfrmBranchDepotAmounts Form = new CfrmBranchDepotAmounts("8690000000017", "Çay"))
			{
				ListViewItem[] Items = Find<ListView>(Form, "lvItems").Items.Cast<ListViewItem>().ToArray();
				Assert.Equal(CConverter.ToDoubleString(5), Items[0].SubItems[1].Text);
				Assert.Contains(Items, Item => Item.Text.Contains("Depo = ") && Item.SubItems[1].Text == CConverter.ToDoubleString(5));
			}

			System.Data.DataView Listed = null;
			Assert.Empty(Drive(CfrmBranchStockCardAmountControl.Show, Form =>
			{
				if (!(Form is CfrmBranchStockCardAmountControl)) return false;
				foreach (string Name in new string[] { "cmbSourceBranchNo", "cmbTargetBranchNo" }) Find<ComboBox>(Form, Name).SelectedValue = 0;
				foreach (string Name in new string[] { "cmbSourceDepotNo", "cmbTargetDepotNo" }) Find<ComboBox>(Form, Name).SelectedIndex = 0;
				Click(Form, "btnList");
				Listed = ((System.Data.DataTable) Find<DataGrid>(Form, "dgDataGrid").DataSource).DefaultView;
				Form.Close();
				return true;
			}));
			Assert.Equal(5d, Convert.ToDouble(Listed.Cast<System.Data.DataRowView>().Single()["SourceAmount"]));
		}

		/// <summary>
		/// A user is saved while branch 0 has period 1; period 1 is then replaced by period 2, so the
		/// count of branches and periods stays the same. The stored rights read back have period 2,
		/// allowed, and no longer period 1 (the user form ticks period 2 and saves it allowed).
		/// </summary>
		[Fact]
		public void StoredBranchRightsFollowAPeriodReplacedByAnother()
		{
			Open();
			CTestDatabase.Insert(CTableInfos.Periods, "BranchNo", 0, "PeriodNo", 1, "PeriodName", "2024", "StartDate", new DateTime(2024, 1, 1), "EndDate", new DateTime(2024, 12, 31), "Active", true);
			CCommon.LoadPeriods();
			Assert.Empty(AddThroughList<CfrmUsers>(CfrmUsers.Show, Form =>
			{
				if (!(Form is CfrmUserInfo)) return false;
				Type(Form, "txtUserName", "kasa");
				Click(Form, "btnOk");
				return true;
			}));
			Execute("DELETE FROM Periods WHERE PeriodNo = 1");
			CTestDatabase.Insert(CTableInfos.Periods, "BranchNo", 0, "PeriodNo", 2, "PeriodName", "2025", "StartDate", new DateTime(2025, 1, 1), "EndDate", new DateTime(2025, 12, 31), "Active", true);
			CCommon.LoadPeriods();
			CUserRights Rights = CUserRights.Load((string) Scalar("SELECT Rights FROM Users WHERE UserName_ = 'kasa'"));
			Assert.True(CUserRights.GetBranchRight(Rights.BranchRights, 0, 2).Enabled);
			Assert.Null(CUserRights.GetBranchRight(Rights.BranchRights, 0, 1));
		}

		/// <summary>
		/// A current added to a report send definition stays in it when the current selection
		/// dialog is then opened and cancelled.
		/// </summary>
		[Fact]
		public void AReportSendDefinitionKeepsItsCurrentWhenTheCurrentSelectionIsCancelled()
		{
			Open();
			AddCurrentAndStockCard();
			Assert.Empty(AddThroughList<CfrmAutomaticReportSendDefinitions>(() => CfrmAutomaticReportSendDefinitions.Show(null), Form =>
			{
				if (Form is CfrmAutomaticReportSendDefinitionDetailInfo)
				{
					Set(Form, "cmbCurrentNo", Control => ((ComboBox) Control).SelectedValue = 5);
					Click(Form, "btnOk");
					return true;
				}
				if (Form is CfrmCurrentSelection)
				{
					Click(Form, "btnCancel");
					return true;
				}
				if (!(Form is CfrmAutomaticReportSendDefinitionInfo)) return false;
				Type(Form, "txtReportNo", "3");
				Set(Form, "chkEMail", Control => ((CheckBox) Control).Checked = true);
				ClickTool((CfrmBaseForm) Form, 0);
				((CfrmBaseForm) Form).ToolbarButtonClick(Find<ToolBar>(Form, "tlbToolbar").Buttons["btnStockCardSelection"]);
				Click(Form, "btnOk");
				return true;
			}));
			Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM AutomaticReportSendDefinitionsMaster M INNER JOIN AutomaticReportSendDefinitionsDetail D ON D.DefinitionNo = M.DefinitionNo WHERE M.ReportNo = 3 AND D.CurrentNo = 5")));
		}
	}
}
