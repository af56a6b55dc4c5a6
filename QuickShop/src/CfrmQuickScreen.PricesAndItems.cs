/*
 * Prices, totals and line items for the quick receipt screen. Prices are read from stock rows and
 * the receipt row, and return and rent totals are combined into net figures. Each scanned stock
 * goes first into the dtDetail table through AddStockToTable and EditStockInTable, which
 * recalculate totals. It is then mirrored into the lvItems list and, when ShowSummaryOnSlideForm
 * is on, into the slide form's shorter list. List items are matched to dtDetail.DefaultView rows
 * by index, so both must keep the same order and count. NewRecord resets the tables first and then
 * the screen.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Bokai.Barcodes;
using Framework.Data;
using Framework.Data.Sql;
using Framework.Utils;
using QuickShop;

namespace QuickShop
{
	public partial class CfrmQuickScreen : CfrmBaseForm
	{
		/// <summary>
		/// Stock card type 8 skips the VAT-aware path and returns the stored guaranty or rent price
		/// as it is. Every other type reads the price column chosen by UsedSellPrice and passes it
		/// through CCommon.GetPrice with the row's VAT rate and VAT-inside flag.
		/// </summary>
		private Decimal GetSellPrice(CSingleDataRow SingleDataRow)
		{
			if ((byte)SingleDataRow["StockCardType"] == 8)
			{
				if (Convert.ToBoolean(SingleDataRow["TakeGuarantyPrice"]))
				{
					return (decimal)SingleDataRow["GuarantyPrice"];
				}
				return (decimal)SingleDataRow["RentPrice"];
			}
			return CCommon.GetPrice(CConverter.ToDecimal(SingleDataRow[CCommon.GetPriceFieldName(UsedSellPrice)]), GetVAT(SingleDataRow), GetVATInside(SingleDataRow));
		}

		/// <summary>
		/// Reads the current record of the reader. Type 8 cards always report currency 0; other
		/// cards read the currency column that belongs to the buy or sell price choice.
		/// </summary>
		private int GetCurrencyNo(OleDbDataReader DataReader, bool Buy)
		{
			if ((byte)DataReader["StockCardType"] == 8)
			{
				return 0;
			}
			if (Buy)
            {
				return CConverter.ToInt(DataReader[CCommon.GetCurrencyNoFieldName(UsedBuyPrice)]);
            }
			return CConverter.ToInt(DataReader[CCommon.GetCurrencyNoFieldName(UsedSellPrice)]);
		}

		/// <summary>
		/// Sell receipts take the sell-side price; every other process type goes to GetBuyPrice.
		/// GetVAT and GetVATInside branch on ProcessType the same way, so they read sell columns
		/// only for Sell.
		/// </summary>
		public Decimal GetPrice(CSingleDataRow SingleDataRow)
		{
			if (ProcessType == CReceiptProcessType.Sell)
			{
				return GetSellPrice(SingleDataRow);
			}
			return GetBuyPrice(SingleDataRow);
		}

		/// <summary>
		/// Works out the amount to pay back on a rented item in dtDetail row Index for the current
		/// customer. It returns 0 and leaves RentedExists false when nothing with that barcode is
		/// still out. RentedExists turns true as soon as an unreturned rental is found, even if the
		/// method still returns 0. All three queries reuse the daDetail adapter.
		/// </summary>
		public Decimal GetRentReturnPrice(int Index, ref bool RentedExists)
		{
			RentedExists = false;
			DataTable rentedStockCards = null;
			DataTable returnedTable = null;
			CDataProcesses.FillDataTable(ref daDetail, ref rentedStockCards, null, CfrmReceipts.GetRentedStockCardsQuery(CurrentInfo.CurrentNo, "SellReceiptsDetail.Barcode = " + CSqlCommand.GetStringSqlValue((string)dtDetail.DefaultView[Index]["Barcode"])));
			CDataProcesses.FillDataTable(ref daDetail, ref returnedTable, null, CfrmReceipts.GetRentReturnedStockCardsQuery(CurrentInfo.CurrentNo, "SellReceiptsDetail.Barcode = " + CSqlCommand.GetStringSqlValue((string)dtDetail.DefaultView[Index]["Barcode"])));
			// Subtracts returned quantities from rented ones so that only rentals still out stay
			// in the view.
			CfrmReceipts.RemoveReturnedFromRented(rentedStockCards, returnedTable, "RentedAmount", "RentedAmount");
			if (rentedStockCards.DefaultView.Count > 0)
			{
				RentedExists = true;
				// Takes the last rental left in the view as the one being returned.
				DataRowView dataRowView = rentedStockCards.DefaultView[rentedStockCards.DefaultView.Count - 1];
				TimeSpan timeSpan = (DateTime)MasterRowView["ReceiptDateTime"] - (DateTime)dataRowView["ReceiptDateTime"];
				DataTable table = null;
				// Elapsed days are rounded up, then matched to rent definition rows of at least
				// that many days. For example, 2.3 days becomes 3, so only rows with DayCount of 3
				// or more qualify.
				CDataProcesses.FillDataTable(ref daDetail, ref table, null, CfrmRentDefinitions.GetDetailQuery(1, "RentDefinitionsDetail.DefinitionNo = " + ((int)dtDetail.DefaultView[Index]["RentDefinitionNo"]) + " AND RentDefinitionsDetail.DayCount >= " + Math.Ceiling(timeSpan.TotalDays).ToString(), false));
				// A refund is given only when the line takes a guaranty price and a qualifying
				// definition row exists.
				if (table.DefaultView.Count > 0 && (bool)dtDetail.DefaultView[Index]["TakeGuarantyPrice"])
				{
					// Refund = rental's net price minus the price of the first definition row
					// returned; for example, 100 − 20 = 80.
					return (decimal)dataRowView["NetPrice"] - (decimal)table.DefaultView[0]["Price"];
				}
			}
			return 0m;
		}

		private bool GetVATInside(CSingleDataRow SingleDataRow)
		{
			if (ProcessType == CReceiptProcessType.Sell)
            {
				return CConverter.ToBoolean(SingleDataRow[CCommon.GetSellVATInsideFieldName(UsedSellPrice)]);
            }
			return CConverter.ToBoolean(SingleDataRow[CCommon.GetBuyVATInsideFieldName(UsedBuyPrice)]);
		}

		private float GetVAT(CSingleDataRow SingleDataRow)
		{
			if (ProcessType == CReceiptProcessType.Sell)
			{
				return CConverter.ToFloat(SingleDataRow["SellVAT"]);
			}
			return CConverter.ToFloat(SingleDataRow["BuyVAT"]);
		}

		/// <summary>
		/// Ratio scaled to a percentage, for example 0.05 becomes 5.
		/// </summary>
		public double GetDiscountPercentage()
		{
			return GetDiscountRatio() * 100.0;
		}

		public double GetDiscountRatio()
		{
			// Ratio of the receipt-level discount to the receipt's total price, as computed by
			// CCommon.GetDiscountRatio.
			return CCommon.GetDiscountRatio((decimal)MasterRowView["TotalPrice"], (decimal)MasterRowView["Discount"]);
		}

		/// <summary>
		/// Net = total − discount. The three return-type nets below are summed by
		/// GetAllReturnTotalPrice.
		/// </summary>
		public decimal GetReturnNetTotalPrice()
		{
			return ReturnTotalPrice - ReturnDiscount;
		}

		public decimal GetDepositReturnNetTotalPrice()
		{
			return DepositReturnTotalPrice - DepositReturnDiscount;
		}

		public decimal GetRentNetTotalPrice()
		{
			return RentTotalPrice - RentDiscount;
		}

		public decimal GetRentReturnNetTotalPrice()
		{
			return RentReturnTotalPrice - RentReturnDiscount;
		}

		/// <summary>
		/// Includes return, deposit return and rent return, but not the rent total itself. For
		/// example, (100 − 10) + (50 − 0) + (30 − 5) = 165.
		/// </summary>
		public decimal GetAllReturnTotalPrice()
		{
			return GetReturnNetTotalPrice() + GetDepositReturnNetTotalPrice() + GetRentReturnNetTotalPrice();
		}

		/// <summary>
		/// Sums the Commision of the payment rows visible through dtPayment's default view; with no
		/// rows it returns 0.
		/// </summary>
		public decimal GetTotalCommision()
		{
			decimal result = default(decimal);
			foreach (DataRowView paymentRow in dtPayment.DefaultView)
			{
				result += (decimal)paymentRow["Commision"];
			}
			return result;
		}

		/// <summary>
		/// Full reset: clears record, customer and personnel info as well as the detail lines.
		/// </summary>
		public void NewRecord()
		{
			NewRecord(RecordInfo: true, OnlyDetail: false);
		}

		/// <summary>
		/// Tables are reset before the screen, so the screen clears run against the new, empty
		/// receipt.
		/// </summary>
		public void NewRecord(bool RecordInfo, bool OnlyDetail)
		{
			lvItems.Focus();
			NewRecordOnTable(OnlyDetail);
			NewRecordOnScreen(RecordInfo, OnlyDetail);
		}

		private void NewRecordOnScreen(bool RecordInfo, bool OnlyDetail)
		{
			ClearRecordInfo(RecordInfo);
			// Customer and personnel info are kept when only the detail is reset or when
			// RecordInfo is false.
			if (RecordInfo && !OnlyDetail)
			{
				ClearCurrentInfo();
				ClearPersonnelInfo();
			}
			Clear();
		}

		/// <summary>
		/// With OnlyDetail only the lines are cleared, and the master row, payments and copied
		/// tables stay as they are. Otherwise the whole receipt is rebuilt around a fresh master
		/// row.
		/// </summary>
		private void NewRecordOnTable(bool OnlyDetail)
		{
			dtDetail.Rows.Clear();
			if (dtDetailDetail != null)
			{
				dtDetailDetail.Rows.Clear();
			}
			if (OnlyDetail)
			{
				return;
			}
			// Copies kept from an earlier receipt are disposed and dropped, so they cannot carry
			// over into the new one.
			if (dtDetail_Copied != null)
			{
				dtDetail_Copied.Dispose();
			}
			if (dtDetailDetail_Copied != null)
			{
				dtDetailDetail_Copied.Dispose();
			}
			if (dtPayment_Copied != null)
			{
				dtPayment_Copied.Dispose();
			}
			Master_Copied = null;
			dtDetail_Copied = null;
			dtDetailDetail_Copied = null;
			dtPayment_Copied = null;
			dtMaster.Rows.Clear();
			// Payment and installment tables are left untouched for the Other process type and for
			// the Price screen.
			if (ProcessType != CReceiptProcessType.Other && ScreenType != CQuickScreenType.Price)
			{
				dtPayment.Rows.Clear();
				dtPayment_Return.Rows.Clear();
				dtPayment_DepositReturn.Rows.Clear();
				dtPayment_Rent.Rows.Clear();
				dtPayment_RentReturn.Rows.Clear();
				dtInstallment.Rows.Clear();
				dtInstallment_Return.Rows.Clear();
				dtInstallment_DepositReturn.Rows.Clear();
				dtInstallment_Rent.Rows.Clear();
				dtInstallment_RentReturn.Rows.Clear();
			}
			// MasterRowView is the single row the rest of the form reads receipt-level values
			// from, such as TotalPrice, Discount and ReceiptDateTime.
			MasterRowView = dtMaster.DefaultView.AddNew();
			if (ScreenType == CQuickScreenType.Depot)
			{
				MasterRowView["SourceDepotNo"] = Settings.DefaultSourceDepotNo;
				MasterRowView["SourceDepotName"] = CCommon.GetDepotName(Settings.DefaultSourceDepotNo);
				MasterRowView["TargetDepotNo"] = Settings.DefaultTargetDepotNo;
				MasterRowView["TargetDepotName"] = CCommon.GetDepotName(Settings.DefaultTargetDepotNo);
			}
			else if (ScreenType == CQuickScreenType.Count)
            {
				if (CfrmCounts.ActiveCountExists())
                {
					CountDepotNo = CfrmCounts.GetActiveCountDepotNo();
                }
				else
                {
					CountDepotNo = Settings.DefaultDepotNo;
                }
                CountDepotName = CCommon.GetDepotName(CountDepotNo);
             }
			else
			{
				MasterRowView["DepotNo"] = Settings.DefaultDepotNo;
				MasterRowView["DepotName"] = CCommon.GetDepotName(Settings.DefaultDepotNo);
			}
			MasterRowView["ReceiptNo"] = GetNewReceiptNo();
			MasterRowView["ReceiptDateTime"] = DateTime.Now;
			// The document date is copied from the receipt date, so both hold the same instant.
			MasterRowView["DocumentDateTime"] = MasterRowView["ReceiptDateTime"];
			if (ProcessType != CReceiptProcessType.Other)
			{
				MasterRowView["DocumentDateTime2"] = MasterRowView["ReceiptDateTime"];
				MasterRowView["CurrencyNo"] = Settings.DefaultCurrencyNo;
				MasterRowView["CurrencyCode"] = CCommon.GetCurrencyCode(Settings.DefaultCurrencyNo);
				MasterRowView["CurrencyPrice"] = CCommon.GetLastCurrencyPrice(Settings.DefaultCurrencyNo);
			}
			if (CCommon.ProgramSettings.AutoCreateDocumentNo)
			{
				MasterRowView["DocumentNo"] = GetNewDocumentNo();
				if (ProcessType != CReceiptProcessType.Other)
				{
					MasterRowView["DocumentNo2"] = CfrmReceipts.GetNewDocumentNo2(ProcessType);
				}
			}
			// Commits the new master row into dtMaster before SetRecordInfos reads it.
			MasterRowView.EndEdit();
			SetRecordInfos();
		}

		/// <summary>
		/// The discount is cleared before a line is added, either with ControlAndClearDiscount or
		/// with ClearDiscount, depending on the rounding setting. With automatic rounding on,
		/// RoundTotalPriceAndSetToDiscount rebuilds the discount from the new total after the line
		/// is in.
		/// </summary>
		public void AddStock(string Barcode, string SerialNo, string StockName, string StockName2, string ExtraInfo, string SpecialCode, BarcodeType BarcodeType, string TrademarkName, string GroupName, string UnitName, string SeasonName, string SectionName, string ColorName, string SizeName, decimal Price, decimal BuyPrice, decimal DepositPrice, decimal DepositBuyPrice, float VAT, double Amount, double DepotAmount, double StockAmount, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5, CStockCardType StockCardType, CStockCardFollowMethod FollowMethod, int RentDefinitionNo, bool TakeGuarantyPrice, bool InScore, int Points, bool Ticket, bool CreditCard, bool OnCredit, string PictureFileName, bool DoVisualThings)
		{
			if (!Settings.RoundTotalPriceAndSetToDiscountAutomatically)
			{
				ControlAndClearDiscount();
			}
			else
			{
				ClearDiscount();
			}
			int index = AddStockToTable(Barcode, SerialNo, StockName, StockName2, ExtraInfo, SpecialCode, BarcodeType, TrademarkName, GroupName, UnitName, SeasonName, SectionName, ColorName, SizeName, Price, BuyPrice, DepositPrice, DepositBuyPrice, VAT, Amount, DepotAmount, StockAmount, DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5, StockCardType, FollowMethod, RentDefinitionNo, TakeGuarantyPrice, InScore, Points, Ticket, CreditCard, OnCredit, PictureFileName);
			// AddStockToTable returns −1 when it appended a new row; any other value is the index
			// of an existing row whose amount was increased.
			if (index != -1)
			{
				Amount = (double)dtDetail.DefaultView[index]["Amount"];
			}
			// Passes the same index on: −1 appends a new list item, and any other value redraws
			// the existing one.
			AddStockToList(index, null, DoVisualThings);
			if (Settings.RoundTotalPriceAndSetToDiscountAutomatically)
			{
				RoundTotalPriceAndSetToDiscount();
			}
			AddVATsToList();
		}

		public void EditStock(int Index, string Barcode, string SerialNo, string StockName, string StockName2, string ExtraInfo, string SpecialCode, BarcodeType BarcodeType, string TrademarkName, string GroupName, string UnitName, string SeasonName, string SectionName, string ColorName, string SizeName, decimal Price, decimal BuyPrice, decimal DepositPrice, decimal DepositBuyPrice, float VAT, double Amount, double DepotAmount, double StockAmount, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5, CStockCardType StockCardType, CStockCardFollowMethod FollowMethod, int RentDefinitionNo, bool TakeGuarantyPrice, bool InScore, int Points, bool Ticket, bool CreditCard, bool OnCredit, string PictureFileName, bool SetVATList)
		{
			ControlAndClearDiscount();
			if (ProcessType != CReceiptProcessType.Other)
			{
				ToggleSelectedStock(Index);
			}
			EditStockInTable(Index, Barcode, SerialNo, StockName, StockName2, ExtraInfo, SpecialCode, BarcodeType, TrademarkName, GroupName, UnitName, SeasonName, SectionName, ColorName, SizeName, Price, BuyPrice, DepositPrice, DepositBuyPrice, VAT, Amount, DepotAmount, StockAmount, DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5, StockCardType, FollowMethod, RentDefinitionNo, TakeGuarantyPrice, InScore, Points, Ticket, CreditCard, OnCredit, PictureFileName, false);
			EditStockInList(Index);
			if (SetVATList)
			{
				AddVATsToList();
			}
		}

		/// <summary>
		/// Index −1 appends a new item; any other value reuses the item at that position with its
		/// subitems cleared. A null RowView is looked up at the item's own index in
		/// dtDetail.DefaultView, which relies on the list and the view having the same order. The
		/// same change is then mirrored into the slide list.
		/// </summary>
		public void AddStockToList(int Index, DataRowView RowView, bool DoVisualThings)
		{
			ListViewItem listViewItem;
			if (Index == -1)
			{
				lvItems.Items.Add(listViewItem = new ListViewItem());
			}
			else
			{
				listViewItem = lvItems.Items[Index];
				listViewItem.SubItems.Clear();
			}
			if (RowView == null)
			{
				RowView = dtDetail.DefaultView[listViewItem.Index];
			}
			EditStockInList(listViewItem, RowView);
			if (DoVisualThings)
			{
				listViewItem.Focused = true;
				listViewItem.Selected = true;
				lvItems.EnsureVisible(listViewItem.Index);
				SetItemColor(lvItems, listViewItem.Index);
				lvItems.Focus();
			}
			AddStockToSlideList(Index, RowView, DoVisualThings);
		}

		public void AddStockToSlideList(int Index, DataRowView RowView, bool DoVisualThings)
		{
			// When the slide summary is switched off, the slide form's list is never touched.
			if (Settings.ShowSummaryOnSlideForm == false)
			{
				return;
			}
			ListViewItem listViewItem;
			if (Index == -1)
			{
				ucQuickScreen.lvItems.Items.Add(listViewItem = new ListViewItem());
			}
			else
			{
				listViewItem = ucQuickScreen.lvItems.Items[Index];
				listViewItem.SubItems.Clear();
			}
			if (RowView == null)
			{
				RowView = dtDetail.DefaultView[listViewItem.Index];
			}
			EditStockInSlideList(listViewItem, RowView);
			if (DoVisualThings)
			{
				listViewItem.Focused = true;
				listViewItem.Selected = true;
				ucQuickScreen.lvItems.EnsureVisible(listViewItem.Index);
				SetItemColor(ucQuickScreen.lvItems, listViewItem.Index);
			}
		}

		public void AddStockToList(int Index, DataRowView RowView)
		{
			AddStockToList(Index, RowView, DoVisualThings: true);
		}

		public void AddStockToSlideList(int Index, DataRowView RowView)
		{
			AddStockToSlideList(Index, RowView, DoVisualThings: true);
		}

		/// <summary>
		/// Rebuilds the whole list from dtDetail.DefaultView, with redrawing suspended. The finally
		/// block makes sure EndUpdate runs and colours are applied even if a row fails. The VAT
		/// list and slide list are refreshed only after a successful loop.
		/// </summary>
		public void AddStocksToList()
		{
			lvItems.BeginUpdate();
			lvItems.Items.Clear();
			try
			{
				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				{
					AddStockToList(-1, dtDetail.DefaultView[i], DoVisualThings: false);
				}
			}
			finally
			{
				SetItemsColors(lvItems);
				lvItems.EndUpdate();
				lvItems.Focus();
				if (lvItems.Items.Count > 0)
				{
					lvItems.Items[0].Focused = true;
				}
			}
			AddVATsToList();
			AddStocksToSlideList();
		}

		public void AddStocksToSlideList()
		{
			if (Settings.ShowSummaryOnSlideForm == false)
			{
				return;
			}
			ucQuickScreen.lvItems.BeginUpdate();
			ucQuickScreen.lvItems.Items.Clear();
			try
			{
				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				{
					AddStockToSlideList(-1, dtDetail.DefaultView[i], DoVisualThings: false);
				}
			}
			finally
			{
				SetItemsColors(ucQuickScreen.lvItems);
				ucQuickScreen.lvItems.EndUpdate();
				if (ucQuickScreen.lvItems.Items.Count > 0)
				{
					ucQuickScreen.lvItems.Items[0].Focused = true;
				}
			}
		}

		/// <summary>
		/// Subitems are positional, so adding, removing or reordering one shifts every later
		/// column. Every branch therefore adds an empty string instead of skipping a cell. Price
		/// columns are blank when UsesPrice is false. Point columns are filled only for Sell or the
		/// Price screen, and personnel columns for any process type except Other.
		/// </summary>
		public void EditStockInList(ListViewItem Item, DataRowView RowView)
		{
			Item.SubItems.Clear();
			Item.Text = "";
			Item.SubItems.Add("");
			Item.SubItems.Add((string)RowView["Barcode"]);
			Item.SubItems.Add((string)RowView["SerialNo"]);
			Item.SubItems.Add((string)RowView["StockName"]);
			Item.SubItems.Add((string)RowView["StockName2"]);
			Item.SubItems.Add((string)RowView["ExtraInfo"]);
			Item.SubItems.Add((string)RowView["SpecialCode"]);
			Item.SubItems.Add((string)RowView["TrademarkName"]);
			Item.SubItems.Add((string)RowView["GroupName"]);
			Item.SubItems.Add((string)RowView["SeasonName"]);
			Item.SubItems.Add((string)RowView["SectionName"]);
			Item.SubItems.Add((string)RowView["ColorName"]);
			Item.SubItems.Add((string)RowView["SizeName"]);
			Item.SubItems.Add(CCommon.GetAmountText((double)RowView["Amount"]));
			Item.SubItems.Add(CCommon.GetAmountText((double)RowView["DepotAmount"]));
			Item.SubItems.Add(CCommon.GetAmountText((double)RowView["StockAmount"]));
			Item.SubItems.Add((string)RowView["UnitName"]);
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["Price"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(RowView["VAT"].ToString());
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["VATPrice"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["TotalVAT"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (ProcessType == CReceiptProcessType.Sell || ScreenType == CQuickScreenType.Price)
			{
				Item.SubItems.Add(RowView["Points"].ToString());
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (ProcessType == CReceiptProcessType.Sell || ScreenType == CQuickScreenType.Price)
			{
				Item.SubItems.Add(RowView["TotalPoints"].ToString());
			}
			else
			{
				Item.SubItems.Add("");
			}
			// Joins the five discount percentages into one text with CDetailInfo.AddDiscountPerc,
			// starting from an empty string.
			if (UsesPrice)
			{
				string Perc = CDetailInfo.AddDiscountPerc("", (float)RowView["DiscountPerc"]);
				Perc = CDetailInfo.AddDiscountPerc(Perc, (float)RowView["DiscountPerc2"]);
				Perc = CDetailInfo.AddDiscountPerc(Perc, (float)RowView["DiscountPerc3"]);
				Perc = CDetailInfo.AddDiscountPerc(Perc, (float)RowView["DiscountPerc4"]);
				Perc = CDetailInfo.AddDiscountPerc(Perc, (float)RowView["DiscountPerc5"]);
				Item.SubItems.Add(Perc);
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["Discount"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["TotalDiscount"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			decimal Price = default(decimal);
			if (UsesPrice)
			{
				// Gross unit price with VAT added, treating the stored Price as VAT-exclusive. The
				// next column multiplies it by Amount; for example, 11.80 × 2.5 = 29.50.
				Price = CCommon.GetPrice((decimal)RowView["Price"], (float)RowView["VAT"], VATInside: false, WithVAT: true);
				Item.SubItems.Add(CConverter.ToCurrencyString(Price));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString(Price * (decimal)(double)RowView["Amount"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetPrice"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetTotalPrice"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetPrice"] * 1000000m));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetTotalPrice"] * 1000000m));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["TotalPrice"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (ProcessType != CReceiptProcessType.Other)
			{
				Item.SubItems.Add(RowView["PersonnelNo"].ToString());
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (ProcessType != CReceiptProcessType.Other)
			{
				Item.SubItems.Add((string)RowView["Name"] + " " + (string)RowView["Surname"]);
			}
			else
			{
				Item.SubItems.Add("");
            }
			Item.SubItems.Add("");
		}

		/// <summary>
		/// The slide list shows only barcode, name, amount, unit and the two net price figures.
		/// </summary>
		public void EditStockInSlideList(ListViewItem Item, DataRowView RowView)
		{
			if (Settings.ShowSummaryOnSlideForm == false)
			{
				return;
			}
			Item.SubItems.Clear();
			Item.Text = (string)RowView["Barcode"];
			Item.SubItems.Add((string)RowView["StockName"]);
			Item.SubItems.Add(CCommon.GetAmountText((double)RowView["Amount"]));
			Item.SubItems.Add((string)RowView["UnitName"]);
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetPrice"]));
			}
			else
			{
				Item.SubItems.Add("");
			}
			if (UsesPrice)
			{
				Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetTotalPrice"]));
				return;
			}
			Item.SubItems.Add("");
		}

		/// <summary>
		/// Redraws the item at Index in both lists from the dtDetail row at the same index.
		/// </summary>
		public void EditStockInList(int Index)
		{
			EditStockInList(lvItems.Items[Index], dtDetail.DefaultView[Index]);
			EditStockInSlideList(Index);
		}

		public void EditStockInSlideList(int Index)
		{
			if (Settings.ShowSummaryOnSlideForm == false)
			{
				return;
			}
			EditStockInSlideList(ucQuickScreen.lvItems.Items[Index], dtDetail.DefaultView[Index]);
		}

		public void ClearStocksFromList()
		{
			lvItems.Items.Clear();
			ClearStocksFromSlideList();
		}

		public void ClearStocksFromSlideList()
		{
			if (Settings.ShowSummaryOnSlideForm == false)
			{
				return;
			}
			ucQuickScreen.lvItems.Items.Clear();
		}

		/// <summary>
		/// With GroupItems on, a barcode already on the receipt is merged into its existing row
		/// instead of adding a new row. In both cases EditStockInTable runs with IncreaseAmount, so
		/// the scanned amount is added to the row's amount. For example, a row holding 2 plus a
		/// scan of 1 gives 3. Returns −1 for a new row, otherwise the merged row's index.
		/// </summary>
		public int AddStockToTable(string Barcode, string SerialNo, string StockName, string StockName2, string ExtraInfo, string SpecialCode, BarcodeType BarcodeType, string TrademarkName, string GroupName, string UnitName, string SeasonName, string SectionName, string ColorName, string SizeName, decimal Price, decimal BuyPrice, decimal DepositPrice, decimal DepositBuyPrice, float VAT, double Amount, double DepotAmount, double StockAmount, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5, CStockCardType StockCardType, CStockCardFollowMethod FollowMethod, int RentDefinitionNo, bool TakeGuarantyPrice, bool InScore, int Points, bool Ticket, bool CreditCard, bool OnCredit, string PictureFileName)
		{
			int index;
			int Search = -1;
			if (Settings.GroupItems)
			{
				Search = CDataSearch.Search(dtDetail, "Barcode", Barcode);
			}
			if (Search == -1)
			{
				// The new row is added through the form's currency manager. After EndCurrentEdit,
				// Position gives the new row's index in the view.
				BindingContext[dtDetail].AddNew();
				BindingContext[dtDetail].EndCurrentEdit();
				index = BindingContext[dtDetail].Position;
				// On a sell receipt, a rental card added normally, and not while picking rented
				// cards to return, is marked as a rent line.
				if (ProcessType == CReceiptProcessType.Sell && !ChoosingRentedStockCards && StockCardType == CStockCardType.Rental)
				{
					dtDetail.DefaultView[index]["Rent"] = true;
				}
			}
			else
			{
				index = Search;
			}
			EditStockInTable(dtDetail.DefaultView[index].Row, Barcode, SerialNo, StockName, StockName2, ExtraInfo, SpecialCode, BarcodeType, TrademarkName, GroupName, UnitName, SeasonName, SectionName, ColorName, SizeName, Price, BuyPrice, DepositPrice, DepositBuyPrice, VAT, Amount, DepotAmount, StockAmount, DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5, StockCardType, FollowMethod, RentDefinitionNo, TakeGuarantyPrice, InScore, Points, Ticket, CreditCard, OnCredit, PictureFileName, IncreaseAmount: true);
			return Search;
		}

		/// <summary>
		/// Writes one stock's data into a dtDetail row, then recalculates line totals when prices
		/// are used and then receipt totals. EndEdit runs before CalculateDetailTotals, so the
		/// totals read the committed values.
		/// </summary>
		public void EditStockInTable(DataRow Row, string Barcode, string SerialNo, string StockName, string StockName2, string ExtraInfo, string SpecialCode, BarcodeType BarcodeType, string TrademarkName, string GroupName, string UnitName, string SeasonName, string SectionName, string ColorName, string SizeName, decimal Price, decimal BuyPrice, decimal DepositPrice, decimal DepositBuyPrice, float VAT, double Amount, double DepotAmount, double StockAmount, float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5, CStockCardType StockCardType, CStockCardFollowMethod FollowMethod, int RentDefinitionNo, bool TakeGuarantyPrice, bool InScore, int Points, bool Ticket, bool CreditCard, bool OnCredit, string PictureFileName, bool IncreaseAmount)
		{
			// A row without an order number gets one more than the highest in dtDetail; for
			// example, with 1, 2 and 5 present it gets 6.
			if ((int)Row["OrderNo"] == 0)
			{
				Row["OrderNo"] = CDataSearch.GetMaxValue(dtDetail, "OrderNo") + 1;
			}
			Row["Barcode"] = Barcode;
			Row["SerialNo"] = SerialNo;
			Row["StockName"] = StockName;
			Row["StockName2"] = StockName2;
			Row["ExtraInfo"] = ExtraInfo;
			Row["SpecialCode"] = SpecialCode;
			Row["BarcodeType"] = (byte)BarcodeType;
			Row["TrademarkName"] = TrademarkName;
			Row["GroupName"] = GroupName;
			Row["UnitName"] = UnitName;
			Row["SeasonName"] = SeasonName;
			Row["SectionName"] = SectionName;
			Row["ColorName"] = ColorName;
			Row["SizeName"] = SizeName;
			if (ProcessType == CReceiptProcessType.Sell)
			{
				Row["RentDefinitionNo"] = RentDefinitionNo;
				Row["TakeGuarantyPrice"] = TakeGuarantyPrice;
			}
			// IncreaseAmount adds to the existing quantity for merging scans; otherwise the
			// quantity is replaced.
			if (IncreaseAmount)
			{
				Row["Amount"] = (double)Row["Amount"] + Amount;
			}
			else
			{
				Row["Amount"] = Amount;
			}
			Row["DepotAmount"] = DepotAmount;
			Row["StockAmount"] = StockAmount;
			Row["StockCardType"] = StockCardType;
			Row["FollowMethod"] = FollowMethod;
			Row["PictureFileName"] = PictureFileName;
			// Price-related fields and the current personnel are written only when the screen uses
			// prices.
			if (UsesPrice)
			{
				Row["Price"] = Price;
				// Buy prices and points are stored only on Sell receipts or the Price screen.
				if (ProcessType == CReceiptProcessType.Sell || ScreenType == CQuickScreenType.Price)
				{
					Row["BuyPrice"] = BuyPrice;
				}
				Row["DepositPrice"] = DepositPrice;
				if (ProcessType == CReceiptProcessType.Sell || ScreenType == CQuickScreenType.Price)
				{
					Row["DepositBuyPrice"] = DepositBuyPrice;
				}
				// OriginalPrice keeps the price as it was passed in, next to Price.
				Row["OriginalPrice"] = Price;
				if (ProcessType == CReceiptProcessType.Sell || ScreenType == CQuickScreenType.Price)
				{
					Row["OriginalBuyPrice"] = BuyPrice;
				}
				Row["VAT"] = VAT;
				Row["DiscountPerc"] = DiscountPerc;
				Row["DiscountPerc2"] = DiscountPerc2;
				Row["DiscountPerc3"] = DiscountPerc3;
				Row["DiscountPerc4"] = DiscountPerc4;
				Row["DiscountPerc5"] = DiscountPerc5;
				Row["InScore"] = InScore;
				if (ProcessType == CReceiptProcessType.Sell || ScreenType == CQuickScreenType.Price)
				{
					Row["Points"] = Points;
				}
				Row["Ticket"] = Ticket;
				Row["CreditCard"] = CreditCard;
				Row["OnCredit"] = OnCredit;
				Row["PersonnelNo"] = PersonnelInfo.PersonnelNo;
				Row["Name"] = PersonnelInfo.Name;
				Row["Surname"] = PersonnelInfo.Surname;
			}
			Row.EndEdit();
			if (UsesPrice)
			{
				CfrmReceipts.CalculateDetailTotals(Row);
			}
			CalculateTotals();
		}
	}
}
