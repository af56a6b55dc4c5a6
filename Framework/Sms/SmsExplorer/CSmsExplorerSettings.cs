/*
 * Keeps the SMS account as a single XML string in the registry. Save serializes the whole object
 * and writes it, creating the key if needed. Load reads it back, or returns an object with empty
 * fields when there is nothing stored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Framework.Sms.SmsExplorer
{
	/// <summary>
	/// The SMS gateway account, kept as XML in the registry value SmsExplorerSettings under
	/// HKEY_CURRENT_USER\Software\&lt;product&gt;.
	/// </summary>
	public class CSmsExplorerSettings
	{
		/// <summary>
		/// Empty defaults, so Load's fallback gives the form empty boxes.
		/// </summary>
		public string UserName = "";
		public string Company = "";
		public string Password = "";

		public void Save()
		{
			using (StringWriter Writer = new StringWriter())
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
			{
				new XmlSerializer(typeof(CSmsExplorerSettings)).Serialize(Writer, this);
				Key.SetValue("SmsExplorerSettings", Writer.ToString());
			}
		}

		public static CSmsExplorerSettings Load()
		{
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\" + Application.ProductName))
			{
				string Xml = (Key == null) ? null : Key.GetValue("SmsExplorerSettings") as string;
				// A missing key, missing value, empty string or non-string value all fall back to
				// defaults, since as string yields null for other types.
				if (string.IsNullOrEmpty(Xml))
					return new CSmsExplorerSettings();
				// Deserialize throws on XML it cannot read, and Load lets that reach the caller.
				using (StringReader Reader = new StringReader(Xml))
					return (CSmsExplorerSettings)new XmlSerializer(typeof(CSmsExplorerSettings)).Deserialize(Reader);
			}
		}
	}
}
