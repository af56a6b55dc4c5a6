using System.Windows.Forms;
using System.Drawing;

using System.Data.SqlClient;

namespace QuickShop
{
    partial class CfrmUserInfo
    {
        private void InitializeComponentPart3()
        {
            // *** RENTDEFINITIONS *** 
     
            chkRentDefinitions_Edit.Checked = true;
            chkRentDefinitions_Edit.CheckState = CheckState.Checked;
            chkRentDefinitions_Edit.Location = new System.Drawing.Point(368, 504);
            chkRentDefinitions_Edit.Name = "chkRentDefinitions_Edit";
            chkRentDefinitions_Edit.Size = new System.Drawing.Size(16, 16);
            chkRentDefinitions_Edit.TabIndex = 386;
            chkRentDefinitions_Edit.TabStop = false;
            // 
            // chkRentDefinitions_Delete
            // 
            chkRentDefinitions_Delete.Checked = true;
            chkRentDefinitions_Delete.CheckState = CheckState.Checked;
            chkRentDefinitions_Delete.Location = new System.Drawing.Point(464, 504);
            chkRentDefinitions_Delete.Name = "chkRentDefinitions_Delete";
            chkRentDefinitions_Delete.Size = new System.Drawing.Size(16, 16);
            chkRentDefinitions_Delete.TabIndex = 384;
            chkRentDefinitions_Delete.TabStop = false;
            // 
            // chkRentDefinitions_New
            // 
            chkRentDefinitions_New.Checked = true;
            chkRentDefinitions_New.CheckState = CheckState.Checked;
            chkRentDefinitions_New.Location = new System.Drawing.Point(272, 504);
            chkRentDefinitions_New.Name = "chkRentDefinitions_New";
            chkRentDefinitions_New.Size = new System.Drawing.Size(16, 16);
            chkRentDefinitions_New.TabIndex = 383;
            chkRentDefinitions_New.TabStop = false;
            // 
            // lblRentDefinitions
            // 
            lblRentDefinitions.Location = new System.Drawing.Point(8, 504);
            lblRentDefinitions.Name = "lblRentDefinitions";
            lblRentDefinitions.Size = new System.Drawing.Size(152, 16);
            lblRentDefinitions.TabIndex = 385;
            lblRentDefinitions.Text = "Kira Tanımları";
            // 
            // chkRentDefinitions_Read
            // 
            chkRentDefinitions_Read.Checked = true;
            chkRentDefinitions_Read.CheckState = CheckState.Checked;
            chkRentDefinitions_Read.Location = new System.Drawing.Point(168, 504);
            chkRentDefinitions_Read.Name = "chkRentDefinitions_Read";
            chkRentDefinitions_Read.Size = new System.Drawing.Size(16, 16);
            chkRentDefinitions_Read.TabIndex = 382;
            chkRentDefinitions_Read.TabStop = false;

            // *** BUYDISCOUNTS *** 

            chkBuyDiscounts_Edit.Checked = true;
            chkBuyDiscounts_Edit.CheckState = CheckState.Checked;
            chkBuyDiscounts_Edit.Location = new System.Drawing.Point(368, 432);
            chkBuyDiscounts_Edit.Name = "chkBuyDiscounts_Edit";
            chkBuyDiscounts_Edit.Size = new System.Drawing.Size(16, 16);
            chkBuyDiscounts_Edit.TabIndex = 376;
            chkBuyDiscounts_Edit.TabStop = false;
            // 
            // chkBuyDiscounts_Delete
            // 
            chkBuyDiscounts_Delete.Checked = true;
            chkBuyDiscounts_Delete.CheckState = CheckState.Checked;
            chkBuyDiscounts_Delete.Location = new System.Drawing.Point(464, 432);
            chkBuyDiscounts_Delete.Name = "chkBuyDiscounts_Delete";
            chkBuyDiscounts_Delete.Size = new System.Drawing.Size(16, 16);
            chkBuyDiscounts_Delete.TabIndex = 374;
            chkBuyDiscounts_Delete.TabStop = false;
            // 
            // chkBuyDiscounts_New
            // 
            chkBuyDiscounts_New.Checked = true;
            chkBuyDiscounts_New.CheckState = CheckState.Checked;
            chkBuyDiscounts_New.Location = new System.Drawing.Point(272, 432);
            chkBuyDiscounts_New.Name = "chkBuyDiscounts_New";
            chkBuyDiscounts_New.Size = new System.Drawing.Size(16, 16);
            chkBuyDiscounts_New.TabIndex = 373;
            chkBuyDiscounts_New.TabStop = false;
            // 
            // lblBuyDiscounts
            // 
            lblBuyDiscounts.Location = new System.Drawing.Point(8, 432);
            lblBuyDiscounts.Name = "lblBuyDiscounts";
            lblBuyDiscounts.Size = new System.Drawing.Size(152, 16);
            lblBuyDiscounts.TabIndex = 375;
            lblBuyDiscounts.Text = "Alış İndirimleri";
            // 
            // chkBuyDiscounts_Read
            // 
            chkBuyDiscounts_Read.Checked = true;
            chkBuyDiscounts_Read.CheckState = CheckState.Checked;
            chkBuyDiscounts_Read.Location = new System.Drawing.Point(168, 432);
            chkBuyDiscounts_Read.Name = "chkBuyDiscounts_Read";
            chkBuyDiscounts_Read.Size = new System.Drawing.Size(16, 16);
            chkBuyDiscounts_Read.TabIndex = 372;
            chkBuyDiscounts_Read.TabStop = false;

            // *** SELLDISCOUNTS *** 

            chkSellDiscounts_Edit.Checked = true;
            chkSellDiscounts_Edit.CheckState = CheckState.Checked;
            chkSellDiscounts_Edit.Location = new System.Drawing.Point(368, 408);
            chkSellDiscounts_Edit.Name = "chkSellDiscounts_Edit";
            chkSellDiscounts_Edit.Size = new System.Drawing.Size(16, 16);
            chkSellDiscounts_Edit.TabIndex = 371;
            chkSellDiscounts_Edit.TabStop = false;
            // 
            // chkSellDiscounts_Delete
            // 
            chkSellDiscounts_Delete.Checked = true;
            chkSellDiscounts_Delete.CheckState = CheckState.Checked;
            chkSellDiscounts_Delete.Location = new System.Drawing.Point(464, 408);
            chkSellDiscounts_Delete.Name = "chkSellDiscounts_Delete";
            chkSellDiscounts_Delete.Size = new System.Drawing.Size(16, 16);
            chkSellDiscounts_Delete.TabIndex = 369;
            chkSellDiscounts_Delete.TabStop = false;
            // 
            // chkSellDiscounts_New
            // 
            chkSellDiscounts_New.Checked = true;
            chkSellDiscounts_New.CheckState = CheckState.Checked;
            chkSellDiscounts_New.Location = new System.Drawing.Point(272, 408);
            chkSellDiscounts_New.Name = "chkSellDiscounts_New";
            chkSellDiscounts_New.Size = new System.Drawing.Size(16, 16);
            chkSellDiscounts_New.TabIndex = 368;
            chkSellDiscounts_New.TabStop = false;
            // 
            // lblSellDiscounts
            // 
            lblSellDiscounts.Location = new System.Drawing.Point(8, 408);
            lblSellDiscounts.Name = "lblSellDiscounts";
            lblSellDiscounts.Size = new System.Drawing.Size(152, 16);
            lblSellDiscounts.TabIndex = 370;
            lblSellDiscounts.Text = "Satış İndirimleri";
            // 
            // chkSellDiscounts_Read
            // 
            chkSellDiscounts_Read.Checked = true;
            chkSellDiscounts_Read.CheckState = CheckState.Checked;
            chkSellDiscounts_Read.Location = new System.Drawing.Point(168, 408);
            chkSellDiscounts_Read.Name = "chkSellDiscounts_Read";
            chkSellDiscounts_Read.Size = new System.Drawing.Size(16, 16);
            chkSellDiscounts_Read.TabIndex = 367;
            chkSellDiscounts_Read.TabStop = false;

            // *** BANKPOSDEVICES *** 

            // 
            // chkBankPOSDevices_Delete
            // 
            chkBankPOSDevices_Delete.Checked = true;
            chkBankPOSDevices_Delete.CheckState = CheckState.Checked;
            chkBankPOSDevices_Delete.Location = new System.Drawing.Point(464, 336);
            chkBankPOSDevices_Delete.Name = "chkBankPOSDevices_Delete";
            chkBankPOSDevices_Delete.Size = new System.Drawing.Size(16, 16);
            chkBankPOSDevices_Delete.TabIndex = 365;
            chkBankPOSDevices_Delete.TabStop = false;
            // 
            // chkBankPOSDevices_Edit
            // 
            chkBankPOSDevices_Edit.Checked = true;
            chkBankPOSDevices_Edit.CheckState = CheckState.Checked;
            chkBankPOSDevices_Edit.Location = new System.Drawing.Point(368, 336);
            chkBankPOSDevices_Edit.Name = "chkBankPOSDevices_Edit";
            chkBankPOSDevices_Edit.Size = new System.Drawing.Size(16, 16);
            chkBankPOSDevices_Edit.TabIndex = 364;
            chkBankPOSDevices_Edit.TabStop = false;
            // 
            // chkBankPOSDevices_New
            // 
            chkBankPOSDevices_New.Checked = true;
            chkBankPOSDevices_New.CheckState = CheckState.Checked;
            chkBankPOSDevices_New.Location = new System.Drawing.Point(272, 336);
            chkBankPOSDevices_New.Name = "chkBankPOSDevices_New";
            chkBankPOSDevices_New.Size = new System.Drawing.Size(16, 16);
            chkBankPOSDevices_New.TabIndex = 363;
            chkBankPOSDevices_New.TabStop = false;
            // 
            // lblBankPOSDevices
            // 
            lblBankPOSDevices.Location = new System.Drawing.Point(8, 336);
            lblBankPOSDevices.Name = "lblBankPOSDevices";
            lblBankPOSDevices.Size = new System.Drawing.Size(152, 16);
            lblBankPOSDevices.TabIndex = 366;
            lblBankPOSDevices.Text = "Banka POS Cihazları";
            // 
            // chkBankPOSDevices_Read
            // 
            chkBankPOSDevices_Read.Checked = true;
            chkBankPOSDevices_Read.CheckState = CheckState.Checked;
            chkBankPOSDevices_Read.Location = new System.Drawing.Point(168, 336);
            chkBankPOSDevices_Read.Name = "chkBankPOSDevices_Read";
            chkBankPOSDevices_Read.Size = new System.Drawing.Size(16, 16);
            chkBankPOSDevices_Read.TabIndex = 362;
            chkBankPOSDevices_Read.TabStop = false;

            // *** BANKCARDS *** 

            chkBankCards_Delete.Checked = true;
            chkBankCards_Delete.CheckState = CheckState.Checked;
            chkBankCards_Delete.Location = new System.Drawing.Point(464, 312);
            chkBankCards_Delete.Name = "chkBankCards_Delete";
            chkBankCards_Delete.Size = new System.Drawing.Size(16, 16);
            chkBankCards_Delete.TabIndex = 360;
            chkBankCards_Delete.TabStop = false;
            // 
            // chkBankCards_Edit
            // 
            chkBankCards_Edit.Checked = true;
            chkBankCards_Edit.CheckState = CheckState.Checked;
            chkBankCards_Edit.Location = new System.Drawing.Point(368, 312);
            chkBankCards_Edit.Name = "chkBankCards_Edit";
            chkBankCards_Edit.Size = new System.Drawing.Size(16, 16);
            chkBankCards_Edit.TabIndex = 359;
            chkBankCards_Edit.TabStop = false;
            // 
            // chkBankCards_New
            // 
            chkBankCards_New.Checked = true;
            chkBankCards_New.CheckState = CheckState.Checked;
            chkBankCards_New.Location = new System.Drawing.Point(272, 312);
            chkBankCards_New.Name = "chkBankCards_New";
            chkBankCards_New.Size = new System.Drawing.Size(16, 16);
            chkBankCards_New.TabIndex = 358;
            chkBankCards_New.TabStop = false;
            // 
            // lblBankCards
            // 
            lblBankCards.Location = new System.Drawing.Point(8, 312);
            lblBankCards.Name = "lblBankCards";
            lblBankCards.Size = new System.Drawing.Size(152, 16);
            lblBankCards.TabIndex = 361;
            lblBankCards.Text = "Banka Kartları";
            // 
            // chkBankCards_Read
            // 
            chkBankCards_Read.Checked = true;
            chkBankCards_Read.CheckState = CheckState.Checked;
            chkBankCards_Read.Location = new System.Drawing.Point(168, 312);
            chkBankCards_Read.Name = "chkBankCards_Read";
            chkBankCards_Read.Size = new System.Drawing.Size(16, 16);
            chkBankCards_Read.TabIndex = 357;
            chkBankCards_Read.TabStop = false;

            // *** SECTIONS *** 

            chkSections_New.Checked = true;
            chkSections_New.CheckState = CheckState.Checked;
            chkSections_New.Location = new System.Drawing.Point(272, 120);
            chkSections_New.Name = "chkSections_New";
            chkSections_New.Size = new System.Drawing.Size(16, 16);
            chkSections_New.TabIndex = 344;
            chkSections_New.TabStop = false;
            // 
            // chkSections_Delete
            // 
            chkSections_Delete.Checked = true;
            chkSections_Delete.CheckState = CheckState.Checked;
            chkSections_Delete.Location = new System.Drawing.Point(464, 120);
            chkSections_Delete.Name = "chkSections_Delete";
            chkSections_Delete.Size = new System.Drawing.Size(16, 16);
            chkSections_Delete.TabIndex = 345;
            chkSections_Delete.TabStop = false;
            // 
            // lblSections
            // 
            lblSections.Location = new System.Drawing.Point(8, 120);
            lblSections.Name = "lblSections";
            lblSections.Size = new System.Drawing.Size(152, 16);
            lblSections.TabIndex = 346;
            lblSections.Text = "Reyonlar";
            // 
            // chkSections_Read
            // 
            chkSections_Read.Checked = true;
            chkSections_Read.CheckState = CheckState.Checked;
            chkSections_Read.Location = new System.Drawing.Point(168, 120);
            chkSections_Read.Name = "chkSections_Read";
            chkSections_Read.Size = new System.Drawing.Size(16, 16);
            chkSections_Read.TabIndex = 343;
            chkSections_Read.TabStop = false;
            // 
            // chkSections_Edit
            // 
            chkSections_Edit.Checked = true;
            chkSections_Edit.CheckState = CheckState.Checked;
            chkSections_Edit.Location = new System.Drawing.Point(368, 120);
            chkSections_Edit.Name = "chkSections_Edit";
            chkSections_Edit.Size = new System.Drawing.Size(16, 16);
            chkSections_Edit.TabIndex = 342;
            chkSections_Edit.TabStop = false;

            // *** SEASONS *** 

            chkSeasons_New.Checked = true;
            chkSeasons_New.CheckState = CheckState.Checked;
            chkSeasons_New.Location = new System.Drawing.Point(272, 96);
            chkSeasons_New.Name = "chkSeasons_New";
            chkSeasons_New.Size = new System.Drawing.Size(16, 16);
            chkSeasons_New.TabIndex = 339;
            chkSeasons_New.TabStop = false;
            // 
            // chkSeasons_Delete
            // 
            chkSeasons_Delete.Checked = true;
            chkSeasons_Delete.CheckState = CheckState.Checked;
            chkSeasons_Delete.Location = new System.Drawing.Point(464, 96);
            chkSeasons_Delete.Name = "chkSeasons_Delete";
            chkSeasons_Delete.Size = new System.Drawing.Size(16, 16);
            chkSeasons_Delete.TabIndex = 340;
            chkSeasons_Delete.TabStop = false;
            // 
            // lblSeasons
            // 
            lblSeasons.Location = new System.Drawing.Point(8, 96);
            lblSeasons.Name = "lblSeasons";
            lblSeasons.Size = new System.Drawing.Size(152, 16);
            lblSeasons.TabIndex = 341;
            lblSeasons.Text = "Sezonlar";
            // 
            // chkSeasons_Read
            // 
            chkSeasons_Read.Checked = true;
            chkSeasons_Read.CheckState = CheckState.Checked;
            chkSeasons_Read.Location = new System.Drawing.Point(168, 96);
            chkSeasons_Read.Name = "chkSeasons_Read";
            chkSeasons_Read.Size = new System.Drawing.Size(16, 16);
            chkSeasons_Read.TabIndex = 338;
            chkSeasons_Read.TabStop = false;
            // 
            // chkSeasons_Edit
            // 
            chkSeasons_Edit.Checked = true;
            chkSeasons_Edit.CheckState = CheckState.Checked;
            chkSeasons_Edit.Location = new System.Drawing.Point(368, 96);
            chkSeasons_Edit.Name = "chkSeasons_Edit";
            chkSeasons_Edit.Size = new System.Drawing.Size(16, 16);
            chkSeasons_Edit.TabIndex = 337;
            chkSeasons_Edit.TabStop = false;

            // *** TRADEMARKS *** 

            chkTrademarks_New.Checked = true;
            chkTrademarks_New.CheckState = CheckState.Checked;
            chkTrademarks_New.Location = new System.Drawing.Point(272, 48);
            chkTrademarks_New.Name = "chkTrademarks_New";
            chkTrademarks_New.Size = new System.Drawing.Size(16, 16);
            chkTrademarks_New.TabIndex = 334;
            chkTrademarks_New.TabStop = false;
            // 
            // chkTrademarks_Delete
            // 
            chkTrademarks_Delete.Checked = true;
            chkTrademarks_Delete.CheckState = CheckState.Checked;
            chkTrademarks_Delete.Location = new System.Drawing.Point(464, 48);
            chkTrademarks_Delete.Name = "chkTrademarks_Delete";
            chkTrademarks_Delete.Size = new System.Drawing.Size(16, 16);
            chkTrademarks_Delete.TabIndex = 335;
            chkTrademarks_Delete.TabStop = false;
            // 
            // lblTrademarks
            // 
            lblTrademarks.Location = new System.Drawing.Point(8, 48);
            lblTrademarks.Name = "lblTrademarks";
            lblTrademarks.Size = new System.Drawing.Size(152, 16);
            lblTrademarks.TabIndex = 336;
            lblTrademarks.Text = "Markalar";
            // 
            // chkTrademarks_Read
            // 
            chkTrademarks_Read.Checked = true;
            chkTrademarks_Read.CheckState = CheckState.Checked;
            chkTrademarks_Read.Location = new System.Drawing.Point(168, 48);
            chkTrademarks_Read.Name = "chkTrademarks_Read";
            chkTrademarks_Read.Size = new System.Drawing.Size(16, 16);
            chkTrademarks_Read.TabIndex = 333;
            chkTrademarks_Read.TabStop = false;
            // 
            // chkTrademarks_Edit
            // 
            chkTrademarks_Edit.Checked = true;
            chkTrademarks_Edit.CheckState = CheckState.Checked;
            chkTrademarks_Edit.Location = new System.Drawing.Point(368, 48);
            chkTrademarks_Edit.Name = "chkTrademarks_Edit";
            chkTrademarks_Edit.Size = new System.Drawing.Size(16, 16);
            chkTrademarks_Edit.TabIndex = 332;
            chkTrademarks_Edit.TabStop = false;

            // 
            // lblDefinitions
            // 
            lblDefinitions.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblDefinitions.BorderStyle = BorderStyle.Fixed3D;
            lblDefinitions.Dock = DockStyle.Top;
            lblDefinitions.ForeColor = System.Drawing.Color.White;
            lblDefinitions.Location = new Point(0, 0);
            lblDefinitions.Name = "lblDefinitions";
            lblDefinitions.Size = new Size(512, 16);
            lblDefinitions.TabIndex = 331;
            lblDefinitions.Text = "Tanımlar";
            lblDefinitions.TextAlign = ContentAlignment.MiddleCenter;

            // *** STOCKGROUPS *** 

            // 
            // chkStockGroups_Edit
            // 
            chkStockGroups_Edit.Checked = true;
            chkStockGroups_Edit.CheckState = CheckState.Checked;
            chkStockGroups_Edit.Location = new System.Drawing.Point(368, 72);
            chkStockGroups_Edit.Name = "chkStockGroups_Edit";
            chkStockGroups_Edit.Size = new System.Drawing.Size(16, 16);
            chkStockGroups_Edit.TabIndex = 10;
            chkStockGroups_Edit.TabStop = false;
            // 
            // chkStockGroups_New
            // 
            chkStockGroups_New.Checked = true;
            chkStockGroups_New.CheckState = CheckState.Checked;
            chkStockGroups_New.Location = new System.Drawing.Point(272, 72);
            chkStockGroups_New.Name = "chkStockGroups_New";
            chkStockGroups_New.Size = new System.Drawing.Size(16, 16);
            chkStockGroups_New.TabIndex = 9;
            chkStockGroups_New.TabStop = false;
            // 
            // chkBanks_Delete
            // 
            chkBanks_Delete.Checked = true;
            chkBanks_Delete.CheckState = CheckState.Checked;
            chkBanks_Delete.Location = new System.Drawing.Point(464, 288);
            chkBanks_Delete.Name = "chkBanks_Delete";
            chkBanks_Delete.Size = new System.Drawing.Size(16, 16);
            chkBanks_Delete.TabIndex = 287;
            chkBanks_Delete.TabStop = false;
            // 
            // chkBanks_Edit
            // 
            chkBanks_Edit.Checked = true;
            chkBanks_Edit.CheckState = CheckState.Checked;
            chkBanks_Edit.Location = new System.Drawing.Point(368, 288);
            chkBanks_Edit.Name = "chkBanks_Edit";
            chkBanks_Edit.Size = new System.Drawing.Size(16, 16);
            chkBanks_Edit.TabIndex = 286;
            chkBanks_Edit.TabStop = false;
            // 
            // chkBanks_New
            // 
            chkBanks_New.Checked = true;
            chkBanks_New.CheckState = CheckState.Checked;
            chkBanks_New.Location = new System.Drawing.Point(272, 288);
            chkBanks_New.Name = "chkBanks_New";
            chkBanks_New.Size = new System.Drawing.Size(16, 16);
            chkBanks_New.TabIndex = 285;
            chkBanks_New.TabStop = false;
            // 
            // lblBanks
            // 
            lblBanks.Location = new System.Drawing.Point(8, 288);
            lblBanks.Name = "lblBanks";
            lblBanks.Size = new System.Drawing.Size(152, 16);
            lblBanks.TabIndex = 288;
            lblBanks.Text = "Bankalar";
            // 
            // chkBanks_Read
            // 
            chkBanks_Read.Checked = true;
            chkBanks_Read.CheckState = CheckState.Checked;
            chkBanks_Read.Location = new System.Drawing.Point(168, 288);
            chkBanks_Read.Name = "chkBanks_Read";
            chkBanks_Read.Size = new System.Drawing.Size(16, 16);
            chkBanks_Read.TabIndex = 284;
            chkBanks_Read.TabStop = false;

            // *** SIZES *** 

            chkSizes_Delete.Checked = true;
            chkSizes_Delete.CheckState = CheckState.Checked;
            chkSizes_Delete.Location = new System.Drawing.Point(464, 216);
            chkSizes_Delete.Name = "chkSizes_Delete";
            chkSizes_Delete.Size = new System.Drawing.Size(16, 16);
            chkSizes_Delete.TabIndex = 282;
            chkSizes_Delete.TabStop = false;
            // 
            // chkSizes_Edit
            // 
            chkSizes_Edit.Checked = true;
            chkSizes_Edit.CheckState = CheckState.Checked;
            chkSizes_Edit.Location = new System.Drawing.Point(368, 216);
            chkSizes_Edit.Name = "chkSizes_Edit";
            chkSizes_Edit.Size = new System.Drawing.Size(16, 16);
            chkSizes_Edit.TabIndex = 281;
            chkSizes_Edit.TabStop = false;
            // 
            // chkSizes_New
            // 
            chkSizes_New.Checked = true;
            chkSizes_New.CheckState = CheckState.Checked;
            chkSizes_New.Location = new System.Drawing.Point(272, 216);
            chkSizes_New.Name = "chkSizes_New";
            chkSizes_New.Size = new System.Drawing.Size(16, 16);
            chkSizes_New.TabIndex = 280;
            chkSizes_New.TabStop = false;
            // 
            // lblSizes
            // 
            lblSizes.Location = new System.Drawing.Point(8, 216);
            lblSizes.Name = "lblSizes";
            lblSizes.Size = new System.Drawing.Size(152, 16);
            lblSizes.TabIndex = 283;
            lblSizes.Text = "Boyutlar";
            // 
            // chkSizes_Read
            // 
            chkSizes_Read.Checked = true;
            chkSizes_Read.CheckState = CheckState.Checked;
            chkSizes_Read.Location = new System.Drawing.Point(168, 216);
            chkSizes_Read.Name = "chkSizes_Read";
            chkSizes_Read.Size = new System.Drawing.Size(16, 16);
            chkSizes_Read.TabIndex = 279;
            chkSizes_Read.TabStop = false;

            // *** STOCKCARDSHORTCUTS *** 

            // chkStockCardShortcuts_Delete
            chkStockCardShortcuts_Delete.Checked = true;
            chkStockCardShortcuts_Delete.CheckState = CheckState.Checked;
            chkStockCardShortcuts_Delete.Location = new System.Drawing.Point(464, 384);
            chkStockCardShortcuts_Delete.Name = "chkStockCardShortcuts_Delete";
            chkStockCardShortcuts_Delete.Size = new System.Drawing.Size(16, 16);
            chkStockCardShortcuts_Delete.TabIndex = 19;
            chkStockCardShortcuts_Delete.TabStop = false;

            // *** EXPENSES *** 

            chkExpenses_Delete.Checked = true;
            chkExpenses_Delete.CheckState = CheckState.Checked;
            chkExpenses_Delete.Location = new System.Drawing.Point(464, 264);
            chkExpenses_Delete.Name = "chkExpenses_Delete";
            chkExpenses_Delete.Size = new System.Drawing.Size(16, 16);
            chkExpenses_Delete.TabIndex = 272;
            chkExpenses_Delete.TabStop = false;
            // 
            // chkExpenses_Edit
            // 
            chkExpenses_Edit.Checked = true;
            chkExpenses_Edit.CheckState = CheckState.Checked;
            chkExpenses_Edit.Location = new System.Drawing.Point(368, 264);
            chkExpenses_Edit.Name = "chkExpenses_Edit";
            chkExpenses_Edit.Size = new System.Drawing.Size(16, 16);
            chkExpenses_Edit.TabIndex = 271;
            chkExpenses_Edit.TabStop = false;
            // 
            // chkExpenses_New
            // 
            chkExpenses_New.Checked = true;
            chkExpenses_New.CheckState = CheckState.Checked;
            chkExpenses_New.Location = new System.Drawing.Point(272, 264);
            chkExpenses_New.Name = "chkExpenses_New";
            chkExpenses_New.Size = new System.Drawing.Size(16, 16);
            chkExpenses_New.TabIndex = 270;
            chkExpenses_New.TabStop = false;
            // 
            // lblExpenses
            // 
            lblExpenses.Location = new System.Drawing.Point(8, 264);
            lblExpenses.Name = "lblExpenses";
            lblExpenses.Size = new System.Drawing.Size(152, 16);
            lblExpenses.TabIndex = 273;
            lblExpenses.Text = "Giderler";
            // 
            // chkExpenses_Read
            // 
            chkExpenses_Read.Checked = true;
            chkExpenses_Read.CheckState = CheckState.Checked;
            chkExpenses_Read.Location = new System.Drawing.Point(168, 264);
            chkExpenses_Read.Name = "chkExpenses_Read";
            chkExpenses_Read.Size = new System.Drawing.Size(16, 16);
            chkExpenses_Read.TabIndex = 269;
            chkExpenses_Read.TabStop = false;

            // *** INCOMES *** 

            chkIncomes_Delete.Checked = true;
            chkIncomes_Delete.CheckState = CheckState.Checked;
            chkIncomes_Delete.Location = new System.Drawing.Point(464, 240);
            chkIncomes_Delete.Name = "chkIncomes_Delete";
            chkIncomes_Delete.Size = new System.Drawing.Size(16, 16);
            chkIncomes_Delete.TabIndex = 267;
            chkIncomes_Delete.TabStop = false;
            // 
            // chkIncomes_Edit
            // 
            chkIncomes_Edit.Checked = true;
            chkIncomes_Edit.CheckState = CheckState.Checked;
            chkIncomes_Edit.Location = new System.Drawing.Point(368, 240);
            chkIncomes_Edit.Name = "chkIncomes_Edit";
            chkIncomes_Edit.Size = new System.Drawing.Size(16, 16);
            chkIncomes_Edit.TabIndex = 266;
            chkIncomes_Edit.TabStop = false;
            // 
            // chkIncomes_New
            // 
            chkIncomes_New.Checked = true;
            chkIncomes_New.CheckState = CheckState.Checked;
            chkIncomes_New.Location = new System.Drawing.Point(272, 240);
            chkIncomes_New.Name = "chkIncomes_New";
            chkIncomes_New.Size = new System.Drawing.Size(16, 16);
            chkIncomes_New.TabIndex = 265;
            chkIncomes_New.TabStop = false;
            // 
            // lblIncomes
            // 
            lblIncomes.Location = new System.Drawing.Point(8, 240);
            lblIncomes.Name = "lblIncomes";
            lblIncomes.Size = new System.Drawing.Size(152, 16);
            lblIncomes.TabIndex = 268;
            lblIncomes.Text = "Gelirler";
            // 
            // chkIncomes_Read
            // 
            chkIncomes_Read.Checked = true;
            chkIncomes_Read.CheckState = CheckState.Checked;
            chkIncomes_Read.Location = new System.Drawing.Point(168, 240);
            chkIncomes_Read.Name = "chkIncomes_Read";
            chkIncomes_Read.Size = new System.Drawing.Size(16, 16);
            chkIncomes_Read.TabIndex = 264;
            chkIncomes_Read.TabStop = false;

            // *** VATS *** 

            chkVATs_New.Checked = true;
            chkVATs_New.CheckState = CheckState.Checked;
            chkVATs_New.Location = new System.Drawing.Point(272, 144);
            chkVATs_New.Name = "chkVATs_New";
            chkVATs_New.Size = new System.Drawing.Size(16, 16);
            chkVATs_New.TabIndex = 13;
            chkVATs_New.TabStop = false;
            // 
            // lblVATs
            // 
            lblVATs.Location = new System.Drawing.Point(8, 144);
            lblVATs.Name = "lblVATs";
            lblVATs.Size = new System.Drawing.Size(152, 16);
            lblVATs.TabIndex = 191;
            lblVATs.Text = "KDV'ler";
            // 
            // chkVATs_Read
            // 
            chkVATs_Read.Checked = true;
            chkVATs_Read.CheckState = CheckState.Checked;
            chkVATs_Read.Location = new System.Drawing.Point(168, 144);
            chkVATs_Read.Name = "chkVATs_Read";
            chkVATs_Read.Size = new System.Drawing.Size(16, 16);
            chkVATs_Read.TabIndex = 12;
            chkVATs_Read.TabStop = false;

            // *** STOCKGROUPS *** 

            // 
            // chkStockGroups_Delete
            // 
            chkStockGroups_Delete.Checked = true;
            chkStockGroups_Delete.CheckState = CheckState.Checked;
            chkStockGroups_Delete.Location = new System.Drawing.Point(464, 72);
            chkStockGroups_Delete.Name = "chkStockGroups_Delete";
            chkStockGroups_Delete.Size = new System.Drawing.Size(16, 16);
            chkStockGroups_Delete.TabIndex = 11;
            chkStockGroups_Delete.TabStop = false;

            // *** COLORS *** 

            chkColors_Delete.Checked = true;
            chkColors_Delete.CheckState = CheckState.Checked;
            chkColors_Delete.Location = new System.Drawing.Point(464, 192);
            chkColors_Delete.Name = "chkColors_Delete";
            chkColors_Delete.Size = new System.Drawing.Size(16, 16);
            chkColors_Delete.TabIndex = 252;
            chkColors_Delete.TabStop = false;
            // 
            // chkColors_Edit
            // 
            chkColors_Edit.Checked = true;
            chkColors_Edit.CheckState = CheckState.Checked;
            chkColors_Edit.Location = new System.Drawing.Point(368, 192);
            chkColors_Edit.Name = "chkColors_Edit";
            chkColors_Edit.Size = new System.Drawing.Size(16, 16);
            chkColors_Edit.TabIndex = 251;
            chkColors_Edit.TabStop = false;
            // 
            // chkColors_New
            // 
            chkColors_New.Checked = true;
            chkColors_New.CheckState = CheckState.Checked;
            chkColors_New.Location = new System.Drawing.Point(272, 192);
            chkColors_New.Name = "chkColors_New";
            chkColors_New.Size = new System.Drawing.Size(16, 16);
            chkColors_New.TabIndex = 250;
            chkColors_New.TabStop = false;
            // 
            // lblColors
            // 
            lblColors.Location = new System.Drawing.Point(8, 192);
            lblColors.Name = "lblColors";
            lblColors.Size = new System.Drawing.Size(152, 16);
            lblColors.TabIndex = 253;
            lblColors.Text = "Renkler";
            // 
            // chkColors_Read
            // 
            chkColors_Read.Checked = true;
            chkColors_Read.CheckState = CheckState.Checked;
            chkColors_Read.Location = new System.Drawing.Point(168, 192);
            chkColors_Read.Name = "chkColors_Read";
            chkColors_Read.Size = new System.Drawing.Size(16, 16);
            chkColors_Read.TabIndex = 249;
            chkColors_Read.TabStop = false;

            // *** STOCKGROUPS *** 

            // 
            // lblStockGroups
            // 
            lblStockGroups.Location = new System.Drawing.Point(8, 72);
            lblStockGroups.Name = "lblStockGroups";
            lblStockGroups.Size = new System.Drawing.Size(152, 16);
            lblStockGroups.TabIndex = 186;
            lblStockGroups.Text = "Ürün Grupları";
            // 
            // chkStockGroups_Read
            // 
            chkStockGroups_Read.Checked = true;
            chkStockGroups_Read.CheckState = CheckState.Checked;
            chkStockGroups_Read.Location = new System.Drawing.Point(168, 72);
            chkStockGroups_Read.Name = "chkStockGroups_Read";
            chkStockGroups_Read.Size = new System.Drawing.Size(16, 16);
            chkStockGroups_Read.TabIndex = 8;
            chkStockGroups_Read.TabStop = false;

            // *** PRIZES *** 

            chkPrizes_Delete.Checked = true;
            chkPrizes_Delete.CheckState = CheckState.Checked;
            chkPrizes_Delete.Location = new System.Drawing.Point(464, 360);
            chkPrizes_Delete.Name = "chkPrizes_Delete";
            chkPrizes_Delete.Size = new System.Drawing.Size(16, 16);
            chkPrizes_Delete.TabIndex = 242;
            chkPrizes_Delete.TabStop = false;
            // 
            // chkPrizes_Edit
            // 
            chkPrizes_Edit.Checked = true;
            chkPrizes_Edit.CheckState = CheckState.Checked;
            chkPrizes_Edit.Location = new System.Drawing.Point(368, 360);
            chkPrizes_Edit.Name = "chkPrizes_Edit";
            chkPrizes_Edit.Size = new System.Drawing.Size(16, 16);
            chkPrizes_Edit.TabIndex = 241;
            chkPrizes_Edit.TabStop = false;
            // 
            // chkPrizes_New
            // 
            chkPrizes_New.Checked = true;
            chkPrizes_New.CheckState = CheckState.Checked;
            chkPrizes_New.Location = new System.Drawing.Point(272, 360);
            chkPrizes_New.Name = "chkPrizes_New";
            chkPrizes_New.Size = new System.Drawing.Size(16, 16);
            chkPrizes_New.TabIndex = 240;
            chkPrizes_New.TabStop = false;
            // 
            // lblPrizes
            // 
            lblPrizes.Location = new System.Drawing.Point(8, 360);
            lblPrizes.Name = "lblPrizes";
            lblPrizes.Size = new System.Drawing.Size(152, 16);
            lblPrizes.TabIndex = 243;
            lblPrizes.Text = "Ödüller";
            // 
            // chkPrizes_Read
            // 
            chkPrizes_Read.Checked = true;
            chkPrizes_Read.CheckState = CheckState.Checked;
            chkPrizes_Read.Location = new System.Drawing.Point(168, 360);
            chkPrizes_Read.Name = "chkPrizes_Read";
            chkPrizes_Read.Size = new System.Drawing.Size(16, 16);
            chkPrizes_Read.TabIndex = 239;
            chkPrizes_Read.TabStop = false;

            // *** UNITS *** 

            chkUnits_Delete.Checked = true;
            chkUnits_Delete.CheckState = CheckState.Checked;
            chkUnits_Delete.Location = new System.Drawing.Point(464, 168);
            chkUnits_Delete.Name = "chkUnits_Delete";
            chkUnits_Delete.Size = new System.Drawing.Size(16, 16);
            chkUnits_Delete.TabIndex = 235;
            chkUnits_Delete.TabStop = false;
            // 
            // chkUnits_Edit
            // 
            chkUnits_Edit.Checked = true;
            chkUnits_Edit.CheckState = CheckState.Checked;
            chkUnits_Edit.Location = new System.Drawing.Point(368, 168);
            chkUnits_Edit.Name = "chkUnits_Edit";
            chkUnits_Edit.Size = new System.Drawing.Size(16, 16);
            chkUnits_Edit.TabIndex = 234;
            chkUnits_Edit.TabStop = false;
            // 
            // chkUnits_New
            // 
            chkUnits_New.Checked = true;
            chkUnits_New.CheckState = CheckState.Checked;
            chkUnits_New.Location = new System.Drawing.Point(272, 168);
            chkUnits_New.Name = "chkUnits_New";
            chkUnits_New.Size = new System.Drawing.Size(16, 16);
            chkUnits_New.TabIndex = 237;
            chkUnits_New.TabStop = false;
            // 
            // lblUnits
            // 
            lblUnits.Location = new System.Drawing.Point(8, 168);
            lblUnits.Name = "lblUnits";
            lblUnits.Size = new System.Drawing.Size(152, 16);
            lblUnits.TabIndex = 238;
            lblUnits.Text = "Brimler";
            // 
            // chkUnits_Read
            // 
            chkUnits_Read.Checked = true;
            chkUnits_Read.CheckState = CheckState.Checked;
            chkUnits_Read.Location = new System.Drawing.Point(168, 168);
            chkUnits_Read.Name = "chkUnits_Read";
            chkUnits_Read.Size = new System.Drawing.Size(16, 16);
            chkUnits_Read.TabIndex = 236;
            chkUnits_Read.TabStop = false;

            // *** STOCKCARDSHORTCUTS *** 

            // chkStockCardShortcuts_Edit
            chkStockCardShortcuts_Edit.Checked = true;
            chkStockCardShortcuts_Edit.CheckState = CheckState.Checked;
            chkStockCardShortcuts_Edit.Location = new System.Drawing.Point(368, 384);
            chkStockCardShortcuts_Edit.Name = "chkStockCardShortcuts_Edit";
            chkStockCardShortcuts_Edit.Size = new System.Drawing.Size(16, 16);
            chkStockCardShortcuts_Edit.TabIndex = 18;
            chkStockCardShortcuts_Edit.TabStop = false;
            // 
            // chkStockCardShortcuts_New
            // 
            chkStockCardShortcuts_New.Checked = true;
            chkStockCardShortcuts_New.CheckState = CheckState.Checked;
            chkStockCardShortcuts_New.Location = new System.Drawing.Point(272, 384);
            chkStockCardShortcuts_New.Name = "chkStockCardShortcuts_New";
            chkStockCardShortcuts_New.Size = new System.Drawing.Size(16, 16);
            chkStockCardShortcuts_New.TabIndex = 17;
            chkStockCardShortcuts_New.TabStop = false;
            // 
            // lblStockCardShortcuts
            // 
            lblStockCardShortcuts.Location = new System.Drawing.Point(8, 384);
            lblStockCardShortcuts.Name = "lblStockCardShortcuts";
            lblStockCardShortcuts.Size = new System.Drawing.Size(152, 16);
            lblStockCardShortcuts.TabIndex = 196;
            lblStockCardShortcuts.Text = "Ürün Kısayolları";
            // 
            // chkStockCardShortcuts_Read
            // 
            chkStockCardShortcuts_Read.Checked = true;
            chkStockCardShortcuts_Read.CheckState = CheckState.Checked;
            chkStockCardShortcuts_Read.Location = new System.Drawing.Point(168, 384);
            chkStockCardShortcuts_Read.Name = "chkStockCardShortcuts_Read";
            chkStockCardShortcuts_Read.Size = new System.Drawing.Size(16, 16);
            chkStockCardShortcuts_Read.TabIndex = 16;
            chkStockCardShortcuts_Read.TabStop = false;

            // *** VATS *** 

            // 
            // chkVATs_Delete
            // 
            chkVATs_Delete.Checked = true;
            chkVATs_Delete.CheckState = CheckState.Checked;
            chkVATs_Delete.Location = new System.Drawing.Point(464, 144);
            chkVATs_Delete.Name = "chkVATs_Delete";
            chkVATs_Delete.Size = new System.Drawing.Size(16, 16);
            chkVATs_Delete.TabIndex = 5;
            chkVATs_Delete.TabStop = false;
            // 
            // chkVATs_Edit
            // 
            chkVATs_Edit.Checked = true;
            chkVATs_Edit.CheckState = CheckState.Checked;
            chkVATs_Edit.Location = new System.Drawing.Point(368, 144);
            chkVATs_Edit.Name = "chkVATs_Edit";
            chkVATs_Edit.Size = new System.Drawing.Size(16, 16);
            chkVATs_Edit.TabIndex = 1;
            chkVATs_Edit.TabStop = false;

            // *** COMPANIES *** 

            chkCompanies_Read.Checked = true;
            chkCompanies_Read.CheckState = CheckState.Checked;
            chkCompanies_Read.Location = new System.Drawing.Point(168, 24);
            chkCompanies_Read.Name = "chkCompanies_Read";
            chkCompanies_Read.Size = new System.Drawing.Size(16, 16);
            chkCompanies_Read.TabIndex = 20;
            chkCompanies_Read.TabStop = false;
            // 
            // chkCompanies_Delete
            // 
            chkCompanies_Delete.Checked = true;
            chkCompanies_Delete.CheckState = CheckState.Checked;
            chkCompanies_Delete.Location = new System.Drawing.Point(464, 24);
            chkCompanies_Delete.Name = "chkCompanies_Delete";
            chkCompanies_Delete.Size = new System.Drawing.Size(16, 16);
            chkCompanies_Delete.TabIndex = 23;
            chkCompanies_Delete.TabStop = false;
            // 
            // chkCompanies_Edit
            // 
            chkCompanies_Edit.Checked = true;
            chkCompanies_Edit.CheckState = CheckState.Checked;
            chkCompanies_Edit.Location = new System.Drawing.Point(368, 24);
            chkCompanies_Edit.Name = "chkCompanies_Edit";
            chkCompanies_Edit.Size = new System.Drawing.Size(16, 16);
            chkCompanies_Edit.TabIndex = 22;
            chkCompanies_Edit.TabStop = false;
            // 
            // chkCompanies_New
            // 
            chkCompanies_New.Checked = true;
            chkCompanies_New.CheckState = CheckState.Checked;
            chkCompanies_New.Location = new System.Drawing.Point(272, 24);
            chkCompanies_New.Name = "chkCompanies_New";
            chkCompanies_New.Size = new System.Drawing.Size(16, 16);
            chkCompanies_New.TabIndex = 21;
            chkCompanies_New.TabStop = false;
            // 
            // lblCompanies
            // 
            lblCompanies.Location = new System.Drawing.Point(8, 24);
            lblCompanies.Name = "lblCompanies";
            lblCompanies.Size = new System.Drawing.Size(152, 16);
            lblCompanies.TabIndex = 201;
            lblCompanies.Text = "Firmalar";

            // *** TITLE HEADERS *** 

            pnlHeaders.Controls.Add(this.lblDelete);
            pnlHeaders.Controls.Add(this.lblEdit);
            pnlHeaders.Controls.Add(this.lblAdd);
            pnlHeaders.Controls.Add(this.lblRead);
            pnlHeaders.Controls.Add(this.lblHeaderLeft);
            pnlHeaders.Dock = DockStyle.Top;
            pnlHeaders.Location = new Point(0, 0);
            pnlHeaders.Name = "pnlHeaders";
            pnlHeaders.Size = new Size(528, 24);
            pnlHeaders.TabIndex = 332;

            // *** HEADERS *** 

            lblDelete.Dock = DockStyle.Left;
            lblDelete.Location = new Point(416, 0);
            lblDelete.Name = "lblDelete";
            lblDelete.Size = new Size(104, 24);
            lblDelete.TabIndex = 181;
            lblDelete.Text = "Sil";
            lblDelete.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblEdit
            // 
            lblEdit.Dock = DockStyle.Left;
            lblEdit.Location = new Point(328, 0);
            lblEdit.Name = "lblEdit";
            lblEdit.Size = new Size(88, 24);
            lblEdit.TabIndex = 180;
            lblEdit.Text = "Değiştir";
            lblEdit.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblAdd
            // 
            lblAdd.Dock = DockStyle.Left;
            lblAdd.Location = new Point(224, 0);
            lblAdd.Name = "lblAdd";
            lblAdd.Size = new Size(104, 24);
            lblAdd.TabIndex = 179;
            lblAdd.Text = "Yeni";
            lblAdd.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblRead
            // 
            lblRead.Dock = DockStyle.Left;
            lblRead.Location = new Point(128, 0);
            lblRead.Name = "lblRead";
            lblRead.Size = new Size(96, 24);
            lblRead.TabIndex = 178;
            lblRead.Text = "Göster";
            lblRead.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblHeaderLeft
            // 
            lblHeaderLeft.Dock = DockStyle.Left;
            lblHeaderLeft.Location = new Point(0, 0);
            lblHeaderLeft.Name = "lblHeaderLeft";
            lblHeaderLeft.Size = new Size(128, 24);
            lblHeaderLeft.TabIndex = 182;

            // *** OTHER RIGHTS ***

            tpOtherRights.AutoScroll = true;
            tpOtherRights.Controls.Add(this.pnlAdministration);
            tpOtherRights.Controls.Add(this.pnlOther);
            tpOtherRights.Controls.Add(this.pnlService);
            tpOtherRights.Controls.Add(this.pnlDatabase);
            tpOtherRights.Controls.Add(this.pnlSlide);
            tpOtherRights.Controls.Add(this.pnlForeignCurrency);
            tpOtherRights.Controls.Add(this.pnlPrinting);
            tpOtherRights.Controls.Add(this.pnlHandTerminal);
            tpOtherRights.Controls.Add(this.pnlDataTransfer);
            tpOtherRights.Controls.Add(this.pnlBranches);
            tpOtherRights.Controls.Add(this.pnlSettings);
            tpOtherRights.Controls.Add(this.pnlSecurity);
            tpOtherRights.Controls.Add(this.pnlExternalTools);
            tpOtherRights.Controls.Add(this.pnlReports);
            tpOtherRights.Location = new Point(4, 22);
            tpOtherRights.Name = "tpOtherRights";
            tpOtherRights.Size = new Size(528, 414);
            tpOtherRights.TabIndex = 0;
            tpOtherRights.Text = "Diğer Haklar";

            // *** ADMINISTRATION *** 

            pnlAdministration.Controls.Add(this.chkPartReportAssignments);
            pnlAdministration.Controls.Add(this.chkDatabaseEmpty);
            pnlAdministration.Controls.Add(this.lblAdministration);
            pnlAdministration.Controls.Add(this.chkReportDesign);
            pnlAdministration.Controls.Add(this.chkTableProcesses);
            pnlAdministration.Dock = System.Windows.Forms.DockStyle.Top;
            pnlAdministration.Location = new System.Drawing.Point(0, 956);
            pnlAdministration.Name = "pnlAdministration";
            pnlAdministration.Size = new System.Drawing.Size(512, 72);
            pnlAdministration.TabIndex = 36;
            // 
            // chkPartReportAssignments
            // 
            chkPartReportAssignments.Location = new System.Drawing.Point(8, 48);
            chkPartReportAssignments.Name = "chkPartReportAssignments";
            chkPartReportAssignments.Size = new System.Drawing.Size(240, 16);
            chkPartReportAssignments.TabIndex = 335;
            chkPartReportAssignments.TabStop = false;
            chkPartReportAssignments.Text = "Bölüm Rapor Atamaları";
            // 
            // chkDatabaseEmpty
            // 
            chkDatabaseEmpty.Location = new System.Drawing.Point(256, 48);
            chkDatabaseEmpty.Name = "chkDatabaseEmpty";
            chkDatabaseEmpty.Size = new System.Drawing.Size(240, 16);
            chkDatabaseEmpty.TabIndex = 2;
            chkDatabaseEmpty.TabStop = false;
            chkDatabaseEmpty.Text = "Veritabanı Sıfırlama";
            // 
            // lblAdministration
            // 
            lblAdministration.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblAdministration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblAdministration.Dock = System.Windows.Forms.DockStyle.Top;
            lblAdministration.ForeColor = System.Drawing.Color.White;
            lblAdministration.Location = new System.Drawing.Point(0, 0);
            lblAdministration.Name = "lblAdministration";
            lblAdministration.Size = new System.Drawing.Size(512, 16);
            lblAdministration.TabIndex = 334;
            lblAdministration.Text = "Yönetim";
            lblAdministration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkReportDesign
            // 
            chkReportDesign.Location = new System.Drawing.Point(8, 24);
            chkReportDesign.Name = "chkReportDesign";
            chkReportDesign.Size = new System.Drawing.Size(240, 16);
            chkReportDesign.TabIndex = 0;
            chkReportDesign.TabStop = false;
            chkReportDesign.Text = "Rapor Tasarımı";
            // 
            // chkTableProcesses
            // 
            chkTableProcesses.Location = new System.Drawing.Point(256, 24);
            chkTableProcesses.Name = "chkTableProcesses";
            chkTableProcesses.Size = new System.Drawing.Size(240, 16);
            chkTableProcesses.TabIndex = 1;
            chkTableProcesses.TabStop = false;
            chkTableProcesses.Text = "Tablo İşlemleri";

            // *** OTHER ***

            pnlOther.Controls.Add(this.chkSellStatusScreenSettings);
            pnlOther.Controls.Add(this.chkSellStatusScreen);
            pnlOther.Controls.Add(this.chkCanChangeBuySellReceiptStatusType);
            pnlOther.Controls.Add(this.chkCanViewOtherBranchesDepotsAmount);
            pnlOther.Controls.Add(this.chkCanChangeCurrentDiscountPercentage);
            pnlOther.Controls.Add(this.chkQuickPriceAnalysis);
            pnlOther.Controls.Add(this.chkSendSms);
            pnlOther.Controls.Add(this.chkShowAmountInStockList);
            pnlOther.Controls.Add(this.chkAutomaticControls);
            pnlOther.Controls.Add(this.chkBatchPriceChange);
            pnlOther.Controls.Add(this.lblOther);
            pnlOther.Controls.Add(this.chkQuickPriceLearning);
            pnlOther.Controls.Add(this.chkSendMail);
            pnlOther.Controls.Add(this.chkQuickPriceChange);
            pnlOther.Controls.Add(this.chkBatchStockCardChange);
            pnlOther.Dock = System.Windows.Forms.DockStyle.Top;
            pnlOther.Location = new System.Drawing.Point(0, 763);
            pnlOther.Name = "pnlOther";
            pnlOther.Size = new System.Drawing.Size(512, 193);
            pnlOther.TabIndex = 36;


            // 
            // chkSellStatusScreenSettings
            // 
            chkSellStatusScreenSettings.Location = new System.Drawing.Point(8, 48);
            chkSellStatusScreenSettings.Name = "chkSellStatusScreenSettings";
            chkSellStatusScreenSettings.Size = new System.Drawing.Size(240, 16);
            chkSellStatusScreenSettings.TabIndex = 344;
            chkSellStatusScreenSettings.TabStop = false;
            chkSellStatusScreenSettings.Text = "Satış Durum Ekranı Ayarları";
            // 
            // chkSellStatusScreen
            // 
            chkSellStatusScreen.Location = new System.Drawing.Point(8, 24);
            chkSellStatusScreen.Name = "chkSellStatusScreen";
            chkSellStatusScreen.Size = new System.Drawing.Size(240, 16);
            chkSellStatusScreen.TabIndex = 343;
            chkSellStatusScreen.TabStop = false;
            chkSellStatusScreen.Text = "Satış Durum Ekranı";
            // chkCanChangeBuySellReceiptStatusType
            chkCanChangeBuySellReceiptStatusType.Location = new System.Drawing.Point(256, 144);
            chkCanChangeBuySellReceiptStatusType.Name = "chkCanChangeBuySellReceiptStatusType";
            chkCanChangeBuySellReceiptStatusType.Size = new System.Drawing.Size(240, 16);
            chkCanChangeBuySellReceiptStatusType.TabIndex = 342;
            chkCanChangeBuySellReceiptStatusType.TabStop = false;
            chkCanChangeBuySellReceiptStatusType.Text = "Satış / Alış Fişindeki Durumunu Değiştirebilsin";
            // chkCanViewOtherBranchesDepotsAmount
            chkCanViewOtherBranchesDepotsAmount.Location = new System.Drawing.Point(256, 168);
            chkCanViewOtherBranchesDepotsAmount.Name = "chkCanViewOtherBranchesDepotsAmount";
            chkCanViewOtherBranchesDepotsAmount.Size = new System.Drawing.Size(240, 16);
            chkCanViewOtherBranchesDepotsAmount.TabIndex = 341;
            chkCanViewOtherBranchesDepotsAmount.TabStop = false;
            chkCanViewOtherBranchesDepotsAmount.Text = "Diğer Şube / Depo Miktarları Görünür";
            // chkCanChangeCurrentDiscountPercentage
            chkCanChangeCurrentDiscountPercentage.Location = new System.Drawing.Point(256, 120);
            chkCanChangeCurrentDiscountPercentage.Name = "chkCanChangeCurrentDiscountPercentage";
            chkCanChangeCurrentDiscountPercentage.Size = new System.Drawing.Size(240, 16);
            chkCanChangeCurrentDiscountPercentage.TabIndex = 340;
            chkCanChangeCurrentDiscountPercentage.TabStop = false;
            chkCanChangeCurrentDiscountPercentage.Text = "Cari Hesaptaki İndirim Oranını Değiştirebilsin";
            // chkQuickPriceAnalysis
            chkQuickPriceAnalysis.Location = new System.Drawing.Point(8, 120);
            chkQuickPriceAnalysis.Name = "chkQuickPriceAnalysis";
            chkQuickPriceAnalysis.Size = new System.Drawing.Size(240, 16);
            chkQuickPriceAnalysis.TabIndex = 339;
            chkQuickPriceAnalysis.TabStop = false;
            chkQuickPriceAnalysis.Text = "Hızlı Fiyat Analizi";
            // chkSendSms
            chkSendSms.Location = new System.Drawing.Point(256, 72);
            chkSendSms.Name = "chkSendSms";
            chkSendSms.Size = new System.Drawing.Size(240, 16);
            chkSendSms.TabIndex = 338;
            chkSendSms.TabStop = false;
            chkSendSms.Text = "Sms Gönderme";
            // chkShowAmountInStockList
            chkShowAmountInStockList.Location = new System.Drawing.Point(256, 96);
            chkShowAmountInStockList.Name = "chkShowAmountInStockList";
            chkShowAmountInStockList.Size = new System.Drawing.Size(240, 16);
            chkShowAmountInStockList.TabIndex = 337;
            chkShowAmountInStockList.TabStop = false;
            chkShowAmountInStockList.Text = "Ürün Listesinde Miktarı Göster";
            // chkAutomaticControls
            chkAutomaticControls.Location = new System.Drawing.Point(256, 24);
            chkAutomaticControls.Name = "chkAutomaticControls";
            chkAutomaticControls.Size = new System.Drawing.Size(240, 16);
            chkAutomaticControls.TabIndex = 336;
            chkAutomaticControls.TabStop = false;
            chkAutomaticControls.Text = "Otomatik Yapılacak Kontroller";
            // chkBatchPriceChange
            chkBatchPriceChange.Location = new System.Drawing.Point(8, 144);
            chkBatchPriceChange.Name = "chkBatchPriceChange";
            chkBatchPriceChange.Size = new System.Drawing.Size(240, 16);
            chkBatchPriceChange.TabIndex = 335;
            chkBatchPriceChange.TabStop = false;
            chkBatchPriceChange.Text = "Toplu Fiyat Değişikliği";
            // lblOther
            lblOther.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblOther.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblOther.Dock = System.Windows.Forms.DockStyle.Top;
            lblOther.ForeColor = System.Drawing.Color.White;
            lblOther.Location = new System.Drawing.Point(0, 0);
            lblOther.Name = "lblOther";
            lblOther.Size = new System.Drawing.Size(512, 16);
            lblOther.TabIndex = 334;
            lblOther.Text = "Diğer";
            lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // chkQuickPriceLearning
            chkQuickPriceLearning.Checked = true;
            chkQuickPriceLearning.CheckState = CheckState.Checked;
            chkQuickPriceLearning.Location = new System.Drawing.Point(8, 72);
            chkQuickPriceLearning.Name = "chkQuickPriceLearning";
            chkQuickPriceLearning.Size = new System.Drawing.Size(240, 16);
            chkQuickPriceLearning.TabIndex = 23;
            chkQuickPriceLearning.TabStop = false;
            chkQuickPriceLearning.Text = "Hızlı Fiyat Öğren";
            // chkSendMail
            chkSendMail.Location = new System.Drawing.Point(256, 48);
            chkSendMail.Name = "chkSendMail";
            chkSendMail.Size = new System.Drawing.Size(240, 16);
            chkSendMail.TabIndex = 19;
            chkSendMail.TabStop = false;
            chkSendMail.Text = "e-Posta Gönderme";
            // chkQuickPriceChange
            chkQuickPriceChange.Location = new System.Drawing.Point(8, 96);
            chkQuickPriceChange.Name = "chkQuickPriceChange";
            chkQuickPriceChange.Size = new System.Drawing.Size(240, 16);
            chkQuickPriceChange.TabIndex = 2;
            chkQuickPriceChange.TabStop = false;
            chkQuickPriceChange.Text = "Hızlı Fiyat Değişikliği";
            // chkBatchStockCardChange
            chkBatchStockCardChange.Location = new System.Drawing.Point(8, 168);
            chkBatchStockCardChange.Name = "chkBatchStockCardChange";
            chkBatchStockCardChange.Size = new System.Drawing.Size(240, 16);
            chkBatchStockCardChange.TabIndex = 3;
            chkBatchStockCardChange.TabStop = false;
            chkBatchStockCardChange.Text = "Toplu Ürün Değişikliği";

            // *** SERVICE ***

            pnlService.Controls.Add(this.lblService);
            pnlService.Controls.Add(this.chkReCalculateCards);
            pnlService.Controls.Add(this.chkTransferPeriod);
            pnlService.Dock = System.Windows.Forms.DockStyle.Top;
            pnlService.Location = new System.Drawing.Point(0, 717);
            pnlService.Name = "pnlService";
            pnlService.Size = new System.Drawing.Size(512, 46);
            pnlService.TabIndex = 38;
            // 
            // lblService
            // 
            lblService.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblService.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblService.Dock = System.Windows.Forms.DockStyle.Top;
            lblService.ForeColor = System.Drawing.Color.White;
            lblService.Location = new System.Drawing.Point(0, 0);
            lblService.Name = "lblService";
            lblService.Size = new System.Drawing.Size(512, 16);
            lblService.TabIndex = 334;
            lblService.Text = "Servis";
            lblService.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkReCalculateCards
            // 
            chkReCalculateCards.Checked = true;
            chkReCalculateCards.CheckState = CheckState.Checked;
            chkReCalculateCards.Location = new System.Drawing.Point(8, 24);
            chkReCalculateCards.Name = "chkReCalculateCards";
            chkReCalculateCards.Size = new System.Drawing.Size(240, 16);
            chkReCalculateCards.TabIndex = 9;
            chkReCalculateCards.TabStop = false;
            chkReCalculateCards.Text = "Kartları Yeniden Hesapla";
            // 
            // chkTransferPeriod
            // 
            chkTransferPeriod.Location = new System.Drawing.Point(256, 24);
            chkTransferPeriod.Name = "chkTransferPeriod";
            chkTransferPeriod.Size = new System.Drawing.Size(240, 16);
            chkTransferPeriod.TabIndex = 10;
            chkTransferPeriod.TabStop = false;
            chkTransferPeriod.Text = "Dönem Devret";

            // *** DATABASE ***

            pnlDatabase.Controls.Add(this.lblDatabase);
            pnlDatabase.Controls.Add(this.chkDatabaseBackup);
            pnlDatabase.Controls.Add(this.chkDatabaseRestore);
            pnlDatabase.Controls.Add(this.chkDatabaseRepair);
            pnlDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            pnlDatabase.Location = new System.Drawing.Point(0, 645);
            pnlDatabase.Name = "pnlDatabase";
            pnlDatabase.Size = new System.Drawing.Size(512, 72);
            pnlDatabase.TabIndex = 35;
            // 
            // lblDatabase
            // 
            lblDatabase.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblDatabase.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblDatabase.Dock = System.Windows.Forms.DockStyle.Top;
            lblDatabase.ForeColor = System.Drawing.Color.White;
            lblDatabase.Location = new System.Drawing.Point(0, 0);
            lblDatabase.Name = "lblDatabase";
            lblDatabase.Size = new System.Drawing.Size(512, 16);
            lblDatabase.TabIndex = 334;
            lblDatabase.Text = "Veritabanı";
            lblDatabase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkDatabaseBackup
            // 
            chkDatabaseBackup.Checked = true;
            chkDatabaseBackup.CheckState = CheckState.Checked;
            chkDatabaseBackup.Location = new System.Drawing.Point(8, 24);
            chkDatabaseBackup.Name = "chkDatabaseBackup";
            chkDatabaseBackup.Size = new System.Drawing.Size(240, 16);
            chkDatabaseBackup.TabIndex = 9;
            chkDatabaseBackup.TabStop = false;
            chkDatabaseBackup.Text = "Veritabanı Yedekleme";
            // 
            // chkDatabaseRestore
            // 
            chkDatabaseRestore.Location = new System.Drawing.Point(256, 24);
            chkDatabaseRestore.Name = "chkDatabaseRestore";
            chkDatabaseRestore.Size = new System.Drawing.Size(240, 16);
            chkDatabaseRestore.TabIndex = 22;
            chkDatabaseRestore.TabStop = false;
            chkDatabaseRestore.Text = "Veritabanı Geri Yükleme";
            // 
            // chkDatabaseRepair
            // 
            chkDatabaseRepair.Checked = true;
            chkDatabaseRepair.CheckState = CheckState.Checked;
            chkDatabaseRepair.Location = new System.Drawing.Point(8, 48);
            chkDatabaseRepair.Name = "chkDatabaseRepair";
            chkDatabaseRepair.Size = new System.Drawing.Size(240, 16);
            chkDatabaseRepair.TabIndex = 11;
            chkDatabaseRepair.TabStop = false;
            chkDatabaseRepair.Text = "Veritabanı Düzenle / Onar";

            pnlSlide.Controls.Add(this.lblSlide);
            pnlSlide.Controls.Add(this.chkSlideActive);
            pnlSlide.Controls.Add(this.chkSlideSettings);
            pnlSlide.Dock = System.Windows.Forms.DockStyle.Top;
            pnlSlide.Location = new System.Drawing.Point(0, 597);
            pnlSlide.Name = "pnlSlide";
            pnlSlide.Size = new System.Drawing.Size(512, 48);
            pnlSlide.TabIndex = 34;

            // 
            // lblSlide
            // 
            lblSlide.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            lblSlide.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            lblSlide.Dock = System.Windows.Forms.DockStyle.Top;
            lblSlide.ForeColor = System.Drawing.Color.White;
            lblSlide.Location = new System.Drawing.Point(0, 0);
            lblSlide.Name = "lblSlide";
            lblSlide.Size = new System.Drawing.Size(512, 16);
            lblSlide.TabIndex = 334;
            lblSlide.Text = "Slayt";
            lblSlide.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkSlideActive
            // 
            chkSlideActive.Checked = true;
            chkSlideActive.CheckState = CheckState.Checked;
            chkSlideActive.Location = new System.Drawing.Point(256, 24);
            chkSlideActive.Name = "chkSlideActive";
            chkSlideActive.Size = new System.Drawing.Size(240, 16);
            chkSlideActive.TabIndex = 23;
            chkSlideActive.TabStop = false;
            chkSlideActive.Text = "Slayt Aktif";
            // 
            // chkSlideSettings
            // 
            chkSlideSettings.Checked = true;
            chkSlideSettings.CheckState = CheckState.Checked;
            chkSlideSettings.Location = new System.Drawing.Point(8, 24);
            chkSlideSettings.Name = "chkSlideSettings";
            chkSlideSettings.Size = new System.Drawing.Size(240, 16);
            chkSlideSettings.TabIndex = 2;
            chkSlideSettings.TabStop = false;
            chkSlideSettings.Text = "Slayt Ayarları";

            // *** FOREIGNCURRENCY *** 

            pnlForeignCurrency.Controls.Add(this.chkExchangeInternetSettings);
            pnlForeignCurrency.Controls.Add(this.lblForeignCurrency);
            pnlForeignCurrency.Controls.Add(this.chkCurrencies);
            pnlForeignCurrency.Controls.Add(this.chkCurrencyPrices);
            pnlForeignCurrency.Controls.Add(this.chkCalculator);
            pnlForeignCurrency.Dock = DockStyle.Top;
            pnlForeignCurrency.Location = new System.Drawing.Point(0, 525);
            pnlForeignCurrency.Name = "pnlForeignCurrency";
            pnlForeignCurrency.Size = new System.Drawing.Size(512, 72);
            pnlForeignCurrency.TabIndex = 33;
            // 
            // chkExchangeInternetSettings
            // 
            chkExchangeInternetSettings.Location = new System.Drawing.Point(256, 48);
            chkExchangeInternetSettings.Name = "chkExchangeInternetSettings";
            chkExchangeInternetSettings.Size = new System.Drawing.Size(240, 16);
            chkExchangeInternetSettings.TabIndex = 335;
            chkExchangeInternetSettings.TabStop = false;
            chkExchangeInternetSettings.Text = "İnternet. Döviz Alma Ayarları";
            // 
            // lblForeignCurrency
            // 
            lblForeignCurrency.BackColor = SystemColors.ControlDarkDark;
            lblForeignCurrency.BorderStyle = BorderStyle.Fixed3D;
            lblForeignCurrency.Dock = DockStyle.Top;
            lblForeignCurrency.ForeColor = Color.White;
            lblForeignCurrency.Location = new Point(0, 0);
            lblForeignCurrency.Name = "lblForeignCurrency";
            lblForeignCurrency.Size = new Size(512, 16);
            lblForeignCurrency.TabIndex = 334;
            lblForeignCurrency.Text = "Döviz";
            lblForeignCurrency.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // chkCurrencies
            // 
            chkCurrencies.Location = new System.Drawing.Point(8, 24);
            chkCurrencies.Name = "chkCurrencies";
            chkCurrencies.Size = new System.Drawing.Size(240, 16);
            chkCurrencies.TabIndex = 5;
            chkCurrencies.TabStop = false;
        }
    }
}
