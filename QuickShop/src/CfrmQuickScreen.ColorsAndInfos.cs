/*
 * Part of the quick screen form that applies configured colours and fonts to its lists and labels,
 * and fills the info list from the master row, the current account and the personnel data. It also
 * handles form creation, load and key input, and runs lookups for amounts, discounts, currencies
 * and last used prices. Item row colours read flags from dtDetail's DefaultView at the same index
 * as the ListView row, so the list and the view must stay in step. OnCreateForm builds the info
 * image list, prepares the tables, creates the shared Command that GetLastUsedPrice reuses, and
 * starts a new record before any infos are shown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Globalization;
using Framework.Misc.Calculator;
using Framework.Utils;
using Framework.Windows;
using Bokai.Barcodes;

namespace QuickShop
{
	public partial class CfrmQuickScreen : CfrmBaseForm
	{
		public void ShowErrorMessage(string Message)
		{
			// When this setting is on, the custom message box is used with a localised caption;
			// otherwise a standard warning box owned by this form is shown.
			if (Settings.OnErrorMustClickWithMouse)
				CfrmMessageBox.Show(Message, Application.ProductName + " - " + CRegional.QuickScreen_Messages[66][CCommon.LanguageIndex]);
			else
				MessageBox.Show(this, Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		public void SetColorAndFontSettings()
		{
			SetItemsColors(lvItems);
			SetItemsColors(ucQuickScreen.lvItems);
			SetOrderItemsColors(lvOrders);
			CCommon.SetListViewColor(lvStockCardShortcuts, Settings.StockCardShortcutsColor);
			CCommon.SetListViewColor(lvInfos, Settings.InfosColor);
			CCommon.SetListViewColor(lvVATAllocations, Settings.VATAllocationsColor);
			CCommon.SetControlColor(lblStockName, Settings.StockCardImageTitleColor);
			CCommon.SetControlColor(lblMarque, Settings.MarqueColor);
			CCommon.SetControlColor(lblOrdersTitle, Settings.ListTitlesColor);
			CCommon.SetControlColor(lblStockCardShortcutsTitle, Settings.ListTitlesColor);
			CCommon.SetControlColor(lblInfosTitle, Settings.ListTitlesColor);
			CCommon.SetControlColor(lblVATAllocationsTitle, Settings.ListTitlesColor);
			CCommon.SetControlColor(lblDirectorText, Settings.DirectorTextColor);
			CCommon.SetControlColor(lblBarcode, Settings.BarcodeDisplayColor);
			CCommon.SetControlColor(lblAmount, Settings.AmountDisplayColor);
			CCommon.SetControlColor(lblTotalAmount, Settings.TotalAmountDisplayColor);
			CCommon.SetControlColor(ucQuickScreen.lblTotalAmount, Settings.TotalAmountDisplayColor);
			CCommon.SetControlColor(lblTotalPrice, Settings.TotalPriceDisplayColor);
			CCommon.SetControlColor(ucQuickScreen.lblTotalPrice, Settings.TotalPriceDisplayColor);
			// Label heights are the font height plus 5 pixels of padding, so a 16 pixel font gives
			// a 21 pixel label.
			lblStockName.Height = lblStockName.Font.Height + 5;
			lblMarque.Height = lblMarque.Font.Height + 5;
			// Title labels take their height from the shared list-title font setting rather than
			// from their own Font property.
			lblOrdersTitle.Height = Settings.ListTitlesColor.Font.Height + 5;
			lblStockCardShortcutsTitle.Height = Settings.ListTitlesColor.Font.Height + 5;
			lblInfosTitle.Height = Settings.ListTitlesColor.Font.Height + 5;
			lblVATAllocationsTitle.Height = Settings.ListTitlesColor.Font.Height + 5;
			// The director text panel gets 8 extra pixels on top of the usual 5, so a 16 pixel
			// font gives 29.
			pnlDirectorText.Height = Settings.DirectorTextColor.Font.Height + 8 + 5;
		}

		public void SetItemsColors(ListView View)
		{
			CCommon.SetListViewColor(View, Settings.ItemsColor);
            
			// Marked colours are applied only when the list and the detail view have the same row
			// count, because SetMarkedItemColor reads row i of both; a mismatch would colour the
			// wrong row or index past the end.
			if (ProcessType != CReceiptProcessType.Other && dtDetail != null)
				if (View.Items.Count == dtDetail.DefaultView.Count)
					for (int i = 0; i < dtDetail.DefaultView.Count; i++)
						SetMarkedItemColor(View, i);
		}

		public void SetItemColor(ListView View, int Index)
		{
			// The base colour is applied first and the marked colours after it, so a marked or
			// free colour overrides the plain item colour.
			CCommon.SetListItemColor(View.Items[Index], Settings.ItemsColor, true);
			if (ProcessType != CReceiptProcessType.Other)
				SetMarkedItemColor(View, Index);
		}

		public void SetMarkedItemColor(ListView View, int Index)
		{
			// Only the first true flag is used, checked in the order Return, DepositReturn, Rent,
			// RentReturn; the casts need these columns to be non-null booleans.
			if ((bool)dtDetail.DefaultView[Index]["Return"])
				CCommon.SetListItemColor(View.Items[Index], Settings.ReturnColor, false);
			else if ((bool)dtDetail.DefaultView[Index]["DepositReturn"])
				CCommon.SetListItemColor(View.Items[Index], Settings.DepositReturnColor, false);
			else if ((bool)dtDetail.DefaultView[Index]["Rent"])
				CCommon.SetListItemColor(View.Items[Index], Settings.RentColor, false);
			else if ((bool)dtDetail.DefaultView[Index]["RentReturn"])
				CCommon.SetListItemColor(View.Items[Index], Settings.RentReturnColor, false);
            
			// The free colour is applied last, so a zero net price overrides any marked colour set
			// above.
			SetFreeItemColor(View, Index);
		}

		public void SetFreeItemColor(ListView View, int Index)
		{
			if ((decimal)dtDetail.DefaultView[Index]["NetPrice"] == decimal.Zero)
				CCommon.SetListItemColor(View.Items[Index], Settings.FreeColor, false);
		}

		public void SetOrderItemsColors(ListView View)
		{
			CCommon.SetListViewColor(View, Settings.OrdersColor);
            
			foreach (ListViewItem Item in View.Items)
			{
				// The last subitem holds the receipt status as an integer; int.Parse throws if
				// that text is not numeric.
				switch ((CReceiptStatusType)int.Parse(Item.SubItems[Item.SubItems.Count - 1].Text))
				{
					// Statuses not listed here keep the background set by SetListViewColor.
					case CReceiptStatusType.Controlled:
						Item.BackColor = Color.Turquoise;
						break;
					case CReceiptStatusType.Approved:
						Item.BackColor = Color.Yellow;
						break;
					case CReceiptStatusType.NotApproved:
						Item.BackColor = Color.Red;
						break;
				}
			}
		}

		public bool IsMarkedItem(int Index)
		{
			// Checks the same four flags as SetMarkedItemColor but ignores NetPrice, so a free row
			// that has none of these flags is not marked.
			return (bool)dtDetail.DefaultView[Index]["Return"] ||
				(bool)dtDetail.DefaultView[Index]["DepositReturn"] ||
				(bool)dtDetail.DefaultView[Index]["Rent"] ||
				(bool)dtDetail.DefaultView[Index]["RentReturn"];
		}

		void OnCreateForm()
		{
			// The four template images are cloned before Clear, since clearing the list would drop
			// the originals.
			Image Info1 = (Image)imglInfos.Images[0].Clone();
			Image Info2 = (Image)imglInfos.Images[1].Clone();
			Image Info3 = (Image)imglInfos.Images[2].Clone();
			Image Info4 = (Image)imglInfos.Images[3].Clone();
			imglInfos.Images.Clear();

			// The list is rebuilt so each info row's image index matches its ID:
			// PersonnelNoAndNameID copies of the first image, one of the second, three of the
			// third, then SendDateTimeID copies of the fourth. With PersonnelNoAndNameID at 5,
			// indexes 0 to 4 use the first image and index 5 the second.
			for (int i = 0; i < PersonnelNoAndNameID; i++)
				imglInfos.Images.Add((Image)Info1.Clone());

			imglInfos.Images.Add((Image)Info2.Clone());

			for (int i = 0; i < 3; i++)
				imglInfos.Images.Add((Image)Info3.Clone());

			for (int i = 0; i < SendDateTimeID; i++)
				imglInfos.Images.Add((Image)Info4.Clone());

			// The templates can be disposed because the list holds its own clones.
			Info1.Dispose();
			Info2.Dispose();
			Info3.Dispose();
			Info4.Dispose();
            
			PrepareData(-1);
            
			// Receipt process types get master, detail and payment tables plus four separate
			// payment tables for returns, deposit returns, rents and rent returns; other screens
			// prepare only master and detail according to the screen type.
			if (ProcessType != CReceiptProcessType.Other)
			{
				CfrmReceipts.PrepareTables(dtMaster, dtDetail, dtPayment);
				CfrmReceipts.PrepareTables(null, null, dtPayment_Return);
				CfrmReceipts.PrepareTables(null, null, dtPayment_DepositReturn);
				CfrmReceipts.PrepareTables(null, null, dtPayment_Rent);
				CfrmReceipts.PrepareTables(null, null, dtPayment_RentReturn);
			}
			else if (ScreenType == CQuickScreenType.Stock)
				CfrmStockReceipts.PrepareTables(dtMaster, dtDetail);
			else if (ScreenType == CQuickScreenType.Depot)
				CfrmDepotReceipts.PrepareTables(dtMaster, dtDetail);
			else if (ScreenType == CQuickScreenType.Count)
				CfrmCountReceipts.PrepareTables(dtMaster, dtDetail);
			else if (ScreenType == CQuickScreenType.Price)
				CfrmReceipts.PrepareTables(dtMaster, dtDetail, null);
            
			// The command is bound to the shared connection and transaction and is kept for later
			// queries such as GetLastUsedPrice.
			Command = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);
			FillStockCardShortcutList();

			// The order list is filled only for receipt processes and never on the price screen.
			if (ProcessType != CReceiptProcessType.Other && ScreenType != CQuickScreenType.Price)
				FillOrderList();

			NewRecord();
			// Only the first character of the culture's decimal separator is kept, and the point
			// button shows it.
			NumberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
			btnPoint.Text = NumberDecimalSeparator.ToString();

			LoadAdvertisementImage();
			SetSettings();

			lvVATAllocations.ListViewItemSorter = new CListViewItemComparer(3);
			ListViewPrinter = new CListViewPrinter(new CDrawListViewText(DrawListViewText));
			BarcodePrinter = new CBarcodePrinter(CCommon.bcBarcodeControl, new CBarcodePrintInfo());
			SetLanguage();

			// Copied tables, when present, replace the rows of the freshly prepared tables and are
			// then set to null so the copy happens once; MasterRowView takes the first master row,
			// so the copied master table needs at least one row.
			if (dtMasterCopied != null)
			{
				dtMaster.Rows.Clear();
				dtDetail.Rows.Clear();
				CDataProcesses.CopyDataTableToDataTable(dtMaster, dtMasterCopied);
				CDataProcesses.CopyDataTableToDataTable(dtDetail, dtDetailCopied);
				dtMasterCopied = null;
				dtDetailCopied = null;
				MasterRowView = dtMaster.DefaultView[0];
				AddStocksToList();
				SetInfos();
			}

			if (PartInfo != null)
				CCommon.PreparePartReportsMenu(mniReports.MenuItems, PartInfo, BindingContext, dtMaster, null);

			// The reports menu is hidden when none of its items are visible.
			mniReports.Visible = CWindowsHelper.GetVisibleMenuItemCount(mniReports.MenuItems) > 0;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Handlers are attached to the main form's image slider; if a slide form already
			// exists, OnLoadSlideForm is called directly with null arguments so that form is
			// handled too.
			CCommon.MainForm.ImageSlider.LoadForm += OnLoadSlideForm;
			CCommon.MainForm.ImageSlider.ClosedForm += OnClosedSlideForm;
			CCommon.MainForm.ImageSlider.ResizeForm += OnResizeSlideForm;
			CCommon.MainForm.ImageSlider.KeyDownForm += OnKeyDownSlideForm;
			CCommon.MainForm.ImageSlider.KeyUpForm += OnKeyUpSlideForm;
			CCommon.MainForm.ImageSlider.KeyPressForm += OnKeyPressSlideForm;
            
			if (CCommon.MainForm.ImageSlider.SlideForm != null)
				OnLoadSlideForm(null, null);
            
			SetSettings();

			// Screen rights are set by screen type; a type not listed here sets no rights.
			if (ScreenType == CQuickScreenType.Sell)
				CRightProcesses.SetSellScreenRights();
			else if (ScreenType == CQuickScreenType.Buy)
				CRightProcesses.SetBuyScreenRights();
			else if (ScreenType == CQuickScreenType.Stock)
				CRightProcesses.SetStockScreenRights();
			else if (ScreenType == CQuickScreenType.Depot)
				CRightProcesses.SetDepotScreenRights();
			else if (ScreenType == CQuickScreenType.Count)
				CRightProcesses.SetCountScreenRights();
			else if (ScreenType == CQuickScreenType.Price)
				CRightProcesses.SetPriceScreenRights();
            
			SetLastProcessTime();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			ProcessKey(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);
			// The key press is marked handled before ProcessChar, so the default character
			// handling is suppressed and ProcessChar alone acts on it.
			e.Handled = true;
			ProcessChar(e.KeyChar);
		}

		void CharButton_Click(object sender, EventArgs e)
		{
			lvItems.Focus();
			// The button's first text character is processed as if typed, after focus is moved
			// back to the item list.
			ProcessChar(((Control)sender).Text[0]);
		}

		void btnMultiply_Click(object sender, EventArgs e)
		{
			lvItems.Focus();
			// Multiply is ignored while current or personnel input is being typed.
			if (CurrentCharAdded || PersonnelCharAdded)
				return;
            
			// The flag is set even when no barcode has been typed, before any validation.
			DoubleMultiply = true;
            
			if (string.IsNullOrEmpty(Barcode))
				return;

			bool Flag = true;

			try
			{
				// A parse attempt with the current culture decides whether the typed text is
				// numeric.
				double.Parse(Barcode);
			}
			catch
			{
				Flag = false;
			}

			// Text that does not parse, or that parses to zero such as "0", plays the error sound
			// and shows a warning, and nothing else changes.
			if (!Flag || double.Parse(Barcode) == 0)
			{
				PlayErrorSound();
				MessageBox.Show(this, CRegional.QuickScreen_Messages[67][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			ClearFlags();
            
			// The typed number becomes the amount shown, and the barcode entry is cleared for the
			// next input.
			lblAmount.Text = BarcodeToNumeric(Barcode).ToString();
			lblBarcode.Text = "";
			Barcode = "";
		}

		public void SetCurrentInfos()
		{
			// The text reads like "12 - Name"; with CurrentNo 0 it is empty and every
			// current-related info below is blanked.
			string S = CurrentInfo.CurrentNo != 0 ? CurrentInfo.CurrentNo.ToString() + " - " + CurrentInfo.CurrentName : "";

			if (CCommon.HandTerminalMode)
			{
				pnlCurrentName.Visible = !string.IsNullOrEmpty(S);
				lblCurrentName.Text = S;
			}

			SetInfo(CurrentNoAndNameID, S);
			SetInfo(SpecialCodeID, CurrentInfo.CurrentNo != 0 ? CurrentInfo.SpecialCode : "");
			SetInfo(CurrentCurrencyCodeID, CurrentInfo.CurrentNo != 0 ? CurrentInfo.CurrencyCode : "");
			SetInfo(CurrentCurrencyPriceID, CurrentInfo.CurrentNo != 0 ? CConverter.ToForeignCurrencyString((decimal)MasterRowView["CurrentCurrencyPrice"]) : "");
			SetInfo(CurrentRemainderID, CurrentInfo.CurrentNo != 0 ? CConverter.ToCurrencyString(CurrentInfo.Remainder) + " " + CurrentInfo.CurrencyCode : "");
			SetInfo(LastCurrentReceiptTypeID, CurrentInfo.CurrentNo != 0 && CurrentInfo.HasReceipt ? CDefinitions.CurrentReceiptTypes[(int)CurrentInfo.LastReceiptType][CCommon.LanguageIndex] : "");
			SetInfo(LastCurrentReceiptDateTimeID, CurrentInfo.CurrentNo != 0 && CurrentInfo.HasReceipt ? CurrentInfo.LastReceiptDateTime.ToString() : "");
			SetInfo(LastCurrentReceiptPriceID, CurrentInfo.CurrentNo != 0 && CurrentInfo.HasReceipt ? CConverter.ToCurrencyString(CurrentInfo.LastReceiptPrice) : "");
			SetInfo(LastRemainderID, CurrentInfo.CurrentNo != 0 ? CConverter.ToCurrencyString((decimal)MasterRowView["LastRemainder"]) : "");
            
			if (ScreenType == CQuickScreenType.Sell)
			{
				SetInfo(CurrentLimitID, CurrentInfo.CurrentNo != 0 ? CConverter.ToCurrencyString(CurrentInfo.Limit) : "");
				// The remaining limit is Limit minus Remainder, shown only when a limit is set; a
				// limit of 1000 and a remainder of 250 show 750.
				SetInfo(CurrentRemainingLimitID, CurrentInfo.CurrentNo != 0 && CurrentInfo.Limit != decimal.Zero ? CConverter.ToCurrencyString(CurrentInfo.Limit - CurrentInfo.Remainder) : "");
				SetInfo(CurrentPointsID, CurrentInfo.CurrentNo != 0 ? CurrentInfo.Points.ToString() : "");
			}

			if (ProcessType != CReceiptProcessType.Other)
				SetInfo(CurrencyTotalPriceID, CConverter.ToCurrencyString((decimal)MasterRowView["CurrencyTotalPrice"]));
            
			SetCurrentPicture();
		}

		public void SetPersonnelInfos()
		{
			// The text reads like "7 - Name Surname", or is empty when PersonnelNo is 0.
			string S = PersonnelInfo.PersonnelNo != 0 ? PersonnelInfo.PersonnelNo.ToString() + " - " + PersonnelInfo.Name + " " + PersonnelInfo.Surname : "";

			if (CCommon.HandTerminalMode)
			{
				pnlPersonnelName.Visible = !string.IsNullOrEmpty(S);
				lblPersonnelName.Text = S;
			}

			SetInfo(PersonnelNoAndNameID, S);
		}

		public void SetCommisionInfos()
		{
			if (ProcessType != CReceiptProcessType.Other)
			{
				// Commission rates come from the branch info and are shown only for receipt
				// process types.
				SetInfo(CreditCardCommisionID, CCommon.BranchInfo.CreditCardCommision.ToString());
				SetInfo(TicketCommisionID, CCommon.BranchInfo.TicketCommision.ToString());
				SetInfo(OnCreditCommisionID, CCommon.BranchInfo.OnCreditCommision.ToString());
			}
		}

		public void SetDepotInfos()
		{
			// Depot screens show source and target depots, count screens the count depot name, and
			// all other screens the master row's depot.
			if (ScreenType == CQuickScreenType.Depot)
			{
				SetInfo(SourceDepotNameID, MasterRowView["SourceDepotName"].ToString());
				SetInfo(TargetDepotNameID, MasterRowView["TargetDepotName"].ToString());
			}
			else if (ScreenType == CQuickScreenType.Count)
				SetInfo(DepotNameID, CountDepotName);
			else
				SetInfo(DepotNameID, MasterRowView["DepotName"].ToString());
		}

		public void SetRecordInfos()
		{
			SetDepotInfos();
            
			if (ScreenType != CQuickScreenType.Depot && ScreenType != CQuickScreenType.Price)
				SetInfo(ReceiptTypeID, Master_Copied != null ? ReceiptTypeNames[(byte)MasterRowView["ReceiptType"]] : "");
            
			if (ScreenType != CQuickScreenType.Price)
			{
				SetInfo(ReceiptNoID, MasterRowView["ReceiptNo"].ToString());
				SetInfo(ReceiptDateTimeID, MasterRowView["ReceiptDateTime"].ToString());
				SetInfo(DocumentNoID, MasterRowView["DocumentNo"].ToString());
				SetInfo(DocumentDateTimeID, MasterRowView["DocumentDateTime"].ToString());
			}
            
			if (ProcessType != CReceiptProcessType.Other)
			{
				SetInfo(DocumentTypeID, CDefinitions.DocumentTypes[(byte)MasterRowView["DocumentType"]][CCommon.LanguageIndex]);
				SetInfo(DocumentNo2ID, MasterRowView["DocumentNo2"].ToString());
				SetInfo(DocumentDateTime2ID, MasterRowView["DocumentDateTime2"].ToString());
				SetInfo(SendDateTimeID, MasterRowView["SendDateTime"].ToString());
			}
            
			if (UsesPrice)
			{
				SetInfo(CurrencyCodeID, MasterRowView["CurrencyCode"].ToString());
				SetInfo(CurrencyPriceID, CConverter.ToForeignCurrencyString((decimal)MasterRowView["CurrencyPrice"]));
				SetInfo(CurrencyTotalPriceID, CConverter.ToCurrencyString((decimal)MasterRowView["CurrencyTotalPrice"]));
				SetInfo(CurrentCurrencyPriceID, CurrentInfo.CurrentNo != 0 ? CConverter.ToForeignCurrencyString((decimal)MasterRowView["CurrentCurrencyPrice"]) : "");
				SetTotalPriceText();
				// The total without VAT is NetTotalPrice minus TotalVAT, so 118 and 18 give 100; a
				// zero net total leaves the field blank.
				SetInfo(TotalPriceWithoutVATID, (decimal)MasterRowView["NetTotalPrice"] != decimal.Zero ? CConverter.ToCurrencyString((decimal)MasterRowView["NetTotalPrice"] - (decimal)MasterRowView["TotalVAT"]) : "");
				// Zero totals here and below are left blank instead of showing zero.
				SetInfo(TotalVATID, (decimal)MasterRowView["TotalVAT"] != decimal.Zero ? CConverter.ToCurrencyString((decimal)MasterRowView["TotalVAT"]) : "");
				SetInfo(RowDiscountID, (decimal)MasterRowView["RowDiscount"] != decimal.Zero ? CConverter.ToCurrencyString((decimal)MasterRowView["RowDiscount"]) : "");
				SetInfo(DiscountID, (decimal)MasterRowView["Discount"] != decimal.Zero ? CConverter.ToCurrencyString((decimal)MasterRowView["Discount"]) : "");
				SetInfo(TotalDiscountID, (decimal)MasterRowView["TotalDiscount"] != decimal.Zero ? CConverter.ToCurrencyString((decimal)MasterRowView["TotalDiscount"]) : "");
                
				if (ScreenType == CQuickScreenType.Sell)
					SetInfo(TotalPointsID, (int)MasterRowView["TotalPoints"] != 0 ? MasterRowView["TotalPoints"].ToString() : "");
                
				SetInfo(ReturnTotalPriceID, ReturnTotalPrice != decimal.Zero ? CConverter.ToCurrencyString(ReturnTotalPrice) : "");
				SetInfo(ReturnTotalPointsID, ReturnTotalPoints != 0 ? ReturnTotalPoints.ToString() : "");
				SetInfo(DepositReturnTotalPriceID, DepositReturnTotalPrice != decimal.Zero ? CConverter.ToCurrencyString(DepositReturnTotalPrice) : "");
				SetInfo(RentTotalPriceID, RentTotalPrice != decimal.Zero ? CConverter.ToCurrencyString(RentTotalPrice) : "");
				SetInfo(RentReturnTotalPriceID, RentReturnTotalPrice != decimal.Zero ? CConverter.ToCurrencyString(RentReturnTotalPrice) : "");
			}
            
			SetTotalAmountText();
			SetMessageInfo();
		}

		public void SetDiscountToView()
		{
			// Refreshes the infos first, then rebuilds the VAT list so it uses the updated
			// discount.
			SetRecordInfos();
			AddVATsToList();
		}

		public void AddVATsToList()
		{
			if (UsesPrice)
			{
				// The VAT list is rebuilt from the detail rows with the current discount ratio,
				// and its colours are applied again afterwards.
				CfrmVATAllocations.AddVATsToList(lvVATAllocations, dtDetail, GetDiscountRatio());
				CCommon.SetListViewColor(lvVATAllocations, Settings.VATAllocationsColor);
			}
		}

		public void SetReceiptDateTimeInfo()
		{
			SetInfo(ReceiptDateTimeID, MasterRowView["ReceiptDateTime"].ToString());
		}

		public void SetDocumentNoInfo()
		{
			SetInfo(DocumentNoID, MasterRowView["DocumentNo"].ToString());
		}

		public void SetDocumentDateTimeInfo()
		{
			SetInfo(DocumentDateTimeID, MasterRowView["DocumentDateTime"].ToString());
		}

		public void SetMessageInfo()
		{
			// The cast to string requires the Message column to hold a string, not DBNull.
			SetInfo(MessageID, (string)MasterRowView["Message"]);
		}

		public double GetSelectedStockAmount(string Barcode)
		{
			double A = 0;
			// The shared detail view is filtered to rows with this barcode, with quotes doubled
			// and null treated as empty; rows with amounts 2 and 3.5 sum to 5.5.
			dtDetail.DefaultView.RowFilter = "Barcode = '" + (Barcode ?? "").Replace("'", "''") + "'";

			try
			{
				for (int i = 0; i < dtDetail.DefaultView.Count; i++)
					A += (double)dtDetail.DefaultView[i]["Amount"];
			}
			finally
			{
				// The filter is always reset to empty, even if summing throws, because colouring
				// and the other index-based code read the same view by position.
				dtDetail.DefaultView.RowFilter = "";
			}

			return A;
		}

		public bool GetDiscountPercentages(string Barcode)
		{
			// All five percentages are reset so that values from an earlier barcode never carry
			// over.
			DiscountPerc = 0f;
			DiscountPerc2 = 0f;
			DiscountPerc3 = 0f;
			DiscountPerc4 = 0f;
			DiscountPerc5 = 0f;
            
			if (ProcessType != CReceiptProcessType.Other)
			{
				// A matching discount rule fills all five percentages; without one, only the first
				// percentage takes the current account's default discount.
				if (CfrmDiscounts.GetSuitableDiscount((ProcessType == CReceiptProcessType.Sell ? CDiscountType.Sell : CDiscountType.Buy), Barcode, CurrentInfo.CurrentNo, ref DiscountPerc, ref DiscountPerc2, ref DiscountPerc3, ref DiscountPerc4, ref DiscountPerc5))
					return true;
				DiscountPerc = CurrentInfo.DiscountPercentage;
				return false;
			}
			return false;
		}

		public void GetCurrencyInfos(string Barcode)
		{
			// Values are reset first, so any process type not handled below leaves them at zero.
			SellCurrencyNo = 0;
			BuyCurrencyNo = 0;
			SellCurrencyPrice = decimal.Zero;
			BuyCurrencyPrice = decimal.Zero;

			// Sell processes load both sell and buy currency infos, buy processes only buy; each
			// uses the price field chosen in UsedSellPrice or UsedBuyPrice.
			if (ProcessType == CReceiptProcessType.Sell)
				CCommon.GetStockCardCurrencyInfos(Barcode, UsedSellPrice, ref SellCurrencyNo, ref SellCurrencyPrice);
            
			if (ProcessType == CReceiptProcessType.Sell || ProcessType == CReceiptProcessType.Buy)
				CCommon.GetStockCardCurrencyInfos(Barcode, UsedBuyPrice, ref BuyCurrencyNo, ref BuyCurrencyPrice);
		}

		public bool GetLastUsedPrice(int CurrentNo, string Barcode, ref int CurrencyNo, ref decimal Price)
		{
			string MasterTableName = "";
			string DetailTableName = "";

			// Every process other than sell, Other included, reads the buy receipt tables.
			if (ProcessType == CReceiptProcessType.Sell)
			{
				MasterTableName = "SellReceiptsMaster";
				DetailTableName = "SellReceiptsDetail";
			}
			else
			{
				MasterTableName = "BuyReceiptsMaster";
				DetailTableName = "BuyReceiptsDetail";
			}
            
			// Picks the most recent receipt row for this current account and barcode with a
			// positive price, ordered by receipt date and time.
			Command.CommandText =
				"SELECT TOP 1 " + MasterTableName + ".CurrencyNo, " + DetailTableName + ".Price FROM " + DetailTableName + " " +
				"LEFT OUTER JOIN " + MasterTableName + " ON " +
				MasterTableName + ".ReceiptNo = " + DetailTableName + ".ReceiptNo " +
				"WHERE " + MasterTableName + ".CurrentNo = " + CurrentNo.ToString() + " AND " + DetailTableName + ".Barcode = " + Framework.Data.Sql.CSqlCommand.GetStringSqlValue(Barcode) + " AND " + DetailTableName + ".Price > 0 ORDER BY " + MasterTableName + ".ReceiptDateTime DESC";
            
			// The reader is kept in a shared field and closed in the finally block, including on
			// the early return.
			DataReader = Command.ExecuteReader();
            
			try
			{
				if (DataReader.Read())
				{
					// On a hit both ref values are set; when no row is found they are left
					// unchanged and false is returned.
					CurrencyNo = (int)DataReader["CurrencyNo"];
					Price = (decimal)DataReader["Price"];
					return true;
				}
				else
					return false;
			}
			finally
			{
				DataReader.Close();
			}
		}

		public void AddStockBySingleDataRow(bool ControlAmount, bool ControlPrice, bool DoVisualThings)
		{
			// Computes sell and buy prices from SingleDataRow and passes them to the full
			// overload.
			AddStockBySingleDataRow(ControlAmount, ControlPrice, DoVisualThings, GetPrice(SingleDataRow), GetBuyPrice(SingleDataRow));
		}
	}
}
