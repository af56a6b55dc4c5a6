/*
 * A dialog that edits the prices of the row currently selected in a shared DataTable through data
 * binding. The caller's BindingContext is passed in, so the form edits the same current row the
 * caller has positioned on. OnCreateForm binds three read-only identity boxes and four price
 * boxes, then keeps a reference to that row. OK ends the edit and accepts the row's changes. Any
 * close that leaves DialogResult as Cancel cancels the edit and rejects them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Data;
using Framework.Data;

namespace QuickShop
{
	public class CfrmCurrencyPriceInfo:CfrmBaseForm
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.TextBox txtCurrencyName;
		private System.Windows.Forms.Label lblCurrencyName;
		public System.Windows.Forms.TextBox txtCurrencyNo;
		private System.Windows.Forms.Label lblCurrencyNo;
		public System.Windows.Forms.TextBox txtCurrencyCode;
		private System.Windows.Forms.Label lblCurrencyCode;
		public System.Windows.Forms.TextBox txtBuyPrice;
		private System.Windows.Forms.Label lblBuyPrice;
		public System.Windows.Forms.TextBox txtSellPrice;
		private System.Windows.Forms.Label lblSellPrice;
		public System.Windows.Forms.TextBox txtCashBuyPrice;
		private System.Windows.Forms.Label lblCashBuyPrice;
		public System.Windows.Forms.TextBox txtCashSellPrice;
		private System.Windows.Forms.Label lblCashSellPrice;
		private System.Data.DataTable Table;
		private System.Data.DataRow Row;
		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// The BindingContext must be assigned before OnCreateForm, because both the bindings and
		/// the Row lookup go through this.BindingContext[Table].
		/// </summary>
		public CfrmCurrencyPriceInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.DataTable Table)
		{
			InitializeComponent();
			this.BindingContext = BindingContext;
			this.Table = Table;
			this.OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtCurrencyName = new System.Windows.Forms.TextBox();
			this.lblCurrencyName = new System.Windows.Forms.Label();
			this.txtCurrencyNo = new System.Windows.Forms.TextBox();
			this.lblCurrencyNo = new System.Windows.Forms.Label();
			this.txtCurrencyCode = new System.Windows.Forms.TextBox();
			this.lblCurrencyCode = new System.Windows.Forms.Label();
			this.txtBuyPrice = new System.Windows.Forms.TextBox();
			this.lblBuyPrice = new System.Windows.Forms.Label();
			this.txtSellPrice = new System.Windows.Forms.TextBox();
			this.lblSellPrice = new System.Windows.Forms.Label();
			this.txtCashBuyPrice = new System.Windows.Forms.TextBox();
			this.lblCashBuyPrice = new System.Windows.Forms.Label();
			this.txtCashSellPrice = new System.Windows.Forms.TextBox();
			this.lblCashSellPrice = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(264, 232);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(184, 232);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtCurrencyName
			// 
			this.txtCurrencyName.Location = new System.Drawing.Point(136, 72);
			this.txtCurrencyName.Name = "txtCurrencyName";
			this.txtCurrencyName.ReadOnly = true;
			this.txtCurrencyName.Size = new System.Drawing.Size(200, 20);
			this.txtCurrencyName.TabIndex = 2;
			this.txtCurrencyName.TabStop = false;
			this.txtCurrencyName.Text = "";
			// 
			// lblCurrencyName
			// 
			this.lblCurrencyName.Location = new System.Drawing.Point(8, 72);
			this.lblCurrencyName.Name = "lblCurrencyName";
			this.lblCurrencyName.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyName.TabIndex = 15;
			this.lblCurrencyName.Text = "Döviz Adı";
			// 
			// txtCurrencyNo
			// 
			this.txtCurrencyNo.Location = new System.Drawing.Point(136, 8);
			this.txtCurrencyNo.Name = "txtCurrencyNo";
			this.txtCurrencyNo.ReadOnly = true;
			this.txtCurrencyNo.Size = new System.Drawing.Size(200, 20);
			this.txtCurrencyNo.TabIndex = 0;
			this.txtCurrencyNo.TabStop = false;
			this.txtCurrencyNo.Text = "";
			this.txtCurrencyNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCurrencyNo
			// 
			this.lblCurrencyNo.Location = new System.Drawing.Point(8, 8);
			this.lblCurrencyNo.Name = "lblCurrencyNo";
			this.lblCurrencyNo.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyNo.TabIndex = 13;
			this.lblCurrencyNo.Text = "Döviz Numarası";
			// 
			// txtCurrencyCode
			// 
			this.txtCurrencyCode.Location = new System.Drawing.Point(136, 40);
			this.txtCurrencyCode.Name = "txtCurrencyCode";
			this.txtCurrencyCode.ReadOnly = true;
			this.txtCurrencyCode.Size = new System.Drawing.Size(200, 20);
			this.txtCurrencyCode.TabIndex = 1;
			this.txtCurrencyCode.TabStop = false;
			this.txtCurrencyCode.Text = "";
			// 
			// lblCurrencyCode
			// 
			this.lblCurrencyCode.Location = new System.Drawing.Point(8, 40);
			this.lblCurrencyCode.Name = "lblCurrencyCode";
			this.lblCurrencyCode.Size = new System.Drawing.Size(120, 16);
			this.lblCurrencyCode.TabIndex = 17;
			this.lblCurrencyCode.Text = "Döviz Kodu";
			// 
			// txtBuyPrice
			// 
			this.txtBuyPrice.Location = new System.Drawing.Point(136, 104);
			this.txtBuyPrice.Name = "txtBuyPrice";
			this.txtBuyPrice.Size = new System.Drawing.Size(200, 20);
			this.txtBuyPrice.TabIndex = 3;
			this.txtBuyPrice.Text = "";
			this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblBuyPrice
			// 
			this.lblBuyPrice.Location = new System.Drawing.Point(8, 104);
			this.lblBuyPrice.Name = "lblBuyPrice";
			this.lblBuyPrice.Size = new System.Drawing.Size(120, 16);
			this.lblBuyPrice.TabIndex = 19;
			this.lblBuyPrice.Text = "Alış Fiyatı";
			// 
			// txtSellPrice
			// 
			this.txtSellPrice.Location = new System.Drawing.Point(136, 136);
			this.txtSellPrice.Name = "txtSellPrice";
			this.txtSellPrice.Size = new System.Drawing.Size(200, 20);
			this.txtSellPrice.TabIndex = 4;
			this.txtSellPrice.Text = "";
			this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSellPrice
			// 
			this.lblSellPrice.Location = new System.Drawing.Point(8, 136);
			this.lblSellPrice.Name = "lblSellPrice";
			this.lblSellPrice.Size = new System.Drawing.Size(120, 16);
			this.lblSellPrice.TabIndex = 21;
			this.lblSellPrice.Text = "Satış Fiyatı";
			// 
			// txtCashBuyPrice
			// 
			this.txtCashBuyPrice.Location = new System.Drawing.Point(136, 168);
			this.txtCashBuyPrice.Name = "txtCashBuyPrice";
			this.txtCashBuyPrice.Size = new System.Drawing.Size(200, 20);
			this.txtCashBuyPrice.TabIndex = 5;
			this.txtCashBuyPrice.Text = "";
			this.txtCashBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCashBuyPrice
			// 
			this.lblCashBuyPrice.Location = new System.Drawing.Point(8, 168);
			this.lblCashBuyPrice.Name = "lblCashBuyPrice";
			this.lblCashBuyPrice.Size = new System.Drawing.Size(120, 16);
			this.lblCashBuyPrice.TabIndex = 23;
			this.lblCashBuyPrice.Text = "Efektif Alış Fiyatı";
			// 
			// txtCashSellPrice
			// 
			this.txtCashSellPrice.Location = new System.Drawing.Point(136, 200);
			this.txtCashSellPrice.Name = "txtCashSellPrice";
			this.txtCashSellPrice.Size = new System.Drawing.Size(200, 20);
			this.txtCashSellPrice.TabIndex = 6;
			this.txtCashSellPrice.Text = "";
			this.txtCashSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCashSellPrice
			// 
			this.lblCashSellPrice.Location = new System.Drawing.Point(8, 200);
			this.lblCashSellPrice.Name = "lblCashSellPrice";
			this.lblCashSellPrice.Size = new System.Drawing.Size(120, 16);
			this.lblCashSellPrice.TabIndex = 25;
			this.lblCashSellPrice.Text = "Efektif Satış Fiyatı";
			// 
			// CfrmCurrencyPriceInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(344, 263);
			this.Controls.Add(this.txtCashSellPrice);
			this.Controls.Add(this.lblCashSellPrice);
			this.Controls.Add(this.txtCashBuyPrice);
			this.Controls.Add(this.lblCashBuyPrice);
			this.Controls.Add(this.txtSellPrice);
			this.Controls.Add(this.lblSellPrice);
			this.Controls.Add(this.txtBuyPrice);
			this.Controls.Add(this.lblBuyPrice);
			this.Controls.Add(this.txtCurrencyCode);
			this.Controls.Add(this.txtCurrencyName);
			this.Controls.Add(this.txtCurrencyNo);
			this.Controls.Add(this.lblCurrencyCode);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblCurrencyName);
			this.Controls.Add(this.lblCurrencyNo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmCurrencyPriceInfo";
			this.Text = "Döviz Fiyat Bilgisi";
			this.ResumeLayout(false);

		}
		#endregion
		
		public override void SetLanguage()
		{
			base.SetLanguage();
			
			// Texts are taken from CRegional.CurrencyPriceInfo by position: the title first, then
			// the seven labels from top to bottom, so this order must match that array.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblCurrencyNo, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblCurrencyCode, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblCurrencyName, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblBuyPrice, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblSellPrice, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblCashBuyPrice, CRegional.CurrencyPriceInfo[i++]);
			CCommon.SetObjectText(lblCashSellPrice, CRegional.CurrencyPriceInfo[i++]);
			
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}
		
		public void OnCreateForm()
		{
			SetLanguage();

			CBinding.SetDataBinding(txtCurrencyNo, "Text", Table, "CurrencyNo");
			CBinding.SetDataBinding(txtCurrencyCode, "Text", Table, "CurrencyCode");
			CBinding.SetDataBinding(txtCurrencyName, "Text", Table, "CurrencyName");
			CBinding.SetCurrencyBinding(txtBuyPrice, "Text", Table, "BuyPrice");
			CBinding.SetCurrencyBinding(txtSellPrice, "Text", Table, "SellPrice");
			CBinding.SetCurrencyBinding(txtCashBuyPrice, "Text", Table, "CashBuyPrice");
			CBinding.SetCurrencyBinding(txtCashSellPrice, "Text", Table, "CashSellPrice");
			
			// Row is captured after binding, from the binding manager's current position, and is
			// the only row the OK and Cancel paths commit or roll back.
			this.Row = (this.BindingContext[Table].Current as System.Data.DataRowView).Row;
		}
		
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			// Testing DialogResult instead of the clicked button means Escape, which goes through
			// CancelButton, rolls back the same way as the Cancel button.
			if(this.DialogResult == DialogResult.Cancel)
			{
				// CancelCurrentEdit drops pending bound edits, and RejectChanges then restores the
				// row's original values.
				this.BindingContext[Table].CancelCurrentEdit();
				this.Row.RejectChanges();
			}
		}
		
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// EndCurrentEdit pushes the text box values into the row first, so AcceptChanges then
			// makes them the row's original values.
			this.BindingContext[Table].EndCurrentEdit();
			this.Row.AcceptChanges();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closing with Cancel leaves the rollback to OnClosed.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		
	}
	
	
}
