using System;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Framework.Win32.Security
{
	/// <summary>
	/// File permissions through managed APIs: access rules on Windows, the file mode elsewhere.
	/// </summary>
	public static class CWin32SecurityHelper
	{
		/// <summary>
		/// Gives everyone (or AccountName when given, on Windows) full access to the file, so a
		/// database written by one user can be used by the others. False when that fails.
		/// </summary>
		public static bool TryToAllowEveryoneAccessToFile(string FileName, string AccountName)
		{
			try
			{
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				{
					IdentityReference Identity = string.IsNullOrEmpty(AccountName) ? (IdentityReference)new SecurityIdentifier(WellKnownSidType.WorldSid, null) : new NTAccount(AccountName);
					FileSecurity Security = File.GetAccessControl(FileName);
					Security.AddAccessRule(new FileSystemAccessRule(Identity, FileSystemRights.FullControl, AccessControlType.Allow));
					File.SetAccessControl(FileName, Security);
					return true;
				}
				// Read and write for owner, group and others.
				using (Process Process = Process.Start(new ProcessStartInfo("chmod", "a+rw \"" + Path.GetFullPath(FileName) + "\"") { UseShellExecute = false, CreateNoWindow = true }))
				{
					Process.WaitForExit();
					return Process.ExitCode == 0;
				}
			}
			catch (System.Exception)
			{
				return false;
			}
		}
	}
}
