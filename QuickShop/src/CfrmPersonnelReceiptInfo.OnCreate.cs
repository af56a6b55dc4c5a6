/*
 * Sets up the personnel receipt dialog and manages its lifetime. OnCreateForm, run from the
 * constructor, applies the language and fills the lookup combos. It then binds the controls to
 * Table (and the personnel currency code to dtPersonnels), hooks Column_Changed, takes Row from
 * Table's current position and gates buttons by user rights. OnLoad sets the rate boxes' read-only
 * states. OnClosed unhooks the handler and either saves through the data adapter on OK or cancels
 * the current edit.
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
        #region Onload

        private void OnCreateForm()
        {

            #region Control Form

            this.SetLanguage();

            #endregion Control Form

            #region Position

            // Puts the personnel list on its first row so that dtPersonnels has a current row
            // before the bindings below read it.
            this.BindingContext[this.dtPersonnels].Position = 0;

            #endregion Position

            #region Controls

            this.cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PersonnelReceiptTypes, CCommon.LanguageIndex);

            this.cmbDepotNo.ValueMember = "DepotNo";
            this.cmbDepotNo.DisplayMember = "DepotName";
            this.cmbDepotNo.DataSource = CCommon.dtDepots;

            this.cmbPersonnelNo.DataSource = dtPersonnels;
            this.cmbPersonnelNo.ValueMember = "PersonnelNo";
            this.cmbPersonnelNo.DisplayMember = "PersonnelNo";

            this.cmbPersonnelName.DataSource = dtPersonnels;
            this.cmbPersonnelName.ValueMember = "PersonnelNo";
            this.cmbPersonnelName.DisplayMember = "PersonnelName";

            this.cmbCurrencyNo.ValueMember = "CurrencyNo";
            this.cmbCurrencyNo.DisplayMember = "CurrencyCode";
            this.cmbCurrencyNo.DataSource = dtCurrencies;

            #endregion Controls

            #region Bindings

            CBinding.SetDataBinding(this.txtReceiptNo, "Text", this.Table, "ReceiptNo");
            CBinding.SetDataBinding(this.dtpReceiptDateTime, "Value", this.Table, "ReceiptDateTime");
            CBinding.SetDataBinding(this.cmbReceiptType, "SelectedIndex", this.Table, "ReceiptType");
            CBinding.SetDataBinding(this.txtDocumentNo, "Text", this.Table, "DocumentNo");
            CBinding.SetDataBinding(this.dtpDocumentDateTime, "Value", this.Table, "DocumentDateTime");
            CBinding.SetDataBinding(this.cmbDepotNo, "SelectedValue", this.Table, "DepotNo");
            // Both personnel combos bind SelectedValue to the same PersonnelNo column, so picking
            // by number or by name updates one field.
            CBinding.SetDataBinding(this.cmbPersonnelNo, "SelectedValue", this.Table, "PersonnelNo");
            CBinding.SetDataBinding(this.cmbPersonnelName, "SelectedValue", this.Table, "PersonnelNo");
            CBinding.SetDataBinding(this.txtPrice, "Text", this.Table, "Price");
            // The personnel's currency code comes from dtPersonnels rather than Table, so it
            // follows that list's current row.
            CBinding.SetDataBinding(this.txtPersonnelCurrencyCode, "Text", this.dtPersonnels, "CurrencyCode");
            CBinding.SetCurrencyBinding(this.txtPersonnelCurrencyPrice, "Text", this.Table, "PersonnelCurrencyPrice");
            CBinding.SetDataBinding(this.cmbCurrencyNo, "SelectedValue", this.Table, "CurrencyNo");
            CBinding.SetCurrencyBinding(this.txtCurrencyPrice, "Text", this.Table, "CurrencyPrice");            
            CBinding.SetDataBinding(this.txtCurrencyTotalPrice, "Text", this.Table, "CurrencyTotalPrice");            
            CBinding.SetDataBinding(this.txtMessage, "Text", this.Table, "Message");

            // Attached only after every binding exists, and detached in OnClosed. Table comes from
            // the caller, so without the detach, later changes would keep calling into this closed
            // form.
            this.Table.ColumnChanged += new DataColumnChangeEventHandler(this.Column_Changed);

            #endregion Bindings

            #region Row

            // Row is the Table row at the current position of the shared BindingContext. The
            // caller must therefore position Table on the record to edit before creating the form.
            this.Row = (this.BindingContext[this.Table].Current as DataRowView).Row;

            #endregion Row

            #region User Rights Settings
            
            // Buttons follow the user's rights. OnKeyDown also checks btnChoosePersonnel.Enabled,
            // so the Ctrl+P shortcut obeys the same right.
            this.btnChoosePersonnel.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;
            this.btnPersonnels.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;
            this.btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
            this.btnCurrencyPrices2.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;

            #endregion User Rights Settings
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after base loading so the read-only states and the total reflect the row's
            // starting values.
            this.ControlCurrencies();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.Table.ColumnChanged -= new DataColumnChangeEventHandler(this.Column_Changed);

            // Any result other than OK discards the current edit on Table through the shared
            // BindingContext.
            if (this.DialogResult == DialogResult.OK)
            {
                // Saves through CDataProcesses.UpdateRecord, passing
                // CCommon.OnSaveRecordForNewCounter as the record callback, with Row and the
                // PersonnelReceipts counter type as its arguments.
                CDataProcesses.UpdateRecord(this.BindingContext, this.DataAdapter,
                    this.Table, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter),
                    new object[] { this.Row, CCounterNumberType.PersonnelReceipts }, true);
            }
            else
            {
                this.BindingContext[this.Table].CancelCurrentEdit();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control && e.KeyCode == Keys.P && this.btnChoosePersonnel.Enabled)
            {
                this.btnChoosePersonnel.PerformClick();
            }
        }

        #endregion Onload
    }
}
