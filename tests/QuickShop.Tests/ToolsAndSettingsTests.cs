using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Framework.Misc.Calculator;
using Framework.Misc.ExternalTool;
using Framework.Misc.InternetSettings;
using Framework.Net.Mail;
using Framework.Registry;
using Framework.Sms.SmsExplorer;
using Framework.Windows.ImageSlider;
using SmsGateway;
using Xunit;
using static QuickShop.Tests.CTestDatabase;

namespace QuickShop.Tests
{
	/// <summary>
	/// Tools and settings, driven through the forms and methods that
	/// CfrmMain's menu handlers call, from behind the licence check. Modal dialogs are answered by a
	/// timer the way a user would.
	/// </summary>
	public class ToolsAndSettingsTests
	{
		#region Helpers

		/// <summary>
		/// Runs Action; each modal form that opens meanwhile is handed once to Answer, message boxes
		/// are counted and answered No. A form still open long after its answer is cancelled.
		/// </summary>
		private static int Answering(Action Action, Action<Form> Answer)
		{
			int Messages = 0;
			Dictionary<Form, int> Answered = new Dictionary<Form, int>();
			System.Exception Error = null;
			using (System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer())
			{
				Timer.Interval = 50;
				Timer.Tick += delegate
				{
					Form Top = null;
					foreach (Form F in Application.OpenForms)
						if (F.Visible && F.Modal) Top = F;
					if (Top == null) return;
					if (Answered.ContainsKey(Top))
					{
						if (++Answered[Top] == 100) Top.DialogResult = DialogResult.Cancel;
						return;
					}
					Answered[Top] = 0;
					if (Top.GetType().Name == "MessageBoxForm")
					{
						Messages++;
						Top.DialogResult = DialogResult.No;
						return;
					}
					try
					{
						Answer(Top);
					}
					catch (System.Exception Ex)
					{
						Error = Ex;
						Top.DialogResult = DialogResult.Cancel;
					}
				};
				Timer.Start();
				Action();
			}
			if (Error != null) throw new Exception("Answer failed", Error);
			return Messages;
		}

		private static Control Find(Form F, string Name)
		{
			return F.Controls.Find(Name, true)[0];
		}

		/// <summary>The button of a form built without control names, by its text.</summary>
		private static void Press(Form F, string Text)
		{
			F.Controls.OfType<Button>().First(B => B.Text == Text).PerformClick();
		}

		private static void Type(Control Control, string Text)
		{
			Control.Text = Text;
			foreach (Binding B in Control.DataBindings) B.WriteValue();
		}

		private static CfrmMain MainForm()
		{
			return CCommon.MainForm ?? new CfrmMain();
		}

		/// <summary>
		/// Runs Print, which prints to the default printer, the CUPS PDF queue (README, "Install"),
		/// and returns the PDF that cups-pdf writes for the job into ~/PDF.
		/// </summary>
		private static string PrintedPdf(Action Print)
		{
			string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
			Func<string[]> Pdfs = () => Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf") : new string[0];
			string[] Before = Pdfs();
			Print();
			for (int i = 0; i < 300; i++, Thread.Sleep(100))
				foreach (string FileName in Pdfs().Except(Before))
					if (Run("pdfinfo", FileName).Contains("Pages:")) return FileName;
			throw new Exception("Nothing was printed into " + Folder);
		}

		/// <summary>The standard output of a poppler-utils program.</summary>
		private static string Run(string Program, params string[] Arguments)
		{
			using (System.Diagnostics.Process Process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(Program, "\"" + string.Join("\" \"", Arguments) + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
			{
				string Output = Process.StandardOutput.ReadToEnd();
				Process.WaitForExit();
				return Output;
			}
		}

		/// <summary>The words of a printed PDF with their left and right edges in points (pdftotext -bbox).</summary>
		private static List<(string Text, double Left, double Right)> Words(string Pdf)
		{
			return Regex.Matches(Run("pdftotext", "-bbox", Pdf, "-"), "xMin=\"([-.\\d]+)\" yMin=\"[-.\\d]+\" xMax=\"([-.\\d]+)\"[^>]*>([^<]*)<").Cast<Match>()
				.Select(M => (M.Groups[3].Value, double.Parse(M.Groups[1].Value, CultureInfo.InvariantCulture), double.Parse(M.Groups[2].Value, CultureInfo.InvariantCulture))).ToList();
		}

		/// <summary>Presses OK on Mono's print dialog (the default printer chosen) or file dialog.</summary>
		private static void PressOk(Form F)
		{
			F.AcceptButton.PerformClick();
		}

		#endregion Helpers

		#region Calculator
		/// <summary>
		/// mniCalculator_Click: the calculator opens with today's currency prices and calls back on close.
		/// </summary>
		[Fact]
		public void Calculator_OpensWithTodaysCurrencyPricesAndCallsBackOnClose()
		{
			CTestDatabase.Open();
			Insert(CTableInfos.Currencies, "CurrencyNo", 1, "CurrencyCode", "USD", "CurrencyName", "Dolar");
			Insert(CTableInfos.CurrencyPrices, "CurrencyNo", 1, "PriceDateTime", DateTime.Today, "BuyPrice", 34.5m, "SellPrice", 35m);
			bool Closed = false;
			CCalculator.Show(CCurrencyProcesses.GetCalculatorExchanges(), delegate { Closed = true; });
			CCalculatorForm Form = Application.OpenForms.OfType<CCalculatorForm>().Single();
			foreach (char Key in "69") Form.ProcessChar(Key);
			Form.btnCalculateExchange.PerformClick();
			Assert.Equal("2", Form.lblExchangeValue.Text);
			Form.Close();
			Assert.True(Closed);
		}
		#endregion Calculator

		#region Image slider
		/// <summary>
		/// mniSlideSettings_Click and mniSlideActive_Click on the main window's slider: the settings
		/// dialog saves the folder, and the active slider shows its images.
		/// </summary>
		[Fact]
		public void ImageSlider_SettingsAreSavedAndTheActiveSliderShowsTheFolder()
		{
			string Folder = Path.Combine(Path.GetTempPath(), "QuickShopTests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			foreach (string Name in new string[] { "a.png", "b.jpg" })
				using (Bitmap Image = new Bitmap(40, 30))
					Image.Save(Path.Combine(Folder, Name), Name.EndsWith("png") ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Jpeg);
			CImageSlider Slider = MainForm().ImageSlider;
			bool Saved = false;
			Answering(delegate { Saved = Slider.ShowSettings(); }, delegate(Form F)
			{
				CSlideSettingsForm Settings = (CSlideSettingsForm)F;
				Settings.txtImageFolder.Text = Folder;
				Settings.txtWaitTime.Text = "60000";
				((Button)Find(F, "btnOk")).PerformClick();
			});
			Assert.True(Saved);
			Assert.Equal(Folder, CSlideSettings.Load().ImageFolder);
			Assert.Equal(60000, CSlideSettings.Load().WaitTime);
			Slider.Active = !Slider.Active;
			try
			{
				Assert.True(Slider.Active);
				Assert.Equal(2, Slider.ImageFileNames.Count);
				Assert.NotNull(Slider.Image);
				Assert.True(Slider.Timer.Enabled);
			}
			finally
			{
				Slider.Active = false;
			}
			Assert.False(Slider.Timer.Enabled);
		}
		#endregion Image slider

		#region Printing
		/// <summary>
		/// A barcode print setting made through the settings list, then the barcode print form
		/// prints to the PDF queue: the label on the printed page reads back as the stock card's
		/// barcode and shows its whole stock name.
		/// </summary>
		[Fact]
		public void BarcodePrint_SettingIsSavedAndThePrintedLabelReadsAsTheBarcode()
		{
			CTestDatabase.Open();
			MainForm();
			Insert(CTableInfos.StockCards, "Barcode", "8690000123452", "BarcodeType", (byte)0, "StockName", "Beyaz Peynir");
			using (CfrmBarcodePrintSettings List = new CfrmBarcodePrintSettings())
			{
				Answering(delegate { List.ToolbarButtonClick(List.btnNew); }, delegate(Form F)
				{
					Type(Find(F, "txtSettingName"), "Etiket");
					((Button)Find(F, "btnOk")).PerformClick();
				});
			}
			Assert.Equal(1, Convert.ToInt32(CDataProcesses.GetScalar("SELECT COUNT(*) FROM BarcodePrintSettings WHERE SettingName = 'Etiket'")));

			DataTable Source = new DataTable();
			Source.Columns.Add("Barcode", typeof(string));
			Source.Columns.Add("Amount", typeof(double));
			Source.Rows.Add("8690000123452", 1d);
			using (CfrmBarcodePrint Form = new CfrmBarcodePrint(Source))
			{
				Form.Show();
				string Pdf = PrintedPdf(delegate { Answering(delegate { Form.ToolbarButtonClick(Form.tlbToolbar.Buttons.Cast<ToolBarButton>().First(B => B.Name == "btnPrint")); }, PressOk); });
				// Mono lays small texts out on whole page units (here millimetres), so pdftotext may split their letters.
				Assert.Contains("BeyazPeynir", Run("pdftotext", Pdf, "-").Replace(" ", ""));
				string Png = Path.Combine(Path.GetTempPath(), Path.GetFileName(Pdf));
				Run("pdftoppm", "-r", "300", "-png", "-singlefile", Pdf, Png);
				using (Bitmap Page = new Bitmap(Png + ".png"))
				{
					ZXing.BarcodeReader Reader = new ZXing.BarcodeReader();
					Reader.Options.TryHarder = true;
					ZXing.Result Result = Reader.Decode(Page);
					Assert.NotNull(Result);
					Assert.Equal("8690000123452", Result.Text);
				}
			}
		}

		/// <summary>
		/// A receipt print setting made through the settings list, then the receipt print form
		/// previews the receipt and afterwards prints it to the PDF queue: the customer's name stands at
		/// its setting's left (millimetres), and the row shows its product name.
		/// </summary>
		[Fact]
		public void ReceiptPrint_SettingIsSavedAndTheReceiptIsPrintedAfterItsPreview()
		{
			CTestDatabase.Open();
			MainForm();
			using (CfrmReceiptPrintSettings List = new CfrmReceiptPrintSettings())
			{
				Answering(delegate { List.ToolbarButtonClick(List.btnNew); }, delegate(Form F)
				{
					Type(Find(F, "txtSettingName"), "Fatura");
					((Button)Find(F, "btnOk")).PerformClick();
				});
			}
			Assert.Equal(1, Convert.ToInt32(CDataProcesses.GetScalar("SELECT COUNT(*) FROM ReceiptPrintSettings WHERE SettingName = 'Fatura'")));

			CReceiptInfo Receipt = new CReceiptInfo();
			Receipt.ReceiptNo = 7;
			Receipt.ReceiptDateTime = DateTime.Today;
			Receipt.CurrentName = "Ahmet Kaya";
			CDetailInfo Detail = new CDetailInfo();
			Detail.StockName = "Beyaz Peynir";
			Detail.Amount = 1;
			Receipt.Details.Add(Detail);
			using (CfrmReceiptPrint Form = new CfrmReceiptPrint(false, Receipt))
			{
				Form.Show();
				Answering(Form.btnPreview.PerformClick, delegate(Form F)
				{
					((PrintPreviewDialog)F).PrintPreviewControl.Refresh();
					F.Close();
				});
				string Pdf = PrintedPdf(delegate { Answering(Form.btnPrint.PerformClick, PressOk); });
				Assert.Contains("Ahmet Kaya", Run("pdftotext", Pdf, "-"));
				Assert.Contains("Beyaz Peynir", Run("pdftotext", Pdf, "-"));
				CReceiptPrintInfo Info = (CReceiptPrintInfo)typeof(CfrmReceiptPrint).GetField("PrintInfo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
				double Left = (Info.CurrentNameLeft - Info.PaperLeftSpace) * 72 / 25.4;
				Assert.InRange(Words(Pdf).First(W => W.Text == "Ahmet").Left, Left - 1, Left + 1);
			}
		}

		/// <summary>
		/// The barcode and the receipt print settings forms, opened by their lists' New, each preview
		/// their sample page and then print it to the PDF queue.
		/// </summary>
		[Fact]
		public void PrintSettings_TheSettingsFormsPreviewTheirSampleAndPrintIt()
		{
			CTestDatabase.Open();
			MainForm();
			using (CfrmBarcodePrintSettings List = new CfrmBarcodePrintSettings())
				Assert.Contains("00 TL", PreviewedAndPrinted(delegate { List.ToolbarButtonClick(List.btnNew); }));
			using (CfrmReceiptPrintSettings List = new CfrmReceiptPrintSettings())
				Assert.Contains("Cari Hesap Ad", PreviewedAndPrinted(delegate { List.ToolbarButtonClick(List.btnNew); }));
		}

		/// <summary>
		/// Opens a print settings form by New; on show, it is previewed (the preview must show a
		/// white page) and printed, then cancelled. Returns the printed PDF's text. An exception in
		/// the message loop (which ends the program on Mono) fails it.
		/// </summary>
		private static string PreviewedAndPrinted(Action New)
		{
			string Text = null;
			bool Shown = false;
			System.Exception Error = null;
			ThreadExceptionEventHandler Failed = delegate(object Sender, ThreadExceptionEventArgs e) { Error = Error ?? e.Exception; };
			Application.ThreadException += Failed;
			try
			{
				Answering(New, delegate(Form F)
				{
					if (F is PrintPreviewDialog)
					{
						PrintPreviewControl Preview = ((PrintPreviewDialog)F).PrintPreviewControl;
						using (Bitmap Shot = new Bitmap(Preview.Width, Preview.Height))
						{
							Preview.DrawToBitmap(Shot, Preview.ClientRectangle);
							Shown = Enumerable.Range(0, Shot.Width * Shot.Height).Any(i => Shot.GetPixel(i % Shot.Width, i / Shot.Width).ToArgb() == Color.White.ToArgb());
						}
						F.Close();
					}
					else if (F is CfrmBaseForm)
					{
						// Posted, so the timer answers the dialogs that it opens; the form's own preview
						// is drawn first, as the user sees it before pressing.
						F.BeginInvoke(new Action(delegate
						{
							Find(F, "ppcPrintPreviewControl").Refresh();
							ToolBar Toolbar = (ToolBar)Find(F, "tlbToolbar");
							((CfrmBaseForm)F).ToolbarButtonClick(Toolbar.Buttons.Cast<ToolBarButton>().First(B => B.Name == "btnPreview"));
							Text = Run("pdftotext", PrintedPdf(delegate { ((CfrmBaseForm)F).ToolbarButtonClick(Toolbar.Buttons.Cast<ToolBarButton>().First(B => B.Name == "btnPrint")); }), "-");
							F.DialogResult = DialogResult.Cancel;
						}));
					}
					else PressOk(F);
				});
			}
			finally
			{
				Application.ThreadException -= Failed;
			}
			Assert.Null(Error);
			Assert.True(Shown);
			return Text;
		}

		/// <summary>
		/// On a quick screen's settings the paper chooser offers the printer's papers; A5 is chosen,
		/// and the screen's list printed to the PDF queue comes out on an A5 page with its header
		/// and rows, all inside the page.
		/// </summary>
		[Fact]
		public void ListPrint_APaperOfThePrinterIsChosenAndTheListIsPrintedOnIt()
		{
			CTestDatabase.Open();
			MainForm();
			Insert(CTableInfos.StockCards, "Barcode", "2500", "StockName", "Kalem", "Amount", 10d, "Active", true, "SellPrice", 7.5m);
			try
			{
				using (CfrmQuickScreen Form = new CfrmQuickScreen(CQuickScreenType.Sell))
				{
					Form.Show();
					foreach (char Key in "2*2500\r")
						Form.ProcessChar(Key);
					Answering(Form.mniSettings.PerformClick, delegate(Form F)
					{
						if (F is CfrmChoosePaper)
						{
							ComboBox Papers = ((CfrmChoosePaper)F).cmbPaperSize;
							Papers.SelectedIndex = Papers.Items.Cast<object>().ToList().FindIndex(P => P.ToString().StartsWith("[A5]"));
							((CfrmChoosePaper)F).btnOk.PerformClick();
						}
						else if (F is CfrmQuickScreenSettings)
						{
							// Posted, so the timer answers the chooser that it opens.
							F.BeginInvoke(new Action(delegate
							{
								Invoke(F, "btnChoosePaperWidth_Click", null, EventArgs.Empty);
								((Button)Find(F, "btnOk")).PerformClick();
							}));
						}
						else F.Close();
					});
					Assert.Equal(148, Form.Settings.PrintInfo.PaperWidth);
					string Pdf = PrintedPdf(delegate { Answering(Form.mniPrint.PerformClick, PressOk); });
					// The name column's header; its dotless ı has no text in the PDF's Type 3 font.
					Assert.Contains("Ürün Ad", Run("pdftotext", Pdf, "-"));
					Assert.Contains("Kalem", Run("pdftotext", Pdf, "-"));
					Assert.Contains("Sayfa 1", Run("pdftotext", Pdf, "-"));
					Assert.Matches(@"Page size: +4(19|20)[.\d]* x 59\d", Run("pdfinfo", Pdf));
					Assert.All(Words(Pdf), W => Assert.InRange(W.Right, 0, 419.5));
				}
			}
			finally
			{
				CRegistryHelper.Delete(CRegistryHelper.AppSubKey, "SellScreenSettings");
			}
		}
		#endregion Printing

		#region Mail and SMS
		/// <summary>
		/// A data export sent by mail (as mniSendMail_Click also sends): the send-mail dialog sends
		/// through the server and the port of the mail settings, an SMTP listener on 127.0.0.1.
		/// </summary>
		[Fact]
		public void SendMail_TheExportIsSentThroughTheServerAndPortOfTheMailSettings()
		{
			CTestDatabase.Open();
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			StringBuilder Received = new StringBuilder();
			Thread Server = new Thread(delegate ()
			{
				using (TcpClient Client = Listener.AcceptTcpClient())
				using (NetworkStream Stream = Client.GetStream())
				using (StreamReader Reader = new StreamReader(Stream, Encoding.ASCII))
				using (StreamWriter Writer = new StreamWriter(Stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" })
				{
					Writer.WriteLine("220 test");
					string Line;
					bool Data = false;
					while ((Line = Reader.ReadLine()) != null)
					{
						Received.AppendLine(Line);
						if (Data) { if (Line == ".") { Data = false; Writer.WriteLine("250 queued"); } continue; }
						if (Line.StartsWith("DATA")) { Data = true; Writer.WriteLine("354 go on"); }
						else if (Line.StartsWith("QUIT")) { Writer.WriteLine("221 bye"); break; }
						else Writer.WriteLine("250 ok");
					}
				}
				Listener.Stop();
			}) { IsBackground = true };
			Server.Start();
			CMailSettings MailSettings = CCommon.ProgramSettings.MailSettings;
			MailSettings.MailServer = "127.0.0.1";
			MailSettings.Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
			MailSettings.From = "shop@example.com";
			MailSettings.To = "office@example.com";
			MailSettings.SendMethod = CMailSendMethod.SmtpClient;
			using (CfrmDataExport Export = new CfrmDataExport(CDataExportType.Definitions))
			{
				// The save dialog takes the file name offered; the send-mail dialog is sent (posted, so
				// the timer answers a failure's message box).
				Answering(delegate { Invoke(Export, "btnExport_Click", null, EventArgs.Empty); }, delegate(Form F)
				{
					if (F is CSendMailForm) F.BeginInvoke(new Action(delegate { Press(F, "Gönder"); }));
					else PressOk(F);
				});
			}
			Server.Join(5000);
			Assert.Contains("RCPT TO:<office@example.com>", Received.ToString());
		}

		/// <summary>
		/// mniSendSms_Click: the SMS window hands one message per recipient to the gateway.
		/// </summary>
		[Fact]
		public void SendSms_TheWindowHandsTheMessageToTheGateway()
		{
			CSmsGateway.OutboxDirectory = Path.Combine(Path.GetTempPath(), "QuickShopTests", Guid.NewGuid().ToString("N"));
			string Status = null;
			Answering(delegate { CSmsExplorer.Show(null, new string[] { "Ali <5551234567>", "5559876543" }); }, delegate(Form F)
			{
				TextBox[] Boxes = F.Controls.OfType<TextBox>().ToArray();
				Boxes[0].Text = "magaza";
				Boxes[4].Text = "Siparişiniz hazır";
				Press(F, "Gönder");
				Status = F.Controls.OfType<Label>().Last().Text;
				F.Close();
			});
			string[] Sent = Directory.GetFiles(CSmsGateway.OutboxDirectory).Select(File.ReadAllText).ToArray();
			Assert.Equal(2, Sent.Length);
			Assert.Contains(Sent, Text => Text.Contains("To: 5551234567") && Text.EndsWith("Siparişiniz hazır"));
			Assert.Equal("2 mesaj gönderildi.", Status);
		}
		#endregion Mail and SMS

		#region Cheque maturity checks
		/// <summary>
		/// The five process checks (CheckProcessDayMaturity1-5: collectable cheques, and collected or
		/// endorsed ones to update with or without rate difference) and the portfolio warning find a
		/// cheque, come in through a receipt of its kind, once its maturity is due and not before.
		/// Each finding asks its question (answered No).
		/// </summary>
		[Theory]
		[InlineData(CChequeChooseType.Collectable, 0, 0, 0, -10, true)]
		[InlineData(CChequeChooseType.Collectable, 0, 0, 0, 30, false)]
		[InlineData(CChequeChooseType.CollectedUpdatableRateDifferenced, 2, 0, 1, -10, true)]
		[InlineData(CChequeChooseType.CollectedUpdatableRateDifferenced, 2, 0, 1, 30, false)]
		[InlineData(CChequeChooseType.CollectedUpdatable, 2, 0, 2, -10, true)]
		[InlineData(CChequeChooseType.CollectedUpdatable, 2, 0, 2, 30, false)]
		[InlineData(CChequeChooseType.EndorsedUpdatableRateDifferenced, 1, 1, 1, -10, true)]
		[InlineData(CChequeChooseType.EndorsedUpdatableRateDifferenced, 1, 1, 1, 30, false)]
		[InlineData(CChequeChooseType.EndorsedUpdatable, 1, 1, 2, -10, true)]
		[InlineData(CChequeChooseType.EndorsedUpdatable, 1, 1, 2, 30, false)]
		public void ChequeMaturity_ChecksFindTheChequesThatAreDue(CChequeChooseType ChooseType, byte StatusType, byte ReceiptType, byte UpdateType, int MaturityDays, bool Due)
		{
			CTestDatabase.Open();
			Insert(CTableInfos.ChequeReceiptsMaster, "ReceiptNo", 1, "ReceiptDateTime", DateTime.Today, "ReceiptType", ReceiptType, "UpdateType", UpdateType, "CurrentNo", 0);
			Insert(CTableInfos.ChequeReceiptsDetail, "ReceiptNo", 1, "WalletNo", 1, "Choosen", false);
			Insert(CTableInfos.Cheques, "WalletNo", 1, "ChequeType", (byte)0, "MaturityDate", DateTime.Today.AddDays(MaturityDays), "Price", 100m, "StatusType", StatusType, "CurrencyNo", 0);
			// The warning's filter as CheckWarningDayMaturity sets it for a setting of 3 days.
			CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Cheques);
			FilterInfo.SearchItems.SetAllActive(false);
			FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(-3));
			FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)0);
			bool Warning = false, Process = false;
			int Messages = Answering(delegate
			{
				Warning = CfrmCheques.CheckWarningDayMaturityAndShow(FilterInfo, 3, "Portföy");
				Process = CfrmCheques.CheckProcessDayMaturityAndShow(ChooseType, 0, "İşlem");
			}, delegate(Form F) { F.Close(); });
			Assert.Equal(Due && StatusType == 0, Warning);
			Assert.Equal(Due, Process);
			Assert.Equal((Warning ? 1 : 0) + (Process ? 1 : 0), Messages);
		}
		#endregion Cheque maturity checks

		#region Settings
		/// <summary>
		/// The system, appearance, colour-and-font and internet settings dialogs save what was
		/// entered, and it loads back.
		/// </summary>
		[Fact]
		public void Settings_TheDialogsSaveAndTheSettingsLoadBack()
		{
			CTestDatabase.Open();
			CCommon.SystemSettings = CSystemSettings.Load();
			Answering(CfrmSystemSettings.Show, delegate(Form F)
			{
				Find(F, "txtExtraInfoCaption").Text = "Raf";
				((Button)Find(F, "btnOk")).PerformClick();
			});
			Assert.Equal("Raf", CSystemSettings.Load().ExtraInfoCaption);

			bool ShowStatusBar = CCommon.AppearanceSettings.ShowStatusBar;
			Answering(MainForm().mniAppearanceSettings.PerformClick, delegate(Form F)
			{
				((CheckBox)Find(F, "chkShowStatusBar")).Checked = !ShowStatusBar;
				((Button)Find(F, "btnOk")).PerformClick();
			});
			Assert.Equal(!ShowStatusBar, CAppearanceSettings.Load().ShowStatusBar);
			Assert.Equal(!ShowStatusBar, CCommon.AppearanceSettings.ShowStatusBar);
			// The user's own setting is put back.
			CCommon.AppearanceSettings.ShowStatusBar = ShowStatusBar;
			CCommon.AppearanceSettings.Save();

			Answering(MainForm().mniColorAndFontSettings.PerformClick, delegate(Form F)
			{
				Find(F, "btnTextColor").BackColor = Color.Navy;
				((Button)Find(F, "btnOk")).PerformClick();
			});
			Assert.Equal(Color.Navy.ToArgb(), CColorAndFontSettings.Load().GridColor.ForeColor.ToColor().ToArgb());

			Answering(MainForm().mniInternetSettings.PerformClick, delegate(Form F)
			{
				F.Controls.OfType<CheckBox>().First().Checked = true;
				TextBox[] Boxes = F.Controls.OfType<TextBox>().ToArray();
				Boxes[0].Text = "127.0.0.1";
				Boxes[1].Text = "3128";
				Press(F, "Tamam");
			});
			Assert.Equal(new Uri("http://127.0.0.1:3128/"), ((WebProxy)CInternetSettings.Load().GetWebProxy()).Address);
		}

		/// <summary>
		/// The main window's show caption, menu, toolbar, toolbar text and status bar menu items
		/// switch each part off and on again.
		/// </summary>
		[Fact]
		public void Appearance_TheMainWindowsShowItemsSwitchThePartsOffAndOn()
		{
			CfrmMain Main = MainForm();
			Main.SetShowCaption(true);
			Main.SetShowMenu(true);
			Main.SetShowToolbar(true);
			Main.SetShowToolbarText(true);
			Main.SetShowStatusBar(true);
			foreach (MenuItem Item in new MenuItem[] { Main.mniShowCaption, Main.mniShowMenu, Main.mniShowToolbarText, Main.mniShowToolbar, Main.mniShowStatusBar })
				Item.PerformClick();
			Assert.Equal(FormBorderStyle.None, Main.FormBorderStyle);
			Assert.Null(Main.Menu);
			Assert.All(Main.tlbToolbar.Buttons.Cast<ToolBarButton>(), B => Assert.Equal("", B.Text));
			Assert.False(CCommon.AppearanceSettings.ShowToolbar || CCommon.AppearanceSettings.ShowStatusBar);
			foreach (MenuItem Item in new MenuItem[] { Main.mniShowCaption, Main.mniShowMenu, Main.mniShowToolbar, Main.mniShowToolbarText, Main.mniShowStatusBar })
				Item.PerformClick();
			Assert.Equal(FormBorderStyle.Sizable, Main.FormBorderStyle);
			Assert.Same(Main.mnMenu, Main.Menu);
			Assert.Contains(Main.tlbToolbar.Buttons.Cast<ToolBarButton>(), B => B.Text != "");
			Assert.True(CCommon.AppearanceSettings.ShowToolbar && CCommon.AppearanceSettings.ShowStatusBar);
		}
		#endregion Settings

		#region External tools
		/// <summary>
		/// mniExternalTools_Click: a tool added in the definitions dialog is saved, becomes a menu
		/// item of the Tools menu, and runs from it.
		/// </summary>
		[Fact]
		public void ExternalTools_ADefinedToolIsSavedListedInTheMenuAndRuns()
		{
			string Mark = Path.Combine(Path.GetTempPath(), "QuickShopTests", Guid.NewGuid().ToString("N"));
			CfrmMain Main = MainForm();
			CCommon.ExternalToolSettings.Tools.Clear();
			Answering(delegate { CExternalToolHelper.Show(CCommon.ExternalToolSettings, delegate { Main.CreateExternalToolsMenuItems(); }); }, delegate(Form F)
			{
				Press(F, "Ekle");
				TextBox[] Boxes = F.Controls.OfType<TextBox>().ToArray();
				Boxes[0].Text = "İşaret";
				Boxes[1].Text = "/bin/sh";
				Boxes[2].Text = "-c \"mkdir -p '" + Mark + "'\"";
				Press(F, "Tamam");
			});
			Assert.Equal("İşaret", CExternalToolSettings.Load().Tools.Single().Title);
			MenuItem Item = Main.mniTools.MenuItems[2];
			Assert.Equal("İşaret", Item.Text);
			CExternalToolHelper.RunTool(CCommon.ExternalToolSettings, (CExternalToolInfo)Item.Tag);
			for (int i = 0; i < 50 && !Directory.Exists(Mark); i++) Thread.Sleep(100);
			Assert.True(Directory.Exists(Mark));
		}
		#endregion External tools

		#region Requests, about and help
		/// <summary>
		/// The help menu's requests item: without a mail program the error shows, with one (xdg-open,
		/// stood in for by a script) it opens a mail to support. About opens, and help opens its
		/// page through xdg-open.
		/// </summary>
		[Fact]
		public void Help_RequestsMailSupportAboutOpensAndHelpOpensItsPage()
		{
			CfrmMain Main = MainForm();
			string Folder = Path.Combine(Path.GetTempPath(), "QuickShopTests", Guid.NewGuid().ToString("N"));
			string Opened = Path.Combine(Folder, "opened.txt");
			Directory.CreateDirectory(Folder);
			string OldPath = Environment.GetEnvironmentVariable("PATH");
			try
			{
				// As at the start, before anything has touched CMailWindowsHelper.
				CMail.Error = null;
				Environment.SetEnvironmentVariable("PATH", Folder);
				Assert.Equal(1, Answering(Main.mniRequests.PerformClick, delegate(Form F) { F.Close(); }));

				File.WriteAllText(Path.Combine(Folder, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + Opened + "\"\n");
				Environment.SetEnvironmentVariable("PATH", Folder + Path.PathSeparator + OldPath);
				System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(Folder, "xdg-open")).WaitForExit();
				Main.mniRequests.PerformClick();
				for (int i = 0; i < 50 && !File.Exists(Opened); i++) Thread.Sleep(100);
				string Mail = File.ReadAllText(Opened);
				Assert.StartsWith("mailto:info@support.example?subject=", Mail);
				Assert.Contains(Uri.EscapeDataString(" - " + CRegional.Main_Messages[15][CCommon.LanguageIndex]), Mail);

				File.Delete(Opened);
				Answering(Main.mniHelpContents.PerformClick, delegate(Form F) { F.Close(); });
				for (int i = 0; i < 50 && !File.Exists(Opened); i++) Thread.Sleep(100);
				string Page = File.ReadAllText(Opened).Trim();
				Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "CfrmMain.htm"), Page);
				Assert.Contains("<title>", File.ReadAllText(Page));
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", OldPath);
			}

			string Title = null;
			Answering(Main.mniAbout.PerformClick, delegate(Form F)
			{
				Title = F.Text;
				F.Close();
			});
			Assert.StartsWith(Application.ProductName, Title);
		}
		#endregion Requests, about and help

		/// <summary>
		/// A file that is no layout, loaded into a new barcode print setting: the error is shown, the
		/// setting keeps its layout and OK stores it, with its 210 mm wide page.
		/// </summary>
		[Fact]
		public void PrintSettings_AFileThatIsNoLayoutLeavesTheLayoutThatIsSaved()
		{
			CTestDatabase.Open();
			MainForm();
			string FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
			File.WriteAllText(FileName, "Etiket");
			int Messages;
			using (CfrmBarcodePrintSettings List = new CfrmBarcodePrintSettings())
			{
				Messages = Answering(delegate { List.ToolbarButtonClick(List.btnNew); }, delegate(Form F)
				{
					if (F is CfrmBarcodePrintSettingInfo)
					{
						// Posted, so the timer answers the file dialog and the message that loading opens.
						F.BeginInvoke(new Action(delegate
						{
							ToolBar Toolbar = (ToolBar)Find(F, "tlbToolbar");
							((CfrmBaseForm)F).ToolbarButtonClick(Toolbar.Buttons.Cast<ToolBarButton>().First(B => B.Name == "btnLoadFromFile"));
							Type(Find(F, "txtSettingName"), "Etiket");
							((Button)Find(F, "btnOk")).PerformClick();
						}));
					}
					else
					{
						// Mono's open-file dialog: the file's name in its name box, then Open.
						F.Controls.OfType<ComboBox>().First(C => C.GetType() == typeof(ComboBox) && C.DropDownStyle == ComboBoxStyle.DropDown).Text = FileName;
						Press(F, "Open");
					}
				});
			}
			File.Delete(FileName);
			Assert.Equal(1, Messages);
			Assert.Contains("<PaperWidth>210</PaperWidth>", (string)CDataProcesses.GetScalar("SELECT Setting FROM BarcodePrintSettings WHERE SettingName = 'Etiket'"));
		}
	}
}
