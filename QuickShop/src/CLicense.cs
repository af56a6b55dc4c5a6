/*
 * Keeps the program's license state in static fields and fills the license settings once, in the
 * static constructor. The same LicenseInfo and LicenseSettings objects are passed to every license
 * helper call, so loading, right checks and updates all work on one shared record.
 */
using System.Windows.Forms;

using Framework.License;
using Framework.License.Windows;
using Framework.Utils;

namespace QuickShop
{
    public class CLicense
    {
        public static CLicenseInfo LicenseInfo = new CLicenseInfo();
        public static CLicenseSettings LicenseSettings = new CLicenseSettings();
        public static bool Licensed = false;

        //Block: constructor
        static CLicense()
        {
            CLicenseHelper.PrepareDefault1();
            LicenseInfo.SerialInfo.ProjectID = 10;
            LicenseSettings.ProducerCompanyName = "Sample Software Ltd.";
            // The project name and version come from the running application; the producer and
            // contact details are fixed here.
            LicenseSettings.ProjectName = Application.ProductName;
            LicenseSettings.ProjectVersion = new CVersion(Application.ProductVersion);
            LicenseSettings.WebAddress = "https://license.vendor.example";
            LicenseSettings.EMail = "info@vendor.example";
            LicenseSettings.Phone = "+90 000 000 00 00";
        }

        //Block: public
        public static bool LoadAndControlLicense()
        {
            return CLicenseWindowsHelper.ControlRegistryAndShow(LicenseInfo, LicenseSettings, true, null, true, true);
        }

        //Block: public
        public static bool CheckRight(CLicenseRight LicenseRight, bool ShowMessage)
        {
            // The right is passed on as its byte value.
            return CLicenseWindowsHelper.CheckRight(LicenseInfo, (byte)LicenseRight, ShowMessage);
        }

        //Block: public
        public static bool UpdateLicense()
        {
            return CLicenseWindowsHelper.UpdateLicense(LicenseInfo, LicenseSettings, false, true);
        }
    }
}
