/*
 * Handles the quick screen's menu, context-menu and button events: editing fields of the master
 * row or of the focused detail row through small dialogs, posting a payment or revenue for the
 * current account, repricing every line, importing lines from a hand-terminal file, picking
 * receipts, orders and rented items, and saving or clearing the receipt. dtDetail's default view
 * is kept parallel to lvItems, so a list index addresses the matching detail row. Barcode and
 * Amount hold the pending input, and several handlers fill them and call btnEnter_Click to reuse
 * the normal entry path. Buttons and context-menu items forward to the main menu handlers with
 * null arguments.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using Bokai.Barcodes;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;
using Framework.Data;
using Framework.Data.Sql;
using Framework.Messenger;
using Framework.Sms.SmsExplorer;
using Framework.Utils;
using Framework.Windows.ImageSlider;
using Framework.Windows;
using Framework.Windows.LayoutHandler;
using Framework.Misc.InternetSettings;
using Framework.IO;
using System.Collections.Generic;
using Framework.Misc.Exchange;
using Framework.Exception.Windows;

namespace QuickShop
{
	#region CfrmQuickScreen

	public partial class CfrmQuickScreen : CfrmBaseForm
	{
		#region Events

		#region mniSetMessage_Click

		private void mniSetMessage_Click(object sender, System.EventArgs e)
		{
			// The dialog starts from the master row's current Message and is limited to the column
			// size. The row changes only on OK, and SetMessageInfo then refreshes the on-screen
			// message.
			using (CfrmSetValue f = new CfrmSetValue(CRegional.QuickScreen_Other[57][CCommon.LanguageIndex], CRegional.QuickScreen_Other[58][CCommon.LanguageIndex], (string)MasterRowView["Message"], CTableInfos.MessageColumnSize))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					MasterRowView["Message"] = f.Value;
					SetMessageInfo();
				}
			}
		}

		#endregion

		#region mniSetSerialNo_Click

		private void mniSetSerialNo_Click(object sender, System.EventArgs e)
		{
			// Without a focused list item there is no detail row to edit. The focused item's index
			// is used directly as the index into dtDetail's default view.
			if (lvItems.FocusedItem == null)
				return;
			DataRowView dataRowView = dtDetail.DefaultView[lvItems.FocusedItem.Index];
			using (CfrmSetValue f = new CfrmSetValue(CRegional.QuickScreen_Other[59][CCommon.LanguageIndex], CRegional.QuickScreen_Other[60][CCommon.LanguageIndex], (string)dataRowView["SerialNo"], CTableInfos.SerialNoColumnSize))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					// After the detail row is written, the list item is redrawn from it and
					// recoloured so the new serial number shows.
					dataRowView["SerialNo"] = f.Value;
					EditStockInList(lvItems.FocusedItem.Index);
					SetItemColor(lvItems, lvItems.FocusedItem.Index);
				}
			}
		}

		#endregion

		#region mniSetExtraInfo_Click

		private void mniSetExtraInfo_Click(object sender, System.EventArgs e)
		{
			if (lvItems.FocusedItem == null)
				return;
			DataRowView dataRowView = dtDetail.DefaultView[lvItems.FocusedItem.Index];
			// The caption comes from the system settings, so both the title and the prompt follow
			// the configured ExtraInfo label.
			using (CfrmSetValue f = new CfrmSetValue(CCommon.SystemSettings.ExtraInfoCaption + " " + CRegional.QuickScreen_Other[61][CCommon.LanguageIndex], CCommon.SystemSettings.ExtraInfoCaption, (string)dataRowView["ExtraInfo"], CTableInfos.ExtraInfoColumnSize))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					dataRowView["ExtraInfo"] = f.Value;
					EditStockInList(lvItems.FocusedItem.Index);
					SetItemColor(lvItems, lvItems.FocusedItem.Index);
				}
			}
		}

		#endregion

		#region mniSetDetails_Click

		private CDetailDetailReceiptType GetDetailDetailReceiptType()
		{
			// Maps the screen type to the receipt type for the detail-details dialog. For example,
			// Count gives Count. Every type not listed, including Sell, falls through to Sell.
			if (ScreenType == CQuickScreenType.Buy)
				return CDetailDetailReceiptType.Buy;
			else if (ScreenType == CQuickScreenType.Stock)
				return CDetailDetailReceiptType.Stock;
			else if (ScreenType == CQuickScreenType.Depot)
				return CDetailDetailReceiptType.Depot;
			else if (ScreenType == CQuickScreenType.Count)
				return CDetailDetailReceiptType.Count;
			return CDetailDetailReceiptType.Sell;
		}

		private CReceiptDetailDetailType GetReceiptDetailDetailType(CStockCardFollowMethod FollowMethod)
		{
			// Lot and Top map one to one; any other method gives Serial. None never reaches here
			// because SetDetails returns before calling this.
			if (FollowMethod == CStockCardFollowMethod.Lot)
				return CReceiptDetailDetailType.Lot;
			else if (FollowMethod == CStockCardFollowMethod.Top)
				return CReceiptDetailDetailType.Top;
			return CReceiptDetailDetailType.Serial;
		}

		/// <summary>
		/// Warn controls only whether the user sees a message when the product has no follow
		/// method. NewRecord is passed on to the details dialog.
		/// </summary>
		private void SetDetails(bool Warn, bool NewRecord)
		{
			if (lvItems.FocusedItem == null)
				return;
			DataRowView dataRowView = dtDetail.DefaultView[lvItems.FocusedItem.Index];
			// The follow method is stored as a byte in the row and cast to the enum.
			CStockCardFollowMethod followMethod = (CStockCardFollowMethod)(byte)dataRowView["FollowMethod"];
			if (followMethod == CStockCardFollowMethod.None)
			{
				if (Warn)
					MessageBox.Show(this, "Bu ürün için bir izleme yöntemi seçilmemiş, ürünler bölümünden seçebilirsiniz !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			// The default value makes rows added in the dialog inherit the focused line's OrderNo.
			// The filter limits the shared dtDetailDetail view to that line's rows, so the dialog
			// sees only them.
			dtDetailDetail.Columns["OrderNo"].DefaultValue = dataRowView["OrderNo"];
			dtDetailDetail.DefaultView.RowFilter = "OrderNo = " + dataRowView["OrderNo"];
			try
			{
				CfrmReceiptDetailDetails.Show(GetReceiptDetailDetailType(followMethod), GetDetailDetailReceiptType(), dtDetailDetail, NewRecord);
			}
			finally
			{
				// The filter is cleared in finally, so other code sees all detail-detail rows even
				// if the dialog throws.
				dtDetailDetail.DefaultView.RowFilter = "";
			}
		}

		private void mniSetDetails_Click(object sender, System.EventArgs e)
		{
			SetDetails(true, false);
		}

		#endregion

		#region Buttons_Click

		/// <summary>
		/// Each button first moves focus to lvItems and then runs the matching menu handler, so the
		/// same logic serves both the button and the menu.
		/// </summary>
		private void btnEntry_Click(object sender, System.EventArgs e)
		{
			lvItems.Focus();
			mniEntry_Click(null, null);
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			lvItems.Focus();
			mniExit_Click(null, null);
		}

		private void btnTransfer_Click(object sender, System.EventArgs e)
		{
			lvItems.Focus();
			mniTransfer_Click(null, null);
		}

		private void btnCount_Click(object sender, System.EventArgs e)
		{
			lvItems.Focus();
			mniCount_Click(null, null);
		}

		private void btnDepositCount_Click(object sender, System.EventArgs e)
		{
			lvItems.Focus();
			mniDepositCount_Click(null, null);
		}

		#endregion

		#region mniCurrentPayment_Click

		/// <summary>
		/// Writes one current-account receipt and adjusts the account's Remainder inside a single
		/// transaction. It then enters the current account on the screen and returns false if
		/// anything failed and was rolled back.
		/// </summary>
		private bool DoCurrentPayment(decimal Price)
		{
			OleDbDataAdapter DA = null;
			OleDbCommandBuilder CB = null;
			DataTable dtRecord = null;
			CCommon.BeginTransaction();
			// Attaching the transaction to the shared Command makes UpdateTableField below run
			// inside the same transaction as the receipt insert.
			Command.Transaction = CCommon.Transaction;
			try
			{
				// The RowID = 0 query loads the table's columns, so one new receipt row can be
				// added to dtRecord and written back through DA.
				CDataProcesses.FillDataTable(ref DA, ref CB, ref dtRecord, CTableInfos.CurrentReceipts, "SELECT * FROM " + CTableInfos.CurrentReceipts.TableName + " WHERE RowID = 0");
				DataRowView newRow = dtRecord.DefaultView.AddNew();
				newRow["ReceiptNo"] = CCommon.GetNewCounterNumber(CCounterNumberType.CurrentReceipts);
				newRow["ReceiptDateTime"] = DateTime.Now;
				// A Sell screen records a Payment, and any other screen records a Revenue. The
				// same test chooses between increasing and decreasing the Remainder below.
				newRow["ReceiptType"] = ScreenType == CQuickScreenType.Sell ? (byte)CCurrentReceiptType.Payment : (byte)CCurrentReceiptType.Revenue;
				newRow["CurrentNo"] = CurrentInfo.CurrentNo;
				newRow["Price"] = Price;
				newRow["NetPrice"] = Price;
				newRow["CurrencyNo"] = CurrentInfo.CurrencyNo;
				// CurrentCurrencyPrice is given the same latest rate, so both rate fields agree at
				// the time of posting.
				newRow["CurrencyPrice"] = CCommon.GetLastCurrencyPrice(CurrentInfo.CurrencyNo);
				newRow["CurrentCurrencyPrice"] = newRow["CurrencyPrice"];
				newRow["CurrencyTotalPrice"] = Price;
				// LastRemainder is read before the Remainder update. For example, on a Sell screen
				// with Price 100 and Remainder 250, the receipt stores 250 and the account then
				// holds 350.
				newRow["LastRemainder"] = CDataProcesses.GetScalar("SELECT Remainder FROM Currents WHERE CurrentNo = " + CurrentInfo.CurrentNo.ToString());
				newRow.EndEdit();
				CDataProcesses.UpdateRecord(false, this.BindingContext, DA, dtRecord, false);
				CDataProcesses.UpdateTableField(Command, CTableInfos.Currents.TableName, "Remainder", Price, "CurrentNo", CurrentInfo.CurrentNo, ScreenType == CQuickScreenType.Sell ? CFieldUpdateType.Increase : CFieldUpdateType.Decrease);
				CCommon.CommitTransaction();
				DA.Dispose();
				CB.Dispose();
				dtRecord.Dispose();
				// With the posting committed, the barcode becomes CurrentChar followed by the
				// account number (for CurrentNo 42, CurrentChar then "42"). CurrentCharAdded marks
				// the prefix as present, and btnEnter_Click re-enters the account through the
				// normal input path.
				Barcode = CurrentChar.ToString() + CurrentInfo.CurrentNo.ToString();
				CurrentCharAdded = true;
				btnEnter_Click(null, null);
				PlaySuccessSound();
				return true;
			}
			catch (Exception ex)
			{
				CCommon.RollbackTransaction();
				PlayErrorSound();
				CExceptionWindowsHelper.Show(ex);
				return false;
			}
			finally
			{
				// The transaction is detached from Command on both success and failure, so later
				// commands do not run under a finished transaction.
				Command.Transaction = null;
			}
		}

		private void mniCurrentPayment_Click(object sender, System.EventArgs e)
		{
			// A current account must be chosen first, because the posting is made against
			// CurrentInfo.CurrentNo.
			if (CurrentInfo.CurrentNo == 0)
			{
				MessageBox.Show(this, CRegional.QuickScreen_Messages[90][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The pending barcode input doubles as the amount. A value that converts to zero stops
			// the posting before the confirmation is shown.
			if (CConverter.ToDecimal(Barcode) == 0m)
			{
				MessageBox.Show(this, CRegional.QuickScreen_Messages[91][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// The confirmation text follows the same Sell / non-Sell split that DoCurrentPayment
			// uses to pick Payment or Revenue.
			if (MessageBox.Show(this, ScreenType == CQuickScreenType.Sell ? CRegional.QuickScreen_Messages[92][CCommon.LanguageIndex] : CRegional.QuickScreen_Messages[93][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				DoCurrentPayment(CConverter.ToDecimal(Barcode));
		}

		#endregion

		#region mniChoosePrice_Click

		private void mniChooseSellPrice_Click(object sender, System.EventArgs e)
		{
			using (CfrmChoosePrice f = new CfrmChoosePrice(UsedSellPrice, true, CurrentDiscountActive))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					// The chosen price type and discount flag are stored first, so newly entered
					// items use them even if the user declines to reprice the existing lines.
					CurrentDiscountActive = f.CurrentDiscountActive;
					SetUsedSellPrice(f.PriceType);
					if (dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.QuickScreen_Messages[94][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Prices are recalculated on a copy of dtDetail and pushed back line by
						// line through SetDataTableToReceipt. The copy's row order must therefore
						// match lvItems.
						DataTable dtTable = dtDetail.Copy();
						CCommon.SetSellPriceToDataTable(dtTable, "Price", "VAT", f.PriceType, ProcessType == CReceiptProcessType.Sell ? "SellVAT" : "BuyVAT", ProcessType == CReceiptProcessType.Sell ? CCommon.GetSellVATInsideFieldName(UsedSellPrice) : CCommon.GetBuyVATInsideFieldName());
						// After the price columns are set, prices are converted into the receipt's
						// currency using the master row's CurrencyNo and CurrencyPrice.
						CCommon.ExchangeStockPrices(dtTable, "Price", CCommon.GetCurrencyNoFieldName(UsedSellPrice), (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"]);
						SetDataTableToReceipt(dtTable);
					}
				}
			}
		}

		private void mniChooseBuyPrice_Click(object sender, System.EventArgs e)
		{
			using (CfrmChoosePrice f = new CfrmChoosePrice(UsedBuyPrice, false, false))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					SetUsedBuyPrice(f.PriceType);
					if (dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.QuickScreen_Messages[94][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						DataTable dtTable = dtDetail.Copy();
						// On a Sell screen the buy price lives in the BuyPrice column; on other
						// screens it is the Price column itself.
						CCommon.SetBuyPriceToDataTable(dtTable, ScreenType == CQuickScreenType.Sell ? "BuyPrice" : "Price", "VAT", f.PriceType, ProcessType == CReceiptProcessType.Buy ? "BuyVAT" : "BuyVAT", ProcessType == CReceiptProcessType.Buy ? CCommon.GetBuyVATInsideFieldName(UsedBuyPrice) : CCommon.GetBuyVATInsideFieldName());
						CCommon.ExchangeStockPrices(dtTable, ScreenType == CQuickScreenType.Sell ? "BuyPrice" : "Price", CCommon.GetCurrencyNoFieldName(UsedBuyPrice), (int)MasterRowView["CurrencyNo"], (decimal)MasterRowView["CurrencyPrice"]);
						SetDataTableToReceipt(dtTable);
					}
				}
			}
		}

		/// <summary>
		/// Rewrites every receipt line from Table by passing each view index as the list index to
		/// EditStock. Row i of Table therefore has to correspond to lvItems item i.
		/// </summary>
		public void SetDataTableToReceipt(DataTable Table)
		{
			lvItems.BeginUpdate();
			try
			{
				for (int i = 0; i < Table.DefaultView.Count; i++)
				{
					DataRowView dataRowView = Table.DefaultView[i];
					EditStock(i, (string)dataRowView["Barcode"]
																	 , (string)dataRowView["SerialNo"]
																	 , (string)dataRowView["StockName"]
																	 , (string)dataRowView["StockName2"]
																	 , (string)dataRowView["ExtraInfo"]
																	 , (string)dataRowView["SpecialCode"]
																	 , (BarcodeType)((byte)dataRowView["BarcodeType"] + 1)
																	 , (string)dataRowView["TrademarkName"]
																	 , (string)dataRowView["GroupName"]
																	 , (string)dataRowView["UnitName"]
																	 , (string)dataRowView["SeasonName"]
																	 , (string)dataRowView["SectionName"]
																	 , (string)dataRowView["ColorName"]
																	 , (string)dataRowView["SizeName"]
																	 , (decimal)dataRowView["Price"]
																	 , ProcessType == CReceiptProcessType.Sell ? (decimal)dataRowView["BuyPrice"] : 0
																	 , (decimal)dataRowView["DepositPrice"]
																	 , ProcessType == CReceiptProcessType.Sell ? (decimal)dataRowView["DepositBuyPrice"] : 0
																	 , (float)dataRowView["VAT"]
																	 , (double)dataRowView["Amount"]
																	 , (double)dataRowView["DepotAmount"]
																	 , (double)dataRowView["StockAmount"]
																	 , (float)dataRowView["DiscountPerc"]
																	 , (float)dataRowView["DiscountPerc2"]
																	 , (float)dataRowView["DiscountPerc3"]
																	 , (float)dataRowView["DiscountPerc4"]
																	 , (float)dataRowView["DiscountPerc5"]
																	 , (CStockCardType)(byte)dataRowView["StockCardType"]
																	 , (CStockCardFollowMethod)(byte)dataRowView["FollowMethod"]
																	 , (int)dataRowView["RentDefinitionNo"]
																	 , Convert.ToBoolean(dataRowView["TakeGuarantyPrice"])
																	 , (bool)dataRowView["InScore"]
																	 , ProcessType == CReceiptProcessType.Sell ? (int)dataRowView["Points"] : 0
																	 , (bool)dataRowView["Ticket"]
																	 , (bool)dataRowView["CreditCard"]
																	 , (bool)dataRowView["OnCredit"]
																	 , (string)dataRowView["PictureFileName"]
																	 , false
																	 );
				}
			}
			finally
			{
				// Colours, EndUpdate and the VAT list run in finally, so the list is unfrozen and
				// the VAT totals are rebuilt even if one EditStock call throws.
				SetItemsColors(lvItems);
				lvItems.EndUpdate();
				AddVATsToList();
			}
		}

		#endregion

		#region mniReadFromHandTerminal_Click

		private bool ControlItemsAndWarnForDelete()
		{
			// Returns true without asking on the Price screen or when the receipt is empty.
			// Otherwise the user must confirm discarding the current lines.
			return ScreenType == CQuickScreenType.Price || dtDetail.DefaultView.Count == 0 || (dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.QuickScreen_Messages[95][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
		}

		private void mniReadFromHandTerminal_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(this, CRegional.QuickScreen_Messages[96][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;
			// When this setting is on, the current receipt is replaced by a new one before the
			// import, and only if the user agrees to lose its lines.
			if (Settings.CreateNewReceiptAfterReadHandTerminal)
			{
				if (!ControlItemsAndWarnForDelete())
					return;
				NewRecord();
			}
			bool reRead = true;
			// The file name and table index come from arrays indexed by (int)ScreenType, so each
			// screen type reads its own export file from the HandTerminal folder under the
			// application directory.
			string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"HandTerminal\Zebex\" + HandTerminalFileNames[(int)ScreenType]);
			if (File.Exists(FileName) && new FileInfo(FileName).Length > 0)
			{
				// A non-empty file left from an earlier read can be reused (Yes keeps it and skips
				// the device). Otherwise it is deleted and the data is read again.
				if (MessageBox.Show(this, CRegional.QuickScreen_Messages[97][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					reRead = false;
				else
					File.Delete(FileName);
			}
			if (reRead)
			{
				CWaitDialog.Show(CRegional.QuickScreen_Messages[98][CCommon.LanguageIndex]);
				CHandTerminalUtils.GetDataFromHandTerminal(HandTerminalFileNames[(int)ScreenType], HandTerminalTableIndexes[(int)ScreenType]);
				CWaitDialog.Hide();
			}
			// If nothing usable was produced, the user is warned and any empty file is removed, so
			// the next attempt starts clean.
			if (!File.Exists(FileName) || new FileInfo(FileName).Length == 0)
			{
				MessageBox.Show(this, CRegional.QuickScreen_Messages[99][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				CIOHelper.DeleteFile(FileName, false);
				return;
			}
			int i = 0;
			string s;
			string[] ss;
			decimal UnitPrice = 0;
			StreamReader sR = File.OpenText(FileName);
			lvItems.BeginUpdate();
			try
			{
				while (sR.Peek() != -1)
				{
					s = sR.ReadLine();
					// The first line of the file is skipped. Every later line is split on single
					// spaces into barcode, amount and, when there are three fields, a unit price.
					if (i != 0)
					{
						ss = s.Split(' ');
						// A line whose field count differs from the count expected for this screen
						// type gets an error message and is skipped. Reading continues with the
						// next line.
						if (ss.Length == HandTerminalFieldCounts[(int)ScreenType])
						{
							Barcode = ss[0];
							// Invariant culture makes "2.5" parse as two and a half whatever the
							// machine's regional settings.
							Amount = double.Parse(ss[1], System.Globalization.CultureInfo.InvariantCulture);
							if (ss.Length == 3)
								UnitPrice = decimal.Parse(ss[2], System.Globalization.CultureInfo.InvariantCulture);
							Command.CommandText = CfrmStockCards.GetReceiptQueryByBarcode(GetDepotNo(), Barcode);
							DataReader = Command.ExecuteReader();
							try
							{
								if (DataReader.Read())
								{
									SingleDataRow.Fill(DataReader);
									// The reader is closed before the stock is added. The finally
									// block closes it only when it is still open, which happens
									// when the barcode was not found or an exception was raised.
									DataReader.Close();
									// Stock, depot and count receipts (process type Other) add the
									// line without prices. Priced receipts first load the currency
									// information and then pass the file's unit price and the
									// row's buy price.
									if (ProcessType == CReceiptProcessType.Other)
										AddStockBySingleDataRow(false, false, false);
									else
									{
										GetCurrencyInfos(Barcode);
										AddStockBySingleDataRow(false, false, false, UnitPrice, GetBuyPrice(SingleDataRow));
									}
								}
								else
									MessageBox.Show(this, Barcode + " - " + CRegional.QuickScreen_Messages[77][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
							finally
							{
								if (!DataReader.IsClosed)
									DataReader.Close();
							}
						}
						else
							MessageBox.Show(this, CRegional.QuickScreen_Messages[100][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					i++;
				}
			}
			finally
			{
				sR.Close();
				SetItemsColors(lvItems);
				lvItems.EndUpdate();
			}
			// Once the import ends, the pending input is reset to an empty barcode and an amount
			// of 1, the same as a fresh entry.
			ClearFlags();
			Barcode = "";
			Amount = 1;
			lblBarcode.Text = "";
			lblAmount.Text = "";
			// The processed file is renamed with a trailing underscore, so the next read finds no
			// leftover file. Any older renamed copy is deleted first, because File.Move fails when
			// the target exists.
			string NewFileName = FileName + '_';
			CIOHelper.DeleteFile(NewFileName, false);
			File.Move(FileName, NewFileName);
		}

		#endregion

		#region mniChooseReceipt_Click

		private void mniChooseReceipt_Click(object sender, System.EventArgs e)
		{
			string MasterFilter = "";
			string DetailFilter = "";
			// On the Count screen, both master and detail choices are limited to the active count
			// number.
			if (ScreenType == CQuickScreenType.Count)
			{
				MasterFilter = "CountReceiptsMaster.CountNo = " + CfrmCounts.GetActiveCountNo();
				DetailFilter = "CountReceiptsDetail.CountNo = " + CfrmCounts.GetActiveCountNo();
			}
			// A returned 0 means no receipt was chosen, and the screen is left unchanged.
			int No = CfrmChooseReceipt.Show(ScreenType, MasterFilter, DetailFilter);
			if (No != 0)
				BringRecord(No);
		}

		#endregion

		#region mniChooseOrder_Click

		private void mniChooseOrder_Click(object sender, System.EventArgs e)
		{
			int No = CfrmChooseReceipt.ShowOrders(ScreenType);
			if (No != 0)
				BringRecord(No);
		}

		#endregion

		#region mniChooseRentedStockCard_Click

		/// <summary>
		/// Enters each rented item the user selected, or the row at the grid's current position, as
		/// a new line. Each entered line is then marked as a rent return.
		/// </summary>
		private void mniChooseRentedStockCard_Click(object sender, System.EventArgs e)
		{
			if (CurrentInfo.CurrentNo == 0)
			{
				MessageBox.Show(this, CRegional.QuickScreen_Messages[101][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			using (CfrmChooseRentedStockCards f = new CfrmChooseRentedStockCards(CurrentInfo.CurrentNo))
			{
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					DataTable dt = f.dtActiveTable;
					for (int i = 0; i < dt.DefaultView.Count; i++)
						if (f.dgRentedStockCards.IsSelected(i) || f.BindingContext[dt].Position == i)
						{
							Barcode = (string)dt.DefaultView[i]["Barcode"];
							// The rented amount becomes the pending amount, so the whole rented
							// quantity is entered for that barcode.
							Amount = (double)dt.DefaultView[i]["RentedAmount"];
							lblBarcode.Text = BarcodeToString(Barcode);
							lblAmount.Text = Amount.ToString();
							// ChoosingRentedStockCards is true only while btnEnter_Click runs and
							// is reset in finally, even if the entry throws.
							ChoosingRentedStockCards = true;
							try
							{
								btnEnter_Click(null, null);
							}
							finally
							{
								ChoosingRentedStockCards = false;
							}
							mniToggleSelectedStockRentReturn_Click(null, null);
						}
				}
			}
		}

		#endregion

		#region lvItems Menu Events

		/// <summary>
		/// Context-menu items forward to the main menu handlers. Edit and show-price-amount are
		/// forwarded only while their main menu items are enabled; the rest are forwarded every
		/// time.
		/// </summary>
		private void mniEdit__Click(object sender, System.EventArgs e) { if (mniEdit.Enabled) mniEdit_Click(null, null); }
		private void mniShowPriceAmount__Click(object sender, System.EventArgs e) { if (mniShowPriceAmount.Enabled) mniShowPriceAmount_Click(null, null); }
		private void mniDelete__Click(object sender, System.EventArgs e) { mniDelete_Click(null, null); }
		private void mniClear__Click(object sender, System.EventArgs e) { mniClear_Click(null, null); }
		private void mniSetSerialNo__Click(object sender, System.EventArgs e) { mniSetSerialNo_Click(null, null); }
		private void mniSetExtraInfo__Click(object sender, System.EventArgs e) { mniSetExtraInfo_Click(null, null); }
		private void mniToggleSelectedStockReturn__Click(object sender, System.EventArgs e) { mniToggleSelectedStockReturn_Click(null, null); }
		private void mniToggleSelectedStockDepositReturn__Click(object sender, System.EventArgs e) { mniToggleSelectedStockDepositReturn_Click(null, null); }
		private void mniToggleSelectedStockRent__Click(object sender, System.EventArgs e) { mniToggleSelectedStockRent_Click(null, null); }
		private void mniToggleSelectedStockRentReturn__Click(object sender, System.EventArgs e) { mniToggleSelectedStockRentReturn_Click(null, null); }
		private void mniChooseSellPrice__Click(object sender, System.EventArgs e) { mniChooseSellPrice_Click(null, null); }
		private void mniChooseBuyPrice__Click(object sender, System.EventArgs e) { mniChooseBuyPrice_Click(null, null); }
		private void mniChangeAllPriceInfos__Click(object sender, System.EventArgs e) { mniChangeAllPriceInfos_Click(null, null); }

		private void mniCopyBarcodeToClipboard_Click(object sender, System.EventArgs e)
		{
			if (lvItems.FocusedItem == null)
				return;
			// The barcode is read from the detail row at the focused item's index, relying on the
			// list and the view being parallel.
			Clipboard.SetDataObject(dtDetail.DefaultView[lvItems.FocusedItem.Index]["Barcode"]);
		}

		private void mniPasteTextFromClipboard_Click(object sender, System.EventArgs e)
		{
			IDataObject dataObject = Clipboard.GetDataObject();
			if (!dataObject.GetDataPresent(DataFormats.Text))
			{
				MessageBox.Show(this, CRegional.QuickScreen_Messages[102][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Every pasted character is passed to ProcessChar as if typed. When the text does not
			// end in a carriage return, btnEnter_Click is called once more so the trailing
			// characters are entered too.
			string s = (string)dataObject.GetData(DataFormats.Text);
			if (s.Length > 0)
			{
				lvItems.BeginUpdate();
				try
				{
					for (int i = 0; i < s.Length; i++)
						ProcessChar(s[i]);
					if (s[s.Length - 1] != '\r')
						btnEnter_Click(null, null);
				}
				finally
				{
					lvItems.EndUpdate();
				}
			}
		}

		#endregion

		#region lvOrders Menu Events

		/// <summary>
		/// The order number is parsed from the focused order item's text, and that order is loaded.
		/// </summary>
		private void mniChooseOrder__Click(object sender, System.EventArgs e) { if (lvOrders.FocusedItem != null) BringRecord(int.Parse(lvOrders.FocusedItem.Text)); }

		private void mniCancelOrder_Click(object sender, System.EventArgs e)
		{
			if (lvOrders.FocusedItem == null)
				return;
			BringRecord(int.Parse(lvOrders.FocusedItem.Text));
			// The order is reloaded before it is cancelled. If its ReceiptType in the database is
			// no longer 1, someone else has changed it, so the screen resets and the order list is
			// refilled instead.
			if (dtMaster.DefaultView.Count > 0 && (byte)dtMaster.DefaultView[0]["ReceiptType"] != 1)
			{
				MessageBox.Show(this, "Siparişin durumu başka bir kullanıcı tarafından değiştirilmiş !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				NewRecord();
				FillOrderList();
				return;
			}
			if (CfrmReceipts.DeleteRecord(this.BindingContext, ProcessType, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment, daInstallment, dtInstallment, null))
			{
				try
				{
					// Resizing is suspended while the item is removed. If a resize was requested
					// meanwhile, it is run once afterwards.
					CanResizeOrders = false;
					lvOrders.FocusedItem.Remove();
				}
				finally
				{
					CanResizeOrders = true;
					if (CouldntResizeOrders)
					{
						CouldntResizeOrders = false;
						lvOrders_Resize(null, null);
					}
				}
				SetOrderItemsColors(lvOrders);
			}
			// The screen returns to a new record whether or not the delete succeeded.
			NewRecord();
		}

		private void mniRefreshOrders_Click(object sender, System.EventArgs e) { FillOrderList(); }

		#endregion

		#region StockCardShortcutMenu

		private void cmStockCardShortcuts_Popup(object sender, System.EventArgs e)
		{
			// Choose is enabled only when a shortcut item has focus.
			mniChooseStockCardShortcut.Enabled = lvStockCardShortcuts.FocusedItem != null;
		}

		private void mniChooseStockCardShortcut_Click(object sender, System.EventArgs e)
		{
			if (lvStockCardShortcuts.FocusedItem != null)
			{
				// The shortcut's barcode comes from its second column and is entered through the
				// normal Enter path.
				Barcode = lvStockCardShortcuts.FocusedItem.SubItems[1].Text;
				lblBarcode.Text = Barcode;
				btnEnter_Click(null, null);
			}
		}

		private void mniRefreshStockCardShortcuts_Click(object sender, System.EventArgs e)
		{
			FillStockCardShortcutList();
		}

		#endregion

		#region lvItems Subs

		#region mniEdit_Click

		private void mniEdit_Click(object sender, System.EventArgs e)
		{
			// Editing is skipped in hand-terminal mode. The binding position is moved to the
			// focused row so the dialog edits that detail row.
			if (lvItems.FocusedItem == null || CCommon.HandTerminalMode)
				return;
			this.BindingContext[dtDetail].Position = lvItems.FocusedItem.Index;
			bool Result = false;
			// Priced receipts use the general detail dialog. Stock, depot and count screens each
			// have their own dialog, and any other unpriced screen leaves Result false.
			if (ProcessType != CReceiptProcessType.Other)
				Result = CfrmReceiptDetailInfo.Show(this.BindingContext, ProcessType, null, 0, GetDepotNo(), UsedSellPrice, UsedBuyPrice, dtDetail, true, false, false);
			else if (ScreenType == CQuickScreenType.Stock)
				Result = CfrmStockReceiptDetailInfo.Show(this.BindingContext, null, CStockReceiptType.Entry, dtDetail, false, false);
			else if (ScreenType == CQuickScreenType.Depot)
				Result = CfrmDepotReceiptDetailInfo.Show(this.BindingContext, null, dtDetail, false, false);
			else if (ScreenType == CQuickScreenType.Count)
				Result = CfrmCountReceiptDetailInfo.Show(this.BindingContext, null, CCountReceiptType.Count, dtDetail, false, false);
			if (Result)
				AfterEdit(lvItems.FocusedItem.Index);
		}

		#endregion

		#region mniPriceAmount_Click

		private void mniShowPriceAmount_Click(object sender, System.EventArgs e)
		{
			if (lvItems.FocusedItem == null)
				return;
			this.BindingContext[dtDetail].Position = lvItems.FocusedItem.Index;
			// The flag asks the dialog for the layout that includes prices without VAT, and only
			// when that auto-detail show type is configured.
			if (CfrmPriceAmountForm.Show(this.BindingContext, dtDetail, Settings.AutoDetailShowType == CAutoDetailShowType.Price_PriceWithoutVAT_Amount_TotalPrice_TotalPriceWithoutVAT))
				AfterEdit(lvItems.FocusedItem.Index);
		}

		#endregion

		#region AfterEdit

		/// <summary>
		/// The discount check and the line's own totals are redone only for priced receipts. They
		/// come before CalculateTotals, so the receipt totals include the recalculated line.
		/// </summary>
		private void AfterEdit(int Index)
		{
			if (ProcessType != CReceiptProcessType.Other)
				ControlAndClearDiscount();
			if (ProcessType != CReceiptProcessType.Other)
			{
				CfrmReceipts.CalculateDetailTotals(dtDetail.DefaultView[Index].Row);
				AddVATsToList();
			}
			CalculateTotals();
			EditStockInList(Index);
			SetItemColor(lvItems, Index);
		}

		#endregion

		#region mniDelete_Click

		private bool CanDeleteItem()
		{
			// A focused item is required. The confirmation appears only when WarnBeforeDelete is
			// set.
			return (lvItems.FocusedItem != null) && (!Settings.WarnBeforeDelete || (Settings.WarnBeforeDelete && MessageBox.Show(this, CRegional.QuickScreen_Messages[103][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes));
		}

		private void mniDelete_Click(object sender, System.EventArgs e)
		{
			SetLastProcessTime();
			// When deleting with the Delete key is enabled, the line is removed at once. Otherwise
			// only DeleteKeyPressed is set, and removal is left to code that reads that flag.
			if (Settings.DeleteWithDeleteKey)
				RemoveSelectedStock();
			else
				DeleteKeyPressed = true;
		}

		#endregion

		#region mniClear_Click

		private void mniClear_Click(object sender, System.EventArgs e)
		{
			SetLastProcessTime();
			if (ControlItemsAndWarnForDelete())
				NewRecord();
		}

		#endregion

		#region Save

		private void ControlAndSaveRecord(CStockReceiptType ReceiptType)
		{
			// An empty receipt is not saved. A new record is started only when the save reports
			// success, so a failed save keeps the lines on screen.
			if (dtDetail.DefaultView.Count > 0 && SaveRecord(ReceiptType, true, true))
				NewRecord();
		}

		private void ControlAndSaveRecord()
		{
			if (dtDetail.DefaultView.Count > 0 && SaveRecord(true, true))
				NewRecord();
		}

		private void mniEntry_Click(object sender, System.EventArgs e)
		{
			// Entry and Exit save the same receipt with a different stock receipt type.
			ControlAndSaveRecord(CStockReceiptType.Entry);
		}

		private void mniExit_Click(object sender, System.EventArgs e)
		{
			ControlAndSaveRecord(CStockReceiptType.Exit);
		}

		#endregion

		#endregion

		#endregion
	}

	#endregion
}
