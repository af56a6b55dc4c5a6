/*
 * Shows the quick price change form for a barcode as a read-only price lookup dialog. It reuses
 * every control of the base form, sets their names and a new window title, and then switches the
 * form to ReadOnly.
 */
namespace QuickShop
{
	using System;
	using System.ComponentModel;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;
	using Framework.IO;
	using Framework;
	using Framework.Windows;
using Framework.Data;


	/// <summary>
	/// Hýzlý deðiþtirme formu
	/// </summary>
	public class CfrmQuickPriceLearning : CfrmQuickPriceChange
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Yapýcý
		/// </summary>
		public CfrmQuickPriceLearning() : base()
		{
		}
	
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Form Codes

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			// 
			// txtStockName
			// 
			this.txtStockName.Name = "txtStockName";
			// 
			// lblStockName
			// 
			this.lblStockName.Name = "lblStockName";
			// 
			// txtBarcode
			// 
			this.txtBarcode.Name = "txtBarcode";
			// 
			// lblBarcode
			// 
			this.lblBarcode.Name = "lblBarcode";
			// 
			// btnChange
			// 
			this.btnChange.Name = "btnChange";
			// 
			// btnClose
			// 
			this.btnClose.Name = "btnClose";
			// 
			// txtSellPriceProfit
			// 
			this.txtSellPriceProfit.Name = "txtSellPriceProfit";
			// 
			// lblSellPriceProfit
			// 
			this.lblSellPriceProfit.Name = "lblSellPriceProfit";
			// 
			// txtSellPrice2Profit
			// 
			this.txtSellPrice2Profit.Name = "txtSellPrice2Profit";
			// 
			// lblSellPrice2Profit
			// 
			this.lblSellPrice2Profit.Name = "lblSellPrice2Profit";
			// 
			// txtSellPrice3Profit
			// 
			this.txtSellPrice3Profit.Name = "txtSellPrice3Profit";
			// 
			// lblSellPrice3Profit
			// 
			this.lblSellPrice3Profit.Name = "lblSellPrice3Profit";
			// 
			// btnChooseStockCard
			// 
			this.btnChooseStockCard.Name = "btnChooseStockCard";
			// 
			// txtSpecialCode
			// 
			this.txtSpecialCode.Name = "txtSpecialCode";
			// 
			// lblSpecialCode
			// 
			this.lblSpecialCode.Name = "lblSpecialCode";
			// 
			// txtWSSellPriceProfit
			// 
			this.txtWSSellPriceProfit.Name = "txtWSSellPriceProfit";
			// 
			// lblWSSellPriceProfit
			// 
			this.lblWSSellPriceProfit.Name = "lblWSSellPriceProfit";
			// 
			// txtWSSellPrice3Profit
			// 
			this.txtWSSellPrice3Profit.Name = "txtWSSellPrice3Profit";
			// 
			// txtWSSellPrice2Profit
			// 
			this.txtWSSellPrice2Profit.Name = "txtWSSellPrice2Profit";
			// 
			// lblWSSellPrice3Profit
			// 
			this.lblWSSellPrice3Profit.Name = "lblWSSellPrice3Profit";
			// 
			// lblWSSellPrice2Profit
			// 
			this.lblWSSellPrice2Profit.Name = "lblWSSellPrice2Profit";
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.Name = "pnlSplitter";
			// 
			// cmbStockSellType
			// 
			this.cmbStockSellType.Name = "cmbStockSellType";
			// 
			// lblStockSellType
			// 
			this.lblStockSellType.Name = "lblStockSellType";
			// 
			// txtWSPCurrencyCode3
			// 
			this.txtWSPCurrencyCode3.Name = "txtWSPCurrencyCode3";
			// 
			// txtWSPCurrencyCode2
			// 
			this.txtWSPCurrencyCode2.Name = "txtWSPCurrencyCode2";
			// 
			// txtWSPCurrencyCode
			// 
			this.txtWSPCurrencyCode.Name = "txtWSPCurrencyCode";
			// 
			// txtWBPCurrencyCode3
			// 
			this.txtWBPCurrencyCode3.Name = "txtWBPCurrencyCode3";
			// 
			// txtWBPCurrencyCode2
			// 
			this.txtWBPCurrencyCode2.Name = "txtWBPCurrencyCode2";
			// 
			// txtWBPCurrencyCode
			// 
			this.txtWBPCurrencyCode.Name = "txtWBPCurrencyCode";
			// 
			// txtSPCurrencyCode3
			// 
			this.txtSPCurrencyCode3.Name = "txtSPCurrencyCode3";
			// 
			// txtSPCurrencyCode2
			// 
			this.txtSPCurrencyCode2.Name = "txtSPCurrencyCode2";
			// 
			// txtSPCurrencyCode
			// 
			this.txtSPCurrencyCode.Name = "txtSPCurrencyCode";
			// 
			// cmbCurrencyNo3
			// 
			this.cmbCurrencyNo3.Name = "cmbCurrencyNo3";
			// 
			// cmbCurrencyNo2
			// 
			this.cmbCurrencyNo2.Name = "cmbCurrencyNo2";
			// 
			// txtWSBuyPrice3
			// 
			this.txtWSBuyPrice3.Name = "txtWSBuyPrice3";
			// 
			// lblWSBuyPrice3
			// 
			this.lblWSBuyPrice3.Name = "lblWSBuyPrice3";
			// 
			// txtBuyPrice3
			// 
			this.txtBuyPrice3.Name = "txtBuyPrice3";
			// 
			// lblBuyPrice3
			// 
			this.lblBuyPrice3.Name = "lblBuyPrice3";
			// 
			// txtWSBuyPrice2
			// 
			this.txtWSBuyPrice2.Name = "txtWSBuyPrice2";
			// 
			// lblWSBuyPrice2
			// 
			this.lblWSBuyPrice2.Name = "lblWSBuyPrice2";
			// 
			// txtBuyPrice2
			// 
			this.txtBuyPrice2.Name = "txtBuyPrice2";
			// 
			// lblBuyPrice2
			// 
			this.lblBuyPrice2.Name = "lblBuyPrice2";
			// 
			// cmbCurrencyNo
			// 
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			// 
			// txtWSSellPrice3
			// 
			this.txtWSSellPrice3.Name = "txtWSSellPrice3";
			// 
			// lblWSSellPrice3
			// 
			this.lblWSSellPrice3.Name = "lblWSSellPrice3";
			// 
			// txtWSSellPrice2
			// 
			this.txtWSSellPrice2.Name = "txtWSSellPrice2";
			// 
			// lblWSSellPrice2
			// 
			this.lblWSSellPrice2.Name = "lblWSSellPrice2";
			// 
			// txtWSSellPrice
			// 
			this.txtWSSellPrice.Name = "txtWSSellPrice";
			// 
			// lblWSSellPrice
			// 
			this.lblWSSellPrice.Name = "lblWSSellPrice";
			// 
			// txtWSBuyPrice
			// 
			this.txtWSBuyPrice.Name = "txtWSBuyPrice";
			// 
			// lblWSBuyPrice
			// 
			this.lblWSBuyPrice.Name = "lblWSBuyPrice";
			// 
			// txtSellPrice3
			// 
			this.txtSellPrice3.Name = "txtSellPrice3";
			// 
			// lblSellPrice3
			// 
			this.lblSellPrice3.Name = "lblSellPrice3";
			// 
			// txtSellPrice2
			// 
			this.txtSellPrice2.Name = "txtSellPrice2";
			// 
			// lblSellPrice2
			// 
			this.lblSellPrice2.Name = "lblSellPrice2";
			// 
			// txtSellPrice
			// 
			this.txtSellPrice.Name = "txtSellPrice";
			// 
			// lblSellPrice
			// 
			this.lblSellPrice.Name = "lblSellPrice";
			// 
			// txtBuyPrice
			// 
			this.txtBuyPrice.Name = "txtBuyPrice";
			// 
			// lblBuyPrice
			// 
			this.lblBuyPrice.Name = "lblBuyPrice";
			// 
			// CfrmQuickPriceLearning
			// 
			this.ClientSize = new System.Drawing.Size(578, 407);
			this.Name = "CfrmQuickPriceLearning";
			this.Text = "Hızlı Fiyat Öğren";
			this.ResumeLayout(false);

		}

		#endregion
		#region Functions

		/// <summary>
		/// Formu gösterir
		/// </summary>
		public new static void Show(System.String Barcode)
		{
			// The using block disposes the dialog once ShowDialog returns, because a form shown
			// modally is only hidden, not disposed, when it closes.
			using (CfrmQuickPriceLearning Form = new CfrmQuickPriceLearning(Barcode))
			{
				Form.ShowDialog(CWindowsHelper.MainForm);
			}
		}



		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region Yapýcý

		/// <summary>
		/// Yapýcý
		/// </summary>
		public CfrmQuickPriceLearning(string Barcode) : base(Barcode)
		{
			InitializeComponent();

			// Set last, after the base constructor and InitializeComponent have both run, so it
			// applies to the fully built form.
			ReadOnly = true;
		}
		#endregion
	}
}
