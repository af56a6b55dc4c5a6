using System;
using System.Diagnostics;
using System.Net.Mail;
using Framework.Exception;
using Framework.Utils;

namespace Framework.Net.Mail
{
	/// <summary>
	/// Sends mail through System.Net.Mail or the user's mail program. Failures go to Error (when
	/// set) and the send returns false.
	/// </summary>
	public class CMail
	{
		public static CExceptionEventHandler Error;

		/// <summary>
		/// Texts of CMailSendMethod, in its order.
		/// </summary>
		public static string[] MailSendMethods = new string[] { "SMTP Sunucusu", "Varsayılan E-Posta Programı" };

		#region IsValidEMailAddress
		public static bool IsValidEMailAddress(string Address)
		{
			try
			{
				return new MailAddress(Address).Address == Address.Trim();
			}
			catch (FormatException)
			{
				return false;
			}
			catch (ArgumentException)
			{
				return false;
			}
		}
		#endregion IsValidEMailAddress

		#region MailToSendMail
		/// <summary>
		/// Opens the user's mail program with a new message.
		/// </summary>
		public static bool MailToSendMail(string To, string Subject = null, string Body = null, string Cc = null)
		{
			string Url = "mailto:" + Uri.EscapeUriString(To ?? "") + "?subject=" + Uri.EscapeDataString(Subject ?? "") + "&body=" + Uri.EscapeDataString(Body ?? "");
			if (!string.IsNullOrEmpty(Cc))
				Url += "&cc=" + Uri.EscapeDataString(Cc);
			try
			{
				CUtils.StartProcess(Url);
				return true;
			}
			catch (System.Exception Ex)
			{
				OnError(Ex);
				return false;
			}
		}
		#endregion MailToSendMail

		#region Send
		/// <summary>
		/// MailServer is "host" or "host:port" (port 25 when none is given). To may list several
		/// addresses separated by ';' or ','.
		/// </summary>
		public static bool Send(string MailServer, string DisplayName, string From, string To, string Subject, string Body, string[] Attachments, CMailSendMethod MailSendMethod)
		{
			if (MailSendMethod == CMailSendMethod.MailTo)
				return MailToSendMail(To, Subject, Body);
			try
			{
				string Host = MailServer.Trim();
				int Port = 25;
				int Index = Host.LastIndexOf(':');
				if (Index != -1)
				{
					Port = int.Parse(Host.Substring(Index + 1));
					Host = Host.Substring(0, Index);
				}
				using (MailMessage Message = new MailMessage())
				using (SmtpClient Client = new SmtpClient(Host, Port))
				{
					Message.From = new MailAddress(From, DisplayName);
					foreach (string Address in To.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
						Message.To.Add(Address.Trim());
					Message.Subject = Subject;
					Message.Body = Body;
					if (Attachments != null)
						foreach (string FileName in Attachments)
							Message.Attachments.Add(new Attachment(FileName));
					Client.Send(Message);
				}
				return true;
			}
			catch (System.Exception Ex)
			{
				OnError(Ex);
				return false;
			}
		}
		#endregion Send

		private static void OnError(System.Exception Ex)
		{
			if (Error != null)
				Error(null, new CExceptionEventArgs(Ex));
		}
	}
}
