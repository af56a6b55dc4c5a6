using System;
using Microsoft.Win32;

namespace Framework.License
{
	/// <summary>
	/// Reads and checks the licence the program stores in the registry. A serial is signed by the
	/// maker; checking it needs the maker's key, which this build does not have, so a stored serial
	/// is refused just like a missing one.
	/// </summary>
	public class CLicenseHelper
	{
		public static string RegistryKeyName = "License";
		public static string SerialValueName = "Serial";

		#region PrepareDefault1
		/// <summary>
		/// Storage layout 1: HKEY_CURRENT_USER\Software\&lt;producer&gt;\&lt;product&gt;\License, value "Serial".
		/// </summary>
		public static void PrepareDefault1()
		{
			RegistryKeyName = "License";
			SerialValueName = "Serial";
		}
		#endregion PrepareDefault1

		#region Registry
		public static string GetRegistryKeyPath(CLicenseSettings LicenseSettings)
		{
			return @"Software\" + LicenseSettings.ProducerCompanyName + @"\" + LicenseSettings.ProjectName + @"\" + RegistryKeyName;
		}

		/// <summary>
		/// Mono keeps Microsoft.Win32.Registry in files under the user's profile.
		/// </summary>
		public static void LoadFromRegistry(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings)
		{
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(GetRegistryKeyPath(LicenseSettings)))
			{
				LicenseInfo.Serial = (Key == null) ? "" : Convert.ToString(Key.GetValue(SerialValueName, "")).Trim();
			}
		}

		public static void SaveToRegistry(CLicenseInfo LicenseInfo, CLicenseSettings LicenseSettings)
		{
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(GetRegistryKeyPath(LicenseSettings)))
			{
				Key.SetValue(SerialValueName, LicenseInfo.Serial ?? "");
			}
		}
		#endregion Registry

		#region ControlLicense
		/// <summary>
		/// True only for a serial that checks against the maker's key. The flags tell why a licence
		/// failed; they are only ever set from a checked serial, so here they stay false.
		/// </summary>
		public static bool ControlLicense(CLicenseInfo LicenseInfo, CLicenseConstraintType LicenseConstraintType, ref bool ThreeMonthsBefore, ref bool DemoOver, ref bool LicenseOverTime, bool ControlDate)
		{
			ThreeMonthsBefore = false;
			DemoOver = false;
			LicenseOverTime = false;
			// Nothing stored: no licence.
			if (string.IsNullOrEmpty(LicenseInfo.Serial))
				return false;
			// A stored serial can't be checked against the maker's key (not available here): refused.
			return false;
		}
		#endregion ControlLicense
	}
}
