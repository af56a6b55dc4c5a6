using System;
using System.Drawing;
using System.Windows.Forms;
using Framework.Data;
using Framework.Windows;
using Framework.Windows.LayoutHandler;

namespace QuickShop
{
    public partial class CfrmUserInfo : CfrmBaseForm
    {
        /// <summary>
        /// Sets position, caption and default checked state for each user-rights checkbox.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.chkCurrencies.Text = "Dövizler";
            // 
            // chkCurrencyPrices
            // 
            this.chkCurrencyPrices.Location = new System.Drawing.Point(8, 48);
            this.chkCurrencyPrices.Name = "chkCurrencyPrices";
            this.chkCurrencyPrices.Size = new System.Drawing.Size(240, 16);
            this.chkCurrencyPrices.TabIndex = 7;
            this.chkCurrencyPrices.TabStop = false;
            this.chkCurrencyPrices.Text = "Döviz Fiyatları";
            // 
            // chkCalculator
            // 
            this.chkCalculator.Checked = true;
            this.chkCalculator.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalculator.Location = new System.Drawing.Point(256, 24);
            this.chkCalculator.Name = "chkCalculator";
            this.chkCalculator.Size = new System.Drawing.Size(240, 16);
            this.chkCalculator.TabIndex = 8;
            this.chkCalculator.TabStop = false;
            this.chkCalculator.Text = "Hesap Makinesi";
            // 
            // pnlPrinting
            // 
            this.pnlPrinting.Controls.Add(this.lblPrinting);
            this.pnlPrinting.Controls.Add(this.chkReceiptPrintSettings);
            this.pnlPrinting.Controls.Add(this.chkBarcodePrintSettings);
            this.pnlPrinting.Controls.Add(this.chkBarcodePrint);
            this.pnlPrinting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPrinting.Location = new System.Drawing.Point(0, 453);
            this.pnlPrinting.Name = "pnlPrinting";
            this.pnlPrinting.Size = new System.Drawing.Size(512, 72);
            this.pnlPrinting.TabIndex = 28;
            // 
            // lblPrinting
            // 
            this.lblPrinting.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblPrinting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPrinting.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPrinting.ForeColor = System.Drawing.Color.White;
            this.lblPrinting.Location = new System.Drawing.Point(0, 0);
            this.lblPrinting.Name = "lblPrinting";
            this.lblPrinting.Size = new System.Drawing.Size(512, 16);
            this.lblPrinting.TabIndex = 334;
            this.lblPrinting.Text = "Yazdır";
            this.lblPrinting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkReceiptPrintSettings
            // 
            this.chkReceiptPrintSettings.Location = new System.Drawing.Point(8, 24);
            this.chkReceiptPrintSettings.Name = "chkReceiptPrintSettings";
            this.chkReceiptPrintSettings.Size = new System.Drawing.Size(240, 16);
            this.chkReceiptPrintSettings.TabIndex = 5;
            this.chkReceiptPrintSettings.TabStop = false;
            this.chkReceiptPrintSettings.Text = "Fiş / Fatura / İrsaliye Yazdırma Ayarları";
            // 
            // chkBarcodePrintSettings
            // 
            this.chkBarcodePrintSettings.Location = new System.Drawing.Point(8, 48);
            this.chkBarcodePrintSettings.Name = "chkBarcodePrintSettings";
            this.chkBarcodePrintSettings.Size = new System.Drawing.Size(240, 16);
            this.chkBarcodePrintSettings.TabIndex = 7;
            this.chkBarcodePrintSettings.TabStop = false;
            this.chkBarcodePrintSettings.Text = "Barkod Yazdırma Ayarları";
            // 
            // chkBarcodePrint
            // 
            this.chkBarcodePrint.Checked = true;
            this.chkBarcodePrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBarcodePrint.Location = new System.Drawing.Point(256, 24);
            this.chkBarcodePrint.Name = "chkBarcodePrint";
            this.chkBarcodePrint.Size = new System.Drawing.Size(240, 16);
            this.chkBarcodePrint.TabIndex = 8;
            this.chkBarcodePrint.TabStop = false;
            this.chkBarcodePrint.Text = "Barkod Yazdır";
            // 
            // pnlHandTerminal
            // 
            this.pnlHandTerminal.Controls.Add(this.chkDataExportToScale);
            this.pnlHandTerminal.Controls.Add(this.lblHandTerminal);
            this.pnlHandTerminal.Controls.Add(this.chkHandTerminalSettings);
            this.pnlHandTerminal.Controls.Add(this.chkDataExportToHandTerminal);
            this.pnlHandTerminal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHandTerminal.Location = new System.Drawing.Point(0, 384);
            this.pnlHandTerminal.Name = "pnlHandTerminal";
            this.pnlHandTerminal.Size = new System.Drawing.Size(512, 69);
            this.pnlHandTerminal.TabIndex = 32;
            // 
            // lblHandTerminal
            // 
            this.lblHandTerminal.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblHandTerminal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHandTerminal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHandTerminal.ForeColor = System.Drawing.Color.White;
            this.lblHandTerminal.Location = new System.Drawing.Point(0, 0);
            this.lblHandTerminal.Name = "lblHandTerminal";
            this.lblHandTerminal.Size = new System.Drawing.Size(512, 16);
            this.lblHandTerminal.TabIndex = 334;
            this.lblHandTerminal.Text = "El Terminali veTerazi";
            this.lblHandTerminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkHandTerminalSettings
            // 
            this.chkHandTerminalSettings.Location = new System.Drawing.Point(256, 24);
            this.chkHandTerminalSettings.Name = "chkHandTerminalSettings";
            this.chkHandTerminalSettings.Size = new System.Drawing.Size(240, 16);
            this.chkHandTerminalSettings.TabIndex = 23;
            this.chkHandTerminalSettings.TabStop = false;
            this.chkHandTerminalSettings.Text = "El Terminali Ayarlar";
            // 
            // chkDataExportToHandTerminal
            // 
            this.chkDataExportToHandTerminal.Location = new System.Drawing.Point(8, 24);
            this.chkDataExportToHandTerminal.Name = "chkDataExportToHandTerminal";
            this.chkDataExportToHandTerminal.Size = new System.Drawing.Size(240, 16);
            this.chkDataExportToHandTerminal.TabIndex = 2;
            this.chkDataExportToHandTerminal.TabStop = false;
            this.chkDataExportToHandTerminal.Text = "El Terminaline Veri Aktarımı";
            // 
            // pnlDataTransfer
            // 
            this.pnlDataTransfer.Controls.Add(this.lblDataTransfer);
            this.pnlDataTransfer.Controls.Add(this.chkDataImport);
            this.pnlDataTransfer.Controls.Add(this.chkAllDataExport);
            this.pnlDataTransfer.Controls.Add(this.chkStockCardsDataExport);
            this.pnlDataTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDataTransfer.Location = new System.Drawing.Point(0, 312);
            this.pnlDataTransfer.Name = "pnlDataTransfer";
            this.pnlDataTransfer.Size = new System.Drawing.Size(512, 72);
            this.pnlDataTransfer.TabIndex = 25;
            // 
            // lblDataTransfer
            // 
            this.lblDataTransfer.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblDataTransfer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDataTransfer.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataTransfer.ForeColor = System.Drawing.Color.White;
            this.lblDataTransfer.Location = new System.Drawing.Point(0, 0);
            this.lblDataTransfer.Name = "lblDataTransfer";
            this.lblDataTransfer.Size = new System.Drawing.Size(512, 16);
            this.lblDataTransfer.TabIndex = 334;
            this.lblDataTransfer.Text = "Veri Aktarımı";
            this.lblDataTransfer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDataImport
            // 
            this.chkDataImport.Location = new System.Drawing.Point(8, 48);
            this.chkDataImport.Name = "chkDataImport";
            this.chkDataImport.Size = new System.Drawing.Size(240, 16);
            this.chkDataImport.TabIndex = 16;
            this.chkDataImport.TabStop = false;
            this.chkDataImport.Text = "İçeri Veri Aktarımı";
            // 
            // chkAllDataExport
            // 
            this.chkAllDataExport.Location = new System.Drawing.Point(8, 24);
            this.chkAllDataExport.Name = "chkAllDataExport";
            this.chkAllDataExport.Size = new System.Drawing.Size(240, 16);
            this.chkAllDataExport.TabIndex = 15;
            this.chkAllDataExport.TabStop = false;
            this.chkAllDataExport.Text = "Tüm Verilerin Aktarımı";
            // 
            // chkStockCardsDataExport
            // 
            this.chkStockCardsDataExport.Location = new System.Drawing.Point(256, 24);
            this.chkStockCardsDataExport.Name = "chkStockCardsDataExport";
            this.chkStockCardsDataExport.Size = new System.Drawing.Size(240, 16);
            this.chkStockCardsDataExport.TabIndex = 21;
            this.chkStockCardsDataExport.TabStop = false;
            this.chkStockCardsDataExport.Text = "Ürün Bilgilerinin Aktarımı";
            // 
            // pnlBranches
            // 
            this.pnlBranches.Controls.Add(this.chkBranchStockCardAmountControl);
            this.pnlBranches.Controls.Add(this.lblBranches);
            this.pnlBranches.Controls.Add(this.chkBranches);
            this.pnlBranches.Controls.Add(this.chkDepots);
            this.pnlBranches.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBranches.Location = new System.Drawing.Point(0, 240);
            this.pnlBranches.Name = "pnlBranches";
            this.pnlBranches.Size = new System.Drawing.Size(512, 72);
            this.pnlBranches.TabIndex = 30;
            // 
            // chkBranchStockCardAmountControl
            // 
            this.chkBranchStockCardAmountControl.Location = new System.Drawing.Point(256, 24);
            this.chkBranchStockCardAmountControl.Name = "chkBranchStockCardAmountControl";
            this.chkBranchStockCardAmountControl.Size = new System.Drawing.Size(240, 16);
            this.chkBranchStockCardAmountControl.TabIndex = 340;
            this.chkBranchStockCardAmountControl.TabStop = false;
            this.chkBranchStockCardAmountControl.Text = "Şube / Firma Ürün Miktar Kontrolü";
            // 
            // lblBranches
            // 
            this.lblBranches.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblBranches.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBranches.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBranches.ForeColor = System.Drawing.Color.White;
            this.lblBranches.Location = new System.Drawing.Point(0, 0);
            this.lblBranches.Name = "lblBranches";
            this.lblBranches.Size = new System.Drawing.Size(512, 16);
            this.lblBranches.TabIndex = 334;
            this.lblBranches.Text = "Şubeler / Firmalar - Depolar / Mağazalar";
            this.lblBranches.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkBranches
            // 
            this.chkBranches.Location = new System.Drawing.Point(8, 24);
            this.chkBranches.Name = "chkBranches";
            this.chkBranches.Size = new System.Drawing.Size(240, 16);
            this.chkBranches.TabIndex = 4;
            this.chkBranches.TabStop = false;
            this.chkBranches.Text = "Şubeler / Firmalar";
            // 
            // chkDepots
            // 
            this.chkDepots.Location = new System.Drawing.Point(8, 48);
            this.chkDepots.Name = "chkDepots";
            this.chkDepots.Size = new System.Drawing.Size(240, 16);
            this.chkDepots.TabIndex = 4;
            this.chkDepots.TabStop = false;
            this.chkDepots.Text = "Depolar / Mağazalar";
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.chkInternetSettings);
            this.pnlSettings.Controls.Add(this.chkAppearanceSettings);
            this.pnlSettings.Controls.Add(this.lblSettings);
            this.pnlSettings.Controls.Add(this.chkSystemSettings);
            this.pnlSettings.Controls.Add(this.chkProgramSettings);
            this.pnlSettings.Controls.Add(this.chkColorAndFontSettings);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSettings.Location = new System.Drawing.Point(0, 144);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(512, 96);
            this.pnlSettings.TabIndex = 26;
            // 
            // chkInternetSettings
            // 
            this.chkInternetSettings.Location = new System.Drawing.Point(8, 72);
            this.chkInternetSettings.Name = "chkInternetSettings";
            this.chkInternetSettings.Size = new System.Drawing.Size(240, 16);
            this.chkInternetSettings.TabIndex = 335;
            this.chkInternetSettings.TabStop = false;
            this.chkInternetSettings.Text = "İnternet Ayarları";
            // 
            // chkAppearanceSettings
            // 
            this.chkAppearanceSettings.Location = new System.Drawing.Point(256, 24);
            this.chkAppearanceSettings.Name = "chkAppearanceSettings";
            this.chkAppearanceSettings.Size = new System.Drawing.Size(240, 16);
            this.chkAppearanceSettings.TabIndex = 19;
            this.chkAppearanceSettings.TabStop = false;
            this.chkAppearanceSettings.Text = "Görünüm Ayarları";
            // 
            // lblSettings
            // 
            this.lblSettings.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSettings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSettings.ForeColor = System.Drawing.Color.White;
            this.lblSettings.Location = new System.Drawing.Point(0, 0);
            this.lblSettings.Name = "lblSettings";
            this.lblSettings.Size = new System.Drawing.Size(512, 16);
            this.lblSettings.TabIndex = 334;
            this.lblSettings.Text = "Ayarlar";
            this.lblSettings.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkSystemSettings
            // 
            this.chkSystemSettings.Location = new System.Drawing.Point(8, 48);
            this.chkSystemSettings.Name = "chkSystemSettings";
            this.chkSystemSettings.Size = new System.Drawing.Size(240, 16);
            this.chkSystemSettings.TabIndex = 18;
            this.chkSystemSettings.TabStop = false;
            this.chkSystemSettings.Text = "Sistem Ayarları";
            // 
            // chkProgramSettings
            // 
            this.chkProgramSettings.Location = new System.Drawing.Point(8, 24);
            this.chkProgramSettings.Name = "chkProgramSettings";
            this.chkProgramSettings.Size = new System.Drawing.Size(240, 16);
            this.chkProgramSettings.TabIndex = 12;
            this.chkProgramSettings.TabStop = false;
            this.chkProgramSettings.Text = "Program Ayarları";
            // 
            // chkColorAndFontSettings
            // 
            this.chkColorAndFontSettings.Location = new System.Drawing.Point(256, 48);
            this.chkColorAndFontSettings.Name = "chkColorAndFontSettings";
            this.chkColorAndFontSettings.Size = new System.Drawing.Size(240, 16);
            this.chkColorAndFontSettings.TabIndex = 20;
            this.chkColorAndFontSettings.TabStop = false;
            this.chkColorAndFontSettings.Text = "Renk ve Font Ayarları";
            // 
            // pnlSecurity
            // 
            this.pnlSecurity.Controls.Add(this.lblSecurity);
            this.pnlSecurity.Controls.Add(this.chkUsers);
            this.pnlSecurity.Controls.Add(this.chkChangePassword);
            this.pnlSecurity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecurity.Location = new System.Drawing.Point(0, 96);
            this.pnlSecurity.Name = "pnlSecurity";
            this.pnlSecurity.Size = new System.Drawing.Size(512, 48);
            this.pnlSecurity.TabIndex = 24;
            // 
            // lblSecurity
            // 
            this.lblSecurity.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSecurity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSecurity.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSecurity.ForeColor = System.Drawing.Color.White;
            this.lblSecurity.Location = new System.Drawing.Point(0, 0);
            this.lblSecurity.Name = "lblSecurity";
            this.lblSecurity.Size = new System.Drawing.Size(512, 16);
            this.lblSecurity.TabIndex = 334;
            this.lblSecurity.Text = "Güvenlik";
            this.lblSecurity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkUsers
            // 
            this.chkUsers.Location = new System.Drawing.Point(8, 24);
            this.chkUsers.Name = "chkUsers";
            this.chkUsers.Size = new System.Drawing.Size(240, 16);
            this.chkUsers.TabIndex = 3;
            this.chkUsers.TabStop = false;
            this.chkUsers.Text = "Kullanıcılar";
            // 
            // chkChangePassword
            // 
            this.chkChangePassword.Location = new System.Drawing.Point(256, 24);
            this.chkChangePassword.Name = "chkChangePassword";
            this.chkChangePassword.Size = new System.Drawing.Size(240, 16);
            this.chkChangePassword.TabIndex = 17;
            this.chkChangePassword.TabStop = false;
            this.chkChangePassword.Text = "Sifre Değiştirme";
            // 
            // pnlExternalTools
            // 
            this.pnlExternalTools.Controls.Add(this.chkCanRunExternalTools);
            this.pnlExternalTools.Controls.Add(this.lblExternalTools);
            this.pnlExternalTools.Controls.Add(this.chkExternalTools);
            this.pnlExternalTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlExternalTools.Location = new System.Drawing.Point(0, 48);
            this.pnlExternalTools.Name = "pnlExternalTools";
            this.pnlExternalTools.Size = new System.Drawing.Size(512, 48);
            this.pnlExternalTools.TabIndex = 37;
            // 
            // chkCanRunExternalTools
            // 
            this.chkCanRunExternalTools.Location = new System.Drawing.Point(256, 24);
            this.chkCanRunExternalTools.Name = "chkCanRunExternalTools";
            this.chkCanRunExternalTools.Size = new System.Drawing.Size(240, 16);
            this.chkCanRunExternalTools.TabIndex = 335;
            this.chkCanRunExternalTools.TabStop = false;
            this.chkCanRunExternalTools.Text = "Araçları Çalıştırabilir";
            // 
            // lblExternalTools
            // 
            this.lblExternalTools.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblExternalTools.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExternalTools.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblExternalTools.ForeColor = System.Drawing.Color.White;
            this.lblExternalTools.Location = new System.Drawing.Point(0, 0);
            this.lblExternalTools.Name = "lblExternalTools";
            this.lblExternalTools.Size = new System.Drawing.Size(512, 16);
            this.lblExternalTools.TabIndex = 334;
            this.lblExternalTools.Text = "Araçlar";
            this.lblExternalTools.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkExternalTools
            // 
            this.chkExternalTools.Location = new System.Drawing.Point(8, 24);
            this.chkExternalTools.Name = "chkExternalTools";
            this.chkExternalTools.Size = new System.Drawing.Size(240, 16);
            this.chkExternalTools.TabIndex = 4;
            this.chkExternalTools.TabStop = false;
            this.chkExternalTools.Text = "Araç Tanımları";
            // 
            // pnlReports
            // 
            this.pnlReports.Controls.Add(this.lblReports);
            this.pnlReports.Controls.Add(this.chkReports);
            this.pnlReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlReports.Location = new System.Drawing.Point(0, 0);
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(512, 48);
            this.pnlReports.TabIndex = 29;
            // 
            // lblReports
            // 
            this.lblReports.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblReports.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblReports.ForeColor = System.Drawing.Color.White;
            this.lblReports.Location = new System.Drawing.Point(0, 0);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(512, 16);
            this.lblReports.TabIndex = 334;
            this.lblReports.Text = "Raporlar";
            this.lblReports.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkReports
            // 
            this.chkReports.Location = new System.Drawing.Point(8, 24);
            this.chkReports.Name = "chkReports";
            this.chkReports.Size = new System.Drawing.Size(240, 16);
            this.chkReports.TabIndex = 4;
            this.chkReports.TabStop = false;
            this.chkReports.Text = "Raporlar";
            // 
            // tpSellScreen
            // 
            this.tpSellScreen.Controls.Add(this.chkSellScreen);
            this.tpSellScreen.Controls.Add(this.grbSellScreen);
            this.tpSellScreen.Location = new System.Drawing.Point(4, 22);
            this.tpSellScreen.Name = "tpSellScreen";
            this.tpSellScreen.Size = new System.Drawing.Size(528, 414);
            this.tpSellScreen.TabIndex = 2;
            this.tpSellScreen.Text = "Satış Ekranı";
            // 
            // chkSellScreen
            // 
            this.chkSellScreen.Checked = true;
            this.chkSellScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen.Location = new System.Drawing.Point(8, 8);
            this.chkSellScreen.Name = "chkSellScreen";
            this.chkSellScreen.Size = new System.Drawing.Size(136, 16);
            this.chkSellScreen.TabIndex = 2;
            this.chkSellScreen.TabStop = false;
            this.chkSellScreen.Text = "Satış Ekranı";
            this.chkSellScreen.CheckedChanged += new System.EventHandler(this.chkSellScreen_CheckedChanged);
            // 
            // grbSellScreen
            // 
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ShowDepotAmounts);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ShowBranchDepotAmounts);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseBuyPrice);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_RentReturn);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Rent);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ProcessWithoutPersonnel);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChoosePersonnel);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_SaveLoadSelectedStockCards);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseBatchStockCards);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Sell);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Cash);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_CancelOrder);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_CanCancelRemainderForm);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseOrder);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseReceipt);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseSellPrice);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChangePriceInfos);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Settings);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Discount);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Print);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseStockCard);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Order);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ProcessWithoutCurrent);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_DepositReturn);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Return);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_OnCredit);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_CreditCard);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_Ticket);
            this.grbSellScreen.Controls.Add(this.chkSellScreen_ChooseCurrent);
            this.grbSellScreen.Location = new System.Drawing.Point(16, 24);
            this.grbSellScreen.Name = "grbSellScreen";
            this.grbSellScreen.Size = new System.Drawing.Size(496, 376);
            this.grbSellScreen.TabIndex = 13;
            this.grbSellScreen.TabStop = false;
            // 
            // chkSellScreen_ShowDepotAmounts
            // 
            this.chkSellScreen_ShowDepotAmounts.Checked = true;
            this.chkSellScreen_ShowDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ShowDepotAmounts.Location = new System.Drawing.Point(248, 208);
            this.chkSellScreen_ShowDepotAmounts.Name = "chkSellScreen_ShowDepotAmounts";
            this.chkSellScreen_ShowDepotAmounts.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ShowDepotAmounts.TabIndex = 37;
            this.chkSellScreen_ShowDepotAmounts.TabStop = false;
            this.chkSellScreen_ShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
            // 
            // chkSellScreen_ShowBranchDepotAmounts
            // 
            this.chkSellScreen_ShowBranchDepotAmounts.Checked = true;
            this.chkSellScreen_ShowBranchDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ShowBranchDepotAmounts.Location = new System.Drawing.Point(248, 229);
            this.chkSellScreen_ShowBranchDepotAmounts.Name = "chkSellScreen_ShowBranchDepotAmounts";
            this.chkSellScreen_ShowBranchDepotAmounts.Size = new System.Drawing.Size(224, 24);
            this.chkSellScreen_ShowBranchDepotAmounts.TabIndex = 36;
            this.chkSellScreen_ShowBranchDepotAmounts.TabStop = false;
            this.chkSellScreen_ShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
            // 
            // chkSellScreen_ChooseBuyPrice
            // 
            this.chkSellScreen_ChooseBuyPrice.Checked = true;
            this.chkSellScreen_ChooseBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseBuyPrice.Location = new System.Drawing.Point(248, 184);
            this.chkSellScreen_ChooseBuyPrice.Name = "chkSellScreen_ChooseBuyPrice";
            this.chkSellScreen_ChooseBuyPrice.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseBuyPrice.TabIndex = 33;
            this.chkSellScreen_ChooseBuyPrice.TabStop = false;
            this.chkSellScreen_ChooseBuyPrice.Text = "Alış Fiyatını Seç";
            // 
            // chkSellScreen_RentReturn
            // 
            this.chkSellScreen_RentReturn.Checked = true;
            this.chkSellScreen_RentReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_RentReturn.Location = new System.Drawing.Point(16, 232);
            this.chkSellScreen_RentReturn.Name = "chkSellScreen_RentReturn";
            this.chkSellScreen_RentReturn.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_RentReturn.TabIndex = 32;
            this.chkSellScreen_RentReturn.TabStop = false;
            this.chkSellScreen_RentReturn.Text = "Kiradan İade";
            // 
            // chkSellScreen_Rent
            // 
            this.chkSellScreen_Rent.Checked = true;
            this.chkSellScreen_Rent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Rent.Location = new System.Drawing.Point(16, 208);
            this.chkSellScreen_Rent.Name = "chkSellScreen_Rent";
            this.chkSellScreen_Rent.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Rent.TabIndex = 31;
            this.chkSellScreen_Rent.TabStop = false;
            this.chkSellScreen_Rent.Text = "Kira";
            // 
            // chkSellScreen_ProcessWithoutPersonnel
            // 
            this.chkSellScreen_ProcessWithoutPersonnel.Checked = true;
            this.chkSellScreen_ProcessWithoutPersonnel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ProcessWithoutPersonnel.Location = new System.Drawing.Point(16, 328);
            this.chkSellScreen_ProcessWithoutPersonnel.Name = "chkSellScreen_ProcessWithoutPersonnel";
            this.chkSellScreen_ProcessWithoutPersonnel.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ProcessWithoutPersonnel.TabIndex = 30;
            this.chkSellScreen_ProcessWithoutPersonnel.TabStop = false;
            this.chkSellScreen_ProcessWithoutPersonnel.Text = "Personel Seçimi Yapmayabilir";
            // 
            // chkSellScreen_ChoosePersonnel
            // 
            this.chkSellScreen_ChoosePersonnel.Checked = true;
            this.chkSellScreen_ChoosePersonnel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChoosePersonnel.Location = new System.Drawing.Point(16, 304);
            this.chkSellScreen_ChoosePersonnel.Name = "chkSellScreen_ChoosePersonnel";
            this.chkSellScreen_ChoosePersonnel.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChoosePersonnel.TabIndex = 29;
            this.chkSellScreen_ChoosePersonnel.TabStop = false;
            this.chkSellScreen_ChoosePersonnel.Text = "Personel Seçimi";
            // 
            // chkSellScreen_SaveLoadSelectedStockCards
            // 
            this.chkSellScreen_SaveLoadSelectedStockCards.Location = new System.Drawing.Point(248, 280);
            this.chkSellScreen_SaveLoadSelectedStockCards.Name = "chkSellScreen_SaveLoadSelectedStockCards";
            this.chkSellScreen_SaveLoadSelectedStockCards.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_SaveLoadSelectedStockCards.TabIndex = 15;
            this.chkSellScreen_SaveLoadSelectedStockCards.TabStop = false;
            this.chkSellScreen_SaveLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet / Yükle";
            // 
            // chkSellScreen_ChooseBatchStockCards
            // 
            this.chkSellScreen_ChooseBatchStockCards.Checked = true;
            this.chkSellScreen_ChooseBatchStockCards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseBatchStockCards.Location = new System.Drawing.Point(248, 88);
            this.chkSellScreen_ChooseBatchStockCards.Name = "chkSellScreen_ChooseBatchStockCards";
            this.chkSellScreen_ChooseBatchStockCards.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseBatchStockCards.TabIndex = 27;
            this.chkSellScreen_ChooseBatchStockCards.TabStop = false;
            this.chkSellScreen_ChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
            // 
            // chkSellScreen_Sell
            // 
            this.chkSellScreen_Sell.Checked = true;
            this.chkSellScreen_Sell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Sell.Location = new System.Drawing.Point(16, 112);
            this.chkSellScreen_Sell.Name = "chkSellScreen_Sell";
            this.chkSellScreen_Sell.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Sell.TabIndex = 19;
            this.chkSellScreen_Sell.TabStop = false;
            this.chkSellScreen_Sell.Text = "Satış";
            // 
            // chkSellScreen_Cash
            // 
            this.chkSellScreen_Cash.Checked = true;
            this.chkSellScreen_Cash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Cash.Location = new System.Drawing.Point(16, 16);
            this.chkSellScreen_Cash.Name = "chkSellScreen_Cash";
            this.chkSellScreen_Cash.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Cash.TabIndex = 18;
            this.chkSellScreen_Cash.TabStop = false;
            this.chkSellScreen_Cash.Text = "Nakit";
            // 
            // chkSellScreen_CancelOrder
            // 
            this.chkSellScreen_CancelOrder.Checked = true;
            this.chkSellScreen_CancelOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_CancelOrder.Location = new System.Drawing.Point(248, 40);
            this.chkSellScreen_CancelOrder.Name = "chkSellScreen_CancelOrder";
            this.chkSellScreen_CancelOrder.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_CancelOrder.TabIndex = 17;
            this.chkSellScreen_CancelOrder.TabStop = false;
            this.chkSellScreen_CancelOrder.Text = "Sipariş İptal Edebilir";
            // 
            // chkSellScreen_CanCancelRemainderForm
            // 
            this.chkSellScreen_CanCancelRemainderForm.Location = new System.Drawing.Point(248, 256);
            this.chkSellScreen_CanCancelRemainderForm.Name = "chkSellScreen_CanCancelRemainderForm";
            this.chkSellScreen_CanCancelRemainderForm.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_CanCancelRemainderForm.TabIndex = 14;
            this.chkSellScreen_CanCancelRemainderForm.TabStop = false;
            this.chkSellScreen_CanCancelRemainderForm.Text = "Para Üstü Ekr. Es Geçebilir";
            // 
            // chkSellScreen_ChooseOrder
            // 
            this.chkSellScreen_ChooseOrder.Checked = true;
            this.chkSellScreen_ChooseOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseOrder.Location = new System.Drawing.Point(248, 16);
            this.chkSellScreen_ChooseOrder.Name = "chkSellScreen_ChooseOrder";
            this.chkSellScreen_ChooseOrder.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseOrder.TabIndex = 15;
            this.chkSellScreen_ChooseOrder.TabStop = false;
            this.chkSellScreen_ChooseOrder.Text = "Sipariş Çağırabilir";
            // 
            // chkSellScreen_ChooseReceipt
            // 
            this.chkSellScreen_ChooseReceipt.Checked = true;
            this.chkSellScreen_ChooseReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseReceipt.Location = new System.Drawing.Point(16, 352);
            this.chkSellScreen_ChooseReceipt.Name = "chkSellScreen_ChooseReceipt";
            this.chkSellScreen_ChooseReceipt.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseReceipt.TabIndex = 8;
            this.chkSellScreen_ChooseReceipt.TabStop = false;
            this.chkSellScreen_ChooseReceipt.Text = "Fiş Çağırabilir";
            // 
            // chkSellScreen_ChooseSellPrice
            // 
            this.chkSellScreen_ChooseSellPrice.Checked = true;
            this.chkSellScreen_ChooseSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseSellPrice.Location = new System.Drawing.Point(248, 160);
            this.chkSellScreen_ChooseSellPrice.Name = "chkSellScreen_ChooseSellPrice";
            this.chkSellScreen_ChooseSellPrice.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseSellPrice.TabIndex = 12;
            this.chkSellScreen_ChooseSellPrice.TabStop = false;
            this.chkSellScreen_ChooseSellPrice.Text = "Satış Fiyatını Seç";
            // 
            // chkSellScreen_ChangePriceInfos
            // 
            this.chkSellScreen_ChangePriceInfos.Location = new System.Drawing.Point(248, 136);
            this.chkSellScreen_ChangePriceInfos.Name = "chkSellScreen_ChangePriceInfos";
            this.chkSellScreen_ChangePriceInfos.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChangePriceInfos.TabIndex = 11;
            this.chkSellScreen_ChangePriceInfos.TabStop = false;
            this.chkSellScreen_ChangePriceInfos.Text = "Fiyat Bilgilerini Değiştir";
            // 
            // chkSellScreen_Settings
            // 
            this.chkSellScreen_Settings.Location = new System.Drawing.Point(248, 304);
            this.chkSellScreen_Settings.Name = "chkSellScreen_Settings";
            this.chkSellScreen_Settings.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Settings.TabIndex = 16;
            this.chkSellScreen_Settings.TabStop = false;
            this.chkSellScreen_Settings.Text = "Ayarlar";
            // 
            // chkSellScreen_Discount
            // 
            this.chkSellScreen_Discount.Checked = true;
            this.chkSellScreen_Discount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Discount.Location = new System.Drawing.Point(248, 112);
            this.chkSellScreen_Discount.Name = "chkSellScreen_Discount";
            this.chkSellScreen_Discount.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Discount.TabIndex = 10;
            this.chkSellScreen_Discount.TabStop = false;
            this.chkSellScreen_Discount.Text = "İndirim";
            // 
            // chkSellScreen_Print
            // 
            this.chkSellScreen_Print.Checked = true;
            this.chkSellScreen_Print.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Print.Location = new System.Drawing.Point(248, 328);
            this.chkSellScreen_Print.Name = "chkSellScreen_Print";
            this.chkSellScreen_Print.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Print.TabIndex = 17;
            this.chkSellScreen_Print.TabStop = false;
            this.chkSellScreen_Print.Text = "Yazdır";
            // 
            // chkSellScreen_ChooseStockCard
            // 
            this.chkSellScreen_ChooseStockCard.Checked = true;
            this.chkSellScreen_ChooseStockCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseStockCard.Location = new System.Drawing.Point(248, 64);
            this.chkSellScreen_ChooseStockCard.Name = "chkSellScreen_ChooseStockCard";
            this.chkSellScreen_ChooseStockCard.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseStockCard.TabIndex = 9;
            this.chkSellScreen_ChooseStockCard.TabStop = false;
            this.chkSellScreen_ChooseStockCard.Text = "Ürün Seçimi";
            // 
            // chkSellScreen_Order
            // 
            this.chkSellScreen_Order.Checked = true;
            this.chkSellScreen_Order.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Order.Location = new System.Drawing.Point(16, 136);
            this.chkSellScreen_Order.Name = "chkSellScreen_Order";
            this.chkSellScreen_Order.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Order.TabIndex = 3;
            this.chkSellScreen_Order.TabStop = false;
            this.chkSellScreen_Order.Text = "Sipariş";
            // 
            // chkSellScreen_ProcessWithoutCurrent
            // 
            this.chkSellScreen_ProcessWithoutCurrent.Checked = true;
            this.chkSellScreen_ProcessWithoutCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ProcessWithoutCurrent.Location = new System.Drawing.Point(16, 280);
            this.chkSellScreen_ProcessWithoutCurrent.Name = "chkSellScreen_ProcessWithoutCurrent";
            this.chkSellScreen_ProcessWithoutCurrent.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ProcessWithoutCurrent.TabIndex = 7;
            this.chkSellScreen_ProcessWithoutCurrent.TabStop = false;
            this.chkSellScreen_ProcessWithoutCurrent.Text = "Cari Hesap Seçimi Yapmayabilir";
            // 
            // chkSellScreen_DepositReturn
            // 
            this.chkSellScreen_DepositReturn.Checked = true;
            this.chkSellScreen_DepositReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_DepositReturn.Location = new System.Drawing.Point(16, 184);
            this.chkSellScreen_DepositReturn.Name = "chkSellScreen_DepositReturn";
            this.chkSellScreen_DepositReturn.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_DepositReturn.TabIndex = 5;
            this.chkSellScreen_DepositReturn.TabStop = false;
            this.chkSellScreen_DepositReturn.Text = "Depozito İade";
            // 
            // chkSellScreen_Return
            // 
            this.chkSellScreen_Return.Checked = true;
            this.chkSellScreen_Return.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Return.Location = new System.Drawing.Point(16, 160);
            this.chkSellScreen_Return.Name = "chkSellScreen_Return";
            this.chkSellScreen_Return.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Return.TabIndex = 4;
            this.chkSellScreen_Return.TabStop = false;
            this.chkSellScreen_Return.Text = "İade";
            // 
            // chkSellScreen_OnCredit
            // 
            this.chkSellScreen_OnCredit.Checked = true;
            this.chkSellScreen_OnCredit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_OnCredit.Location = new System.Drawing.Point(16, 88);
            this.chkSellScreen_OnCredit.Name = "chkSellScreen_OnCredit";
            this.chkSellScreen_OnCredit.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_OnCredit.TabIndex = 2;
            this.chkSellScreen_OnCredit.TabStop = false;
            this.chkSellScreen_OnCredit.Text = "Veresiye";
            // 
            // chkSellScreen_CreditCard
            // 
            this.chkSellScreen_CreditCard.Checked = true;
            this.chkSellScreen_CreditCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_CreditCard.Location = new System.Drawing.Point(16, 40);
            this.chkSellScreen_CreditCard.Name = "chkSellScreen_CreditCard";
            this.chkSellScreen_CreditCard.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_CreditCard.TabIndex = 0;
            this.chkSellScreen_CreditCard.TabStop = false;
            this.chkSellScreen_CreditCard.Text = "Kredi Kartı";
            // 
            // chkSellScreen_Ticket
            // 
            this.chkSellScreen_Ticket.Checked = true;
            this.chkSellScreen_Ticket.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_Ticket.Location = new System.Drawing.Point(16, 64);
            this.chkSellScreen_Ticket.Name = "chkSellScreen_Ticket";
            this.chkSellScreen_Ticket.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_Ticket.TabIndex = 1;
            this.chkSellScreen_Ticket.TabStop = false;
            this.chkSellScreen_Ticket.Text = "Ticket";
            // 
            // chkSellScreen_ChooseCurrent
            // 
            this.chkSellScreen_ChooseCurrent.Checked = true;
            this.chkSellScreen_ChooseCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSellScreen_ChooseCurrent.Location = new System.Drawing.Point(16, 256);
            this.chkSellScreen_ChooseCurrent.Name = "chkSellScreen_ChooseCurrent";
            this.chkSellScreen_ChooseCurrent.Size = new System.Drawing.Size(224, 16);
            this.chkSellScreen_ChooseCurrent.TabIndex = 6;
            this.chkSellScreen_ChooseCurrent.TabStop = false;
            this.chkSellScreen_ChooseCurrent.Text = "Cari Hesap Seçimi";
            // 
            // tpBuyScreen
            // 
            this.tpBuyScreen.Controls.Add(this.chkBuyScreen);
            this.tpBuyScreen.Controls.Add(this.grbBuyScreen);
            this.tpBuyScreen.Location = new System.Drawing.Point(4, 22);
            this.tpBuyScreen.Name = "tpBuyScreen";
            this.tpBuyScreen.Size = new System.Drawing.Size(528, 414);
            this.tpBuyScreen.TabIndex = 3;
            this.tpBuyScreen.Text = "Alış Ekranı";
            // 
            // chkBuyScreen
            // 
            this.chkBuyScreen.Checked = true;
            this.chkBuyScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen.Location = new System.Drawing.Point(8, 8);
            this.chkBuyScreen.Name = "chkBuyScreen";
            this.chkBuyScreen.Size = new System.Drawing.Size(136, 16);
            this.chkBuyScreen.TabIndex = 22;
            this.chkBuyScreen.TabStop = false;
            this.chkBuyScreen.Text = "Alış Ekranı";
            this.chkBuyScreen.CheckedChanged += new System.EventHandler(this.chkBuyScreen_CheckedChanged);
            // 
            // grbBuyScreen
            // 
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ShowDepotAmounts);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ShowBranchDepotAmounts);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChooseBuyPrice);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ProcessWithoutPersonnel);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChoosePersonnel);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_SaveLoadSelectedStockCards);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChooseBatchStockCards);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Buy);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Cash);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_CancelOrder);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_CanCancelRemainderForm);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChooseOrder);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChooseReceipt);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Discount);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChangePriceInfos);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Settings);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Print);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChooseStockCard);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ProcessWithoutCurrent);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_DepositReturn);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Return);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_ChooseCurrent);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_OnCredit);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_CreditCard);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Ticket);
            this.grbBuyScreen.Controls.Add(this.chkBuyScreen_Order);
            this.grbBuyScreen.Location = new System.Drawing.Point(16, 24);
            this.grbBuyScreen.Name = "grbBuyScreen";
            this.grbBuyScreen.Size = new System.Drawing.Size(496, 328);
            this.grbBuyScreen.TabIndex = 23;
            this.grbBuyScreen.TabStop = false;
            // 
            // chkBuyScreen_ShowDepotAmounts
            // 
            this.chkBuyScreen_ShowDepotAmounts.Checked = true;
            this.chkBuyScreen_ShowDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ShowDepotAmounts.Location = new System.Drawing.Point(248, 184);
            this.chkBuyScreen_ShowDepotAmounts.Name = "chkBuyScreen_ShowDepotAmounts";
            this.chkBuyScreen_ShowDepotAmounts.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ShowDepotAmounts.TabIndex = 38;
            this.chkBuyScreen_ShowDepotAmounts.TabStop = false;
            this.chkBuyScreen_ShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
            // 
            // chkBuyScreen_ShowBranchDepotAmounts
            // 
            this.chkBuyScreen_ShowBranchDepotAmounts.Checked = true;
            this.chkBuyScreen_ShowBranchDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ShowBranchDepotAmounts.Location = new System.Drawing.Point(248, 205);
            this.chkBuyScreen_ShowBranchDepotAmounts.Name = "chkBuyScreen_ShowBranchDepotAmounts";
            this.chkBuyScreen_ShowBranchDepotAmounts.Size = new System.Drawing.Size(224, 24);
            this.chkBuyScreen_ShowBranchDepotAmounts.TabIndex = 35;
            this.chkBuyScreen_ShowBranchDepotAmounts.TabStop = false;
            this.chkBuyScreen_ShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
            // 
            // chkBuyScreen_ChooseBuyPrice
            // 
            this.chkBuyScreen_ChooseBuyPrice.Checked = true;
            this.chkBuyScreen_ChooseBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChooseBuyPrice.Location = new System.Drawing.Point(248, 160);
            this.chkBuyScreen_ChooseBuyPrice.Name = "chkBuyScreen_ChooseBuyPrice";
            this.chkBuyScreen_ChooseBuyPrice.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChooseBuyPrice.TabIndex = 34;
            this.chkBuyScreen_ChooseBuyPrice.TabStop = false;
            this.chkBuyScreen_ChooseBuyPrice.Text = "Alış Fiyatını Seç";
            // 
            // chkBuyScreen_ProcessWithoutPersonnel
            // 
            this.chkBuyScreen_ProcessWithoutPersonnel.Checked = true;
            this.chkBuyScreen_ProcessWithoutPersonnel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ProcessWithoutPersonnel.Location = new System.Drawing.Point(16, 280);
            this.chkBuyScreen_ProcessWithoutPersonnel.Name = "chkBuyScreen_ProcessWithoutPersonnel";
            this.chkBuyScreen_ProcessWithoutPersonnel.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ProcessWithoutPersonnel.TabIndex = 32;
            this.chkBuyScreen_ProcessWithoutPersonnel.TabStop = false;
            this.chkBuyScreen_ProcessWithoutPersonnel.Text = "Personel Seçimi Yapmayabilir";
            // 
            // chkBuyScreen_ChoosePersonnel
            // 
            this.chkBuyScreen_ChoosePersonnel.Checked = true;
            this.chkBuyScreen_ChoosePersonnel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChoosePersonnel.Location = new System.Drawing.Point(16, 256);
            this.chkBuyScreen_ChoosePersonnel.Name = "chkBuyScreen_ChoosePersonnel";
            this.chkBuyScreen_ChoosePersonnel.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChoosePersonnel.TabIndex = 31;
            this.chkBuyScreen_ChoosePersonnel.TabStop = false;
            this.chkBuyScreen_ChoosePersonnel.Text = "Personel Seçimi";
            // 
            // chkBuyScreen_SaveLoadSelectedStockCards
            // 
            this.chkBuyScreen_SaveLoadSelectedStockCards.Location = new System.Drawing.Point(248, 256);
            this.chkBuyScreen_SaveLoadSelectedStockCards.Name = "chkBuyScreen_SaveLoadSelectedStockCards";
            this.chkBuyScreen_SaveLoadSelectedStockCards.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_SaveLoadSelectedStockCards.TabIndex = 30;
            this.chkBuyScreen_SaveLoadSelectedStockCards.TabStop = false;
            this.chkBuyScreen_SaveLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet / Yükle";
            // 
            // chkBuyScreen_ChooseBatchStockCards
            // 
            this.chkBuyScreen_ChooseBatchStockCards.Checked = true;
            this.chkBuyScreen_ChooseBatchStockCards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChooseBatchStockCards.Location = new System.Drawing.Point(248, 88);
            this.chkBuyScreen_ChooseBatchStockCards.Name = "chkBuyScreen_ChooseBatchStockCards";
            this.chkBuyScreen_ChooseBatchStockCards.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChooseBatchStockCards.TabIndex = 29;
            this.chkBuyScreen_ChooseBatchStockCards.TabStop = false;
            this.chkBuyScreen_ChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
            // 
            // chkBuyScreen_Buy
            // 
            this.chkBuyScreen_Buy.Checked = true;
            this.chkBuyScreen_Buy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Buy.Location = new System.Drawing.Point(16, 112);
            this.chkBuyScreen_Buy.Name = "chkBuyScreen_Buy";
            this.chkBuyScreen_Buy.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Buy.TabIndex = 20;
            this.chkBuyScreen_Buy.TabStop = false;
            this.chkBuyScreen_Buy.Text = "Alış";
            // 
            // chkBuyScreen_Cash
            // 
            this.chkBuyScreen_Cash.Checked = true;
            this.chkBuyScreen_Cash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Cash.Location = new System.Drawing.Point(16, 16);
            this.chkBuyScreen_Cash.Name = "chkBuyScreen_Cash";
            this.chkBuyScreen_Cash.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Cash.TabIndex = 19;
            this.chkBuyScreen_Cash.TabStop = false;
            this.chkBuyScreen_Cash.Text = "Nakit";
            // 
            // chkBuyScreen_CancelOrder
            // 
            this.chkBuyScreen_CancelOrder.Checked = true;
            this.chkBuyScreen_CancelOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_CancelOrder.Location = new System.Drawing.Point(248, 40);
            this.chkBuyScreen_CancelOrder.Name = "chkBuyScreen_CancelOrder";
            this.chkBuyScreen_CancelOrder.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_CancelOrder.TabIndex = 16;
            this.chkBuyScreen_CancelOrder.TabStop = false;
            this.chkBuyScreen_CancelOrder.Text = "Sipariş İptal Edebilir";
            // 
            // chkBuyScreen_CanCancelRemainderForm
            // 
            this.chkBuyScreen_CanCancelRemainderForm.Location = new System.Drawing.Point(248, 232);
            this.chkBuyScreen_CanCancelRemainderForm.Name = "chkBuyScreen_CanCancelRemainderForm";
            this.chkBuyScreen_CanCancelRemainderForm.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_CanCancelRemainderForm.TabIndex = 15;
            this.chkBuyScreen_CanCancelRemainderForm.TabStop = false;
            this.chkBuyScreen_CanCancelRemainderForm.Text = "Para Üstü Ekr. Es Geçebilir";
            // 
            // chkBuyScreen_ChooseOrder
            // 
            this.chkBuyScreen_ChooseOrder.Checked = true;
            this.chkBuyScreen_ChooseOrder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChooseOrder.Location = new System.Drawing.Point(248, 16);
            this.chkBuyScreen_ChooseOrder.Name = "chkBuyScreen_ChooseOrder";
            this.chkBuyScreen_ChooseOrder.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChooseOrder.TabIndex = 14;
            this.chkBuyScreen_ChooseOrder.TabStop = false;
            this.chkBuyScreen_ChooseOrder.Text = "Sipariş Çağırabilir";
            // 
            // chkBuyScreen_ChooseReceipt
            // 
            this.chkBuyScreen_ChooseReceipt.Checked = true;
            this.chkBuyScreen_ChooseReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChooseReceipt.Location = new System.Drawing.Point(16, 304);
            this.chkBuyScreen_ChooseReceipt.Name = "chkBuyScreen_ChooseReceipt";
            this.chkBuyScreen_ChooseReceipt.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChooseReceipt.TabIndex = 7;
            this.chkBuyScreen_ChooseReceipt.TabStop = false;
            this.chkBuyScreen_ChooseReceipt.Text = "Fiş Çağırabilir";
            // 
            // chkBuyScreen_Discount
            // 
            this.chkBuyScreen_Discount.Checked = true;
            this.chkBuyScreen_Discount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Discount.Location = new System.Drawing.Point(248, 112);
            this.chkBuyScreen_Discount.Name = "chkBuyScreen_Discount";
            this.chkBuyScreen_Discount.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Discount.TabIndex = 10;
            this.chkBuyScreen_Discount.TabStop = false;
            this.chkBuyScreen_Discount.Text = "İndirim";
            // 
            // chkBuyScreen_ChangePriceInfos
            // 
            this.chkBuyScreen_ChangePriceInfos.Location = new System.Drawing.Point(248, 136);
            this.chkBuyScreen_ChangePriceInfos.Name = "chkBuyScreen_ChangePriceInfos";
            this.chkBuyScreen_ChangePriceInfos.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChangePriceInfos.TabIndex = 11;
            this.chkBuyScreen_ChangePriceInfos.TabStop = false;
            this.chkBuyScreen_ChangePriceInfos.Text = "Fiyat Bilgilerini Değiştir";
            // 
            // chkBuyScreen_Settings
            // 
            this.chkBuyScreen_Settings.Location = new System.Drawing.Point(248, 280);
            this.chkBuyScreen_Settings.Name = "chkBuyScreen_Settings";
            this.chkBuyScreen_Settings.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Settings.TabIndex = 12;
            this.chkBuyScreen_Settings.TabStop = false;
            this.chkBuyScreen_Settings.Text = "Ayarlar";
            // 
            // chkBuyScreen_Print
            // 
            this.chkBuyScreen_Print.Checked = true;
            this.chkBuyScreen_Print.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Print.Location = new System.Drawing.Point(248, 304);
            this.chkBuyScreen_Print.Name = "chkBuyScreen_Print";
            this.chkBuyScreen_Print.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Print.TabIndex = 13;
            this.chkBuyScreen_Print.TabStop = false;
            this.chkBuyScreen_Print.Text = "Yazdır";
            // 
            // chkBuyScreen_ChooseStockCard
            // 
            this.chkBuyScreen_ChooseStockCard.Checked = true;
            this.chkBuyScreen_ChooseStockCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChooseStockCard.Location = new System.Drawing.Point(248, 64);
            this.chkBuyScreen_ChooseStockCard.Name = "chkBuyScreen_ChooseStockCard";
            this.chkBuyScreen_ChooseStockCard.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChooseStockCard.TabIndex = 9;
            this.chkBuyScreen_ChooseStockCard.TabStop = false;
            this.chkBuyScreen_ChooseStockCard.Text = "Ürün Seçimi";
            // 
            // chkBuyScreen_ProcessWithoutCurrent
            // 
            this.chkBuyScreen_ProcessWithoutCurrent.Checked = true;
            this.chkBuyScreen_ProcessWithoutCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ProcessWithoutCurrent.Location = new System.Drawing.Point(16, 232);
            this.chkBuyScreen_ProcessWithoutCurrent.Name = "chkBuyScreen_ProcessWithoutCurrent";
            this.chkBuyScreen_ProcessWithoutCurrent.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ProcessWithoutCurrent.TabIndex = 8;
            this.chkBuyScreen_ProcessWithoutCurrent.TabStop = false;
            this.chkBuyScreen_ProcessWithoutCurrent.Text = "Cari Hesap Seçimi Yapmayabilir";
            // 
            // chkBuyScreen_DepositReturn
            // 
            this.chkBuyScreen_DepositReturn.Checked = true;
            this.chkBuyScreen_DepositReturn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_DepositReturn.Location = new System.Drawing.Point(16, 184);
            this.chkBuyScreen_DepositReturn.Name = "chkBuyScreen_DepositReturn";
            this.chkBuyScreen_DepositReturn.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_DepositReturn.TabIndex = 5;
            this.chkBuyScreen_DepositReturn.TabStop = false;
            this.chkBuyScreen_DepositReturn.Text = "Depozito İade";
            // 
            // chkBuyScreen_Return
            // 
            this.chkBuyScreen_Return.Checked = true;
            this.chkBuyScreen_Return.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Return.Location = new System.Drawing.Point(16, 160);
            this.chkBuyScreen_Return.Name = "chkBuyScreen_Return";
            this.chkBuyScreen_Return.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Return.TabIndex = 4;
            this.chkBuyScreen_Return.TabStop = false;
            this.chkBuyScreen_Return.Text = "İade";
            // 
            // chkBuyScreen_ChooseCurrent
            // 
            this.chkBuyScreen_ChooseCurrent.Checked = true;
            this.chkBuyScreen_ChooseCurrent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_ChooseCurrent.Location = new System.Drawing.Point(16, 208);
            this.chkBuyScreen_ChooseCurrent.Name = "chkBuyScreen_ChooseCurrent";
            this.chkBuyScreen_ChooseCurrent.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_ChooseCurrent.TabIndex = 6;
            this.chkBuyScreen_ChooseCurrent.TabStop = false;
            this.chkBuyScreen_ChooseCurrent.Text = "Cari Hesap Seçimi";
            // 
            // chkBuyScreen_OnCredit
            // 
            this.chkBuyScreen_OnCredit.Checked = true;
            this.chkBuyScreen_OnCredit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_OnCredit.Location = new System.Drawing.Point(16, 88);
            this.chkBuyScreen_OnCredit.Name = "chkBuyScreen_OnCredit";
            this.chkBuyScreen_OnCredit.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_OnCredit.TabIndex = 2;
            this.chkBuyScreen_OnCredit.TabStop = false;
            this.chkBuyScreen_OnCredit.Text = "Veresiye";
            // 
            // chkBuyScreen_CreditCard
            // 
            this.chkBuyScreen_CreditCard.Checked = true;
            this.chkBuyScreen_CreditCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_CreditCard.Location = new System.Drawing.Point(16, 40);
            this.chkBuyScreen_CreditCard.Name = "chkBuyScreen_CreditCard";
            this.chkBuyScreen_CreditCard.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_CreditCard.TabIndex = 0;
            this.chkBuyScreen_CreditCard.TabStop = false;
            this.chkBuyScreen_CreditCard.Text = "Kredi Kartı";
            // 
            // chkBuyScreen_Ticket
            // 
            this.chkBuyScreen_Ticket.Checked = true;
            this.chkBuyScreen_Ticket.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Ticket.Location = new System.Drawing.Point(16, 64);
            this.chkBuyScreen_Ticket.Name = "chkBuyScreen_Ticket";
            this.chkBuyScreen_Ticket.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Ticket.TabIndex = 1;
            this.chkBuyScreen_Ticket.TabStop = false;
            this.chkBuyScreen_Ticket.Text = "Ticket";
            // 
            // chkBuyScreen_Order
            // 
            this.chkBuyScreen_Order.Checked = true;
            this.chkBuyScreen_Order.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuyScreen_Order.Location = new System.Drawing.Point(16, 136);
            this.chkBuyScreen_Order.Name = "chkBuyScreen_Order";
            this.chkBuyScreen_Order.Size = new System.Drawing.Size(224, 16);
            this.chkBuyScreen_Order.TabIndex = 3;
            this.chkBuyScreen_Order.TabStop = false;
            this.chkBuyScreen_Order.Text = "Şipariş";
            // 
            // tpStockScreen
            // 
            this.tpStockScreen.Controls.Add(this.chkStockScreen);
            this.tpStockScreen.Controls.Add(this.grbStockScreen);
            this.tpStockScreen.Location = new System.Drawing.Point(4, 22);
            this.tpStockScreen.Name = "tpStockScreen";
            this.tpStockScreen.Size = new System.Drawing.Size(528, 414);
            this.tpStockScreen.TabIndex = 10;
            this.tpStockScreen.Text = "Ürün Giriş / Çıkış Ekranı";
            // 
            // chkStockScreen
            // 
            this.chkStockScreen.Checked = true;
            this.chkStockScreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStockScreen.Location = new System.Drawing.Point(8, 8);
            this.chkStockScreen.Name = "chkStockScreen";
            this.chkStockScreen.Size = new System.Drawing.Size(160, 16);
            this.chkStockScreen.TabIndex = 0;
            this.chkStockScreen.TabStop = false;
            this.chkStockScreen.Text = "Ürün Giriş / Çıkış Ekranı";
            this.chkStockScreen.CheckedChanged += new System.EventHandler(this.chkStockScreen_CheckedChanged);
            // 
            // grbStockScreen
            // 
            this.grbStockScreen.Controls.Add(this.chkStockScreen_RentOpen);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_RentWaste);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_RentEntry);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_RentExit);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_RentCountLess);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_RentCountMuch);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ShowDepotAmounts);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ShowBranchDepotAmounts);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Produce);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_SaveLoadSelectedStockCards);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ChooseBatchStockCards);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_DepositOpen);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Open);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_DepositCountLess);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_DepositCountMuch);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_CountLess);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_CountMuch);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_DepositWaste);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Waste);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ChooseReceipt);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Settings);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Print);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ChooseStockCard);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ProductionExit);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_ProductionEntry);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_DepositEntry);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Entry);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_Exit);
            this.grbStockScreen.Controls.Add(this.chkStockScreen_DepositExit);
            this.grbStockScreen.Location = new System.Drawing.Point(16, 24);
            this.grbStockScreen.Name = "grbStockScreen";
            this.grbStockScreen.Size = new System.Drawing.Size(496, 376);
            this.grbStockScreen.TabIndex = 1;
            this.grbStockScreen.TabStop = false;
            // 
            // chkStockScreen_RentOpen
            // 
            this.chkStockScreen_RentOpen.Checked = true;
            this.chkStockScreen_RentOpen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStockScreen_RentOpen.Location = new System.Drawing.Point(248, 112);
            this.chkStockScreen_RentOpen.Name = "chkStockScreen_RentOpen";
            this.chkStockScreen_RentOpen.Size = new System.Drawing.Size(232, 16);
            this.chkStockScreen_RentOpen.TabIndex = 44;
            this.chkStockScreen_RentOpen.TabStop = false;
            this.chkStockScreen_RentOpen.Text = "Kira Açılış";
            // 
            // chkStockScreen_RentWaste
            // 
            this.chkStockScreen_RentWaste.Checked = true;
            this.chkStockScreen_RentWaste.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStockScreen_RentWaste.Location = new System.Drawing.Point(16, 256);
            this.chkStockScreen_RentWaste.Name = "chkStockScreen_RentWaste";
            this.chkStockScreen_RentWaste.Size = new System.Drawing.Size(224, 16);
            this.chkStockScreen_RentWaste.TabIndex = 43;
            this.chkStockScreen_RentWaste.TabStop = false;
            this.chkStockScreen_RentWaste.Text = "Kira Fire";
            // 
            // chkStockScreen_RentEntry
            // 
            this.chkStockScreen_RentEntry.Checked = true;
            this.chkStockScreen_RentEntry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStockScreen_RentEntry.Location = new System.Drawing.Point(16, 112);
            this.chkStockScreen_RentEntry.Name = "chkStockScreen_RentEntry";
        }
    }
}
