/*
 * Holds branch selection, grouping, column, refresh and colour options for the sell status screen.
 * Save writes the whole object to the registry under the fixed key "SellStatusScreenSettings".
 * Load reads that key into a freshly constructed default instance and casts it back.
 */
using System.Drawing;
using Framework.Registry;
using Framework.Utils;

namespace QuickShop
{
	public class CSellStatusScreenSettings
	{
		/// <summary>
		/// Null until assigned; no branches are preset.
		/// </summary>
		public int[] Branches;

		public bool GroupByUser;

		public bool GroupByPayment;

		public bool ShowUserName;

		public bool ShowPaymentType;

		public CListViewPrintInfo PrintInfo;

		public bool AutoRefresh;

		public bool ShowBranchName = true;

		public bool ShowItemName = true;

		public bool ShowSellAmount = true;

		public bool ShowSellTotal = true;

		public bool ShowReturnAmount = true;

		public bool ShowReturnTotal = true;

		public bool ShowNetSellAmount = true;

		public bool ShowNetSellTotal = true;

		public int AutoRefreshWaitTime = 300;

		public CListColor ItemsColor = new CListColor();

		public CListColor SubTotalsColor = new CListColor();

		public CListColor GrandTotalColor = new CListColor();

		public bool ConvertCurrencyPriceToTL = true;

		/// <summary>
		/// Returns a new list colour with a light grey back colour and a bold font on each call.
		/// The nested Font = { Style = ... } initializer sets Style on the Font object that
		/// CListColor already holds rather than replacing that object.
		/// </summary>
		public static CListColor GetDefaultSubTotalsColor()
		{
			return new CListColor
			{
				BackColor = new CColor(Color.LightGray),
				Font = 
				{
					Style = FontStyle.Bold
				}
			};
		}

		/// <summary>
		/// Same pattern as the subtotal style, with white and dark grey colours and a bold font.
		/// </summary>
		public static CListColor GetDefaultGrandTotalColor()
		{
			return new CListColor
			{
				ForeColor = new CColor(Color.White),
				BackColor = new CColor(Color.DarkGray),
				Font = 
				{
					Style = FontStyle.Bold
				}
			};
		}

		/// <summary>
		/// Field initializers run first, and then SetDefaults resets PrintInfo.
		/// </summary>
		public CSellStatusScreenSettings()
		{
			SetDefaults();
		}

		public void SetDefaults()
		{
			PrintInfo.SetDefaults();
		}

		public void Save()
		{
			CRegistryHelper.Serialize("SellStatusScreenSettings", this);
		}

		public static CSellStatusScreenSettings Load()
		{
			object target = new CSellStatusScreenSettings();
			CRegistryHelper.DeSerialize("SellStatusScreenSettings", ref target);
			return (CSellStatusScreenSettings)target;
		}
	}
}
