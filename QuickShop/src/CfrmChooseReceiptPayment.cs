/*
 * Shows the rows of a payment table whose Price is at least a given minimum and lets the user pick
 * one. The list is filled once, at construction, from the table's default view. Each item carries
 * the row's OrderNo in a subitem that has no column. A selection change looks that OrderNo up and
 * moves the shared binding position. OK then reads the row at that position into RowView and
 * closes with an OK result.
 */
namespace QuickShop
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using Framework.Utils;
	using Framework.Windows;

	public class CfrmChooseReceiptPayment : CfrmBaseForm
	{
		#region Components
		public Button btnCancel;
		public Button btnOk;
		public System.Windows.Forms.ListView lvPayments;
		private System.Windows.Forms.ColumnHeader colPaymentType;
		private System.Windows.Forms.ColumnHeader colPrice;
		private System.Windows.Forms.ColumnHeader colCommision;
		private System.Windows.Forms.ColumnHeader colNetPrice;
		private System.Windows.Forms.ColumnHeader colDocumentNo;
		private System.Windows.Forms.ColumnHeader colInstallmentCount;

		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Simple Fields
		private DataTable Table;
		private decimal MinTotalPrice;
		#endregion

		#region Public Fields
		/// <summary>
		/// Holds the row chosen on OK. It stays unassigned when the dialog is cancelled.
		/// </summary>
		public DataRowView RowView;
		#endregion

		#region Constructors
		public CfrmChooseReceiptPayment(BindingContext BindingContext, DataTable Table, decimal MinTotalPrice)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Adopts the caller's binding context, so position changes made here move the caller's
			// current row of the same table.
			this.BindingContext = BindingContext;

			this.Table = Table;
			this.MinTotalPrice = MinTotalPrice;

			OnCreateForm();
		}
		#endregion

		#region RegionControlHandlers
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
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lvPayments = new System.Windows.Forms.ListView();
			this.colDocumentNo = new System.Windows.Forms.ColumnHeader();
			this.colPaymentType = new System.Windows.Forms.ColumnHeader();
			this.colPrice = new System.Windows.Forms.ColumnHeader();
			this.colCommision = new System.Windows.Forms.ColumnHeader();
			this.colNetPrice = new System.Windows.Forms.ColumnHeader();
			this.colInstallmentCount = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(544, 120);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnOk.Location = new System.Drawing.Point(464, 120);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
			this.lvPayments.UseCompatibleStateImageBehavior = false;
			this.lvPayments.View = System.Windows.Forms.View.Details;
			this.lvPayments.DoubleClick += new System.EventHandler(this.lvPayments_DoubleClick_1);
			this.lvPayments.SelectedIndexChanged += new System.EventHandler(this.lvPayments_SelectedIndexChanged);
			this.colDocumentNo.Text = "Evrak No";
			this.colDocumentNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colPaymentType.Text = "Ödeme Tipi";
			this.colPaymentType.Width = 80;
			this.colPrice.Text = "Tutar";
			this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colPrice.Width = 120;
			this.colCommision.Text = "Komisyon";
			this.colCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colCommision.Width = 120;
			this.colNetPrice.Text = "Net Tutar";
			this.colNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colNetPrice.Width = 120;
			this.colInstallmentCount.Text = "Taksit Sayısı";
			this.colInstallmentCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colInstallmentCount.Width = 80;
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(626, 151);
			this.Controls.Add(this.lvPayments);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChooseReceiptPayment";
			this.Text = "Ödeme Seç";
			this.ResumeLayout(false);

		}
		#endregion

		#region SetLanguage
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.BranchDepotAmounts[i++]);
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			SetLanguage();

			for (int i = 0; i < Table.DefaultView.Count; i++)
			{
				// The filter is inclusive: with a minimum of 100, a row priced 100 is listed and
				// one priced 99.99 is not.
				if ((decimal)Table.DefaultView[i]["Price"] >= MinTotalPrice)
				{
					ListViewItem Item = new ListViewItem();
					SetListViewItemValues(Item, Table.DefaultView[i]);
					lvPayments.Items.Add(Item);
				}
			}

			if (lvPayments.Items.Count > 0)
			{
				lvPayments.Items[0].Focused = true;
				lvPayments.Items[0].Selected = true;
			}

			CWindowsHelper.ResizeListViewColumns(lvPayments, new int[] {60, 80, 120, 120, 120, 80});

			// When no row meets the minimum, OK stays disabled, so both Enter and double-click are
			// ignored.
			btnOk.Enabled = lvPayments.Items.Count > 0;
		}
		#endregion


		#region Event Handlers
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// The row is taken from the binding position, not from the list selection. This relies
			// on SetBindingContextPosition having moved the position when the selection changed.
			RowView = (DataRowView)Table.DefaultView[this.BindingContext[Table].Position];

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Fills the item in column order: DocumentNo, then the PaymentType name for the current
		/// language index, then currency-formatted Price, Commision and NetPrice, then
		/// InstallmentCount.
		/// </summary>
		private void SetListViewItemValues(ListViewItem Item, DataRowView RowView)
		{
			Item.SubItems.Clear();
			Item.Text = RowView["DocumentNo"].ToString();
			Item.SubItems.Add(CDefinitions.PaymentTypes[(byte)RowView["PaymentType"]][CCommon.LanguageIndex]);
			Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["Price"]));
			Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["Commision"]));
			Item.SubItems.Add(CConverter.ToCurrencyString((decimal)RowView["NetPrice"]));
			Item.SubItems.Add(RowView["InstallmentCount"].ToString());
			// This is subitem index 6, past the six columns, so it is not displayed.
			// SetBindingContextPosition reads it back at index Columns.Count.
			Item.SubItems.Add(RowView["OrderNo"].ToString());
		}

		private void SetBindingContextPosition()
		{
			if (this.lvPayments.FocusedItem != null && this.lvPayments.FocusedItem.Index != -1)
			{
				// Parses the focused item's OrderNo and searches the table's OrderNo column. When
				// the search returns -1, the position is left unchanged.
				int Index = CDataSearch.Search(Table, "OrderNo", int.Parse(this.lvPayments.FocusedItem.SubItems[this.lvPayments.Columns.Count].Text));
				if (Index != -1)
					this.BindingContext[Table].Position = Index;
			}
		}

		private void lvPayments_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.btnOk.Enabled == true)
				btnOk_Click(null, null);
		}

		private void lvPayments_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SetBindingContextPosition();
		}

		/// <summary>
		/// A double-click acts as OK, but only while OK is enabled.
		/// </summary>
		private void lvPayments_DoubleClick_1(object sender, System.EventArgs e) {
			if (this.btnOk.Enabled == true)
				btnOk_Click(null, null);
		}
		#endregion
	}
}
