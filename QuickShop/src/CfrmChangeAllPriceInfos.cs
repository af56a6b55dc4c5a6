/*
 * Edits in place the price, VAT, amount and discount columns of every row in a DataTable's
 * DefaultView, in whichever of six modes the radio buttons select. The constructor stores the
 * table together with the buy-price and currency parameters. OnCreateForm then sums NetPrice ×
 * Amount and the VAT part into TotalPrice and TotalVAT, and it pre-fills the inputs from the
 * caller's current row. btnOk_Click checks the chosen mode's input, rewrites the rows,
 * recalculates each row's totals through CfrmReceipts.CalculateDetailTotals and closes with OK.
 * The static Show builds, shows and disposes the dialog, and reports whether OK was chosen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Framework.Misc.Exchange;
using Framework.IO;
using Framework.Utils;
using ADODB;
using Framework.Data;
using Framework.Data.Adox;
using System.Data.OleDb;
using System.Data.SqlClient;
using Framework.Data.Jro;
using Framework.Data.Sql;
using Framework.Windows;
using Framework.License;
using Framework.Misc.InternetSettings.Windows;
using Framework.Misc.InternetSettings;
using Framework.Windows.DevExpress;
using Framework.License.Windows;

namespace QuickShop
{
    /// <summary>
    /// Tüm Fiyat Bilgilerini Değiştir
    /// </summary>
    public class CfrmChangeAllPriceInfos : CfrmBaseForm
	{
		#region Controls
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtAmount;
		public System.Windows.Forms.TextBox txtPrice;
		private System.Windows.Forms.CheckBox chkPrice;
		private System.Windows.Forms.CheckBox chkAmount;
		private System.Windows.Forms.RadioButton rdbTotalVAT;
		public System.Windows.Forms.TextBox txtTotalVAT;
		private System.Windows.Forms.RadioButton rdbPriceInfos;
		private System.Windows.Forms.GroupBox grbPriceInfos;
		private System.Windows.Forms.RadioButton rdbPricePercent;
		public System.Windows.Forms.TextBox txtPricePercent;
		private System.Windows.Forms.RadioButton rdbBuyPriceIncrementPercent;
		public System.Windows.Forms.TextBox txtBuyPriceIncrementPercent;
		private System.Windows.Forms.RadioButton rdbTotalPrice;
		public System.Windows.Forms.TextBox txtTotalPrice;
		public System.Windows.Forms.TextBox txtVAT;
		private System.Windows.Forms.CheckBox chkVAT;
		public System.Windows.Forms.TextBox txtDiscountPerc2;
		public System.Windows.Forms.TextBox txtDiscountPerc;
		public System.Windows.Forms.TextBox txtDiscountPerc5;
		public System.Windows.Forms.TextBox txtDiscountPerc4;
		public System.Windows.Forms.TextBox txtDiscountPerc3;
		private System.Windows.Forms.CheckBox chkDiscount;
		public System.Windows.Forms.TextBox txtTotalVAT2;
		private System.Windows.Forms.RadioButton rdbTotalVAT2;
		#endregion

		#region Components
		private System.ComponentModel.Container components = null;
		#endregion

		#region Values
		/// <summary>
		/// The rows of DefaultView are edited, not Table.Rows, so the caller's filter and sort
		/// decide which rows change and which row counts as last.
		/// </summary>
		private System.Data.DataTable Table;
		/// <summary>
		/// These three column names are used only in the buy-price increment mode, where they go to
		/// the CCommon helpers.
		/// </summary>
		private System.String BuyPriceFieldName;
		private System.String BuyVATInsideFieldName; 
		private System.String CurrencyNoFieldName;
		/// <summary>
		/// The currency number and its rate go to CCommon.ExchangeStockPrices, and only in the
		/// buy-price increment mode.
		/// </summary>
		private System.Int32 CurrencyNo;
		private System.Decimal CurrencyPrice;
        /// <summary>
        /// Sum of NetPrice × Amount over the view, filled once in OnCreateForm. It is the divisor
        /// for the total-price ratio and for each row's share in the VAT-rate mode.
        /// </summary>
        private Decimal TotalPrice;
        /// <summary>
        /// Sum of the VAT part of NetPrice × Amount, filled once in OnCreateForm and used as the
        /// divisor in the VAT-amount mode.
        /// </summary>
        private Decimal TotalVAT;
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run before OnCreateForm, which fills the controls and reads
        /// Table. The caller's BindingContext is adopted so that BindingContext[Table].Position
        /// names the caller's current row.
        /// </summary>
        public CfrmChangeAllPriceInfos(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table, System.String BuyPriceFieldName, System.String BuyVATInsideFieldName, System.String CurrencyNoFieldName, System.Int32 CurrencyNo, System.Decimal CurrencyPrice)
		{
			// Windows Form Designer supporttır.
			InitializeComponent();

			// Set Values
			this.BindingContext = BindingContext;
			this.Table = Table;
			this.BuyPriceFieldName = BuyPriceFieldName;
			this.BuyVATInsideFieldName = BuyVATInsideFieldName;
			this.CurrencyNoFieldName = CurrencyNoFieldName;
			this.CurrencyNo = CurrencyNo;
			this.CurrencyPrice = CurrencyPrice;

			// Create Form
			OnCreateForm();
		}
		#endregion

		#region Initialize Component
		/// <summary>
		/// Gerekli metod tasarımcı desteği - bu metodun içeriği kod düzenleyici ile değiştirilmemelidir.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtVAT = new System.Windows.Forms.TextBox();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.chkPrice = new System.Windows.Forms.CheckBox();
			this.chkVAT = new System.Windows.Forms.CheckBox();
			this.chkAmount = new System.Windows.Forms.CheckBox();
			this.rdbPricePercent = new System.Windows.Forms.RadioButton();
			this.rdbTotalVAT = new System.Windows.Forms.RadioButton();
			this.txtTotalVAT = new System.Windows.Forms.TextBox();
			this.txtPricePercent = new System.Windows.Forms.TextBox();
			this.rdbPriceInfos = new System.Windows.Forms.RadioButton();
			this.grbPriceInfos = new System.Windows.Forms.GroupBox();
			this.txtDiscountPerc2 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc5 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc4 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc3 = new System.Windows.Forms.TextBox();
			this.chkDiscount = new System.Windows.Forms.CheckBox();
			this.rdbBuyPriceIncrementPercent = new System.Windows.Forms.RadioButton();
			this.txtBuyPriceIncrementPercent = new System.Windows.Forms.TextBox();
			this.rdbTotalPrice = new System.Windows.Forms.RadioButton();
			this.txtTotalPrice = new System.Windows.Forms.TextBox();
			this.txtTotalVAT2 = new System.Windows.Forms.TextBox();
			this.rdbTotalVAT2 = new System.Windows.Forms.RadioButton();
			this.grbPriceInfos.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(400, 360);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 13;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(320, 360);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 12;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtVAT
			// 
			this.txtVAT.Enabled = false;
			this.txtVAT.Location = new System.Drawing.Point(160, 56);
			this.txtVAT.Name = "txtVAT";
			this.txtVAT.Size = new System.Drawing.Size(272, 20);
			this.txtVAT.TabIndex = 3;
			this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPrice
			// 
			this.txtPrice.Enabled = false;
			this.txtPrice.Location = new System.Drawing.Point(160, 24);
			this.txtPrice.Name = "txtPrice";
			this.txtPrice.Size = new System.Drawing.Size(272, 20);
			this.txtPrice.TabIndex = 1;
			this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAmount
			// 
			this.txtAmount.Enabled = false;
			this.txtAmount.Location = new System.Drawing.Point(160, 88);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(272, 20);
			this.txtAmount.TabIndex = 7;
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPrice
			// 
			this.chkPrice.Location = new System.Drawing.Point(16, 24);
			this.chkPrice.Name = "chkPrice";
			this.chkPrice.Size = new System.Drawing.Size(136, 16);
			this.chkPrice.TabIndex = 0;
			this.chkPrice.Text = "Fiyatı";
			this.chkPrice.CheckedChanged += new System.EventHandler(this.chkPrice_CheckedChanged);
			// 
			// chkVAT
			// 
			this.chkVAT.Location = new System.Drawing.Point(16, 56);
			this.chkVAT.Name = "chkVAT";
			this.chkVAT.Size = new System.Drawing.Size(136, 16);
			this.chkVAT.TabIndex = 2;
			this.chkVAT.Text = "KDV\'si";
			this.chkVAT.CheckedChanged += new System.EventHandler(this.chkVAT_CheckedChanged);
			// 
			// chkAmount
			// 
			this.chkAmount.Location = new System.Drawing.Point(16, 88);
			this.chkAmount.Name = "chkAmount";
			this.chkAmount.Size = new System.Drawing.Size(136, 16);
			this.chkAmount.TabIndex = 6;
			this.chkAmount.Text = "Miktarı";
			this.chkAmount.CheckedChanged += new System.EventHandler(this.chkAmount_CheckedChanged);
			// 
			// rdbPricePercent
			// 
			this.rdbPricePercent.Location = new System.Drawing.Point(8, 104);
			this.rdbPricePercent.Name = "rdbPricePercent";
			this.rdbPricePercent.Size = new System.Drawing.Size(256, 16);
			this.rdbPricePercent.TabIndex = 6;
			this.rdbPricePercent.Text = "Fiyat Yüzdesi (%)";
			this.rdbPricePercent.CheckedChanged += new System.EventHandler(this.rdbPricePercent_CheckedChanged);
			// 
			// rdbTotalVAT
			// 
			this.rdbTotalVAT.Location = new System.Drawing.Point(8, 40);
			this.rdbTotalVAT.Name = "rdbTotalVAT";
			this.rdbTotalVAT.Size = new System.Drawing.Size(256, 16);
			this.rdbTotalVAT.TabIndex = 2;
			this.rdbTotalVAT.Text = "KDV Tutarı";
			this.rdbTotalVAT.CheckedChanged += new System.EventHandler(this.rdbTotalVAT_CheckedChanged);
			// 
			// txtTotalVAT
			// 
			this.txtTotalVAT.Enabled = false;
			this.txtTotalVAT.Location = new System.Drawing.Point(272, 40);
			this.txtTotalVAT.Name = "txtTotalVAT";
			this.txtTotalVAT.Size = new System.Drawing.Size(200, 20);
			this.txtTotalVAT.TabIndex = 3;
			this.txtTotalVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtPricePercent
			// 
			this.txtPricePercent.Enabled = false;
			this.txtPricePercent.Location = new System.Drawing.Point(272, 104);
			this.txtPricePercent.Name = "txtPricePercent";
			this.txtPricePercent.Size = new System.Drawing.Size(200, 20);
			this.txtPricePercent.TabIndex = 7;
			this.txtPricePercent.Text = "100";
			this.txtPricePercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// rdbPriceInfos
			// 
			this.rdbPriceInfos.Location = new System.Drawing.Point(8, 168);
			this.rdbPriceInfos.Name = "rdbPriceInfos";
			this.rdbPriceInfos.Size = new System.Drawing.Size(256, 16);
			this.rdbPriceInfos.TabIndex = 10;
			this.rdbPriceInfos.Text = "Fiyat Bilgileri";
			this.rdbPriceInfos.CheckedChanged += new System.EventHandler(this.rdbPriceInfos_CheckedChanged);
			// 
			// grbPriceInfos
			// 
			this.grbPriceInfos.Controls.Add(this.txtDiscountPerc2);
			this.grbPriceInfos.Controls.Add(this.txtDiscountPerc);
			this.grbPriceInfos.Controls.Add(this.txtDiscountPerc5);
			this.grbPriceInfos.Controls.Add(this.txtDiscountPerc4);
			this.grbPriceInfos.Controls.Add(this.txtDiscountPerc3);
			this.grbPriceInfos.Controls.Add(this.chkDiscount);
			this.grbPriceInfos.Controls.Add(this.txtAmount);
			this.grbPriceInfos.Controls.Add(this.txtVAT);
			this.grbPriceInfos.Controls.Add(this.txtPrice);
			this.grbPriceInfos.Controls.Add(this.chkPrice);
			this.grbPriceInfos.Controls.Add(this.chkVAT);
			this.grbPriceInfos.Controls.Add(this.chkAmount);
			this.grbPriceInfos.Enabled = false;
			this.grbPriceInfos.Location = new System.Drawing.Point(24, 192);
			this.grbPriceInfos.Name = "grbPriceInfos";
			this.grbPriceInfos.Size = new System.Drawing.Size(448, 157);
			this.grbPriceInfos.TabIndex = 11;
			this.grbPriceInfos.TabStop = false;
			// 
			// txtDiscountPerc2
			// 
			this.txtDiscountPerc2.Enabled = false;
			this.txtDiscountPerc2.Location = new System.Drawing.Point(216, 120);
			this.txtDiscountPerc2.Name = "txtDiscountPerc2";
			this.txtDiscountPerc2.Size = new System.Drawing.Size(48, 20);
			this.txtDiscountPerc2.TabIndex = 10;
			this.txtDiscountPerc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc
			// 
			this.txtDiscountPerc.Enabled = false;
			this.txtDiscountPerc.Location = new System.Drawing.Point(160, 120);
			this.txtDiscountPerc.Name = "txtDiscountPerc";
			this.txtDiscountPerc.Size = new System.Drawing.Size(48, 20);
			this.txtDiscountPerc.TabIndex = 9;
			this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc5
			// 
			this.txtDiscountPerc5.Enabled = false;
			this.txtDiscountPerc5.Location = new System.Drawing.Point(384, 120);
			this.txtDiscountPerc5.Name = "txtDiscountPerc5";
			this.txtDiscountPerc5.Size = new System.Drawing.Size(48, 20);
			this.txtDiscountPerc5.TabIndex = 13;
			this.txtDiscountPerc5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc4
			// 
			this.txtDiscountPerc4.Enabled = false;
			this.txtDiscountPerc4.Location = new System.Drawing.Point(328, 120);
			this.txtDiscountPerc4.Name = "txtDiscountPerc4";
			this.txtDiscountPerc4.Size = new System.Drawing.Size(48, 20);
			this.txtDiscountPerc4.TabIndex = 12;
			this.txtDiscountPerc4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtDiscountPerc3
			// 
			this.txtDiscountPerc3.Enabled = false;
			this.txtDiscountPerc3.Location = new System.Drawing.Point(272, 120);
			this.txtDiscountPerc3.Name = "txtDiscountPerc3";
			this.txtDiscountPerc3.Size = new System.Drawing.Size(48, 20);
			this.txtDiscountPerc3.TabIndex = 11;
			this.txtDiscountPerc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkDiscount
			// 
			this.chkDiscount.Location = new System.Drawing.Point(16, 120);
			this.chkDiscount.Name = "chkDiscount";
			this.chkDiscount.Size = new System.Drawing.Size(136, 16);
			this.chkDiscount.TabIndex = 8;
			this.chkDiscount.Text = "İndirim % (1, 2, 3, 4, 5)";
			this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkDiscount_CheckedChanged);
			// 
			// rdbBuyPriceIncrementPercent
			// 
			this.rdbBuyPriceIncrementPercent.Location = new System.Drawing.Point(8, 136);
			this.rdbBuyPriceIncrementPercent.Name = "rdbBuyPriceIncrementPercent";
			this.rdbBuyPriceIncrementPercent.Size = new System.Drawing.Size(256, 16);
			this.rdbBuyPriceIncrementPercent.TabIndex = 8;
			this.rdbBuyPriceIncrementPercent.Text = "Alış Fiyatı Artış Yüzdesi (%)";
			this.rdbBuyPriceIncrementPercent.CheckedChanged += new System.EventHandler(this.rdbBuyPriceIncrementPercent_CheckedChanged);
			// 
			// txtBuyPriceIncrementPercent
			// 
			this.txtBuyPriceIncrementPercent.Enabled = false;
			this.txtBuyPriceIncrementPercent.Location = new System.Drawing.Point(272, 136);
			this.txtBuyPriceIncrementPercent.Name = "txtBuyPriceIncrementPercent";
			this.txtBuyPriceIncrementPercent.Size = new System.Drawing.Size(200, 20);
			this.txtBuyPriceIncrementPercent.TabIndex = 9;
			this.txtBuyPriceIncrementPercent.Text = "10";
			this.txtBuyPriceIncrementPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// rdbTotalPrice
			// 
			this.rdbTotalPrice.Checked = true;
			this.rdbTotalPrice.Location = new System.Drawing.Point(8, 8);
			this.rdbTotalPrice.Name = "rdbTotalPrice";
			this.rdbTotalPrice.Size = new System.Drawing.Size(256, 16);
			this.rdbTotalPrice.TabIndex = 0;
			this.rdbTotalPrice.TabStop = true;
			this.rdbTotalPrice.Text = "Toplam Tutar";
			this.rdbTotalPrice.CheckedChanged += new System.EventHandler(this.rdbTotalPrice_CheckedChanged);
			// 
			// txtTotalPrice
			// 
			this.txtTotalPrice.Location = new System.Drawing.Point(272, 8);
			this.txtTotalPrice.Name = "txtTotalPrice";
			this.txtTotalPrice.Size = new System.Drawing.Size(200, 20);
			this.txtTotalPrice.TabIndex = 1;
			this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtTotalVAT2
			// 
			this.txtTotalVAT2.Enabled = false;
			this.txtTotalVAT2.Location = new System.Drawing.Point(272, 72);
			this.txtTotalVAT2.Name = "txtTotalVAT2";
			this.txtTotalVAT2.Size = new System.Drawing.Size(200, 20);
			this.txtTotalVAT2.TabIndex = 5;
			this.txtTotalVAT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// rdbTotalVAT2
			// 
			this.rdbTotalVAT2.Location = new System.Drawing.Point(8, 72);
			this.rdbTotalVAT2.Name = "rdbTotalVAT2";
			this.rdbTotalVAT2.Size = new System.Drawing.Size(256, 16);
			this.rdbTotalVAT2.TabIndex = 4;
			this.rdbTotalVAT2.Text = "KDV Tutarı (KDV oranını değiştirir)";
			this.rdbTotalVAT2.CheckedChanged += new System.EventHandler(this.rdbTotalVAT2_CheckedChanged);
			// 
			// CfrmChangeAllPriceInfos
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(483, 396);
			this.Controls.Add(this.txtTotalVAT2);
			this.Controls.Add(this.rdbTotalVAT2);
			this.Controls.Add(this.rdbPriceInfos);
			this.Controls.Add(this.rdbTotalPrice);
			this.Controls.Add(this.txtTotalPrice);
			this.Controls.Add(this.txtBuyPriceIncrementPercent);
			this.Controls.Add(this.txtTotalVAT);
			this.Controls.Add(this.txtPricePercent);
			this.Controls.Add(this.rdbBuyPriceIncrementPercent);
			this.Controls.Add(this.grbPriceInfos);
			this.Controls.Add(this.rdbPricePercent);
			this.Controls.Add(this.rdbTotalVAT);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmChangeAllPriceInfos";
			this.Text = "Tüm Fiyat Bilgilerini Değiştir";
			this.grbPriceInfos.ResumeLayout(false);
			this.grbPriceInfos.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Events
		/// <summary>
		/// Only one mode branch runs, and rdbTotalPrice is the default. A failed check shows a
		/// warning and returns without closing, so nothing has been changed yet.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(rdbTotalPrice.Checked)
			{
				decimal NewTotalPrice = CConverter.ToDecimal(txtTotalPrice.Text);
				// A zero total is refused, because scaling every price to zero is not allowed
				// here.
				if(NewTotalPrice == decimal.Zero)
				{
					MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Per is the ratio of the new total to the old one; for example, 150 / 200 gives
				// 0.75, and a Price of 10 becomes 7.5 before rounding. If TotalPrice is zero, Per
				// stays 0.
				double Per = 0;
				if(TotalPrice != decimal.Zero)
					Per = (double)(NewTotalPrice / TotalPrice);

				for(int i = 0;i < Table.DefaultView.Count;i++)
					Table.DefaultView[i]["Price"] = CCommon.RoundPrecision((decimal)Table.DefaultView[i]["Price"] * (decimal)Per, CCommon.SystemSettings.DecimalDigitCount);

				// Rounding can make the sum drift from the target, so the difference is put on the
				// last view row. For example, a target of 10 over three rows with Amount 1 and
				// prices rounded to 3.33 sums to 9.99, and the last price becomes 3.33 + 0.01 / 1
				// = 3.34. That adjusted price is not rounded, and it divides by the last row's
				// Amount.
				if(Table.DefaultView.Count > 0)
				{
					decimal Total = decimal.Zero;
					for(int i = 0;i < Table.DefaultView.Count;i++)
						Total += (decimal)Table.DefaultView[i]["Price"] * (decimal)(double)Table.DefaultView[i]["Amount"];
					Table.DefaultView[Table.DefaultView.Count - 1]["Price"] = (decimal)Table.DefaultView[Table.DefaultView.Count - 1]["Price"] - (Total - NewTotalPrice) / (decimal)(double)Table.DefaultView[Table.DefaultView.Count - 1]["Amount"];
				}
			}
			else if(rdbTotalVAT.Checked)
			{
				// VAT rates stay the same and prices are scaled by NewTotalVAT / TotalVAT, so the
				// VAT amounts scale by the same ratio; for example, 18 to 27 multiplies every
				// Price by 1.5.
				decimal NewTotalVAT = CConverter.ToDecimal(txtTotalVAT.Text);
				if(NewTotalVAT == decimal.Zero)
				{
					MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
		
				double Per = 0;
				if(TotalVAT != decimal.Zero)
					Per = (double)(NewTotalVAT / TotalVAT);

				for(int i = 0;i < Table.DefaultView.Count;i++)
					Table.DefaultView[i]["Price"] = CCommon.RoundPrecision((decimal)Table.DefaultView[i]["Price"] * (decimal)Per, CCommon.SystemSettings.DecimalDigitCount);
			}
			else if(rdbTotalVAT2.Checked)
			{
				// Prices are kept and each row's VAT rate is changed instead. Each row gets a
				// share of the new VAT in proportion to its NetPrice × Amount within TotalPrice.
				decimal NewTotalVAT = CConverter.ToDecimal(txtTotalVAT2.Text);
				if(NewTotalVAT == decimal.Zero)
				{
					MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
		
				// When TotalPrice is zero no share can be computed, so the rows are left as they
				// are, though the dialog still closes with OK.
				if(TotalPrice != decimal.Zero)
				for(int i = 0;i < Table.DefaultView.Count;i++)
				{
					decimal VATValue = NewTotalVAT * (((decimal)Table.DefaultView[i]["NetPrice"] * (decimal)(double)Table.DefaultView[i]["Amount"]) / TotalPrice);
					// The rate is solved from the share and the row's gross line, Price × Amount;
					// for example, a share of 20 in a line of 120 gives 20 / (120 − 20) × 100 =
					// 20.
					Table.DefaultView[i]["VAT"] = VATValue / ((decimal)Table.DefaultView[i]["Price"] * (decimal)(double)Table.DefaultView[i]["Amount"] - VATValue) * 100;
				}
			}
			else if(rdbPricePercent.Checked)
			{	
				// The new price is this percentage of the current one: the default 100 leaves
				// prices unchanged and 50 halves them. Zero is refused.
				double PricePercent = CConverter.ToDouble(txtPricePercent.Text);
				if(PricePercent == 0)
				{
					MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				for(int i = 0;i < Table.DefaultView.Count;i++)
					// Fiyat Yüzdesi
					Table.DefaultView[i]["Price"] = CCommon.RoundPrecision((decimal)Table.DefaultView[i]["Price"] / 100 * (decimal)PricePercent, CCommon.SystemSettings.DecimalDigitCount);
			}
			else if(rdbBuyPriceIncrementPercent.Checked)
			{
				// Price is first rewritten by these two CCommon calls from the buy-price columns
				// and the currency parameters. The markup below then applies to whatever Price
				// they leave.
				CCommon.SetPriceToDataTable(Table, "Price", "VAT", BuyPriceFieldName, "BuyVAT", BuyVATInsideFieldName);
				CCommon.ExchangeStockPrices(Table, "Price", CurrencyNoFieldName, CurrencyNo, CurrencyPrice);

				// Fiyat Artış yüzdesini ekle
				double Percent = CConverter.ToDouble(txtBuyPriceIncrementPercent.Text);
				// Price + Price / 100 × Percent, rounded; with the default 10, a Price of 50
				// becomes 55. There is no zero check, so 0 keeps the helpers' result.
				for(int i = 0;i < Table.DefaultView.Count;i++)
					Table.DefaultView[i]["Price"] = CCommon.RoundPrecision((decimal)Table.DefaultView[i]["Price"] + ((decimal)Table.DefaultView[i]["Price"] / 100 * (decimal)Percent), CCommon.SystemSettings.DecimalDigitCount);
			}
			else if(rdbPriceInfos.Checked)
			{
				// All eight inputs are parsed whatever the checkboxes say, but only the checked
				// groups are checked and applied.
				decimal NewPrice = CConverter.ToDecimal(txtPrice.Text);
				float NewVAT = CConverter.ToFloat(txtVAT.Text);
				double NewAmount = CConverter.ToDouble(txtAmount.Text);
				float NewDiscountPerc = CConverter.ToFloat(txtDiscountPerc.Text);
				float NewDiscountPerc2 = CConverter.ToFloat(txtDiscountPerc2.Text);
				float NewDiscountPerc3 = CConverter.ToFloat(txtDiscountPerc3.Text);
				float NewDiscountPerc4 = CConverter.ToFloat(txtDiscountPerc4.Text);
				float NewDiscountPerc5 = CConverter.ToFloat(txtDiscountPerc5.Text);

				if(chkPrice.Checked == true && NewPrice <= decimal.Zero)
				{
					MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtPrice.Focus();
					return;
				}

				if(chkVAT.Checked == true)
				{
					// The VAT rate must lie in the range 0 to 100, with 100 itself refused.
					if(NewVAT < 0 || NewVAT >= 100)
					{
						MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[4][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtVAT.Focus();
						return;
					}
				}

				if(chkAmount.Checked == true && NewAmount <= 0)
				{
					MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtAmount.Focus();
					return;
				}

				if(chkDiscount.Checked == true)
				{
					// Each of the five discounts must be between 0 and 100 inclusive. Focus goes
					// to the first box whichever one fails.
					if(NewDiscountPerc < 0 || NewDiscountPerc > 100 ||
						NewDiscountPerc2 < 0 || NewDiscountPerc2 > 100 ||
						NewDiscountPerc3 < 0 || NewDiscountPerc3 > 100 ||
						NewDiscountPerc4 < 0 || NewDiscountPerc4 > 100 ||
						NewDiscountPerc5 < 0 || NewDiscountPerc5 > 100)
					{
						MessageBox.Show(this, CRegional.ChangeAllPriceInfos_Messages[6][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						txtDiscountPerc.Focus();
						return;
					}
				}

				// The order inside the loop matters: a new Price is written first, so a VAT change
				// that follows works from the new price.
				for(int i = 0;i < Table.DefaultView.Count;i++)
				{
					if(chkPrice.Checked == true)
						Table.DefaultView[i]["Price"] = NewPrice;

					if(chkVAT.Checked == true)
					{
						// The VAT part that CCommon.GetVATPrice computes for the old rate is taken
						// off, and the rest is grossed up by the new rate. For example, if it
						// returns 18 for 118 at 18, the 100 left becomes 108 at a new rate of 8.
						// The result is not rounded.
						decimal CurrentPrice = (decimal)Table.DefaultView[i]["Price"];
						decimal CurrentVATPrice = CCommon.GetVATPrice(CurrentPrice, (float)Table.DefaultView[i]["VAT"], true);
						Table.DefaultView[i]["Price"] = (CurrentPrice - CurrentVATPrice) / 100 * (100 + (decimal)NewVAT);
						Table.DefaultView[i]["VAT"] = NewVAT;
					}

					if(chkAmount.Checked == true)
						Table.DefaultView[i]["Amount"] = NewAmount;

					if(chkDiscount.Checked == true)
					{
						Table.DefaultView[i]["DiscountPerc"] = NewDiscountPerc;
						Table.DefaultView[i]["DiscountPerc2"] = NewDiscountPerc2;
						Table.DefaultView[i]["DiscountPerc3"] = NewDiscountPerc3;
						Table.DefaultView[i]["DiscountPerc4"] = NewDiscountPerc4;
						Table.DefaultView[i]["DiscountPerc5"] = NewDiscountPerc5;
					}
				}
			}

			// Every mode ends here, so each view row's derived totals are recalculated from the
			// edited columns before the dialog reports OK.
			for(int i = 0;i < Table.DefaultView.Count;i++)
				CfrmReceipts.CalculateDetailTotals(Table.DefaultView[i].Row);

			// Setting DialogResult to OK makes Show return true, and that result tells the caller
			// the table changed.
			this.DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Rows are untouched on cancel, because edits happen only in btnOk_Click.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The radio handlers fire both for the button that becomes checked and for the one that is
		/// cleared, so the previous mode's input is disabled as the new one is enabled.
		/// </summary>
		private void rdbTotalPrice_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtTotalPrice.Enabled = rdbTotalPrice.Checked;
		}

		private void rdbTotalVAT_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtTotalVAT.Enabled = rdbTotalVAT.Checked;
		}

		private void rdbTotalVAT2_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtTotalVAT2.Enabled = rdbTotalVAT2.Checked;
		}

		private void rdbPricePercent_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtPricePercent.Enabled = rdbPricePercent.Checked;
		}

		private void rdbBuyPriceIncrementPercent_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtBuyPriceIncrementPercent.Enabled = rdbBuyPriceIncrementPercent.Checked;
		}

		private void rdbPriceInfos_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling the group makes all its inputs unusable. Their own Enabled states, set by
			// the checkboxes, are kept for when the group comes back.
			this.grbPriceInfos.Enabled = rdbPriceInfos.Checked;
		}

		private void chkPrice_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtPrice.Enabled = chkPrice.Checked;
		}

		private void chkVAT_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtVAT.Enabled = chkVAT.Checked;
		}

		private void chkAmount_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtAmount.Enabled = chkAmount.Checked;
		}

		/// <summary>
		/// One checkbox controls all five discount boxes, because they are checked and written as a
		/// set.
		/// </summary>
		private void chkDiscount_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtDiscountPerc.Enabled = chkDiscount.Checked;
			this.txtDiscountPerc2.Enabled = chkDiscount.Checked;
			this.txtDiscountPerc3.Enabled = chkDiscount.Checked;
			this.txtDiscountPerc4.Enabled = chkDiscount.Checked;
			this.txtDiscountPerc5.Enabled = chkDiscount.Checked;
		}
		#endregion

		#region Events (Subs)
		/// <summary>
		/// Texts are taken from CRegional.ChangeAllPriceInfos in the order of the calls, so the
		/// order here must match the order of the entries. Adding a control in the middle shifts
		/// every later text.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();   
			int i = 0;

			CCommon.SetObjectText(this, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(rdbTotalPrice, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(rdbTotalVAT, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(rdbTotalVAT2, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(rdbPricePercent, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(rdbBuyPriceIncrementPercent, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(rdbPriceInfos, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(chkPrice, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(chkVAT, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(chkAmount, CRegional.ChangeAllPriceInfos[i++]);
			CCommon.SetObjectText(chkDiscount, CRegional.ChangeAllPriceInfos[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		#endregion

		#region Functions
		/// <summary>
		/// The form is disposed by the using block after the modal dialog closes. The result is
		/// true only when btnOk_Click finished and set OK.
		/// </summary>
		public static bool Show(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table, System.String BuyPriceFieldName, System.String BuyVATInsideFieldName, System.String CurrencyNoFieldName, System.Int32 CurrencyNo, System.Decimal CurrencyPrice)
		{
			using (CfrmChangeAllPriceInfos frm = new CfrmChangeAllPriceInfos(BindingContext, Table, BuyPriceFieldName, BuyVATInsideFieldName, CurrencyNoFieldName, CurrencyNo, CurrencyPrice))
			{
				return frm.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
			}
		}
		#endregion

		#region Subs
		/// <summary>
		/// SetLanguage runs first so later text changes aren't overwritten. The totals are added
		/// onto fields that start at zero on a new form.
		/// </summary>
		void OnCreateForm()
		{
			this.SetLanguage();

			for(int i = 0;i < Table.DefaultView.Count;i++)
			{
				TotalPrice += (decimal)Table.DefaultView[i]["NetPrice"] * (decimal)(double)Table.DefaultView[i]["Amount"];
				// The VAT part comes from CCommon.GetVATPrice on the net price at the row's rate,
				// times the amount. It is what the VAT-amount mode scales against.
				TotalVAT += CCommon.GetVATPrice((decimal)Table.DefaultView[i]["NetPrice"], (float)Table.DefaultView[i]["VAT"], true) * (decimal)(double)Table.DefaultView[i]["Amount"];
			}

			// Decimal input handling is attached to these four boxes only; the rest are parsed
			// with CConverter when OK is clicked.
			CBinding.SetDecimalEvents(txtTotalPrice);
			CBinding.SetDecimalEvents(txtTotalVAT);
			CBinding.SetDecimalEvents(txtTotalVAT2);
			CBinding.SetDecimalEvents(txtPrice);

			txtTotalPrice.Text = CConverter.ToCurrencyString(TotalPrice);
			txtTotalVAT.Text = CConverter.ToCurrencyString(TotalVAT);
			txtTotalVAT2.Text = CConverter.ToCurrencyString(TotalVAT);
			// Checking chkVAT fires its handler, which enables txtVAT, but the group stays
			// disabled until rdbPriceInfos is chosen.
			chkVAT.Checked = true;
			// The price-info inputs are pre-filled from the view row at the caller's current
			// position, so at least one row must be in the view.
			txtPrice.Text = CConverter.ToCurrencyString((decimal)Table.DefaultView[this.BindingContext[Table].Position]["Price"]);
			txtVAT.Text = Table.DefaultView[this.BindingContext[Table].Position]["VAT"].ToString();

			txtAmount.Text = CConverter.ToDoubleString((double)Table.DefaultView[this.BindingContext[Table].Position]["Amount"]);
			txtDiscountPerc.Text = Table.DefaultView[this.BindingContext[Table].Position]["DiscountPerc"].ToString();
			txtDiscountPerc2.Text = Table.DefaultView[this.BindingContext[Table].Position]["DiscountPerc2"].ToString();
			txtDiscountPerc3.Text = Table.DefaultView[this.BindingContext[Table].Position]["DiscountPerc3"].ToString();
			txtDiscountPerc4.Text = Table.DefaultView[this.BindingContext[Table].Position]["DiscountPerc4"].ToString();
			txtDiscountPerc5.Text = Table.DefaultView[this.BindingContext[Table].Position]["DiscountPerc5"].ToString();
		}
		#endregion
	}
}
