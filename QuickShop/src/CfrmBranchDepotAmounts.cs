/*
 * A modal dialog that shows a stock item's barcode and name in read-only boxes, with the
 * per-branch and per-depot amounts for that barcode listed below them by a CucBranchDepotAmounts
 * control. The static Show builds the form, shows it modally over the main form and disposes it
 * afterwards. The constructor stores the two values and then calls OnCreateForm. OnCreateForm
 * applies the localized texts, fills the text boxes and asks the control to load its rows by
 * barcode.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Drawing2D;

using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	public class CfrmBranchDepotAmounts : CfrmBaseForm
	{
		#region Form Controls
		
		internal System.Windows.Forms.Button btnClose;
		
		public System.Windows.Forms.TextBox txtStockName;
		public System.Windows.Forms.TextBox txtBarcode;
		private System.Windows.Forms.Label lblStockName;
		private System.Windows.Forms.Label lblBarcode;
		private CucBranchDepotAmounts ucBranchDepotAmounts;
		
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		#region Private Variables
		
		/// <summary>
		/// Kept only so that OnCreateForm can read them; both default to empty strings.
		/// </summary>
		private string Barcode = "";
		private string StockName = "";
		
		#endregion

		#region Constructor and Destructor Methods
		
		/// <summary>
		/// InitializeComponent must run first because it creates the controls that OnCreateForm
		/// touches, and the fields must be set before OnCreateForm reads them.
		/// </summary>
		public CfrmBranchDepotAmounts(string Barcode, string StockName)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Diðer yapýcý metot kodu
			// Add any constructor code after InitializeComponent call
			//
			this.Barcode = Barcode;
			this.StockName = StockName;
			this.OnCreateForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
			this.btnClose = new System.Windows.Forms.Button();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.txtBarcode = new System.Windows.Forms.TextBox();
			this.lblStockName = new System.Windows.Forms.Label();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.ucBranchDepotAmounts = new QuickShop.CucBranchDepotAmounts();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(456, 344);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 23);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtStockName
			// 
			this.txtStockName.Location = new System.Drawing.Point(136, 40);
			this.txtStockName.Name = "txtStockName";
			this.txtStockName.ReadOnly = true;
			this.txtStockName.Size = new System.Drawing.Size(392, 20);
			this.txtStockName.TabIndex = 1;
			this.txtStockName.TabStop = false;
			// 
			// txtBarcode
			// 
			this.txtBarcode.Location = new System.Drawing.Point(136, 8);
			this.txtBarcode.Name = "txtBarcode";
			this.txtBarcode.ReadOnly = true;
			this.txtBarcode.Size = new System.Drawing.Size(392, 20);
			this.txtBarcode.TabIndex = 0;
			this.txtBarcode.TabStop = false;
			// 
			// lblStockName
			// 
			this.lblStockName.Location = new System.Drawing.Point(8, 40);
			this.lblStockName.Name = "lblStockName";
			this.lblStockName.Size = new System.Drawing.Size(120, 16);
			this.lblStockName.TabIndex = 10;
			this.lblStockName.Text = "Ürün Adı";
			// 
			// lblBarcode
			// 
			this.lblBarcode.Location = new System.Drawing.Point(8, 8);
			this.lblBarcode.Name = "lblBarcode";
			this.lblBarcode.Size = new System.Drawing.Size(120, 16);
			this.lblBarcode.TabIndex = 8;
			this.lblBarcode.Text = "Barkodu / Kodu";
			// 
			// ucBranchDepotAmounts
			// 
			this.ucBranchDepotAmounts.Location = new System.Drawing.Point(8, 72);
			this.ucBranchDepotAmounts.Name = "ucBranchDepotAmounts";
			this.ucBranchDepotAmounts.Size = new System.Drawing.Size(520, 264);
			this.ucBranchDepotAmounts.TabIndex = 2;
			// 
			// CfrmBranchDepotAmounts
			// 
			this.AcceptButton = this.btnClose;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(538, 375);
			this.Controls.Add(this.ucBranchDepotAmounts);
			this.Controls.Add(this.txtStockName);
			this.Controls.Add(this.txtBarcode);
			this.Controls.Add(this.lblStockName);
			this.Controls.Add(this.lblBarcode);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmBranchDepotAmounts";
			this.Text = "Şube / Firma - Depo / Mağaza Miktarları";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Show Methods
		
		/// <summary>
		/// The using block disposes the form once ShowDialog returns, so each call builds and shows
		/// a fresh dialog owned by the main form.
		/// </summary>
		public static void Show(string Barcode, string StockName)
		{
			using (CfrmBranchDepotAmounts frmBranchDepotAmounts = new CfrmBranchDepotAmounts(Barcode, StockName))
			{
				frmBranchDepotAmounts.ShowDialog(CWindowsHelper.MainForm);
			}
		}
		
		#endregion

		#region CfrmBaseForm Methods

		public override void SetLanguage()
		{
			base.SetLanguage();

			ucBranchDepotAmounts.SetLanguage();

			// i walks consecutive entries of CRegional.BranchDepotAmounts: 0 is the caption, 1 the
			// barcode label and 2 the stock name label, so this call order must match that table.
			int i = 0;
			CCommon.SetObjectText(this, CRegional.BranchDepotAmounts[i++]);
			CCommon.SetObjectText(lblBarcode, CRegional.BranchDepotAmounts[i++]);
			CCommon.SetObjectText(lblStockName, CRegional.BranchDepotAmounts[i++]);
			CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
		}

		#endregion

		#region Event Handlers

		private void OnCreateForm()
		{
			SetLanguage();

			this.txtBarcode.Text = Barcode;
			this.txtStockName.Text = StockName;

			// Only the barcode selects the rows; the stock name is shown for display alone.
			ucBranchDepotAmounts.FillItems(Barcode);
		}

		/// <summary>
		/// Because the button is also the Accept and Cancel button, Enter and Esc reach the same
		/// close.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		#endregion
		
	}
}
