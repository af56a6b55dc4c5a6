/*
 * Edits a discount on a gross price that includes VAT, keeping five linked fields in step:
 * percentage, gross discount, net discount, discounted gross price and discounted net price. The
 * constructor derives the net price from the price and the VAT amount. OnCreateForm shows the
 * fixed amounts and turns the incoming discount into a percentage. Each editable box checks its
 * text on Leave, turns it into a percentage and passes it to SetValuesToControls, which recomputes
 * both discount amounts and rewrites every box from that one percentage. Callers read the public
 * Discount and DiscountWithoutVAT after OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Framework.Globalization;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	#region Class CfrmDiscount

	public class CfrmDiscount : CfrmBaseForm
	{
		public System.Windows.Forms.TextBox txtDiscount;
		private System.Windows.Forms.Label lblDiscount;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtDiscountPerc;
		private System.Windows.Forms.Label lblDiscountPerc;
		public System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.Label lblPrice;
		public System.Windows.Forms.TextBox txtDiscountedPrice;
		private System.Windows.Forms.Label lblDiscountedPrice;
		public System.Windows.Forms.TextBox txtVATPrice;
		private System.Windows.Forms.Label lblVATPrice;
		public System.Windows.Forms.TextBox txtPriceWithoutVAT;
		private System.Windows.Forms.Label lblPriceWithoutVAT;
		public System.Windows.Forms.TextBox txtDiscountedPriceWithoutVAT;
		private System.Windows.Forms.Label lblDiscountedPriceWithoutVAT;
		public System.Windows.Forms.TextBox txtDiscountWithoutVAT;
		private System.Windows.Forms.Label lblDiscountWithoutVAT;

		private System.ComponentModel.Container components;

		/// <summary>
		/// Price and VATPrice stay fixed for the dialog's life, while Discount and
		/// DiscountWithoutVAT are rewritten by each SetValuesToControls call and are the results
		/// the caller reads.
		/// </summary>
		public decimal Price;
		public decimal VATPrice;
		public decimal Discount;
		/// <summary>
		/// Current percentage, set by SetValuesToControls and also by txtDiscountPerc_Leave as soon
		/// as it parses the box.
		/// </summary>
		private double DiscountPerc;
		public decimal PriceWithoutVAT;
		public decimal DiscountWithoutVAT;

		public CfrmDiscount(decimal Price, decimal VATPrice, decimal Discount)
		{
			InitializeComponent();
			this.Price = Price;
			this.VATPrice = VATPrice;
			this.Discount = Discount;

			// For example, a Price of 118 and a VATPrice of 18 give a PriceWithoutVAT of 100; it
			// must be set before OnCreateForm, which displays it and scales the net discount by
			// it.
			PriceWithoutVAT = Price - VATPrice;

			OnCreateForm();
		}
		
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

		#region Windows Form Designer Generated Code
		
		private void InitializeComponent()
		{
			this.txtDiscount = new System.Windows.Forms.TextBox();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtDiscountPerc = new System.Windows.Forms.TextBox();
			this.lblDiscountPerc = new System.Windows.Forms.Label();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.txtDiscountedPrice = new System.Windows.Forms.TextBox();
			this.lblDiscountedPrice = new System.Windows.Forms.Label();
			this.txtVATPrice = new System.Windows.Forms.TextBox();
			this.lblVATPrice = new System.Windows.Forms.Label();
			this.txtPriceWithoutVAT = new System.Windows.Forms.TextBox();
			this.lblPriceWithoutVAT = new System.Windows.Forms.Label();
			this.txtDiscountedPriceWithoutVAT = new System.Windows.Forms.TextBox();
			this.lblDiscountedPriceWithoutVAT = new System.Windows.Forms.Label();
			this.txtDiscountWithoutVAT = new System.Windows.Forms.TextBox();
			this.lblDiscountWithoutVAT = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtDiscount
			// 
			this.txtDiscount.Location = new System.Drawing.Point(117, 112);
			this.txtDiscount.Name = "txtDiscount";
			this.txtDiscount.Size = new System.Drawing.Size(100, 20);
			this.txtDiscount.TabIndex = 1;
			this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscount_KeyPress);
			this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
			// 
			// lblDiscount
			// 
			this.lblDiscount.Location = new System.Drawing.Point(8, 112);
			this.lblDiscount.Name = "lblDiscount";
			this.lblDiscount.Size = new System.Drawing.Size(105, 16);
			this.lblDiscount.TabIndex = 31;
			this.lblDiscount.Text = "İndirim Tutarı";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(146, 217);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(66, 217);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 5;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtDiscountPerc
			// 
			this.txtDiscountPerc.Location = new System.Drawing.Point(117, 86);
			this.txtDiscountPerc.Name = "txtDiscountPerc";
			this.txtDiscountPerc.Size = new System.Drawing.Size(100, 20);
			this.txtDiscountPerc.TabIndex = 0;
			this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc_KeyPress);
			this.txtDiscountPerc.Leave += new System.EventHandler(this.txtDiscountPerc_Leave);
			// 
			// lblDiscountPerc
			// 
			this.lblDiscountPerc.Location = new System.Drawing.Point(8, 86);
			this.lblDiscountPerc.Name = "lblDiscountPerc";
			this.lblDiscountPerc.Size = new System.Drawing.Size(105, 16);
			this.lblDiscountPerc.TabIndex = 30;
			this.lblDiscountPerc.Text = "İndirim Oranı (%)";
			// 
			// txtPrice
			// 
			this.txtPrice.Location = new System.Drawing.Point(117, 8);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.ReadOnly = true;
			this.txtPrice.Size = new System.Drawing.Size(100, 20);
			this.txtPrice.TabIndex = 7;
			this.txtPrice.TabStop = false;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalPrice_KeyPress);
			// 
			// lblPrice
			// 
			this.lblPrice.Location = new System.Drawing.Point(8, 8);
			this.lblPrice.Name = "lblPrice";
			this.lblPrice.Size = new System.Drawing.Size(105, 16);
			this.lblPrice.TabIndex = 33;
			this.lblPrice.Text = "Tutar";
			// 
			// txtDiscountedPrice
			// 
			this.txtDiscountedPrice.Location = new System.Drawing.Point(117, 164);
			this.txtDiscountedPrice.Name = "txtDiscountedPrice";
			this.txtDiscountedPrice.Size = new System.Drawing.Size(100, 20);
			this.txtDiscountedPrice.TabIndex = 3;
			this.txtDiscountedPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountedPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountedPrice_KeyPress);
			this.txtDiscountedPrice.Leave += new System.EventHandler(this.txtDiscountedPrice_Leave);
			// 
			// lblDiscountedPrice
			// 
			this.lblDiscountedPrice.Location = new System.Drawing.Point(8, 164);
			this.lblDiscountedPrice.Name = "lblDiscountedPrice";
			this.lblDiscountedPrice.Size = new System.Drawing.Size(105, 16);
			this.lblDiscountedPrice.TabIndex = 35;
			this.lblDiscountedPrice.Text = "İndirimli Tutar";
			// 
			// txtVATPrice
			// 
			this.txtVATPrice.Location = new System.Drawing.Point(117, 34);
			this.txtVATPrice.Name = "txtVATPrice";
			this.txtVATPrice.ReadOnly = true;
			this.txtVATPrice.Size = new System.Drawing.Size(100, 20);
			this.txtVATPrice.TabIndex = 8;
			this.txtVATPrice.TabStop = false;
			this.txtVATPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblVATPrice
			// 
			this.lblVATPrice.Location = new System.Drawing.Point(8, 34);
			this.lblVATPrice.Name = "lblVATPrice";
			this.lblVATPrice.Size = new System.Drawing.Size(105, 16);
			this.lblVATPrice.TabIndex = 37;
			this.lblVATPrice.Text = "KDV Tutarı";
			// 
			// txtPriceWithoutVAT
			// 
			this.txtPriceWithoutVAT.Location = new System.Drawing.Point(117, 60);
			this.txtPriceWithoutVAT.Name = "txtPriceWithoutVAT";
			this.txtPriceWithoutVAT.ReadOnly = true;
			this.txtPriceWithoutVAT.Size = new System.Drawing.Size(100, 20);
			this.txtPriceWithoutVAT.TabIndex = 9;
			this.txtPriceWithoutVAT.TabStop = false;
			this.txtPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPriceWithoutVAT
			// 
			this.lblPriceWithoutVAT.Location = new System.Drawing.Point(8, 60);
			this.lblPriceWithoutVAT.Name = "lblPriceWithoutVAT";
			this.lblPriceWithoutVAT.Size = new System.Drawing.Size(104, 16);
			this.lblPriceWithoutVAT.TabIndex = 40;
			this.lblPriceWithoutVAT.Text = "KDV Hariç Tutar";
			// 
			// txtDiscountedPriceWithoutVAT
			// 
			this.txtDiscountedPriceWithoutVAT.Location = new System.Drawing.Point(117, 190);
			this.txtDiscountedPriceWithoutVAT.Name = "txtDiscountedPriceWithoutVAT";
			this.txtDiscountedPriceWithoutVAT.Size = new System.Drawing.Size(100, 20);
			this.txtDiscountedPriceWithoutVAT.TabIndex = 4;
			this.txtDiscountedPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountedPriceWithoutVAT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountedPriceWithoutVAT_KeyPress);
			this.txtDiscountedPriceWithoutVAT.Leave += new System.EventHandler(this.txtDiscountedPriceWithoutVAT_Leave);
			// 
			// lblDiscountedPriceWithoutVAT
			// 
			this.lblDiscountedPriceWithoutVAT.Location = new System.Drawing.Point(8, 190);
			this.lblDiscountedPriceWithoutVAT.Name = "lblDiscountedPriceWithoutVAT";
			this.lblDiscountedPriceWithoutVAT.Size = new System.Drawing.Size(105, 16);
			this.lblDiscountedPriceWithoutVAT.TabIndex = 43;
			this.lblDiscountedPriceWithoutVAT.Text = "KDV Har.İndirimli Tut.";
			// 
			// txtDiscountWithoutVAT
			// 
			this.txtDiscountWithoutVAT.Location = new System.Drawing.Point(117, 138);
			this.txtDiscountWithoutVAT.Name = "txtDiscountWithoutVAT";
			this.txtDiscountWithoutVAT.Size = new System.Drawing.Size(100, 20);
			this.txtDiscountWithoutVAT.TabIndex = 2;
			this.txtDiscountWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtDiscountWithoutVAT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountWithoutVAT_KeyPress);
			this.txtDiscountWithoutVAT.Leave += new System.EventHandler(this.txtDiscountWithoutVAT_Leave);
			// 
			// lblDiscountWithoutVAT
			// 
			this.lblDiscountWithoutVAT.Location = new System.Drawing.Point(8, 138);
			this.lblDiscountWithoutVAT.Name = "lblDiscountWithoutVAT";
			this.lblDiscountWithoutVAT.Size = new System.Drawing.Size(104, 16);
			this.lblDiscountWithoutVAT.TabIndex = 45;
			this.lblDiscountWithoutVAT.Text = "KDV Har.İndirim Tut.";
			// 
			// CfrmDiscount
			// 
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(225, 247);
			this.Controls.Add(this.txtDiscountWithoutVAT);
			this.Controls.Add(this.lblDiscountWithoutVAT);
			this.Controls.Add(this.txtDiscountedPriceWithoutVAT);
			this.Controls.Add(this.lblDiscountedPriceWithoutVAT);
			this.Controls.Add(this.txtPriceWithoutVAT);
			this.Controls.Add(this.txtVATPrice);
			this.Controls.Add(this.txtDiscountedPrice);
			this.Controls.Add(this.txtPrice);
			this.Controls.Add(this.txtDiscount);
			this.Controls.Add(this.txtDiscountPerc);
			this.Controls.Add(this.lblPriceWithoutVAT);
			this.Controls.Add(this.lblVATPrice);
			this.Controls.Add(this.lblDiscountedPrice);
			this.Controls.Add(this.lblPrice);
			this.Controls.Add(this.lblDiscount);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblDiscountPerc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmDiscount";
			this.Text = "İndirim";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;
			CCommon.SetObjectText(this, CRegional.Discount[i++]);					// formCaption
			CCommon.SetObjectText(lblPrice, CRegional.Discount[i++]);				// lblPrice
			CCommon.SetObjectText(lblVATPrice, CRegional.Discount[i++]);			// lblVATPrice
			CCommon.SetObjectText(lblPriceWithoutVAT, CRegional.Discount[i++]);		// lblPriceWithoutVAT
			CCommon.SetObjectText(lblDiscountPerc, CRegional.Discount[i++]);		// lblDiscountPerc
			CCommon.SetObjectText(lblDiscount, CRegional.Discount[i++]);			// lblDiscount
			CCommon.SetObjectText(lblDiscountWithoutVAT, CRegional.Discount[i++]);	// lblDiscountWithoutVAT
			CCommon.SetObjectText(lblDiscountedPrice, CRegional.Discount[i++]);		// lblDiscountedPrice
			CCommon.SetObjectText(lblDiscountedPriceWithoutVAT, CRegional.Discount[i++]);		// lblDiscountedPriceWithoutVAT

			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Seting Decimal Events
			CBinding.SetDecimalEvents(this.txtDiscount);
			// These currency boxes get decimal input handling from CBinding; the percentage box is
			// instead parsed as a double in its own Leave handler.
			CBinding.SetDecimalEvents(this.txtDiscountWithoutVAT);
			CBinding.SetDecimalEvents(this.txtDiscountedPrice);
			CBinding.SetDecimalEvents(this.txtDiscountedPriceWithoutVAT);

			// Setting Values To Controls
			txtPrice.Text			= CConverter.ToCurrencyString(Price, null);
			txtVATPrice.Text		= CConverter.ToCurrencyString(VATPrice, null);
			txtPriceWithoutVAT.Text	= CConverter.ToCurrencyString(PriceWithoutVAT, null);

			// The incoming Discount amount is turned into a percentage, and SetValuesToControls
			// then fills all editable boxes from it, so the dialog opens in a consistent state.
			SetValuesToControls(CCommon.GetDiscountPercentage(Price, VATPrice, Discount, true));
		}

		#region Buttons

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Clicking the button moves focus to it first, so the edited box's Leave handler has
			// already updated the public fields before this runs.
			DialogResult = DialogResult.OK;
			Close();
		}
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion

		#region Keyboard Events

		// Enter moves the Focus to the next Control.
		private void txtTotalPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				txtDiscountPerc.Focus();
			}
		}

		#endregion

		#region Leave Events

		private void txtDiscountPerc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				txtDiscount.Focus();
			}
		}

		private void txtDiscountPerc_Leave(object sender, System.EventArgs e)
		{
			// If Value Has Not Changed, Exit Event
			if (Math.Round(DiscountPerc, 5).ToString() == this.txtDiscountPerc.Text) { return; }

			DiscountPerc = CConverter.ToDouble(this.txtDiscountPerc.Text, null);

			// The Value Can't Be Less Than 0 And Greater Than 100						
			if (DiscountPerc < 0 || DiscountPerc > 100)
			{
				MessageBox.Show(this, CRegional.Discount_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtDiscountPerc.Focus();
				return;
			}

			SetValuesToControls(DiscountPerc);
		}

		private void txtDiscount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				txtDiscountWithoutVAT.Focus();
			}
		}

		private void txtDiscount_Leave(object sender, System.EventArgs e)
		{
			// If Value Has Not Changed, Exit Event
			if (CConverter.ToCurrencyString(Discount, null) == txtDiscount.Text) { return; }

			decimal DiscountPriceValue = CConverter.ToDecimal(this.txtDiscount.Text, null);

			// The Value Can't Be Greater Than Price
			if (DiscountPriceValue > Price)
			{
				MessageBox.Show(this, CRegional.Discount_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtDiscount.Focus();
				return;
			}

			// The gross discount is taken as a share of the gross Price to get the percentage.
			SetValuesToControls(CCommon.GetDiscountPercentage(Price, DiscountPriceValue));
		}

		private void txtDiscountWithoutVAT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				txtDiscountedPrice.Focus();
			}
		}
		private void txtDiscountWithoutVAT_Leave(object sender, System.EventArgs e)
		{
			// If Value Has Not Changed, Exit Event
			if (CConverter.ToCurrencyString(DiscountWithoutVAT, null) == this.txtDiscountWithoutVAT.Text) { return; }

			decimal DiscountPriceValue = CConverter.ToDecimal(this.txtDiscountWithoutVAT.Text, null);

			// The Value Can't Be Greater Than Price
			if (DiscountPriceValue > PriceWithoutVAT)
			{
				MessageBox.Show(this, CRegional.Discount_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtDiscountWithoutVAT.Focus();
				return;
			}

			SetValuesToControls(CCommon.GetDiscountPercentage(PriceWithoutVAT, DiscountPriceValue));
		}

		private void txtDiscountedPrice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				txtDiscountedPriceWithoutVAT.Focus();
			}
		}
		
		private void txtDiscountedPrice_Leave(object sender, System.EventArgs e)
		{
			// If Value Has Not Changed, Exit Event
			if (CConverter.ToCurrencyString(Price - Discount, null) == txtDiscountedPrice.Text) { return; }

			decimal DiscountedPriceValue = CConverter.ToDecimal(this.txtDiscountedPrice.Text, null);

			// The Value Can't Be Less Than 0 Or Greater Than Price
			if (DiscountedPriceValue < 0 || DiscountedPriceValue > Price)
			{
				// The message index depends on the failure: 3 for a negative value and 0 for a
				// value above Price.
				MessageBox.Show(this, CRegional.Discount_Messages[DiscountedPriceValue < 0 ? 3 : 0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtDiscountedPrice.Focus();
				return;
			}

			// For example, a Price of 118 with 100 typed in gives a discount of 18, which is then
			// turned into a percentage of 118.
			decimal DiscountPriceValue = Price - DiscountedPriceValue;

			SetValuesToControls(CCommon.GetDiscountPercentage(Price, DiscountPriceValue));
		}

		private void txtDiscountedPriceWithoutVAT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				// The form has no AcceptButton, so Enter in the last box only moves focus to OK; a
				// further Enter on the focused button clicks it.
				btnOk.Focus();
			}
		}
		
		private void txtDiscountedPriceWithoutVAT_Leave(object sender, System.EventArgs e)
		{
			// If Value Has Not Changed, Exit Event
			if (CConverter.ToCurrencyString(PriceWithoutVAT - DiscountWithoutVAT, null) == txtDiscountedPriceWithoutVAT.Text) { return; }

			decimal DiscountedPriceValue = CConverter.ToDecimal(this.txtDiscountedPriceWithoutVAT.Text, null);

			// The Value Can't Be Less Than 0 Or Greater Than PriceWithoutVAT
			if (DiscountedPriceValue < 0 || DiscountedPriceValue > PriceWithoutVAT)
			{
				MessageBox.Show(this, CRegional.Discount_Messages[DiscountedPriceValue < 0 ? 4 : 0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtDiscountedPriceWithoutVAT.Focus();
				return;
			}

			// This is the gross case applied to the net price: with a PriceWithoutVAT of 100 and
			// 90 typed in, the discount is 10, a share of 100.
			decimal DiscountPriceValue = PriceWithoutVAT - DiscountedPriceValue;

			SetValuesToControls(CCommon.GetDiscountPercentage(PriceWithoutVAT, DiscountPriceValue));
		}

		#endregion

		#region Other Events

		private void SetValuesToControls(double DiscountPerc)
		{
			this.DiscountPerc = DiscountPerc;

			// Setting Values To Controls
			Discount				= this.Price / 100 * (decimal)DiscountPerc;
			DiscountWithoutVAT		= this.PriceWithoutVAT / 100 * (decimal)DiscountPerc;

			// Every box is rewritten, including the one just edited, so its text takes the exact
			// format that each Leave check compares against.
			txtDiscountPerc.Text	= Math.Round(DiscountPerc, 5).ToString();
			txtDiscount.Text		= CConverter.ToCurrencyString(Discount, null);
			txtDiscountWithoutVAT.Text		= CConverter.ToCurrencyString(DiscountWithoutVAT, null);
			txtDiscountedPrice.Text			= CConverter.ToCurrencyString(this.Price - Discount, null);
			txtDiscountedPriceWithoutVAT.Text = CConverter.ToCurrencyString(this.PriceWithoutVAT - DiscountWithoutVAT, null);
		}

		#endregion
	}

	#endregion
}
