/*
 * Sets position, text and default checked state for the user form's rights checkboxes, tabs and
 * buttons, then resumes layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuickShop
{
	/// <summary>
	/// Kullanıcı bilgileri form sınıfı
	/// </summary>
	public partial class CfrmUserInfo : CfrmBaseForm
	{
		/// <summary>
		/// Ends by resuming layout of the tab pages, panels and form, and calls EndInit on
		/// pbPictureBox.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CfrmUserInfo));
			// 
			// chkStockScreen_RentEntry
			// 
			this.chkStockScreen_RentEntry.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_RentEntry.TabIndex = 41;
			this.chkStockScreen_RentEntry.TabStop = false;
			this.chkStockScreen_RentEntry.Text = "Kira Giriş";
			// 
			// chkStockScreen_RentExit
			// 
			this.chkStockScreen_RentExit.Checked = true;
			this.chkStockScreen_RentExit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_RentExit.Location = new System.Drawing.Point(16, 136);
			this.chkStockScreen_RentExit.Name = "chkStockScreen_RentExit";
			this.chkStockScreen_RentExit.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_RentExit.TabIndex = 42;
			this.chkStockScreen_RentExit.TabStop = false;
			this.chkStockScreen_RentExit.Text = "Kira Çıkış";
			// 
			// chkStockScreen_RentCountLess
			// 
			this.chkStockScreen_RentCountLess.Checked = true;
			this.chkStockScreen_RentCountLess.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_RentCountLess.Location = new System.Drawing.Point(248, 40);
			this.chkStockScreen_RentCountLess.Name = "chkStockScreen_RentCountLess";
			this.chkStockScreen_RentCountLess.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_RentCountLess.TabIndex = 40;
			this.chkStockScreen_RentCountLess.TabStop = false;
			this.chkStockScreen_RentCountLess.Text = "Kira Sayım Eksiği";
			// 
			// chkStockScreen_RentCountMuch
			// 
			this.chkStockScreen_RentCountMuch.Checked = true;
			this.chkStockScreen_RentCountMuch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_RentCountMuch.Location = new System.Drawing.Point(248, 16);
			this.chkStockScreen_RentCountMuch.Name = "chkStockScreen_RentCountMuch";
			this.chkStockScreen_RentCountMuch.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_RentCountMuch.TabIndex = 39;
			this.chkStockScreen_RentCountMuch.TabStop = false;
			this.chkStockScreen_RentCountMuch.Text = "Kira Sayım Fazlası";
			// 
			// chkStockScreen_ShowDepotAmounts
			// 
			this.chkStockScreen_ShowDepotAmounts.Checked = true;
			this.chkStockScreen_ShowDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ShowDepotAmounts.Location = new System.Drawing.Point(248, 232);
			this.chkStockScreen_ShowDepotAmounts.Name = "chkStockScreen_ShowDepotAmounts";
			this.chkStockScreen_ShowDepotAmounts.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_ShowDepotAmounts.TabIndex = 38;
			this.chkStockScreen_ShowDepotAmounts.TabStop = false;
			this.chkStockScreen_ShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
			// 
			// chkStockScreen_ShowBranchDepotAmounts
			// 
			this.chkStockScreen_ShowBranchDepotAmounts.Checked = true;
			this.chkStockScreen_ShowBranchDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ShowBranchDepotAmounts.Location = new System.Drawing.Point(248, 253);
			this.chkStockScreen_ShowBranchDepotAmounts.Name = "chkStockScreen_ShowBranchDepotAmounts";
			this.chkStockScreen_ShowBranchDepotAmounts.Size = new System.Drawing.Size(232, 24);
			this.chkStockScreen_ShowBranchDepotAmounts.TabIndex = 37;
			this.chkStockScreen_ShowBranchDepotAmounts.TabStop = false;
			this.chkStockScreen_ShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
			// 
			// chkStockScreen_Produce
			// 
			this.chkStockScreen_Produce.Checked = true;
			this.chkStockScreen_Produce.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_Produce.Location = new System.Drawing.Point(248, 136);
			this.chkStockScreen_Produce.Name = "chkStockScreen_Produce";
			this.chkStockScreen_Produce.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_Produce.TabIndex = 32;
			this.chkStockScreen_Produce.TabStop = false;
			this.chkStockScreen_Produce.Text = "Seçilen Ürünlerden Üretebilir";
			// 
			// chkStockScreen_SaveLoadSelectedStockCards
			// 
			this.chkStockScreen_SaveLoadSelectedStockCards.Location = new System.Drawing.Point(248, 280);
			this.chkStockScreen_SaveLoadSelectedStockCards.Name = "chkStockScreen_SaveLoadSelectedStockCards";
			this.chkStockScreen_SaveLoadSelectedStockCards.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_SaveLoadSelectedStockCards.TabIndex = 31;
			this.chkStockScreen_SaveLoadSelectedStockCards.TabStop = false;
			this.chkStockScreen_SaveLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet / Yükle";
			// 
			// chkStockScreen_ChooseBatchStockCards
			// 
			this.chkStockScreen_ChooseBatchStockCards.Checked = true;
			this.chkStockScreen_ChooseBatchStockCards.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ChooseBatchStockCards.Location = new System.Drawing.Point(248, 208);
			this.chkStockScreen_ChooseBatchStockCards.Name = "chkStockScreen_ChooseBatchStockCards";
			this.chkStockScreen_ChooseBatchStockCards.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_ChooseBatchStockCards.TabIndex = 26;
			this.chkStockScreen_ChooseBatchStockCards.TabStop = false;
			this.chkStockScreen_ChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
			// 
			// chkStockScreen_DepositOpen
			// 
			this.chkStockScreen_DepositOpen.Checked = true;
			this.chkStockScreen_DepositOpen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_DepositOpen.Location = new System.Drawing.Point(248, 88);
			this.chkStockScreen_DepositOpen.Name = "chkStockScreen_DepositOpen";
			this.chkStockScreen_DepositOpen.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_DepositOpen.TabIndex = 21;
			this.chkStockScreen_DepositOpen.TabStop = false;
			this.chkStockScreen_DepositOpen.Text = "Depozito Açılış";
			// 
			// chkStockScreen_Open
			// 
			this.chkStockScreen_Open.Checked = true;
			this.chkStockScreen_Open.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_Open.Location = new System.Drawing.Point(248, 64);
			this.chkStockScreen_Open.Name = "chkStockScreen_Open";
			this.chkStockScreen_Open.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_Open.TabIndex = 20;
			this.chkStockScreen_Open.TabStop = false;
			this.chkStockScreen_Open.Text = "Açılış";
			// 
			// chkStockScreen_DepositCountLess
			// 
			this.chkStockScreen_DepositCountLess.Checked = true;
			this.chkStockScreen_DepositCountLess.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_DepositCountLess.Location = new System.Drawing.Point(16, 352);
			this.chkStockScreen_DepositCountLess.Name = "chkStockScreen_DepositCountLess";
			this.chkStockScreen_DepositCountLess.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_DepositCountLess.TabIndex = 19;
			this.chkStockScreen_DepositCountLess.TabStop = false;
			this.chkStockScreen_DepositCountLess.Text = "Depozito Sayım Eksiği";
			// 
			// chkStockScreen_DepositCountMuch
			// 
			this.chkStockScreen_DepositCountMuch.Checked = true;
			this.chkStockScreen_DepositCountMuch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_DepositCountMuch.Location = new System.Drawing.Point(16, 328);
			this.chkStockScreen_DepositCountMuch.Name = "chkStockScreen_DepositCountMuch";
			this.chkStockScreen_DepositCountMuch.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_DepositCountMuch.TabIndex = 18;
			this.chkStockScreen_DepositCountMuch.TabStop = false;
			this.chkStockScreen_DepositCountMuch.Text = "Depozito Sayım Fazlası";
			// 
			// chkStockScreen_CountLess
			// 
			this.chkStockScreen_CountLess.Checked = true;
			this.chkStockScreen_CountLess.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_CountLess.Location = new System.Drawing.Point(16, 304);
			this.chkStockScreen_CountLess.Name = "chkStockScreen_CountLess";
			this.chkStockScreen_CountLess.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_CountLess.TabIndex = 17;
			this.chkStockScreen_CountLess.TabStop = false;
			this.chkStockScreen_CountLess.Text = "Sayım Eksiği";
			// 
			// chkStockScreen_CountMuch
			// 
			this.chkStockScreen_CountMuch.Checked = true;
			this.chkStockScreen_CountMuch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_CountMuch.Location = new System.Drawing.Point(16, 280);
			this.chkStockScreen_CountMuch.Name = "chkStockScreen_CountMuch";
			this.chkStockScreen_CountMuch.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_CountMuch.TabIndex = 16;
			this.chkStockScreen_CountMuch.TabStop = false;
			this.chkStockScreen_CountMuch.Text = "Sayım Fazlası";
			// 
			// chkStockScreen_DepositWaste
			// 
			this.chkStockScreen_DepositWaste.Checked = true;
			this.chkStockScreen_DepositWaste.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_DepositWaste.Location = new System.Drawing.Point(16, 232);
			this.chkStockScreen_DepositWaste.Name = "chkStockScreen_DepositWaste";
			this.chkStockScreen_DepositWaste.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_DepositWaste.TabIndex = 15;
			this.chkStockScreen_DepositWaste.TabStop = false;
			this.chkStockScreen_DepositWaste.Text = "Depozito Fire";
			// 
			// chkStockScreen_Waste
			// 
			this.chkStockScreen_Waste.Checked = true;
			this.chkStockScreen_Waste.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_Waste.Location = new System.Drawing.Point(16, 208);
			this.chkStockScreen_Waste.Name = "chkStockScreen_Waste";
			this.chkStockScreen_Waste.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_Waste.TabIndex = 14;
			this.chkStockScreen_Waste.TabStop = false;
			this.chkStockScreen_Waste.Text = "Fire";
			// 
			// chkStockScreen_ChooseReceipt
			// 
			this.chkStockScreen_ChooseReceipt.Checked = true;
			this.chkStockScreen_ChooseReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ChooseReceipt.Location = new System.Drawing.Point(248, 160);
			this.chkStockScreen_ChooseReceipt.Name = "chkStockScreen_ChooseReceipt";
			this.chkStockScreen_ChooseReceipt.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_ChooseReceipt.TabIndex = 22;
			this.chkStockScreen_ChooseReceipt.TabStop = false;
			this.chkStockScreen_ChooseReceipt.Text = "Fiş Çağırabilir";
			// 
			// chkStockScreen_Settings
			// 
			this.chkStockScreen_Settings.Location = new System.Drawing.Point(248, 304);
			this.chkStockScreen_Settings.Name = "chkStockScreen_Settings";
			this.chkStockScreen_Settings.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_Settings.TabIndex = 24;
			this.chkStockScreen_Settings.TabStop = false;
			this.chkStockScreen_Settings.Text = "Ayarlar";
			// 
			// chkStockScreen_Print
			// 
			this.chkStockScreen_Print.Checked = true;
			this.chkStockScreen_Print.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_Print.Location = new System.Drawing.Point(248, 328);
			this.chkStockScreen_Print.Name = "chkStockScreen_Print";
			this.chkStockScreen_Print.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_Print.TabIndex = 25;
			this.chkStockScreen_Print.TabStop = false;
			this.chkStockScreen_Print.Text = "Yazdır";
			// 
			// chkStockScreen_ChooseStockCard
			// 
			this.chkStockScreen_ChooseStockCard.Checked = true;
			this.chkStockScreen_ChooseStockCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ChooseStockCard.Location = new System.Drawing.Point(248, 184);
			this.chkStockScreen_ChooseStockCard.Name = "chkStockScreen_ChooseStockCard";
			this.chkStockScreen_ChooseStockCard.Size = new System.Drawing.Size(232, 16);
			this.chkStockScreen_ChooseStockCard.TabIndex = 23;
			this.chkStockScreen_ChooseStockCard.TabStop = false;
			this.chkStockScreen_ChooseStockCard.Text = "Ürün Seçimi";
			// 
			// chkStockScreen_ProductionExit
			// 
			this.chkStockScreen_ProductionExit.Checked = true;
			this.chkStockScreen_ProductionExit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ProductionExit.Location = new System.Drawing.Point(16, 184);
			this.chkStockScreen_ProductionExit.Name = "chkStockScreen_ProductionExit";
			this.chkStockScreen_ProductionExit.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_ProductionExit.TabIndex = 5;
			this.chkStockScreen_ProductionExit.TabStop = false;
			this.chkStockScreen_ProductionExit.Text = "Üretime Çıkış";
			// 
			// chkStockScreen_ProductionEntry
			// 
			this.chkStockScreen_ProductionEntry.Checked = true;
			this.chkStockScreen_ProductionEntry.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_ProductionEntry.Location = new System.Drawing.Point(16, 160);
			this.chkStockScreen_ProductionEntry.Name = "chkStockScreen_ProductionEntry";
			this.chkStockScreen_ProductionEntry.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_ProductionEntry.TabIndex = 4;
			this.chkStockScreen_ProductionEntry.TabStop = false;
			this.chkStockScreen_ProductionEntry.Text = "Üretimden Giriş";
			// 
			// chkStockScreen_DepositEntry
			// 
			this.chkStockScreen_DepositEntry.Checked = true;
			this.chkStockScreen_DepositEntry.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_DepositEntry.Location = new System.Drawing.Point(16, 64);
			this.chkStockScreen_DepositEntry.Name = "chkStockScreen_DepositEntry";
			this.chkStockScreen_DepositEntry.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_DepositEntry.TabIndex = 2;
			this.chkStockScreen_DepositEntry.TabStop = false;
			this.chkStockScreen_DepositEntry.Text = "Depozito Giriş";
			// 
			// chkStockScreen_Entry
			// 
			this.chkStockScreen_Entry.Checked = true;
			this.chkStockScreen_Entry.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_Entry.Location = new System.Drawing.Point(16, 16);
			this.chkStockScreen_Entry.Name = "chkStockScreen_Entry";
			this.chkStockScreen_Entry.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_Entry.TabIndex = 0;
			this.chkStockScreen_Entry.TabStop = false;
			this.chkStockScreen_Entry.Text = "Giriş";
			// 
			// chkStockScreen_Exit
			// 
			this.chkStockScreen_Exit.Checked = true;
			this.chkStockScreen_Exit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_Exit.Location = new System.Drawing.Point(16, 40);
			this.chkStockScreen_Exit.Name = "chkStockScreen_Exit";
			this.chkStockScreen_Exit.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_Exit.TabIndex = 1;
			this.chkStockScreen_Exit.TabStop = false;
			this.chkStockScreen_Exit.Text = "Çıkış";
			// 
			// chkStockScreen_DepositExit
			// 
			this.chkStockScreen_DepositExit.Checked = true;
			this.chkStockScreen_DepositExit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkStockScreen_DepositExit.Location = new System.Drawing.Point(16, 88);
			this.chkStockScreen_DepositExit.Name = "chkStockScreen_DepositExit";
			this.chkStockScreen_DepositExit.Size = new System.Drawing.Size(224, 16);
			this.chkStockScreen_DepositExit.TabIndex = 3;
			this.chkStockScreen_DepositExit.TabStop = false;
			this.chkStockScreen_DepositExit.Text = "Depozito Çıkış";
			// 
			// tpDepotScreen
			// 
			this.tpDepotScreen.Controls.Add(this.chkDepotScreen);
            this.tpDepotScreen.Controls.Add(this.grbDepotScreen);
			this.tpDepotScreen.Location = new System.Drawing.Point(4, 22);
			this.tpDepotScreen.Name = "tpDepotScreen";
			this.tpDepotScreen.Size = new System.Drawing.Size(528, 414);
			this.tpDepotScreen.TabIndex = 11;
			this.tpDepotScreen.Text = "Depo / Mağaza Ekranı";
			// 
			// chkDepotScreen
			// 
			this.chkDepotScreen.Checked = true;
			this.chkDepotScreen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen.Location = new System.Drawing.Point(8, 8);
			this.chkDepotScreen.Name = "chkDepotScreen";
			this.chkDepotScreen.Size = new System.Drawing.Size(160, 16);
			this.chkDepotScreen.TabIndex = 0;
			this.chkDepotScreen.TabStop = false;
			this.chkDepotScreen.Text = "Depo / Mağaza Ekranı";
			this.chkDepotScreen.CheckedChanged += new System.EventHandler(this.chkDepotScreen_CheckedChanged);
			// 
			// grbDepotScreen
			// 
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_ShowDepotAmounts);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_ShowBranchDepotAmounts);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_SaveLoadSelectedStockCards);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_ChooseBatchStockCards);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_ChooseReceipt);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_Settings);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_Print);
            this.grbDepotScreen.Controls.Add(this.chkDepotScreen_ChooseStockCard);
			this.grbDepotScreen.Location = new System.Drawing.Point(16, 24);
			this.grbDepotScreen.Name = "grbDepotScreen";
			this.grbDepotScreen.Size = new System.Drawing.Size(496, 208);
			this.grbDepotScreen.TabIndex = 1;
			this.grbDepotScreen.TabStop = false;
			// 
			// chkDepotScreen_ShowDepotAmounts
			// 
			this.chkDepotScreen_ShowDepotAmounts.Checked = true;
			this.chkDepotScreen_ShowDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen_ShowDepotAmounts.Location = new System.Drawing.Point(16, 88);
			this.chkDepotScreen_ShowDepotAmounts.Name = "chkDepotScreen_ShowDepotAmounts";
			this.chkDepotScreen_ShowDepotAmounts.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_ShowDepotAmounts.TabIndex = 149;
			this.chkDepotScreen_ShowDepotAmounts.TabStop = false;
			this.chkDepotScreen_ShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
			// 
			// chkDepotScreen_ShowBranchDepotAmounts
			// 
			this.chkDepotScreen_ShowBranchDepotAmounts.Checked = true;
			this.chkDepotScreen_ShowBranchDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen_ShowBranchDepotAmounts.Location = new System.Drawing.Point(16, 109);
			this.chkDepotScreen_ShowBranchDepotAmounts.Name = "chkDepotScreen_ShowBranchDepotAmounts";
			this.chkDepotScreen_ShowBranchDepotAmounts.Size = new System.Drawing.Size(224, 24);
			this.chkDepotScreen_ShowBranchDepotAmounts.TabIndex = 146;
			this.chkDepotScreen_ShowBranchDepotAmounts.TabStop = false;
			this.chkDepotScreen_ShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
			// 
			// chkDepotScreen_SaveLoadSelectedStockCards
			// 
			this.chkDepotScreen_SaveLoadSelectedStockCards.Location = new System.Drawing.Point(16, 136);
			this.chkDepotScreen_SaveLoadSelectedStockCards.Name = "chkDepotScreen_SaveLoadSelectedStockCards";
			this.chkDepotScreen_SaveLoadSelectedStockCards.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_SaveLoadSelectedStockCards.TabIndex = 145;
			this.chkDepotScreen_SaveLoadSelectedStockCards.TabStop = false;
			this.chkDepotScreen_SaveLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet / Yükle";
			// 
			// chkDepotScreen_ChooseBatchStockCards
			// 
			this.chkDepotScreen_ChooseBatchStockCards.Checked = true;
			this.chkDepotScreen_ChooseBatchStockCards.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen_ChooseBatchStockCards.Location = new System.Drawing.Point(16, 64);
			this.chkDepotScreen_ChooseBatchStockCards.Name = "chkDepotScreen_ChooseBatchStockCards";
			this.chkDepotScreen_ChooseBatchStockCards.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_ChooseBatchStockCards.TabIndex = 144;
			this.chkDepotScreen_ChooseBatchStockCards.TabStop = false;
			this.chkDepotScreen_ChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
			// 
			// chkDepotScreen_ChooseReceipt
			// 
			this.chkDepotScreen_ChooseReceipt.Checked = true;
			this.chkDepotScreen_ChooseReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen_ChooseReceipt.Location = new System.Drawing.Point(16, 16);
			this.chkDepotScreen_ChooseReceipt.Name = "chkDepotScreen_ChooseReceipt";
			this.chkDepotScreen_ChooseReceipt.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_ChooseReceipt.TabIndex = 140;
			this.chkDepotScreen_ChooseReceipt.TabStop = false;
			this.chkDepotScreen_ChooseReceipt.Text = "Fiş Çağırabilir";
			// 
			// chkDepotScreen_Settings
			// 
			this.chkDepotScreen_Settings.Location = new System.Drawing.Point(16, 160);
			this.chkDepotScreen_Settings.Name = "chkDepotScreen_Settings";
			this.chkDepotScreen_Settings.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_Settings.TabIndex = 142;
			this.chkDepotScreen_Settings.TabStop = false;
			this.chkDepotScreen_Settings.Text = "Ayarlar";
			// 
			// chkDepotScreen_Print
			// 
			this.chkDepotScreen_Print.Checked = true;
			this.chkDepotScreen_Print.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen_Print.Location = new System.Drawing.Point(16, 184);
			this.chkDepotScreen_Print.Name = "chkDepotScreen_Print";
			this.chkDepotScreen_Print.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_Print.TabIndex = 143;
			this.chkDepotScreen_Print.TabStop = false;
			this.chkDepotScreen_Print.Text = "Yazdır";
			// 
			// chkDepotScreen_ChooseStockCard
			// 
			this.chkDepotScreen_ChooseStockCard.Checked = true;
			this.chkDepotScreen_ChooseStockCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDepotScreen_ChooseStockCard.Location = new System.Drawing.Point(16, 40);
			this.chkDepotScreen_ChooseStockCard.Name = "chkDepotScreen_ChooseStockCard";
			this.chkDepotScreen_ChooseStockCard.Size = new System.Drawing.Size(224, 16);
			this.chkDepotScreen_ChooseStockCard.TabIndex = 141;
			this.chkDepotScreen_ChooseStockCard.TabStop = false;
			this.chkDepotScreen_ChooseStockCard.Text = "Ürün Seçimi";
			// 
			// tpCountScreen
			// 
			this.tpCountScreen.Controls.Add(this.chkCountScreen);
			this.tpCountScreen.Controls.Add(this.grbCountScreen);
			this.tpCountScreen.Location = new System.Drawing.Point(4, 22);
			this.tpCountScreen.Name = "tpCountScreen";
			this.tpCountScreen.Size = new System.Drawing.Size(528, 414);
			this.tpCountScreen.TabIndex = 6;
			this.tpCountScreen.Text = "Sayım Ekranı";
			// 
			// chkCountScreen
			// 
			this.chkCountScreen.Checked = true;
			this.chkCountScreen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen.Location = new System.Drawing.Point(8, 8);
			this.chkCountScreen.Name = "chkCountScreen";
			this.chkCountScreen.Size = new System.Drawing.Size(136, 16);
			this.chkCountScreen.TabIndex = 4;
			this.chkCountScreen.TabStop = false;
			this.chkCountScreen.Text = "Sayım Ekranı";
			this.chkCountScreen.CheckedChanged += new System.EventHandler(this.chkCountScreen_CheckedChanged);
			// 
			// grbCountScreen
			// 
			this.grbCountScreen.Controls.Add(this.chkCountScreen_RentCount);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_ShowDepotAmounts);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_ShowBranchDepotAmounts);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_SaveLoadSelectedStockCards);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_ChooseBatchStockCards);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_Count);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_ChooseReceipt);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_ChooseStockCard);
            this.grbCountScreen.Controls.Add(this.chkCountScreen_Settings);
            this.grbCountScreen.Controls.Add(this.chkCountScreen_Print);
			this.grbCountScreen.Controls.Add(this.chkCountScreen_DepositCount);
			this.grbCountScreen.Location = new System.Drawing.Point(16, 24);
			this.grbCountScreen.Name = "grbCountScreen";
			this.grbCountScreen.Size = new System.Drawing.Size(496, 280);
			this.grbCountScreen.TabIndex = 5;
			this.grbCountScreen.TabStop = false;
			// 
			// chkCountScreen_RentCount
			// 
			this.chkCountScreen_RentCount.Checked = true;
			this.chkCountScreen_RentCount.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_RentCount.Location = new System.Drawing.Point(16, 64);
			this.chkCountScreen_RentCount.Name = "chkCountScreen_RentCount";
			this.chkCountScreen_RentCount.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_RentCount.TabIndex = 40;
			this.chkCountScreen_RentCount.TabStop = false;
			this.chkCountScreen_RentCount.Text = "Kira Sayım";
			// 
			// chkCountScreen_ShowDepotAmounts
			// 
			this.chkCountScreen_ShowDepotAmounts.Checked = true;
			this.chkCountScreen_ShowDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_ShowDepotAmounts.Location = new System.Drawing.Point(16, 160);
			this.chkCountScreen_ShowDepotAmounts.Name = "chkCountScreen_ShowDepotAmounts";
			this.chkCountScreen_ShowDepotAmounts.Size = new System.Drawing.Size(224, 16);
			this.chkCountScreen_ShowDepotAmounts.TabIndex = 39;
			this.chkCountScreen_ShowDepotAmounts.TabStop = false;
			this.chkCountScreen_ShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
			// 
			// chkCountScreen_ShowBranchDepotAmounts
			// 
			this.chkCountScreen_ShowBranchDepotAmounts.Checked = true;
			this.chkCountScreen_ShowBranchDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_ShowBranchDepotAmounts.Location = new System.Drawing.Point(16, 181);
			this.chkCountScreen_ShowBranchDepotAmounts.Name = "chkCountScreen_ShowBranchDepotAmounts";
			this.chkCountScreen_ShowBranchDepotAmounts.Size = new System.Drawing.Size(232, 24);
			this.chkCountScreen_ShowBranchDepotAmounts.TabIndex = 36;
			this.chkCountScreen_ShowBranchDepotAmounts.TabStop = false;
			this.chkCountScreen_ShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
			// 
			// chkCountScreen_SaveLoadSelectedStockCards
			// 
			this.chkCountScreen_SaveLoadSelectedStockCards.Location = new System.Drawing.Point(16, 208);
			this.chkCountScreen_SaveLoadSelectedStockCards.Name = "chkCountScreen_SaveLoadSelectedStockCards";
			this.chkCountScreen_SaveLoadSelectedStockCards.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_SaveLoadSelectedStockCards.TabIndex = 29;
			this.chkCountScreen_SaveLoadSelectedStockCards.TabStop = false;
			this.chkCountScreen_SaveLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet / Yükle";
			// 
			// chkCountScreen_ChooseBatchStockCards
			// 
			this.chkCountScreen_ChooseBatchStockCards.Checked = true;
			this.chkCountScreen_ChooseBatchStockCards.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_ChooseBatchStockCards.Location = new System.Drawing.Point(16, 112);
			this.chkCountScreen_ChooseBatchStockCards.Name = "chkCountScreen_ChooseBatchStockCards";
			this.chkCountScreen_ChooseBatchStockCards.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_ChooseBatchStockCards.TabIndex = 28;
			this.chkCountScreen_ChooseBatchStockCards.TabStop = false;
			this.chkCountScreen_ChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
			// 
			// chkCountScreen_Count
			// 
			this.chkCountScreen_Count.Checked = true;
			this.chkCountScreen_Count.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_Count.Location = new System.Drawing.Point(16, 16);
			this.chkCountScreen_Count.Name = "chkCountScreen_Count";
			this.chkCountScreen_Count.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_Count.TabIndex = 5;
			this.chkCountScreen_Count.TabStop = false;
			this.chkCountScreen_Count.Text = "Sayım";
			// 
			// chkCountScreen_ChooseReceipt
			// 
			this.chkCountScreen_ChooseReceipt.Checked = true;
			this.chkCountScreen_ChooseReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_ChooseReceipt.Location = new System.Drawing.Point(16, 136);
			this.chkCountScreen_ChooseReceipt.Name = "chkCountScreen_ChooseReceipt";
			this.chkCountScreen_ChooseReceipt.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_ChooseReceipt.TabIndex = 2;
			this.chkCountScreen_ChooseReceipt.TabStop = false;
			this.chkCountScreen_ChooseReceipt.Text = "Fiş Çağırabilir";
			// 
			// chkCountScreen_ChooseStockCard
			// 
			this.chkCountScreen_ChooseStockCard.Checked = true;
			this.chkCountScreen_ChooseStockCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_ChooseStockCard.Location = new System.Drawing.Point(16, 88);
			this.chkCountScreen_ChooseStockCard.Name = "chkCountScreen_ChooseStockCard";
			this.chkCountScreen_ChooseStockCard.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_ChooseStockCard.TabIndex = 1;
			this.chkCountScreen_ChooseStockCard.TabStop = false;
			this.chkCountScreen_ChooseStockCard.Text = "Ürün Seçimi";
			// 
			// chkCountScreen_Settings
			// 
			this.chkCountScreen_Settings.Location = new System.Drawing.Point(16, 232);
			this.chkCountScreen_Settings.Name = "chkCountScreen_Settings";
			this.chkCountScreen_Settings.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_Settings.TabIndex = 3;
			this.chkCountScreen_Settings.TabStop = false;
			this.chkCountScreen_Settings.Text = "Ayarlar";
			// 
			// chkCountScreen_Print
			// 
			this.chkCountScreen_Print.Checked = true;
			this.chkCountScreen_Print.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_Print.Location = new System.Drawing.Point(16, 256);
			this.chkCountScreen_Print.Name = "chkCountScreen_Print";
			this.chkCountScreen_Print.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_Print.TabIndex = 4;
			this.chkCountScreen_Print.TabStop = false;
			this.chkCountScreen_Print.Text = "Yazdır";
			// 
			// chkCountScreen_DepositCount
			// 
			this.chkCountScreen_DepositCount.Checked = true;
			this.chkCountScreen_DepositCount.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCountScreen_DepositCount.Location = new System.Drawing.Point(16, 40);
			this.chkCountScreen_DepositCount.Name = "chkCountScreen_DepositCount";
			this.chkCountScreen_DepositCount.Size = new System.Drawing.Size(232, 16);
			this.chkCountScreen_DepositCount.TabIndex = 0;
			this.chkCountScreen_DepositCount.TabStop = false;
			this.chkCountScreen_DepositCount.Text = "Depozito Sayım";
			// 
			// tpPriceScreen
			// 
			this.tpPriceScreen.Controls.Add(this.chkPriceScreen);
            this.tpPriceScreen.Controls.Add(this.grbPriceScreen);
			this.tpPriceScreen.Location = new System.Drawing.Point(4, 22);
			this.tpPriceScreen.Name = "tpPriceScreen";
			this.tpPriceScreen.Size = new System.Drawing.Size(528, 414);
			this.tpPriceScreen.TabIndex = 12;
			this.tpPriceScreen.Text = "Fiyat Ekranı";
			// 
			// chkPriceScreen
			// 
			this.chkPriceScreen.Checked = true;
			this.chkPriceScreen.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriceScreen.Location = new System.Drawing.Point(8, 8);
			this.chkPriceScreen.Name = "chkPriceScreen";
			this.chkPriceScreen.Size = new System.Drawing.Size(160, 16);
			this.chkPriceScreen.TabIndex = 135;
			this.chkPriceScreen.TabStop = false;
			this.chkPriceScreen.Text = "Fiyat Ekranı";
			this.chkPriceScreen.CheckedChanged += new System.EventHandler(this.chkPriceScreen_CheckedChanged);
			// 
			// grbPriceScreen
			// 
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_ShowDepotAmounts);
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_ShowBranchDepotAmounts);
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_SaveLoadSelectedStockCards);
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_ChooseBatchStockCards);
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_Settings);
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_Print);
            this.grbPriceScreen.Controls.Add(this.chkPriceScreen_ChooseStockCard);
			this.grbPriceScreen.Location = new System.Drawing.Point(16, 24);
			this.grbPriceScreen.Name = "grbPriceScreen";
			this.grbPriceScreen.Size = new System.Drawing.Size(496, 184);
			this.grbPriceScreen.TabIndex = 136;
			this.grbPriceScreen.TabStop = false;
			// 
			// chkPriceScreen_ShowDepotAmounts
			// 
			this.chkPriceScreen_ShowDepotAmounts.Checked = true;
			this.chkPriceScreen_ShowDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriceScreen_ShowDepotAmounts.Location = new System.Drawing.Point(16, 64);
			this.chkPriceScreen_ShowDepotAmounts.Name = "chkPriceScreen_ShowDepotAmounts";
			this.chkPriceScreen_ShowDepotAmounts.Size = new System.Drawing.Size(224, 16);
			this.chkPriceScreen_ShowDepotAmounts.TabIndex = 149;
			this.chkPriceScreen_ShowDepotAmounts.TabStop = false;
			this.chkPriceScreen_ShowDepotAmounts.Text = "Depo / Mağaza Miktarlarını Göster";
			// 
			// chkPriceScreen_ShowBranchDepotAmounts
			// 
			this.chkPriceScreen_ShowBranchDepotAmounts.Checked = true;
			this.chkPriceScreen_ShowBranchDepotAmounts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriceScreen_ShowBranchDepotAmounts.Location = new System.Drawing.Point(16, 85);
			this.chkPriceScreen_ShowBranchDepotAmounts.Name = "chkPriceScreen_ShowBranchDepotAmounts";
			this.chkPriceScreen_ShowBranchDepotAmounts.Size = new System.Drawing.Size(224, 24);
			this.chkPriceScreen_ShowBranchDepotAmounts.TabIndex = 146;
			this.chkPriceScreen_ShowBranchDepotAmounts.TabStop = false;
			this.chkPriceScreen_ShowBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarlarını Göster";
			// 
			// chkPriceScreen_SaveLoadSelectedStockCards
			// 
			this.chkPriceScreen_SaveLoadSelectedStockCards.Location = new System.Drawing.Point(16, 112);
			this.chkPriceScreen_SaveLoadSelectedStockCards.Name = "chkPriceScreen_SaveLoadSelectedStockCards";
			this.chkPriceScreen_SaveLoadSelectedStockCards.Size = new System.Drawing.Size(224, 16);
			this.chkPriceScreen_SaveLoadSelectedStockCards.TabIndex = 145;
			this.chkPriceScreen_SaveLoadSelectedStockCards.TabStop = false;
			this.chkPriceScreen_SaveLoadSelectedStockCards.Text = "Seçilen Ürünleri Dosyaya Kaydet / Yükle";
			// 
			// chkPriceScreen_ChooseBatchStockCards
			// 
			this.chkPriceScreen_ChooseBatchStockCards.Checked = true;
			this.chkPriceScreen_ChooseBatchStockCards.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriceScreen_ChooseBatchStockCards.Location = new System.Drawing.Point(16, 40);
			this.chkPriceScreen_ChooseBatchStockCards.Name = "chkPriceScreen_ChooseBatchStockCards";
			this.chkPriceScreen_ChooseBatchStockCards.Size = new System.Drawing.Size(224, 16);
			this.chkPriceScreen_ChooseBatchStockCards.TabIndex = 144;
			this.chkPriceScreen_ChooseBatchStockCards.TabStop = false;
			this.chkPriceScreen_ChooseBatchStockCards.Text = "Toplu Ürün Seçimi";
			// 
			// chkPriceScreen_Settings
			// 
			this.chkPriceScreen_Settings.Location = new System.Drawing.Point(16, 136);
			this.chkPriceScreen_Settings.Name = "chkPriceScreen_Settings";
			this.chkPriceScreen_Settings.Size = new System.Drawing.Size(224, 16);
			this.chkPriceScreen_Settings.TabIndex = 142;
			this.chkPriceScreen_Settings.TabStop = false;
			this.chkPriceScreen_Settings.Text = "Ayarlar";
			// 
			// chkPriceScreen_Print
			// 
			this.chkPriceScreen_Print.Checked = true;
			this.chkPriceScreen_Print.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriceScreen_Print.Location = new System.Drawing.Point(16, 160);
			this.chkPriceScreen_Print.Name = "chkPriceScreen_Print";
			this.chkPriceScreen_Print.Size = new System.Drawing.Size(224, 16);
			this.chkPriceScreen_Print.TabIndex = 143;
			this.chkPriceScreen_Print.TabStop = false;
			this.chkPriceScreen_Print.Text = "Yazdır";
			// 
			// chkPriceScreen_ChooseStockCard
			// 
			this.chkPriceScreen_ChooseStockCard.Checked = true;
			this.chkPriceScreen_ChooseStockCard.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPriceScreen_ChooseStockCard.Location = new System.Drawing.Point(16, 16);
			this.chkPriceScreen_ChooseStockCard.Name = "chkPriceScreen_ChooseStockCard";
			this.chkPriceScreen_ChooseStockCard.Size = new System.Drawing.Size(224, 16);
			this.chkPriceScreen_ChooseStockCard.TabIndex = 141;
			this.chkPriceScreen_ChooseStockCard.TabStop = false;
			this.chkPriceScreen_ChooseStockCard.Text = "Ürün Seçimi";
			// 
			// tpReportRights
			// 
			this.tpReportRights.Controls.Add(this.chkShowDisabledReports);
			this.tpReportRights.Controls.Add(this.tvReports);
			this.tpReportRights.Location = new System.Drawing.Point(4, 22);
			this.tpReportRights.Name = "tpReportRights";
			this.tpReportRights.Size = new System.Drawing.Size(528, 414);
			this.tpReportRights.TabIndex = 9;
			this.tpReportRights.Text = "Rapor Hakları";
			// 
			// chkShowDisabledReports
			// 
			this.chkShowDisabledReports.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkShowDisabledReports.Checked = true;
			this.chkShowDisabledReports.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowDisabledReports.Location = new System.Drawing.Point(8, 392);
			this.chkShowDisabledReports.Name = "chkShowDisabledReports";
			this.chkShowDisabledReports.Size = new System.Drawing.Size(344, 16);
			this.chkShowDisabledReports.TabIndex = 19;
			this.chkShowDisabledReports.TabStop = false;
			this.chkShowDisabledReports.Text = "İzin Verilmeyen Raporları Göster";
			// 
			// tvReports
			// 
			this.tvReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tvReports.CheckBoxes = true;
			this.tvReports.Location = new System.Drawing.Point(8, 8);
			this.tvReports.Name = "tvReports";
			this.tvReports.Size = new System.Drawing.Size(512, 376);
			this.tvReports.TabIndex = 0;
			// 
			// tpBranchRights
			// 
			this.tpBranchRights.Controls.Add(this.lbBranches);
			this.tpBranchRights.Location = new System.Drawing.Point(4, 22);
			this.tpBranchRights.Name = "tpBranchRights";
			this.tpBranchRights.Size = new System.Drawing.Size(528, 414);
			this.tpBranchRights.TabIndex = 8;
			this.tpBranchRights.Text = "Şube / Firma - Dönem Hakları";
			// 
			// lbBranches
			// 
			this.lbBranches.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lbBranches.IntegralHeight = false;
			this.lbBranches.Location = new System.Drawing.Point(8, 8);
			this.lbBranches.Name = "lbBranches";
			this.lbBranches.Size = new System.Drawing.Size(512, 400);
			this.lbBranches.TabIndex = 0;
			// 
			// pbPictureBox
			// 
			this.pbPictureBox.BackColor = System.Drawing.Color.White;
			this.pbPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbPictureBox.ContextMenu = this.mnPictureBox;
			this.pbPictureBox.Location = new System.Drawing.Point(392, 8);
			this.pbPictureBox.Name = "pbPictureBox";
			this.pbPictureBox.Size = new System.Drawing.Size(152, 152);
			this.pbPictureBox.TabIndex = 131;
			this.pbPictureBox.TabStop = false;
			this.ttToolTip.SetToolTip(this.pbPictureBox, "Kullanıcı Resmi");
			this.pbPictureBox.DoubleClick += new System.EventHandler(this.pbPictureBox_DoubleClick);
			// 
			// mnPictureBox
			// 
			this.mnPictureBox.Picture = this.pbPictureBox;
			this.mnPictureBox.OnChangePicture += new System.EventHandler(this.OnChangePicture);
			// 
			// btnUnCheckAll
			// 
			this.btnUnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUnCheckAll.Enabled = false;
			this.btnUnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnUnCheckAll.Image")));
			this.btnUnCheckAll.Location = new System.Drawing.Point(40, 616);
			this.btnUnCheckAll.Name = "btnUnCheckAll";
			this.btnUnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnUnCheckAll.TabIndex = 10;
			this.ttToolTip.SetToolTip(this.btnUnCheckAll, "Tümünü Kaldır");
			this.btnUnCheckAll.Click += new System.EventHandler(this.btnUnCheckAll_Click);
			// 
			// btnCheckAll
			// 
			this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCheckAll.Enabled = false;
			this.btnCheckAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckAll.Image")));
			this.btnCheckAll.Location = new System.Drawing.Point(8, 616);
			this.btnCheckAll.Name = "btnCheckAll";
			this.btnCheckAll.Size = new System.Drawing.Size(24, 23);
			this.btnCheckAll.TabIndex = 9;
			this.ttToolTip.SetToolTip(this.btnCheckAll, "Tümünü Seç");
			this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
			// 
			// btnPersonnels
			// 
			this.btnPersonnels.Location = new System.Drawing.Point(360, 104);
			this.btnPersonnels.Name = "btnPersonnels";
			this.btnPersonnels.Size = new System.Drawing.Size(24, 24);
			this.btnPersonnels.TabIndex = 6;
			this.btnPersonnels.Text = "...";
			this.ttToolTip.SetToolTip(this.btnPersonnels, "Personeller");
			this.btnPersonnels.Click += new System.EventHandler(this.btnPersonnels_Click);
			// 
			// cmbRightType
			// 
			this.cmbRightType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmbRightType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRightType.Location = new System.Drawing.Point(72, 616);
			this.cmbRightType.Name = "cmbRightType";
			this.cmbRightType.Size = new System.Drawing.Size(160, 21);
			this.cmbRightType.TabIndex = 11;
			// 
			// cmbPersonnelName
			// 
			this.cmbPersonnelName.Location = new System.Drawing.Point(176, 104);
			this.cmbPersonnelName.Name = "cmbPersonnelName";
			this.cmbPersonnelName.Size = new System.Drawing.Size(176, 21);
			this.cmbPersonnelName.TabIndex = 5;
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(112, 136);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(272, 20);
			this.txtMessage.TabIndex = 7;
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 136);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(96, 16);
			this.lblMessage.TabIndex = 134;
			this.lblMessage.Text = "Açıklama";
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(320, 8);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(64, 24);
			this.chkActive.TabIndex = 1;
			this.chkActive.TabStop = false;
			this.chkActive.Text = "Aktif";
			// 
			// cmbPersonnelNo
			// 
			this.cmbPersonnelNo.ItemHeight = 13;
			this.cmbPersonnelNo.Location = new System.Drawing.Point(112, 104);
			this.cmbPersonnelNo.Name = "cmbPersonnelNo";
			this.cmbPersonnelNo.Size = new System.Drawing.Size(56, 21);
			this.cmbPersonnelNo.TabIndex = 4;
			// 
			// chkShowDisabledMenus
			// 
			this.chkShowDisabledMenus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chkShowDisabledMenus.Checked = true;
			this.chkShowDisabledMenus.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkShowDisabledMenus.Location = new System.Drawing.Point(240, 613);
			this.chkShowDisabledMenus.Name = "chkShowDisabledMenus";
			this.chkShowDisabledMenus.Size = new System.Drawing.Size(112, 32);
			this.chkShowDisabledMenus.TabIndex = 12;
			this.chkShowDisabledMenus.TabStop = false;
			this.chkShowDisabledMenus.Text = "İzin Verilmeyen Menüleri Göster";
			// 
			// chkDataExportToScale
			// 
			this.chkDataExportToScale.Location = new System.Drawing.Point(8, 48);
			this.chkDataExportToScale.Name = "chkDataExportToScale";
			this.chkDataExportToScale.Size = new System.Drawing.Size(240, 16);
			this.chkDataExportToScale.TabIndex = 335;
			this.chkDataExportToScale.TabStop = false;
			this.chkDataExportToScale.Text = "Teraziye Veri Aktarımı";
			// 
			// CfrmUserInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(554, 647);
			this.Controls.Add(this.chkShowDisabledMenus);
			this.Controls.Add(this.txtMessage);
			this.Controls.Add(this.txtUserNo);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.cmbPersonnelNo);
			this.Controls.Add(this.btnPersonnels);
			this.Controls.Add(this.chkActive);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.cmbPersonnelName);
			this.Controls.Add(this.cmbRightType);
			this.Controls.Add(this.btnUnCheckAll);
			this.Controls.Add(this.btnCheckAll);
			this.Controls.Add(this.pbPictureBox);
			this.Controls.Add(this.tcTabControl);
			this.Controls.Add(this.lblUserNo);
			this.Controls.Add(this.lblPersonnelNo);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.lblUserName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmUserInfo";
			this.Text = "Kullanıcı Bilgisi";
			this.tcTabControl.ResumeLayout(false);
			this.tpPartRights.ResumeLayout(false);
			this.pnlParts.ResumeLayout(false);
			this.pnlReceipts.ResumeLayout(false);
			this.pnlCards.ResumeLayout(false);
			this.pnlDefinitions.ResumeLayout(false);
			this.pnlHeaders.ResumeLayout(false);
			this.tpOtherRights.ResumeLayout(false);
			this.pnlAdministration.ResumeLayout(false);
			this.pnlOther.ResumeLayout(false);
			this.pnlService.ResumeLayout(false);
			this.pnlDatabase.ResumeLayout(false);
			this.pnlSlide.ResumeLayout(false);
			this.pnlForeignCurrency.ResumeLayout(false);
			this.pnlPrinting.ResumeLayout(false);
			this.pnlHandTerminal.ResumeLayout(false);
			this.pnlDataTransfer.ResumeLayout(false);
			this.pnlBranches.ResumeLayout(false);
			this.pnlSettings.ResumeLayout(false);
			this.pnlSecurity.ResumeLayout(false);
			this.pnlExternalTools.ResumeLayout(false);
			this.pnlReports.ResumeLayout(false);
			this.tpSellScreen.ResumeLayout(false);
			this.grbSellScreen.ResumeLayout(false);
			this.tpBuyScreen.ResumeLayout(false);
			this.grbBuyScreen.ResumeLayout(false);
			this.tpStockScreen.ResumeLayout(false);
			this.grbStockScreen.ResumeLayout(false);
			this.tpDepotScreen.ResumeLayout(false);
			this.grbDepotScreen.ResumeLayout(false);
			this.tpCountScreen.ResumeLayout(false);
			this.grbCountScreen.ResumeLayout(false);
			this.tpPriceScreen.ResumeLayout(false);
			this.grbPriceScreen.ResumeLayout(false);
			this.tpReportRights.ResumeLayout(false);
			this.tpBranchRights.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
