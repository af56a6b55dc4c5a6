/*
 * Exercises framework services against controlled surroundings: a licence check under a throwaway
 * registry key, mail sending and exchange-rate reading against one-shot local TCP servers, the
 * calculator form fed key by key, and the ClickOnce update check outside a ClickOnce install.
 * StartServer is the shared piece. It listens on a port the system picks, serves exactly one
 * connection on a background thread, and returns the port so the client under test can be pointed
 * at it.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Framework.Installer.ClickOnce;
using Framework.License;
using Framework.License.Windows;
using Framework.Misc.Calculator;
using Framework.Misc.Exchange;
using Framework.Net.Mail;
using Microsoft.Win32;
using Xunit;

namespace QuickShop.Tests
{
	public class FrameworkServicesTests
	{
		#region Licence
		/// <summary>
		/// Nothing stored, or a serial that can't be checked against the maker's key: every check refuses.
		/// </summary>
		[Theory]
		[InlineData(null)]
		[InlineData("QS25-0000-1111-2222")]
		public void Licence_Refuses(string StoredSerial)
		{
			// A new GUID project name gives each run its own empty registry location under the
			// test company key, and the finally block removes that location as a whole.
			CLicenseSettings Settings = new CLicenseSettings() { ProducerCompanyName = "QuickShopTests", ProjectName = Guid.NewGuid().ToString("N") };
			CLicenseInfo Info = new CLicenseInfo();
			try
			{
				if (StoredSerial != null)
					CLicenseHelper.SaveToRegistry(new CLicenseInfo() { Serial = StoredSerial }, Settings);
				// With nothing stored, or an unverifiable serial, the registry check refuses. Info
				// still receives the stored serial, or an empty text when none was stored.
				Assert.False(CLicenseWindowsHelper.ControlRegistryAndShow(Info, Settings, false, null, false, true));
				Assert.Equal(StoredSerial ?? "", Info.Serial);
				bool ThreeMonthsBefore = false, DemoOver = false, LicenseOverTime = false;
				Assert.False(CLicenseHelper.ControlLicense(Info, Settings.LicenseConstraintType, ref ThreeMonthsBefore, ref DemoOver, ref LicenseOverTime, true));
				// Every right number from 0 through 31 must be refused for this unlicensed Info.
				for (int Right = 0; Right < 32; Right++)
					Assert.False(CLicenseWindowsHelper.CheckRight(Info, (byte)Right, false));
			}
			finally
			{
				// With false as the second argument, DeleteSubKeyTree doesn't throw when the key
				// is missing.
				Registry.CurrentUser.DeleteSubKeyTree(@"Software\QuickShopTests", false);
			}
		}
		#endregion Licence

		#region Local servers
		/// <summary>
		/// Serves one connection on 127.0.0.1 (port 0) and returns the port; Serve gets the
		/// connection's reader and writer.
		/// </summary>
		private static int StartServer(Action<StreamReader, StreamWriter> Serve, out Thread Thread)
		{
			// Port 0 lets the system choose a free port; the actual port is read back from
			// LocalEndpoint after Start.
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			// AcceptTcpClient blocks, so it runs on a background thread, which can't keep the test
			// process alive if no client ever connects.
			Thread = new Thread(delegate ()
			{
				// The reader decodes ASCII, and the writer sends UTF-8 without a byte-order mark,
				// so the first reply doesn't begin with BOM bytes. AutoFlush sends each line at
				// once, and the lines end in CRLF as SMTP and HTTP expect.
				using (TcpClient Client = Listener.AcceptTcpClient())
				using (NetworkStream Stream = Client.GetStream())
				using (StreamReader Reader = new StreamReader(Stream, Encoding.ASCII))
				using (StreamWriter Writer = new StreamWriter(Stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" })
					Serve(Reader, Writer);
				// The listener stops after the single connection, so any second client is refused.
				Listener.Stop();
			}) { IsBackground = true };
			Thread.Start();
			// Returning right after Start is enough, because a connection made before the thread
			// accepts waits in the listener's queue.
			return ((IPEndPoint)Listener.LocalEndpoint).Port;
		}

		[Fact]
		public void Mail_ReachesTheSmtpServerOfTheSettings()
		{
			StringBuilder Received = new StringBuilder();
			Thread Server;
			int Port = StartServer(delegate (StreamReader Reader, StreamWriter Writer)
			{
				// A minimal SMTP dialogue: greet with 220 and answer 250 to each command. After
				// DATA, reply 354 and collect message lines until a lone '.', then reply 250. Stop
				// after QUIT.
				Writer.WriteLine("220 test");
				string Line;
				bool Data = false;
				while ((Line = Reader.ReadLine()) != null)
				{
					// Every line, commands and message text alike, is recorded, so the test can
					// look for both the envelope recipient and the Subject header.
					Received.AppendLine(Line);
					if (Data)
					{
						if (Line == ".") { Data = false; Writer.WriteLine("250 queued"); }
						continue;
					}
					if (Line.StartsWith("DATA")) { Data = true; Writer.WriteLine("354 go on"); }
					else if (Line.StartsWith("QUIT")) { Writer.WriteLine("221 bye"); break; }
					else Writer.WriteLine("250 ok");
				}
			}, out Server);
			// The server is given as host and port joined by a colon.
			Assert.True(CMail.Send("127.0.0.1:" + Port, "Mağaza", "shop@example.com", "customer@example.com", "Fatura", "Merhaba", null, CMailSendMethod.SmtpClient));
			// Waits up to five seconds for the server thread to end, so Received is complete
			// before it is read.
			Server.Join(5000);
			Assert.Contains("RCPT TO:<customer@example.com>", Received.ToString());
			Assert.Contains("Subject: Fatura", Received.ToString());
		}

		[Fact]
		public void Exchange_ReadsTheRatesFromThePageOfTheSettings()
		{
			// One Currency element per currency: a code attribute, a name, and four rates written
			// with '.' decimals. In the second element three of the rates are empty.
			string Page = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Tarih_Date Tarih=\"13.12.2026\">"
				+ "<Currency CurrencyCode=\"USD\"><Isim>ABD DOLARI</Isim><ForexBuying>34.5012</ForexBuying><ForexSelling>34.5634</ForexSelling><BanknoteBuying>34.4770</BanknoteBuying><BanknoteSelling>34.6152</BanknoteSelling></Currency>"
				+ "<Currency CurrencyCode=\"XDR\"><Isim>ÖZEL ÇEKME HAKKI</Isim><ForexBuying>45.1</ForexBuying><ForexSelling></ForexSelling><BanknoteBuying></BanknoteBuying><BanknoteSelling></BanknoteSelling></Currency>"
				+ "</Tarih_Date>";
			Thread Server;
			int Port = StartServer(delegate (StreamReader Reader, StreamWriter Writer)
			{
				// Reads the request line and headers up to the blank line that ends them, and
				// ignores them.
				while (!string.IsNullOrEmpty(Reader.ReadLine())) { }
				byte[] Body = Encoding.UTF8.GetBytes(Page);
				// Content-Length counts the UTF-8 bytes of the page, not its characters, since the
				// Turkish letters take two bytes each.
				Writer.Write("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nContent-Length: " + Body.Length + "\r\nConnection: close\r\n\r\n" + Page);
			}, out Server);
			// The server answers any path, so only the host and port of this URL matter.
			CExchangeInternetSettings Settings = new CExchangeInternetSettings() { URL = "http://127.0.0.1:" + Port + "/kurlar/today.xml" };
			using (DataTable Table = CExchangeInternetUtils.ReadExchanges(Settings))
			{
				Assert.Equal(2, Table.Rows.Count);
				// Each row holds the code, the name and the four rates as decimals, in page order;
				// as the next row shows, empty rates become 0.
				Assert.Equal(new object[] { "USD", "ABD DOLARI", 34.5012m, 34.5634m, 34.4770m, 34.6152m }, Table.Rows[0].ItemArray);
				Assert.Equal(new object[] { "XDR", "ÖZEL ÇEKME HAKKI", 45.1m, 0m, 0m, 0m }, Table.Rows[1].ItemArray);
			}
		}
		#endregion Local servers

		#region Calculator
		/// <summary>
		/// Division by zero is refused and leaves the display as it was.
		/// </summary>
		[Theory]
		[InlineData("12+30\r", "42")]
		[InlineData("200%15\r", "30")]
		[InlineData("2+3*4\r", "20")]
		[InlineData("17/0\r", "17")]
		public void Calculator_ComputesTheKeysTyped(string Keys, string Expected)
		{
			using (CCalculatorForm Form = new CCalculatorForm(new CCalculatorExchangeCollection(), null))
			{
				// Each character is one typed key, and '\r' acts as equals. Operators work left to
				// right without precedence: 2+3*4 gives 5*4 = 20, and 200%15 gives 15 percent of
				// 200, which is 30.
				foreach (char Key in Keys)
					Form.ProcessChar(Key);
				Assert.Equal(Expected, Form.lblValue.Text);
			}
		}
		#endregion Calculator

		#region ClickOnce
		[Fact]
		public void CheckUpdate_FindsNoUpdateWhenNotInstalledByClickOnce()
		{
			bool HasError = false;
			// Outside a ClickOnce install there is nothing to update, so the check reports no
			// update and HasError stays false.
			Assert.False(CClickOnceInstallerHelper.CheckUpdate(ref HasError, true, false, false, null));
			Assert.False(HasError);
		}
		#endregion ClickOnce
	}
}
