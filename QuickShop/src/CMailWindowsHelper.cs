/*
 * Reports mail errors in a message box over the main form and opens a send-mail dialog, returning
 * true only when it ends with OK. CMail errors are routed here by the static constructor, so this
 * takes effect only once this class is first touched.
 */
using System;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;
using Framework.Net.Mail;
using Framework.Exception;

namespace QuickShop
{
	public static class CMailWindowsHelper
	{
		static CMailWindowsHelper()
		{
			CMail.Error = new CExceptionEventHandler(OnError);
		}

		public static void OnError(object sender, CExceptionEventArgs e)
		{
			MessageBox.Show(CWindowsHelper.MainForm, e.Exception.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static bool ShowSendMail(string MailServer, string DisplayName, string From, string To, string Subject, string Body, string[] Attachments, CMailSendMethod MailSendMethod, bool SendAndClose)
		{
			using (CSendMailForm f = new CSendMailForm(MailServer, DisplayName, From, To, Subject, Body, Attachments, MailSendMethod, SendAndClose))
			{
				// When the form already reports Shown after construction, its existing
				// DialogResult is used instead of opening it again; the using block disposes it
				// either way.
				if (f.Shown)
				{
					return (f.DialogResult == DialogResult.OK);
				}
				else
				{
					return (f.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK);
				}
			}
		}
	}
}
