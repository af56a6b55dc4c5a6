// Stands in for Download.exe, the CAS tool that sends a PLU file to a CL5000 scale over the network
// (CfrmCAS starts it as Download.exe /v:0 /M:<model> /C:E /I:<ip> /D:10 /P:<port> /F:"<PLU file>"
// from Scale\CAS); the tool is not to be had here. It connects over TCP to the scale at /I and /P
// and sends the file's records, each as it stands in the file with its "\r\r\n" end. /v, /M, /C
// and /D are taken and not used. When no scale answers at that address, or the file can't be read,
// it ends with exit code 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace CAS
{
	public static class CDownload
	{
		public static int Main(string[] Args)
		{
			Dictionary<string, string> Switches = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach (string Arg in Args)
			{
				int Index = Arg.IndexOf(':');
				if (Arg.StartsWith("/") && Index > 1)
					Switches[Arg.Substring(1, Index - 1)] = Arg.Substring(Index + 1).Trim('"');
			}
			int Port;
			if (!Switches.ContainsKey("I") || !Switches.ContainsKey("F") || !Switches.ContainsKey("P") || !int.TryParse(Switches["P"], out Port))
			{
				Console.Error.WriteLine("Download /I:<scale address> /P:<port> /F:\"<PLU file>\" [/v:0 /M:<model> /C:E /D:10]");
				return 1;
			}
			try
			{
				string Text = Encoding.ASCII.GetString(File.ReadAllBytes(Switches["F"].Replace('\\', Path.DirectorySeparatorChar)));
				string[] Records = Text.Split(new string[] { "\r\r\n" }, StringSplitOptions.RemoveEmptyEntries);
				using (TcpClient Client = new TcpClient())
				{
					Client.Connect(Switches["I"], Port);
					NetworkStream Stream = Client.GetStream();
					foreach (string Record in Records)
					{
						byte[] Data = Encoding.ASCII.GetBytes(Record + "\r\r\n");
						Stream.Write(Data, 0, Data.Length);
					}
				}
				Console.WriteLine(Records.Length.ToString() + " PLU records sent to " + Switches["I"] + ":" + Port.ToString() + ".");
				return 0;
			}
			catch (Exception Exception)
			{
				Console.Error.WriteLine(Exception.Message);
				return 1;
			}
		}
	}
}
