/*
 * Lets the user pick one of twelve price types and a discount flag in a modal dialog, passing
 * values in and out through public fields. The constructor stores the caller's price type and
 * flags. OnCreateForm then localizes the captions and checks the radio button that matches the
 * incoming price type. Pressing OK maps the checked radio button back to PriceType and copies the
 * checkbox into CurrentDiscountActive before closing with DialogResult.OK. Cancel closes without
 * writing either field, and the caller reads both fields after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
    /// <summary>
    /// Summary description for frmChoosePrice.
    /// </summary>
    public class CfrmChoosePrice : CfrmBaseForm
    {
        /// <summary>
        /// All twelve price radio buttons share this group box as parent, so checking one unchecks
        /// the others and at most one is checked at a time.
        /// </summary>
        private System.Windows.Forms.GroupBox grbPrices;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.RadioButton rdbSellPrice;
        private System.Windows.Forms.RadioButton rdbSellPrice2;
        private System.Windows.Forms.RadioButton rdbSellPrice3;
        private System.Windows.Forms.RadioButton rdbWSSellPrice3;
        private System.Windows.Forms.RadioButton rdbWSSellPrice2;
        private System.Windows.Forms.RadioButton rdbWSSellPrice;
        private System.Windows.Forms.CheckBox chkCurrentDiscountActive;
        private System.Windows.Forms.RadioButton rdbWSBuyPrice3;
        private System.Windows.Forms.RadioButton rdbWSBuyPrice2;
        private System.Windows.Forms.RadioButton rdbWSBuyPrice;
        private System.Windows.Forms.RadioButton rdbBuyPrice3;
        private System.Windows.Forms.RadioButton rdbBuyPrice2;
        private System.Windows.Forms.RadioButton rdbBuyPrice;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Serves as both input and output: the constructor overwrites this default, and
        /// btnOk_Click replaces it with the checked option.
        /// </summary>
        public CPriceType PriceType = CPriceType.SellPrice;
        /// <summary>
        /// Only decides whether the discount checkbox is visible; a hidden checkbox still carries
        /// CurrentDiscountActive.
        /// </summary>
        private bool ShowCurrentDiscountActive = true;
        public bool CurrentDiscountActive = true;

        /// <summary>
        /// The field assignments must follow InitializeComponent and precede OnCreateForm, which
        /// reads them to set up the controls.
        /// </summary>
        public CfrmChoosePrice(CPriceType PriceType, bool ShowCurrentDiscountActive, bool CurrentDiscountActive)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.PriceType = PriceType;
            this.ShowCurrentDiscountActive = ShowCurrentDiscountActive;
            this.CurrentDiscountActive = CurrentDiscountActive;

            OnCreateForm();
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbPrices = new System.Windows.Forms.GroupBox();
            this.rdbWSBuyPrice3 = new System.Windows.Forms.RadioButton();
            this.rdbWSBuyPrice2 = new System.Windows.Forms.RadioButton();
            this.rdbWSBuyPrice = new System.Windows.Forms.RadioButton();
            this.rdbBuyPrice3 = new System.Windows.Forms.RadioButton();
            this.rdbBuyPrice2 = new System.Windows.Forms.RadioButton();
            this.rdbBuyPrice = new System.Windows.Forms.RadioButton();
            this.rdbWSSellPrice3 = new System.Windows.Forms.RadioButton();
            this.rdbWSSellPrice2 = new System.Windows.Forms.RadioButton();
            this.rdbWSSellPrice = new System.Windows.Forms.RadioButton();
            this.rdbSellPrice3 = new System.Windows.Forms.RadioButton();
            this.rdbSellPrice2 = new System.Windows.Forms.RadioButton();
            this.rdbSellPrice = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.chkCurrentDiscountActive = new System.Windows.Forms.CheckBox();
            this.grbPrices.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbPrices
            // 
            this.grbPrices.Controls.Add(this.rdbWSBuyPrice3);
            this.grbPrices.Controls.Add(this.rdbWSBuyPrice2);
            this.grbPrices.Controls.Add(this.rdbWSBuyPrice);
            this.grbPrices.Controls.Add(this.rdbBuyPrice3);
            this.grbPrices.Controls.Add(this.rdbBuyPrice2);
            this.grbPrices.Controls.Add(this.rdbBuyPrice);
            this.grbPrices.Controls.Add(this.rdbWSSellPrice3);
            this.grbPrices.Controls.Add(this.rdbWSSellPrice2);
            this.grbPrices.Controls.Add(this.rdbWSSellPrice);
            this.grbPrices.Controls.Add(this.rdbSellPrice3);
            this.grbPrices.Controls.Add(this.rdbSellPrice2);
            this.grbPrices.Controls.Add(this.rdbSellPrice);
            this.grbPrices.Location = new System.Drawing.Point(8, 8);
            this.grbPrices.Name = "grbPrices";
            this.grbPrices.Size = new System.Drawing.Size(320, 216);
            this.grbPrices.TabIndex = 0;
            this.grbPrices.TabStop = false;
            this.grbPrices.Text = "Fiyatlar";
            // 
            // rdbWSBuyPrice3
            // 
            this.rdbWSBuyPrice3.Location = new System.Drawing.Point(168, 184);
            this.rdbWSBuyPrice3.Name = "rdbWSBuyPrice3";
            this.rdbWSBuyPrice3.Size = new System.Drawing.Size(144, 24);
            this.rdbWSBuyPrice3.TabIndex = 11;
            this.rdbWSBuyPrice3.Text = "Toptan Alış Fiyatı 3";
            // 
            // rdbWSBuyPrice2
            // 
            this.rdbWSBuyPrice2.Location = new System.Drawing.Point(168, 152);
            this.rdbWSBuyPrice2.Name = "rdbWSBuyPrice2";
            this.rdbWSBuyPrice2.Size = new System.Drawing.Size(144, 24);
            this.rdbWSBuyPrice2.TabIndex = 10;
            this.rdbWSBuyPrice2.Text = "Toptan Alış Fiyatı 2";
            // 
            // rdbWSBuyPrice
            // 
            this.rdbWSBuyPrice.Location = new System.Drawing.Point(168, 120);
            this.rdbWSBuyPrice.Name = "rdbWSBuyPrice";
            this.rdbWSBuyPrice.Size = new System.Drawing.Size(144, 24);
            this.rdbWSBuyPrice.TabIndex = 9;
            this.rdbWSBuyPrice.Text = "Toptan Alış Fiyatı";
            // 
            // rdbBuyPrice3
            // 
            this.rdbBuyPrice3.Location = new System.Drawing.Point(168, 88);
            this.rdbBuyPrice3.Name = "rdbBuyPrice3";
            this.rdbBuyPrice3.Size = new System.Drawing.Size(144, 24);
            this.rdbBuyPrice3.TabIndex = 8;
            this.rdbBuyPrice3.Text = "Alış Fiyatı 3";
            // 
            // rdbBuyPrice2
            // 
            this.rdbBuyPrice2.Location = new System.Drawing.Point(168, 56);
            this.rdbBuyPrice2.Name = "rdbBuyPrice2";
            this.rdbBuyPrice2.Size = new System.Drawing.Size(144, 24);
            this.rdbBuyPrice2.TabIndex = 7;
            this.rdbBuyPrice2.Text = "Alış Fiyatı 2";
            // 
            // rdbBuyPrice
            // 
            this.rdbBuyPrice.Location = new System.Drawing.Point(168, 24);
            this.rdbBuyPrice.Name = "rdbBuyPrice";
            this.rdbBuyPrice.Size = new System.Drawing.Size(144, 24);
            this.rdbBuyPrice.TabIndex = 6;
            this.rdbBuyPrice.Text = "Alış Fiyatı";
            // 
            // rdbWSSellPrice3
            // 
            this.rdbWSSellPrice3.Location = new System.Drawing.Point(16, 184);
            this.rdbWSSellPrice3.Name = "rdbWSSellPrice3";
            this.rdbWSSellPrice3.Size = new System.Drawing.Size(144, 24);
            this.rdbWSSellPrice3.TabIndex = 5;
            this.rdbWSSellPrice3.Text = "Toptan Satış Fiyatı 3";
            // 
            // rdbWSSellPrice2
            // 
            this.rdbWSSellPrice2.Location = new System.Drawing.Point(16, 152);
            this.rdbWSSellPrice2.Name = "rdbWSSellPrice2";
            this.rdbWSSellPrice2.Size = new System.Drawing.Size(144, 24);
            this.rdbWSSellPrice2.TabIndex = 4;
            this.rdbWSSellPrice2.Text = "Toptan Satış Fiyatı 2";
            // 
            // rdbWSSellPrice
            // 
            this.rdbWSSellPrice.Location = new System.Drawing.Point(16, 120);
            this.rdbWSSellPrice.Name = "rdbWSSellPrice";
            this.rdbWSSellPrice.Size = new System.Drawing.Size(144, 24);
            this.rdbWSSellPrice.TabIndex = 3;
            this.rdbWSSellPrice.Text = "Toptan Satış Fiyatı";
            // 
            // rdbSellPrice3
            // 
            this.rdbSellPrice3.Location = new System.Drawing.Point(16, 88);
            this.rdbSellPrice3.Name = "rdbSellPrice3";
            this.rdbSellPrice3.Size = new System.Drawing.Size(144, 24);
            this.rdbSellPrice3.TabIndex = 2;
            this.rdbSellPrice3.Text = "Satış Fiyatı 3";
            // 
            // rdbSellPrice2
            // 
            this.rdbSellPrice2.Location = new System.Drawing.Point(16, 56);
            this.rdbSellPrice2.Name = "rdbSellPrice2";
            this.rdbSellPrice2.Size = new System.Drawing.Size(144, 24);
            this.rdbSellPrice2.TabIndex = 1;
            this.rdbSellPrice2.Text = "Satış Fiyatı 2";
            // 
            // rdbSellPrice
            // 
            this.rdbSellPrice.Location = new System.Drawing.Point(16, 24);
            this.rdbSellPrice.Name = "rdbSellPrice";
            this.rdbSellPrice.Size = new System.Drawing.Size(144, 24);
            this.rdbSellPrice.TabIndex = 0;
            this.rdbSellPrice.Text = "Satış Fiyatı";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(256, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(176, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkCurrentDiscountActive
            // 
            this.chkCurrentDiscountActive.Location = new System.Drawing.Point(8, 240);
            this.chkCurrentDiscountActive.Name = "chkCurrentDiscountActive";
            this.chkCurrentDiscountActive.Size = new System.Drawing.Size(168, 16);
            this.chkCurrentDiscountActive.TabIndex = 1;
            this.chkCurrentDiscountActive.Text = "Cari Hesap İndirimi Aktif";
            // 
            // CfrmChoosePrice
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(338, 267);
            this.Controls.Add(this.chkCurrentDiscountActive);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grbPrices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmChoosePrice";
            this.Text = "Fiyatı Seç";
            this.grbPrices.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public override void SetLanguage()
        {
            base.SetLanguage();

            int pos = 0;
            // ChoosePrice entries are consumed strictly in this sequence: 0 is the form title, 1
            // the group box, 2 to 7 the sell radios, 8 the discount checkbox and 9 to 14 the buy
            // radios. Reordering these calls shifts every later caption, and the array needs at
            // least 15 entries.
            CCommon.SetObjectText(this, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(grbPrices, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbSellPrice, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbSellPrice2, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbSellPrice3, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbWSSellPrice, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbWSSellPrice2, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbWSSellPrice3, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(chkCurrentDiscountActive, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbBuyPrice, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbBuyPrice2, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbBuyPrice3, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbWSBuyPrice, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbWSBuyPrice2, CRegional.ChoosePrice[pos++]);
            CCommon.SetObjectText(rdbWSBuyPrice3, CRegional.ChoosePrice[pos++]);

            // CommonButtons index 0 supplies the OK caption and index 1 the Cancel caption.
            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            SetLanguage();

            // A PriceType that matches none of the twelve cases leaves every radio unchecked. If
            // OK is then pressed with none checked, no branch in btnOk_Click fires and PriceType
            // keeps its incoming value.
            if (PriceType == CPriceType.SellPrice)
                rdbSellPrice.Checked = true;
            else if (PriceType == CPriceType.SellPrice2)
                rdbSellPrice2.Checked = true;
            else if (PriceType == CPriceType.SellPrice3)
                rdbSellPrice3.Checked = true;

            else if (PriceType == CPriceType.WSSellPrice)
                rdbWSSellPrice.Checked = true;
            else if (PriceType == CPriceType.WSSellPrice2)
                rdbWSSellPrice2.Checked = true;
            else if (PriceType == CPriceType.WSSellPrice3)
                rdbWSSellPrice3.Checked = true;

            else if (PriceType == CPriceType.BuyPrice)
                rdbBuyPrice.Checked = true;
            else if (PriceType == CPriceType.BuyPrice2)
                rdbBuyPrice2.Checked = true;
            else if (PriceType == CPriceType.BuyPrice3)
                rdbBuyPrice3.Checked = true;

            else if (PriceType == CPriceType.WSBuyPrice)
                rdbWSBuyPrice.Checked = true;
            else if (PriceType == CPriceType.WSBuyPrice2)
                rdbWSBuyPrice2.Checked = true;
            else if (PriceType == CPriceType.WSBuyPrice3)
                rdbWSBuyPrice3.Checked = true;

            // Visibility and state are set independently, so a hidden box still holds the caller's
            // value and btnOk_Click hands it back unchanged.
            chkCurrentDiscountActive.Visible = ShowCurrentDiscountActive;
            chkCurrentDiscountActive.Checked = CurrentDiscountActive;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // This chain mirrors OnCreateForm case by case. Adding a price type needs a radio
            // button, a branch here and in OnCreateForm, and a caption slot in SetLanguage.
            if (rdbSellPrice.Checked)
                PriceType = CPriceType.SellPrice;
            else if (rdbSellPrice2.Checked)
                PriceType = CPriceType.SellPrice2;
            else if (rdbSellPrice3.Checked)
                PriceType = CPriceType.SellPrice3;

            else if (rdbWSSellPrice.Checked)
                PriceType = CPriceType.WSSellPrice;
            else if (rdbWSSellPrice2.Checked)
                PriceType = CPriceType.WSSellPrice2;
            else if (rdbWSSellPrice3.Checked)
                PriceType = CPriceType.WSSellPrice3;
             
            else if (rdbBuyPrice.Checked)
                PriceType = CPriceType.BuyPrice;
            else if (rdbBuyPrice2.Checked)
                PriceType = CPriceType.BuyPrice2;
            else if (rdbBuyPrice3.Checked)
                PriceType = CPriceType.BuyPrice3;

            else if (rdbWSBuyPrice.Checked)
                PriceType = CPriceType.WSBuyPrice;
            else if (rdbWSBuyPrice2.Checked)
                PriceType = CPriceType.WSBuyPrice2;
            else if (rdbWSBuyPrice3.Checked)
                PriceType = CPriceType.WSBuyPrice3;
            
            CurrentDiscountActive = chkCurrentDiscountActive.Checked;
            // ShowDialog returns this result to the caller, which should trust PriceType and
            // CurrentDiscountActive as edited only on OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Neither public field is written here, so after Cancel they still hold the
            // constructor's arguments.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
