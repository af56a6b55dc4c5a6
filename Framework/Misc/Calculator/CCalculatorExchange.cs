/*
 * Holds currency codes paired with exchange prices in a list that can also be searched by code;
 * ToString returns the code.
 */
using System.Collections.Generic;
using Framework.Utils;
namespace Framework.Misc.Calculator
{
	public class CCalculatorExchange
	{
		public string CurrrencyCode = "";
		public decimal ExchangePrice;
		public CCalculatorExchange(string CurrrencyCode, decimal ExchangePrice)
		{
			this.CurrrencyCode = CurrrencyCode;
			this.ExchangePrice = ExchangePrice;
		}
        public override string ToString()
        {
            return CurrrencyCode;
        }
	}
	public class CCalculatorExchangeCollection :
				List<CCalculatorExchange>
	{
		public CCalculatorExchangeCollection() : base() { }
		/// <summary>
		/// Scans linearly and returns the first entry that CUtils.InvariantCompare matches, so
		/// later duplicates are never found; returns null when nothing matches.
		/// </summary>
		public CCalculatorExchange this[string CurrrencyCode]
		{
			get
			{
				foreach (CCalculatorExchange item in this)
				{
					if (CUtils.InvariantCompare(item.CurrrencyCode, CurrrencyCode))
						return item;
				}
				return null;
			}
		}
	}
}
