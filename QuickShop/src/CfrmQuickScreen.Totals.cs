/*
 * Computes receipt totals for the quick screen and keeps the detail table and its list views in
 * step when an item is removed. In price mode, the DefaultView RowFilter of dtDetail is switched
 * in turn to sum plain sale rows and then the return, deposit-return, rent and rent-return rows
 * into separate totals. Without price, only the Amount quantities are summed. Removing an item
 * deletes its sub-rows and detail row, recalculates, then removes the list view items at the same
 * index, so view positions and list positions must match. The remaining helpers count flagged
 * rows, choose a default receipt type, check stock card types and pick the receipt or document
 * number source by screen type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Framework;
using Framework.Data;
using Framework.IO;
using Framework.Misc;
using Framework.Misc.InternetSettings;
using Framework.Net.Mail;
using Framework.Exception;
using Framework.Windows;
using Framework.Data.Sql;
using Framework.Registry;
using Framework.Serialization;
using Framework.License;
using Framework.Cryptography;
using Framework.Misc.Exchange;
using Framework.Misc.Exchange.Windows;
using Framework.Misc.InternetSettings.Windows;
namespace QuickShop {
	public partial class CfrmQuickScreen : CfrmBaseForm {
		#region Functions
		public void CalculateTotals() {
			if (UsesPrice) {
				// Before the master totals are computed, the view is narrowed to rows with none of
				// the four special flags set.
				dtDetail.DefaultView.RowFilter = "Return = 0 AND DepositReturn = 0 AND Rent = 0 AND RentReturn = 0";
				try {
					CfrmReceipts.CalculateMasterTotals(this.MasterRowView.Row, this.dtDetail, this.dtPayment, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
					// The TotalPoints column may be absent, so points are only summed when it
					// exists.
					bool HasPoints = dtDetail.Columns.IndexOf("TotalPoints") != -1;
					this.ReturnTotalPrice = 0;
					this.ReturnTotalPoints = 0;
					// Each filter replaces the previous one. For example, two return rows with
					// NetTotalPrice 12.50 and 7.50 give ReturnTotalPrice 20.00.
					dtDetail.DefaultView.RowFilter = "Return = 1";
					for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
						this.ReturnTotalPrice += (decimal)dtDetail.DefaultView[i]["NetTotalPrice"];
						if (HasPoints) ReturnTotalPoints += (int)dtDetail.DefaultView[i]["TotalPoints"];
					}
					this.DepositReturnTotalPrice = 0;
					dtDetail.DefaultView.RowFilter = "DepositReturn = 1";
					for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
						this.DepositReturnTotalPrice += (decimal)dtDetail.DefaultView[i]["NetTotalPrice"];
					}
					this.RentTotalPrice = 0;
					dtDetail.DefaultView.RowFilter = "Rent = 1";
					for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
						this.RentTotalPrice += (decimal)dtDetail.DefaultView[i]["NetTotalPrice"];
					}
					this.RentReturnTotalPrice = 0;
					dtDetail.DefaultView.RowFilter = "RentReturn = 1";
					for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
						this.RentReturnTotalPrice += (decimal)dtDetail.DefaultView[i]["NetTotalPrice"];
					}
				}
				finally {
					// This runs even if a cast throws, so later code always sees every row again.
					dtDetail.DefaultView.RowFilter = "";
				}
			}
			else {
				// The sum runs over whatever filter the view currently has. For example, Amount
				// values of 2 and 3.5 give a TotalAmount of 5.5.
				MasterRowView["TotalAmount"] = 0;
				for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
					MasterRowView["TotalAmount"] = (double)MasterRowView["TotalAmount"] + (double)dtDetail.DefaultView[i]["Amount"];
				}
			}
			// Runs in both branches, after the totals are set.
			SetRecordInfos();
		}
		public void EditStockInTable(int Index, string Barcode, string SerialNo, string StockName, string StockName2, 
			string ExtraInfo, string SpecialCode, 
			Bokai.Barcodes.BarcodeType BarcodeType, string TrademarkName, string GroupName, string UnitName, string SeasonName, 
			string SectionName, string ColorName, string SizeName, decimal Price, decimal BuyPrice, decimal DepositPrice, 
			decimal DepositBuyPrice, float VAT, double Amount, double DepotAmount, double StockAmount, 
			float DiscountPerc, float DiscountPerc2, float DiscountPerc3, float DiscountPerc4, float DiscountPerc5, 
			CStockCardType StockCardType, CStockCardFollowMethod FollowMethod, int RentDefinitionNo, bool TakeGuarantyPrice, 
			bool InScore, int Points, bool Ticket, bool CreditCard, bool OnCredit, string PictureFileName, bool IncreaseAmount) {
			// Resolves the view index to its underlying DataRow and passes every value on
			// unchanged.
			EditStockInTable(dtDetail.DefaultView[Index].Row, Barcode, SerialNo, StockName, StockName2, 
				ExtraInfo, SpecialCode, 
            	BarcodeType, TrademarkName, GroupName, UnitName, SeasonName, 
				SectionName, ColorName, SizeName, Price, BuyPrice, DepositPrice, 
            	DepositBuyPrice, VAT, Amount, DepotAmount, StockAmount, 
            	DiscountPerc, DiscountPerc2, DiscountPerc3, DiscountPerc4, DiscountPerc5, 
				StockCardType, FollowMethod, RentDefinitionNo, TakeGuarantyPrice, 
            	InScore, Points, Ticket, CreditCard, OnCredit, PictureFileName, IncreaseAmount);
		}
		public void RemoveStock(int Index) {
			// Returns before any state changes when deletion is refused.
			if(!CanDeleteItem()) return;
			ControlAndClearDiscount();
			ClearCampaignDiscount();
			// The table row is removed before the list items, and both use the same Index.
			if(ProcessType != CReceiptProcessType.Other) ToggleSelectedStock(Index);
			RemoveStockFromTable(Index);
			RemoveStockFromList(Index);
			// VAT lines are rebuilt after the row has been removed and totals recalculated.
			AddVATsToList();
		}
		public void RemoveStockFromList(int Index) {
			try {
				// Resizing is suppressed while the item is removed. If a resize was requested in
				// the meantime, it is replayed once in the finally block.
				CanResizeItems = false;
				lvItems.Items[Index].Remove();
			}
			finally {
				CanResizeItems = true;
				if(CouldntResizeItems) {
					CouldntResizeItems = false;
					lvItems_Resize(lvItems, null);
				}
			}
			// Selects whatever item now occupies the removed position.
			CWindowsHelper.SelectListViewItem(lvItems, Index);
			SetItemsColors(lvItems);
			RemoveStockFromSlideList(Index);
		}
		public void RemoveStockFromSlideList(int Index) {
			// The slide list is only kept in step when the summary is shown on the slide form.
			if(!Settings.ShowSummaryOnSlideForm) return;
			try {
				ucQuickScreen.CanResizeItems = false;
				ucQuickScreen.lvItems.Items[Index].Remove();
			}
			finally {
				ucQuickScreen.CanResizeItems = true;
				if(ucQuickScreen.CouldntResizeItems) {
					ucQuickScreen.CouldntResizeItems = false;
					ucQuickScreen.lvItems_Resize(null, null);
				}
			}
			CWindowsHelper.SelectListViewItem(ucQuickScreen.lvItems, Index);
			SetItemsColors(ucQuickScreen.lvItems);
		}
		public void RemoveStockFromTable(int Index) {
			// OrderNo is read before the detail row is deleted. It limits dtDetailDetail's view to
			// that row's sub-rows, and the filter is cleared afterwards.
			dtDetailDetail.DefaultView.RowFilter = "OrderNo = " + dtDetail.DefaultView[Index]["OrderNo"].ToString();
			try {
				CDataProcesses.ClearRows(dtDetailDetail);
			}
			finally {
				dtDetailDetail.DefaultView.RowFilter = "";
			}
			// Deletes by view position, then recalculates the totals from the remaining rows.
			dtDetail.DefaultView.Delete(Index);
			CalculateTotals();
		}
		/// <summary>
		/// Returns 0 when the column does not exist. Otherwise each value is cast to bool.
		/// </summary>
		public int GetMarkedRowCount(string FieldName) {
			int Count = 0;
			if(dtDetail.Columns.IndexOf(FieldName) != -1) {
				for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
					if((bool)dtDetail.DefaultView[i][FieldName]) Count++;
				}
			}
			return Count;
		}
		/// <summary>
		/// Works like GetMarkedRowCount, but adds up the Amount of flagged rows.
		/// </summary>
		public double GetMarkedRowTotalAmount(string FieldName) {
			double Total = 0;
			if(dtDetail.Columns.IndexOf(FieldName) != -1) {
				for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
					if((bool)dtDetail.DefaultView[i][FieldName]) Total += (double)dtDetail.DefaultView[i]["Amount"];
				}
			}
			return Total;
		}
		public int GetNewReceiptNo() {
			// Sell and Buy share one sequence split by ProcessType. Any screen type other than
			// Sell, Buy, Stock or Depot falls through to count receipts of the active count.
			if(ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Buy) return CfrmReceipts.GetNewReceiptNo(ProcessType);
			if(ScreenType == CQuickScreenType.Stock) return CfrmStockReceipts.GetNewReceiptNo();
			if(ScreenType == CQuickScreenType.Depot) return CfrmDepotReceipts.GetNewReceiptNo();
			return CfrmCountReceipts.GetNewReceiptNo(CfrmCounts.GetActiveCountNo());
		}
		public int GetNewDocumentNo() {
			if(ScreenType == CQuickScreenType.Sell || ScreenType == CQuickScreenType.Buy) return CfrmReceipts.GetNewDocumentNo(ProcessType);
			if(ScreenType == CQuickScreenType.Stock) return CfrmStockReceipts.GetNewDocumentNo();
			if(ScreenType == CQuickScreenType.Depot) return CfrmDepotReceipts.GetNewDocumentNo();
			// Any screen type other than Sell, Buy, Stock or Depot falls through to count
			// receipts. Unlike GetNewReceiptNo, this call takes no count number.
			return CfrmCountReceipts.GetNewDocumentNo();
		}
		public int GetReturnCount() {
			return GetMarkedRowCount("Return");
		}
		public int GetDepositReturnCount() {
			return GetMarkedRowCount("DepositReturn");
		}
		public int GetRentCount() {
			return GetMarkedRowCount("Rent");
		}
		public double GetRentTotalAmont() {
			return GetMarkedRowTotalAmount("Rent");
		}
		public int GetRentReturnCount() {
			return GetMarkedRowCount("RentReturn");
		}
		/// <summary>
		/// Warns with the row's barcode and name and returns false when the row's card type is not
		/// Deposit.
		/// </summary>
		public bool ControlDeposit(int Index, EventHandlerWithoutParam Handler) {
			if((CStockCardType)(byte)dtDetail.DefaultView[Index]["StockCardType"] != CStockCardType.Deposit) {
				PlayErrorSound();
				MessageBox.Show(this, "\"" + dtDetail.DefaultView[Index]["Barcode"].ToString() + " - " + dtDetail.DefaultView[Index]["StockName"].ToString() + "\" " + CRegional.QuickScreen_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}
		public bool ControlDeposit(EventHandlerWithoutParam Handler) {
			// Stops at the first failing row, so at most one warning is shown. An empty view
			// returns true.
			for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
				if(!ControlDeposit(i, Handler)) return false;
			}
			return true;
		}
		/// <summary>
		/// Same check as ControlDeposit, but against the Rental card type with a different message.
		/// </summary>
		public bool ControlRent(int Index, EventHandlerWithoutParam Handler) {
			if((CStockCardType)(byte)dtDetail.DefaultView[Index]["StockCardType"] != CStockCardType.Rental) {
				PlayErrorSound();
				MessageBox.Show(this, "\"" + dtDetail.DefaultView[Index]["Barcode"].ToString() + " - " + dtDetail.DefaultView[Index]["StockName"].ToString() + "\" " + CRegional.QuickScreen_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}
		public bool ControlRent(EventHandlerWithoutParam Handler) {
			for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
				if(!ControlRent(i, Handler)) return false;
			}
			return true;
		}
		public bool UnMarkedRentalProductExists() {
			for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
				// True when a Rental row has neither its Rent nor its RentReturn flag set.
				if((CStockCardType)(byte)dtDetail.DefaultView[i]["StockCardType"] == CStockCardType.Rental && !(bool)dtDetail.DefaultView[i]["Rent"] && !(bool)dtDetail.DefaultView[i]["RentReturn"])
					return true;
			}
			return false;
		}
		public byte GetDefaultReceiptType() {
			// The checks run in order, so an empty view (0 rows, 0 returns) yields the return type
			// 2. A mix of row kinds falls through to the normal type 0.
			if(dtDetail.DefaultView.Count == GetReturnCount()) return GetReturnReceiptType();
			if(dtDetail.DefaultView.Count == GetDepositReturnCount()) return GetDepositReturnReceiptType();
			if(dtDetail.DefaultView.Count == GetRentCount()) return 4;
			if(dtDetail.DefaultView.Count == GetRentReturnCount()) return 5;
			return GetNormalReceiptType();
		}
		public byte GetNormalReceiptType() {
			return 0;
		}
		public byte GetOrderReceiptType() {
			return 1;
		}
		public byte GetReturnReceiptType() {
			return 2;
		}
		public byte GetDepositReturnReceiptType() {
			return 3;
		}
		/// <summary>
		/// The dtDetail parameter shadows the field, so the passed table is changed. Each row takes
		/// its deposit price with VAT zeroed. For Sell, the buy price and points are also set, and
		/// then the detail and master totals are recomputed.
		/// </summary>
		public void ApplyDepositReturn(DataRowView drvMaster, DataTable dtDetail) {
			for(int i = 0; i < dtDetail.DefaultView.Count; i++) {
				dtDetail.DefaultView[i]["Price"] = dtDetail.DefaultView[i]["DepositPrice"];
				if(ProcessType == CReceiptProcessType.Sell) dtDetail.DefaultView[i]["BuyPrice"] = dtDetail.DefaultView[i]["DepositBuyPrice"];
				dtDetail.DefaultView[i]["VAT"] = 0;
				if(ProcessType == CReceiptProcessType.Sell) dtDetail.DefaultView[i]["Points"] = 0;
				CfrmReceipts.CalculateDetailTotals(dtDetail.DefaultView[i].Row);
			}
			// The payment table argument is null here.
			CfrmReceipts.CalculateMasterTotals(drvMaster.Row, dtDetail, null, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
		}
		public decimal GetCurrencyTotalPrice(decimal Price) {
			// Converts the amount through CfrmReceipts, using the current master row and the
			// current account and currency numbers.
			return CfrmReceipts.GetCurrencyTotalPrice(this.MasterRowView.Row, Price, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
		}
		#endregion
	}
}
