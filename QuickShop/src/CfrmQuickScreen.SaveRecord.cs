/*
 * Checks and saves the receipt being edited on the quick screen, with one check-and-save pair for
 * each kind of receipt: sale or purchase receipts typed by a byte, stock receipts, depot transfers
 * and count receipts. Each SaveRecord first runs its matching ControlRecord, which tests user
 * rights, deposit or rent prerequisites and optional confirmation prompts, and returns false at
 * the first one that fails. It then takes the receipt number from the current master row, or from
 * Master_Copied when that is set, and stamps the number on the master and its child rows. The
 * tables, their data adapters and the matching OnSaveRecord callback then go to
 * CDataProcesses.UpdateRecord. The byte overload also splits return, deposit-return and, on the
 * sell screen, rent and rent-return lines into receipts of their own, each with a fresh number, by
 * filtering the shared detail view in turn. Exceptions during saving are caught, reported with an
 * error sound and a dialog, and returned as false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;

using Bokai.Barcodes;

using Framework;
using Framework.Data;
using Framework.Data.Windows.DatabaseManager.Library;
using Framework.Drawing;
using Framework.Exception;
using Framework.Exception.Windows;
using Framework.Globalization;
using Framework.IO;
using Framework.License;
using Framework.License.Windows;
using Framework.Misc.ExternalTool;
using Framework.Misc.Exchange.Windows;
using Framework.Misc.InternetSettings.Windows;
using Framework.Net.Mail;
using Framework.Registry;
using Framework.Serialization;
using Framework.Win32;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public partial class CfrmQuickScreen : CfrmBaseForm
	{
		/// <summary>
		/// Saves a sale or purchase receipt, splitting it into up to five receipts by line kind,
		/// and returns false when the checks fail or saving throws. For example, a sale with two
		/// plain lines and one return line saves the plain lines under the current number, then
		/// adds a second master row numbered by GetNewReceiptNo for the return line.
		/// </summary>
		public bool SaveRecord(byte ReceiptType)
		{
			// The play-error handler is handed to the checks, which decide whether to call it
			// before refusing.
			if (!ControlRecord(ReceiptType, new EventHandlerWithoutParam(this.PlayErrorSound)))
			{
				return false;
			}
			
			// Preview, printing and the after-sell shortcut at the end run only when the caller
			// asked for the normal receipt type.
			bool CheckActions = (ReceiptType == GetNormalReceiptType());
		 
			// Removes every row of the master view except the first, walking backward so a
			// deletion cannot shift the index of a row still to be visited; with three rows,
			// indexes 2 and 1 are deleted and row 0 stays.
			for (int i = dtMaster.DefaultView.Count - 1; i > 0; i--)
			{
				dtMaster.DefaultView[i].Delete();
			}

			int ReceiptNo;

			ReceiptNo = 0;

			// The number comes from the current master row, or from the ReceiptNo column of
			// Master_Copied, read by that column's ordinal position in dtMaster.
			if (Master_Copied == null)
			{
				ReceiptNo = (int)MasterRowView["ReceiptNo"];
			}
			else
			{
				ReceiptNo = (int)Master_Copied[dtMaster.Columns["ReceiptNo"].Ordinal];

				// When RemoveOrderFromOrderList reports true, the receipt's date and time are
				// reset to the present moment before saving.
				if (RemoveOrderFromOrderList())
				{
					MasterRowView["ReceiptDateTime"] = System.DateTime.Now;
				}
			}
			
			// For a deposit-return receipt, the deposit-return adjustment is applied to the
			// current master row and the detail table before the lines are split below.
			if (ReceiptType == GetDepositReturnReceiptType())
			{
				ApplyDepositReturn(MasterRowView, dtDetail);
			}
			
			try
			{
				// Saved records whether the plain-line receipt was written; the later blocks read
				// it to choose between adding a new master row and reusing the current one. Only
				// this first block sets it.
				bool Saved = false;
				
				// The first receipt holds only plain lines, leaving out returns, deposit returns,
				// rents and rent returns; when none exist, nothing is saved under the original
				// number.
				dtDetail.DefaultView.RowFilter = "Return = 0 AND DepositReturn = 0 AND Rent = 0 AND RentReturn = 0";
				if (dtDetail.DefaultView.Count > 0)
				{
					// The master gets the original number, the caller's receipt type and the
					// CurrentInfo and PersonnelInfo numbers, and EndEdit commits the edit before
					// saving.
					MasterRowView["ReceiptNo"] = ReceiptNo;
					MasterRowView["ReceiptType"] = ReceiptType;
					MasterRowView["CurrentNo"] = CurrentInfo.CurrentNo;
					MasterRowView["PersonnelNo"] = PersonnelInfo.PersonnelNo;
					MasterRowView.EndEdit();
					
					// Only the filtered plain lines are renumbered, while this method sets no
					// filter on the detail-detail and payment views, so all their visible rows
					// take the original number.
					for (int i = 0; i < dtDetail.DefaultView.Count; i++)
					{
						dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
						dtDetail.DefaultView[i].EndEdit();
					}
					
					for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
					{
						dtDetailDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
						dtDetailDetail.DefaultView[i].EndEdit();
					}

					for (int i = 0; i < dtPayment.DefaultView.Count; i++)
					{
						dtPayment.DefaultView[i]["ReceiptNo"] = ReceiptNo;
						dtPayment.DefaultView[i].EndEdit();
					}
					
					// Writes master, details, detail-details, payments and installments through
					// their adapters in one call, with CfrmReceipts.OnSaveRecord and an argument
					// array that also carries Master_Copied and the copied tables.
					CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment, daInstallment, dtInstallment, new COnProcessRecord(CfrmReceipts.OnSaveRecord), new object[] {ProcessType, MasterRowView.Row, dtMaster, dtDetail, dtDetailDetail, dtPayment, dtInstallment, Master_Copied, dtDetail_Copied, dtDetailDetail_Copied, dtPayment_Copied, null}, false);
					
					Saved = true;
				}

				// Return lines become a separate receipt with a new number; changing the filter
				// drops the plain lines, already numbered, out of the view.
				dtDetail.DefaultView.RowFilter = "Return = 1";
				if (dtDetail.DefaultView.Count > 0)
				{
					ReceiptNo = GetNewReceiptNo();

					DataRowView Master_New;
					
					// If the plain receipt was saved, a new master row is added for the return;
					// otherwise the current master row is reused and takes the new number in place
					// of the original one.
					if (Saved)
					{
						Master_New = dtMaster.DefaultView.AddNew();
					}
					else
					{
						Master_New = MasterRowView;
					}
					
					Master_New["ReceiptNo"] = ReceiptNo;
					// Date, currency and rates are copied from the current master so the split
					// receipt matches it, while totals and discount come from the return-specific
					// fields.
					Master_New["ReceiptDateTime"] = MasterRowView["ReceiptDateTime"];
					Master_New["CurrencyNo"] = MasterRowView["CurrencyNo"];
					Master_New["CurrencyPrice"] = MasterRowView["CurrencyPrice"];
					Master_New["CurrentCurrencyPrice"] = MasterRowView["CurrentCurrencyPrice"];
					Master_New["ReceiptType"] = GetReturnReceiptType();
					Master_New["CurrentNo"] = CurrentInfo.CurrentNo;
					Master_New["PersonnelNo"] = PersonnelInfo.PersonnelNo;
					Master_New["TotalPrice"] = ReturnTotalPrice;
					// Points are copied only for sales.
					if (ProcessType == CReceiptProcessType.Sell)
					{
						Master_New["TotalPoints"] = ReturnTotalPoints;
					}
					Master_New["Discount"] = ReturnDiscount;
					Master_New.EndEdit();
					
					// Because the filter tests Return and not ReceiptNo, renumbering does not drop
					// rows from the view while the loop walks it.
					for (int i = 0; i < dtDetail.DefaultView.Count; i++)
					{
						dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
						dtDetail.DefaultView[i].EndEdit();
					}
					
					for (int i = 0; i < dtPayment_Return.DefaultView.Count; i++)
					{
						dtPayment_Return.DefaultView[i]["ReceiptNo"] = ReceiptNo;
						dtPayment_Return.DefaultView[i].EndEdit();
					}
					
					// The new master's totals are recomputed from the return lines and the return
					// payments, after those payment rows have been numbered.
					CfrmReceipts.CalculateMasterTotals(Master_New.Row, dtDetail, dtPayment_Return, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
					
					// This call takes no installment tables and passes null in place of the copied
					// master and tables.
					CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment_Return, new COnProcessRecord(CfrmReceipts.OnSaveRecord), new object[] {ProcessType, Master_New.Row, dtMaster, dtDetail, dtDetailDetail, dtPayment_Return, null, null, null, null, null, null}, false);
				}

				// Deposit-return lines follow the same pattern with their own totals, discount and
				// payment table.
				dtDetail.DefaultView.RowFilter = "DepositReturn = 1";
				if (dtDetail.DefaultView.Count > 0)
				{
					ReceiptNo = GetNewReceiptNo();

					DataRowView Master_New;
					
					if (Saved)
					{
						Master_New = dtMaster.DefaultView.AddNew();
					}
					else
					{
						Master_New = MasterRowView;
					}
					
					Master_New["ReceiptNo"] = ReceiptNo;
					Master_New["ReceiptDateTime"] = MasterRowView["ReceiptDateTime"];
					Master_New["CurrencyNo"] = MasterRowView["CurrencyNo"];
					Master_New["CurrencyPrice"] = MasterRowView["CurrencyPrice"];
					Master_New["CurrentCurrencyPrice"] = MasterRowView["CurrentCurrencyPrice"];
					Master_New["ReceiptType"] = GetDepositReturnReceiptType();
					Master_New["CurrentNo"] = CurrentInfo.CurrentNo;
					Master_New["PersonnelNo"] = PersonnelInfo.PersonnelNo;
					Master_New["TotalPrice"] = DepositReturnTotalPrice;
					Master_New["Discount"] = DepositReturnDiscount;
					Master_New.EndEdit();
					
					// Unlike the return block, this one applies the deposit-return adjustment to
					// the new master, and no CalculateMasterTotals call follows.
					ApplyDepositReturn(Master_New, dtDetail);

					for (int i = 0; i < dtPayment_DepositReturn.DefaultView.Count; i++)
					{
						dtPayment_DepositReturn.DefaultView[i]["ReceiptNo"] = ReceiptNo;
						dtPayment_DepositReturn.DefaultView[i].EndEdit();
					}
					
					CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment_DepositReturn, new COnProcessRecord(CfrmReceipts.OnSaveRecord), new object[] {ProcessType, Master_New.Row, dtMaster, dtDetail, dtDetailDetail, dtPayment_DepositReturn, null, null, null, null, null, null}, false);
				}
			
				// Rent and rent return receipts are split out only on the sell screen.
				if (ScreenType == CQuickScreenType.Sell)
				{
					{
						// Rent lines get their own receipt with a fixed receipt type byte rather
						// than one from a Get…ReceiptType helper, and totals are recomputed from
						// the rent payments.
						dtDetail.DefaultView.RowFilter = "Rent = 1";
						if (dtDetail.DefaultView.Count > 0)
						{
							ReceiptNo = GetNewReceiptNo();
	
							DataRowView Master_New;
							
							if (Saved)
							{
								Master_New = dtMaster.DefaultView.AddNew();
							}
							else
							{
								Master_New = MasterRowView;
							}
							
							Master_New["ReceiptNo"] = ReceiptNo;
							Master_New["ReceiptDateTime"] = MasterRowView["ReceiptDateTime"];
							Master_New["CurrencyNo"] = MasterRowView["CurrencyNo"];
							Master_New["CurrencyPrice"] = MasterRowView["CurrencyPrice"];
							Master_New["CurrentCurrencyPrice"] = MasterRowView["CurrentCurrencyPrice"];
							Master_New["ReceiptType"] = (byte)4;
							Master_New["CurrentNo"] = CurrentInfo.CurrentNo;
							Master_New["PersonnelNo"] = PersonnelInfo.PersonnelNo;
							Master_New["TotalPrice"] = RentTotalPrice;
							Master_New["Discount"] = RentDiscount;
							Master_New.EndEdit();
							
							for (int i = 0; i < dtDetail.DefaultView.Count; i++)
							{
								dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
								dtDetail.DefaultView[i].EndEdit();
							}
							
							for (int i = 0; i < dtPayment_Rent.DefaultView.Count; i++)
							{
								dtPayment_Rent.DefaultView[i]["ReceiptNo"] = ReceiptNo;
								dtPayment_Rent.DefaultView[i].EndEdit();
							}
							
							CfrmReceipts.CalculateMasterTotals(Master_New.Row, dtDetail, dtPayment_Rent, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
							
							CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment_Rent, new COnProcessRecord(CfrmReceipts.OnSaveRecord), new object[] {ProcessType, Master_New.Row, dtMaster, dtDetail, dtDetailDetail, dtPayment_Rent, null, null, null, null, null, null}, false);
						}
					}

					{
						// Rent-return lines are handled the same way with their own fixed type
						// byte, totals and payment table.
						dtDetail.DefaultView.RowFilter = "RentReturn = 1";
						if (dtDetail.DefaultView.Count > 0)
						{
							ReceiptNo = GetNewReceiptNo();
	
							DataRowView Master_New;
							
							if (Saved)
							{
								Master_New = dtMaster.DefaultView.AddNew();
							}
							else
							{
								Master_New = MasterRowView;
							}
							
							Master_New["ReceiptNo"] = ReceiptNo;
							Master_New["ReceiptDateTime"] = MasterRowView["ReceiptDateTime"];
							Master_New["CurrencyNo"] = MasterRowView["CurrencyNo"];
							Master_New["CurrencyPrice"] = MasterRowView["CurrencyPrice"];
							Master_New["CurrentCurrencyPrice"] = MasterRowView["CurrentCurrencyPrice"];
							Master_New["ReceiptType"] = (byte)5;
							Master_New["CurrentNo"] = CurrentInfo.CurrentNo;
							Master_New["PersonnelNo"] = PersonnelInfo.PersonnelNo;
							Master_New["TotalPrice"] = RentReturnTotalPrice;
							Master_New["Discount"] = RentReturnDiscount;
							Master_New.EndEdit();
							
							for (int i = 0; i < dtDetail.DefaultView.Count; i++)
							{
								dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
								dtDetail.DefaultView[i].EndEdit();
							}
							
							for (int i = 0; i < dtPayment_RentReturn.DefaultView.Count; i++)
							{
								dtPayment_RentReturn.DefaultView[i]["ReceiptNo"] = ReceiptNo;
								dtPayment_RentReturn.DefaultView[i].EndEdit();
							}
							
							CfrmReceipts.CalculateMasterTotals(Master_New.Row, dtDetail, dtPayment_RentReturn, CurrentInfo.CurrentNo, CurrentInfo.CurrencyNo);
							
							CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, daPayment, dtPayment_RentReturn, new COnProcessRecord(CfrmReceipts.OnSaveRecord), new object[] {ProcessType, Master_New.Row, dtMaster, dtDetail, dtDetailDetail, dtPayment_RentReturn, null, null, null, null, null, null}, false);
						}
					}
				}
				
				// Runs only after every split receipt has been written; an exception in any
				// earlier save skips this and the success sound.
				AddOrderToOrderList();
								
				PlaySuccessSound();
				
				if (CheckActions)
				{
					// The filter is cleared so that preview and print see every line of the detail
					// table.
					dtDetail.DefaultView.RowFilter = "";

					if (ProcessType == CReceiptProcessType.Sell)
					{
						// Preview takes priority over printing when both settings are on; each is
						// triggered by clicking its menu item in code.
						if (Settings.PreviewAfterSell)
						{
							mniPrintPreview.PerformClick();
						}
						else if (Settings.PrintAfterSell)
						{
							mniPrint.PerformClick();
						}
					}
					
					if ((ProcessType == CReceiptProcessType.Sell) && Settings.PrintReceiptAfterSell)
					{
						// The receipt printout gets only the plain lines, so the first block's
						// filter is set again.
						dtDetail.DefaultView.RowFilter = "Return = 0 AND DepositReturn = 0 AND Rent = 0 AND RentReturn = 0";
						
						PrintReceipt(Settings.QuickPrintReceiptAfterSell);
					}

					if ((ProcessType == CReceiptProcessType.Sell) || (ProcessType == CReceiptProcessType.Buy))
					{
						// A nonzero shortcut is sent as keystrokes, and DoEvents lets the
						// application process them before SaveRecord returns.
						if (Settings.ShortcutToRunAfterSell != 0)
						{
							Framework.Windows.CWindowsHelper.SendKeys(Settings.ShortcutToRunAfterSell);
						
							Application.DoEvents();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A failure in any of the saves plays the error sound, shows the exception and
				// returns false; this method does not undo receipts already written by earlier
				// UpdateRecord calls.
				PlayErrorSound();

				CExceptionWindowsHelper.Show(ex);

				return false;
			}
			finally
			{
				// Clearing the filter in finally leaves the detail view showing all lines whether
				// the save succeeded or failed.
				dtDetail.DefaultView.RowFilter = "";
			}

			return true;
		}
		
		/// <summary>
		/// Checks a stock receipt before saving: the user's right for its type, the deposit or rent
		/// prerequisite, an optional confirmation and an optional explanation form, returning false
		/// at the first step that fails.
		/// </summary>
		public bool ControlRecord(CStockReceiptType ReceiptType, bool Warn, EventHandlerWithoutParam OnError)
		{
			string[] Messages;
	
			// Messages are looked up by (int)ReceiptType, so entry k must belong to the enum
			// member whose value is k; the twenty entries follow the same order as the rights test
			// below.
			Messages = new string[] {CRegional.QuickScreen_Messages[45][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[46][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[47][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[48][CCommon.LanguageIndex], "Kullanıcının 'Kira Giriş' yetkisi yok !", "Kullanıcının 'Kira Çıkış' yetkisi yok !", CRegional.QuickScreen_Messages[49][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[50][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[51][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[52][CCommon.LanguageIndex], "Kullanıcının 'Kira Fire' yetkisi yok !", CRegional.QuickScreen_Messages[53][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[54][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[55][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[56][CCommon.LanguageIndex], "Kullanıcının 'Kira Sayım Fazlası' yetkisi yok !", "Kullanıcının 'Kira Sayım Eksiği' yetkisi yok !", "Kullanıcının 'Açılış' yetkisi yok !", "Kullanıcının 'Depozito Açılış' yetkisi yok !", "Kullanıcının 'Kira Açılış' yetkisi yok !"};
	
			// Each clause pairs one receipt type with its stock-screen right, so only the clause
			// for the given type can be true.
			if (
				((ReceiptType == CStockReceiptType.Entry) && !CCommon.UserInfo.UserRights.StockScreenRights.Entry) ||
				((ReceiptType == CStockReceiptType.Exit) && !CCommon.UserInfo.UserRights.StockScreenRights.Exit) || 
				((ReceiptType == CStockReceiptType.DepositEntry) && !CCommon.UserInfo.UserRights.StockScreenRights.DepositEntry) ||
				((ReceiptType == CStockReceiptType.DepositExit) && !CCommon.UserInfo.UserRights.StockScreenRights.DepositExit) ||
				((ReceiptType == CStockReceiptType.RentEntry) && !CCommon.UserInfo.UserRights.StockScreenRights.RentEntry) ||
				((ReceiptType == CStockReceiptType.RentExit) && !CCommon.UserInfo.UserRights.StockScreenRights.RentExit) ||
				((ReceiptType == CStockReceiptType.ProductionEntry) && !CCommon.UserInfo.UserRights.StockScreenRights.ProductionEntry) ||
				((ReceiptType == CStockReceiptType.ProductionExit) && !CCommon.UserInfo.UserRights.StockScreenRights.ProductionExit) ||
				((ReceiptType == CStockReceiptType.Waste) && !CCommon.UserInfo.UserRights.StockScreenRights.Waste) ||
				((ReceiptType == CStockReceiptType.DepositWaste) && !CCommon.UserInfo.UserRights.StockScreenRights.DepositWaste) ||
				((ReceiptType == CStockReceiptType.RentWaste) && !CCommon.UserInfo.UserRights.StockScreenRights.RentWaste) ||
				((ReceiptType == CStockReceiptType.CountMuch) && !CCommon.UserInfo.UserRights.StockScreenRights.CountMuch) ||
				((ReceiptType == CStockReceiptType.CountLess) && !CCommon.UserInfo.UserRights.StockScreenRights.CountLess) ||
				((ReceiptType == CStockReceiptType.DepositCountMuch) && !CCommon.UserInfo.UserRights.StockScreenRights.DepositCountMuch) || 
				((ReceiptType == CStockReceiptType.DepositCountLess) && !CCommon.UserInfo.UserRights.StockScreenRights.DepositCountLess) ||
				((ReceiptType == CStockReceiptType.RentCountMuch) && !CCommon.UserInfo.UserRights.StockScreenRights.RentCountMuch) ||
				((ReceiptType == CStockReceiptType.RentCountLess) && !CCommon.UserInfo.UserRights.StockScreenRights.RentCountLess) ||
				((ReceiptType == CStockReceiptType.Open) && !CCommon.UserInfo.UserRights.StockScreenRights.Open) ||
				((ReceiptType == CStockReceiptType.DepositOpen) && !CCommon.UserInfo.UserRights.StockScreenRights.DepositOpen) ||
				((ReceiptType == CStockReceiptType.RentOpen) && !CCommon.UserInfo.UserRights.StockScreenRights.RentOpen)
				)
			{
				// OnError may be null; when set, it runs before the warning box appears.
				if (OnError != null)
				{
					OnError();
				}
	
				MessageBox.Show(this, Messages[(int)ReceiptType], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
				return false;
			}
			
			// Deposit types must also pass ControlDeposit, and rent types ControlRent, each given
			// the same error handler.
			if ((ReceiptType == CStockReceiptType.DepositEntry) || (ReceiptType == CStockReceiptType.DepositExit) || (ReceiptType == CStockReceiptType.DepositWaste) || (ReceiptType == CStockReceiptType.DepositCountMuch) || (ReceiptType == CStockReceiptType.DepositCountLess) || (ReceiptType == CStockReceiptType.DepositOpen))
			{
				if (!ControlDeposit(OnError))
				{
					return false;
				}
			}
			
			if ((ReceiptType == CStockReceiptType.RentEntry) || (ReceiptType == CStockReceiptType.RentExit) || (ReceiptType == CStockReceiptType.RentWaste) || (ReceiptType == CStockReceiptType.RentCountMuch) || (ReceiptType == CStockReceiptType.RentCountLess) || (ReceiptType == CStockReceiptType.RentOpen))
			{
				if (!ControlRent(OnError))
				{
					return false;
				}
			}
			
			// Each type has its own warn-before setting; the confirmation appears only when that
			// setting is on and the caller passed Warn, and answering No cancels the save.
			if (((ReceiptType == CStockReceiptType.Entry) && Settings.WarnBeforeEntry) ||
				((ReceiptType == CStockReceiptType.Exit) && Settings.WarnBeforeExit) ||
				((ReceiptType == CStockReceiptType.DepositEntry) && Settings.WarnBeforeDepositEntry) ||
				((ReceiptType == CStockReceiptType.DepositExit) && Settings.WarnBeforeDepositExit) ||
				((ReceiptType == CStockReceiptType.RentEntry) && Settings.WarnBeforeRentEntry) ||
				((ReceiptType == CStockReceiptType.RentExit) && Settings.WarnBeforeRentExit) ||
				((ReceiptType == CStockReceiptType.ProductionEntry) && Settings.WarnBeforeProductionEntry) ||
				((ReceiptType == CStockReceiptType.ProductionExit) && Settings.WarnBeforeProductionExit) ||
				((ReceiptType == CStockReceiptType.Waste) && Settings.WarnBeforeWaste) ||
				((ReceiptType == CStockReceiptType.DepositWaste) && Settings.WarnBeforeDepositWaste) ||
				((ReceiptType == CStockReceiptType.RentWaste) && Settings.WarnBeforeRentWaste) ||
				((ReceiptType == CStockReceiptType.CountMuch) && Settings.WarnBeforeCountMuch) ||
				((ReceiptType == CStockReceiptType.CountLess) && Settings.WarnBeforeCountLess) ||
				((ReceiptType == CStockReceiptType.DepositCountMuch) && Settings.WarnBeforeDepositCountMuch) ||
				((ReceiptType == CStockReceiptType.DepositCountLess) && Settings.WarnBeforeDepositCountLess) ||
				((ReceiptType == CStockReceiptType.RentCountMuch) && Settings.WarnBeforeRentCountMuch) ||
				((ReceiptType == CStockReceiptType.RentCountLess) && Settings.WarnBeforeRentCountLess) ||
				((ReceiptType == CStockReceiptType.Open) && Settings.WarnBeforeOpen) ||
				((ReceiptType == CStockReceiptType.DepositOpen) && Settings.WarnBeforeDepositOpen) || 
				((ReceiptType == CStockReceiptType.RentOpen) && Settings.WarnBeforeRentOpen)
			   )
			{
				if (Warn)
				{
					// The prompt puts the type's localized name in quotes, followed by the message
					// selected by MessageID.
					if (MessageBox.Show(this, "'" + CDefinitions.StockReceiptTypes[(int)ReceiptType][CCommon.LanguageIndex] + "' " + CRegional.QuickScreen_Messages[MessageID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return false;
					}
				}
			}

			// The explanation form is opened by calling its menu handler directly with null sender
			// and arguments, and it has no effect on the return value.
			if (Settings.ShowExplanationFormBeforeSave)
			{
				mniSetMessage_Click(null, null);
			}
			
			return true;
		}

		/// <summary>
		/// Saves a stock receipt under the original or copied number, without line splitting or
		/// payments, passing the copied master and tables to CfrmStockReceipts.OnSaveRecord; the
		/// success sound plays only when asked.
		/// </summary>
		public bool SaveRecord(CStockReceiptType ReceiptType, bool Warn, bool SuccessSound)
		{
			if (!ControlRecord(ReceiptType, Warn, new EventHandlerWithoutParam(this.PlayErrorSound)))
			{
				return false;
			}

			int ReceiptNo;

			ReceiptNo = 0;

			if (Master_Copied == null)
			{
				ReceiptNo = (int)MasterRowView["ReceiptNo"];
			}
			else
			{
				ReceiptNo = (int)Master_Copied[dtMaster.Columns["ReceiptNo"].Ordinal];
			}

			try
			{
				MasterRowView["ReceiptNo"] = ReceiptNo;
				// The enum value is stored as a byte in the ReceiptType column.
				MasterRowView["ReceiptType"] = (byte)ReceiptType;
				MasterRowView.EndEdit();
				
				// Every row in the detail and detail-detail views takes the number; unlike the
				// sale path, these rows are not ended with EndEdit here.
				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				{
					dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
				}
				
				for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
				{
					dtDetailDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
				}

				CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, new COnProcessRecord(CfrmStockReceipts.OnSaveRecord), new object[] {MasterRowView.Row, dtMaster, dtDetail, dtDetailDetail, Master_Copied, dtDetail_Copied, dtDetailDetail_Copied}, false);

				if (SuccessSound)
				{
					PlaySuccessSound();
				}
			
				return true;
			}
			catch (Exception ex)
			{
				PlayErrorSound();

				CExceptionWindowsHelper.Show(ex);
			
				return false;
			}
		}

		/// <summary>
		/// Checks a transfer: a confirmation when both Warn and WarnBeforeTransfer are set, then
		/// the source and target depot choice, where a false result from ChooseSourceTargetDepot
		/// stops the save.
		/// </summary>
		public bool ControlRecord(bool Warn, EventHandlerWithoutParam OnError)
		{
			if (Warn)
			{
				if (Settings.WarnBeforeTransfer)
				{
					if (MessageBox.Show(this, "'Transfer' " + CRegional.QuickScreen_Messages[MessageID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return false;
					}
				}
			}

			if (!ChooseSourceTargetDepot())
			{
				return false;
			}

			if (Settings.ShowExplanationFormBeforeSave)
			{
				mniSetMessage_Click(null, null);
			}
			
			return true;
		}
		
		/// <summary>
		/// Saves a transfer receipt the same way as the stock path, but sets no ReceiptType and
		/// uses CfrmDepotReceipts.OnSaveRecord.
		/// </summary>
		public bool SaveRecord(bool Warn, bool SuccessSound)
		{
			if (!ControlRecord(Warn, new EventHandlerWithoutParam(this.PlayErrorSound)))
			{
				return false;
			}
			
			int ReceiptNo;

			ReceiptNo = 0;

			if (Master_Copied == null)
			{
				ReceiptNo = (int)MasterRowView["ReceiptNo"];
			}
			else
			{
				ReceiptNo = (int)Master_Copied[dtMaster.Columns["ReceiptNo"].Ordinal];
			}

			try
			{
				MasterRowView["ReceiptNo"] = ReceiptNo;
				MasterRowView.EndEdit();
			
				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				{
					dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
				}

				for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
				{
					dtDetailDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
				}

				CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, new COnProcessRecord(CfrmDepotReceipts.OnSaveRecord), new object[] {MasterRowView.Row, dtMaster, dtDetail, dtDetailDetail, Master_Copied, dtDetail_Copied, dtDetailDetail_Copied}, false);

				if (SuccessSound)
				{
					PlaySuccessSound();
				}
			
				return true;
			}
			catch (Exception ex)
			{
				PlayErrorSound();
			
				CExceptionWindowsHelper.Show(ex);
			
				return false;
			}
		}
		
		/// <summary>
		/// Checks a count receipt; ControlActiveCount runs first, and if it fails the method
		/// returns false without calling OnError or showing a rights message.
		/// </summary>
		public bool ControlRecord(CCountReceiptType ReceiptType, EventHandlerWithoutParam OnError)
		{
			string[] Messages;

			if (!ControlActiveCount())
			{
				return false;
			}

			// Three messages indexed by (int)ReceiptType, in the order count, deposit count, rent
			// count.
			Messages = new string[] {CRegional.QuickScreen_Messages[57][CCommon.LanguageIndex], CRegional.QuickScreen_Messages[58][CCommon.LanguageIndex], "Kullanıcının 'Kira Sayım' yetkisi yok !"};
			
			if (((ReceiptType == CCountReceiptType.Count) && !CCommon.UserInfo.UserRights.CountScreenRights.Count) || ((ReceiptType == CCountReceiptType.DepositCount) && !CCommon.UserInfo.UserRights.CountScreenRights.DepositCount) || ((ReceiptType == CCountReceiptType.RentCount) && !CCommon.UserInfo.UserRights.CountScreenRights.RentCount))
			{
				if (OnError != null)
				{
					OnError();
				}
				
				MessageBox.Show(this, Messages[(int)ReceiptType], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				
				return false;
			}

			if ((ReceiptType == CCountReceiptType.DepositCount))
			{
				if (!ControlDeposit(OnError))
				{
					return false;
				}
			}
			
			if ((ReceiptType == CCountReceiptType.RentCount))
			{
				if (!ControlRent(OnError))
				{
					return false;
				}
			}
			
			// With no Warn parameter here, the confirmation depends only on the per-type setting.
			if (((ReceiptType == CCountReceiptType.Count) && Settings.WarnBeforeCount) || ((ReceiptType == CCountReceiptType.DepositCount) && Settings.WarnBeforeDepositCount) || ((ReceiptType == CCountReceiptType.RentCount) && Settings.WarnBeforeRentCount))
			{
				if (MessageBox.Show(this, CDefinitions.CountReceiptTypes[(int)ReceiptType][CCommon.LanguageIndex] + " " + CRegional.QuickScreen_Messages[MessageID][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					return false;
				}
			}
			
			if (Settings.ShowExplanationFormBeforeSave)
			{
				mniSetMessage_Click(null, null);
			}
			
			return true;
		}

		/// <summary>
		/// Saves a count receipt tied to the active count.
		/// </summary>
		public bool SaveRecord(CCountReceiptType ReceiptType)
		{
			if (!ControlRecord(ReceiptType, new EventHandlerWithoutParam(this.PlayErrorSound)))
			{
				return false;
			}

			int ReceiptNo;

			ReceiptNo = 0;

			if (Master_Copied == null)
			{
				ReceiptNo = (int)MasterRowView["ReceiptNo"];
			}
			else
			{
				ReceiptNo = (int)Master_Copied[dtMaster.Columns["ReceiptNo"].Ordinal];
			}

			try
			{
				// The active count number goes on the master first, so the loops below can copy it
				// from there to every detail and detail-detail row.
				MasterRowView["CountNo"] = CfrmCounts.GetActiveCountNo();
				MasterRowView["ReceiptNo"] = ReceiptNo;
				MasterRowView["ReceiptType"] = (byte)ReceiptType;
				
				// Only a receipt without a copy gets its date and time set through
				// SetReceiptDateTimeToInfoDateTimes; a copied one keeps the values already in the
				// row.
				if (Master_Copied == null)
				{
					CCommon.SetReceiptDateTimeToInfoDateTimes(MasterRowView.Row);
				}
				
				MasterRowView.EndEdit();

				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				{
					dtDetail.DefaultView[i]["CountNo"] = MasterRowView["CountNo"];
					dtDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
				}

				for (int i = 0; i < dtDetailDetail.DefaultView.Count; i++)
				{
					dtDetailDetail.DefaultView[i]["CountNo"] = MasterRowView["CountNo"];
					dtDetailDetail.DefaultView[i]["ReceiptNo"] = ReceiptNo;
				}

				// No copied data is passed for counts, only the master row and the three tables.
				CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daDetailDetail, dtDetailDetail, new COnProcessRecord(CfrmCountReceipts.OnSaveRecord), new object[] {MasterRowView.Row, dtMaster, dtDetail, dtDetailDetail}, false);
			
				// Unlike the stock and transfer saves, the success sound here is unconditional.
				PlaySuccessSound();

				return true;
			}
			catch (Exception ex)
			{
				PlayErrorSound();
			
				CExceptionWindowsHelper.Show(ex);
			
				return false;
			}
		}
	}
}
