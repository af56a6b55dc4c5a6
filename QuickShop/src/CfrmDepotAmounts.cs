/*
 * Modal, view-only window that shows one product's barcode and name above a CucDepotAmounts
 * control listing its amounts. The constructor stores the two strings, and OnCreateForm then
 * localizes the texts, copies the strings into read-only boxes and asks the control to load its
 * rows by barcode. Show builds, displays and disposes the form and returns no result.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using Framework;
using Framework.Windows;

namespace QuickShop
{
    public class CfrmDepotAmounts : CfrmBaseForm
    {
        internal System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.TextBox txtStockName;
        public System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.Label lblBarcode;
        private CucDepotAmounts ucDepotAmounts;
        private System.ComponentModel.Container components = null;


        private string Barcode = "";
        private string StockName = "";

		public CfrmDepotAmounts(string Barcode, string StockName)
		{
			//
			// Windows Form Designer desteği için gerekli
			//
			InitializeComponent();
            this.Barcode = Barcode;
            this.StockName = StockName;
			OnCreateForm();
		}

		/// <summary>
		/// Kullanılan tüm kaynakları temizleyin.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Tasarımcı desteği için gerekli metot - bu metodun 
		/// içeriğini kod düzenleyici ile değiştirmeyin.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnClose = new System.Windows.Forms.Button();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.ucDepotAmounts = new QuickShop.CucDepotAmounts();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(640, 344);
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
            this.txtStockName.Size = new System.Drawing.Size(576, 20);
            this.txtStockName.TabIndex = 1;
            this.txtStockName.TabStop = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(136, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.ReadOnly = true;
            this.txtBarcode.Size = new System.Drawing.Size(576, 20);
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
            // ucDepotAmounts
            // 
            this.ucDepotAmounts.Location = new System.Drawing.Point(8, 72);
            this.ucDepotAmounts.Name = "ucDepotAmounts";
            this.ucDepotAmounts.Size = new System.Drawing.Size(704, 264);
            this.ucDepotAmounts.TabIndex = 11;
            // 
            // CfrmDepotAmounts
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(722, 375);
            this.Controls.Add(this.ucDepotAmounts);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmDepotAmounts";
            this.Text = "Depo / Mağaza Miktarları";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        public override void SetLanguage()
        {
            base.SetLanguage();

            int i = 0;
            // Indexes follow CRegional.DepotAmounts: the title first, then the barcode label, then
            // the name label.
            CCommon.SetObjectText(this, CRegional.DepotAmounts[i++]);
            CCommon.SetObjectText(lblBarcode, CRegional.DepotAmounts[i++]);
            CCommon.SetObjectText(lblStockName, CRegional.DepotAmounts[i++]);
            CCommon.SetObjectText(btnClose, CRegional.CommonButtons[(int)CCommonButtons.Close]);
        }

        public static void Show(string Barcode, string StockName)
        {
            using (CfrmDepotAmounts form = new CfrmDepotAmounts(Barcode, StockName))
            {
                form.ShowDialog(CWindowsHelper.MainForm);
            }
        }

        private void OnCreateForm()
        {
            SetLanguage();

            txtBarcode.Text = Barcode;
            txtStockName.Text = StockName;

            // Only the barcode is passed; the product name is displayed but plays no part in what
            // the control loads.
            ucDepotAmounts.FillItems(this.Barcode);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
			// btnClose is both AcceptButton and CancelButton and carries DialogResult OK, so Enter
			// and Esc close the form too.
			Close();
        }
    }
}
