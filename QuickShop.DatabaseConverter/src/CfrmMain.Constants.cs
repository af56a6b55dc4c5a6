/*
 * Static settings shared by the main form's partial class: two column sizes, the database file
 * extension, and connection-string fragments for sharing mode and password.
 */
namespace QuickShop.DatabaseConverter
{
    using System.Windows.Forms;
    using Framework.Data.Adox;
    using Framework.Data.Jro;
    using Framework;
    using Framework.Data;
    using Framework.IO;
    using Framework.Utils;

    public partial class CfrmMain : Form
    {
        private static int BarcodeColumnSize = 25;
        private static int MessageColumnSize = 100;
        // ReSharper disable InconsistentNaming
        private static string DatabaseFileNameExt = ".mdb";
        /// <summary>
        /// This Mode value sets both deny flags, so other processes can neither read nor write the
        /// open database.
        /// </summary>
        private static string DatabaseRights = ";Mode=Share Deny Read|Share Deny Write";
        private static string DatabasePassword = "<DatabasePassword>";
        // ReSharper restore InconsistentNaming
    }
}
