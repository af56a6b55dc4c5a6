/*
 * Edits one buy or sell receipt in a modal form: the master row under the caller's current binding
 * position, its product lines, their sub-lines, payments and installments. The constructor stores
 * the caller's adapters and tables and then runs OnCreateForm. OnCreateForm loads the child tables
 * for this receipt, recalculates the totals, takes snapshot copies and binds the controls to
 * dtMaster. Only after that does it attach Column_Changed, which keeps rates, converted totals,
 * staff on the lines and the paired maturity fields in step while the user edits. OK paths check
 * the data, copy display names into the row and close with DialogResult.OK, and OnClosed then
 * saves everything through CDataProcesses.UpdateRecord. Any other close cancels the pending master
 * edit.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Framework.Windows.DataGrid;
using Framework.Data;
using Framework.Utils;
using System.Windows.Forms;
using System.Drawing;

namespace QuickShop
{
	/// <summary>
	/// The form reads and writes the caller's tables through the references passed in, so every
	/// change made here, including totals and display names, lands in the caller's data even before
	/// the save in OnClosed.
	/// </summary>
	public class CfrmReceiptInfo : CfrmBaseForm
    {        
        public System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.ComboBox cmbReceiptType;
        private System.Windows.Forms.Label lblReceiptType;
        public System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblReceiptDateTime;
        private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
        public System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.Label lblReceiptNo;
        public System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.Label lblDiscount;
        public System.Windows.Forms.TextBox txtTotalPrice;        
        private DataGridEx dgDetail;
        private System.Windows.Forms.TabControl tcTabControl;
        private System.Windows.Forms.TabPage tpDetail;
        private System.Windows.Forms.TabPage tpPayment;
        private DataGridEx dgPayment;        
        private System.Windows.Forms.Button btnDiscount;
        public System.Windows.Forms.ToolBar tlbToolbar;
        public System.Windows.Forms.ToolBarButton btnNew;
        public System.Windows.Forms.ToolBarButton btnEdit;
        public System.Windows.Forms.ToolBarButton btnDelete;        
        private System.Windows.Forms.ToolBarButton btnPayment;
        private System.Windows.Forms.ToolBarButton btnReceiptPrint;        
        public System.Windows.Forms.TextBox txtTotalVAT;
        private System.Windows.Forms.Label lblTotalVAT;
        public System.Windows.Forms.TextBox txtNetTotalPrice;
        private System.Windows.Forms.Label lblNetTotalPrice;        
        private System.Windows.Forms.ToolBarButton btnOther;
        private System.Windows.Forms.ContextMenu cmOther;
        private System.Windows.Forms.MenuItem mniChangeAllPriceInfos;
        private System.Windows.Forms.Label lblCurrentNo;
        public System.Windows.Forms.TextBox txtRowDiscount;
        private System.Windows.Forms.Label lblRowDiscount;
        private System.Windows.Forms.MenuItem mniVATAllocations;
        public System.Windows.Forms.TextBox txtTotalDiscount;
        private System.Windows.Forms.Label lblTotalDiscount;
        public System.Windows.Forms.TextBox txtTotalSubAmount;
        private System.Windows.Forms.Label lblTotalSubAmount;
        private System.Windows.Forms.Panel pnlTotals;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlSplitter;
        private System.Windows.Forms.Label lblTotalPrice;
        public System.Windows.Forms.TextBox txtTotalPoints;
        private System.Windows.Forms.Label lblTotalPoints;
        private System.Windows.Forms.ComboBox cmbCurrentName;
        private System.Windows.Forms.Button btnCurrents;
        private System.Windows.Forms.ComboBox cmbCurrentNo;        
        public TextBox txtDocumentNo;
        private Panel pnlSplitter2;
        public TextBox txtLastRemainder;
        private Label lblDocumentNo;
        public TextBox txtDocumentNo2;
        private Label lblRemainder;
        public TextBox txtRemainder;
        private ComboBox cmbDocumentType;
        private Label lblDocumentType;
        private Label lblDocumentNo2;
        private DateTimePicker dtpDocumentDateTime2;
        private DateTimePicker dtpDocumentDateTime;
        private DateTimePicker dtpSendDateTime;
        private Label lblSendDateTime;
        private ToolBarButton btnFind;
        private ToolBarButton btnSeparator1;
        private ToolBarButton btnSeparator2;
        private ToolBarButton btnSeparator3;
        private ToolBarButton btnSeparator4;
        private ToolTip ttToolTip;
        private Label lblPersonnelNo;
        private ComboBox cmbPersonnelNo;
        private ComboBox cmbPersonnelName;
        private Button btnPersonnels;
        public TextBox txtCurrencyPrice;
        private ComboBox cmbCurrencyNo;
        private Label lblCurrencyNo;
        private Label lblCurrentCurrencyCode;
        public TextBox txtCurrentCurrencyPrice;
        public TextBox txtCurrentCurrencyCode;
        private Button btnCurrencyPrices;
        public TextBox txtCurrencyTotalPrice;
        private Label lblCurrencyTotalPrice;
        private Button btnCurrencyPrices2;
        private ComboBox cmbDepotNo;
        private Label lblDepotNo;
        private Button btnChoosePersonnel;
        private Button btnChooseCurrent;
        public TextBox txtMessage2;
        private Label lblMessage2;
        private DateTimePicker dtpMaturityDate;
        private Label lblMaturityDate;
        public TextBox txtMaturityDay;
        private ComboBox cmbStatusType;
        private Label lblStatusType;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Chooses between the sell and buy variants: table infos, receipt type names, the form
        /// name, the title text, the order-type rules and whether points are shown.
        /// </summary>
        private CReceiptProcessType ProcessType = CReceiptProcessType.Sell;

        /// <summary>
        /// Set once in OnCreateForm from CTableInfos according to ProcessType, and used for the
        /// child queries' column setup, grid column properties and the find dialog.
        /// </summary>
        private CTableInfo tiDetail;
        private CTableInfo tiDetailDetail;
        private CTableInfo tiPayment;
        private CTableInfo tiInstallment;
        /// <summary>
        /// Localized receipt type names; the combo binds SelectedIndex to ReceiptType, so the array
        /// index must equal the stored type value.
        /// </summary>
        private string[] ReceiptTypeNames;

        /// <summary>
        /// Adapters and tables come from the caller; the child tables are refilled in OnCreateForm
        /// with this receipt's rows only.
        /// </summary>
        private OleDbDataAdapter daMaster;
        private DataTable dtMaster;
        private OleDbDataAdapter daDetail;
        private DataTable dtDetail;
        private OleDbDataAdapter daDetailDetail;
        private DataTable dtDetailDetail;
        private OleDbDataAdapter daPayment;
        private DataTable dtPayment;
        private OleDbDataAdapter daInstallment;
        private DataTable dtInstallment;
        /// <summary>
        /// The account list; its current position, which the account combos move, supplies the
        /// remainder, currency code and currency number used for rates and totals.
        /// </summary>
        private OleDbDataAdapter daCurrents;
        private DataTable dtCurrents;
        private OleDbDataAdapter daPersonnels;
        private DataTable dtPersonnels;
        /// <summary>
        /// Only a data source for the currency combo; no adapter is held for it.
        /// </summary>
        private DataTable dtCurrencies;

        /// <summary>
        /// The master row under edit, taken from the current position of dtMaster at creation;
        /// every handler reads and writes this same row.
        /// </summary>
        private DataRow Row;
        /// <summary>
        /// Saved values of the master row, indexed by column ordinal, so Column_Changed can look up
        /// an original value with a column's Ordinal.
        /// </summary>
        private object[] Master_Copied;
        /// <summary>
        /// Copies of the child tables as loaded, handed to the save step together with the live
        /// tables.
        /// </summary>
        private DataTable dtDetail_Copied;
        private DataTable dtDetailDetail_Copied;
        private DataTable dtPayment_Copied;
        private DataTable dtInstallment_Copied;

        /// <summary>
        /// Search settings for the product lines, built from tiDetail and used by the Find button.
        /// </summary>
        private CFindInfo FindInfo;
        /// <summary>
        /// Set while one maturity field is being recalculated from the other; Column_Changed
        /// returns early for maturity columns while it is true.
        /// </summary>
        private bool ChangingMaturity = false;

        /// <summary>
        /// Stores the shared data and then builds the form. The order matters: OnCreateForm reads
        /// every field assigned here, so it must run last.
        /// </summary>
        public CfrmReceiptInfo(BindingContext BindingContext, CReceiptProcessType ProcessType,
            OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail,
            OleDbDataAdapter daDetailDetail, DataTable dtDetailDetail,
            OleDbDataAdapter daPayment, DataTable dtPayment, OleDbDataAdapter daInstallment, DataTable dtInstallment,
            OleDbDataAdapter daCurrents, DataTable dtCurrents,
            OleDbDataAdapter daPersonnels, DataTable dtPersonnels,
            DataTable dtCurrencies)
		{
			InitializeComponent();

            // Set after InitializeComponent, which assigns the fixed name, so this one wins. For
            // example, ProcessType Sell gives "CfrmSellReceiptInfo".
            this.Name = @"Cfrm" + ProcessType + "ReceiptInfo";

            // Using the caller's BindingContext means every Current and Position read in this form
            // sees the same current rows as the caller's lists, including the master row being
            // edited.
            this.BindingContext = BindingContext;
            this.ProcessType = ProcessType;
            this.daMaster = daMaster;
            this.dtMaster = dtMaster;
            this.daDetail = daDetail;
            this.dtDetail = dtDetail;
            this.daDetailDetail = daDetailDetail;
            this.dtDetailDetail = dtDetailDetail;
            this.daPayment = daPayment;
            this.dtPayment = dtPayment;
            this.daInstallment = daInstallment;
            this.dtInstallment = dtInstallment;
            this.daCurrents = daCurrents;
            this.dtCurrents = dtCurrents;
            this.daPersonnels = daPersonnels;
            this.dtPersonnels = dtPersonnels;
            this.dtCurrencies = dtCurrencies;

            OnCreateForm();
		}
		
		/// <summary>
		/// Disposes the component container, which holds the tooltip, when disposing is true; base
		/// disposal always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			if (components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Builds and lays out the controls and attaches the event handlers that the rest of this
        /// class relies on; many label and button texts set here are replaced by SetLanguage.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pnlTotals = new System.Windows.Forms.Panel();
            this.txtCurrencyTotalPrice = new System.Windows.Forms.TextBox();
            this.lblCurrencyTotalPrice = new System.Windows.Forms.Label();
            this.txtTotalPoints = new System.Windows.Forms.TextBox();
            this.lblTotalPoints = new System.Windows.Forms.Label();
            this.txtTotalSubAmount = new System.Windows.Forms.TextBox();
            this.lblTotalSubAmount = new System.Windows.Forms.Label();
            this.txtTotalDiscount = new System.Windows.Forms.TextBox();
            this.lblTotalDiscount = new System.Windows.Forms.Label();
            this.txtRowDiscount = new System.Windows.Forms.TextBox();
            this.lblRowDiscount = new System.Windows.Forms.Label();
            this.txtTotalVAT = new System.Windows.Forms.TextBox();
            this.lblTotalVAT = new System.Windows.Forms.Label();
            this.txtNetTotalPrice = new System.Windows.Forms.TextBox();
            this.lblNetTotalPrice = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalPrice = new System.Windows.Forms.TextBox();
            this.lblTotalPrice = new System.Windows.Forms.Label();
            this.btnDiscount = new System.Windows.Forms.Button();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.dgDetail = new Framework.Windows.DataGrid.DataGridEx();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.txtMaturityDay = new System.Windows.Forms.TextBox();
            this.txtMessage2 = new System.Windows.Forms.TextBox();
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.dtpMaturityDate = new System.Windows.Forms.DateTimePicker();
            this.lblMaturityDate = new System.Windows.Forms.Label();
            this.btnChoosePersonnel = new System.Windows.Forms.Button();
            this.btnChooseCurrent = new System.Windows.Forms.Button();
            this.cmbDepotNo = new System.Windows.Forms.ComboBox();
            this.lblDepotNo = new System.Windows.Forms.Label();
            this.lblCurrentCurrencyCode = new System.Windows.Forms.Label();
            this.txtCurrentCurrencyPrice = new System.Windows.Forms.TextBox();
            this.txtCurrentCurrencyCode = new System.Windows.Forms.TextBox();
            this.btnCurrencyPrices = new System.Windows.Forms.Button();
            this.btnCurrencyPrices2 = new System.Windows.Forms.Button();
            this.txtCurrencyPrice = new System.Windows.Forms.TextBox();
            this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
            this.lblCurrencyNo = new System.Windows.Forms.Label();
            this.cmbPersonnelNo = new System.Windows.Forms.ComboBox();
            this.btnPersonnels = new System.Windows.Forms.Button();
            this.cmbPersonnelName = new System.Windows.Forms.ComboBox();
            this.lblPersonnelNo = new System.Windows.Forms.Label();
            this.txtRemainder = new System.Windows.Forms.TextBox();
            this.cmbDocumentType = new System.Windows.Forms.ComboBox();
            this.lblDocumentType = new System.Windows.Forms.Label();
            this.dtpSendDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblSendDateTime = new System.Windows.Forms.Label();
            this.dtpDocumentDateTime2 = new System.Windows.Forms.DateTimePicker();
            this.lblDocumentNo2 = new System.Windows.Forms.Label();
            this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtDocumentNo2 = new System.Windows.Forms.TextBox();
            this.lblDocumentNo = new System.Windows.Forms.Label();
            this.txtLastRemainder = new System.Windows.Forms.TextBox();
            this.lblRemainder = new System.Windows.Forms.Label();
            this.txtDocumentNo = new System.Windows.Forms.TextBox();
            this.cmbCurrentNo = new System.Windows.Forms.ComboBox();
            this.cmbReceiptType = new System.Windows.Forms.ComboBox();
            this.lblReceiptType = new System.Windows.Forms.Label();
            this.btnCurrents = new System.Windows.Forms.Button();
            this.cmbCurrentName = new System.Windows.Forms.ComboBox();
            this.lblCurrentNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblReceiptDateTime = new System.Windows.Forms.Label();
            this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.tcTabControl = new System.Windows.Forms.TabControl();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.tpPayment = new System.Windows.Forms.TabPage();
            this.dgPayment = new Framework.Windows.DataGrid.DataGridEx();
            this.tlbToolbar = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.btnPayment = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
            this.btnReceiptPrint = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
            this.btnOther = new System.Windows.Forms.ToolBarButton();
            this.cmOther = new System.Windows.Forms.ContextMenu();
            this.mniChangeAllPriceInfos = new System.Windows.Forms.MenuItem();
            this.mniVATAllocations = new System.Windows.Forms.MenuItem();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.cmbStatusType = new System.Windows.Forms.ComboBox();
            this.lblStatusType = new System.Windows.Forms.Label();
            this.pnlSplitter = new System.Windows.Forms.Panel();
            this.pnlSplitter2 = new System.Windows.Forms.Panel();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.tcTabControl.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.tpPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPayment)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.txtCurrencyTotalPrice);
            this.pnlTotals.Controls.Add(this.lblCurrencyTotalPrice);
            this.pnlTotals.Controls.Add(this.txtTotalPoints);
            this.pnlTotals.Controls.Add(this.lblTotalPoints);
            this.pnlTotals.Controls.Add(this.txtTotalSubAmount);
            this.pnlTotals.Controls.Add(this.lblTotalSubAmount);
            this.pnlTotals.Controls.Add(this.txtTotalDiscount);
            this.pnlTotals.Controls.Add(this.lblTotalDiscount);
            this.pnlTotals.Controls.Add(this.txtRowDiscount);
            this.pnlTotals.Controls.Add(this.lblRowDiscount);
            this.pnlTotals.Controls.Add(this.txtTotalVAT);
            this.pnlTotals.Controls.Add(this.lblTotalVAT);
            this.pnlTotals.Controls.Add(this.txtNetTotalPrice);
            this.pnlTotals.Controls.Add(this.lblNetTotalPrice);
            this.pnlTotals.Controls.Add(this.txtTotalAmount);
            this.pnlTotals.Controls.Add(this.lblTotalAmount);
            this.pnlTotals.Controls.Add(this.txtTotalPrice);
            this.pnlTotals.Controls.Add(this.lblTotalPrice);
            this.pnlTotals.Controls.Add(this.btnDiscount);
            this.pnlTotals.Controls.Add(this.txtDiscount);
            this.pnlTotals.Controls.Add(this.lblDiscount);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.Location = new System.Drawing.Point(0, 449);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(784, 168);
            this.pnlTotals.TabIndex = 3;
            // 
            // txtCurrencyTotalPrice
            // 
            this.txtCurrencyTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyTotalPrice.Location = new System.Drawing.Point(312, 136);
            this.txtCurrencyTotalPrice.Name = "txtCurrencyTotalPrice";
            this.txtCurrencyTotalPrice.ReadOnly = true;
            this.txtCurrencyTotalPrice.Size = new System.Drawing.Size(152, 20);
            this.txtCurrencyTotalPrice.TabIndex = 12;
            this.txtCurrencyTotalPrice.TabStop = false;
            this.txtCurrencyTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrencyTotalPrice
            // 
            this.lblCurrencyTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrencyTotalPrice.Location = new System.Drawing.Point(168, 136);
            this.lblCurrencyTotalPrice.Name = "lblCurrencyTotalPrice";
            this.lblCurrencyTotalPrice.Size = new System.Drawing.Size(136, 16);
            this.lblCurrencyTotalPrice.TabIndex = 118;
            this.lblCurrencyTotalPrice.Text = "Döviz Toplam Tutarı";
            // 
            // txtTotalPoints
            // 
            this.txtTotalPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPoints.Location = new System.Drawing.Point(312, 72);
            this.txtTotalPoints.Name = "txtTotalPoints";
            this.txtTotalPoints.ReadOnly = true;
            this.txtTotalPoints.Size = new System.Drawing.Size(152, 20);
            this.txtTotalPoints.TabIndex = 10;
            this.txtTotalPoints.TabStop = false;
            this.txtTotalPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalPoints
            // 
            this.lblTotalPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPoints.Location = new System.Drawing.Point(168, 72);
            this.lblTotalPoints.Name = "lblTotalPoints";
            this.lblTotalPoints.Size = new System.Drawing.Size(136, 16);
            this.lblTotalPoints.TabIndex = 57;
            this.lblTotalPoints.Text = "Toplam Puanlar";
            this.lblTotalPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalSubAmount
            // 
            this.txtTotalSubAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalSubAmount.Location = new System.Drawing.Point(312, 40);
            this.txtTotalSubAmount.Name = "txtTotalSubAmount";
            this.txtTotalSubAmount.ReadOnly = true;
            this.txtTotalSubAmount.Size = new System.Drawing.Size(152, 20);
            this.txtTotalSubAmount.TabIndex = 9;
            this.txtTotalSubAmount.TabStop = false;
            this.txtTotalSubAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalSubAmount
            // 
            this.lblTotalSubAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalSubAmount.Location = new System.Drawing.Point(168, 40);
            this.lblTotalSubAmount.Name = "lblTotalSubAmount";
            this.lblTotalSubAmount.Size = new System.Drawing.Size(136, 16);
            this.lblTotalSubAmount.TabIndex = 55;
            this.lblTotalSubAmount.Text = "Toplam Alt Ürün Miktarı";
            this.lblTotalSubAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalDiscount.Location = new System.Drawing.Point(312, 104);
            this.txtTotalDiscount.Name = "txtTotalDiscount";
            this.txtTotalDiscount.ReadOnly = true;
            this.txtTotalDiscount.Size = new System.Drawing.Size(152, 20);
            this.txtTotalDiscount.TabIndex = 11;
            this.txtTotalDiscount.TabStop = false;
            this.txtTotalDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalDiscount
            // 
            this.lblTotalDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalDiscount.Location = new System.Drawing.Point(168, 104);
            this.lblTotalDiscount.Name = "lblTotalDiscount";
            this.lblTotalDiscount.Size = new System.Drawing.Size(136, 16);
            this.lblTotalDiscount.TabIndex = 53;
            this.lblTotalDiscount.Text = "Toplam İndirim Tutarı";
            // 
            // txtRowDiscount
            // 
            this.txtRowDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRowDiscount.Location = new System.Drawing.Point(624, 8);
            this.txtRowDiscount.Name = "txtRowDiscount";
            this.txtRowDiscount.ReadOnly = true;
            this.txtRowDiscount.Size = new System.Drawing.Size(152, 20);
            this.txtRowDiscount.TabIndex = 0;
            this.txtRowDiscount.TabStop = false;
            this.txtRowDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowDiscount
            // 
            this.lblRowDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowDiscount.Location = new System.Drawing.Point(480, 8);
            this.lblRowDiscount.Name = "lblRowDiscount";
            this.lblRowDiscount.Size = new System.Drawing.Size(136, 16);
            this.lblRowDiscount.TabIndex = 51;
            this.lblRowDiscount.Text = "Satır İndirimleri Tutarı";
            // 
            // txtTotalVAT
            // 
            this.txtTotalVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalVAT.Location = new System.Drawing.Point(624, 40);
            this.txtTotalVAT.Name = "txtTotalVAT";
            this.txtTotalVAT.ReadOnly = true;
            this.txtTotalVAT.Size = new System.Drawing.Size(152, 20);
            this.txtTotalVAT.TabIndex = 2;
            this.txtTotalVAT.TabStop = false;
            this.txtTotalVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalVAT
            // 
            this.lblTotalVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalVAT.Location = new System.Drawing.Point(480, 40);
            this.lblTotalVAT.Name = "lblTotalVAT";
            this.lblTotalVAT.Size = new System.Drawing.Size(136, 16);
            this.lblTotalVAT.TabIndex = 47;
            this.lblTotalVAT.Text = "Toplam KDV";
            // 
            // txtNetTotalPrice
            // 
            this.txtNetTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNetTotalPrice.Location = new System.Drawing.Point(624, 136);
            this.txtNetTotalPrice.Name = "txtNetTotalPrice";
            this.txtNetTotalPrice.ReadOnly = true;
            this.txtNetTotalPrice.Size = new System.Drawing.Size(152, 20);
            this.txtNetTotalPrice.TabIndex = 7;
            this.txtNetTotalPrice.TabStop = false;
            this.txtNetTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalPrice
            // 
            this.lblNetTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNetTotalPrice.Location = new System.Drawing.Point(480, 136);
            this.lblNetTotalPrice.Name = "lblNetTotalPrice";
            this.lblNetTotalPrice.Size = new System.Drawing.Size(136, 16);
            this.lblNetTotalPrice.TabIndex = 45;
            this.lblNetTotalPrice.Text = "Net Toplam Tutar";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmount.Location = new System.Drawing.Point(312, 8);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(152, 20);
            this.txtTotalAmount.TabIndex = 8;
            this.txtTotalAmount.TabStop = false;
            this.txtTotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalAmount.Location = new System.Drawing.Point(168, 8);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(136, 16);
            this.lblTotalAmount.TabIndex = 43;
            this.lblTotalAmount.Text = "Toplam Miktar";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalPrice.Location = new System.Drawing.Point(624, 72);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(152, 20);
            this.txtTotalPrice.TabIndex = 3;
            this.txtTotalPrice.TabStop = false;
            this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPrice.Location = new System.Drawing.Point(480, 72);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(136, 16);
            this.lblTotalPrice.TabIndex = 41;
            this.lblTotalPrice.Text = "Toplam Tutar (KDV Dahil)";
            // 
            // btnDiscount
            // 
            this.btnDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscount.Location = new System.Drawing.Point(752, 104);
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Size = new System.Drawing.Size(24, 24);
            this.btnDiscount.TabIndex = 5;
            this.btnDiscount.TabStop = false;
            this.btnDiscount.Text = "...";
            this.ttToolTip.SetToolTip(this.btnDiscount, "İndirim");
            this.btnDiscount.Click += new System.EventHandler(this.btnDiscount_Click);
            // 
            // txtDiscount
            // 
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDiscount.Location = new System.Drawing.Point(624, 104);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(122, 20);
            this.txtDiscount.TabIndex = 4;
            this.txtDiscount.TabStop = false;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDiscount.Location = new System.Drawing.Point(480, 104);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(136, 16);
            this.lblDiscount.TabIndex = 43;
            this.lblDiscount.Text = "Genel İndirim Tutarı";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(704, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(624, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dgDetail
            // 
            this.dgDetail.CaptionVisible = false;
            this.dgDetail.DataMember = "";
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.FlatMode = true;
            this.dgDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgDetail.LayoutHandler.DataGrid = ((System.Windows.Forms.DataGrid)(this.dgDetail));
            this.dgDetail.LayoutHandler.Form = this;
            this.dgDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.ReadOnly = true;
            this.dgDetail.Size = new System.Drawing.Size(776, 131);
            this.dgDetail.TabIndex = 11;
            this.dgDetail.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.txtMaturityDay);
            this.pnlInfo.Controls.Add(this.txtMessage2);
            this.pnlInfo.Controls.Add(this.lblMessage2);
            this.pnlInfo.Controls.Add(this.dtpMaturityDate);
            this.pnlInfo.Controls.Add(this.lblMaturityDate);
            this.pnlInfo.Controls.Add(this.btnChoosePersonnel);
            this.pnlInfo.Controls.Add(this.btnChooseCurrent);
            this.pnlInfo.Controls.Add(this.cmbDepotNo);
            this.pnlInfo.Controls.Add(this.lblDepotNo);
            this.pnlInfo.Controls.Add(this.lblCurrentCurrencyCode);
            this.pnlInfo.Controls.Add(this.txtCurrentCurrencyPrice);
            this.pnlInfo.Controls.Add(this.txtCurrentCurrencyCode);
            this.pnlInfo.Controls.Add(this.btnCurrencyPrices);
            this.pnlInfo.Controls.Add(this.btnCurrencyPrices2);
            this.pnlInfo.Controls.Add(this.txtCurrencyPrice);
            this.pnlInfo.Controls.Add(this.cmbCurrencyNo);
            this.pnlInfo.Controls.Add(this.lblCurrencyNo);
            this.pnlInfo.Controls.Add(this.cmbPersonnelNo);
            this.pnlInfo.Controls.Add(this.btnPersonnels);
            this.pnlInfo.Controls.Add(this.cmbPersonnelName);
            this.pnlInfo.Controls.Add(this.lblPersonnelNo);
            this.pnlInfo.Controls.Add(this.txtRemainder);
            this.pnlInfo.Controls.Add(this.cmbDocumentType);
            this.pnlInfo.Controls.Add(this.lblDocumentType);
            this.pnlInfo.Controls.Add(this.dtpSendDateTime);
            this.pnlInfo.Controls.Add(this.lblSendDateTime);
            this.pnlInfo.Controls.Add(this.dtpDocumentDateTime2);
            this.pnlInfo.Controls.Add(this.lblDocumentNo2);
            this.pnlInfo.Controls.Add(this.dtpDocumentDateTime);
            this.pnlInfo.Controls.Add(this.txtDocumentNo2);
            this.pnlInfo.Controls.Add(this.lblDocumentNo);
            this.pnlInfo.Controls.Add(this.txtLastRemainder);
            this.pnlInfo.Controls.Add(this.lblRemainder);
            this.pnlInfo.Controls.Add(this.txtDocumentNo);
            this.pnlInfo.Controls.Add(this.cmbCurrentNo);
            this.pnlInfo.Controls.Add(this.cmbReceiptType);
            this.pnlInfo.Controls.Add(this.lblReceiptType);
            this.pnlInfo.Controls.Add(this.btnCurrents);
            this.pnlInfo.Controls.Add(this.cmbCurrentName);
            this.pnlInfo.Controls.Add(this.lblCurrentNo);
            this.pnlInfo.Controls.Add(this.txtMessage);
            this.pnlInfo.Controls.Add(this.lblMessage);
            this.pnlInfo.Controls.Add(this.lblReceiptDateTime);
            this.pnlInfo.Controls.Add(this.dtpReceiptDateTime);
            this.pnlInfo.Controls.Add(this.txtReceiptNo);
            this.pnlInfo.Controls.Add(this.lblReceiptNo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(784, 260);
            this.pnlInfo.TabIndex = 0;
            // 
            // txtMaturityDay
            // 
            this.txtMaturityDay.Location = new System.Drawing.Point(308, 232);
            this.txtMaturityDay.Name = "txtMaturityDay";
            this.txtMaturityDay.Size = new System.Drawing.Size(44, 20);
            this.txtMaturityDay.TabIndex = 10;
            this.txtMaturityDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaturityDay.TextChanged += new System.EventHandler(this.txtMaturityDay_TextChanged);
            // 
            // txtMessage2
            // 
            this.txtMessage2.Location = new System.Drawing.Point(488, 232);
            this.txtMessage2.Name = "txtMessage2";
            this.txtMessage2.Size = new System.Drawing.Size(288, 20);
            this.txtMessage2.TabIndex = 29;
            // 
            // lblMessage2
            // 
            this.lblMessage2.Location = new System.Drawing.Point(360, 232);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Size = new System.Drawing.Size(120, 16);
            this.lblMessage2.TabIndex = 130;
            this.lblMessage2.Text = "Açıklama 2";
            // 
            // dtpMaturityDate
            // 
            this.dtpMaturityDate.CustomFormat = "";
            this.dtpMaturityDate.Location = new System.Drawing.Point(120, 232);
            this.dtpMaturityDate.Name = "dtpMaturityDate";
            this.dtpMaturityDate.Size = new System.Drawing.Size(180, 20);
            this.dtpMaturityDate.TabIndex = 9;
            this.dtpMaturityDate.ValueChanged += new System.EventHandler(this.dtpMaturityDate_ValueChanged);
            // 
            // lblMaturityDate
            // 
            this.lblMaturityDate.Location = new System.Drawing.Point(8, 232);
            this.lblMaturityDate.Name = "lblMaturityDate";
            this.lblMaturityDate.Size = new System.Drawing.Size(108, 16);
            this.lblMaturityDate.TabIndex = 128;
            this.lblMaturityDate.Text = "Vadesi (Tarih / Gün)";
            // 
            // btnChoosePersonnel
            // 
            this.btnChoosePersonnel.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnChoosePersonnel.Location = new System.Drawing.Point(728, 40);
            this.btnChoosePersonnel.Name = "btnChoosePersonnel";
            this.btnChoosePersonnel.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePersonnel.TabIndex = 14;
            this.btnChoosePersonnel.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChoosePersonnel, "Personel Seç (Ctrl + P)");
            this.btnChoosePersonnel.Click += new System.EventHandler(this.btnChoosePersonnel_Click);
            // 
            // btnChooseCurrent
            // 
            this.btnChooseCurrent.Font = new System.Drawing.Font("Wingdings", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.btnChooseCurrent.Location = new System.Drawing.Point(728, 72);
            this.btnChooseCurrent.Name = "btnChooseCurrent";
            this.btnChooseCurrent.Size = new System.Drawing.Size(24, 24);
            this.btnChooseCurrent.TabIndex = 18;
            this.btnChooseCurrent.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseCurrent, "Cari Hesabı Seç (Ctrl + M)");
            this.btnChooseCurrent.Click += new System.EventHandler(this.btnChooseCurrent_Click);
            // 
            // cmbDepotNo
            // 
            this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepotNo.Location = new System.Drawing.Point(488, 8);
            this.cmbDepotNo.Name = "cmbDepotNo";
            this.cmbDepotNo.Size = new System.Drawing.Size(288, 21);
            this.cmbDepotNo.TabIndex = 11;
            // 
            // lblDepotNo
            // 
            this.lblDepotNo.Location = new System.Drawing.Point(360, 8);
            this.lblDepotNo.Name = "lblDepotNo";
            this.lblDepotNo.Size = new System.Drawing.Size(120, 16);
            this.lblDepotNo.TabIndex = 126;
            this.lblDepotNo.Text = "Depo / Mağaza Adı";
            // 
            // lblCurrentCurrencyCode
            // 
            this.lblCurrentCurrencyCode.Location = new System.Drawing.Point(360, 136);
            this.lblCurrentCurrencyCode.Name = "lblCurrentCurrencyCode";
            this.lblCurrentCurrencyCode.Size = new System.Drawing.Size(120, 16);
            this.lblCurrentCurrencyCode.TabIndex = 124;
            this.lblCurrentCurrencyCode.Text = "C/H Döviz Türü / Kuru";
            // 
            // txtCurrentCurrencyPrice
            // 
            this.txtCurrentCurrencyPrice.Location = new System.Drawing.Point(552, 136);
            this.txtCurrentCurrencyPrice.Name = "txtCurrentCurrencyPrice";
            this.txtCurrentCurrencyPrice.Size = new System.Drawing.Size(192, 20);
            this.txtCurrentCurrencyPrice.TabIndex = 23;
            this.txtCurrentCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtCurrentCurrencyCode
            // 
            this.txtCurrentCurrencyCode.Location = new System.Drawing.Point(488, 136);
            this.txtCurrentCurrencyCode.Name = "txtCurrentCurrencyCode";
            this.txtCurrentCurrencyCode.ReadOnly = true;
            this.txtCurrentCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtCurrentCurrencyCode.TabIndex = 22;
            this.txtCurrentCurrencyCode.TabStop = false;
            // 
            // btnCurrencyPrices
            // 
            this.btnCurrencyPrices.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices.Location = new System.Drawing.Point(752, 136);
            this.btnCurrencyPrices.Name = "btnCurrencyPrices";
            this.btnCurrencyPrices.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices.TabIndex = 24;
            this.btnCurrencyPrices.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Kurunu Seç");
            this.btnCurrencyPrices.Click += new System.EventHandler(this.btnCurrencyPrices_Click);
            // 
            // btnCurrencyPrices2
            // 
            this.btnCurrencyPrices2.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnCurrencyPrices2.Location = new System.Drawing.Point(752, 168);
            this.btnCurrencyPrices2.Name = "btnCurrencyPrices2";
            this.btnCurrencyPrices2.Size = new System.Drawing.Size(24, 24);
            this.btnCurrencyPrices2.TabIndex = 27;
            this.btnCurrencyPrices2.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnCurrencyPrices2, "Döviz Türünü / Kurunu Seç");
            this.btnCurrencyPrices2.Click += new System.EventHandler(this.btnCurrencyPrices2_Click);
            // 
            // txtCurrencyPrice
            // 
            this.txtCurrencyPrice.Location = new System.Drawing.Point(552, 168);
            this.txtCurrencyPrice.Name = "txtCurrencyPrice";
            this.txtCurrencyPrice.Size = new System.Drawing.Size(192, 20);
            this.txtCurrencyPrice.TabIndex = 26;
            this.txtCurrencyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbCurrencyNo
            // 
            this.cmbCurrencyNo.Location = new System.Drawing.Point(488, 168);
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo.TabIndex = 25;
            // 
            // lblCurrencyNo
            // 
            this.lblCurrencyNo.Location = new System.Drawing.Point(360, 168);
            this.lblCurrencyNo.Name = "lblCurrencyNo";
            this.lblCurrencyNo.Size = new System.Drawing.Size(120, 16);
            this.lblCurrencyNo.TabIndex = 118;
            this.lblCurrencyNo.Text = "Döviz Türü / Kuru";
            // 
            // cmbPersonnelNo
            // 
            this.cmbPersonnelNo.Location = new System.Drawing.Point(488, 40);
            this.cmbPersonnelNo.Name = "cmbPersonnelNo";
            this.cmbPersonnelNo.Size = new System.Drawing.Size(56, 21);
            this.cmbPersonnelNo.TabIndex = 12;
            // 
            // btnPersonnels
            // 
            this.btnPersonnels.Location = new System.Drawing.Point(752, 40);
            this.btnPersonnels.Name = "btnPersonnels";
            this.btnPersonnels.Size = new System.Drawing.Size(24, 24);
            this.btnPersonnels.TabIndex = 15;
            this.btnPersonnels.Text = "...";
            this.ttToolTip.SetToolTip(this.btnPersonnels, "Personeller");
            this.btnPersonnels.Click += new System.EventHandler(this.btnPersonnels_Click);
            // 
            // cmbPersonnelName
            // 
            this.cmbPersonnelName.Location = new System.Drawing.Point(552, 40);
            this.cmbPersonnelName.Name = "cmbPersonnelName";
            this.cmbPersonnelName.Size = new System.Drawing.Size(168, 21);
            this.cmbPersonnelName.TabIndex = 13;
            // 
            // lblPersonnelNo
            // 
            this.lblPersonnelNo.Location = new System.Drawing.Point(360, 40);
            this.lblPersonnelNo.Name = "lblPersonnelNo";
            this.lblPersonnelNo.Size = new System.Drawing.Size(120, 16);
            this.lblPersonnelNo.TabIndex = 110;
            this.lblPersonnelNo.Text = "Personel No / Adı";
            // 
            // txtRemainder
            // 
            this.txtRemainder.Location = new System.Drawing.Point(488, 104);
            this.txtRemainder.Name = "txtRemainder";
            this.txtRemainder.ReadOnly = true;
            this.txtRemainder.Size = new System.Drawing.Size(136, 20);
            this.txtRemainder.TabIndex = 20;
            this.txtRemainder.TabStop = false;
            this.txtRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbDocumentType
            // 
            this.cmbDocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentType.Location = new System.Drawing.Point(120, 104);
            this.cmbDocumentType.Name = "cmbDocumentType";
            this.cmbDocumentType.Size = new System.Drawing.Size(232, 21);
            this.cmbDocumentType.TabIndex = 3;
            this.cmbDocumentType.SelectedIndexChanged += new System.EventHandler(this.cmbDocumentType_SelectedIndexChanged);
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.Location = new System.Drawing.Point(8, 104);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Size = new System.Drawing.Size(108, 16);
            this.lblDocumentType.TabIndex = 106;
            this.lblDocumentType.Text = "Evrak Tipi";
            // 
            // dtpSendDateTime
            // 
            this.dtpSendDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpSendDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendDateTime.Location = new System.Drawing.Point(120, 200);
            this.dtpSendDateTime.Name = "dtpSendDateTime";
            this.dtpSendDateTime.Size = new System.Drawing.Size(232, 20);
            this.dtpSendDateTime.TabIndex = 8;
            // 
            // lblSendDateTime
            // 
            this.lblSendDateTime.Location = new System.Drawing.Point(8, 200);
            this.lblSendDateTime.Name = "lblSendDateTime";
            this.lblSendDateTime.Size = new System.Drawing.Size(108, 16);
            this.lblSendDateTime.TabIndex = 103;
            this.lblSendDateTime.Text = "Sevk Tarihi / Saati";
            // 
            // dtpDocumentDateTime2
            // 
            this.dtpDocumentDateTime2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime2.Location = new System.Drawing.Point(216, 168);
            this.dtpDocumentDateTime2.Name = "dtpDocumentDateTime2";
            this.dtpDocumentDateTime2.Size = new System.Drawing.Size(136, 20);
            this.dtpDocumentDateTime2.TabIndex = 7;
            // 
            // lblDocumentNo2
            // 
            this.lblDocumentNo2.Location = new System.Drawing.Point(8, 168);
            this.lblDocumentNo2.Name = "lblDocumentNo2";
            this.lblDocumentNo2.Size = new System.Drawing.Size(108, 24);
            this.lblDocumentNo2.TabIndex = 101;
            this.lblDocumentNo2.Text = "İrsaliye No / Tarihi / Saati";
            // 
            // dtpDocumentDateTime
            // 
            this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDocumentDateTime.Location = new System.Drawing.Point(216, 136);
            this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
            this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
            this.dtpDocumentDateTime.TabIndex = 5;
            // 
            // txtDocumentNo2
            // 
            this.txtDocumentNo2.Location = new System.Drawing.Point(120, 168);
            this.txtDocumentNo2.Name = "txtDocumentNo2";
            this.txtDocumentNo2.Size = new System.Drawing.Size(88, 20);
            this.txtDocumentNo2.TabIndex = 6;
            this.txtDocumentNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Location = new System.Drawing.Point(8, 136);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(108, 24);
            this.lblDocumentNo.TabIndex = 98;
            this.lblDocumentNo.Text = "Fatura No / Tarihi / Saati";
            // 
            // txtLastRemainder
            // 
            this.txtLastRemainder.Location = new System.Drawing.Point(632, 104);
            this.txtLastRemainder.Name = "txtLastRemainder";
            this.txtLastRemainder.ReadOnly = true;
            this.txtLastRemainder.Size = new System.Drawing.Size(144, 20);
            this.txtLastRemainder.TabIndex = 21;
            this.txtLastRemainder.TabStop = false;
            this.txtLastRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRemainder
            // 
            this.lblRemainder.Location = new System.Drawing.Point(360, 104);
            this.lblRemainder.Name = "lblRemainder";
            this.lblRemainder.Size = new System.Drawing.Size(120, 24);
            this.lblRemainder.TabIndex = 97;
            this.lblRemainder.Text = "C/H Bakiye / Önceki Bakiye";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Location = new System.Drawing.Point(120, 136);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Size = new System.Drawing.Size(88, 20);
            this.txtDocumentNo.TabIndex = 4;
            this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbCurrentNo
            // 
            this.cmbCurrentNo.Location = new System.Drawing.Point(488, 72);
            this.cmbCurrentNo.Name = "cmbCurrentNo";
            this.cmbCurrentNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrentNo.TabIndex = 16;
            // 
            // cmbReceiptType
            // 
            this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiptType.Location = new System.Drawing.Point(120, 72);
            this.cmbReceiptType.Name = "cmbReceiptType";
            this.cmbReceiptType.Size = new System.Drawing.Size(232, 21);
            this.cmbReceiptType.TabIndex = 2;
            this.cmbReceiptType.SelectedIndexChanged += new System.EventHandler(this.cmbReceiptType_SelectedIndexChanged);
            // 
            // lblReceiptType
            // 
            this.lblReceiptType.Location = new System.Drawing.Point(8, 72);
            this.lblReceiptType.Name = "lblReceiptType";
            this.lblReceiptType.Size = new System.Drawing.Size(108, 16);
            this.lblReceiptType.TabIndex = 38;
            this.lblReceiptType.Text = "Fiş Tipi";
            // 
            // btnCurrents
            // 
            this.btnCurrents.Location = new System.Drawing.Point(752, 72);
            this.btnCurrents.Name = "btnCurrents";
            this.btnCurrents.Size = new System.Drawing.Size(24, 24);
            this.btnCurrents.TabIndex = 19;
            this.btnCurrents.Text = "...";
            this.ttToolTip.SetToolTip(this.btnCurrents, "Cari Hesaplar");
            this.btnCurrents.Click += new System.EventHandler(this.btnCurrents_Click);
            // 
            // cmbCurrentName
            // 
            this.cmbCurrentName.Location = new System.Drawing.Point(552, 72);
            this.cmbCurrentName.Name = "cmbCurrentName";
            this.cmbCurrentName.Size = new System.Drawing.Size(168, 21);
            this.cmbCurrentName.TabIndex = 17;
            // 
            // lblCurrentNo
            // 
            this.lblCurrentNo.Location = new System.Drawing.Point(360, 72);
            this.lblCurrentNo.Name = "lblCurrentNo";
            this.lblCurrentNo.Size = new System.Drawing.Size(120, 16);
            this.lblCurrentNo.TabIndex = 13;
            this.lblCurrentNo.Text = "C/H No / Adı";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(488, 200);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(288, 20);
            this.txtMessage.TabIndex = 28;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(360, 200);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(120, 16);
            this.lblMessage.TabIndex = 35;
            this.lblMessage.Text = "Açıklama";
            // 
            // lblReceiptDateTime
            // 
            this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 40);
            this.lblReceiptDateTime.Name = "lblReceiptDateTime";
            this.lblReceiptDateTime.Size = new System.Drawing.Size(108, 16);
            this.lblReceiptDateTime.TabIndex = 31;
            this.lblReceiptDateTime.Text = "Fiş Tarihi / Saati";
            // 
            // dtpReceiptDateTime
            // 
            this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpReceiptDateTime.Location = new System.Drawing.Point(120, 40);
            this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
            this.dtpReceiptDateTime.Size = new System.Drawing.Size(232, 20);
            this.dtpReceiptDateTime.TabIndex = 1;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(120, 8);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.ReadOnly = true;
            this.txtReceiptNo.Size = new System.Drawing.Size(232, 20);
            this.txtReceiptNo.TabIndex = 0;
            this.txtReceiptNo.TabStop = false;
            this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(108, 16);
            this.lblReceiptNo.TabIndex = 29;
            this.lblReceiptNo.Text = "Fiş No";
            // 
            // tcTabControl
            // 
            this.tcTabControl.Controls.Add(this.tpDetail);
            this.tcTabControl.Controls.Add(this.tpPayment);
            this.tcTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabControl.HotTrack = true;
            this.tcTabControl.Location = new System.Drawing.Point(0, 292);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(784, 157);
            this.tcTabControl.TabIndex = 2;
            this.tcTabControl.SelectedIndexChanged += new System.EventHandler(this.tcTabControl_SelectedIndexChanged);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.dgDetail);
            this.tpDetail.Location = new System.Drawing.Point(4, 22);
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Size = new System.Drawing.Size(776, 131);
            this.tpDetail.TabIndex = 0;
            this.tpDetail.Text = "Ürünler";
            // 
            // tpPayment
            // 
            this.tpPayment.Controls.Add(this.dgPayment);
            this.tpPayment.Location = new System.Drawing.Point(4, 22);
            this.tpPayment.Name = "tpPayment";
            this.tpPayment.Size = new System.Drawing.Size(776, 131);
            this.tpPayment.TabIndex = 1;
            this.tpPayment.Text = "Ödemeler";
            // 
            // dgPayment
            // 
            this.dgPayment.CaptionVisible = false;
            this.dgPayment.DataMember = "";
            this.dgPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPayment.FlatMode = true;
            this.dgPayment.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgPayment.LayoutHandler.DataGrid = ((System.Windows.Forms.DataGrid)(this.dgPayment));
            this.dgPayment.LayoutHandler.Form = this;
            this.dgPayment.Location = new System.Drawing.Point(0, 0);
            this.dgPayment.Name = "dgPayment";
            this.dgPayment.ReadOnly = true;
            this.dgPayment.Size = new System.Drawing.Size(776, 131);
            this.dgPayment.TabIndex = 12;
            this.dgPayment.DoubleClick += new System.EventHandler(this.dgPayment_DoubleClick);
            // 
            // tlbToolbar
            // 
            this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnSeparator1,
            this.btnFind,
            this.btnSeparator2,
            this.btnPayment,
            this.btnSeparator3,
            this.btnReceiptPrint,
            this.btnSeparator4,
            this.btnOther});
            this.tlbToolbar.DropDownArrows = true;
            this.tlbToolbar.Location = new System.Drawing.Point(0, 260);
            this.tlbToolbar.Name = "tlbToolbar";
            this.tlbToolbar.ShowToolTips = true;
            this.tlbToolbar.Size = new System.Drawing.Size(784, 28);
            this.tlbToolbar.TabIndex = 1;
            this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbToolbar.Wrappable = false;
            this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
            // 
            // btnNew
            // 
            this.btnNew.ImageIndex = 0;
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Yeni";
            this.btnNew.ToolTipText = "Yeni";
            // 
            // btnEdit
            // 
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Değiştir";
            this.btnEdit.ToolTipText = "Değiştir";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.ToolTipText = "Sil";
            // 
            // btnSeparator1
            // 
            this.btnSeparator1.Name = "btnSeparator1";
            this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnFind
            // 
            this.btnFind.ImageIndex = 3;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Ara";
            this.btnFind.ToolTipText = "Ara";
            // 
            // btnSeparator2
            // 
            this.btnSeparator2.Name = "btnSeparator2";
            this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnPayment
            // 
            this.btnPayment.ImageIndex = 15;
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Text = "Ödemeler";
            this.btnPayment.ToolTipText = "Ödemeler";
            // 
            // btnSeparator3
            // 
            this.btnSeparator3.Name = "btnSeparator3";
            this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnReceiptPrint
            // 
            this.btnReceiptPrint.ImageIndex = 9;
            this.btnReceiptPrint.Name = "btnReceiptPrint";
            this.btnReceiptPrint.Text = "Yazdır";
            this.btnReceiptPrint.ToolTipText = "Yazdır";
            // 
            // btnSeparator4
            // 
            this.btnSeparator4.Name = "btnSeparator4";
            this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnOther
            // 
            this.btnOther.DropDownMenu = this.cmOther;
            this.btnOther.ImageIndex = 5;
            this.btnOther.Name = "btnOther";
            this.btnOther.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
            this.btnOther.Text = "Diğer İşlemler";
            this.btnOther.ToolTipText = "Diğer İşlemler";
            // 
            // cmOther
            // 
            this.cmOther.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniChangeAllPriceInfos,
            this.mniVATAllocations});
            // 
            // mniChangeAllPriceInfos
            // 
            this.mniChangeAllPriceInfos.DefaultItem = true;
            this.mniChangeAllPriceInfos.Index = 0;
            this.mniChangeAllPriceInfos.Text = "Tüm Fiyat Bilgilerini Değiştir";
            this.mniChangeAllPriceInfos.Click += new System.EventHandler(this.mniChangeAllPriceInfos_Click);
            // 
            // mniVATAllocations
            // 
            this.mniVATAllocations.Index = 1;
            this.mniVATAllocations.Text = "KDV Dağılımları";
            this.mniVATAllocations.Click += new System.EventHandler(this.mniVATAllocations_Click);
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.cmbStatusType);
            this.pnlButtons.Controls.Add(this.lblStatusType);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 621);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(784, 40);
            this.pnlButtons.TabIndex = 5;
            // 
            // cmbStatusType
            // 
            this.cmbStatusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusType.Location = new System.Drawing.Point(80, 8);
            this.cmbStatusType.Name = "cmbStatusType";
            this.cmbStatusType.Size = new System.Drawing.Size(140, 21);
            this.cmbStatusType.TabIndex = 2;
            // 
            // lblStatusType
            // 
            this.lblStatusType.Location = new System.Drawing.Point(8, 12);
            this.lblStatusType.Name = "lblStatusType";
            this.lblStatusType.Size = new System.Drawing.Size(64, 16);
            this.lblStatusType.TabIndex = 108;
            this.lblStatusType.Text = "Durumu";
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplitter.Location = new System.Drawing.Point(0, 617);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new System.Drawing.Size(784, 4);
            this.pnlSplitter.TabIndex = 4;
            // 
            // pnlSplitter2
            // 
            this.pnlSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplitter2.Location = new System.Drawing.Point(0, 288);
            this.pnlSplitter2.Name = "pnlSplitter2";
            this.pnlSplitter2.Size = new System.Drawing.Size(784, 4);
            this.pnlSplitter2.TabIndex = 7;
            // 
            // CfrmReceiptInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 661);
            this.Controls.Add(this.tcTabControl);
            this.Controls.Add(this.pnlSplitter2);
            this.Controls.Add(this.tlbToolbar);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlTotals);
            this.Controls.Add(this.pnlSplitter);
            this.Controls.Add(this.pnlButtons);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(792, 580);
            this.Name = "CfrmReceiptInfo";
            this.Text = "Fiş Bilgisi";
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.tcTabControl.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPayment)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        /// <summary>
        /// Applies localized texts. The title comes from the sell or buy array according to
        /// ProcessType.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            if (ProcessType == CReceiptProcessType.Sell)
                CCommon.SetObjectText(this, CRegional.SellReceiptInfo[0]);
            else
                CCommon.SetObjectText(this, CRegional.BuyReceiptInfo[0]);

            // The counter walks CRegional.ReceiptInfo in a fixed order, so these calls must stay
            // in the same order as that array; inserting or removing one shifts every later text.
            int i = 0;
            CCommon.SetObjectText(lblReceiptNo, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblReceiptDateTime, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblReceiptType, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblDocumentType, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblPersonnelNo, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblDocumentNo, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblDocumentNo2, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblSendDateTime, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblCurrentNo, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblRemainder, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblMessage, CRegional.ReceiptInfo[i++]);
            
            CCommon.SetObjectText(btnPayment, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(btnOther, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(mniChangeAllPriceInfos, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(mniVATAllocations, CRegional.ReceiptInfo[i++]);
            
            CCommon.SetObjectText(tpDetail, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(tpPayment, CRegional.ReceiptInfo[i++]);

            CCommon.SetObjectText(lblTotalAmount, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblTotalSubAmount, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblTotalPoints, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblTotalDiscount, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblRowDiscount, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblTotalVAT, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblTotalPrice, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblDiscount, CRegional.ReceiptInfo[i++]);
            CCommon.SetObjectText(lblNetTotalPrice, CRegional.ReceiptInfo[i++]);

            // The tooltip array is indexed again from 0 and read with CCommon.LanguageIndex
            // directly, unlike the SetObjectText calls above.
            i = 0;
            ttToolTip.SetToolTip(btnPersonnels, CRegional.ReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnCurrents, CRegional.ReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);
            ttToolTip.SetToolTip(btnDiscount, CRegional.ReceiptInfo_ToolTips[i++][CCommon.LanguageIndex]);

            // Fixed indexes into the shared toolbar texts; index 6 is the one used for the print
            // button, and entries 4 and 5 are not used here.
            CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
            CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
            CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
            CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
            CCommon.SetObjectText(btnReceiptPrint, CRegional.CommonToolButtons[6]);
            
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }
        /// <summary>
        /// Prepares the form in a set order: texts, table infos, the master row, child data,
        /// totals, snapshots, combo sources, bindings, the change handler, grids and user rights.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            if (ProcessType == CReceiptProcessType.Sell)
            {
                this.tiDetail = CTableInfos.SellReceiptsDetail;
                this.tiDetailDetail = CTableInfos.SellReceiptsDetailDetail;
                this.tiPayment = CTableInfos.SellReceiptsPayment;
                this.tiInstallment = CTableInfos.SellReceiptsInstallment;
                // The receipt type list is chosen here because sell and buy receipts have
                // different type sets.
                this.ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.SellReceiptTypes, CCommon.LanguageIndex);
                
                this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
            }
            else
            {
                this.tiDetail = CTableInfos.BuyReceiptsDetail;
                this.tiDetailDetail = CTableInfos.BuyReceiptsDetailDetail;
                this.tiPayment = CTableInfos.BuyReceiptsPayment;
                this.tiInstallment = CTableInfos.BuyReceiptsInstallment;
                this.ReceiptTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.BuyReceiptTypes, CCommon.LanguageIndex);
                
                // Buy receipts have no points; CalculateTotals and the bindings below also skip
                // TotalPoints unless ProcessType is Sell.
                this.lblTotalPoints.Visible = false;
                this.txtTotalPoints.Visible = false;
            }

            // Built here because it needs tiDetail, which was only just chosen.
            this.FindInfo = new CFindInfo(this.tiDetail);

            // The binding position of dtMaster must already point at the receipt to edit, and the
            // cast needs a current row.
            this.Row = ((DataRowView)this.BindingContext[dtMaster].Current).Row;
            // MaturityDay is derived from the stored dates before any binding exists, so the day
            // box starts consistent with MaturityDate. The ColumnChanged handler is not attached
            // yet, so this write does not recalculate MaturityDate.
            Row["MaturityDay"] = GetMaturityDay();

            int ReceiptNo;
            // A new receipt is a detached row that has no ReceiptNo of its own yet. The column
            // default is used so the child queries and child defaults below share the same number.
            if (Row.RowState == DataRowState.Detached)
            {
                ReceiptNo = (int)this.dtMaster.Columns["ReceiptNo"].DefaultValue;
            }
            else
            {
                ReceiptNo = (int)this.Row["ReceiptNo"];
                // This snapshot of the saved values is handed to the save step and is used to
                // restore LastRemainder when the original account is chosen again. It stays null
                // for new receipts.
                Master_Copied = Row.ItemArray;
            }

            // The detail query takes the row's DepotNo as well as the receipt number.
            CDataProcesses.FillDataTable(ref this.daDetail, ref this.dtDetail, this.tiDetail,
                CfrmReceipts.GetDetailQuery(this.ProcessType, (int)this.Row["DepotNo"], ReceiptNo));
            // Defaults give lines added later through the detail dialog this receipt's number and
            // the master's staff member without the dialog having to set them.
            this.dtDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;
            this.dtDetail.Columns["PersonnelNo"].DefaultValue = Row["PersonnelNo"];

            CDataProcesses.FillDataTable(ref this.daDetailDetail, ref this.dtDetailDetail, this.tiDetailDetail,
                CfrmReceipts.GetDetailDetailQuery(this.ProcessType, ReceiptNo));

            CDataProcesses.FillDataTable(ref this.daPayment, ref this.dtPayment, this.tiPayment,
                CfrmReceipts.GetPaymentQuery(this.ProcessType, ReceiptNo));
            // Payments and installments added later get this receipt's number through the same
            // kind of default.
            this.dtPayment.Columns["ReceiptNo"].DefaultValue = ReceiptNo;

            CDataProcesses.FillDataTable(ref this.daInstallment, ref this.dtInstallment, this.tiInstallment,
                CfrmReceipts.GetInstallmentQuery(this.ProcessType, ReceiptNo));
            this.dtInstallment.Columns["ReceiptNo"].DefaultValue = ReceiptNo;

            // Runs before bindings and before the ColumnChanged handler exist, so the master
            // totals are refreshed from the loaded lines and payments without triggering any other
            // recalculation.
            CalculateTotals();

            // These copies are taken after loading and before any edits, as the baseline passed to
            // the save step. They must come after CalculateTotals and before the grids are bound.
            this.dtDetail_Copied = this.dtDetail.Copy();
            this.dtDetailDetail_Copied = this.dtDetailDetail.Copy();
            this.dtPayment_Copied = this.dtPayment.Copy();
            this.dtInstallment_Copied = this.dtInstallment.Copy();

            // This moves the account list to its first row so the Current reads below always have
            // a row. That assumes dtCurrents is never empty.
            this.BindingContext[this.dtCurrents].Position = 0;

            // These three combos are bound by SelectedIndex, so the localized array order must
            // match the stored byte values of the type columns.
            this.cmbReceiptType.DataSource = ReceiptTypeNames;
            this.cmbDocumentType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.DocumentTypes, CCommon.LanguageIndex);
            this.cmbStatusType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.ReceiptStatusTypes, CCommon.LanguageIndex);
            // ValueMember and DisplayMember are set before DataSource for these lists, so binding
            // does not briefly display the row object.
            this.cmbDepotNo.ValueMember = "DepotNo";
            this.cmbDepotNo.DisplayMember = "DepotName";
            this.cmbDepotNo.DataSource = CCommon.dtDepots;
            // The number and name combos share dtPersonnels under the same BindingContext, so
            // choosing in one moves the other and the list's current row.
            this.cmbPersonnelNo.DataSource = this.dtPersonnels;
            this.cmbPersonnelNo.ValueMember = "PersonnelNo";
            this.cmbPersonnelNo.DisplayMember = "PersonnelNo";
            this.cmbPersonnelName.DataSource = this.dtPersonnels;
            this.cmbPersonnelName.ValueMember = "PersonnelNo";
            this.cmbPersonnelName.DisplayMember = "PersonnelName";
            this.cmbCurrentNo.ValueMember = "CurrentNo";
            this.cmbCurrentNo.DisplayMember = "CurrentNo";
            this.cmbCurrentNo.DataSource = this.dtCurrents;
            this.cmbCurrentName.ValueMember = "CurrentNo";
            this.cmbCurrentName.DisplayMember = "CurrentName";
            this.cmbCurrentName.DataSource = this.dtCurrents;
            this.cmbCurrencyNo.ValueMember = "CurrencyNo";
            this.cmbCurrencyNo.DisplayMember = "CurrencyCode";
            this.cmbCurrencyNo.DataSource = this.dtCurrencies;
            
            // Bindings use this form's BindingContext, so each control follows the current row of
            // dtMaster, the row held in Row.
            CBinding.SetDataBinding(this.txtReceiptNo, "Text", this.dtMaster, "ReceiptNo");
            CBinding.SetDataBinding(this.dtpReceiptDateTime, "Value", this.dtMaster, "ReceiptDateTime");
            CBinding.SetDataBinding(this.cmbReceiptType, "SelectedIndex", this.dtMaster, "ReceiptType");            
            // Both staff combos bind the same PersonnelNo column; a choice in either is written to
            // the row and also moves the dtPersonnels position that other methods read.
            CBinding.SetDataBinding(this.cmbPersonnelNo, "SelectedValue", this.dtMaster, "PersonnelNo");
            CBinding.SetDataBinding(this.cmbPersonnelName, "SelectedValue", this.dtMaster, "PersonnelNo");          
            CBinding.SetDataBinding(this.cmbCurrentNo, "SelectedValue", this.dtMaster, "CurrentNo");
            CBinding.SetDataBinding(this.cmbCurrentName, "SelectedValue", this.dtMaster, "CurrentNo");
            // These two boxes follow dtCurrents, so they change with the account combos rather
            // than with the master row.
            CBinding.SetDataBinding(this.txtRemainder, "Text", this.dtCurrents, "Remainder");
            CBinding.SetDataBinding(this.txtLastRemainder, "Text", this.dtMaster, "LastRemainder");
            CBinding.SetDataBinding(this.txtCurrentCurrencyCode, "Text", this.dtCurrents, "CurrencyCode");
            // The rate boxes use SetCurrencyBinding instead of SetDataBinding.
            CBinding.SetCurrencyBinding(this.txtCurrentCurrencyPrice, "Text", this.dtMaster, "CurrentCurrencyPrice");
            CBinding.SetDataBinding(this.cmbCurrencyNo, "SelectedValue", this.dtMaster, "CurrencyNo");
            CBinding.SetCurrencyBinding(this.txtCurrencyPrice, "Text", this.dtMaster, "CurrencyPrice");
            CBinding.SetDataBinding(this.cmbDocumentType, "SelectedIndex", this.dtMaster, "DocumentType");
            CBinding.SetDataBinding(this.txtDocumentNo, "Text", this.dtMaster, "DocumentNo");
            CBinding.SetDataBinding(this.dtpDocumentDateTime, "Value", this.dtMaster, "DocumentDateTime");
            CBinding.SetDataBinding(this.txtDocumentNo2, "Text", this.dtMaster, "DocumentNo2");
            CBinding.SetDataBinding(this.dtpDocumentDateTime2, "Value", this.dtMaster, "DocumentDateTime2");
            CBinding.SetDataBinding(this.dtpSendDateTime, "Value", this.dtMaster, "SendDateTime");            
            CBinding.SetDataBinding(this.dtpMaturityDate, "Value", this.dtMaster, "MaturityDate");
            CBinding.SetDataBinding(this.txtMaturityDay, "Text", this.dtMaster, "MaturityDay");
            CBinding.SetDataBinding(this.cmbDepotNo, "SelectedValue", this.dtMaster, "DepotNo");
            CBinding.SetDataBinding(this.cmbStatusType, "SelectedIndex", this.dtMaster, "StatusType");
            CBinding.SetDataBinding(this.txtMessage, "Text", this.dtMaster, "Message");
            CBinding.SetDataBinding(this.txtMessage2, "Text", this.dtMaster, "Message2");
            CBinding.SetDataBinding(this.txtRowDiscount, "Text", this.dtMaster, "RowDiscount");
            CBinding.SetDataBinding(this.txtDiscount, "Text", this.dtMaster, "Discount");
            CBinding.SetDataBinding(this.txtTotalDiscount, "Text", this.dtMaster, "TotalDiscount");
            CBinding.SetDataBinding(this.txtTotalVAT, "Text", this.dtMaster, "TotalVAT");
            CBinding.SetDataBinding(this.txtTotalPrice, "Text", this.dtMaster, "TotalPrice");
            CBinding.SetDataBinding(this.txtNetTotalPrice, "Text", this.dtMaster, "NetTotalPrice");
            CBinding.SetDataBinding(this.txtCurrencyTotalPrice, "Text", this.dtMaster, "CurrencyTotalPrice");
            CBinding.SetDataBinding(this.txtTotalAmount, "Text", this.dtMaster, "TotalAmount");
            CBinding.SetDataBinding(this.txtTotalSubAmount, "Text", this.dtMaster, "TotalSubAmount");
            // TotalPoints is bound only for sell receipts, matching the hidden box for buy
            // receipts.
            if (this.ProcessType == CReceiptProcessType.Sell)
                CBinding.SetDataBinding(this.txtTotalPoints, "Text", this.dtMaster, "TotalPoints");

            // The handler is attached only after all bindings are set, so the initial binding
            // pushes do not trigger the recalculations. It is detached again in OnClosed.
            this.dtMaster.ColumnChanged += new DataColumnChangeEventHandler(Column_Changed);

            // The grids share the form's BindingContext, so their selected line is the Position
            // used by the edit, delete and price change actions.
            this.dgDetail.DataSource = this.dtDetail;
            this.dgPayment.DataSource = this.dtPayment;
            CGrid.SetColumnProperties(this.dgDetail, this.tiDetail);
            CGrid.SetColumnProperties(this.dgPayment, this.tiPayment);

            // Rights are applied last and override the enabled states set earlier, including the
            // btnCurrents setting in the sell branch.
            this.cmbStatusType.Enabled = CCommon.UserInfo.UserRights.CanChangeBuySellReceiptStatusType;
            this.btnPersonnels.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;
            this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
            this.btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
            this.btnCurrencyPrices2.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
        }
        /// <summary>
        /// Runs after the bindings are live and sets the rate boxes' read-only states and the
        /// converted total for the initial currencies, which Column_Changed did not do because it
        /// was attached after binding.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            ControlCurrencies();
        }
        /// <summary>
        /// Runs for every way of closing. DialogResult is OK only on the paths through btnOk_Click
        /// or the payment button.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The save arguments carry the process type, the row, the live tables, the snapshots
            // and the account list to CfrmReceipts.OnSaveRecord through UpdateRecord.
            base.OnClosed(e);

            // The handler is removed before the save or cancel step. Otherwise those steps would
            // feed changes back into this disposed form, since dtMaster outlives it.
            dtMaster.ColumnChanged -= new DataColumnChangeEventHandler(Column_Changed);

            // Only OK writes the master and all child tables through the adapters. Any other close
            // rolls back the pending edit on the master row.
            if (this.DialogResult == DialogResult.OK)
                CDataProcesses.UpdateRecord(this.BindingContext,
                    this.daMaster, this.dtMaster,
                    this.daDetail, this.dtDetail,
                    this.daDetailDetail, this.dtDetailDetail,
                    this.daPayment, this.dtPayment,
                    this.daInstallment, this.dtInstallment,
                    new COnProcessRecord(CfrmReceipts.OnSaveRecord),
                    new object[] { ProcessType, Row, this.dtMaster,
                    this.dtDetail, this.dtDetailDetail,
                    this.dtPayment, this.dtInstallment,
                    this.Master_Copied,
                    this.dtDetail_Copied, this.dtDetailDetail_Copied, this.dtPayment_Copied,
                    this.dtCurrents }, true);
            else
                this.BindingContext[dtMaster].CancelCurrentEdit();
        }
        
        /// <summary>
        /// Keyboard shortcuts for the pickers: Ctrl+M for the account and Ctrl+P for the staff
        /// member. Each fires only when its button is enabled.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.Control && e.KeyCode == Keys.M && btnChooseCurrent.Enabled)
                btnChooseCurrent.PerformClick();
            if (e.Control && e.KeyCode == Keys.P && btnChoosePersonnel.Enabled)
                btnChoosePersonnel.PerformClick();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: at least one line, the two rate
        /// rules, the payment rule, the in-use check, then ControlReceipt. For example, receipt
        /// currency 2 with account currency 0 needs CurrencyPrice, receipt 0 with account 3 needs
        /// CurrentCurrencyPrice, and receipt 2 with account 2 needs neither.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // DefaultView counts only the rows the view shows, so lines already deleted in this
            // session do not count.
            if (this.dtDetail.DefaultView.Count == 0)
            {
                MessageBox.Show(this, CRegional.ReceiptInfo_Messages[0][CCommon.LanguageIndex],
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The account currency is read from the account list's current row, which the account
            // combos keep in line with CurrentNo.
            DataRowView drv = this.BindingContext[this.dtCurrents].Current as DataRowView;
            // This check applies when the receipt currency is set and differs from the account's
            // currency, or the account has none. The receipt rate is then needed for conversion,
            // so a zero rate blocks saving.
            if (((int)Row["CurrencyNo"] != 0 && (int)drv["CurrencyNo"] == 0)
                || ((int)Row["CurrencyNo"] != 0 && (int)drv["CurrencyNo"] != 0 && (int)Row["CurrencyNo"] != (int)drv["CurrencyNo"]))
            {
                if ((decimal)Row["CurrencyPrice"] == 0)
                {
                    MessageBox.Show(this, "Döviz kurunu girmeniz gerekiyor !",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtCurrencyPrice.Focus();
                    return;
                }
            }
            // This is the reverse case. The account has a currency that the receipt does not
            // share, so the account currency rate must be non-zero.
            if (((int)Row["CurrencyNo"] == 0 && (int)drv["CurrencyNo"] != 0)
                || ((int)Row["CurrencyNo"] != 0 && (int)drv["CurrencyNo"] != 0 && (int)Row["CurrencyNo"] != (int)drv["CurrencyNo"]))
            {
                if ((decimal)Row["CurrentCurrencyPrice"] == 0)
                {
                    MessageBox.Show(this, "Cari hesap döviz kurunu girmeniz gerekiyor !",
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtCurrentCurrencyPrice.Focus();
                    return;
                }
            }

            // Receipt types other than ReceiptIn for sell, or other than Receipt for buy, need
            // payments when there is a positive net total. The user is sent to the payment dialog,
            // and that path saves on success instead of continuing here.
            if ((decimal)Row["NetTotalPrice"] > 0)
            {
                // Example: a sell receipt of the Order type with a net total of 100 skips this
                // block and continues to the save, while any other sell type with 100 goes to the
                // payment dialog.
                if (((int)this.ProcessType == (int)CReceiptProcessType.Sell && (byte)Row["ReceiptType"] != (byte)CSellReceiptType.Order)
                    || (this.ProcessType == CReceiptProcessType.Buy && (byte)Row["ReceiptType"] != (byte)CBuyReceiptType.Order))
                {
                    // The warning appears only when no payments exist, but the payment dialog
                    // opens either way.
                    if (this.dtPayment.DefaultView.Count == 0)
                        MessageBox.Show(this, CRegional.ReceiptInfo_Messages[1][CCommon.LanguageIndex],
                            Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // The payment button path needs at least one line, which the first check here
                    // already guarantees.
                    this.ToolbarButtonClick(this.btnPayment);
                    return;
                }
            }

            // Saving is silently stopped when the receipt is reported as in use. Any message is
            // left to IsRecordUsed.
            if (CfrmReceipts.IsRecordUsed(this.ProcessType, (int)this.Row["ReceiptNo"], 0))
                return;

            // Payments are cleared on this path. Only receipt types that reach here without a
            // payment requirement save through it.
            CDataProcesses.ClearRows(this.dtPayment);
            CDataProcesses.ClearRows(this.dtInstallment);

            // The display columns must be filled before the check and the close, because the save
            // in OnClosed writes Row as it stands.
            SetDisplayFieldValues();
            if (ControlReceipt())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        /// <summary>
        /// OnClosed sees Cancel and calls CancelCurrentEdit on the master row, so unsaved field
        /// edits are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Copies display texts into the row: names from the current depot, staff and account rows,
        /// and the combo texts for receipt, document and status type. Callers run it just before
        /// closing; after it the date pickers no longer update the row.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            // Date bindings are removed first, so the writes below cannot push picker values back
            // into the row.
            CBinding.RemoveDateTimeControlDataBindings(this);

            // The depot row is read from CCommon.dtDepots through this form's BindingContext;
            // cmbDepotNo uses that table as its data source, so its selection sets this position.
            DataRowView drv = this.BindingContext[CCommon.dtDepots].Current as DataRowView;
            Row["DepotName"] = drv["DepotName"];
            drv = this.BindingContext[dtPersonnels].Current as DataRowView;
            Row["Name"] = drv["Name"];
            Row["Surname"] = drv["Surname"];
            drv = this.BindingContext[dtCurrents].Current as DataRowView;
            Row["CurrentName"] = drv["CurrentName"];
            Row["ReceiptName"] = cmbReceiptType.Text;
            Row["DocumentName"] = cmbDocumentType.Text;
            Row["StatusName"] = cmbStatusType.Text;

            // This joins every payment name in brackets, for example "(Cash)(Card)". With no
            // payments it stays empty.
            Row["PaymentName"] = "";
            // Names are read through DefaultView, so payments deleted in this session are left
            // out.
            for (int i = 0; i < this.dtPayment.DefaultView.Count; i++)
                Row["PaymentName"] = (string)Row["PaymentName"] + "(" +
                    this.dtPayment.DefaultView[i]["PaymentName"]?.ToString() + ")";
        }

        /// <summary>
        /// Example: receipt currency 0 with account currency 2 makes the receipt rate box read-only
        /// and the account rate box editable; equal currencies make both read-only.
        /// </summary>
        private void ControlCurrencies()
        {
            DataRowView drv = this.BindingContext[dtCurrents].Current as DataRowView;
            // ReadOnlyStates is true only when the receipt currency differs from the account
            // currency. A rate box is editable only then, and only when its side has a non-zero
            // currency.
            bool ReadOnlyStates = (int)Row["CurrencyNo"] == (int)drv["CurrencyNo"] ? false : true;
            this.txtCurrencyPrice.ReadOnly = !ReadOnlyStates || (int)Row["CurrencyNo"] == 0;
            this.txtCurrentCurrencyPrice.ReadOnly = !ReadOnlyStates || (int)drv["CurrencyNo"] == 0;

            // The lock state and the converted total depend on the same pair of currencies, so
            // both are refreshed together.
            this.CalculateCurrencyTotalPrice();
        }
        /// <summary>
        /// Delegates the conversion to CfrmReceipts.CalculateCurrencyTotalPrice, which receives the
        /// row and the current account's number and currency; the box text is then set from the
        /// row's CurrencyTotalPrice.
        /// </summary>
        public void CalculateCurrencyTotalPrice()
        {
            DataRowView drv = this.BindingContext[dtCurrents].Current as DataRowView;
            CfrmReceipts.CalculateCurrencyTotalPrice(Row, (int)drv["CurrentNo"], (int)drv["CurrencyNo"]);
            this.txtCurrencyTotalPrice.Text = CConverter.ToCurrencyString((decimal)Row["CurrencyTotalPrice"]);
        }
        public DateTime GetMaturityDate()
        {
            // The full receipt date and time is kept here, so the maturity date inherits the
            // receipt's clock time. For example, 10.03 14:30 plus 30 days gives 09.04 14:30.
            return (DateTime)Row["ReceiptDateTime"] + TimeSpan.FromDays((int)Row["MaturityDay"]);
        }
        public int GetMaturityDay()
        {
            // Both dates are cut to their Date part first, so the time of day never shifts the
            // count. For example, a receipt at 10.03 23:00 with a maturity of 12.03 01:00 gives 2
            // days, not 1. The result is negative when the maturity date lies before the receipt
            // date.
            return ((DateTime)Row["MaturityDate"]).Date.Subtract(((DateTime)Row["ReceiptDateTime"]).Date).Days;
        }
        /// <summary>
        /// Dispatches on the changed column. Writes to the row inside a branch raise ColumnChanged
        /// again for the written column; the rate columns only recalculate the total, and the
        /// maturity pair is stopped by ChangingMaturity.
        /// </summary>
        private void Column_Changed(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column == this.dtMaster.Columns["CurrentNo"]) // Cari Hesap         
            {
                // The account list's current row is read here, so the account combo must already
                // have moved the list before the new CurrentNo reaches the row.
                DataRowView drv = this.BindingContext[this.dtCurrents].Current as DataRowView;

                // Son Bakiye
                if ((Master_Copied != null && Row["CurrentNo"].Equals(Master_Copied[e.Column.Ordinal])))
                    Row["LastRemainder"] = Master_Copied[this.dtMaster.Columns["LastRemainder"].Ordinal];
                else
                    Row["LastRemainder"] = drv["Remainder"];
                // Example: a saved receipt with account 5 and LastRemainder 200 that switches to
                // account 7 shows account 7's Remainder, and switching back to 5 restores 200 from
                // the snapshot rather than account 5's current remainder.
                this.txtLastRemainder.Text = CConverter.ToCurrencyString((decimal)Row["LastRemainder"]);

                // Cari Hesap Döviz Kuru
                if ((int)drv["CurrencyNo"] != 0)
                    Row["CurrentCurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)drv["CurrencyNo"]);
                else
                    Row["CurrentCurrencyPrice"] = 0;
                // Writing CurrentCurrencyPrice above already re-entered this handler through the
                // rate branch, which recalculated the converted total.
                this.txtCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)Row["CurrentCurrencyPrice"]);

                // The lock state must be redone because the new account may have a different
                // currency from the old one.
                ControlCurrencies();
            }
            else if (e.Column == this.dtMaster.Columns["PersonnelNo"])
            {
                // New lines added later take the new staff member through the column default.
                this.dtDetail.Columns["PersonnelNo"].DefaultValue = Row["PersonnelNo"];

                // Every detail line follows the master staff member. The staff member row is read
                // from the current binding position, so the personnel combo must already have
                // moved.
                for (int m = 0; m < this.dtDetail.DefaultView.Count; m++)
                {
                    // The staff row comes from the staff list's current position, which is the
                    // same for every pass of the loop.
                    DataRow drPersonnel = ((DataRowView)this.BindingContext[dtPersonnels].Current).Row;
                    // These writes raise events on dtDetail, not on dtMaster, so they do not
                    // re-enter this handler, and totals are not recalculated here.
                    this.dtDetail.DefaultView[m]["PersonnelNo"] = Row["PersonnelNo"];
                    this.dtDetail.DefaultView[m]["Name"] = drPersonnel["Name"];
                    this.dtDetail.DefaultView[m]["Surname"] = drPersonnel["Surname"];
                }
            }
            else if (e.Column == this.dtMaster.Columns["CurrencyNo"])
            {
                // A change of currency resets the rate to that currency's latest price. 0 means no
                // currency.
                if ((int)Row["CurrencyNo"] != 0)
                    Row["CurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)Row["CurrencyNo"]);
                else
                    Row["CurrencyPrice"] = 0;
                // The box text is set directly from the new rate after the write.
                this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)Row["CurrencyPrice"]);

                ControlCurrencies();
            }
            else if (e.Column == this.dtMaster.Columns["CurrencyPrice"] || e.Column == this.dtMaster.Columns["CurrentCurrencyPrice"])
            {
                // Either rate changes the conversion, so only the converted total is recalculated.
                CalculateCurrencyTotalPrice();
            }
            else if (e.Column == this.dtMaster.Columns["MaturityDate"])
            {
                // The guard flag stops the MaturityDate and MaturityDay handlers from triggering
                // each other without end. Each one writes the other column, which raises
                // ColumnChanged again. The flag is reset in finally, so an exception cannot leave
                // both handlers dead.
                if (ChangingMaturity) return;
                ChangingMaturity = true;
                try
                {
                    // Example: a receipt dated 10.03 with MaturityDate set to 25.03 gives
                    // MaturityDay 15.
                    Row["MaturityDay"] = GetMaturityDay();
                    // The box is set by hand. Its TextChanged handler calls Validate, and any
                    // write that comes back here while the flag is set returns at once.
                    this.txtMaturityDay.Text = Row["MaturityDay"].ToString();
                }
                finally
                {
                    ChangingMaturity = false;
                }
            }
            else if (e.Column == this.dtMaster.Columns["MaturityDay"])
            {
                // This mirrors the MaturityDate branch. Setting MaturityDate below would re-enter
                // this handler through ColumnChanged, and the flag turns that inner call into a
                // no-op.
                if (ChangingMaturity) return;
                ChangingMaturity = true;
                try
                {
                    // Example: receipt 10.03 14:30 with MaturityDay set to 15 gives MaturityDate
                    // 25.03 14:30.
                    Row["MaturityDate"] = GetMaturityDate();
                    // Setting the picker raises its ValueChanged handler while the flag is still
                    // set, so a write that reaches this handler from there is ignored.
                    this.dtpMaturityDate.Value = (DateTime)Row["MaturityDate"];
                }
                finally
                {
                    ChangingMaturity = false;
                }
            }
        }
        /// <summary>
        /// Delegates the master totals to CfrmReceipts.CalculateMasterTotals with the lines,
        /// payments and the current account's number and currency. Each total is then shown, money
        /// with the currency format and amounts and points with plain ToString. It is also the
        /// callback the detail dialog receives, so totals follow each line change.
        /// </summary>
        public void CalculateTotals()
        {
            DataRowView drv = this.BindingContext[dtCurrents].Current as DataRowView;
            CfrmReceipts.CalculateMasterTotals(Row, this.dtDetail, this.dtPayment, (int)drv["CurrentNo"], (int)drv["CurrencyNo"]);

            this.txtRowDiscount.Text = CConverter.ToCurrencyString((decimal)Row["RowDiscount"]);
            this.txtTotalDiscount.Text = CConverter.ToCurrencyString((decimal)Row["TotalDiscount"]);
            this.txtTotalVAT.Text = CConverter.ToCurrencyString((decimal)Row["TotalVAT"]);
            this.txtTotalPrice.Text = CConverter.ToCurrencyString((decimal)Row["TotalPrice"]);
            this.txtNetTotalPrice.Text = CConverter.ToCurrencyString((decimal)Row["NetTotalPrice"]);
            this.txtTotalAmount.Text = Row["TotalAmount"].ToString();
            this.txtTotalSubAmount.Text = Row["TotalSubAmount"].ToString();
            if ((int)this.ProcessType == (int)CReceiptProcessType.Sell)
                this.txtTotalPoints.Text = Row["TotalPoints"].ToString();
            this.txtCurrencyTotalPrice.Text = CConverter.ToCurrencyString((decimal)Row["CurrencyTotalPrice"]);
        }
        /// <summary>
        /// Used to pass the general discount to the VAT allocations dialog.
        /// </summary>
        public double GetDiscountRatio()
        {
            // The result is a fraction, so a percentage of 10 gives 0.1.
            return CCommon.GetDiscountPercentage((decimal)Row["TotalPrice"], (decimal)Row["Discount"]) / 100;
        }
        /// <summary>
        /// Returns false at the first payment of the OnCredit type when CurrentNo is 0, after a
        /// warning; returns true when there are no payments, no such payment, or an account is
        /// chosen.
        /// </summary>
        private bool ControlReceipt()
        {
            // A current-card payment needs an account. CurrentNo 0 means none is chosen.
            for (int i = 0; i < this.dtPayment.DefaultView.Count; i++)
            {
                if ((byte)this.dtPayment.DefaultView[i]["PaymentType"] == (byte)CPaymentType.OnCredit
                    && (int)Row["CurrentNo"] == 0)
                {
                    MessageBox.Show(this, CRegional.ReceiptInfo_Messages[2][CCommon.LanguageIndex],
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Handles every toolbar action and is also called from the OK button, the grids and the
        /// menu.
        /// </summary>
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            // Focus moves to the toolbar first, so a field still being typed in is left and
            // validated before any dialog reads the row.
            this.tlbToolbar.Focus();

            if (Button == this.btnNew)
            {
                // The detail dialog receives the current receipt type index, the row's depot, the
                // price settings and CalculateTotals as its refresh callback.
                CfrmReceiptDetailInfo.Show(this.BindingContext, this.ProcessType, new EventHandlerWithoutParam(CalculateTotals),
                    (byte)this.cmbReceiptType.SelectedIndex, (int)Row["DepotNo"],
                    CCommon.ProgramSettings.UsedSellPrice, CCommon.ProgramSettings.UsedBuyPrice,
                    this.dtDetail, false, true, true);
            }
            else if (Button == this.btnEdit)
            {
                // Edit, Delete, Find, Payment and Print do nothing when the receipt has no lines.
                if (this.dtDetail.DefaultView.Count > 0)
                    CfrmReceiptDetailInfo.Show(this.BindingContext, this.ProcessType, new EventHandlerWithoutParam(CalculateTotals),
                        (byte)this.cmbReceiptType.SelectedIndex, (int)Row["DepotNo"],
                        CCommon.ProgramSettings.UsedSellPrice, CCommon.ProgramSettings.UsedBuyPrice,
                        this.dtDetail, false, false, false);
            }
            else if (Button == this.btnDelete)
            {
                if (this.dtDetail.DefaultView.Count > 0)
                {
                    if (MessageBox.Show(this, CRegional.ReceiptInfo_Messages[3][CCommon.LanguageIndex],
                        Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The delete uses the grid's binding position on the view, so it removes
                        // the selected line and not a raw table index.
                        this.dtDetail.DefaultView.Delete(this.BindingContext[this.dtDetail].Position);
                        // Totals are recalculated at once because the deleted line no longer
                        // counts in the view.
                        CalculateTotals();
                    }
                }
            }
            else if (Button == this.btnFind)
            {
                if (this.dtDetail.DefaultView.Count > 0)
                    CfrmFind.ShowFind(this.BindingContext, this.FindInfo, this.dtDetail, null);
            }
            else if (Button == this.btnPayment)
            {
                // The amount passed to the payment dialog is the converted total, together with
                // whether an account is chosen.
                if (this.dtDetail.DefaultView.Count > 0)
                    if (CfrmPayments.Show(this.BindingContext, this.ProcessType,
                        this.dtPayment, this.dtInstallment,
                        (decimal)Row["CurrencyTotalPrice"], (int)Row["CurrentNo"] != 0, ""))
                    {
                        // On success this finishes like the OK button, without clearing payments:
                        // display names, ControlReceipt, then close with OK so OnClosed saves.
                        SetDisplayFieldValues();
                        if (ControlReceipt())
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
            }
            else if (Button == this.btnReceiptPrint)
            {
                // Prints the live tables, so unsaved edits made in this form are included.
                if (this.dtDetail.DefaultView.Count > 0)
                    CfrmReceipts.ReceiptPrint(this.ProcessType, this.dtMaster,
                        this.dtDetail, this.dtPayment, this.dtPersonnels, this.dtCurrents, this.BindingContext);
            }
            else if (Button == this.btnOther)
            {
                // Clicking the drop-down button itself runs the default menu item.
                this.mniChangeAllPriceInfos_Click(null, null);
            }
        }
        /// <summary>
        /// Works on a copy whose binding position matches the selected line, so the dialog starts
        /// on the same line.
        /// </summary>
        private void mniChangeAllPriceInfos_Click(object sender, System.EventArgs e)
        {
            if (this.dtDetail.DefaultView.Count > 0)
            {
                // The edit works on a copy, and the live table is swapped only if it is confirmed.
                // The grid is detached before the old table is disposed.
                DataTable dt = this.dtDetail.Copy();
                this.BindingContext[dt].Position =
                    this.BindingContext[this.dtDetail].Position;

                // The dialog receives the field names given by the buy price settings and the
                // receipt's currency and rate.
                if (CfrmChangeAllPriceInfos.Show(this.BindingContext, dt,
                    CCommon.GetUsedBuyPriceFieldName(), CCommon.GetBuyVATInsideFieldName(), CCommon.GetCurrencyNoFieldName(CCommon.ProgramSettings.UsedBuyPrice),
                    (int)Row["CurrencyNo"], (decimal)Row["CurrencyPrice"]))
                {
                    this.dgDetail.DataSource = null;
                    this.dtDetail.Dispose();
                    // The copy created at load was taken from the old table, so it still holds the
                    // original lines.
                    this.dtDetail = dt;
                    this.dgDetail.DataSource = this.dtDetail;
                    // The new table has different line prices, so totals are recalculated at once.
                    CalculateTotals();
                }
            }
        }
        /// <summary>
        /// Opens only when lines exist and passes the lines and the discount fraction from
        /// GetDiscountRatio.
        /// </summary>
        private void mniVATAllocations_Click(object sender, System.EventArgs e)
        {
            if (this.dtDetail.DefaultView.Count > 0)
            {
                CfrmVATAllocations.Show(this.dtDetail, this.GetDiscountRatio());
            }
        }

        /// <summary>
        /// Routes each toolbar click to ToolbarButtonClick.
        /// </summary>
        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

        /// <summary>
        /// The picker returns 0 when nothing is chosen, and the current staff member is then kept.
        /// </summary>
        private void btnChoosePersonnel_Click(object sender, EventArgs e)
        {
            int PersonnelNo = 0;
            if ((PersonnelNo = CfrmChoosePersonnel.Show()) != 0)
            {
                this.cmbPersonnelNo.SelectedValue = PersonnelNo;
                // This validation pushes the new selection into the bound row, which triggers
                // Column_Changed.
                this.ValidateChildren();
            }
        }
        /// <summary>
        /// Delegates to a shared helper and passes the tables by reference, so the helper can
        /// assign new instances to these fields.
        /// </summary>
        private void btnPersonnels_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetPersonnelsDataBindings(this,
                ref this.dtMaster, ref this.daMaster, ref this.dtPersonnels,
                this.cmbPersonnelNo, this.cmbPersonnelName, true, "PersonnelNo");
        }
        /// <summary>
        /// Same pattern as the staff picker: ValidateChildren writes CurrentNo into the row, which
        /// runs the account branch of Column_Changed.
        /// </summary>
        private void btnChooseCurrent_Click(object sender, EventArgs e)
        {
            int CurrentNo = 0;
            if ((CurrentNo = CfrmChooseCurrent.Show()) != 0)
            {
                this.cmbCurrentNo.SelectedValue = CurrentNo;
                this.ValidateChildren();
            }
        }
        /// <summary>
        /// Passes the account adapter and table by reference, so the helper can replace them.
        /// </summary>
        private void btnCurrents_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetCurrentsDataBindings(this,
                ref this.dtMaster, ref this.daCurrents, ref this.dtCurrents,
                this.cmbCurrentNo, this.cmbCurrentName, true, "CurrentNo");
        }

        /// <summary>
        /// Double-clicking a line opens it for editing through the Edit action.
        /// </summary>
        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            this.ToolbarButtonClick(this.btnEdit);
        }
        /// <summary>
        /// The dialog receives TotalPrice, the TotalVAT_ column and the current discount; on OK the
        /// new discount is stored and all totals are recalculated. The using block disposes the
        /// dialog after use.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            using (CfrmDiscount frmDiscount = new CfrmDiscount(
                (decimal)Row["TotalPrice"], (decimal)Row["TotalVAT_"], (decimal)Row["Discount"]))
            {
                if (frmDiscount.ShowDialog(this) == DialogResult.OK)
                {
                    Row["Discount"] = frmDiscount.Discount;
                    this.txtDiscount.Text = CConverter.ToCurrencyString(frmDiscount.Discount);
                    this.CalculateTotals();
                }
            }
        }

        /// <summary>
        /// Double-clicking a payment opens the payment dialog, with the same rules as the Payment
        /// button.
        /// </summary>
        private void dgPayment_DoubleClick(object sender, EventArgs e)
        {
            this.ToolbarButtonClick(this.btnPayment);
        }

        /// <summary>
        /// Example: selecting the payment tab disables New, Edit, Delete and Find; the Payment
        /// button is left as it is.
        /// </summary>
        private void tcTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Line editing tools apply only to the products tab.
            this.btnNew.Enabled = this.tcTabControl.SelectedTab == this.tpDetail;
            this.btnEdit.Enabled = this.btnNew.Enabled;
            this.btnDelete.Enabled = this.btnNew.Enabled;
            this.btnFind.Enabled = this.btnNew.Enabled;
        }

        /// <summary>
        /// Example: a sell receipt of the Order type disables Payment, and any other sell type
        /// enables it; buy receipts follow the same rule with their own Order value.
        /// </summary>
        private void cmbReceiptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnPayment.Enabled = (this.ProcessType == CReceiptProcessType.Sell && this.cmbReceiptType.SelectedIndex != (int)CSellReceiptType.Order)
                || (this.ProcessType == CReceiptProcessType.Buy && this.cmbReceiptType.SelectedIndex != (int)CBuyReceiptType.Order);
        }
        private void cmbDocumentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The invoice number fields are active for invoice-type documents, and the waybill
            // fields for waybill-type documents. The combined type activates both.
            this.lblDocumentNo.Enabled = this.cmbDocumentType.SelectedIndex == (int)CDocumentType.Invoice
                || this.cmbDocumentType.SelectedIndex == (int)CDocumentType.WaybilledInvoice;
            this.txtDocumentNo.Enabled = this.lblDocumentNo.Enabled;
            this.dtpDocumentDateTime.Enabled = this.lblDocumentNo.Enabled;

            this.lblDocumentNo2.Enabled = this.cmbDocumentType.SelectedIndex == (int)CDocumentType.Waybill
                || this.cmbDocumentType.SelectedIndex == (int)CDocumentType.WaybilledInvoice;
            this.txtDocumentNo2.Enabled = this.lblDocumentNo2.Enabled;
            this.dtpDocumentDateTime2.Enabled = this.lblDocumentNo2.Enabled;
        }

        /// <summary>
        /// Picks the rate for the account's currency, which is preselected from the account list.
        /// Only the rate is stored, and writing it runs the rate branch of Column_Changed, which
        /// recalculates the converted total.
        /// </summary>
        private void btnCurrencyPrices_Click(object sender, EventArgs e)
        {
            int CurrencyNo = 0;
            decimal CurrencyPrice = 0;

            // When there is no current account, CurrencyNo stays 0 and no currency is preselected.
            if (this.BindingContext[this.dtCurrents].Position != -1)
                CurrencyNo = (int)((DataRowView)this.BindingContext[this.dtCurrents].Current)["CurrencyNo"];

            if (CfrmCurrencyPrices.Show(true, true, ref CurrencyNo, ref CurrencyPrice))
            {
                Row["CurrentCurrencyPrice"] = CurrencyPrice;
                this.txtCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CurrencyPrice);
            }
        }
        /// <summary>
        /// Picks both the receipt currency and its rate.
        /// </summary>
        private void btnCurrencyPrices2_Click(object sender, EventArgs e)
        {
            int CurrencyNo = 0;
            decimal CurrencyPrice = 0;
            if (CfrmCurrencyPrices.Show(true, false, ref CurrencyNo, ref CurrencyPrice))
            {
                // This write runs the currency branch of Column_Changed at once, which loads that
                // currency's last rate.
                Row["CurrencyNo"] = CurrencyNo;
                this.cmbCurrencyNo.SelectedValue = CurrencyNo;
                // ValidateChildren commits the combo, whose ColumnChanged handler reloads the
                // latest rate, so the rate picked here is written after it.
                this.ValidateChildren();
                Row["CurrencyPrice"] = CurrencyPrice;
                this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(CurrencyPrice);
            }
        }

        /// <summary>
        /// Each picker change is committed at once, so the MaturityDate branch of Column_Changed
        /// recalculates MaturityDay while the user picks.
        /// </summary>
        private void dtpMaturityDate_ValueChanged(object sender, EventArgs e)
        {
            // Validating on each change commits the value to the row at once, so the paired
            // maturity field updates live.
            this.Validate();
        }

        /// <summary>
        /// Each keystroke is committed. For example, typing 30 commits 3 and then 30, recalculating
        /// MaturityDate each time.
        /// </summary>
        private void txtMaturityDay_TextChanged(object sender, EventArgs e)
        {
            this.Validate();
        }
    }
}
