/*
 * Edits one bank POS device row and its list of cards in a dialog bound to the caller's device
 * table. The constructor keeps the caller's adapters, tables and BindingContext. OnCreateForm then
 * binds the controls to the current device row and loads that device's cards and installments. It
 * also sets the device number as the default for new child rows. The toolbar adds, edits or
 * deletes cards, and adding or editing opens a card dialog on the same tables. On close, an OK
 * result hands devices, cards and installments to CDataProcesses.UpdateRecord, and any other
 * result cancels the pending device edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using Framework;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
    /// <summary>
    /// Summary description for CfrmBankPOSDeviceInfo.
    /// </summary>
    public  class CfrmBankPOSDeviceInfo : CfrmBaseForm
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblBankAccountNo;
        public System.Windows.Forms.ComboBox cmbBankAccountName;
        public System.Windows.Forms.ComboBox cmbBankAccountNo;
        public System.Windows.Forms.TextBox txtDeviceNo;
       private System.Windows.Forms.Label lblDeviceNo;
        private System.Windows.Forms.Label lblDeviceName;
        public System.Windows.Forms.TextBox txtDeviceName;
        private System.Windows.Forms.Label lblPhone;
        public System.Windows.Forms.TextBox txtPhone;
        public System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Panel pnlBankPOSDeviceInfo;
        private System.Windows.Forms.Panel pnlButtons;
        private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
        public System.Windows.Forms.ToolBar tlbToolbar;
        public System.Windows.Forms.ToolBarButton btnNew;
        public System.Windows.Forms.ToolBarButton btnEdit;
        public System.Windows.Forms.ToolBarButton btnDelete;
        private System.Windows.Forms.Button btnBankAccounts;
        private System.Windows.Forms.Label lblCards;
        private ToolTip ttToolTip;
        private System.ComponentModel.IContainer components = null;

        private OleDbDataAdapter daDevices;
        private DataTable dtDevices;
        private OleDbDataAdapter daCards;
        private DataTable dtCards;
        private OleDbDataAdapter daInstallments;
        private DataTable dtInstallments;
        private OleDbDataAdapter daBankCards;
        private DataTable dtBankCards;
        private OleDbDataAdapter daBankAccounts;
        private DataTable dtBankAccounts;
        /// <summary>
        /// The device row being edited, read once from the current position of dtDevices in
        /// OnCreateForm. Validation, the copied display fields and the save callback all use this
        /// row.
        /// </summary>
        private DataRow Row;

        /// <summary>
        /// The caller owns every adapter and table passed in. Because its BindingContext is reused,
        /// the positions and pending edits seen here are the caller's own.
        /// </summary>
        public CfrmBankPOSDeviceInfo(BindingContext BindingContext, OleDbDataAdapter daDevices, DataTable dtDevices, OleDbDataAdapter daCards, DataTable dtCards, OleDbDataAdapter daInstallments, DataTable dtInstallments, OleDbDataAdapter daBankCards, DataTable dtBankCards, OleDbDataAdapter daBankAccounts, DataTable dtBankAccounts)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This must be set before OnCreateForm, so that the Current device row read there is
            // the one the caller positioned.
            this.BindingContext = BindingContext;
            this.daDevices = daDevices;
            this.dtDevices = dtDevices;
            this.daCards = daCards;
            this.dtCards = dtCards;
            this.daInstallments = daInstallments;
            this.dtInstallments = dtInstallments;
            this.daBankCards = daBankCards;
            this.dtBankCards = dtBankCards;
            this.daBankAccounts = daBankAccounts;
            this.dtBankAccounts = dtBankAccounts;

            OnCreateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblBankAccountNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtDeviceNo = new System.Windows.Forms.TextBox();
            this.lblDeviceNo = new System.Windows.Forms.Label();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.cmbBankAccountName = new System.Windows.Forms.ComboBox();
            this.txtDeviceName = new System.Windows.Forms.TextBox();
            this.cmbBankAccountNo = new System.Windows.Forms.ComboBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.pnlBankPOSDeviceInfo = new System.Windows.Forms.Panel();
            this.btnBankAccounts = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.lblCards = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlBankPOSDeviceInfo.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(358, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(278, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblBankAccountNo
            // 
            this.lblBankAccountNo.Location = new System.Drawing.Point(8, 72);
            this.lblBankAccountNo.Name = "lblBankAccountNo";
            this.lblBankAccountNo.Size = new System.Drawing.Size(120, 16);
            this.lblBankAccountNo.TabIndex = 67;
            this.lblBankAccountNo.Text = "Hesap No / Adı";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(136, 168);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(296, 56);
            this.txtMessage.TabIndex = 7;
            this.txtMessage.Text = "";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 168);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(120, 16);
            this.lblMessage.TabIndex = 81;
            this.lblMessage.Text = "Açıklama";
            // 
            // txtDeviceNo
            // 
            this.txtDeviceNo.Location = new System.Drawing.Point(136, 8);
            this.txtDeviceNo.Name = "txtDeviceNo";
            this.txtDeviceNo.ReadOnly = true;
            this.txtDeviceNo.Size = new System.Drawing.Size(296, 20);
            this.txtDeviceNo.TabIndex = 0;
            this.txtDeviceNo.TabStop = false;
            this.txtDeviceNo.Text = "";
            this.txtDeviceNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDeviceNo
            // 
            this.lblDeviceNo.Location = new System.Drawing.Point(8, 8);
            this.lblDeviceNo.Name = "lblDeviceNo";
            this.lblDeviceNo.Size = new System.Drawing.Size(120, 16);
            this.lblDeviceNo.TabIndex = 77;
            this.lblDeviceNo.Text = "Cihaz No";
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.Location = new System.Drawing.Point(8, 40);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(120, 16);
            this.lblDeviceName.TabIndex = 83;
            this.lblDeviceName.Text = "Cihaz Adı";
            // 
            // cmbBankAccountName
            // 
            this.cmbBankAccountName.Location = new System.Drawing.Point(200, 72);
            this.cmbBankAccountName.Name = "cmbBankAccountName";
            this.cmbBankAccountName.Size = new System.Drawing.Size(200, 21);
            this.cmbBankAccountName.TabIndex = 3;
            // 
            // txtDeviceName
            // 
            this.txtDeviceName.Location = new System.Drawing.Point(136, 40);
            this.txtDeviceName.Name = "txtDeviceName";
            this.txtDeviceName.Size = new System.Drawing.Size(296, 20);
            this.txtDeviceName.TabIndex = 1;
            this.txtDeviceName.Text = "";
            // 
            // cmbBankAccountNo
            // 
            this.cmbBankAccountNo.Location = new System.Drawing.Point(136, 72);
            this.cmbBankAccountNo.Name = "cmbBankAccountNo";
            this.cmbBankAccountNo.Size = new System.Drawing.Size(56, 21);
            this.cmbBankAccountNo.TabIndex = 2;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(136, 104);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(296, 20);
            this.txtPhone.TabIndex = 5;
            this.txtPhone.Text = "";
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(8, 104);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(120, 16);
            this.lblPhone.TabIndex = 101;
            this.lblPhone.Text = "Telefon";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(136, 136);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(296, 20);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.Text = "";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(8, 136);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(120, 16);
            this.lblPassword.TabIndex = 105;
            this.lblPassword.Text = "Şifre";
            // 
            // pnlBankPOSDeviceInfo
            // 
            this.pnlBankPOSDeviceInfo.Controls.Add(this.btnBankAccounts);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.cmbBankAccountNo);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.txtPhone);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.txtDeviceName);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.lblPhone);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.lblBankAccountNo);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.txtMessage);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.lblMessage);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.txtDeviceNo);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.lblDeviceNo);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.lblDeviceName);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.txtPassword);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.lblPassword);
            this.pnlBankPOSDeviceInfo.Controls.Add(this.cmbBankAccountName);
            this.pnlBankPOSDeviceInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBankPOSDeviceInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBankPOSDeviceInfo.Name = "pnlBankPOSDeviceInfo";
            this.pnlBankPOSDeviceInfo.Size = new System.Drawing.Size(440, 232);
            this.pnlBankPOSDeviceInfo.TabIndex = 0;
            // 
            // btnBankAccounts
            // 
            this.btnBankAccounts.Location = new System.Drawing.Point(408, 72);
            this.btnBankAccounts.Name = "btnBankAccounts";
            this.btnBankAccounts.Size = new System.Drawing.Size(24, 24);
            this.btnBankAccounts.TabIndex = 4;
            this.btnBankAccounts.Text = "...";
            this.ttToolTip.SetToolTip(this.btnBankAccounts, "Banka Hesapları");
            this.btnBankAccounts.Click += new System.EventHandler(this.btnBankAccounts_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 429);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(440, 40);
            this.pnlButtons.TabIndex = 4;
            // 
            // dgDataGrid
            // 
            this.dgDataGrid.CaptionVisible = false;
            this.dgDataGrid.DataMember = "";
            this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDataGrid.FlatMode = true;
            this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
            this.dgDataGrid.LayoutHandler.Form = this;
            this.dgDataGrid.Location = new System.Drawing.Point(0, 276);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(440, 153);
            this.dgDataGrid.TabIndex = 3;
            this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                           this.btnNew,
                                                                                           this.btnEdit,
                                                                                           this.btnDelete});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 248);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(440, 28);
            this.tlbToolbar.TabIndex = 2;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 0;
            this.btnNew.Text = "Yeni";
            this.btnNew.ToolTipText = "Yeni";
            // 
            // btnEdit
            // 
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Text = "Değiştir";
            this.btnEdit.ToolTipText = "Değiştir";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Text = "Sil";
            this.btnDelete.ToolTipText = "Sil";
            // 
            // lblCards
            // 
            this.lblCards.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblCards.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCards.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCards.ForeColor = System.Drawing.Color.White;
            this.lblCards.Location = new System.Drawing.Point(0, 232);
            this.lblCards.Name = "lblCards";
            this.lblCards.Size = new System.Drawing.Size(440, 16);
            this.lblCards.TabIndex = 1;
            this.lblCards.Text = "POS Kartları";
            this.lblCards.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CfrmBankPOSDeviceInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 469);
            this.Controls.Add(this.dgDataGrid);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.lblCards);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlBankPOSDeviceInfo);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(448, 496);
            this.Name = "CfrmBankPOSDeviceInfo";
            this.Text = "Banka POS Cihazı Bilgisi";
            this.pnlBankPOSDeviceInfo.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public override void SetLanguage()
        {
            base.SetLanguage();

            // Index walks BankPOSDeviceInfo in a fixed order: entry 0 is the caption and entries 1
            // to 7 are the labels from device number down to cards. Reordering these calls shifts
            // every text.
            int Index = 0;
            CCommon.SetObjectText(this, CRegional.BankPOSDeviceInfo[Index++]); //0
            CCommon.SetObjectText(lblDeviceNo, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(lblDeviceName, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(lblBankAccountNo, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(lblPhone, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(lblPassword, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(lblMessage, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(lblCards, CRegional.BankPOSDeviceInfo[Index++]);
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            SetLanguage();

            // Both combo boxes share dtBankAccounts through one currency manager, so this position
            // is the account they start on until the device binding sets their selected value.
            this.BindingContext[dtBankAccounts].Position = 0;

            cmbBankAccountNo.ValueMember = "BankAccountNo";
            cmbBankAccountNo.DisplayMember = "BankAccountNo";
            cmbBankAccountNo.DataSource = dtBankAccounts;

            // Both combos hold BankAccountNo as their value and share one position, so picking a
            // number or a name moves the other combo to the same account.
            cmbBankAccountName.ValueMember = "BankAccountNo";
            cmbBankAccountName.DisplayMember = "AccountName";
            cmbBankAccountName.DataSource = dtBankAccounts;

            CBinding.SetDataBinding(txtDeviceNo, "Text", dtDevices, "DeviceNo");
            CBinding.SetDataBinding(txtDeviceName, "Text", dtDevices, "DeviceName");
            // Both combos write SelectedValue to the same BankAccountNo column, so the device row
            // gets the account number whichever combo the user picks.
            CBinding.SetDataBinding(cmbBankAccountNo, "SelectedValue", dtDevices, "BankAccountNo");
            CBinding.SetDataBinding(cmbBankAccountName, "SelectedValue", dtDevices, "BankAccountNo");
            CBinding.SetDataBinding(txtPhone, "Text", dtDevices, "Phone");
            CBinding.SetDataBinding(txtPassword, "Text", dtDevices, "Password_");
            CBinding.SetDataBinding(txtMessage, "Text", dtDevices, "Message");

            // Current is expected to be a DataRowView; its underlying row is kept for the life of
            // the form.
            Row = ((DataRowView)this.BindingContext[dtDevices].Current).Row;

            int DeviceNo;

            // A row just created by AddNew stays Detached until its edit ends, so its DeviceNo
            // comes from the column default instead of the row.
            if (Row.RowState == DataRowState.Detached)
                DeviceNo = (int)dtDevices.Columns["DeviceNo"].DefaultValue;
            else
                DeviceNo = (int)Row["DeviceNo"];

            // Cards and installments are refilled using queries that CfrmBankPOSDevices builds
            // from this DeviceNo.
            CDataProcesses.FillDataTable(ref daCards, ref dtCards, CTableInfos.BankPOSDeviceCards, CfrmBankPOSDevices.GetCardsQuery(DeviceNo));
            CDataProcesses.FillDataTable(ref daInstallments, ref dtInstallments, CTableInfos.BankPOSDeviceCardInstallments, CfrmBankPOSDevices.GetInstallmentQuery(DeviceNo));

            // New card and installment rows take this device number through the column default,
            // which links them to a device that may not be saved yet.
            dtCards.Columns["DeviceNo"].DefaultValue = DeviceNo;
            dtInstallments.Columns["DeviceNo"].DefaultValue = DeviceNo;

            dgDataGrid.DataSource = dtCards;
            
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.BankPOSDeviceCards);

            // The bank accounts button is enabled only when the user has read rights on bank
            // accounts.
            btnBankAccounts.Enabled = CCommon.UserInfo.UserRights.BankAccounts_Read;
        }

        /// <summary>
        /// Opens the card dialog modally on the same binding context, so it edits whichever card is
        /// current in dtCards. It returns true on OK, and the dialog is disposed once it closes.
        /// </summary>
        public bool ShowForm()
        {
            using (CfrmBankPOSDeviceCardInfo frmBankPOSDeviceCardInfo = new CfrmBankPOSDeviceCardInfo(this.BindingContext, daCards, dtCards, daInstallments, dtInstallments, daBankCards, dtBankCards))
                return frmBankPOSDeviceCardInfo.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// On OK, the device, card and installment tables are saved together. The
        /// OnSaveRecordForNewCounter callback receives Row, the BankPOSDevices counter type and
        /// both child tables. On any other result, only the pending edit on the current device row
        /// is cancelled.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (DialogResult == DialogResult.OK)
                CDataProcesses.UpdateRecord(this.BindingContext, daDevices, dtDevices, daCards, dtCards, daInstallments, dtInstallments, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.BankPOSDevices, dtCards, dtInstallments }, true);
            else
                this.BindingContext[dtDevices].CancelCurrentEdit();
        }

        private void btnBankAccounts_Click(object sender, System.EventArgs e)
        {
            // The tables are passed by ref, and both combos are passed along to be rebound on
            // BankAccountNo after the bank accounts screen.
            CCommon.ShowAndSetBankAccountsDataBindings(this, ref dtDevices, ref daDevices, ref dtBankAccounts, cmbBankAccountNo, cmbBankAccountName, true, "BankAccountNo");
        }

        /// <summary>
        /// The checks run in order: empty name, then no account, then duplicate name. The first
        /// failure shows a message, focuses the field and leaves the dialog open.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (String.IsNullOrEmpty((string)Row["DeviceName"]))
            {
                MessageBox.Show(this, "Cihaz adı boş geçilemez !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDeviceName.Focus();
                return;
            }
            // An account number of 0 is treated as no account chosen.
            if ((int)Row["BankAccountNo"] == 0)
            {
                MessageBox.Show(this, CRegional.BankPOSDeviceInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbBankAccountName.Focus();
                return;
            }
            // A true result from the search on DeviceName, given this row's RowID, is treated as a
            // duplicate device name.
            if (CDataSearch.Search(CTableInfos.BankPOSDevices, CTableInfos.BankPOSDevices["DeviceName"], Row["DeviceName"], (int)Row["RowID"]))
            {
                MessageBox.Show(this, CRegional.BankPOSDeviceInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtDeviceName.Focus();
                return;
            }
            // Display fields are copied before DialogResult is set, so the save in OnClosed
            // includes them.
            SetDisplayFieldValues();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // A Cancel result makes OnClosed discard the current device edit instead of saving.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click acts as Edit and does nothing while btnEdit is disabled.
            if (btnEdit.Enabled)
                ToolbarButtonClick(btnEdit);
        }

        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // A new card's OrderNo is one more than the largest in dtCards. For example, with
                // cards 1, 2 and 5 the new card gets 6. The default is set before AddNew so the
                // new row picks it up.
                dtCards.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(dtCards, "OrderNo") + 1;
                
                // AddNew moves the cards position to the new row, which the card dialog then
                // edits.
                this.BindingContext[dtCards].AddNew();
                ShowForm();
            }
            else if (Button == btnEdit)
            {
                // Edit and Delete do nothing when the cards view is empty.
                if (dtCards.DefaultView.Count > 0)
                    ShowForm();
            }
            else if (Button == btnDelete)
            {
                if (dtCards.DefaultView.Count > 0)
                {
                    if (MessageBox.Show(this, CRegional.BankPOSDeviceInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // This local Row hides the field of the same name; it is the card at the
                        // current position in the cards view.
                        DataRowView Row = dtCards.DefaultView[this.BindingContext[dtCards].Position];

                        // The installments view is narrowed to this card's OrderNo before
                        // ClearRows runs. For example, OrderNo 3 gives the filter "OrderNo = 3".
                        // The filter stays set afterwards.
                        dtInstallments.DefaultView.RowFilter = "OrderNo = " + Row["OrderNo"];

                        CDataProcesses.ClearRows(dtInstallments);

                        // The card itself is deleted only after its installments have been
                        // cleared.
                        Row.Delete();
                    }
                }
            }
        }

        private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);

            // The current bank account is the one both combos point to, which is the account the
            // device row now refers to.
            DataRowView drvBankAccount = (DataRowView)this.BindingContext[dtBankAccounts].Current;

            // These copied names and numbers are stored on the device row itself, next to its
            // BankAccountNo.
            Row["AccountName"] = drvBankAccount["AccountName"];
            Row["BankName"] = drvBankAccount["BankName"];
            Row["BranchName"] = drvBankAccount["BranchName"];
            Row["AccountNo"] = drvBankAccount["AccountNo"];
        }
    }
}
