/*
 * Shows a modal dialog that groups sale lines by VAT rate and totals the gross, VAT and net
 * amounts for each rate. Static Show builds the form from a DataTable and a discount fraction, and
 * OnCreateForm fills the list through AddVATsToList. That method clears the list and calls
 * AddVATToList once per row of the table's DefaultView, summing the returned VAT for the total
 * label. Each list row carries subitems past the four visible columns: index 4 holds the raw rate,
 * and indexes 5 and 6 hold running gross and VAT totals that later add and remove calls read back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Framework.Data;
using Framework.Data.Sql;
using Framework.Globalization;
using Framework.Misc;
using Framework.Serialization;
using Framework.Utils;
using Framework.Win32;
using Framework.Windows;
using Framework.Windows.DevExpress;
using Framework.Cryptography;
using Framework.Drawing;
using Framework.IO;
using Framework.License.Generic;
using Framework.License.Windows;
using Framework.Data.Windows.DatabaseManager.Library;
using Framework.Exception.Windows;
using Framework.Messenger.Windows;

namespace QuickShop
{
	public class CfrmVATAllocations : CfrmBaseForm
	{
		public System.Windows.Forms.ColumnHeader colKDV;
		private Button btnClose;
		private Label lblTotalVAT_;
		private Label lblTotalVAT;
		private ColumnHeader colTotalPrice;
		public ColumnHeader colTotalVAT;
		public ListView lvVATAllocations;
		public ColumnHeader colVAT;
		private ColumnHeader colPrice;
		public ColumnHeader colVATPrice;
		private ColumnHeader colNetPrice;
		private System.ComponentModel.Container components;
		private System.Data.DataTable Table;
		/// <summary>
		/// Used as a fraction, not a percent: prices are multiplied by (1 - DiscountPerc), so 0.2
		/// keeps 80% of each price.
		/// </summary>
		private double DiscountPerc;


		public CfrmVATAllocations(System.Data.DataTable Table, double DiscountPerc)
		{
			InitializeComponent();

			this.Table = Table;
			this.DiscountPerc = DiscountPerc;

			// Runs after both fields are assigned because it reads Table and DiscountPerc.
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.colKDV = new System.Windows.Forms.ColumnHeader();
			this.colTotalPrice = new System.Windows.Forms.ColumnHeader();
			this.colTotalVAT = new System.Windows.Forms.ColumnHeader();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblTotalVAT_ = new System.Windows.Forms.Label();
			this.lblTotalVAT = new System.Windows.Forms.Label();
			this.lvVATAllocations = new System.Windows.Forms.ListView();
			this.colVAT = new System.Windows.Forms.ColumnHeader();
			this.colPrice = new System.Windows.Forms.ColumnHeader();
			this.colVATPrice = new System.Windows.Forms.ColumnHeader();
			this.colNetPrice = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// colKDV
			// 
			this.colKDV.Text = "KDV";
			this.colKDV.Width = 50;
			// 
			// colTotalPrice
			// 
			this.colTotalPrice.Text = "Toplam Tutar";
			this.colTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colTotalPrice.Width = 120;
			// 
			// colTotalVAT
			// 
			this.colTotalVAT.Text = "Toplam KDV";
			this.colTotalVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colTotalVAT.Width = 120;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(352, 152);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 189;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// lblTotalVAT_
			// 
			this.lblTotalVAT_.Location = new System.Drawing.Point(104, 120);
			this.lblTotalVAT_.Name = "lblTotalVAT_";
			this.lblTotalVAT_.Size = new System.Drawing.Size(112, 16);
			this.lblTotalVAT_.TabIndex = 190;
			this.lblTotalVAT_.Text = "Toplam KDV";
			this.lblTotalVAT_.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTotalVAT
			// 
			this.lblTotalVAT.BackColor = System.Drawing.Color.White;
			this.lblTotalVAT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblTotalVAT.Location = new System.Drawing.Point(224, 120);
			this.lblTotalVAT.Name = "lblTotalVAT";
			this.lblTotalVAT.Size = new System.Drawing.Size(200, 24);
			this.lblTotalVAT.TabIndex = 191;
			this.lblTotalVAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lvVATAllocations
			// 
			this.lvVATAllocations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.colVAT,
																								this.colPrice,
																								this.colVATPrice,
																								this.colNetPrice});
			this.lvVATAllocations.FullRowSelect = true;
			this.lvVATAllocations.GridLines = true;
			this.lvVATAllocations.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvVATAllocations.HideSelection = false;
			this.lvVATAllocations.Location = new System.Drawing.Point(8, 8);
			this.lvVATAllocations.MultiSelect = false;
			this.lvVATAllocations.Name = "lvVATAllocations";
			this.lvVATAllocations.Size = new System.Drawing.Size(416, 104);
			this.lvVATAllocations.TabIndex = 192;
			this.lvVATAllocations.TabStop = false;
			this.lvVATAllocations.View = System.Windows.Forms.View.Details;
			// 
			// colVAT
			// 
			this.colVAT.Text = "KDV";
			this.colVAT.Width = 50;
			// 
			// colPrice
			// 
			this.colPrice.Text = "Tutar";
			this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colPrice.Width = 110;
			// 
			// colVATPrice
			// 
			this.colVATPrice.Text = "KDV Tutarı";
			this.colVATPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colVATPrice.Width = 110;
			// 
			// colNetPrice
			// 
			this.colNetPrice.Text = "Net Tutarı";
			this.colNetPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.colNetPrice.Width = 110;
			// 
			// CfrmVATAllocations
			// 
			this.AcceptButton = this.btnClose;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(434, 183);
			this.Controls.Add(this.lvVATAllocations);
			this.Controls.Add(this.lblTotalVAT);
			this.Controls.Add(this.lblTotalVAT_);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmVATAllocations";
			this.Text = "KDV Dağılımları";
			this.ResumeLayout(false);

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();
			int i = 0;

			// The post-increment makes each call take the next VATAllocations entry, index 0 for
			// the title and 1 for the label, so the call order must match the resource order.
			CCommon.SetObjectText(this, CRegional.VATAllocations[i++]);

			CCommon.SetObjectText(lblTotalVAT_, CRegional.VATAllocations[i++]);

			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
		}


		#region Static
		public static void Show(System.Data.DataTable Table, double DiscountPerc)
		{
			// The form is disposed as soon as the modal dialog closes.
			using(CfrmVATAllocations frm = new CfrmVATAllocations(Table, DiscountPerc))
				frm.ShowDialog(CWindowsHelper.MainForm);
		}
		#endregion


		#region Event handling
		private void OnCreateForm()
		{
			SetLanguage();

			lvVATAllocations.ListViewItemSorter = new CListViewItemComparer(3);
			// The label shows the summed VAT of all rows, not the gross or net total.
			lblTotalVAT.Text = CConverter.ToCurrencyString(AddVATsToList(lvVATAllocations, Table, DiscountPerc), null);

			CWindowsHelper.ResizeListViewColumns(lvVATAllocations, new int[] {50, 110, 110, 110});
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion


		public static decimal AddVATToList(ListView lvItems, decimal Price, float VAT, double Amount, double DiscountPerc)
		{
			try
			{
				ListViewItem lvItem = null;
				// Rows are matched on the numeric rate kept in subitem 4, not on the "%" display
				// text.
				for(int i = 0; i < lvItems.Items.Count; i++)
				{
					if(VAT == CConverter.ToFloat(lvItems.Items[i].SubItems[4].Text, null))
					{
						lvItem = lvItems.Items[i];
						break;
					}
				}

				if(lvItem == null)
				{
					lvItem = new ListViewItem();

					// Subitems 1 to 3 are the visible net, VAT and gross columns; 4 to 6 keep the
					// rate and running totals.
					lvItem.Text = "%" + VAT.ToString();
					lvItem.SubItems.Add("0");
					lvItem.SubItems.Add("0");
					lvItem.SubItems.Add("0");
					lvItem.SubItems.Add(VAT.ToString());

					lvItem.SubItems.Add("0");
					lvItem.SubItems.Add("0");

					lvItems.Items.Add(lvItem);
				}

				// For example, a Price of 100 with DiscountPerc 0.2 becomes 80 before the VAT is
				// taken.
				if(DiscountPerc > 0)
					Price *= (decimal) (1 - DiscountPerc);

				decimal VatPrice = CCommon.GetVATPrice(Price, VAT, true);

				// Running totals are parsed from the plain decimal strings in subitems 5 and 6,
				// not from the currency-formatted display text.
				decimal TotalPrice = CConverter.ToDecimal(lvItem.SubItems[5].Text, null) + Price * (decimal) Amount;
				decimal TotalVAT = CConverter.ToDecimal(lvItem.SubItems[6].Text, null) + VatPrice * (decimal) Amount;

				// Net is gross minus VAT, so the price is handled as VAT-inclusive: totals of 118
				// and 18 show a net of 100.
				lvItem.SubItems[1].Text = CConverter.ToCurrencyString(TotalPrice - TotalVAT, null);
				lvItem.SubItems[2].Text = CConverter.ToCurrencyString(TotalVAT, null);
				lvItem.SubItems[3].Text = CConverter.ToCurrencyString(TotalPrice, null);

				lvItem.SubItems[5].Text = TotalPrice.ToString();
				lvItem.SubItems[6].Text = TotalVAT.ToString();

				// Returns only this call's VAT contribution, so a caller can sum the result across
				// many calls.
				return VatPrice * (decimal) Amount;
			}
			catch(System.Exception exc)
			{
				// On failure the error is shown and zero is returned, leaving the caller's total
				// unchanged.
				CExceptionWindowsHelper.Show(exc);
				return decimal.Zero;
			}
		}

		public static decimal RemoveVATFromList(ListView lvItems, decimal Price, float VAT, double Amount, double DiscountPerc)
		{
			ListViewItem lvItem = null;
			for(int i = 0; i < lvItems.Items.Count; i++)
			{
				if(VAT == CConverter.ToByte(lvItems.Items[i].SubItems[4].Text, null))
				{
					lvItem = lvItems.Items[i];
					break;
				}
			}

			// When no row carries this rate, nothing changes and zero is returned.
			if(lvItem == null)
				return decimal.Zero;

			if(DiscountPerc > 0)
				Price *= (decimal) (1 - DiscountPerc);

			decimal VatPrice = CCommon.GetVATPrice(Price, VAT, true);

			// Subtracts the same amounts that AddVATToList adds for the same price, rate, amount
			// and discount.
			decimal TotalPrice = CConverter.ToDecimal(lvItem.SubItems[5].Text, null) - Price * (decimal) Amount;
			decimal TotalVAT = CConverter.ToDecimal(lvItem.SubItems[6].Text, null) - VatPrice * (decimal) Amount;

			// A row whose gross total drops to zero or below is removed from the list instead of
			// being updated.
			if(TotalPrice > decimal.Zero)
			{
				lvItem.SubItems[1].Text = CConverter.ToCurrencyString(TotalPrice - TotalVAT, null);
				lvItem.SubItems[2].Text = CConverter.ToCurrencyString(TotalVAT, null);
				lvItem.SubItems[3].Text = CConverter.ToCurrencyString(TotalPrice, null);

				lvItem.SubItems[5].Text = TotalPrice.ToString();
				lvItem.SubItems[6].Text = TotalVAT.ToString();
			}
			else
				lvItem.Remove();

			// The removed VAT is returned even when the row itself was deleted.
			return VatPrice * (decimal) Amount;
		}

		public static decimal AddVATsToList(ListView lvItems, System.Data.DataTable Table, double DiscountPerc)
		{
			// Redraw stays suspended while the list is rebuilt, and the finally block resumes it
			// even if a row throws.
			lvItems.BeginUpdate();

			try
			{
				lvItems.Items.Clear();

				decimal TotalVAT = decimal.Zero;

				// Iterates the DefaultView, so the view's current filter and sort apply. The
				// unboxing casts need NetPrice, VAT and Amount to be decimal, float and double
				// exactly.
				for(int i = 0; i < Table.DefaultView.Count; i++)
					TotalVAT += AddVATToList(lvItems, (decimal) Table.DefaultView[i]["NetPrice"], (float) Table.DefaultView[i]["VAT"], (double) Table.DefaultView[i]["Amount"], DiscountPerc);

				return TotalVAT;
			}
			finally
			{
				lvItems.EndUpdate();
			}
		}
	}

}
