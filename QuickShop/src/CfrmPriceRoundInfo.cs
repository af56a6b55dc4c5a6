/*
 * Shows a modal dialog that edits a CPriceRoundInfo object: a price range, a round price, and
 * fourteen flags choosing which price kinds get updated. The constructor builds the controls,
 * stores the passed object, then OnCreateForm applies localized texts and copies the object's
 * values into the controls. Show opens the dialog over the main form and returns true only when it
 * closes with OK. btnOk_Click rejects a range whose start and end are both zero; otherwise it
 * writes every value back into the same object the caller passed in. Cancelling leaves that object
 * as it was.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace QuickShop
{
	public class CfrmPriceRoundInfo : CfrmBaseForm
	{
        private global::System.Windows.Forms.Button btnClose;
        private global::System.Windows.Forms.Button btnOk;
        private global::System.Windows.Forms.Label lblPriceRange;
        private global::System.Windows.Forms.CheckBox chkUpdateDepositSellPrice;
        private global::System.Windows.Forms.CheckBox chkUpdateDepositBuyPrice;
        private global::System.Windows.Forms.CheckBox chkUpdateWSSellPrice3;
        private global::System.Windows.Forms.CheckBox chkUpdateWSSellPrice2;
        private global::System.Windows.Forms.CheckBox chkUpdateWSSellPrice;
        private global::System.Windows.Forms.CheckBox chkUpdateWSBuyPrice;
        private global::System.Windows.Forms.CheckBox chkUpdateSellPrice3;
        private global::System.Windows.Forms.CheckBox chkUpdateSellPrice2;
        private global::System.Windows.Forms.CheckBox chkUpdateSellPrice;
        private global::System.Windows.Forms.CheckBox chkUpdateBuyPrice;
        private global::System.Windows.Forms.Panel pnlSplitter;
        public global::System.Windows.Forms.TextBox txtStartPrice;
        public global::System.Windows.Forms.TextBox txtEndPrice;
        public global::System.Windows.Forms.TextBox txtRoundPrice;
        private global::System.Windows.Forms.Button btnUnCheckAll;
        private global::System.Windows.Forms.Button btnCheckAll;
        private global::System.Windows.Forms.ToolTip ttToolTip;
        private global::System.Windows.Forms.Label lblRoundPrice;
        private global::System.Windows.Forms.CheckBox chkUpdateWSBuyPrice2;
        private global::System.Windows.Forms.CheckBox chkUpdateBuyPrice2;
        private global::System.Windows.Forms.CheckBox chkUpdateWSBuyPrice3;
        private global::System.Windows.Forms.CheckBox chkUpdateBuyPrice3;
        private global::System.Windows.Forms.Panel pnlSplitter2;
        private global::System.ComponentModel.IContainer components;

        /// <summary>
        /// Serves as both the source of the initial control values and the target of the accepted
        /// values. Within this form, only btnOk_Click writes to it.
        /// </summary>
        public CPriceRoundInfo PriceRoundInfo;

        /// <summary>
        /// The order matters: the controls must exist before OnCreateForm writes to them, and the
        /// field must be set before OnCreateForm reads it. The designer's default "0" texts are
        /// overwritten there.
        /// </summary>
        public CfrmPriceRoundInfo(CPriceRoundInfo PriceRoundInfo)
        {
            InitializeComponent();
            this.PriceRoundInfo = PriceRoundInfo;
            OnCreateForm();
        }
        /// <summary>
        /// The components container holds the tooltip, which was created with it, so disposing the
        /// container also releases the tooltip.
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

        /// <summary>
        /// AcceptButton maps Enter to btnOk_Click, and btnOk has no DialogResult of its own, so a
        /// failed validation keeps the dialog open. btnClose has DialogResult Cancel and is the
        /// CancelButton, so Escape closes the dialog as cancelled. The Turkish texts set here are
        /// replaced at runtime by SetLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.Resources.ResourceManager resources = new global::System.Resources.ResourceManager(typeof(CfrmPriceRoundInfo));
            this.btnClose = new global::System.Windows.Forms.Button();
            this.btnOk = new global::System.Windows.Forms.Button();
            this.txtStartPrice = new global::System.Windows.Forms.TextBox();
            this.lblPriceRange = new global::System.Windows.Forms.Label();
            this.txtEndPrice = new global::System.Windows.Forms.TextBox();
            this.txtRoundPrice = new global::System.Windows.Forms.TextBox();
            this.lblRoundPrice = new global::System.Windows.Forms.Label();
            this.chkUpdateDepositSellPrice = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateDepositBuyPrice = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateWSSellPrice3 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateWSSellPrice2 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateWSSellPrice = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateWSBuyPrice = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateSellPrice3 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateSellPrice2 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateSellPrice = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateBuyPrice = new global::System.Windows.Forms.CheckBox();
            this.pnlSplitter = new global::System.Windows.Forms.Panel();
            this.btnUnCheckAll = new global::System.Windows.Forms.Button();
            this.btnCheckAll = new global::System.Windows.Forms.Button();
            this.ttToolTip = new global::System.Windows.Forms.ToolTip(this.components);
            this.chkUpdateWSBuyPrice2 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateBuyPrice2 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateWSBuyPrice3 = new global::System.Windows.Forms.CheckBox();
            this.chkUpdateBuyPrice3 = new global::System.Windows.Forms.CheckBox();
            this.pnlSplitter2 = new global::System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new global::System.Drawing.Point(344, 296);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new global::System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "İ&ptal";
            this.btnClose.Click += new global::System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new global::System.Drawing.Point(264, 296);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new global::System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new global::System.EventHandler(this.btnOk_Click);
            // 
            // txtStartPrice
            // 
            this.txtStartPrice.Location = new global::System.Drawing.Point(160, 8);
            this.txtStartPrice.Name = "txtStartPrice";
            this.txtStartPrice.Size = new global::System.Drawing.Size(120, 20);
            this.txtStartPrice.TabIndex = 0;
            this.txtStartPrice.Text = "0";
            this.txtStartPrice.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPriceRange
            // 
            this.lblPriceRange.Location = new global::System.Drawing.Point(8, 8);
            this.lblPriceRange.Name = "lblPriceRange";
            this.lblPriceRange.Size = new global::System.Drawing.Size(144, 16);
            this.lblPriceRange.TabIndex = 21;
            this.lblPriceRange.Text = "Yuvarlanacak Fiyat Aralığı";
            // 
            // txtEndPrice
            // 
            this.txtEndPrice.Location = new global::System.Drawing.Point(288, 8);
            this.txtEndPrice.Name = "txtEndPrice";
            this.txtEndPrice.Size = new global::System.Drawing.Size(128, 20);
            this.txtEndPrice.TabIndex = 1;
            this.txtEndPrice.Text = "0";
            this.txtEndPrice.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRoundPrice
            // 
            this.txtRoundPrice.Location = new global::System.Drawing.Point(160, 40);
            this.txtRoundPrice.Name = "txtRoundPrice";
            this.txtRoundPrice.Size = new global::System.Drawing.Size(256, 20);
            this.txtRoundPrice.TabIndex = 2;
            this.txtRoundPrice.Text = "0";
            this.txtRoundPrice.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRoundPrice
            // 
            this.lblRoundPrice.Location = new global::System.Drawing.Point(8, 40);
            this.lblRoundPrice.Name = "lblRoundPrice";
            this.lblRoundPrice.Size = new global::System.Drawing.Size(144, 16);
            this.lblRoundPrice.TabIndex = 27;
            this.lblRoundPrice.Text = "Yuvarlanacak Fiyat";
            // 
            // chkUpdateDepositSellPrice
            // 
            this.chkUpdateDepositSellPrice.Location = new global::System.Drawing.Point(8, 256);
            this.chkUpdateDepositSellPrice.Name = "chkUpdateDepositSellPrice";
            this.chkUpdateDepositSellPrice.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateDepositSellPrice.TabIndex = 16;
            this.chkUpdateDepositSellPrice.Text = "Depozito Satış Fiyatı Güncellensin";
            // 
            // chkUpdateDepositBuyPrice
            // 
            this.chkUpdateDepositBuyPrice.Location = new global::System.Drawing.Point(8, 232);
            this.chkUpdateDepositBuyPrice.Name = "chkUpdateDepositBuyPrice";
            this.chkUpdateDepositBuyPrice.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateDepositBuyPrice.TabIndex = 15;
            this.chkUpdateDepositBuyPrice.Text = "Depozito Alış Fiyatı Güncellensin";
            // 
            // chkUpdateWSSellPrice3
            // 
            this.chkUpdateWSSellPrice3.Location = new global::System.Drawing.Point(216, 192);
            this.chkUpdateWSSellPrice3.Name = "chkUpdateWSSellPrice3";
            this.chkUpdateWSSellPrice3.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateWSSellPrice3.TabIndex = 14;
            this.chkUpdateWSSellPrice3.Text = "Toptan Satış Fiyatı 3 Güncellensin";
            // 
            // chkUpdateWSSellPrice2
            // 
            this.chkUpdateWSSellPrice2.Location = new global::System.Drawing.Point(216, 168);
            this.chkUpdateWSSellPrice2.Name = "chkUpdateWSSellPrice2";
            this.chkUpdateWSSellPrice2.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateWSSellPrice2.TabIndex = 13;
            this.chkUpdateWSSellPrice2.Text = "Toptan Satış Fiyatı 2 Güncellensin";
            // 
            // chkUpdateWSSellPrice
            // 
            this.chkUpdateWSSellPrice.Location = new global::System.Drawing.Point(216, 144);
            this.chkUpdateWSSellPrice.Name = "chkUpdateWSSellPrice";
            this.chkUpdateWSSellPrice.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateWSSellPrice.TabIndex = 12;
            this.chkUpdateWSSellPrice.Text = "Toptan Satış Fiyatı Güncellensin";
            // 
            // chkUpdateWSBuyPrice
            // 
            this.chkUpdateWSBuyPrice.Location = new global::System.Drawing.Point(216, 72);
            this.chkUpdateWSBuyPrice.Name = "chkUpdateWSBuyPrice";
            this.chkUpdateWSBuyPrice.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateWSBuyPrice.TabIndex = 9;
            this.chkUpdateWSBuyPrice.Text = "Toptan Alış Fiyatı Güncellensin";
            // 
            // chkUpdateSellPrice3
            // 
            this.chkUpdateSellPrice3.Location = new global::System.Drawing.Point(8, 192);
            this.chkUpdateSellPrice3.Name = "chkUpdateSellPrice3";
            this.chkUpdateSellPrice3.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateSellPrice3.TabIndex = 8;
            this.chkUpdateSellPrice3.Text = "Satış Fiyatı 3 Güncellensin";
            // 
            // chkUpdateSellPrice2
            // 
            this.chkUpdateSellPrice2.Location = new global::System.Drawing.Point(8, 168);
            this.chkUpdateSellPrice2.Name = "chkUpdateSellPrice2";
            this.chkUpdateSellPrice2.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateSellPrice2.TabIndex = 7;
            this.chkUpdateSellPrice2.Text = "Satış Fiyatı 2 Güncellensin";
            // 
            // chkUpdateSellPrice
            // 
            this.chkUpdateSellPrice.Location = new global::System.Drawing.Point(8, 144);
            this.chkUpdateSellPrice.Name = "chkUpdateSellPrice";
            this.chkUpdateSellPrice.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateSellPrice.TabIndex = 6;
            this.chkUpdateSellPrice.Text = "Satış Fiyatı Güncellensin";
            // 
            // chkUpdateBuyPrice
            // 
            this.chkUpdateBuyPrice.Location = new global::System.Drawing.Point(8, 72);
            this.chkUpdateBuyPrice.Name = "chkUpdateBuyPrice";
            this.chkUpdateBuyPrice.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateBuyPrice.TabIndex = 3;
            this.chkUpdateBuyPrice.Text = "Alış Fiyatı Güncellensin";
            // 
            // pnlSplitter
            // 
            this.pnlSplitter.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter.Location = new global::System.Drawing.Point(8, 280);
            this.pnlSplitter.Name = "pnlSplitter";
            this.pnlSplitter.Size = new global::System.Drawing.Size(408, 4);
            this.pnlSplitter.TabIndex = 39;
            // 
            // btnUnCheckAll
            // 
            this.btnUnCheckAll.Image = ((global::System.Drawing.Image)(resources.GetObject("btnUnCheckAll.Image")));
            this.btnUnCheckAll.Location = new global::System.Drawing.Point(40, 296);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.Size = new global::System.Drawing.Size(24, 23);
            this.btnUnCheckAll.TabIndex = 18;
            this.ttToolTip.SetToolTip(this.btnUnCheckAll, "Tümünü Kaldır");
            this.btnUnCheckAll.Click += new global::System.EventHandler(this.btnUnCheckAll_Click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Image = ((global::System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
            this.btnCheckAll.Location = new global::System.Drawing.Point(8, 296);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new global::System.Drawing.Size(24, 23);
            this.btnCheckAll.TabIndex = 17;
            this.ttToolTip.SetToolTip(this.btnCheckAll, "Tümünü Seç");
            this.btnCheckAll.Click += new global::System.EventHandler(this.btnCheckAll_Click);
            // 
            // chkUpdateWSBuyPrice2
            // 
            this.chkUpdateWSBuyPrice2.Location = new global::System.Drawing.Point(216, 96);
            this.chkUpdateWSBuyPrice2.Name = "chkUpdateWSBuyPrice2";
            this.chkUpdateWSBuyPrice2.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateWSBuyPrice2.TabIndex = 10;
            this.chkUpdateWSBuyPrice2.Text = "Toptan Alış Fiyatı 2 Güncellensin";
            // 
            // chkUpdateBuyPrice2
            // 
            this.chkUpdateBuyPrice2.Location = new global::System.Drawing.Point(8, 96);
            this.chkUpdateBuyPrice2.Name = "chkUpdateBuyPrice2";
            this.chkUpdateBuyPrice2.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateBuyPrice2.TabIndex = 4;
            this.chkUpdateBuyPrice2.Text = "Alış Fiyatı 2 Güncellensin";
            // 
            // chkUpdateWSBuyPrice3
            // 
            this.chkUpdateWSBuyPrice3.Location = new global::System.Drawing.Point(216, 120);
            this.chkUpdateWSBuyPrice3.Name = "chkUpdateWSBuyPrice3";
            this.chkUpdateWSBuyPrice3.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateWSBuyPrice3.TabIndex = 11;
            this.chkUpdateWSBuyPrice3.Text = "Toptan Alış Fiyatı 3 Güncellensin";
            // 
            // chkUpdateBuyPrice3
            // 
            this.chkUpdateBuyPrice3.Location = new global::System.Drawing.Point(8, 120);
            this.chkUpdateBuyPrice3.Name = "chkUpdateBuyPrice3";
            this.chkUpdateBuyPrice3.Size = new global::System.Drawing.Size(200, 16);
            this.chkUpdateBuyPrice3.TabIndex = 5;
            this.chkUpdateBuyPrice3.Text = "Alış Fiyatı 3 Güncellensin";
            // 
            // pnlSplitter2
            // 
            this.pnlSplitter2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlSplitter2.Location = new global::System.Drawing.Point(8, 216);
            this.pnlSplitter2.Name = "pnlSplitter2";
            this.pnlSplitter2.Size = new global::System.Drawing.Size(408, 4);
            this.pnlSplitter2.TabIndex = 44;
            // 
            // CfrmPriceRoundInfo
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnClose;
            this.ClientSize = new global::System.Drawing.Size(426, 327);
            this.Controls.Add(this.pnlSplitter2);
            this.Controls.Add(this.chkUpdateWSBuyPrice3);
            this.Controls.Add(this.chkUpdateBuyPrice3);
            this.Controls.Add(this.chkUpdateWSBuyPrice2);
            this.Controls.Add(this.chkUpdateBuyPrice2);
            this.Controls.Add(this.btnUnCheckAll);
            this.Controls.Add(this.btnCheckAll);
            this.Controls.Add(this.pnlSplitter);
            this.Controls.Add(this.chkUpdateDepositSellPrice);
            this.Controls.Add(this.chkUpdateDepositBuyPrice);
            this.Controls.Add(this.chkUpdateWSSellPrice3);
            this.Controls.Add(this.chkUpdateWSSellPrice2);
            this.Controls.Add(this.chkUpdateWSSellPrice);
            this.Controls.Add(this.chkUpdateWSBuyPrice);
            this.Controls.Add(this.chkUpdateSellPrice3);
            this.Controls.Add(this.chkUpdateSellPrice2);
            this.Controls.Add(this.chkUpdateSellPrice);
            this.Controls.Add(this.chkUpdateBuyPrice);
            this.Controls.Add(this.txtRoundPrice);
            this.Controls.Add(this.txtEndPrice);
            this.Controls.Add(this.txtStartPrice);
            this.Controls.Add(this.lblRoundPrice);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblPriceRange);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmPriceRoundInfo";
            this.Text = "Fiyat Yuvarlama Bilgisi";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Texts are taken by position: entry 0 of CRegional.PriceRoundInfo is the form title, 1
        /// and 2 are the labels, and 3 to 16 are the fourteen checkboxes in exactly this order.
        /// Adding or reordering a control here shifts every later entry, so the regional table must
        /// change with it.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            int order = 0;
            CCommon.SetObjectText(this, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.lblPriceRange, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.lblRoundPrice, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateBuyPrice, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateBuyPrice2, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateBuyPrice3, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateSellPrice, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateSellPrice2, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateSellPrice3, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateWSBuyPrice, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateWSBuyPrice2, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateWSBuyPrice3, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateWSSellPrice, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateWSSellPrice2, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateWSSellPrice3, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateDepositBuyPrice, CRegional.PriceRoundInfo[order++]);
            CCommon.SetObjectText(this.chkUpdateDepositSellPrice, CRegional.PriceRoundInfo[order++]);

            // Indices 0 and 1 of the shared CommonButtons table hold the OK and cancel captions.
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(this.btnClose, CRegional.CommonButtons[1]);
        }
        /// <summary>
        /// The using block disposes the dialog once ShowDialog returns. A true result means
        /// PriceRoundInfo now holds the edited values, while false means this form left it
        /// unchanged.
        /// </summary>
        public static bool Show(CPriceRoundInfo PriceRoundInfo)
        {
            using (CfrmPriceRoundInfo Dialog = new CfrmPriceRoundInfo(PriceRoundInfo))
            {
                return (Dialog.ShowDialog(Framework.Windows.CWindowsHelper.MainForm) == DialogResult.OK);
            }
        }
        /// <summary>
        /// SetLanguage runs first so the controls show localized text before the values are filled
        /// in. The three decimals go through ToCurrencyString, and btnOk_Click parses them back
        /// with ToDecimal. The decimal events are attached only after the initial texts are
        /// written.
        /// </summary>
        private void OnCreateForm()
        {
            SetLanguage();

            this.txtStartPrice.Text = Framework.Utils.CConverter.ToCurrencyString(PriceRoundInfo.StartPrice, null);
            this.txtEndPrice.Text = Framework.Utils.CConverter.ToCurrencyString(PriceRoundInfo.EndPrice, null);
            this.txtRoundPrice.Text = Framework.Utils.CConverter.ToCurrencyString(PriceRoundInfo.RoundPrice, null);
            this.chkUpdateBuyPrice.Checked = PriceRoundInfo.UpdateBuyPrice;
            this.chkUpdateBuyPrice2.Checked = PriceRoundInfo.UpdateBuyPrice2;
            this.chkUpdateBuyPrice3.Checked = PriceRoundInfo.UpdateBuyPrice3;
            this.chkUpdateSellPrice.Checked = PriceRoundInfo.UpdateSellPrice;
            this.chkUpdateSellPrice2.Checked = PriceRoundInfo.UpdateSellPrice2;
            this.chkUpdateSellPrice3.Checked = PriceRoundInfo.UpdateSellPrice3;
            this.chkUpdateWSBuyPrice.Checked = PriceRoundInfo.UpdateWSBuyPrice;
            this.chkUpdateWSBuyPrice2.Checked = PriceRoundInfo.UpdateWSBuyPrice2;
            this.chkUpdateWSBuyPrice3.Checked = PriceRoundInfo.UpdateWSBuyPrice3;
            this.chkUpdateWSSellPrice.Checked = PriceRoundInfo.UpdateWSSellPrice;
            this.chkUpdateWSSellPrice2.Checked = PriceRoundInfo.UpdateWSSellPrice2;
            this.chkUpdateWSSellPrice3.Checked = PriceRoundInfo.UpdateWSSellPrice3;
            this.chkUpdateDepositBuyPrice.Checked = PriceRoundInfo.UpdateDepositBuyPrice;
            this.chkUpdateDepositSellPrice.Checked = PriceRoundInfo.UpdateDepositSellPrice;

            CBinding.SetDecimalEvents(this.txtStartPrice);
            CBinding.SetDecimalEvents(this.txtEndPrice);
            CBinding.SetDecimalEvents(this.txtRoundPrice);
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // The check is rejected only when both bounds parse to zero. For example, start 0 and
            // end 10 passes, as does start 5 and end 0. On rejection the early return leaves
            // PriceRoundInfo untouched and the dialog open, and the warning text is chosen by
            // CCommon.LanguageIndex.
            if (Framework.Utils.CConverter.ToDecimal(txtStartPrice.Text, null) == Decimal.Zero && Framework.Utils.CConverter.ToDecimal(txtEndPrice.Text, null) == Decimal.Zero)
            {
                MessageBox.Show(this, CRegional.PriceRoundInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            // These writes happen only after validation passes, so a partly written object never
            // results. The texts are parsed again here rather than reused from the check above.
            this.PriceRoundInfo.StartPrice = Framework.Utils.CConverter.ToDecimal(txtStartPrice.Text, null);
            this.PriceRoundInfo.EndPrice = Framework.Utils.CConverter.ToDecimal(txtEndPrice.Text, null);
            this.PriceRoundInfo.RoundPrice = Framework.Utils.CConverter.ToDecimal(txtRoundPrice.Text, null);
            this.PriceRoundInfo.UpdateBuyPrice = chkUpdateBuyPrice.Checked;
            this.PriceRoundInfo.UpdateBuyPrice2 = chkUpdateBuyPrice2.Checked;
            this.PriceRoundInfo.UpdateBuyPrice3 = chkUpdateBuyPrice3.Checked;
            this.PriceRoundInfo.UpdateSellPrice = chkUpdateSellPrice.Checked;
            this.PriceRoundInfo.UpdateSellPrice2 = chkUpdateSellPrice2.Checked;
            this.PriceRoundInfo.UpdateSellPrice3 = chkUpdateSellPrice3.Checked;
            this.PriceRoundInfo.UpdateWSBuyPrice = chkUpdateWSBuyPrice.Checked;
            this.PriceRoundInfo.UpdateWSBuyPrice2 = chkUpdateWSBuyPrice2.Checked;
            this.PriceRoundInfo.UpdateWSBuyPrice3 = chkUpdateWSBuyPrice3.Checked;
            this.PriceRoundInfo.UpdateWSSellPrice = chkUpdateWSSellPrice.Checked;
            this.PriceRoundInfo.UpdateWSSellPrice2 = chkUpdateWSSellPrice2.Checked;
            this.PriceRoundInfo.UpdateWSSellPrice3 = chkUpdateWSSellPrice3.Checked;
            this.PriceRoundInfo.UpdateDepositBuyPrice = chkUpdateDepositBuyPrice.Checked;
            this.PriceRoundInfo.UpdateDepositSellPrice = chkUpdateDepositSellPrice.Checked;
            
            // Setting OK makes ShowDialog return OK, so Show returns true to its caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The button already carries DialogResult Cancel, and this handler sets it again before
        /// closing. No field of PriceRoundInfo is touched.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Sets all fourteen update checkboxes to the same state. Only the controls change;
        /// PriceRoundInfo sees the result only if the user then presses OK.
        /// </summary>
        private void CheckAll(bool Checked)
        {
            chkUpdateBuyPrice.Checked = Checked;
            chkUpdateBuyPrice2.Checked = Checked;
            chkUpdateBuyPrice3.Checked = Checked;
            chkUpdateSellPrice.Checked = Checked;
            chkUpdateSellPrice2.Checked = Checked;
            chkUpdateSellPrice3.Checked = Checked;
            chkUpdateWSBuyPrice.Checked = Checked;
            chkUpdateWSBuyPrice2.Checked = Checked;
            chkUpdateWSBuyPrice3.Checked = Checked;
            chkUpdateWSSellPrice.Checked = Checked;
            chkUpdateWSSellPrice2.Checked = Checked;
            chkUpdateWSSellPrice3.Checked = Checked;
            chkUpdateDepositBuyPrice.Checked = Checked;
            chkUpdateDepositSellPrice.Checked = Checked;
        }
        /// <summary>
        /// Wired to the "select all" image button.
        /// </summary>
        private void btnCheckAll_Click(object sender, System.EventArgs e)
        {
            CheckAll(true);
        }

        /// <summary>
        /// Wired to the "clear all" image button.
        /// </summary>
        private void btnUnCheckAll_Click(object sender, System.EventArgs e)
        {
            CheckAll(false);
        }
	}
}
