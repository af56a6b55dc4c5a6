/*
 * Distinguishes a cheque from a certificate; the enum's default value is Cheque.
 */
using System.Windows.Forms;
using Framework.Utils;
using Framework.Data;

namespace QuickShop
{
	#region Enumlar

	#region ChequeType
    public enum CChequeType
    {
        Cheque,
        Certificate
    }
	#endregion

	#endregion
}
