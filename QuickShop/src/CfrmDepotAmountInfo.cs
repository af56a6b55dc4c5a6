/*
 * Modal dialog that shows one product's quantities in one depot or store, of which only the
 * minimum and maximum amounts can be edited. The caller passes its BindingContext and a DataTable,
 * and the constructor stores them before OnCreateForm runs. OnCreateForm then localizes the texts,
 * copies the depot name, barcode and product name into read-only boxes, and binds the five amount
 * boxes to the table's columns. Edits go through the caller's currency manager for the table, and
 * OnClosed commits or cancels the current edit depending on how the dialog ended. Show wraps
 * construction, display and disposal and reports whether OK was chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework;
using Framework.Windows;

namespace QuickShop
{
    public class CfrmDepotAmountInfo : CfrmBaseForm
    {
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.Label lblBarcode;
        private System.Windows.Forms.Label lblStockName;
        public System.Windows.Forms.TextBox txtStockName;
        private System.Windows.Forms.ToolTip ttToolTip;
        public System.Windows.Forms.TextBox txtMaximumAmount;
        private System.Windows.Forms.Label lblMaximumAmount;
        public System.Windows.Forms.TextBox txtMinimumAmount;
        private System.Windows.Forms.Label lblMinimumAmount;
        public System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblAmount;
        public System.Windows.Forms.TextBox txtDepositAmount;
        private System.Windows.Forms.Label lblDepositAmount;
        public System.Windows.Forms.TextBox txtRentedAmount;
        private System.Windows.Forms.Label lblRentedAmount;
        public System.Windows.Forms.TextBox txtDepotName;
        private System.Windows.Forms.Label lblDepotName;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Source of the bound amount columns; the row shown is whichever row the caller's
        /// BindingContext holds as current for this table.
        /// </summary>
        DataTable Table;
        DataRow Row;
        private string DepotName = "";
        private string Barcode = "";
        private string StockName = "";
        
        public CfrmDepotAmountInfo(BindingContext BindingContext, DataTable Table, string DepotName, string Barcode, string StockName)
        {
            //
            // Windows Form Designer desteği için gerekli
            //
            InitializeComponent();

            // This must be assigned before OnCreateForm so that BindingContext[Table], both there
            // and in OnClosed, resolves to the caller's currency manager and not to a fresh one
            // created for this form.
            this.BindingContext = BindingContext;
            this.Table = Table;
            this.DepotName = DepotName;
            this.Barcode = Barcode;
            this.StockName = StockName;
			OnCreateForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtMaximumAmount = new System.Windows.Forms.TextBox();
            this.lblMaximumAmount = new System.Windows.Forms.Label();
            this.txtMinimumAmount = new System.Windows.Forms.TextBox();
            this.lblMinimumAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtDepositAmount = new System.Windows.Forms.TextBox();
            this.lblDepositAmount = new System.Windows.Forms.Label();
            this.txtRentedAmount = new System.Windows.Forms.TextBox();
            this.lblRentedAmount = new System.Windows.Forms.Label();
            this.txtDepotName = new System.Windows.Forms.TextBox();
            this.lblDepotName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(136, 72);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(200, 20);
            this.txtStockName.TabIndex = 2;
            this.txtStockName.TabStop = false;
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 72);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(120, 16);
            this.lblStockName.TabIndex = 51;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(136, 40);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.ReadOnly = true;
            this.txtBarcode.Size = new System.Drawing.Size(200, 20);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.TabStop = false;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 40);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(120, 16);
            this.lblBarcode.TabIndex = 50;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 264);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(184, 264);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtMaximumAmount
            // 
            this.txtMaximumAmount.Location = new System.Drawing.Point(136, 232);
            this.txtMaximumAmount.Name = "txtMaximumAmount";
            this.txtMaximumAmount.Size = new System.Drawing.Size(200, 20);
            this.txtMaximumAmount.TabIndex = 7;
            this.txtMaximumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMaximumAmount
            // 
            this.lblMaximumAmount.Location = new System.Drawing.Point(8, 232);
            this.lblMaximumAmount.Name = "lblMaximumAmount";
            this.lblMaximumAmount.Size = new System.Drawing.Size(120, 16);
            this.lblMaximumAmount.TabIndex = 125;
            this.lblMaximumAmount.Text = "Maksimum Miktarı";
            // 
            // txtMinimumAmount
            // 
            this.txtMinimumAmount.Location = new System.Drawing.Point(136, 200);
            this.txtMinimumAmount.Name = "txtMinimumAmount";
            this.txtMinimumAmount.Size = new System.Drawing.Size(200, 20);
            this.txtMinimumAmount.TabIndex = 6;
            this.txtMinimumAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMinimumAmount
            // 
            this.lblMinimumAmount.Location = new System.Drawing.Point(8, 200);
            this.lblMinimumAmount.Name = "lblMinimumAmount";
            this.lblMinimumAmount.Size = new System.Drawing.Size(120, 16);
            this.lblMinimumAmount.TabIndex = 124;
            this.lblMinimumAmount.Text = "Minimum Miktarı";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(136, 104);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(200, 20);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(8, 104);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(120, 16);
            this.lblAmount.TabIndex = 123;
            this.lblAmount.Text = "Miktarı";
            // 
            // txtDepositAmount
            // 
            this.txtDepositAmount.Location = new System.Drawing.Point(136, 136);
            this.txtDepositAmount.Name = "txtDepositAmount";
            this.txtDepositAmount.ReadOnly = true;
            this.txtDepositAmount.Size = new System.Drawing.Size(200, 20);
            this.txtDepositAmount.TabIndex = 4;
            this.txtDepositAmount.TabStop = false;
            this.txtDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDepositAmount
            // 
            this.lblDepositAmount.Location = new System.Drawing.Point(8, 136);
            this.lblDepositAmount.Name = "lblDepositAmount";
            this.lblDepositAmount.Size = new System.Drawing.Size(120, 16);
            this.lblDepositAmount.TabIndex = 127;
            this.lblDepositAmount.Text = "Depozito Miktarı";
            // 
            // txtRentedAmount
            // 
            this.txtRentedAmount.Location = new System.Drawing.Point(136, 168);
            this.txtRentedAmount.Name = "txtRentedAmount";
            this.txtRentedAmount.ReadOnly = true;
            this.txtRentedAmount.Size = new System.Drawing.Size(200, 20);
            this.txtRentedAmount.TabIndex = 5;
            this.txtRentedAmount.TabStop = false;
            this.txtRentedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRentedAmount
            // 
            this.lblRentedAmount.Location = new System.Drawing.Point(8, 168);
            this.lblRentedAmount.Name = "lblRentedAmount";
            this.lblRentedAmount.Size = new System.Drawing.Size(120, 16);
            this.lblRentedAmount.TabIndex = 129;
            this.lblRentedAmount.Text = "Kiradaki Miktarı";
            // 
            // txtDepotName
            // 
            this.txtDepotName.Location = new System.Drawing.Point(136, 8);
            this.txtDepotName.Name = "txtDepotName";
            this.txtDepotName.ReadOnly = true;
            this.txtDepotName.Size = new System.Drawing.Size(200, 20);
            this.txtDepotName.TabIndex = 0;
            this.txtDepotName.TabStop = false;
            // 
            // lblDepotName
            // 
            this.lblDepotName.Location = new System.Drawing.Point(8, 8);
            this.lblDepotName.Name = "lblDepotName";
            this.lblDepotName.Size = new System.Drawing.Size(120, 16);
            this.lblDepotName.TabIndex = 131;
            this.lblDepotName.Text = "Depo / Mağaza Adı";
            // 
            // CfrmDepotAmountInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(346, 295);
            this.Controls.Add(this.txtDepotName);
            this.Controls.Add(this.txtRentedAmount);
            this.Controls.Add(this.txtDepositAmount);
            this.Controls.Add(this.txtMaximumAmount);
            this.Controls.Add(this.txtMinimumAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblDepotName);
            this.Controls.Add(this.lblRentedAmount);
            this.Controls.Add(this.lblDepositAmount);
            this.Controls.Add(this.lblMaximumAmount);
            this.Controls.Add(this.lblMinimumAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmDepotAmountInfo";
            this.Text = "Depo / Mağaza Miktar Bilgisi";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public override void SetLanguage()
        {
            base.SetLanguage();

            // The index runs in step with the entries of CRegional.DepotAmountInfo: entry 0 is the
            // window title and entries 1 to 8 are the labels from top to bottom, so reordering
            // these calls shifts every text.
            int i = 0;
            CCommon.SetObjectText(this, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblDepotName, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblBarcode, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblStockName, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblAmount, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblDepositAmount, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblRentedAmount, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblMinimumAmount, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(lblMaximumAmount, CRegional.DepotAmountInfo[i++]);
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[(int)CCommonButtons.Ok]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[(int)CCommonButtons.Cancel]);
        }

        public static bool Show(BindingContext BindingContext, DataTable Table, string DepotName, string Barcode, string StockName)
        {
            using (CfrmDepotAmountInfo form = new CfrmDepotAmountInfo(BindingContext, Table, DepotName, Barcode, StockName))
            {
                // Returns true only when the dialog closes with OK; the using block disposes the
                // form in either case.
                return (form.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK);
            }
        }

        private void OnCreateForm()
        {
            SetLanguage();

            txtDepotName.Text = DepotName;
            txtBarcode.Text = Barcode;
            txtStockName.Text = StockName;
            
            CBinding.SetDataBinding(txtAmount, "Text", Table, "Amount");
            CBinding.SetDataBinding(txtDepositAmount, "Text", Table, "DepositAmount");
            CBinding.SetDataBinding(txtRentedAmount, "Text", Table, "RentedAmount");
            CBinding.SetDataBinding(txtMinimumAmount, "Text", Table, "MinimumAmount");
            CBinding.SetDataBinding(txtMaximumAmount, "Text", Table, "MaximumAmount");

            // Reading Current on an empty list would fail, so Row stays null when the view has no
            // rows.
            if (Table.DefaultView.Count > 0)
            {
                Row = ((DataRowView)BindingContext[Table].Current).Row;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // OK pushes pending edits from the bound boxes into the current row. Any other result,
            // including Esc through CancelButton or the window's close box, discards them.
            if (DialogResult == DialogResult.OK)
                BindingContext[Table].EndCurrentEdit();
            else
                BindingContext[Table].CancelCurrentEdit();
        }
                
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Setting DialogResult before Close is what makes OnClosed commit the edit.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
