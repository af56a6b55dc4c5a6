using System;
using System.Data;
using System.Globalization;
using System.Net;
using System.Xml;

namespace Framework.Misc.Exchange
{
	public class CExchangeInternetUtils
	{
		/// <summary>
		/// Reads the page at Settings.URL (XML) into a table with the columns CurrencyCode,
		/// CurrencyName, BuyPrice, SellPrice, CashBuyPrice and CashSellPrice, one row for each list
		/// element. A missing or empty price reads as 0; prices are written with '.' decimals.
		/// </summary>
		public static DataTable ReadExchanges(CExchangeInternetSettings Settings)
		{
			XmlDocument Document = new XmlDocument();
			using (WebClient Client = new WebClient())
			using (System.IO.Stream Stream = Client.OpenRead(Settings.URL))
			{
				Document.Load(Stream);
			}
			DataTable Table = new DataTable("Exchanges");
			Table.Columns.Add("CurrencyCode", typeof(string));
			Table.Columns.Add("CurrencyName", typeof(string));
			foreach (string ColumnName in new string[] { "BuyPrice", "SellPrice", "CashBuyPrice", "CashSellPrice" })
				Table.Columns.Add(ColumnName, typeof(decimal));
			foreach (XmlElement Element in Document.GetElementsByTagName(Settings.List_FieldName))
			{
				if (Settings.CurrencyCount > 0 && Table.Rows.Count == Settings.CurrencyCount)
					break;
				Table.Rows.Add(GetValue(Element, Settings.CurrencyCode_FieldName), GetValue(Element, Settings.CurrencyName_FieldName),
					GetPrice(Element, Settings.BuyPrice_FieldName), GetPrice(Element, Settings.SellPrice_FieldName),
					GetPrice(Element, Settings.CashBuyPrice_FieldName), GetPrice(Element, Settings.CashSellPrice_FieldName));
			}
			return Table;
		}

		/// <summary>
		/// The attribute of that name, else the text of the child element of that name.
		/// </summary>
		private static string GetValue(XmlElement Element, string FieldName)
		{
			if (Element.HasAttribute(FieldName))
				return Element.GetAttribute(FieldName).Trim();
			XmlElement Child = Element[FieldName];
			return (Child == null) ? "" : Child.InnerText.Trim();
		}

		private static decimal GetPrice(XmlElement Element, string FieldName)
		{
			string Value = GetValue(Element, FieldName);
			return (Value.Length == 0) ? 0 : decimal.Parse(Value, NumberStyles.Number, CultureInfo.InvariantCulture);
		}
	}
}
