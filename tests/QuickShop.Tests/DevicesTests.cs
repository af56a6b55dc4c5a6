using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Framework.Registry;
using Xunit;
using static QuickShop.Tests.CTestDatabase;

namespace QuickShop.Tests
{
	/// <summary>
	/// The hand terminal (and the quick screens' read from it) and the CAS scale transfer,
	/// through the methods and forms that the menus open, with the stand-ins of the outside
	/// tools built beside QuickShop.exe: the hand terminal's memory is the folder Terminal beside
	/// downl.exe and upl.exe, and a scale is a TcpListener on 127.0.0.1.
	/// </summary>
	public class DevicesTests
	{
		#region Helpers
		private static readonly string ZebexDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HandTerminal", "Zebex");
		private static readonly string TerminalDirectory = Path.Combine(ZebexDirectory, "Terminal");

		/// <summary>Saves stock cards (barcode, sell price) that the scales take.</summary>
		private static void InsertStockCards(params object[] BarcodesAndPrices)
		{
			for (int i = 0; i < BarcodesAndPrices.Length; i += 2)
				Insert(CTableInfos.StockCards, "Barcode", BarcodesAndPrices[i], "StockName", "Ürün " + BarcodesAndPrices[i], "Amount", 10d, "Active", true, "Scale", true, "BuyPrice", 1m, "SellPrice", BarcodesAndPrices[i + 1]);
		}

		/// <summary>Runs Action, answers every message box Yes and returns their texts.</summary>
		private static List<string> Answering(Action Action)
		{
			List<string> Messages = new List<string>();
			using (System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer())
			{
				Timer.Interval = 50;
				Timer.Tick += delegate
				{
					foreach (Form Box in Application.OpenForms.Cast<Form>().Where(Form => Form.Visible && Form.GetType().Name == "MessageBoxForm").ToArray())
					{
						Messages.Add(Convert.ToString(Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box)));
						Box.DialogResult = DialogResult.Yes;
					}
				};
				Timer.Start();
				Action();
			}
			return Messages;
		}

		private static void DeleteHandTerminalFiles()
		{
			if (Directory.Exists(TerminalDirectory))
				Directory.Delete(TerminalDirectory, true);
			foreach (string FileName in new string[] { "TaskFile.TMP", "Comm.set", "SELLS.DAT", "SELLS.DAT_" })
				File.Delete(Path.Combine(ZebexDirectory, FileName));
		}
		#endregion

		#region Hand terminal
		/// <summary>
		/// The send from the menu fills the task file from the shipped template and downl.exe puts
		/// the stock cards table into the terminal; OK in the settings saves the port to Comm.set.
		/// </summary>
		[Fact]
		public void HandTerminal_TakesTheStockCardsAndTheSettingsAreSaved()
		{
			CTestDatabase.OpenAsSa();
			InsertStockCards("8690001", 12.5m);
			try
			{
				List<string> Messages = Answering(() => CHandTerminalUtils.SendStockCardsToHandTerminal(""));
				Assert.Equal(new string[] { "El terminaline aktarım yapmak istediğinize emin misiniz ?" }, Messages);
				Assert.Equal(new string[] { "00001 06", "8690001", "Urun 8690001", "1", "12.5", "0", "0" }, File.ReadAllLines(Path.Combine(TerminalDirectory, "TABLE1.TBL")));

				using (CfrmHandTerminalSettings Form = new CfrmHandTerminalSettings())
				{
					((ComboBox)GetField(Form, "cmbPort")).Text = "COM3";
					Invoke(Form, "btnOk_Click", null, EventArgs.Empty);
				}
				Assert.Equal("COM3", new CHandTerminalSettings().Port);
			}
			finally
			{
				DeleteHandTerminalFiles();
			}
		}
		#endregion

		#region Quick screens: read from the hand terminal
		/// <summary>
		/// The sells that the terminal collected (its table 3: barcode, amount, price) come onto
		/// the sell screen through upl.exe.
		/// </summary>
		[Fact]
		public void QuickScreen_ReadsTheSellsBackFromTheHandTerminal()
		{
			CTestDatabase.OpenAsSa();
			InsertStockCards("8690002", 7.5m);
			Directory.CreateDirectory(TerminalDirectory);
			File.WriteAllLines(Path.Combine(TerminalDirectory, "TABLE3.TBL"), new string[] { "00001 03", "8690002", "2", "7.5" });
			try
			{
				using (CfrmQuickScreen Form = new CfrmQuickScreen(CQuickScreenType.Sell))
				{
					List<string> Messages = Answering(() => Invoke(Form, "mniReadFromHandTerminal_Click", null, EventArgs.Empty));
					Assert.Single(Messages);
					DataTable Detail = (DataTable)GetField(Form, "dtDetail");
					Assert.Single(Detail.Rows);
					Assert.Equal("8690002", Detail.Rows[0]["Barcode"]);
					Assert.Equal(2d, Convert.ToDouble(Detail.Rows[0]["Amount"]));
				}
			}
			finally
			{
				DeleteHandTerminalFiles();
			}
		}
		#endregion

		#region CAS scale transfer
		/// <summary>
		/// The checked scale, listening on 127.0.0.1, takes a record for each card.
		/// </summary>
		[Fact]
		public void CAS_SendsThePLURecordsToTheScale()
		{
			CTestDatabase.OpenAsSa();
			InsertStockCards("2712345000001", 12.5m, "2754321000001", 20m, "2700001000001", 1m, "2700002000001", 1m, "2700003000001", 1m, "2700004000001", 1m);
			TcpListener Scale = new TcpListener(IPAddress.Loopback, 0);
			Scale.Start();
			MemoryStream Received = new MemoryStream();
			Thread Listening = new Thread(delegate ()
			{
				try
				{
					using (TcpClient Client = Scale.AcceptTcpClient())
						Client.GetStream().CopyTo(Received);
				}
				catch (SocketException)
				{
					// Stopped with no transfer.
				}
			});
			Listening.IsBackground = true;
			Listening.Start();
			CCASScaleSettings Saved = CCommon.CASScaleSettings;
			CCommon.CASScaleSettings = new CCASScaleSettings();
			CCommon.CASScaleSettings.Scales.Add(new CCASScaleInfo() { IP = "127.0.0.1", Port = ((IPEndPoint)Scale.LocalEndpoint).Port });
			try
			{
				List<string> Messages;
				using (CfrmCAS Form = new CfrmCAS())
					Messages = Answering(() => Invoke(Form, "btnDownload_Click", null, EventArgs.Empty));
				Assert.True(Listening.Join(5000));
				string[] Records = Encoding.ASCII.GetString(Received.ToArray()).Split(new string[] { "\r\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				Assert.Equal(6, Records.Length);
				Assert.Contains(Records, Record => Record.Contains("0018?r?n 2754321000001" + new string('0', 49) + "54321" + "2000".PadLeft(24, '0')));
				Assert.Equal("Teraziye aktarım tamamlandı !", Messages[Messages.Count - 1]);
			}
			finally
			{
				CCommon.CASScaleSettings = Saved;
				CRegistryHelper.Delete(CRegistryHelper.AppSubKey, "CASScaleSettings");
				Scale.Stop();
				File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scale", "CAS", "PLU.DAT"));
			}
		}
		#endregion
	}
}
