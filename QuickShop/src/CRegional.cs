/*
 * Gives CRegional a public parameterless constructor whose body is empty, so it performs no
 * initialization.
 */
using System.Windows.Forms;
using Framework.Exception;
using System.Data.OleDb;

namespace QuickShop
{
    public partial class CRegional
    {
        #region Constructors

        public CRegional()
        {
        }
        #endregion
    }
}
