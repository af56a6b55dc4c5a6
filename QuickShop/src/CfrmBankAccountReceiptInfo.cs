/*
 * Edits one bank-account receipt row in a modal dialog. The constructor stores the caller's
 * adapters, tables and BindingContext, then OnCreateForm snapshots the current row, fills the
 * lookup combos and binds every control to the row or to the bank and current account tables.
 * While the form is open, Column_Changed keeps the previous-balance fields and the linked payment
 * in step with the chosen accounts and receipt type. SetViewStatus shows or hides the target,
 * current and payment panels for the receipt type and resizes the form to match. On close, an OK
 * result saves through CDataProcesses.UpdateRecord with CfrmBankAccountReceipts.OnSaveRecord as
 * the callback; any other result cancels the pending edit.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using Framework.Utils;

namespace QuickShop
{
	//-------------------------------------------------------------------------
	public class CfrmBankAccountReceiptInfo : CfrmBaseForm
	{
		//---------------------------------------------------------------------
		private System.Windows.Forms.Label			lblRemainder;
		private System.Windows.Forms.Button			btnCancel;
		private System.Windows.Forms.Button			btnOk;
		public System.Windows.Forms.TextBox			txtMessage;
		private System.Windows.Forms.Label			lblMessage;
		private System.Windows.Forms.Label			lblPrice;
		public System.Windows.Forms.TextBox			txtPrice;
		private System.Windows.Forms.Label			lblBankAccountNo;
		public System.Windows.Forms.ComboBox		cmbReceiptType;
		private System.Windows.Forms.Label			lblReceiptType;
		public System.Windows.Forms.TextBox			txtRemainder;
		public System.Windows.Forms.ComboBox		cmbBankAccountName;
		public System.Windows.Forms.ComboBox		cmbBankAccountNo;
		public System.Windows.Forms.TextBox			txtLastRemainder;
		public System.Windows.Forms.TextBox			txtNetPrice;
		private System.Windows.Forms.Label			lblLastRemainder;
		private System.Windows.Forms.Label			lnlNetPrice;
		public System.Windows.Forms.TextBox			txtExpense;
		private System.Windows.Forms.Label			lblExpense;
		private System.Windows.Forms.ToolTip		ttToolTip;
		private System.Windows.Forms.Button			btnCancelPayment;
		private System.Windows.Forms.Button			btnChoosePayment;
		public System.Windows.Forms.TextBox			txtPayment;
		private System.Windows.Forms.Label			lblPayment;
		private System.Windows.Forms.Button			btnBankAccounts;
		public System.Windows.Forms.ComboBox		cmbCurrentName;
		private System.Windows.Forms.Button			btnCurrents;
		public System.Windows.Forms.TextBox			txtCurrentLastRemainder;
		public System.Windows.Forms.TextBox			txtCurrentRemainder;
		private System.Windows.Forms.Label			lblCurrentLastRemainder;
		private System.Windows.Forms.Label			lblCurrentRemainder;
		public System.Windows.Forms.ComboBox		cmbCurrentNo;
		private System.Windows.Forms.Label			lblCurrentNo;
		private System.Windows.Forms.Panel			pnlCurrent;
		private System.Windows.Forms.Panel			pnlPayment;
		private System.Windows.Forms.Panel			pnlBottom;
		private System.Windows.Forms.Panel			pnlTop;
		private System.Windows.Forms.DateTimePicker	dtpDocumentDateTime;
		public System.Windows.Forms.TextBox			txtDocumentNo;
		public System.Windows.Forms.TextBox			txtReceiptNo;
		private System.Windows.Forms.Label			lblReceiptDateTime;
		private System.Windows.Forms.DateTimePicker	dtpReceiptDateTime;
		private System.Windows.Forms.Label			lblReceiptNo;
		private System.Windows.Forms.Panel			pnlTarget;
		public System.Windows.Forms.TextBox			txtTargetRemainder;
		private System.Windows.Forms.Label			lblTargetRemainder;
		private System.Windows.Forms.Button btnBankAccounts2;
		public System.Windows.Forms.ComboBox		cmbTargetBankAccountNo;
		public System.Windows.Forms.ComboBox		cmbTargetBankAccountName;
		private System.Windows.Forms.Label lblTargetBankAccountNo;
		private ComboBox cmbDepotNo;
		private Label lblDepotNo;
		//---------------------------------------------------------------------
		private System.ComponentModel.IContainer components;
		//---------------------------------------------------------------------
		private OleDbDataAdapter			DataAdapter;
		/// <summary>
		/// Caller's table; the row at its current BindingContext position is the one this form
		/// edits.
		/// </summary>
		private DataTable					Table;
		private System.Data.OleDb.OleDbDataAdapter daBankAccounts;
		private System.Data.DataTable		dtBankAccounts;
		/// <summary>
		/// Form-owned copy of dtBankAccounts for the transfer target combos; PrepareTarget rebuilds
		/// it and OnClosed disposes it.
		/// </summary>
		private System.Data.DataTable		dtTargetBankAccounts;
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.DataTable		dtCurrents;
		/// <summary>
		/// Row_Copied holds the row's values as they were when the form opened, or null when the
		/// row is new (Detached), so Column_Changed and btnChoosePayment can tell original values
		/// from edited ones.
		/// </summary>
		private DataRow						Row;
		private object[] Row_Copied;
		/// <summary>
		/// Cached from the row's ReceiptType column; Column_Changed refreshes it when that column
		/// changes.
		/// </summary>
		private CBankAccountReceiptType		ReceiptType;
		//---------------------------------------------------------------------
		public CfrmBankAccountReceiptInfo(BindingContext BindingContext, OleDbDataAdapter DataAdapter, DataTable Table, OleDbDataAdapter daBankAccounts, DataTable dtBankAccounts, OleDbDataAdapter daCurrents, DataTable dtCurrents)
		{
			InitializeComponent();
			
			// Uses the caller's BindingContext so Current resolves to the row the caller selected;
			// this must be set before OnCreateForm reads it.
			this.BindingContext = BindingContext;

			this.DataAdapter = DataAdapter;
			this.Table = Table;
			
			this.daBankAccounts = daBankAccounts;
			this.dtBankAccounts = dtBankAccounts;
			this.daCurrents = daCurrents;
			this.dtCurrents = dtCurrents;
			
			OnCreateForm();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblRemainder = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblBankAccountNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.cmbBankAccountName = new System.Windows.Forms.ComboBox();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.cmbReceiptType = new System.Windows.Forms.ComboBox();
			this.lblReceiptType = new System.Windows.Forms.Label();
			this.txtRemainder = new System.Windows.Forms.TextBox();
			this.cmbBankAccountNo = new System.Windows.Forms.ComboBox();
			this.txtLastRemainder = new System.Windows.Forms.TextBox();
			this.txtNetPrice = new System.Windows.Forms.TextBox();
			this.txtExpense = new System.Windows.Forms.TextBox();
			this.lblLastRemainder = new System.Windows.Forms.Label();
			this.lnlNetPrice = new System.Windows.Forms.Label();
			this.lblExpense = new System.Windows.Forms.Label();
			this.btnCancelPayment = new System.Windows.Forms.Button();
			this.btnChoosePayment = new System.Windows.Forms.Button();
			this.txtPayment = new System.Windows.Forms.TextBox();
			this.lblPayment = new System.Windows.Forms.Label();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnBankAccounts = new System.Windows.Forms.Button();
			this.btnCurrents = new System.Windows.Forms.Button();
			this.btnBankAccounts2 = new System.Windows.Forms.Button();
			this.txtCurrentLastRemainder = new System.Windows.Forms.TextBox();
			this.txtCurrentRemainder = new System.Windows.Forms.TextBox();
			this.lblCurrentLastRemainder = new System.Windows.Forms.Label();
			this.lblCurrentRemainder = new System.Windows.Forms.Label();
			this.cmbCurrentName = new System.Windows.Forms.ComboBox();
			this.cmbCurrentNo = new System.Windows.Forms.ComboBox();
			this.lblCurrentNo = new System.Windows.Forms.Label();
			this.pnlCurrent = new System.Windows.Forms.Panel();
			this.pnlPayment = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.txtDocumentNo = new System.Windows.Forms.TextBox();
			this.txtReceiptNo = new System.Windows.Forms.TextBox();
			this.lblReceiptDateTime = new System.Windows.Forms.Label();
			this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblReceiptNo = new System.Windows.Forms.Label();
			this.pnlTarget = new System.Windows.Forms.Panel();
			this.txtTargetRemainder = new System.Windows.Forms.TextBox();
			this.cmbTargetBankAccountNo = new System.Windows.Forms.ComboBox();
			this.cmbTargetBankAccountName = new System.Windows.Forms.ComboBox();
			this.lblTargetRemainder = new System.Windows.Forms.Label();
			this.lblTargetBankAccountNo = new System.Windows.Forms.Label();
			this.cmbDepotNo = new System.Windows.Forms.ComboBox();
			this.lblDepotNo = new System.Windows.Forms.Label();
			this.pnlCurrent.SuspendLayout();
			this.pnlPayment.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlTarget.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblRemainder
			// 
			this.lblRemainder.Location = new System.Drawing.Point(8, 168);
			this.lblRemainder.Name = "lblRemainder";
			this.lblRemainder.Size = new System.Drawing.Size(128, 16);
			this.lblRemainder.TabIndex = 74;
			this.lblRemainder.Text = "B/H Bakiye";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(352, 168);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 21;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(272, 168);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 20;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblBankAccountNo
			// 
			this.lblBankAccountNo.Location = new System.Drawing.Point(8, 136);
			this.lblBankAccountNo.Name = "lblBankAccountNo";
			this.lblBankAccountNo.Size = new System.Drawing.Size(128, 16);
			this.lblBankAccountNo.TabIndex = 67;
			this.lblBankAccountNo.Text = "B/H No / Adı";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(144, 104);
			this.txtMessage.Multiline = true;
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMessage.Size = new System.Drawing.Size(280, 56);
			this.txtMessage.TabIndex = 19;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 104);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(128, 16);
			this.lblMessage.TabIndex = 81;
			this.lblMessage.Text = "Açıklama";
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(8, 8);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(128, 16);
			this.lblPrice.TabIndex = 83;
			this.lblPrice.Text = "Tutarı";
			// 
			// cmbBankAccountName
			// 
			this.cmbBankAccountName.Location = new System.Drawing.Point(208, 136);
			this.cmbBankAccountName.Name = "cmbBankAccountName";
			this.cmbBankAccountName.Size = new System.Drawing.Size(184, 21);
			this.cmbBankAccountName.TabIndex = 7;
			// 
			// txtPrice
			// 
			this.txtPrice.Location = new System.Drawing.Point(144, 8);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(280, 20);
			this.txtPrice.TabIndex = 16;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice.Validated += new System.EventHandler(this.Controls_Validated);
			// 
			// cmbReceiptType
			// 
			this.cmbReceiptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbReceiptType.Enabled = false;
			this.cmbReceiptType.Location = new System.Drawing.Point(144, 40);
			this.cmbReceiptType.Name = "cmbReceiptType";
			this.cmbReceiptType.Size = new System.Drawing.Size(280, 21);
			this.cmbReceiptType.TabIndex = 2;
			// 
			// lblReceiptType
			// 
			this.lblReceiptType.Location = new System.Drawing.Point(8, 40);
			this.lblReceiptType.Name = "lblReceiptType";
			this.lblReceiptType.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptType.TabIndex = 85;
			this.lblReceiptType.Text = "Fiş Tipi";
			// 
			// txtRemainder
			// 
			this.txtRemainder.Location = new System.Drawing.Point(144, 168);
			this.txtRemainder.Name = "txtRemainder";
			this.txtRemainder.ReadOnly = true;
			this.txtRemainder.Size = new System.Drawing.Size(280, 20);
			this.txtRemainder.TabIndex = 9;
			this.txtRemainder.TabStop = false;
			this.txtRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmbBankAccountNo
			// 
			this.cmbBankAccountNo.Location = new System.Drawing.Point(144, 136);
			this.cmbBankAccountNo.Name = "cmbBankAccountNo";
			this.cmbBankAccountNo.Size = new System.Drawing.Size(56, 21);
			this.cmbBankAccountNo.TabIndex = 6;
			// 
			// txtLastRemainder
			// 
			this.txtLastRemainder.Location = new System.Drawing.Point(144, 200);
			this.txtLastRemainder.Name = "txtLastRemainder";
			this.txtLastRemainder.ReadOnly = true;
			this.txtLastRemainder.Size = new System.Drawing.Size(280, 20);
			this.txtLastRemainder.TabIndex = 10;
			this.txtLastRemainder.TabStop = false;
			this.txtLastRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtNetPrice
			// 
			this.txtNetPrice.Location = new System.Drawing.Point(144, 72);
			this.txtNetPrice.Name = "txtNetPrice";
			this.txtNetPrice.ReadOnly = true;
			this.txtNetPrice.Size = new System.Drawing.Size(280, 20);
			this.txtNetPrice.TabIndex = 18;
			this.txtNetPrice.TabStop = false;
			this.txtNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtExpense
			// 
			this.txtExpense.Location = new System.Drawing.Point(144, 40);
			this.txtExpense.Name = "txtExpense";
			this.txtExpense.Size = new System.Drawing.Size(280, 20);
			this.txtExpense.TabIndex = 17;
			this.txtExpense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExpense.Validated += new System.EventHandler(this.Controls_Validated);
			// 
			// lblLastRemainder
			// 
			this.lblLastRemainder.Location = new System.Drawing.Point(8, 200);
			this.lblLastRemainder.Name = "lblLastRemainder";
			this.lblLastRemainder.Size = new System.Drawing.Size(128, 16);
			this.lblLastRemainder.TabIndex = 103;
			this.lblLastRemainder.Text = "B/H Önceki Bakiye";
			// 
			// lnlNetPrice
			// 
			this.lnlNetPrice.Location = new System.Drawing.Point(8, 72);
			this.lnlNetPrice.Name = "lnlNetPrice";
			this.lnlNetPrice.Size = new System.Drawing.Size(128, 16);
			this.lnlNetPrice.TabIndex = 102;
			this.lnlNetPrice.Text = "Net Tutarı";
			// 
			// lblExpense
			// 
			this.lblExpense.Location = new System.Drawing.Point(8, 40);
			this.lblExpense.Name = "lblExpense";
			this.lblExpense.Size = new System.Drawing.Size(128, 16);
			this.lblExpense.TabIndex = 101;
			this.lblExpense.Text = "Masraf Tutarı";
			// 
			// btnCancelPayment
			// 
			this.btnCancelPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.btnCancelPayment.Location = new System.Drawing.Point(376, 8);
			this.btnCancelPayment.Name = "btnCancelPayment";
			this.btnCancelPayment.Size = new System.Drawing.Size(24, 24);
			this.btnCancelPayment.TabIndex = 14;
			this.btnCancelPayment.Text = "X";
			this.ttToolTip.SetToolTip(this.btnCancelPayment, "Ödeme Seçimini İptal Et");
			this.btnCancelPayment.Click += new System.EventHandler(this.btnCancelPayment_Click);
			// 
			// btnChoosePayment
			// 
			this.btnChoosePayment.Location = new System.Drawing.Point(400, 8);
			this.btnChoosePayment.Name = "btnChoosePayment";
			this.btnChoosePayment.Size = new System.Drawing.Size(24, 24);
			this.btnChoosePayment.TabIndex = 15;
			this.btnChoosePayment.Text = "...";
			this.ttToolTip.SetToolTip(this.btnChoosePayment, "Ödeme Seç");
			this.btnChoosePayment.Click += new System.EventHandler(this.btnChoosePayment_Click);
			// 
			// txtPayment
			// 
			this.txtPayment.Location = new System.Drawing.Point(144, 8);
			this.txtPayment.Name = "txtPayment";
			this.txtPayment.ReadOnly = true;
			this.txtPayment.Size = new System.Drawing.Size(224, 20);
			this.txtPayment.TabIndex = 13;
			this.txtPayment.TabStop = false;
			// 
			// lblPayment
			// 
			this.lblPayment.Location = new System.Drawing.Point(8, 8);
			this.lblPayment.Name = "lblPayment";
			this.lblPayment.Size = new System.Drawing.Size(128, 16);
			this.lblPayment.TabIndex = 107;
			this.lblPayment.Text = "Ödeme";
			// 
			// btnBankAccounts
			// 
			this.btnBankAccounts.Location = new System.Drawing.Point(400, 136);
			this.btnBankAccounts.Name = "btnBankAccounts";
			this.btnBankAccounts.Size = new System.Drawing.Size(24, 24);
			this.btnBankAccounts.TabIndex = 8;
			this.btnBankAccounts.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBankAccounts, "Banka Hesapları");
			this.btnBankAccounts.Click += new System.EventHandler(this.btnBankAccounts_Click);
			// 
			// btnCurrents
			// 
			this.btnCurrents.Location = new System.Drawing.Point(400, 8);
			this.btnCurrents.Name = "btnCurrents";
			this.btnCurrents.Size = new System.Drawing.Size(24, 24);
			this.btnCurrents.TabIndex = 10;
			this.btnCurrents.Text = "...";
			this.ttToolTip.SetToolTip(this.btnCurrents, "Cari Hesaplar");
			this.btnCurrents.Click += new System.EventHandler(this.btnCurrents_Click);
			// 
			// btnBankAccounts2
			// 
			this.btnBankAccounts2.Location = new System.Drawing.Point(400, 8);
			this.btnBankAccounts2.Name = "btnBankAccounts2";
			this.btnBankAccounts2.Size = new System.Drawing.Size(24, 24);
			this.btnBankAccounts2.TabIndex = 142;
			this.btnBankAccounts2.Text = "...";
			this.ttToolTip.SetToolTip(this.btnBankAccounts2, "Banka Hesapları");
			this.btnBankAccounts2.Click += new System.EventHandler(this.btnBankAccounts2_Click);
			// 
			// txtCurrentLastRemainder
			// 
			this.txtCurrentLastRemainder.Location = new System.Drawing.Point(144, 72);
			this.txtCurrentLastRemainder.Name = "txtCurrentLastRemainder";
			this.txtCurrentLastRemainder.ReadOnly = true;
			this.txtCurrentLastRemainder.Size = new System.Drawing.Size(280, 20);
			this.txtCurrentLastRemainder.TabIndex = 12;
			this.txtCurrentLastRemainder.TabStop = false;
			this.txtCurrentLastRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCurrentRemainder
			// 
			this.txtCurrentRemainder.Location = new System.Drawing.Point(144, 40);
			this.txtCurrentRemainder.Name = "txtCurrentRemainder";
			this.txtCurrentRemainder.ReadOnly = true;
			this.txtCurrentRemainder.Size = new System.Drawing.Size(280, 20);
			this.txtCurrentRemainder.TabIndex = 11;
			this.txtCurrentRemainder.TabStop = false;
			this.txtCurrentRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCurrentLastRemainder
			// 
			this.lblCurrentLastRemainder.Location = new System.Drawing.Point(8, 72);
			this.lblCurrentLastRemainder.Name = "lblCurrentLastRemainder";
			this.lblCurrentLastRemainder.Size = new System.Drawing.Size(128, 16);
			this.lblCurrentLastRemainder.TabIndex = 125;
			this.lblCurrentLastRemainder.Text = "C/H Önceki Bakiye";
			// 
			// lblCurrentRemainder
			// 
			this.lblCurrentRemainder.Location = new System.Drawing.Point(8, 40);
			this.lblCurrentRemainder.Name = "lblCurrentRemainder";
			this.lblCurrentRemainder.Size = new System.Drawing.Size(128, 16);
			this.lblCurrentRemainder.TabIndex = 126;
			this.lblCurrentRemainder.Text = "C/H Bakiye";
			// 
			// cmbCurrentName
			// 
			this.cmbCurrentName.Location = new System.Drawing.Point(208, 8);
			this.cmbCurrentName.Name = "cmbCurrentName";
			this.cmbCurrentName.Size = new System.Drawing.Size(184, 21);
			this.cmbCurrentName.TabIndex = 9;
			// 
			// cmbCurrentNo
			// 
			this.cmbCurrentNo.Location = new System.Drawing.Point(144, 8);
			this.cmbCurrentNo.Name = "cmbCurrentNo";
			this.cmbCurrentNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrentNo.TabIndex = 8;
			// 
			// lblCurrentNo
			// 
			this.lblCurrentNo.Location = new System.Drawing.Point(8, 8);
			this.lblCurrentNo.Name = "lblCurrentNo";
			this.lblCurrentNo.Size = new System.Drawing.Size(128, 16);
			this.lblCurrentNo.TabIndex = 124;
			this.lblCurrentNo.Text = "C/H No / Adı";
			// 
			// pnlCurrent
			// 
			this.pnlCurrent.Controls.Add(this.txtCurrentRemainder);
			this.pnlCurrent.Controls.Add(this.btnCurrents);
			this.pnlCurrent.Controls.Add(this.lblCurrentRemainder);
			this.pnlCurrent.Controls.Add(this.cmbCurrentName);
			this.pnlCurrent.Controls.Add(this.cmbCurrentNo);
			this.pnlCurrent.Controls.Add(this.txtCurrentLastRemainder);
			this.pnlCurrent.Controls.Add(this.lblCurrentNo);
			this.pnlCurrent.Controls.Add(this.lblCurrentLastRemainder);
			this.pnlCurrent.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlCurrent.Location = new System.Drawing.Point(0, 288);
			this.pnlCurrent.Name = "pnlCurrent";
			this.pnlCurrent.Size = new System.Drawing.Size(434, 96);
			this.pnlCurrent.TabIndex = 2;
			// 
			// pnlPayment
			// 
			this.pnlPayment.Controls.Add(this.btnChoosePayment);
			this.pnlPayment.Controls.Add(this.txtPayment);
			this.pnlPayment.Controls.Add(this.lblPayment);
			this.pnlPayment.Controls.Add(this.btnCancelPayment);
			this.pnlPayment.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPayment.Location = new System.Drawing.Point(0, 384);
			this.pnlPayment.Name = "pnlPayment";
			this.pnlPayment.Size = new System.Drawing.Size(434, 32);
			this.pnlPayment.TabIndex = 2;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.btnOk);
			this.pnlBottom.Controls.Add(this.lblMessage);
			this.pnlBottom.Controls.Add(this.txtPrice);
			this.pnlBottom.Controls.Add(this.lnlNetPrice);
			this.pnlBottom.Controls.Add(this.lblExpense);
			this.pnlBottom.Controls.Add(this.txtMessage);
			this.pnlBottom.Controls.Add(this.lblPrice);
			this.pnlBottom.Controls.Add(this.txtNetPrice);
			this.pnlBottom.Controls.Add(this.txtExpense);
			this.pnlBottom.Controls.Add(this.btnCancel);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlBottom.Location = new System.Drawing.Point(0, 416);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(434, 200);
			this.pnlBottom.TabIndex = 3;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.cmbDepotNo);
			this.pnlTop.Controls.Add(this.lblDepotNo);
			this.pnlTop.Controls.Add(this.dtpDocumentDateTime);
			this.pnlTop.Controls.Add(this.txtDocumentNo);
			this.pnlTop.Controls.Add(this.txtReceiptNo);
			this.pnlTop.Controls.Add(this.lblReceiptDateTime);
			this.pnlTop.Controls.Add(this.dtpReceiptDateTime);
			this.pnlTop.Controls.Add(this.lblReceiptNo);
			this.pnlTop.Controls.Add(this.lblBankAccountNo);
			this.pnlTop.Controls.Add(this.cmbReceiptType);
			this.pnlTop.Controls.Add(this.txtLastRemainder);
			this.pnlTop.Controls.Add(this.cmbBankAccountName);
			this.pnlTop.Controls.Add(this.lblLastRemainder);
			this.pnlTop.Controls.Add(this.lblReceiptType);
			this.pnlTop.Controls.Add(this.lblRemainder);
			this.pnlTop.Controls.Add(this.txtRemainder);
			this.pnlTop.Controls.Add(this.cmbBankAccountNo);
			this.pnlTop.Controls.Add(this.btnBankAccounts);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(434, 224);
			this.pnlTop.TabIndex = 0;
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(288, 72);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpDocumentDateTime.TabIndex = 4;
			// 
			// txtDocumentNo
			// 
			this.txtDocumentNo.Location = new System.Drawing.Point(144, 72);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new System.Drawing.Size(136, 20);
			this.txtDocumentNo.TabIndex = 3;
			this.txtDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtReceiptNo
			// 
			this.txtReceiptNo.Location = new System.Drawing.Point(144, 8);
			this.txtReceiptNo.Name = "txtReceiptNo";
			this.txtReceiptNo.ReadOnly = true;
			this.txtReceiptNo.Size = new System.Drawing.Size(136, 20);
			this.txtReceiptNo.TabIndex = 0;
			this.txtReceiptNo.TabStop = false;
			this.txtReceiptNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptDateTime
			// 
			this.lblReceiptDateTime.Location = new System.Drawing.Point(8, 72);
			this.lblReceiptDateTime.Name = "lblReceiptDateTime";
			this.lblReceiptDateTime.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptDateTime.TabIndex = 114;
			this.lblReceiptDateTime.Text = "Evrak No / Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(288, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(136, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			// 
			// lblReceiptNo
			// 
			this.lblReceiptNo.Location = new System.Drawing.Point(8, 8);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Size = new System.Drawing.Size(128, 16);
			this.lblReceiptNo.TabIndex = 113;
			this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
			// 
			// pnlTarget
			// 
			this.pnlTarget.Controls.Add(this.btnBankAccounts2);
			this.pnlTarget.Controls.Add(this.txtTargetRemainder);
			this.pnlTarget.Controls.Add(this.cmbTargetBankAccountNo);
			this.pnlTarget.Controls.Add(this.cmbTargetBankAccountName);
			this.pnlTarget.Controls.Add(this.lblTargetRemainder);
			this.pnlTarget.Controls.Add(this.lblTargetBankAccountNo);
			this.pnlTarget.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTarget.Location = new System.Drawing.Point(0, 224);
			this.pnlTarget.Name = "pnlTarget";
			this.pnlTarget.Size = new System.Drawing.Size(434, 64);
			this.pnlTarget.TabIndex = 1;
			// 
			// txtTargetRemainder
			// 
			this.txtTargetRemainder.Location = new System.Drawing.Point(144, 40);
			this.txtTargetRemainder.Name = "txtTargetRemainder";
			this.txtTargetRemainder.ReadOnly = true;
			this.txtTargetRemainder.Size = new System.Drawing.Size(280, 20);
			this.txtTargetRemainder.TabIndex = 143;
			this.txtTargetRemainder.TabStop = false;
			this.txtTargetRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cmbTargetBankAccountNo
			// 
			this.cmbTargetBankAccountNo.Location = new System.Drawing.Point(144, 8);
			this.cmbTargetBankAccountNo.Name = "cmbTargetBankAccountNo";
			this.cmbTargetBankAccountNo.Size = new System.Drawing.Size(56, 21);
			this.cmbTargetBankAccountNo.TabIndex = 140;
			// 
			// cmbTargetBankAccountName
			// 
			this.cmbTargetBankAccountName.Location = new System.Drawing.Point(208, 8);
			this.cmbTargetBankAccountName.Name = "cmbTargetBankAccountName";
			this.cmbTargetBankAccountName.Size = new System.Drawing.Size(184, 21);
			this.cmbTargetBankAccountName.TabIndex = 141;
			// 
			// lblTargetRemainder
			// 
			this.lblTargetRemainder.Location = new System.Drawing.Point(8, 40);
			this.lblTargetRemainder.Name = "lblTargetRemainder";
			this.lblTargetRemainder.Size = new System.Drawing.Size(128, 16);
			this.lblTargetRemainder.TabIndex = 145;
			this.lblTargetRemainder.Text = "Hedef B/H Bakiye";
			// 
			// lblTargetBankAccountNo
			// 
			this.lblTargetBankAccountNo.Location = new System.Drawing.Point(8, 8);
			this.lblTargetBankAccountNo.Name = "lblTargetBankAccountNo";
			this.lblTargetBankAccountNo.Size = new System.Drawing.Size(128, 16);
			this.lblTargetBankAccountNo.TabIndex = 144;
			this.lblTargetBankAccountNo.Text = "Hedef B/H No / Adı";
			// 
			// cmbDepotNo
			// 
			this.cmbDepotNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDepotNo.Location = new System.Drawing.Point(144, 106);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new System.Drawing.Size(280, 21);
			this.cmbDepotNo.TabIndex = 5;
			// 
			// lblDepotNo
			// 
			this.lblDepotNo.Location = new System.Drawing.Point(8, 106);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new System.Drawing.Size(128, 16);
			this.lblDepotNo.TabIndex = 147;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			// 
			// CfrmBankAccountReceiptInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(434, 615);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlPayment);
			this.Controls.Add(this.pnlCurrent);
			this.Controls.Add(this.pnlTarget);
			this.Controls.Add(this.pnlTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmBankAccountReceiptInfo";
			this.Text = "Banka Fişi Bilgisi";
			this.pnlCurrent.ResumeLayout(false);
			this.pnlCurrent.PerformLayout();
			this.pnlPayment.ResumeLayout(false);
			this.pnlPayment.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.pnlTarget.ResumeLayout(false);
			this.pnlTarget.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		//---------------------------------------------------------------------
		public override void SetLanguage()
		{
			base.SetLanguage();

			// Id walks CRegional.BankAccountReceiptInfo in order, so these calls must match that
			// array's order; inserting a line shifts every later text.
			int Id = 0;
			CCommon.SetObjectText(this, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblReceiptNo, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblReceiptType, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblReceiptDateTime, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblDepotNo, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblBankAccountNo, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblRemainder, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblLastRemainder, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblTargetBankAccountNo, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblTargetRemainder, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblCurrentNo, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblCurrentRemainder, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblCurrentLastRemainder, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblPrice, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblExpense, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lnlNetPrice, CRegional.BankAccountReceiptInfo[Id++]);
			CCommon.SetObjectText(lblMessage, CRegional.BankAccountReceiptInfo[Id++]);

			// CommonButtons
			CCommon.SetObjectText(btnOk,		CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel,	CRegional.CommonButtons[1]);
		}
		//---------------------------------------------------------------------
		private void OnCreateForm()
		{
			SetLanguage();
			
			// The row comes from the table's current position, not from a parameter, so the caller
			// must move to the row before constructing the form.
			Row = ((DataRowView)this.BindingContext[Table].Current).Row;
			
			// A Detached row has not yet been added to the table, so there is no stored state to
			// snapshot.
			if (Row.RowState != DataRowState.Detached)
				Row_Copied = Row.ItemArray;
			else
				Row_Copied = null;

			// The column holds a byte; it is unboxed as byte before the enum cast, since unboxing
			// straight to the enum would throw.
			ReceiptType = (CBankAccountReceiptType)(byte)Row["ReceiptType"];
			
			// Moves both lookup tables to their first row; txtRemainder and txtCurrentRemainder
			// show the current row of these tables.
			this.BindingContext[dtBankAccounts].Position = 0;
			if (dtCurrents != null)
				this.BindingContext[dtCurrents].Position = 0;

			// cmbReceiptType
			cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.BankAccountReceiptTypes, CCommon.LanguageIndex);

			// cmbDepotNo
			cmbDepotNo.ValueMember = "DepotNo";
			// Each combo's members are set before its DataSource, so the list is built with the
			// right columns on first bind.
			cmbDepotNo.DisplayMember = "DepotName";
			cmbDepotNo.DataSource = CCommon.dtDepots;
			
			// cmbBankAccountNo
			cmbBankAccountNo.ValueMember = "BankAccountNo";
			cmbBankAccountNo.DisplayMember = "BankAccountNo";
			// Both bank account combos share dtBankAccounts and this BindingContext, so they share
			// one position: picking a number selects the matching name, and txtRemainder follows.
			cmbBankAccountNo.DataSource = dtBankAccounts;
			
			// cmbBankAccountName
			cmbBankAccountName.ValueMember = "BankAccountNo";
			cmbBankAccountName.DisplayMember = "AccountName";
			cmbBankAccountName.DataSource = dtBankAccounts;

			// cmbCurrentNo
			cmbCurrentNo.ValueMember = "CurrentNo";
			cmbCurrentNo.DisplayMember = "CurrentNo";
			cmbCurrentNo.DataSource = dtCurrents;
			
			// cmbCurrentName
			cmbCurrentName.ValueMember = "CurrentNo";
			cmbCurrentName.DisplayMember = "CurrentName";
			cmbCurrentName.DataSource = dtCurrents;

			// Data Bindings
			CBinding.SetDataBinding(txtReceiptNo,			"Text",				Table, "ReceiptNo");
			CBinding.SetDataBinding(dtpReceiptDateTime,		"Value",			Table, "ReceiptDateTime");
			// Bound by SelectedIndex, so the order of the language array must follow the numeric
			// values of the receipt types.
			CBinding.SetDataBinding(cmbReceiptType,			"SelectedIndex",	Table, "ReceiptType");
			CBinding.SetDataBinding(txtDocumentNo,			"Text",				Table, "DocumentNo");
			CBinding.SetDataBinding(dtpDocumentDateTime,	"Value",			Table, "DocumentDateTime");

			CBinding.SetDataBinding(cmbDepotNo,				"SelectedValue",	Table, "DepotNo");

			CBinding.SetDataBinding(cmbBankAccountNo,		"SelectedValue",	Table, "BankAccountNo");
			CBinding.SetDataBinding(cmbBankAccountName,		"SelectedValue",	Table, "BankAccountNo");
			// Bound to the bank account table, not the receipt, so it shows the live balance of
			// whichever account is selected.
			CBinding.SetDataBinding(txtRemainder,			"Text",				dtBankAccounts, "Remainder");

			CBinding.SetDataBinding(txtLastRemainder,		"Text",				Table, "LastRemainder");

			CBinding.SetDataBinding(cmbCurrentNo,			"SelectedValue",	Table, "CurrentNo");
			CBinding.SetDataBinding(cmbCurrentName,			"SelectedValue",	Table, "CurrentNo");
			// dtCurrents may be null; the combos above still get bound, but the balance box only
			// has a source when the table exists.
			if (dtCurrents != null)
				CBinding.SetDataBinding(txtCurrentRemainder,	"Text",				dtCurrents, "Remainder");

			CBinding.SetDataBinding(txtCurrentLastRemainder,"Text",				Table, "CurrentLastRemainder");
			CBinding.SetDataBinding(txtPrice,				"Text",				Table, "Price");
			CBinding.SetDataBinding(txtExpense,				"Text",				Table, "Expense");
			CBinding.SetDataBinding(txtNetPrice,			"Text",				Table, "NetPrice");
			CBinding.SetDataBinding(txtMessage,				"Text",				Table, "Message");

			// Builds the target account combos; this does nothing unless the receipt is a
			// transfer.
			PrepareTarget();
			
			// Subscribed after the bindings are set up; OnClosed removes it because Table outlives
			// this form.
			Table.ColumnChanged += new DataColumnChangeEventHandler(this.Column_Changed);
			
			txtPayment.Text = GetPaymentDescription();
			
			btnBankAccounts.Enabled		= CCommon.UserInfo.UserRights.BankAccounts_Read;
			btnBankAccounts2.Enabled	= CCommon.UserInfo.UserRights.BankAccounts_Read;
			btnCurrents.Enabled			= CCommon.UserInfo.UserRights.Currents_Read;
		}
		//---------------------------------------------------------------------
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			
			// Run on load so the panel heights are added to or taken from the designer's
			// ClientSize.
			SetViewStatus();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// Detaches from the shared table before anything else is released.
			Table.ColumnChanged -= new DataColumnChangeEventHandler(this.Column_Changed);

			if (dtTargetBankAccounts != null)
				dtTargetBankAccounts.Dispose();

			// On OK the row is saved through the callback with the original snapshot and both
			// lookup tables; any other result reverts uncommitted edits on the current row.
			if (this.DialogResult == DialogResult.OK) 
				CDataProcesses.UpdateRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(CfrmBankAccountReceipts.OnSaveRecord), new object[]{Row, Table, Row_Copied, dtBankAccounts, dtCurrents}, true);
			else
				this.BindingContext[Table].CancelCurrentEdit();
		}

		private void btnBankAccounts_Click(object sender, EventArgs e)
		{
			// Show BankAccountsManagement Window
			CCommon.ShowAndSetBankAccountsDataBindings(this, ref Table, ref DataAdapter, ref dtBankAccounts, cmbBankAccountNo, cmbBankAccountName, true, "BankAccountNo");
			// The management window may have changed dtBankAccounts, so the target copy is rebuilt
			// to match it.
			PrepareTarget();
		}
		
		/// <summary>
		/// The target panel's button opens the same bank account window as the source button.
		/// </summary>
		private void btnBankAccounts2_Click(object sender, EventArgs e)
		{
			// Show BankAccountsManagement Window
			this.btnBankAccounts_Click(null, null);
		}
		
		private void btnCurrents_Click(object sender, EventArgs e)
		{
			// Show CurrentsManagement Window
			CCommon.ShowAndSetCurrentsDataBindings(this, ref Table, ref DataAdapter, ref dtCurrents, cmbCurrentNo, cmbCurrentName, true, "CurrentNo");
		}
		
		private void btnCancelPayment_Click(object sender, EventArgs e)
		{
			CancelPayment();
		}

		private void btnChoosePayment_Click(object sender, EventArgs e)
		{
			int BankAccountNo;
			int ReceiptNo;
			int OrderNo;

			// For a new row the current IDs are used. For an existing row the IDs from the
			// snapshot are used, so the payment linked when the form opened stays listed even
			// after the account has been changed.
			if (Row_Copied == null)
			{
				BankAccountNo	= (int)Row["BankAccountNo"];
				ReceiptNo		= (int)Row["PaymentReceiptNo"];
				OrderNo			= (int)Row["PaymentNo"];
			}
			else
			{
				BankAccountNo	= (int)Row_Copied[Table.Columns["BankAccountNo"].Ordinal];
				ReceiptNo		= (int)Row_Copied[Table.Columns["PaymentReceiptNo"].Ordinal];
				OrderNo			= (int)Row_Copied[Table.Columns["PaymentNo"].Ordinal];
			}

			// Lists unpaid payments of the account plus the payment already linked. With account
			// 3, receipt 10 and order 2 the filter is "(BankAccountNo = 3 AND Paid = 0) OR
			// (SellReceiptsPayment.ReceiptNo = 10 AND SellReceiptsPayment.OrderNo = 2)".
			DataRow PaymentRow = CfrmChoosePayment.Show(CReceiptProcessType.Sell, "(BankAccountNo = " + BankAccountNo + " AND Paid = 0) OR (SellReceiptsPayment.ReceiptNo = " + ReceiptNo + " AND SellReceiptsPayment.OrderNo = " + OrderNo + ")");
			if (PaymentRow != null)
			{
				// Links the payment by its receipt and order numbers and takes its net price as
				// the receipt price.
				this.Row["PaymentReceiptNo"] = PaymentRow["ReceiptNo"];
				this.Row["PaymentNo"] = PaymentRow["OrderNo"];
				this.Row["Price"] = PaymentRow["NetPrice"];

				txtPayment.Text = GetPaymentDescription();
				// The price box is refreshed by hand and totals recomputed, because the row was
				// written directly rather than through the bound control.
				txtPrice.Text = CConverter.ToCurrencyString((decimal)PaymentRow["NetPrice"]).ToString();
				CalculateTotals();
			}
		}
		
		/// <summary>
		/// Each check stops at the first failure, warns, focuses the offending control and leaves
		/// the form open; only when all pass are display fields filled and the dialog closed with
		/// OK.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			// No
			if (CConverter.ToInt(Row["BankAccountNo"]) == 0)
			{
				MessageBox.Show(this, CRegional.BankAccountReceiptInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbBankAccountName.Focus();
				return;
			}
			
			// Price
			if ((decimal)Row["Price"] == 0)
			{
				MessageBox.Show(this, CRegional.BankAccountReceiptInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtPrice.Focus();
				return;
			}
			
			// A POS entry needs a linked payment; CancelPayment uses zero in both IDs to mean
			// none.
			if (ReceiptType == CBankAccountReceiptType.POSEntry)
			{
				if ((int)Row["PaymentReceiptNo"] == 0 || (int)Row["PaymentNo"] == 0)
				{
					MessageBox.Show(this, "Ödeme seçmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					btnChoosePayment.Focus();
					return;
				}
			}
				
			// Copies names and texts into the row before Close, because OnClosed saves the row
			// straight away.
			SetDisplayFieldValues();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
		private string GetPaymentDescription()
		{
			// A description is built from the row's payment IDs for a sell receipt; CancelPayment
			// and the account handlers call this again after changing those IDs.
			return CfrmReceipts.GetPaymentDescription(CReceiptProcessType.Sell, (int)Row["PaymentReceiptNo"], (int)Row["PaymentNo"]);
		}
		
		private void CancelPayment()
		{
			// Zero in both IDs means no payment is linked, which btnOk rejects for POS entries.
			Row["PaymentReceiptNo"]	= 0;
			Row["PaymentNo"]		= 0;
			txtPayment.Text			= GetPaymentDescription();
		}
		
		private void PrepareTarget()
		{
			// Only transfers use the target panel, so for other types the target table stays null
			// and SetDisplayFieldValues skips the target names.
			if (ReceiptType != CBankAccountReceiptType.Transfer)
				return;
			
			// Before dispose, null all datasources
			cmbTargetBankAccountNo.DataSource = null;
			cmbTargetBankAccountName.DataSource = null;
			if (dtTargetBankAccounts != null)
				dtTargetBankAccounts.Dispose();

			// A copy gives the target combos their own position in the BindingContext; binding
			// them to dtBankAccounts would tie the target selection to the source account.
			dtTargetBankAccounts = dtBankAccounts.Copy();

			// cmbTargetBankAccountNo
			cmbTargetBankAccountNo.DataSource = dtTargetBankAccounts;
			cmbTargetBankAccountNo.ValueMember = "BankAccountNo";
			cmbTargetBankAccountNo.DisplayMember = "BankAccountNo";
			
			// cmbTargetBankAccountName
			cmbTargetBankAccountName.DataSource = dtTargetBankAccounts;
			cmbTargetBankAccountName.ValueMember = "BankAccountNo";
			cmbTargetBankAccountName.DisplayMember = "AccountName";
				
			// Both target combos write to TargetBankAccountNo, and the balance box follows the
			// copied table's current row.
			CBinding.SetDataBinding(cmbTargetBankAccountNo,		"SelectedValue",	Table, "TargetBankAccountNo");
			CBinding.SetDataBinding(cmbTargetBankAccountName,	"SelectedValue",	Table, "TargetBankAccountNo");
			CBinding.SetDataBinding(txtTargetRemainder,			"Text",				dtTargetBankAccounts, "Remainder");
		}
		
		private void Column_Changed(object sender, DataColumnChangeEventArgs e)
		{
			// When the bank account changes back to its value at open, the saved LastRemainder is
			// restored; otherwise the selected account's balance is taken. Example: opened with
			// account 5 and LastRemainder 100, switching to 7 copies 7's Remainder, and switching
			// back to 5 restores 100.
			if (e.Column == Table.Columns["BankAccountNo"])
			{
				if (Row_Copied != null && Row["BankAccountNo"].Equals(Row_Copied[e.Column.Ordinal]) == true)
					Row["LastRemainder"] = Row_Copied[Table.Columns["LastRemainder"].Ordinal];
				else
				{
					// This relies on the combo binding having already moved dtBankAccounts to the
					// new account.
					DataRowView drvCurrent = (DataRowView)this.BindingContext[dtBankAccounts].Current;
					Row["LastRemainder"] = drvCurrent["Remainder"];
				}

				txtLastRemainder.Text = CConverter.ToCurrencyString((decimal)Row["LastRemainder"]).ToString();
				
				// The payment list is filtered by bank account, so a link made for the old account
				// is dropped.
				CancelPayment();
			}
			else if (e.Column == Table.Columns["CurrentNo"])
			{
				// Same restore-or-take rule as for the bank account, using the current account
				// table and CurrentLastRemainder.
				if (Row_Copied != null && Row["CurrentNo"].Equals(Row_Copied[e.Column.Ordinal]) == true)
					Row["CurrentLastRemainder"] = Row_Copied[Table.Columns["CurrentLastRemainder"].Ordinal];
				else
				{
					DataRowView drvCurrent = (DataRowView)this.BindingContext[dtCurrents].Current;
					Row["CurrentLastRemainder"] = drvCurrent["Remainder"];
				}

				txtCurrentLastRemainder.Text = CConverter.ToCurrencyString((decimal)Row["CurrentLastRemainder"]).ToString();
				
				CancelPayment();
			}
			else if (e.Column == Table.Columns["ReceiptType"])
			{
				// A change of type can show or hide panels, so the view is recomputed.
				ReceiptType = (CBankAccountReceiptType)(byte)Row["ReceiptType"];
				
				SetViewStatus();
			}
		}
		
		public void CalculateTotals()
		{
			// NetPrice is Price plus Expense; for example 250 and 5 give 255. Both columns must
			// hold decimals, since the casts throw on DBNull.
			Row["NetPrice"] = (decimal)Row["Price"] + (decimal)Row["Expense"];
			txtNetPrice.Text = CConverter.ToCurrencyString((decimal)Row["NetPrice"]).ToString();
		}
		
		public void SetDisplayFieldValues()
		{
			// Unbinds the date-time controls first, so this is meant to run only just before
			// closing, as btnOk does.
			CBinding.RemoveDateTimeControlDataBindings(this);
			
			DataRowView drvCurrent;
			
			// Reads from the tables' current rows, which the bound combos have moved to the
			// selected accounts, and copies the display columns into the receipt.
			drvCurrent = (DataRowView)this.BindingContext[dtBankAccounts].Current;
			Row["AccountNo"]	= drvCurrent["AccountNo"];
			Row["AccountName"]	= drvCurrent["AccountName"];
			Row["BankName"]		= drvCurrent["BankName"];
			Row["BranchName"]	= drvCurrent["BranchName"];

			// The target table exists only for transfers, after PrepareTarget has run.
			if (dtTargetBankAccounts != null)
			{
				drvCurrent = (DataRowView)this.BindingContext[dtTargetBankAccounts].Current;
				Row["TargetAccountNo"]		= drvCurrent["AccountNo"];
				Row["TargetAccountName"]	= drvCurrent["AccountName"];
			}
				
			if (dtCurrents != null)
			{
				drvCurrent = (DataRowView)this.BindingContext[dtCurrents].Current;
				Row["CurrentName"]	= drvCurrent["CurrentName"];
			}

			// Stores the visible combo texts, so these follow the selected language.
			Row["ReceiptName"]	= cmbReceiptType.Text;
			Row["DepotName"]	= cmbDepotNo.Text;
		}
		
		private void Controls_Validated(object sender, EventArgs e)
		{
			// Runs after the price or expense box validates, once the bound value is in the row.
			CalculateTotals();
		}
		
		private void SetViewStatus()
		{
			// Financial Controls
			lblTargetBankAccountNo.Enabled	= (ReceiptType == CBankAccountReceiptType.Transfer);
			
			lblCurrentNo.Enabled			= (ReceiptType == CBankAccountReceiptType.SendMoneyOrder || ReceiptType == CBankAccountReceiptType.ReceiveMoneyOrder || ReceiptType == CBankAccountReceiptType.SendEFT || ReceiptType == CBankAccountReceiptType.ReceiveEFT);
			cmbCurrentNo.Enabled			= lblCurrentNo.Enabled;
			cmbCurrentName.Enabled			= lblCurrentNo.Enabled;

			lblPayment.Enabled				= (ReceiptType == CBankAccountReceiptType.POSEntry);
			txtPayment.Enabled				= lblPayment.Enabled;
			btnCancelPayment.Enabled		= lblPayment.Enabled;
			btnChoosePayment.Enabled		= lblPayment.Enabled;
			
			// Expense is disabled only for debt and credit opening receipts.
			lblExpense.Enabled		= !(ReceiptType == CBankAccountReceiptType.DebtOpen || ReceiptType == CBankAccountReceiptType.CreditOpen);
			txtExpense.Enabled		= lblExpense.Enabled;
			
			// Panels
			int Status = 0;
			// Status is -1, 0 or +1 depending on whether the panel is about to be hidden, stay as
			// it is or be shown, so the height changes only when visibility flips and repeated
			// calls are harmless. Example: a visible 64-pixel target panel on a non-transfer
			// receipt gives -1, and the form shrinks by 64.
			if (lblTargetBankAccountNo.Enabled == false && pnlTarget.Visible == true)
				Status = -1;
			else if (lblTargetBankAccountNo.Enabled == true && pnlTarget.Visible == false)
				Status = 1;
			
			pnlTarget.Visible = lblTargetBankAccountNo.Enabled;
			this.Height += pnlTarget.Height * Status;
			
			Status = 0;
			if (lblCurrentNo.Enabled == false && pnlCurrent.Visible == true)
				Status = -1;
			else if (lblCurrentNo.Enabled == true && pnlCurrent.Visible == false)
				Status = 1;
			
			// The panels dock to the top, so hiding one moves the panels below it up by its
			// height.
			pnlCurrent.Visible = lblCurrentNo.Enabled;
			this.Height += pnlCurrent.Height * Status;
			
			Status = 0;
			if (lblPayment.Enabled == false && pnlPayment.Visible == true)
				Status = -1;
			else if (lblPayment.Enabled == true && pnlPayment.Visible == false)
				Status = 1;
			
			pnlPayment.Visible = lblPayment.Enabled;
			// The payment panel follows the same rule; it is shown only for POS entries.
			this.Height += pnlPayment.Height * Status;
		}
	}
}
