// Stand-in for the SMS operator's gateway, the web service that CSmsExplorer hands its messages to
// (an outside host, not to be had here). It accepts each message the way the gateway does, with
// the account's user name, company and password, and keeps it as a text file in its outbox
// (%APPDATA%\SmsGateway\Outbox\<message id>.txt); the returned message id names that file.
using System;
using System.IO;

namespace SmsGateway
{
	public class CSmsGateway
	{
		public static string OutboxDirectory = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SmsGateway"), "Outbox");

		/// <summary>
		/// Accepts one message and returns its id. The gateway refuses a message without an
		/// account, a number or a text.
		/// </summary>
		public static string Send(string UserName, string Company, string Password, string PhoneNumber, string Message)
		{
			if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(PhoneNumber) || string.IsNullOrEmpty(Message))
				throw new ArgumentException("SMS gateway: user name, phone number and message are required.");
			string MessageID = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Directory.CreateDirectory(OutboxDirectory);
			File.WriteAllText(Path.Combine(OutboxDirectory, MessageID + ".txt"), "User: " + UserName + Environment.NewLine + "Company: " + Company + Environment.NewLine + "To: " + PhoneNumber + Environment.NewLine + Environment.NewLine + Message);
			return MessageID;
		}
	}
}
