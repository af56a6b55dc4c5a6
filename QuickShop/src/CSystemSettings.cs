/*
 * Holds shop-wide system options such as number formats, barcode rules, backup settings, property
 * captions and data passwords, stored as the System settings row of the main connection. Load pads
 * or trims the caption arrays to fixed lengths. When auto backup is on, Load also raises
 * non-positive backup values to 1. Load can push formats and captions into global converters and
 * table metadata through SetSettings, and it always forces DepotModuleActive to true.
 */
using System.Data.OleDb;
using Framework.Utils;

namespace QuickShop
{
	public class CSystemSettings : CSettings
	{
		/// <summary>
		/// These lengths match the array initializers below and the counts Load passes to
		/// ControlPropertyCaptions.
		/// </summary>
		public const int StockCard_PropertyCaptionCount = 10;

		public const int Current_PropertyCaptionCount = 5;

		public const int Personnel_PropertyCaptionCount = 5;

		public CPrizeGiveType PrizeGiveType;

		public CBlackListControlType BlackListControlType;

		public bool DocumentNoMustBeUnique;

		public bool BranchBasedUserRights = false;

		/// <summary>
		/// SetSettings builds CConverter.CurrencyFormat from this count and ForeignCurrencyFormat
		/// from the count below.
		/// </summary>
		public byte DecimalDigitCount = 2;

		public byte CurrencyDecimalDigitCount = 4;

		public bool ControlPackageAmount = false;

		public double ReportCurrencyPriceUSD;

		public double ReportCurrencyPriceEURO;

		public string ExtraInfoCaption = "Ek Bilgi";

		public bool BarcodeMustBeNumeric = true;

		public bool DepotModuleActive = true;

		public bool SubBarcodeActive = true;

		public string LogoFileName = "";

		public string BarcodeStartCode = "";

		public string OtherBarcodeStartCode = "";

		public string[] SpecialCodePrefix = new string[9] { "TM", "DM", "SK", "HM", "YM", "MM", "TK", "HZ", "KR" };

		public CPriceRoundInfoList PriceRoundInfos = new CPriceRoundInfoList();

		public CPaymentDiscountInfoList PaymentDiscountInfos = new CPaymentDiscountInfoList();

		public bool AutoBackupPeriods = false;

		public bool AutoBackup = true;

		public int AutoBackupDayInterval = 1;

		public int MaxAutoBackupCount = 40;

		public bool CompressAutoBackupFiles = false;

		public string[] StockCard_PropertyCaptions = new string[10] { "", "", "", "", "", "", "", "", "", "" };

		public string[] Current_PropertyCaptions = new string[5] { "", "", "", "", "" };

		public string[] Personnel_PropertyCaptions = new string[5] { "", "", "", "", "" };

		public bool CommonCurrents = false;

		public bool CommonBankAccounts = false;

		public string DataUserName = "";

		public string DataHidePassword = "";

		public string DataRestorePassword = "";

		public string DataDeletePassword = "";

		/// <summary>
		/// Unlike other settings classes, this one saves through CCommon.GetMainConnection() rather
		/// than CCommon.Connection.
		/// </summary>
		public void Save()
		{
			Save(CSettingType.System, CCommon.GetMainConnection());
		}

		public static CSystemSettings Load(bool SetSettings, OleDbConnection Connection)
		{
			CSystemSettings obj = (CSystemSettings)Load(new CSystemSettings(), CSettingType.System, CCommon.GetMainConnection());
			ControlPropertyCaptions(ref obj.StockCard_PropertyCaptions, 10);
			ControlPropertyCaptions(ref obj.Current_PropertyCaptions, 5);
			ControlPropertyCaptions(ref obj.Personnel_PropertyCaptions, 5);
			// Only when auto backup is on are a zero or negative interval and count raised to 1;
			// otherwise the stored values pass through unchanged.
			if (obj.AutoBackup)
			{
				if (obj.AutoBackupDayInterval <= 0)
				{
					obj.AutoBackupDayInterval = 1;
				}
				if (obj.MaxAutoBackupCount <= 0)
				{
					obj.MaxAutoBackupCount = 1;
				}
			}
			// Passing false loads and normalizes the values without touching the global formats or
			// captions.
			if (SetSettings)
			{
				obj.SetSettings();
			}
			// Assigned after loading, so a stored false never takes effect.
			obj.DepotModuleActive = true;
			return obj;
		}

		public static CSystemSettings Load()
		{
			return Load(SetSettings: true, CCommon.GetMainConnection());
		}

		/// <summary>
		/// Resizes a caption array to Count, keeping the leading entries and padding with empty
		/// strings. For example, an 8-element array with Count 10 gets two empty entries appended,
		/// and a 12-element array is cut to 10. An array that already has the right length is left
		/// as the same object.
		/// </summary>
		public static void ControlPropertyCaptions(ref string[] Captions, int Count)
		{
			if (Captions.Length == Count)
			{
				return;
			}
			string[] array = new string[Count];
			for (int i = 0; i < Count; i++)
			{
				if (i < Captions.Length)
				{
					array[i] = Captions[i];
				}
				else
				{
					array[i] = "";
				}
			}
			Captions = array;
		}

		/// <summary>
		/// Copies settings into global state: currency formats for CConverter, the ExtraInfo
		/// caption for the current language in five receipt tables, and property field captions for
		/// stock cards, currents and personnel. Later changes to these fields do not reach those
		/// globals until this method runs again.
		/// </summary>
		public void SetSettings()
		{
			CConverter.CurrencyFormat = CCommon.GetCurrencyFormat(DecimalDigitCount);
			CConverter.ForeignCurrencyFormat = CCommon.GetCurrencyFormat(CurrencyDecimalDigitCount);
			CTableInfos.SellReceiptsDetail["ExtraInfo"].Text[CCommon.LanguageIndex] = ExtraInfoCaption;
			CTableInfos.BuyReceiptsDetail["ExtraInfo"].Text[CCommon.LanguageIndex] = ExtraInfoCaption;
			CTableInfos.StockReceiptsDetail["ExtraInfo"].Text[CCommon.LanguageIndex] = ExtraInfoCaption;
			CTableInfos.CountReceiptsDetail["ExtraInfo"].Text[CCommon.LanguageIndex] = ExtraInfoCaption;
			CTableInfos.PrizeReceipts["ExtraInfo"].Text[CCommon.LanguageIndex] = ExtraInfoCaption;
			CCommon.SetPropertyFieldsCaption(StockCard_PropertyCaptions, CTableInfos.StockCards);
			CCommon.SetPropertyFieldsCaption(Current_PropertyCaptions, CTableInfos.Currents);
			CCommon.SetPropertyFieldsCaption(Personnel_PropertyCaptions, CTableInfos.Personnels);
		}
	}
}
