using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Framework.Misc.InternetSettings
{
	/// <summary>
	/// How the program reaches the internet: directly, or through the proxy given here. Kept as
	/// XML in the registry value InternetSettings under HKEY_CURRENT_USER\Software\&lt;product&gt;.
	/// </summary>
	public class CInternetSettings
	{
		public bool UseProxy;
		public string ProxyAddress = "";
		public int ProxyPort = 8080;
		public bool BypassProxyOnLocal = true;
		public string ProxyUserName = "";
		public string ProxyPassword = "";

		/// <summary>
		/// The proxy to use, or null to connect directly.
		/// </summary>
		public IWebProxy GetWebProxy()
		{
			if (!UseProxy || string.IsNullOrEmpty(ProxyAddress))
				return null;
			WebProxy Proxy = new WebProxy(ProxyAddress, ProxyPort);
			Proxy.BypassProxyOnLocal = BypassProxyOnLocal;
			if (!string.IsNullOrEmpty(ProxyUserName))
				Proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword);
			return Proxy;
		}

		public void Save()
		{
			using (StringWriter Writer = new StringWriter())
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
			{
				new XmlSerializer(typeof(CInternetSettings)).Serialize(Writer, this);
				Key.SetValue("InternetSettings", Writer.ToString());
			}
		}

		public static CInternetSettings Load()
		{
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\" + Application.ProductName))
			{
				string Xml = (Key == null) ? null : Key.GetValue("InternetSettings") as string;
				if (string.IsNullOrEmpty(Xml))
					return new CInternetSettings();
				using (StringReader Reader = new StringReader(Xml))
					return (CInternetSettings)new XmlSerializer(typeof(CInternetSettings)).Deserialize(Reader);
			}
		}
	}
}
