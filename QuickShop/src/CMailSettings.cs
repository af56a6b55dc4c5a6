/*
 * Plain container for mail delivery options with no behaviour of its own. Its defaults are empty
 * strings, port 25 and the SmtpClient send method.
 */
using Framework.Net.Mail;

namespace QuickShop
{
	public class CMailSettings
	{
		public string MailServer = "";

		public int Port = 25;

		public string DisplayName = "";

		public string From = "";

		public string To = "";

		public string RetailTo = "";

		public string WSTo = "";

		public CMailSendMethod SendMethod = CMailSendMethod.SmtpClient;

		public string FileControlDirectory = "";
	}
}
