/*
 * A modal dialog for editing one cheque or note record. The caller passes its own binding context,
 * adapters and lookup tables, and the controls bind to the current row of Table and of
 * dtChequeReceiptsDetail. OnCreateForm picks up that row, loads its movement history into the
 * grid, finds the detail row with the same WalletNo and locks fields when needed, while
 * Column_Changed keeps the bank panel, debtor name and branch lists in step as columns change.
 * Closing with OK commits both rows through AcceptEdit and runs OnCalculateTotals; any other close
 * cancels both edits. btnNew validates with ControlValues, commits, then adds a fresh row pair
 * numbered by SetNumbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Data;
using Framework.Windows.DataGrid;

namespace QuickShop
{
	public class CfrmChequeInfo : CfrmBaseForm
	{
		private Button btnNew;

		private Button btnCancel;

		private Button btnOk;

		public TextBox txtWalletNo;

		private Label lblWalletNo;

		public TextBox txtPursuitNo;

		public TextBox txtChequeNo;

		private Label lblPursuitNo;

		private Label lblChequeNo;

		private Label lblBranchNo;

		public ComboBox cmbBranchName;

		public ComboBox cmbBankName;

		private Label lblBankNo;

		public TextBox txtSpecialCode;

		private Label lblSpecialCode;

		private Label lblArrangeDate;

		private DateTimePicker dtpArrangeDate;

		private Label lblMaturityDate;

		private DateTimePicker dtpMaturityDate;

		public TextBox txtPrice;

		private Label lblPrice;

		public TextBox txtAccountNo;

		private Label lblAccountNo;

		public TextBox txtDebtorName;

		private Label lblDebtorName;

		public TextBox txtPaymentPlace;

		private Label lblPaymentPlace;

		public TextBox txtTaxDepartment;

		private Label lblTaxDepartment;

		public TextBox txtTaxNo;

		private Label lblTaxNo;

		private Panel pnlInfo;

		private Panel pnlButtons;

		private DataGridEx dgDataGrid;

		public ComboBox cmbStatusType;

		public Label lblStatusType;

		public ComboBox cmbEndorsementType;

		public Label lblEndorsementType;

		public ComboBox cmbBankAccountNo;

		public Button btnBanks;

		private Button btnBanks2;

		public Button btnBankAccounts;

		private ComboBox cmbCurrencyNo;

		private Label lblChequeHistory;

		private ToolTip ttToolTip;

		private Button btnChequeReader;

		public ComboBox cmbChequeType;

		public Label lblChequeType;

		public TextBox txtExpense;

		private Label lblExpense;

		public TextBox txtNetPrice;

		private Label lblNetPrice;

		private Panel pnlBank;

		public ComboBox cmbBranchNo;

		public ComboBox cmbBankNo;

		private CheckBox chkInBlackList;

		private ComboBox cmbDepotNo;

		private Label lblDepotNo;

		private IContainer components;

		/// <summary>
		/// Callback run after every commit in AcceptEdit; when null, OnLoad hides the New and
		/// cheque reader buttons.
		/// </summary>
		private EventHandlerWithoutParam OnCalculateTotals;

		private OleDbDataAdapter DataAdapter;

		private DataTable Table;

		private OleDbDataAdapter daChequeReceiptsDetail;

		private DataTable dtChequeReceiptsDetail;

		public DataTable dtBankAccounts;

		public DataTable dtBanks;

		public DataTable dtBankBranches;

		private DataTable dtCurrencies;

		/// <summary>
		/// Written into the row's DebtorName column whenever EndorsementType becomes 1.
		/// </summary>
		private string DebtorName;

		/// <summary>
		/// When false, OnCreateForm locks the main fields and AcceptEdit writes Table to the
		/// database at once.
		/// </summary>
		private bool Editable;

		/// <summary>
		/// Table the bank and branch combos bind to: dtBankAccounts for own cheques, Table for all
		/// others.
		/// </summary>
		private DataTable dtBankBound;

		/// <summary>
		/// Filled in OnCreateForm with the history query for this wallet number and shown in the
		/// grid; cleared by NewRecord.
		/// </summary>
		private DataTable dtChequeHistory;

		/// <summary>
		/// Current row of Table being edited; NewRecord replaces it with the freshly added row.
		/// </summary>
		public DataRow Row;

		/// <summary>
		/// Detail row sharing this record's WalletNo. It stays null when none is found, which
		/// leaves Expense read-only and skips the net price recalculation.
		/// </summary>
		private DataRow drChequeReceiptsDetail;

		/// <summary>
		/// Copied from the detail row's Choosen column; when true, the main fields are locked and
		/// New is hidden.
		/// </summary>
		private bool Choosen;

		/// <summary>
		/// NewRecord(true) runs before OnCreateForm so that OnCreateForm reads Row from the newly
		/// added current item; dtChequeHistory is still null then, so no history is cleared.
		/// </summary>
		public CfrmChequeInfo(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, OleDbDataAdapter DataAdapter, DataTable Table, OleDbDataAdapter daChequeReceiptsDetail, DataTable dtChequeReceiptsDetail, DataTable dtCurrencies, DataTable dtBankAccounts, DataTable dtBanks, DataTable dtBankBranches, string DebtorName, bool Editable, bool NewRecord)
		{
			InitializeComponent();
			// Uses the caller's binding context, so Current, Position and the edits here act on
			// the same currency managers the caller's grids use.
			base.BindingContext = BindingContext;
			this.OnCalculateTotals = OnCalculateTotals;
			this.DataAdapter = DataAdapter;
			this.Table = Table;
			this.daChequeReceiptsDetail = daChequeReceiptsDetail;
			this.dtChequeReceiptsDetail = dtChequeReceiptsDetail;
			this.dtCurrencies = dtCurrencies;
			this.dtBankAccounts = dtBankAccounts;
			this.dtBanks = dtBanks;
			this.dtBankBranches = dtBankBranches;
			this.DebtorName = DebtorName;
			this.Editable = Editable;
			if (NewRecord)
			{
				this.NewRecord(true);
			}
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtPursuitNo = new System.Windows.Forms.TextBox();
			this.txtChequeNo = new System.Windows.Forms.TextBox();
			this.txtWalletNo = new System.Windows.Forms.TextBox();
			this.lblPursuitNo = new System.Windows.Forms.Label();
			this.lblChequeNo = new System.Windows.Forms.Label();
			this.btnNew = new System.Windows.Forms.Button();
			this.lblWalletNo = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtSpecialCode = new System.Windows.Forms.TextBox();
			this.lblSpecialCode = new System.Windows.Forms.Label();
			this.lblArrangeDate = new System.Windows.Forms.Label();
			this.dtpArrangeDate = new System.Windows.Forms.DateTimePicker();
			this.lblMaturityDate = new System.Windows.Forms.Label();
			this.dtpMaturityDate = new System.Windows.Forms.DateTimePicker();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.btnBanks2 = new System.Windows.Forms.Button();
			this.lblBranchNo = new System.Windows.Forms.Label();
			this.cmbBranchName = new System.Windows.Forms.ComboBox();
			this.btnBanks = new System.Windows.Forms.Button();
			this.cmbBankName = new System.Windows.Forms.ComboBox();
			this.lblBankNo = new System.Windows.Forms.Label();
			this.txtAccountNo = new System.Windows.Forms.TextBox();
			this.lblAccountNo = new System.Windows.Forms.Label();
			this.txtDebtorName = new System.Windows.Forms.TextBox();
			this.lblDebtorName = new System.Windows.Forms.Label();
			this.txtPaymentPlace = new System.Windows.Forms.TextBox();
			this.lblPaymentPlace = new System.Windows.Forms.Label();
			this.txtTaxDepartment = new System.Windows.Forms.TextBox();
			this.lblTaxDepartment = new System.Windows.Forms.Label();
			this.txtTaxNo = new System.Windows.Forms.TextBox();
			this.lblTaxNo = new System.Windows.Forms.Label();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.cmbDepotNo = new System.Windows.Forms.ComboBox();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.chkInBlackList = new System.Windows.Forms.CheckBox();
			this.pnlBank = new System.Windows.Forms.Panel();
			this.cmbBranchNo = new System.Windows.Forms.ComboBox();
			this.cmbBankNo = new System.Windows.Forms.ComboBox();
			this.btnBankAccounts = new System.Windows.Forms.Button();
			this.cmbBankAccountNo = new System.Windows.Forms.ComboBox();
			this.cmbEndorsementType = new System.Windows.Forms.ComboBox();
			this.lblEndorsementType = new System.Windows.Forms.Label();
			this.txtNetPrice = new System.Windows.Forms.TextBox();
			this.txtExpense = new System.Windows.Forms.TextBox();
			this.cmbChequeType = new System.Windows.Forms.ComboBox();
			this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
			this.cmbStatusType = new System.Windows.Forms.ComboBox();
			this.lblNetPrice = new System.Windows.Forms.Label();
			this.lblExpense = new System.Windows.Forms.Label();
			this.lblChequeType = new System.Windows.Forms.Label();
			this.lblStatusType = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnChequeReader = new System.Windows.Forms.Button();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.lblChequeHistory = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlInfo.SuspendLayout();
			this.pnlBank.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			base.SuspendLayout();
			this.txtPursuitNo.Location = new System.Drawing.Point(120, 72);
			this.txtPursuitNo.Name = "txtPursuitNo";
			this.txtPursuitNo.Size = new System.Drawing.Size(176, 20);
			this.txtPursuitNo.TabIndex = 2;
			this.txtPursuitNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtChequeNo.Location = new System.Drawing.Point(416, 104);
			this.txtChequeNo.Name = "txtChequeNo";
			this.txtChequeNo.Size = new System.Drawing.Size(200, 20);
			this.txtChequeNo.TabIndex = 19;
			this.txtChequeNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtWalletNo.Location = new System.Drawing.Point(120, 40);
			this.txtWalletNo.Name = "txtWalletNo";
			this.txtWalletNo.Size = new System.Drawing.Size(176, 20);
			this.txtWalletNo.TabIndex = 1;
			this.txtWalletNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPursuitNo.Location = new System.Drawing.Point(8, 72);
			this.lblPursuitNo.Name = "lblPursuitNo";
			this.lblPursuitNo.Size = new System.Drawing.Size(112, 16);
			this.lblPursuitNo.TabIndex = 75;
			this.lblPursuitNo.Text = "Takip Numarası";
			this.lblChequeNo.Location = new System.Drawing.Point(304, 104);
			this.lblChequeNo.Name = "lblChequeNo";
			this.lblChequeNo.Size = new System.Drawing.Size(112, 16);
			this.lblChequeNo.TabIndex = 74;
			this.lblChequeNo.Text = "Çek / Senet No";
			this.btnNew.Location = new System.Drawing.Point(8, 8);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(72, 24);
			this.btnNew.TabIndex = 0;
			this.btnNew.Text = "&Yeni";
			this.btnNew.Click += new System.EventHandler(btnNew_Click);
			this.lblWalletNo.Location = new System.Drawing.Point(8, 40);
			this.lblWalletNo.Name = "lblWalletNo";
			this.lblWalletNo.Size = new System.Drawing.Size(112, 16);
			this.lblWalletNo.TabIndex = 71;
			this.lblWalletNo.Text = "Portföy Numarası";
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(546, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(466, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(btnOk_Click);
			this.txtSpecialCode.Location = new System.Drawing.Point(120, 104);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.Size = new System.Drawing.Size(176, 20);
			this.txtSpecialCode.TabIndex = 3;
			this.lblSpecialCode.Location = new System.Drawing.Point(8, 104);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new System.Drawing.Size(112, 16);
			this.lblSpecialCode.TabIndex = 77;
			this.lblSpecialCode.Text = "Özel Kodu";
			this.lblArrangeDate.Location = new System.Drawing.Point(8, 136);
			this.lblArrangeDate.Name = "lblArrangeDate";
			this.lblArrangeDate.Size = new System.Drawing.Size(112, 16);
			this.lblArrangeDate.TabIndex = 81;
			this.lblArrangeDate.Text = "Tanzim Tarihi";
			this.dtpArrangeDate.CustomFormat = "";
			this.dtpArrangeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpArrangeDate.Location = new System.Drawing.Point(120, 136);
			this.dtpArrangeDate.Name = "dtpArrangeDate";
			this.dtpArrangeDate.Size = new System.Drawing.Size(176, 20);
			this.dtpArrangeDate.TabIndex = 4;
			this.lblMaturityDate.Location = new System.Drawing.Point(8, 168);
			this.lblMaturityDate.Name = "lblMaturityDate";
			this.lblMaturityDate.Size = new System.Drawing.Size(112, 16);
			this.lblMaturityDate.TabIndex = 83;
			this.lblMaturityDate.Text = "Vadesi";
			this.dtpMaturityDate.CustomFormat = "";
			this.dtpMaturityDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMaturityDate.Location = new System.Drawing.Point(120, 168);
			this.dtpMaturityDate.Name = "dtpMaturityDate";
			this.dtpMaturityDate.Size = new System.Drawing.Size(176, 20);
			this.dtpMaturityDate.TabIndex = 5;
			this.txtPrice.Location = new System.Drawing.Point(184, 200);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(112, 20);
			this.txtPrice.TabIndex = 7;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice.Validated += new System.EventHandler(ControlValidated);
			this.lblPrice.Location = new System.Drawing.Point(8, 200);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(112, 16);
			this.lblPrice.TabIndex = 85;
			this.lblPrice.Text = "Döviz Türü / Tutarı";
			this.btnBanks2.Location = new System.Drawing.Point(288, 40);
			this.btnBanks2.Name = "btnBanks2";
			this.btnBanks2.Size = new System.Drawing.Size(24, 24);
			this.btnBanks2.TabIndex = 5;
			this.btnBanks2.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBanks2, "Bankalar");
			this.btnBanks2.Click += new System.EventHandler(btnBanks2_Click);
			this.lblBranchNo.Location = new System.Drawing.Point(0, 40);
			this.lblBranchNo.Name = "lblBranchNo";
			this.lblBranchNo.Size = new System.Drawing.Size(112, 16);
			this.lblBranchNo.TabIndex = 109;
			this.lblBranchNo.Text = "Şube";
			this.cmbBranchName.ItemHeight = 13;
			this.cmbBranchName.Location = new System.Drawing.Point(168, 40);
			this.cmbBranchName.Name = "cmbBranchName";
			this.cmbBranchName.Size = new System.Drawing.Size(112, 21);
			this.cmbBranchName.TabIndex = 4;
			this.btnBanks.Location = new System.Drawing.Point(288, 8);
			this.btnBanks.Name = "btnBanks";
			this.btnBanks.Size = new System.Drawing.Size(24, 24);
			this.btnBanks.TabIndex = 2;
			this.btnBanks.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBanks, "Bankalar");
			this.btnBanks.Click += new System.EventHandler(btnBanks_Click);
			this.cmbBankName.Location = new System.Drawing.Point(168, 8);
			this.cmbBankName.Name = "cmbBankName";
			this.cmbBankName.Size = new System.Drawing.Size(112, 21);
			this.cmbBankName.TabIndex = 1;
			this.lblBankNo.Location = new System.Drawing.Point(0, 8);
			this.lblBankNo.Name = "lblBankNo";
			this.lblBankNo.Size = new System.Drawing.Size(112, 16);
			this.lblBankNo.TabIndex = 108;
			this.lblBankNo.Text = "Banka";
			this.txtAccountNo.Location = new System.Drawing.Point(112, 72);
			this.txtAccountNo.Name = "txtAccountNo";
			this.txtAccountNo.Size = new System.Drawing.Size(200, 20);
			this.txtAccountNo.TabIndex = 7;
			this.lblAccountNo.Location = new System.Drawing.Point(0, 72);
			this.lblAccountNo.Name = "lblAccountNo";
			this.lblAccountNo.Size = new System.Drawing.Size(112, 16);
			this.lblAccountNo.TabIndex = 111;
			this.lblAccountNo.Text = "Hesap Numarası";
			this.txtDebtorName.Location = new System.Drawing.Point(416, 136);
			this.txtDebtorName.Name = "txtDebtorName";
			this.txtDebtorName.Size = new System.Drawing.Size(200, 20);
			this.txtDebtorName.TabIndex = 20;
			this.lblDebtorName.Location = new System.Drawing.Point(304, 136);
			this.lblDebtorName.Name = "lblDebtorName";
			this.lblDebtorName.Size = new System.Drawing.Size(112, 16);
			this.lblDebtorName.TabIndex = 113;
			this.lblDebtorName.Text = "Borçlu Adı";
			this.txtPaymentPlace.Location = new System.Drawing.Point(416, 168);
			this.txtPaymentPlace.Name = "txtPaymentPlace";
			this.txtPaymentPlace.Size = new System.Drawing.Size(200, 20);
			this.txtPaymentPlace.TabIndex = 21;
			this.lblPaymentPlace.Location = new System.Drawing.Point(304, 168);
			this.lblPaymentPlace.Name = "lblPaymentPlace";
			this.lblPaymentPlace.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentPlace.TabIndex = 115;
			this.lblPaymentPlace.Text = "Ödeme Yeri";
			this.txtTaxDepartment.Location = new System.Drawing.Point(416, 200);
			this.txtTaxDepartment.Name = "txtTaxDepartment";
			this.txtTaxDepartment.Size = new System.Drawing.Size(200, 20);
			this.txtTaxDepartment.TabIndex = 22;
			this.lblTaxDepartment.Location = new System.Drawing.Point(304, 200);
			this.lblTaxDepartment.Name = "lblTaxDepartment";
			this.lblTaxDepartment.Size = new System.Drawing.Size(112, 16);
			this.lblTaxDepartment.TabIndex = 117;
			this.lblTaxDepartment.Text = "Vergi Dairesi";
			this.txtTaxNo.Location = new System.Drawing.Point(416, 232);
			this.txtTaxNo.Name = "txtTaxNo";
			this.txtTaxNo.Size = new System.Drawing.Size(200, 20);
			this.txtTaxNo.TabIndex = 23;
			this.lblTaxNo.Location = new System.Drawing.Point(304, 232);
			this.lblTaxNo.Name = "lblTaxNo";
			this.lblTaxNo.Size = new System.Drawing.Size(112, 16);
			this.lblTaxNo.TabIndex = 119;
			this.lblTaxNo.Text = "Vergi Numarası";
			this.pnlInfo.Controls.Add(this.cmbDepotNo);
			this.pnlInfo.Controls.Add(this.lblDepotNo);
			this.pnlInfo.Controls.Add(this.chkInBlackList);
			this.pnlInfo.Controls.Add(this.pnlBank);
			this.pnlInfo.Controls.Add(this.cmbEndorsementType);
			this.pnlInfo.Controls.Add(this.lblEndorsementType);
			this.pnlInfo.Controls.Add(this.txtDebtorName);
			this.pnlInfo.Controls.Add(this.lblDebtorName);
			this.pnlInfo.Controls.Add(this.txtPaymentPlace);
			this.pnlInfo.Controls.Add(this.lblPaymentPlace);
			this.pnlInfo.Controls.Add(this.txtTaxDepartment);
			this.pnlInfo.Controls.Add(this.lblTaxDepartment);
			this.pnlInfo.Controls.Add(this.txtTaxNo);
			this.pnlInfo.Controls.Add(this.txtChequeNo);
			this.pnlInfo.Controls.Add(this.lblTaxNo);
			this.pnlInfo.Controls.Add(this.lblChequeNo);
			this.pnlInfo.Controls.Add(this.txtNetPrice);
			this.pnlInfo.Controls.Add(this.txtExpense);
			this.pnlInfo.Controls.Add(this.cmbChequeType);
			this.pnlInfo.Controls.Add(this.cmbCurrencyNo);
			this.pnlInfo.Controls.Add(this.cmbStatusType);
			this.pnlInfo.Controls.Add(this.txtSpecialCode);
			this.pnlInfo.Controls.Add(this.dtpArrangeDate);
			this.pnlInfo.Controls.Add(this.dtpMaturityDate);
			this.pnlInfo.Controls.Add(this.txtPrice);
			this.pnlInfo.Controls.Add(this.txtPursuitNo);
			this.pnlInfo.Controls.Add(this.txtWalletNo);
			this.pnlInfo.Controls.Add(this.lblNetPrice);
			this.pnlInfo.Controls.Add(this.lblExpense);
			this.pnlInfo.Controls.Add(this.lblChequeType);
			this.pnlInfo.Controls.Add(this.lblStatusType);
			this.pnlInfo.Controls.Add(this.lblSpecialCode);
			this.pnlInfo.Controls.Add(this.lblArrangeDate);
			this.pnlInfo.Controls.Add(this.lblMaturityDate);
			this.pnlInfo.Controls.Add(this.lblPrice);
			this.pnlInfo.Controls.Add(this.lblPursuitNo);
			this.pnlInfo.Controls.Add(this.lblWalletNo);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(628, 360);
			this.pnlInfo.TabIndex = 0;
			this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDepotNo.Enabled = false;
			this.cmbDepotNo.Location = new System.Drawing.Point(416, 264);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new System.Drawing.Size(200, 21);
			this.cmbDepotNo.TabIndex = 24;
			this.lblDepotNo.Location = new System.Drawing.Point(304, 264);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(112, 16);
			this.lblDepotNo.TabIndex = 145;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			this.chkInBlackList.Location = new System.Drawing.Point(304, 296);
			this.chkInBlackList.Name = "chkInBlackList";
			this.chkInBlackList.Size = new System.Drawing.Size(312, 24);
			this.chkInBlackList.TabIndex = 25;
			this.chkInBlackList.Text = "Kara Listede (Banka Hesabı veya Banka Hesabı Ve Borçlu)";
			this.pnlBank.Controls.Add(this.cmbBranchNo);
			this.pnlBank.Controls.Add(this.cmbBankNo);
			this.pnlBank.Controls.Add(this.lblBankNo);
			this.pnlBank.Controls.Add(this.btnBankAccounts);
			this.pnlBank.Controls.Add(this.lblAccountNo);
			this.pnlBank.Controls.Add(this.cmbBankAccountNo);
			this.pnlBank.Controls.Add(this.txtAccountNo);
			this.pnlBank.Controls.Add(this.cmbBankName);
			this.pnlBank.Controls.Add(this.btnBanks);
			this.pnlBank.Controls.Add(this.btnBanks2);
			this.pnlBank.Controls.Add(this.cmbBranchName);
			this.pnlBank.Controls.Add(this.lblBranchNo);
			this.pnlBank.Location = new System.Drawing.Point(304, 0);
			this.pnlBank.Name = "pnlBank";
			this.pnlBank.Size = new System.Drawing.Size(320, 96);
			this.pnlBank.TabIndex = 12;
			this.cmbBranchNo.Location = new System.Drawing.Point(112, 40);
			this.cmbBranchNo.Name = "cmbBranchNo";
			this.cmbBranchNo.Size = new System.Drawing.Size(48, 21);
			this.cmbBranchNo.TabIndex = 3;
			this.cmbBankNo.Location = new System.Drawing.Point(112, 8);
			this.cmbBankNo.Name = "cmbBankNo";
			this.cmbBankNo.Size = new System.Drawing.Size(48, 21);
			this.cmbBankNo.TabIndex = 0;
			this.btnBankAccounts.Location = new System.Drawing.Point(288, 72);
			this.btnBankAccounts.Name = "btnBankAccounts";
			this.btnBankAccounts.Size = new System.Drawing.Size(24, 24);
			this.btnBankAccounts.TabIndex = 8;
			this.btnBankAccounts.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBankAccounts, "Banka Hesapları");
			this.btnBankAccounts.Click += new System.EventHandler(btnBankAccounts_Click);
			this.cmbBankAccountNo.ItemHeight = 13;
			this.cmbBankAccountNo.Location = new System.Drawing.Point(112, 72);
			this.cmbBankAccountNo.Name = "cmbBankAccountNo";
			this.cmbBankAccountNo.Size = new System.Drawing.Size(168, 21);
			this.cmbBankAccountNo.TabIndex = 6;
			this.cmbEndorsementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEndorsementType.Location = new System.Drawing.Point(120, 328);
			this.cmbEndorsementType.Name = "cmbEndorsementType";
			this.cmbEndorsementType.Size = new System.Drawing.Size(176, 21);
			this.cmbEndorsementType.TabIndex = 11;
			this.lblEndorsementType.Location = new System.Drawing.Point(8, 328);
			this.lblEndorsementType.Name = "lblEndorsementType";
			this.lblEndorsementType.Size = new System.Drawing.Size(112, 16);
			this.lblEndorsementType.TabIndex = 124;
			this.lblEndorsementType.Text = "Ciro Tipi";
			this.txtNetPrice.Location = new System.Drawing.Point(120, 264);
			this.txtNetPrice.Name = "txtNetPrice";
			this.txtNetPrice.ReadOnly = true;
			this.txtNetPrice.Size = new System.Drawing.Size(176, 20);
			this.txtNetPrice.TabIndex = 9;
			this.txtNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpense.Location = new System.Drawing.Point(120, 232);
			this.txtExpense.Name = "txtExpense";
			this.txtExpense.Size = new System.Drawing.Size(176, 20);
			this.txtExpense.TabIndex = 8;
			this.txtExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpense.Validated += new System.EventHandler(ControlValidated);
			this.cmbChequeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbChequeType.Location = new System.Drawing.Point(120, 8);
			this.cmbChequeType.Name = "cmbChequeType";
			this.cmbChequeType.Size = new System.Drawing.Size(176, 21);
			this.cmbChequeType.TabIndex = 0;
			this.cmbCurrencyNo.Location = new System.Drawing.Point(120, 200);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrencyNo.TabIndex = 6;
			this.cmbStatusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatusType.Enabled = false;
			this.cmbStatusType.Location = new System.Drawing.Point(120, 296);
			this.cmbStatusType.Name = "cmbStatusType";
			this.cmbStatusType.Size = new System.Drawing.Size(176, 21);
			this.cmbStatusType.TabIndex = 10;
			this.lblNetPrice.Location = new System.Drawing.Point(8, 264);
			this.lblNetPrice.Name = "lblNetPrice";
			this.lblNetPrice.Size = new System.Drawing.Size(112, 16);
			this.lblNetPrice.TabIndex = 131;
			this.lblNetPrice.Text = "Net Tutarı";
			this.lblExpense.Location = new System.Drawing.Point(8, 232);
			this.lblExpense.Name = "lblExpense";
			this.lblExpense.Size = new System.Drawing.Size(112, 16);
			this.lblExpense.TabIndex = 129;
			this.lblExpense.Text = "Masraf Tutarı";
			this.lblChequeType.Location = new System.Drawing.Point(8, 8);
			this.lblChequeType.Name = "lblChequeType";
			this.lblChequeType.Size = new System.Drawing.Size(112, 16);
			this.lblChequeType.TabIndex = 126;
			this.lblChequeType.Text = "Evrak Tipi";
			this.lblStatusType.Location = new System.Drawing.Point(8, 296);
			this.lblStatusType.Name = "lblStatusType";
			this.lblStatusType.Size = new System.Drawing.Size(112, 16);
			this.lblStatusType.TabIndex = 122;
			this.lblStatusType.Text = "Durumu";
			this.pnlButtons.Controls.Add(this.btnChequeReader);
			this.pnlButtons.Controls.Add(this.btnNew);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 463);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(628, 40);
			this.pnlButtons.TabIndex = 2;
			this.btnChequeReader.Location = new System.Drawing.Point(88, 8);
			this.btnChequeReader.Name = "btnChequeReader";
			this.btnChequeReader.Size = new System.Drawing.Size(128, 24);
			this.btnChequeReader.TabIndex = 3;
			this.btnChequeReader.Text = "&Çek Okuyucu";
			this.btnChequeReader.Click += new System.EventHandler(btnChequeReader_Click);
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 376);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(628, 87);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.TabStop = false;
			this.lblChequeHistory.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblChequeHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblChequeHistory.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblChequeHistory.ForeColor = System.Drawing.Color.White;
			this.lblChequeHistory.Location = new System.Drawing.Point(0, 360);
			this.lblChequeHistory.Name = "lblChequeHistory";
			this.lblChequeHistory.Size = new System.Drawing.Size(628, 16);
			this.lblChequeHistory.TabIndex = 348;
			this.lblChequeHistory.Text = "Görmüş Olduğu Hareketler";
			this.lblChequeHistory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			base.AcceptButton = this.btnOk;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(628, 503);
			base.Controls.Add(this.dgDataGrid);
			base.Controls.Add(this.lblChequeHistory);
			base.Controls.Add(this.pnlButtons);
			base.Controls.Add(this.pnlInfo);
			base.MinimizeBox = false;
			base.MinimumSize = new System.Drawing.Size(636, 530);
			base.Name = "CfrmChequeInfo";
			this.Text = "Çek / Senet Bilgisi";
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			this.pnlBank.ResumeLayout(false);
			this.pnlBank.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Captions are taken in order from CRegional.ChequeInfo, indexes 0 to 23. Inserting or
		/// reordering a call shifts every caption after it.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();
			int num = 0;
			CCommon.SetObjectText(this, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblChequeType, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblWalletNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblPursuitNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblSpecialCode, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblArrangeDate, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblMaturityDate, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblPrice, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblExpense, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblNetPrice, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblStatusType, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblEndorsementType, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblBankNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblBranchNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblAccountNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblChequeNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblDebtorName, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblPaymentPlace, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblTaxDepartment, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblTaxNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblDepotNo, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(chkInBlackList, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(lblChequeHistory, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(btnChequeReader, CRegional.ChequeInfo[num++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
			CCommon.SetObjectText(btnNew, CRegional.CommonButtons[4]);
		}

		/// <summary>
		/// Returns true only when the dialog closed with OK; the form is disposed as soon as
		/// ShowDialog returns.
		/// </summary>
		public static bool Show(BindingContext BindingContext, EventHandlerWithoutParam OnCalculateTotals, OleDbDataAdapter DataAdapter, DataTable Table, OleDbDataAdapter daChequeReceiptsDetail, DataTable dtChequeReceiptsDetail, DataTable dtCurrencies, DataTable dtBankAccounts, DataTable dtBanks, DataTable dtBankBranches, string DebtorName, bool Editable, bool NewRecord)
		{
			using (CfrmChequeInfo cfrmChequeInfo = new CfrmChequeInfo(BindingContext, OnCalculateTotals, DataAdapter, Table, daChequeReceiptsDetail, dtChequeReceiptsDetail, dtCurrencies, dtBankAccounts, dtBanks, dtBankBranches, DebtorName, Editable, NewRecord))
			{
				return cfrmChequeInfo.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK;
			}
		}

		private void OnCreateForm()
		{
			SetLanguage();
			Row = ((DataRowView)base.BindingContext[Table].Current).Row;
			// A row still Detached, added but not yet ended, is not read; its wallet number comes
			// from the column default that SetNumbers set.
			int num = ((Row.RowState != DataRowState.Detached) ? ((int)Row["WalletNo"]) : ((int)Table.Columns["WalletNo"].DefaultValue));
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtChequeHistory, CTableInfos.ChequeReceiptsDetail_History, CfrmCheques.GetChequeHistoryQuery(num));
			// The returned index is used against DefaultView below; -1 means no detail row has
			// this wallet number.
			int num2 = CDataSearch.Search(dtChequeReceiptsDetail, "WalletNo", num);
			if (num2 != -1)
			{
				// Moves the detail currency manager only when it is not already on the row, so the
				// bound Expense and NetPrice boxes show this cheque's detail.
				if (base.BindingContext[dtChequeReceiptsDetail].Position != num2)
				{
					base.BindingContext[dtChequeReceiptsDetail].Position = num2;
				}
				drChequeReceiptsDetail = dtChequeReceiptsDetail.DefaultView[num2].Row;
				Choosen = (bool)drChequeReceiptsDetail["Choosen"];
			}
			else
			{
				txtExpense.ReadOnly = true;
			}
			// More than one history row means the document already has later movements, so its
			// identity and amount are frozen.
			if (Choosen || !Editable || dtChequeHistory.DefaultView.Count > 1)
			{
				txtWalletNo.Enabled = false;
				dtpArrangeDate.Enabled = false;
				cmbCurrencyNo.Enabled = false;
				txtPrice.ReadOnly = true;
				cmbEndorsementType.Enabled = false;
			}
			// For own cheques the bank comes from the chosen bank account: the bank combos are
			// disabled, the account box is swapped for the account combo, and bank and branch bind
			// to dtBankAccounts.
			if ((bool)Row["OwnCheque"])
			{
				cmbEndorsementType.Enabled = false;
				cmbBankNo.Enabled = false;
				cmbBankName.Enabled = false;
				btnBanks.Enabled = false;
				cmbBranchNo.Enabled = false;
				cmbBranchName.Enabled = false;
				btnBanks2.Enabled = false;
				txtAccountNo.Visible = false;
				lblAccountNo.Text = CRegional.ChequeInfo_Messages[0][CCommon.LanguageIndex];
				dtBankBound = dtBankAccounts;
			}
			else
			{
				cmbBankAccountNo.Visible = false;
				btnBankAccounts.Visible = false;
				dtBankBound = Table;
			}
			// Starts each lookup table at its first row before the combos are attached.
			base.BindingContext[dtBanks].Position = 0;
			base.BindingContext[dtBankBranches].Position = 0;
			base.BindingContext[dtBankAccounts].Position = 0;
			// These three combos bind SelectedIndex, so the byte stored in each column is the
			// position in the language array.
			cmbChequeType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.ChequeTypes, CCommon.LanguageIndex);
			cmbStatusType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.ChequeStatusTypes, CCommon.LanguageIndex);
			cmbEndorsementType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.ChequeEndorsementTypes, CCommon.LanguageIndex);
			cmbCurrencyNo.ValueMember = "CurrencyNo";
			cmbCurrencyNo.DisplayMember = "CurrencyCode";
			cmbCurrencyNo.DataSource = dtCurrencies;
			cmbBankNo.DataSource = dtBanks;
			cmbBankNo.ValueMember = "BankNo";
			cmbBankNo.DisplayMember = "BankNo";
			cmbBankName.DataSource = dtBanks;
			cmbBankName.ValueMember = "BankNo";
			cmbBankName.DisplayMember = "BankName";
			cmbBankAccountNo.DataSource = dtBankAccounts;
			cmbBankAccountNo.ValueMember = "BankAccountNo";
			cmbBankAccountNo.DisplayMember = "AccountName";
			cmbDepotNo.ValueMember = "DepotNo";
			cmbDepotNo.DisplayMember = "DepotName";
			cmbDepotNo.DataSource = CCommon.dtDepots;
			CBinding.SetDataBinding(cmbChequeType, "SelectedIndex", Table, "ChequeType");
			CBinding.SetDataBinding(txtWalletNo, "Text", Table, "WalletNo");
			CBinding.SetDataBinding(txtPursuitNo, "Text", Table, "PursuitNo");
			CBinding.SetDataBinding(txtSpecialCode, "Text", Table, "SpecialCode");
			CBinding.SetDataBinding(dtpArrangeDate, "Value", Table, "ArrangeDate");
			CBinding.SetDataBinding(dtpMaturityDate, "Value", Table, "MaturityDate");
			CBinding.SetDataBinding(cmbCurrencyNo, "SelectedValue", Table, "CurrencyNo");
			CBinding.SetDataBinding(txtPrice, "Text", Table, "Price");
			CBinding.SetDataBinding(txtExpense, "Text", dtChequeReceiptsDetail, "Expense");
			CBinding.SetDataBinding(txtNetPrice, "Text", dtChequeReceiptsDetail, "NetPrice");
			CBinding.SetDataBinding(cmbStatusType, "SelectedIndex", Table, "StatusType");
			CBinding.SetDataBinding(cmbEndorsementType, "SelectedIndex", Table, "EndorsementType");
			// Bound to dtBankBound, so for own cheques they show the current bank-account row's
			// bank, not a value stored on the cheque.
			CBinding.SetDataBinding(cmbBankNo, "SelectedValue", dtBankBound, "BankNo");
			CBinding.SetDataBinding(cmbBankName, "SelectedValue", dtBankBound, "BankNo");
			CBinding.SetDataBinding(cmbBankAccountNo, "SelectedValue", Table, "BankAccountNo");
			CBinding.SetDataBinding(txtAccountNo, "Text", Table, "AccountNo");
			CBinding.SetDataBinding(txtChequeNo, "Text", Table, "ChequeNo");
			CBinding.SetDataBinding(txtDebtorName, "Text", Table, "DebtorName");
			CBinding.SetDataBinding(txtPaymentPlace, "Text", Table, "PaymentPlace");
			CBinding.SetDataBinding(txtTaxDepartment, "Text", Table, "TaxDepartment");
			CBinding.SetDataBinding(txtTaxNo, "Text", Table, "TaxNo");
			CBinding.SetDataBinding(cmbDepotNo, "SelectedValue", Table, "DepotNo");
			CBinding.SetDataBinding(chkInBlackList, "Checked", Table, "InBlackList");
			// Removed again in OnClosed, because Table outlives this form.
			Table.ColumnChanged += Column_Changed;
			// Combined with the earlier value so the OwnCheque lock is kept even when the user has
			// read rights.
			btnBanks.Enabled = btnBanks.Enabled && CCommon.UserInfo.UserRights.Banks_Read;
			btnBanks2.Enabled = btnBanks2.Enabled && CCommon.UserInfo.UserRights.Banks_Read;
			btnBankAccounts.Enabled = CCommon.UserInfo.UserRights.BankAccounts_Read;
			dgDataGrid.DataSource = dtChequeHistory;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.ChequeReceiptsDetail_History);
		}

		/// <summary>
		/// Replays Column_Changed for ChequeType and BankNo with the row's current values, so the
		/// bank panel state and branch lists match the record before the user edits anything.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			btnNew.Visible = OnCalculateTotals != null && !Choosen;
			btnChequeReader.Visible = btnNew.Visible;
			Column_Changed(Table, new DataColumnChangeEventArgs(Row, Table.Columns["ChequeType"], Row["ChequeType"]));
			Column_Changed(Table, new DataColumnChangeEventArgs(Row, Table.Columns["BankNo"], Row["BankNo"]));
		}

		/// <summary>
		/// The handler is detached first, so committing or cancelling below does not run
		/// Column_Changed on a closing form.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			Table.ColumnChanged -= Column_Changed;
			// OK commits both rows and recalculates totals; Cancel or closing the window rolls
			// back both pending edits.
			if (base.DialogResult == DialogResult.OK)
			{
				AcceptEdit();
				return;
			}
			base.BindingContext[Table].CancelCurrentEdit();
			base.BindingContext[dtChequeReceiptsDetail].CancelCurrentEdit();
		}

		/// <summary>
		/// Both tables get the same wallet number as their default, so the next AddNew pair is
		/// linked by WalletNo from the start.
		/// </summary>
		public void SetNumbers()
		{
			int newWalletNo = CfrmCheques.GetNewWalletNo(Table);
			int newPursuitNo = CfrmCheques.GetNewPursuitNo(Table);
			Table.Columns["WalletNo"].DefaultValue = newWalletNo;
			Table.Columns["PursuitNo"].DefaultValue = newPursuitNo;
			dtChequeReceiptsDetail.Columns["WalletNo"].DefaultValue = newWalletNo;
		}

		/// <summary>
		/// Copies the text shown in each combo into the row's name columns, which no binding
		/// writes. The date bindings are removed first; NewRecord adds them back after AcceptEdit.
		/// </summary>
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);
			Row["ChequeName"] = cmbChequeType.Text;
			Row["CurrencyCode"] = cmbCurrencyNo.Text;
			Row["StatusName"] = cmbStatusType.Text;
			Row["EndorsementName"] = cmbEndorsementType.Text;
			Row["AccountName"] = cmbBankAccountNo.Text;
			Row["BankName"] = cmbBankName.Text;
			Row["BranchName"] = cmbBranchName.Text;
			Row["DepotName"] = cmbDepotNo.Text;
		}

		/// <summary>
		/// Copies WalletNo into the detail row so the pair stays linked even if the user changed
		/// the number, then ends both edits. This method saves to the database only when Editable
		/// is false.
		/// </summary>
		public void AcceptEdit()
		{
			if (drChequeReceiptsDetail != null)
			{
				drChequeReceiptsDetail["WalletNo"] = Row["WalletNo"];
			}
			base.BindingContext[Table].EndCurrentEdit();
			base.BindingContext[dtChequeReceiptsDetail].EndCurrentEdit();
			if (!Editable)
			{
				CDataProcesses.UpdateRecord(false, this.BindingContext, DataAdapter, Table, true);
			}
			OnCalculateTotals?.Invoke();
		}

		/// <summary>
		/// With First false, the current record is finished first: name columns filled, both rows
		/// committed, date bindings restored. Then new numbers are set and a new row is added to
		/// each table.
		/// </summary>
		public void NewRecord(bool First)
		{
			if (!First)
			{
				SetDisplayFieldValues();
				AcceptEdit();
				CBinding.SetDataBinding(dtpArrangeDate, "Value", Table, "ArrangeDate");
				CBinding.SetDataBinding(dtpMaturityDate, "Value", Table, "MaturityDate");
			}
			SetNumbers();
			if (dtChequeHistory != null)
			{
				dtChequeHistory.Rows.Clear();
			}
			base.BindingContext[Table].AddNew();
			Row = ((DataRowView)base.BindingContext[Table].Current).Row;
			base.BindingContext[dtChequeReceiptsDetail].AddNew();
			drChequeReceiptsDetail = ((DataRowView)base.BindingContext[dtChequeReceiptsDetail].Current).Row;
			txtWalletNo.Focus();
		}

		/// <summary>
		/// Each check in order shows a message and focuses its field on failure, and the first
		/// failure returns false. Name columns are only filled when every check passes.
		/// </summary>
		private bool ControlValues()
		{
			if ((int)Row["WalletNo"] == 0)
			{
				MessageBox.Show(this, CRegional.ChequeInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtWalletNo.Focus();
				return false;
			}
			if ((int)Row["PursuitNo"] == 0)
			{
				MessageBox.Show(this, CRegional.ChequeInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPursuitNo.Focus();
				return false;
			}
			if ((decimal)Row["Price"] == 0m)
			{
				MessageBox.Show(this, CRegional.ChequeInfo_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPrice.Focus();
				return false;
			}
			// Rejects a wallet number held by another stored cheque (own RowID excluded) or by an
			// earlier row in Table. Example: if row 2 already has wallet 15 and the current
			// position is 4 with wallet 15, the search gives 2, not 4, so the record is rejected.
			if (CDataSearch.Search(CTableInfos.Cheques, "WalletNo", Row["WalletNo"], (int)Row["RowID"]) || CDataSearch.Search(Table, "WalletNo", Row["WalletNo"]) != base.BindingContext[Table].Position)
			{
				MessageBox.Show(this, CRegional.ChequeInfo_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtWalletNo.Focus();
				return false;
			}
			if (CDataSearch.Search(CTableInfos.Cheques, "PursuitNo", Row["PursuitNo"], (int)Row["RowID"]) || CDataSearch.Search(Table, "PursuitNo", Row["PursuitNo"]) != base.BindingContext[Table].Position)
			{
				MessageBox.Show(this, CRegional.ChequeInfo_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtPursuitNo.Focus();
				return false;
			}
			// Blacklist lookup applies only to new, not own, cheques when the setting is not None;
			// it matches blacklisted cheques on bank, branch and account, and adds debtor name in
			// the stricter mode.
			if (CCommon.SystemSettings.BlackListControlType != CBlackListControlType.None && (Row.RowState == DataRowState.Detached || Row.RowState == DataRowState.Added) && !(bool)Row["OwnCheque"])
			{
				List<string> list = new List<string> { "InBlackList", "BankNo", "BranchNo", "AccountNo" };
				List<object> list2 = new List<object>
				{
					true,
					Row["BankNo"],
					Row["BranchNo"],
					Row["AccountNo"]
				};
				if (CCommon.SystemSettings.BlackListControlType == CBlackListControlType.BankAccountInfoAndDebtor)
				{
					list.Add("DebtorName");
					list2.Add(Row["DebtorName"]);
				}
				// A non-zero result offers the matching records for viewing, which needs
				// Cheques_Read, and then asks whether to go on; No keeps the dialog open.
				if (CDataSearch.Search(CTableInfos.Cheques, list.ToArray(), list2.ToArray()) != 0)
				{
					if (MessageBox.Show(this, CRegional.ChequeInfo_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						if (!CCommon.UserInfo.UserRights.Cheques_Read)
						{
							MessageBox.Show(this, CRegional.ChequeInfo_Messages[7][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return false;
						}
						// The search opens on names taken from the combos, not numbers, because
						// the search items used here are BankName and BranchName.
						CSearchInfo cSearchInfo = new CSearchInfo(CTableInfos.Cheques);
						cSearchInfo.SearchItems["InBlackList"].Active = true;
						cSearchInfo.SearchItems["InBlackList"].CompareType = CCompareType.Equal;
						cSearchInfo.SearchItems["InBlackList"].Value = true;
						cSearchInfo.SearchItems["BankName"].Active = true;
						cSearchInfo.SearchItems["BankName"].CompareType = CCompareType.Equal;
						cSearchInfo.SearchItems["BankName"].Value = cmbBankName.Text;
						cSearchInfo.SearchItems["BranchName"].Active = true;
						cSearchInfo.SearchItems["BranchName"].CompareType = CCompareType.Equal;
						cSearchInfo.SearchItems["BranchName"].Value = cmbBranchName.Text;
						cSearchInfo.SearchItems["AccountNo"].Active = true;
						cSearchInfo.SearchItems["AccountNo"].CompareType = CCompareType.Equal;
						cSearchInfo.SearchItems["AccountNo"].Value = Row["AccountNo"];
						if (CCommon.SystemSettings.BlackListControlType == CBlackListControlType.BankAccountInfoAndDebtor)
						{
							cSearchInfo.SearchItems["DebtorName"].Active = true;
							cSearchInfo.SearchItems["DebtorName"].CompareType = CCompareType.Equal;
							cSearchInfo.SearchItems["DebtorName"].Value = Row["DebtorName"];
						}
						CfrmCheques.Show(cSearchInfo);
					}
					if (MessageBox.Show(this, CRegional.ChequeInfo_Messages[8][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						return false;
					}
				}
			}
			SetDisplayFieldValues();
			return true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (ControlValues())
			{
				base.DialogResult = DialogResult.OK;
				Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Validates the current record, then commits it and starts the next one without closing
		/// the dialog.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			if (ControlValues())
			{
				NewRecord(First: false);
			}
		}

		private void btnChequeReader_Click(object sender, EventArgs e)
		{
			CfrmChequeReader.Show(this);
		}

		public void btnBanks_Click(object sender, EventArgs e)
		{
			CCommon.ShowAndSetBanksDataBindings(this, ref Table, ref DataAdapter, ref dtBanks, ref dtBankBranches, cmbBankNo, cmbBankName, cmbBranchNo, cmbBranchName);
		}

		/// <summary>
		/// Second bank button next to the branch; opens the same bank picker.
		/// </summary>
		private void btnBanks2_Click(object sender, EventArgs e)
		{
			btnBanks_Click(null, null);
		}

		private void btnBankAccounts_Click(object sender, EventArgs e)
		{
			// Opens the bank-account picker with a "none" row, bound to BankAccountNo.
			CCommon.ShowAndSetBankAccountsDataBindings(this, ref Table, ref DataAdapter, ref dtBankAccounts, null, cmbBankAccountNo, NoneRow: true, "BankAccountNo");
		}

		private void Column_Changed(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column == Table.Columns["ChequeType"])
			{
				// Bank fields are usable only for cheque type 0.
				pnlBank.Enabled = (byte)e.Row["ChequeType"] == 0;
				return;
			}
			if (e.Column == Table.Columns["EndorsementType"])
			{
				// Endorsement type 1 fills in the debtor name passed by the caller, and any other
				// type clears it. The text box is set too, so it updates without waiting for the
				// binding.
				if ((byte)e.Row["EndorsementType"] == 1)
				{
					e.Row["DebtorName"] = DebtorName;
					txtDebtorName.Text = DebtorName;
				}
				else
				{
					e.Row["DebtorName"] = "";
					txtDebtorName.Text = "";
				}
				return;
			}
			// Only bank or bank-account changes go on to refresh the branch lists; other columns
			// end here.
			if (e.Column != Table.Columns["BankNo"] && e.Column != Table.Columns["BankAccountNo"])
			{
				return;
			}
			// Filters branches to the bank of the current dtBankBound row; for bank 12 the filter
			// is "BankNo = 12".
			dtBankBranches.DefaultView.RowFilter = "BankNo = " + (base.BindingContext[dtBankBound].Current as DataRowView)["BankNo"]?.ToString();
			// The data source is nulled before being set again because assigning the same source
			// again would not rebuild the filtered item list.
			DataTable dataSource = null;
			cmbBranchNo.DataSource = dataSource;
			cmbBranchNo.DataSource = dtBankBranches;
			cmbBranchNo.ValueMember = "BranchNo";
			cmbBranchNo.DisplayMember = "BranchNo";
			dataSource = null;
			cmbBranchName.DataSource = dataSource;
			cmbBranchName.DataSource = dtBankBranches;
			cmbBranchName.ValueMember = "BranchNo";
			cmbBranchName.DisplayMember = "BranchName";
			// The bindings are set again after the data sources are replaced, so the selected
			// branch is re-read from the bound row against the new item list. Mono leaves a
			// replaced binding listening to the combo, where it would write the combo emptied on
			// closing back into BranchNo, so the old ones are stopped first.
			foreach (Binding binding in cmbBranchNo.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
			foreach (Binding binding in cmbBranchName.DataBindings) binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
			CBinding.SetDataBinding(cmbBranchNo, "SelectedValue", dtBankBound, "BranchNo");
			CBinding.SetDataBinding(cmbBranchName, "SelectedValue", dtBankBound, "BranchNo");
		}

		/// <summary>
		/// Recomputes NetPrice as Price minus Expense once either box is validated, reading the
		/// value the binding has written by then. Example: Price 1000 and Expense 25 give 975,
		/// shown in currency format.
		/// </summary>
		private void ControlValidated(object sender, EventArgs e)
		{
			if (drChequeReceiptsDetail != null)
			{
				drChequeReceiptsDetail["NetPrice"] = (decimal)Row["Price"] - (decimal)drChequeReceiptsDetail["Expense"];
				txtNetPrice.Text = Framework.Utils.CConverter.ToCurrencyString((decimal)drChequeReceiptsDetail["NetPrice"], null);
			}
		}
	}
}
