/*
 * Event handlers for a stock card edit form, all working on the shared DataRow `Row`, which holds
 * the card's fields and is mirrored into the text boxes and combos. `btnOk_Click` runs a fixed
 * chain of checks and barcode corrections on `Row`, calls `ControlSubBarcode` without changing
 * values, fills the display-name columns through `SetDisplayFieldValues`, and only then closes the
 * dialog with OK. Other handlers open lookup dialogs that refresh the shared lookup tables and
 * combos. They also propose a new barcode or special code by querying the current maximum in
 * StockCards, keep the optional `dtBarcodes` table of extra barcodes, and enable or disable fields
 * for the chosen card type.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Bokai.Barcodes;
using Framework.Drawing;
using Framework.Utils;
using Framework.Win32;
using Framework.Windows;
using Framework.Windows.ImageSlider;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;

#endregion

#region


#endregion

namespace QuickShop
{
    /// <summary>
    /// Summary description for CfrmStockCardInfo.
    /// </summary>
    public partial class CfrmStockCardInfo : CfrmBaseForm
    {
        /// <summary>
        /// Validates the card in a fixed order and stops at the first failure: it shows the
        /// matching localized message, focuses (and if needed reveals the tab of) the offending
        /// control, and returns with the dialog still open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // `Row["BarcodeType"]` is stored zero-based while `BarcodeType` values start one
            // higher, so a stored 0 maps to enum value 1; the same offset is used everywhere
            // below.
            BarcodeType dtBarcodeType = (BarcodeType)((byte)Row["BarcodeType"] + 1);
            string Barcode = (string)Row["Barcode"];
            if (string.IsNullOrEmpty(Barcode))
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[0][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }
            // With the numeric setting on, any character outside '0'..'9' rejects the barcode,
            // e.g. "12A4".
            if (CCommon.SystemSettings.BarcodeMustBeNumeric && CCommon.HasDifferentChars(Barcode, new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' }))
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[1][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtStockName.Text.Trim()))
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[2][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtStockName.Focus();
                return;
            }
            if (cmbBuyVAT.SelectedIndex == -1)
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[3][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcTabControl.SelectedTab = tpPriceAndAmount;
                cmbBuyVAT.Focus();
                return;
            }
            if (cmbSellVAT.SelectedIndex == -1)
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[4][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcTabControl.SelectedTab = tpPriceAndAmount;
                cmbSellVAT.Focus();
                return;
            }
            if ((int)Row["UnitNo"] == 0)
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[5][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcTabControl.SelectedTab = tpOther;
                cmbUnitNo.Focus();
                return;
            }
            // Scale items need an EAN_13 type and a barcode of exactly 7 characters;
            // `chkScale_CheckedChanged` already forces the type, so the first check matters only
            // if `Row` was changed elsewhere.
            if ((bool)Row["Scale"])
            {
                if ((byte)Row["BarcodeType"] + 1 != (byte)BarcodeType.EAN_13)
                {
                    MessageBox.Show(this,
                        string.Format(CRegional.StockCardInfo_Messages[6][CCommon.LanguageIndex], BarcodeType.EAN_13),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    return;
                }
                if (Barcode.Length != 7)
                {
                    MessageBox.Show(this,
                        string.Format(CRegional.StockCardInfo_Messages[7][CCommon.LanguageIndex],
                            7),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    return;
                }
            }
            // When `Row_Copied` is set and the barcode differs from its barcode, the card is not
            // accepted while `CfrmStockCards.IsRecordUsed` reports that barcode as used; no
            // message is shown from here.
            if (Row_Copied != null && (!Barcode.Equals(Row_Copied[dtMaster.Columns["Barcode"].Ordinal])) &&
              CfrmStockCards.IsRecordUsed((string)Row_Copied[dtMaster.Columns["Barcode"].Ordinal]))
                return;
            bool IsCorrect = false;
            // `GetCorrectedBarcodeData` returns a corrected form of the barcode for the type and
            // reports through `IsCorrect` whether the data is valid for that type.
            string CorrectedBarcode = CBarcodeProcesses.GetCorrectedBarcodeData(Barcode, dtBarcodeType, ref IsCorrect);
            // A valid but different corrected form is only offered; answering No keeps the typed
            // barcode and validation continues.
            if (CorrectedBarcode != Barcode && IsCorrect)
            {
                if (MessageBox.Show(this, CRegional.StockCardInfo_Messages[8][CCommon.LanguageIndex],
                         Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                     DialogResult.Yes)
                {
                    Barcode = CorrectedBarcode;
                    Row["Barcode"] = Barcode;
                    txtBarcode.Text = Barcode;
                }
            }
            else
            {
                // Invalid data can be replaced by `GetCorrectedBarcode`, which may change both
                // type and barcode; declining sends the user to the barcode type combo instead.
                if (!IsCorrect)
                {
                    if (MessageBox.Show(this, CRegional.StockCardInfo_Messages[9][CCommon.LanguageIndex],
                             Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                         DialogResult.Yes)
                    {
                        CBarcodeProcesses.GetCorrectedBarcode(ref dtBarcodeType, ref Barcode, ref IsCorrect);
                        Row["BarcodeType"] = (byte)dtBarcodeType - 1;
                        Row["Barcode"] = Barcode;
                    }
                    else
                    {
                        tcTabControl.SelectedTab = tpOther;
                        cmbBarcodeType.Focus();
                        return;
                    }
                }
            }
            // Each extra barcode from the quick create table is rewritten in place to its
            // corrected form under the card's current type. The first invalid one aborts, leaving
            // those before it already rewritten.
            if (dtBarcodes != null)
            {
                for (int i = 0; i < dtBarcodes.DefaultView.Count; i++)
                {
                    dtBarcodes.DefaultView[i]["Barcode"] = CBarcodeProcesses.GetCorrectedBarcodeData((string)dtBarcodes.DefaultView[i]["Barcode"], (BarcodeType)((byte)Row["BarcodeType"] + 1), ref IsCorrect);
                    if (!IsCorrect)
                    {
                        MessageBox.Show(this, CRegional.StockCardInfo_Messages[10][CCommon.LanguageIndex],
                          Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                // The main barcode must not also appear among the extra barcodes.
                if (CDataSearch.Search(dtBarcodes, "Barcode", Barcode) != -1)
                {
                    MessageBox.Show(this, CRegional.StockCardInfo_Messages[11][CCommon.LanguageIndex],
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtBarcode.Focus();
                    return;
                }
            }
            // A sub barcode needs a non-zero sub amount; a zero amount with an empty sub barcode
            // passes.
            if ((!string.IsNullOrEmpty((string)Row["SubBarcode"])) && ((double)Row["SubAmount"] == 0))
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[12][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcTabControl.SelectedTab = tpSubStock;
                txtSubAmount.Focus();
                return;
            }
            // Barcode must be unique in StockCards; the card's own RowID is passed so editing a
            // card does not clash with its stored record.
            if (CDataSearch.Search(CTableInfos.StockCards, CTableInfos.StockCards["Barcode"], Barcode, (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.StockCardInfo_Messages[13][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarcode.Focus();
                return;
            }
            // Called with false so only the check runs; a failure here leaves `Row` and the sub
            // barcode boxes untouched.
            if (!ControlSubBarcode(false))
                return;
            // Display columns are filled just before closing so they reflect the values that
            // passed validation.
            SetDisplayFieldValues();
            UpdateOtherBranches = CCommon.CanUpdateOtherBranches();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns true when the sub barcode box is empty or names an existing stock card other
        /// than this one; returns false when it equals the main barcode or no card matches. With
        /// SetValues true, a match copies its StockName into `Row` and the box, and a failure
        /// clears both sub fields and refocuses the box.
        /// </summary>
        private bool ControlSubBarcode(bool SetValues)
        {
            bool Status = false;
            try
            {
                if (string.IsNullOrEmpty(txtSubBarcode.Text.Trim()))
                {
                    Status = true;
                    return Status;
                }
                // Comparison uses the trimmed text box values, not `Row`, so it sees what the user
                // typed even before binding writes back.
                if ((txtBarcode.Text.Trim() == txtSubBarcode.Text.Trim()))
                {
                    MessageBox.Show(this, CRegional.StockCardInfo_Messages[14][CCommon.LanguageIndex],
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return Status;
                }
                // Parameterized lookup on the trimmed sub barcode; only the first matching row is
                // read.
                OleDbCommand dbCommand = new OleDbCommand("SELECT StockName FROM StockCards WHERE Barcode = ?", CCommon.Connection);
                dbCommand.Parameters.AddWithValue("@Barcode", txtSubBarcode.Text.Trim());
                OleDbDataReader dataReader = dbCommand.ExecuteReader();
                try
                {
                    if (dataReader.Read())
                    {
                        if (SetValues)
                        {
                            Row["SubStockName"] = CConverter.ToString(dataReader["StockName"]);
                            txtSubStockName.Text = (string)Row["SubStockName"];
                        }
                        Status = true;
                        return Status;
                    }
                    else
                    {
                        MessageBox.Show(this, CRegional.StockCardInfo_Messages[15][CCommon.LanguageIndex],
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return Status;
                    }
                }
                finally
                {
                    dataReader.Close();
                    dbCommand.Dispose();
                }
            }
            finally
            {
                // The outer finally runs on every return path above, so clearing happens for both
                // the same-as-main case and the not-found case.
                if (!Status)
                {
                    if (SetValues)
                    {
                        Row["SubBarcode"] = "";
                        Row["SubStockName"] = "";
                        txtSubBarcode.Text = "";
                        txtSubStockName.Text = "";
                        txtSubBarcode.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Writes the name and code columns of `Row` from its number columns using the form's
        /// lookup tables and fixed definition arrays, so a list showing `Row` can display names
        /// without requerying. The two definition arrays and `CDefinitions.BarcodeTypes` are
        /// indexed directly by the stored byte, which must therefore be in their range.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            // Date-time control bindings are removed before any column is written.
            CBinding.RemoveDateTimeControlDataBindings(this);
            Row["StockCardTypeName"] = CDefinitions.StockCardTypes[CConverter.ToByte(Row["StockCardType"])][CCommon.LanguageIndex];
            Row["StockSellName"] = CDefinitions.StockSellTypes[CConverter.ToByte(Row["StockSellType"])][CCommon.LanguageIndex];
            Row["CurrencyCode"] = CCommon.GetCurrencyCode(CConverter.ToInt(Row["CurrencyNo"]), dtCurrencies);
            Row["CurrencyCode2"] = CCommon.GetCurrencyCode(CConverter.ToInt(Row["CurrencyNo2"]), dtCurrencies2);
            Row["CurrencyCode3"] = CCommon.GetCurrencyCode(CConverter.ToInt(Row["CurrencyNo3"]), dtCurrencies3);
            // Sub stock name comes from the text box, which `ControlSubBarcode(true)` keeps in
            // step with the chosen sub barcode.
            Row["SubStockName"] = txtSubStockName.Text;
            Row["ProducerCompanyName"] = CCommon.GetCompanyName(CConverter.ToInt(Row["ProducerCompanyNo"]), dtProducerCompanies);
            Row["SellerCompanyName"] = CCommon.GetCompanyName(CConverter.ToInt(Row["SellerCompanyNo"]), dtSellerCompanies);
            Row["TrademarkName"] = CCommon.GetTrademarkName(CConverter.ToInt(Row["TrademarkNo"]), dtTrademarks);
            Row["GroupName"] = CCommon.GetGroupName(CConverter.ToInt(Row["GroupNo"]), dtStockGroups);
            Row["SeasonName"] = CCommon.GetSeasonName(CConverter.ToInt(Row["SeasonNo"]), dtSeasons);
            Row["SectionName"] = CCommon.GetSectionName(CConverter.ToInt(Row["SectionNo"]), dtSections);
            Row["UnitName"] = CCommon.GetUnitName(CConverter.ToInt(Row["UnitNo"]), dtUnits);
            Row["ColorName"] = CCommon.GetColorName(CConverter.ToInt(Row["ColorNo"]), dtColors);
            Row["SizeName"] = CCommon.GetSizeName(CConverter.ToInt(Row["SizeNo"]), dtSizes);
            Row["RentDefinitionName"] = CCommon.GetRentDefinitionName(CConverter.ToInt(Row["RentDefinitionNo"]), dtRentDefinitions);
            // Indexed with the zero-based stored type, without the +1 used for the enum.
            Row["BarcodeName"] = CDefinitions.BarcodeTypes[CConverter.ToByte(Row["BarcodeType"])];
        }

        /// <summary>
        /// One dialog serves both VAT combos: it can replace the buy and sell VAT tables and rebind
        /// both combos, so the sell handler just calls this one.
        /// </summary>
        private void btnBuyVATs_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetVATsDataBindings(this, ref dtMaster, ref daMaster, ref dtBuyVATs, ref dtSellVATs, cmbBuyVAT, cmbSellVAT, "BuyVAT", "SellVAT");
        }

        private void btnSellVAT_Click(object sender, EventArgs e)
        {
            btnBuyVATs_Click(sender, e);
        }

        private void btnUnits_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetUnitsDataBindings(this, ref dtMaster, ref daMaster, ref dtUnits, cmbUnitNo);
        }

        private void btnProducerCompanies_Click(object sender, EventArgs e)
        {
            // Producer and seller companies share one dialog that refreshes both company tables
            // and combos; the seller button reuses this handler.
            CCommon.ShowAndSetCompaniesDataBindings(this, ref dtMaster, ref daMaster, ref dtProducerCompanies, ref dtSellerCompanies, cmbProducerCompanyNo, cmbSellerCompanyNo);
        }

        private void btnSellerCompanies_Click(object sender, EventArgs e)
        {
            btnProducerCompanies_Click(sender, e);
        }

        private void btnTrademarks_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetTrademarksDataBindings(this, ref dtMaster, ref daMaster, ref dtTrademarks, cmbTrademarkNo);
        }

        private void btnStockGroups_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetStockGroupsDataBindings(this, ref dtMaster, ref daMaster, ref dtStockGroups, cmbGroupNo, true, true);
        }

        private void btnSeasons_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetSeasonsDataBindings(this, ref dtMaster, ref daMaster, ref dtSeasons, cmbSeasonNo);
        }

        private void btnSections_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetSectionsDataBindings(this, ref dtMaster, ref daMaster, ref dtSections, cmbSectionNo);
        }

        /// <summary>
        /// Opens the quick create dialog for extra barcodes that share this card's data. The table
        /// is built only on first use and then kept on the form, so entries survive reopening and
        /// are checked later by `btnOk_Click`.
        /// </summary>
        private void btnQuickStockCardCreate_Click(object sender, EventArgs e)
        {
            if (dtBarcodes == null)
            {
                dtBarcodes = new DataTable("Barcodes");
                dtBarcodes.Columns.Add("Barcode", typeof(string)).DefaultValue = "";
                // Defaults are copied from `Row` when the table is first built; later edits to the
                // card's name, special code, color or size do not change them.
                dtBarcodes.Columns.Add("StockName", typeof(string)).DefaultValue = Row["StockName"];
                dtBarcodes.Columns.Add("StockName2", typeof(string)).DefaultValue = Row["StockName2"];
                dtBarcodes.Columns.Add("SpecialCode", typeof(string)).DefaultValue = Row["SpecialCode"];
                dtBarcodes.Columns.Add("ColorNo", typeof(int)).DefaultValue = Row["ColorNo"];
                dtBarcodes.Columns.Add("ColorName", typeof(string)).DefaultValue = "";
                dtBarcodes.Columns.Add("SizeNo", typeof(int)).DefaultValue = Row["SizeNo"];
                dtBarcodes.Columns.Add("SizeName", typeof(string)).DefaultValue = "";
                // Max lengths match the StockCards column sizes so entries cannot exceed what the
                // table holds.
                dtBarcodes.Columns["Barcode"].MaxLength = CTableInfos.StockCards["Barcode"].DataSize;
                dtBarcodes.Columns["StockName"].MaxLength = CTableInfos.StockCards["StockName"].DataSize;
                dtBarcodes.Columns["StockName2"].MaxLength = CTableInfos.StockCards["StockName2"].DataSize;
                dtBarcodes.Columns["SpecialCode"].MaxLength = CTableInfos.StockCards["SpecialCode"].DataSize;
                CDataProcesses.SetDefaultValues(dtBarcodes);
            }
            using (CfrmQuickStockCardCreate frmQuickStockCardCreate = new CfrmQuickStockCardCreate(daMaster, dtBarcodes, Row, dtColors, dtSizes))
            {
                frmQuickStockCardCreate.ShowDialog(this);
            }
        }

        /// <summary>
        /// Marks Enter as handled so the barcode box does not process the key further.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
                e.Handled = true;
        }

        /// <summary>
        /// Enter in the sub barcode box moves focus to the sub amount; leaving the box raises its
        /// Leave event, which checks the sub barcode.
        /// </summary>
        private void txtSubBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                e.Handled = true;
                txtSubAmount.Focus();
            }
        }

        /// <summary>
        /// Checks the sub barcode with SetValues true, so an unknown or duplicate value is cleared
        /// from `Row` and the boxes.
        /// </summary>
        private void txtSubBarcode_Leave(object sender, EventArgs e)
        {
            ControlSubBarcode(true);
        }

        /// <summary>
        /// `CfrmChooseStockCard.Show` returns the picked card's row, or null when nothing is
        /// picked, in which case nothing changes.
        /// </summary>
        private void btnSubBarcode_Click(object sender, EventArgs e)
        {
            DataRow dr = CfrmChooseStockCard.Show();
            if (dr != null)
            {
                // Focus moves into the box before its text is set, so leaving it later checks the
                // value again.
                txtSubBarcode.Focus();
                Row["SubBarcode"] = dr["Barcode"];
                txtSubBarcode.Text = dr["Barcode"].ToString();
                ControlSubBarcode(true);
            }
        }

        private void btnColors_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetColorsDataBindings(this, ref dtMaster, ref daMaster, ref dtColors, cmbColorNo, btnColors);
        }

        private void btnSizes_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetSizesDataBindings(this, ref dtMaster, ref daMaster, ref dtSizes, cmbSizeNo);
        }

        private void btnRentDefinitions_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetRentDefinitionsDataBindings(this, ref dtMaster, ref daMaster, ref dtRentDefinitions, cmbRentDefinitionNo);
        }

        private void pbPictureBox_DoubleClick(object sender, EventArgs e)
        {
            mnPictureBox.LoadImage();
        }

        /// <summary>
        /// Adds one to the numeric data part of a barcode, keeps its width with leading zeros and
        /// returns the corrected form for the type. Example: data "0099" becomes 100, padded to
        /// "0100", then corrected. Data made of nines grows by a digit, since padding only adds
        /// zeros. An empty input returns "".
        /// </summary>
        public static string IncreaseBarcode(string Barcode, BarcodeType BarcodeType)
        {
            if (!string.IsNullOrEmpty(Barcode))
            {
                bool IsCorrect = false;
                // The data part comes from `GetBarcodeData` for the given type.
                string BarcodeData = CBarcodeProcesses.GetBarcodeData(Barcode, BarcodeType);
                Barcode = (CConverter.ToDecimal(BarcodeData) + 1).ToString();
                while (Barcode.Length < BarcodeData.Length)
                    Barcode = "0" + Barcode;
                return CBarcodeProcesses.GetCorrectedBarcodeData(Barcode, BarcodeType, ref IsCorrect);
            }
            else
                return "";
        }

        /// <summary>
        /// Proposes the next barcode by incrementing the largest existing barcode, limited to those
        /// starting with BarcodeStartCode when one is given. The largest barcode's own stored type
        /// is used for the increment; when none exist, counting starts from "0" with the card's
        /// current type.
        /// </summary>
        private void AutoGenerateBarcode(string BarcodeStartCode)
        {
            // MAX on the Barcode column compares text, so "9" ranks above "10"; the numeric check
            // below only rejects non-digit results.
            string GenerateCommandText =
              "SELECT MAX(Barcode) AS MaxBarcode FROM StockCards";
            if (!String.IsNullOrEmpty(BarcodeStartCode))
                GenerateCommandText = GenerateCommandText + " WHERE Barcode LIKE ?";
            OleDbCommand dbCommand = new OleDbCommand(GenerateCommandText, CCommon.Connection, CCommon.Transaction);
            if (!String.IsNullOrEmpty(BarcodeStartCode))
                dbCommand.Parameters.AddWithValue("@BarcodeStartCode", BarcodeStartCode + "%");
            OleDbDataReader dataReader = dbCommand.ExecuteReader();
            if (dataReader.Read())
            {
                string MaxBarcode = Convert.ToString(dataReader["MaxBarcode"]);
                BarcodeType dtBarcodeType = (BarcodeType)((byte)Row["BarcodeType"] + 1);
                if (string.IsNullOrEmpty(MaxBarcode) || CConverter.IsNumeric(MaxBarcode))
                {
                    // The reader must be closed before the same command runs the type lookup.
                    dataReader.Close();
                    if (!string.IsNullOrEmpty(MaxBarcode))
                    {
                        dbCommand.Parameters.Clear();
                        dbCommand.CommandText = "SELECT BarcodeType FROM StockCards WHERE Barcode = ?";
                        dbCommand.Parameters.AddWithValue("@Barcode", MaxBarcode);
                        dataReader = dbCommand.ExecuteReader();
                        if (dataReader.Read())
                        {
                            dtBarcodeType = (BarcodeType)((byte)dataReader["BarcodeType"] + 1);
                            // If the type lookup finds no row, `Row` and the box are left
                            // unchanged.
                            if (!String.IsNullOrEmpty(MaxBarcode))
                            {
                                Row["Barcode"] = IncreaseBarcode(MaxBarcode, dtBarcodeType);
                                txtBarcode.Text = Row["Barcode"].ToString();
                            }
                        }
                    }
                    else
                    {
                        // With no existing or matching barcode, generation starts from "0", so the
                        // first data value is 1 padded to one digit before correction.
                        Row["Barcode"] = IncreaseBarcode("0", dtBarcodeType);
                        txtBarcode.Text = Row["Barcode"].ToString();
                    }
                }
                else
                    MessageBox.Show(this, "Bulunan en büyük barkod nümerik değil !", Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The reader may already be closed or reopened by the branches above, so it is closed
            // here only if still open.
            if (!dataReader.IsClosed)
                dataReader.Close();
            dbCommand.Dispose();
        }

        private void btnAutoGenerateBarcode_Click(object sender, EventArgs e)
        {
            AutoGenerateBarcode(CCommon.SystemSettings.BarcodeStartCode.Trim());
        }

        private void btnAutoGenerateOtherBarcode_Click(object sender, EventArgs e)
        {
            AutoGenerateBarcode(CCommon.SystemSettings.OtherBarcodeStartCode.Trim());
        }

        /// <summary>
        /// Proposes the next special code for the card's type: the type's prefix followed by the
        /// largest numeric tail plus one among cards of the same type. Example: prefix "AB" of
        /// length 2 reads from position 3, so existing "AB41" gives 41 and the new code is "AB42".
        /// With no cards of this type the result is the prefix plus "1".
        /// </summary>
        private void btnAutoGenerateSpecialCode_Click(object sender, EventArgs e)
        {
            // VAL turns the tail after the prefix into a number; tails that do not start with
            // digits count as 0 in MAX.
            OleDbCommand dbCommand = new OleDbCommand("SELECT MAX(VAL(MID(SpecialCode, " + (CCommon.SystemSettings.SpecialCodePrefix[(byte)Row["StockCardType"]].Length + 1) + ", 100))) FROM StockCards WHERE StockCardType = " + Row["StockCardType"], CCommon.Connection, CCommon.Transaction);
            OleDbDataReader dataReader = null;
            try
            {
                dataReader = dbCommand.ExecuteReader();
                if (dataReader.Read())
                {
                    // A null MAX means no card of this type exists.
                    if (!CUtils.IsNull(dataReader[0]))
                        Row["SpecialCode"] = CCommon.SystemSettings.SpecialCodePrefix[(byte)Row["StockCardType"]] + Convert.ToString(Convert.ToDouble(dataReader[0]) + 1);
                    else
                        Row["SpecialCode"] = CCommon.SystemSettings.SpecialCodePrefix[(byte)Row["StockCardType"]] + "1";
                    txtSpecialCode.Text = Row["SpecialCode"].ToString();
                }
            }
            finally
            {
                if ((dataReader != null) && (!dataReader.IsClosed))
                    dataReader.Close();
                dbCommand.Dispose();
            }
        }

        /// <summary>
        /// Sets the button's text to the inverse of its new back color so the text contrasts with
        /// the chosen color.
        /// </summary>
        private void btnColors_BackColorChanged(object sender, EventArgs e)
        {
            btnColors.ForeColor = CCommon.InvertColor(btnColors.BackColor);
        }

        /// <summary>
        /// Scale items are fixed to EAN_13, so the type controls are disabled while checked. The
        /// stored value is the enum minus one, and the combo index equals the stored byte.
        /// Unchecking re-enables the combo but keeps EAN_13.
        /// </summary>
        private void chkScale_CheckedChanged(object sender, EventArgs e)
        {
            lblBarcodeType.Enabled = !chkScale.Checked;
            cmbBarcodeType.Enabled = !chkScale.Checked;
            if (chkScale.Checked)
            {
                Row["BarcodeType"] = (byte)BarcodeType.EAN_13 - 1;
                cmbBarcodeType.SelectedIndex = (byte)Row["BarcodeType"];
            }
        }

        /// <summary>
        /// Combo indexes 1, 7 and 8 turn on the deposit, service and rentable states; every other
        /// index turns off all three groups and re-enables the amount.
        /// </summary>
        private void cmbStockCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool DepositEnabled = cmbStockCardType.SelectedIndex == 1;
            bool ServiceEnabled = cmbStockCardType.SelectedIndex == 7;
            bool RentableEnabled = cmbStockCardType.SelectedIndex == 8;
            lblDepositAmount.Enabled = DepositEnabled;
            txtDepositAmount.Enabled = DepositEnabled;
            lblDepositAmount2.Enabled = DepositEnabled;
            txtDepositAmount2.Enabled = DepositEnabled;
            lblEmptyDepositAmount.Enabled = DepositEnabled;
            txtEmptyDepositAmount.Enabled = DepositEnabled;
            lblFullDepositAmount.Enabled = DepositEnabled;
            txtFullDepositAmount.Enabled = DepositEnabled;
            lblDepositBuyPrice.Enabled = DepositEnabled;
            txtDepositBuyPrice.Enabled = DepositEnabled;
            lblDepositSellPrice.Enabled = DepositEnabled;
            txtDepositSellPrice.Enabled = DepositEnabled;
            // Empty deposit amount is DepositAmount minus Amount and full is Amount, e.g. 10 and 4
            // give 6 and 4; for other types both boxes show "0".
            if (DepositEnabled)
            {
                txtEmptyDepositAmount.Text = ((double)Row["DepositAmount"] - (double)Row["Amount"]).ToString();
                txtFullDepositAmount.Text = Row["Amount"].ToString();
            }
            else
            {
                txtEmptyDepositAmount.Text = "0";
                txtFullDepositAmount.Text = "0";
            }
            // The amount fields are disabled when the service state is on.
            lblAmount.Enabled = !ServiceEnabled;
            txtAmount.Enabled = !ServiceEnabled;
            lblRentDefinitionNo.Enabled = RentableEnabled;
            cmbRentDefinitionNo.Enabled = RentableEnabled;
            btnRentDefinitions.Enabled = RentableEnabled;
            lblRentedAmount.Enabled = RentableEnabled;
            txtRentedAmount.Enabled = RentableEnabled;
            lblRentedAmount2.Enabled = RentableEnabled;
            txtRentedAmount2.Enabled = RentableEnabled;
        }
    }
}
