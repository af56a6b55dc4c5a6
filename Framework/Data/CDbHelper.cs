#region Using Directives

using System;

#endregion

namespace Framework.Data
{
	public class CDbHelper
	{
		#region Constants

		private static readonly string[] MSJetProviderNames = { "Microsoft.Jet.OLEDB.4.0", "Microsoft.ACE.OLEDB.12.0" };

		#endregion

		#region Functions

		/// <summary>
		/// Jet 4.0 exists only for 32-bit processes; a 64-bit process needs the Office engine.
		/// </summary>
		public static CMSJetProvider GetRequiredMSJetProvider()
		{
			return Environment.Is64BitProcess ? CMSJetProvider.Office : CMSJetProvider.Jet40;
		}

		/// <summary>
		/// Örnek; GetMSAccessConnectionString(CMSJetProvider.Jet40, "{0}", null, "pwd") gives
		/// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password=pwd".
		/// An empty UserID or Password leaves its key out.
		/// </summary>
		public static string GetMSAccessConnectionString(CMSJetProvider Provider, string DataSource, string UserID, string Password)
		{
			string Result = "Provider=" + MSJetProviderNames[(int)Provider] + ";Data Source=" + DataSource;
			if (!String.IsNullOrEmpty(UserID))
			{
				Result += ";User ID=" + UserID;
			}
			if (!String.IsNullOrEmpty(Password))
			{
				Result += ";Jet OLEDB:Database Password=" + Password;
			}
			return Result;
		}

		#endregion
	}
}
