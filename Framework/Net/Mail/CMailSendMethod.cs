namespace Framework.Net.Mail
{
	/// <summary>
	/// SmtpClient: sent through the SMTP server the settings name. MailTo: handed to the user's
	/// mail program as a mailto: link. The values index CMail.MailSendMethods.
	/// </summary>
	public enum CMailSendMethod
	{
		SmtpClient = 0,
		MailTo = 1
	}
}
