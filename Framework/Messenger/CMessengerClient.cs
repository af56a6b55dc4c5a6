using System;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace Framework.Messenger
{
	/// <summary>
	/// Client of the maker's messaging server. It connects only to the server its settings name
	/// (registry HKEY_CURRENT_USER\Software\&lt;application&gt;\Messenger, values Server and Port);
	/// with none, or when the server can't be reached, it stays disconnected. Connecting and reading
	/// run on background threads, so the program is never held up.
	/// </summary>
	public class CMessengerClient
	{
		public CMessengerUserManager UserManager = new CMessengerUserManager();
		public string Server = "";
		public int Port;

		private int ProjectID;
		private int ClientType;
		private string ApplicationName;
		private Func<Rectangle[]> GetScreenBounds;
		private CCommandRequestEventHandler CommandRequest;
		private TcpClient Client;
		private StreamWriter Writer;

		public bool Connected
		{
			get { return Writer != null; }
		}

		#region CreateDefault
		public static CMessengerClient CreateDefault(int ProjectID, int ClientType, string ApplicationName, Func<Rectangle[]> GetScreenBounds, CCommandRequestEventHandler CommandRequest)
		{
			CMessengerClient Result = new CMessengerClient();
			Result.ProjectID = ProjectID;
			Result.ClientType = ClientType;
			Result.ApplicationName = ApplicationName;
			Result.GetScreenBounds = GetScreenBounds;
			Result.CommandRequest = CommandRequest;
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\" + ApplicationName + @"\Messenger"))
			{
				if (Key != null)
				{
					Result.Server = Convert.ToString(Key.GetValue("Server", ""));
					Result.Port = Convert.ToInt32(Key.GetValue("Port", 0));
				}
			}
			Result.ReAuthenticateOrReConnect();
			return Result;
		}
		#endregion CreateDefault

		#region ReAuthenticateOrReConnect
		/// <summary>
		/// Connected: sends the user's identity again. Otherwise starts connecting in the
		/// background, when the settings name a server.
		/// </summary>
		public void ReAuthenticateOrReConnect()
		{
			if (Connected)
			{
				Authenticate();
				return;
			}
			if (string.IsNullOrEmpty(Server) || Port <= 0)
				return;
			new Thread(new ThreadStart(Run)) { IsBackground = true }.Start();
		}

		/// <summary>
		/// Connects, sends the identity, then takes each line from the server as one command
		/// request until the server closes the connection.
		/// </summary>
		private void Run()
		{
			TcpClient Connection = new TcpClient();
			try
			{
				Connection.Connect(Server, Port);
				Client = Connection;
				NetworkStream Stream = Connection.GetStream();
				Writer = new StreamWriter(Stream, Encoding.UTF8) { AutoFlush = true };
				Authenticate();
				StreamReader Reader = new StreamReader(Stream, Encoding.UTF8);
				string Line;
				while ((Line = Reader.ReadLine()) != null)
					if (CommandRequest != null && Line.Length > 0)
						CommandRequest(this, new CCommandRequest(Line));
			}
			catch (System.Exception)
			{
			}
			Disconnect(Connection);
		}

		private void Authenticate()
		{
			CMessengerUser User = UserManager.User;
			StringBuilder Screens = new StringBuilder();
			foreach (Rectangle Bounds in (GetScreenBounds != null ? GetScreenBounds() : new Rectangle[0]))
				Screens.Append(";" + Bounds.X + "," + Bounds.Y + "," + Bounds.Width + "," + Bounds.Height);
			try
			{
				Writer.WriteLine("AUTH\t" + ProjectID + "\t" + ClientType + "\t" + ApplicationName + "\t" + User.SerialID + "\t" + User.Name + "\t" + User.Hidden + "\t" + Screens.ToString().TrimStart(';'));
			}
			catch (System.Exception)
			{
				Disconnect(Client);
			}
		}

		private void Disconnect(TcpClient Connection)
		{
			Writer = null;
			if (Connection != null)
				Connection.Close();
		}
		#endregion ReAuthenticateOrReConnect
	}
}
