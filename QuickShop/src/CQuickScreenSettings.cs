/*
 * Holds the display, printing, warning, money-button and colour options for a quick screen, with
 * one stored copy per CQuickScreenType. Load first looks for a per-type file in the application
 * folder. If the file is found, Load deserializes it, writes it to the registry under
 * "<Type>ScreenSettings" and deletes it; otherwise Load reads that registry entry over a default
 * instance. In both cases SetConstraints then clears options that the screen type does not use and
 * resets default depot numbers that are missing from CCommon.dtDepots. Construction always runs
 * SetDefaults first, which resets the print info, clears some print flags and points the sound
 * files at the Sounds folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Framework.Registry;
using Framework.Serialization;
using Framework.Utils;

namespace QuickShop
{
	public class CQuickScreenSettings
	{
		public bool ShowSpecialCode_;

		public bool ShowCurrentCurrencyCode;

		public bool ShowCurrentCurrencyPrice;

		public bool ShowLastRemainder;

		public bool ShowCurrentLimit;

		public bool ShowCurrentRemainingLimit;

		public bool ShowCurrentPoints;

		public bool ShowCurrentPicture;

		public bool ShowCreditCardCommision;

		public bool ShowTicketCommision;

		public bool ShowOnCreditCommision;

		public bool ShowDepotName;

		public bool ShowDocumentType;

		public bool ShowDocumentNo;

		public bool ShowDocumentDateTime;

		public bool ShowDocumentNo2;

		public bool ShowDocumentDateTime2;

		public bool ShowSendDateTime;

		public bool ShowCurrencyCode;

		public bool ShowCurrencyPrice;

		public bool ShowCurrencyTotalPrice;

		public bool ShowTotalPriceWithoutVAT;

		public bool ShowTotalVAT;

		public bool ShowTotalPoints;

		public bool ShowRowDiscount;

		public bool ShowDiscount;

		public bool ShowTotalDiscount_;

		public bool ShowTotalCommision;

		public bool ShowTotalReturnPrice;

		public bool ShowTotalReturnPoints;

		public bool ShowTotalDepositReturnPrice;

		public bool ShowTotalRentPrice;

		public bool ShowTotalRentReturnPrice;

		public bool ShowStockCardPicture;

		public bool ShowNetTotalPrice__;

		public bool ShowSerialNo;

		public bool ShowStockName2;

		public bool ShowExtraInfo;

		public bool ShowSpecialCode;

		public bool ShowTrademarkName;

		public bool ShowGroupName;

		public bool ShowSeasonName;

		public bool ShowSectionName;

		public bool ShowColorName;

		public bool ShowSizeName;

		public bool ShowDepotAmount;

		public bool ShowStockAmount;

		public bool ShowVAT;

		public bool ShowVATPrice;

		public bool ShowTotalVAT__;

		public bool ShowPoints;

		public bool ShowTotalPoints_;

		public bool ShowDiscountPercentages;

		public bool ShowDiscount__;

		public bool ShowTotalDiscount;

		public bool ShowPriceWithoutVAT;

		public bool ShowTotalPriceWithoutVAT_;

		public bool ShowNetPrice;

		public bool ShowNetTotalPrice_;

		public bool ShowNetTLPrice;

		public bool ShowNetTotalTLPrice_;

		public bool ShowPersonnelNo;

		public bool ShowPersonnelName;

		public bool ShowCurrentName;

		public bool ShowTotalPrice;

		public bool ShowRowDiscount_;

		public bool ShowDiscount_;

		public bool ShowTotalCommision_;

		public bool ShowBarcode;

		public bool ShowStockName2_;

		public bool ShowSpecialCode__;

		public bool ShowCurrencyCode_;

		public bool ShowUnitName_;

		public bool ShowColorName_;

		public bool ShowSizeName_;

		public bool ShowPackageAmount_;

		public bool SortByStockName;

		public bool ShowProperty1_;

		public bool ShowProperty2_;

		public bool ShowProperty3_;

		public bool ShowProperty4_;

		public bool ShowProperty5_;

		public bool ShowProperty6_;

		public bool ShowProperty7_;

		public bool ShowProperty8_;

		public bool ShowProperty9_;

		public bool ShowProperty10_;

		/// <summary>
		/// Reset through PrintInfo.SetDefaults() whenever SetDefaults runs, including during
		/// construction.
		/// </summary>
		public CListViewPrintInfo PrintInfo;

		public bool PrintGrouped;

		public bool PrintDepotName;

		public bool PrintReceiptType;

		public bool PrintReceiptNo;

		public bool PrintReceiptDateTime;

		public bool PrintDocumentNo;

		public bool PrintDocumentNo2;

		public bool PrintRentTotalPrice;

		public bool PrintRentReturnTotalPrice;

		public bool PrintJoinedAmountAndBarcode;

		public bool PrintBarcode;

		public bool PrintAmountLikeBarcode;

		public bool WhenCashPaymentShowRemainderForm;

		public bool WhenTicketPaymentShowRemainderForm;

		public bool WarnBeforeEntry;

		public bool WarnBeforeExit;

		public bool WarnBeforeDepositEntry;

		public bool WarnBeforeDepositExit;

		public bool WarnBeforeRentEntry;

		public bool WarnBeforeRentExit;

		public bool WarnBeforeProductionEntry;

		public bool WarnBeforeProductionExit;

		public bool WarnBeforeWaste;

		public bool WarnBeforeDepositWaste;

		public bool WarnBeforeRentWaste;

		public bool WarnBeforeCountMuch;

		public bool WarnBeforeCountLess;

		public bool WarnBeforeDepositCountMuch;

		public bool WarnBeforeDepositCountLess;

		public bool WarnBeforeRentCountMuch;

		public bool WarnBeforeRentCountLess;

		public bool WarnBeforeOpen;

		public bool WarnBeforeDepositOpen;

		public bool WarnBeforeRentOpen;

		public bool WarnBeforeProduce;

		public bool WarnBeforeTransfer;

		public bool WarnBeforeCount;

		public bool WarnBeforeDepositCount;

		public bool WarnBeforeRentCount;

		public bool ShowMarque;

		public bool AutoClearScreen;

		public bool GroupItems;

		public bool PreviewAfterSell;

		public bool PrintAfterSell;

		public bool PrintReceiptAfterSell;

		public bool QuickPrintReceiptAfterSell;

		public bool WarnBeforePrintReceiptIfCurrentNotSelected;

		public bool CreateNewReceiptAfterReadHandTerminal;

		public bool RoundTotalPriceAndSetToDiscountAutomatically;

		public bool BringLastUsedPriceIfCurrentSelected;

		public bool BringLastUsedPriceIfCurrentNotSelected;

		public bool ShowChangeReciptInfoFormBeforeSave;

		public bool ShowChooseDepotFormBeforeSave;

		public bool ShowExplanationFormBeforeSave;

		public bool ShowExplanationFormAfterOrder;

		public bool ShowSerialNoFormAfterChooseStockCard;

		public bool ShowExtraInfoFormAfterChooseStockCard;

		public bool ShowDetailDetailsFormAfterChooseStockCard;

		public bool ShowAdvertisement;

		public bool ShowDirectorText;

		public bool ShowTotalTLPrice;

		/// <summary>
		/// SetConstraints checks this against the DepotNo column of CCommon.dtDepots for every
		/// screen type except Depot, and sets it to 0 when no row matches.
		/// </summary>
		public int DefaultDepotNo;

		/// <summary>
		/// For Depot screens, SetConstraints checks this source depot and the target depot below
		/// instead of DefaultDepotNo.
		/// </summary>
		public int DefaultSourceDepotNo;

		public int DefaultTargetDepotNo;

		public int DefaultCurrencyNo;

		public CPriceType UsedBuyPrice;

		public CAutoDetailShowType AutoDetailShowType;

		public Shortcut ShortcutToRunAfterSell;

		/// <summary>
		/// Options before this point default to false; from here on most options start as true or
		/// take the listed values. SetConstraints later turns many of them off for screens other
		/// than Sell and Buy.
		/// </summary>
		public bool ShowInfos = true;

		public bool ShowSummaryOnSlideForm;

		public bool ShowCurrentNoAndName = true;

		public bool ShowCurrentRemainder = true;

		public bool ShowLastCurrentReceiptType = true;

		public bool ShowLastCurrentReceiptDateTime = true;

		public bool ShowLastCurrentReceiptPrice = true;

		public bool ShowPersonnelNoAndName = true;

		public bool ShowReceiptType = true;

		public bool ShowReceiptNo = true;

		public bool ShowReceiptDateTime_ = true;

		public bool ShowMessage = true;

		public bool ShowVATAllocations = true;

		public bool ShowTotalPrice_ = true;

		public bool ShowTotalVAT_ = true;

		public bool ShowBarcode_ = true;

		public bool ShowStockName = true;

		public bool ShowAmount = true;

		public bool ShowUnitName = true;

		public bool ShowPrice_ = true;

		public bool ShowTotalPrice__ = true;

		public bool ShowOrderList = true;

		public bool ShowReceiptNo_ = true;

		public bool ShowReceiptDateTime = true;

		public bool ShowPersonnelName_ = true;

		public bool ShowUserName_ = true;

		public bool ShowDepotName_ = true;

		public bool ShowCurrencyCode__ = true;

		public bool ShowNetTotalPrice = true;

		public bool ShowMessage_ = true;

		public bool ShowStockCardShortcutList = true;

		public bool ShowStockName_ = true;

		public bool ShowPrice = true;

		public string FixedText = "";

		public bool PrintBarcodeText = true;

		public bool PrintTotalAmount = true;

		public bool PrintTotalPoints = true;

		public bool PrintReturnTotalPrice = true;

		public bool PrintReturnTotalPoints = true;

		public bool PrintDepositReturnTotalPrice = true;

		public bool PrintTotalVAT = true;

		public bool PrintTotalPrice = true;

		public bool PrintRowDiscount = true;

		public bool PrintDiscount = true;

		public bool PrintCommision = true;

		public bool PrintNetTotalPrice = true;

		public bool PrintCurrencyCodePrice = true;

		public bool PrintCurrentCurrencyCodePrice = true;

		public bool PrintCurrencyTotalPrice = true;

		public bool PrintCurrentPicture = true;

		public bool ShowExactTotalButton = true;

		public bool ShowMoneyButtons = true;

		/// <summary>
		/// Amounts for the money buttons, from 0.25 to 100 by default. new decimal(double) converts
		/// these binary-exact values without rounding.
		/// </summary>
		public decimal Money1 = new decimal(0.25);

		public decimal Money2 = new decimal(0.5);

		public decimal Money3 = decimal.One;

		public decimal Money4 = new decimal(5);

		public decimal Money5 = new decimal(10);

		public decimal Money6 = new decimal(20);

		public decimal Money7 = new decimal(50);

		public decimal Money8 = new decimal(100);

		public CQuickScreenWarnType CashWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType CreditCardWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType TicketWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType OnCreditWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType NormalWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType OrderWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType ReturnWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType DepositReturnWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType RentWarnType = CQuickScreenWarnType.Warn;

		public CQuickScreenWarnType RentReturnWarnType = CQuickScreenWarnType.Warn;

		public bool OnErrorMustClickWithMouse = true;

		public bool WarnIfPriceIsZero = true;

		public bool WarnBeforeDelete = true;

		public bool WarnBeforeApplyDiscount = true;

		public bool WarnWithSound = true;

		public string SuccessSoundFile = "";

		public string ErrorSoundFile = "";

		public string Marque = "";

		public int MarqueWaitTime = 130;

		public int AutoClearScreenWaitTime = 10;

		public bool DeleteWithDeleteKey = true;

		public bool ProcessDoubleMultiply = true;

		public bool CanChooseCurrentByCurrentNo = true;

		public bool CanChoosePersonnelByPersonnelNo = true;

		public bool CanSetAmountByAsterix = true;

		public bool ApplyPaymentDiscountAutomatically = true;

		public bool ApplyCampaignAutomatically = true;

		public bool ShowListTitles = true;

		public bool ShowButtons = true;

		public CPriceType UsedSellPrice = CPriceType.SellPrice;

		public CListColor ItemsColor = new CListColor();

		public CListColor OrdersColor = new CListColor();

		public CListColor StockCardShortcutsColor = new CListColor();

		public CListColor InfosColor = new CListColor();

		public CListColor VATAllocationsColor = new CListColor();

		public CControlColor MarqueColor = new CControlColor(16, FontStyle.Regular);

		/// <summary>
		/// Each of these factory calls builds a new object, so the colour fields never share an
		/// instance, and changing one field leaves the others as they are.
		/// </summary>
		public CControlColor ReturnColor = GetDefaultReturnColor();

		public CControlColor DepositReturnColor = GetDefaultDepositReturnColor();

		public CControlColor RentColor = GetDefaultRentColor();

		public CControlColor RentReturnColor = GetDefaultRentReturnColor();

		public CControlColor FreeColor = GetDefaultFreeColor();

		public CControlColor StockCardImageTitleColor = new CControlColor(10, FontStyle.Bold, new CColor(Color.Gray));

		public CControlColor ListTitlesColor = GetDefaultListTitlesColor();

		public CControlColor DirectorTextColor = GetDefaultDirectorTextColor();

		public CControlColor BarcodeDisplayColor = new CControlColor(13, FontStyle.Regular);

		public CControlColor AmountDisplayColor = new CControlColor(11, FontStyle.Bold);

		public CControlColor TotalAmountDisplayColor = new CControlColor(11, FontStyle.Bold);

		public CControlColor TotalPriceDisplayColor = new CControlColor(14, FontStyle.Bold);

		/// <summary>
		/// Base style for returned rows: black and red colours with an 8pt bold, struck-out
		/// Microsoft Sans Serif font. The deposit, rent, rent-return and free styles start from
		/// this style and replace only BackColor.
		/// </summary>
		public static CControlColor GetDefaultReturnColor()
		{
			return new CControlColor(new CColor(Color.Black), new CColor(Color.Red), new CFont("Microsoft Sans Serif", 8f, FontStyle.Bold | FontStyle.Strikeout));
		}

		/// <summary>
		/// Return style with a green back colour. GetDefaultReturnColor creates a new object on
		/// each call, so this change cannot alter ReturnColor.
		/// </summary>
		public static CControlColor GetDefaultDepositReturnColor()
		{
			CControlColor defaultReturnColor = GetDefaultReturnColor();
			defaultReturnColor.BackColor = new CColor(Color.Green);
			return defaultReturnColor;
		}

		/// <summary>
		/// Return style with an aqua back colour, built on its own new instance.
		/// </summary>
		public static CControlColor GetDefaultRentColor()
		{
			CControlColor defaultReturnColor = GetDefaultReturnColor();
			defaultReturnColor.BackColor = new CColor(Color.Aqua);
			return defaultReturnColor;
		}

		/// <summary>
		/// Return style with a bisque back colour, built on its own new instance.
		/// </summary>
		public static CControlColor GetDefaultRentReturnColor()
		{
			CControlColor defaultReturnColor = GetDefaultReturnColor();
			defaultReturnColor.BackColor = new CColor(Color.Bisque);
			return defaultReturnColor;
		}

		/// <summary>
		/// Return style with a yellow back colour, built on its own new instance.
		/// </summary>
		public static CControlColor GetDefaultFreeColor()
		{
			CControlColor defaultReturnColor = GetDefaultReturnColor();
			defaultReturnColor.BackColor = new CColor(Color.Yellow);
			return defaultReturnColor;
		}

		/// <summary>
		/// Style for list titles: white and dark grey (RGB 64,64,64) colours with an 8pt regular
		/// font.
		/// </summary>
		public static CControlColor GetDefaultListTitlesColor()
		{
			return new CControlColor(new CColor(Color.White), new CColor(Color.FromArgb(64, 64, 64)), new CFont("Microsoft Sans Serif", 8f, FontStyle.Regular));
		}

		/// <summary>
		/// Style for the director text: black and white colours with a 12pt regular font.
		/// </summary>
		public static CControlColor GetDefaultDirectorTextColor()
		{
			return new CControlColor(new CColor(Color.Black), new CColor(Color.White), new CFont("Microsoft Sans Serif", 12f, FontStyle.Regular));
		}

		/// <summary>
		/// Field initializers run before this body, so SetDefaults overrides them. For example, the
		/// two sound files end up as paths under the Sounds folder rather than empty strings. No
		/// screen-type constraints are applied here.
		/// </summary>
		public CQuickScreenSettings()
		{
			SetDefaults();
		}

		/// <summary>
		/// Adds the screen-type constraints on top of the plain constructor's defaults, including
		/// the depot checks against CCommon.dtDepots.
		/// </summary>
		public CQuickScreenSettings(CQuickScreenType ScreenType)
			: this()
		{
			SetConstraints(ScreenType);
		}

		/// <summary>
		/// Resets only PrintInfo, the listed print flags and the two sound paths; all other fields
		/// keep their current values. Each sound path is built from the application base directory,
		/// for example &lt;base&gt;\Sounds\Success.wav.
		/// </summary>
		public void SetDefaults()
		{
			PrintInfo.SetDefaults();
			PrintDepotName = false;
			PrintReceiptType = false;
			PrintReceiptNo = false;
			PrintReceiptDateTime = false;
			PrintDocumentNo = false;
			PrintDocumentNo2 = false;
			PrintJoinedAmountAndBarcode = false;
			PrintBarcode = false;
			PrintAmountLikeBarcode = false;
			SuccessSoundFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds\\Success.wav");
			ErrorSoundFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds\\Error.wav");
		}

		/// <summary>
		/// Works in two phases. First, when the depot table is loaded, any default depot number
		/// that cannot be found is reset to 0. Then Sell and Buy screens return unchanged, and
		/// every other type loses the current, order-list and lookup options. Non-Price types also
		/// lose the price, currency, discount and total columns and printouts, while Price screens
		/// instead lose the depot, receipt and document details. The method only ever writes false
		/// or 0, so running it again is harmless.
		/// </summary>
		public void SetConstraints(CQuickScreenType ScreenType)
		{
			// When CCommon.dtDepots is null the depot numbers keep their stored values, because
			// there is nothing to check them against.
			if (CCommon.dtDepots != null)
			{
				if (ScreenType != CQuickScreenType.Depot)
				{
					// Search returns -1 when no row's DepotNo matches. For example, a stored value
					// of 7 when only depots 1 and 2 exist becomes 0.
					if (CDataSearch.Search(CCommon.dtDepots, "DepotNo", DefaultDepotNo) == -1)
					{
						DefaultDepotNo = 0;
					}
				}
				else
				{
					if (CDataSearch.Search(CCommon.dtDepots, "DepotNo", DefaultSourceDepotNo) == -1)
					{
						DefaultSourceDepotNo = 0;
					}
					if (CDataSearch.Search(CCommon.dtDepots, "DepotNo", DefaultTargetDepotNo) == -1)
					{
						DefaultTargetDepotNo = 0;
					}
				}
			}
			// Sell and Buy screens keep every display and print option; only the depot checks
			// above apply to them.
			if (ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Buy)
			{
				return;
			}
			// From this point the type is anything other than Sell or Buy, such as Depot or Price.
			if (ScreenType == CQuickScreenType.Price)
			{
				ShowDepotName = false;
			}
			if (ScreenType == CQuickScreenType.Depot || ScreenType == CQuickScreenType.Price)
			{
				ShowReceiptType = false;
			}
			if (ScreenType == CQuickScreenType.Price)
			{
				ShowReceiptNo = false;
				ShowReceiptDateTime_ = false;
				ShowDocumentNo = false;
				ShowDocumentDateTime = false;
			}
			// These are cleared for every type that reaches this point, whether it is Price, Depot
			// or another type.
			ShowCurrentNoAndName = false;
			ShowSpecialCode_ = false;
			ShowCurrentCurrencyCode = false;
			ShowCurrentCurrencyPrice = false;
			// Non-Price screens drop the currency, VAT, discount and return or rent totals; Price
			// screens keep them.
			if (ScreenType != CQuickScreenType.Price)
			{
				ShowCurrencyCode = false;
				ShowCurrencyPrice = false;
				ShowCurrencyTotalPrice = false;
				ShowTotalPriceWithoutVAT = false;
				ShowTotalVAT = false;
				ShowRowDiscount = false;
				ShowDiscount = false;
				ShowTotalDiscount_ = false;
				ShowTotalReturnPrice = false;
				ShowTotalDepositReturnPrice = false;
				ShowTotalRentPrice = false;
				ShowTotalRentReturnPrice = false;
			}
			ShowOrderList = false;
			// Non-Price screens also lose the price columns, the VAT allocations, the zero-price
			// warning and the double-multiply entry.
			if (ScreenType != CQuickScreenType.Price)
			{
				ShowPrice = false;
				ShowCurrencyCode_ = false;
				ShowPrice_ = false;
				ShowTotalPrice__ = false;
				ShowVATAllocations = false;
				WarnIfPriceIsZero = false;
				ProcessDoubleMultiply = false;
			}
			CanChooseCurrentByCurrentNo = false;
			CanChoosePersonnelByPersonnelNo = false;
			if (ScreenType != CQuickScreenType.Price)
			{
				ApplyPaymentDiscountAutomatically = false;
				ApplyCampaignAutomatically = false;
			}
			// Matches the earlier ShowReceiptType rule: Depot and Price screens neither show nor
			// print the receipt type.
			if (ScreenType == CQuickScreenType.Depot || ScreenType == CQuickScreenType.Price)
			{
				PrintReceiptType = false;
			}
			// Non-Price screens print no totals, discounts, commission or currency prices.
			if (ScreenType != CQuickScreenType.Price)
			{
				PrintDepotName = false;
				PrintTotalPoints = false;
				PrintReturnTotalPrice = false;
				PrintReturnTotalPoints = false;
				PrintDepositReturnTotalPrice = false;
				PrintTotalVAT = false;
				PrintTotalPrice = false;
				PrintRowDiscount = false;
				PrintDiscount = false;
				PrintCommision = false;
				PrintNetTotalPrice = false;
				PrintCurrencyCodePrice = false;
				PrintCurrencyTotalPrice = false;
			}
			// Cleared for every type that is not Sell or Buy.
			PrintCurrentCurrencyCodePrice = false;
			PrintCurrentPicture = false;
			if (ScreenType == CQuickScreenType.Price)
			{
				ShowMessage = false;
			}
		}

		/// <summary>
		/// Writes the whole object to the registry key made of the type name plus "ScreenSettings",
		/// for example SellScreenSettings. Load reads the same key.
		/// </summary>
		public void Save(CQuickScreenType ScreenType)
		{
			CRegistryHelper.Serialize(ScreenType.ToString() + "ScreenSettings", this);
		}

		/// <summary>
		/// Reads a screen's settings, moving any file copy into the registry before use.
		/// </summary>
		public static CQuickScreenSettings Load(CQuickScreenType ScreenType)
		{
			// The file name is the enum name followed by CCommon.ScreenSettingsFileName, placed in
			// the application base directory.
			string text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ScreenType.ToString() + CCommon.ScreenSettingsFileName);
			CQuickScreenSettings cQuickScreenSettings = new CQuickScreenSettings();
			if (File.Exists(text))
			{
				// The file's contents replace the defaults. The object is then saved to the
				// registry and the file is deleted, so later loads take the registry branch. If
				// Save throws, the file is not deleted.
				cQuickScreenSettings = (CQuickScreenSettings)CXmlSerializer.DeSerialize(cQuickScreenSettings, text);
				cQuickScreenSettings.Save(ScreenType);
				File.Delete(text);
			}
			else
			{
				// The registry reader takes an object by reference, so the default instance is
				// passed as ref and then cast back.
				object target = cQuickScreenSettings;
				CRegistryHelper.DeSerialize(ScreenType.ToString() + "ScreenSettings", ref target);
				cQuickScreenSettings = (CQuickScreenSettings)target;
			}
			// Constraints apply to the in-memory copy only. Stored values for disabled options
			// stay in the registry until Save is called again.
			cQuickScreenSettings.SetConstraints(ScreenType);
			return cQuickScreenSettings;
		}
	}
}
