using System.Windows.Forms;

namespace Framework.License.Windows
{
	/// <summary>
	/// The licence checks with their messages and the licence dialog. Every check goes through
	/// CLicenseHelper.ControlLicense, so without a serial that checks against the maker's key each
	/// one refuses.
	/// </summary>
	public class CLicenseWindowsHelper
	{
		#region Messages
		public static void ShowDemoOverMessage()
		{
			MessageBox.Show("Deneme süreniz sona erdi. Programı kullanmaya devam etmek için lisans almanız gerekiyor.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public static void ShowUnLicensedMessage()
		{
			MessageBox.Show("Geçerli bir lisans bulunamadı. Program lisanssız çalışıyor; Lisans İşlemleri'nden seri numaranızı girebilirsiniz.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		#endregion Messages

		#region Show
		/// <summary>
		/// The licence dialog; true when the user stored a serial with OK.
		/// </summary>
		public static bool Show(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings, IWin32Window Owner)
		{
			using (CLicenseForm Form = new CLicenseForm(LicenseInfo, LicenseSettings))
			{
				return Form.ShowDialog(Owner) == DialogResult.OK;
			}
		}
		#endregion Show

		#region ControlLicense
		public static bool ControlLicense(CLicenseInfo LicenseInfo, CLicenseConstraintType LicenseConstraintType, bool ShowMessage, bool ControlDate)
		{
			bool ThreeMonthsBefore = false, DemoOver = false, LicenseOverTime = false;
			bool Result = CLicenseHelper.ControlLicense(LicenseInfo, LicenseConstraintType, ref ThreeMonthsBefore, ref DemoOver, ref LicenseOverTime, ControlDate);
			if (!Result && ShowMessage)
			{
				if (DemoOver)
					ShowDemoOverMessage();
				else
					ShowUnLicensedMessage();
			}
			return Result;
		}

		/// <summary>
		/// Without a licence and with ShowForm, the dialog lets the user enter a serial, which is
		/// then checked again.
		/// </summary>
		public static bool ControlLicenseAndShow(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings, bool ShowForm, IWin32Window Owner, bool Licensed)
		{
			if (!Licensed && ShowForm && Show(LicenseInfo, LicenseSettings, Owner))
				Licensed = ControlLicense(LicenseInfo, LicenseSettings.LicenseConstraintType, false, true);
			return Licensed;
		}

		/// <summary>
		/// Reads the serial from the registry and checks it; see ControlLicenseAndShow.
		/// </summary>
		public static bool ControlRegistryAndShow(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings, bool ShowForm, IWin32Window Owner, bool ShowMessage, bool ControlDate)
		{
			CLicenseHelper.LoadFromRegistry(LicenseInfo, LicenseSettings);
			bool Licensed = ControlLicense(LicenseInfo, LicenseSettings.LicenseConstraintType, ShowMessage, ControlDate);
			return ControlLicenseAndShow(LicenseInfo, LicenseSettings, ShowForm, Owner, Licensed);
		}

		public static bool UpdateLicense(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings, bool ShowForm, bool ShowMessage)
		{
			return ControlRegistryAndShow(LicenseInfo, LicenseSettings, ShowForm, null, ShowMessage, true);
		}
		#endregion ControlLicense

		#region CheckRight
		/// <summary>
		/// A right is granted only by a checked serial that lists it.
		/// </summary>
		public static bool CheckRight(CLicenseInfo LicenseInfo, byte Right, bool ShowMessage)
		{
			bool Result = System.Array.IndexOf(LicenseInfo.SerialInfo.Rights, Right) != -1;
			if (!Result && ShowMessage)
				MessageBox.Show("Lisansınız bu işlem için yetki vermiyor.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return Result;
		}
		#endregion CheckRight
	}
}
