using System;
using System.Data;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Edits the price and amount of the current row of a receipt detail table; the totals are shown
	/// as they change. The caller recalculates the row's totals after OK.
	/// </summary>
	public class CfrmPriceAmountForm : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.Label lblPrice;
		private System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.Label lblPriceWithoutVAT;
		private System.Windows.Forms.TextBox txtPriceWithoutVAT;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.Label lblTotalPrice;
		private System.Windows.Forms.TextBox txtTotalPrice;
		private System.Windows.Forms.Label lblTotalPriceWithoutVAT;
		private System.Windows.Forms.TextBox txtTotalPriceWithoutVAT;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		private DataRow Row;
		private float VAT;

		#endregion Fields

		#region Constructors

		/// <summary>
		/// The edited row is the current one of Table in the caller's BindingContext. ShowWithoutVAT
		/// also shows the price and total without VAT.
		/// </summary>
		public CfrmPriceAmountForm(BindingContext BindingContext, DataTable Table, bool ShowWithoutVAT)
		{
			InitializeComponent();
			SetLanguage();

			// The dialog writes straight into this row. The cast needs the binding's current item
			// to be a DataRowView, which it is for a DataTable source.
			Row = ((DataRowView)BindingContext[Table].Current).Row;
			// Unboxing needs VAT to be stored as a non-null float; any other stored type throws
			// InvalidCastException.
			VAT = (float)Row["VAT"];
			lblPriceWithoutVAT.Visible = txtPriceWithoutVAT.Visible = ShowWithoutVAT;
			lblTotalPriceWithoutVAT.Visible = txtTotalPriceWithoutVAT.Visible = ShowWithoutVAT;
			txtPrice.Text = CConverter.ToCurrencyString((decimal)Row["Price"]);
			txtAmount.Text = CConverter.ToDoubleString((double)Row["Amount"]);
			// Fills the price without VAT and both totals from the loaded price before the form is
			// shown.
			txtPrice_Validated(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Constructors

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.lblPrice = new System.Windows.Forms.Label();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.lblPriceWithoutVAT = new System.Windows.Forms.Label();
			this.txtPriceWithoutVAT = new System.Windows.Forms.TextBox();
			this.lblAmount = new System.Windows.Forms.Label();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.txtTotalPrice = new System.Windows.Forms.TextBox();
			this.lblTotalPriceWithoutVAT = new System.Windows.Forms.Label();
			this.txtTotalPriceWithoutVAT = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(8, 10);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(160, 16);
			this.lblPrice.TabIndex = 0;
			this.lblPrice.Text = "Fiyat";
			// 
			// txtPrice
			// 
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice.Location = new System.Drawing.Point(176, 8);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(152, 20);
			this.txtPrice.TabIndex = 1;
			this.txtPrice.Validated += new System.EventHandler(this.txtPrice_Validated);
			// 
			// lblPriceWithoutVAT
			// 
			this.lblPriceWithoutVAT.Location = new System.Drawing.Point(8, 34);
			this.lblPriceWithoutVAT.Name = "lblPriceWithoutVAT";
			this.lblPriceWithoutVAT.Size = new System.Drawing.Size(160, 16);
			this.lblPriceWithoutVAT.TabIndex = 2;
			this.lblPriceWithoutVAT.Text = "Fiyat (KDV Hariç)";
			// 
			// txtPriceWithoutVAT
			// 
			this.txtPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPriceWithoutVAT.Location = new System.Drawing.Point(176, 32);
			this.txtPriceWithoutVAT.Name = "txtPriceWithoutVAT";
			this.txtPriceWithoutVAT.Size = new System.Drawing.Size(152, 20);
			this.txtPriceWithoutVAT.TabIndex = 3;
			this.txtPriceWithoutVAT.Validated += new System.EventHandler(this.txtPriceWithoutVAT_Validated);
			// 
			// lblAmount
			// 
			this.lblAmount.Location = new System.Drawing.Point(8, 58);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(160, 16);
			this.lblAmount.TabIndex = 4;
			this.lblAmount.Text = "Miktar";
			// 
			// txtAmount
			// 
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAmount.Location = new System.Drawing.Point(176, 56);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(152, 20);
			this.txtAmount.TabIndex = 5;
			this.txtAmount.Validated += new System.EventHandler(this.txtAmount_Validated);
			// 
			// lblTotalPrice
			// 
			this.lblTotalPrice.Location = new System.Drawing.Point(8, 82);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new System.Drawing.Size(160, 16);
			this.lblTotalPrice.TabIndex = 6;
			this.lblTotalPrice.Text = "Tutar";
			// 
			// txtTotalPrice
			// 
			this.txtTotalPrice.ReadOnly = true;
			this.txtTotalPrice.TabStop = false;
			this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalPrice.Location = new System.Drawing.Point(176, 80);
			this.txtTotalPrice.Name = "txtTotalPrice";
			this.txtTotalPrice.Size = new System.Drawing.Size(152, 20);
			this.txtTotalPrice.TabIndex = 7;
			// 
			// lblTotalPriceWithoutVAT
			// 
			this.lblTotalPriceWithoutVAT.Location = new System.Drawing.Point(8, 106);
			this.lblTotalPriceWithoutVAT.Name = "lblTotalPriceWithoutVAT";
			this.lblTotalPriceWithoutVAT.Size = new System.Drawing.Size(160, 16);
			this.lblTotalPriceWithoutVAT.TabIndex = 8;
			this.lblTotalPriceWithoutVAT.Text = "Tutar (KDV Hariç)";
			// 
			// txtTotalPriceWithoutVAT
			// 
			this.txtTotalPriceWithoutVAT.ReadOnly = true;
			this.txtTotalPriceWithoutVAT.TabStop = false;
			this.txtTotalPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTotalPriceWithoutVAT.Location = new System.Drawing.Point(176, 104);
			this.txtTotalPriceWithoutVAT.Name = "txtTotalPriceWithoutVAT";
			this.txtTotalPriceWithoutVAT.Size = new System.Drawing.Size(152, 20);
			this.txtTotalPriceWithoutVAT.TabIndex = 9;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(176, 136);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 10;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(256, 136);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CfrmPriceAmountForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(336, 167);
			this.Controls.Add(this.lblPrice);
			this.Controls.Add(this.txtPrice);
			this.Controls.Add(this.lblPriceWithoutVAT);
			this.Controls.Add(this.txtPriceWithoutVAT);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.lblTotalPrice);
			this.Controls.Add(this.txtTotalPrice);
			this.Controls.Add(this.lblTotalPriceWithoutVAT);
			this.Controls.Add(this.txtTotalPriceWithoutVAT);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmPriceAmountForm";
			this.Text = "Fiyat / Miktar";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region Methods

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		public static bool Show(BindingContext BindingContext, DataTable Table, bool ShowWithoutVAT)
		{
			using (CfrmPriceAmountForm Dialog = new CfrmPriceAmountForm(BindingContext, Table, ShowWithoutVAT))
			{
				// The row is written only on OK, so false means the row was left as it was.
				return Dialog.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
			}
		}

		/// <summary>
		/// Prices include VAT; the price without VAT is the price less its VAT share.
		/// </summary>
		private void txtPrice_Validated(object sender, EventArgs e)
		{
			decimal Price = CConverter.ToDecimal(txtPrice.Text);
			txtPriceWithoutVAT.Text = CConverter.ToCurrencyString(Price - CCommon.GetVATPrice(Price, VAT));
			txtAmount_Validated(null, null);
		}

		private void txtPriceWithoutVAT_Validated(object sender, EventArgs e)
		{
			decimal PriceWithoutVAT = CConverter.ToDecimal(txtPriceWithoutVAT.Text);
			txtPrice.Text = CConverter.ToCurrencyString(PriceWithoutVAT + CCommon.GetVATPrice(PriceWithoutVAT, VAT, false));
			txtAmount_Validated(null, null);
		}

		private void txtAmount_Validated(object sender, EventArgs e)
		{
			// Fractional amounts are allowed. The cast from double to decimal throws
			// OverflowException outside the decimal range.
			decimal Amount = (decimal)CConverter.ToDouble(txtAmount.Text);
			// Totals are read back from the formatted boxes, so they use the price as displayed.
			// Example: price 10.00 and amount 2.5 give 25.00.
			txtTotalPrice.Text = CConverter.ToCurrencyString(CConverter.ToDecimal(txtPrice.Text) * Amount);
			txtTotalPriceWithoutVAT.Text = CConverter.ToCurrencyString(CConverter.ToDecimal(txtPriceWithoutVAT.Text) * Amount);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Enter does not move the focus, so a price without VAT still being typed in is taken
			// over first.
			if (ActiveControl == txtPriceWithoutVAT)
				txtPriceWithoutVAT_Validated(null, null);
			// Only Price and Amount are stored. The price without VAT only feeds the price, and
			// the totals are left to the caller.
			Row["Price"] = CConverter.ToDecimal(txtPrice.Text);
			Row["Amount"] = CConverter.ToDouble(txtAmount.Text);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion Methods
	}
}
