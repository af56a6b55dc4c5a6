/*
 * Account kinds, Current or Bank; the enum's default value is Current.
 */
using System.Windows.Forms;
using Framework.Utils;
using Framework.Data;

namespace QuickShop
{
	#region AccountType
	public enum CAccountType
    {
        Current,
        Bank,
    }
	#endregion
}
