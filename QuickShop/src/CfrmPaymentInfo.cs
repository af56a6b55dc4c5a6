/*
 * Edits one payment row of a sell or buy receipt, together with that payment's installment rows,
 * in a dialog. The constructor takes the caller's binding context and tables. OnCreateForm picks
 * the current payment row, works on a filtered copy of the installment table and binds the
 * controls to the payment columns; OnLoad then hides the panels that do not apply. Installments
 * are generated and edited only in the copy, and CalculateTotals writes commission, net price and
 * installment totals back into the row after each change. btnOk_Click checks counts and totals
 * before copying the installments back, and OnClosed commits or cancels the pending binding edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Framework.Utils;
using Framework.Windows;
using Framework.Windows.LayoutHandler;

namespace QuickShop {

	public class CfrmPaymentInfo : CfrmBaseForm {

		#region Class Variables

		/// <summary>
		/// Static, so every open instance of this form shares it. While false,
		/// cmbInstallmentCount_SelectedValueChanged ignores the combo, so reassigning its
		/// DataSource cannot overwrite the row's InstallmentCount with whatever item the combo
		/// selects first.
		/// </summary>
		private static bool CanSetInstallmentCount = true;
		/// <summary>
		/// Static, like the flag above. Column_Changed clears it while reacting to a device change,
		/// so the card branch does not switch the device back to one matching the card's bank.
		/// </summary>
		private static bool CanSetDeviceNo = true;

		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.ToolTip ttToolTip;
		private CReceiptProcessType ProcessType;
		private System.Data.DataTable dtPayment;
		private System.Data.DataTable dtInstallment;
		/// <summary>
		/// Working copy of the installments, filtered to the current payment's OrderNo. Generation
		/// and editing happen here, and dtInstallment receives the rows only in btnOk_Click, so
		/// Cancel leaves the original untouched.
		/// </summary>
		private System.Data.DataTable dtInstallment_Copied;
		public System.Windows.Forms.ComboBox cmbPaymentType;
		public System.Windows.Forms.TextBox txtCommision;
		public System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.Label lblPrice;
		public System.Windows.Forms.TextBox txtNetPrice;
		private System.Windows.Forms.Label lblNetPrice;
		/// <summary>
		/// Written into the payment row only when that row is new (detached).
		/// </summary>
		private decimal Price;
		private System.Windows.Forms.CheckBox chkAutoCalculateCommision;
		/// <summary>
		/// Reused by every FillDataTable call in SetCreditCardBindings.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.DataTable dtDevices;
		private System.Data.DataTable dtCards;
		private System.Windows.Forms.Button btnBankPOSDevices;
		private System.Data.DataTable dtDeviceCards;
		private System.Data.DataTable dtCardInstallments;
		/// <summary>
		/// The payment row that was current in the binding context when the form was built; every
		/// calculation reads and writes this row.
		/// </summary>
		private System.Data.DataRow Row;
		private System.Windows.Forms.Label lblCardNo;
		public System.Windows.Forms.ComboBox cmbCardNo;
		public System.Windows.Forms.TextBox txtCommisionPercentage;
		public System.Windows.Forms.TextBox txtMaturityDayCount;
		private System.Windows.Forms.Panel pnlCreditCard;
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblInstallmentCount;
		public System.Windows.Forms.ComboBox cmbInstallmentCount;
		private System.Windows.Forms.Panel pnlInstallmentCount;
		private System.Windows.Forms.Panel pnlInstallments;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnEdit;
		private System.Windows.Forms.Label lblInstallments;
		private System.Windows.Forms.Panel pnlPayment;
		private System.Windows.Forms.Panel pnlMessage;
		public System.Windows.Forms.Button btnMakeInstallments;
		private System.Windows.Forms.Label lblDeviceNo;
		public System.Windows.Forms.ComboBox cmbDeviceNo;
		public System.Windows.Forms.TextBox txtInstallmentCount;
		private System.Windows.Forms.Panel pnlTotals;
		public System.Windows.Forms.TextBox txtInstallmentTotal;
		private System.Windows.Forms.Label lblInstallmentTotal;
		public System.Windows.Forms.TextBox txtRemainingPrice;
		private System.Windows.Forms.Label lblMaturityDayCountAndCommisionPercentage;
		private System.Windows.Forms.Panel pnlMaturityDayCountAndCommisionPercentage;
		public System.Windows.Forms.TextBox txtPaidInstallmentTotal;
		private System.Windows.Forms.Label lblPaidInstallmentTotal;
		public System.Windows.Forms.TextBox txtUnPaidInstallmentTotal;
		private System.Windows.Forms.Label lblPaymentType;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		public System.Windows.Forms.TextBox txtDocumentNo;
		private System.Windows.Forms.Label lblReceiptDateTime;
		private System.ComponentModel.IContainer components;
		private CTableInfo tiInstallment;
		private CPaymentType PaymentType;
		/// <summary>
		/// Set from branch info only for sell receipts paid by credit card, ticket or on credit;
		/// otherwise it keeps its default of zero. CalculateTotals reads this field, not the row's
		/// CommisionPercentage column.
		/// </summary>
		private float CommisionPercentage;

		#endregion

		#region  Windows Form Designer generated code

		/// <summary>
		/// InitializeComponent must run before OnCreateForm, which binds the controls. Assigning
		/// the caller's BindingContext makes Current resolve to the caller's selected payment row.
		/// </summary>
		public CfrmPaymentInfo(System.Windows.Forms.BindingContext BindingContext, CReceiptProcessType ProcessType, System.Data.DataTable dtPayment, ref System.Data.DataTable dtInstallment, decimal Price) {
			this.InitializeComponent();
			this.BindingContext = BindingContext;
			this.ProcessType = ProcessType;
			this.dtPayment = dtPayment;
			this.dtInstallment = dtInstallment;
			this.Price = Price;
			OnCreateForm();
		}

		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Location values show the resulting stack: the payment panel, then credit card,
		/// installment count, maturity/commission and message panels, with the installments panel
		/// filling the rest above the buttons.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.cmbPaymentType = new System.Windows.Forms.ComboBox();
			this.txtCommision = new System.Windows.Forms.TextBox();
			this.txtNetPrice = new System.Windows.Forms.TextBox();
			this.lblNetPrice = new System.Windows.Forms.Label();
			this.chkAutoCalculateCommision = new System.Windows.Forms.CheckBox();
			this.btnBankPOSDevices = new System.Windows.Forms.Button();
			this.lblDeviceNo = new System.Windows.Forms.Label();
			this.cmbDeviceNo = new System.Windows.Forms.ComboBox();
			this.lblCardNo = new System.Windows.Forms.Label();
			this.cmbCardNo = new System.Windows.Forms.ComboBox();
			this.lblInstallmentCount = new System.Windows.Forms.Label();
			this.cmbInstallmentCount = new System.Windows.Forms.ComboBox();
			this.txtCommisionPercentage = new System.Windows.Forms.TextBox();
			this.txtMaturityDayCount = new System.Windows.Forms.TextBox();
			this.lblMaturityDayCountAndCommisionPercentage = new System.Windows.Forms.Label();
			this.pnlCreditCard = new System.Windows.Forms.Panel();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.pnlInstallmentCount = new System.Windows.Forms.Panel();
			this.btnMakeInstallments = new System.Windows.Forms.Button();
			this.txtInstallmentCount = new System.Windows.Forms.TextBox();
			this.pnlMaturityDayCountAndCommisionPercentage = new System.Windows.Forms.Panel();
			this.pnlInstallments = new System.Windows.Forms.Panel();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlTotals = new System.Windows.Forms.Panel();
			this.txtUnPaidInstallmentTotal = new System.Windows.Forms.TextBox();
			this.txtPaidInstallmentTotal = new System.Windows.Forms.TextBox();
			this.lblPaidInstallmentTotal = new System.Windows.Forms.Label();
			this.txtInstallmentTotal = new System.Windows.Forms.TextBox();
			this.lblInstallmentTotal = new System.Windows.Forms.Label();
			this.txtRemainingPrice = new System.Windows.Forms.TextBox();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.lblInstallments = new System.Windows.Forms.Label();
			this.pnlPayment = new System.Windows.Forms.Panel();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.lblReceiptDateTime = new System.Windows.Forms.Label();
			this.lblPaymentType = new System.Windows.Forms.Label();
			this.pnlMessage = new System.Windows.Forms.Panel();
			this.pnlCreditCard.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.pnlInstallmentCount.SuspendLayout();
			this.pnlMaturityDayCountAndCommisionPercentage.SuspendLayout();
			this.pnlInstallments.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlTotals.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			this.pnlMessage.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(392, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnOk.Location = new System.Drawing.Point(312, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtPrice
			// 
			this.txtPrice.Location = new System.Drawing.Point(200, 72);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(264, 20);
			this.txtPrice.TabIndex = 3;
			this.txtPrice.Text = "";
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice.Validated += new System.EventHandler(this.Controls_Validated);
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(8, 72);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(184, 16);
			this.lblPrice.TabIndex = 17;
			this.lblPrice.Text = "Tutarı";
			// 
			// cmbPaymentType
			// 
			this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPaymentType.Enabled = false;
			this.cmbPaymentType.Location = new System.Drawing.Point(200, 40);
			this.cmbPaymentType.Name = "cmbPaymentType";
			this.cmbPaymentType.Size = new System.Drawing.Size(264, 21);
			this.cmbPaymentType.TabIndex = 2;
			// 
			// txtCommision
			// 
			this.txtCommision.Location = new System.Drawing.Point(200, 104);
			this.txtCommision.Name = "txtCommision";
			this.txtCommision.ReadOnly = true;
			this.txtCommision.Size = new System.Drawing.Size(128, 20);
			this.txtCommision.TabIndex = 4;
			this.txtCommision.Text = "";
			this.txtCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCommision.Validated += new System.EventHandler(this.Controls_Validated);
			// 
			// txtNetPrice
			// 
			this.txtNetPrice.Location = new System.Drawing.Point(336, 104);
			this.txtNetPrice.Name = "txtNetPrice";
			this.txtNetPrice.ReadOnly = true;
			this.txtNetPrice.Size = new System.Drawing.Size(128, 20);
			this.txtNetPrice.TabIndex = 5;
			this.txtNetPrice.TabStop = false;
			this.txtNetPrice.Text = "";
			this.txtNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNetPrice
			// 
			this.lblNetPrice.Location = new System.Drawing.Point(8, 104);
			this.lblNetPrice.Name = "lblNetPrice";
			this.lblNetPrice.Size = new System.Drawing.Size(184, 16);
			this.lblNetPrice.TabIndex = 22;
			this.lblNetPrice.Text = "Komisyon / Net Tutarı";
			// 
			// chkAutoCalculateCommision
			// 
			this.chkAutoCalculateCommision.Checked = true;
			this.chkAutoCalculateCommision.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoCalculateCommision.Location = new System.Drawing.Point(8, 13);
			this.chkAutoCalculateCommision.Name = "chkAutoCalculateCommision";
			this.chkAutoCalculateCommision.Size = new System.Drawing.Size(192, 16);
			this.chkAutoCalculateCommision.TabIndex = 4;
			this.chkAutoCalculateCommision.Text = "Komisyon Otomatik Hesaplansın";
			this.chkAutoCalculateCommision.CheckedChanged += new System.EventHandler(this.chkAutoCalculateCommision_CheckedChanged);
			// 
			// btnBankPOSDevices
			// 
			this.btnBankPOSDevices.Location = new System.Drawing.Point(440, 8);
			this.btnBankPOSDevices.Name = "btnBankPOSDevices";
			this.btnBankPOSDevices.Size = new System.Drawing.Size(24, 24);
			this.btnBankPOSDevices.TabIndex = 1;
			this.btnBankPOSDevices.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBankPOSDevices, "Banka POS Cihazları");
			this.btnBankPOSDevices.Click += new System.EventHandler(this.btnBankPOSDevices_Click);
			// 
			// lblDeviceNo
			// 
			this.lblDeviceNo.Location = new System.Drawing.Point(8, 8);
			this.lblDeviceNo.Name = "lblDeviceNo";
			this.lblDeviceNo.Size = new System.Drawing.Size(184, 16);
			this.lblDeviceNo.TabIndex = 70;
			this.lblDeviceNo.Text = "POS Cihazı";
			// 
			// cmbDeviceNo
			// 
			this.cmbDeviceNo.Location = new System.Drawing.Point(200, 8);
			this.cmbDeviceNo.Name = "cmbDeviceNo";
			this.cmbDeviceNo.Size = new System.Drawing.Size(232, 21);
			this.cmbDeviceNo.TabIndex = 0;
			// 
			// lblCardNo
			// 
			this.lblCardNo.Location = new System.Drawing.Point(8, 40);
			this.lblCardNo.Name = "lblCardNo";
			this.lblCardNo.Size = new System.Drawing.Size(184, 16);
			this.lblCardNo.TabIndex = 73;
			this.lblCardNo.Text = "Banka Kartı";
			// 
			// cmbCardNo
			// 
			this.cmbCardNo.Location = new System.Drawing.Point(200, 40);
			this.cmbCardNo.Name = "cmbCardNo";
			this.cmbCardNo.Size = new System.Drawing.Size(264, 21);
			this.cmbCardNo.TabIndex = 2;
			// 
			// lblInstallmentCount
			// 
			this.lblInstallmentCount.Location = new System.Drawing.Point(8, 8);
			this.lblInstallmentCount.Name = "lblInstallmentCount";
			this.lblInstallmentCount.Size = new System.Drawing.Size(184, 16);
			this.lblInstallmentCount.TabIndex = 75;
			this.lblInstallmentCount.Text = "Taksit Sayısı";
			// 
			// cmbInstallmentCount
			// 
			this.cmbInstallmentCount.Location = new System.Drawing.Point(200, 8);
			this.cmbInstallmentCount.Name = "cmbInstallmentCount";
			this.cmbInstallmentCount.Size = new System.Drawing.Size(128, 21);
			this.cmbInstallmentCount.TabIndex = 0;
			this.cmbInstallmentCount.SelectedValueChanged += new System.EventHandler(this.cmbInstallmentCount_SelectedValueChanged);
			// 
			// txtCommisionPercentage
			// 
			this.txtCommisionPercentage.Location = new System.Drawing.Point(336, 8);
			this.txtCommisionPercentage.Name = "txtCommisionPercentage";
			this.txtCommisionPercentage.Size = new System.Drawing.Size(128, 20);
			this.txtCommisionPercentage.TabIndex = 2;
			this.txtCommisionPercentage.Text = "";
			this.txtCommisionPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtMaturityDayCount
			// 
			this.txtMaturityDayCount.Location = new System.Drawing.Point(200, 8);
			this.txtMaturityDayCount.Name = "txtMaturityDayCount";
			this.txtMaturityDayCount.Size = new System.Drawing.Size(128, 20);
			this.txtMaturityDayCount.TabIndex = 1;
			this.txtMaturityDayCount.Text = "";
			this.txtMaturityDayCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMaturityDayCountAndCommisionPercentage
			// 
			this.lblMaturityDayCountAndCommisionPercentage.Location = new System.Drawing.Point(8, 0);
			this.lblMaturityDayCountAndCommisionPercentage.Name = "lblMaturityDayCountAndCommisionPercentage";
			this.lblMaturityDayCountAndCommisionPercentage.Size = new System.Drawing.Size(184, 29);
			this.lblMaturityDayCountAndCommisionPercentage.TabIndex = 112;
			this.lblMaturityDayCountAndCommisionPercentage.Text = "Hesaba Geçiş Gün Sayısı / Taksit Komisyon Oranı (%)";
			// 
			// pnlCreditCard
			// 
			this.pnlCreditCard.Controls.Add(this.cmbCardNo);
			this.pnlCreditCard.Controls.Add(this.lblCardNo);
			this.pnlCreditCard.Controls.Add(this.lblDeviceNo);
			this.pnlCreditCard.Controls.Add(this.btnBankPOSDevices);
			this.pnlCreditCard.Controls.Add(this.cmbDeviceNo);
			this.pnlCreditCard.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCreditCard.Location = new System.Drawing.Point(0, 128);
			this.pnlCreditCard.Name = "pnlCreditCard";
			this.pnlCreditCard.Size = new System.Drawing.Size(474, 64);
			this.pnlCreditCard.TabIndex = 1;
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Controls.Add(this.chkAutoCalculateCommision);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 559);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(474, 40);
			this.pnlButtons.TabIndex = 8;
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(200, 8);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(264, 20);
			this.txtMessage.TabIndex = 4;
			this.txtMessage.Text = "";
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 8);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(184, 16);
			this.lblMessage.TabIndex = 24;
			this.lblMessage.Text = "Açıklama";
			// 
			// pnlInstallmentCount
			// 
			this.pnlInstallmentCount.Controls.Add(this.lblInstallmentCount);
			this.pnlInstallmentCount.Controls.Add(this.cmbInstallmentCount);
			this.pnlInstallmentCount.Controls.Add(this.btnMakeInstallments);
			this.pnlInstallmentCount.Controls.Add(this.txtInstallmentCount);
			this.pnlInstallmentCount.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInstallmentCount.Location = new System.Drawing.Point(0, 192);
			this.pnlInstallmentCount.Name = "pnlInstallmentCount";
			this.pnlInstallmentCount.Size = new System.Drawing.Size(474, 32);
			this.pnlInstallmentCount.TabIndex = 2;
			// 
			// btnMakeInstallments
			// 
			this.btnMakeInstallments.Location = new System.Drawing.Point(336, 8);
			this.btnMakeInstallments.Name = "btnMakeInstallments";
			this.btnMakeInstallments.Size = new System.Drawing.Size(128, 24);
			this.btnMakeInstallments.TabIndex = 7;
			this.btnMakeInstallments.Text = "T&aksitleri Oluştur";
			this.btnMakeInstallments.Click += new System.EventHandler(this.btnMakeInstallments_Click);
			// 
			// txtInstallmentCount
			// 
			this.txtInstallmentCount.Location = new System.Drawing.Point(200, 8);
			this.txtInstallmentCount.Name = "txtInstallmentCount";
			this.txtInstallmentCount.Size = new System.Drawing.Size(128, 20);
			this.txtInstallmentCount.TabIndex = 0;
			this.txtInstallmentCount.Text = "";
			this.txtInstallmentCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pnlMaturityDayCountAndCommisionPercentage
			// 
			this.pnlMaturityDayCountAndCommisionPercentage.Controls.Add(this.txtMaturityDayCount);
			this.pnlMaturityDayCountAndCommisionPercentage.Controls.Add(this.lblMaturityDayCountAndCommisionPercentage);
			this.pnlMaturityDayCountAndCommisionPercentage.Controls.Add(this.txtCommisionPercentage);
			this.pnlMaturityDayCountAndCommisionPercentage.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMaturityDayCountAndCommisionPercentage.Location = new System.Drawing.Point(0, 224);
			this.pnlMaturityDayCountAndCommisionPercentage.Name = "pnlMaturityDayCountAndCommisionPercentage";
			this.pnlMaturityDayCountAndCommisionPercentage.Size = new System.Drawing.Size(474, 32);
			this.pnlMaturityDayCountAndCommisionPercentage.TabIndex = 3;
			// 
			// pnlInstallments
			// 
			this.pnlInstallments.Controls.Add(this.dgDataGrid);
			this.pnlInstallments.Controls.Add(this.pnlTotals);
			this.pnlInstallments.Controls.Add(this.tlbToolbar);
			this.pnlInstallments.Controls.Add(this.lblInstallments);
			this.pnlInstallments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlInstallments.Location = new System.Drawing.Point(0, 296);
			this.pnlInstallments.Name = "pnlInstallments";
			this.pnlInstallments.Size = new System.Drawing.Size(474, 263);
			this.pnlInstallments.TabIndex = 6;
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 44);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(474, 155);
			this.dgDataGrid.TabIndex = 6;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlTotals
			// 
			this.pnlTotals.Controls.Add(this.txtUnPaidInstallmentTotal);
			this.pnlTotals.Controls.Add(this.txtPaidInstallmentTotal);
			this.pnlTotals.Controls.Add(this.lblPaidInstallmentTotal);
			this.pnlTotals.Controls.Add(this.txtInstallmentTotal);
			this.pnlTotals.Controls.Add(this.lblInstallmentTotal);
			this.pnlTotals.Controls.Add(this.txtRemainingPrice);
			this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlTotals.Location = new System.Drawing.Point(0, 199);
			this.pnlTotals.Name = "pnlTotals";
			this.pnlTotals.Size = new System.Drawing.Size(474, 64);
			this.pnlTotals.TabIndex = 7;
			// 
			// txtUnPaidInstallmentTotal
			// 
			this.txtUnPaidInstallmentTotal.Location = new System.Drawing.Point(336, 40);
			this.txtUnPaidInstallmentTotal.Name = "txtUnPaidInstallmentTotal";
			this.txtUnPaidInstallmentTotal.ReadOnly = true;
			this.txtUnPaidInstallmentTotal.Size = new System.Drawing.Size(128, 20);
			this.txtUnPaidInstallmentTotal.TabIndex = 3;
			this.txtUnPaidInstallmentTotal.TabStop = false;
			this.txtUnPaidInstallmentTotal.Text = "";
			this.txtUnPaidInstallmentTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPaidInstallmentTotal
			// 
			this.txtPaidInstallmentTotal.Location = new System.Drawing.Point(200, 40);
			this.txtPaidInstallmentTotal.Name = "txtPaidInstallmentTotal";
			this.txtPaidInstallmentTotal.ReadOnly = true;
			this.txtPaidInstallmentTotal.Size = new System.Drawing.Size(128, 20);
			this.txtPaidInstallmentTotal.TabIndex = 2;
			this.txtPaidInstallmentTotal.TabStop = false;
			this.txtPaidInstallmentTotal.Text = "";
			this.txtPaidInstallmentTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPaidInstallmentTotal
			// 
			this.lblPaidInstallmentTotal.Location = new System.Drawing.Point(8, 32);
			this.lblPaidInstallmentTotal.Name = "lblPaidInstallmentTotal";
			this.lblPaidInstallmentTotal.Size = new System.Drawing.Size(184, 32);
			this.lblPaidInstallmentTotal.TabIndex = 27;
			this.lblPaidInstallmentTotal.Text = "Ödenmiş Toplam Taksit Tutarı / Ödenmemiş Toplam Taksit Tutarı";
			// 
			// txtInstallmentTotal
			// 
			this.txtInstallmentTotal.Location = new System.Drawing.Point(200, 8);
			this.txtInstallmentTotal.Name = "txtInstallmentTotal";
			this.txtInstallmentTotal.ReadOnly = true;
			this.txtInstallmentTotal.Size = new System.Drawing.Size(128, 20);
			this.txtInstallmentTotal.TabIndex = 0;
			this.txtInstallmentTotal.TabStop = false;
			this.txtInstallmentTotal.Text = "";
			this.txtInstallmentTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblInstallmentTotal
			// 
			this.lblInstallmentTotal.Location = new System.Drawing.Point(8, 0);
			this.lblInstallmentTotal.Name = "lblInstallmentTotal";
			this.lblInstallmentTotal.Size = new System.Drawing.Size(184, 32);
			this.lblInstallmentTotal.TabIndex = 25;
			this.lblInstallmentTotal.Text = "Taksit Toplam Tutarı / Taksitlendirilmemiş Kalan Tutar";
			// 
			// txtRemainingPrice
			// 
			this.txtRemainingPrice.Location = new System.Drawing.Point(336, 8);
			this.txtRemainingPrice.Name = "txtRemainingPrice";
			this.txtRemainingPrice.ReadOnly = true;
			this.txtRemainingPrice.Size = new System.Drawing.Size(128, 20);
			this.txtRemainingPrice.TabIndex = 1;
			this.txtRemainingPrice.TabStop = false;
			this.txtRemainingPrice.Text = "";
			this.txtRemainingPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnEdit});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 16);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(474, 28);
			this.tlbToolbar.TabIndex = 5;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// lblInstallments
			// 
			this.lblInstallments.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblInstallments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblInstallments.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInstallments.ForeColor = System.Drawing.Color.White;
			this.lblInstallments.Location = new System.Drawing.Point(0, 0);
			this.lblInstallments.Name = "lblInstallments";
			this.lblInstallments.Size = new System.Drawing.Size(474, 16);
			this.lblInstallments.TabIndex = 4;
			this.lblInstallments.Text = "Taksitler";
			this.lblInstallments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlPayment
			// 
			this.pnlPayment.Controls.Add(this.dtpDocumentDateTime);
			this.pnlPayment.Controls.Add(this.txtDocumentNo);
			this.pnlPayment.Controls.Add(this.lblReceiptDateTime);
			this.pnlPayment.Controls.Add(this.lblPaymentType);
			this.pnlPayment.Controls.Add(this.lblPrice);
			this.pnlPayment.Controls.Add(this.cmbPaymentType);
			this.pnlPayment.Controls.Add(this.txtPrice);
			this.pnlPayment.Controls.Add(this.txtCommision);
			this.pnlPayment.Controls.Add(this.txtNetPrice);
			this.pnlPayment.Controls.Add(this.lblNetPrice);
			this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPayment.Location = new System.Drawing.Point(0, 0);
			this.pnlPayment.Name = "pnlPayment";
			this.pnlPayment.Size = new System.Drawing.Size(474, 128);
			this.pnlPayment.TabIndex = 0;
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(336, 8);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpDocumentDateTime.TabIndex = 1;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(200, 8);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(128, 20);
			this.txtDocumentNo.TabIndex = 0;
			this.txtDocumentNo.Text = "";
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptDateTime
			// 
			this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 8);
			this.lblReceiptDateTime.Name = "lblReceiptDateTime";
			this.lblReceiptDateTime.Size = new System.Drawing.Size(184, 16);
			this.lblReceiptDateTime.TabIndex = 82;
			this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
			// 
			// lblPaymentType
			// 
			this.lblPaymentType.Location = new System.Drawing.Point(8, 40);
			this.lblPaymentType.Name = "lblPaymentType";
			this.lblPaymentType.Size = new System.Drawing.Size(184, 16);
			this.lblPaymentType.TabIndex = 24;
			this.lblPaymentType.Text = "Ödeme Tipi";
			// 
			// pnlMessage
			// 
			this.pnlMessage.Controls.Add(this.lblMessage);
			this.pnlMessage.Controls.Add(this.txtMessage);
			this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlMessage.Location = new System.Drawing.Point(0, 256);
			this.pnlMessage.Name = "pnlMessage";
			this.pnlMessage.Size = new System.Drawing.Size(474, 40);
			this.pnlMessage.TabIndex = 5;
			// 
			// CfrmPaymentInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(474, 599);
			this.Controls.Add(this.pnlInstallments);
			this.Controls.Add(this.pnlMessage);
			this.Controls.Add(this.pnlMaturityDayCountAndCommisionPercentage);
			this.Controls.Add(this.pnlInstallmentCount);
			this.Controls.Add(this.pnlCreditCard);
			this.Controls.Add(this.pnlPayment);
			this.Controls.Add(this.pnlButtons);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmPaymentInfo";
			this.Text = "Ödeme Bilgisi";
			this.pnlCreditCard.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.pnlInstallmentCount.ResumeLayout(false);
			this.pnlMaturityDayCountAndCommisionPercentage.ResumeLayout(false);
			this.pnlInstallments.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlTotals.ResumeLayout(false);
			this.pnlPayment.ResumeLayout(false);
			this.pnlMessage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Class Methods

		/// <summary>
		/// The index i walks CRegional.PaymentInfo in a fixed order, so the order of these calls
		/// must match that array. A new caption has to be inserted at the matching position, or
		/// every later label shifts.
		/// </summary>
		public override void SetLanguage() {
			base.SetLanguage();

			int i;

			// Set captions and texts
			i = 0;
			CCommon.SetObjectText(this, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblReceiptDateTime, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblPaymentType, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblPrice, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblNetPrice, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblDeviceNo, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblCardNo, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblInstallmentCount, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(btnMakeInstallments, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblMaturityDayCountAndCommisionPercentage, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblMessage, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblInstallments, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblInstallmentTotal, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(lblPaidInstallmentTotal, CRegional.PaymentInfo[i++]);
			CCommon.SetObjectText(chkAutoCalculateCommision, CRegional.PaymentInfo[i++]);

			// Set tooltips
			i = 0;
			ttToolTip.SetToolTip(btnBankPOSDevices, (CRegional.PaymentInfo_ToolTips[i++][CCommon.LanguageIndex]));

			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm() {

			SetLanguage();

			if (this.ProcessType == CReceiptProcessType.Sell) {
				this.tiInstallment = CTableInfos.SellReceiptsInstallment;
			}
			else {
				this.tiInstallment = CTableInfos.BuyReceiptsInstallment;
			}

			this.Row = (this.BindingContext[this.dtPayment].Current as DataRowView).Row;
			this.dtInstallment_Copied = this.dtInstallment.Copy();
			// With this filter the copy's DefaultView holds only this payment's installments, and
			// each later count and sum reads the view.
			this.dtInstallment_Copied.DefaultView.RowFilter = "OrderNo = " + this.Row["OrderNo"];
			// The column holds a byte, which is cast to the enum.
			this.PaymentType = (CPaymentType)((Byte)this.Row["PaymentType"]);

			if (this.ProcessType == CReceiptProcessType.Sell) {
				if (this.PaymentType == CPaymentType.CreditCard) {
					this.CommisionPercentage = CCommon.BranchInfo.CreditCardCommision;
				}
				else if (this.PaymentType == CPaymentType.Ticket) {
					this.CommisionPercentage = CCommon.BranchInfo.TicketCommision;
				}
				else if (this.PaymentType == CPaymentType.OnCredit) {
					this.CommisionPercentage = CCommon.BranchInfo.OnCreditCommision;
				}
			}

			// A detached row is new and not yet in the table, so it takes the price passed in.
			// Existing rows keep their stored price.
			if (this.Row.RowState == DataRowState.Detached) {
				this.Row["Price"] = this.Price;
			}

			// The combo is bound through SelectedIndex to PaymentType, so the language array must
			// list the payment types in enum order.
			cmbPaymentType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PaymentTypes, CCommon.LanguageIndex);

			CBinding.SetDataBinding(txtDocumentNo, "Text", dtPayment, "DocumentNo");
			CBinding.SetDataBinding(dtpDocumentDateTime, "Value", dtPayment, "DocumentDateTime");
			CBinding.SetDataBinding(cmbPaymentType, "SelectedIndex", dtPayment, "PaymentType");
			CBinding.SetDataBinding(txtPrice, "Text", dtPayment, "Price");
			CBinding.SetDataBinding(txtCommision, "Text", dtPayment, "Commision");
			CBinding.SetDataBinding(txtNetPrice, "Text", dtPayment, "NetPrice");
			CBinding.SetDataBinding(txtMessage, "Text", dtPayment, "Message");
			CBinding.SetDataBinding(txtInstallmentTotal, "Text", dtPayment, "InstallmentTotal");
			CBinding.SetDataBinding(txtRemainingPrice, "Text", dtPayment, "RemainingPrice");
			CBinding.SetDataBinding(txtPaidInstallmentTotal, "Text", dtPayment, "PaidInstallmentTotal");
			CBinding.SetDataBinding(txtUnPaidInstallmentTotal, "Text", dtPayment, "UnPaidInstallmentTotal");

			// Only sell receipts paid by credit card use the device, card and installment combos.
			// Every other case edits the installment count in a plain text box.
			if (this.ProcessType == CReceiptProcessType.Sell && this.PaymentType == CPaymentType.CreditCard) {
				this.SetCreditCardBindings();
			}
			else {
				CBinding.SetDataBinding(txtInstallmentCount, "Text", dtPayment, "InstallmentCount");
			}

			// If the record is already used elsewhere, all amount and installment inputs are
			// locked. The document number, date and message stay editable.
			if (CfrmReceipts.IsRecordUsed(this.ProcessType, (Int32)this.Row["ReceiptNo"], (Int32)this.Row["OrderNo"])) {
				this.txtPrice.Enabled = false;
				this.txtCommision.Enabled = false;
				this.cmbDeviceNo.Enabled = false;
				this.btnBankPOSDevices.Enabled = false;
				this.txtInstallmentCount.Enabled = false;
				this.cmbInstallmentCount.Enabled = false;
				this.btnMakeInstallments.Enabled = false;
				this.txtMaturityDayCount.Enabled = false;
				this.txtCommisionPercentage.Enabled = false;
				this.btnEdit.Enabled = false;
			}

			// Subscribed after the bindings are set and removed in OnClosed. The calls
			// SetCreditCardBindings makes to Column_Changed above run before this subscription
			// exists.
			this.dtPayment.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.Column_Changed);

			this.dgDataGrid.DataSource = this.dtInstallment_Copied;
			CGrid.SetColumnProperties(dgDataGrid, tiInstallment);

			// Automatic commission applies only to sell receipts. For an existing sell row it
			// starts off, so opening the form does not recompute a stored commission.
			if (this.ProcessType != CReceiptProcessType.Sell) {
				this.chkAutoCalculateCommision.Checked = false;
				this.chkAutoCalculateCommision.Visible = false;
			}
			else if (this.Row.RowState != DataRowState.Detached && this.ProcessType == CReceiptProcessType.Sell) {
				this.chkAutoCalculateCommision.Checked = false;
			}

			this.CalculateTotals();
		}

		/// <summary>
		/// Each panel hidden here is docked Top, so its height is also subtracted from the form,
		/// shrinking the dialog to the visible content.
		/// </summary>
		protected override void OnLoad(System.EventArgs e) {
			base.OnLoad(e);

			this.pnlCreditCard.Visible = this.ProcessType == CReceiptProcessType.Sell && this.PaymentType == CPaymentType.CreditCard;

			if (!this.pnlCreditCard.Visible) {
				this.Height -= this.pnlCreditCard.Height;
			}

			this.pnlInstallmentCount.Visible = ((this.ProcessType == CReceiptProcessType.Sell && (this.PaymentType == CPaymentType.CreditCard || this.PaymentType == CPaymentType.OnCredit)) || (this.ProcessType == CReceiptProcessType.Buy && this.PaymentType == CPaymentType.OnCredit));

			if (!this.pnlInstallmentCount.Visible) {
				this.Height -= this.pnlInstallmentCount.Height;
			}

			this.cmbInstallmentCount.Visible = (this.ProcessType == CReceiptProcessType.Sell && this.PaymentType == CPaymentType.CreditCard);
			this.txtInstallmentCount.Visible = (this.PaymentType == CPaymentType.OnCredit);

			this.pnlMaturityDayCountAndCommisionPercentage.Visible = (this.ProcessType == CReceiptProcessType.Sell && this.PaymentType == CPaymentType.CreditCard);

			if (!this.pnlMaturityDayCountAndCommisionPercentage.Visible) {
				this.Height -= this.pnlMaturityDayCountAndCommisionPercentage.Height;
			}

			// The installments grid appears exactly when the installment count panel does.
			this.pnlInstallments.Visible = this.pnlInstallmentCount.Visible;

			if (!this.pnlInstallments.Visible) {
				// Without the grid, 8 further pixels are trimmed from both the message panel and
				// the form.
				this.pnlMessage.Height -= 8;
				this.Height -= (this.pnlInstallments.Height + 8);
			}

			// Called with nulls to set txtCommision's read-only state from the checkbox now that
			// the process type is known.
			this.chkAutoCalculateCommision_CheckedChanged(null, null);
		}

		/// <summary>
		/// Unsubscribing stops later changes to dtPayment from reaching this closed form. The
		/// installment rows were already copied back in btnOk_Click, so these calls only commit or
		/// revert each table's current binding edit.
		/// </summary>
		protected override void OnClosed(System.EventArgs e) {
			base.OnClosed(e);

			this.dtPayment.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.Column_Changed);

			if (this.DialogResult == DialogResult.OK) {
				// Save Data
				this.BindingContext[this.dtPayment].EndCurrentEdit();
				this.BindingContext[this.dtInstallment].EndCurrentEdit();
			}
			else {
				// Undo
				this.BindingContext[this.dtPayment].CancelCurrentEdit();
				this.BindingContext[this.dtInstallment].CancelCurrentEdit();
			}
		}

		/// <summary>
		/// Once the device dialog's Show call returns, the devices, cards and installment options
		/// are reloaded and rebound so the combos reflect any changes.
		/// </summary>
		private void btnBankPOSDevices_Click(object sender, System.EventArgs e) {
			CfrmBankPOSDevices.Show();

			this.SetCreditCardBindings();
		}

		/// <summary>
		/// Checks run in order and stop at the first failure: a price of zero, an installment count
		/// of exactly 1, a copy row count that differs from InstallmentCount, and installment
		/// prices that do not sum to NetPrice. A count of 0 passes only if the copy holds no rows.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e) {

			if ((Decimal)this.Row["Price"] == 0) {
				MessageBox.Show(this, CRegional.PaymentInfo_Messages[0][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtPrice.Focus();
				return;
			}

			if ((Int32)this.Row["InstallmentCount"] == 1) {
				MessageBox.Show(this, CRegional.PaymentInfo_Messages[1][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtInstallmentCount.Focus();
				return;
			}

			if (this.dtInstallment_Copied.DefaultView.Count != (Int32)this.Row["InstallmentCount"]) {
				MessageBox.Show(this, CRegional.PaymentInfo_Messages[2][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtInstallmentCount.Focus();
				return;
			}

			if (this.dtInstallment_Copied.DefaultView.Count > 0) {
				Decimal TotalPrice;
				TotalPrice = 0;
				for (Int32 i = 0; i < this.dtInstallment_Copied.DefaultView.Count; i++) {
					TotalPrice += (Decimal)this.dtInstallment_Copied.DefaultView[i]["Price"];
				}
				// Compared at 4 decimals. For example, a net price of 100 split as 33.34 + 33.33 +
				// 33.33 passes.
				if (Math.Round(TotalPrice, 4) != Math.Round((Decimal)this.Row["NetPrice"], 4)) {
					MessageBox.Show(this, CRegional.PaymentInfo_Messages[3][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.txtPrice.Focus();
					return;
				}
			}

			// Taksitleri kaydet
			foreach (DataRow drOld in this.dtInstallment.Select("OrderNo = " + this.Row["OrderNo"])) {
				// Rows of this payment in the original table are deleted first, and then the
				// copy's rows are added as new rows carrying the same values.
				drOld.Delete();
			}
			for (Int32 i = 0; i < this.dtInstallment_Copied.DefaultView.Count; i++) {
				this.dtInstallment.Rows.Add(dtInstallment_Copied.DefaultView[i].Row.ItemArray);
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void chkAutoCalculateCommision_CheckedChanged(object sender, System.EventArgs e) {
			// Commission is typed by hand only when automatic calculation is off and the process
			// type is not Other. TabStop follows the same rule, so the read-only box is skipped by
			// Tab.
			this.txtCommision.ReadOnly = (this.chkAutoCalculateCommision.Checked || this.ProcessType == CReceiptProcessType.Other);
			this.txtCommision.TabStop = !this.txtCommision.ReadOnly;
		}

		/// <summary>
		/// Opens the installment editor on the working copy. It returns true only when that dialog
		/// closes with OK.
		/// </summary>
		public bool ShowForm() {
			using (CfrmInstallmentInfo frmInstallmentInfo = new CfrmInstallmentInfo(this.BindingContext, this.dtInstallment_Copied)) {
				return (frmInstallmentInfo.ShowDialog(this) == DialogResult.OK);
			}
		}

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button) {
			if (Button == this.btnEdit) {
				// Nothing opens when there are no installments. Totals are recalculated only after
				// the editor is confirmed.
				if (this.dtInstallment_Copied.DefaultView.Count > 0 && this.ShowForm()) {
					this.CalculateTotals();
				}
			}
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
			this.ToolbarButtonClick(e.Button);
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e) {
			// btnEdit is disabled for used records, so a double-click cannot reach the editor then
			// either.
			if (this.btnEdit.Enabled) {
				this.ToolbarButtonClick(this.btnEdit);
			}
		}

		private void cmbInstallmentCount_SelectedValueChanged(object sender, System.EventArgs e) {
			// Copies the chosen option's count into the row, which raises ColumnChanged for
			// InstallmentCount and fills in the maturity days and commission percentage.
			if (CanSetInstallmentCount && this.cmbInstallmentCount.SelectedItem != null) {
				this.Row["InstallmentCount"] = (this.cmbInstallmentCount.SelectedItem as DataRowView)["InstallmentCount"];
			}
		}

		private void btnMakeInstallments_Click(object sender, System.EventArgs e) {
			// At least two installments are required. Focus goes to whichever count control is
			// visible for this payment type.
			if (CConverter.ToInt(this.Row["InstallmentCount"]) <= 1) {
				MessageBox.Show(this, CRegional.PaymentInfo_Messages[4][CCommon.LanguageIndex], System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				if (this.txtInstallmentCount.Visible) {
					this.txtInstallmentCount.Focus();
				}
				else {
					this.cmbInstallmentCount.Focus();
				}
				return;
			}

			CfrmPaymentInfo.MakeInstallments(this.ProcessType, this.dtPayment, this.dtInstallment_Copied, this.Row);

			this.CalculateTotals();
		}

		/// <summary>
		/// Rebuilds dtInstallment (here the working copy) from scratch. It adds InstallmentCount
		/// rows numbered from 1, due every 30 days from today, each priced at NetPrice divided by
		/// the count and rounded to 2 places. Any rounding gap goes to the first row of the view.
		/// For example, a net price of 100 over 3 installments gives 33.33 each, a total of 99.99,
		/// and 33.34 for the first.
		/// </summary>
		public static void MakeInstallments(CReceiptProcessType ProcessType, DataTable dtPayment, DataTable dtInstallment, DataRow Row) {
			CDataProcesses.ClearRows(dtInstallment);
			for (Int32 i = 0; i < (Int32)Row["InstallmentCount"]; i++) {
				DataRowView drv = dtInstallment.DefaultView.AddNew();
				drv["ReceiptNo"] = Row["ReceiptNo"];
				drv["OrderNo"] = Row["OrderNo"];
				drv["InstallmentNo"] = i + 1;
				// With automatic numbering, each installment gets a freshly generated document
				// number, which is also left in the payment row.
				if (CCommon.ProgramSettings.AutoCreateDocumentNo) {
					Row["DocumentNo"] = CfrmReceipts.GetNewPaymentDocumentNo(ProcessType, dtPayment);
				}
				drv["DocumentNo"] = Row["DocumentNo"];
				drv["MaturityDate"] = DateTime.Today + TimeSpan.FromDays((double)(i * 30));
				drv["Price"] = System.Math.Round(((Decimal)Row["NetPrice"] / (Int32)Row["InstallmentCount"]), 2);
				// Each new row carries this payment's OrderNo, so it stays visible in the copy's
				// filtered view after it is committed.
				drv.EndEdit();
			}

			Decimal InstallmentTotal;
			InstallmentTotal = CfrmPaymentInfo.GetInstallmentTotal(dtInstallment);

			// Eğer toplam taksit tutarı ile fiyat eşit değilse
			if (InstallmentTotal != (Decimal)Row["NetPrice"]) {
				dtInstallment.DefaultView[0]["Price"] = (Decimal)dtInstallment.DefaultView[0]["Price"] + ((Decimal)Row["NetPrice"] - InstallmentTotal);
			}
		}

		/// <summary>
		/// Loads the POS devices, bank cards (bound to cmbCardNo by the helper), device-card links
		/// and per-card installment options through the shared adapter, and binds the combos to the
		/// payment columns. The final two calls replay DeviceNo and CardNo changes, so the
		/// installment options are filtered for the row's stored device and card.
		/// </summary>
		private void SetCreditCardBindings() {
			this.txtInstallmentCount.Visible = false;

			CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtDevices, CTableInfos.BankPOSDevices, CfrmBankPOSDevices.GetDevicesQuery(""), true);
			CCommon.SetBankCardsDataBindings(ref dtPayment, ref this.DataAdapter, ref this.dtCards, cmbCardNo);
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtDeviceCards, CTableInfos.BankPOSDeviceCards, CfrmBankPOSDevices.GetCardsQuery(""));
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.dtCardInstallments, CTableInfos.BankPOSDeviceCardInstallments, CfrmBankPOSDevices.GetInstallmentQuery(""));

			this.cmbDeviceNo.DataSource = this.dtDevices;
			this.cmbDeviceNo.ValueMember = "DeviceNo";
			this.cmbDeviceNo.DisplayMember = "DeviceName";

			// Assigning DataSource selects an item and raises SelectedValueChanged; the flag keeps
			// that from writing into the row.
			CanSetInstallmentCount = false;
			try {
				this.cmbInstallmentCount.DataSource = this.dtCardInstallments;
				this.cmbInstallmentCount.ValueMember = "InstallmentCount";
				this.cmbInstallmentCount.DisplayMember = "InstallmentCount";
			}
			finally {
				CanSetInstallmentCount = true;
			}

			CBinding.SetDataBinding(this.cmbDeviceNo, "SelectedValue", this.dtPayment, "DeviceNo");
			CBinding.SetDataBinding(this.cmbCardNo, "SelectedValue", this.dtPayment, "CardNo");

			CBinding.SetDataBinding(this.cmbInstallmentCount, "Text", this.dtPayment, "InstallmentCount");
			CBinding.SetDataBinding(this.txtMaturityDayCount, "Text", this.dtPayment, "MaturityDayCount");
			CBinding.SetDataBinding(this.txtCommisionPercentage, "Text", this.dtPayment, "CommisionPercentage");

			this.Column_Changed(dtPayment, new DataColumnChangeEventArgs(Row, dtPayment.Columns["DeviceNo"], Row["DeviceNo"]));
			this.Column_Changed(dtPayment, new DataColumnChangeEventArgs(Row, dtPayment.Columns["CardNo"], Row["CardNo"]));
		}

		private void Controls_Validated(object sender, System.EventArgs e) {
			this.CalculateTotals();
		}

		/// <summary>
		/// Acts only for sell receipts paid by credit card, and keeps three columns consistent with
		/// one another. A device change re-runs the card logic. A card change may switch to a
		/// device of the card's bank and then refilters the installment options. An installment
		/// count change copies maturity days and commission percentage from the chosen option.
		/// </summary>
		private void Column_Changed(object sender, System.Data.DataColumnChangeEventArgs e) {
			if (this.ProcessType != CReceiptProcessType.Sell || this.PaymentType != CPaymentType.CreditCard) {
				return;
			}

			if (e.Column == this.dtPayment.Columns["DeviceNo"]) {
				CanSetDeviceNo = false;
				try {
					this.Column_Changed(dtPayment, new DataColumnChangeEventArgs(Row, dtPayment.Columns["CardNo"], Row["CardNo"]));
				}
				finally {
					CanSetDeviceNo = true;
				}
			}
			else if (e.Column == this.dtPayment.Columns["CardNo"]) {
				Int32 Position = -1;

				// If bank no is different
				if (CanSetDeviceNo && this.dtDevices.DefaultView.Count > 0 && this.dtCards.DefaultView.Count > 0) {
					DataRowView drvDevice = (this.BindingContext[this.dtDevices].Current as DataRowView);
					DataRowView drvCard = (this.BindingContext[this.dtCards].Current as DataRowView);
					// If the current device belongs to a different bank than the card, the first
					// device of the card's bank is selected instead. Once the handler is
					// subscribed, setting DeviceNo raises ColumnChanged again, which runs the card
					// branch for the new device, so this call returns.
					if (CConverter.ToInt(drvDevice["BankNo"]) != CConverter.ToInt(drvCard["BankNo"])) {
						// Search card bank in the devices
						Position = CDataSearch.Search(this.dtDevices, CTableInfos.BankPOSDevices["BankNo"], drvCard["BankNo"]);
						if (Position != -1 && (Int32)this.dtDevices.DefaultView[Position]["DeviceNo"] != 0) {
							this.BindingContext[this.dtDevices].Position = Position;
							Row["DeviceNo"] = this.dtDevices.DefaultView[Position]["DeviceNo"];
							return;
						}
					}
				}

				// The Text binding is removed so that replacing the combo's list does not write
				// into InstallmentCount. It is restored at the end of this branch.
				this.cmbInstallmentCount.DataBindings.Clear();

				Position = CDataSearch.Search(this.dtDeviceCards, new CFieldInfo[] { CTableInfos.BankPOSDeviceCards["DeviceNo"], CTableInfos.BankPOSDeviceCards["CardNo"] },
					new Object[] { Row["DeviceNo"], Row["CardNo"] });

				if (Position != -1) {
					// Search installment counts
					this.dtCardInstallments.DefaultView.RowFilter = "DeviceNo = " + Row["DeviceNo"] + " AND OrderNo = " + this.dtDeviceCards.DefaultView[Position]["OrderNo"];
				}
				else {
					// No device-card link was found, so a filter that matches nothing leaves the
					// combo empty.
					this.dtCardInstallments.DefaultView.RowFilter = "DeviceNo = -1";
				}

				CanSetInstallmentCount = false;
				try {
					// Clearing first ensures that assigning the same table again counts as a
					// change, so the combo rebuilds from the refiltered view.
					this.cmbInstallmentCount.DataSource = null;
					this.cmbInstallmentCount.DataSource = this.dtCardInstallments;
					this.cmbInstallmentCount.ValueMember = "InstallmentCount";
					this.cmbInstallmentCount.DisplayMember = "InstallmentCount";
				}
				finally {
					CanSetInstallmentCount = true;
				}

				CBinding.SetDataBinding(this.cmbInstallmentCount, "Text", this.dtPayment, "InstallmentCount");
			}
			else if (e.Column == this.dtPayment.Columns["InstallmentCount"]) {
				// Set maturity day counts and commision percentage
				if (this.dtCardInstallments.DefaultView.Count == 0) {
					return;
				}
				DataRowView drvInstallment = (this.BindingContext[this.dtCardInstallments].Current as DataRowView);
				Row["MaturityDayCount"] = drvInstallment["MaturityDayCount"];
				Row["CommisionPercentage"] = drvInstallment["CommisionPercentage"];
				// The text boxes are also set directly, so they show the new values immediately.
				this.txtMaturityDayCount.Text = Row["MaturityDayCount"].ToString();
				this.txtCommisionPercentage.Text = Row["CommisionPercentage"].ToString();
			}
		}

		/// <summary>
		/// Sums Price over the rows visible in the view. For the working copy, that means only this
		/// payment's installments.
		/// </summary>
		public static Decimal GetInstallmentTotal(System.Data.DataTable dtInstallment) {
			Decimal Total = 0;
			for (Int32 i = 0; i < dtInstallment.DefaultView.Count; i++) {
				Total += (Decimal)dtInstallment.DefaultView[i]["Price"];
			}
			return Total;
		}

		/// <summary>
		/// Same as GetInstallmentTotal, but it counts only rows whose Paid flag is true.
		/// </summary>
		public static Decimal GetPaidInstallmentTotal(System.Data.DataTable dtInstallment) {
			Decimal Total = 0;
			for (Int32 i = 0; i < dtInstallment.DefaultView.Count; i++) {
				if ((bool)dtInstallment.DefaultView[i]["Paid"]) {
					Total += (Decimal)dtInstallment.DefaultView[i]["Price"];
				}
			}
			return Total;
		}
			
		/// <summary>
		/// Commission is added to the price, not subtracted. For example, a price of 200 at 2.5 %
		/// gives a commission of 5 and a net price of 205. With installments of 100 (paid) and 105,
		/// the installment total is 205, the remaining amount is 0, and the paid and unpaid totals
		/// are 100 and 105. The text boxes are then rewritten in currency format from the row.
		/// </summary>
		private void CalculateTotals() {
			Decimal Commision = (Decimal)this.Row["Commision"];
			// With automatic calculation off, the row's stored commission is kept as it is.
			if (this.chkAutoCalculateCommision.Checked) {
				Commision = (((Decimal)this.Row["Price"]) / 100 * (Decimal)this.CommisionPercentage);
			}
			this.Row["Commision"] = Commision;
			this.Row["NetPrice"] = (Decimal)this.Row["Price"] + Commision;

			this.Row["InstallmentTotal"] = CfrmPaymentInfo.GetInstallmentTotal(this.dtInstallment_Copied);
			this.Row["RemainingPrice"] = (Decimal)this.Row["NetPrice"] - (Decimal)this.Row["InstallmentTotal"];
			this.Row["PaidInstallmentTotal"] = CfrmPaymentInfo.GetPaidInstallmentTotal(this.dtInstallment_Copied);
			this.Row["UnPaidInstallmentTotal"] = (Decimal)this.Row["InstallmentTotal"] - (Decimal)this.Row["PaidInstallmentTotal"];

			this.txtCommision.Text = CConverter.ToCurrencyString((Decimal)this.Row["Commision"]);
			this.txtNetPrice.Text = CConverter.ToCurrencyString((Decimal)this.Row["NetPrice"]);
			this.txtInstallmentTotal.Text = CConverter.ToCurrencyString((Decimal)this.Row["InstallmentTotal"]);
			this.txtRemainingPrice.Text = CConverter.ToCurrencyString((Decimal)this.Row["RemainingPrice"]);
			this.txtPaidInstallmentTotal.Text = CConverter.ToCurrencyString((Decimal)this.Row["PaidInstallmentTotal"]);
			this.txtUnPaidInstallmentTotal.Text = CConverter.ToCurrencyString((Decimal)this.Row["UnPaidInstallmentTotal"]);
		}

		#endregion
	}
}
