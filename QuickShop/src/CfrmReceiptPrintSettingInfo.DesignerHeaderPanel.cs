/*
 * Sets the position, size, tab order and caption of the receipt layout controls, and adds the
 * header controls to pnlHeader.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
	public partial class CfrmReceiptPrintSettingInfo : CfrmBaseForm
	{
		/// <summary>
		/// Each decimal(new int[] {1, 0, 0, 65536}) has a scale of 1 and equals 0.1, so each step
		/// matches DecimalPlaces of 1.
		/// </summary>
		private void InitializeComponentPart4()
		{
            this.chkShowDiscountPercentages.Name = "chkShowDiscountPercentages";
            this.chkShowDiscountPercentages.Size = new System.Drawing.Size(216, 16);
            this.chkShowDiscountPercentages.TabIndex = 60;
            this.chkShowDiscountPercentages.Text = "İndirim Yüzdelerini Göster";

            this.udGroupNameLeft.DecimalPlaces = 1;
            this.udGroupNameLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udGroupNameLeft.Location = new System.Drawing.Point(136, 744);
            this.udGroupNameLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udGroupNameLeft.Name = "udGroupNameLeft";
            this.udGroupNameLeft.Size = new System.Drawing.Size(88, 20);
            this.udGroupNameLeft.TabIndex = 37;
            this.udGroupNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGroupNameLeft
            // 
            this.lblGroupNameLeft.Location = new System.Drawing.Point(16, 744);
            this.lblGroupNameLeft.Name = "lblGroupNameLeft";
            this.lblGroupNameLeft.Size = new System.Drawing.Size(112, 16);
            this.lblGroupNameLeft.TabIndex = 349;
            this.lblGroupNameLeft.Text = "Yatay Pozisyonu";

            // 
            // chkShowGroupName
            // 
            this.chkShowGroupName.Location = new System.Drawing.Point(8, 720);
            this.chkShowGroupName.Name = "chkShowGroupName";
            this.chkShowGroupName.Size = new System.Drawing.Size(216, 16);
            this.chkShowGroupName.TabIndex = 36;
            this.chkShowGroupName.Text = "Grubu Göster";

            // 
            // lblDetail
            // 
            this.lblDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDetail.ForeColor = System.Drawing.Color.White;
            this.lblDetail.Location = new System.Drawing.Point(0, 0);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(229, 16);
            this.lblDetail.TabIndex = 346;
            this.lblDetail.Text = "Detay";
            this.lblDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 
            // udStockNameLeft
            // 
            this.udStockNameLeft.DecimalPlaces = 1;
            this.udStockNameLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udStockNameLeft.Location = new System.Drawing.Point(136, 504);
            this.udStockNameLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udStockNameLeft.Name = "udStockNameLeft";
            this.udStockNameLeft.Size = new System.Drawing.Size(88, 20);
            this.udStockNameLeft.TabIndex = 28;
            this.udStockNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStockNameLeft
            // 
            this.lblStockNameLeft.Location = new System.Drawing.Point(16, 504);
            this.lblStockNameLeft.Name = "lblStockNameLeft";
            this.lblStockNameLeft.Size = new System.Drawing.Size(112, 16);
            this.lblStockNameLeft.TabIndex = 227;
            this.lblStockNameLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowStockName
            // 
            this.chkShowStockName.Location = new System.Drawing.Point(8, 480);
            this.chkShowStockName.Name = "chkShowStockName";
            this.chkShowStockName.Size = new System.Drawing.Size(216, 16);
            this.chkShowStockName.TabIndex = 27;
            this.chkShowStockName.Text = "Ürün Adını Göster";
            // 
            // udBarcodeLeft
            // 
            this.udBarcodeLeft.DecimalPlaces = 1;
            this.udBarcodeLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udBarcodeLeft.Location = new System.Drawing.Point(136, 344);
            this.udBarcodeLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udBarcodeLeft.Name = "udBarcodeLeft";
            this.udBarcodeLeft.Size = new System.Drawing.Size(88, 20);
            this.udBarcodeLeft.TabIndex = 22;
            this.udBarcodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBarcodeLeft
            // 
            this.lblBarcodeLeft.Location = new System.Drawing.Point(16, 344);
            this.lblBarcodeLeft.Name = "lblBarcodeLeft";
            this.lblBarcodeLeft.Size = new System.Drawing.Size(112, 16);
            this.lblBarcodeLeft.TabIndex = 224;
            this.lblBarcodeLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowBarcode
            // 
            this.chkShowBarcode.Location = new System.Drawing.Point(8, 320);
            this.chkShowBarcode.Name = "chkShowBarcode";
            this.chkShowBarcode.Size = new System.Drawing.Size(216, 16);
            this.chkShowBarcode.TabIndex = 21;
            this.chkShowBarcode.Text = "Barkodu / Kodu Göster";
            // 
            // udDetailsTop
            // 
            this.udDetailsTop.DecimalPlaces = 1;
            this.udDetailsTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDetailsTop.Location = new System.Drawing.Point(136, 72);
            this.udDetailsTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDetailsTop.Name = "udDetailsTop";
            this.udDetailsTop.Size = new System.Drawing.Size(88, 20);
            this.udDetailsTop.TabIndex = 12;
            this.udDetailsTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDetailsTop
            // 
            this.lblDetailsTop.Location = new System.Drawing.Point(16, 72);
            this.lblDetailsTop.Name = "lblDetailsTop";
            this.lblDetailsTop.Size = new System.Drawing.Size(112, 16);
            this.lblDetailsTop.TabIndex = 221;
            this.lblDetailsTop.Text = "Dikey Başlangıç Poz.";
            // 
            // chkShowDetails
            // 
            this.chkShowDetails.Location = new System.Drawing.Point(8, 24);
            this.chkShowDetails.Name = "chkShowDetails";
            this.chkShowDetails.Size = new System.Drawing.Size(216, 16);
            this.chkShowDetails.TabIndex = 10;
            this.chkShowDetails.Text = "Detayları Göster";
            // 
            // udDetailsBottom
            // 
            this.udDetailsBottom.DecimalPlaces = 1;
            this.udDetailsBottom.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udDetailsBottom.Location = new System.Drawing.Point(136, 96);
            this.udDetailsBottom.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udDetailsBottom.Name = "udDetailsBottom";
            this.udDetailsBottom.Size = new System.Drawing.Size(88, 20);
            this.udDetailsBottom.TabIndex = 13;
            this.udDetailsBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDetailsBottom
            // 
            this.lblDetailsBottom.Location = new System.Drawing.Point(16, 96);
            this.lblDetailsBottom.Name = "lblDetailsBottom";
            this.lblDetailsBottom.Size = new System.Drawing.Size(112, 16);
            this.lblDetailsBottom.TabIndex = 344;
            this.lblDetailsBottom.Text = "Dikey Bitiş Poz.";
            // 
            // chkGroupDetails
            // 
            this.chkGroupDetails.Location = new System.Drawing.Point(8, 256);
            this.chkGroupDetails.Name = "chkGroupDetails";
            this.chkGroupDetails.Size = new System.Drawing.Size(216, 32);
            this.chkGroupDetails.TabIndex = 19;
            this.chkGroupDetails.Text = "Detayları Grupla (Grubu, Fiyatı, KDV\'si ve İndirim Yüzdelerine Göre)";

            // 
            // udSpecialCodeLeft
            // 
            this.udSpecialCodeLeft.DecimalPlaces = 1;
            this.udSpecialCodeLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udSpecialCodeLeft.Location = new System.Drawing.Point(136, 664);
            this.udSpecialCodeLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udSpecialCodeLeft.Name = "udSpecialCodeLeft";
            this.udSpecialCodeLeft.Size = new System.Drawing.Size(88, 20);
            this.udSpecialCodeLeft.TabIndex = 34;
            this.udSpecialCodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSpecialCodeLeft
            // 
            this.lblSpecialCodeLeft.Location = new System.Drawing.Point(16, 664);
            this.lblSpecialCodeLeft.Name = "lblSpecialCodeLeft";
            this.lblSpecialCodeLeft.Size = new System.Drawing.Size(112, 16);
            this.lblSpecialCodeLeft.TabIndex = 342;
            this.lblSpecialCodeLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowSpecialCode
            // 
            this.chkShowSpecialCode.Location = new System.Drawing.Point(8, 640);
            this.chkShowSpecialCode.Name = "chkShowSpecialCode";
            this.chkShowSpecialCode.Size = new System.Drawing.Size(216, 16);
            this.chkShowSpecialCode.TabIndex = 33;
            this.chkShowSpecialCode.Text = "Özel Kodu Göster";
            // 
            // udColorNameLeft
            // 
            this.udColorNameLeft.DecimalPlaces = 1;
            this.udColorNameLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udColorNameLeft.Location = new System.Drawing.Point(136, 824);
            this.udColorNameLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udColorNameLeft.Name = "udColorNameLeft";
            this.udColorNameLeft.Size = new System.Drawing.Size(88, 20);
            this.udColorNameLeft.TabIndex = 40;
            this.udColorNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblColorNameLeft
            // 
            this.lblColorNameLeft.Location = new System.Drawing.Point(16, 824);
            this.lblColorNameLeft.Name = "lblColorNameLeft";
            this.lblColorNameLeft.Size = new System.Drawing.Size(112, 16);
            this.lblColorNameLeft.TabIndex = 336;
            this.lblColorNameLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowColorName
            // 
            this.chkShowColorName.Location = new System.Drawing.Point(8, 800);
            this.chkShowColorName.Name = "chkShowColorName";
            this.chkShowColorName.Size = new System.Drawing.Size(216, 16);
            this.chkShowColorName.TabIndex = 39;
            this.chkShowColorName.Text = "Rengi Göster";
            // 
            // udRowHeight
            // 
            this.udRowHeight.DecimalPlaces = 1;
            this.udRowHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udRowHeight.Location = new System.Drawing.Point(136, 120);
            this.udRowHeight.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udRowHeight.Name = "udRowHeight";
            this.udRowHeight.Size = new System.Drawing.Size(88, 20);
            this.udRowHeight.TabIndex = 14;
            this.udRowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRowHeight
            // 
            this.lblRowHeight.Location = new System.Drawing.Point(16, 120);
            this.lblRowHeight.Name = "lblRowHeight";
            this.lblRowHeight.Size = new System.Drawing.Size(112, 16);
            this.lblRowHeight.TabIndex = 275;
            this.lblRowHeight.Text = "Satır Yüksekliği";

            // 
            // udTotalVATLeft_
            // 
            this.udTotalVATLeft_.DecimalPlaces = 1;
            this.udTotalVATLeft_.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalVATLeft_.Location = new System.Drawing.Point(136, 1704);
            this.udTotalVATLeft_.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalVATLeft_.Name = "udTotalVATLeft_";
            this.udTotalVATLeft_.Size = new System.Drawing.Size(88, 20);
            this.udTotalVATLeft_.TabIndex = 73;
            this.udTotalVATLeft_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalVATLeft_
            // 
            this.lblTotalVATLeft_.Location = new System.Drawing.Point(16, 1704);
            this.lblTotalVATLeft_.Name = "lblTotalVATLeft_";
            this.lblTotalVATLeft_.Size = new System.Drawing.Size(112, 16);
            this.lblTotalVATLeft_.TabIndex = 239;
            this.lblTotalVATLeft_.Text = "Yatay Pozisyonu";
            // 
            // chkShowTotalVAT_
            // 
            this.chkShowTotalVAT_.Location = new System.Drawing.Point(8, 1680);
            this.chkShowTotalVAT_.Name = "chkShowTotalVAT_";
            this.chkShowTotalVAT_.Size = new System.Drawing.Size(216, 16);
            this.chkShowTotalVAT_.TabIndex = 72;
            this.chkShowTotalVAT_.Text = "Toplam KDV Tutarını Göster";
            // 
            // udVATLeft
            // 
            this.udVATLeft.DecimalPlaces = 1;
            this.udVATLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udVATLeft.Location = new System.Drawing.Point(136, 1304);
            this.udVATLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udVATLeft.Name = "udVATLeft";
            this.udVATLeft.Size = new System.Drawing.Size(88, 20);
            this.udVATLeft.TabIndex = 58;
            this.udVATLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVATLeft
            // 
            this.lblVATLeft.Location = new System.Drawing.Point(16, 1304);
            this.lblVATLeft.Name = "lblVATLeft";
            this.lblVATLeft.Size = new System.Drawing.Size(112, 16);
            this.lblVATLeft.TabIndex = 236;
            this.lblVATLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowVAT
            // 
            this.chkShowVAT.Location = new System.Drawing.Point(8, 1280);
            this.chkShowVAT.Name = "chkShowVAT";
            this.chkShowVAT.Size = new System.Drawing.Size(216, 16);
            this.chkShowVAT.TabIndex = 57;
            this.chkShowVAT.Text = "KDV\'yi Göster";
            // 
            // udPriceLeft
            // 
            this.udPriceLeft.DecimalPlaces = 1;
            this.udPriceLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udPriceLeft.Location = new System.Drawing.Point(136, 1144);
            this.udPriceLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udPriceLeft.Name = "udPriceLeft";
            this.udPriceLeft.Size = new System.Drawing.Size(88, 20);
            this.udPriceLeft.TabIndex = 52;
            this.udPriceLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPriceLeft
            // 
            this.lblPriceLeft.Location = new System.Drawing.Point(16, 1144);
            this.lblPriceLeft.Name = "lblPriceLeft";
            this.lblPriceLeft.Size = new System.Drawing.Size(112, 16);
            this.lblPriceLeft.TabIndex = 233;
            this.lblPriceLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowPrice
            // 
            this.chkShowPrice.Location = new System.Drawing.Point(8, 1120);
            this.chkShowPrice.Name = "chkShowPrice";
            this.chkShowPrice.Size = new System.Drawing.Size(216, 16);
            this.chkShowPrice.TabIndex = 51;
            this.chkShowPrice.Text = "Fiyatı Göster";
            // 
            // udAmountLeft
            // 
            this.udAmountLeft.DecimalPlaces = 1;
            this.udAmountLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udAmountLeft.Location = new System.Drawing.Point(136, 984);
            this.udAmountLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udAmountLeft.Name = "udAmountLeft";
            this.udAmountLeft.Size = new System.Drawing.Size(88, 20);
            this.udAmountLeft.TabIndex = 46;
            this.udAmountLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmountLeft
            // 
            this.lblAmountLeft.Location = new System.Drawing.Point(16, 984);
            this.lblAmountLeft.Name = "lblAmountLeft";
            this.lblAmountLeft.Size = new System.Drawing.Size(112, 16);
            this.lblAmountLeft.TabIndex = 230;
            this.lblAmountLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowAmount
            // 
            this.chkShowAmount.Location = new System.Drawing.Point(8, 960);
            this.chkShowAmount.Name = "chkShowAmount";
            this.chkShowAmount.Size = new System.Drawing.Size(216, 16);
            this.chkShowAmount.TabIndex = 45;
            this.chkShowAmount.Text = "Miktarı Göster";
            // 
            // udSizeNameLeft
            // 
            this.udSizeNameLeft.DecimalPlaces = 1;
            this.udSizeNameLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udSizeNameLeft.Location = new System.Drawing.Point(136, 904);
            this.udSizeNameLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udSizeNameLeft.Name = "udSizeNameLeft";
            this.udSizeNameLeft.Size = new System.Drawing.Size(88, 20);
            this.udSizeNameLeft.TabIndex = 43;
            this.udSizeNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSizeNameLeft
            // 
            this.lblSizeNameLeft.Location = new System.Drawing.Point(16, 904);
            this.lblSizeNameLeft.Name = "lblSizeNameLeft";
            this.lblSizeNameLeft.Size = new System.Drawing.Size(112, 16);
            this.lblSizeNameLeft.TabIndex = 339;
            this.lblSizeNameLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowSizeName
            // 
            this.chkShowSizeName.Location = new System.Drawing.Point(8, 880);
            this.chkShowSizeName.Name = "chkShowSizeName";
            this.chkShowSizeName.Size = new System.Drawing.Size(216, 16);
            this.chkShowSizeName.TabIndex = 42;
            this.chkShowSizeName.Text = "Boyutu Göster";
            // 
            // udUnitNameLeft
            // 
            this.udUnitNameLeft.DecimalPlaces = 1;
            this.udUnitNameLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udUnitNameLeft.Location = new System.Drawing.Point(136, 1064);
            this.udUnitNameLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udUnitNameLeft.Name = "udUnitNameLeft";
            this.udUnitNameLeft.Size = new System.Drawing.Size(88, 20);
            this.udUnitNameLeft.TabIndex = 49;
            this.udUnitNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnitNameLeft
            // 
            this.lblUnitNameLeft.Location = new System.Drawing.Point(16, 1064);
            this.lblUnitNameLeft.Name = "lblUnitNameLeft";
            this.lblUnitNameLeft.Size = new System.Drawing.Size(112, 16);
            this.lblUnitNameLeft.TabIndex = 283;
            this.lblUnitNameLeft.Text = "Yatay Pozisyonu";
            // 
            // chkShowUnitName
            // 
            this.chkShowUnitName.Location = new System.Drawing.Point(8, 1040);
            this.chkShowUnitName.Name = "chkShowUnitName";
            this.chkShowUnitName.Size = new System.Drawing.Size(216, 16);
            this.chkShowUnitName.TabIndex = 48;
            this.chkShowUnitName.Text = "Birimi Göster";
            // 
            // udTotalPriceLeft_
            // 
            this.udTotalPriceLeft_.DecimalPlaces = 1;
            this.udTotalPriceLeft_.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.udTotalPriceLeft_.Location = new System.Drawing.Point(136, 1784);
            this.udTotalPriceLeft_.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.udTotalPriceLeft_.Name = "udTotalPriceLeft_";
            this.udTotalPriceLeft_.Size = new System.Drawing.Size(88, 20);
            this.udTotalPriceLeft_.TabIndex = 76;
            this.udTotalPriceLeft_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalPriceLeft_
            // 
            this.lblTotalPriceLeft_.Location = new System.Drawing.Point(16, 1784);
            this.lblTotalPriceLeft_.Name = "lblTotalPriceLeft_";
            this.lblTotalPriceLeft_.Size = new System.Drawing.Size(112, 16);
            this.lblTotalPriceLeft_.TabIndex = 242;
            this.lblTotalPriceLeft_.Text = "Yatay Pozisyonu";
            // 
            // chkShowTotalPrice_
            // 
            this.chkShowTotalPrice_.Location = new System.Drawing.Point(8, 1760);
            this.chkShowTotalPrice_.Name = "chkShowTotalPrice_";
            this.chkShowTotalPrice_.Size = new System.Drawing.Size(216, 16);
            this.chkShowTotalPrice_.TabIndex = 75;
            this.chkShowTotalPrice_.Text = "Toplam Tutarı Göster";

			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.udConcernedTop);
			this.pnlHeader.Controls.Add(this.udConcernedLeft);
			this.pnlHeader.Controls.Add(this.lblConcernedTop);
			this.pnlHeader.Controls.Add(this.chkShowConcerned);
			this.pnlHeader.Controls.Add(this.lblConcernedLeft);
			this.pnlHeader.Controls.Add(this.udCityTop);
			this.pnlHeader.Controls.Add(this.udCityLeft);
			this.pnlHeader.Controls.Add(this.lblCityTop);
			this.pnlHeader.Controls.Add(this.chkShowCity);
			this.pnlHeader.Controls.Add(this.lblCityLeft);
			this.pnlHeader.Controls.Add(this.udDistrictTop);
			this.pnlHeader.Controls.Add(this.udDistrictLeft);
			this.pnlHeader.Controls.Add(this.lblDistrictTop);
			this.pnlHeader.Controls.Add(this.chkShowDistrict);
			this.pnlHeader.Controls.Add(this.lblDistrictLeft);
			this.pnlHeader.Controls.Add(this.udPostCodeTop);
			this.pnlHeader.Controls.Add(this.udPostCodeLeft);
			this.pnlHeader.Controls.Add(this.lblPostCodeTop);
			this.pnlHeader.Controls.Add(this.chkShowPostCode);
			this.pnlHeader.Controls.Add(this.lblPostCodeLeft);
			this.pnlHeader.Controls.Add(this.udSendTimeLabelTop);
			this.pnlHeader.Controls.Add(this.udSendTimeLabelLeft);
			this.pnlHeader.Controls.Add(this.lblSendTimeLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowSendTimeLabel);
			this.pnlHeader.Controls.Add(this.lblSendTimeLabelLeft);
			this.pnlHeader.Controls.Add(this.udSendDateLabelTop);
			this.pnlHeader.Controls.Add(this.udSendDateLabelLeft);
			this.pnlHeader.Controls.Add(this.lblSendDateLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowSendDateLabel);
			this.pnlHeader.Controls.Add(this.lblSendDateLabelLeft);
			this.pnlHeader.Controls.Add(this.udDocumentTime2LabelTop);
			this.pnlHeader.Controls.Add(this.udDocumentTime2LabelLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentTime2LabelTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentTime2Label);
			this.pnlHeader.Controls.Add(this.lblDocumentTime2LabelLeft);
			this.pnlHeader.Controls.Add(this.udDocumentDate2LabelTop);
			this.pnlHeader.Controls.Add(this.udDocumentDate2LabelLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentDate2LabelTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentDate2Label);
			this.pnlHeader.Controls.Add(this.lblDocumentDate2LabelLeft);
			this.pnlHeader.Controls.Add(this.udDocumentNo2LabelTop);
			this.pnlHeader.Controls.Add(this.udDocumentNo2LabelLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentNo2LabelTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentNo2Label);
			this.pnlHeader.Controls.Add(this.lblDocumentNo2LabelLeft);
			this.pnlHeader.Controls.Add(this.udDocumentTimeLabelTop);
			this.pnlHeader.Controls.Add(this.udDocumentTimeLabelLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentTimeLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentTimeLabel);
			this.pnlHeader.Controls.Add(this.lblDocumentTimeLabelLeft);
			this.pnlHeader.Controls.Add(this.udDocumentDateLabelTop);
			this.pnlHeader.Controls.Add(this.udDocumentDateLabelLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentDateLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentDateLabel);
			this.pnlHeader.Controls.Add(this.lblDocumentDateLabelLeft);
			this.pnlHeader.Controls.Add(this.udDocumentNoLabelTop);
			this.pnlHeader.Controls.Add(this.udDocumentNoLabelLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentNoLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentNoLabel);
			this.pnlHeader.Controls.Add(this.lblDocumentNoLabelLeft);
			this.pnlHeader.Controls.Add(this.lblReceiptTimeLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowReceiptTimeLabel);
			this.pnlHeader.Controls.Add(this.lblReceiptTimeLabelLeft);
			this.pnlHeader.Controls.Add(this.udReceiptTimeLabelTop);
			this.pnlHeader.Controls.Add(this.udReceiptTimeLabelLeft);
			this.pnlHeader.Controls.Add(this.lblReceiptDateLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowReceiptDateLabel);
			this.pnlHeader.Controls.Add(this.lblReceiptDateLabelLeft);
			this.pnlHeader.Controls.Add(this.udReceiptDateLabelTop);
			this.pnlHeader.Controls.Add(this.udReceiptDateLabelLeft);
			this.pnlHeader.Controls.Add(this.udReceiptNoLabelTop);
			this.pnlHeader.Controls.Add(this.udReceiptNoLabelLeft);
			this.pnlHeader.Controls.Add(this.lblReceiptNoLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowReceiptNoLabel);
			this.pnlHeader.Controls.Add(this.lblReceiptNoLabelLeft);
			this.pnlHeader.Controls.Add(this.udPersonnelNoNameLabelTop);
			this.pnlHeader.Controls.Add(this.udPersonnelNoNameLabelLeft);
			this.pnlHeader.Controls.Add(this.lblPersonnelNoNameLabelTop);
			this.pnlHeader.Controls.Add(this.chkShowPersonnelNoNameLabel);
			this.pnlHeader.Controls.Add(this.lblPersonnelNoNameLabelLeft);
			this.pnlHeader.Controls.Add(this.udUserNoNameLabelTop);
			this.pnlHeader.Controls.Add(this.udUserNoNameLabelLeft);
			this.pnlHeader.Controls.Add(this.lblUserNoNameLabelTop);
			this.pnlHeader.Controls.Add(this.lblUserNoNameLabelLeft);
			this.pnlHeader.Controls.Add(this.chkShowUserNoNameLabel);
			this.pnlHeader.Controls.Add(this.udPersonnelNoNameTop);
			this.pnlHeader.Controls.Add(this.udPersonnelNoNameLeft);
			this.pnlHeader.Controls.Add(this.lblPersonnelNoNameTop);
			this.pnlHeader.Controls.Add(this.chkShowPersonnelNoName);
			this.pnlHeader.Controls.Add(this.lblPersonnelNoNameLeft);
			this.pnlHeader.Controls.Add(this.udUserNoNameTop);
			this.pnlHeader.Controls.Add(this.udUserNoNameLeft);
			this.pnlHeader.Controls.Add(this.lblUserNoNameTop);
			this.pnlHeader.Controls.Add(this.chkShowUserNoName);
			this.pnlHeader.Controls.Add(this.lblUserNoNameLeft);
			this.pnlHeader.Controls.Add(this.udSendTimeTop);
			this.pnlHeader.Controls.Add(this.udSendTimeLeft);
			this.pnlHeader.Controls.Add(this.lblSendTimeTop);
			this.pnlHeader.Controls.Add(this.chkShowSendTime);
			this.pnlHeader.Controls.Add(this.lblSendTimeLeft);
			this.pnlHeader.Controls.Add(this.udSendDateTop);
			this.pnlHeader.Controls.Add(this.udSendDateLeft);
			this.pnlHeader.Controls.Add(this.lblSendDateTop);
			this.pnlHeader.Controls.Add(this.chkShowSendDate);
			this.pnlHeader.Controls.Add(this.lblSendDateLeft);
			this.pnlHeader.Controls.Add(this.udDocumentTimeTop);
			this.pnlHeader.Controls.Add(this.udDocumentTimeLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentTimeTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentTime);
			this.pnlHeader.Controls.Add(this.lblDocumentTimeLeft);
			this.pnlHeader.Controls.Add(this.udDocumentDateTop);
			this.pnlHeader.Controls.Add(this.udDocumentDateLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentDateTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentDate);
			this.pnlHeader.Controls.Add(this.lblDocumentDateLeft);
			this.pnlHeader.Controls.Add(this.udDocumentNoTop);
			this.pnlHeader.Controls.Add(this.udDocumentNoLeft);
			this.pnlHeader.Controls.Add(this.lblDocumentNoTop);
			this.pnlHeader.Controls.Add(this.chkShowDocumentNo);
			this.pnlHeader.Controls.Add(this.lblDocumentNoLeft);
			this.pnlHeader.Controls.Add(this.lblReceiptTimeTop);
			this.pnlHeader.Controls.Add(this.chkShowReceiptTime);
			this.pnlHeader.Controls.Add(this.lblReceiptTimeLeft);
			this.pnlHeader.Controls.Add(this.udReceiptTimeTop);
			this.pnlHeader.Controls.Add(this.udReceiptTimeLeft);
			this.pnlHeader.Controls.Add(this.udDocumentTime2Top);
			this.pnlHeader.Controls.Add(this.udDocumentTime2Left);
			this.pnlHeader.Controls.Add(this.lblDocumentTime2Top);
			this.pnlHeader.Controls.Add(this.chkShowDocumentTime2);
			this.pnlHeader.Controls.Add(this.lblDocumentTime2Left);
			this.pnlHeader.Controls.Add(this.lblReceiptDateTop);
			this.pnlHeader.Controls.Add(this.chkShowReceiptDate);
			this.pnlHeader.Controls.Add(this.lblReceiptDateLeft);
			this.pnlHeader.Controls.Add(this.udTaxNoTop);
			this.pnlHeader.Controls.Add(this.udTaxNoLeft);
			this.pnlHeader.Controls.Add(this.lblTaxNoTop);
			this.pnlHeader.Controls.Add(this.chkShowTaxNo);
			this.pnlHeader.Controls.Add(this.lblTaxNoLeft);
			this.pnlHeader.Controls.Add(this.udTaxDepartmentTop);
			this.pnlHeader.Controls.Add(this.udTaxDepartmentLeft);
			this.pnlHeader.Controls.Add(this.lblTaxDepartmentTop);
			this.pnlHeader.Controls.Add(this.chkShowTaxDepartment);
			this.pnlHeader.Controls.Add(this.lblTaxDepartmentLeft);
			this.pnlHeader.Controls.Add(this.udAddressTop);
			this.pnlHeader.Controls.Add(this.udAddressLeft);
			this.pnlHeader.Controls.Add(this.lblAddressTop);
			this.pnlHeader.Controls.Add(this.chkShowAddress);
			this.pnlHeader.Controls.Add(this.lblAddressLeft);
			this.pnlHeader.Controls.Add(this.udCurrentNameTop);
			this.pnlHeader.Controls.Add(this.udCurrentNameLeft);
			this.pnlHeader.Controls.Add(this.lblCurrentNameTop);
			this.pnlHeader.Controls.Add(this.chkShowCurrentName);
			this.pnlHeader.Controls.Add(this.lblCurrentNameLeft);
			this.pnlHeader.Controls.Add(this.udReceiptNoTop);
			this.pnlHeader.Controls.Add(this.udReceiptNoLeft);
			this.pnlHeader.Controls.Add(this.lblReceiptNoTop);
			this.pnlHeader.Controls.Add(this.chkShowReceiptNo);
			this.pnlHeader.Controls.Add(this.lblReceiptNoLeft);
			this.pnlHeader.Controls.Add(this.udDocumentDate2Top);
			this.pnlHeader.Controls.Add(this.udDocumentDate2Left);
			this.pnlHeader.Controls.Add(this.lblDocumentDate2Top);
			this.pnlHeader.Controls.Add(this.chkShowDocumentDate2);
			this.pnlHeader.Controls.Add(this.lblDocumentDate2Left);
			this.pnlHeader.Controls.Add(this.udDocumentNo2Top);
			this.pnlHeader.Controls.Add(this.udDocumentNo2Left);
			this.pnlHeader.Controls.Add(this.lblDocumentNo2Top);
			this.pnlHeader.Controls.Add(this.chkShowDocumentNo2);
			this.pnlHeader.Controls.Add(this.lblDocumentNo2Left);
			this.pnlHeader.Controls.Add(this.udReceiptDateTop);
			this.pnlHeader.Controls.Add(this.udReceiptDateLeft);
			this.pnlHeader.Controls.Add(this.lblHeader);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(229, 2744);
			this.pnlHeader.TabIndex = 0;
			// 
			// udConcernedTop
			// 
			this.udConcernedTop.DecimalPlaces = 1;
			this.udConcernedTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udConcernedTop.Location = new System.Drawing.Point(136, 152);
			this.udConcernedTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udConcernedTop.Name = "udConcernedTop";
			this.udConcernedTop.Size = new System.Drawing.Size(88, 20);
			this.udConcernedTop.TabIndex = 5;
			this.udConcernedTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udConcernedLeft
			// 
			this.udConcernedLeft.DecimalPlaces = 1;
			this.udConcernedLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udConcernedLeft.Location = new System.Drawing.Point(136, 128);
			this.udConcernedLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udConcernedLeft.Name = "udConcernedLeft";
			this.udConcernedLeft.Size = new System.Drawing.Size(88, 20);
			this.udConcernedLeft.TabIndex = 4;
			this.udConcernedLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblConcernedTop
			// 
			this.lblConcernedTop.Location = new System.Drawing.Point(16, 152);
			this.lblConcernedTop.Name = "lblConcernedTop";
			this.lblConcernedTop.Size = new System.Drawing.Size(112, 16);
			this.lblConcernedTop.TabIndex = 475;
			this.lblConcernedTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowConcerned
			// 
			this.chkShowConcerned.Location = new System.Drawing.Point(8, 104);
			this.chkShowConcerned.Name = "chkShowConcerned";
			this.chkShowConcerned.Size = new System.Drawing.Size(216, 16);
			this.chkShowConcerned.TabIndex = 3;
			this.chkShowConcerned.Text = "C/H İlgilisini Göster";
			// 
			// lblConcernedLeft
			// 
			this.lblConcernedLeft.Location = new System.Drawing.Point(16, 128);
			this.lblConcernedLeft.Name = "lblConcernedLeft";
			this.lblConcernedLeft.Size = new System.Drawing.Size(112, 16);
			this.lblConcernedLeft.TabIndex = 474;
			this.lblConcernedLeft.Text = "Yatay Pozisyonu";
			// 
			// udCityTop
			// 
			this.udCityTop.DecimalPlaces = 1;
			this.udCityTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udCityTop.Location = new System.Drawing.Point(136, 472);
			this.udCityTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udCityTop.Name = "udCityTop";
			this.udCityTop.Size = new System.Drawing.Size(88, 20);
			this.udCityTop.TabIndex = 32;
			this.udCityTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udCityLeft
			// 
			this.udCityLeft.DecimalPlaces = 1;
			this.udCityLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udCityLeft.Location = new System.Drawing.Point(136, 448);
			this.udCityLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udCityLeft.Name = "udCityLeft";
			this.udCityLeft.Size = new System.Drawing.Size(88, 20);
			this.udCityLeft.TabIndex = 31;
			this.udCityLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCityTop
			// 
			this.lblCityTop.Location = new System.Drawing.Point(16, 472);
			this.lblCityTop.Name = "lblCityTop";
			this.lblCityTop.Size = new System.Drawing.Size(112, 16);
			this.lblCityTop.TabIndex = 470;
			this.lblCityTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowCity
			// 
			this.chkShowCity.Location = new System.Drawing.Point(8, 424);
			this.chkShowCity.Name = "chkShowCity";
			this.chkShowCity.Size = new System.Drawing.Size(216, 16);
			this.chkShowCity.TabIndex = 30;
			this.chkShowCity.Text = "C/H İlini Göster";
			// 
			// lblCityLeft
			// 
			this.lblCityLeft.Location = new System.Drawing.Point(16, 448);
			this.lblCityLeft.Name = "lblCityLeft";
			this.lblCityLeft.Size = new System.Drawing.Size(112, 16);
			this.lblCityLeft.TabIndex = 469;
			this.lblCityLeft.Text = "Yatay Pozisyonu";
			// 
			// udDistrictTop
			// 
			this.udDistrictTop.DecimalPlaces = 1;
			this.udDistrictTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDistrictTop.Location = new System.Drawing.Point(136, 392);
			this.udDistrictTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDistrictTop.Name = "udDistrictTop";
			this.udDistrictTop.Size = new System.Drawing.Size(88, 20);
			this.udDistrictTop.TabIndex = 14;
			this.udDistrictTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDistrictLeft
			// 
			this.udDistrictLeft.DecimalPlaces = 1;
			this.udDistrictLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDistrictLeft.Location = new System.Drawing.Point(136, 368);
			this.udDistrictLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDistrictLeft.Name = "udDistrictLeft";
			this.udDistrictLeft.Size = new System.Drawing.Size(88, 20);
			this.udDistrictLeft.TabIndex = 13;
			this.udDistrictLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDistrictTop
			// 
			this.lblDistrictTop.Location = new System.Drawing.Point(16, 392);
			this.lblDistrictTop.Name = "lblDistrictTop";
			this.lblDistrictTop.Size = new System.Drawing.Size(112, 16);
			this.lblDistrictTop.TabIndex = 465;
			this.lblDistrictTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDistrict
			// 
			this.chkShowDistrict.Location = new System.Drawing.Point(8, 344);
			this.chkShowDistrict.Name = "chkShowDistrict";
			this.chkShowDistrict.Size = new System.Drawing.Size(216, 16);
			this.chkShowDistrict.TabIndex = 12;
			this.chkShowDistrict.Text = "C/H İlçesini Göster";
			// 
			// lblDistrictLeft
			// 
			this.lblDistrictLeft.Location = new System.Drawing.Point(16, 368);
			this.lblDistrictLeft.Name = "lblDistrictLeft";
			this.lblDistrictLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDistrictLeft.TabIndex = 464;
			this.lblDistrictLeft.Text = "Yatay Pozisyonu";
			// 
			// udPostCodeTop
			// 
			this.udPostCodeTop.DecimalPlaces = 1;
			this.udPostCodeTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udPostCodeTop.Location = new System.Drawing.Point(136, 312);
			this.udPostCodeTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udPostCodeTop.Name = "udPostCodeTop";
			this.udPostCodeTop.Size = new System.Drawing.Size(88, 20);
			this.udPostCodeTop.TabIndex = 11;
			this.udPostCodeTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udPostCodeLeft
			// 
			this.udPostCodeLeft.DecimalPlaces = 1;
			this.udPostCodeLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udPostCodeLeft.Location = new System.Drawing.Point(136, 288);
			this.udPostCodeLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udPostCodeLeft.Name = "udPostCodeLeft";
			this.udPostCodeLeft.Size = new System.Drawing.Size(88, 20);
			this.udPostCodeLeft.TabIndex = 10;
			this.udPostCodeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPostCodeTop
			// 
			this.lblPostCodeTop.Location = new System.Drawing.Point(16, 312);
			this.lblPostCodeTop.Name = "lblPostCodeTop";
			this.lblPostCodeTop.Size = new System.Drawing.Size(112, 16);
			this.lblPostCodeTop.TabIndex = 460;
			this.lblPostCodeTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowPostCode
			// 
			this.chkShowPostCode.Location = new System.Drawing.Point(8, 264);
			this.chkShowPostCode.Name = "chkShowPostCode";
			this.chkShowPostCode.Size = new System.Drawing.Size(216, 16);
			this.chkShowPostCode.TabIndex = 9;
			this.chkShowPostCode.Text = "C/H Posta Kodunu Göster";
			// 
			// lblPostCodeLeft
			// 
			this.lblPostCodeLeft.Location = new System.Drawing.Point(16, 288);
			this.lblPostCodeLeft.Name = "lblPostCodeLeft";
			this.lblPostCodeLeft.Size = new System.Drawing.Size(112, 16);
			this.lblPostCodeLeft.TabIndex = 459;
			this.lblPostCodeLeft.Text = "Yatay Pozisyonu";
			// 
			// udSendTimeLabelTop
			// 
			this.udSendTimeLabelTop.DecimalPlaces = 1;
			this.udSendTimeLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udSendTimeLabelTop.Location = new System.Drawing.Point(136, 2312);
			this.udSendTimeLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udSendTimeLabelTop.Name = "udSendTimeLabelTop";
			this.udSendTimeLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udSendTimeLabelTop.TabIndex = 116;
			this.udSendTimeLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udSendTimeLabelLeft
			// 
			this.udSendTimeLabelLeft.DecimalPlaces = 1;
			this.udSendTimeLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udSendTimeLabelLeft.Location = new System.Drawing.Point(136, 2288);
			this.udSendTimeLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udSendTimeLabelLeft.Name = "udSendTimeLabelLeft";
			this.udSendTimeLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udSendTimeLabelLeft.TabIndex = 115;
			this.udSendTimeLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSendTimeLabelTop
			// 
			this.lblSendTimeLabelTop.Location = new System.Drawing.Point(16, 2312);
			this.lblSendTimeLabelTop.Name = "lblSendTimeLabelTop";
			this.lblSendTimeLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblSendTimeLabelTop.TabIndex = 455;
			this.lblSendTimeLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowSendTimeLabel
			// 
			this.chkShowSendTimeLabel.Location = new System.Drawing.Point(8, 2264);
			this.chkShowSendTimeLabel.Name = "chkShowSendTimeLabel";
			this.chkShowSendTimeLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowSendTimeLabel.TabIndex = 114;
			this.chkShowSendTimeLabel.Text = "Sevk Saati Başlığını Göster";
			// 
			// lblSendTimeLabelLeft
			// 
			this.lblSendTimeLabelLeft.Location = new System.Drawing.Point(16, 2288);
			this.lblSendTimeLabelLeft.Name = "lblSendTimeLabelLeft";
			this.lblSendTimeLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblSendTimeLabelLeft.TabIndex = 454;
			this.lblSendTimeLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udSendDateLabelTop
			// 
			this.udSendDateLabelTop.DecimalPlaces = 1;
			this.udSendDateLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udSendDateLabelTop.Location = new System.Drawing.Point(136, 2152);
			this.udSendDateLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udSendDateLabelTop.Name = "udSendDateLabelTop";
			this.udSendDateLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udSendDateLabelTop.TabIndex = 110;
			this.udSendDateLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udSendDateLabelLeft
			// 
			this.udSendDateLabelLeft.DecimalPlaces = 1;
			this.udSendDateLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udSendDateLabelLeft.Location = new System.Drawing.Point(136, 2128);
			this.udSendDateLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udSendDateLabelLeft.Name = "udSendDateLabelLeft";
			this.udSendDateLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udSendDateLabelLeft.TabIndex = 109;
			this.udSendDateLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSendDateLabelTop
			// 
			this.lblSendDateLabelTop.Location = new System.Drawing.Point(16, 2152);
			this.lblSendDateLabelTop.Name = "lblSendDateLabelTop";
			this.lblSendDateLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblSendDateLabelTop.TabIndex = 450;
			this.lblSendDateLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowSendDateLabel
			// 
			this.chkShowSendDateLabel.Location = new System.Drawing.Point(8, 2104);
			this.chkShowSendDateLabel.Name = "chkShowSendDateLabel";
			this.chkShowSendDateLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowSendDateLabel.TabIndex = 108;
			this.chkShowSendDateLabel.Text = "Sevk Tarihi Başlığını Göster";
			// 
			// lblSendDateLabelLeft
			// 
			this.lblSendDateLabelLeft.Location = new System.Drawing.Point(16, 2128);
			this.lblSendDateLabelLeft.Name = "lblSendDateLabelLeft";
			this.lblSendDateLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblSendDateLabelLeft.TabIndex = 449;
			this.lblSendDateLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentTime2LabelTop
			// 
			this.udDocumentTime2LabelTop.DecimalPlaces = 1;
			this.udDocumentTime2LabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentTime2LabelTop.Location = new System.Drawing.Point(136, 1992);
			this.udDocumentTime2LabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentTime2LabelTop.Name = "udDocumentTime2LabelTop";
			this.udDocumentTime2LabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTime2LabelTop.TabIndex = 104;
			this.udDocumentTime2LabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentTime2LabelLeft
			// 
			this.udDocumentTime2LabelLeft.DecimalPlaces = 1;
			this.udDocumentTime2LabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentTime2LabelLeft.Location = new System.Drawing.Point(136, 1968);
			this.udDocumentTime2LabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentTime2LabelLeft.Name = "udDocumentTime2LabelLeft";
			this.udDocumentTime2LabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTime2LabelLeft.TabIndex = 103;
			this.udDocumentTime2LabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentTime2LabelTop
			// 
			this.lblDocumentTime2LabelTop.Location = new System.Drawing.Point(16, 1992);
			this.lblDocumentTime2LabelTop.Name = "lblDocumentTime2LabelTop";
			this.lblDocumentTime2LabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTime2LabelTop.TabIndex = 445;
			this.lblDocumentTime2LabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentTime2Label
			// 
			this.chkShowDocumentTime2Label.Location = new System.Drawing.Point(8, 1944);
			this.chkShowDocumentTime2Label.Name = "chkShowDocumentTime2Label";
			this.chkShowDocumentTime2Label.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentTime2Label.TabIndex = 102;
			this.chkShowDocumentTime2Label.Text = "İrsaliye Saati Başlığını Göster";
			// 
			// lblDocumentTime2LabelLeft
			// 
			this.lblDocumentTime2LabelLeft.Location = new System.Drawing.Point(16, 1968);
			this.lblDocumentTime2LabelLeft.Name = "lblDocumentTime2LabelLeft";
			this.lblDocumentTime2LabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTime2LabelLeft.TabIndex = 444;
			this.lblDocumentTime2LabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentDate2LabelTop
			// 
			this.udDocumentDate2LabelTop.DecimalPlaces = 1;
			this.udDocumentDate2LabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentDate2LabelTop.Location = new System.Drawing.Point(136, 1832);
			this.udDocumentDate2LabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentDate2LabelTop.Name = "udDocumentDate2LabelTop";
			this.udDocumentDate2LabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDate2LabelTop.TabIndex = 98;
			this.udDocumentDate2LabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentDate2LabelLeft
			// 
			this.udDocumentDate2LabelLeft.DecimalPlaces = 1;
			this.udDocumentDate2LabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentDate2LabelLeft.Location = new System.Drawing.Point(136, 1808);
			this.udDocumentDate2LabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentDate2LabelLeft.Name = "udDocumentDate2LabelLeft";
			this.udDocumentDate2LabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDate2LabelLeft.TabIndex = 97;
			this.udDocumentDate2LabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentDate2LabelTop
			// 
			this.lblDocumentDate2LabelTop.Location = new System.Drawing.Point(16, 1832);
			this.lblDocumentDate2LabelTop.Name = "lblDocumentDate2LabelTop";
			this.lblDocumentDate2LabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDate2LabelTop.TabIndex = 440;
			this.lblDocumentDate2LabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentDate2Label
			// 
			this.chkShowDocumentDate2Label.Location = new System.Drawing.Point(8, 1784);
			this.chkShowDocumentDate2Label.Name = "chkShowDocumentDate2Label";
			this.chkShowDocumentDate2Label.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentDate2Label.TabIndex = 96;
			this.chkShowDocumentDate2Label.Text = "İrsaliye Tarihi Başlığını Göster";
			// 
			// lblDocumentDate2LabelLeft
			// 
			this.lblDocumentDate2LabelLeft.Location = new System.Drawing.Point(16, 1808);
			this.lblDocumentDate2LabelLeft.Name = "lblDocumentDate2LabelLeft";
			this.lblDocumentDate2LabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDate2LabelLeft.TabIndex = 439;
			this.lblDocumentDate2LabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentNo2LabelTop
			// 
			this.udDocumentNo2LabelTop.DecimalPlaces = 1;
			this.udDocumentNo2LabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentNo2LabelTop.Location = new System.Drawing.Point(136, 1672);
			this.udDocumentNo2LabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentNo2LabelTop.Name = "udDocumentNo2LabelTop";
			this.udDocumentNo2LabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNo2LabelTop.TabIndex = 92;
			this.udDocumentNo2LabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentNo2LabelLeft
			// 
			this.udDocumentNo2LabelLeft.DecimalPlaces = 1;
			this.udDocumentNo2LabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentNo2LabelLeft.Location = new System.Drawing.Point(136, 1648);
			this.udDocumentNo2LabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentNo2LabelLeft.Name = "udDocumentNo2LabelLeft";
			this.udDocumentNo2LabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNo2LabelLeft.TabIndex = 91;
			this.udDocumentNo2LabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentNo2LabelTop
			// 
			this.lblDocumentNo2LabelTop.Location = new System.Drawing.Point(16, 1672);
			this.lblDocumentNo2LabelTop.Name = "lblDocumentNo2LabelTop";
			this.lblDocumentNo2LabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNo2LabelTop.TabIndex = 435;
			this.lblDocumentNo2LabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentNo2Label
			// 
			this.chkShowDocumentNo2Label.Location = new System.Drawing.Point(8, 1624);
			this.chkShowDocumentNo2Label.Name = "chkShowDocumentNo2Label";
			this.chkShowDocumentNo2Label.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentNo2Label.TabIndex = 90;
			this.chkShowDocumentNo2Label.Text = "İrsaliye Numarası Başlığını Göster";
			// 
			// lblDocumentNo2LabelLeft
			// 
			this.lblDocumentNo2LabelLeft.Location = new System.Drawing.Point(16, 1648);
			this.lblDocumentNo2LabelLeft.Name = "lblDocumentNo2LabelLeft";
			this.lblDocumentNo2LabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNo2LabelLeft.TabIndex = 434;
			this.lblDocumentNo2LabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentTimeLabelTop
			// 
			this.udDocumentTimeLabelTop.DecimalPlaces = 1;
			this.udDocumentTimeLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentTimeLabelTop.Location = new System.Drawing.Point(136, 1512);
			this.udDocumentTimeLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentTimeLabelTop.Name = "udDocumentTimeLabelTop";
			this.udDocumentTimeLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTimeLabelTop.TabIndex = 71;
			this.udDocumentTimeLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentTimeLabelLeft
			// 
			this.udDocumentTimeLabelLeft.DecimalPlaces = 1;
			this.udDocumentTimeLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentTimeLabelLeft.Location = new System.Drawing.Point(136, 1488);
			this.udDocumentTimeLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentTimeLabelLeft.Name = "udDocumentTimeLabelLeft";
			this.udDocumentTimeLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTimeLabelLeft.TabIndex = 70;
			this.udDocumentTimeLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentTimeLabelTop
			// 
			this.lblDocumentTimeLabelTop.Location = new System.Drawing.Point(16, 1512);
			this.lblDocumentTimeLabelTop.Name = "lblDocumentTimeLabelTop";
			this.lblDocumentTimeLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTimeLabelTop.TabIndex = 430;
			this.lblDocumentTimeLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentTimeLabel
			// 
			this.chkShowDocumentTimeLabel.Location = new System.Drawing.Point(8, 1464);
			this.chkShowDocumentTimeLabel.Name = "chkShowDocumentTimeLabel";
			this.chkShowDocumentTimeLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentTimeLabel.TabIndex = 69;
			this.chkShowDocumentTimeLabel.Text = "Fatura Saati Başlığını Göster";
			// 
			// lblDocumentTimeLabelLeft
			// 
			this.lblDocumentTimeLabelLeft.Location = new System.Drawing.Point(16, 1488);
			this.lblDocumentTimeLabelLeft.Name = "lblDocumentTimeLabelLeft";
			this.lblDocumentTimeLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTimeLabelLeft.TabIndex = 429;
			this.lblDocumentTimeLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentDateLabelTop
			// 
			this.udDocumentDateLabelTop.DecimalPlaces = 1;
			this.udDocumentDateLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentDateLabelTop.Location = new System.Drawing.Point(136, 1352);
			this.udDocumentDateLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentDateLabelTop.Name = "udDocumentDateLabelTop";
			this.udDocumentDateLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDateLabelTop.TabIndex = 65;
			this.udDocumentDateLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentDateLabelLeft
			// 
			this.udDocumentDateLabelLeft.DecimalPlaces = 1;
			this.udDocumentDateLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentDateLabelLeft.Location = new System.Drawing.Point(136, 1328);
			this.udDocumentDateLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentDateLabelLeft.Name = "udDocumentDateLabelLeft";
			this.udDocumentDateLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDateLabelLeft.TabIndex = 64;
			this.udDocumentDateLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentDateLabelTop
			// 
			this.lblDocumentDateLabelTop.Location = new System.Drawing.Point(16, 1352);
			this.lblDocumentDateLabelTop.Name = "lblDocumentDateLabelTop";
			this.lblDocumentDateLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDateLabelTop.TabIndex = 425;
			this.lblDocumentDateLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentDateLabel
			// 
			this.chkShowDocumentDateLabel.Location = new System.Drawing.Point(8, 1304);
			this.chkShowDocumentDateLabel.Name = "chkShowDocumentDateLabel";
			this.chkShowDocumentDateLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentDateLabel.TabIndex = 63;
			this.chkShowDocumentDateLabel.Text = "Fatura Tarihi Başlığını Göster";
			// 
			// lblDocumentDateLabelLeft
			// 
			this.lblDocumentDateLabelLeft.Location = new System.Drawing.Point(16, 1328);
			this.lblDocumentDateLabelLeft.Name = "lblDocumentDateLabelLeft";
			this.lblDocumentDateLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDateLabelLeft.TabIndex = 424;
			this.lblDocumentDateLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentNoLabelTop
			// 
			this.udDocumentNoLabelTop.DecimalPlaces = 1;
			this.udDocumentNoLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentNoLabelTop.Location = new System.Drawing.Point(136, 1192);
			this.udDocumentNoLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentNoLabelTop.Name = "udDocumentNoLabelTop";
			this.udDocumentNoLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNoLabelTop.TabIndex = 59;
			this.udDocumentNoLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentNoLabelLeft
			// 
			this.udDocumentNoLabelLeft.DecimalPlaces = 1;
			this.udDocumentNoLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udDocumentNoLabelLeft.Location = new System.Drawing.Point(136, 1168);
			this.udDocumentNoLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udDocumentNoLabelLeft.Name = "udDocumentNoLabelLeft";
			this.udDocumentNoLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNoLabelLeft.TabIndex = 58;
			this.udDocumentNoLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentNoLabelTop
			// 
			this.lblDocumentNoLabelTop.Location = new System.Drawing.Point(16, 1192);
			this.lblDocumentNoLabelTop.Name = "lblDocumentNoLabelTop";
			this.lblDocumentNoLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNoLabelTop.TabIndex = 420;
			this.lblDocumentNoLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentNoLabel
			// 
			this.chkShowDocumentNoLabel.Location = new System.Drawing.Point(8, 1144);
			this.chkShowDocumentNoLabel.Name = "chkShowDocumentNoLabel";
			this.chkShowDocumentNoLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentNoLabel.TabIndex = 57;
			this.chkShowDocumentNoLabel.Text = "Fatura Numarası Başlığını Göster";
			// 
			// lblDocumentNoLabelLeft
			// 
			this.lblDocumentNoLabelLeft.Location = new System.Drawing.Point(16, 1168);
			this.lblDocumentNoLabelLeft.Name = "lblDocumentNoLabelLeft";
			this.lblDocumentNoLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNoLabelLeft.TabIndex = 419;
			this.lblDocumentNoLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// lblReceiptTimeLabelTop
			// 
			this.lblReceiptTimeLabelTop.Location = new System.Drawing.Point(16, 1032);
			this.lblReceiptTimeLabelTop.Name = "lblReceiptTimeLabelTop";
			this.lblReceiptTimeLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptTimeLabelTop.TabIndex = 415;
			this.lblReceiptTimeLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowReceiptTimeLabel
			// 
			this.chkShowReceiptTimeLabel.Location = new System.Drawing.Point(8, 984);
			this.chkShowReceiptTimeLabel.Name = "chkShowReceiptTimeLabel";
			this.chkShowReceiptTimeLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowReceiptTimeLabel.TabIndex = 51;
			this.chkShowReceiptTimeLabel.Text = "Fiş Saati Başlığını Göster";
			// 
			// lblReceiptTimeLabelLeft
			// 
			this.lblReceiptTimeLabelLeft.Location = new System.Drawing.Point(16, 1008);
			this.lblReceiptTimeLabelLeft.Name = "lblReceiptTimeLabelLeft";
			this.lblReceiptTimeLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptTimeLabelLeft.TabIndex = 414;
			this.lblReceiptTimeLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udReceiptTimeLabelTop
			// 
			this.udReceiptTimeLabelTop.DecimalPlaces = 1;
			this.udReceiptTimeLabelTop.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udReceiptTimeLabelTop.Location = new System.Drawing.Point(136, 1032);
			this.udReceiptTimeLabelTop.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udReceiptTimeLabelTop.Name = "udReceiptTimeLabelTop";
			this.udReceiptTimeLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udReceiptTimeLabelTop.TabIndex = 53;
			this.udReceiptTimeLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udReceiptTimeLabelLeft
			// 
			this.udReceiptTimeLabelLeft.DecimalPlaces = 1;
			this.udReceiptTimeLabelLeft.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.udReceiptTimeLabelLeft.Location = new System.Drawing.Point(136, 1008);
			this.udReceiptTimeLabelLeft.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.udReceiptTimeLabelLeft.Name = "udReceiptTimeLabelLeft";
			this.udReceiptTimeLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udReceiptTimeLabelLeft.TabIndex = 52;
			this.udReceiptTimeLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptDateLabelTop
			// 
			this.lblReceiptDateLabelTop.Location = new System.Drawing.Point(16, 872);
			this.lblReceiptDateLabelTop.Name = "lblReceiptDateLabelTop";
			this.lblReceiptDateLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptDateLabelTop.TabIndex = 410;
			this.lblReceiptDateLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowReceiptDateLabel
			// 
			this.chkShowReceiptDateLabel.Location = new System.Drawing.Point(8, 824);
			this.chkShowReceiptDateLabel.Name = "chkShowReceiptDateLabel";
			this.chkShowReceiptDateLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowReceiptDateLabel.TabIndex = 45;
			this.chkShowReceiptDateLabel.Text = "Fiş Tarihi Başlığını Göster";
			// 
			// lblReceiptDateLabelLeft
			// 
			this.lblReceiptDateLabelLeft.Location = new System.Drawing.Point(16, 848);
			this.lblReceiptDateLabelLeft.Name = "lblReceiptDateLabelLeft";
			this.lblReceiptDateLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptDateLabelLeft.TabIndex = 409;
			this.lblReceiptDateLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udReceiptDateLabelTop
			// 
			this.udReceiptDateLabelTop.DecimalPlaces = 1;
        }
    }
}
