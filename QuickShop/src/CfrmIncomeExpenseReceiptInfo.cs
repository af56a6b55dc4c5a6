using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
    public class CfrmIncomeExpenseReceiptInfo : CfrmBaseForm
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblIncomeExpenseNo;
        private System.Windows.Forms.Label lblPrice;
        public System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Button btnIncomesExpenses;
        public System.Windows.Forms.ComboBox cmbIncomeExpenseName;
        public System.Windows.Forms.ComboBox cmbIncomeExpenseNo;
        private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
        public System.Windows.Forms.TextBox txtDocumentNo;
        public System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.Label lblReceiptDateTime;
        private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.ToolTip ttToolTip;
        public System.Windows.Forms.ComboBox cmbPersonnelNo;
        private System.Windows.Forms.Button btnPersonnels;
        private System.Windows.Forms.ComboBox cmbPersonnelName;
        private System.Windows.Forms.Label lblPersonnelNo;
        public System.Windows.Forms.TextBox txtCurrencyPrice;
        private System.Windows.Forms.Button btnCurrencyPrices;
        private System.Windows.Forms.ComboBox cmbCurrencyNo;
        private System.Windows.Forms.Label lblCurrencyNo;
        private System.Windows.Forms.Button btnChooseIncomeExpense;
        private System.Windows.Forms.Button btnChoosePersonnel;
        private System.Windows.Forms.ComboBox cmbDepotNo;
        private System.Windows.Forms.Label lblDepotNo;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private OleDbDataAdapter DataAdapter;
        private DataTable Table;
        private DataTable dtIncomesExpenses;
        private DataTable dtPersonnels;
        private DataTable dtCurrencies;
        private CIncomeExpenseType IncomeExpenseType;
        private DataRow Row;

        public CfrmIncomeExpenseReceiptInfo(
                    BindingContext BindingContext,
                    OleDbDataAdapter DataAdapter,
                    DataTable Table,
                    DataTable dtIncomesExpenses,
                    DataTable dtPersonnels,
                    DataTable dtCurrencies,
                    CIncomeExpenseType IncomeExpenseType)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The form name includes the type, so income and expense dialogs get different names.
            Name = "Cfrm" + IncomeExpenseType.ToString() + "ReceiptInfo";
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            this.dtIncomesExpenses = dtIncomesExpenses;
            this.dtPersonnels = dtPersonnels;
            this.dtCurrencies = dtCurrencies;
            this.IncomeExpenseType = IncomeExpenseType;
            OnCreateForm();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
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
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.cmbIncomeExpenseName = new System.Windows.Forms.ComboBox();
            this.lblIncomeExpenseNo = new System.Windows.Forms.Label();
            this.btnIncomesExpenses = new System.Windows.Forms.Button();
            this.cmbIncomeExpenseNo = new System.Windows.Forms.ComboBox();
            this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtDocumentNo = new System.Windows.Forms.TextBox();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblReceiptDateTime = new System.Windows.Forms.Label();
            this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnPersonnels = new System.Windows.Forms.Button();
            this.btnCurrencyPrices = new System.Windows.Forms.Button();
            this.btnChooseIncomeExpense = new System.Windows.Forms.Button();
            this.btnChoosePersonnel = new System.Windows.Forms.Button();
            this.cmbPersonnelNo = new System.Windows.Forms.ComboBox();
            this.cmbPersonnelName = new System.Windows.Forms.ComboBox();
            this.lblPersonnelNo = new System.Windows.Forms.Label();
            this.txtCurrencyPrice = new System.Windows.Forms.TextBox();
            this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
            this.lblCurrencyNo = new System.Windows.Forms.Label();
            this.cmbDepotNo = new System.Windows.Forms.ComboBox();
            this.lblDepotNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(384, 296);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(304, 296);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(152, 232);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(304, 56);
            this.txtMessage.TabIndex = 17;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 232);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(136, 16);
            this.lblMessage.TabIndex = 81;
            this.lblMessage.Text = "Açıklama";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(8, 200);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(136, 16);
            this.lblPrice.TabIndex = 83;
            this.lblPrice.Text = "Tutarı";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(152, 200);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(304, 20);
            this.txtPrice.TabIndex = 16;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbIncomeExpenseName
            // 
            this.cmbIncomeExpenseName.ItemHeight = 13;
            this.cmbIncomeExpenseName.Location = new System.Drawing.Point(216, 104);
            this.cmbIncomeExpenseName.Name = "cmbIncomeExpenseName";
            this.cmbIncomeExpenseName.Size = new System.Drawing.Size(184, 21);
            this.cmbIncomeExpenseName.TabIndex = 6;
            // 
            // lblIncomeExpenseNo
            // 
            this.lblIncomeExpenseNo.Location = new System.Drawing.Point(8, 104);
            this.lblIncomeExpenseNo.Name = "lblIncomeExpenseNo";
            this.lblIncomeExpenseNo.Size = new System.Drawing.Size(136, 16);
            this.lblIncomeExpenseNo.TabIndex = 67;
            this.lblIncomeExpenseNo.Text = "... No / Adı";
            // 
            // btnIncomesExpenses
            // 
            this.btnIncomesExpenses.Location = new System.Drawing.Point(432, 104);
            this.btnIncomesExpenses.Name = "btnIncomesExpenses";
            this.btnIncomesExpenses.Size = new System.Drawing.Size(24, 24);
            this.btnIncomesExpenses.TabIndex = 8;
            this.btnIncomesExpenses.Text = "...";
            this.btnIncomesExpenses.Click += new System.EventHandler(this.btnIncomesExpenses_Click);
            // 
            // cmbIncomeExpenseNo 
            // 
            this.cmbIncomeExpenseNo.ItemHeight = 13;
            this.cmbIncomeExpenseNo.Location = new System.Drawing.Point(152, 104);
            this.cmbIncomeExpenseNo.Name = "cmbIncomeExpenseNo";
            this.cmbIncomeExpenseNo.Size = new System.Drawing.Size(56, 21);
            this.cmbIncomeExpenseNo.TabIndex = 5;
            // 
            // dtpDocumentDateTime
            // 
            this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime.Location = new System.Drawing.Point(296, 40);
            this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
            this.dtpDocumentDateTime.Size = new System.Drawing.Size(160, 20);
            this.dtpDocumentDateTime.TabIndex = 3;
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(152, 40);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
            this.txtDocumentNo.TabIndex = 2;
            this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(152, 8);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.ReadOnly = true;
            this.txtReceiptNo.Size = new System.Drawing.Size(136, 20);
            this.txtReceiptNo.TabIndex = 0;
            this.txtReceiptNo.TabStop = false;
            this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptDateTime
            // 
            this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 40);
            this.lblReceiptDateTime.Name = "lblReceiptDateTime";
            this.lblReceiptDateTime.Size = new System.Drawing.Size(136, 16);
            this.lblReceiptDateTime.TabIndex = 120;
            this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
            // 
            // dtpReceiptDateTime
            // 
            this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiptDateTime.Location = new System.Drawing.Point(296, 8);
            this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
            this.dtpReceiptDateTime.Size = new System.Drawing.Size(160, 20);
            this.dtpReceiptDateTime.TabIndex = 1;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(136, 16);
            this.lblReceiptNo.TabIndex = 119;
            this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
            // 
            // btnPersonnels
            // 
            this.btnPersonnels.Location = new System.Drawing.Point(432, 136);
            this.btnPersonnels.Name = "btnPersonnels";
            this.btnPersonnels.Size = new System.Drawing.Size(24, 24);
            this.btnPersonnels.TabIndex = 12;
            this.btnPersonnels.Text = "...";
            this.ttToolTip.SetToolTip(this.btnPersonnels, "Personeller");
            this.btnPersonnels.Click += new System.EventHandler(this.btnPersonnels_Click);
            // 
            // btnCurrencyPrices
            // 
            this.btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices.Location = new System.Drawing.Point(432, 168);
            this.btnCurrencyPrices.Name = "btnCurrencyPrices";
            this.btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices.TabIndex = 15;
            this.btnCurrencyPrices.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Türünü / Kurunu Seç");
            this.btnCurrencyPrices.Click += new System.EventHandler(this.btnCurrencyPrices_Click);
            // 
            // btnChooseIncomeExpense
            // 
            this.btnChooseIncomeExpense.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChooseIncomeExpense.Location = new System.Drawing.Point(408, 104);
            this.btnChooseIncomeExpense.Name = "btnChooseIncomeExpense";
            this.btnChooseIncomeExpense.Size = new System.Drawing.Size(24, 24);
            this.btnChooseIncomeExpense.TabIndex = 7;
            this.btnChooseIncomeExpense.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseIncomeExpense, "... Seç");
            this.btnChooseIncomeExpense.Click += new System.EventHandler(this.btnChooseIncomeExpense_Click);
            // 
            // btnChoosePersonnel
            // 
            this.btnChoosePersonnel.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChoosePersonnel.Location = new System.Drawing.Point(408, 136);
            this.btnChoosePersonnel.Name = "btnChoosePersonnel";
            this.btnChoosePersonnel.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePersonnel.TabIndex = 11;
            this.btnChoosePersonnel.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChoosePersonnel, "Personel Seç (Ctrl + P)");
            this.btnChoosePersonnel.Click += new System.EventHandler(this.btnChoosePersonnel_Click);
            // 
            // cmbPersonnelNo 
            // 
            this.cmbPersonnelNo.ItemHeight = 13;
            this.cmbPersonnelNo.Location = new System.Drawing.Point(152, 136);
            this.cmbPersonnelNo.Name = "cmbPersonnelNo";
            this.cmbPersonnelNo.Size = new System.Drawing.Size(56, 21);
            this.cmbPersonnelNo.TabIndex = 9;
            // 
            // cmbPersonnelName
            // 
            this.cmbPersonnelName.Location = new System.Drawing.Point(216, 136);
            this.cmbPersonnelName.Name = "cmbPersonnelName";
            this.cmbPersonnelName.Size = new System.Drawing.Size(184, 21);
            this.cmbPersonnelName.TabIndex = 10;
            // 
            // lblPersonnelNo
            // 
            this.lblPersonnelNo.Location = new System.Drawing.Point(8, 136);
            this.lblPersonnelNo.Name = "lblPersonnelNo";
            this.lblPersonnelNo.Size = new System.Drawing.Size(136, 16);
            this.lblPersonnelNo.TabIndex = 7;
            this.lblPersonnelNo.Text = "Personel Adı";
            // 
            // txtCurrencyPrice
            //
            this.txtCurrencyPrice.Location = new System.Drawing.Point(216, 168);
            this.txtCurrencyPrice.Name = "txtCurrencyPrice";
            this.txtCurrencyPrice.Size = new System.Drawing.Size(208, 20);
            this.txtCurrencyPrice.TabIndex = 14;
            this.txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // cmbCurrencyNo
            //
            this.cmbCurrencyNo.Location = new System.Drawing.Point(152, 168);
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo.TabIndex = 13;
            // 
            // lblCurrencyNo
            // 
            this.lblCurrencyNo.Location = new System.Drawing.Point(8, 168);
            this.lblCurrencyNo.Name = "lblCurrencyNo";
            this.lblCurrencyNo.Size = new System.Drawing.Size(136, 16);
            this.lblCurrencyNo.TabIndex = 124;
            this.lblCurrencyNo.Text = "Döviz Türü / Kuru";
            // 
            // cmbDepotNo
            // 
            this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepotNo.Location = new System.Drawing.Point(152, 72);
            this.cmbDepotNo.Name = "cmbDepotNo";
            this.cmbDepotNo.Size = new System.Drawing.Size(304, 21);
            this.cmbDepotNo.TabIndex = 4;
            // 
            // lblDepotNo
            // 
            this.lblDepotNo.Location = new System.Drawing.Point(8, 72);
            this.lblDepotNo.Name = "lblDepotNo";
            this.lblDepotNo.Size = new System.Drawing.Size(136, 16);
            this.lblDepotNo.TabIndex = 147;
            this.lblDepotNo.Text = "Depo / Mağaza Adı";
            // 
            // CfrmIncomeExpenseReceiptInfo
            //
            this.AcceptButton = this.btnOk; 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 329);
            this.Controls.Add(this.cmbDepotNo);
            this.Controls.Add(this.lblDepotNo);
            this.Controls.Add(this.btnChoosePersonnel);
            this.Controls.Add(this.btnChooseIncomeExpense);
            this.Controls.Add(this.txtCurrencyPrice);
            this.Controls.Add(this.txtDocumentNo);
            this.Controls.Add(this.txtReceiptNo);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnCurrencyPrices);
            this.Controls.Add(this.cmbCurrencyNo);
            this.Controls.Add(this.lblCurrencyNo);
            this.Controls.Add(this.cmbPersonnelNo);
            this.Controls.Add(this.btnPersonnels);
            this.Controls.Add(this.cmbPersonnelName);
            this.Controls.Add(this.lblPersonnelNo);
            this.Controls.Add(this.dtpDocumentDateTime);
            this.Controls.Add(this.lblReceiptDateTime);
            this.Controls.Add(this.dtpReceiptDateTime);
            this.Controls.Add(this.lblReceiptNo);
            this.Controls.Add(this.cmbIncomeExpenseNo);
            this.Controls.Add(this.btnIncomesExpenses);
            this.Controls.Add(this.cmbIncomeExpenseName);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblIncomeExpenseNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmIncomeExpenseReceiptInfo";
            this.Text = "... Fişi Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void SetLanguage()
        {
            base.SetLanguage();
          
            // Index walks the regional text arrays in a fixed order. Each array entry must match
            // the control at the same step, and Index goes back to 0 before the tooltip arrays.
            int Index = 0;
            if (IncomeExpenseType == CIncomeExpenseType.Income)
            {
                CCommon.SetObjectText(this, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblReceiptNo, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblReceiptDateTime, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblDepotNo, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblIncomeExpenseNo, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblPersonnelNo, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblCurrencyNo, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblPrice, CRegional.IncomeReceiptInfo[Index++]);
                CCommon.SetObjectText(lblMessage, CRegional.IncomeReceiptInfo[Index++]);
                Index = 0;
                ttToolTip.SetToolTip(btnChooseIncomeExpense, CRegional.IncomeReceiptInfo_ToolTips[Index++][CCommon.LanguageIndex]);
                ttToolTip.SetToolTip(btnIncomesExpenses, CRegional.IncomeReceiptInfo_ToolTips[Index++][CCommon.LanguageIndex]);
                ttToolTip.SetToolTip(btnPersonnels, CRegional.IncomeReceiptInfo_ToolTips[Index++][CCommon.LanguageIndex]);
            }
            else
            {
                CCommon.SetObjectText(this, CRegional.ExpenseReceiptInfo[Index++]);
                CCommon.SetObjectText(lblReceiptNo, CRegional.ExpenseReceiptInfo[Index++]);
                CCommon.SetObjectText(lblReceiptDateTime, CRegional.ExpenseReceiptInfo[Index++]);
                CCommon.SetObjectText(lblIncomeExpenseNo, CRegional.ExpenseReceiptInfo[Index++]);
                CCommon.SetObjectText(lblPersonnelNo, CRegional.ExpenseReceiptInfo[Index++]);
                CCommon.SetObjectText(lblPrice, CRegional.ExpenseReceiptInfo[Index++]);
                CCommon.SetObjectText(lblMessage, CRegional.ExpenseReceiptInfo[Index++]);
                Index = 0;
                ttToolTip.SetToolTip(btnChooseIncomeExpense, "Gider Seç (Ctrl + G)");
                ttToolTip.SetToolTip(btnIncomesExpenses, CRegional.ExpenseReceiptInfo_ToolTips[Index++][CCommon.LanguageIndex]);
                ttToolTip.SetToolTip(btnPersonnels, CRegional.ExpenseReceiptInfo_ToolTips[Index++][CCommon.LanguageIndex]);
            }
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[(int)CCommonButtons.Ok]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[(int)CCommonButtons.Cancel]);
        }

        private void OnCreateForm()
        {
            SetLanguage();
            // The income/expense list starts at its first entry before it is bound to the combos.
            this.BindingContext[dtIncomesExpenses].Position = 0;

            cmbDepotNo.ValueMember     = "DepotNo";
            cmbDepotNo.DisplayMember   = "DepotName";
            cmbDepotNo.DataSource      = CCommon.dtDepots;

            // Both combos use the same DataTable and BindingContext, so the number and the name of
            // an entry always stay in step. The personnel combos below are paired the same way.
            cmbIncomeExpenseNo.DataSource = dtIncomesExpenses;
            cmbIncomeExpenseNo.ValueMember = "IncomeExpenseNo";
            cmbIncomeExpenseNo.DisplayMember = "IncomeExpenseNo";
            cmbIncomeExpenseName.DataSource = dtIncomesExpenses;
            cmbIncomeExpenseName.ValueMember = "IncomeExpenseNo";
            cmbIncomeExpenseName.DisplayMember = "IncomeExpenseName";

            cmbPersonnelNo.DataSource = dtPersonnels;
            cmbPersonnelNo.ValueMember = "PersonnelNo";
            cmbPersonnelNo.DisplayMember = "PersonnelNo";
            cmbPersonnelName.DataSource = dtPersonnels;
            cmbPersonnelName.ValueMember = "PersonnelNo";
            cmbPersonnelName.DisplayMember = "PersonnelName";

            cmbCurrencyNo.ValueMember   = "CurrencyNo";
            cmbCurrencyNo.DisplayMember = "CurrencyCode";
            cmbCurrencyNo.DataSource    = dtCurrencies;

            // Each control is bound to a column of Table. Edits go into the current row and become
            // final only when the dialog is closed with OK.
            CBinding.SetDataBinding(txtReceiptNo, "Text", Table, "ReceiptNo");
            CBinding.SetDataBinding(dtpReceiptDateTime, "Value", Table, "ReceiptDateTime");
            CBinding.SetDataBinding(txtDocumentNo, "Text", Table, "DocumentNo");
            CBinding.SetDataBinding(dtpDocumentDateTime, "Value", Table, "DocumentDateTime");
            CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", Table, "DepotNo");
            CBinding.SetDataBinding(cmbIncomeExpenseNo, "SelectedValue", Table, "IncomeExpenseNo");
            CBinding.SetDataBinding(cmbIncomeExpenseName, "SelectedValue", Table, "IncomeExpenseNo");
            CBinding.SetDataBinding(cmbPersonnelNo, "SelectedValue", Table, "PersonnelNo");
            CBinding.SetDataBinding(cmbPersonnelName, "SelectedValue", Table, "PersonnelNo");
            CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
            CBinding.SetCurrencyBinding(txtCurrencyPrice, "Text", Table, "CurrencyPrice");
            CBinding.SetDataBinding(txtPrice, "Text", Table, "Price");
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

            // Table is passed in and outlives this dialog, so the handler is removed again in
            // OnClosed. Without that, column changes made after the dialog closes would still call
            // into it.
            Table.ColumnChanged += new DataColumnChangeEventHandler(this.Column_Changed);

            // Every later read and write targets this row: the record at the current position of
            // Table when the form was built. It must come after the bindings above so that it
            // matches the row the controls show.
            Row = ((DataRowView)this.BindingContext[Table].Current).Row;

            // The choose and list buttons depend on the read right that matches the receipt type.
            if (IncomeExpenseType == CIncomeExpenseType.Income)
            {
                btnChooseIncomeExpense.Enabled = CCommon.UserInfo.UserRights.Incomes_Read;
                btnIncomesExpenses.Enabled     = CCommon.UserInfo.UserRights.Incomes_Read;
            }
            else
            {
                btnChooseIncomeExpense.Enabled = CCommon.UserInfo.UserRights.Expenses_Read;
                btnIncomesExpenses.Enabled     = CCommon.UserInfo.UserRights.Expenses_Read;
            }

            btnChoosePersonnel.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;
            btnPersonnels.Enabled      = CCommon.UserInfo.UserRights.Personnels_Read;
            btnCurrencyPrices.Enabled  = CCommon.UserInfo.UserRights.CurrencyPrices;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The rate box's read-only state is set once at load, from the row's starting
            // currency.
            ControlCurrencies();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.Table.ColumnChanged -= new DataColumnChangeEventHandler(this.Column_Changed);

            if (DialogResult == DialogResult.OK)
            {
                // Saving happens only here, after an OK close. The row and the counter type
                // (income or expense receipt number) go to CCommon.OnSaveRecordForNewCounter,
                // which gives the record its new receipt number.
                CDataProcesses.UpdateRecord(
                    this.BindingContext,
                    this.DataAdapter,
                    this.Table,
                    new COnProcessRecord(CCommon.OnSaveRecordForNewCounter),
                    new object[] {
                            this.Row, 
                            (IncomeExpenseType == CIncomeExpenseType.Income) ? CCounterNumberType.IncomeReceipts : CCounterNumberType.ExpenseReceipts },
                    true);
            }
            else
            {
                // On any close other than OK, pending edits to the current row of Table are
                // dropped.
                this.BindingContext[Table].CancelCurrentEdit();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Ctrl+G and Ctrl+P work only while their buttons are enabled, so the keyboard cannot
            // get around the user rights set in OnCreateForm.
            if ((e.Control) && (e.KeyCode == Keys.G) && btnChooseIncomeExpense.Enabled)
            {
                btnChooseIncomeExpense.PerformClick();
            }
            if ((e.Control) && (e.KeyCode == Keys.P) && btnChoosePersonnel.Enabled)
            {
                btnChoosePersonnel.PerformClick();
            }
        }

        private void btnChooseIncomeExpense_Click(object sender, System.EventArgs e)
        {
            int IncomeExpenseNo = 0;

            // A return of 0 means the chooser was left without a selection, so the current value
            // is kept.
            if ((IncomeExpenseNo = CfrmChooseIncomeExpense.Show(IncomeExpenseType)) != 0)
            {
                // Setting the value on the number combo moves the shared position, so the name
                // combo follows it.
                this.cmbIncomeExpenseNo.SelectedValue = IncomeExpenseNo;
                ValidateChildren();
            }
        }

        private void btnIncomesExpenses_Click(object sender, System.EventArgs e)
        {
            CCommon.ShowAndSetIncomesExpensesDataBindings(this, ref Table, ref DataAdapter, ref dtIncomesExpenses, this.cmbIncomeExpenseNo, this.cmbIncomeExpenseName, IncomeExpenseType);
        }

        private void btnChoosePersonnel_Click(object sender, System.EventArgs e)
        {
            int PersonnelNo = 0;

            if ((PersonnelNo = CfrmChoosePersonnel.Show()) != 0)
            {
                this.cmbPersonnelNo.SelectedValue = PersonnelNo;
                ValidateChildren();
            }
        }

        private void btnPersonnels_Click(object sender, System.EventArgs e)
        {
            CCommon.ShowAndSetPersonnelsDataBindings(this, ref Table, ref DataAdapter, ref dtPersonnels, this.cmbPersonnelNo, this.cmbPersonnelName, true, "PersonnelNo");
        }

        private void btnCurrencyPrices_Click(object sender, System.EventArgs e)
        {
            int CurrencyNo = 0;
            decimal CurrencyPrice = 0;

            if (CfrmCurrencyPrices.Show(true, false, ref CurrencyNo, ref CurrencyPrice))
            {
                // CurrencyPrice is written last on purpose. Writing CurrencyNo raises
                // Column_Changed, which loads the last known rate, and ValidateChildren raises it
                // again by committing the combo. The rate the user picked then replaces it.
                Row["CurrencyNo"] = CurrencyNo;
                this.cmbCurrencyNo.SelectedValue = CurrencyNo;
                ValidateChildren();
                Row["CurrencyPrice"] = CurrencyPrice;
                // The box is filled with the converter's foreign-currency text format.
                this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CurrencyPrice);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // An IncomeExpenseNo of 0 means nothing is selected. Each failed check shows the
            // message for the current type, puts focus on the field at fault and leaves the dialog
            // open.
            if (CConverter.ToInt(Row["IncomeExpenseNo"]) == 0)
            {
                string Message = CRegional.IncomeReceiptInfo_Messages[0][CCommon.LanguageIndex];
                if (IncomeExpenseType != CIncomeExpenseType.Income)
                    Message = CRegional.ExpenseReceiptInfo_Messages[0][CCommon.LanguageIndex];
                MessageBox.Show(this, Message, 
                    Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbIncomeExpenseName.Focus();
                return;
            }
            // A zero amount is refused.
            if ((decimal)Row["Price"] == 0)
            {
                string Message = CRegional.IncomeReceiptInfo_Messages[1][CCommon.LanguageIndex];
                if (IncomeExpenseType != CIncomeExpenseType.Income)
                    Message = CRegional.ExpenseReceiptInfo_Messages[1][CCommon.LanguageIndex];
                MessageBox.Show(this, Message, 
                    Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPrice.Focus();
                return;
            }
            // A rate is required only when a currency other than 0 is chosen.
            if (((int)Row["CurrencyNo"] != 0) && ((decimal)Row["CurrencyPrice"] == 0))
            {
                MessageBox.Show(this, "Döviz kurunu girmeniz gerekiyor !", 
                    Application.ProductName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCurrencyPrice.Focus();
                return;
            }
            SetDisplayFieldValues();
            // The result is set before Close because OnClosed decides between saving and
            // discarding by DialogResult.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ControlCurrencies()
        {
            // With CurrencyNo 0 there is no rate to enter, so the rate box is locked.
            this.txtCurrencyPrice.ReadOnly = ((int)Row["CurrencyNo"] == 0);
        }

        private void Column_Changed(object sender, DataColumnChangeEventArgs e)
        {
            // Only a change of currency matters here. A nonzero currency gets the last stored
            // rate; no currency (0) resets the rate to 0. The text box is set directly and its
            // read-only state is updated to match.
            if (e.Column == Table.Columns["CurrencyNo"])
            {
                if ((int)Row["CurrencyNo"] != 0)
                {
                    Row["CurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)Row["CurrencyNo"]);
                }
                else
                {
                    Row["CurrencyPrice"] = 0;
                }
                // The text box is set explicitly as well as the row, so it shows the new rate in
                // the converter's foreign-currency format.
                this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)Row["CurrencyPrice"]);
                ControlCurrencies();
            }
        }

        public void SetDisplayFieldValues()
        {
            // This runs before the OK close, so the display columns written below are already in
            // the row when OnClosed saves it.
            CBinding.RemoveDateTimeControlDataBindings(this);

            // Both income/expense combos are bound to dtIncomesExpenses through this form's
            // BindingContext. Its current row is therefore the entry shown in the combos, and its
            // name is copied into the receipt row. The personnel lookup below works the same way.
            DataRowView rowIncomeExpense = this.BindingContext[dtIncomesExpenses].Current as DataRowView;
            Row["IncomeExpenseName"] = rowIncomeExpense["IncomeExpenseName"];

            DataRowView rowPersonnel = this.BindingContext[dtPersonnels].Current as DataRowView;
            Row["Name"]    = rowPersonnel["Name"];
            Row["Surname"] = rowPersonnel["Surname"];

            // Currency code and depot name are taken from the combo text, meaning the display
            // member of the selected item.
            Row["CurrencyCode"] = this.cmbCurrencyNo.Text;
            Row["DepotName"]    = this.cmbDepotNo.Text;
        }
    }
}
