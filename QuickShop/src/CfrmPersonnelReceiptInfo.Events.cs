/*
 * Handles the dialog's buttons and data events for a personnel receipt, keeping the receipt row's
 * two currency rates and its converted total consistent. Any edit to a Row column raises
 * Column_Changed. When PersonnelNo or CurrencyNo changes, it reloads a rate; when the amount or a
 * rate changes, it recomputes CurrencyTotalPrice through CalculateCurrencyTotalPrice.
 * ControlCurrencies decides which rate boxes can be edited. The personnel side is always read from
 * the current dtPersonnels row in the form's BindingContext, so every method here depends on that
 * position following the selected personnel. btnOk_Click checks the row, fills its display columns
 * through SetDisplayFieldValues and closes with OK.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using Microsoft.Win32.SafeHandles;
using Framework.Utils;
using Framework.IO;
using Framework.Win32;
using Framework.Sms;
using Framework.Misc.ExternalTool;
using Framework.Net;
using Framework.Net.Mail;
using Framework.Misc.Exchange;
using Framework.Misc.Exchange.Windows;
using Framework.Compression;
using Framework.Globalization;
using Framework.Data.Sql;
using Framework.Windows;
using System.Data.OleDb;

namespace QuickShop
{
    public partial class CfrmPersonnelReceiptInfo : CfrmBaseForm
    {
        #region btn Events

        /// <summary>
        /// A non-zero number from the chooser is put into the combo, and ValidateChildren then
        /// pushes it through the binding into Row's PersonnelNo. That raises Column_Changed and
        /// reloads the personnel rate. A result of 0 changes nothing.
        /// </summary>
        private void btnChoosePersonnel_Click(object sender, EventArgs e)
        {
            int nPersonnelNo = 0;    

            if ((nPersonnelNo = CfrmChoosePersonnel.Show()) != 0)
            {
                this.cmbPersonnelNo.SelectedValue = nPersonnelNo;
                this.ValidateChildren();
            }
        }

        /// <summary>
        /// Table, daPersonnels and dtPersonnels are passed by ref, so the helper may replace them.
        /// Both personnel combos are handed over with the PersonnelNo key column.
        /// </summary>
        private void btnPersonnels_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetPersonnelsDataBindings(this,
                ref Table, ref daPersonnels, ref dtPersonnels, this.cmbPersonnelNo, this.cmbPersonnelName, true, "PersonnelNo");
        }

        /// <summary>
        /// The dialog starts from the selected personnel's currency, or 0 when no personnel row is
        /// current. Only the returned rate is stored, not the currency, and writing
        /// PersonnelCurrencyPrice raises Column_Changed, which recomputes the total.
        /// </summary>
        private void btnCurrencyPrices_Click(object sender, EventArgs e)
        {
            int nCurrencyNo = 0;
            decimal nCurrencyPrice = 0;

            if (this.BindingContext[dtPersonnels].Position != -1)
            {
                nCurrencyNo = (int)((DataRowView)this.BindingContext[dtPersonnels].Current)["CurrencyNo"];
            }

            if (CfrmCurrencyPrices.Show(true, true, ref nCurrencyNo, ref nCurrencyPrice))
            {
                this.Row["PersonnelCurrencyPrice"] = nCurrencyPrice;
                this.txtPersonnelCurrencyPrice.Text = CConverter.ToForeignCurrencyString(nCurrencyPrice);
            }
        }

        private void btnCurrencyPrices2_Click(object sender, EventArgs e)
        {
            int nCurrencyNo = 0;
            decimal nCurrencyPrice = 0;

            if (CfrmCurrencyPrices.Show(true, false, ref nCurrencyNo, ref nCurrencyPrice))
            {
                // Order matters. Setting CurrencyNo raises Column_Changed, which loads the last
                // known rate into CurrencyPrice, and ValidateChildren raises it again by writing
                // the combo's value back into CurrencyNo. The picked rate is written after both.
                this.Row["CurrencyNo"] = nCurrencyNo;
                this.cmbCurrencyNo.SelectedValue = nCurrencyNo;
                this.ValidateChildren();
                this.Row["CurrencyPrice"] = nCurrencyPrice;
                this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(nCurrencyPrice);
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, focusing the offending field and
        /// leaving the dialog open. Only when all of them pass are the display columns filled and
        /// the dialog closed with OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CConverter.ToInt(this.Row["PersonnelNo"]) == 0)
            {
                MessageBox.Show(this,
                    CRegional.PersonnelReceiptInfo_Messages[0][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                this.cmbPersonnelNo.Focus();
                return;
            }

            if ((decimal)this.Row["Price"] == Decimal.Zero)
            {
                MessageBox.Show(this,
                    CRegional.PersonnelReceiptInfo_Messages[1][CCommon.LanguageIndex],
                    Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                this.txtPrice.Focus();
                return;
            }

            DataRowView drvPersonnel = this.BindingContext[dtPersonnels].Current as DataRowView;

            // The receipt rate is required when the receipt has a currency that differs from the
            // personnel's. For example, receipt 2 with personnel 0 or 3 needs it, while receipt 2
            // with personnel 2, or receipt 0, does not.
            if ((int)this.Row["CurrencyNo"] != 0 && (int)drvPersonnel["CurrencyNo"] == 0 ||
                (int)this.Row["CurrencyNo"] != 0 && (int)drvPersonnel["CurrencyNo"] != 0 && (int)this.Row["CurrencyNo"] != (int)drvPersonnel["CurrencyNo"])
            {
                if ((decimal)this.Row["CurrencyPrice"] == Decimal.Zero)
                {
                    MessageBox.Show(this,
                        CRegional.PersonnelReceiptInfo_Messages[2][CCommon.LanguageIndex],
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    this.txtCurrencyPrice.Focus();
                    return;
                }
            }

            // The mirror rule applies to the personnel rate: it is required when the personnel has
            // a currency and the receipt's currency is 0 or different. For example, receipt 2 with
            // personnel 3 needs both rates.
            if ((int)this.Row["CurrencyNo"] == 0 && (int)drvPersonnel["CurrencyNo"] != 0 ||
                (int)this.Row["CurrencyNo"] != 0 && (int)drvPersonnel["CurrencyNo"] != 0 && (int)this.Row["CurrencyNo"] != (int)drvPersonnel["CurrencyNo"])
            {
                if ((decimal)this.Row["PersonnelCurrencyPrice"] == Decimal.Zero)
                {
                    MessageBox.Show(this,
                        CRegional.PersonnelReceiptInfo_Messages[3][CCommon.LanguageIndex],
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    this.txtPersonnelCurrencyPrice.Focus();
                    return;
                }
            }

            this.SetDisplayFieldValues();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion btn Events

        #region Current Events

        /// <summary>
        /// bReadOnly is true when the two currency numbers differ. Each rate box becomes editable
        /// only when they differ and its own side has a currency, which is exactly when btnOk_Click
        /// demands that rate. For example, receipt 2 with personnel 0 unlocks only
        /// txtCurrencyPrice. The method ends by recomputing the total.
        /// </summary>
        private void ControlCurrencies()
        {
            DataRowView drvPersonnel = this.BindingContext[dtPersonnels].Current as DataRowView;

            bool bReadOnly =
                (int)this.Row["CurrencyNo"] != (int)drvPersonnel["CurrencyNo"];

            this.txtCurrencyPrice.ReadOnly = !bReadOnly || (int)this.Row["CurrencyNo"] == 0;
            this.txtPersonnelCurrencyPrice.ReadOnly = !bReadOnly || (int)drvPersonnel["CurrencyNo"] == 0;

            this.CalculateCurrencyTotalPrice();
        }

        /// <summary>
        /// Converts Price with both currency numbers and both rates through
        /// CCommon.ExchangeCurrency, then shows the result as currency text. Writing
        /// CurrencyTotalPrice raises Column_Changed again, but that column has no branch there, so
        /// nothing recurses.
        /// </summary>
        public void CalculateCurrencyTotalPrice()
        {
            DataRowView drvPersonnel = this.BindingContext[dtPersonnels].Current as DataRowView;

            this.Row["CurrencyTotalPrice"] = CCommon.ExchangeCurrency(
                (decimal)this.Row["Price"],
                (int)this.Row["CurrencyNo"],
                (decimal)this.Row["CurrencyPrice"],
                (int)drvPersonnel["CurrencyNo"],
                (decimal)this.Row["PersonnelCurrencyPrice"]);

            this.txtCurrencyTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["CurrencyTotalPrice"]);
        }

        /// <summary>
        /// Runs for every column change in Table, including the writes made in this handler.
        /// Setting PersonnelCurrencyPrice or CurrencyPrice re-enters it and recomputes the total,
        /// and ControlCurrencies then computes it once more.
        /// </summary>
        private void Column_Changed(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.Table.Columns["PersonnelNo"])
            {
                // Reads the personnel from the current dtPersonnels row, which the personnel
                // combos bound to dtPersonnels move in the same BindingContext.
                DataRowView drvPersonnels = this.BindingContext[dtPersonnels].Current as DataRowView;

                if ((int)drvPersonnels["CurrencyNo"] != 0)
                {
                    this.Row["PersonnelCurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)drvPersonnels["CurrencyNo"]);
                }
                else
                {
                    this.Row["PersonnelCurrencyPrice"] = 0;
                }

                this.txtPersonnelCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)this.Row["PersonnelCurrencyPrice"]);
                this.ControlCurrencies();
            }
            else
            if (e.Column == this.Table.Columns["CurrencyNo"])
            {
                if ((int)this.Row["CurrencyNo"] != 0)
                {
                    this.Row["CurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)this.Row["CurrencyNo"]);
                }
                else
                {
                    this.Row["CurrencyPrice"] = 0;
                }

                this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)this.Row["CurrencyPrice"]);
                this.ControlCurrencies();
            }
            else
            if (e.Column == this.Table.Columns["Price"] || 
                e.Column == this.Table.Columns["CurrencyPrice"] ||
                e.Column == this.Table.Columns["PersonnelCurrencyPrice"])
            {
                this.CalculateCurrencyTotalPrice();
            }
        }

        /// <summary>
        /// Copies the personnel's name and surname, plus the visible texts of the receipt type,
        /// depot, personnel currency code and currency combo, into Row. The saved row then carries
        /// these display values alongside the numbers. btnOk_Click calls this only after validation
        /// passes.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);

            DataRowView drvPersonnel = this.BindingContext[dtPersonnels].Current as DataRowView;

            this.Row["Name"] = drvPersonnel["Name"];
            this.Row["Surname"] = drvPersonnel["Surname"];
            this.Row["ReceiptName"] = this.cmbReceiptType.Text;
            this.Row["DepotName"] = this.cmbDepotNo.Text;
            this.Row["PersonnelCurrencyCode"] = this.txtPersonnelCurrencyCode.Text;
            this.Row["CurrencyCode"] = this.cmbCurrencyNo.Text;            
        }

        #endregion Current Events
    }
}
