/*
 * Lays out the totals, payments, VAT-allocation and detail panels of the receipt print-settings
 * form.
 */
using System.Windows.Forms;
using System.Drawing;
using PrintDocument = System.Drawing.Printing.PrintDocument;

namespace QuickShop
{
	public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
	{
		/// <summary>
		/// Position spinners use increment decimal scale 1, so each step is 0.1.
		/// </summary>
		private void InitializeComponentPart3()
		{
			this.lblTotalVATLabelLeft.Name = "lblTotalVATLabelLeft";
			this.lblTotalVATLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblTotalVATLabelLeft.TabIndex = 256;
			this.lblTotalVATLabelLeft.Text = "Yatay Pozisyonu";
			this.udTotalPriceTop.DecimalPlaces = 1;
			this.udTotalPriceTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udTotalPriceTop.Location = new System.Drawing.Point(136, 176);
			this.udTotalPriceTop.Maximum = new decimal(new int[4]);
			this.udTotalPriceTop.Name = "udTotalPriceTop";
			this.udTotalPriceTop.Size = new System.Drawing.Size(88, 20);
			this.udTotalPriceTop.TabIndex = 61;
			this.udTotalPriceTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udTotalPriceLeft.DecimalPlaces = 1;
			this.udTotalPriceLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udTotalPriceLeft.Location = new System.Drawing.Point(136, 152);
			this.udTotalPriceLeft.Maximum = new decimal(new int[4]);
			this.udTotalPriceLeft.Name = "udTotalPriceLeft";
			this.udTotalPriceLeft.Size = new System.Drawing.Size(88, 20);
			this.udTotalPriceLeft.TabIndex = 60;
			this.udTotalPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblTotalPriceTop.Location = new System.Drawing.Point(16, 176);
			this.lblTotalPriceTop.Name = "lblTotalPriceTop";
			this.lblTotalPriceTop.Size = new System.Drawing.Size(112, 16);
			this.lblTotalPriceTop.TabIndex = 252;
			this.lblTotalPriceTop.Text = "Dikey Pozisyonu";
			this.chkShowTotalPrice.Location = new System.Drawing.Point(8, 128);
			this.chkShowTotalPrice.Name = "chkShowTotalPrice";
			this.chkShowTotalPrice.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalPrice.TabIndex = 59;
			this.chkShowTotalPrice.Text = "Toplam Tutarı Göster";
			this.lblTotalPriceLeft.Location = new System.Drawing.Point(16, 152);
			this.lblTotalPriceLeft.Name = "lblTotalPriceLeft";
			this.lblTotalPriceLeft.Size = new System.Drawing.Size(112, 16);
			this.lblTotalPriceLeft.TabIndex = 251;
			this.lblTotalPriceLeft.Text = "Yatay Pozisyonu";
			this.udTotalPriceLabelTop.DecimalPlaces = 1;
			this.udTotalPriceLabelTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udTotalPriceLabelTop.Location = new System.Drawing.Point(136, 96);
			this.udTotalPriceLabelTop.Maximum = new decimal(new int[4]);
			this.udTotalPriceLabelTop.Name = "udTotalPriceLabelTop";
			this.udTotalPriceLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udTotalPriceLabelTop.TabIndex = 58;
			this.udTotalPriceLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.udTotalPriceLabelLeft.DecimalPlaces = 1;
			this.udTotalPriceLabelLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udTotalPriceLabelLeft.Location = new System.Drawing.Point(136, 72);
			this.udTotalPriceLabelLeft.Maximum = new decimal(new int[4]);
			this.udTotalPriceLabelLeft.Name = "udTotalPriceLabelLeft";
			this.udTotalPriceLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udTotalPriceLabelLeft.TabIndex = 57;
			this.udTotalPriceLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblTotalPriceLabelTop.Location = new System.Drawing.Point(16, 96);
			this.lblTotalPriceLabelTop.Name = "lblTotalPriceLabelTop";
			this.lblTotalPriceLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblTotalPriceLabelTop.TabIndex = 247;
			this.lblTotalPriceLabelTop.Text = "Dikey Pozisyonu";
			this.chkShowTotalPriceLabel.Location = new System.Drawing.Point(8, 48);
			this.chkShowTotalPriceLabel.Name = "chkShowTotalPriceLabel";
			this.chkShowTotalPriceLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalPriceLabel.TabIndex = 56;
			this.chkShowTotalPriceLabel.Text = "Toplam Tutar Başlığını Göster";
			this.lblTotalPriceLabelLeft.Location = new System.Drawing.Point(16, 72);
			this.lblTotalPriceLabelLeft.Name = "lblTotalPriceLabelLeft";
			this.lblTotalPriceLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblTotalPriceLabelLeft.TabIndex = 246;
			this.lblTotalPriceLabelLeft.Text = "Yatay Pozisyonu";
			this.chkShowTotalsAfterDetails.Location = new System.Drawing.Point(8, 24);
			this.chkShowTotalsAfterDetails.Name = "chkShowTotalsAfterDetails";
			this.chkShowTotalsAfterDetails.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalsAfterDetails.TabIndex = 55;
			this.chkShowTotalsAfterDetails.Text = "Toplamları Detay Bitişinde Göster";
			this.pnlPayments.Controls.Add(this.udPaymentsLabelTop);
			this.pnlPayments.Controls.Add(this.lblPaymentsLabelTop);
			this.pnlPayments.Controls.Add(this.udPaymentStartLineWidth);
			this.pnlPayments.Controls.Add(this.lblPaymentStartLineWidth);
			this.pnlPayments.Controls.Add(this.udPaymentStartLineTop);
			this.pnlPayments.Controls.Add(this.lblPaymentStartLineTop);
			this.pnlPayments.Controls.Add(this.udPaymentStartLineLeft);
			this.pnlPayments.Controls.Add(this.lblPaymentStartLineLeft);
			this.pnlPayments.Controls.Add(this.chkShowPaymentStartLine);
			this.pnlPayments.Controls.Add(this.chkShowInstallmentCountLabel);
			this.pnlPayments.Controls.Add(this.chkShowCardNameLabel);
			this.pnlPayments.Controls.Add(this.chkShowPaymentPriceLabel);
			this.pnlPayments.Controls.Add(this.chkShowPaymentTypeLabel);
			this.pnlPayments.Controls.Add(this.udInstallmentCountLeft);
			this.pnlPayments.Controls.Add(this.lblInstallmentCountLeft);
			this.pnlPayments.Controls.Add(this.chkShowInstallmentCount);
			this.pnlPayments.Controls.Add(this.udCardNameLeft);
			this.pnlPayments.Controls.Add(this.lblCardNameLeft);
			this.pnlPayments.Controls.Add(this.chkShowCardName);
			this.pnlPayments.Controls.Add(this.lblPayments);
			this.pnlPayments.Controls.Add(this.chkShowPayments);
			this.pnlPayments.Controls.Add(this.udPaymentsTop);
			this.pnlPayments.Controls.Add(this.lblPaymentsTop);
			this.pnlPayments.Controls.Add(this.udPaymentPriceLeft);
			this.pnlPayments.Controls.Add(this.lblPaymentPriceLeft);
			this.pnlPayments.Controls.Add(this.chkShowPaymentPrice);
			this.pnlPayments.Controls.Add(this.udPaymentTypeLeft);
			this.pnlPayments.Controls.Add(this.lblPaymentTypeLeft);
			this.pnlPayments.Controls.Add(this.chkShowPaymentType);
			this.pnlPayments.Controls.Add(this.chkShowPaymentsAfterDetails);
			this.pnlPayments.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPayments.Location = new System.Drawing.Point(0, 5040);
			this.pnlPayments.Name = "pnlPayments";
			this.pnlPayments.Size = new System.Drawing.Size(229, 552);
			this.pnlPayments.TabIndex = 3;
			this.udPaymentsLabelTop.DecimalPlaces = 1;
			this.udPaymentsLabelTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentsLabelTop.Location = new System.Drawing.Point(136, 72);
			this.udPaymentsLabelTop.Maximum = new decimal(new int[4]);
			this.udPaymentsLabelTop.Name = "udPaymentsLabelTop";
			this.udPaymentsLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udPaymentsLabelTop.TabIndex = 2;
			this.udPaymentsLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentsLabelTop.Location = new System.Drawing.Point(16, 72);
			this.lblPaymentsLabelTop.Name = "lblPaymentsLabelTop";
			this.lblPaymentsLabelTop.Size = new System.Drawing.Size(120, 16);
			this.lblPaymentsLabelTop.TabIndex = 402;
			this.lblPaymentsLabelTop.Text = "Ödeme Başlık Dikey Poz.";
			this.udPaymentStartLineWidth.DecimalPlaces = 1;
			this.udPaymentStartLineWidth.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentStartLineWidth.Location = new System.Drawing.Point(136, 200);
			this.udPaymentStartLineWidth.Maximum = new decimal(new int[4]);
			this.udPaymentStartLineWidth.Name = "udPaymentStartLineWidth";
			this.udPaymentStartLineWidth.Size = new System.Drawing.Size(88, 20);
			this.udPaymentStartLineWidth.TabIndex = 7;
			this.udPaymentStartLineWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentStartLineWidth.Location = new System.Drawing.Point(16, 200);
			this.lblPaymentStartLineWidth.Name = "lblPaymentStartLineWidth";
			this.lblPaymentStartLineWidth.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentStartLineWidth.TabIndex = 400;
			this.lblPaymentStartLineWidth.Text = "Genişliği";
			this.udPaymentStartLineTop.DecimalPlaces = 1;
			this.udPaymentStartLineTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentStartLineTop.Location = new System.Drawing.Point(136, 176);
			this.udPaymentStartLineTop.Maximum = new decimal(new int[4]);
			this.udPaymentStartLineTop.Name = "udPaymentStartLineTop";
			this.udPaymentStartLineTop.Size = new System.Drawing.Size(88, 20);
			this.udPaymentStartLineTop.TabIndex = 6;
			this.udPaymentStartLineTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentStartLineTop.Location = new System.Drawing.Point(16, 176);
			this.lblPaymentStartLineTop.Name = "lblPaymentStartLineTop";
			this.lblPaymentStartLineTop.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentStartLineTop.TabIndex = 399;
			this.lblPaymentStartLineTop.Text = "Dikey Pozisyonu";
			this.udPaymentStartLineLeft.DecimalPlaces = 1;
			this.udPaymentStartLineLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentStartLineLeft.Location = new System.Drawing.Point(136, 152);
			this.udPaymentStartLineLeft.Maximum = new decimal(new int[4]);
			this.udPaymentStartLineLeft.Name = "udPaymentStartLineLeft";
			this.udPaymentStartLineLeft.Size = new System.Drawing.Size(88, 20);
			this.udPaymentStartLineLeft.TabIndex = 5;
			this.udPaymentStartLineLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentStartLineLeft.Location = new System.Drawing.Point(16, 152);
			this.lblPaymentStartLineLeft.Name = "lblPaymentStartLineLeft";
			this.lblPaymentStartLineLeft.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentStartLineLeft.TabIndex = 398;
			this.lblPaymentStartLineLeft.Text = "Yatay Pozisyonu";
			this.chkShowPaymentStartLine.Location = new System.Drawing.Point(8, 128);
			this.chkShowPaymentStartLine.Name = "chkShowPaymentStartLine";
			this.chkShowPaymentStartLine.Size = new System.Drawing.Size(216, 16);
			this.chkShowPaymentStartLine.TabIndex = 4;
			this.chkShowPaymentStartLine.Text = "Ödeme Başlangıç Çizgisini Göster";
			this.chkShowInstallmentCountLabel.Location = new System.Drawing.Point(8, 472);
			this.chkShowInstallmentCountLabel.Name = "chkShowInstallmentCountLabel";
			this.chkShowInstallmentCountLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowInstallmentCountLabel.TabIndex = 17;
			this.chkShowInstallmentCountLabel.Text = "Taksit Adedi Başlığını Göster";
			this.chkShowCardNameLabel.Location = new System.Drawing.Point(8, 392);
			this.chkShowCardNameLabel.Name = "chkShowCardNameLabel";
			this.chkShowCardNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowCardNameLabel.TabIndex = 14;
			this.chkShowCardNameLabel.Text = "Banka Kartı Başlığını Göster";
			this.chkShowPaymentPriceLabel.Location = new System.Drawing.Point(8, 312);
			this.chkShowPaymentPriceLabel.Name = "chkShowPaymentPriceLabel";
			this.chkShowPaymentPriceLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowPaymentPriceLabel.TabIndex = 11;
			this.chkShowPaymentPriceLabel.Text = "Ödeme Tutarı Başlığını Göster";
			this.chkShowPaymentTypeLabel.Location = new System.Drawing.Point(8, 232);
			this.chkShowPaymentTypeLabel.Name = "chkShowPaymentTypeLabel";
			this.chkShowPaymentTypeLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowPaymentTypeLabel.TabIndex = 8;
			this.chkShowPaymentTypeLabel.Text = "Ödeme Tipi Başlığını Göster";
			this.udInstallmentCountLeft.DecimalPlaces = 1;
			this.udInstallmentCountLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udInstallmentCountLeft.Location = new System.Drawing.Point(136, 520);
			this.udInstallmentCountLeft.Maximum = new decimal(new int[4]);
			this.udInstallmentCountLeft.Name = "udInstallmentCountLeft";
			this.udInstallmentCountLeft.Size = new System.Drawing.Size(88, 20);
			this.udInstallmentCountLeft.TabIndex = 19;
			this.udInstallmentCountLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblInstallmentCountLeft.Location = new System.Drawing.Point(16, 520);
			this.lblInstallmentCountLeft.Name = "lblInstallmentCountLeft";
			this.lblInstallmentCountLeft.Size = new System.Drawing.Size(112, 16);
			this.lblInstallmentCountLeft.TabIndex = 353;
			this.lblInstallmentCountLeft.Text = "Yatay Pozisyonu";
			this.chkShowInstallmentCount.Location = new System.Drawing.Point(8, 496);
			this.chkShowInstallmentCount.Name = "chkShowInstallmentCount";
			this.chkShowInstallmentCount.Size = new System.Drawing.Size(216, 16);
			this.chkShowInstallmentCount.TabIndex = 18;
			this.chkShowInstallmentCount.Text = "Taksit Adedini Göster";
			this.udCardNameLeft.DecimalPlaces = 1;
			this.udCardNameLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udCardNameLeft.Location = new System.Drawing.Point(136, 440);
			this.udCardNameLeft.Maximum = new decimal(new int[4]);
			this.udCardNameLeft.Name = "udCardNameLeft";
			this.udCardNameLeft.Size = new System.Drawing.Size(88, 20);
			this.udCardNameLeft.TabIndex = 16;
			this.udCardNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblCardNameLeft.Location = new System.Drawing.Point(16, 440);
			this.lblCardNameLeft.Name = "lblCardNameLeft";
			this.lblCardNameLeft.Size = new System.Drawing.Size(112, 16);
			this.lblCardNameLeft.TabIndex = 350;
			this.lblCardNameLeft.Text = "Yatay Pozisyonu";
			this.chkShowCardName.Location = new System.Drawing.Point(8, 416);
			this.chkShowCardName.Name = "chkShowCardName";
			this.chkShowCardName.Size = new System.Drawing.Size(216, 16);
			this.chkShowCardName.TabIndex = 15;
			this.chkShowCardName.Text = "Banka Kartını Göster";
			this.lblPayments.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblPayments.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPayments.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblPayments.ForeColor = System.Drawing.Color.White;
			this.lblPayments.Location = new System.Drawing.Point(0, 0);
			this.lblPayments.Name = "lblPayments";
			this.lblPayments.Size = new System.Drawing.Size(229, 16);
			this.lblPayments.TabIndex = 347;
			this.lblPayments.Text = "Ödemeler";
			this.lblPayments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkShowPayments.Location = new System.Drawing.Point(8, 24);
			this.chkShowPayments.Name = "chkShowPayments";
			this.chkShowPayments.Size = new System.Drawing.Size(216, 16);
			this.chkShowPayments.TabIndex = 0;
			this.chkShowPayments.Text = "Ödemeleri Göster";
			this.udPaymentsTop.DecimalPlaces = 1;
			this.udPaymentsTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentsTop.Location = new System.Drawing.Point(136, 96);
			this.udPaymentsTop.Maximum = new decimal(new int[4]);
			this.udPaymentsTop.Name = "udPaymentsTop";
			this.udPaymentsTop.Size = new System.Drawing.Size(88, 20);
			this.udPaymentsTop.TabIndex = 3;
			this.udPaymentsTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentsTop.Location = new System.Drawing.Point(16, 96);
			this.lblPaymentsTop.Name = "lblPaymentsTop";
			this.lblPaymentsTop.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentsTop.TabIndex = 292;
			this.lblPaymentsTop.Text = "Dikey Pozisyonu";
			this.udPaymentPriceLeft.DecimalPlaces = 1;
			this.udPaymentPriceLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentPriceLeft.Location = new System.Drawing.Point(136, 360);
			this.udPaymentPriceLeft.Maximum = new decimal(new int[4]);
			this.udPaymentPriceLeft.Name = "udPaymentPriceLeft";
			this.udPaymentPriceLeft.Size = new System.Drawing.Size(88, 20);
			this.udPaymentPriceLeft.TabIndex = 13;
			this.udPaymentPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentPriceLeft.Location = new System.Drawing.Point(16, 360);
			this.lblPaymentPriceLeft.Name = "lblPaymentPriceLeft";
			this.lblPaymentPriceLeft.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentPriceLeft.TabIndex = 290;
			this.lblPaymentPriceLeft.Text = "Yatay Pozisyonu";
			this.chkShowPaymentPrice.Location = new System.Drawing.Point(8, 336);
			this.chkShowPaymentPrice.Name = "chkShowPaymentPrice";
			this.chkShowPaymentPrice.Size = new System.Drawing.Size(216, 16);
			this.chkShowPaymentPrice.TabIndex = 12;
			this.chkShowPaymentPrice.Text = "Ödeme Tutarını Göster";
			this.udPaymentTypeLeft.DecimalPlaces = 1;
			this.udPaymentTypeLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udPaymentTypeLeft.Location = new System.Drawing.Point(136, 280);
			this.udPaymentTypeLeft.Maximum = new decimal(new int[4]);
			this.udPaymentTypeLeft.Name = "udPaymentTypeLeft";
			this.udPaymentTypeLeft.Size = new System.Drawing.Size(88, 20);
			this.udPaymentTypeLeft.TabIndex = 10;
			this.udPaymentTypeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblPaymentTypeLeft.Location = new System.Drawing.Point(16, 280);
			this.lblPaymentTypeLeft.Name = "lblPaymentTypeLeft";
			this.lblPaymentTypeLeft.Size = new System.Drawing.Size(112, 16);
			this.lblPaymentTypeLeft.TabIndex = 287;
			this.lblPaymentTypeLeft.Text = "Yatay Pozisyonu";
			this.chkShowPaymentType.Location = new System.Drawing.Point(8, 256);
			this.chkShowPaymentType.Name = "chkShowPaymentType";
			this.chkShowPaymentType.Size = new System.Drawing.Size(216, 16);
			this.chkShowPaymentType.TabIndex = 9;
			this.chkShowPaymentType.Text = "Ödeme Tipini Göster";
			this.chkShowPaymentsAfterDetails.Location = new System.Drawing.Point(8, 48);
			this.chkShowPaymentsAfterDetails.Name = "chkShowPaymentsAfterDetails";
			this.chkShowPaymentsAfterDetails.Size = new System.Drawing.Size(216, 16);
			this.chkShowPaymentsAfterDetails.TabIndex = 1;
			this.chkShowPaymentsAfterDetails.Text = "Ödemeleri Detay Bitişinde Göster";
			this.pnlVATAllocations.Controls.Add(this.udWithoutVATPriceLeft);
			this.pnlVATAllocations.Controls.Add(this.lblWithoutVATPriceLeft);
			this.pnlVATAllocations.Controls.Add(this.chkShowWithoutVATPrice);
			this.pnlVATAllocations.Controls.Add(this.lblVATAllocations);
			this.pnlVATAllocations.Controls.Add(this.chkShowVATAllocations);
			this.pnlVATAllocations.Controls.Add(this.udVATAllocationsTop);
			this.pnlVATAllocations.Controls.Add(this.lblVATAllocationsTop);
			this.pnlVATAllocations.Controls.Add(this.udVATAllocationLeft);
			this.pnlVATAllocations.Controls.Add(this.lblVATAllocationLeft);
			this.pnlVATAllocations.Controls.Add(this.chkShowVATAllocation);
			this.pnlVATAllocations.Controls.Add(this.udVATAllocationLabelLeft);
			this.pnlVATAllocations.Controls.Add(this.lblVATAllocationLabelLeft);
			this.pnlVATAllocations.Controls.Add(this.chkShowVATAllocationLabel);
			this.pnlVATAllocations.Controls.Add(this.chkShowVATAllocationsAfterDetails);
			this.pnlVATAllocations.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlVATAllocations.Location = new System.Drawing.Point(0, 4768);
			this.pnlVATAllocations.Name = "pnlVATAllocations";
			this.pnlVATAllocations.Size = new System.Drawing.Size(229, 272);
			this.pnlVATAllocations.TabIndex = 2;
			this.udWithoutVATPriceLeft.DecimalPlaces = 1;
			this.udWithoutVATPriceLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udWithoutVATPriceLeft.Location = new System.Drawing.Point(136, 240);
			this.udWithoutVATPriceLeft.Maximum = new decimal(new int[4]);
			this.udWithoutVATPriceLeft.Name = "udWithoutVATPriceLeft";
			this.udWithoutVATPriceLeft.Size = new System.Drawing.Size(88, 20);
			this.udWithoutVATPriceLeft.TabIndex = 62;
			this.udWithoutVATPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblWithoutVATPriceLeft.Location = new System.Drawing.Point(16, 240);
			this.lblWithoutVATPriceLeft.Name = "lblWithoutVATPriceLeft";
			this.lblWithoutVATPriceLeft.Size = new System.Drawing.Size(112, 16);
			this.lblWithoutVATPriceLeft.TabIndex = 350;
			this.lblWithoutVATPriceLeft.Text = "Yatay Pozisyonu";
			this.chkShowWithoutVATPrice.Location = new System.Drawing.Point(8, 216);
			this.chkShowWithoutVATPrice.Name = "chkShowWithoutVATPrice";
			this.chkShowWithoutVATPrice.Size = new System.Drawing.Size(216, 16);
			this.chkShowWithoutVATPrice.TabIndex = 61;
			this.chkShowWithoutVATPrice.Text = "KDV Matrah Tutarını Göster";
			this.lblVATAllocations.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.lblVATAllocations.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblVATAllocations.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblVATAllocations.ForeColor = System.Drawing.Color.White;
			this.lblVATAllocations.Location = new System.Drawing.Point(0, 0);
			this.lblVATAllocations.Name = "lblVATAllocations";
			this.lblVATAllocations.Size = new System.Drawing.Size(229, 16);
			this.lblVATAllocations.TabIndex = 347;
			this.lblVATAllocations.Text = "KDV Dağılımları";
			this.lblVATAllocations.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.chkShowVATAllocations.Location = new System.Drawing.Point(8, 24);
			this.chkShowVATAllocations.Name = "chkShowVATAllocations";
			this.chkShowVATAllocations.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATAllocations.TabIndex = 54;
			this.chkShowVATAllocations.Text = "KDV Dağılımlarını Göster";
			this.udVATAllocationsTop.DecimalPlaces = 1;
			this.udVATAllocationsTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udVATAllocationsTop.Location = new System.Drawing.Point(136, 72);
			this.udVATAllocationsTop.Maximum = new decimal(new int[4]);
			this.udVATAllocationsTop.Name = "udVATAllocationsTop";
			this.udVATAllocationsTop.Size = new System.Drawing.Size(88, 20);
			this.udVATAllocationsTop.TabIndex = 56;
			this.udVATAllocationsTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblVATAllocationsTop.Location = new System.Drawing.Point(16, 72);
			this.lblVATAllocationsTop.Name = "lblVATAllocationsTop";
			this.lblVATAllocationsTop.Size = new System.Drawing.Size(112, 16);
			this.lblVATAllocationsTop.TabIndex = 292;
			this.lblVATAllocationsTop.Text = "Dikey Pozisyonu";
			this.udVATAllocationLeft.DecimalPlaces = 1;
			this.udVATAllocationLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udVATAllocationLeft.Location = new System.Drawing.Point(136, 184);
			this.udVATAllocationLeft.Maximum = new decimal(new int[4]);
			this.udVATAllocationLeft.Name = "udVATAllocationLeft";
			this.udVATAllocationLeft.Size = new System.Drawing.Size(88, 20);
			this.udVATAllocationLeft.TabIndex = 60;
			this.udVATAllocationLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblVATAllocationLeft.Location = new System.Drawing.Point(16, 184);
			this.lblVATAllocationLeft.Name = "lblVATAllocationLeft";
			this.lblVATAllocationLeft.Size = new System.Drawing.Size(112, 16);
			this.lblVATAllocationLeft.TabIndex = 290;
			this.lblVATAllocationLeft.Text = "Yatay Pozisyonu";
			this.chkShowVATAllocation.Location = new System.Drawing.Point(8, 160);
			this.chkShowVATAllocation.Name = "chkShowVATAllocation";
			this.chkShowVATAllocation.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATAllocation.TabIndex = 59;
			this.chkShowVATAllocation.Text = "KDV Dağılım Tutarını Göster";
			this.udVATAllocationLabelLeft.DecimalPlaces = 1;
			this.udVATAllocationLabelLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udVATAllocationLabelLeft.Location = new System.Drawing.Point(136, 128);
			this.udVATAllocationLabelLeft.Maximum = new decimal(new int[4]);
			this.udVATAllocationLabelLeft.Name = "udVATAllocationLabelLeft";
			this.udVATAllocationLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udVATAllocationLabelLeft.TabIndex = 58;
			this.udVATAllocationLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblVATAllocationLabelLeft.Location = new System.Drawing.Point(16, 128);
			this.lblVATAllocationLabelLeft.Name = "lblVATAllocationLabelLeft";
			this.lblVATAllocationLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblVATAllocationLabelLeft.TabIndex = 287;
			this.lblVATAllocationLabelLeft.Text = "Yatay Pozisyonu";
			this.chkShowVATAllocationLabel.Location = new System.Drawing.Point(8, 104);
			this.chkShowVATAllocationLabel.Name = "chkShowVATAllocationLabel";
			this.chkShowVATAllocationLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATAllocationLabel.TabIndex = 57;
			this.chkShowVATAllocationLabel.Text = "KDV Dağılımı Tutar Başlığını Göster";
			this.chkShowVATAllocationsAfterDetails.Location = new System.Drawing.Point(8, 48);
			this.chkShowVATAllocationsAfterDetails.Name = "chkShowVATAllocationsAfterDetails";
			this.chkShowVATAllocationsAfterDetails.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATAllocationsAfterDetails.TabIndex = 55;
			this.chkShowVATAllocationsAfterDetails.Text = "KDV Dağılımlarını Detay Bitiş. Göster";
			this.pnlDetail.Controls.Add(this.chkShowExtraInfoLabel);
			this.pnlDetail.Controls.Add(this.udExtraInfoLeft);
			this.pnlDetail.Controls.Add(this.lblExtraInfoLeft);
			this.pnlDetail.Controls.Add(this.chkShowExtraInfo);
			this.pnlDetail.Controls.Add(this.chkShowNetTotalPriceLabel_);
			this.pnlDetail.Controls.Add(this.udNetTotalPriceLeft_);
			this.pnlDetail.Controls.Add(this.lblNetTotalPriceLeft_);
			this.pnlDetail.Controls.Add(this.chkShowNetTotalPrice_);
			this.pnlDetail.Controls.Add(this.chkShowNetPriceLabel);
			this.pnlDetail.Controls.Add(this.udNetPriceLeft);
			this.pnlDetail.Controls.Add(this.lblNetPriceLeft);
			this.pnlDetail.Controls.Add(this.chkShowNetPrice);
			this.pnlDetail.Controls.Add(this.chkShowTotalPriceLabel_);
			this.pnlDetail.Controls.Add(this.chkShowTotalVATLabel_);
			this.pnlDetail.Controls.Add(this.chkShowVATPriceLabel);
			this.pnlDetail.Controls.Add(this.chkShowTotalDiscountLabel_);
			this.pnlDetail.Controls.Add(this.chkShowDiscountLabel_);
			this.pnlDetail.Controls.Add(this.chkShowDiscountPercentagesLabel);
			this.pnlDetail.Controls.Add(this.chkShowVATLabel);
			this.pnlDetail.Controls.Add(this.chkShowPriceLabel);
			this.pnlDetail.Controls.Add(this.chkShowUnitNameLabel);
			this.pnlDetail.Controls.Add(this.chkShowAmountLabel);
			this.pnlDetail.Controls.Add(this.chkShowSizeNameLabel);
			this.pnlDetail.Controls.Add(this.chkShowColorNameLabel);
			this.pnlDetail.Controls.Add(this.chkShowGroupNameLabel);
			this.pnlDetail.Controls.Add(this.chkShowSpecialCodeLabel);
			this.pnlDetail.Controls.Add(this.chkShowStockNameLabel);
			this.pnlDetail.Controls.Add(this.chkShowSerialNoLabel);
			this.pnlDetail.Controls.Add(this.chkShowBarcodeLabel);
			this.pnlDetail.Controls.Add(this.udDetailsLabelTop);
			this.pnlDetail.Controls.Add(this.lblDetailsLabelTop);
			this.pnlDetail.Controls.Add(this.udDetailStartLineWidth);
			this.pnlDetail.Controls.Add(this.lblDetailStartLineWidth);
			this.pnlDetail.Controls.Add(this.udDetailStartLineTop);
			this.pnlDetail.Controls.Add(this.lblDetailStartLineTop);
			this.pnlDetail.Controls.Add(this.udDetailStartLineLeft);
			this.pnlDetail.Controls.Add(this.lblDetailStartLineLeft);
			this.pnlDetail.Controls.Add(this.chkShowDetailStartLine);
			this.pnlDetail.Controls.Add(this.chkShowDetailEndLineAfterDetails);
			this.pnlDetail.Controls.Add(this.udDetailEndLineWidth);
			this.pnlDetail.Controls.Add(this.lblDetailEndLineWidth);
			this.pnlDetail.Controls.Add(this.udDetailEndLineTop);
			this.pnlDetail.Controls.Add(this.lblDetailEndLineTop);
			this.pnlDetail.Controls.Add(this.udDetailEndLineLeft);
			this.pnlDetail.Controls.Add(this.lblDetailEndLineLeft);
			this.pnlDetail.Controls.Add(this.chkShowDetailEndLine);
			this.pnlDetail.Controls.Add(this.udSerialNoLeft);
			this.pnlDetail.Controls.Add(this.lblSerialNoLeft);
			this.pnlDetail.Controls.Add(this.chkShowSerialNo);
			this.pnlDetail.Controls.Add(this.udVATPriceLeft);
			this.pnlDetail.Controls.Add(this.lblVATPriceLeft);
			this.pnlDetail.Controls.Add(this.chkShowVATPrice);
			this.pnlDetail.Controls.Add(this.udDiscountLeft_);
			this.pnlDetail.Controls.Add(this.lblDiscountLeft_);
			this.pnlDetail.Controls.Add(this.chkShowDiscount_);
			this.pnlDetail.Controls.Add(this.udTotalDiscountLeft_);
			this.pnlDetail.Controls.Add(this.lblTotalDiscountLeft_);
			this.pnlDetail.Controls.Add(this.chkShowTotalDiscount_);
			this.pnlDetail.Controls.Add(this.udDiscountPercentagesLeft);
			this.pnlDetail.Controls.Add(this.lblDiscountPercentagesLeft);
			this.pnlDetail.Controls.Add(this.chkShowDiscountPercentages);
			this.pnlDetail.Controls.Add(this.udGroupNameLeft);
			this.pnlDetail.Controls.Add(this.lblGroupNameLeft);
			this.pnlDetail.Controls.Add(this.chkShowGroupName);
			this.pnlDetail.Controls.Add(this.lblDetail);
			this.pnlDetail.Controls.Add(this.udStockNameLeft);
			this.pnlDetail.Controls.Add(this.lblStockNameLeft);
			this.pnlDetail.Controls.Add(this.chkShowStockName);
			this.pnlDetail.Controls.Add(this.udBarcodeLeft);
			this.pnlDetail.Controls.Add(this.lblBarcodeLeft);
			this.pnlDetail.Controls.Add(this.chkShowBarcode);
			this.pnlDetail.Controls.Add(this.udDetailsTop);
			this.pnlDetail.Controls.Add(this.lblDetailsTop);
			this.pnlDetail.Controls.Add(this.chkShowDetails);
			this.pnlDetail.Controls.Add(this.udDetailsBottom);
			this.pnlDetail.Controls.Add(this.lblDetailsBottom);
			this.pnlDetail.Controls.Add(this.chkGroupDetails);
			this.pnlDetail.Controls.Add(this.udSpecialCodeLeft);
			this.pnlDetail.Controls.Add(this.lblSpecialCodeLeft);
			this.pnlDetail.Controls.Add(this.chkShowSpecialCode);
			this.pnlDetail.Controls.Add(this.udColorNameLeft);
			this.pnlDetail.Controls.Add(this.lblColorNameLeft);
			this.pnlDetail.Controls.Add(this.chkShowColorName);
			this.pnlDetail.Controls.Add(this.udRowHeight);
			this.pnlDetail.Controls.Add(this.lblRowHeight);
			this.pnlDetail.Controls.Add(this.udTotalVATLeft_);
			this.pnlDetail.Controls.Add(this.lblTotalVATLeft_);
			this.pnlDetail.Controls.Add(this.chkShowTotalVAT_);
			this.pnlDetail.Controls.Add(this.udVATLeft);
			this.pnlDetail.Controls.Add(this.lblVATLeft);
			this.pnlDetail.Controls.Add(this.chkShowVAT);
			this.pnlDetail.Controls.Add(this.udPriceLeft);
			this.pnlDetail.Controls.Add(this.lblPriceLeft);
			this.pnlDetail.Controls.Add(this.chkShowPrice);
			this.pnlDetail.Controls.Add(this.udAmountLeft);
			this.pnlDetail.Controls.Add(this.lblAmountLeft);
			this.pnlDetail.Controls.Add(this.chkShowAmount);
			this.pnlDetail.Controls.Add(this.udSizeNameLeft);
			this.pnlDetail.Controls.Add(this.lblSizeNameLeft);
			this.pnlDetail.Controls.Add(this.chkShowSizeName);
			this.pnlDetail.Controls.Add(this.udUnitNameLeft);
			this.pnlDetail.Controls.Add(this.lblUnitNameLeft);
			this.pnlDetail.Controls.Add(this.chkShowUnitName);
			this.pnlDetail.Controls.Add(this.udTotalPriceLeft_);
			this.pnlDetail.Controls.Add(this.lblTotalPriceLeft_);
			this.pnlDetail.Controls.Add(this.chkShowTotalPrice_);
			this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlDetail.Location = new System.Drawing.Point(0, 2744);
			this.pnlDetail.Name = "pnlDetail";
			this.pnlDetail.Size = new System.Drawing.Size(229, 2024);
			this.pnlDetail.TabIndex = 1;
			this.chkShowExtraInfoLabel.Location = new System.Drawing.Point(8, 536);
			this.chkShowExtraInfoLabel.Name = "chkShowExtraInfoLabel";
			this.chkShowExtraInfoLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowExtraInfoLabel.TabIndex = 29;
			this.chkShowExtraInfoLabel.Text = "{0} Başlığını Göster";
			this.udExtraInfoLeft.DecimalPlaces = 1;
			this.udExtraInfoLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udExtraInfoLeft.Location = new System.Drawing.Point(136, 584);
			this.udExtraInfoLeft.Maximum = new decimal(new int[4]);
			this.udExtraInfoLeft.Name = "udExtraInfoLeft";
			this.udExtraInfoLeft.Size = new System.Drawing.Size(88, 20);
			this.udExtraInfoLeft.TabIndex = 31;
			this.udExtraInfoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblExtraInfoLeft.Location = new System.Drawing.Point(16, 584);
			this.lblExtraInfoLeft.Name = "lblExtraInfoLeft";
			this.lblExtraInfoLeft.Size = new System.Drawing.Size(112, 16);
			this.lblExtraInfoLeft.TabIndex = 400;
			this.lblExtraInfoLeft.Text = "Yatay Pozisyonu";
			this.chkShowExtraInfo.Location = new System.Drawing.Point(8, 560);
			this.chkShowExtraInfo.Name = "chkShowExtraInfo";
			this.chkShowExtraInfo.Size = new System.Drawing.Size(216, 16);
			this.chkShowExtraInfo.TabIndex = 30;
			this.chkShowExtraInfo.Text = "{0} Göster";
			this.chkShowNetTotalPriceLabel_.Location = new System.Drawing.Point(8, 1816);
			this.chkShowNetTotalPriceLabel_.Name = "chkShowNetTotalPriceLabel_";
			this.chkShowNetTotalPriceLabel_.Size = new System.Drawing.Size(216, 16);
			this.chkShowNetTotalPriceLabel_.TabIndex = 77;
			this.chkShowNetTotalPriceLabel_.Text = "Net Toplam Tutar Başlığını Göster";
			this.udNetTotalPriceLeft_.DecimalPlaces = 1;
			this.udNetTotalPriceLeft_.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udNetTotalPriceLeft_.Location = new System.Drawing.Point(136, 1864);
			this.udNetTotalPriceLeft_.Maximum = new decimal(new int[4]);
			this.udNetTotalPriceLeft_.Name = "udNetTotalPriceLeft_";
			this.udNetTotalPriceLeft_.Size = new System.Drawing.Size(88, 20);
			this.udNetTotalPriceLeft_.TabIndex = 79;
			this.udNetTotalPriceLeft_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblNetTotalPriceLeft_.Location = new System.Drawing.Point(16, 1864);
			this.lblNetTotalPriceLeft_.Name = "lblNetTotalPriceLeft_";
			this.lblNetTotalPriceLeft_.Size = new System.Drawing.Size(112, 16);
			this.lblNetTotalPriceLeft_.TabIndex = 396;
			this.lblNetTotalPriceLeft_.Text = "Yatay Pozisyonu";
			this.chkShowNetTotalPrice_.Location = new System.Drawing.Point(8, 1840);
			this.chkShowNetTotalPrice_.Name = "chkShowNetTotalPrice_";
			this.chkShowNetTotalPrice_.Size = new System.Drawing.Size(216, 16);
			this.chkShowNetTotalPrice_.TabIndex = 78;
			this.chkShowNetTotalPrice_.Text = "Net Toplam Tutarı Göster";
			this.chkShowNetPriceLabel.Location = new System.Drawing.Point(8, 1176);
			this.chkShowNetPriceLabel.Name = "chkShowNetPriceLabel";
			this.chkShowNetPriceLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowNetPriceLabel.TabIndex = 53;
			this.chkShowNetPriceLabel.Text = "Net Fiyat Başlığını Göster";
			this.udNetPriceLeft.DecimalPlaces = 1;
			this.udNetPriceLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udNetPriceLeft.Location = new System.Drawing.Point(136, 1224);
			this.udNetPriceLeft.Maximum = new decimal(new int[4]);
			this.udNetPriceLeft.Name = "udNetPriceLeft";
			this.udNetPriceLeft.Size = new System.Drawing.Size(88, 20);
			this.udNetPriceLeft.TabIndex = 55;
			this.udNetPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblNetPriceLeft.Location = new System.Drawing.Point(16, 1224);
			this.lblNetPriceLeft.Name = "lblNetPriceLeft";
			this.lblNetPriceLeft.Size = new System.Drawing.Size(112, 16);
			this.lblNetPriceLeft.TabIndex = 392;
			this.lblNetPriceLeft.Text = "Yatay Pozisyonu";
			this.chkShowNetPrice.Location = new System.Drawing.Point(8, 1200);
			this.chkShowNetPrice.Name = "chkShowNetPrice";
			this.chkShowNetPrice.Size = new System.Drawing.Size(216, 16);
			this.chkShowNetPrice.TabIndex = 54;
			this.chkShowNetPrice.Text = "Net Fiyatı Göster";
			this.chkShowTotalPriceLabel_.Location = new System.Drawing.Point(8, 1736);
			this.chkShowTotalPriceLabel_.Name = "chkShowTotalPriceLabel_";
			this.chkShowTotalPriceLabel_.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalPriceLabel_.TabIndex = 74;
			this.chkShowTotalPriceLabel_.Text = "Toplam Tutar Başlığını Göster";
			this.chkShowTotalVATLabel_.Location = new System.Drawing.Point(8, 1656);
			this.chkShowTotalVATLabel_.Name = "chkShowTotalVATLabel_";
			this.chkShowTotalVATLabel_.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalVATLabel_.TabIndex = 71;
			this.chkShowTotalVATLabel_.Text = "Toplam KDV Tutarı Başlığını Göster";
			this.chkShowVATPriceLabel.Location = new System.Drawing.Point(8, 1576);
			this.chkShowVATPriceLabel.Name = "chkShowVATPriceLabel";
			this.chkShowVATPriceLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATPriceLabel.TabIndex = 68;
			this.chkShowVATPriceLabel.Text = "KDV Tutarı Başlığını Göster";
			this.chkShowTotalDiscountLabel_.Location = new System.Drawing.Point(8, 1496);
			this.chkShowTotalDiscountLabel_.Name = "chkShowTotalDiscountLabel_";
			this.chkShowTotalDiscountLabel_.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalDiscountLabel_.TabIndex = 65;
			this.chkShowTotalDiscountLabel_.Text = "Toplam İndirim Tutarı Başlığını Göster";
			this.chkShowDiscountLabel_.Location = new System.Drawing.Point(8, 1416);
			this.chkShowDiscountLabel_.Name = "chkShowDiscountLabel_";
			this.chkShowDiscountLabel_.Size = new System.Drawing.Size(216, 16);
			this.chkShowDiscountLabel_.TabIndex = 62;
			this.chkShowDiscountLabel_.Text = "İndirim Tutarı Başlığını Göster";
			this.chkShowDiscountPercentagesLabel.Location = new System.Drawing.Point(8, 1336);
			this.chkShowDiscountPercentagesLabel.Name = "chkShowDiscountPercentagesLabel";
			this.chkShowDiscountPercentagesLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowDiscountPercentagesLabel.TabIndex = 59;
			this.chkShowDiscountPercentagesLabel.Text = "İndirim Yüzdeleri Başlığını Göster";
			this.chkShowVATLabel.Location = new System.Drawing.Point(8, 1256);
			this.chkShowVATLabel.Name = "chkShowVATLabel";
			this.chkShowVATLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATLabel.TabIndex = 56;
			this.chkShowVATLabel.Text = "KDV Başlığını Göster";
			this.chkShowPriceLabel.Location = new System.Drawing.Point(8, 1096);
			this.chkShowPriceLabel.Name = "chkShowPriceLabel";
			this.chkShowPriceLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowPriceLabel.TabIndex = 50;
			this.chkShowPriceLabel.Text = "Fiyat Başlığını Göster";
			this.chkShowUnitNameLabel.Location = new System.Drawing.Point(8, 1016);
			this.chkShowUnitNameLabel.Name = "chkShowUnitNameLabel";
			this.chkShowUnitNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowUnitNameLabel.TabIndex = 47;
			this.chkShowUnitNameLabel.Text = "Birim Başlığını Göster";
			this.chkShowAmountLabel.Location = new System.Drawing.Point(8, 936);
			this.chkShowAmountLabel.Name = "chkShowAmountLabel";
			this.chkShowAmountLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowAmountLabel.TabIndex = 44;
			this.chkShowAmountLabel.Text = "Miktar Başlığını Göster";
			this.chkShowSizeNameLabel.Location = new System.Drawing.Point(8, 856);
			this.chkShowSizeNameLabel.Name = "chkShowSizeNameLabel";
			this.chkShowSizeNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowSizeNameLabel.TabIndex = 41;
			this.chkShowSizeNameLabel.Text = "Boyut Başlığını Göster";
			this.chkShowColorNameLabel.Location = new System.Drawing.Point(8, 776);
			this.chkShowColorNameLabel.Name = "chkShowColorNameLabel";
			this.chkShowColorNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowColorNameLabel.TabIndex = 38;
			this.chkShowColorNameLabel.Text = "Renk Başlığını Göster";
			this.chkShowGroupNameLabel.Location = new System.Drawing.Point(8, 696);
			this.chkShowGroupNameLabel.Name = "chkShowGroupNameLabel";
			this.chkShowGroupNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowGroupNameLabel.TabIndex = 35;
			this.chkShowGroupNameLabel.Text = "Grup Başlığını Göster";
			this.chkShowSpecialCodeLabel.Location = new System.Drawing.Point(8, 616);
			this.chkShowSpecialCodeLabel.Name = "chkShowSpecialCodeLabel";
			this.chkShowSpecialCodeLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowSpecialCodeLabel.TabIndex = 32;
			this.chkShowSpecialCodeLabel.Text = "Özel Kodu Başlığını Göster";
			this.chkShowStockNameLabel.Location = new System.Drawing.Point(8, 456);
			this.chkShowStockNameLabel.Name = "chkShowStockNameLabel";
			this.chkShowStockNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowStockNameLabel.TabIndex = 26;
			this.chkShowStockNameLabel.Text = "Ürün Adı Başlığını Göster";
			this.chkShowSerialNoLabel.Location = new System.Drawing.Point(8, 376);
			this.chkShowSerialNoLabel.Name = "chkShowSerialNoLabel";
			this.chkShowSerialNoLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowSerialNoLabel.TabIndex = 23;
			this.chkShowSerialNoLabel.Text = "Seri Numarası Başlığını Göster";
			this.chkShowBarcodeLabel.Location = new System.Drawing.Point(8, 296);
			this.chkShowBarcodeLabel.Name = "chkShowBarcodeLabel";
			this.chkShowBarcodeLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowBarcodeLabel.TabIndex = 20;
			this.chkShowBarcodeLabel.Text = "Barkodu / Kodu Başlığını Göster";
			this.udDetailsLabelTop.DecimalPlaces = 1;
			this.udDetailsLabelTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailsLabelTop.Location = new System.Drawing.Point(136, 48);
			this.udDetailsLabelTop.Maximum = new decimal(new int[4]);
			this.udDetailsLabelTop.Name = "udDetailsLabelTop";
			this.udDetailsLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDetailsLabelTop.TabIndex = 11;
			this.udDetailsLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailsLabelTop.Location = new System.Drawing.Point(16, 48);
			this.lblDetailsLabelTop.Name = "lblDetailsLabelTop";
			this.lblDetailsLabelTop.Size = new System.Drawing.Size(120, 16);
			this.lblDetailsLabelTop.TabIndex = 388;
			this.lblDetailsLabelTop.Text = "Detay Başlık Dikey Poz.";
			this.udDetailStartLineWidth.DecimalPlaces = 1;
			this.udDetailStartLineWidth.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailStartLineWidth.Location = new System.Drawing.Point(136, 224);
			this.udDetailStartLineWidth.Maximum = new decimal(new int[4]);
			this.udDetailStartLineWidth.Name = "udDetailStartLineWidth";
			this.udDetailStartLineWidth.Size = new System.Drawing.Size(88, 20);
			this.udDetailStartLineWidth.TabIndex = 18;
			this.udDetailStartLineWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailStartLineWidth.Location = new System.Drawing.Point(16, 224);
			this.lblDetailStartLineWidth.Name = "lblDetailStartLineWidth";
			this.lblDetailStartLineWidth.Size = new System.Drawing.Size(112, 16);
			this.lblDetailStartLineWidth.TabIndex = 386;
			this.lblDetailStartLineWidth.Text = "Genişliği";
			this.udDetailStartLineTop.DecimalPlaces = 1;
			this.udDetailStartLineTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailStartLineTop.Location = new System.Drawing.Point(136, 200);
			this.udDetailStartLineTop.Maximum = new decimal(new int[4]);
			this.udDetailStartLineTop.Name = "udDetailStartLineTop";
			this.udDetailStartLineTop.Size = new System.Drawing.Size(88, 20);
			this.udDetailStartLineTop.TabIndex = 17;
			this.udDetailStartLineTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailStartLineTop.Location = new System.Drawing.Point(16, 200);
			this.lblDetailStartLineTop.Name = "lblDetailStartLineTop";
			this.lblDetailStartLineTop.Size = new System.Drawing.Size(112, 16);
			this.lblDetailStartLineTop.TabIndex = 385;
			this.lblDetailStartLineTop.Text = "Dikey Pozisyonu";
			this.udDetailStartLineLeft.DecimalPlaces = 1;
			this.udDetailStartLineLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailStartLineLeft.Location = new System.Drawing.Point(136, 176);
			this.udDetailStartLineLeft.Maximum = new decimal(new int[4]);
			this.udDetailStartLineLeft.Name = "udDetailStartLineLeft";
			this.udDetailStartLineLeft.Size = new System.Drawing.Size(88, 20);
			this.udDetailStartLineLeft.TabIndex = 16;
			this.udDetailStartLineLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailStartLineLeft.Location = new System.Drawing.Point(16, 176);
			this.lblDetailStartLineLeft.Name = "lblDetailStartLineLeft";
			this.lblDetailStartLineLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDetailStartLineLeft.TabIndex = 384;
			this.lblDetailStartLineLeft.Text = "Yatay Pozisyonu";
			this.chkShowDetailStartLine.Location = new System.Drawing.Point(8, 152);
			this.chkShowDetailStartLine.Name = "chkShowDetailStartLine";
			this.chkShowDetailStartLine.Size = new System.Drawing.Size(216, 16);
			this.chkShowDetailStartLine.TabIndex = 15;
			this.chkShowDetailStartLine.Text = "Detay Başlangıç Çizgisini Göster";
			this.chkShowDetailEndLineAfterDetails.Location = new System.Drawing.Point(8, 1920);
			this.chkShowDetailEndLineAfterDetails.Name = "chkShowDetailEndLineAfterDetails";
			this.chkShowDetailEndLineAfterDetails.Size = new System.Drawing.Size(216, 16);
			this.chkShowDetailEndLineAfterDetails.TabIndex = 81;
			this.chkShowDetailEndLineAfterDetails.Text = "Bitiş Çizgisini Detay Bitişinde Göster";
			this.udDetailEndLineWidth.DecimalPlaces = 1;
			this.udDetailEndLineWidth.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailEndLineWidth.Location = new System.Drawing.Point(136, 1992);
			this.udDetailEndLineWidth.Maximum = new decimal(new int[4]);
			this.udDetailEndLineWidth.Name = "udDetailEndLineWidth";
			this.udDetailEndLineWidth.Size = new System.Drawing.Size(88, 20);
			this.udDetailEndLineWidth.TabIndex = 84;
			this.udDetailEndLineWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailEndLineWidth.Location = new System.Drawing.Point(16, 1992);
			this.lblDetailEndLineWidth.Name = "lblDetailEndLineWidth";
			this.lblDetailEndLineWidth.Size = new System.Drawing.Size(112, 16);
			this.lblDetailEndLineWidth.TabIndex = 371;
			this.lblDetailEndLineWidth.Text = "Genişliği";
			this.udDetailEndLineTop.DecimalPlaces = 1;
			this.udDetailEndLineTop.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailEndLineTop.Location = new System.Drawing.Point(136, 1968);
			this.udDetailEndLineTop.Maximum = new decimal(new int[4]);
			this.udDetailEndLineTop.Name = "udDetailEndLineTop";
			this.udDetailEndLineTop.Size = new System.Drawing.Size(88, 20);
			this.udDetailEndLineTop.TabIndex = 83;
			this.udDetailEndLineTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailEndLineTop.Location = new System.Drawing.Point(16, 1968);
			this.lblDetailEndLineTop.Name = "lblDetailEndLineTop";
			this.lblDetailEndLineTop.Size = new System.Drawing.Size(112, 16);
			this.lblDetailEndLineTop.TabIndex = 369;
			this.lblDetailEndLineTop.Text = "Dikey Pozisyonu";
			this.udDetailEndLineLeft.DecimalPlaces = 1;
			this.udDetailEndLineLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDetailEndLineLeft.Location = new System.Drawing.Point(136, 1944);
			this.udDetailEndLineLeft.Maximum = new decimal(new int[4]);
			this.udDetailEndLineLeft.Name = "udDetailEndLineLeft";
			this.udDetailEndLineLeft.Size = new System.Drawing.Size(88, 20);
			this.udDetailEndLineLeft.TabIndex = 82;
			this.udDetailEndLineLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDetailEndLineLeft.Location = new System.Drawing.Point(16, 1944);
			this.lblDetailEndLineLeft.Name = "lblDetailEndLineLeft";
			this.lblDetailEndLineLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDetailEndLineLeft.TabIndex = 367;
			this.lblDetailEndLineLeft.Text = "Yatay Pozisyonu";
			this.chkShowDetailEndLine.Location = new System.Drawing.Point(8, 1896);
			this.chkShowDetailEndLine.Name = "chkShowDetailEndLine";
			this.chkShowDetailEndLine.Size = new System.Drawing.Size(216, 16);
			this.chkShowDetailEndLine.TabIndex = 80;
			this.chkShowDetailEndLine.Text = "Detay Bitiş Çizgisini Göster";
			this.udSerialNoLeft.DecimalPlaces = 1;
			this.udSerialNoLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udSerialNoLeft.Location = new System.Drawing.Point(136, 424);
			this.udSerialNoLeft.Maximum = new decimal(new int[4]);
			this.udSerialNoLeft.Name = "udSerialNoLeft";
			this.udSerialNoLeft.Size = new System.Drawing.Size(88, 20);
			this.udSerialNoLeft.TabIndex = 25;
			this.udSerialNoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblSerialNoLeft.Location = new System.Drawing.Point(16, 424);
			this.lblSerialNoLeft.Name = "lblSerialNoLeft";
			this.lblSerialNoLeft.Size = new System.Drawing.Size(112, 16);
			this.lblSerialNoLeft.TabIndex = 364;
			this.lblSerialNoLeft.Text = "Yatay Pozisyonu";
			this.chkShowSerialNo.Location = new System.Drawing.Point(8, 400);
			this.chkShowSerialNo.Name = "chkShowSerialNo";
			this.chkShowSerialNo.Size = new System.Drawing.Size(216, 16);
			this.chkShowSerialNo.TabIndex = 24;
			this.chkShowSerialNo.Text = "Seri Numarasını Göster";
			this.udVATPriceLeft.DecimalPlaces = 1;
			this.udVATPriceLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udVATPriceLeft.Location = new System.Drawing.Point(136, 1624);
			this.udVATPriceLeft.Maximum = new decimal(new int[4]);
			this.udVATPriceLeft.Name = "udVATPriceLeft";
			this.udVATPriceLeft.Size = new System.Drawing.Size(88, 20);
			this.udVATPriceLeft.TabIndex = 70;
			this.udVATPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblVATPriceLeft.Location = new System.Drawing.Point(16, 1624);
			this.lblVATPriceLeft.Name = "lblVATPriceLeft";
			this.lblVATPriceLeft.Size = new System.Drawing.Size(112, 16);
			this.lblVATPriceLeft.TabIndex = 361;
			this.lblVATPriceLeft.Text = "Yatay Pozisyonu";
			this.chkShowVATPrice.Location = new System.Drawing.Point(8, 1600);
			this.chkShowVATPrice.Name = "chkShowVATPrice";
			this.chkShowVATPrice.Size = new System.Drawing.Size(216, 16);
			this.chkShowVATPrice.TabIndex = 69;
			this.chkShowVATPrice.Text = "KDV Tutarını Göster";
			this.udDiscountLeft_.DecimalPlaces = 1;
			this.udDiscountLeft_.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDiscountLeft_.Location = new System.Drawing.Point(136, 1464);
			this.udDiscountLeft_.Maximum = new decimal(new int[4]);
			this.udDiscountLeft_.Name = "udDiscountLeft_";
			this.udDiscountLeft_.Size = new System.Drawing.Size(88, 20);
			this.udDiscountLeft_.TabIndex = 64;
			this.udDiscountLeft_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDiscountLeft_.Location = new System.Drawing.Point(16, 1464);
			this.lblDiscountLeft_.Name = "lblDiscountLeft_";
			this.lblDiscountLeft_.Size = new System.Drawing.Size(112, 16);
			this.lblDiscountLeft_.TabIndex = 358;
			this.lblDiscountLeft_.Text = "Yatay Pozisyonu";
			this.chkShowDiscount_.Location = new System.Drawing.Point(8, 1440);
			this.chkShowDiscount_.Name = "chkShowDiscount_";
			this.chkShowDiscount_.Size = new System.Drawing.Size(216, 16);
			this.chkShowDiscount_.TabIndex = 63;
			this.chkShowDiscount_.Text = "İndirim Tutarını Göster";
			this.udTotalDiscountLeft_.DecimalPlaces = 1;
			this.udTotalDiscountLeft_.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udTotalDiscountLeft_.Location = new System.Drawing.Point(136, 1544);
			this.udTotalDiscountLeft_.Maximum = new decimal(new int[4]);
			this.udTotalDiscountLeft_.Name = "udTotalDiscountLeft_";
			this.udTotalDiscountLeft_.Size = new System.Drawing.Size(88, 20);
			this.udTotalDiscountLeft_.TabIndex = 67;
			this.udTotalDiscountLeft_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblTotalDiscountLeft_.Location = new System.Drawing.Point(16, 1544);
			this.lblTotalDiscountLeft_.Name = "lblTotalDiscountLeft_";
			this.lblTotalDiscountLeft_.Size = new System.Drawing.Size(112, 16);
			this.lblTotalDiscountLeft_.TabIndex = 355;
			this.lblTotalDiscountLeft_.Text = "Yatay Pozisyonu";
			this.chkShowTotalDiscount_.Location = new System.Drawing.Point(8, 1520);
			this.chkShowTotalDiscount_.Name = "chkShowTotalDiscount_";
			this.chkShowTotalDiscount_.Size = new System.Drawing.Size(216, 16);
			this.chkShowTotalDiscount_.TabIndex = 66;
			this.chkShowTotalDiscount_.Text = "Toplam İndirim Tutarını Göster";
			this.udDiscountPercentagesLeft.DecimalPlaces = 1;
			this.udDiscountPercentagesLeft.Increment = new decimal(new int[4]
			{
				1,
				0,
				0,
				65536
			});
			this.udDiscountPercentagesLeft.Location = new System.Drawing.Point(136, 1384);
			this.udDiscountPercentagesLeft.Maximum = new decimal(new int[4]);
			this.udDiscountPercentagesLeft.Name = "udDiscountPercentagesLeft";
			this.udDiscountPercentagesLeft.Size = new System.Drawing.Size(88, 20);
			this.udDiscountPercentagesLeft.TabIndex = 61;
			this.udDiscountPercentagesLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblDiscountPercentagesLeft.Location = new System.Drawing.Point(16, 1384);
			this.lblDiscountPercentagesLeft.Name = "lblDiscountPercentagesLeft";
			this.lblDiscountPercentagesLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDiscountPercentagesLeft.TabIndex = 352;
			this.lblDiscountPercentagesLeft.Text = "Yatay Pozisyonu";
			this.chkShowDiscountPercentages.Location = new System.Drawing.Point(8, 1360);
		}
	}
}
