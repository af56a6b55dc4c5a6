/*
 * Keeps the tool list as one XML string in the product's registry key and reads it back. A missing
 * key or value gives an empty list.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Framework.Misc.ExternalTool
{
	/// <summary>
	/// The external tools, kept as XML in the registry value ExternalToolSettings under
	/// HKEY_CURRENT_USER\Software\&lt;product&gt;.
	/// </summary>
	public class CExternalToolSettings
	{
		public List<CExternalToolInfo> Tools = new List<CExternalToolInfo>();

		public void Save()
		{
			using (StringWriter Writer = new StringWriter())
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
			{
				// XmlSerializer writes the public Tools list, and each CExternalToolInfo's public
				// fields become child elements.
				new XmlSerializer(typeof(CExternalToolSettings)).Serialize(Writer, this);
				Key.SetValue("ExternalToolSettings", Writer.ToString());
			}
		}

		public static CExternalToolSettings Load()
		{
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\" + Application.ProductName))
			{
				// The `as string` cast gives null for a value of another type, which is then
				// handled like a missing value.
				string Xml = (Key == null) ? null : Key.GetValue("ExternalToolSettings") as string;
				if (string.IsNullOrEmpty(Xml))
					return new CExternalToolSettings();
				// Malformed XML makes Deserialize throw InvalidOperationException, which is not
				// caught here.
				using (StringReader Reader = new StringReader(Xml))
					return (CExternalToolSettings)new XmlSerializer(typeof(CExternalToolSettings)).Deserialize(Reader);
			}
		}
	}
}
