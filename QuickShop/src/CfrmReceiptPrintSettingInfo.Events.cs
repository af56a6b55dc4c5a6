/*
 * Drives the receipt print settings editor: a change to the bound setting row reloads PrintInfo,
 * resizes the print document and redraws the live preview of sample receipt data. Printing is
 * paged, so BeginPrint resets the drawing cursors (DetailIndex and three drawn flags) and each
 * PrintPage call passes them by ref, letting DrawReceipt resume where the last page stopped. The
 * toolbar opens a full-screen preview, prints, saves or loads the setting set as XML, edits the
 * sample receipt and converts units. On close, an OK result saves Row through
 * CDataProcesses.UpdateRecord and any other result cancels the pending edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Framework.Misc.Calculator;
using Framework.Data;
using Framework.Drawing;
using System.Drawing.Printing;

namespace QuickShop
{
	public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
	{
		#region Table Events

		/// <summary>
		/// Runs on dtSetting column changes, and is also called directly with null arguments after
		/// bulk changes. It does nothing while Suspend is set, so several fields can be written as
		/// one change, and nothing when the view holds no row.
		/// </summary>
		private void Column_Changed(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (!Suspend && dtSetting.DefaultView.Count > 0)
			{
				// PrintInfo is passed by ref and rebuilt from the current setting row before the
				// view reads it.
				CReceiptProcesses.SetPrintInfo(ref this.PrintInfo, this.drvSetting);
				this.SetReceiptPrintInfoToView();
			}
		}

		/// <summary>
		/// Sizes the font button's font and the page from PrintInfo, converting paper width and
		/// height from millimetres to pixels, then redraws the preview.
		/// </summary>
		private void SetReceiptPrintInfoToView()
		{
			btnFont.Font = this.PrintInfo.Font;
			CCommon.SetPrintDocumentPageSettings(pdDocument, CCommon.MillimeterToPixel(this.PrintInfo.PaperWidth), CCommon.MillimeterToPixel(this.PrintInfo.PaperHeight), this.PrintInfo.Orientation);
			this.RePreview();
		}

		#endregion
		#region Service Functions

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			// Column_Changed is detached once the form has closed, so later changes to Table no
			// longer reach this form.
			Table.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.Column_Changed);
			// OK saves the row with OnSaveRecordForNewCounter as callback, passing Row and the
			// counter type. Any other result discards the current edit, including a row the caller
			// added just before opening the form.
			if (this.DialogResult == DialogResult.OK)
			{ CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[]{Row, CCounterNumberType.ReceiptPrintSettings}, true); }
			else
			{ this.BindingContext[Table].CancelCurrentEdit(); }
		}

		#endregion
		#region Button Events

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The checks run in order: an empty name first, then a name already used by another
			// record (the current RowID is passed to the search). Each failure shows a localized
			// message, focuses the name box and keeps the form open.
			if (string.IsNullOrEmpty((string)Row["SettingName"])) { MessageBox.Show(this, CRegional.ReceiptPrintSettingInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); txtSettingName.Focus(); return; }
			if (CDataSearch.Search(CTableInfos.ReceiptPrintSettings, "SettingName", Row["SettingName"], (int)Row["RowID"])) { MessageBox.Show(this, CRegional.ReceiptPrintSettingInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); txtSettingName.Focus(); return; }
			// The whole setting DataSet is stored in Row as schema-less XML before DialogResult is
			// set, so the save in OnClosed includes it.
			Row["Setting"] = Framework.Data.CDataHelper.GetStringXmlData(this.dsSetting, XmlWriteMode.IgnoreSchema);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		#endregion
		#region PrintPreview Functions

		/// <summary>
		/// Fills ReceiptInfo with fixed sample values so the preview has something to draw.
		/// </summary>
		private void PrepareDataForPreview()
		{
		    ReceiptInfo.ReceiptNo = 1234;
		    ReceiptInfo.ReceiptDateTime = DateTime.Now;
		    ReceiptInfo.DocumentNo = 1234;
		    ReceiptInfo.DocumentDateTime = DateTime.Now;
		    ReceiptInfo.DocumentNo2 = 1234;
		    ReceiptInfo.DocumentDateTime2 = DateTime.Now;
		    ReceiptInfo.SendDateTime = DateTime.Now;
		    ReceiptInfo.UserNo = 1;
		    ReceiptInfo.UserName = CRegional.ReceiptPrintSettingInfo_Messages[2][CCommon.LanguageIndex];
		    ReceiptInfo.PersonnelNo = 1;
		    ReceiptInfo.PersonnelName = CRegional.ReceiptPrintSettingInfo_Messages[3][CCommon.LanguageIndex];
		    ReceiptInfo.CurrentName = CRegional.ReceiptPrintSettingInfo_Messages[4][CCommon.LanguageIndex];
		    ReceiptInfo.Concerned = CRegional.ReceiptPrintSettingInfo_Messages[5][CCommon.LanguageIndex];
		    ReceiptInfo.Address = CRegional.ReceiptPrintSettingInfo_Messages[6][CCommon.LanguageIndex];
		    ReceiptInfo.PostCode = CRegional.ReceiptPrintSettingInfo_Messages[7][CCommon.LanguageIndex];
		    ReceiptInfo.District = CRegional.ReceiptPrintSettingInfo_Messages[8][CCommon.LanguageIndex];
		    ReceiptInfo.City = CRegional.ReceiptPrintSettingInfo_Messages[9][CCommon.LanguageIndex];
		    ReceiptInfo.TaxDepartment = CRegional.ReceiptPrintSettingInfo_Messages[10][CCommon.LanguageIndex];
		    ReceiptInfo.TaxNo = CRegional.ReceiptPrintSettingInfo_Messages[11][CCommon.LanguageIndex];
		    ReceiptInfo.Discount = 555;
		    ReceiptInfo.Message = CRegional.ReceiptPrintSettingInfo_Messages[12][CCommon.LanguageIndex];
		    ReceiptInfo.CurrencyNo = 1;
		    ReceiptInfo.CurrencyPrice = (decimal)1.5;
		    // Details are cleared first so repeated calls do not pile up sample rows.
		    ReceiptInfo.Details.Clear();
		    for (int i = 0; i < 10; i++)
		        ReceiptInfo.Details.Add(new CDetailInfo("000" + (i + 1), "000000" + (i + 1), CRegional.ReceiptPrintSettingInfo_Messages[13][CCommon.LanguageIndex] + (i + 1), CCommon.SystemSettings.ExtraInfoCaption + " " + (i + 1), "00" + (i + 1), CRegional.ReceiptPrintSettingInfo_Messages[14][CCommon.LanguageIndex] + (i < 5 ? 1 : 2), CRegional.ReceiptPrintSettingInfo_Messages[15][CCommon.LanguageIndex] + (i + 1), CRegional.ReceiptPrintSettingInfo_Messages[16][CCommon.LanguageIndex] + (i + 1), i + 1, CRegional.ReceiptPrintSettingInfo_Messages[17][CCommon.LanguageIndex], (i < 5 ? 100 : (decimal) 100.15), i < 5 ? 8 : 18, i < 5 ? 5 : 8, i < 5 ? 7f : 3f, 0, 0, 0, this.PrintInfo.ZeroAfterVisibleDecimalPlaces));
		    ReceiptInfo.CalculateValues(this.PrintInfo.ZeroAfterVisibleDecimalPlaces, this.PrintInfo.ApplyDiscountToRows);
		    // The payments come after CalculateValues, which provides NetTotalPrice. Each of the
		    // four payments is a quarter of it.
		    ReceiptInfo.Payments.Add(new CPayment(CPaymentType.Cash, ReceiptInfo.NetTotalPrice / 4, "", 0));
		    ReceiptInfo.Payments.Add(new CPayment(CPaymentType.CreditCard, ReceiptInfo.NetTotalPrice / 4, "World Card", 2));
		    ReceiptInfo.Payments.Add(new CPayment(CPaymentType.CreditCard, ReceiptInfo.NetTotalPrice / 4, "Bonus", 4));
		    ReceiptInfo.Payments.Add(new CPayment(CPaymentType.CreditCard, ReceiptInfo.NetTotalPrice / 4, "Access", 6));
		}

		private void ZeroPrintValues()
		{
			DetailIndex = 0; VATAllocationsDrawed = false; PaymentsDrawed = false; TotalsDrawed = false;
		}

		public void pdDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			ZeroPrintValues();
		}

		/// <summary>
		/// SetPaperSpaces may adjust the left and top margins for this Graphics. DrawReceipt
		/// advances the by-ref cursors and returns true while content remains, which requests
		/// another page.
		/// </summary>
		private void pdDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			CCommon.SetPaperSpaces(e.Graphics, ref PrintInfo.PaperLeftSpace, ref PrintInfo.PaperTopSpace);
			e.HasMorePages = CReceiptPrinter.DrawReceipt(ReceiptInfo, PrintInfo, e.Graphics, ref DetailIndex, ref VATAllocationsDrawed, ref PaymentsDrawed, ref TotalsDrawed, ToPrinter);
		}

		public void pdDocument_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Resetting ToPrinter after a print keeps the next preview render from drawing in
			// printer mode.
			this.ToPrinter = false;
		}

		private void RePreview()
		{
			ToPrinter = false;
			// The first call only attaches the document, which makes the control render. Later
			// calls invalidate the preview to force a re-render.
			if (this.ppcPrintPreviewControl.Document == null) { this.ppcPrintPreviewControl.Document = pdDocument; return; }
			this.ppcPrintPreviewControl.InvalidatePreview();
		}

		#endregion
		#region Toolbar Events

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if (Button == btnPreview)
			{
				// The dialog is maximized with this form's icon; any error is shown in the
				// exception window, and the dialog is disposed afterwards.
				ToPrinter = false;
				PrintPreviewDialog dlg = new PrintPreviewDialog();
				dlg.Document = pdDocument;
				dlg.FindForm().Icon = this.Icon;
				dlg.FindForm().WindowState = System.Windows.Forms.FormWindowState.Maximized;
				try { CCommon.ShowPrintPreview(dlg, this); }
				catch(Exception ex) { Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex); }
				dlg.Dispose();
			}
			else if (Button == btnPrint)
			{
				// ToPrinter is set before the dialog opens so DrawReceipt knows this run goes to
				// the printer.
				ToPrinter = true;
				PrintDialog dlg = new PrintDialog();
				dlg.Document = pdDocument;
				// On Mono the in-form preview leaves its preview controller on the document (also while
				// the print dialog is open), so the print goes through a printer controller.
				if (dlg.ShowDialog(this) == DialogResult.OK) {try { pdDocument.PrintController = new StandardPrintController(); pdDocument.Print(); } catch(Exception ex) { Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex); } }
				dlg.Dispose();
			}
			else if (Button == btnSaveToFile)
			{
				fdSave.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				if (fdSave.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {try { dsSetting.WriteXml(fdSave.FileName); }catch(Exception ex) {Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex); }}
			}
			else if (Button == btnLoadFromFile)
			{
				fdOpen.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
				// dtSetting is copied before being cleared and reloaded from the file. If the file
				// yields no row, a warning is shown and an empty row is added. On any error the
				// backup is merged back. Both paths then select the first row and call
				// Column_Changed to refresh the preview.
				if (fdOpen.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {DataTable dtBackup = dtSetting.Copy(); try { drvSetting = null; CDataProcesses.ClearRows(dtSetting); dsSetting.ReadXml(fdOpen.FileName); if (this.dtSetting.DefaultView.Count == 0) { MessageBox.Show(this, CRegional.ReceiptPrintSettingInfo_Messages[18][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); drvSetting = dtSetting.DefaultView.AddNew(); drvSetting.EndEdit(); } else { drvSetting = dtSetting.DefaultView[0]; } this.Column_Changed(null, null); }catch(Exception ex) { drvSetting = null; CDataProcesses.ClearRows(dtSetting); dtSetting.Merge(dtBackup); if (this.dtSetting.DefaultView.Count == 0) { drvSetting = dtSetting.DefaultView.AddNew(); drvSetting.EndEdit(); } else { drvSetting = dtSetting.DefaultView[0]; } this.Column_Changed(null, null); Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex); }}
			}
			else if (Button == btnChangeReceiptInfo)
			{
				// The view is refreshed only when the sample receipt edit is accepted.
				if (CfrmChangeReceiptDocumentInfo.Show(ReceiptInfo)) { this.SetReceiptPrintInfoToView(); }
			}
			else if (Button == btnConvertUnit)
			{
				// Only a focused NumericUpDown is converted. Otherwise the dialog opens with 0, is
				// told there is no target, and its result is discarded.
				float Value = 0;
				NumericUpDown udControl = null;
				if (ActiveControl.GetType() == typeof(NumericUpDown)) { udControl = (NumericUpDown)this.ActiveControl; Value = (float)udControl.Value; }
				using(CfrmConvertUnit dlg = new CfrmConvertUnit(Value, (udControl != null)))
				{
					if (dlg.ShowDialog(this) == DialogResult.OK && udControl != null) { udControl.Value = (decimal)dlg.Value; }
				}
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		#endregion

		#region KeyboardEvents

		private void btnChoosePaperWidth_Click(object sender, System.EventArgs e)
		{
		    using (CfrmChoosePaper dlg = new CfrmChoosePaper(pdDocument, (float)drvSetting["PaperWidth"], (float)drvSetting["PaperHeight"]))
			{
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					// Suspend blocks the four writes from triggering Column_Changed, which then
					// runs once with both sizes in place.
					Suspend = true;
					this.udPaperWidth.Value = (decimal)dlg.PaperWidth;
					this.udPaperHeight.Value = (decimal)dlg.PaperHeight;
					this.drvSetting["PaperWidth"] = dlg.PaperWidth;
					this.drvSetting["PaperHeight"] = dlg.PaperHeight;
					Suspend = false;
					Column_Changed(null, null);
				}
			}
		}

		/// <summary>
		/// The height and orientation buttons open the same paper dialog as the width button.
		/// </summary>
		private void btnChoosePaperHeight_Click(object sender, System.EventArgs e) { btnChoosePaperWidth_Click(null, null); }

		private void btnOrientation_Click(object sender, System.EventArgs e) { btnChoosePaperWidth_Click(null, null); }

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown (e);
			// Modifiers must equal Control exactly, so Ctrl+Shift+B does not start the unit
			// converter.
			if (e.Modifiers == Keys.Control && e.KeyCode == Keys.B) { ToolbarButtonClick(btnConvertUnit); }
		}

		#endregion
		#region FontEvents

		private void btnFont_Click(object sender, System.EventArgs e)
		{
			// The font is stored in the row as a string, converted to a Font for the dialog and
			// back. The write raises Column_Changed, which updates the preview.
			fdFontDialog.Font = Framework.Utils.CConverter.ToFont((string)drvSetting["Font"]);
			if (fdFontDialog.ShowDialog(this) == DialogResult.OK) { drvSetting["Font"] = Framework.Utils.CConverter.ToString(fdFontDialog.Font); }
		}

		#endregion
	}
}
