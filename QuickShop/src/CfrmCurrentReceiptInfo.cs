/*
 * A dialog that edits one account receipt row. The caller passes a BindingContext already
 * positioned on that row of Table, plus the account and currency tables, and the form binds its
 * controls straight to the row. A ColumnChanged handler keeps the derived columns in step as the
 * user edits: previous balance, exchange rates, the installment link and the converted total. The
 * cached ReceiptType decides which panels show. Transfers get a target-account panel backed by a
 * private copy of the account table, and installment revenue gets the installment picker. On OK,
 * btnOk_Click checks the row and fills its name and code columns, and OnClosed passes the row, its
 * opening snapshot and the account table to CDataProcesses.UpdateRecord. Any other close cancels
 * the pending edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Utils;
using Framework.Windows;
using Framework.Data;
using Framework.Data.Sql;

namespace QuickShop
{
    /// <summary>
    /// Works on the caller's row in place rather than on a copy, so every field write here lands
    /// directly in the caller's Table.
    /// </summary>
    public class CfrmCurrentReceiptInfo : CfrmBaseForm
    {
        private System.Windows.Forms.Label lblRemainder;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblReceiptDateTime;
        private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
        public System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.Label lblPrice;
        public System.Windows.Forms.TextBox txtPrice;
        public System.Windows.Forms.ComboBox cmbCurrentName;
        public System.Windows.Forms.ComboBox cmbReceiptType;
        private System.Windows.Forms.Label lblReceiptType;
        public System.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.Label lblPaymentType;
        public System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblDiscount;
        public System.Windows.Forms.TextBox txtCommision;
        private System.Windows.Forms.Label lblCommision;
        public System.Windows.Forms.TextBox txtNetPrice;
        private System.Windows.Forms.Label lnlNetPrice;
        public System.Windows.Forms.TextBox txtRemainder;
        public System.Windows.Forms.TextBox txtLastRemainder;
        private System.Windows.Forms.Label lblLastRemainder;
        public System.Windows.Forms.TextBox txtDocumentNo;
        public System.Windows.Forms.TextBox txtInstallment;
        private System.Windows.Forms.Label lblInstallment;
        private System.Windows.Forms.Button btnChooseInstallment;
        private System.Windows.Forms.Button btnCancelInstallment;
        private System.Windows.Forms.ToolTip ttToolTip;
        private System.Windows.Forms.Label lblCurrentNo;
        public System.Windows.Forms.ComboBox cmbCurrentNo;
        private System.Windows.Forms.Button btnCurrents;
        private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlTarget;
        private System.Windows.Forms.Button btnCurrents2;
        public System.Windows.Forms.ComboBox cmbTargetCurrentNo;
        public System.Windows.Forms.ComboBox cmbTargetCurrentName;
        private System.Windows.Forms.Label lblTargetCurrentNo;
        private System.Windows.Forms.Panel pnlInstallment;
        private System.Windows.Forms.Panel pnlBottom;
        public System.Windows.Forms.TextBox txtCurrencyPrice;
        private System.Windows.Forms.ComboBox cmbCurrencyNo;
        private System.Windows.Forms.Label lblCurrencyNo;
        public TextBox txtCurrencyTotalPrice;
        private Label lblCurrencyTotalPrice;
        private Button btnCurrencyPrices;
        private Button btnCurrencyPrices3;
        private Label lblCurrentCurrencyCode;
        public TextBox txtCurrentCurrencyPrice;
        public TextBox txtCurrentCurrencyCode;
        private Label lblTargetCurrentCurrencyCode;
        public TextBox txtTargetCurrentCurrencyCode;
        private Button btnCurrencyPrices2;
        public TextBox txtTargetCurrentRemainder;
        private Label lblTargetCurrentRemainder;
        public TextBox txtTargetCurrentCurrencyPrice;
        private Panel pnlPrice;
        private Panel pnlCurrency;
        private Button btnChooseCurrent;
        private Button btnChooseCurrent2;
        private Panel pnlCurrencyTotalPrice;
        private ComboBox cmbDepotNo;
        private Label lblDepotNo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Adapter for Table. It is used only when the dialog closes with OK, where it goes to
        /// UpdateRecord.
        /// </summary>
        private OleDbDataAdapter DataAdapter;
        /// <summary>
        /// The caller's receipt table. Its current row is the one edited here, and this form
        /// listens to its ColumnChanged event from OnCreateForm until OnClosed.
        /// </summary>
        private DataTable Table;
        /// <summary>
        /// Passed by ref to the account-list helper together with dtCurrents, so after that call
        /// both fields can point at new objects.
        /// </summary>
        private OleDbDataAdapter daCurrents;
        /// <summary>
        /// Account list behind the source combos. Its current row supplies the balance, the
        /// currency number and code, and the name that the row takes on save.
        /// </summary>
        private DataTable dtCurrents;
        /// <summary>
        /// Copy of dtCurrents made by PrepareTarget for transfers only. For every other receipt
        /// type it stays null.
        /// </summary>
        private DataTable dtTargetCurrents;
        /// <summary>
        /// Currency list behind cmbCurrencyNo, keyed by CurrencyNo and shown by CurrencyCode.
        /// </summary>
        private DataTable dtCurrencies;

        /// <summary>
        /// The row being edited, taken once from the caller's binding position. All later reads and
        /// writes go through this reference.
        /// </summary>
        private DataRow Row;
        /// <summary>
        /// Column values of Row as they were when the dialog opened, indexed by column ordinal. It
        /// stays null for a row that was not yet added to Table.
        /// </summary>
        private object[] Row_Copied;
        /// <summary>
        /// Cached receipt type that every branch in the form tests. Column_Changed refreshes it
        /// when the ReceiptType column changes.
        /// </summary>
        private CCurrentReceiptType ReceiptType;

        /// <summary>
        /// Fields are assigned before OnCreateForm because it reads all of them. Taking over the
        /// caller's BindingContext gives the form the caller's positions, so
        /// BindingContext[Table].Current is the row the caller selected.
        /// </summary>
        public CfrmCurrentReceiptInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, OleDbDataAdapter daCurrents, DataTable dtCurrents, DataTable dtCurrencies)
        {
            InitializeComponent();
            this.BindingContext = BindingContext;
            this.DataAdapter = DataAdapter;
            this.Table = Table;
            this.daCurrents = daCurrents;
            this.dtCurrents = dtCurrents;
            this.dtCurrencies = dtCurrencies;
            this.OnCreateForm();
        }

        /// <summary>
        /// Releases the designer container, which owns the tooltip component.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the seven top-docked panels. Their Location values stack them as target,
        /// installment, price, currency, converted total and buttons below pnlTop. SetViewStatus
        /// later hides some of them and adjusts the form height by each hidden panel's height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblRemainder = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCurrentNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblReceiptDateTime = new System.Windows.Forms.Label();
            this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.cmbCurrentNo = new System.Windows.Forms.ComboBox();
            this.cmbCurrentName = new System.Windows.Forms.ComboBox();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.cmbReceiptType = new System.Windows.Forms.ComboBox();
            this.lblReceiptType = new System.Windows.Forms.Label();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.txtCommision = new System.Windows.Forms.TextBox();
            this.lblCommision = new System.Windows.Forms.Label();
            this.txtNetPrice = new System.Windows.Forms.TextBox();
            this.lnlNetPrice = new System.Windows.Forms.Label();
            this.txtRemainder = new System.Windows.Forms.TextBox();
            this.txtLastRemainder = new System.Windows.Forms.TextBox();
            this.lblLastRemainder = new System.Windows.Forms.Label();
            this.txtDocumentNo = new System.Windows.Forms.TextBox();
            this.txtInstallment = new System.Windows.Forms.TextBox();
            this.lblInstallment = new System.Windows.Forms.Label();
            this.btnChooseInstallment = new System.Windows.Forms.Button();
            this.btnCancelInstallment = new System.Windows.Forms.Button();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCurrents = new System.Windows.Forms.Button();
            this.btnCurrents2 = new System.Windows.Forms.Button();
            this.btnCurrencyPrices3 = new System.Windows.Forms.Button();
            this.btnCurrencyPrices = new System.Windows.Forms.Button();
            this.btnCurrencyPrices2 = new System.Windows.Forms.Button();
            this.btnChooseCurrent = new System.Windows.Forms.Button();
            this.btnChooseCurrent2 = new System.Windows.Forms.Button();
            this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblCurrentCurrencyCode = new System.Windows.Forms.Label();
            this.txtCurrentCurrencyPrice = new System.Windows.Forms.TextBox();
            this.txtCurrentCurrencyCode = new System.Windows.Forms.TextBox();
            this.pnlTarget = new System.Windows.Forms.Panel();
            this.lblTargetCurrentCurrencyCode = new System.Windows.Forms.Label();
            this.txtTargetCurrentCurrencyPrice = new System.Windows.Forms.TextBox();
            this.txtTargetCurrentCurrencyCode = new System.Windows.Forms.TextBox();
            this.txtTargetCurrentRemainder = new System.Windows.Forms.TextBox();
            this.cmbTargetCurrentNo = new System.Windows.Forms.ComboBox();
            this.cmbTargetCurrentName = new System.Windows.Forms.ComboBox();
            this.lblTargetCurrentRemainder = new System.Windows.Forms.Label();
            this.lblTargetCurrentNo = new System.Windows.Forms.Label();
            this.pnlInstallment = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.txtCurrencyTotalPrice = new System.Windows.Forms.TextBox();
            this.lblCurrencyTotalPrice = new System.Windows.Forms.Label();
            this.txtCurrencyPrice = new System.Windows.Forms.TextBox();
            this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
            this.lblCurrencyNo = new System.Windows.Forms.Label();
            this.pnlPrice = new System.Windows.Forms.Panel();
            this.pnlCurrency = new System.Windows.Forms.Panel();
            this.pnlCurrencyTotalPrice = new System.Windows.Forms.Panel();
            this.cmbDepotNo = new System.Windows.Forms.ComboBox();
            this.lblDepotNo = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlTarget.SuspendLayout();
            this.pnlInstallment.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlPrice.SuspendLayout();
            this.pnlCurrency.SuspendLayout();
            this.pnlCurrencyTotalPrice.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRemainder
            // 
            this.lblRemainder.Location = new System.Drawing.Point(8, 168);
            this.lblRemainder.Name = "lblRemainder";
            this.lblRemainder.Size = new System.Drawing.Size(168, 16);
            this.lblRemainder.TabIndex = 74;
            this.lblRemainder.Text = "C/H Bakiye";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(414, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(334, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblCurrentNo
            // 
            this.lblCurrentNo.Location = new System.Drawing.Point(8, 136);
            this.lblCurrentNo.Name = "lblCurrentNo";
            this.lblCurrentNo.Size = new System.Drawing.Size(168, 16);
            this.lblCurrentNo.TabIndex = 67;
            this.lblCurrentNo.Text = "C/H No / Adı";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(184, 8);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(302, 56);
            this.txtMessage.TabIndex = 18;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 8);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(168, 16);
            this.lblMessage.TabIndex = 81;
            this.lblMessage.Text = "Açıklama";
            // 
            // lblReceiptDateTime
            // 
            this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 72);
            this.lblReceiptDateTime.Name = "lblReceiptDateTime";
            this.lblReceiptDateTime.Size = new System.Drawing.Size(168, 16);
            this.lblReceiptDateTime.TabIndex = 79;
            this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
            // 
            // dtpReceiptDateTime
            // 
            this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiptDateTime.Location = new System.Drawing.Point(328, 8);
            this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
            this.dtpReceiptDateTime.Size = new System.Drawing.Size(158, 20);
            this.dtpReceiptDateTime.TabIndex = 1;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(184, 8);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.ReadOnly = true;
            this.txtReceiptNo.Size = new System.Drawing.Size(136, 20);
            this.txtReceiptNo.TabIndex = 0;
            this.txtReceiptNo.TabStop = false;
            this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(168, 16);
            this.lblReceiptNo.TabIndex = 77;
            this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(8, 40);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(168, 16);
            this.lblPrice.TabIndex = 83;
            this.lblPrice.Text = "Tutarı";
            // 
            // cmbCurrentNo
            // 
            this.cmbCurrentNo.Location = new System.Drawing.Point(184, 136);
            this.cmbCurrentNo.Name = "cmbCurrentNo";
            this.cmbCurrentNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrentNo.TabIndex = 6;
            // 
            // cmbCurrentName
            // 
            this.cmbCurrentName.Location = new System.Drawing.Point(248, 136);
            this.cmbCurrentName.Name = "cmbCurrentName";
            this.cmbCurrentName.Size = new System.Drawing.Size(184, 21);
            this.cmbCurrentName.TabIndex = 7;
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(184, 40);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(302, 20);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.Validated += new System.EventHandler(this.Controls_Validated);
            // 
            // cmbReceiptType
            // 
            this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptType.Enabled = false;
            this.cmbReceiptType.Location = new System.Drawing.Point(184, 40);
            this.cmbReceiptType.Name = "cmbReceiptType";
            this.cmbReceiptType.Size = new System.Drawing.Size(302, 21);
            this.cmbReceiptType.TabIndex = 2;
            // 
            // lblReceiptType
            // 
            this.lblReceiptType.Location = new System.Drawing.Point(8, 40);
            this.lblReceiptType.Name = "lblReceiptType";
            this.lblReceiptType.Size = new System.Drawing.Size(168, 16);
            this.lblReceiptType.TabIndex = 85;
            this.lblReceiptType.Text = "Fiş Tipi";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Location = new System.Drawing.Point(184, 8);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(302, 21);
            this.cmbPaymentType.TabIndex = 0;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(8, 8);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(168, 16);
            this.lblPaymentType.TabIndex = 87;
            this.lblPaymentType.Text = "Ödeme Tipi";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(184, 72);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(302, 20);
            this.txtDiscount.TabIndex = 2;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.Validated += new System.EventHandler(this.Controls_Validated);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(8, 72);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(168, 16);
            this.lblDiscount.TabIndex = 89;
            this.lblDiscount.Text = "İndirim";
            // 
            // txtCommision
            // 
            this.txtCommision.Location = new System.Drawing.Point(184, 104);
            this.txtCommision.Name = "txtCommision";
            this.txtCommision.Size = new System.Drawing.Size(302, 20);
            this.txtCommision.TabIndex = 3;
            this.txtCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCommision.Validated += new System.EventHandler(this.Controls_Validated);
            // 
            // lblCommision
            // 
            this.lblCommision.Location = new System.Drawing.Point(8, 104);
            this.lblCommision.Name = "lblCommision";
            this.lblCommision.Size = new System.Drawing.Size(168, 16);
            this.lblCommision.TabIndex = 91;
            this.lblCommision.Text = "Komisyon";
            // 
            // txtNetPrice
            // 
            this.txtNetPrice.Location = new System.Drawing.Point(184, 136);
            this.txtNetPrice.Name = "txtNetPrice";
            this.txtNetPrice.ReadOnly = true;
            this.txtNetPrice.Size = new System.Drawing.Size(302, 20);
            this.txtNetPrice.TabIndex = 4;
            this.txtNetPrice.TabStop = false;
            this.txtNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnlNetPrice
            // 
            this.lnlNetPrice.Location = new System.Drawing.Point(8, 136);
            this.lnlNetPrice.Name = "lnlNetPrice";
            this.lnlNetPrice.Size = new System.Drawing.Size(168, 16);
            this.lnlNetPrice.TabIndex = 93;
            this.lnlNetPrice.Text = "Net Tutarı";
            // 
            // txtRemainder
            // 
            this.txtRemainder.Location = new System.Drawing.Point(184, 168);
            this.txtRemainder.Name = "txtRemainder";
            this.txtRemainder.ReadOnly = true;
            this.txtRemainder.Size = new System.Drawing.Size(302, 20);
            this.txtRemainder.TabIndex = 10;
            this.txtRemainder.TabStop = false;
            this.txtRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLastRemainder
            // 
            this.txtLastRemainder.Location = new System.Drawing.Point(184, 200);
            this.txtLastRemainder.Name = "txtLastRemainder";
            this.txtLastRemainder.ReadOnly = true;
            this.txtLastRemainder.Size = new System.Drawing.Size(302, 20);
            this.txtLastRemainder.TabIndex = 11;
            this.txtLastRemainder.TabStop = false;
            this.txtLastRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLastRemainder
            // 
            this.lblLastRemainder.Location = new System.Drawing.Point(8, 200);
            this.lblLastRemainder.Name = "lblLastRemainder";
            this.lblLastRemainder.Size = new System.Drawing.Size(168, 16);
            this.lblLastRemainder.TabIndex = 95;
            this.lblLastRemainder.Text = "C/H Önceki Bakiye";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(184, 72);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
            this.txtDocumentNo.TabIndex = 3;
            this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtInstallment
            // 
            this.txtInstallment.Location = new System.Drawing.Point(184, 8);
            this.txtInstallment.Name = "txtInstallment";
            this.txtInstallment.ReadOnly = true;
            this.txtInstallment.Size = new System.Drawing.Size(248, 20);
            this.txtInstallment.TabIndex = 0;
            this.txtInstallment.TabStop = false;
            // 
            // lblInstallment
            // 
            this.lblInstallment.Location = new System.Drawing.Point(8, 8);
            this.lblInstallment.Name = "lblInstallment";
            this.lblInstallment.Size = new System.Drawing.Size(168, 16);
            this.lblInstallment.TabIndex = 97;
            this.lblInstallment.Text = "Taksit";
            // 
            // btnChooseInstallment
            // 
            this.btnChooseInstallment.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnChooseInstallment.Location = new System.Drawing.Point(462, 8);
            this.btnChooseInstallment.Name = "btnChooseInstallment";
            this.btnChooseInstallment.Size = new System.Drawing.Size(24, 24);
            this.btnChooseInstallment.TabIndex = 2;
            this.btnChooseInstallment.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseInstallment, "Taksit Seç (Ctrl + T)");
            this.btnChooseInstallment.Click += new System.EventHandler(this.btnChooseInstallment_Click);
            // 
            // btnCancelInstallment
            // 
            this.btnCancelInstallment.Font = new System.Drawing.Font("Wingdings", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnCancelInstallment.Location = new System.Drawing.Point(438, 8);
            this.btnCancelInstallment.Name = "btnCancelInstallment";
            this.btnCancelInstallment.Size = new System.Drawing.Size(24, 24);
            this.btnCancelInstallment.TabIndex = 1;
            this.btnCancelInstallment.Text = "Õ";
            this.ttToolTip.SetToolTip(this.btnCancelInstallment, "Taksit Seçimini İptal Et");
            this.btnCancelInstallment.Click += new System.EventHandler(this.btnCancelInstallment_Click);
            // 
            // btnCurrents
            // 
            this.btnCurrents.Location = new System.Drawing.Point(464, 136);
            this.btnCurrents.Name = "btnCurrents";
            this.btnCurrents.Size = new System.Drawing.Size(24, 24);
            this.btnCurrents.TabIndex = 9;
            this.btnCurrents.Text = "...";
            this.ttToolTip.SetToolTip(this.btnCurrents, "Cari Hesaplar");
            this.btnCurrents.Click += new System.EventHandler(this.btnCurrents_Click);
            // 
            // btnCurrents2
            // 
            this.btnCurrents2.Location = new System.Drawing.Point(462, 8);
            this.btnCurrents2.Name = "btnCurrents2";
            this.btnCurrents2.Size = new System.Drawing.Size(24, 24);
            this.btnCurrents2.TabIndex = 3;
            this.btnCurrents2.Text = "...";
            this.ttToolTip.SetToolTip(this.btnCurrents2, "Cari Hesaplar");
            this.btnCurrents2.Click += new System.EventHandler(this.btnCurrents2_Click);
            // 
            // btnCurrencyPrices3
            // 
            this.btnCurrencyPrices3.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices3.Location = new System.Drawing.Point(462, 8);
            this.btnCurrencyPrices3.Name = "btnCurrencyPrices3";
            this.btnCurrencyPrices3.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices3.TabIndex = 7;
            this.btnCurrencyPrices3.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices3, "Döviz Türünü / Kurunu Seç");
            this.btnCurrencyPrices3.Click += new System.EventHandler(this.btnCurrencyPrices3_Click);
            // 
            // btnCurrencyPrices
            // 
            this.btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices.Location = new System.Drawing.Point(464, 232);
            this.btnCurrencyPrices.Name = "btnCurrencyPrices";
            this.btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices.TabIndex = 14;
            this.btnCurrencyPrices.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Kurunu Seç");
            this.btnCurrencyPrices.Click += new System.EventHandler(this.btnCurrencyPrices_Click);
            // 
            // btnCurrencyPrices2
            // 
            this.btnCurrencyPrices2.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices2.Location = new System.Drawing.Point(462, 72);
            this.btnCurrencyPrices2.Name = "btnCurrencyPrices2";
            this.btnCurrencyPrices2.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices2.TabIndex = 7;
            this.btnCurrencyPrices2.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices2, "Döviz Kurunu Seç");
            this.btnCurrencyPrices2.Click += new System.EventHandler(this.btnCurrencyPrices2_Click);
            // 
            // btnChooseCurrent
            // 
            this.btnChooseCurrent.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnChooseCurrent.Location = new System.Drawing.Point(440, 136);
            this.btnChooseCurrent.Name = "btnChooseCurrent";
            this.btnChooseCurrent.Size = new System.Drawing.Size(24, 24);
            this.btnChooseCurrent.TabIndex = 8;
            this.btnChooseCurrent.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseCurrent, "Cari Hesabı Seç (Ctrl + M)");
            this.btnChooseCurrent.Click += new System.EventHandler(this.btnChooseCurrent_Click);
            // 
            // btnChooseCurrent2
            // 
            this.btnChooseCurrent2.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnChooseCurrent2.Location = new System.Drawing.Point(437, 8);
            this.btnChooseCurrent2.Name = "btnChooseCurrent2";
            this.btnChooseCurrent2.Size = new System.Drawing.Size(24, 24);
            this.btnChooseCurrent2.TabIndex = 2;
            this.btnChooseCurrent2.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseCurrent2, "Cari Hesabı Seç (Ctrl + H)");
            this.btnChooseCurrent2.Click += new System.EventHandler(this.btnChooseCurrent2_Click);
            // 
            // dtpDocumentDateTime
            // 
            this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime.Location = new System.Drawing.Point(328, 72);
            this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
            this.dtpDocumentDateTime.Size = new System.Drawing.Size(158, 20);
            this.dtpDocumentDateTime.TabIndex = 4;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.cmbDepotNo);
            this.pnlTop.Controls.Add(this.lblDepotNo);
            this.pnlTop.Controls.Add(this.btnChooseCurrent);
            this.pnlTop.Controls.Add(this.lblCurrentCurrencyCode);
            this.pnlTop.Controls.Add(this.txtCurrentCurrencyPrice);
            this.pnlTop.Controls.Add(this.txtCurrentCurrencyCode);
            this.pnlTop.Controls.Add(this.btnCurrencyPrices);
            this.pnlTop.Controls.Add(this.lblLastRemainder);
            this.pnlTop.Controls.Add(this.txtReceiptNo);
            this.pnlTop.Controls.Add(this.btnCurrents);
            this.pnlTop.Controls.Add(this.dtpDocumentDateTime);
            this.pnlTop.Controls.Add(this.txtRemainder);
            this.pnlTop.Controls.Add(this.cmbCurrentNo);
            this.pnlTop.Controls.Add(this.lblReceiptType);
            this.pnlTop.Controls.Add(this.cmbCurrentName);
            this.pnlTop.Controls.Add(this.lblRemainder);
            this.pnlTop.Controls.Add(this.cmbReceiptType);
            this.pnlTop.Controls.Add(this.lblCurrentNo);
            this.pnlTop.Controls.Add(this.lblReceiptDateTime);
            this.pnlTop.Controls.Add(this.txtDocumentNo);
            this.pnlTop.Controls.Add(this.lblReceiptNo);
            this.pnlTop.Controls.Add(this.txtLastRemainder);
            this.pnlTop.Controls.Add(this.dtpReceiptDateTime);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(498, 256);
            this.pnlTop.TabIndex = 0;
            // 
            // lblCurrentCurrencyCode
            // 
            this.lblCurrentCurrencyCode.Location = new System.Drawing.Point(8, 232);
            this.lblCurrentCurrencyCode.Name = "lblCurrentCurrencyCode";
            this.lblCurrentCurrencyCode.Size = new System.Drawing.Size(168, 16);
            this.lblCurrentCurrencyCode.TabIndex = 120;
            this.lblCurrentCurrencyCode.Text = "C/H Döviz Türü / Kuru";
            // 
            // txtCurrentCurrencyPrice
            // 
            this.txtCurrentCurrencyPrice.Location = new System.Drawing.Point(248, 232);
            this.txtCurrentCurrencyPrice.Name = "txtCurrentCurrencyPrice";
            this.txtCurrentCurrencyPrice.Size = new System.Drawing.Size(208, 20);
            this.txtCurrentCurrencyPrice.TabIndex = 13;
            this.txtCurrentCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCurrentCurrencyCode
            // 
            this.txtCurrentCurrencyCode.Location = new System.Drawing.Point(184, 232);
            this.txtCurrentCurrencyCode.Name = "txtCurrentCurrencyCode";
            this.txtCurrentCurrencyCode.ReadOnly = true;
            this.txtCurrentCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtCurrentCurrencyCode.TabIndex = 12;
            this.txtCurrentCurrencyCode.TabStop = false;
            // 
            // pnlTarget
            // 
            this.pnlTarget.Controls.Add(this.btnChooseCurrent2);
            this.pnlTarget.Controls.Add(this.lblTargetCurrentCurrencyCode);
            this.pnlTarget.Controls.Add(this.txtTargetCurrentCurrencyPrice);
            this.pnlTarget.Controls.Add(this.txtTargetCurrentCurrencyCode);
            this.pnlTarget.Controls.Add(this.btnCurrencyPrices2);
            this.pnlTarget.Controls.Add(this.btnCurrents2);
            this.pnlTarget.Controls.Add(this.txtTargetCurrentRemainder);
            this.pnlTarget.Controls.Add(this.cmbTargetCurrentNo);
            this.pnlTarget.Controls.Add(this.cmbTargetCurrentName);
            this.pnlTarget.Controls.Add(this.lblTargetCurrentRemainder);
            this.pnlTarget.Controls.Add(this.lblTargetCurrentNo);
            this.pnlTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTarget.Location = new System.Drawing.Point(0, 256);
            this.pnlTarget.Name = "pnlTarget";
            this.pnlTarget.Size = new System.Drawing.Size(498, 96);
            this.pnlTarget.TabIndex = 1;
            // 
            // lblTargetCurrentCurrencyCode
            // 
            this.lblTargetCurrentCurrencyCode.Location = new System.Drawing.Point(8, 72);
            this.lblTargetCurrentCurrencyCode.Name = "lblTargetCurrentCurrencyCode";
            this.lblTargetCurrentCurrencyCode.Size = new System.Drawing.Size(168, 16);
            this.lblTargetCurrentCurrencyCode.TabIndex = 149;
            this.lblTargetCurrentCurrencyCode.Text = "Hedef C/H Döviz Türü / Kuru";
            // 
            // txtTargetCurrentCurrencyPrice
            // 
            this.txtTargetCurrentCurrencyPrice.Location = new System.Drawing.Point(248, 72);
            this.txtTargetCurrentCurrencyPrice.Name = "txtTargetCurrentCurrencyPrice";
            this.txtTargetCurrentCurrencyPrice.Size = new System.Drawing.Size(208, 20);
            this.txtTargetCurrentCurrencyPrice.TabIndex = 6;
            this.txtTargetCurrentCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTargetCurrentCurrencyCode
            // 
            this.txtTargetCurrentCurrencyCode.Location = new System.Drawing.Point(184, 72);
            this.txtTargetCurrentCurrencyCode.Name = "txtTargetCurrentCurrencyCode";
            this.txtTargetCurrentCurrencyCode.ReadOnly = true;
            this.txtTargetCurrentCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtTargetCurrentCurrencyCode.TabIndex = 5;
            this.txtTargetCurrentCurrencyCode.TabStop = false;
            // 
            // txtTargetCurrentRemainder
            // 
            this.txtTargetCurrentRemainder.Location = new System.Drawing.Point(184, 40);
            this.txtTargetCurrentRemainder.Name = "txtTargetCurrentRemainder";
            this.txtTargetCurrentRemainder.ReadOnly = true;
            this.txtTargetCurrentRemainder.Size = new System.Drawing.Size(302, 20);
            this.txtTargetCurrentRemainder.TabIndex = 4;
            this.txtTargetCurrentRemainder.TabStop = false;
            this.txtTargetCurrentRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbTargetCurrentNo
            // 
            this.cmbTargetCurrentNo.Location = new System.Drawing.Point(184, 8);
            this.cmbTargetCurrentNo.Name = "cmbTargetCurrentNo";
            this.cmbTargetCurrentNo.Size = new System.Drawing.Size(56, 21);
            this.cmbTargetCurrentNo.TabIndex = 0;
            // 
            // cmbTargetCurrentName
            // 
            this.cmbTargetCurrentName.Location = new System.Drawing.Point(248, 8);
            this.cmbTargetCurrentName.Name = "cmbTargetCurrentName";
            this.cmbTargetCurrentName.Size = new System.Drawing.Size(184, 21);
            this.cmbTargetCurrentName.TabIndex = 1;
            // 
            // lblTargetCurrentRemainder
            // 
            this.lblTargetCurrentRemainder.Location = new System.Drawing.Point(8, 40);
            this.lblTargetCurrentRemainder.Name = "lblTargetCurrentRemainder";
            this.lblTargetCurrentRemainder.Size = new System.Drawing.Size(168, 16);
            this.lblTargetCurrentRemainder.TabIndex = 145;
            this.lblTargetCurrentRemainder.Text = "Hedef C/H Bakiye";
            // 
            // lblTargetCurrentNo
            // 
            this.lblTargetCurrentNo.Location = new System.Drawing.Point(8, 8);
            this.lblTargetCurrentNo.Name = "lblTargetCurrentNo";
            this.lblTargetCurrentNo.Size = new System.Drawing.Size(168, 16);
            this.lblTargetCurrentNo.TabIndex = 144;
            this.lblTargetCurrentNo.Text = "Hedef C/H No / Adı";
            // 
            // pnlInstallment
            // 
            this.pnlInstallment.Controls.Add(this.lblInstallment);
            this.pnlInstallment.Controls.Add(this.btnCancelInstallment);
            this.pnlInstallment.Controls.Add(this.txtInstallment);
            this.pnlInstallment.Controls.Add(this.btnChooseInstallment);
            this.pnlInstallment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstallment.Location = new System.Drawing.Point(0, 352);
            this.pnlInstallment.Name = "pnlInstallment";
            this.pnlInstallment.Size = new System.Drawing.Size(498, 32);
            this.pnlInstallment.TabIndex = 2;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.lblMessage);
            this.pnlBottom.Controls.Add(this.btnOk);
            this.pnlBottom.Controls.Add(this.txtMessage);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 608);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(498, 104);
            this.pnlBottom.TabIndex = 6;
            // 
            // txtCurrencyTotalPrice
            // 
            this.txtCurrencyTotalPrice.Location = new System.Drawing.Point(184, 8);
            this.txtCurrencyTotalPrice.Name = "txtCurrencyTotalPrice";
            this.txtCurrencyTotalPrice.ReadOnly = true;
            this.txtCurrencyTotalPrice.Size = new System.Drawing.Size(302, 20);
            this.txtCurrencyTotalPrice.TabIndex = 8;
            this.txtCurrencyTotalPrice.TabStop = false;
            this.txtCurrencyTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrencyTotalPrice
            // 
            this.lblCurrencyTotalPrice.Location = new System.Drawing.Point(8, 8);
            this.lblCurrencyTotalPrice.Name = "lblCurrencyTotalPrice";
            this.lblCurrencyTotalPrice.Size = new System.Drawing.Size(168, 16);
            this.lblCurrencyTotalPrice.TabIndex = 116;
            this.lblCurrencyTotalPrice.Text = "Döviz Toplam Tutarı";
            // 
            // txtCurrencyPrice
            // 
            this.txtCurrencyPrice.Location = new System.Drawing.Point(248, 8);
            this.txtCurrencyPrice.Name = "txtCurrencyPrice";
            this.txtCurrencyPrice.Size = new System.Drawing.Size(208, 20);
            this.txtCurrencyPrice.TabIndex = 6;
            this.txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbCurrencyNo
            // 
            this.cmbCurrencyNo.Location = new System.Drawing.Point(184, 8);
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo.TabIndex = 5;
            // 
            // lblCurrencyNo
            // 
            this.lblCurrencyNo.Location = new System.Drawing.Point(8, 8);
            this.lblCurrencyNo.Name = "lblCurrencyNo";
            this.lblCurrencyNo.Size = new System.Drawing.Size(168, 16);
            this.lblCurrencyNo.TabIndex = 114;
            this.lblCurrencyNo.Text = "Döviz Türü / Kuru";
            // 
            // pnlPrice
            // 
            this.pnlPrice.Controls.Add(this.cmbPaymentType);
            this.pnlPrice.Controls.Add(this.lblPaymentType);
            this.pnlPrice.Controls.Add(this.txtDiscount);
            this.pnlPrice.Controls.Add(this.txtPrice);
            this.pnlPrice.Controls.Add(this.lblDiscount);
            this.pnlPrice.Controls.Add(this.txtCommision);
            this.pnlPrice.Controls.Add(this.lnlNetPrice);
            this.pnlPrice.Controls.Add(this.lblCommision);
            this.pnlPrice.Controls.Add(this.txtNetPrice);
            this.pnlPrice.Controls.Add(this.lblPrice);
            this.pnlPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrice.Location = new System.Drawing.Point(0, 384);
            this.pnlPrice.Name = "pnlPrice";
            this.pnlPrice.Size = new System.Drawing.Size(498, 160);
            this.pnlPrice.TabIndex = 3;
            // 
            // pnlCurrency
            // 
            this.pnlCurrency.Controls.Add(this.btnCurrencyPrices3);
            this.pnlCurrency.Controls.Add(this.txtCurrencyPrice);
            this.pnlCurrency.Controls.Add(this.cmbCurrencyNo);
            this.pnlCurrency.Controls.Add(this.lblCurrencyNo);
            this.pnlCurrency.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurrency.Location = new System.Drawing.Point(0, 544);
            this.pnlCurrency.Name = "pnlCurrency";
            this.pnlCurrency.Size = new System.Drawing.Size(498, 32);
            this.pnlCurrency.TabIndex = 4;
            // 
            // pnlCurrencyTotalPrice
            // 
            this.pnlCurrencyTotalPrice.Controls.Add(this.txtCurrencyTotalPrice);
            this.pnlCurrencyTotalPrice.Controls.Add(this.lblCurrencyTotalPrice);
            this.pnlCurrencyTotalPrice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurrencyTotalPrice.Location = new System.Drawing.Point(0, 576);
            this.pnlCurrencyTotalPrice.Name = "pnlCurrencyTotalPrice";
            this.pnlCurrencyTotalPrice.Size = new System.Drawing.Size(498, 32);
            this.pnlCurrencyTotalPrice.TabIndex = 5;
            // 
            // cmbDepotNo
            // 
            this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepotNo.Location = new System.Drawing.Point(184, 104);
            this.cmbDepotNo.Name = "cmbDepotNo";
            this.cmbDepotNo.Size = new System.Drawing.Size(304, 21);
            this.cmbDepotNo.TabIndex = 5;
            // 
            // lblDepotNo
            // 
            this.lblDepotNo.Location = new System.Drawing.Point(8, 104);
            this.lblDepotNo.Name = "lblDepotNo";
            this.lblDepotNo.Size = new System.Drawing.Size(168, 16);
            this.lblDepotNo.TabIndex = 145;
            this.lblDepotNo.Text = "Depo / Mağaza Adı";
            // 
            // CfrmCurrentReceiptInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(498, 711);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlCurrencyTotalPrice);
            this.Controls.Add(this.pnlCurrency);
            this.Controls.Add(this.pnlPrice);
            this.Controls.Add(this.pnlInstallment);
            this.Controls.Add(this.pnlTarget);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmCurrentReceiptInfo";
            this.Text = "Cari Hesap Fişi Bilgisi";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlTarget.ResumeLayout(false);
            this.pnlTarget.PerformLayout();
            this.pnlInstallment.ResumeLayout(false);
            this.pnlInstallment.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlPrice.ResumeLayout(false);
            this.pnlPrice.PerformLayout();
            this.pnlCurrency.ResumeLayout(false);
            this.pnlCurrency.PerformLayout();
            this.pnlCurrencyTotalPrice.ResumeLayout(false);
            this.pnlCurrencyTotalPrice.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Applies the texts of the current language to the form title, the labels, four tooltips
        /// and the two common buttons.
        /// </summary>
        public override void SetLanguage()
        {
            // The base form's texts are set first. The entries below then override the ones that
            // are specific to this dialog.
            base.SetLanguage();

            // The order of these calls must match the order of entries in
            // CRegional.CurrentReceiptInfo. Each call takes the next index.
            byte i = 0;
            CCommon.SetObjectText(this, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblReceiptNo, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblReceiptType, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblReceiptDateTime, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblCurrentNo, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblRemainder, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblLastRemainder, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblTargetCurrentNo, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblTargetCurrentRemainder, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblInstallment, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblPaymentType, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblPrice, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblDiscount, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblCommision, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lnlNetPrice, CRegional.CurrentReceiptInfo[i++]);
            CCommon.SetObjectText(this.lblMessage, CRegional.CurrentReceiptInfo[i++]);

            // Tooltips use a second table and restart at index 0 in the same way.
            i = 0;
            // Tooltip entries are indexed by language here, whereas the label entries above are
            // passed whole to SetObjectText. Only these four tooltips are replaced; the other
            // buttons keep the texts given in InitializeComponent.
            this.ttToolTip.SetToolTip(this.btnCurrents, CRegional.CurrentReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);
            this.ttToolTip.SetToolTip(this.btnCurrents2, CRegional.CurrentReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);
            this.ttToolTip.SetToolTip(this.btnCancelInstallment, CRegional.CurrentReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);
            this.ttToolTip.SetToolTip(this.btnChooseInstallment, CRegional.CurrentReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);

            // OK and Cancel take fixed positions 0 and 1 of the shared button table rather than
            // entries of this dialog's own table.
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
        }

        /// <summary>
        /// Wires the form to the caller's row in a fixed order: language, row and snapshot, list
        /// sources, bindings, target lists, the change handler, and finally rights. The handler
        /// comes after the bindings, and the target lists must exist before anything asks for
        /// dtTargetCurrents' position.
        /// </summary>
        private void OnCreateForm()
        {
            // Texts are set before any data source is attached.
            SetLanguage();

            // Takes the row that the caller positioned in Table. A row that has not been added yet
            // is Detached, so it gets no snapshot and Row_Copied stays null. Later code uses that
            // null to tell a new record from an edited one.
            Row = ((DataRowView)BindingContext[Table].Current).Row;
            if (Row.RowState != DataRowState.Detached)
            {
                Row_Copied = Row.ItemArray;
            }

            // The column holds a byte, so it is unboxed as a byte and then cast to the enum.
            ReceiptType = (CCurrentReceiptType)(byte)Row["ReceiptType"];

            // Moves the account list to its first row. RemainderRow reads below assume a current
            // row exists.
            this.BindingContext[dtCurrents].Position = 0;

            // The receipt type combo is bound by SelectedIndex below, so the stored ReceiptType
            // value is a position in this language array.
            cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.CurrentReceiptTypes, CCommon.LanguageIndex);

            // Value and display members are set before the data source here. For the account
            // combos below, the source is set first.
            cmbDepotNo.ValueMember = "DepotNo";
            cmbDepotNo.DisplayMember = "DepotName";
            cmbDepotNo.DataSource = CCommon.dtDepots;

            // Both source combos use the same dtCurrents in the same BindingContext, so they share
            // one position. Choosing an account in either combo moves the other one, and it also
            // moves the row that the balance box and every RemainderRow read see.
            cmbCurrentNo.DataSource = dtCurrents;
            cmbCurrentNo.ValueMember = "CurrentNo";
            cmbCurrentNo.DisplayMember = "CurrentNo";

            cmbCurrentName.DataSource = dtCurrents;
            cmbCurrentName.ValueMember = "CurrentNo";
            cmbCurrentName.DisplayMember = "CurrentName";

            cmbPaymentType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.CurrentPaymentTypes, CCommon.LanguageIndex);

            cmbCurrencyNo.ValueMember = "CurrencyNo";
            cmbCurrencyNo.DisplayMember = "CurrencyCode";
            cmbCurrencyNo.DataSource = dtCurrencies;

            //Binding
            CBinding.SetDataBinding(txtReceiptNo, "Text", Table, "ReceiptNo");
            CBinding.SetDataBinding(dtpReceiptDateTime, "Value", Table, "ReceiptDateTime");
            // SelectedIndex bindings store the list position itself. The same holds for
            // PaymentType below, so the order of the language arrays must follow the stored
            // numbers.
            CBinding.SetDataBinding(cmbReceiptType, "SelectedIndex", Table, "ReceiptType");
            CBinding.SetDataBinding(txtDocumentNo, "Text", Table, "DocumentNo");
            CBinding.SetDataBinding(dtpDocumentDateTime, "Value", Table, "DocumentDateTime");
            CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", Table, "DepotNo");
            CBinding.SetDataBinding(cmbCurrentNo, "SelectedValue", Table, "CurrentNo");
            CBinding.SetDataBinding(cmbCurrentName, "SelectedValue", Table, "CurrentNo");
            // The balance box follows the selected account in dtCurrents and is not stored in the
            // row. LastRemainder, bound next, is the row's own saved copy.
            CBinding.SetDataBinding(txtRemainder, "Text", dtCurrents, "Remainder");
            CBinding.SetDataBinding(txtLastRemainder, "Text", Table, "LastRemainder");
            CBinding.SetDataBinding(txtCurrentCurrencyCode, "Text", dtCurrents, "CurrencyCode");
            CBinding.SetCurrencyBinding(txtCurrentCurrencyPrice, "Text", Table, "CurrentCurrencyPrice");
            CBinding.SetDataBinding(cmbPaymentType, "SelectedIndex", Table, "PaymentType");
            CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
            CBinding.SetCurrencyBinding(txtCurrencyPrice, "Text", Table, "CurrencyPrice");
            CBinding.SetDataBinding(txtPrice, "Text", Table, "Price");
            CBinding.SetDataBinding(txtDiscount, "Text", Table, "Discount");
            CBinding.SetDataBinding(txtCommision, "Text", Table, "Commision");
            CBinding.SetDataBinding(txtNetPrice, "Text", Table, "NetPrice");
            CBinding.SetDataBinding(txtCurrencyTotalPrice, "Text", Table, "CurrencyTotalPrice");
            CBinding.SetDataBinding(txtMessage, "Text", Table, "Message");

            // Column_Changed is attached only after every binding is in place. Until then, values
            // written while building the form do not reach the handler.
            PrepareTarget();
            Table.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

            // The installment text is not bound. It is rebuilt by hand after every change to the
            // three installment keys.
            txtInstallment.Text = GetInstallmentDescription();

            // Both account buttons on each side follow the read right for accounts, and OnKeyDown
            // checks Enabled, so the shortcuts follow the same right.
            this.btnChooseCurrent.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
            this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
            this.btnChooseCurrent2.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
            this.btnCurrents2.Enabled = CCommon.UserInfo.UserRights.Currents_Read;

            // All three rate pickers depend on the currency-price right.
            this.btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
            this.btnCurrencyPrices2.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
            this.btnCurrencyPrices3.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Panel visibility and form height depend on ReceiptType, so they are set once the
            // form is loaded. The rate boxes are set by the call that follows.
            SetViewStatus();
            // ControlCurrencies reads the target copy for transfers, so it relies on PrepareTarget
            // having run in OnCreateForm.
            ControlCurrencies();
        }

        /// <summary>
        /// Runs for every way the dialog closes, whether by OK, Cancel, Esc or the window's close
        /// box. Only the DialogResult decides whether the row is saved.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Table is owned by the caller and outlives this dialog. The handler must be detached
            // here, or later edits to Table would still run this form's code.
            Table.ColumnChanged -= new DataColumnChangeEventHandler(Column_Changed);
            // The target copy belongs to this form alone, so it is released here.
            if (dtTargetCurrents != null)
            {
                dtTargetCurrents.Dispose();
            }

            // Only an OK close saves, and it passes the snapshot and the current account list
            // along. Any other close rolls back the pending edit on the bound row.
            if (this.DialogResult == DialogResult.OK)
            {
                // Row_Copied is null for a new row, which lets the save callback tell an insert
                // from an update. dtCurrents is passed as it stands after any reload done in this
                // dialog.
                CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(CfrmCurrentReceipts.OnSaveRecord), new object[] { Row, Table, Row_Copied, dtCurrents }, true);
            }
            else
            {
                // Reverts the row to the state it had before the dialog began editing it,
                // including the values written in code by Column_Changed.
                this.BindingContext[Table].CancelCurrentEdit();
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the pickers. Each one acts only through PerformClick on its
        /// button, so the button's own handler and rules apply.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control && e.KeyCode == Keys.M && this.btnChooseCurrent.Enabled) this.btnChooseCurrent.PerformClick();
            // Ctrl+M is checked on its own line. Ctrl+H and Ctrl+T form one else chain, and both
            // act only while their buttons are visible.
            if (e.Control && e.KeyCode == Keys.H && this.btnChooseCurrent2.Enabled && this.btnChooseCurrent2.Visible) this.btnChooseCurrent2.PerformClick();
            else if (e.Control && e.KeyCode == Keys.T && this.btnChooseInstallment.Enabled && this.btnChooseInstallment.Visible) this.btnChooseInstallment.PerformClick();
        }

        /// <summary>
        /// The account picker returns the chosen account number, or 0 when nothing is chosen.
        /// </summary>
        private void btnChooseCurrent_Click(object sender, EventArgs e)
        {
            int CurrentNo = 0;

            // A return value of 0 means nothing was picked. The selection is then left unchanged.
            if ((CurrentNo = CfrmChooseCurrent.Show()) != 0)
            {
                cmbCurrentNo.SelectedValue = CurrentNo;
                // Validation pushes the new combo value into the row. That fires Column_Changed,
                // which refreshes the balance and the rates.
                this.ValidateChildren();
            }
        }

        /// <summary>
        /// Table, daCurrents and dtCurrents are passed by ref, so after this call the fields may
        /// refer to newly loaded objects. The helper rebinds the two source combos to the CurrentNo
        /// column.
        /// </summary>
        private void btnCurrents_Click(object sender, EventArgs e)
        {
            // The account list can be reloaded here, so the target copy is rebuilt afterwards to
            // match it.
            CCommon.ShowAndSetCurrentsDataBindings(this, ref Table, ref daCurrents, ref dtCurrents, cmbCurrentNo, cmbCurrentName, true, "CurrentNo");
            PrepareTarget();
        }

        private void btnChooseCurrent2_Click(object sender, EventArgs e)
        {
            int CurrentNo = 0;

            if ((CurrentNo = CfrmChooseCurrent.Show()) != 0)
            {
                // Same as the source picker, but it writes TargetCurrentNo.
                cmbTargetCurrentNo.SelectedValue = CurrentNo;
                this.ValidateChildren();
            }
        }

        private void btnCurrents2_Click(object sender, EventArgs e)
        {
            // Both account buttons open the same list, and both lead to the same rebuild of the
            // target copy.
            btnCurrents_Click(null, null);
        }

        /// <summary>
        /// Clears the installment link without changing Price.
        /// </summary>
        private void btnCancelInstallment_Click(object sender, EventArgs e)
        {
            CancelInstallment();
        }

        /// <summary>
        /// Lets the user link an installment-revenue receipt to a sale installment and copies that
        /// installment's price into the receipt.
        /// </summary>
        private void btnChooseInstallment_Click(object sender, EventArgs e)
        {
            int CurrentNo;
            int InstallmentReceiptNo;
            int InstallmentPaymentNo;
            int InstallmentNo;

            // For a record that already exists, the installment lookup uses the account and
            // installment keys as they were when the dialog opened, not as they are now. For a new
            // record, Row_Copied is null and the live row is read instead.
            if (Row_Copied == null)
            {
                CurrentNo = (int)Row["CurrentNo"];
                InstallmentReceiptNo = (int)Row["InstallmentReceiptNo"];
                InstallmentPaymentNo = (int)Row["InstallmentPaymentNo"];
                InstallmentNo = (int)Row["InstallmentNo"];
            }
            else
            {
                CurrentNo = (int)Row_Copied[Table.Columns["CurrentNo"].Ordinal];
                InstallmentReceiptNo = (int)Row_Copied[Table.Columns["InstallmentReceiptNo"].Ordinal];
                InstallmentPaymentNo = (int)Row_Copied[Table.Columns["InstallmentPaymentNo"].Ordinal];
                InstallmentNo = (int)Row_Copied[Table.Columns["InstallmentNo"].Ordinal];
            }

            // The filter offers every unpaid installment of the account, plus the one this receipt
            // was already linked to, even if that one is now marked paid. For example, with
            // account 12 linked to receipt 40, order 1, installment 3, the list shows all unpaid
            // installments of 12 and also 40/1/3. All values spliced in are ints.
            DataRow InstallmentRow = CfrmChooseInstallment.Show(CReceiptProcessType.Sell, "(CurrentNo = " + CurrentNo.ToString() + " AND Paid = 0) OR (SellReceiptsInstallment.ReceiptNo = " + InstallmentReceiptNo + " AND SellReceiptsInstallment.OrderNo = " + InstallmentPaymentNo + " AND SellReceiptsInstallment.InstallmentNo = " + InstallmentNo + ")");
            // A null row means the picker was closed without a choice, and the receipt is then
            // left unchanged.
            if (InstallmentRow != null)
            {
                // These key writes match none of Column_Changed's branches. The Price write does:
                // it recomputes the converted total from the old NetPrice, and CalculateTotals
                // below then brings NetPrice and the total up to date.
                this.Row["InstallmentReceiptNo"] = InstallmentRow["ReceiptNo"];
                this.Row["InstallmentPaymentNo"] = InstallmentRow["OrderNo"];
                this.Row["InstallmentNo"] = InstallmentRow["InstallmentNo"];
                this.Row["Price"] = InstallmentRow["Price"];

                txtInstallment.Text = GetInstallmentDescription();
                // Row was written directly, so the text box is refreshed by hand before totals
                // run.
                txtPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["Price"]);

                CalculateTotals();
            }
        }

        /// <summary>
        /// Opens the rate picker for the source account's currency and stores the chosen rate as
        /// the account rate.
        /// </summary>
        private void btnCurrencyPrices_Click(object sender, System.EventArgs e)
        {
            int CurrencyNo = 0;
            decimal CurrencyPrice = 0;

            // With no accounts loaded, the position is -1. The rate picker then opens with
            // currency 0.
            if (BindingContext[dtCurrents].Position != -1)
            {
                CurrencyNo = (int)(((DataRowView)BindingContext[dtCurrents].Current)["CurrencyNo"]);
            }

            if (CfrmCurrencyPrices.Show(true, true, ref CurrencyNo, ref CurrencyPrice))
            {
                // This write fires Column_Changed, which recomputes the converted total with the
                // new rate.
                Row["CurrentCurrencyPrice"] = CurrencyPrice;
                // The bound text is refreshed by hand to show the picked rate in foreign-currency
                // format.
                txtCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CurrencyPrice);
            }
        }

        /// <summary>
        /// The target version of the source rate picker. dtTargetCurrents exists only for
        /// transfers, and the button sits in pnlTarget, which SetViewStatus shows only for
        /// transfers.
        /// </summary>
        private void btnCurrencyPrices2_Click(object sender, System.EventArgs e)
        {
            int CurrencyNo = 0;
            decimal CurrencyPrice = 0;

            if (BindingContext[dtTargetCurrents].Position != -1)
            {
                CurrencyNo = (int)(((DataRowView)BindingContext[dtTargetCurrents].Current)["CurrencyNo"]);
            }

            if (CfrmCurrencyPrices.Show(true, true, ref CurrencyNo, ref CurrencyPrice))
            {
                Row["TargetCurrentCurrencyPrice"] = CurrencyPrice;
                txtTargetCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CurrencyPrice);
            }
        }

        /// <summary>
        /// Picks both a currency and a rate for the receipt itself. The picker starts at currency 0
        /// here rather than at the account's currency.
        /// </summary>
        private void btnCurrencyPrices3_Click(object sender, System.EventArgs e)
        {
            int CurrencyNo = 0;
            decimal CurrencyPrice = 0;

            if (CfrmCurrencyPrices.Show(true, false, ref CurrencyNo, ref CurrencyPrice))
            {
                // Writing CurrencyNo triggers Column_Changed, which loads the latest rate, and
                // ValidateChildren triggers it again by committing the combo. The picked rate is
                // written after both and overrides that value.
                Row["CurrencyNo"] = CurrencyNo;

                cmbCurrencyNo.SelectedValue = CurrencyNo;

                this.ValidateChildren();
                Row["CurrencyPrice"] = CurrencyPrice;
                txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CurrencyPrice);
            }
        }

        /// <summary>
        /// Checks the row in a fixed order. The first failure shows a warning, focuses the field to
        /// correct and returns, so the dialog stays open and nothing is saved.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (CConverter.ToInt(Row["CurrentNo"]) == 0)
            {
                MessageBox.Show(this, CRegional.CurrentReceiptInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmbCurrentNo.Focus();
                return;
            }

            // Only transfers need a target account.
            if (ReceiptType == CCurrentReceiptType.Transfer && (int)Row["TargetCurrentNo"] == 0)
            {
                MessageBox.Show(this, CRegional.CurrentReceiptInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.cmbTargetCurrentName.Focus();
                return;
            }

            // Agreement receipts are the only type allowed to carry a zero price.
            if (ReceiptType != CCurrentReceiptType.Agreement && (decimal)Row["Price"] == 0)
            {
                MessageBox.Show(this, CRegional.CurrentReceiptInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPrice.Focus();
                return;
            }

            if (ReceiptType == CCurrentReceiptType.InstallmentRevenue)
            {
                // An installment revenue receipt must point at a full installment key. Any zero
                // part rejects it.
                if ((int)Row["InstallmentReceiptNo"] == 0 ||
                    (int)Row["InstallmentPaymentNo"] == 0 ||
                    (int)Row["InstallmentNo"] == 0)
                {
                    MessageBox.Show(this, CRegional.CurrentReceiptInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.btnChooseInstallment.Focus();
                    return;
                }
            }

            // The selected source account. Its CurrencyNo is compared with the receipt's currency,
            // or with the target account's currency in a transfer.
            DataRowView RemainderRow = (DataRowView)this.BindingContext[dtCurrents].Current;
            DataRowView TargetRemainderRow;

            if (ReceiptType != CCurrentReceiptType.Transfer)
            {
                // A rate for the receipt currency is required only when the receipt is in a
                // foreign currency and that currency differs from the account's currency. For
                // example, receipt currency 2 with account currency 0 needs CurrencyPrice. Receipt
                // 2 with account 2 does not.
                if (((int)Row["CurrencyNo"] != 0) && ((int)RemainderRow["CurrencyNo"] == 0) || ((int)Row["CurrencyNo"] != 0) && ((int)RemainderRow["CurrencyNo"] != 0) && ((int)Row["CurrencyNo"] != (int)RemainderRow["CurrencyNo"]))
                {
                    if ((decimal)Row["CurrencyPrice"] == 0)
                    {
                        MessageBox.Show(this, "Döviz kurunu girmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtCurrencyPrice.Focus();
                        return;
                    }
                }

                // The account's own rate is required when the account is foreign and the receipt
                // is either local or in another foreign currency. Receipt 0 with account 3 needs
                // CurrentCurrencyPrice, and so does receipt 2 with account 3.
                if ((((int)Row["CurrencyNo"] == 0) && ((int)RemainderRow["CurrencyNo"] != 0) || ((int)Row["CurrencyNo"] != 0) && ((int)RemainderRow["CurrencyNo"] != 0) && ((int)Row["CurrencyNo"] != (int)RemainderRow["CurrencyNo"])) && ((decimal)Row["CurrentCurrencyPrice"] == 0))
                {
                    MessageBox.Show(this, "Cari hesap döviz kurunu girmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtCurrentCurrencyPrice.Focus();
                    return;
                }
            }
            else
            {
                // For example, source 0 with target 3 needs only the target rate, source 2 with
                // target 3 needs both rates, and equal currencies need neither.
                TargetRemainderRow = (DataRowView)this.BindingContext[dtTargetCurrents].Current;

                // In a transfer, only the two accounts' currencies matter. The source rate is
                // needed when the source is foreign and differs from the target.
                if (((int)RemainderRow["CurrencyNo"] != 0) && ((int)TargetRemainderRow["CurrencyNo"] == 0) || ((int)RemainderRow["CurrencyNo"] != 0) && ((int)TargetRemainderRow["CurrencyNo"] != 0) && ((int)RemainderRow["CurrencyNo"] != (int)TargetRemainderRow["CurrencyNo"]))
                {
                    if ((decimal)Row["CurrentCurrencyPrice"] == 0)
                    {
                        MessageBox.Show(this, "Cari hesap döviz kurunu girmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtCurrentCurrencyPrice.Focus();
                        return;
                    }
                }

                // The target rate is needed when the target is foreign and differs from the
                // source.
                if (((int)RemainderRow["CurrencyNo"] == 0) && ((int)TargetRemainderRow["CurrencyNo"] != 0) || ((int)RemainderRow["CurrencyNo"] != 0) && ((int)TargetRemainderRow["CurrencyNo"] != 0) && ((int)RemainderRow["CurrencyNo"] != (int)TargetRemainderRow["CurrencyNo"]))
                {
                    if ((decimal)Row["TargetCurrentCurrencyPrice"] == 0)
                    {
                        MessageBox.Show(this, "Hedef cari hesap döviz kurunu girmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtTargetCurrentCurrencyPrice.Focus();
                        return;
                    }
                }
            }

            // Name and code columns must be filled before Close. OnClosed saves the row as soon as
            // DialogResult is OK.
            SetDisplayFieldValues();

            // Setting the result before Close is what makes OnClosed save rather than roll back.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Cancel leads OnClosed to call CancelCurrentEdit, which drops every edit made to the row
        /// in this dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Builds the text from the row's current keys, so it has to be called again whenever they
        /// change.
        /// </summary>
        private string GetInstallmentDescription()
        {

            return CfrmReceipts.GetInstallmentDescription(CReceiptProcessType.Sell, (int)Row["InstallmentReceiptNo"], (int)Row["InstallmentPaymentNo"], (int)Row["InstallmentNo"]);
        }

        /// <summary>
        /// None of these three columns is handled by Column_Changed. Clearing them therefore leaves
        /// Price and the totals as they were.
        /// </summary>
        private void CancelInstallment()
        {
            // Zero in all three keys means no installment is linked.
            Row["InstallmentReceiptNo"] = 0;
            Row["InstallmentPaymentNo"] = 0;
            Row["InstallmentNo"] = 0;

            txtInstallment.Text = GetInstallmentDescription();
        }


        /// <summary>
        /// Builds or rebuilds the target-account lists for a transfer. It runs on open and again
        /// after the account list is reloaded, so each copy starts from the latest dtCurrents.
        /// </summary>
        private void PrepareTarget()
        {
            // Target lists exist only for transfers. For every other type, dtTargetCurrents stays
            // null.
            if (ReceiptType != CCurrentReceiptType.Transfer)
            {
                return;
            }

            // The combos are detached before the old copy is disposed. This way they never point
            // at a disposed table.
            cmbTargetCurrentNo.DataSource = null;
            cmbTargetCurrentName.DataSource = null;

            if (dtTargetCurrents != null)
            {
                dtTargetCurrents.Dispose();
            }

            // The target lists work on their own copy of the accounts. That gives them a position
            // separate from the source account combos, so choosing a target does not move the
            // source.
            dtTargetCurrents = dtCurrents.Copy();

            cmbTargetCurrentNo.DataSource = dtTargetCurrents;
            cmbTargetCurrentNo.ValueMember = "CurrentNo";
            cmbTargetCurrentNo.DisplayMember = "CurrentNo";

            cmbTargetCurrentName.DataSource = dtTargetCurrents;
            cmbTargetCurrentName.ValueMember = "CurrentNo";
            cmbTargetCurrentName.DisplayMember = "CurrentName";

            CBinding.SetDataBinding(cmbTargetCurrentNo, "SelectedValue", Table, "TargetCurrentNo");
            CBinding.SetDataBinding(cmbTargetCurrentName, "SelectedValue", Table, "TargetCurrentNo");
            // The target balance and currency code follow the copy's position, in the same way the
            // source boxes follow dtCurrents.
            CBinding.SetDataBinding(txtTargetCurrentRemainder, "Text", dtTargetCurrents, "Remainder");
            CBinding.SetDataBinding(txtTargetCurrentCurrencyCode, "Text", dtTargetCurrents, "CurrencyCode");
            CBinding.SetCurrencyBinding(txtTargetCurrentCurrencyPrice, "Text", Table, "TargetCurrentCurrencyPrice");
        }

        /// <summary>
        /// Makes a rate box editable exactly when btnOk_Click would require that rate to be
        /// nonzero, then refreshes the converted total. For example, receipt 2 with account 0 opens
        /// the receipt rate only; receipt 0 with account 3 opens the account rate only; receipt 2
        /// with account 2 opens neither.
        /// </summary>
        private void ControlCurrencies()
        {
            DataRowView RemainderRow = (DataRowView)this.BindingContext[dtCurrents].Current;
            DataRowView TargetRemainderRow;

            if (ReceiptType != CCurrentReceiptType.Transfer)
            {
                // A rate box is editable only when the two currencies differ and its own side is
                // foreign. A local side always stays read-only.
                bool e = (int)Row["CurrencyNo"] != (int)(RemainderRow["CurrencyNo"]);

                txtCurrencyPrice.ReadOnly = !e || ((int)Row["CurrencyNo"] == 0);
                txtCurrentCurrencyPrice.ReadOnly = !e || ((int)RemainderRow["CurrencyNo"] == 0);
            }
            else
            {
                TargetRemainderRow = (DataRowView)this.BindingContext[dtTargetCurrents].Current;

                // In a transfer, the comparison is between source and target account currencies.
                // The receipt currency is not used.
                bool e = (int)(RemainderRow["CurrencyNo"]) != (int)TargetRemainderRow["CurrencyNo"];

                // In a transfer the receipt rate box is not touched here. Its panel is hidden for
                // transfers anyway.
                txtCurrentCurrencyPrice.ReadOnly = !e || ((int)RemainderRow["CurrencyNo"] == 0);
                txtTargetCurrentCurrencyPrice.ReadOnly = !e || ((int)TargetRemainderRow["CurrencyNo"] == 0);
            }

            CalculateCurrencyTotalPrice();
        }

        /// <summary>
        /// Converts NetPrice into CurrencyTotalPrice. It passes the amount, then the source
        /// currency and rate, then the destination currency and rate. For normal receipts the
        /// source is the receipt currency and the destination is the account's currency; for
        /// transfers it goes from the source account to the target account.
        /// </summary>
        public void CalculateCurrencyTotalPrice()
        {
            DataRowView RemainderRow = (DataRowView)this.BindingContext[dtCurrents].Current;
            if (ReceiptType != CCurrentReceiptType.Transfer)
            {
                // PointsOpen amounts are not converted. The net price is copied as it is.
                if (ReceiptType != CCurrentReceiptType.PointsOpen)
                {
                    Row["CurrencyTotalPrice"] = CCommon.ExchangeCurrency((decimal)Row["NetPrice"], (int)Row["CurrencyNo"], (decimal)Row["CurrencyPrice"], (int)RemainderRow["CurrencyNo"], (decimal)Row["CurrentCurrencyPrice"]);
                }
                else
                {
                    Row["CurrencyTotalPrice"] = Row["NetPrice"];
                }
            }
            else
            {
                DataRowView TargetRemainderRow = (DataRowView)this.BindingContext[dtTargetCurrents].Current;
                Row["CurrencyTotalPrice"] = CCommon.ExchangeCurrency((decimal)Row["NetPrice"], (int)RemainderRow["CurrencyNo"], (decimal)Row["CurrentCurrencyPrice"], (int)TargetRemainderRow["CurrencyNo"], (decimal)Row["TargetCurrentCurrencyPrice"]);
            }
            // The converted total is always shown as a local-currency string.
            txtCurrencyTotalPrice.Text = CConverter.ToCurrencyString((decimal)Row["CurrencyTotalPrice"]);
        }

        /// <summary>
        /// Keeps derived columns in step with the one just changed. Writes made inside this handler
        /// fire it again. For example, the rate write in the account branch enters the last branch
        /// and recomputes the total once before ControlCurrencies does it again.
        /// </summary>
        private void Column_Changed(System.Object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == Table.Columns["CurrentNo"])
            {
                // Both combos share this position, so when CurrentNo changes through them, Current
                // is the account just chosen.
                DataRowView RemainderRow = (DataRowView)this.BindingContext[dtCurrents].Current;

                // When the user switches back to the account the record was opened with, the saved
                // previous balance is restored instead of the account's current one. This keeps an
                // edit from overwriting the balance it was first recorded against.
                if (Row_Copied != null && Row["CurrentNo"].Equals(Row_Copied[e.Column.Ordinal]))
                {
                    // For example, opened with account 5 and LastRemainder 200: switching to
                    // account 7 takes 7's balance, and switching back to 5 restores 200.
                    Row["LastRemainder"] = Row_Copied[Table.Columns["LastRemainder"].Ordinal];
                }
                else
                {
                    Row["LastRemainder"] = RemainderRow["Remainder"];
                }
                // LastRemainder is assigned in code, so its text is set here as well.
                txtLastRemainder.Text = CConverter.ToCurrencyString((decimal)Row["LastRemainder"]);

                // Changing the account always drops the chosen installment. The installment
                // belonged to a sale of the former account.
                CancelInstallment();

                // A foreign account starts with the latest stored rate for its currency. A local
                // account, currency 0, gets rate 0.
                if ((int)RemainderRow["CurrencyNo"] != 0)
                {
                    Row["CurrentCurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)RemainderRow["CurrencyNo"]);
                }
                else
                {
                    Row["CurrentCurrencyPrice"] = 0;
                }
                txtCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)Row["CurrentCurrencyPrice"]);

                ControlCurrencies();
            }
            else if (e.Column == Table.Columns["TargetCurrentNo"])
            {
                // Reads the position of the target copy, which moves with the target combos and
                // not with the source ones.
                DataRowView TargetRemainderRow = (DataRowView)this.BindingContext[dtTargetCurrents].Current;

                if ((int)TargetRemainderRow["CurrencyNo"] != 0)
                {
                    Row["TargetCurrentCurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)TargetRemainderRow["CurrencyNo"]);
                }
                else
                {
                    Row["TargetCurrentCurrencyPrice"] = 0;
                }
                txtTargetCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)Row["TargetCurrentCurrencyPrice"]);

                ControlCurrencies();
            }
            else if (e.Column == Table.Columns["ReceiptType"])
            {
                // Refreshes the cached type; the rest of the form branches on this field rather
                // than on the row.
                ReceiptType = (CCurrentReceiptType)(byte)Row["ReceiptType"];

                // Shows or hides panels and resizes the form for the new type. The payment label's
                // Enabled state checked next is set there.
                SetViewStatus();

                // Types that hide payment fields must not keep a discount, a commission or an
                // installment left over from a previous type.
                if (!lblPaymentType.Enabled)
                {
                    // Each of these writes re-enters the handler and recomputes the converted
                    // total.
                    Row["Discount"] = 0;
                    Row["Commision"] = 0;
                    txtDiscount.Text = CConverter.ToCurrencyString((decimal)Row["Discount"]);
                    txtCommision.Text = CConverter.ToCurrencyString((decimal)Row["Commision"]);
                }
                // Clearing the installment also resets its description text.
                if (!lblPaymentType.Enabled) this.CancelInstallment();
            }
            else if (e.Column == Table.Columns["CurrencyNo"])
            {
                // The same rule applies to the receipt's currency: latest stored rate when
                // foreign, 0 when local.
                if ((int)Row["CurrencyNo"] != 0)
                {
                    Row["CurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)Row["CurrencyNo"]);
                }
                else
                {
                    Row["CurrencyPrice"] = 0;
                }
                txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)Row["CurrencyPrice"]);

                ControlCurrencies();
            }
            else if (e.Column == Table.Columns["Price"] || e.Column == Table.Columns["Discount"] || e.Column == Table.Columns["Commision"] || e.Column == Table.Columns["CurrencyPrice"] || e.Column == Table.Columns["CurrentCurrencyPrice"] || e.Column == Table.Columns["TargetCurrentCurrencyPrice"])
            {
                // Amount and rate edits only move the converted total. Currency and account
                // changes above first reset their rate and then recompute.
                CalculateCurrencyTotalPrice();
            }
        }

        /// <summary>
        /// Recomputes NetPrice from the three amount columns and then the converted total. It is
        /// called after each amount box loses focus and after an installment is chosen.
        /// </summary>
        public void CalculateTotals()
        {
            // For example, Price 100, Discount 5 and Commision 2 give NetPrice 97.
            Row["NetPrice"] = ((decimal)Row["Price"] - (decimal)Row["Discount"] + (decimal)Row["Commision"]);
            // NetPrice is written in code, so its read-only box is updated by hand.
            this.txtNetPrice.Text = CConverter.ToCurrencyString((decimal)Row["NetPrice"]);

            // The converted total depends on NetPrice, so it is recomputed after every change to
            // it.
            CalculateCurrencyTotalPrice();
        }

        /// <summary>
        /// Copies the names and codes currently on screen into the row's display columns just
        /// before OK closes the dialog. It is public, and its only caller in this file is
        /// btnOk_Click.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);

            DataRowView RemainderRow = (DataRowView)this.BindingContext[dtCurrents].Current;
            // Copies the display texts into the row's name and code columns. The values come from
            // the account rows and combos as currently shown.
            Row["CurrentName"] = RemainderRow["CurrentName"];

            // Target names are copied only when target lists exist, that is, for transfers.
            if (dtTargetCurrents != null)
            {
                RemainderRow = (DataRowView)this.BindingContext[dtTargetCurrents].Current;
                Row["TargetCurrentName"] = RemainderRow["CurrentName"];
            }

            // Combo Text is the displayed language string, so these names are stored in the
            // language in use when the receipt was saved.
            Row["ReceiptName"] = cmbReceiptType.Text;
            Row["DepotName"] = cmbDepotNo.Text;
            Row["PaymentName"] = cmbPaymentType.Text;

            Row["CurrentCurrencyCode"] = txtCurrentCurrencyCode.Text;
            // For types other than transfer, the target code box is never bound, so this copies
            // whatever text that box holds.
            Row["TargetCurrentCurrencyCode"] = txtTargetCurrentCurrencyCode.Text;
            Row["CurrencyCode"] = cmbCurrencyNo.Text;
        }

        /// <summary>
        /// Price, discount and commission boxes share this handler. Leaving any of them
        /// recalculates the totals.
        /// </summary>
        private void Controls_Validated(object sender, System.EventArgs e)
        {
            CalculateTotals();
        }

        /// <summary>
        /// Enables label groups for the current receipt type and hides or shows the matching
        /// panels, changing the form height by each panel that flips. It is called from OnLoad and
        /// whenever ReceiptType changes. A second call with the same type changes nothing.
        /// </summary>
        private void SetViewStatus()
        {
            // Payment type, discount and commission apply only to the receipt types left out of
            // this list. All six controls follow the label's Enabled state.
            lblPaymentType.Enabled = ReceiptType != CCurrentReceiptType.DebtOpen && ReceiptType != CCurrentReceiptType.CreditOpen && ReceiptType != CCurrentReceiptType.Discount && ReceiptType != CCurrentReceiptType.Agreement && ReceiptType != CCurrentReceiptType.Transfer && ReceiptType != CCurrentReceiptType.SellTotalOpen && ReceiptType != CCurrentReceiptType.PointsOpen;
            cmbPaymentType.Enabled = lblPaymentType.Enabled;
            lblDiscount.Enabled = lblPaymentType.Enabled;
            txtDiscount.Enabled = lblPaymentType.Enabled;
            lblCommision.Enabled = lblPaymentType.Enabled;
            txtCommision.Enabled = lblPaymentType.Enabled;

            // The label's Enabled state serves as the flag for the target panel's visibility
            // below.
            lblTargetCurrentNo.Enabled = ReceiptType == CCurrentReceiptType.Transfer;

            // Only installment revenue receipts show the installment picker.
            lblInstallment.Enabled = ReceiptType == CCurrentReceiptType.InstallmentRevenue;

            // Neither transfers nor PointsOpen take a receipt currency.
            lblCurrencyNo.Enabled = ReceiptType != CCurrentReceiptType.Transfer && ReceiptType != CCurrentReceiptType.PointsOpen;

            // PointsOpen hides the converted total. CalculateCurrencyTotalPrice copies NetPrice
            // unchanged for that type.
            lblCurrencyTotalPrice.Enabled = ReceiptType != CCurrentReceiptType.PointsOpen;

            byte i = 0;

            // The check reads the visibility before it is changed. Setting Visible first would
            // always give i = 0.
            if (!lblTargetCurrentNo.Enabled && pnlTarget.Visible) i = 1;
            else if (lblTargetCurrentNo.Enabled && !pnlTarget.Visible) i = 2;

            pnlTarget.Visible = lblTargetCurrentNo.Enabled;
            // The form grows or shrinks only when the panel's visibility actually flips. i = 1
            // means it is being hidden, i = 2 means it is being shown, and 0 means no change.
            // Hiding the 96-pixel target panel, for example, takes 96 off Height.
            this.Height = Height + pnlTarget.Height * (i == 1 ? -1 : i == 2 ? 1 : 0);

            i = 0;
            // Same pattern for the installment panel: its visibility is read before it is changed,
            // and the form height changes only when it flips.
            if (!lblInstallment.Enabled && pnlInstallment.Visible) i = 1;
            else if (lblInstallment.Enabled && !pnlInstallment.Visible) i = 2;

            pnlInstallment.Visible = lblInstallment.Enabled;
            this.Height = Height + pnlInstallment.Height * (i == 1 ? -1 : i == 2 ? 1 : 0);

            i = 0;
            // Same pattern for the receipt-currency panel.
            if (!lblCurrencyNo.Enabled && pnlCurrency.Visible) i = 1;
            else if (lblCurrencyNo.Enabled && !pnlCurrency.Visible) i = 2;

            pnlCurrency.Visible = lblCurrencyNo.Enabled;
            this.Height = Height + pnlCurrency.Height * (i == 1 ? -1 : i == 2 ? 1 : 0);

            i = 0;
            // Same pattern for the converted-total panel.
            if (!lblCurrencyTotalPrice.Enabled && pnlCurrencyTotalPrice.Visible) i = 1;
            else if (lblCurrencyTotalPrice.Enabled && !pnlCurrencyTotalPrice.Visible) i = 2;

            pnlCurrencyTotalPrice.Visible = lblCurrencyTotalPrice.Enabled;
            this.Height = Height + pnlCurrencyTotalPrice.Height * (i == 1 ? -1 : i == 2 ? 1 : 0);
        }
    }
}
