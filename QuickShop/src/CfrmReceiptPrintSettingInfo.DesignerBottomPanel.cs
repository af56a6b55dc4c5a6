/*
 * Adds the footer settings controls to the bottom panel and positions them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
 public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
    {
        /// <summary>
        /// Each up-down box here steps by 0.1 and shows one decimal place.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.pnlBottom.Controls.Add(this.udPagesTotalLeft);
            this.pnlBottom.Controls.Add(this.lblPagesTotalTop);
            this.pnlBottom.Controls.Add(this.lblPagesTotalLeft);
            this.pnlBottom.Controls.Add(this.udPagesTotalLabelTop);
            this.pnlBottom.Controls.Add(this.udPagesTotalLabelLeft);
            this.pnlBottom.Controls.Add(this.lblPagesTotalLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowPagesTotalLabel);
            this.pnlBottom.Controls.Add(this.lblPagesTotalLabelLeft);
            this.pnlBottom.Controls.Add(this.chkShowNetTotalPriceText);
            this.pnlBottom.Controls.Add(this.udNetTotalPriceTextTop);
            this.pnlBottom.Controls.Add(this.udNetTotalPriceTextLeft);
            this.pnlBottom.Controls.Add(this.lblNetTotalPriceTextTop);
            this.pnlBottom.Controls.Add(this.lblNetTotalPriceTextLeft);
            this.pnlBottom.Controls.Add(this.chkShowNetTotalTLPriceText);
            this.pnlBottom.Controls.Add(this.udNetTotalTLPriceTextTop);
            this.pnlBottom.Controls.Add(this.udNetTotalTLPriceTextLeft);
            this.pnlBottom.Controls.Add(this.lblNetTotalTLPriceTextTop);
            this.pnlBottom.Controls.Add(this.lblNetTotalTLPriceTextLeft);
            this.pnlBottom.Controls.Add(this.udNetTotalTLPriceLabelTop);
            this.pnlBottom.Controls.Add(this.lblNetTotalTLPriceLabelTop);
            this.pnlBottom.Controls.Add(this.udNetTotalTLPriceTop);
            this.pnlBottom.Controls.Add(this.udNetTotalTLPriceLeft);
            this.pnlBottom.Controls.Add(this.lblNetTotalTLPriceTop);
            this.pnlBottom.Controls.Add(this.chkShowNetTotalTLPrice);
            this.pnlBottom.Controls.Add(this.lblNetTotalTLPriceLeft);
            this.pnlBottom.Controls.Add(this.udNetTotalTLPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.chkShowNetTotalTLPriceLabel);
            this.pnlBottom.Controls.Add(this.lblNetTotalTLPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.udDiscountedTotalPriceTop);
            this.pnlBottom.Controls.Add(this.udDiscountedTotalPriceLeft);
            this.pnlBottom.Controls.Add(this.lblDiscountedTotalPriceTop);
            this.pnlBottom.Controls.Add(this.chkShowDiscountedTotalPrice);
            this.pnlBottom.Controls.Add(this.lblDiscountedTotalPriceLeft);
            this.pnlBottom.Controls.Add(this.udDiscountedTotalPriceLabelTop);
            this.pnlBottom.Controls.Add(this.udDiscountedTotalPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.lblDiscountedTotalPriceLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowDiscountedTotalPriceLabel);
            this.pnlBottom.Controls.Add(this.lblDiscountedTotalPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.chkShowCurrencyPrice);
            this.pnlBottom.Controls.Add(this.udCurrencyPriceTop);
            this.pnlBottom.Controls.Add(this.udCurrencyPriceLeft);
            this.pnlBottom.Controls.Add(this.lblCurrencyPriceTop);
            this.pnlBottom.Controls.Add(this.lblCurrencyPriceLeft);
            this.pnlBottom.Controls.Add(this.chkShowMessage);
            this.pnlBottom.Controls.Add(this.udMessageTop);
            this.pnlBottom.Controls.Add(this.udMessageLeft);
            this.pnlBottom.Controls.Add(this.lblMessageTop);
            this.pnlBottom.Controls.Add(this.lblMessageLeft);
            this.pnlBottom.Controls.Add(this.udTotalDiscountTop);
            this.pnlBottom.Controls.Add(this.udTotalDiscountLeft);
            this.pnlBottom.Controls.Add(this.lblTotalDiscountTop);
            this.pnlBottom.Controls.Add(this.chkShowTotalDiscount);
            this.pnlBottom.Controls.Add(this.lblTotalDiscountLeft);
            this.pnlBottom.Controls.Add(this.udTotalDiscountLabelTop);
            this.pnlBottom.Controls.Add(this.udTotalDiscountLabelLeft);
            this.pnlBottom.Controls.Add(this.lblTotalDiscountLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowTotalDiscountLabel);
            this.pnlBottom.Controls.Add(this.lblTotalDiscountLabelLeft);
            this.pnlBottom.Controls.Add(this.udRowDiscountTop);
            this.pnlBottom.Controls.Add(this.udRowDiscountLeft);
            this.pnlBottom.Controls.Add(this.lblRowDiscountTop);
            this.pnlBottom.Controls.Add(this.chkShowRowDiscount);
            this.pnlBottom.Controls.Add(this.lblRowDiscountLeft);
            this.pnlBottom.Controls.Add(this.udRowDiscountLabelTop);
            this.pnlBottom.Controls.Add(this.udRowDiscountLabelLeft);
            this.pnlBottom.Controls.Add(this.lblRowDiscountLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowRowDiscountLabel);
            this.pnlBottom.Controls.Add(this.lblRowDiscountLabelLeft);
            this.pnlBottom.Controls.Add(this.lblBottom);
            this.pnlBottom.Controls.Add(this.udNetTotalPriceLabelTop);
            this.pnlBottom.Controls.Add(this.lblNetTotalPriceLabelTop);
            this.pnlBottom.Controls.Add(this.udDiscountTop);
            this.pnlBottom.Controls.Add(this.udDiscountLeft);
            this.pnlBottom.Controls.Add(this.lblDiscountTop);
            this.pnlBottom.Controls.Add(this.chkShowDiscount);
            this.pnlBottom.Controls.Add(this.lblDiscountLeft);
            this.pnlBottom.Controls.Add(this.udDiscountLabelTop);
            this.pnlBottom.Controls.Add(this.udDiscountLabelLeft);
            this.pnlBottom.Controls.Add(this.lblDiscountLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowDiscountLabel);
            this.pnlBottom.Controls.Add(this.lblDiscountLabelLeft);
            this.pnlBottom.Controls.Add(this.udNetTotalPriceTop);
            this.pnlBottom.Controls.Add(this.udNetTotalPriceLeft);
            this.pnlBottom.Controls.Add(this.lblNetTotalPriceTop);
            this.pnlBottom.Controls.Add(this.chkShowNetTotalPrice);
            this.pnlBottom.Controls.Add(this.lblNetTotalPriceLeft);
            this.pnlBottom.Controls.Add(this.udNetTotalPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.chkShowNetTotalPriceLabel);
            this.pnlBottom.Controls.Add(this.lblNetTotalPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.udTotalVATTop);
            this.pnlBottom.Controls.Add(this.udTotalVATLeft);
            this.pnlBottom.Controls.Add(this.lblTotalVATTop);
            this.pnlBottom.Controls.Add(this.chkShowTotalVAT);
            this.pnlBottom.Controls.Add(this.lblTotalVATLeft);
            this.pnlBottom.Controls.Add(this.udTotalVATLabelTop);
            this.pnlBottom.Controls.Add(this.udTotalVATLabelLeft);
            this.pnlBottom.Controls.Add(this.lblTotalVATLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowTotalVATLabel);
            this.pnlBottom.Controls.Add(this.lblTotalVATLabelLeft);
            this.pnlBottom.Controls.Add(this.udTotalPriceTop);
            this.pnlBottom.Controls.Add(this.udTotalPriceLeft);
            this.pnlBottom.Controls.Add(this.lblTotalPriceTop);
            this.pnlBottom.Controls.Add(this.chkShowTotalPrice);
            this.pnlBottom.Controls.Add(this.lblTotalPriceLeft);
            this.pnlBottom.Controls.Add(this.udTotalPriceLabelTop);
            this.pnlBottom.Controls.Add(this.udTotalPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.lblTotalPriceLabelTop);
            this.pnlBottom.Controls.Add(this.chkShowTotalPriceLabel);
            this.pnlBottom.Controls.Add(this.lblTotalPriceLabelLeft);
            this.pnlBottom.Controls.Add(this.chkShowTotalsAfterDetails);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottom.Location = new System.Drawing.Point(0, 5592);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(229, 2072);
            this.pnlBottom.TabIndex = 4;
            // 
            // lblFixedExplanation
            // 
            this.lblFixedExplanation.Location = new System.Drawing.Point(16, 1992);
            this.lblFixedExplanation.Name = "lblFixedExplanation";
            this.lblFixedExplanation.Size = new System.Drawing.Size(112, 16);
            this.lblFixedExplanation.TabIndex = 446;
            this.lblFixedExplanation.Text = "Sabit Açıklama";
            // 
            // txtFixedExplanation
            // 
            this.txtFixedExplanation.Location = new System.Drawing.Point(136, 1992);
            this.txtFixedExplanation.Name = "txtFixedExplanation";
            this.txtFixedExplanation.Size = new System.Drawing.Size(88, 20);
            this.txtFixedExplanation.TabIndex = 138;
            // 
            // chkShowFixedExplanation
            // 
            this.chkShowFixedExplanation.Location = new System.Drawing.Point(8, 1968);
            this.chkShowFixedExplanation.Name = "chkShowFixedExplanation";
            this.chkShowFixedExplanation.Size = new System.Drawing.Size(216, 16);
            this.chkShowFixedExplanation.TabIndex = 137;
            this.chkShowFixedExplanation.Text = "Sabit Açıklamayı Göster";
            // 
            // udFixedExplanationTop
            // 
            this.udFixedExplanationTop.DecimalPlaces = 1;
            this.udFixedExplanationTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udFixedExplanationTop.Location = new System.Drawing.Point(136, 2040);
            this.udFixedExplanationTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udFixedExplanationTop.Name = "udFixedExplanationTop";
            this.udFixedExplanationTop.Size = new System.Drawing.Size(88, 20);
            this.udFixedExplanationTop.TabIndex = 140;
            this.udFixedExplanationTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udFixedExplanationLeft
            // 
            this.udFixedExplanationLeft.DecimalPlaces = 1;
            this.udFixedExplanationLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udFixedExplanationLeft.Location = new System.Drawing.Point(136, 2016);
            this.udFixedExplanationLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udFixedExplanationLeft.Name = "udFixedExplanationLeft";
            this.udFixedExplanationLeft.Size = new System.Drawing.Size(88, 20);
            this.udFixedExplanationLeft.TabIndex = 139;
            this.udFixedExplanationLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFixedExplanationTop
            // 
            this.lblFixedExplanationTop.Location = new System.Drawing.Point(16, 2040);
            this.lblFixedExplanationTop.Name = "lblFixedExplanationTop";
            this.lblFixedExplanationTop.Size = new System.Drawing.Size(112, 16);
            this.lblFixedExplanationTop.TabIndex = 445;
            this.lblFixedExplanationTop.Text = "Dikey Pozisyonu";
            // 
            // lblFixedExplanationLeft
            // 
            this.lblFixedExplanationLeft.Location = new System.Drawing.Point(16, 2016);
            this.lblFixedExplanationLeft.Name = "lblFixedExplanationLeft";
            this.lblFixedExplanationLeft.Size = new System.Drawing.Size(112, 16);
            this.lblFixedExplanationLeft.TabIndex = 444;
            this.lblFixedExplanationLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowPrevPagesTotal
            // 
            this.chkShowPrevPagesTotal.Location = new System.Drawing.Point(8, 1888);
            this.chkShowPrevPagesTotal.Name = "chkShowPrevPagesTotal";
            this.chkShowPrevPagesTotal.Size = new System.Drawing.Size(216, 16);
            this.chkShowPrevPagesTotal.TabIndex = 134;
            this.chkShowPrevPagesTotal.Text = "Nakli Yekün Tutarını Göster";
            // 
            // udPrevPagesTotalTop
            // 
            this.udPrevPagesTotalTop.DecimalPlaces = 1;
            this.udPrevPagesTotalTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPrevPagesTotalTop.Location = new System.Drawing.Point(136, 1936);
            this.udPrevPagesTotalTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPrevPagesTotalTop.Name = "udPrevPagesTotalTop";
            this.udPrevPagesTotalTop.Size = new System.Drawing.Size(88, 20);
            this.udPrevPagesTotalTop.TabIndex = 136;
            this.udPrevPagesTotalTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPrevPagesTotalLeft
            // 
            this.udPrevPagesTotalLeft.DecimalPlaces = 1;
            this.udPrevPagesTotalLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPrevPagesTotalLeft.Location = new System.Drawing.Point(136, 1912);
            this.udPrevPagesTotalLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPrevPagesTotalLeft.Name = "udPrevPagesTotalLeft";
            this.udPrevPagesTotalLeft.Size = new System.Drawing.Size(88, 20);
            this.udPrevPagesTotalLeft.TabIndex = 135;
            this.udPrevPagesTotalLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrevPagesTotalTop
            // 
            this.lblPrevPagesTotalTop.Location = new System.Drawing.Point(16, 1936);
            this.lblPrevPagesTotalTop.Name = "lblPrevPagesTotalTop";
            this.lblPrevPagesTotalTop.Size = new System.Drawing.Size(112, 16);
            this.lblPrevPagesTotalTop.TabIndex = 440;
            this.lblPrevPagesTotalTop.Text = "Dikey Pozisyonu";
            // 
            // lblPrevPagesTotalLeft
            // 
            this.lblPrevPagesTotalLeft.Location = new System.Drawing.Point(16, 1912);
            this.lblPrevPagesTotalLeft.Name = "lblPrevPagesTotalLeft";
            this.lblPrevPagesTotalLeft.Size = new System.Drawing.Size(112, 16);
            this.lblPrevPagesTotalLeft.TabIndex = 439;
            this.lblPrevPagesTotalLeft.Text = "Yatay Pozisyonu";
            // 
            // udPrevPagesTotalLabelTop
            // 
            this.udPrevPagesTotalLabelTop.DecimalPlaces = 1;
            this.udPrevPagesTotalLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPrevPagesTotalLabelTop.Location = new System.Drawing.Point(136, 1856);
            this.udPrevPagesTotalLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPrevPagesTotalLabelTop.Name = "udPrevPagesTotalLabelTop";
            this.udPrevPagesTotalLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udPrevPagesTotalLabelTop.TabIndex = 133;
            this.udPrevPagesTotalLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPrevPagesTotalLabelLeft
            // 
            this.udPrevPagesTotalLabelLeft.DecimalPlaces = 1;
            this.udPrevPagesTotalLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPrevPagesTotalLabelLeft.Location = new System.Drawing.Point(136, 1832);
            this.udPrevPagesTotalLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPrevPagesTotalLabelLeft.Name = "udPrevPagesTotalLabelLeft";
            this.udPrevPagesTotalLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udPrevPagesTotalLabelLeft.TabIndex = 132;
            this.udPrevPagesTotalLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrevPagesTotalLabelTop
            // 
            this.lblPrevPagesTotalLabelTop.Location = new System.Drawing.Point(16, 1856);
            this.lblPrevPagesTotalLabelTop.Name = "lblPrevPagesTotalLabelTop";
            this.lblPrevPagesTotalLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblPrevPagesTotalLabelTop.TabIndex = 438;
            this.lblPrevPagesTotalLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowPrevPagesTotalLabel
            // 
            this.chkShowPrevPagesTotalLabel.Location = new System.Drawing.Point(8, 1808);
            this.chkShowPrevPagesTotalLabel.Name = "chkShowPrevPagesTotalLabel";
            this.chkShowPrevPagesTotalLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowPrevPagesTotalLabel.TabIndex = 131;
            this.chkShowPrevPagesTotalLabel.Text = "Nakli Yekün Başlığını Göster";
            // 
            // lblPrevPagesTotalLabelLeft
            // 
            this.lblPrevPagesTotalLabelLeft.Location = new System.Drawing.Point(16, 1832);
            this.lblPrevPagesTotalLabelLeft.Name = "lblPrevPagesTotalLabelLeft";
            this.lblPrevPagesTotalLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblPrevPagesTotalLabelLeft.TabIndex = 437;
            this.lblPrevPagesTotalLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowPagesTotal
            // 
            this.chkShowPagesTotal.Location = new System.Drawing.Point(8, 1728);
            this.chkShowPagesTotal.Name = "chkShowPagesTotal";
            this.chkShowPagesTotal.Size = new System.Drawing.Size(216, 16);
            this.chkShowPagesTotal.TabIndex = 128;
            this.chkShowPagesTotal.Text = "Yekün Tutarını Göster";
            // 
            // udPagesTotalTop
            // 
            this.udPagesTotalTop.DecimalPlaces = 1;
            this.udPagesTotalTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPagesTotalTop.Location = new System.Drawing.Point(136, 1776);
            this.udPagesTotalTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPagesTotalTop.Name = "udPagesTotalTop";
            this.udPagesTotalTop.Size = new System.Drawing.Size(88, 20);
            this.udPagesTotalTop.TabIndex = 130;
            this.udPagesTotalTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPagesTotalLeft
            // 
            this.udPagesTotalLeft.DecimalPlaces = 1;
            this.udPagesTotalLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPagesTotalLeft.Location = new System.Drawing.Point(136, 1752);
            this.udPagesTotalLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPagesTotalLeft.Name = "udPagesTotalLeft";
            this.udPagesTotalLeft.Size = new System.Drawing.Size(88, 20);
            this.udPagesTotalLeft.TabIndex = 129;
            this.udPagesTotalLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPagesTotalTop
            // 
            this.lblPagesTotalTop.Location = new System.Drawing.Point(16, 1776);
            this.lblPagesTotalTop.Name = "lblPagesTotalTop";
            this.lblPagesTotalTop.Size = new System.Drawing.Size(112, 16);
            this.lblPagesTotalTop.TabIndex = 420;
            this.lblPagesTotalTop.Text = "Dikey Pozisyonu";
            // 
            // lblPagesTotalLeft
            // 
            this.lblPagesTotalLeft.Location = new System.Drawing.Point(16, 1752);
            this.lblPagesTotalLeft.Name = "lblPagesTotalLeft";
            this.lblPagesTotalLeft.Size = new System.Drawing.Size(112, 16);
            this.lblPagesTotalLeft.TabIndex = 419;
            this.lblPagesTotalLeft.Text = "Yatay Pozisyonu";
            // 
            // udPagesTotalLabelTop
            // 
            this.udPagesTotalLabelTop.DecimalPlaces = 1;
            this.udPagesTotalLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPagesTotalLabelTop.Location = new System.Drawing.Point(136, 1696);
            this.udPagesTotalLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPagesTotalLabelTop.Name = "udPagesTotalLabelTop";
            this.udPagesTotalLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udPagesTotalLabelTop.TabIndex = 127;
            this.udPagesTotalLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udPagesTotalLabelLeft
            // 
            this.udPagesTotalLabelLeft.DecimalPlaces = 1;
            this.udPagesTotalLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPagesTotalLabelLeft.Location = new System.Drawing.Point(136, 1672);
            this.udPagesTotalLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPagesTotalLabelLeft.Name = "udPagesTotalLabelLeft";
            this.udPagesTotalLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udPagesTotalLabelLeft.TabIndex = 126;
            this.udPagesTotalLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPagesTotalLabelTop
            // 
            this.lblPagesTotalLabelTop.Location = new System.Drawing.Point(16, 1696);
            this.lblPagesTotalLabelTop.Name = "lblPagesTotalLabelTop";
            this.lblPagesTotalLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblPagesTotalLabelTop.TabIndex = 418;
            this.lblPagesTotalLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowPagesTotalLabel
            // 
            this.chkShowPagesTotalLabel.Location = new System.Drawing.Point(8, 1648);
            this.chkShowPagesTotalLabel.Name = "chkShowPagesTotalLabel";
            this.chkShowPagesTotalLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowPagesTotalLabel.TabIndex = 125;
            this.chkShowPagesTotalLabel.Text = "Yekün Tutarı Başlığını Göster";
            // 
            // lblPagesTotalLabelLeft
            // 
            this.lblPagesTotalLabelLeft.Location = new System.Drawing.Point(16, 1672);
            this.lblPagesTotalLabelLeft.Name = "lblPagesTotalLabelLeft";
            this.lblPagesTotalLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblPagesTotalLabelLeft.TabIndex = 417;
            this.lblPagesTotalLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowNetTotalPriceText
            // 
            this.chkShowNetTotalPriceText.Location = new System.Drawing.Point(8, 1168);
            this.chkShowNetTotalPriceText.Name = "chkShowNetTotalPriceText";
            this.chkShowNetTotalPriceText.Size = new System.Drawing.Size(216, 16);
            this.chkShowNetTotalPriceText.TabIndex = 105;
            this.chkShowNetTotalPriceText.Text = "Net Toplam Tutarı Metin Olarak Göster";
            // 
            // udNetTotalPriceTextTop
            // 
            this.udNetTotalPriceTextTop.DecimalPlaces = 1;
            this.udNetTotalPriceTextTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalPriceTextTop.Location = new System.Drawing.Point(136, 1216);
            this.udNetTotalPriceTextTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalPriceTextTop.Name = "udNetTotalPriceTextTop";
            this.udNetTotalPriceTextTop.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalPriceTextTop.TabIndex = 107;
            this.udNetTotalPriceTextTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udNetTotalPriceTextLeft
            // 
            this.udNetTotalPriceTextLeft.DecimalPlaces = 1;
            this.udNetTotalPriceTextLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalPriceTextLeft.Location = new System.Drawing.Point(136, 1192);
            this.udNetTotalPriceTextLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalPriceTextLeft.Name = "udNetTotalPriceTextLeft";
            this.udNetTotalPriceTextLeft.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalPriceTextLeft.TabIndex = 106;
            this.udNetTotalPriceTextLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalPriceTextTop
            // 
            this.lblNetTotalPriceTextTop.Location = new System.Drawing.Point(16, 1216);
            this.lblNetTotalPriceTextTop.Name = "lblNetTotalPriceTextTop";
            this.lblNetTotalPriceTextTop.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalPriceTextTop.TabIndex = 410;
            this.lblNetTotalPriceTextTop.Text = "Dikey Pozisyonu";
            // 
            // lblNetTotalPriceTextLeft
            // 
            this.lblNetTotalPriceTextLeft.Location = new System.Drawing.Point(16, 1192);
            this.lblNetTotalPriceTextLeft.Name = "lblNetTotalPriceTextLeft";
            this.lblNetTotalPriceTextLeft.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalPriceTextLeft.TabIndex = 409;
            this.lblNetTotalPriceTextLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowNetTotalTLPriceText
            // 
            this.chkShowNetTotalTLPriceText.Location = new System.Drawing.Point(8, 1408);
            this.chkShowNetTotalTLPriceText.Name = "chkShowNetTotalTLPriceText";
            this.chkShowNetTotalTLPriceText.Size = new System.Drawing.Size(224, 16);
            this.chkShowNetTotalTLPriceText.TabIndex = 114;
            this.chkShowNetTotalTLPriceText.Text = "Net Toplam TL Tutarı Metin Olarak Göster";
            // 
            // udNetTotalTLPriceTextTop
            // 
            this.udNetTotalTLPriceTextTop.DecimalPlaces = 1;
            this.udNetTotalTLPriceTextTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalTLPriceTextTop.Location = new System.Drawing.Point(136, 1456);
            this.udNetTotalTLPriceTextTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalTLPriceTextTop.Name = "udNetTotalTLPriceTextTop";
            this.udNetTotalTLPriceTextTop.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalTLPriceTextTop.TabIndex = 116;
            this.udNetTotalTLPriceTextTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udNetTotalTLPriceTextLeft
            // 
            this.udNetTotalTLPriceTextLeft.DecimalPlaces = 1;
            this.udNetTotalTLPriceTextLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalTLPriceTextLeft.Location = new System.Drawing.Point(136, 1432);
            this.udNetTotalTLPriceTextLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalTLPriceTextLeft.Name = "udNetTotalTLPriceTextLeft";
            this.udNetTotalTLPriceTextLeft.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalTLPriceTextLeft.TabIndex = 115;
            this.udNetTotalTLPriceTextLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalTLPriceTextTop
            // 
            this.lblNetTotalTLPriceTextTop.Location = new System.Drawing.Point(16, 1456);
            this.lblNetTotalTLPriceTextTop.Name = "lblNetTotalTLPriceTextTop";
            this.lblNetTotalTLPriceTextTop.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalTLPriceTextTop.TabIndex = 405;
            this.lblNetTotalTLPriceTextTop.Text = "Dikey Pozisyonu";
            // 
            // lblNetTotalTLPriceTextLeft
            // 
            this.lblNetTotalTLPriceTextLeft.Location = new System.Drawing.Point(16, 1432);
            this.lblNetTotalTLPriceTextLeft.Name = "lblNetTotalTLPriceTextLeft";
            this.lblNetTotalTLPriceTextLeft.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalTLPriceTextLeft.TabIndex = 404;
            this.lblNetTotalTLPriceTextLeft.Text = "Yatay Pozisyonu";
            // 
            // udNetTotalTLPriceLabelTop
            // 
            this.udNetTotalTLPriceLabelTop.DecimalPlaces = 1;
            this.udNetTotalTLPriceLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalTLPriceLabelTop.Location = new System.Drawing.Point(136, 1296);
            this.udNetTotalTLPriceLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalTLPriceLabelTop.Name = "udNetTotalTLPriceLabelTop";
            this.udNetTotalTLPriceLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalTLPriceLabelTop.TabIndex = 110;
            this.udNetTotalTLPriceLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalTLPriceLabelTop
            // 
            this.lblNetTotalTLPriceLabelTop.Location = new System.Drawing.Point(16, 1296);
            this.lblNetTotalTLPriceLabelTop.Name = "lblNetTotalTLPriceLabelTop";
            this.lblNetTotalTLPriceLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalTLPriceLabelTop.TabIndex = 398;
            this.lblNetTotalTLPriceLabelTop.Text = "Dikey Pozisyonu";
            // 
            // udNetTotalTLPriceTop
            // 
            this.udNetTotalTLPriceTop.DecimalPlaces = 1;
            this.udNetTotalTLPriceTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalTLPriceTop.Location = new System.Drawing.Point(136, 1376);
            this.udNetTotalTLPriceTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalTLPriceTop.Name = "udNetTotalTLPriceTop";
            this.udNetTotalTLPriceTop.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalTLPriceTop.TabIndex = 113;
            this.udNetTotalTLPriceTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udNetTotalTLPriceLeft
            // 
            this.udNetTotalTLPriceLeft.DecimalPlaces = 1;
            this.udNetTotalTLPriceLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalTLPriceLeft.Location = new System.Drawing.Point(136, 1352);
            this.udNetTotalTLPriceLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalTLPriceLeft.Name = "udNetTotalTLPriceLeft";
            this.udNetTotalTLPriceLeft.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalTLPriceLeft.TabIndex = 112;
            this.udNetTotalTLPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalTLPriceTop
            // 
            this.lblNetTotalTLPriceTop.Location = new System.Drawing.Point(16, 1376);
            this.lblNetTotalTLPriceTop.Name = "lblNetTotalTLPriceTop";
            this.lblNetTotalTLPriceTop.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalTLPriceTop.TabIndex = 400;
            this.lblNetTotalTLPriceTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowNetTotalTLPrice
            // 
            this.chkShowNetTotalTLPrice.Location = new System.Drawing.Point(8, 1328);
            this.chkShowNetTotalTLPrice.Name = "chkShowNetTotalTLPrice";
            this.chkShowNetTotalTLPrice.Size = new System.Drawing.Size(216, 16);
            this.chkShowNetTotalTLPrice.TabIndex = 111;
            this.chkShowNetTotalTLPrice.Text = "Net Toplam TL Tutarı Göster";
            // 
            // lblNetTotalTLPriceLeft
            // 
            this.lblNetTotalTLPriceLeft.Location = new System.Drawing.Point(16, 1352);
            this.lblNetTotalTLPriceLeft.Name = "lblNetTotalTLPriceLeft";
            this.lblNetTotalTLPriceLeft.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalTLPriceLeft.TabIndex = 399;
            this.lblNetTotalTLPriceLeft.Text = "Yatay Pozisyonu";
            // 
            // udNetTotalTLPriceLabelLeft
            // 
            this.udNetTotalTLPriceLabelLeft.DecimalPlaces = 1;
            this.udNetTotalTLPriceLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalTLPriceLabelLeft.Location = new System.Drawing.Point(136, 1272);
            this.udNetTotalTLPriceLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalTLPriceLabelLeft.Name = "udNetTotalTLPriceLabelLeft";
            this.udNetTotalTLPriceLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalTLPriceLabelLeft.TabIndex = 109;
            this.udNetTotalTLPriceLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkShowNetTotalTLPriceLabel
            // 
            this.chkShowNetTotalTLPriceLabel.Location = new System.Drawing.Point(8, 1248);
            this.chkShowNetTotalTLPriceLabel.Name = "chkShowNetTotalTLPriceLabel";
            this.chkShowNetTotalTLPriceLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowNetTotalTLPriceLabel.TabIndex = 108;
            this.chkShowNetTotalTLPriceLabel.Text = "Net Toplam TL Tutar Başlığını Göster";
            // 
            // lblNetTotalTLPriceLabelLeft
            // 
            this.lblNetTotalTLPriceLabelLeft.Location = new System.Drawing.Point(16, 1272);
            this.lblNetTotalTLPriceLabelLeft.Name = "lblNetTotalTLPriceLabelLeft";
            this.lblNetTotalTLPriceLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalTLPriceLabelLeft.TabIndex = 397;
            this.lblNetTotalTLPriceLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // udDiscountedTotalPriceTop
            // 
            this.udDiscountedTotalPriceTop.DecimalPlaces = 1;
            this.udDiscountedTotalPriceTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountedTotalPriceTop.Location = new System.Drawing.Point(136, 816);
            this.udDiscountedTotalPriceTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountedTotalPriceTop.Name = "udDiscountedTotalPriceTop";
            this.udDiscountedTotalPriceTop.Size = new System.Drawing.Size(88, 20);
            this.udDiscountedTotalPriceTop.TabIndex = 85;
            this.udDiscountedTotalPriceTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udDiscountedTotalPriceLeft
            // 
            this.udDiscountedTotalPriceLeft.DecimalPlaces = 1;
            this.udDiscountedTotalPriceLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountedTotalPriceLeft.Location = new System.Drawing.Point(136, 792);
            this.udDiscountedTotalPriceLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountedTotalPriceLeft.Name = "udDiscountedTotalPriceLeft";
            this.udDiscountedTotalPriceLeft.Size = new System.Drawing.Size(88, 20);
            this.udDiscountedTotalPriceLeft.TabIndex = 84;
            this.udDiscountedTotalPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscountedTotalPriceTop
            // 
            this.lblDiscountedTotalPriceTop.Location = new System.Drawing.Point(16, 816);
            this.lblDiscountedTotalPriceTop.Name = "lblDiscountedTotalPriceTop";
            this.lblDiscountedTotalPriceTop.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountedTotalPriceTop.TabIndex = 390;
            this.lblDiscountedTotalPriceTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowDiscountedTotalPrice
            // 
            this.chkShowDiscountedTotalPrice.Location = new System.Drawing.Point(8, 768);
            this.chkShowDiscountedTotalPrice.Name = "chkShowDiscountedTotalPrice";
            this.chkShowDiscountedTotalPrice.Size = new System.Drawing.Size(216, 16);
            this.chkShowDiscountedTotalPrice.TabIndex = 83;
            this.chkShowDiscountedTotalPrice.Text = "İndirimli Toplam Tutarı Göster";
            // 
            // lblDiscountedTotalPriceLeft
            // 
            this.lblDiscountedTotalPriceLeft.Location = new System.Drawing.Point(16, 792);
            this.lblDiscountedTotalPriceLeft.Name = "lblDiscountedTotalPriceLeft";
            this.lblDiscountedTotalPriceLeft.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountedTotalPriceLeft.TabIndex = 389;
            this.lblDiscountedTotalPriceLeft.Text = "Yatay Pozisyonu";
            // 
            // udDiscountedTotalPriceLabelTop
            // 
            this.udDiscountedTotalPriceLabelTop.DecimalPlaces = 1;
            this.udDiscountedTotalPriceLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountedTotalPriceLabelTop.Location = new System.Drawing.Point(136, 736);
            this.udDiscountedTotalPriceLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountedTotalPriceLabelTop.Name = "udDiscountedTotalPriceLabelTop";
            this.udDiscountedTotalPriceLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udDiscountedTotalPriceLabelTop.TabIndex = 82;
            this.udDiscountedTotalPriceLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udDiscountedTotalPriceLabelLeft
            // 
            this.udDiscountedTotalPriceLabelLeft.DecimalPlaces = 1;
            this.udDiscountedTotalPriceLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountedTotalPriceLabelLeft.Location = new System.Drawing.Point(136, 712);
            this.udDiscountedTotalPriceLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountedTotalPriceLabelLeft.Name = "udDiscountedTotalPriceLabelLeft";
            this.udDiscountedTotalPriceLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udDiscountedTotalPriceLabelLeft.TabIndex = 81;
            this.udDiscountedTotalPriceLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscountedTotalPriceLabelTop
            // 
            this.lblDiscountedTotalPriceLabelTop.Location = new System.Drawing.Point(16, 736);
            this.lblDiscountedTotalPriceLabelTop.Name = "lblDiscountedTotalPriceLabelTop";
            this.lblDiscountedTotalPriceLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountedTotalPriceLabelTop.TabIndex = 388;
            this.lblDiscountedTotalPriceLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowDiscountedTotalPriceLabel
            // 
            this.chkShowDiscountedTotalPriceLabel.Location = new System.Drawing.Point(8, 688);
            this.chkShowDiscountedTotalPriceLabel.Name = "chkShowDiscountedTotalPriceLabel";
            this.chkShowDiscountedTotalPriceLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowDiscountedTotalPriceLabel.TabIndex = 80;
            this.chkShowDiscountedTotalPriceLabel.Text = "İndirimli Toplam Tutar Başlığını Göster";
            // 
            // lblDiscountedTotalPriceLabelLeft
            // 
            this.lblDiscountedTotalPriceLabelLeft.Location = new System.Drawing.Point(16, 712);
            this.lblDiscountedTotalPriceLabelLeft.Name = "lblDiscountedTotalPriceLabelLeft";
            this.lblDiscountedTotalPriceLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountedTotalPriceLabelLeft.TabIndex = 387;
            this.lblDiscountedTotalPriceLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowCurrencyPrice
            // 
            this.chkShowCurrencyPrice.Location = new System.Drawing.Point(8, 1568);
            this.chkShowCurrencyPrice.Name = "chkShowCurrencyPrice";
            this.chkShowCurrencyPrice.Size = new System.Drawing.Size(216, 16);
            this.chkShowCurrencyPrice.TabIndex = 120;
            this.chkShowCurrencyPrice.Text = "Döviz Kurunu Göster";
            // 
            // udCurrencyPriceTop
            // 
            this.udCurrencyPriceTop.DecimalPlaces = 1;
            this.udCurrencyPriceTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udCurrencyPriceTop.Location = new System.Drawing.Point(136, 1616);
            this.udCurrencyPriceTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udCurrencyPriceTop.Name = "udCurrencyPriceTop";
            this.udCurrencyPriceTop.Size = new System.Drawing.Size(88, 20);
            this.udCurrencyPriceTop.TabIndex = 124;
            this.udCurrencyPriceTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udCurrencyPriceLeft
            // 
            this.udCurrencyPriceLeft.DecimalPlaces = 1;
            this.udCurrencyPriceLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udCurrencyPriceLeft.Location = new System.Drawing.Point(136, 1592);
            this.udCurrencyPriceLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udCurrencyPriceLeft.Name = "udCurrencyPriceLeft";
            this.udCurrencyPriceLeft.Size = new System.Drawing.Size(88, 20);
            this.udCurrencyPriceLeft.TabIndex = 123;
            this.udCurrencyPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCurrencyPriceTop
            // 
            this.lblCurrencyPriceTop.Location = new System.Drawing.Point(16, 1616);
            this.lblCurrencyPriceTop.Name = "lblCurrencyPriceTop";
            this.lblCurrencyPriceTop.Size = new System.Drawing.Size(112, 16);
            this.lblCurrencyPriceTop.TabIndex = 376;
            this.lblCurrencyPriceTop.Text = "Dikey Pozisyonu";
            // 
            // lblCurrencyPriceLeft
            // 
            this.lblCurrencyPriceLeft.Location = new System.Drawing.Point(16, 1592);
            this.lblCurrencyPriceLeft.Name = "lblCurrencyPriceLeft";
            this.lblCurrencyPriceLeft.Size = new System.Drawing.Size(112, 16);
            this.lblCurrencyPriceLeft.TabIndex = 375;
            this.lblCurrencyPriceLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowMessage
            // 
            this.chkShowMessage.Location = new System.Drawing.Point(8, 1488);
            this.chkShowMessage.Name = "chkShowMessage";
            this.chkShowMessage.Size = new System.Drawing.Size(216, 16);
            this.chkShowMessage.TabIndex = 117;
            this.chkShowMessage.Text = "Açıklamayı Göster";
            // 
            // udMessageTop
            // 
            this.udMessageTop.DecimalPlaces = 1;
            this.udMessageTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMessageTop.Location = new System.Drawing.Point(136, 1536);
            this.udMessageTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udMessageTop.Name = "udMessageTop";
            this.udMessageTop.Size = new System.Drawing.Size(88, 20);
            this.udMessageTop.TabIndex = 119;
            this.udMessageTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udMessageLeft
            // 
            this.udMessageLeft.DecimalPlaces = 1;
            this.udMessageLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udMessageLeft.Location = new System.Drawing.Point(136, 1512);
            this.udMessageLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udMessageLeft.Name = "udMessageLeft";
            this.udMessageLeft.Size = new System.Drawing.Size(88, 20);
            this.udMessageLeft.TabIndex = 118;
            this.udMessageLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMessageTop
            // 
            this.lblMessageTop.Location = new System.Drawing.Point(16, 1536);
            this.lblMessageTop.Name = "lblMessageTop";
            this.lblMessageTop.Size = new System.Drawing.Size(112, 16);
            this.lblMessageTop.TabIndex = 371;
            this.lblMessageTop.Text = "Dikey Pozisyonu";
            // 
            // lblMessageLeft
            // 
            this.lblMessageLeft.Location = new System.Drawing.Point(16, 1512);
            this.lblMessageLeft.Name = "lblMessageLeft";
            this.lblMessageLeft.Size = new System.Drawing.Size(112, 16);
            this.lblMessageLeft.TabIndex = 370;
            this.lblMessageLeft.Text = "Yatay Pozisyonu";
            // 
            // udTotalDiscountTop
            // 
            this.udTotalDiscountTop.DecimalPlaces = 1;
            this.udTotalDiscountTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalDiscountTop.Location = new System.Drawing.Point(136, 656);
            this.udTotalDiscountTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalDiscountTop.Name = "udTotalDiscountTop";
            this.udTotalDiscountTop.Size = new System.Drawing.Size(88, 20);
            this.udTotalDiscountTop.TabIndex = 79;
            this.udTotalDiscountTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTotalDiscountLeft
            // 
            this.udTotalDiscountLeft.DecimalPlaces = 1;
            this.udTotalDiscountLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalDiscountLeft.Location = new System.Drawing.Point(136, 632);
            this.udTotalDiscountLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalDiscountLeft.Name = "udTotalDiscountLeft";
            this.udTotalDiscountLeft.Size = new System.Drawing.Size(88, 20);
            this.udTotalDiscountLeft.TabIndex = 78;
            this.udTotalDiscountLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalDiscountTop
            // 
            this.lblTotalDiscountTop.Location = new System.Drawing.Point(16, 656);
            this.lblTotalDiscountTop.Name = "lblTotalDiscountTop";
            this.lblTotalDiscountTop.Size = new System.Drawing.Size(112, 16);
            this.lblTotalDiscountTop.TabIndex = 366;
            this.lblTotalDiscountTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowTotalDiscount
            // 
            this.chkShowTotalDiscount.Location = new System.Drawing.Point(8, 608);
            this.chkShowTotalDiscount.Name = "chkShowTotalDiscount";
            this.chkShowTotalDiscount.Size = new System.Drawing.Size(216, 16);
            this.chkShowTotalDiscount.TabIndex = 77;
            this.chkShowTotalDiscount.Text = "Toplam İndirim Tutarını Göster";
            // 
            // lblTotalDiscountLeft
            // 
            this.lblTotalDiscountLeft.Location = new System.Drawing.Point(16, 632);
            this.lblTotalDiscountLeft.Name = "lblTotalDiscountLeft";
            this.lblTotalDiscountLeft.Size = new System.Drawing.Size(112, 16);
            this.lblTotalDiscountLeft.TabIndex = 365;
            this.lblTotalDiscountLeft.Text = "Yatay Pozisyonu";
            // 
            // udTotalDiscountLabelTop
            // 
            this.udTotalDiscountLabelTop.DecimalPlaces = 1;
            this.udTotalDiscountLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalDiscountLabelTop.Location = new System.Drawing.Point(136, 576);
            this.udTotalDiscountLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalDiscountLabelTop.Name = "udTotalDiscountLabelTop";
            this.udTotalDiscountLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udTotalDiscountLabelTop.TabIndex = 76;
            this.udTotalDiscountLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTotalDiscountLabelLeft
            // 
            this.udTotalDiscountLabelLeft.DecimalPlaces = 1;
            this.udTotalDiscountLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalDiscountLabelLeft.Location = new System.Drawing.Point(136, 552);
            this.udTotalDiscountLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalDiscountLabelLeft.Name = "udTotalDiscountLabelLeft";
            this.udTotalDiscountLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udTotalDiscountLabelLeft.TabIndex = 75;
            this.udTotalDiscountLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalDiscountLabelTop
            // 
            this.lblTotalDiscountLabelTop.Location = new System.Drawing.Point(16, 576);
            this.lblTotalDiscountLabelTop.Name = "lblTotalDiscountLabelTop";
            this.lblTotalDiscountLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblTotalDiscountLabelTop.TabIndex = 364;
            this.lblTotalDiscountLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowTotalDiscountLabel
            // 
            this.chkShowTotalDiscountLabel.Location = new System.Drawing.Point(8, 528);
            this.chkShowTotalDiscountLabel.Name = "chkShowTotalDiscountLabel";
            this.chkShowTotalDiscountLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowTotalDiscountLabel.TabIndex = 74;
            this.chkShowTotalDiscountLabel.Text = "Toplam İndirim Tutarı Başlığını Göster";
            // 
            // lblTotalDiscountLabelLeft
            // 
            this.lblTotalDiscountLabelLeft.Location = new System.Drawing.Point(16, 552);
            this.lblTotalDiscountLabelLeft.Name = "lblTotalDiscountLabelLeft";
            this.lblTotalDiscountLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblTotalDiscountLabelLeft.TabIndex = 363;
            this.lblTotalDiscountLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // udRowDiscountTop
            // 
            this.udRowDiscountTop.DecimalPlaces = 1;
            this.udRowDiscountTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRowDiscountTop.Location = new System.Drawing.Point(136, 336);
            this.udRowDiscountTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udRowDiscountTop.Name = "udRowDiscountTop";
            this.udRowDiscountTop.Size = new System.Drawing.Size(88, 20);
            this.udRowDiscountTop.TabIndex = 67;
            this.udRowDiscountTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udRowDiscountLeft
            // 
            this.udRowDiscountLeft.DecimalPlaces = 1;
            this.udRowDiscountLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRowDiscountLeft.Location = new System.Drawing.Point(136, 312);
            this.udRowDiscountLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udRowDiscountLeft.Name = "udRowDiscountLeft";
            this.udRowDiscountLeft.Size = new System.Drawing.Size(88, 20);
            this.udRowDiscountLeft.TabIndex = 66;
            this.udRowDiscountLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowDiscountTop
            // 
            this.lblRowDiscountTop.Location = new System.Drawing.Point(16, 336);
            this.lblRowDiscountTop.Name = "lblRowDiscountTop";
            this.lblRowDiscountTop.Size = new System.Drawing.Size(112, 16);
            this.lblRowDiscountTop.TabIndex = 356;
            this.lblRowDiscountTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowRowDiscount
            // 
            this.chkShowRowDiscount.Location = new System.Drawing.Point(8, 288);
            this.chkShowRowDiscount.Name = "chkShowRowDiscount";
            this.chkShowRowDiscount.Size = new System.Drawing.Size(216, 16);
            this.chkShowRowDiscount.TabIndex = 65;
            this.chkShowRowDiscount.Text = "Satır İndirimi Tutarını Göster";
            // 
            // lblRowDiscountLeft
            // 
            this.lblRowDiscountLeft.Location = new System.Drawing.Point(16, 312);
            this.lblRowDiscountLeft.Name = "lblRowDiscountLeft";
            this.lblRowDiscountLeft.Size = new System.Drawing.Size(112, 16);
            this.lblRowDiscountLeft.TabIndex = 355;
            this.lblRowDiscountLeft.Text = "Yatay Pozisyonu";
            // 
            // udRowDiscountLabelTop
            // 
            this.udRowDiscountLabelTop.DecimalPlaces = 1;
            this.udRowDiscountLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRowDiscountLabelTop.Location = new System.Drawing.Point(136, 256);
            this.udRowDiscountLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udRowDiscountLabelTop.Name = "udRowDiscountLabelTop";
            this.udRowDiscountLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udRowDiscountLabelTop.TabIndex = 64;
            this.udRowDiscountLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udRowDiscountLabelLeft
            // 
            this.udRowDiscountLabelLeft.DecimalPlaces = 1;
            this.udRowDiscountLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRowDiscountLabelLeft.Location = new System.Drawing.Point(136, 232);
            this.udRowDiscountLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udRowDiscountLabelLeft.Name = "udRowDiscountLabelLeft";
            this.udRowDiscountLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udRowDiscountLabelLeft.TabIndex = 63;
            this.udRowDiscountLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowDiscountLabelTop
            // 
            this.lblRowDiscountLabelTop.Location = new System.Drawing.Point(16, 256);
            this.lblRowDiscountLabelTop.Name = "lblRowDiscountLabelTop";
            this.lblRowDiscountLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblRowDiscountLabelTop.TabIndex = 354;
            this.lblRowDiscountLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowRowDiscountLabel
            // 
            this.chkShowRowDiscountLabel.Location = new System.Drawing.Point(8, 208);
            this.chkShowRowDiscountLabel.Name = "chkShowRowDiscountLabel";
            this.chkShowRowDiscountLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowRowDiscountLabel.TabIndex = 62;
            this.chkShowRowDiscountLabel.Text = "Satır İndirimi Tutarı Başlığını Göster";
            // 
            // lblRowDiscountLabelLeft
            // 
            this.lblRowDiscountLabelLeft.Location = new System.Drawing.Point(16, 232);
            this.lblRowDiscountLabelLeft.Name = "lblRowDiscountLabelLeft";
            this.lblRowDiscountLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblRowDiscountLabelLeft.TabIndex = 353;
            this.lblRowDiscountLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // lblBottom
            // 
            this.lblBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBottom.ForeColor = System.Drawing.Color.White;
            this.lblBottom.Location = new System.Drawing.Point(0, 0);
            this.lblBottom.Name = "lblBottom";
            this.lblBottom.Size = new System.Drawing.Size(229, 16);
            this.lblBottom.TabIndex = 346;
            this.lblBottom.Text = "Dip";
            this.lblBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // udNetTotalPriceLabelTop
            // 
            this.udNetTotalPriceLabelTop.DecimalPlaces = 1;
            this.udNetTotalPriceLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalPriceLabelTop.Location = new System.Drawing.Point(136, 1056);
            this.udNetTotalPriceLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalPriceLabelTop.Name = "udNetTotalPriceLabelTop";
            this.udNetTotalPriceLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalPriceLabelTop.TabIndex = 101;
            this.udNetTotalPriceLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalPriceLabelTop
            // 
            this.lblNetTotalPriceLabelTop.Location = new System.Drawing.Point(16, 1056);
            this.lblNetTotalPriceLabelTop.Name = "lblNetTotalPriceLabelTop";
            this.lblNetTotalPriceLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalPriceLabelTop.TabIndex = 267;
            this.lblNetTotalPriceLabelTop.Text = "Dikey Pozisyonu";
            // 
            // udDiscountTop
            // 
            this.udDiscountTop.DecimalPlaces = 1;
            this.udDiscountTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountTop.Location = new System.Drawing.Point(136, 496);
            this.udDiscountTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountTop.Name = "udDiscountTop";
            this.udDiscountTop.Size = new System.Drawing.Size(88, 20);
            this.udDiscountTop.TabIndex = 73;
            this.udDiscountTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udDiscountLeft
            // 
            this.udDiscountLeft.DecimalPlaces = 1;
            this.udDiscountLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountLeft.Location = new System.Drawing.Point(136, 472);
            this.udDiscountLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountLeft.Name = "udDiscountLeft";
            this.udDiscountLeft.Size = new System.Drawing.Size(88, 20);
            this.udDiscountLeft.TabIndex = 72;
            this.udDiscountLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscountTop
            // 
            this.lblDiscountTop.Location = new System.Drawing.Point(16, 496);
            this.lblDiscountTop.Name = "lblDiscountTop";
            this.lblDiscountTop.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountTop.TabIndex = 323;
            this.lblDiscountTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowDiscount
            // 
            this.chkShowDiscount.Location = new System.Drawing.Point(8, 448);
            this.chkShowDiscount.Name = "chkShowDiscount";
            this.chkShowDiscount.Size = new System.Drawing.Size(216, 16);
            this.chkShowDiscount.TabIndex = 71;
            this.chkShowDiscount.Text = "İndirim Tutarını Göster";
            // 
            // lblDiscountLeft
            // 
            this.lblDiscountLeft.Location = new System.Drawing.Point(16, 472);
            this.lblDiscountLeft.Name = "lblDiscountLeft";
            this.lblDiscountLeft.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountLeft.TabIndex = 322;
            this.lblDiscountLeft.Text = "Yatay Pozisyonu";
            // 
            // udDiscountLabelTop
            // 
            this.udDiscountLabelTop.DecimalPlaces = 1;
            this.udDiscountLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountLabelTop.Location = new System.Drawing.Point(136, 416);
            this.udDiscountLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountLabelTop.Name = "udDiscountLabelTop";
            this.udDiscountLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udDiscountLabelTop.TabIndex = 70;
            this.udDiscountLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udDiscountLabelLeft
            // 
            this.udDiscountLabelLeft.DecimalPlaces = 1;
            this.udDiscountLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDiscountLabelLeft.Location = new System.Drawing.Point(136, 392);
            this.udDiscountLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDiscountLabelLeft.Name = "udDiscountLabelLeft";
            this.udDiscountLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udDiscountLabelLeft.TabIndex = 69;
            this.udDiscountLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDiscountLabelTop
            // 
            this.lblDiscountLabelTop.Location = new System.Drawing.Point(16, 416);
            this.lblDiscountLabelTop.Name = "lblDiscountLabelTop";
            this.lblDiscountLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountLabelTop.TabIndex = 321;
            this.lblDiscountLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowDiscountLabel
            // 
            this.chkShowDiscountLabel.Location = new System.Drawing.Point(8, 368);
            this.chkShowDiscountLabel.Name = "chkShowDiscountLabel";
            this.chkShowDiscountLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowDiscountLabel.TabIndex = 68;
            this.chkShowDiscountLabel.Text = "İndirim Tutarı Başlığını Göster";
            // 
            // lblDiscountLabelLeft
            // 
            this.lblDiscountLabelLeft.Location = new System.Drawing.Point(16, 392);
            this.lblDiscountLabelLeft.Name = "lblDiscountLabelLeft";
            this.lblDiscountLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblDiscountLabelLeft.TabIndex = 320;
            this.lblDiscountLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // udNetTotalPriceTop
            // 
            this.udNetTotalPriceTop.DecimalPlaces = 1;
            this.udNetTotalPriceTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalPriceTop.Location = new System.Drawing.Point(136, 1136);
            this.udNetTotalPriceTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalPriceTop.Name = "udNetTotalPriceTop";
            this.udNetTotalPriceTop.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalPriceTop.TabIndex = 104;
            this.udNetTotalPriceTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udNetTotalPriceLeft
            // 
            this.udNetTotalPriceLeft.DecimalPlaces = 1;
            this.udNetTotalPriceLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalPriceLeft.Location = new System.Drawing.Point(136, 1112);
            this.udNetTotalPriceLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalPriceLeft.Name = "udNetTotalPriceLeft";
            this.udNetTotalPriceLeft.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalPriceLeft.TabIndex = 103;
            this.udNetTotalPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNetTotalPriceTop
            // 
            this.lblNetTotalPriceTop.Location = new System.Drawing.Point(16, 1136);
            this.lblNetTotalPriceTop.Name = "lblNetTotalPriceTop";
            this.lblNetTotalPriceTop.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalPriceTop.TabIndex = 272;
            this.lblNetTotalPriceTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowNetTotalPrice
            // 
            this.chkShowNetTotalPrice.Location = new System.Drawing.Point(8, 1088);
            this.chkShowNetTotalPrice.Name = "chkShowNetTotalPrice";
            this.chkShowNetTotalPrice.Size = new System.Drawing.Size(216, 16);
            this.chkShowNetTotalPrice.TabIndex = 102;
            this.chkShowNetTotalPrice.Text = "Net Toplam Tutarı Göster";
            // 
            // lblNetTotalPriceLeft
            // 
            this.lblNetTotalPriceLeft.Location = new System.Drawing.Point(16, 1112);
            this.lblNetTotalPriceLeft.Name = "lblNetTotalPriceLeft";
            this.lblNetTotalPriceLeft.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalPriceLeft.TabIndex = 271;
            this.lblNetTotalPriceLeft.Text = "Yatay Pozisyonu";
            // 
            // udNetTotalPriceLabelLeft
            // 
            this.udNetTotalPriceLabelLeft.DecimalPlaces = 1;
            this.udNetTotalPriceLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udNetTotalPriceLabelLeft.Location = new System.Drawing.Point(136, 1032);
            this.udNetTotalPriceLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udNetTotalPriceLabelLeft.Name = "udNetTotalPriceLabelLeft";
            this.udNetTotalPriceLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udNetTotalPriceLabelLeft.TabIndex = 100;
            this.udNetTotalPriceLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkShowNetTotalPriceLabel
            // 
            this.chkShowNetTotalPriceLabel.Location = new System.Drawing.Point(8, 1008);
            this.chkShowNetTotalPriceLabel.Name = "chkShowNetTotalPriceLabel";
            this.chkShowNetTotalPriceLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowNetTotalPriceLabel.TabIndex = 99;
            this.chkShowNetTotalPriceLabel.Text = "Net Toplam Tutar Başlığını Göster";
            // 
            // lblNetTotalPriceLabelLeft
            // 
            this.lblNetTotalPriceLabelLeft.Location = new System.Drawing.Point(16, 1032);
            this.lblNetTotalPriceLabelLeft.Name = "lblNetTotalPriceLabelLeft";
            this.lblNetTotalPriceLabelLeft.Size = new System.Drawing.Size(112, 16);
            this.lblNetTotalPriceLabelLeft.TabIndex = 266;
            this.lblNetTotalPriceLabelLeft.Text = "Yatay Pozisyonu";
            // 
            // udTotalVATTop
            // 
            this.udTotalVATTop.DecimalPlaces = 1;
            this.udTotalVATTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalVATTop.Location = new System.Drawing.Point(136, 976);
            this.udTotalVATTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalVATTop.Name = "udTotalVATTop";
            this.udTotalVATTop.Size = new System.Drawing.Size(88, 20);
            this.udTotalVATTop.TabIndex = 91;
            this.udTotalVATTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTotalVATLeft
            // 
            this.udTotalVATLeft.DecimalPlaces = 1;
            this.udTotalVATLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalVATLeft.Location = new System.Drawing.Point(136, 952);
            this.udTotalVATLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalVATLeft.Name = "udTotalVATLeft";
            this.udTotalVATLeft.Size = new System.Drawing.Size(88, 20);
            this.udTotalVATLeft.TabIndex = 90;
            this.udTotalVATLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalVATTop
            // 
            this.lblTotalVATTop.Location = new System.Drawing.Point(16, 976);
            this.lblTotalVATTop.Name = "lblTotalVATTop";
            this.lblTotalVATTop.Size = new System.Drawing.Size(112, 16);
            this.lblTotalVATTop.TabIndex = 262;
            this.lblTotalVATTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowTotalVAT
            // 
            this.chkShowTotalVAT.Location = new System.Drawing.Point(8, 928);
            this.chkShowTotalVAT.Name = "chkShowTotalVAT";
            this.chkShowTotalVAT.Size = new System.Drawing.Size(216, 16);
            this.chkShowTotalVAT.TabIndex = 89;
            this.chkShowTotalVAT.Text = "KDV Tutarını Göster";
            // 
            // lblTotalVATLeft
            // 
            this.lblTotalVATLeft.Location = new System.Drawing.Point(16, 952);
            this.lblTotalVATLeft.Name = "lblTotalVATLeft";
            this.lblTotalVATLeft.Size = new System.Drawing.Size(112, 16);
            this.lblTotalVATLeft.TabIndex = 261;
            this.lblTotalVATLeft.Text = "Yatay Pozisyonu";
            // 
            // udTotalVATLabelTop
            // 
            this.udTotalVATLabelTop.DecimalPlaces = 1;
            this.udTotalVATLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalVATLabelTop.Location = new System.Drawing.Point(136, 896);
            this.udTotalVATLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalVATLabelTop.Name = "udTotalVATLabelTop";
            this.udTotalVATLabelTop.Size = new System.Drawing.Size(88, 20);
            this.udTotalVATLabelTop.TabIndex = 88;
            this.udTotalVATLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // udTotalVATLabelLeft
            // 
            this.udTotalVATLabelLeft.DecimalPlaces = 1;
            this.udTotalVATLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalVATLabelLeft.Location = new System.Drawing.Point(136, 872);
            this.udTotalVATLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalVATLabelLeft.Name = "udTotalVATLabelLeft";
            this.udTotalVATLabelLeft.Size = new System.Drawing.Size(88, 20);
            this.udTotalVATLabelLeft.TabIndex = 87;
            this.udTotalVATLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalVATLabelTop
            // 
            this.lblTotalVATLabelTop.Location = new System.Drawing.Point(16, 896);
            this.lblTotalVATLabelTop.Name = "lblTotalVATLabelTop";
            this.lblTotalVATLabelTop.Size = new System.Drawing.Size(112, 16);
            this.lblTotalVATLabelTop.TabIndex = 257;
            this.lblTotalVATLabelTop.Text = "Dikey Pozisyonu";
            // 
            // chkShowTotalVATLabel
            // 
            this.chkShowTotalVATLabel.Location = new System.Drawing.Point(8, 848);
            this.chkShowTotalVATLabel.Name = "chkShowTotalVATLabel";
            this.chkShowTotalVATLabel.Size = new System.Drawing.Size(216, 16);
            this.chkShowTotalVATLabel.TabIndex = 86;
            this.chkShowTotalVATLabel.Text = "KDV Tutarı Başlığını Göster";
            // 
            // lblTotalVATLabelLeft
            // 
            this.lblTotalVATLabelLeft.Location = new System.Drawing.Point(16, 872);
        }
    }
}
