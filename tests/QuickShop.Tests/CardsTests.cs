using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace QuickShop.Tests
{
	/// <summary>
	/// Cards saved the way their list forms save them: the list's New button opens the card
	/// modally, a timer fills the card and presses its OK button inside the modal loop, and the
	/// card's own closing code writes the record.
	/// </summary>
	public class CardsTests : IDisposable
	{
		#region Helpers
		/// <summary>
		/// Handlers run in turn, each on the first visible form of its type once that form is
		/// open (inside the modal loop of ShowDialog). A question expected by OnYes is answered
		/// Yes; any other message box is closed and its text kept in Error, so a failing check
		/// never blocks the test.
		/// </summary>
		private static string Error;
		private static Timer Watch;
		private static System.Collections.Generic.Queue<Tuple<Type, Action<Form>>> Handlers = new System.Collections.Generic.Queue<Tuple<Type, Action<Form>>>();
		private static void OnDialog<T>(Action<T> Handler) where T : Form
		{
			Expect(typeof(T), delegate(Form Form)
			{
				try
				{
					Handler((T)Form);
				}
				catch(Exception Exception)
				{
					Error += Exception.ToString() + "\n";
					Form.Close();
				}
			});
		}
		private static void OnYes()
		{
			Expect(typeof(Button), null);
		}
		private static void Expect(Type Type, Action<Form> Handler)
		{
			Handlers.Enqueue(Tuple.Create(Type, Handler));
			if(Watch != null) return;
			Watch = new Timer();
			Watch.Interval = 100;
			Watch.Tick += OnWatch;
			Watch.Start();
		}
		private static void OnWatch(object sender, EventArgs e)
		{
			Form Found = null, Box = null;
			foreach(Form Item in Application.OpenForms)
			{
				if(Item.GetType().Name == "MessageBoxForm") Box = Item;
				else if(Handlers.Count > 0 && Handlers.Peek().Item1.IsInstanceOfType(Item) && Item.Visible) Found = Item;
			}
			if(Box != null)
			{
				Button Yes = null;
				foreach(Control Item in Box.Controls)
					if(Item is Button && Item.Text.Replace("&", "") == "Yes") Yes = (Button)Item;
				if(Yes != null && Handlers.Count > 0 && Handlers.Peek().Item1 == typeof(Button))
					Handlers.Dequeue();
				else
					Error += Box.Text + ": " + GetTexts(Box) + "\n";
				if(Yes != null) Yes.PerformClick(); else Box.Close();
			}
			else if(Found != null)
				Found.BeginInvoke(Handlers.Dequeue().Item2, Found);	// not inside Tick: a box it opens must see the next ticks
		}
		/// <summary>A fresh database behind the main window (list toolbars take its images).</summary>
		private static void Open()
		{
			CTestDatabase.Open();
			if(CCommon.MainForm == null) new CfrmMain();
			Error = null;
			Handlers.Clear();
		}
		/// <summary>The watch stops with each test, so it never answers other tests' boxes.</summary>
		public void Dispose()
		{
			if(Watch == null) return;
			Watch.Dispose();
			Watch = null;
			Handlers.Clear();
		}
		private static string GetTexts(Control Control)
		{
			string Text = "";
			foreach(Control Item in Control.Controls) Text += Item.Text + " " + GetTexts(Item);
			return Text;
		}
		private static void Press(Form Form, string ButtonName)
		{
			((Button)Form.Controls.Find(ButtonName, true)[0]).PerformClick();
		}
		/// <summary>The rows the list form shows: its grid's table.</summary>
		private static DataTable GetList(Form Form)
		{
			return (DataTable)((DataGrid)Form.Controls.Find("dgDataGrid", true)[0]).DataSource;
		}
		/// <summary>Name=Text types the text; Name#Value chooses the combo's value.</summary>
		private static void Enter(Form Form, string Field)
		{
			string[] Parts = Field.Split('=', '#');
			Control Control = Form.Controls.Find(Parts[0], true)[0];
			if(Field.Contains("="))
				Type(Control, Parts[1]);
			else
			{
				((ComboBox)Control).SelectedValue = int.Parse(Parts[1]);
				Control.DataBindings["SelectedValue"].WriteValue();
			}
		}
		private static void Type(Control Control, string Text)
		{
			Control.Text = Text;
			Control.DataBindings["Text"].WriteValue();
		}
		#endregion

		#region Definitions
		/// <summary>
		/// A new unit cancelled in its card leaves the list on rows it has: the user moves on to
		/// another row.
		/// </summary>
		[Fact]
		public void ListMovesOnAfterACancelledNewRecord()
		{
			Open();
			CDataProcesses.ExecuteNonQuery("INSERT INTO Units (UnitNo, UnitName) VALUES (1, 'Adet')");
			CDataProcesses.ExecuteNonQuery("INSERT INTO Units (UnitNo, UnitName) VALUES (2, 'Koli')");
			using(CfrmUnits List = new CfrmUnits())
			{
				List.Show();
				OnDialog<CfrmUnitInfo>(delegate(CfrmUnitInfo Card) { Press(Card, "btnCancel"); });
				List.ToolbarButtonClick(List.btnNew);
				Assert.True(Error == null, Error);
				DataGrid Grid = (DataGrid)List.Controls.Find("dgDataGrid", true)[0];
				Grid.CurrentRowIndex = 0;
				Assert.Equal(0, Grid.CurrentRowIndex);
			}
		}
		#endregion

		#region Stock cards
		/// <summary>
		/// Cards made from the list's New button: a product with its prices and a second barcode
		/// from its quick stock card create, then a package with that product as a component
		/// (entered in the component card). The list query shows them; the list's Delete removes
		/// the product after its IsRecordUsed check.
		/// </summary>
		[Fact]
		public void StockCardsSavedWithPricesAndComponentsAreListedAndDeleted()
		{
			Open();
			CDataProcesses.ExecuteNonQuery("INSERT INTO VATs (VAT, VATName) VALUES (0, '%0')");
			CDataProcesses.ExecuteNonQuery("INSERT INTO Units (UnitNo, UnitName) VALUES (1, 'Adet')");
			using(CfrmStockCards List = new CfrmStockCards(""))
			{
				OnDialog<CfrmStockCardInfo>(delegate(CfrmStockCardInfo Card)
				{
					Type(Card.txtBarcode, "1234567");
					Type(Card.txtStockName, "Ürün");
					Type(Card.txtSellPrice, 12.5m.ToString());
					Type(Card.txtBuyPrice, "10");
					Press(Card, "btnQuickStockCardCreate");
					Press(Card, "btnOk");
				});
				OnDialog<CfrmQuickStockCardCreate>(delegate(CfrmQuickStockCardCreate Create)
				{
					Create.ToolbarButtonClick(Create.btnNew);
					Create.Close();
				});
				OnDialog<CfrmQuickStockCardCreateInfo>(delegate(CfrmQuickStockCardCreateInfo Info)
				{
					Type(Info.txtBarcode, "1234568");
					Press(Info, "btnOk");
				});
				List.ToolbarButtonClick(List.btnNew);
				OnDialog<CfrmStockCardInfo>(delegate(CfrmStockCardInfo Card)
				{
					Type(Card.txtBarcode, "7654321");
					Type(Card.txtStockName, "Paket");
					((TabControl)Card.Controls.Find("tcTabControl", true)[0]).SelectedTab = (TabPage)Card.Controls.Find("tpComponents", true)[0];
					Application.DoEvents();
					Card.ToolbarButtonClick(Card.btnNew);
					Press(Card, "btnOk");
				});
				OnDialog<CfrmProductComponentInfo>(delegate(CfrmProductComponentInfo Component)
				{
					Type(Component.txtBarcode, "1234567");
					Type(Component.txtAmount, "2");
					Press(Component, "btnOk");
				});
				List.ToolbarButtonClick(List.btnNew);
				Assert.True(Error == null, Error);
				List.LoadRecords();
				DataTable Table = GetList(List);
				Assert.Equal(3, Table.Rows.Count);
				Assert.Equal(12.5m, Table.Select("Barcode = '1234567'")[0]["SellPrice"]);
				Assert.Equal(12.5m, Table.Select("Barcode = '1234568'")[0]["SellPrice"]);
				Assert.Equal(2d, CDataProcesses.GetScalar("SELECT Amount FROM ProductComponents WHERE ParentBarcode = '7654321' AND Barcode = '1234567'"));

				OnYes();
				List.ToolbarButtonClick(List.btnDelete);
				Assert.True(Error == null, Error);
				List.LoadRecords();
				Assert.Equal(2, GetList(List).Rows.Count);
			}
		}
		#endregion

		#region Currents, Personnels, Bank accounts
		/// <summary>
		/// After the Setup rows (SQL;SQL), the list's New button opens the card, the fields are
		/// entered (txtName=Text as typed, cmbName#Value as chosen), OK saves the card, and the
		/// list's own query shows it again.
		/// </summary>
		[Theory]
		[InlineData(typeof(CfrmCurrents), "", "txtCurrentName=Müşteri A", "CurrentName")]
		[InlineData(typeof(CfrmPersonnels), "", "txtName=Ali;txtSurname=Veli;txtDuty=Kasiyer", "Name")]
		[InlineData(typeof(CfrmBankAccounts), "INSERT INTO Banks (BankNo, BankName) VALUES (1, 'Banka');INSERT INTO BankBranches (BankNo, BranchNo, BranchName) VALUES (1, 1, 'Merkez')", "txtAccountName=Hesap A;txtAccountNo=123;cmbBankName#1;cmbBranchName#1", "AccountName")]
		public void CardSavedFromTheListIsShownByTheListQuery(Type ListType, string Setup, string Fields, string Column)
		{
			Open();
			foreach(string Query in Setup.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
				CDataProcesses.ExecuteNonQuery(Query);
			using(CfrmBaseForm List = (CfrmBaseForm)Activator.CreateInstance(ListType))
			{
				string[] Values = Fields.Split(';');
				OnDialog<Form>(delegate(Form Card)
				{
					foreach(string Value in Values) Enter(Card, Value);
					Press(Card, "btnOk");
				});
				List.ToolbarButtonClick((ToolBarButton)ListType.GetField("btnNew").GetValue(List));
				Assert.True(Error == null, Error);
				Assert.Null(GetList(List).GetChanges());	// nothing written after the save, that the next save would store
				ListType.GetMethod("LoadRecords").Invoke(List, null);
				DataTable Table = GetList(List);
				Assert.Equal(1, Table.Rows.Count);
				Assert.Equal(Values[0].Split('=')[1], Table.Rows[0][Column]);
			}
		}
		#endregion

		#region Cheques
		/// <summary>A cheque of current 1 taken in by cheque receipt 1, as the receipt writes it.</summary>
		private static void InsertCheque()
		{
			string Maturity = CDataProcesses.GetSqlValue(DateTime.Today.AddDays(30), typeof(DateTime));
			CDataProcesses.ExecuteNonQuery("INSERT INTO Currents (CurrentNo, CurrentName, CurrencyNo) VALUES (1, 'Müşteri', 0)");
			CDataProcesses.ExecuteNonQuery("INSERT INTO ChequeReceiptsMaster (ReceiptNo, ReceiptDateTime, ReceiptType, CurrentNo, CurrencyNo, UpdateType) VALUES (1, " + Maturity + ", 0, 1, 0, 2)");
			CDataProcesses.ExecuteNonQuery("INSERT INTO ChequeReceiptsDetail (ReceiptNo, WalletNo, PursuitNo, Choosen, StatusType) VALUES (1, 1, 1, 0, 0)");
			CDataProcesses.ExecuteNonQuery("INSERT INTO Cheques (WalletNo, ChequeType, PursuitNo, OwnCheque, SpecialCode, ArrangeDate, MaturityDate, CurrencyNo, Price, StatusType, EndorsementType, BankAccountNo, BankNo, BranchNo, AccountNo, ChequeNo, DebtorName, PaymentPlace, TaxDepartment, TaxNo, DepotNo, InBlackList, Message) VALUES (1, 0, 1, 0, '', " + Maturity + ", " + Maturity + ", 0, 100, 0, 0, 0, 0, 0, '', 'C1', 'Borçlu', '', '', '', 1, 0, '')");
		}
		/// <summary>
		/// A cheque taken in by a cheque receipt (rows as the receipt writes them) is listed by
		/// the cheque list, edited in its card (a bank, then its branch) and saved by the card's
		/// OK button; closing the card leaves the branch in the list's row.
		/// </summary>
		[Fact]
		public void ChequeListedAndEditedInItsCard()
		{
			Open();
			InsertCheque();
			CDataProcesses.ExecuteNonQuery("INSERT INTO Banks (BankNo, BankName) VALUES (1, 'Banka')");
			CDataProcesses.ExecuteNonQuery("INSERT INTO BankBranches (BankNo, BranchNo, BranchName) VALUES (1, 1, 'Merkez')");
			using(CfrmCheques List = new CfrmCheques(null))
			{
				DataTable Table = GetList(List);
				Assert.Equal(1, Table.Rows.Count);
				Assert.Equal("Müşteri", Table.Rows[0]["CurrentName"]);
				OnDialog<CfrmChequeInfo>(delegate(CfrmChequeInfo Card)
				{
					Type(Card.txtDebtorName, "Yeni Borçlu");
					Enter(Card, "cmbBankName#1");
					Enter(Card, "cmbBranchName#1");
					Press(Card, "btnOk");
				});
				List.ToolbarButtonClick(List.btnEdit);
				Assert.True(Error == null, Error);
				Assert.Equal(1, Table.Rows[0]["BranchNo"]);
				List.LoadRecords();
				Assert.Equal("Yeni Borçlu", GetList(List).Rows[0]["DebtorName"]);
			}
		}

		/// <summary>
		/// The cheque receipts' batch update (its New menu's last item) opens its cheque chooser,
		/// takes a chosen cheque and writes an "entered cheque update" receipt for its current.
		/// </summary>
		[Fact]
		public void BatchChequeUpdateWritesAnUpdateReceipt()
		{
			Open();
			InsertCheque();
			DataRow[] Rows;
			using(CfrmCheques Cheques = new CfrmCheques(null))
				Rows = new DataRow[] { GetList(Cheques).Rows[0] };
			using(CfrmChequeReceipts List = new CfrmChequeReceipts(CChequeReceiptType.Entry, 0, null, false))
			{
				OnDialog<CfrmBatchChequeUpdate>(delegate(CfrmBatchChequeUpdate Batch)
				{
					// Its "choose cheque" button leaves the empty grid first.
					Batch.Controls.Find("dgDataGrid", true)[0].Focus();
					Batch.ToolbarButtonClick(((ToolBar)Batch.Controls.Find("tlbToolbar", true)[0]).Buttons["btnChooseCheque"]);
					Batch.OnChooseCheque(Rows);
					Press(Batch, "btnOk");
				});
				OnDialog<CfrmChooseCheque>(delegate(CfrmChooseCheque Choose) { Choose.Close(); });
				OnYes();
				Menu.MenuItemCollection Items = List.btnNew.DropDownMenu.MenuItems;
				Items[Items.Count - 1].PerformClick();
			}
			Assert.True(Error == null, Error);
			Assert.Equal(1, Convert.ToInt32(CDataProcesses.GetScalar("SELECT COUNT(*) FROM ChequeReceiptsMaster WHERE CurrentNo = 1 AND ReceiptType = " + ((int)CChequeReceiptType.UpdateEntered).ToString())));
		}
		#endregion

		#region About, help
		/// <summary>
		/// The About box of the Help menu shows its picture on the screen: the picture's top is the
		/// blue of Resources/About.png, not the picture box's white.
		/// </summary>
		[Fact]
		public void AboutBoxShowsItsPicture()
		{
			Open();
			System.Drawing.Bitmap Screen = new System.Drawing.Bitmap(1, 1);
			OnDialog<CfrmAbout>(delegate(CfrmAbout About)
			{
				for(int I = 0; I < 10; I++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }	// shown and painted
				using(System.Drawing.Graphics Graphics = System.Drawing.Graphics.FromImage(Screen))
					Graphics.CopyFromScreen(About.Controls.Find("pbAbout", true)[0].PointToScreen(new System.Drawing.Point(5, 5)), System.Drawing.Point.Empty, Screen.Size);
				About.Close();
			});
			CCommon.MainForm.mniAbout_Click(null, null);
			Assert.True(Error == null, Error);
			Assert.True(Screen.GetPixel(0, 0).B > 128 && Screen.GetPixel(0, 0).R < 100, Screen.GetPixel(0, 0).ToString());
		}

		/// <summary>
		/// Help asked for on a form without its help file (F1 in a list) says so in the box that
		/// only its button closes; the box holds all the message's lines and, below them, its button.
		/// </summary>
		[Fact]
		public void HelpNotFoundBoxHoldsItsMessageAndButton()
		{
			Open();
			OnDialog<CfrmMessageBox>(delegate(CfrmMessageBox Box)
			{
				Control Message = Box.Controls.Find("lblMessage", true)[0], Button = Box.Controls.Find("btnOk", true)[0];
				Assert.True(TextRenderer.MeasureText(Message.Text, Message.Font, new System.Drawing.Size(Message.Width, 0), TextFormatFlags.WordBreak).Height <= Message.Height);
				Assert.True(Button.Top >= Message.Bottom && Box.ClientRectangle.Contains(Button.Bounds));
				Press(Box, "btnOk");
			});
			CCommon.ShowHelp(typeof(CfrmUnits).Name);
			Assert.True(Error == null, Error);
		}
		#endregion
	}
}
