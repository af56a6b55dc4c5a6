/*
 * Handlers for the quick screen's menus and slide form, all working on the receipt held in
 * dtMaster and dtDetail. The receipt-type menu items forward a fixed CStockReceiptType to
 * ControlAndSaveRecord. Produce replaces the entered products with their components from the
 * ProductComponents table and saves them as a production exit, then restores the products and
 * saves them as a production entry. Save and load write dtDetail to an XML file, or read it back,
 * by attaching the table to a temporary DataSet for the duration of the call. Lines are added by
 * setting the Barcode and Amount members and then calling GetAndAddStock(true).
 */
using System;
using System.Collections.Generic;
using System.Data;
using Framework.Data.Sql;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmQuickScreen : CfrmBaseForm        
    {
        /// <summary>
        /// Each handler down to mniRentOpen_Click only passes its own receipt type to
        /// ControlAndSaveRecord; the entry, exit, waste, count and open variants differ in nothing
        /// else.
        /// </summary>
        private void mniDepositEntry_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.DepositEntry);
        }

        private void mniDepositExit_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.DepositExit);
        }

        private void mniRentEntry_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.RentEntry);
        }

        private void mniRentExit_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.RentExit);
        }

        private void mniProductionEntry_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.ProductionEntry);
        }
        
        private void mniProductionExit_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.ProductionExit);
        }

        private void mniWaste_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.Waste);
        }

        private void mniDepositWaste_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.DepositWaste);
        }

        private void mniRentWaste_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.RentWaste);
        }

        private void mniCountMuch_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.CountMuch);
        }

        private void mniCountLess_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.CountLess);
        }

        private void mniDepositCountMuch_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.DepositCountMuch);
        }

        private void mniDepositCountLess_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.DepositCountLess);
        }

        private void mniRentCountMuch_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.RentCountMuch);
        }

        private void mniRentCountLess_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.RentCountLess);
        }

        private void mniOpen_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.Open);
        }

        private void mniDepositOpen_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.DepositOpen);
        }

        private void mniRentOpen_Click(object sender, EventArgs e)
        {
            ControlAndSaveRecord(CStockReceiptType.RentOpen);
        }

        private void mniTransfer_Click(object sender, EventArgs e)
        {
            // Transfer uses the ControlAndSaveRecord overload that takes no receipt type.
            ControlAndSaveRecord();
        }
        
        private void mniProduce_Click(object sender, EventArgs e)
        {
            // An empty list has nothing to produce, so nothing is saved and no question is asked.
            if (dtDetail.DefaultView.Count <= 0)
            {
                return;
            }

            if (Settings.WarnBeforeProduce)
            {
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[104][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }
            
            // Keep the entered products
            DataTable dtMasterCopied = dtMaster.Copy();
            // The loops below read the products from these copies, because dtDetail is filled with
            // components after NewRecord and only rebuilt from the copies afterwards.
            DataTable dtDetailCopied = dtDetail.Copy();

            // Both start as null and are passed by ref, so FillDataTable can assign them; the same
            // pair is refilled for every product.
            System.Data.OleDb.OleDbDataAdapter olddaProductComponents = null;
            DataTable dtProductComponents = null;            
            NewRecord();
            
            for (int i = 0; i < dtDetailCopied.DefaultView.Count; i++)
            {
                // The parent barcode goes through GetStringSqlValue before it is joined into the
                // query text.
                CDataProcesses.FillDataTable(ref olddaProductComponents, ref dtProductComponents,
                    CTableInfos.ProductComponents, "SELECT * FROM ProductComponents WHERE ParentBarcode = " + CSqlCommand.GetStringSqlValue(dtDetailCopied.DefaultView[i]["Barcode"]));
                
                for (int j = 0; j < dtProductComponents.DefaultView.Count; j++)
                {
                    Barcode = (string)dtProductComponents.DefaultView[j]["Barcode"];
                    // The component's amount per product is multiplied by the amount entered for
                    // that product, e.g. 2 per product and 3 products entered give 6.
                    Amount = ((double)dtProductComponents.DefaultView[j]["Amount"] * (double)dtDetailCopied.DefaultView[i]["Amount"]);
                    // When two products share a component, its existing line is folded into the
                    // new amount and removed, leaving one line per component: 6 from this product
                    // plus 4 already listed makes one line of 10.
                    int index = CDataSearch.Search(dtDetail, "Barcode", Barcode);
                    if (index != -1)
                    {
                        Amount += (double)dtDetail.DefaultView[index]["Amount"];
                        RemoveStock(index);
                    }
                    GetAndAddStock(true);
                }
            }

            // Save the components as production exit
            bool bRtn = false;
            // The exit is saved only if at least one component was found; otherwise the user is
            // warned and bRtn stays false.
            if (dtDetail.DefaultView.Count > 0)
                bRtn = SaveRecord(CStockReceiptType.ProductionExit, false, false);
            else
            {
                PlayErrorSound();
                MessageBox.Show(this, CRegional.QuickScreen_Messages[105][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
                
            
            // Add the entered products again
            NewRecord();
            // The document number and message from the first copied master row are put back on the
            // new record and shown again.
            if (dtMasterCopied.DefaultView.Count > 0)
            {
                MasterRowView["DocumentNo"] = dtMasterCopied.DefaultView[0]["DocumentNo"];
                MasterRowView["Message"] = dtMasterCopied.DefaultView[0]["Message"];
                
                SetDocumentNoInfo();
                SetMessageInfo();
            }
            
            // The entered products are put back with their original amounts even when the exit was
            // not saved, so the user keeps the list.
            for (int i = 0; i < dtDetailCopied.DefaultView.Count; i++)
            {
                Barcode = (string)dtDetailCopied.DefaultView[i]["Barcode"];
                Amount = (double)dtDetailCopied.DefaultView[i]["Amount"];
                GetAndAddStock(true);
            }

            // Save the products as production entry
            if (!bRtn)
                return;

            if (SaveRecord(CStockReceiptType.ProductionEntry, false, true)) 
                NewRecord();
        }

        /// <summary>
        /// The trailing separator lets GetDefaultDataFileName append a file name by plain string
        /// concatenation.
        /// </summary>
        private string GetDefaultDataDirectoryName()
        {
            return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data\\QuickScreen\\");
        }
        
        private string GetDefaultDataFileName()
        {
            // One file per screen type, e.g. a ScreenType of Buy gives BuyScreen.xml in that
            // directory.
            return GetDefaultDataDirectoryName() + ScreenType.ToString() + "Screen.xml";
        }

        private void mniSaveSelectedStockCards_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count == 0)
            {
                return;
            }

            // Yes saves to the default file, No opens the save dialog prefilled with it, and
            // Cancel stops.
            DialogResult msgrslt = MessageBox.Show(this, CRegional.QuickScreen_Messages[106][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (msgrslt == DialogResult.Cancel)
            {
                return;
            }
            string sFileName = GetDefaultDataFileName();
            if (msgrslt == DialogResult.No)
            {
                fdSave.InitialDirectory = System.IO.Path.GetDirectoryName(sFileName);
                fdSave.FileName = sFileName;
                if (fdSave.ShowDialog(this) == DialogResult.OK)
                {
                    sFileName = fdSave.FileName;
                }
                else
                {
                    return;
                }
            }

            // A DataTable can belong to only one DataSet at a time, so dtDetail is attached just
            // for WriteXml and detached in finally, leaving the table usable by the form and free
            // to be attached again.
            DataSet ds = new DataSet(ScreenType.ToString());
            ds.Tables.Add(dtDetail);

            try
            {
                // The default directory may not exist yet, so it is created before writing.
                Framework.IO.CIOHelper.CreateFileDirectory(sFileName);

                ds.WriteXml(sFileName);

            }
            catch (Exception ex)
            {
                // Write errors are shown to the user and not rethrown.
                Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex);
            }
            finally
            {
                ds.Tables.Remove(dtDetail);
                ds.Dispose();
            }
        }

        private void mniLoadSelectedStockCards_Click(object sender, EventArgs e)
        {
            string sFileName = GetDefaultDataFileName();
            // Starting at No means that when the default file does not exist the open dialog is
            // shown straight away without a question.
            DialogResult msgrslt = DialogResult.No;
            if (System.IO.File.Exists(sFileName))
            {
                if ((msgrslt = MessageBox.Show(this, CRegional.QuickScreen_Messages[107][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)) == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (msgrslt == DialogResult.No)
            {
                fdOpen.InitialDirectory = System.IO.Path.GetDirectoryName(sFileName);
                fdOpen.FileName = sFileName;
                if (fdOpen.ShowDialog(this) == DialogResult.OK)
                {
                    sFileName = fdOpen.FileName;
                }
                else
                {
                    return;
                }
            }

            // The highest order number is taken before any clearing, so it still reflects the
            // lines that were in the list.
            int MaxOrderNo = CDataSearch.GetMaxValue(dtDetail, "OrderNo");

            if (dtDetail.DefaultView.Count > 0)
            {
                // Yes clears the current lines before loading; No appends the loaded lines to
                // them.
                if (MessageBox.Show(this, CRegional.QuickScreen_Messages[108][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ClearStocksFromList();
                    CDataProcesses.ClearRows(dtDetail);
                }
            }

            DataSet ds = new DataSet(ScreenType.ToString());
            ds.Tables.Add(dtDetail);

            try
            {
                // ReadXml fills dtDetail, the table attached to the DataSet under that name, and
                // the totals and list view are refreshed from it afterwards.
                ds.ReadXml(sFileName);
                CalculateTotals();

                AddStocksToList();
                for (int i = 0; i < dtDetail.DefaultView.Count; i++)
                {
                    // The maximum is recomputed for every row, so the numbers grow as rows are
                    // updated: with MaxOrderNo 2 and a current maximum of 3, the first row gets 6
                    // and the next 2 + 6 + 1 = 9.
                    dtDetail.DefaultView[i]["OrderNo"] = (MaxOrderNo + CDataSearch.GetMaxValue(dtDetail, "OrderNo") + 1);
                }                
            }
            catch (Exception ex)
            {
                Framework.Exception.Windows.CExceptionWindowsHelper.Show(ex);
                // On a read error the screen is reset through NewRecord(false, true).
                NewRecord(false,true);
            }
            finally
            {
                ds.Tables.Remove(dtDetail);
                ds.Dispose();
            }
        }
        
        private void mniSendToBarcodePrint_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count == 0)
            {
                return;
            }
            // The whole detail table goes to the barcode print window.
            CfrmBarcodePrint.Show(dtDetail);
        }

        private void OnLoadSlideForm(object sender, EventArgs e)
        {
            // When the summary setting is on, the quick screen control is moved onto the slide
            // form and fills it.
            if (Settings.ShowSummaryOnSlideForm)
            {
                AddStocksToSlideList();
                ucQuickScreen.Parent = CCommon.MainForm.ImageSlider.SlideForm;
                ucQuickScreen.Dock = DockStyle.Fill;
                ucQuickScreen.BringToFront();
            }
        }

        private void OnClosedSlideForm(object sender, EventArgs e)
        {
            // Clearing Parent takes the control out of the closed slide form's controls.
            ucQuickScreen.Parent = null;
        }

        private void OnResizeSlideForm(object sender, EventArgs e)
        {
            if (Settings.ShowSummaryOnSlideForm)
            {
                // Brought to front again so it stays above the other controls of the slide form
                // after a resize.
                ucQuickScreen.BringToFront();
            }
        }
        
        private void OnKeyDownSlideForm(object sender, KeyEventArgs e)
        {
        }

        private void OnKeyUpSlideForm(object sender, KeyEventArgs e)
        {
        }

        private void OnKeyPressSlideForm(object sender, KeyPressEventArgs e)
        {
        }

        private void lblMarque_Enter(object sender, EventArgs e)
        {
            // The marquee label passes focus on to the list, so it never keeps keyboard focus.
            lvItems.Focus();
        }
        private void mniShowDepotAmounts_Click(object sender, EventArgs e)
        {
            if (lvItems.FocusedItem == null)
            {
                return;
            }
            // The focused item's index is used as a row index in the view, which relies on lvItems
            // listing the rows in the same order as dtDetail.DefaultView.
            DataRowView drv = dtDetail.DefaultView[lvItems.FocusedItem.Index];
            CfrmDepotAmounts.Show((string)drv["Barcode"], (string)drv["StockName"]);
        }

        private void mniShowBranchDepotAmounts_Click(object sender, EventArgs e)
        {
            if (lvItems.FocusedItem == null)
            {
                return;
            }
            DataRowView drv = dtDetail.DefaultView[lvItems.FocusedItem.Index];
            CfrmBranchDepotAmounts.Show((string)drv["Barcode"], (string)drv["StockName"]);
        }

        private void mniShowDepotAmounts__Click(object sender, EventArgs e)
        {
            // Runs the same code as mniShowDepotAmounts_Click for a second menu item.
            this.mniShowDepotAmounts_Click(sender, e);
        }

        private void mniShowBranchDepotAmounts__Click(object sender, EventArgs e)
        {
            this.mniShowBranchDepotAmounts_Click(sender, e);
        }        

        private void mniSaveAsBuyReceipt_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count == 0)
            {
                return;
            }
            
            // If the dialog is cancelled btReceiptType keeps 0 and the save still goes ahead with
            // that value.
            byte btReceiptType = 0;
            using (CfrmChooseReceiptType cfrmChooseReceiptType = new CfrmChooseReceiptType(btReceiptType, ReceiptTypeNames))
            {
                if (cfrmChooseReceiptType.ShowDialog(this) == DialogResult.OK)
                {
                    btReceiptType = cfrmChooseReceiptType.ReceiptType;
                }
            }

            // After a successful save the receipt is copied to the class fields, MustBeClosed is
            // set before Close, the global reference is cleared, and a new buy screen opens only
            // if a user is chosen.
            if (SaveRecord(btReceiptType))
            {
                dtMasterCopied = dtMaster.Copy();
                dtDetailCopied = dtDetail.Copy();
                MustBeClosed = true;
                Close();
                CCommon.QuickScreen = null;
                if (CCommon.ChooseUser(CCommon.MainForm, false))
                {
                    CCommon.MainForm.ShowQuickScreen(CQuickScreenType.Buy);
                }
            }
        }

        private void mniSaveAsStockReceipt_Click(object sender, EventArgs e)
        {
            if (dtDetail.DefaultView.Count == 0)
            {
                return;
            }

            byte btReceiptType = 0;
            using (CfrmChooseReceiptType cfrmChooseReceiptType = new CfrmChooseReceiptType(btReceiptType, ReceiptTypeNames))
            {
                if (cfrmChooseReceiptType.ShowDialog(this) == DialogResult.OK)
                {
                    btReceiptType = cfrmChooseReceiptType.ReceiptType;
                }
            }

            // The chosen byte is cast to CStockReceiptType; the rest mirrors
            // mniSaveAsBuyReceipt_Click but reopens a stock screen.
            if (SaveRecord((CStockReceiptType)btReceiptType, true, true))
            {
                dtMasterCopied = dtMaster.Copy();
                dtDetailCopied = dtDetail.Copy();
                MustBeClosed = true;
                Close();
                CCommon.QuickScreen = null;
                if (CCommon.ChooseUser(CCommon.MainForm, false))
                {
                    CCommon.MainForm.ShowQuickScreen(CQuickScreenType.Stock);
                }
            }
        }
        
        private void mniQuickPriceAnalysis_Click(object sender, EventArgs e)
        {
            if (lvItems.FocusedItem == null)
            {
                return;
            }

            // The barcode comes from the row at the focused item's index and is sent together with
            // CurrentInfo.CurrentNo.
            CfrmQuickPriceAnalysis.Show((string)dtDetail.DefaultView[lvItems.FocusedItem.Index]["Barcode"], CurrentInfo.CurrentNo);
        }

        private void mniQuickPriceAnalysis__Click(object sender, EventArgs e)
        {
            this.mniQuickPriceAnalysis_Click(sender, e);
        }

        private void btnHandTerminalButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Focus returns to the item list after the hand terminal button is released.
            lvItems.Focus();
        }

    }
}
