using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace Framework.Misc.Exchange
{
	/// <summary>
	/// Where the currency rates are read from and the names of their fields on that page: List is
	/// the element of one currency, the others its attributes or child elements. The defaults read
	/// the Central Bank of Turkey's daily page. Kept as XML in the registry value
	/// ExchangeInternetSettings under HKEY_CURRENT_USER\Software\&lt;product&gt;.
	/// </summary>
	public class CExchangeInternetSettings
	{
		public string URL = "https://www.tcmb.gov.tr/kurlar/today.xml";
		public string HistoricURL = "https://www.tcmb.gov.tr/kurlar/{0:yyyyMM}/{0:ddMMyyyy}.xml";
		/// <summary>
		/// How many currencies of the list are read; 0 reads all.
		/// </summary>
		public int CurrencyCount = 0;
		public string List_FieldName = "Currency";
		public string Date_FieldName = "Tarih";
		public string CurrencyName_FieldName = "Isim";
		public string CurrencyCode_FieldName = "CurrencyCode";
		public string BuyPrice_FieldName = "ForexBuying";
		public string SellPrice_FieldName = "ForexSelling";
		public string CashBuyPrice_FieldName = "BanknoteBuying";
		public string CashSellPrice_FieldName = "BanknoteSelling";

		public void Save()
		{
			using (StringWriter Writer = new StringWriter())
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\" + Application.ProductName))
			{
				new XmlSerializer(typeof(CExchangeInternetSettings)).Serialize(Writer, this);
				Key.SetValue("ExchangeInternetSettings", Writer.ToString());
			}
		}

		public static CExchangeInternetSettings Load()
		{
			using (RegistryKey Key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\" + Application.ProductName))
			{
				string Xml = (Key == null) ? null : Key.GetValue("ExchangeInternetSettings") as string;
				if (string.IsNullOrEmpty(Xml))
					return new CExchangeInternetSettings();
				using (StringReader Reader = new StringReader(Xml))
					return (CExchangeInternetSettings)new XmlSerializer(typeof(CExchangeInternetSettings)).Deserialize(Reader);
			}
		}
	}
}
