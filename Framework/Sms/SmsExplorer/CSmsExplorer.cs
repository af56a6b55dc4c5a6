using System.Windows.Forms;
using Framework.Sms.Common;
using SmsGateway;

namespace Framework.Sms.SmsExplorer
{
	/// <summary>
	/// Sends SMS through the operator's gateway (stubs/SmsGateway stands in for it).
	/// </summary>
	public class CSmsExplorer
	{
		/// <summary>
		/// PhoneNumber may be an entry like "Name &lt;5551234567&gt;". MessageID gets the gateway's
		/// id of the accepted message.
		/// </summary>
		public static bool Send(string UserName, string Company, string Password, string PhoneNumber, string Message, ref string MessageID)
		{
			MessageID = CSmsGateway.Send(UserName, Company, Password, CSmsUtils.GetPhoneNumber(PhoneNumber), Message);
			return true;
		}

		/// <summary>
		/// The SMS window, with PhoneNumbers (entries like "Name &lt;number&gt;", or null) as recipients.
		/// </summary>
		public static void Show(IWin32Window Owner, string[] PhoneNumbers)
		{
			using (CSmsExplorerForm Form = new CSmsExplorerForm(PhoneNumbers))
			{
				Form.ShowDialog(Owner);
			}
		}
	}
}
