/*
 * Builds permission grids on this form: each row is a label plus Read, New, Edit and Delete
 * checkboxes, and every checkbox starts checked.
 */
using System.Windows.Forms;
using System.Drawing;
using Framework.Data;
using Framework.Utils;
using Framework.Messenger;
using Framework.Drawing;
using Framework.Globalization;
using Framework.Windows;
using Framework.Windows.DevExpress;
using Framework.License;

namespace QuickShop {
	public partial class CfrmUserInfo : CfrmBaseForm {
			 	/// <summary>
			 	/// Checkbox columns sit at x 168, 272, 368 and 464, with rows 24 pixels apart; only
			 	/// the Cheques New and Delete boxes are disabled.
			 	/// </summary>
			 	private void InitializeComponentPart2() {
			chkCounts_Delete.Checked = true;
			chkCounts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCounts_Delete.Location = new System.Drawing.Point(464, 264);
			chkCounts_Delete.Name = "chkCounts_Delete";
			chkCounts_Delete.Size = new System.Drawing.Size(16, 16);
			chkCounts_Delete.TabIndex = 356;
			chkCounts_Delete.TabStop = false;
			// 
			// chkCounts_Edit
			// 
			chkCounts_Edit.Checked = true;
			chkCounts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCounts_Edit.Location = new System.Drawing.Point(368, 264);
			chkCounts_Edit.Name = "chkCounts_Edit";
			chkCounts_Edit.Size = new System.Drawing.Size(16, 16);
			chkCounts_Edit.TabIndex = 355;
			chkCounts_Edit.TabStop = false;
			// 
			// chkCounts_New
			// 
			chkCounts_New.Checked = true;
			chkCounts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCounts_New.Location = new System.Drawing.Point(272, 264);
			chkCounts_New.Name = "chkCounts_New";
			chkCounts_New.Size = new System.Drawing.Size(16, 16);
			chkCounts_New.TabIndex = 354;
			chkCounts_New.TabStop = false;
			// 
			// lblCounts
			// 
			lblCounts.Location = new System.Drawing.Point(8, 264);
			lblCounts.Name = "lblCounts";
			lblCounts.Size = new System.Drawing.Size(152, 16);
			lblCounts.TabIndex = 357;
			lblCounts.Text = "Sayımlar";
			// 
			// chkCounts_Read
			// 
			chkCounts_Read.Checked = true;
			chkCounts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCounts_Read.Location = new System.Drawing.Point(168, 264);
			chkCounts_Read.Name = "chkCounts_Read";
			chkCounts_Read.Size = new System.Drawing.Size(16, 16);
			chkCounts_Read.TabIndex = 353;
			chkCounts_Read.TabStop = false;
			// 
			// chkBuyReceipts3_Delete
			// 
			chkBuyReceipts3_Delete.Checked = true;
			chkBuyReceipts3_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts3_Delete.Location = new System.Drawing.Point(464, 192);
			chkBuyReceipts3_Delete.Name = "chkBuyReceipts3_Delete";
			chkBuyReceipts3_Delete.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts3_Delete.TabIndex = 351;
			chkBuyReceipts3_Delete.TabStop = false;
			// 
			// chkBuyReceipts3_Edit
			// 
			chkBuyReceipts3_Edit.Checked = true;
			chkBuyReceipts3_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts3_Edit.Location = new System.Drawing.Point(368, 192);
			chkBuyReceipts3_Edit.Name = "chkBuyReceipts3_Edit";
			chkBuyReceipts3_Edit.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts3_Edit.TabIndex = 350;
			chkBuyReceipts3_Edit.TabStop = false;
			// 
			// chkBuyReceipts3_New
			// 
			chkBuyReceipts3_New.Checked = true;
			chkBuyReceipts3_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts3_New.Location = new System.Drawing.Point(272, 192);
			chkBuyReceipts3_New.Name = "chkBuyReceipts3_New";
			chkBuyReceipts3_New.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts3_New.TabIndex = 349;
			chkBuyReceipts3_New.TabStop = false;
			// 
			// lblBuyReceipts3
			// 
			lblBuyReceipts3.Location = new System.Drawing.Point(8, 192);
			lblBuyReceipts3.Name = "lblBuyReceipts3";
			lblBuyReceipts3.Size = new System.Drawing.Size(152, 16);
			lblBuyReceipts3.TabIndex = 352;
			lblBuyReceipts3.Text = "Alış Faturaları";
			// 
			// chkBuyReceipts3_Read
			// 
			chkBuyReceipts3_Read.Checked = true;
			chkBuyReceipts3_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts3_Read.Location = new System.Drawing.Point(168, 192);
			chkBuyReceipts3_Read.Name = "chkBuyReceipts3_Read";
			chkBuyReceipts3_Read.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts3_Read.TabIndex = 348;
			chkBuyReceipts3_Read.TabStop = false;
			// 
			// chkBuyReceipts2_Delete
			// 
			chkBuyReceipts2_Delete.Checked = true;
			chkBuyReceipts2_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts2_Delete.Location = new System.Drawing.Point(464, 168);
			chkBuyReceipts2_Delete.Name = "chkBuyReceipts2_Delete";
			chkBuyReceipts2_Delete.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts2_Delete.TabIndex = 346;
			chkBuyReceipts2_Delete.TabStop = false;
			// 
			// chkBuyReceipts2_Edit
			// 
			chkBuyReceipts2_Edit.Checked = true;
			chkBuyReceipts2_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts2_Edit.Location = new System.Drawing.Point(368, 168);
			chkBuyReceipts2_Edit.Name = "chkBuyReceipts2_Edit";
			chkBuyReceipts2_Edit.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts2_Edit.TabIndex = 345;
			chkBuyReceipts2_Edit.TabStop = false;
			// 
			// chkBuyReceipts2_New
			// 
			chkBuyReceipts2_New.Checked = true;
			chkBuyReceipts2_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts2_New.Location = new System.Drawing.Point(272, 168);
			chkBuyReceipts2_New.Name = "chkBuyReceipts2_New";
			chkBuyReceipts2_New.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts2_New.TabIndex = 344;
			chkBuyReceipts2_New.TabStop = false;
			// 
			// lblBuyReceipts2
			// 
			lblBuyReceipts2.Location = new System.Drawing.Point(8, 168);
			lblBuyReceipts2.Name = "lblBuyReceipts2";
			lblBuyReceipts2.Size = new System.Drawing.Size(152, 16);
			lblBuyReceipts2.TabIndex = 347;
			lblBuyReceipts2.Text = "Alış İrsaliyeleri";
			// 
			// chkBuyReceipts2_Read
			// 
			chkBuyReceipts2_Read.Checked = true;
			chkBuyReceipts2_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts2_Read.Location = new System.Drawing.Point(168, 168);
			chkBuyReceipts2_Read.Name = "chkBuyReceipts2_Read";
			chkBuyReceipts2_Read.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts2_Read.TabIndex = 343;
			chkBuyReceipts2_Read.TabStop = false;
			// 
			// chkSellReceipts3_Read
			// 
			chkSellReceipts3_Read.Checked = true;
			chkSellReceipts3_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts3_Read.Location = new System.Drawing.Point(168, 96);
			chkSellReceipts3_Read.Name = "chkSellReceipts3_Read";
			chkSellReceipts3_Read.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts3_Read.TabIndex = 338;
			chkSellReceipts3_Read.TabStop = false;
			// 
			// lblSellReceipts3
			// 
			lblSellReceipts3.Location = new System.Drawing.Point(8, 96);
			lblSellReceipts3.Name = "lblSellReceipts3";
			lblSellReceipts3.Size = new System.Drawing.Size(152, 16);
			lblSellReceipts3.TabIndex = 342;
			lblSellReceipts3.Text = "Satış Faturaları";
			// 
			// chkSellReceipts3_Delete
			// 
			chkSellReceipts3_Delete.Checked = true;
			chkSellReceipts3_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts3_Delete.Location = new System.Drawing.Point(464, 96);
			chkSellReceipts3_Delete.Name = "chkSellReceipts3_Delete";
			chkSellReceipts3_Delete.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts3_Delete.TabIndex = 341;
			chkSellReceipts3_Delete.TabStop = false;
			// 
			// chkSellReceipts3_Edit
			// 
			chkSellReceipts3_Edit.Checked = true;
			chkSellReceipts3_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts3_Edit.Location = new System.Drawing.Point(368, 96);
			chkSellReceipts3_Edit.Name = "chkSellReceipts3_Edit";
			chkSellReceipts3_Edit.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts3_Edit.TabIndex = 340;
			chkSellReceipts3_Edit.TabStop = false;
			// 
			// chkSellReceipts3_New
			// 
			chkSellReceipts3_New.Checked = true;
			chkSellReceipts3_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts3_New.Location = new System.Drawing.Point(272, 96);
			chkSellReceipts3_New.Name = "chkSellReceipts3_New";
			chkSellReceipts3_New.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts3_New.TabIndex = 339;
			chkSellReceipts3_New.TabStop = false;
			// 
			// chkSellReceipts2_Read
			// 
			chkSellReceipts2_Read.Checked = true;
			chkSellReceipts2_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts2_Read.Location = new System.Drawing.Point(168, 72);
			chkSellReceipts2_Read.Name = "chkSellReceipts2_Read";
			chkSellReceipts2_Read.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts2_Read.TabIndex = 333;
			chkSellReceipts2_Read.TabStop = false;
			// 
			// lblSellReceipts2
			// 
			lblSellReceipts2.Location = new System.Drawing.Point(8, 72);
			lblSellReceipts2.Name = "lblSellReceipts2";
			lblSellReceipts2.Size = new System.Drawing.Size(152, 16);
			lblSellReceipts2.TabIndex = 337;
			lblSellReceipts2.Text = "Satış İrsaliyeleri";
			// 
			// chkSellReceipts2_Delete
			// 
			chkSellReceipts2_Delete.Checked = true;
			chkSellReceipts2_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts2_Delete.Location = new System.Drawing.Point(464, 72);
			chkSellReceipts2_Delete.Name = "chkSellReceipts2_Delete";
			chkSellReceipts2_Delete.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts2_Delete.TabIndex = 336;
			chkSellReceipts2_Delete.TabStop = false;
			// 
			// chkSellReceipts2_Edit
			// 
			chkSellReceipts2_Edit.Checked = true;
			chkSellReceipts2_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts2_Edit.Location = new System.Drawing.Point(368, 72);
			chkSellReceipts2_Edit.Name = "chkSellReceipts2_Edit";
			chkSellReceipts2_Edit.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts2_Edit.TabIndex = 335;
			chkSellReceipts2_Edit.TabStop = false;
			// 
			// chkSellReceipts2_New
			// 
			chkSellReceipts2_New.Checked = true;
			chkSellReceipts2_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts2_New.Location = new System.Drawing.Point(272, 72);
			chkSellReceipts2_New.Name = "chkSellReceipts2_New";
			chkSellReceipts2_New.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts2_New.TabIndex = 334;
			chkSellReceipts2_New.TabStop = false;
			// 
			// lblReceipts
			// 
			lblReceipts.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			lblReceipts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			lblReceipts.Dock = System.Windows.Forms.DockStyle.Top;
			lblReceipts.ForeColor = System.Drawing.Color.White;
			lblReceipts.Location = new System.Drawing.Point(0, 0);
			lblReceipts.Name = "lblReceipts";
			lblReceipts.Size = new System.Drawing.Size(512, 16);
			lblReceipts.TabIndex = 332;
			lblReceipts.Text = "Fişler";
			lblReceipts.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkSellReceipts_Read
			// 
			chkSellReceipts_Read.Checked = true;
			chkSellReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts_Read.Location = new System.Drawing.Point(168, 48);
			chkSellReceipts_Read.Name = "chkSellReceipts_Read";
			chkSellReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts_Read.TabIndex = 28;
			chkSellReceipts_Read.TabStop = false;
			// 
			// chkStockReceipts_Delete
			// 
			chkStockReceipts_Delete.Checked = true;
			chkStockReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockReceipts_Delete.Location = new System.Drawing.Point(464, 216);
			chkStockReceipts_Delete.Name = "chkStockReceipts_Delete";
			chkStockReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkStockReceipts_Delete.TabIndex = 327;
			chkStockReceipts_Delete.TabStop = false;
			// 
			// chkStockReceipts_Edit
			// 
			chkStockReceipts_Edit.Checked = true;
			chkStockReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockReceipts_Edit.Location = new System.Drawing.Point(368, 216);
			chkStockReceipts_Edit.Name = "chkStockReceipts_Edit";
			chkStockReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkStockReceipts_Edit.TabIndex = 326;
			chkStockReceipts_Edit.TabStop = false;
			// 
			// chkStockReceipts_New
			// 
			chkStockReceipts_New.Checked = true;
			chkStockReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockReceipts_New.Location = new System.Drawing.Point(272, 216);
			chkStockReceipts_New.Name = "chkStockReceipts_New";
			chkStockReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkStockReceipts_New.TabIndex = 325;
			chkStockReceipts_New.TabStop = false;
			// 
			// lblStockReceipts
			// 
			lblStockReceipts.Location = new System.Drawing.Point(8, 216);
			lblStockReceipts.Name = "lblStockReceipts";
			lblStockReceipts.Size = new System.Drawing.Size(152, 16);
			lblStockReceipts.TabIndex = 328;
			lblStockReceipts.Text = "Ürün Fişleri";
			// 
			// chkStockReceipts_Read
			// 
			chkStockReceipts_Read.Checked = true;
			chkStockReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockReceipts_Read.Location = new System.Drawing.Point(168, 216);
			chkStockReceipts_Read.Name = "chkStockReceipts_Read";
			chkStockReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkStockReceipts_Read.TabIndex = 324;
			chkStockReceipts_Read.TabStop = false;
			// 
			// chkCountReceipts_Delete
			// 
			chkCountReceipts_Delete.Checked = true;
			chkCountReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCountReceipts_Delete.Location = new System.Drawing.Point(464, 288);
			chkCountReceipts_Delete.Name = "chkCountReceipts_Delete";
			chkCountReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkCountReceipts_Delete.TabIndex = 322;
			chkCountReceipts_Delete.TabStop = false;
			// 
			// chkPersonnelReceipts_Delete
			// 
			chkPersonnelReceipts_Delete.Checked = true;
			chkPersonnelReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnelReceipts_Delete.Location = new System.Drawing.Point(464, 336);
			chkPersonnelReceipts_Delete.Name = "chkPersonnelReceipts_Delete";
			chkPersonnelReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkPersonnelReceipts_Delete.TabIndex = 317;
			chkPersonnelReceipts_Delete.TabStop = false;
			// 
			// chkPersonnelReceipts_Edit
			// 
			chkPersonnelReceipts_Edit.Checked = true;
			chkPersonnelReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnelReceipts_Edit.Location = new System.Drawing.Point(368, 336);
			chkPersonnelReceipts_Edit.Name = "chkPersonnelReceipts_Edit";
			chkPersonnelReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkPersonnelReceipts_Edit.TabIndex = 316;
			chkPersonnelReceipts_Edit.TabStop = false;
			// 
			// chkPersonnelReceipts_New
			// 
			chkPersonnelReceipts_New.Checked = true;
			chkPersonnelReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnelReceipts_New.Location = new System.Drawing.Point(272, 336);
			chkPersonnelReceipts_New.Name = "chkPersonnelReceipts_New";
			chkPersonnelReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkPersonnelReceipts_New.TabIndex = 315;
			chkPersonnelReceipts_New.TabStop = false;
			// 
			// lblPersonnelReceipts
			// 
			lblPersonnelReceipts.Location = new System.Drawing.Point(8, 336);
			lblPersonnelReceipts.Name = "lblPersonnelReceipts";
			lblPersonnelReceipts.Size = new System.Drawing.Size(152, 16);
			lblPersonnelReceipts.TabIndex = 318;
			lblPersonnelReceipts.Text = "Personel Fişleri";
			// 
			// chkPersonnelReceipts_Read
			// 
			chkPersonnelReceipts_Read.Checked = true;
			chkPersonnelReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnelReceipts_Read.Location = new System.Drawing.Point(168, 336);
			chkPersonnelReceipts_Read.Name = "chkPersonnelReceipts_Read";
			chkPersonnelReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkPersonnelReceipts_Read.TabIndex = 314;
			chkPersonnelReceipts_Read.TabStop = false;
			// 
			// chkBankAccountReceipts_Delete
			// 
			chkBankAccountReceipts_Delete.Checked = true;
			chkBankAccountReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccountReceipts_Delete.Location = new System.Drawing.Point(464, 408);
			chkBankAccountReceipts_Delete.Name = "chkBankAccountReceipts_Delete";
			chkBankAccountReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkBankAccountReceipts_Delete.TabIndex = 307;
			chkBankAccountReceipts_Delete.TabStop = false;
			// 
			// chkBankAccountReceipts_Edit
			// 
			chkBankAccountReceipts_Edit.Checked = true;
			chkBankAccountReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccountReceipts_Edit.Location = new System.Drawing.Point(368, 408);
			chkBankAccountReceipts_Edit.Name = "chkBankAccountReceipts_Edit";
			chkBankAccountReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkBankAccountReceipts_Edit.TabIndex = 306;
			chkBankAccountReceipts_Edit.TabStop = false;
			// 
			// chkBankAccountReceipts_New
			// 
			chkBankAccountReceipts_New.Checked = true;
			chkBankAccountReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccountReceipts_New.Location = new System.Drawing.Point(272, 408);
			chkBankAccountReceipts_New.Name = "chkBankAccountReceipts_New";
			chkBankAccountReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkBankAccountReceipts_New.TabIndex = 305;
			chkBankAccountReceipts_New.TabStop = false;
			// 
			// lblBankAccountReceipts
			// 
			lblBankAccountReceipts.Location = new System.Drawing.Point(8, 408);
			lblBankAccountReceipts.Name = "lblBankAccountReceipts";
			lblBankAccountReceipts.Size = new System.Drawing.Size(152, 16);
			lblBankAccountReceipts.TabIndex = 308;
			lblBankAccountReceipts.Text = "Banka Hesap Fişleri";
			// 
			// chkBankAccountReceipts_Read
			// 
			chkBankAccountReceipts_Read.Checked = true;
			chkBankAccountReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccountReceipts_Read.Location = new System.Drawing.Point(168, 408);
			chkBankAccountReceipts_Read.Name = "chkBankAccountReceipts_Read";
			chkBankAccountReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkBankAccountReceipts_Read.TabIndex = 304;
			chkBankAccountReceipts_Read.TabStop = false;
			// 
			// chkBuyReceipts_Delete
			// 
			chkBuyReceipts_Delete.Checked = true;
			chkBuyReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts_Delete.Location = new System.Drawing.Point(464, 144);
			chkBuyReceipts_Delete.Name = "chkBuyReceipts_Delete";
			chkBuyReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts_Delete.TabIndex = 35;
			chkBuyReceipts_Delete.TabStop = false;
			// 
			// chkBuyReceipts_Edit
			// 
			chkBuyReceipts_Edit.Checked = true;
			chkBuyReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts_Edit.Location = new System.Drawing.Point(368, 144);
			chkBuyReceipts_Edit.Name = "chkBuyReceipts_Edit";
			chkBuyReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts_Edit.TabIndex = 34;
			chkBuyReceipts_Edit.TabStop = false;
			// 
			// chkBuyReceipts_New
			// 
			chkBuyReceipts_New.Checked = true;
			chkBuyReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts_New.Location = new System.Drawing.Point(272, 144);
			chkBuyReceipts_New.Name = "chkBuyReceipts_New";
			chkBuyReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts_New.TabIndex = 33;
			chkBuyReceipts_New.TabStop = false;
			// 
			// lblBuyReceipts
			// 
			lblBuyReceipts.Location = new System.Drawing.Point(8, 144);
			lblBuyReceipts.Name = "lblBuyReceipts";
			lblBuyReceipts.Size = new System.Drawing.Size(152, 16);
			lblBuyReceipts.TabIndex = 211;
			lblBuyReceipts.Text = "Alış Fişleri";
			// 
			// chkBuyReceipts_Read
			// 
			chkBuyReceipts_Read.Checked = true;
			chkBuyReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyReceipts_Read.Location = new System.Drawing.Point(168, 144);
			chkBuyReceipts_Read.Name = "chkBuyReceipts_Read";
			chkBuyReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkBuyReceipts_Read.TabIndex = 32;
			chkBuyReceipts_Read.TabStop = false;
			// 
			// chkExpenseReceipts_Delete
			// 
			chkExpenseReceipts_Delete.Checked = true;
			chkExpenseReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkExpenseReceipts_Delete.Location = new System.Drawing.Point(464, 456);
			chkExpenseReceipts_Delete.Name = "chkExpenseReceipts_Delete";
			chkExpenseReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkExpenseReceipts_Delete.TabIndex = 277;
			chkExpenseReceipts_Delete.TabStop = false;
			// 
			// chkExpenseReceipts_Edit
			// 
			chkExpenseReceipts_Edit.Checked = true;
			chkExpenseReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkExpenseReceipts_Edit.Location = new System.Drawing.Point(368, 456);
			chkExpenseReceipts_Edit.Name = "chkExpenseReceipts_Edit";
			chkExpenseReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkExpenseReceipts_Edit.TabIndex = 276;
			chkExpenseReceipts_Edit.TabStop = false;
			// 
			// chkExpenseReceipts_New
			// 
			chkExpenseReceipts_New.Checked = true;
			chkExpenseReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkExpenseReceipts_New.Location = new System.Drawing.Point(272, 456);
			chkExpenseReceipts_New.Name = "chkExpenseReceipts_New";
			chkExpenseReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkExpenseReceipts_New.TabIndex = 275;
			chkExpenseReceipts_New.TabStop = false;
			// 
			// lblExpenseReceipts
			// 
			lblExpenseReceipts.Location = new System.Drawing.Point(8, 456);
			lblExpenseReceipts.Name = "lblExpenseReceipts";
			lblExpenseReceipts.Size = new System.Drawing.Size(152, 16);
			lblExpenseReceipts.TabIndex = 278;
			lblExpenseReceipts.Text = "Gider Fişleri";
			// 
			// chkExpenseReceipts_Read
			// 
			chkExpenseReceipts_Read.Checked = true;
			chkExpenseReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkExpenseReceipts_Read.Location = new System.Drawing.Point(168, 456);
			chkExpenseReceipts_Read.Name = "chkExpenseReceipts_Read";
			chkExpenseReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkExpenseReceipts_Read.TabIndex = 274;
			chkExpenseReceipts_Read.TabStop = false;
			// 
			// lblSellReceipts
			// 
			lblSellReceipts.Location = new System.Drawing.Point(8, 48);
			lblSellReceipts.Name = "lblSellReceipts";
			lblSellReceipts.Size = new System.Drawing.Size(152, 16);
			lblSellReceipts.TabIndex = 226;
			lblSellReceipts.Text = "Satış Fişleri";
			// 
			// chkCountReceipts_Edit
			// 
			chkCountReceipts_Edit.Checked = true;
			chkCountReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCountReceipts_Edit.Location = new System.Drawing.Point(368, 288);
			chkCountReceipts_Edit.Name = "chkCountReceipts_Edit";
			chkCountReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkCountReceipts_Edit.TabIndex = 321;
			chkCountReceipts_Edit.TabStop = false;
			// 
			// chkCountReceipts_New
			// 
			chkCountReceipts_New.Checked = true;
			chkCountReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCountReceipts_New.Location = new System.Drawing.Point(272, 288);
			chkCountReceipts_New.Name = "chkCountReceipts_New";
			chkCountReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkCountReceipts_New.TabIndex = 320;
			chkCountReceipts_New.TabStop = false;
			// 
			// lblCountReceipts
			// 
			lblCountReceipts.Location = new System.Drawing.Point(8, 288);
			lblCountReceipts.Name = "lblCountReceipts";
			lblCountReceipts.Size = new System.Drawing.Size(152, 16);
			lblCountReceipts.TabIndex = 323;
			lblCountReceipts.Text = "Sayım Fişleri";
			// 
			// chkChequeReceipts_Delete
			// 
			chkChequeReceipts_Delete.Checked = true;
			chkChequeReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkChequeReceipts_Delete.Location = new System.Drawing.Point(464, 360);
			chkChequeReceipts_Delete.Name = "chkChequeReceipts_Delete";
			chkChequeReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkChequeReceipts_Delete.TabIndex = 262;
			chkChequeReceipts_Delete.TabStop = false;
			// 
			// chkChequeReceipts_Edit
			// 
			chkChequeReceipts_Edit.Checked = true;
			chkChequeReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkChequeReceipts_Edit.Location = new System.Drawing.Point(368, 360);
			chkChequeReceipts_Edit.Name = "chkChequeReceipts_Edit";
			chkChequeReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkChequeReceipts_Edit.TabIndex = 261;
			chkChequeReceipts_Edit.TabStop = false;
			// 
			// chkChequeReceipts_New
			// 
			chkChequeReceipts_New.Checked = true;
			chkChequeReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkChequeReceipts_New.Location = new System.Drawing.Point(272, 360);
			chkChequeReceipts_New.Name = "chkChequeReceipts_New";
			chkChequeReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkChequeReceipts_New.TabIndex = 260;
			chkChequeReceipts_New.TabStop = false;
			// 
			// lblChequeReceipts
			// 
			lblChequeReceipts.Location = new System.Drawing.Point(8, 360);
			lblChequeReceipts.Name = "lblChequeReceipts";
			lblChequeReceipts.Size = new System.Drawing.Size(152, 16);
			lblChequeReceipts.TabIndex = 263;
			lblChequeReceipts.Text = "Çek / Senet Fişleri";
			// 
			// chkChequeReceipts_Read
			// 
			chkChequeReceipts_Read.Checked = true;
			chkChequeReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkChequeReceipts_Read.Location = new System.Drawing.Point(168, 360);
			chkChequeReceipts_Read.Name = "chkChequeReceipts_Read";
			chkChequeReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkChequeReceipts_Read.TabIndex = 259;
			chkChequeReceipts_Read.TabStop = false;
			// 
			// chkIncomeReceipts_Delete
			// 
			chkIncomeReceipts_Delete.Checked = true;
			chkIncomeReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkIncomeReceipts_Delete.Location = new System.Drawing.Point(464, 432);
			chkIncomeReceipts_Delete.Name = "chkIncomeReceipts_Delete";
			chkIncomeReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkIncomeReceipts_Delete.TabIndex = 257;
			chkIncomeReceipts_Delete.TabStop = false;
			// 
			// chkIncomeReceipts_Edit
			// 
			chkIncomeReceipts_Edit.Checked = true;
			chkIncomeReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkIncomeReceipts_Edit.Location = new System.Drawing.Point(368, 432);
			chkIncomeReceipts_Edit.Name = "chkIncomeReceipts_Edit";
			chkIncomeReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkIncomeReceipts_Edit.TabIndex = 256;
			chkIncomeReceipts_Edit.TabStop = false;
			// 
			// chkIncomeReceipts_New
			// 
			chkIncomeReceipts_New.Checked = true;
			chkIncomeReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkIncomeReceipts_New.Location = new System.Drawing.Point(272, 432);
			chkIncomeReceipts_New.Name = "chkIncomeReceipts_New";
			chkIncomeReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkIncomeReceipts_New.TabIndex = 255;
			chkIncomeReceipts_New.TabStop = false;
			// 
			// lblIncomeReceipts
			// 
			lblIncomeReceipts.Location = new System.Drawing.Point(8, 432);
			lblIncomeReceipts.Name = "lblIncomeReceipts";
			lblIncomeReceipts.Size = new System.Drawing.Size(152, 16);
			lblIncomeReceipts.TabIndex = 258;
			lblIncomeReceipts.Text = "Gelir Fişleri";
			// 
			// chkIncomeReceipts_Read
			// 
			chkIncomeReceipts_Read.Checked = true;
			chkIncomeReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkIncomeReceipts_Read.Location = new System.Drawing.Point(168, 432);
			chkIncomeReceipts_Read.Name = "chkIncomeReceipts_Read";
			chkIncomeReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkIncomeReceipts_Read.TabIndex = 254;
			chkIncomeReceipts_Read.TabStop = false;
			// 
			// chkCurrentReceipts_Delete
			// 
			chkCurrentReceipts_Delete.Checked = true;
			chkCurrentReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrentReceipts_Delete.Location = new System.Drawing.Point(464, 312);
			chkCurrentReceipts_Delete.Name = "chkCurrentReceipts_Delete";
			chkCurrentReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkCurrentReceipts_Delete.TabIndex = 43;
			chkCurrentReceipts_Delete.TabStop = false;
			// 
			// chkCurrentReceipts_Edit
			// 
			chkCurrentReceipts_Edit.Checked = true;
			chkCurrentReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrentReceipts_Edit.Location = new System.Drawing.Point(368, 312);
			chkCurrentReceipts_Edit.Name = "chkCurrentReceipts_Edit";
			chkCurrentReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkCurrentReceipts_Edit.TabIndex = 42;
			chkCurrentReceipts_Edit.TabStop = false;
			// 
			// chkCurrentReceipts_New
			// 
			chkCurrentReceipts_New.Checked = true;
			chkCurrentReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrentReceipts_New.Location = new System.Drawing.Point(272, 312);
			chkCurrentReceipts_New.Name = "chkCurrentReceipts_New";
			chkCurrentReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkCurrentReceipts_New.TabIndex = 41;
			chkCurrentReceipts_New.TabStop = false;
			// 
			// chkPrizeReceipts_Delete
			// 
			chkPrizeReceipts_Delete.Checked = true;
			chkPrizeReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPrizeReceipts_Delete.Location = new System.Drawing.Point(464, 480);
			chkPrizeReceipts_Delete.Name = "chkPrizeReceipts_Delete";
			chkPrizeReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkPrizeReceipts_Delete.TabIndex = 247;
			chkPrizeReceipts_Delete.TabStop = false;
			// 
			// chkPrizeReceipts_Edit
			// 
			chkPrizeReceipts_Edit.Checked = true;
			chkPrizeReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPrizeReceipts_Edit.Location = new System.Drawing.Point(368, 480);
			chkPrizeReceipts_Edit.Name = "chkPrizeReceipts_Edit";
			chkPrizeReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkPrizeReceipts_Edit.TabIndex = 246;
			chkPrizeReceipts_Edit.TabStop = false;
			// 
			// chkPrizeReceipts_New
			// 
			chkPrizeReceipts_New.Checked = true;
			chkPrizeReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPrizeReceipts_New.Location = new System.Drawing.Point(272, 480);
			chkPrizeReceipts_New.Name = "chkPrizeReceipts_New";
			chkPrizeReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkPrizeReceipts_New.TabIndex = 245;
			chkPrizeReceipts_New.TabStop = false;
			// 
			// lblPrizeReceipts
			// 
			lblPrizeReceipts.Location = new System.Drawing.Point(8, 480);
			lblPrizeReceipts.Name = "lblPrizeReceipts";
			lblPrizeReceipts.Size = new System.Drawing.Size(152, 16);
			lblPrizeReceipts.TabIndex = 248;
			lblPrizeReceipts.Text = "Ödül Fişleri";
			// 
			// chkPrizeReceipts_Read
			// 
			chkPrizeReceipts_Read.Checked = true;
			chkPrizeReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPrizeReceipts_Read.Location = new System.Drawing.Point(168, 480);
			chkPrizeReceipts_Read.Name = "chkPrizeReceipts_Read";
			chkPrizeReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkPrizeReceipts_Read.TabIndex = 244;
			chkPrizeReceipts_Read.TabStop = false;
			// 
			// chkCurrentReceipts_Read
			// 
			chkCurrentReceipts_Read.Checked = true;
			chkCurrentReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrentReceipts_Read.Location = new System.Drawing.Point(168, 312);
			chkCurrentReceipts_Read.Name = "chkCurrentReceipts_Read";
			chkCurrentReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkCurrentReceipts_Read.TabIndex = 40;
			chkCurrentReceipts_Read.TabStop = false;
			// 
			// lblCurrentReceipts
			// 
			lblCurrentReceipts.Location = new System.Drawing.Point(8, 312);
			lblCurrentReceipts.Name = "lblCurrentReceipts";
			lblCurrentReceipts.Size = new System.Drawing.Size(152, 16);
			lblCurrentReceipts.TabIndex = 216;
			lblCurrentReceipts.Text = "Cari Hesap Fişleri";
			// 
			// chkSellReceipts_Delete
			// 
			chkSellReceipts_Delete.Checked = true;
			chkSellReceipts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts_Delete.Location = new System.Drawing.Point(464, 48);
			chkSellReceipts_Delete.Name = "chkSellReceipts_Delete";
			chkSellReceipts_Delete.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts_Delete.TabIndex = 31;
			chkSellReceipts_Delete.TabStop = false;
			// 
			// chkSellReceipts_Edit
			// 
			chkSellReceipts_Edit.Checked = true;
			chkSellReceipts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts_Edit.Location = new System.Drawing.Point(368, 48);
			chkSellReceipts_Edit.Name = "chkSellReceipts_Edit";
			chkSellReceipts_Edit.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts_Edit.TabIndex = 30;
			chkSellReceipts_Edit.TabStop = false;
			// 
			// chkSellReceipts_New
			// 
			chkSellReceipts_New.Checked = true;
			chkSellReceipts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellReceipts_New.Location = new System.Drawing.Point(272, 48);
			chkSellReceipts_New.Name = "chkSellReceipts_New";
			chkSellReceipts_New.Size = new System.Drawing.Size(16, 16);
			chkSellReceipts_New.TabIndex = 29;
			chkSellReceipts_New.TabStop = false;
			// 
			// chkCountReceipts_Read
			// 
			chkCountReceipts_Read.Checked = true;
			chkCountReceipts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCountReceipts_Read.Location = new System.Drawing.Point(168, 288);
			chkCountReceipts_Read.Name = "chkCountReceipts_Read";
			chkCountReceipts_Read.Size = new System.Drawing.Size(16, 16);
			chkCountReceipts_Read.TabIndex = 319;
			chkCountReceipts_Read.TabStop = false;
			// 
			// pnlCards
			// 
			pnlCards.Controls.Add(lblCards);
			pnlCards.Controls.Add(chkCurrents_Delete);
			pnlCards.Controls.Add(chkCurrents_Edit);
			pnlCards.Controls.Add(chkCurrents_New);
			pnlCards.Controls.Add(lblCurrents);
			pnlCards.Controls.Add(chkCurrents_Read);
			pnlCards.Controls.Add(chkStockCards_Delete);
			pnlCards.Controls.Add(chkStockCards_Edit);
			pnlCards.Controls.Add(chkStockCards_New);
			pnlCards.Controls.Add(lblStockCards);
			pnlCards.Controls.Add(chkStockCards_Read);
			pnlCards.Controls.Add(chkPersonnels_Delete);
			pnlCards.Controls.Add(chkPersonnels_Edit);
			pnlCards.Controls.Add(chkPersonnels_New);
			pnlCards.Controls.Add(lblPersonnels);
			pnlCards.Controls.Add(chkPersonnels_Read);
			pnlCards.Controls.Add(chkCheques_Delete);
			pnlCards.Controls.Add(chkCheques_Edit);
			pnlCards.Controls.Add(chkCheques_New);
			pnlCards.Controls.Add(lblCheques);
			pnlCards.Controls.Add(chkCheques_Read);
			pnlCards.Controls.Add(chkBankAccounts_Delete);
			pnlCards.Controls.Add(chkBankAccounts_Edit);
			pnlCards.Controls.Add(chkBankAccounts_New);
			pnlCards.Controls.Add(lblBankAccounts);
			pnlCards.Controls.Add(chkBankAccounts_Read);
			pnlCards.Dock = System.Windows.Forms.DockStyle.Top;
			pnlCards.Location = new System.Drawing.Point(0, 528);
			pnlCards.Name = "pnlCards";
			pnlCards.Size = new System.Drawing.Size(512, 144);
			pnlCards.TabIndex = 331;
			// 
			// lblCards
			// 
			lblCards.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			lblCards.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			lblCards.Dock = System.Windows.Forms.DockStyle.Top;
			lblCards.ForeColor = System.Drawing.Color.White;
			lblCards.Location = new System.Drawing.Point(0, 0);
			lblCards.Name = "lblCards";
			lblCards.Size = new System.Drawing.Size(512, 16);
			lblCards.TabIndex = 330;
			lblCards.Text = "Kartlar";
			lblCards.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chkCurrents_Delete
			// 
			chkCurrents_Delete.Checked = true;
			chkCurrents_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrents_Delete.Location = new System.Drawing.Point(464, 48);
			chkCurrents_Delete.Name = "chkCurrents_Delete";
			chkCurrents_Delete.Size = new System.Drawing.Size(16, 16);
			chkCurrents_Delete.TabIndex = 27;
			chkCurrents_Delete.TabStop = false;
			// 
			// chkCurrents_Edit
			// 
			chkCurrents_Edit.Checked = true;
			chkCurrents_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrents_Edit.Location = new System.Drawing.Point(368, 48);
			chkCurrents_Edit.Name = "chkCurrents_Edit";
			chkCurrents_Edit.Size = new System.Drawing.Size(16, 16);
			chkCurrents_Edit.TabIndex = 26;
			chkCurrents_Edit.TabStop = false;
			// 
			// chkCurrents_New
			// 
			chkCurrents_New.Checked = true;
			chkCurrents_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrents_New.Location = new System.Drawing.Point(272, 48);
			chkCurrents_New.Name = "chkCurrents_New";
			chkCurrents_New.Size = new System.Drawing.Size(16, 16);
			chkCurrents_New.TabIndex = 25;
			chkCurrents_New.TabStop = false;
			// 
			// lblCurrents
			// 
			lblCurrents.Location = new System.Drawing.Point(8, 48);
			lblCurrents.Name = "lblCurrents";
			lblCurrents.Size = new System.Drawing.Size(152, 16);
			lblCurrents.TabIndex = 206;
			lblCurrents.Text = "Cari Hesaplar";
			// 
			// chkCurrents_Read
			// 
			chkCurrents_Read.Checked = true;
			chkCurrents_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCurrents_Read.Location = new System.Drawing.Point(168, 48);
			chkCurrents_Read.Name = "chkCurrents_Read";
			chkCurrents_Read.Size = new System.Drawing.Size(16, 16);
			chkCurrents_Read.TabIndex = 24;
			chkCurrents_Read.TabStop = false;
			// 
			// chkStockCards_Delete
			// 
			chkStockCards_Delete.Checked = true;
			chkStockCards_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockCards_Delete.Location = new System.Drawing.Point(464, 24);
			chkStockCards_Delete.Name = "chkStockCards_Delete";
			chkStockCards_Delete.Size = new System.Drawing.Size(16, 16);
			chkStockCards_Delete.TabIndex = 7;
			chkStockCards_Delete.TabStop = false;
			// 
			// chkStockCards_Edit
			// 
			chkStockCards_Edit.Checked = true;
			chkStockCards_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockCards_Edit.Location = new System.Drawing.Point(368, 24);
			chkStockCards_Edit.Name = "chkStockCards_Edit";
			chkStockCards_Edit.Size = new System.Drawing.Size(16, 16);
			chkStockCards_Edit.TabIndex = 6;
			chkStockCards_Edit.TabStop = false;
			// 
			// chkStockCards_New
			// 
			chkStockCards_New.Checked = true;
			chkStockCards_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockCards_New.Location = new System.Drawing.Point(272, 24);
			chkStockCards_New.Name = "chkStockCards_New";
			chkStockCards_New.Size = new System.Drawing.Size(16, 16);
			chkStockCards_New.TabIndex = 5;
			chkStockCards_New.TabStop = false;
			// 
			// lblStockCards
			// 
			lblStockCards.Location = new System.Drawing.Point(8, 24);
			lblStockCards.Name = "lblStockCards";
			lblStockCards.Size = new System.Drawing.Size(152, 16);
			lblStockCards.TabIndex = 177;
			lblStockCards.Text = "Ürünler";
			// 
			// chkStockCards_Read
			// 
			chkStockCards_Read.Checked = true;
			chkStockCards_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkStockCards_Read.Location = new System.Drawing.Point(168, 24);
			chkStockCards_Read.Name = "chkStockCards_Read";
			chkStockCards_Read.Size = new System.Drawing.Size(16, 16);
			chkStockCards_Read.TabIndex = 4;
			chkStockCards_Read.TabStop = false;
			// 
			// chkPersonnels_Delete
			// 
			chkPersonnels_Delete.Checked = true;
			chkPersonnels_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnels_Delete.Location = new System.Drawing.Point(464, 72);
			chkPersonnels_Delete.Name = "chkPersonnels_Delete";
			chkPersonnels_Delete.Size = new System.Drawing.Size(16, 16);
			chkPersonnels_Delete.TabIndex = 312;
			chkPersonnels_Delete.TabStop = false;
			// 
			// chkPersonnels_Edit
			// 
			chkPersonnels_Edit.Checked = true;
			chkPersonnels_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnels_Edit.Location = new System.Drawing.Point(368, 72);
			chkPersonnels_Edit.Name = "chkPersonnels_Edit";
			chkPersonnels_Edit.Size = new System.Drawing.Size(16, 16);
			chkPersonnels_Edit.TabIndex = 311;
			chkPersonnels_Edit.TabStop = false;
			// 
			// chkPersonnels_New
			// 
			chkPersonnels_New.Checked = true;
			chkPersonnels_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnels_New.Location = new System.Drawing.Point(272, 72);
			chkPersonnels_New.Name = "chkPersonnels_New";
			chkPersonnels_New.Size = new System.Drawing.Size(16, 16);
			chkPersonnels_New.TabIndex = 310;
			chkPersonnels_New.TabStop = false;
			// 
			// lblPersonnels
			// 
			lblPersonnels.Location = new System.Drawing.Point(8, 72);
			lblPersonnels.Name = "lblPersonnels";
			lblPersonnels.Size = new System.Drawing.Size(152, 16);
			lblPersonnels.TabIndex = 313;
			lblPersonnels.Text = "Personeller";
			// 
			// chkPersonnels_Read
			// 
			chkPersonnels_Read.Checked = true;
			chkPersonnels_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkPersonnels_Read.Location = new System.Drawing.Point(168, 72);
			chkPersonnels_Read.Name = "chkPersonnels_Read";
			chkPersonnels_Read.Size = new System.Drawing.Size(16, 16);
			chkPersonnels_Read.TabIndex = 309;
			chkPersonnels_Read.TabStop = false;
			// 
			// chkCheques_Delete
			// 
			chkCheques_Delete.Checked = true;
			chkCheques_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCheques_Delete.Enabled = false;
			chkCheques_Delete.Location = new System.Drawing.Point(464, 120);
			chkCheques_Delete.Name = "chkCheques_Delete";
			chkCheques_Delete.Size = new System.Drawing.Size(16, 16);
			chkCheques_Delete.TabIndex = 301;
			chkCheques_Delete.TabStop = false;
			// 
			// chkCheques_Edit
			// 
			chkCheques_Edit.Checked = true;
			chkCheques_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCheques_Edit.Location = new System.Drawing.Point(368, 120);
			chkCheques_Edit.Name = "chkCheques_Edit";
			chkCheques_Edit.Size = new System.Drawing.Size(16, 16);
			chkCheques_Edit.TabIndex = 300;
			chkCheques_Edit.TabStop = false;
			// 
			// chkCheques_New
			// 
			chkCheques_New.Checked = true;
			chkCheques_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCheques_New.Enabled = false;
			chkCheques_New.Location = new System.Drawing.Point(272, 120);
			chkCheques_New.Name = "chkCheques_New";
			chkCheques_New.Size = new System.Drawing.Size(16, 16);
			chkCheques_New.TabIndex = 299;
			chkCheques_New.TabStop = false;
			// 
			// lblCheques
			// 
			lblCheques.Location = new System.Drawing.Point(8, 120);
			lblCheques.Name = "lblCheques";
			lblCheques.Size = new System.Drawing.Size(152, 16);
			lblCheques.TabIndex = 303;
			lblCheques.Text = "Çekler / Senetler";
			// 
			// chkCheques_Read
			// 
			chkCheques_Read.Checked = true;
			chkCheques_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkCheques_Read.Location = new System.Drawing.Point(168, 120);
			chkCheques_Read.Name = "chkCheques_Read";
			chkCheques_Read.Size = new System.Drawing.Size(16, 16);
			chkCheques_Read.TabIndex = 298;
			chkCheques_Read.TabStop = false;
			// 
			// chkBankAccounts_Delete
			// 
			chkBankAccounts_Delete.Checked = true;
			chkBankAccounts_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccounts_Delete.Location = new System.Drawing.Point(464, 96);
			chkBankAccounts_Delete.Name = "chkBankAccounts_Delete";
			chkBankAccounts_Delete.Size = new System.Drawing.Size(16, 16);
			chkBankAccounts_Delete.TabIndex = 297;
			chkBankAccounts_Delete.TabStop = false;
			// 
			// chkBankAccounts_Edit
			// 
			chkBankAccounts_Edit.Checked = true;
			chkBankAccounts_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccounts_Edit.Location = new System.Drawing.Point(368, 96);
			chkBankAccounts_Edit.Name = "chkBankAccounts_Edit";
			chkBankAccounts_Edit.Size = new System.Drawing.Size(16, 16);
			chkBankAccounts_Edit.TabIndex = 296;
			chkBankAccounts_Edit.TabStop = false;
			// 
			// chkBankAccounts_New
			// 
			chkBankAccounts_New.Checked = true;
			chkBankAccounts_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccounts_New.Location = new System.Drawing.Point(272, 96);
			chkBankAccounts_New.Name = "chkBankAccounts_New";
			chkBankAccounts_New.Size = new System.Drawing.Size(16, 16);
			chkBankAccounts_New.TabIndex = 295;
			chkBankAccounts_New.TabStop = false;
			// 
			// lblBankAccounts
			// 
			lblBankAccounts.Location = new System.Drawing.Point(8, 96);
			lblBankAccounts.Name = "lblBankAccounts";
			lblBankAccounts.Size = new System.Drawing.Size(152, 16);
			lblBankAccounts.TabIndex = 302;
			lblBankAccounts.Text = "Banka Hesapları";
			// 
			// chkBankAccounts_Read
			// 
			chkBankAccounts_Read.Checked = true;
			chkBankAccounts_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBankAccounts_Read.Location = new System.Drawing.Point(168, 96);
			chkBankAccounts_Read.Name = "chkBankAccounts_Read";
			chkBankAccounts_Read.Size = new System.Drawing.Size(16, 16);
			chkBankAccounts_Read.TabIndex = 294;
			chkBankAccounts_Read.TabStop = false;
			// 
			// pnlDefinitions
			// 
			pnlDefinitions.Controls.Add(chkBuyCampaigns_Edit);
			pnlDefinitions.Controls.Add(chkBuyCampaigns_Delete);
			pnlDefinitions.Controls.Add(chkBuyCampaigns_New);
			pnlDefinitions.Controls.Add(lblBuyCampaigns);
			pnlDefinitions.Controls.Add(chkBuyCampaigns_Read);
			pnlDefinitions.Controls.Add(chkSellCampaigns_Edit);
			pnlDefinitions.Controls.Add(chkSellCampaigns_Delete);
			pnlDefinitions.Controls.Add(chkSellCampaigns_New);
			pnlDefinitions.Controls.Add(lblSellCampaigns);
			pnlDefinitions.Controls.Add(chkSellCampaigns_Read);
			pnlDefinitions.Controls.Add(chkRentDefinitions_Edit);
			pnlDefinitions.Controls.Add(chkRentDefinitions_Delete);
			pnlDefinitions.Controls.Add(chkRentDefinitions_New);
			pnlDefinitions.Controls.Add(lblRentDefinitions);
			pnlDefinitions.Controls.Add(chkRentDefinitions_Read);
			pnlDefinitions.Controls.Add(chkBuyDiscounts_Edit);
			pnlDefinitions.Controls.Add(chkBuyDiscounts_Delete);
			pnlDefinitions.Controls.Add(chkBuyDiscounts_New);
			pnlDefinitions.Controls.Add(lblBuyDiscounts);
			pnlDefinitions.Controls.Add(chkBuyDiscounts_Read);
			pnlDefinitions.Controls.Add(chkSellDiscounts_Edit);
			pnlDefinitions.Controls.Add(chkSellDiscounts_Delete);
			pnlDefinitions.Controls.Add(chkSellDiscounts_New);
			pnlDefinitions.Controls.Add(lblSellDiscounts);
			pnlDefinitions.Controls.Add(chkSellDiscounts_Read);
			pnlDefinitions.Controls.Add(chkBankPOSDevices_Delete);
			pnlDefinitions.Controls.Add(chkBankPOSDevices_Edit);
			pnlDefinitions.Controls.Add(chkBankPOSDevices_New);
			pnlDefinitions.Controls.Add(lblBankPOSDevices);
			pnlDefinitions.Controls.Add(chkBankPOSDevices_Read);
			pnlDefinitions.Controls.Add(chkBankCards_Delete);
			pnlDefinitions.Controls.Add(chkBankCards_Edit);
			pnlDefinitions.Controls.Add(chkBankCards_New);
			pnlDefinitions.Controls.Add(lblBankCards);
			pnlDefinitions.Controls.Add(chkBankCards_Read);
			pnlDefinitions.Controls.Add(chkSections_New);
			pnlDefinitions.Controls.Add(chkSections_Delete);
			pnlDefinitions.Controls.Add(lblSections);
			pnlDefinitions.Controls.Add(chkSections_Read);
			pnlDefinitions.Controls.Add(chkSections_Edit);
			pnlDefinitions.Controls.Add(chkSeasons_New);
			pnlDefinitions.Controls.Add(chkSeasons_Delete);
			pnlDefinitions.Controls.Add(lblSeasons);
			pnlDefinitions.Controls.Add(chkSeasons_Read);
			pnlDefinitions.Controls.Add(chkSeasons_Edit);
			pnlDefinitions.Controls.Add(chkTrademarks_New);
			pnlDefinitions.Controls.Add(chkTrademarks_Delete);
			pnlDefinitions.Controls.Add(lblTrademarks);
			pnlDefinitions.Controls.Add(chkTrademarks_Read);
			pnlDefinitions.Controls.Add(chkTrademarks_Edit);
			pnlDefinitions.Controls.Add(lblDefinitions);
			pnlDefinitions.Controls.Add(chkStockGroups_Edit);
			pnlDefinitions.Controls.Add(chkStockGroups_New);
			pnlDefinitions.Controls.Add(chkBanks_Delete);
			pnlDefinitions.Controls.Add(chkBanks_Edit);
			pnlDefinitions.Controls.Add(chkBanks_New);
			pnlDefinitions.Controls.Add(lblBanks);
			pnlDefinitions.Controls.Add(chkBanks_Read);
			pnlDefinitions.Controls.Add(chkSizes_Delete);
			pnlDefinitions.Controls.Add(chkSizes_Edit);
			pnlDefinitions.Controls.Add(chkSizes_New);
			pnlDefinitions.Controls.Add(lblSizes);
			pnlDefinitions.Controls.Add(chkSizes_Read);
			pnlDefinitions.Controls.Add(chkStockCardShortcuts_Delete);
			pnlDefinitions.Controls.Add(chkExpenses_Delete);
			pnlDefinitions.Controls.Add(chkExpenses_Edit);
			pnlDefinitions.Controls.Add(chkExpenses_New);
			pnlDefinitions.Controls.Add(lblExpenses);
			pnlDefinitions.Controls.Add(chkExpenses_Read);
			pnlDefinitions.Controls.Add(chkIncomes_Delete);
			pnlDefinitions.Controls.Add(chkIncomes_Edit);
			pnlDefinitions.Controls.Add(chkIncomes_New);
			pnlDefinitions.Controls.Add(lblIncomes);
			pnlDefinitions.Controls.Add(chkIncomes_Read);
			pnlDefinitions.Controls.Add(chkVATs_New);
			pnlDefinitions.Controls.Add(lblVATs);
			pnlDefinitions.Controls.Add(chkVATs_Read);
			pnlDefinitions.Controls.Add(chkStockGroups_Delete);
			pnlDefinitions.Controls.Add(chkColors_Delete);
			pnlDefinitions.Controls.Add(chkColors_Edit);
			pnlDefinitions.Controls.Add(chkColors_New);
			pnlDefinitions.Controls.Add(lblColors);
			pnlDefinitions.Controls.Add(chkColors_Read);
			pnlDefinitions.Controls.Add(lblStockGroups);
			pnlDefinitions.Controls.Add(chkStockGroups_Read);
			pnlDefinitions.Controls.Add(chkPrizes_Delete);
			pnlDefinitions.Controls.Add(chkPrizes_Edit);
			pnlDefinitions.Controls.Add(chkPrizes_New);
			pnlDefinitions.Controls.Add(lblPrizes);
			pnlDefinitions.Controls.Add(chkPrizes_Read);
			pnlDefinitions.Controls.Add(chkUnits_Delete);
			pnlDefinitions.Controls.Add(chkUnits_Edit);
			pnlDefinitions.Controls.Add(chkUnits_New);
			pnlDefinitions.Controls.Add(lblUnits);
			pnlDefinitions.Controls.Add(chkUnits_Read);
			pnlDefinitions.Controls.Add(chkStockCardShortcuts_Edit);
			pnlDefinitions.Controls.Add(chkStockCardShortcuts_New);
			pnlDefinitions.Controls.Add(lblStockCardShortcuts);
			pnlDefinitions.Controls.Add(chkStockCardShortcuts_Read);
			pnlDefinitions.Controls.Add(chkVATs_Delete);
			pnlDefinitions.Controls.Add(chkVATs_Edit);
			pnlDefinitions.Controls.Add(chkCompanies_Read);
			pnlDefinitions.Controls.Add(chkCompanies_Delete);
			pnlDefinitions.Controls.Add(chkCompanies_Edit);
			pnlDefinitions.Controls.Add(chkCompanies_New);
			pnlDefinitions.Controls.Add(lblCompanies);
			pnlDefinitions.Dock = System.Windows.Forms.DockStyle.Top;
			pnlDefinitions.Location = new System.Drawing.Point(0, 0);
			pnlDefinitions.Name = "pnlDefinitions";
			pnlDefinitions.Size = new System.Drawing.Size(512, 528);
			pnlDefinitions.TabIndex = 330;
			// 
			// chkBuyCampaigns_Edit
			// 
			chkBuyCampaigns_Edit.Checked = true;
			chkBuyCampaigns_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyCampaigns_Edit.Location = new System.Drawing.Point(368, 480);
			chkBuyCampaigns_Edit.Name = "chkBuyCampaigns_Edit";
			chkBuyCampaigns_Edit.Size = new System.Drawing.Size(16, 16);
			chkBuyCampaigns_Edit.TabIndex = 396;
			chkBuyCampaigns_Edit.TabStop = false;
			// 
			// chkBuyCampaigns_Delete
			// 
			chkBuyCampaigns_Delete.Checked = true;
			chkBuyCampaigns_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyCampaigns_Delete.Location = new System.Drawing.Point(464, 480);
			chkBuyCampaigns_Delete.Name = "chkBuyCampaigns_Delete";
			chkBuyCampaigns_Delete.Size = new System.Drawing.Size(16, 16);
			chkBuyCampaigns_Delete.TabIndex = 394;
			chkBuyCampaigns_Delete.TabStop = false;
			// 
			// chkBuyCampaigns_New
			// 
			chkBuyCampaigns_New.Checked = true;
			chkBuyCampaigns_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyCampaigns_New.Location = new System.Drawing.Point(272, 480);
			chkBuyCampaigns_New.Name = "chkBuyCampaigns_New";
			chkBuyCampaigns_New.Size = new System.Drawing.Size(16, 16);
			chkBuyCampaigns_New.TabIndex = 393;
			chkBuyCampaigns_New.TabStop = false;
			// 
			// lblBuyCampaigns
			// 
			lblBuyCampaigns.Location = new System.Drawing.Point(8, 480);
			lblBuyCampaigns.Name = "lblBuyCampaigns";
			lblBuyCampaigns.Size = new System.Drawing.Size(152, 16);
			lblBuyCampaigns.TabIndex = 395;
			lblBuyCampaigns.Text = "Alış Kampanyaları";
			// 
			// chkBuyCampaigns_Read
			// 
			chkBuyCampaigns_Read.Checked = true;
			chkBuyCampaigns_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkBuyCampaigns_Read.Location = new System.Drawing.Point(168, 480);
			chkBuyCampaigns_Read.Name = "chkBuyCampaigns_Read";
			chkBuyCampaigns_Read.Size = new System.Drawing.Size(16, 16);
			chkBuyCampaigns_Read.TabIndex = 392;
			chkBuyCampaigns_Read.TabStop = false;
			// 
			// chkSellCampaigns_Edit
			// 
			chkSellCampaigns_Edit.Checked = true;
			chkSellCampaigns_Edit.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellCampaigns_Edit.Location = new System.Drawing.Point(368, 456);
			chkSellCampaigns_Edit.Name = "chkSellCampaigns_Edit";
			chkSellCampaigns_Edit.Size = new System.Drawing.Size(16, 16);
			chkSellCampaigns_Edit.TabIndex = 391;
			chkSellCampaigns_Edit.TabStop = false;
			// 
			// chkSellCampaigns_Delete
			// 
			chkSellCampaigns_Delete.Checked = true;
			chkSellCampaigns_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellCampaigns_Delete.Location = new System.Drawing.Point(464, 456);
			chkSellCampaigns_Delete.Name = "chkSellCampaigns_Delete";
			chkSellCampaigns_Delete.Size = new System.Drawing.Size(16, 16);
			chkSellCampaigns_Delete.TabIndex = 389;
			chkSellCampaigns_Delete.TabStop = false;
			// 
			// chkSellCampaigns_New
			// 
			chkSellCampaigns_New.Checked = true;
			chkSellCampaigns_New.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellCampaigns_New.Location = new System.Drawing.Point(272, 456);
			chkSellCampaigns_New.Name = "chkSellCampaigns_New";
			chkSellCampaigns_New.Size = new System.Drawing.Size(16, 16);
			chkSellCampaigns_New.TabIndex = 388;
			chkSellCampaigns_New.TabStop = false;
			// 
			// lblSellCampaigns
			// 
			lblSellCampaigns.Location = new System.Drawing.Point(8, 456);
			lblSellCampaigns.Name = "lblSellCampaigns";
			lblSellCampaigns.Size = new System.Drawing.Size(152, 16);
			lblSellCampaigns.TabIndex = 390;
			lblSellCampaigns.Text = "Satış Kampanyaları";
			// 
			// chkSellCampaigns_Read
			// 
			chkSellCampaigns_Read.Checked = true;
			chkSellCampaigns_Read.CheckState = System.Windows.Forms.CheckState.Checked;
			chkSellCampaigns_Read.Location = new System.Drawing.Point(168, 456);
			chkSellCampaigns_Read.Name = "chkSellCampaigns_Read";
			chkSellCampaigns_Read.Size = new System.Drawing.Size(16, 16);
			chkSellCampaigns_Read.TabIndex = 387;
			chkSellCampaigns_Read.TabStop = false;
		}
	}
}
