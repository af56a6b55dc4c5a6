/*
 * A modal dialog that collects the payments covering one receipt total: it shows the rows of the
 * caller's payment table in a ListView, adds cash, credit card, ticket or on-credit rows, edits or
 * deletes them, and keeps running totals against the receipt amount. Adding goes through
 * NewPayment, which primes column defaults, calls AddNew on the shared binding manager and opens
 * the detail form through ShowForm; editing reopens that form at the current position. ListView
 * item i, default-view row i and the binding position are kept pointing at the same payment. On
 * close, an OK result ends the pending edit on the payment table and any other result cancels it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	public class CfrmPayments : CfrmBaseForm
	{
		//====================================================================================================
		#region ..Design..
		//====================================================================================================
		public Button btnCash;
		public Button btnCreditCard;
		public Button btnTicket;
		private ToolTip ttToolTip;
		public ListView lvPayments;
		public Button btnEdit;
		public Button btnDelete;
		public Button btnOnCredit;
		private ColumnHeader colPaymentType;
		private ColumnHeader colCommision;
		public TextBox txtTotalPrice;
		private Label lblTotalPrice;
		public TextBox txtActiveTotalPrice;
		private Label lblActiveTotalPrice;
		public TextBox txtNetActiveTotalPrice;
		private Label lblNetActiveTotalPrice;
		private ColumnHeader colPrice;
		private ColumnHeader colNetPrice;
		public Button btnClose;
		public TextBox txtRemainder;
		private Label lblRemainder;
		public TextBox txtActiveTotalCommision;
		private Label lblActiveTotalCommision;
		public Button btnFinish;
		private ColumnHeader colDocumentNo;
		private Panel pnlSplitter;
		private ColumnHeader colInstallmentCount;
		private System.ComponentModel.IContainer components;
		#endregion
		#region ..Attributes..
		//====================================================================================================
		CReceiptProcessType ProcessType;
		/// <summary>
		/// The caller's table, changed in place; its default-view order is the order of the list
		/// items.
		/// </summary>
		DataTable dtPayment;
		/// <summary>
		/// Given by ref to the detail form, so it may be replaced there; a delete clears the rows
		/// belonging to the removed payment.
		/// </summary>
		DataTable dtInstallment;
		/// <summary>
		/// The receipt amount the payments must match; zero or less disables every payment button.
		/// </summary>
		decimal TotalPrice;
		/// <summary>
		/// Controls whether the on-credit button is shown and enabled, and blocks finishing while
		/// an on-credit row exists without it.
		/// </summary>
		bool CurrentSelected;
		/// <summary>
		/// Sums of Price and Commision over the view, rebuilt from scratch by CalculateTotals.
		/// </summary>
		decimal ActiveTotalPrice;
		decimal ActiveTotalCommision;
		#endregion
		//====================================================================================================
		public CfrmPayments(System.Windows.Forms.BindingContext BindingContext, CReceiptProcessType ProcessType, DataTable dtPayment, DataTable dtInstallment, decimal TotalPrice, bool CurrentSelected, string Caption)
		{
			InitializeComponent();

			#region ..Localize..
			//====================================================================================================
			this.BindingContext = BindingContext;
			#endregion
			#region ..Process Variables..
			//====================================================================================================
			this.ProcessType = ProcessType;
			this.dtPayment = dtPayment;
			this.dtInstallment = dtInstallment;
			this.TotalPrice = TotalPrice;
			this.CurrentSelected = CurrentSelected;
			#endregion

			// Must follow the field assignments, because it reads dtPayment, TotalPrice and
			// CurrentSelected.
			OnCreateForm();

			// SetLanguage has already set the title, so the caption is prefixed to the localized
			// text, as in "Caption - title".
			if (!String.IsNullOrEmpty(Caption))
				Text = Caption + " - " + Text;
		}
		#region ..Methods..
		//====================================================================================================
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

		#region ..Windows Form Designer generated code..
		//====================================================================================================
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnFinish = new System.Windows.Forms.Button();
			this.btnCash = new System.Windows.Forms.Button();
			this.btnCreditCard = new System.Windows.Forms.Button();
			this.btnTicket = new System.Windows.Forms.Button();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.lvPayments = new System.Windows.Forms.ListView();
			this.colDocumentNo = new System.Windows.Forms.ColumnHeader();
			this.colPaymentType = new System.Windows.Forms.ColumnHeader();
			this.colPrice = new System.Windows.Forms.ColumnHeader();
			this.colCommision = new System.Windows.Forms.ColumnHeader();
			this.colNetPrice = new System.Windows.Forms.ColumnHeader();
			this.colInstallmentCount = new System.Windows.Forms.ColumnHeader();
			this.btnOnCredit = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.txtTotalPrice = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.txtActiveTotalPrice = new System.Windows.Forms.TextBox();
			this.lblActiveTotalPrice = new System.Windows.Forms.Label();
			this.txtNetActiveTotalPrice = new System.Windows.Forms.TextBox();
			this.lblNetActiveTotalPrice = new System.Windows.Forms.Label();
			this.txtRemainder = new System.Windows.Forms.TextBox();
			this.lblRemainder = new System.Windows.Forms.Label();
			this.txtActiveTotalCommision = new System.Windows.Forms.TextBox();
			this.lblActiveTotalCommision = new System.Windows.Forms.Label();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(544, 336);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = "Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnFinish
			// 
			this.btnFinish.Location = new System.Drawing.Point(464, 336);
			this.btnFinish.Name = "btnFinish";
			this.btnFinish.Size = new System.Drawing.Size(72, 24);
			this.btnFinish.TabIndex = 12;
			this.btnFinish.Text = "İşlemi Bitir";
			this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
			// 
			// btnCash
			// 
			this.btnCash.Location = new System.Drawing.Point(8, 120);
			this.btnCash.Name = "btnCash";
			this.btnCash.Size = new System.Drawing.Size(32, 24);
			this.btnCash.TabIndex = 1;
			this.btnCash.Text = "N";
			this.ttToolTip.SetToolTip(this.btnCash, "Nakit (N)");
			this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
			// 
			// btnCreditCard
			// 
			this.btnCreditCard.Location = new System.Drawing.Point(48, 120);
			this.btnCreditCard.Name = "btnCreditCard";
			this.btnCreditCard.Size = new System.Drawing.Size(32, 24);
			this.btnCreditCard.TabIndex = 2;
			this.btnCreditCard.Text = "K";
			this.ttToolTip.SetToolTip(this.btnCreditCard, "Kredi Kartı (K)");
			this.btnCreditCard.Click += new System.EventHandler(this.btnCreditCard_Click);
			// 
			// btnTicket
			// 
			this.btnTicket.Location = new System.Drawing.Point(88, 120);
			this.btnTicket.Name = "btnTicket";
			this.btnTicket.Size = new System.Drawing.Size(32, 24);
			this.btnTicket.TabIndex = 3;
			this.btnTicket.Text = "T";
			this.ttToolTip.SetToolTip(this.btnTicket, "Ticket (T)");
			this.btnTicket.Click += new System.EventHandler(this.btnTicket_Click);
			// 
			// lvPayments
			// 
			this.lvPayments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDocumentNo,
            this.colPaymentType,
            this.colPrice,
            this.colCommision,
            this.colNetPrice,
            this.colInstallmentCount});
			this.lvPayments.FullRowSelect = true;
			this.lvPayments.GridLines = true;
			this.lvPayments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvPayments.HideSelection = false;
			this.lvPayments.Location = new System.Drawing.Point(8, 8);
			this.lvPayments.MultiSelect = false;
			this.lvPayments.Name = "lvPayments";
			this.lvPayments.Size = new System.Drawing.Size(608, 104);
			this.lvPayments.TabIndex = 0;
			this.ttToolTip.SetToolTip(this.lvPayments, "Ürün Kısayolları");
			this.lvPayments.View = System.Windows.Forms.View.Details;
			this.lvPayments.DoubleClick += new System.EventHandler(this.lvPayments_DoubleClick);
			this.lvPayments.SelectedIndexChanged += new System.EventHandler(this.lvPayments_SelectedIndexChanged);
			// 
			// colDocumentNo
			// 
			this.colDocumentNo.Text = "Evrak No";
			this.colDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// colPaymentType
			// 
			this.colPaymentType.Text = "Ödeme Tipi";
			this.colPaymentType.Width = 80;
			// 
			// colPrice
			// 
			this.colPrice.Text = "Tutar";
			this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colPrice.Width = 120;
			// 
			// colCommision
			// 
			this.colCommision.Text = "Komisyon";
			this.colCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colCommision.Width = 120;
			// 
			// colNetPrice
			// 
			this.colNetPrice.Text = "Net Tutar";
			this.colNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colNetPrice.Width = 120;
			// 
			// colInstallmentCount
			// 
			this.colInstallmentCount.Text = "Taksit Sayısı";
			this.colInstallmentCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colInstallmentCount.Width = 80;
			// 
			// btnOnCredit
			// 
			this.btnOnCredit.Location = new System.Drawing.Point(128, 120);
			this.btnOnCredit.Name = "btnOnCredit";
			this.btnOnCredit.Size = new System.Drawing.Size(32, 24);
			this.btnOnCredit.TabIndex = 4;
			this.btnOnCredit.Text = "V";
			this.ttToolTip.SetToolTip(this.btnOnCredit, "Veresiye (V)");
			this.btnOnCredit.Click += new System.EventHandler(this.btnOnCredit_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Enabled = false;
			this.btnEdit.Location = new System.Drawing.Point(464, 120);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(72, 24);
			this.btnEdit.TabIndex = 5;
			this.btnEdit.Text = "&Değiştir";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(544, 120);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(72, 24);
			this.btnDelete.TabIndex = 6;
			this.btnDelete.Text = "&Sil";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// txtTotalPrice
			// 
			this.txtTotalPrice.Location = new System.Drawing.Point(464, 160);
			this.txtTotalPrice.Name = "txtTotalPrice";
			this.txtTotalPrice.ReadOnly = true;
			this.txtTotalPrice.Size = new System.Drawing.Size(152, 20);
			this.txtTotalPrice.TabIndex = 7;
			this.txtTotalPrice.TabStop = false;
			this.txtTotalPrice.Text = "";
			this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(328, 160);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(128, 16);
			this.lblTotalPrice.TabIndex = 31;
			this.lblTotalPrice.Text = "Toplam Tutar";
			this.lblTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtActiveTotalPrice
			// 
			this.txtActiveTotalPrice.Location = new System.Drawing.Point(464, 224);
			this.txtActiveTotalPrice.Name = "txtActiveTotalPrice";
			this.txtActiveTotalPrice.ReadOnly = true;
			this.txtActiveTotalPrice.Size = new System.Drawing.Size(152, 20);
			this.txtActiveTotalPrice.TabIndex = 9;
			this.txtActiveTotalPrice.TabStop = false;
			this.txtActiveTotalPrice.Text = "";
			this.txtActiveTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblActiveTotalPrice
			// 
			this.lblActiveTotalPrice.Location = new System.Drawing.Point(328, 224);
			this.lblActiveTotalPrice.Name = "lblActiveTotalPrice";
			this.lblActiveTotalPrice.Size = new System.Drawing.Size(128, 16);
			this.lblActiveTotalPrice.TabIndex = 33;
			this.lblActiveTotalPrice.Text = "Aktif Toplam Tutar";
			this.lblActiveTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtNetActiveTotalPrice
			// 
			this.txtNetActiveTotalPrice.Location = new System.Drawing.Point(464, 288);
			this.txtNetActiveTotalPrice.Name = "txtNetActiveTotalPrice";
			this.txtNetActiveTotalPrice.ReadOnly = true;
			this.txtNetActiveTotalPrice.Size = new System.Drawing.Size(152, 20);
			this.txtNetActiveTotalPrice.TabIndex = 11;
			this.txtNetActiveTotalPrice.TabStop = false;
			this.txtNetActiveTotalPrice.Text = "";
			this.txtNetActiveTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNetActiveTotalPrice
			// 
			this.lblNetActiveTotalPrice.Location = new System.Drawing.Point(328, 288);
			this.lblNetActiveTotalPrice.Name = "lblNetActiveTotalPrice";
			this.lblNetActiveTotalPrice.Size = new System.Drawing.Size(128, 16);
			this.lblNetActiveTotalPrice.TabIndex = 35;
			this.lblNetActiveTotalPrice.Text = "Net Aktif Toplam Tutar";
			this.lblNetActiveTotalPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtRemainder
			// 
			this.txtRemainder.Location = new System.Drawing.Point(464, 192);
			this.txtRemainder.Name = "txtRemainder";
			this.txtRemainder.ReadOnly = true;
			this.txtRemainder.Size = new System.Drawing.Size(152, 20);
			this.txtRemainder.TabIndex = 8;
			this.txtRemainder.TabStop = false;
			this.txtRemainder.Text = "";
			this.txtRemainder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblRemainder
			// 
			this.lblRemainder.Location = new System.Drawing.Point(328, 192);
			this.lblRemainder.Name = "lblRemainder";
			this.lblRemainder.Size = new System.Drawing.Size(128, 16);
			this.lblRemainder.TabIndex = 37;
			this.lblRemainder.Text = "Kalan Tutar";
			this.lblRemainder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtActiveTotalCommision
			// 
			this.txtActiveTotalCommision.Location = new System.Drawing.Point(464, 256);
			this.txtActiveTotalCommision.Name = "txtActiveTotalCommision";
			this.txtActiveTotalCommision.ReadOnly = true;
			this.txtActiveTotalCommision.Size = new System.Drawing.Size(152, 20);
			this.txtActiveTotalCommision.TabIndex = 10;
			this.txtActiveTotalCommision.TabStop = false;
			this.txtActiveTotalCommision.Text = "";
			this.txtActiveTotalCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblActiveTotalCommision
			// 
			this.lblActiveTotalCommision.Location = new System.Drawing.Point(328, 256);
			this.lblActiveTotalCommision.Name = "lblActiveTotalCommision";
			this.lblActiveTotalCommision.Size = new System.Drawing.Size(128, 16);
			this.lblActiveTotalCommision.TabIndex = 39;
			this.lblActiveTotalCommision.Text = "Aktif Toplam Komisyon";
			this.lblActiveTotalCommision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Location = new System.Drawing.Point(8, 320);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(608, 4);
			this.pnlSplitter.TabIndex = 29;
			// 
			// CfrmPayments
			// 
			this.AcceptButton = this.btnFinish;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(626, 367);
			this.Controls.Add(this.txtActiveTotalCommision);
			this.Controls.Add(this.txtRemainder);
			this.Controls.Add(this.txtNetActiveTotalPrice);
			this.Controls.Add(this.txtActiveTotalPrice);
			this.Controls.Add(this.txtTotalPrice);
			this.Controls.Add(this.lblActiveTotalCommision);
			this.Controls.Add(this.lblRemainder);
			this.Controls.Add(this.lblNetActiveTotalPrice);
			this.Controls.Add(this.lblActiveTotalPrice);
			this.Controls.Add(this.lblTotalPrice);
			this.Controls.Add(this.btnOnCredit);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.lvPayments);
			this.Controls.Add(this.btnTicket);
			this.Controls.Add(this.btnCreditCard);
			this.Controls.Add(this.btnFinish);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnCash);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmPayments";
			this.Text = "Ödemeler";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns true only when the dialog ended with OK; the main form is the owner.
		/// </summary>
		public static bool Show(System.Windows.Forms.BindingContext BindingContext, CReceiptProcessType ProcessType, DataTable dtPayment, DataTable dtInstallment, decimal TotalPrice, bool CurrentSelected, string Caption)
		{
			using (CfrmPayments frm = new CfrmPayments(BindingContext, ProcessType, dtPayment, dtInstallment, TotalPrice, CurrentSelected, Caption))
				return frm.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
		}

		/// <summary>
		/// Texts are taken from CRegional.Payments in a fixed order, Index running 0 to 12, so the
		/// call order must match that array's order.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int Index = 0;
			CCommon.SetObjectText(this, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.colDocumentNo, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.colPaymentType, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.colPrice, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.colCommision, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.colNetPrice, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.colInstallmentCount, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.lblTotalPrice, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.lblRemainder, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.lblActiveTotalPrice, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.lblActiveTotalCommision, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.lblNetActiveTotalPrice, CRegional.Payments[Index++]);
			CCommon.SetObjectText(this.btnFinish, CRegional.Payments[Index++]);

			// Tooltip entries are indexed first by button, then by the current language.
			Index = 0;
			ttToolTip.SetToolTip(this.btnCash, CRegional.Payments_ToolTips[Index++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(this.btnCreditCard, CRegional.Payments_ToolTips[Index++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(this.btnTicket, CRegional.Payments_ToolTips[Index++][CCommon.LanguageIndex]);
			ttToolTip.SetToolTip(this.btnOnCredit, CRegional.Payments_ToolTips[Index++][CCommon.LanguageIndex]);

			CCommon.SetObjectText(this.btnEdit, CRegional.CommonButtons[5]);
			CCommon.SetObjectText(this.btnDelete, CRegional.CommonButtons[6]);
			CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[3]);
		}
		//====================================================================================================
		private void OnCreateForm()
		{
			SetLanguage();

			// One item per view row, added in order, so item index i matches view row i.
			for (int i = 0; i < dtPayment.DefaultView.Count; i++)
			{
				ListViewItem Item = new ListViewItem();
				SetListViewItemValues(Item, dtPayment.DefaultView[i]);
				lvPayments.Items.Add(Item);
			}
			// Selecting the first item raises SelectedIndexChanged, which enables Edit and Delete
			// and moves the binding position to it.
			if (lvPayments.Items.Count > 0)
			{
				lvPayments.Items[0].Focused = true;
				lvPayments.Items[0].Selected = true;
			}
			txtTotalPrice.Text = CConverter.ToCurrencyString(TotalPrice);
			CalculateTotals();

			CWindowsHelper.ResizeListViewColumns(lvPayments, new int[] { 60, 80, 120, 120, 120, 80 });

			SetPaymentButtonsStatus();
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			// Commits or rolls back whatever row the shared binding manager is currently editing.
			if (DialogResult == DialogResult.OK)
				BindingContext[dtPayment].EndCurrentEdit();
			else
				BindingContext[dtPayment].CancelCurrentEdit();
		}
		//====================================================================================================
		private void btnFinish_Click(object sender, EventArgs e)
		{
			// A positive total with no payment rows cannot be finished.
			if ((TotalPrice > 0) && (dtPayment.DefaultView.Count == 0))
			{
				MessageBox.Show(this, CRegional.Payments_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// An on-credit row is refused when CurrentSelected is false.
			if (!CurrentSelected && (CDataSearch.Search(dtPayment, "PaymentType", (byte)CPaymentType.OnCredit) != -1))
			{
				MessageBox.Show(this, CRegional.Payments_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// On a mismatch the user may pick a payment to correct; the form stays open and Finish
			// must be pressed again.
			if (ActiveTotalPrice != TotalPrice)
			{
				string Message = "";
				if (ActiveTotalPrice < TotalPrice)
					Message = CRegional.Payments_Messages[2][CCommon.LanguageIndex];
				else if (ActiveTotalPrice > TotalPrice)
					Message = CRegional.Payments_Messages[3][CCommon.LanguageIndex];

				if (MessageBox.Show(this, Message, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Passes the overpayment, or 0 when underpaid: total 100 with payments of 120
					// passes 20, with payments of 80 passes 0.
					using (CfrmChooseReceiptPayment frm = new CfrmChooseReceiptPayment(BindingContext, dtPayment, (ActiveTotalPrice < TotalPrice) ? 0 : (ActiveTotalPrice - TotalPrice)))
					{
						if (frm.ShowDialog(this) == DialogResult.OK)
						{
							// Selects the payment the chooser left as current and opens it for
							// editing.
							lvPayments.Items[BindingContext[dtPayment].Position].Focused = true;
							lvPayments.Items[BindingContext[dtPayment].Position].Selected = true;
							btnEdit.PerformClick();
						}
					}
				}
			}
			else
			{
				// Only an exact match of the sum of prices and the total closes with OK.
				DialogResult = DialogResult.OK;
				Close();
			}
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		//====================================================================================================
		private bool ShowForm()
		{
			// Offers the still-unpaid amount, for example 100 - 30 = 70.
			using (CfrmPaymentInfo frm = new CfrmPaymentInfo(BindingContext, ProcessType, dtPayment, ref dtInstallment, TotalPrice - ActiveTotalPrice))
				return frm.ShowDialog(this) == DialogResult.OK;
		}
		/// <summary>
		/// Fills the columns in header order; clearing first lets an existing item be refilled
		/// after an edit without piling up sub items. The unboxing casts need Price, Commision and
		/// NetPrice to hold decimals and PaymentType a byte.
		/// </summary>
		private void SetListViewItemValues(ListViewItem Item, DataRowView RowView)
		{
			Item.SubItems.Clear();
			Item.Text = RowView["DocumentNo"].ToString();	// Evrak No
			Item.SubItems.Add(CDefinitions.PaymentTypes[(byte)RowView["PaymentType"]][CCommon.LanguageIndex]);	// Ödeme Tipi
			Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["Price"]));	// Tutar
			Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["Commision"]));	// Komisyon
			Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetPrice"]));	// Net Tutar
			Item.SubItems.Add(RowView["InstallmentCount"].ToString());	// Taksit
		}
		/// <summary>
		/// Each button starts from the user's right and a positive total, then cash, ticket and
		/// on-credit are disabled once the view already holds one of that type; credit card is
		/// never disabled here, so several card rows are possible.
		/// </summary>
		private void SetPaymentButtonsStatus()
		{
			btnCash.Enabled = (TotalPrice > 0);
			btnCreditCard.Enabled = (CCommon.UserInfo.UserRights.SellScreenRights.CreditCard) && (TotalPrice > 0);
			btnTicket.Enabled = (CCommon.UserInfo.UserRights.SellScreenRights.Ticket) && (TotalPrice > 0);
			btnOnCredit.Enabled = (CCommon.UserInfo.UserRights.SellScreenRights.OnCredit) && (TotalPrice > 0) && CurrentSelected;

			btnOnCredit.Visible = CurrentSelected;

			CPaymentType PaymentType;
			for (int i = 0; i < dtPayment.DefaultView.Count; i++)
			{
				PaymentType = (CPaymentType)(byte)dtPayment.DefaultView[i]["PaymentType"];
				if (PaymentType == CPaymentType.Cash)
					btnCash.Enabled = false;
				else if (PaymentType == CPaymentType.Ticket)
					btnTicket.Enabled = false;
				else if (PaymentType == CPaymentType.OnCredit)
					btnOnCredit.Enabled = false;
			}
		}
		//====================================================================================================
		private bool NewPayment(CPaymentType PaymentType)
		{
			// Defaults are set before AddNew so the new row picks them up; OrderNo goes one past
			// the current maximum, so rows 1 and 2 give 3.
			dtPayment.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(dtPayment, "OrderNo") + 1;
			dtPayment.Columns["PaymentType"].DefaultValue = (byte)PaymentType;
			dtPayment.Columns["PaymentName"].DefaultValue = CDefinitions.PaymentTypes[(byte)PaymentType][CCommon.LanguageIndex];

			// Automatically new document no
			if (CCommon.ProgramSettings.AutoCreateDocumentNo)
				dtPayment.Columns["DocumentNo"].DefaultValue = CfrmReceipts.GetNewPaymentDocumentNo(ProcessType, dtPayment);
			dtPayment.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;

			// Starts a new row at the binding manager; the detail form then fills or abandons it.
			BindingContext[dtPayment].AddNew();

			bool Result = ShowForm();
			if (Result)
			{
				ListViewItem Item = new ListViewItem();
				// The position after AddNew indexes the new row in the default view.
				SetListViewItemValues(Item, dtPayment.DefaultView[BindingContext[dtPayment].Position]);
				lvPayments.Items.Add(Item);
				Item.Selected = true;
				Item.Focused = true;
				lvPayments.EnsureVisible(Item.Index);
				// Aligns the binding position with the newly focused item.
				SetBindingContextPosition();
				CalculateTotals();
			}

			// Runs even when the form was cancelled.
			SetPaymentButtonsStatus();
			return Result;
		}
		/// <summary>
		/// Example: rows of 50 with commission 2 and 30 with commission 0 against a total of 100
		/// give active 80, commission 2, remainder 20 and net 82; net is price plus commission.
		/// </summary>
		private void CalculateTotals()
		{
			ActiveTotalPrice = 0;
			ActiveTotalCommision = 0;
			for (int i = 0; i < dtPayment.DefaultView.Count; i++)
			{
				ActiveTotalPrice += (decimal)dtPayment.DefaultView[i]["Price"];
				ActiveTotalCommision += (decimal)dtPayment.DefaultView[i]["Commision"];
			}
			txtRemainder.Text = CConverter.ToCurrencyString(TotalPrice - ActiveTotalPrice);
			txtActiveTotalPrice.Text = CConverter.ToCurrencyString(ActiveTotalPrice);
			txtActiveTotalCommision.Text = CConverter.ToCurrencyString(ActiveTotalCommision);
			txtNetActiveTotalPrice.Text = CConverter.ToCurrencyString(ActiveTotalPrice + ActiveTotalCommision);
		}
		//====================================================================================================
		private void btnCash_Click(object sender, EventArgs e)
		{
			NewPayment(CPaymentType.Cash);
		}
		private void btnCreditCard_Click(object sender, EventArgs e)
		{
			NewPayment(CPaymentType.CreditCard);
		}
		private void btnTicket_Click(object sender, EventArgs e)
		{
			NewPayment(CPaymentType.Ticket);
		}
		private void btnOnCredit_Click(object sender, EventArgs e)
		{
			NewPayment(CPaymentType.OnCredit);
		}
		//====================================================================================================
		private void SetBindingContextPosition()
		{
			// Leaves the position unchanged when no item has focus.
			if ((lvPayments.FocusedItem != null) && (lvPayments.FocusedItem.Index != -1))
				BindingContext[dtPayment].Position = lvPayments.FocusedItem.Index;
		}
		private void btnEdit_Click(object sender, EventArgs e)
		{
			if ((dtPayment.DefaultView.Count > 0) && ShowForm())
			{
				// The binding position indexes both the list item and the view row being
				// refreshed.
				SetListViewItemValues(lvPayments.Items[BindingContext[dtPayment].Position], dtPayment.DefaultView[BindingContext[dtPayment].Position]);
				CalculateTotals();
			}
		}
		private void btnDelete_Click(object sender, EventArgs e)
		{
			if ((dtPayment.DefaultView.Count > 0) && (MessageBox.Show(this, CRegional.Payments_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
			{
				// This index addresses the view row and the list item alike.
				int itemIndex = BindingContext[dtPayment].Position;

				// A payment reported as in use is left in place without further message here.
				if (CfrmReceipts.IsRecordUsed(ProcessType, (int)dtPayment.DefaultView[itemIndex]["ReceiptNo"], (int)dtPayment.DefaultView[itemIndex]["OrderNo"]))
					return;

				// Narrows the installment view to the payment's OrderNo so only its rows are
				// cleared; the filter stays set afterwards.
				dtInstallment.DefaultView.RowFilter = "OrderNo = " + dtPayment.DefaultView[itemIndex]["OrderNo"];
				CDataProcesses.ClearRows(dtInstallment);

				// The row and its list item are removed at the same index, then a neighbouring
				// item is selected.
				dtPayment.DefaultView.Delete(itemIndex);
				lvPayments.Items.RemoveAt(itemIndex);
				CWindowsHelper.SelectListViewItem(lvPayments, itemIndex);
				
				SetPaymentButtonsStatus();
				CalculateTotals();
			}
		}
		private void lvPayments_DoubleClick(object sender, EventArgs e)
		{
			// Goes through the edit path without checking btnEdit.Enabled; btnEdit_Click checks
			// only that rows exist.
			btnEdit_Click(null, null);
		}
		private void lvPayments_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Edit and Delete act on the current position, so both need a selected item.
			btnEdit.Enabled = (lvPayments.SelectedItems.Count > 0);
			btnDelete.Enabled = btnEdit.Enabled;
			SetBindingContextPosition();
		}
		//====================================================================================================
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			base.OnKeyPress(e);

			// The keys match the button captions N, K, T and V, with '+' also adding cash; each
			// only works while its button is enabled.
			if (btnCash.Enabled && ((e.KeyChar == '+') || (e.KeyChar == 'N') || (e.KeyChar == 'n')))
			{
				e.Handled = true;
				btnCash_Click(null, null);
			}
			else if (btnCreditCard.Enabled && ((e.KeyChar == 'K') || (e.KeyChar == 'k')))
			{
				e.Handled = true;
				btnCreditCard_Click(null, null);
			}
			else if (btnTicket.Enabled && ((e.KeyChar == 'T') || (e.KeyChar == 't')))
			{
				e.Handled = true;
				btnTicket_Click(null, null);
			}
			else if (btnOnCredit.Enabled && ((e.KeyChar == 'V') || (e.KeyChar == 'v')))
			{
				e.Handled = true;
				btnOnCredit_Click(null, null);
			}
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			// Ctrl+D edits and Ctrl+Delete deletes; with Shift held neither shortcut fires.
			if (btnEdit.Enabled && (e.Control && !e.Shift) && (e.KeyCode == Keys.D))
			{
				e.Handled = true;
				btnEdit_Click(null, null);
			}
			else if (btnDelete.Enabled && (e.Control && !e.Shift) && (e.KeyCode == Keys.Delete))
			{
				e.Handled = true;
				btnDelete_Click(null, null);
			}
		}
		#endregion
	}
}
