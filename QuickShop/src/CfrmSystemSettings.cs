/*
 * The constructor copies each setting from CCommon.SystemSettings into a control. The price
 * rounding and payment discount lists are turned into DataTables by reflection (ToTable) and bound
 * to grids, so the grids edit copies. Only OK writes back: it commits pending grid edits, copies
 * every control into the settings, rebuilds both lists from the tables with FromTable, saves, and
 * then reapplies the settings. Cancel writes nothing back. The static Show method opens the form
 * modally over the main form and disposes it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;

namespace QuickShop
{
	/// <summary>
	/// Edits CCommon.SystemSettings, the system-wide options kept in the main database, and saves
	/// them there. The caption arrays and special code prefixes are edited one entry a line; the
	/// price rounding and payment discount rules in grids.
	/// </summary>
	public class CfrmSystemSettings : CfrmBaseForm
	{
		#region Fields

		private System.Windows.Forms.TabControl tcSettings;
		private System.Windows.Forms.TabPage tpGeneral;
		private System.Windows.Forms.TabPage tpBarcode;
		private System.Windows.Forms.TabPage tpAutoBackup;
		private System.Windows.Forms.TabPage tpPropertyCaptions;
		private System.Windows.Forms.TabPage tpPriceRoundInfos;
		private System.Windows.Forms.TabPage tpPaymentDiscountInfos;
		private System.Windows.Forms.TabPage tpDataSecurity;
		private System.Windows.Forms.Label lblDecimalDigitCount;
		private System.Windows.Forms.NumericUpDown nudDecimalDigitCount;
		private System.Windows.Forms.Label lblCurrencyDecimalDigitCount;
		private System.Windows.Forms.NumericUpDown nudCurrencyDecimalDigitCount;
		private System.Windows.Forms.Label lblExtraInfoCaption;
		private System.Windows.Forms.TextBox txtExtraInfoCaption;
		private System.Windows.Forms.Label lblPrizeGiveType;
		private System.Windows.Forms.ComboBox cmbPrizeGiveType;
		private System.Windows.Forms.Label lblBlackListControlType;
		private System.Windows.Forms.ComboBox cmbBlackListControlType;
		private System.Windows.Forms.Label lblReportCurrencyPriceUSD;
		private System.Windows.Forms.TextBox txtReportCurrencyPriceUSD;
		private System.Windows.Forms.Label lblReportCurrencyPriceEURO;
		private System.Windows.Forms.TextBox txtReportCurrencyPriceEURO;
		private System.Windows.Forms.Label lblLogoFileName;
		private System.Windows.Forms.TextBox txtLogoFileName;
		private System.Windows.Forms.CheckBox chkDocumentNoMustBeUnique;
		private System.Windows.Forms.CheckBox chkBranchBasedUserRights;
		private System.Windows.Forms.CheckBox chkControlPackageAmount;
		private System.Windows.Forms.CheckBox chkCommonCurrents;
		private System.Windows.Forms.CheckBox chkCommonBankAccounts;
		private System.Windows.Forms.CheckBox chkBarcodeMustBeNumeric;
		private System.Windows.Forms.CheckBox chkSubBarcodeActive;
		private System.Windows.Forms.Label lblBarcodeStartCode;
		private System.Windows.Forms.TextBox txtBarcodeStartCode;
		private System.Windows.Forms.Label lblOtherBarcodeStartCode;
		private System.Windows.Forms.TextBox txtOtherBarcodeStartCode;
		private System.Windows.Forms.Label lblSpecialCodePrefix;
		private System.Windows.Forms.TextBox txtSpecialCodePrefix;
		private System.Windows.Forms.CheckBox chkAutoBackup;
		private System.Windows.Forms.CheckBox chkAutoBackupPeriods;
		private System.Windows.Forms.CheckBox chkCompressAutoBackupFiles;
		private System.Windows.Forms.Label lblAutoBackupDayInterval;
		private System.Windows.Forms.NumericUpDown nudAutoBackupDayInterval;
		private System.Windows.Forms.Label lblMaxAutoBackupCount;
		private System.Windows.Forms.NumericUpDown nudMaxAutoBackupCount;
		private System.Windows.Forms.Label lblStockCard_PropertyCaptions;
		private System.Windows.Forms.TextBox txtStockCard_PropertyCaptions;
		private System.Windows.Forms.Label lblCurrent_PropertyCaptions;
		private System.Windows.Forms.TextBox txtCurrent_PropertyCaptions;
		private System.Windows.Forms.Label lblPersonnel_PropertyCaptions;
		private System.Windows.Forms.TextBox txtPersonnel_PropertyCaptions;
		private System.Windows.Forms.DataGridView dgvPriceRoundInfos;
		private System.Windows.Forms.DataGridView dgvPaymentDiscountInfos;
		private System.Windows.Forms.Label lblDataUserName;
		private System.Windows.Forms.TextBox txtDataUserName;
		private System.Windows.Forms.Label lblDataHidePassword;
		private System.Windows.Forms.TextBox txtDataHidePassword;
		private System.Windows.Forms.Label lblDataRestorePassword;
		private System.Windows.Forms.TextBox txtDataRestorePassword;
		private System.Windows.Forms.Label lblDataDeletePassword;
		private System.Windows.Forms.TextBox txtDataDeletePassword;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// This is the working copy of Settings.PriceRoundInfos that the grid edits. The list
		/// itself changes only when OK passes the table through FromTable.
		/// </summary>
		private DataTable dtPriceRoundInfos;
		/// <summary>
		/// This is the working copy of Settings.PaymentDiscountInfos. Its PaymentType column holds
		/// ints so that it matches the combo column's Key values.
		/// </summary>
		private DataTable dtPaymentDiscountInfos;

		#endregion Fields

		#region Constructors

		public CfrmSystemSettings()
		{
			InitializeComponent();
			SetLanguage();

			CSystemSettings Settings = CCommon.SystemSettings;
			// Each combo lists the current language's names from its definitions array. An item's
			// index is the enum value that btnOk_Click casts it to.
			cmbPrizeGiveType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.PrizeGiveTypes, CCommon.LanguageIndex);
			cmbBlackListControlType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.BlackListControlTypes, CCommon.LanguageIndex);
			nudDecimalDigitCount.Value = Settings.DecimalDigitCount;
			nudCurrencyDecimalDigitCount.Value = Settings.CurrencyDecimalDigitCount;
			txtExtraInfoCaption.Text = Settings.ExtraInfoCaption;
			txtReportCurrencyPriceUSD.Text = CConverter.ToDoubleString(Settings.ReportCurrencyPriceUSD);
			txtReportCurrencyPriceEURO.Text = CConverter.ToDoubleString(Settings.ReportCurrencyPriceEURO);
			txtLogoFileName.Text = Settings.LogoFileName;
			chkDocumentNoMustBeUnique.Checked = Settings.DocumentNoMustBeUnique;
			chkBranchBasedUserRights.Checked = Settings.BranchBasedUserRights;
			chkControlPackageAmount.Checked = Settings.ControlPackageAmount;
			chkCommonCurrents.Checked = Settings.CommonCurrents;
			chkCommonBankAccounts.Checked = Settings.CommonBankAccounts;

			chkBarcodeMustBeNumeric.Checked = Settings.BarcodeMustBeNumeric;
			chkSubBarcodeActive.Checked = Settings.SubBarcodeActive;
			txtBarcodeStartCode.Text = Settings.BarcodeStartCode;
			txtOtherBarcodeStartCode.Text = Settings.OtherBarcodeStartCode;
			txtSpecialCodePrefix.Lines = Settings.SpecialCodePrefix;

			chkAutoBackup.Checked = Settings.AutoBackup;
			chkAutoBackupPeriods.Checked = Settings.AutoBackupPeriods;
			chkCompressAutoBackupFiles.Checked = Settings.CompressAutoBackupFiles;
			// These up-down controls allow only 1 to 365 days and 1 to 1000 backups, and they
			// throw on a Value outside that range, so the stored numbers are clamped first. A
			// stored 0 shows as 1 and a stored 500 days shows as 365, and OK saves the clamped
			// value.
			nudAutoBackupDayInterval.Value = Math.Max(1, Math.Min(365, Settings.AutoBackupDayInterval));
			nudMaxAutoBackupCount.Value = Math.Max(1, Math.Min(1000, Settings.MaxAutoBackupCount));

			txtStockCard_PropertyCaptions.Lines = Settings.StockCard_PropertyCaptions;
			txtCurrent_PropertyCaptions.Lines = Settings.Current_PropertyCaptions;
			txtPersonnel_PropertyCaptions.Lines = Settings.Personnel_PropertyCaptions;

			// The grid binds to a table built from the list rather than to the list itself, so
			// edits that are cancelled never reach the list.
			dtPriceRoundInfos = ToTable(Settings.PriceRoundInfos);
			dgvPriceRoundInfos.DataSource = dtPriceRoundInfos;
			// SetHeaders names the columns by position, so these captions follow the order in
			// which GetFields returns the fields of the price rounding type.
			SetHeaders(dgvPriceRoundInfos, "Başlangıç", "Bitiş", "Yuvarlanan", "Alış Fiyatı", "Alış Fiyatı 2", "Alış Fiyatı 3", "Satış Fiyatı", "Satış Fiyatı 2", "Satış Fiyatı 3",
				"Toptan Alış Fiyatı", "Toptan Alış Fiyatı 2", "Toptan Alış Fiyatı 3", "Toptan Satış Fiyatı", "Toptan Satış Fiyatı 2", "Toptan Satış Fiyatı 3", "Depozito Alış Fiyatı", "Depozito Satış Fiyatı");
			dtPaymentDiscountInfos = ToTable(Settings.PaymentDiscountInfos);
			dgvPaymentDiscountInfos.DataSource = dtPaymentDiscountInfos;
			// The payment type is chosen by its name.
			List<KeyValuePair<int, string>> PaymentTypes = new List<KeyValuePair<int, string>>();
			string[] PaymentTypeNames = CLanguageHelper.GetLanguageArray(CDefinitions.PaymentTypes, CCommon.LanguageIndex);
			for (int I = 0; I < PaymentTypeNames.Length; I++)
				PaymentTypes.Add(new KeyValuePair<int, string>(I, PaymentTypeNames[I]));
			// The column generated for PaymentType would show a bare number. It is replaced by a
			// combo column bound to the same data property, where each Key is an index into the
			// names array and each Value is the displayed name. This works because ToTable stores
			// the enum as an int.
			dgvPaymentDiscountInfos.Columns.Remove("PaymentType");
			// Inserting at 0 puts the combo first, whatever position the field had, so the first
			// header below lands on it.
			dgvPaymentDiscountInfos.Columns.Insert(0, new DataGridViewComboBoxColumn { Name = "PaymentType", DataPropertyName = "PaymentType", DataSource = PaymentTypes, ValueMember = "Key", DisplayMember = "Value" });
			SetHeaders(dgvPaymentDiscountInfos, "Ödeme Tipi", "Başlangıç Tutarı", "Bitiş Tutarı", "İndirim %", "Taksitli", "Aktif");

			txtDataUserName.Text = Settings.DataUserName;
			txtDataHidePassword.Text = Settings.DataHidePassword;
			txtDataRestorePassword.Text = Settings.DataRestorePassword;
			txtDataDeletePassword.Text = Settings.DataDeletePassword;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#endregion Constructors

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.tcSettings = new System.Windows.Forms.TabControl();
			this.tpGeneral = new System.Windows.Forms.TabPage();
			this.tpBarcode = new System.Windows.Forms.TabPage();
			this.tpAutoBackup = new System.Windows.Forms.TabPage();
			this.tpPropertyCaptions = new System.Windows.Forms.TabPage();
			this.tpPriceRoundInfos = new System.Windows.Forms.TabPage();
			this.tpPaymentDiscountInfos = new System.Windows.Forms.TabPage();
			this.tpDataSecurity = new System.Windows.Forms.TabPage();
			this.lblDecimalDigitCount = new System.Windows.Forms.Label();
			this.nudDecimalDigitCount = new System.Windows.Forms.NumericUpDown();
			this.lblCurrencyDecimalDigitCount = new System.Windows.Forms.Label();
			this.nudCurrencyDecimalDigitCount = new System.Windows.Forms.NumericUpDown();
			this.lblExtraInfoCaption = new System.Windows.Forms.Label();
			this.txtExtraInfoCaption = new System.Windows.Forms.TextBox();
			this.lblPrizeGiveType = new System.Windows.Forms.Label();
			this.cmbPrizeGiveType = new System.Windows.Forms.ComboBox();
			this.lblBlackListControlType = new System.Windows.Forms.Label();
			this.cmbBlackListControlType = new System.Windows.Forms.ComboBox();
			this.lblReportCurrencyPriceUSD = new System.Windows.Forms.Label();
			this.txtReportCurrencyPriceUSD = new System.Windows.Forms.TextBox();
			this.lblReportCurrencyPriceEURO = new System.Windows.Forms.Label();
			this.txtReportCurrencyPriceEURO = new System.Windows.Forms.TextBox();
			this.lblLogoFileName = new System.Windows.Forms.Label();
			this.txtLogoFileName = new System.Windows.Forms.TextBox();
			this.chkDocumentNoMustBeUnique = new System.Windows.Forms.CheckBox();
			this.chkBranchBasedUserRights = new System.Windows.Forms.CheckBox();
			this.chkControlPackageAmount = new System.Windows.Forms.CheckBox();
			this.chkCommonCurrents = new System.Windows.Forms.CheckBox();
			this.chkCommonBankAccounts = new System.Windows.Forms.CheckBox();
			this.chkBarcodeMustBeNumeric = new System.Windows.Forms.CheckBox();
			this.chkSubBarcodeActive = new System.Windows.Forms.CheckBox();
			this.lblBarcodeStartCode = new System.Windows.Forms.Label();
			this.txtBarcodeStartCode = new System.Windows.Forms.TextBox();
			this.lblOtherBarcodeStartCode = new System.Windows.Forms.Label();
			this.txtOtherBarcodeStartCode = new System.Windows.Forms.TextBox();
			this.lblSpecialCodePrefix = new System.Windows.Forms.Label();
			this.txtSpecialCodePrefix = new System.Windows.Forms.TextBox();
			this.chkAutoBackup = new System.Windows.Forms.CheckBox();
			this.chkAutoBackupPeriods = new System.Windows.Forms.CheckBox();
			this.chkCompressAutoBackupFiles = new System.Windows.Forms.CheckBox();
			this.lblAutoBackupDayInterval = new System.Windows.Forms.Label();
			this.nudAutoBackupDayInterval = new System.Windows.Forms.NumericUpDown();
			this.lblMaxAutoBackupCount = new System.Windows.Forms.Label();
			this.nudMaxAutoBackupCount = new System.Windows.Forms.NumericUpDown();
			this.lblStockCard_PropertyCaptions = new System.Windows.Forms.Label();
			this.txtStockCard_PropertyCaptions = new System.Windows.Forms.TextBox();
			this.lblCurrent_PropertyCaptions = new System.Windows.Forms.Label();
			this.txtCurrent_PropertyCaptions = new System.Windows.Forms.TextBox();
			this.lblPersonnel_PropertyCaptions = new System.Windows.Forms.Label();
			this.txtPersonnel_PropertyCaptions = new System.Windows.Forms.TextBox();
			this.dgvPriceRoundInfos = new System.Windows.Forms.DataGridView();
			this.dgvPaymentDiscountInfos = new System.Windows.Forms.DataGridView();
			this.lblDataUserName = new System.Windows.Forms.Label();
			this.txtDataUserName = new System.Windows.Forms.TextBox();
			this.lblDataHidePassword = new System.Windows.Forms.Label();
			this.txtDataHidePassword = new System.Windows.Forms.TextBox();
			this.lblDataRestorePassword = new System.Windows.Forms.Label();
			this.txtDataRestorePassword = new System.Windows.Forms.TextBox();
			this.lblDataDeletePassword = new System.Windows.Forms.Label();
			this.txtDataDeletePassword = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tcSettings.SuspendLayout();
			this.tpGeneral.SuspendLayout();
			this.tpBarcode.SuspendLayout();
			this.tpAutoBackup.SuspendLayout();
			this.tpPropertyCaptions.SuspendLayout();
			this.tpPriceRoundInfos.SuspendLayout();
			this.tpPaymentDiscountInfos.SuspendLayout();
			this.tpDataSecurity.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDecimalDigitCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCurrencyDecimalDigitCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAutoBackupDayInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxAutoBackupCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPriceRoundInfos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPaymentDiscountInfos)).BeginInit();
			this.SuspendLayout();
			// 
			// tcSettings
			// 
			this.tcSettings.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tpGeneral,
				this.tpBarcode,
				this.tpAutoBackup,
				this.tpPropertyCaptions,
				this.tpPriceRoundInfos,
				this.tpPaymentDiscountInfos,
				this.tpDataSecurity});
			this.tcSettings.Location = new System.Drawing.Point(8, 8);
			this.tcSettings.Name = "tcSettings";
			this.tcSettings.Size = new System.Drawing.Size(456, 360);
			this.tcSettings.TabIndex = 0;
			// 
			// tpGeneral
			// 
			this.tpGeneral.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDecimalDigitCount,
				this.nudDecimalDigitCount,
				this.lblCurrencyDecimalDigitCount,
				this.nudCurrencyDecimalDigitCount,
				this.lblExtraInfoCaption,
				this.txtExtraInfoCaption,
				this.lblPrizeGiveType,
				this.cmbPrizeGiveType,
				this.lblBlackListControlType,
				this.cmbBlackListControlType,
				this.lblReportCurrencyPriceUSD,
				this.txtReportCurrencyPriceUSD,
				this.lblReportCurrencyPriceEURO,
				this.txtReportCurrencyPriceEURO,
				this.lblLogoFileName,
				this.txtLogoFileName,
				this.chkDocumentNoMustBeUnique,
				this.chkBranchBasedUserRights,
				this.chkControlPackageAmount,
				this.chkCommonCurrents,
				this.chkCommonBankAccounts});
			this.tpGeneral.Name = "tpGeneral";
			this.tpGeneral.TabIndex = 0;
			this.tpGeneral.Text = "Genel";
			// 
			// tpBarcode
			// 
			this.tpBarcode.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.chkBarcodeMustBeNumeric,
				this.chkSubBarcodeActive,
				this.lblBarcodeStartCode,
				this.txtBarcodeStartCode,
				this.lblOtherBarcodeStartCode,
				this.txtOtherBarcodeStartCode,
				this.lblSpecialCodePrefix,
				this.txtSpecialCodePrefix});
			this.tpBarcode.Name = "tpBarcode";
			this.tpBarcode.TabIndex = 1;
			this.tpBarcode.Text = "Barkod";
			// 
			// tpAutoBackup
			// 
			this.tpAutoBackup.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.chkAutoBackup,
				this.chkAutoBackupPeriods,
				this.chkCompressAutoBackupFiles,
				this.lblAutoBackupDayInterval,
				this.nudAutoBackupDayInterval,
				this.lblMaxAutoBackupCount,
				this.nudMaxAutoBackupCount});
			this.tpAutoBackup.Name = "tpAutoBackup";
			this.tpAutoBackup.TabIndex = 2;
			this.tpAutoBackup.Text = "Otomatik Yedekleme";
			// 
			// tpPropertyCaptions
			// 
			this.tpPropertyCaptions.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblStockCard_PropertyCaptions,
				this.txtStockCard_PropertyCaptions,
				this.lblCurrent_PropertyCaptions,
				this.txtCurrent_PropertyCaptions,
				this.lblPersonnel_PropertyCaptions,
				this.txtPersonnel_PropertyCaptions});
			this.tpPropertyCaptions.Name = "tpPropertyCaptions";
			this.tpPropertyCaptions.TabIndex = 3;
			this.tpPropertyCaptions.Text = "Özellik Başlıkları";
			// 
			// tpPriceRoundInfos
			// 
			this.tpPriceRoundInfos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.dgvPriceRoundInfos});
			this.tpPriceRoundInfos.Name = "tpPriceRoundInfos";
			this.tpPriceRoundInfos.TabIndex = 4;
			this.tpPriceRoundInfos.Text = "Kuruş Yuvarlama";
			// 
			// tpPaymentDiscountInfos
			// 
			this.tpPaymentDiscountInfos.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.dgvPaymentDiscountInfos});
			this.tpPaymentDiscountInfos.Name = "tpPaymentDiscountInfos";
			this.tpPaymentDiscountInfos.TabIndex = 5;
			this.tpPaymentDiscountInfos.Text = "Ödeme İndirimleri";
			// 
			// tpDataSecurity
			// 
			this.tpDataSecurity.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblDataUserName,
				this.txtDataUserName,
				this.lblDataHidePassword,
				this.txtDataHidePassword,
				this.lblDataRestorePassword,
				this.txtDataRestorePassword,
				this.lblDataDeletePassword,
				this.txtDataDeletePassword});
			this.tpDataSecurity.Name = "tpDataSecurity";
			this.tpDataSecurity.TabIndex = 6;
			this.tpDataSecurity.Text = "Veri Güvenliği";
			// 
			// lblDecimalDigitCount
			// 
			this.lblDecimalDigitCount.Location = new System.Drawing.Point(8, 10);
			this.lblDecimalDigitCount.Name = "lblDecimalDigitCount";
			this.lblDecimalDigitCount.Size = new System.Drawing.Size(216, 16);
			this.lblDecimalDigitCount.TabIndex = 0;
			this.lblDecimalDigitCount.Text = "Ondalık Basamak Sayısı";
			// 
			// nudDecimalDigitCount
			// 
			this.nudDecimalDigitCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudDecimalDigitCount.Minimum = new decimal(0);
			this.nudDecimalDigitCount.Maximum = new decimal(6);
			this.nudDecimalDigitCount.Location = new System.Drawing.Point(232, 8);
			this.nudDecimalDigitCount.Name = "nudDecimalDigitCount";
			this.nudDecimalDigitCount.Size = new System.Drawing.Size(64, 20);
			this.nudDecimalDigitCount.TabIndex = 1;
			// 
			// lblCurrencyDecimalDigitCount
			// 
			this.lblCurrencyDecimalDigitCount.Location = new System.Drawing.Point(8, 36);
			this.lblCurrencyDecimalDigitCount.Name = "lblCurrencyDecimalDigitCount";
			this.lblCurrencyDecimalDigitCount.Size = new System.Drawing.Size(216, 16);
			this.lblCurrencyDecimalDigitCount.TabIndex = 2;
			this.lblCurrencyDecimalDigitCount.Text = "Döviz Ondalık Basamak Sayısı";
			// 
			// nudCurrencyDecimalDigitCount
			// 
			this.nudCurrencyDecimalDigitCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCurrencyDecimalDigitCount.Minimum = new decimal(0);
			this.nudCurrencyDecimalDigitCount.Maximum = new decimal(6);
			this.nudCurrencyDecimalDigitCount.Location = new System.Drawing.Point(232, 34);
			this.nudCurrencyDecimalDigitCount.Name = "nudCurrencyDecimalDigitCount";
			this.nudCurrencyDecimalDigitCount.Size = new System.Drawing.Size(64, 20);
			this.nudCurrencyDecimalDigitCount.TabIndex = 3;
			// 
			// lblExtraInfoCaption
			// 
			this.lblExtraInfoCaption.Location = new System.Drawing.Point(8, 62);
			this.lblExtraInfoCaption.Name = "lblExtraInfoCaption";
			this.lblExtraInfoCaption.Size = new System.Drawing.Size(216, 16);
			this.lblExtraInfoCaption.TabIndex = 4;
			this.lblExtraInfoCaption.Text = "Ek Bilgi Başlığı";
			// 
			// txtExtraInfoCaption
			// 
			this.txtExtraInfoCaption.Location = new System.Drawing.Point(232, 60);
			this.txtExtraInfoCaption.Name = "txtExtraInfoCaption";
			this.txtExtraInfoCaption.Size = new System.Drawing.Size(200, 20);
			this.txtExtraInfoCaption.TabIndex = 5;
			// 
			// lblPrizeGiveType
			// 
			this.lblPrizeGiveType.Location = new System.Drawing.Point(8, 88);
			this.lblPrizeGiveType.Name = "lblPrizeGiveType";
			this.lblPrizeGiveType.Size = new System.Drawing.Size(216, 16);
			this.lblPrizeGiveType.TabIndex = 6;
			this.lblPrizeGiveType.Text = "Hediye Verme Şekli";
			// 
			// cmbPrizeGiveType
			// 
			this.cmbPrizeGiveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPrizeGiveType.Location = new System.Drawing.Point(232, 86);
			this.cmbPrizeGiveType.Name = "cmbPrizeGiveType";
			this.cmbPrizeGiveType.Size = new System.Drawing.Size(200, 20);
			this.cmbPrizeGiveType.TabIndex = 7;
			// 
			// lblBlackListControlType
			// 
			this.lblBlackListControlType.Location = new System.Drawing.Point(8, 114);
			this.lblBlackListControlType.Name = "lblBlackListControlType";
			this.lblBlackListControlType.Size = new System.Drawing.Size(216, 16);
			this.lblBlackListControlType.TabIndex = 8;
			this.lblBlackListControlType.Text = "Kara Liste Kontrolü";
			// 
			// cmbBlackListControlType
			// 
			this.cmbBlackListControlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBlackListControlType.Location = new System.Drawing.Point(232, 112);
			this.cmbBlackListControlType.Name = "cmbBlackListControlType";
			this.cmbBlackListControlType.Size = new System.Drawing.Size(200, 20);
			this.cmbBlackListControlType.TabIndex = 9;
			// 
			// lblReportCurrencyPriceUSD
			// 
			this.lblReportCurrencyPriceUSD.Location = new System.Drawing.Point(8, 140);
			this.lblReportCurrencyPriceUSD.Name = "lblReportCurrencyPriceUSD";
			this.lblReportCurrencyPriceUSD.Size = new System.Drawing.Size(216, 16);
			this.lblReportCurrencyPriceUSD.TabIndex = 10;
			this.lblReportCurrencyPriceUSD.Text = "Raporlar İçin Dolar Kuru";
			// 
			// txtReportCurrencyPriceUSD
			// 
			this.txtReportCurrencyPriceUSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReportCurrencyPriceUSD.Location = new System.Drawing.Point(232, 138);
			this.txtReportCurrencyPriceUSD.Name = "txtReportCurrencyPriceUSD";
			this.txtReportCurrencyPriceUSD.Size = new System.Drawing.Size(200, 20);
			this.txtReportCurrencyPriceUSD.TabIndex = 11;
			// 
			// lblReportCurrencyPriceEURO
			// 
			this.lblReportCurrencyPriceEURO.Location = new System.Drawing.Point(8, 166);
			this.lblReportCurrencyPriceEURO.Name = "lblReportCurrencyPriceEURO";
			this.lblReportCurrencyPriceEURO.Size = new System.Drawing.Size(216, 16);
			this.lblReportCurrencyPriceEURO.TabIndex = 12;
			this.lblReportCurrencyPriceEURO.Text = "Raporlar İçin Euro Kuru";
			// 
			// txtReportCurrencyPriceEURO
			// 
			this.txtReportCurrencyPriceEURO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtReportCurrencyPriceEURO.Location = new System.Drawing.Point(232, 164);
			this.txtReportCurrencyPriceEURO.Name = "txtReportCurrencyPriceEURO";
			this.txtReportCurrencyPriceEURO.Size = new System.Drawing.Size(200, 20);
			this.txtReportCurrencyPriceEURO.TabIndex = 13;
			// 
			// lblLogoFileName
			// 
			this.lblLogoFileName.Location = new System.Drawing.Point(8, 192);
			this.lblLogoFileName.Name = "lblLogoFileName";
			this.lblLogoFileName.Size = new System.Drawing.Size(216, 16);
			this.lblLogoFileName.TabIndex = 14;
			this.lblLogoFileName.Text = "Logo Dosya Adı";
			// 
			// txtLogoFileName
			// 
			this.txtLogoFileName.Location = new System.Drawing.Point(232, 190);
			this.txtLogoFileName.Name = "txtLogoFileName";
			this.txtLogoFileName.Size = new System.Drawing.Size(200, 20);
			this.txtLogoFileName.TabIndex = 15;
			// 
			// chkDocumentNoMustBeUnique
			// 
			this.chkDocumentNoMustBeUnique.Location = new System.Drawing.Point(8, 220);
			this.chkDocumentNoMustBeUnique.Name = "chkDocumentNoMustBeUnique";
			this.chkDocumentNoMustBeUnique.Size = new System.Drawing.Size(424, 20);
			this.chkDocumentNoMustBeUnique.TabIndex = 16;
			this.chkDocumentNoMustBeUnique.Text = "Belge No Tekrarlanamaz";
			// 
			// chkBranchBasedUserRights
			// 
			this.chkBranchBasedUserRights.Location = new System.Drawing.Point(8, 242);
			this.chkBranchBasedUserRights.Name = "chkBranchBasedUserRights";
			this.chkBranchBasedUserRights.Size = new System.Drawing.Size(424, 20);
			this.chkBranchBasedUserRights.TabIndex = 17;
			this.chkBranchBasedUserRights.Text = "Şube Bazlı Kullanıcı Hakları";
			// 
			// chkControlPackageAmount
			// 
			this.chkControlPackageAmount.Location = new System.Drawing.Point(8, 264);
			this.chkControlPackageAmount.Name = "chkControlPackageAmount";
			this.chkControlPackageAmount.Size = new System.Drawing.Size(424, 20);
			this.chkControlPackageAmount.TabIndex = 18;
			this.chkControlPackageAmount.Text = "Koli Miktarını Kontrol Et";
			// 
			// chkCommonCurrents
			// 
			this.chkCommonCurrents.Location = new System.Drawing.Point(8, 286);
			this.chkCommonCurrents.Name = "chkCommonCurrents";
			this.chkCommonCurrents.Size = new System.Drawing.Size(424, 20);
			this.chkCommonCurrents.TabIndex = 19;
			this.chkCommonCurrents.Text = "Cariler Tüm Şubelerde Ortak";
			// 
			// chkCommonBankAccounts
			// 
			this.chkCommonBankAccounts.Location = new System.Drawing.Point(8, 308);
			this.chkCommonBankAccounts.Name = "chkCommonBankAccounts";
			this.chkCommonBankAccounts.Size = new System.Drawing.Size(424, 20);
			this.chkCommonBankAccounts.TabIndex = 20;
			this.chkCommonBankAccounts.Text = "Banka Hesapları Tüm Şubelerde Ortak";
			// 
			// chkBarcodeMustBeNumeric
			// 
			this.chkBarcodeMustBeNumeric.Location = new System.Drawing.Point(8, 8);
			this.chkBarcodeMustBeNumeric.Name = "chkBarcodeMustBeNumeric";
			this.chkBarcodeMustBeNumeric.Size = new System.Drawing.Size(424, 20);
			this.chkBarcodeMustBeNumeric.TabIndex = 0;
			this.chkBarcodeMustBeNumeric.Text = "Barkod Sayısal Olmalı";
			// 
			// chkSubBarcodeActive
			// 
			this.chkSubBarcodeActive.Location = new System.Drawing.Point(8, 30);
			this.chkSubBarcodeActive.Name = "chkSubBarcodeActive";
			this.chkSubBarcodeActive.Size = new System.Drawing.Size(424, 20);
			this.chkSubBarcodeActive.TabIndex = 1;
			this.chkSubBarcodeActive.Text = "Alt Barkod Kullanılsın";
			// 
			// lblBarcodeStartCode
			// 
			this.lblBarcodeStartCode.Location = new System.Drawing.Point(8, 62);
			this.lblBarcodeStartCode.Name = "lblBarcodeStartCode";
			this.lblBarcodeStartCode.Size = new System.Drawing.Size(216, 16);
			this.lblBarcodeStartCode.TabIndex = 2;
			this.lblBarcodeStartCode.Text = "Barkod Başlangıç Kodu";
			// 
			// txtBarcodeStartCode
			// 
			this.txtBarcodeStartCode.Location = new System.Drawing.Point(232, 60);
			this.txtBarcodeStartCode.Name = "txtBarcodeStartCode";
			this.txtBarcodeStartCode.Size = new System.Drawing.Size(200, 20);
			this.txtBarcodeStartCode.TabIndex = 3;
			// 
			// lblOtherBarcodeStartCode
			// 
			this.lblOtherBarcodeStartCode.Location = new System.Drawing.Point(8, 88);
			this.lblOtherBarcodeStartCode.Name = "lblOtherBarcodeStartCode";
			this.lblOtherBarcodeStartCode.Size = new System.Drawing.Size(216, 16);
			this.lblOtherBarcodeStartCode.TabIndex = 4;
			this.lblOtherBarcodeStartCode.Text = "Diğer Barkod Başlangıç Kodu";
			// 
			// txtOtherBarcodeStartCode
			// 
			this.txtOtherBarcodeStartCode.Location = new System.Drawing.Point(232, 86);
			this.txtOtherBarcodeStartCode.Name = "txtOtherBarcodeStartCode";
			this.txtOtherBarcodeStartCode.Size = new System.Drawing.Size(200, 20);
			this.txtOtherBarcodeStartCode.TabIndex = 5;
			// 
			// lblSpecialCodePrefix
			// 
			this.lblSpecialCodePrefix.Location = new System.Drawing.Point(8, 114);
			this.lblSpecialCodePrefix.Name = "lblSpecialCodePrefix";
			this.lblSpecialCodePrefix.Size = new System.Drawing.Size(216, 32);
			this.lblSpecialCodePrefix.TabIndex = 6;
			this.lblSpecialCodePrefix.Text = "Özel Kod Önekleri (her satıra bir önek)";
			// 
			// txtSpecialCodePrefix
			// 
			this.txtSpecialCodePrefix.Multiline = true;
			this.txtSpecialCodePrefix.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSpecialCodePrefix.Location = new System.Drawing.Point(232, 112);
			this.txtSpecialCodePrefix.Name = "txtSpecialCodePrefix";
			this.txtSpecialCodePrefix.Size = new System.Drawing.Size(200, 140);
			this.txtSpecialCodePrefix.TabIndex = 7;
			// 
			// chkAutoBackup
			// 
			this.chkAutoBackup.Location = new System.Drawing.Point(8, 8);
			this.chkAutoBackup.Name = "chkAutoBackup";
			this.chkAutoBackup.Size = new System.Drawing.Size(424, 20);
			this.chkAutoBackup.TabIndex = 0;
			this.chkAutoBackup.Text = "Veritabanlarını Otomatik Yedekle";
			// 
			// chkAutoBackupPeriods
			// 
			this.chkAutoBackupPeriods.Location = new System.Drawing.Point(8, 30);
			this.chkAutoBackupPeriods.Name = "chkAutoBackupPeriods";
			this.chkAutoBackupPeriods.Size = new System.Drawing.Size(424, 20);
			this.chkAutoBackupPeriods.TabIndex = 1;
			this.chkAutoBackupPeriods.Text = "Dönem Veritabanlarını da Yedekle";
			// 
			// chkCompressAutoBackupFiles
			// 
			this.chkCompressAutoBackupFiles.Location = new System.Drawing.Point(8, 52);
			this.chkCompressAutoBackupFiles.Name = "chkCompressAutoBackupFiles";
			this.chkCompressAutoBackupFiles.Size = new System.Drawing.Size(424, 20);
			this.chkCompressAutoBackupFiles.TabIndex = 2;
			this.chkCompressAutoBackupFiles.Text = "Yedek Dosyalarını Sıkıştır";
			// 
			// lblAutoBackupDayInterval
			// 
			this.lblAutoBackupDayInterval.Location = new System.Drawing.Point(8, 88);
			this.lblAutoBackupDayInterval.Name = "lblAutoBackupDayInterval";
			this.lblAutoBackupDayInterval.Size = new System.Drawing.Size(216, 16);
			this.lblAutoBackupDayInterval.TabIndex = 3;
			this.lblAutoBackupDayInterval.Text = "Yedekleme Aralığı (Gün)";
			// 
			// nudAutoBackupDayInterval
			// 
			this.nudAutoBackupDayInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudAutoBackupDayInterval.Minimum = new decimal(1);
			this.nudAutoBackupDayInterval.Maximum = new decimal(365);
			this.nudAutoBackupDayInterval.Location = new System.Drawing.Point(232, 86);
			this.nudAutoBackupDayInterval.Name = "nudAutoBackupDayInterval";
			this.nudAutoBackupDayInterval.Size = new System.Drawing.Size(64, 20);
			this.nudAutoBackupDayInterval.TabIndex = 4;
			// 
			// lblMaxAutoBackupCount
			// 
			this.lblMaxAutoBackupCount.Location = new System.Drawing.Point(8, 114);
			this.lblMaxAutoBackupCount.Name = "lblMaxAutoBackupCount";
			this.lblMaxAutoBackupCount.Size = new System.Drawing.Size(216, 16);
			this.lblMaxAutoBackupCount.TabIndex = 5;
			this.lblMaxAutoBackupCount.Text = "En Fazla Yedek Sayısı";
			// 
			// nudMaxAutoBackupCount
			// 
			this.nudMaxAutoBackupCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudMaxAutoBackupCount.Minimum = new decimal(1);
			this.nudMaxAutoBackupCount.Maximum = new decimal(1000);
			this.nudMaxAutoBackupCount.Location = new System.Drawing.Point(232, 112);
			this.nudMaxAutoBackupCount.Name = "nudMaxAutoBackupCount";
			this.nudMaxAutoBackupCount.Size = new System.Drawing.Size(64, 20);
			this.nudMaxAutoBackupCount.TabIndex = 6;
			// 
			// lblStockCard_PropertyCaptions
			// 
			this.lblStockCard_PropertyCaptions.Location = new System.Drawing.Point(8, 8);
			this.lblStockCard_PropertyCaptions.Name = "lblStockCard_PropertyCaptions";
			this.lblStockCard_PropertyCaptions.Size = new System.Drawing.Size(136, 16);
			this.lblStockCard_PropertyCaptions.TabIndex = 0;
			this.lblStockCard_PropertyCaptions.Text = "Stok Kartı Özellikleri";
			// 
			// txtStockCard_PropertyCaptions
			// 
			this.txtStockCard_PropertyCaptions.Multiline = true;
			this.txtStockCard_PropertyCaptions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtStockCard_PropertyCaptions.Location = new System.Drawing.Point(8, 28);
			this.txtStockCard_PropertyCaptions.Name = "txtStockCard_PropertyCaptions";
			this.txtStockCard_PropertyCaptions.Size = new System.Drawing.Size(136, 168);
			this.txtStockCard_PropertyCaptions.TabIndex = 1;
			// 
			// lblCurrent_PropertyCaptions
			// 
			this.lblCurrent_PropertyCaptions.Location = new System.Drawing.Point(152, 8);
			this.lblCurrent_PropertyCaptions.Name = "lblCurrent_PropertyCaptions";
			this.lblCurrent_PropertyCaptions.Size = new System.Drawing.Size(136, 16);
			this.lblCurrent_PropertyCaptions.TabIndex = 2;
			this.lblCurrent_PropertyCaptions.Text = "Cari Özellikleri";
			// 
			// txtCurrent_PropertyCaptions
			// 
			this.txtCurrent_PropertyCaptions.Multiline = true;
			this.txtCurrent_PropertyCaptions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCurrent_PropertyCaptions.Location = new System.Drawing.Point(152, 28);
			this.txtCurrent_PropertyCaptions.Name = "txtCurrent_PropertyCaptions";
			this.txtCurrent_PropertyCaptions.Size = new System.Drawing.Size(136, 168);
			this.txtCurrent_PropertyCaptions.TabIndex = 3;
			// 
			// lblPersonnel_PropertyCaptions
			// 
			this.lblPersonnel_PropertyCaptions.Location = new System.Drawing.Point(296, 8);
			this.lblPersonnel_PropertyCaptions.Name = "lblPersonnel_PropertyCaptions";
			this.lblPersonnel_PropertyCaptions.Size = new System.Drawing.Size(136, 16);
			this.lblPersonnel_PropertyCaptions.TabIndex = 4;
			this.lblPersonnel_PropertyCaptions.Text = "Personel Özellikleri";
			// 
			// txtPersonnel_PropertyCaptions
			// 
			this.txtPersonnel_PropertyCaptions.Multiline = true;
			this.txtPersonnel_PropertyCaptions.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtPersonnel_PropertyCaptions.Location = new System.Drawing.Point(296, 28);
			this.txtPersonnel_PropertyCaptions.Name = "txtPersonnel_PropertyCaptions";
			this.txtPersonnel_PropertyCaptions.Size = new System.Drawing.Size(136, 168);
			this.txtPersonnel_PropertyCaptions.TabIndex = 5;
			// 
			// dgvPriceRoundInfos
			// 
			this.dgvPriceRoundInfos.AllowUserToResizeRows = false;
			this.dgvPriceRoundInfos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPriceRoundInfos.Location = new System.Drawing.Point(4, 4);
			this.dgvPriceRoundInfos.Name = "dgvPriceRoundInfos";
			this.dgvPriceRoundInfos.Size = new System.Drawing.Size(440, 326);
			this.dgvPriceRoundInfos.TabIndex = 0;
			// 
			// dgvPaymentDiscountInfos
			// 
			this.dgvPaymentDiscountInfos.AllowUserToResizeRows = false;
			this.dgvPaymentDiscountInfos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPaymentDiscountInfos.Location = new System.Drawing.Point(4, 4);
			this.dgvPaymentDiscountInfos.Name = "dgvPaymentDiscountInfos";
			this.dgvPaymentDiscountInfos.Size = new System.Drawing.Size(440, 326);
			this.dgvPaymentDiscountInfos.TabIndex = 0;
			// 
			// lblDataUserName
			// 
			this.lblDataUserName.Location = new System.Drawing.Point(8, 10);
			this.lblDataUserName.Name = "lblDataUserName";
			this.lblDataUserName.Size = new System.Drawing.Size(216, 16);
			this.lblDataUserName.TabIndex = 0;
			this.lblDataUserName.Text = "Kullanıcı Adı";
			// 
			// txtDataUserName
			// 
			this.txtDataUserName.Location = new System.Drawing.Point(232, 8);
			this.txtDataUserName.Name = "txtDataUserName";
			this.txtDataUserName.Size = new System.Drawing.Size(200, 20);
			this.txtDataUserName.TabIndex = 1;
			// 
			// lblDataHidePassword
			// 
			this.lblDataHidePassword.Location = new System.Drawing.Point(8, 36);
			this.lblDataHidePassword.Name = "lblDataHidePassword";
			this.lblDataHidePassword.Size = new System.Drawing.Size(216, 16);
			this.lblDataHidePassword.TabIndex = 2;
			this.lblDataHidePassword.Text = "Veri Gizleme Şifresi";
			// 
			// txtDataHidePassword
			// 
			this.txtDataHidePassword.PasswordChar = '*';
			this.txtDataHidePassword.Location = new System.Drawing.Point(232, 34);
			this.txtDataHidePassword.Name = "txtDataHidePassword";
			this.txtDataHidePassword.Size = new System.Drawing.Size(200, 20);
			this.txtDataHidePassword.TabIndex = 3;
			// 
			// lblDataRestorePassword
			// 
			this.lblDataRestorePassword.Location = new System.Drawing.Point(8, 62);
			this.lblDataRestorePassword.Name = "lblDataRestorePassword";
			this.lblDataRestorePassword.Size = new System.Drawing.Size(216, 16);
			this.lblDataRestorePassword.TabIndex = 4;
			this.lblDataRestorePassword.Text = "Veri Geri Yükleme Şifresi";
			// 
			// txtDataRestorePassword
			// 
			this.txtDataRestorePassword.PasswordChar = '*';
			this.txtDataRestorePassword.Location = new System.Drawing.Point(232, 60);
			this.txtDataRestorePassword.Name = "txtDataRestorePassword";
			this.txtDataRestorePassword.Size = new System.Drawing.Size(200, 20);
			this.txtDataRestorePassword.TabIndex = 5;
			// 
			// lblDataDeletePassword
			// 
			this.lblDataDeletePassword.Location = new System.Drawing.Point(8, 88);
			this.lblDataDeletePassword.Name = "lblDataDeletePassword";
			this.lblDataDeletePassword.Size = new System.Drawing.Size(216, 16);
			this.lblDataDeletePassword.TabIndex = 6;
			this.lblDataDeletePassword.Text = "Veri Silme Şifresi";
			// 
			// txtDataDeletePassword
			// 
			this.txtDataDeletePassword.PasswordChar = '*';
			this.txtDataDeletePassword.Location = new System.Drawing.Point(232, 86);
			this.txtDataDeletePassword.Name = "txtDataDeletePassword";
			this.txtDataDeletePassword.Size = new System.Drawing.Size(200, 20);
			this.txtDataDeletePassword.TabIndex = 7;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(312, 376);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(392, 376);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// CfrmSystemSettings
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(472, 407);
			this.Controls.Add(this.tcSettings);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmSystemSettings";
			this.Text = "Sistem Ayarları";
			this.tcSettings.ResumeLayout(false);
			this.tpGeneral.ResumeLayout(false);
			this.tpBarcode.ResumeLayout(false);
			this.tpAutoBackup.ResumeLayout(false);
			this.tpPropertyCaptions.ResumeLayout(false);
			this.tpPriceRoundInfos.ResumeLayout(false);
			this.tpPaymentDiscountInfos.ResumeLayout(false);
			this.tpDataSecurity.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudDecimalDigitCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCurrencyDecimalDigitCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudAutoBackupDayInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudMaxAutoBackupCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPriceRoundInfos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPaymentDiscountInfos)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Windows Form Designer generated code

		#region Methods

		public override void SetLanguage()
		{
			base.SetLanguage();
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		public static void Show()
		{
			// The using block disposes the form and its components once the modal loop returns.
			// The main form is the owner, so the dialog stays above it.
			using (CfrmSystemSettings Dialog = new CfrmSystemSettings())
			{
				Dialog.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		/// <summary>
		/// Handed to a grid as a table with a column per public field of T (an enum as its number);
		/// a new row takes the defaults of a new T.
		/// </summary>
		private static DataTable ToTable<T>(List<T> List) where T : new()
		{
			DataTable Table = new DataTable();
			FieldInfo[] Fields = typeof(T).GetFields();
			T Default = new T();
			foreach (FieldInfo Field in Fields)
				Table.Columns.Add(Field.Name, Field.FieldType.IsEnum ? typeof(int) : Field.FieldType).DefaultValue = GetValue(Field, Default);
			foreach (T Item in List)
			{
				DataRow Row = Table.NewRow();
				foreach (FieldInfo Field in Fields)
					Row[Field.Name] = GetValue(Field, Item);
				Table.Rows.Add(Row);
			}
			return Table;
		}

		private static object GetValue(FieldInfo Field, object Item)
		{
			// An enum value is turned into its int so that it fits the int column ToTable makes
			// for it. FromTable turns it back with Enum.ToObject.
			return Field.FieldType.IsEnum ? Convert.ToInt32(Field.GetValue(Item)) : Field.GetValue(Item);
		}

		private static void FromTable<T>(DataTable Table, List<T> List) where T : new()
		{
			// The list is cleared and rebuilt in the table's row order, so rows deleted in the
			// grid drop out and added rows are appended.
			List.Clear();
			// Select() with no filter returns only current rows. It skips rows marked deleted,
			// whose values cannot be read.
			foreach (DataRow Row in Table.Select())
			{
				T Item = new T();
				foreach (FieldInfo Field in typeof(T).GetFields())
				{
					// A DBNull cell, such as one the user blanked, leaves the field at the value
					// new T() gave it instead of being passed to SetValue.
					if (Row[Field.Name] != DBNull.Value)
						Field.SetValue(Item, Field.FieldType.IsEnum ? Enum.ToObject(Field.FieldType, Row[Field.Name]) : Row[Field.Name]);
				}
				List.Add(Item);
			}
		}

		private static void SetHeaders(DataGridView Grid, params string[] Headers)
		{
			// Headers are matched to columns by index. More headers than columns throws, and fewer
			// headers leave the remaining columns with their field names as captions.
			for (int I = 0; I < Headers.Length; I++)
				Grid.Columns[I].HeaderText = Headers[I];
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Ends the edit of a grid row still being typed in.
			dgvPriceRoundInfos.EndEdit();
			dgvPaymentDiscountInfos.EndEdit();
			// The grid's EndEdit commits the cell value to its row, and EndCurrentEdit on the
			// table's binding commits a new or edited row to the DataTable. This way FromTable
			// below sees what was last typed.
			BindingContext[dtPriceRoundInfos].EndCurrentEdit();
			BindingContext[dtPaymentDiscountInfos].EndCurrentEdit();
			CSystemSettings Settings = CCommon.SystemSettings;
			// The byte cast is in range because both up-down controls stop at 6.
			Settings.DecimalDigitCount = (byte)nudDecimalDigitCount.Value;
			Settings.CurrencyDecimalDigitCount = (byte)nudCurrencyDecimalDigitCount.Value;
			Settings.ExtraInfoCaption = txtExtraInfoCaption.Text;
			// The selected index is cast straight to the enum, which relies on the combo items
			// being in the enum's order. SelectedIndex is -1 when nothing is selected.
			Settings.PrizeGiveType = (CPrizeGiveType)cmbPrizeGiveType.SelectedIndex;
			Settings.BlackListControlType = (CBlackListControlType)cmbBlackListControlType.SelectedIndex;
			Settings.ReportCurrencyPriceUSD = CConverter.ToDouble(txtReportCurrencyPriceUSD.Text);
			Settings.ReportCurrencyPriceEURO = CConverter.ToDouble(txtReportCurrencyPriceEURO.Text);
			Settings.LogoFileName = txtLogoFileName.Text;
			Settings.DocumentNoMustBeUnique = chkDocumentNoMustBeUnique.Checked;
			Settings.BranchBasedUserRights = chkBranchBasedUserRights.Checked;
			Settings.ControlPackageAmount = chkControlPackageAmount.Checked;
			Settings.CommonCurrents = chkCommonCurrents.Checked;
			Settings.CommonBankAccounts = chkCommonBankAccounts.Checked;

			Settings.BarcodeMustBeNumeric = chkBarcodeMustBeNumeric.Checked;
			Settings.SubBarcodeActive = chkSubBarcodeActive.Checked;
			Settings.BarcodeStartCode = txtBarcodeStartCode.Text;
			Settings.OtherBarcodeStartCode = txtOtherBarcodeStartCode.Text;
			Settings.SpecialCodePrefix = txtSpecialCodePrefix.Lines;
			// The array built from the text box lines is passed by ref, so ControlPropertyCaptions
			// can replace it along with the count it is given. The three caption arrays below go
			// through the same call with their own counts.
			CSystemSettings.ControlPropertyCaptions(ref Settings.SpecialCodePrefix, 9);

			Settings.AutoBackup = chkAutoBackup.Checked;
			Settings.AutoBackupPeriods = chkAutoBackupPeriods.Checked;
			Settings.CompressAutoBackupFiles = chkCompressAutoBackupFiles.Checked;
			// The ints stay within 1 to 365 and 1 to 1000, the ranges of the up-down controls.
			Settings.AutoBackupDayInterval = (int)nudAutoBackupDayInterval.Value;
			Settings.MaxAutoBackupCount = (int)nudMaxAutoBackupCount.Value;

			Settings.StockCard_PropertyCaptions = txtStockCard_PropertyCaptions.Lines;
			Settings.Current_PropertyCaptions = txtCurrent_PropertyCaptions.Lines;
			Settings.Personnel_PropertyCaptions = txtPersonnel_PropertyCaptions.Lines;
			CSystemSettings.ControlPropertyCaptions(ref Settings.StockCard_PropertyCaptions, CSystemSettings.StockCard_PropertyCaptionCount);
			CSystemSettings.ControlPropertyCaptions(ref Settings.Current_PropertyCaptions, CSystemSettings.Current_PropertyCaptionCount);
			CSystemSettings.ControlPropertyCaptions(ref Settings.Personnel_PropertyCaptions, CSystemSettings.Personnel_PropertyCaptionCount);

			// The lists are refilled in place from the edited tables. Until this point Settings
			// still holds the old rules.
			FromTable(dtPriceRoundInfos, Settings.PriceRoundInfos);
			FromTable(dtPaymentDiscountInfos, Settings.PaymentDiscountInfos);

			Settings.DataUserName = txtDataUserName.Text;
			Settings.DataHidePassword = txtDataHidePassword.Text;
			Settings.DataRestorePassword = txtDataRestorePassword.Text;
			Settings.DataDeletePassword = txtDataDeletePassword.Text;

			// Save comes only after every field and list above has been copied, so the stored
			// settings include the grid rows.
			Settings.Save();
			// The formats and captions follow the new values.
			Settings.SetSettings();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Nothing is copied into Settings before OK, so closing here leaves the settings as
			// they were.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion Methods
	}
}
