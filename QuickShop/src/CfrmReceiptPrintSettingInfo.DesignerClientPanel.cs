#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Win32;
#endregion

namespace QuickShop
{
	/// <summary>
	/// Fiş Yazdır Çıktı Ayarları
	/// </summary>
	public partial class CfrmReceiptPrintSettingInfo : QuickShop.CfrmBaseForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart5()
		{
			this.udReceiptDateLabelTop.Increment = new System.Decimal(new System.Int32[] {
																							  1,
																							  0,
																							  0,
																							  65536});
			this.udReceiptDateLabelTop.Location = new System.Drawing.Point(136, 872);
			this.udReceiptDateLabelTop.Maximum = new System.Decimal(new System.Int32[] {
																						   0,
																						   0,
																						   0,
																						   0});
			this.udReceiptDateLabelTop.Name = "udReceiptDateLabelTop";
			this.udReceiptDateLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udReceiptDateLabelTop.TabIndex = 47;
			this.udReceiptDateLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udReceiptDateLabelLeft
			// 
			this.udReceiptDateLabelLeft.DecimalPlaces = 1;
			this.udReceiptDateLabelLeft.Increment = new System.Decimal(new System.Int32[] {
																							  1,
																							  0,
																							  0,
																							  65536});
			this.udReceiptDateLabelLeft.Location = new System.Drawing.Point(136, 848);
			this.udReceiptDateLabelLeft.Maximum = new System.Decimal(new System.Int32[] {
																							0,
																							0,
																							0,
																							0});
			this.udReceiptDateLabelLeft.Name = "udReceiptDateLabelLeft";
			this.udReceiptDateLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udReceiptDateLabelLeft.TabIndex = 46;
			this.udReceiptDateLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udReceiptNoLabelTop
			// 
			this.udReceiptNoLabelTop.DecimalPlaces = 1;
			this.udReceiptNoLabelTop.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udReceiptNoLabelTop.Location = new System.Drawing.Point(136, 712);
			this.udReceiptNoLabelTop.Maximum = new System.Decimal(new System.Int32[] {
																						 0,
																						 0,
																						 0,
																						 0});
			this.udReceiptNoLabelTop.Name = "udReceiptNoLabelTop";
			this.udReceiptNoLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udReceiptNoLabelTop.TabIndex = 41;
			this.udReceiptNoLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udReceiptNoLabelLeft
			// 
			this.udReceiptNoLabelLeft.DecimalPlaces = 1;
			this.udReceiptNoLabelLeft.Increment = new System.Decimal(new System.Int32[] {
																							1,
																							0,
																							0,
																							65536});
			this.udReceiptNoLabelLeft.Location = new System.Drawing.Point(136, 688);
			this.udReceiptNoLabelLeft.Maximum = new System.Decimal(new System.Int32[] {
																						   0,
																						   0,
																						   0,
																						   0});
			this.udReceiptNoLabelLeft.Name = "udReceiptNoLabelLeft";
			this.udReceiptNoLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udReceiptNoLabelLeft.TabIndex = 40;
			this.udReceiptNoLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblReceiptNoLabelTop
			// 
			this.lblReceiptNoLabelTop.Location = new System.Drawing.Point(16, 712);
			this.lblReceiptNoLabelTop.Name = "lblReceiptNoLabelTop";
			this.lblReceiptNoLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptNoLabelTop.TabIndex = 405;
			this.lblReceiptNoLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowReceiptNoLabel
			// 
			this.chkShowReceiptNoLabel.Location = new System.Drawing.Point(8, 664);
			this.chkShowReceiptNoLabel.Name = "chkShowReceiptNoLabel";
			this.chkShowReceiptNoLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowReceiptNoLabel.TabIndex = 39;
			this.chkShowReceiptNoLabel.Text = "Fiş Numarası Başlığını Göster";
			// 
			// lblReceiptNoLabelLeft
			// 
			this.lblReceiptNoLabelLeft.Location = new System.Drawing.Point(16, 688);
			this.lblReceiptNoLabelLeft.Name = "lblReceiptNoLabelLeft";
			this.lblReceiptNoLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptNoLabelLeft.TabIndex = 404;
			this.lblReceiptNoLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udPersonnelNoNameLabelTop
			// 
			this.udPersonnelNoNameLabelTop.DecimalPlaces = 1;
			this.udPersonnelNoNameLabelTop.Increment = new System.Decimal(new System.Int32[] {
																								  1,
																								  0,
																								  0,
																								  65536});
			this.udPersonnelNoNameLabelTop.Location = new System.Drawing.Point(136, 2632);
			this.udPersonnelNoNameLabelTop.Maximum = new System.Decimal(new System.Int32[] {
																							   0,
																							   0,
																							   0,
																							   0});
			this.udPersonnelNoNameLabelTop.Name = "udPersonnelNoNameLabelTop";
			this.udPersonnelNoNameLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udPersonnelNoNameLabelTop.TabIndex = 128;
			this.udPersonnelNoNameLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udPersonnelNoNameLabelLeft
			// 
			this.udPersonnelNoNameLabelLeft.DecimalPlaces = 1;
			this.udPersonnelNoNameLabelLeft.Increment = new System.Decimal(new System.Int32[] {
																								  1,
																								  0,
																								  0,
																								  65536});
			this.udPersonnelNoNameLabelLeft.Location = new System.Drawing.Point(136, 2608);
			this.udPersonnelNoNameLabelLeft.Maximum = new System.Decimal(new System.Int32[] {
																								0,
																								0,
																								0,
																								0});
			this.udPersonnelNoNameLabelLeft.Name = "udPersonnelNoNameLabelLeft";
			this.udPersonnelNoNameLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udPersonnelNoNameLabelLeft.TabIndex = 127;
			this.udPersonnelNoNameLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPersonnelNoNameLabelTop
			// 
			this.lblPersonnelNoNameLabelTop.Location = new System.Drawing.Point(16, 2632);
			this.lblPersonnelNoNameLabelTop.Name = "lblPersonnelNoNameLabelTop";
			this.lblPersonnelNoNameLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblPersonnelNoNameLabelTop.TabIndex = 400;
			this.lblPersonnelNoNameLabelTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowPersonnelNoNameLabel
			// 
			this.chkShowPersonnelNoNameLabel.Location = new System.Drawing.Point(8, 2584);
			this.chkShowPersonnelNoNameLabel.Name = "chkShowPersonnelNoNameLabel";
			this.chkShowPersonnelNoNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowPersonnelNoNameLabel.TabIndex = 126;
			this.chkShowPersonnelNoNameLabel.Text = "Satıcı Numarası / Adı Başlığını Göster";
			// 
			// lblPersonnelNoNameLabelLeft
			// 
			this.lblPersonnelNoNameLabelLeft.Location = new System.Drawing.Point(16, 2608);
			this.lblPersonnelNoNameLabelLeft.Name = "lblPersonnelNoNameLabelLeft";
			this.lblPersonnelNoNameLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblPersonnelNoNameLabelLeft.TabIndex = 399;
			this.lblPersonnelNoNameLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// udUserNoNameLabelTop
			// 
			this.udUserNoNameLabelTop.DecimalPlaces = 1;
			this.udUserNoNameLabelTop.Increment = new System.Decimal(new System.Int32[] {
																							1,
																							0,
																							0,
																							65536});
			this.udUserNoNameLabelTop.Location = new System.Drawing.Point(136, 2472);
			this.udUserNoNameLabelTop.Maximum = new System.Decimal(new System.Int32[] {
																						   0,
																						   0,
																						   0,
																						   0});
			this.udUserNoNameLabelTop.Name = "udUserNoNameLabelTop";
			this.udUserNoNameLabelTop.Size = new System.Drawing.Size(88, 20);
			this.udUserNoNameLabelTop.TabIndex = 122;
			this.udUserNoNameLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udUserNoNameLabelLeft
			// 
			this.udUserNoNameLabelLeft.DecimalPlaces = 1;
			this.udUserNoNameLabelLeft.Increment = new System.Decimal(new System.Int32[] {
																							 1,
																							 0,
																							 0,
																							 65536});
			this.udUserNoNameLabelLeft.Location = new System.Drawing.Point(136, 2448);
			this.udUserNoNameLabelLeft.Maximum = new System.Decimal(new System.Int32[] {
																						   0,
																						   0,
																						   0,
																						   0});
			this.udUserNoNameLabelLeft.Name = "udUserNoNameLabelLeft";
			this.udUserNoNameLabelLeft.Size = new System.Drawing.Size(88, 20);
			this.udUserNoNameLabelLeft.TabIndex = 121;
			this.udUserNoNameLabelLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblUserNoNameLabelTop
			// 
			this.lblUserNoNameLabelTop.Location = new System.Drawing.Point(16, 2472);
			this.lblUserNoNameLabelTop.Name = "lblUserNoNameLabelTop";
			this.lblUserNoNameLabelTop.Size = new System.Drawing.Size(112, 16);
			this.lblUserNoNameLabelTop.TabIndex = 395;
			this.lblUserNoNameLabelTop.Text = "Dikey Pozisyonu";
			// 
			// lblUserNoNameLabelLeft
			// 
			this.lblUserNoNameLabelLeft.Location = new System.Drawing.Point(16, 2448);
			this.lblUserNoNameLabelLeft.Name = "lblUserNoNameLabelLeft";
			this.lblUserNoNameLabelLeft.Size = new System.Drawing.Size(112, 16);
			this.lblUserNoNameLabelLeft.TabIndex = 394;
			this.lblUserNoNameLabelLeft.Text = "Yatay Pozisyonu";
			// 
			// chkShowUserNoNameLabel
			// 
			this.chkShowUserNoNameLabel.Location = new System.Drawing.Point(8, 2424);
			this.chkShowUserNoNameLabel.Name = "chkShowUserNoNameLabel";
			this.chkShowUserNoNameLabel.Size = new System.Drawing.Size(216, 16);
			this.chkShowUserNoNameLabel.TabIndex = 120;
			this.chkShowUserNoNameLabel.Text = "Kasiyer Numarası / Adı Başlığını Göster";
			// 
			// udPersonnelNoNameTop
			// 
			this.udPersonnelNoNameTop.DecimalPlaces = 1;
			this.udPersonnelNoNameTop.Increment = new System.Decimal(new System.Int32[] {
																							 1,
																							 0,
																							 0,
																							 65536});
			this.udPersonnelNoNameTop.Location = new System.Drawing.Point(136, 2712);
			this.udPersonnelNoNameTop.Maximum = new System.Decimal(new System.Int32[] {
																						  0,
																						  0,
																						  0,
																						  0});
			this.udPersonnelNoNameTop.Name = "udPersonnelNoNameTop";
			this.udPersonnelNoNameTop.Size = new System.Drawing.Size(88, 20);
			this.udPersonnelNoNameTop.TabIndex = 131;
			this.udPersonnelNoNameTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udPersonnelNoNameLeft
			// 
			this.udPersonnelNoNameLeft.DecimalPlaces = 1;
			this.udPersonnelNoNameLeft.Increment = new System.Decimal(new System.Int32[] {
																							 1,
																							 0,
																							 0,
																							 65536});
			this.udPersonnelNoNameLeft.Location = new System.Drawing.Point(136, 2688);
			this.udPersonnelNoNameLeft.Maximum = new System.Decimal(new System.Int32[] {
																						   0,
																						   0,
																						   0,
																						   0});
			this.udPersonnelNoNameLeft.Name = "udPersonnelNoNameLeft";
			this.udPersonnelNoNameLeft.Size = new System.Drawing.Size(88, 20);
			this.udPersonnelNoNameLeft.TabIndex = 130;
			this.udPersonnelNoNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPersonnelNoNameTop
			// 
			this.lblPersonnelNoNameTop.Location = new System.Drawing.Point(16, 2712);
			this.lblPersonnelNoNameTop.Name = "lblPersonnelNoNameTop";
			this.lblPersonnelNoNameTop.Size = new System.Drawing.Size(112, 16);
			this.lblPersonnelNoNameTop.TabIndex = 390;
			this.lblPersonnelNoNameTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowPersonnelNoName
			// 
			this.chkShowPersonnelNoName.Location = new System.Drawing.Point(8, 2664);
			this.chkShowPersonnelNoName.Name = "chkShowPersonnelNoName";
			this.chkShowPersonnelNoName.Size = new System.Drawing.Size(216, 16);
			this.chkShowPersonnelNoName.TabIndex = 129;
			this.chkShowPersonnelNoName.Text = "Satıcı Numarasını / Adını Göster";
			// 
			// lblPersonnelNoNameLeft
			// 
			this.lblPersonnelNoNameLeft.Location = new System.Drawing.Point(16, 2688);
			this.lblPersonnelNoNameLeft.Name = "lblPersonnelNoNameLeft";
			this.lblPersonnelNoNameLeft.Size = new System.Drawing.Size(112, 16);
			this.lblPersonnelNoNameLeft.TabIndex = 389;
			this.lblPersonnelNoNameLeft.Text = "Yatay Pozisyonu";
			// 
			// udUserNoNameTop
			// 
			this.udUserNoNameTop.DecimalPlaces = 1;
			this.udUserNoNameTop.Increment = new System.Decimal(new System.Int32[] {
																					   1,
																					   0,
																					   0,
																					   65536});
			this.udUserNoNameTop.Location = new System.Drawing.Point(136, 2552);
			this.udUserNoNameTop.Maximum = new System.Decimal(new System.Int32[] {
																					 0,
																					 0,
																					 0,
																					 0});
			this.udUserNoNameTop.Name = "udUserNoNameTop";
			this.udUserNoNameTop.Size = new System.Drawing.Size(88, 20);
			this.udUserNoNameTop.TabIndex = 125;
			this.udUserNoNameTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udUserNoNameLeft
			// 
			this.udUserNoNameLeft.DecimalPlaces = 1;
			this.udUserNoNameLeft.Increment = new System.Decimal(new System.Int32[] {
																						1,
																						0,
																						0,
																						65536});
			this.udUserNoNameLeft.Location = new System.Drawing.Point(136, 2528);
			this.udUserNoNameLeft.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udUserNoNameLeft.Name = "udUserNoNameLeft";
			this.udUserNoNameLeft.Size = new System.Drawing.Size(88, 20);
			this.udUserNoNameLeft.TabIndex = 124;
			this.udUserNoNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblUserNoNameTop
			// 
			this.lblUserNoNameTop.Location = new System.Drawing.Point(16, 2552);
			this.lblUserNoNameTop.Name = "lblUserNoNameTop";
			this.lblUserNoNameTop.Size = new System.Drawing.Size(112, 16);
			this.lblUserNoNameTop.TabIndex = 385;
			this.lblUserNoNameTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowUserNoName
			// 
			this.chkShowUserNoName.Location = new System.Drawing.Point(8, 2504);
			this.chkShowUserNoName.Name = "chkShowUserNoName";
			this.chkShowUserNoName.Size = new System.Drawing.Size(216, 16);
			this.chkShowUserNoName.TabIndex = 123;
			this.chkShowUserNoName.Text = "Kasiyer Numarasını / Adını Göster";
			// 
			// lblUserNoNameLeft
			// 
			this.lblUserNoNameLeft.Location = new System.Drawing.Point(16, 2528);
			this.lblUserNoNameLeft.Name = "lblUserNoNameLeft";
			this.lblUserNoNameLeft.Size = new System.Drawing.Size(112, 16);
			this.lblUserNoNameLeft.TabIndex = 384;
			this.lblUserNoNameLeft.Text = "Yatay Pozisyonu";
			// 
			// udSendTimeTop
			// 
			this.udSendTimeTop.DecimalPlaces = 1;
			this.udSendTimeTop.Increment = new System.Decimal(new System.Int32[] {
																					  1,
																					  0,
																					  0,
																					  65536});
			this.udSendTimeTop.Location = new System.Drawing.Point(136, 2392);
			this.udSendTimeTop.Maximum = new System.Decimal(new System.Int32[] {
																				   0,
																				   0,
																				   0,
																				   0});
			this.udSendTimeTop.Name = "udSendTimeTop";
			this.udSendTimeTop.Size = new System.Drawing.Size(88, 20);
			this.udSendTimeTop.TabIndex = 119;
			this.udSendTimeTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udSendTimeLeft
			// 
			this.udSendTimeLeft.DecimalPlaces = 1;
			this.udSendTimeLeft.Increment = new System.Decimal(new System.Int32[] {
																					  1,
																					  0,
																					  0,
																					  65536});
			this.udSendTimeLeft.Location = new System.Drawing.Point(136, 2368);
			this.udSendTimeLeft.Maximum = new System.Decimal(new System.Int32[] {
																					0,
																					0,
																					0,
																					0});
			this.udSendTimeLeft.Name = "udSendTimeLeft";
			this.udSendTimeLeft.Size = new System.Drawing.Size(88, 20);
			this.udSendTimeLeft.TabIndex = 118;
			this.udSendTimeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSendTimeTop
			// 
			this.lblSendTimeTop.Location = new System.Drawing.Point(16, 2392);
			this.lblSendTimeTop.Name = "lblSendTimeTop";
			this.lblSendTimeTop.Size = new System.Drawing.Size(112, 16);
			this.lblSendTimeTop.TabIndex = 380;
			this.lblSendTimeTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowSendTime
			// 
			this.chkShowSendTime.Location = new System.Drawing.Point(8, 2344);
			this.chkShowSendTime.Name = "chkShowSendTime";
			this.chkShowSendTime.Size = new System.Drawing.Size(216, 16);
			this.chkShowSendTime.TabIndex = 117;
			this.chkShowSendTime.Text = "Sevk Saatini Göster";
			// 
			// lblSendTimeLeft
			// 
			this.lblSendTimeLeft.Location = new System.Drawing.Point(16, 2368);
			this.lblSendTimeLeft.Name = "lblSendTimeLeft";
			this.lblSendTimeLeft.Size = new System.Drawing.Size(112, 16);
			this.lblSendTimeLeft.TabIndex = 379;
			this.lblSendTimeLeft.Text = "Yatay Pozisyonu";
			// 
			// udSendDateTop
			// 
			this.udSendDateTop.DecimalPlaces = 1;
			this.udSendDateTop.Increment = new System.Decimal(new System.Int32[] {
																					 1,
																					 0,
																					 0,
																					 65536});
			this.udSendDateTop.Location = new System.Drawing.Point(136, 2232);
			this.udSendDateTop.Maximum = new System.Decimal(new System.Int32[] {
																				   0,
																				   0,
																				   0,
																				   0});
			this.udSendDateTop.Name = "udSendDateTop";
			this.udSendDateTop.Size = new System.Drawing.Size(88, 20);
			this.udSendDateTop.TabIndex = 113;
			this.udSendDateTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udSendDateLeft
			// 
			this.udSendDateLeft.DecimalPlaces = 1;
			this.udSendDateLeft.Increment = new System.Decimal(new System.Int32[] {
																					  1,
																					  0,
																					  0,
																					  65536});
			this.udSendDateLeft.Location = new System.Drawing.Point(136, 2208);
			this.udSendDateLeft.Maximum = new System.Decimal(new System.Int32[] {
																					0,
																					0,
																					0,
																					0});
			this.udSendDateLeft.Name = "udSendDateLeft";
			this.udSendDateLeft.Size = new System.Drawing.Size(88, 20);
			this.udSendDateLeft.TabIndex = 112;
			this.udSendDateLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblSendDateTop
			// 
			this.lblSendDateTop.Location = new System.Drawing.Point(16, 2232);
			this.lblSendDateTop.Name = "lblSendDateTop";
			this.lblSendDateTop.Size = new System.Drawing.Size(112, 16);
			this.lblSendDateTop.TabIndex = 378;
			this.lblSendDateTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowSendDate
			// 
			this.chkShowSendDate.Location = new System.Drawing.Point(8, 2184);
			this.chkShowSendDate.Name = "chkShowSendDate";
			this.chkShowSendDate.Size = new System.Drawing.Size(216, 16);
			this.chkShowSendDate.TabIndex = 111;
			this.chkShowSendDate.Text = "Sevk Tarihini Göster";
			// 
			// lblSendDateLeft
			// 
			this.lblSendDateLeft.Location = new System.Drawing.Point(16, 2208);
			this.lblSendDateLeft.Name = "lblSendDateLeft";
			this.lblSendDateLeft.Size = new System.Drawing.Size(112, 16);
			this.lblSendDateLeft.TabIndex = 377;
			this.lblSendDateLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentTimeTop
			// 
			this.udDocumentTimeTop.DecimalPlaces = 1;
			this.udDocumentTimeTop.Increment = new System.Decimal(new System.Int32[] {
																						  1,
																						  0,
																						  0,
																						  65536});
			this.udDocumentTimeTop.Location = new System.Drawing.Point(136, 1592);
			this.udDocumentTimeTop.Maximum = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.udDocumentTimeTop.Name = "udDocumentTimeTop";
			this.udDocumentTimeTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTimeTop.TabIndex = 74;
			this.udDocumentTimeTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentTimeLeft
			// 
			this.udDocumentTimeLeft.DecimalPlaces = 1;
			this.udDocumentTimeLeft.Increment = new System.Decimal(new System.Int32[] {
																						  1,
																						  0,
																						  0,
																						  65536});
			this.udDocumentTimeLeft.Location = new System.Drawing.Point(136, 1568);
			this.udDocumentTimeLeft.Maximum = new System.Decimal(new System.Int32[] {
																						0,
																						0,
																						0,
																						0});
			this.udDocumentTimeLeft.Name = "udDocumentTimeLeft";
			this.udDocumentTimeLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTimeLeft.TabIndex = 73;
			this.udDocumentTimeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentTimeTop
			// 
			this.lblDocumentTimeTop.Location = new System.Drawing.Point(16, 1592);
			this.lblDocumentTimeTop.Name = "lblDocumentTimeTop";
			this.lblDocumentTimeTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTimeTop.TabIndex = 370;
			this.lblDocumentTimeTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentTime
			// 
			this.chkShowDocumentTime.Location = new System.Drawing.Point(8, 1544);
			this.chkShowDocumentTime.Name = "chkShowDocumentTime";
			this.chkShowDocumentTime.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentTime.TabIndex = 72;
			this.chkShowDocumentTime.Text = "Fatura Saatini Göster";
			// 
			// lblDocumentTimeLeft
			// 
			this.lblDocumentTimeLeft.Location = new System.Drawing.Point(16, 1568);
			this.lblDocumentTimeLeft.Name = "lblDocumentTimeLeft";
			this.lblDocumentTimeLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTimeLeft.TabIndex = 369;
			this.lblDocumentTimeLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentDateTop
			// 
			this.udDocumentDateTop.DecimalPlaces = 1;
			this.udDocumentDateTop.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udDocumentDateTop.Location = new System.Drawing.Point(136, 1432);
			this.udDocumentDateTop.Maximum = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.udDocumentDateTop.Name = "udDocumentDateTop";
			this.udDocumentDateTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDateTop.TabIndex = 68;
			this.udDocumentDateTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentDateLeft
			// 
			this.udDocumentDateLeft.DecimalPlaces = 1;
			this.udDocumentDateLeft.Increment = new System.Decimal(new System.Int32[] {
																						  1,
																						  0,
																						  0,
																						  65536});
			this.udDocumentDateLeft.Location = new System.Drawing.Point(136, 1408);
			this.udDocumentDateLeft.Maximum = new System.Decimal(new System.Int32[] {
																						0,
																						0,
																						0,
																						0});
			this.udDocumentDateLeft.Name = "udDocumentDateLeft";
			this.udDocumentDateLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDateLeft.TabIndex = 67;
			this.udDocumentDateLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentDateTop
			// 
			this.lblDocumentDateTop.Location = new System.Drawing.Point(16, 1432);
			this.lblDocumentDateTop.Name = "lblDocumentDateTop";
			this.lblDocumentDateTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDateTop.TabIndex = 368;
			this.lblDocumentDateTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentDate
			// 
			this.chkShowDocumentDate.Location = new System.Drawing.Point(8, 1384);
			this.chkShowDocumentDate.Name = "chkShowDocumentDate";
			this.chkShowDocumentDate.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentDate.TabIndex = 66;
			this.chkShowDocumentDate.Text = "Fatura Tarihini Göster";
			// 
			// lblDocumentDateLeft
			// 
			this.lblDocumentDateLeft.Location = new System.Drawing.Point(16, 1408);
			this.lblDocumentDateLeft.Name = "lblDocumentDateLeft";
			this.lblDocumentDateLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDateLeft.TabIndex = 367;
			this.lblDocumentDateLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentNoTop
			// 
			this.udDocumentNoTop.DecimalPlaces = 1;
			this.udDocumentNoTop.Increment = new System.Decimal(new System.Int32[] {
																					   1,
																					   0,
																					   0,
																					   65536});
			this.udDocumentNoTop.Location = new System.Drawing.Point(136, 1272);
			this.udDocumentNoTop.Maximum = new System.Decimal(new System.Int32[] {
																					 0,
																					 0,
																					 0,
																					 0});
			this.udDocumentNoTop.Name = "udDocumentNoTop";
			this.udDocumentNoTop.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNoTop.TabIndex = 62;
			this.udDocumentNoTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentNoLeft
			// 
			this.udDocumentNoLeft.DecimalPlaces = 1;
			this.udDocumentNoLeft.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udDocumentNoLeft.Location = new System.Drawing.Point(136, 1248);
			this.udDocumentNoLeft.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udDocumentNoLeft.Name = "udDocumentNoLeft";
			this.udDocumentNoLeft.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNoLeft.TabIndex = 61;
			this.udDocumentNoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentNoTop
			// 
			this.lblDocumentNoTop.Location = new System.Drawing.Point(16, 1272);
			this.lblDocumentNoTop.Name = "lblDocumentNoTop";
			this.lblDocumentNoTop.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNoTop.TabIndex = 360;
			this.lblDocumentNoTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentNo
			// 
			this.chkShowDocumentNo.Location = new System.Drawing.Point(8, 1224);
			this.chkShowDocumentNo.Name = "chkShowDocumentNo";
			this.chkShowDocumentNo.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentNo.TabIndex = 60;
			this.chkShowDocumentNo.Text = "Fatura Numarasını Göster";
			// 
			// lblDocumentNoLeft
			// 
			this.lblDocumentNoLeft.Location = new System.Drawing.Point(16, 1248);
			this.lblDocumentNoLeft.Name = "lblDocumentNoLeft";
			this.lblDocumentNoLeft.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNoLeft.TabIndex = 359;
			this.lblDocumentNoLeft.Text = "Yatay Pozisyonu";
			// 
			// lblReceiptTimeTop
			// 
			this.lblReceiptTimeTop.Location = new System.Drawing.Point(16, 1112);
			this.lblReceiptTimeTop.Name = "lblReceiptTimeTop";
			this.lblReceiptTimeTop.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptTimeTop.TabIndex = 355;
			this.lblReceiptTimeTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowReceiptTime
			// 
			this.chkShowReceiptTime.Location = new System.Drawing.Point(8, 1064);
			this.chkShowReceiptTime.Name = "chkShowReceiptTime";
			this.chkShowReceiptTime.Size = new System.Drawing.Size(216, 16);
			this.chkShowReceiptTime.TabIndex = 54;
			this.chkShowReceiptTime.Text = "Fiş Saatini Göster";
			// 
			// lblReceiptTimeLeft
			// 
			this.lblReceiptTimeLeft.Location = new System.Drawing.Point(16, 1088);
			this.lblReceiptTimeLeft.Name = "lblReceiptTimeLeft";
			this.lblReceiptTimeLeft.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptTimeLeft.TabIndex = 354;
			this.lblReceiptTimeLeft.Text = "Yatay Pozisyonu";
			// 
			// udReceiptTimeTop
			// 
			this.udReceiptTimeTop.DecimalPlaces = 1;
			this.udReceiptTimeTop.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udReceiptTimeTop.Location = new System.Drawing.Point(136, 1112);
			this.udReceiptTimeTop.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udReceiptTimeTop.Name = "udReceiptTimeTop";
			this.udReceiptTimeTop.Size = new System.Drawing.Size(88, 20);
			this.udReceiptTimeTop.TabIndex = 56;
			this.udReceiptTimeTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udReceiptTimeLeft
			// 
			this.udReceiptTimeLeft.DecimalPlaces = 1;
			this.udReceiptTimeLeft.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udReceiptTimeLeft.Location = new System.Drawing.Point(136, 1088);
			this.udReceiptTimeLeft.Maximum = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.udReceiptTimeLeft.Name = "udReceiptTimeLeft";
			this.udReceiptTimeLeft.Size = new System.Drawing.Size(88, 20);
			this.udReceiptTimeLeft.TabIndex = 55;
			this.udReceiptTimeLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentTime2Top
			// 
			this.udDocumentTime2Top.DecimalPlaces = 1;
			this.udDocumentTime2Top.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udDocumentTime2Top.Location = new System.Drawing.Point(136, 2072);
			this.udDocumentTime2Top.Maximum = new System.Decimal(new System.Int32[] {
																						0,
																						0,
																						0,
																						0});
			this.udDocumentTime2Top.Name = "udDocumentTime2Top";
			this.udDocumentTime2Top.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTime2Top.TabIndex = 107;
			this.udDocumentTime2Top.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentTime2Left
			// 
			this.udDocumentTime2Left.DecimalPlaces = 1;
			this.udDocumentTime2Left.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udDocumentTime2Left.Location = new System.Drawing.Point(136, 2048);
			this.udDocumentTime2Left.Maximum = new System.Decimal(new System.Int32[] {
																						 0,
																						 0,
																						 0,
																						 0});
			this.udDocumentTime2Left.Name = "udDocumentTime2Left";
			this.udDocumentTime2Left.Size = new System.Drawing.Size(88, 20);
			this.udDocumentTime2Left.TabIndex = 106;
			this.udDocumentTime2Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentTime2Top
			// 
			this.lblDocumentTime2Top.Location = new System.Drawing.Point(16, 2072);
			this.lblDocumentTime2Top.Name = "lblDocumentTime2Top";
			this.lblDocumentTime2Top.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTime2Top.TabIndex = 350;
			this.lblDocumentTime2Top.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentTime2
			// 
			this.chkShowDocumentTime2.Location = new System.Drawing.Point(8, 2024);
			this.chkShowDocumentTime2.Name = "chkShowDocumentTime2";
			this.chkShowDocumentTime2.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentTime2.TabIndex = 105;
			this.chkShowDocumentTime2.Text = "İrsaliye Saatini Göster";
			// 
			// lblDocumentTime2Left
			// 
			this.lblDocumentTime2Left.Location = new System.Drawing.Point(16, 2048);
			this.lblDocumentTime2Left.Name = "lblDocumentTime2Left";
			this.lblDocumentTime2Left.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentTime2Left.TabIndex = 349;
			this.lblDocumentTime2Left.Text = "Yatay Pozisyonu";
			// 
			// lblReceiptDateTop
			// 
			this.lblReceiptDateTop.Location = new System.Drawing.Point(16, 952);
			this.lblReceiptDateTop.Name = "lblReceiptDateTop";
			this.lblReceiptDateTop.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptDateTop.TabIndex = 207;
			this.lblReceiptDateTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowReceiptDate
			// 
			this.chkShowReceiptDate.Location = new System.Drawing.Point(8, 904);
			this.chkShowReceiptDate.Name = "chkShowReceiptDate";
			this.chkShowReceiptDate.Size = new System.Drawing.Size(216, 16);
			this.chkShowReceiptDate.TabIndex = 48;
			this.chkShowReceiptDate.Text = "Fiş Tarihini Göster";
			// 
			// lblReceiptDateLeft
			// 
			this.lblReceiptDateLeft.Location = new System.Drawing.Point(16, 928);
			this.lblReceiptDateLeft.Name = "lblReceiptDateLeft";
			this.lblReceiptDateLeft.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptDateLeft.TabIndex = 206;
			this.lblReceiptDateLeft.Text = "Yatay Pozisyonu";
			// 
			// udTaxNoTop
			// 
			this.udTaxNoTop.DecimalPlaces = 1;
			this.udTaxNoTop.Increment = new System.Decimal(new System.Int32[] {
																				  1,
																				  0,
																				  0,
																				  65536});
			this.udTaxNoTop.Location = new System.Drawing.Point(136, 632);
			this.udTaxNoTop.Maximum = new System.Decimal(new System.Int32[] {
																				0,
																				0,
																				0,
																				0});
			this.udTaxNoTop.Name = "udTaxNoTop";
			this.udTaxNoTop.Size = new System.Drawing.Size(88, 20);
			this.udTaxNoTop.TabIndex = 38;
			this.udTaxNoTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udTaxNoLeft
			// 
			this.udTaxNoLeft.DecimalPlaces = 1;
			this.udTaxNoLeft.Increment = new System.Decimal(new System.Int32[] {
																				   1,
																				   0,
																				   0,
																				   65536});
			this.udTaxNoLeft.Location = new System.Drawing.Point(136, 608);
			this.udTaxNoLeft.Maximum = new System.Decimal(new System.Int32[] {
																					 0,
																					 0,
																					 0,
																					 0});
			this.udTaxNoLeft.Name = "udTaxNoLeft";
			this.udTaxNoLeft.Size = new System.Drawing.Size(88, 20);
			this.udTaxNoLeft.TabIndex = 37;
			this.udTaxNoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTaxNoTop
			// 
			this.lblTaxNoTop.Location = new System.Drawing.Point(16, 632);
			this.lblTaxNoTop.Name = "lblTaxNoTop";
			this.lblTaxNoTop.Size = new System.Drawing.Size(112, 16);
			this.lblTaxNoTop.TabIndex = 202;
			this.lblTaxNoTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowTaxNo
			// 
			this.chkShowTaxNo.Location = new System.Drawing.Point(8, 584);
			this.chkShowTaxNo.Name = "chkShowTaxNo";
			this.chkShowTaxNo.Size = new System.Drawing.Size(216, 16);
			this.chkShowTaxNo.TabIndex = 36;
			this.chkShowTaxNo.Text = "C/H Vergi Numarasını Göster";
			// 
			// lblTaxNoLeft
			// 
			this.lblTaxNoLeft.Location = new System.Drawing.Point(16, 608);
			this.lblTaxNoLeft.Name = "lblTaxNoLeft";
			this.lblTaxNoLeft.Size = new System.Drawing.Size(112, 16);
			this.lblTaxNoLeft.TabIndex = 201;
			this.lblTaxNoLeft.Text = "Yatay Pozisyonu";
			// 
			// udTaxDepartmentTop
			// 
			this.udTaxDepartmentTop.DecimalPlaces = 1;
			this.udTaxDepartmentTop.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udTaxDepartmentTop.Location = new System.Drawing.Point(136, 552);
			this.udTaxDepartmentTop.Maximum = new System.Decimal(new System.Int32[] {
																						0,
																						0,
																						0,
																						0});
			this.udTaxDepartmentTop.Name = "udTaxDepartmentTop";
			this.udTaxDepartmentTop.Size = new System.Drawing.Size(88, 20);
			this.udTaxDepartmentTop.TabIndex = 35;
			this.udTaxDepartmentTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udTaxDepartmentLeft
			// 
			this.udTaxDepartmentLeft.DecimalPlaces = 1;
			this.udTaxDepartmentLeft.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udTaxDepartmentLeft.Location = new System.Drawing.Point(136, 528);
			this.udTaxDepartmentLeft.Maximum = new System.Decimal(new System.Int32[] {
																						 0,
																						 0,
																						 0,
																						 0});
			this.udTaxDepartmentLeft.Name = "udTaxDepartmentLeft";
			this.udTaxDepartmentLeft.Size = new System.Drawing.Size(88, 20);
			this.udTaxDepartmentLeft.TabIndex = 34;
			this.udTaxDepartmentLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTaxDepartmentTop
			// 
			this.lblTaxDepartmentTop.Location = new System.Drawing.Point(16, 552);
			this.lblTaxDepartmentTop.Name = "lblTaxDepartmentTop";
			this.lblTaxDepartmentTop.Size = new System.Drawing.Size(112, 16);
			this.lblTaxDepartmentTop.TabIndex = 197;
			this.lblTaxDepartmentTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowTaxDepartment
			// 
			this.chkShowTaxDepartment.Location = new System.Drawing.Point(8, 504);
			this.chkShowTaxDepartment.Name = "chkShowTaxDepartment";
			this.chkShowTaxDepartment.Size = new System.Drawing.Size(216, 16);
			this.chkShowTaxDepartment.TabIndex = 33;
			this.chkShowTaxDepartment.Text = "C/H Vergi Dairesini Göster";
			// 
			// lblTaxDepartmentLeft
			// 
			this.lblTaxDepartmentLeft.Location = new System.Drawing.Point(16, 528);
			this.lblTaxDepartmentLeft.Name = "lblTaxDepartmentLeft";
			this.lblTaxDepartmentLeft.Size = new System.Drawing.Size(112, 16);
			this.lblTaxDepartmentLeft.TabIndex = 196;
			this.lblTaxDepartmentLeft.Text = "Yatay Pozisyonu";
			// 
			// udAddressTop
			// 
			this.udAddressTop.DecimalPlaces = 1;
			this.udAddressTop.Increment = new System.Decimal(new System.Int32[] {
																					1,
																					0,
																					0,
																					65536});
			this.udAddressTop.Location = new System.Drawing.Point(136, 232);
			this.udAddressTop.Maximum = new System.Decimal(new System.Int32[] {
																				  0,
																				  0,
																				  0,
																				  0});
			this.udAddressTop.Name = "udAddressTop";
			this.udAddressTop.Size = new System.Drawing.Size(88, 20);
			this.udAddressTop.TabIndex = 8;
			this.udAddressTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udAddressLeft
			// 
			this.udAddressLeft.DecimalPlaces = 1;
			this.udAddressLeft.Increment = new System.Decimal(new System.Int32[] {
																					 1,
																					 0,
																					 0,
																					 65536});
			this.udAddressLeft.Location = new System.Drawing.Point(136, 208);
			this.udAddressLeft.Maximum = new System.Decimal(new System.Int32[] {
																				   0,
																				   0,
																				   0,
																				   0});
			this.udAddressLeft.Name = "udAddressLeft";
			this.udAddressLeft.Size = new System.Drawing.Size(88, 20);
			this.udAddressLeft.TabIndex = 7;
			this.udAddressLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblAddressTop
			// 
			this.lblAddressTop.Location = new System.Drawing.Point(16, 232);
			this.lblAddressTop.Name = "lblAddressTop";
			this.lblAddressTop.Size = new System.Drawing.Size(112, 16);
			this.lblAddressTop.TabIndex = 192;
			this.lblAddressTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowAddress
			// 
			this.chkShowAddress.Location = new System.Drawing.Point(8, 184);
			this.chkShowAddress.Name = "chkShowAddress";
			this.chkShowAddress.Size = new System.Drawing.Size(216, 16);
			this.chkShowAddress.TabIndex = 6;
			this.chkShowAddress.Text = "C/H Adresini Göster";
			// 
			// lblAddressLeft
			// 
			this.lblAddressLeft.Location = new System.Drawing.Point(16, 208);
			this.lblAddressLeft.Name = "lblAddressLeft";
			this.lblAddressLeft.Size = new System.Drawing.Size(112, 16);
			this.lblAddressLeft.TabIndex = 191;
			this.lblAddressLeft.Text = "Yatay Pozisyonu";
			// 
			// udCurrentNameTop
			// 
			this.udCurrentNameTop.DecimalPlaces = 1;
			this.udCurrentNameTop.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udCurrentNameTop.Location = new System.Drawing.Point(136, 72);
			this.udCurrentNameTop.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udCurrentNameTop.Name = "udCurrentNameTop";
			this.udCurrentNameTop.Size = new System.Drawing.Size(88, 20);
			this.udCurrentNameTop.TabIndex = 2;
			this.udCurrentNameTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udCurrentNameLeft
			// 
			this.udCurrentNameLeft.DecimalPlaces = 1;
			this.udCurrentNameLeft.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udCurrentNameLeft.Location = new System.Drawing.Point(136, 48);
			this.udCurrentNameLeft.Maximum = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.udCurrentNameLeft.Name = "udCurrentNameLeft";
			this.udCurrentNameLeft.Size = new System.Drawing.Size(88, 20);
			this.udCurrentNameLeft.TabIndex = 1;
			this.udCurrentNameLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCurrentNameTop
			// 
			this.lblCurrentNameTop.Location = new System.Drawing.Point(16, 72);
			this.lblCurrentNameTop.Name = "lblCurrentNameTop";
			this.lblCurrentNameTop.Size = new System.Drawing.Size(112, 16);
			this.lblCurrentNameTop.TabIndex = 187;
			this.lblCurrentNameTop.Text = "Dikey Pozisyonu";
			// 
			// chkShowCurrentName
			// 
			this.chkShowCurrentName.Location = new System.Drawing.Point(8, 24);
			this.chkShowCurrentName.Name = "chkShowCurrentName";
			this.chkShowCurrentName.Size = new System.Drawing.Size(216, 16);
			this.chkShowCurrentName.TabIndex = 0;
			this.chkShowCurrentName.Text = "C/H Adını Göster";
			// 
			// lblCurrentNameLeft
			// 
			this.lblCurrentNameLeft.Location = new System.Drawing.Point(16, 48);
			this.lblCurrentNameLeft.Name = "lblCurrentNameLeft";
			this.lblCurrentNameLeft.Size = new System.Drawing.Size(112, 16);
			this.lblCurrentNameLeft.TabIndex = 186;
			this.lblCurrentNameLeft.Text = "Yatay Pozisyonu";
			// 
			// udDocumentDate2Top
			// 
			this.udDocumentDate2Top.DecimalPlaces = 1;
			this.udDocumentDate2Top.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udDocumentDate2Top.Location = new System.Drawing.Point(136, 1912);
			this.udDocumentDate2Top.Maximum = new System.Decimal(new System.Int32[] {
																						0,
																						0,
																						0,
																						0});
			this.udDocumentDate2Top.Name = "udDocumentDate2Top";
			this.udDocumentDate2Top.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDate2Top.TabIndex = 101;
			this.udDocumentDate2Top.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentDate2Left
			// 
			this.udDocumentDate2Left.DecimalPlaces = 1;
			this.udDocumentDate2Left.Increment = new System.Decimal(new System.Int32[] {
																						   1,
																						   0,
																						   0,
																						   65536});
			this.udDocumentDate2Left.Location = new System.Drawing.Point(136, 1888);
			this.udDocumentDate2Left.Maximum = new System.Decimal(new System.Int32[] {
																						 0,
																						 0,
																						 0,
																						 0});
			this.udDocumentDate2Left.Name = "udDocumentDate2Left";
			this.udDocumentDate2Left.Size = new System.Drawing.Size(88, 20);
			this.udDocumentDate2Left.TabIndex = 100;
			this.udDocumentDate2Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentDate2Top
			// 
			this.lblDocumentDate2Top.Location = new System.Drawing.Point(16, 1912);
			this.lblDocumentDate2Top.Name = "lblDocumentDate2Top";
			this.lblDocumentDate2Top.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDate2Top.TabIndex = 217;
			this.lblDocumentDate2Top.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentDate2
			// 
			this.chkShowDocumentDate2.Location = new System.Drawing.Point(8, 1864);
			this.chkShowDocumentDate2.Name = "chkShowDocumentDate2";
			this.chkShowDocumentDate2.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentDate2.TabIndex = 99;
			this.chkShowDocumentDate2.Text = "İrsaliye Tarihini Göster";
			// 
			// lblDocumentDate2Left
			// 
			this.lblDocumentDate2Left.Location = new System.Drawing.Point(16, 1888);
			this.lblDocumentDate2Left.Name = "lblDocumentDate2Left";
			this.lblDocumentDate2Left.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDate2Left.TabIndex = 216;
			this.lblDocumentDate2Left.Text = "Yatay Pozisyonu";
			// 
			// udDocumentNo2Top
			// 
			this.udDocumentNo2Top.DecimalPlaces = 1;
			this.udDocumentNo2Top.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udDocumentNo2Top.Location = new System.Drawing.Point(136, 1752);
			this.udDocumentNo2Top.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udDocumentNo2Top.Name = "udDocumentNo2Top";
			this.udDocumentNo2Top.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNo2Top.TabIndex = 95;
			this.udDocumentNo2Top.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udDocumentNo2Left
			// 
			this.udDocumentNo2Left.DecimalPlaces = 1;
			this.udDocumentNo2Left.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udDocumentNo2Left.Location = new System.Drawing.Point(136, 1728);
			this.udDocumentNo2Left.Maximum = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.udDocumentNo2Left.Name = "udDocumentNo2Left";
			this.udDocumentNo2Left.Size = new System.Drawing.Size(88, 20);
			this.udDocumentNo2Left.TabIndex = 94;
			this.udDocumentNo2Left.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDocumentNo2Top
			// 
			this.lblDocumentNo2Top.Location = new System.Drawing.Point(16, 1752);
			this.lblDocumentNo2Top.Name = "lblDocumentNo2Top";
			this.lblDocumentNo2Top.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNo2Top.TabIndex = 212;
			this.lblDocumentNo2Top.Text = "Dikey Pozisyonu";
			// 
			// chkShowDocumentNo2
			// 
			this.chkShowDocumentNo2.Location = new System.Drawing.Point(8, 1704);
			this.chkShowDocumentNo2.Name = "chkShowDocumentNo2";
			this.chkShowDocumentNo2.Size = new System.Drawing.Size(216, 16);
			this.chkShowDocumentNo2.TabIndex = 93;
			this.chkShowDocumentNo2.Text = "İrsaliye Numarasını Göster";
			// 
			// lblDocumentNo2Left
			// 
			this.lblDocumentNo2Left.Location = new System.Drawing.Point(16, 1728);
			this.lblDocumentNo2Left.Name = "lblDocumentNo2Left";
			this.lblDocumentNo2Left.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentNo2Left.TabIndex = 211;
			this.lblDocumentNo2Left.Text = "Yatay Pozisyonu";
			// 
			// udReceiptDateTop
			// 
			this.udReceiptDateTop.DecimalPlaces = 1;
			this.udReceiptDateTop.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udReceiptDateTop.Location = new System.Drawing.Point(136, 952);
			this.udReceiptDateTop.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udReceiptDateTop.Name = "udReceiptDateTop";
			this.udReceiptDateTop.Size = new System.Drawing.Size(88, 20);
			this.udReceiptDateTop.TabIndex = 50;
			this.udReceiptDateTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udReceiptDateLeft
			// 
			this.udReceiptDateLeft.DecimalPlaces = 1;
			this.udReceiptDateLeft.Increment = new System.Decimal(new System.Int32[] {
																						 1,
																						 0,
																						 0,
																						 65536});
			this.udReceiptDateLeft.Location = new System.Drawing.Point(136, 928);
			this.udReceiptDateLeft.Maximum = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			this.udReceiptDateLeft.Name = "udReceiptDateLeft";
			this.udReceiptDateLeft.Size = new System.Drawing.Size(88, 20);
			this.udReceiptDateLeft.TabIndex = 49;
			this.udReceiptDateLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblHeader
			// 
			this.lblHeader.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblHeader.ForeColor = System.Drawing.Color.White;
			this.lblHeader.Location = new System.Drawing.Point(0, 0);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(229, 16);
			this.lblHeader.TabIndex = 345;
			this.lblHeader.Text = "Başlık";
			this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblFont
			// 
			this.lblFont.Location = new System.Drawing.Point(8, 72);
			this.lblFont.Name = "lblFont";
			this.lblFont.Size = new System.Drawing.Size(120, 16);
			this.lblFont.TabIndex = 176;
			this.lblFont.Text = "Fontu";
			// 
			// pnlClient
			// 
			this.pnlClient.Controls.Add(this.pnlInfo);
			this.pnlClient.Controls.Add(this.btnFont);
			this.pnlClient.Controls.Add(this.btnChoosePaperHeight);
			this.pnlClient.Controls.Add(this.btnChoosePaperWidth);
			this.pnlClient.Controls.Add(this.cmbOrientation);
			this.pnlClient.Controls.Add(this.lblOrientation);
			this.pnlClient.Controls.Add(this.lblPaperTopSpace);
			this.pnlClient.Controls.Add(this.udPaperLeftSpace);
			this.pnlClient.Controls.Add(this.udPaperTopSpace);
			this.pnlClient.Controls.Add(this.lblPaperLeftSpace);
			this.pnlClient.Controls.Add(this.txtSettingNo);
			this.pnlClient.Controls.Add(this.lblPaperHeight);
			this.pnlClient.Controls.Add(this.lblFont);
			this.pnlClient.Controls.Add(this.lblSettingName);
			this.pnlClient.Controls.Add(this.lblSettingNo);
			this.pnlClient.Controls.Add(this.udPaperWidth);
			this.pnlClient.Controls.Add(this.udPaperHeight);
			this.pnlClient.Controls.Add(this.lblPaperWidth);
			this.pnlClient.Controls.Add(this.txtSettingName);
			this.pnlClient.Controls.Add(this.ppcPrintPreviewControl);
			this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlClient.Location = new System.Drawing.Point(0, 28);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(912, 617);
			this.pnlClient.TabIndex = 0;
			// 
			// btnFont
			// 
			this.btnFont.Location = new System.Drawing.Point(136, 72);
			this.btnFont.Name = "btnFont";
			this.btnFont.Size = new System.Drawing.Size(120, 24);
			this.btnFont.TabIndex = 2;
			this.btnFont.Text = "Font";
			this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
			// 
			// btnChoosePaperHeight
			// 
			this.btnChoosePaperHeight.Location = new System.Drawing.Point(232, 136);
			this.btnChoosePaperHeight.Name = "btnChoosePaperHeight";
			this.btnChoosePaperHeight.Size = new System.Drawing.Size(24, 24);
			this.btnChoosePaperHeight.TabIndex = 6;
			this.btnChoosePaperHeight.Text = "...";
			this.ttToolTip.SetToolTip(this.btnChoosePaperHeight, "Sayfa Seçimi");
			this.btnChoosePaperHeight.Click += new System.EventHandler(this.btnChoosePaperHeight_Click);
			// 
			// btnChoosePaperWidth
			// 
			this.btnChoosePaperWidth.Location = new System.Drawing.Point(232, 104);
			this.btnChoosePaperWidth.Name = "btnChoosePaperWidth";
			this.btnChoosePaperWidth.Size = new System.Drawing.Size(24, 24);
			this.btnChoosePaperWidth.TabIndex = 4;
			this.btnChoosePaperWidth.Text = "...";
			this.ttToolTip.SetToolTip(this.btnChoosePaperWidth, "Sayfa Seçimi");
			this.btnChoosePaperWidth.Click += new System.EventHandler(this.btnChoosePaperWidth_Click);
			// 
			// cmbOrientation
			// 
			this.cmbOrientation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrientation.ItemHeight = 13;
			this.cmbOrientation.Location = new System.Drawing.Point(136, 168);
			this.cmbOrientation.Name = "cmbOrientation";
			this.cmbOrientation.Size = new System.Drawing.Size(120, 21);
			this.cmbOrientation.TabIndex = 7;
			// 
			// lblOrientation
			// 
			this.lblOrientation.Location = new System.Drawing.Point(8, 168);
			this.lblOrientation.Name = "lblOrientation";
			this.lblOrientation.Size = new System.Drawing.Size(120, 16);
			this.lblOrientation.TabIndex = 183;
			this.lblOrientation.Text = "Yön";
			// 
			// lblPaperTopSpace
			// 
			this.lblPaperTopSpace.Enabled = false;
			this.lblPaperTopSpace.Location = new System.Drawing.Point(8, 232);
			this.lblPaperTopSpace.Name = "lblPaperTopSpace";
			this.lblPaperTopSpace.Size = new System.Drawing.Size(120, 16);
			this.lblPaperTopSpace.TabIndex = 182;
			this.lblPaperTopSpace.Text = "Sayfa Üst Boşluğu";
			// 
			// udPaperLeftSpace
			// 
			this.udPaperLeftSpace.DecimalPlaces = 1;
			this.udPaperLeftSpace.Enabled = false;
			this.udPaperLeftSpace.Increment = new System.Decimal(new System.Int32[] {
																						1,
																						0,
																						0,
																						65536});
			this.udPaperLeftSpace.Location = new System.Drawing.Point(136, 200);
			this.udPaperLeftSpace.Maximum = new System.Decimal(new System.Int32[] {
																					  0,
																					  0,
																					  0,
																					  0});
			this.udPaperLeftSpace.Name = "udPaperLeftSpace";
			this.udPaperLeftSpace.Size = new System.Drawing.Size(120, 20);
			this.udPaperLeftSpace.TabIndex = 9;
			this.udPaperLeftSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// udPaperTopSpace
			// 
			this.udPaperTopSpace.DecimalPlaces = 1;
			this.udPaperTopSpace.Enabled = false;
			this.udPaperTopSpace.Increment = new System.Decimal(new System.Int32[] {
																					   1,
																					   0,
																					   0,
																					   65536});
			this.udPaperTopSpace.Location = new System.Drawing.Point(136, 232);
			this.udPaperTopSpace.Maximum = new System.Decimal(new System.Int32[] {
																					 0,
																					 0,
																					 0,
																					 0});
			this.udPaperTopSpace.Name = "udPaperTopSpace";
			this.udPaperTopSpace.Size = new System.Drawing.Size(120, 20);
			this.udPaperTopSpace.TabIndex = 10;
			this.udPaperTopSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblPaperLeftSpace
			// 
			this.lblPaperLeftSpace.Enabled = false;
			this.lblPaperLeftSpace.Location = new System.Drawing.Point(8, 200);
			this.lblPaperLeftSpace.Name = "lblPaperLeftSpace";
			this.lblPaperLeftSpace.Size = new System.Drawing.Size(120, 16);
			this.lblPaperLeftSpace.TabIndex = 181;
			this.lblPaperLeftSpace.Text = "Sayfa Sol Boşluğu";
			// 
			// ppcPrintPreviewControl
			// 
			this.ppcPrintPreviewControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ppcPrintPreviewControl.AutoZoom = false;
			this.ppcPrintPreviewControl.Location = new System.Drawing.Point(264, 0);
			this.ppcPrintPreviewControl.Name = "ppcPrintPreviewControl";
			this.ppcPrintPreviewControl.Size = new System.Drawing.Size(648, 616);
			this.ppcPrintPreviewControl.TabIndex = 12;
			this.ppcPrintPreviewControl.Zoom = 1;
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.btnPreview,
																						  this.btnPrint,
																						  this.btnSeparator1,
																						  this.btnSaveToFile,
																						  this.btnLoadFromFile,
																						  this.btnSeparator2,
																						  this.btnChangeReceiptInfo,
																						  this.btnSeparator3,
																						  this.btnConvertUnit});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(912, 28);
			this.tlbToolbar.TabIndex = 178;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnPreview
			// 
			this.btnPreview.ImageIndex = 11;
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Text = "Önizleme";
			this.btnPreview.ToolTipText = "Önizleme";
			// 
			// btnPrint
			// 
			this.btnPrint.ImageIndex = 9;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Text = "Yazdır";
			this.btnPrint.ToolTipText = "Yazdır";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnSaveToFile
			// 
			this.btnSaveToFile.ImageIndex = 13;
			this.btnSaveToFile.Name = "btnSaveToFile";
			this.btnSaveToFile.Text = "Dosyaya Kaydet";
			this.btnSaveToFile.ToolTipText = "Dosyaya Kaydet";
			// 
			// btnLoadFromFile
			// 
			this.btnLoadFromFile.ImageIndex = 12;
			this.btnLoadFromFile.Name = "btnLoadFromFile";
			this.btnLoadFromFile.Text = "Dosyadan Yükle";
			this.btnLoadFromFile.ToolTipText = "Dosyadan Yükle";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnChangeReceiptInfo
			// 
			this.btnChangeReceiptInfo.ImageIndex = 5;
			this.btnChangeReceiptInfo.Name = "btnChangeReceiptInfo";
			this.btnChangeReceiptInfo.Text = "Bilgileri Değiştir";
			this.btnChangeReceiptInfo.ToolTipText = "Bilgileri Değiştir";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnConvertUnit
			// 
			this.btnConvertUnit.ImageIndex = 7;
			this.btnConvertUnit.Name = "btnConvertUnit";
			this.btnConvertUnit.Text = "Birim Dönüştür (Ctrl + B)";
			this.btnConvertUnit.ToolTipText = "Birim Dönüştür (Ctrl + B)";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 645);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(912, 40);
			this.pnlButtons.TabIndex = 1;
			// 
			// fdSave
			// 
			this.fdSave.Filter = "XML Files|*.xml";
			// 
			// fdOpen
			// 
			this.fdOpen.Filter = "XML Files|*.xml";
			// 
			// CfrmReceiptPrintSettingInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(912, 685);
			this.Controls.Add(this.pnlClient);
			this.Controls.Add(this.tlbToolbar);
		}
		#endregion
	}
}
