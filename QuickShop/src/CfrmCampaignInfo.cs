/*
 * A dialog for editing one campaign master row and its detail rows, using adapters, tables and a
 * BindingContext handed in by the caller. OnCreateForm binds the controls to the current dtMaster
 * row, loads the detail rows for that campaign number into the grid, and remembers the master row
 * in Row. The toolbar and a grid double-click both go through ToolbarButtonClick to add, edit,
 * delete, pick or find detail rows. Closing with OK needs at least one detail row and copies the
 * account name into Row. OnClosed then saves master and detail together; any other close cancels
 * the pending master edit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Framework.Data;
using Framework.Windows.DataGrid;
using Framework.Windows;

namespace QuickShop
{
	public class CfrmCampaignInfo : CfrmBaseForm
	{
		/// <summary>
		/// Built once for the detail table and reused each time the Find button opens CfrmFind.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.CampaignsDetail);
		private System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Panel pnlInfo;
		public System.Windows.Forms.TextBox txtMessage;
		private System.Windows.Forms.Label lblMessage;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.Panel pnlSplitter;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.Label lblCampaignNo;
		private System.Windows.Forms.DateTimePicker dtpEndDateTime;
		private System.Windows.Forms.Label lblStartDateTime;
		private System.Windows.Forms.DateTimePicker dtpStartDateTime;
		private System.Windows.Forms.Label lblEndDateTime;
		/// <summary>
		/// Chooses the form Name, the title word, the detail query, and the counter type used when
		/// saving.
		/// </summary>
		private CCampaignType CampaignType;
		private System.Windows.Forms.ComboBox cmbCurrentNo;
		private System.Windows.Forms.Button btnCurrents;
		private System.Windows.Forms.ComboBox cmbCurrentName;
		private System.Windows.Forms.Label lblCurrentNo;
		/// <summary>
		/// The master row that was current in the shared BindingContext when the form was built. It
		/// may be a new, detached row, and it is passed to the save callback in OnClosed.
		/// </summary>
		private System.Data.DataRow Row;
		private System.Windows.Forms.CheckBox chkUseDateTimeRange;
		private System.Windows.Forms.GroupBox gbDateTimeRange;
		private System.Windows.Forms.GroupBox gbDays;
		private System.Windows.Forms.CheckBox chkMonday;
		private System.Windows.Forms.CheckBox chkActive;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Data.OleDb.OleDbDataAdapter daMaster;
		private System.Data.DataTable dtMaster;
		private System.Data.OleDb.OleDbDataAdapter daDetail;
		private System.Data.DataTable dtDetail;
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.DataTable dtCurrents;
		public System.Windows.Forms.TextBox txtCampaignNo;
		private System.Windows.Forms.CheckBox chkSunday;
		private System.Windows.Forms.CheckBox chkSaturday;
		private System.Windows.Forms.CheckBox chkFriday;
		private System.Windows.Forms.CheckBox chkThursday;
		private System.Windows.Forms.CheckBox chkWednesday;
		private System.Windows.Forms.CheckBox chkTuesday;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnStockCardSelection;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.GroupBox gbPaymentTypes;
		private System.Windows.Forms.CheckBox chkTicket;
		private System.Windows.Forms.CheckBox chkCreditCard;
		private System.Windows.Forms.CheckBox chkOnCredit;
		private System.Windows.Forms.CheckBox chkCash;
		private System.Windows.Forms.GroupBox grbCampaign;
		private System.Windows.Forms.Label lblAmount;
		private System.Windows.Forms.TextBox txtAmount;
		private System.Windows.Forms.TextBox txtFreeAmount;
		private System.Windows.Forms.Label lblFreeAmount;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The order matters. BindingContext must be assigned before OnCreateForm, because the
		/// bindings and the lookup of Row both use BindingContext[dtMaster]. Sharing the caller's
		/// context means this form edits whichever master row the caller had positioned.
		/// </summary>
		public CfrmCampaignInfo(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCurrents, DataTable dtCurrents, CCampaignType CampaignType)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// For example, CCampaignType.Sell gives "CfrmSellCampaignInfo".
			Name = "Cfrm" + CampaignType.ToString() + "CampaignInfo";
			this.BindingContext = BindingContext;

			this.daMaster = daMaster;
			this.dtMaster = dtMaster;

			this.daDetail = daDetail;
			this.dtDetail = dtDetail;

			this.daCurrents = daCurrents;
			this.dtCurrents = dtCurrents;

			this.CampaignType = CampaignType;

			OnCreateForm();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.grbCampaign = new System.Windows.Forms.GroupBox();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.txtFreeAmount = new System.Windows.Forms.TextBox();
			this.lblFreeAmount = new System.Windows.Forms.Label();
			this.lblAmount = new System.Windows.Forms.Label();
			this.gbPaymentTypes = new System.Windows.Forms.GroupBox();
			this.chkTicket = new System.Windows.Forms.CheckBox();
			this.chkCreditCard = new System.Windows.Forms.CheckBox();
			this.chkOnCredit = new System.Windows.Forms.CheckBox();
			this.chkCash = new System.Windows.Forms.CheckBox();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.gbDays = new System.Windows.Forms.GroupBox();
			this.chkSunday = new System.Windows.Forms.CheckBox();
			this.chkSaturday = new System.Windows.Forms.CheckBox();
			this.chkFriday = new System.Windows.Forms.CheckBox();
			this.chkThursday = new System.Windows.Forms.CheckBox();
			this.chkWednesday = new System.Windows.Forms.CheckBox();
			this.chkTuesday = new System.Windows.Forms.CheckBox();
			this.chkMonday = new System.Windows.Forms.CheckBox();
			this.gbDateTimeRange = new System.Windows.Forms.GroupBox();
			this.dtpEndDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblEndDateTime = new System.Windows.Forms.Label();
			this.lblStartDateTime = new System.Windows.Forms.Label();
			this.dtpStartDateTime = new System.Windows.Forms.DateTimePicker();
			this.chkUseDateTimeRange = new System.Windows.Forms.CheckBox();
			this.cmbCurrentNo = new System.Windows.Forms.ComboBox();
			this.btnCurrents = new System.Windows.Forms.Button();
			this.cmbCurrentName = new System.Windows.Forms.ComboBox();
			this.lblCurrentNo = new System.Windows.Forms.Label();
			this.txtMessage = new System.Windows.Forms.TextBox();
			this.lblMessage = new System.Windows.Forms.Label();
			this.txtCampaignNo = new System.Windows.Forms.TextBox();
			this.lblCampaignNo = new System.Windows.Forms.Label();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnStockCardSelection = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlButtons.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.grbCampaign.SuspendLayout();
			this.gbPaymentTypes.SuspendLayout();
			this.gbDays.SuspendLayout();
			this.gbDateTimeRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 453);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(648, 40);
			this.pnlButtons.TabIndex = 4;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(568, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(488, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// pnlInfo
			// 
			this.pnlInfo.Controls.Add(this.grbCampaign);
			this.pnlInfo.Controls.Add(this.gbPaymentTypes);
			this.pnlInfo.Controls.Add(this.chkActive);
			this.pnlInfo.Controls.Add(this.gbDays);
			this.pnlInfo.Controls.Add(this.gbDateTimeRange);
			this.pnlInfo.Controls.Add(this.chkUseDateTimeRange);
			this.pnlInfo.Controls.Add(this.cmbCurrentNo);
			this.pnlInfo.Controls.Add(this.btnCurrents);
			this.pnlInfo.Controls.Add(this.cmbCurrentName);
			this.pnlInfo.Controls.Add(this.lblCurrentNo);
			this.pnlInfo.Controls.Add(this.txtMessage);
			this.pnlInfo.Controls.Add(this.lblMessage);
			this.pnlInfo.Controls.Add(this.txtCampaignNo);
			this.pnlInfo.Controls.Add(this.lblCampaignNo);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(648, 264);
			this.pnlInfo.TabIndex = 0;
			// 
			// grbCampaign
			// 
			this.grbCampaign.Controls.Add(this.txtAmount);
			this.grbCampaign.Controls.Add(this.txtFreeAmount);
			this.grbCampaign.Controls.Add(this.lblFreeAmount);
			this.grbCampaign.Controls.Add(this.lblAmount);
			this.grbCampaign.Location = new System.Drawing.Point(328, 168);
			this.grbCampaign.Name = "grbCampaign";
			this.grbCampaign.Size = new System.Drawing.Size(312, 56);
			this.grbCampaign.TabIndex = 9;
			this.grbCampaign.TabStop = false;
			this.grbCampaign.Text = "Kampanya";
			// 
			// txtAmount
			// 
			this.txtAmount.Location = new System.Drawing.Point(16, 24);
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.Size = new System.Drawing.Size(48, 20);
			this.txtAmount.TabIndex = 0;
			this.txtAmount.Text = "3";
			this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtFreeAmount
			// 
			this.txtFreeAmount.Location = new System.Drawing.Point(152, 24);
			this.txtFreeAmount.Name = "txtFreeAmount";
			this.txtFreeAmount.Size = new System.Drawing.Size(48, 20);
			this.txtFreeAmount.TabIndex = 1;
			this.txtFreeAmount.Text = "1";
			this.txtFreeAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFreeAmount
			// 
			this.lblFreeAmount.Location = new System.Drawing.Point(208, 24);
			this.lblFreeAmount.Name = "lblFreeAmount";
			this.lblFreeAmount.Size = new System.Drawing.Size(96, 16);
			this.lblFreeAmount.TabIndex = 32;
			this.lblFreeAmount.Text = "Ürün Bedava";
			// 
			// lblAmount
			// 
			this.lblAmount.Location = new System.Drawing.Point(72, 24);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(72, 16);
			this.lblAmount.TabIndex = 30;
			this.lblAmount.Text = "Ürün Alana";
			// 
			// gbPaymentTypes
			// 
			this.gbPaymentTypes.Controls.Add(this.chkTicket);
			this.gbPaymentTypes.Controls.Add(this.chkCreditCard);
			this.gbPaymentTypes.Controls.Add(this.chkOnCredit);
			this.gbPaymentTypes.Controls.Add(this.chkCash);
			this.gbPaymentTypes.Location = new System.Drawing.Point(8, 168);
			this.gbPaymentTypes.Name = "gbPaymentTypes";
			this.gbPaymentTypes.Size = new System.Drawing.Size(312, 56);
			this.gbPaymentTypes.TabIndex = 8;
			this.gbPaymentTypes.TabStop = false;
			this.gbPaymentTypes.Text = "Geçerli Olan Ödeme Biçimleri";
			// 
			// chkTicket
			// 
			this.chkTicket.Location = new System.Drawing.Point(168, 24);
			this.chkTicket.Name = "chkTicket";
			this.chkTicket.Size = new System.Drawing.Size(72, 16);
			this.chkTicket.TabIndex = 2;
			this.chkTicket.Text = "Ticket";
			// 
			// chkCreditCard
			// 
			this.chkCreditCard.Location = new System.Drawing.Point(88, 24);
			this.chkCreditCard.Name = "chkCreditCard";
			this.chkCreditCard.Size = new System.Drawing.Size(72, 16);
			this.chkCreditCard.TabIndex = 1;
			this.chkCreditCard.Text = "Kredi Kartı";
			// 
			// chkOnCredit
			// 
			this.chkOnCredit.Location = new System.Drawing.Point(240, 24);
			this.chkOnCredit.Name = "chkOnCredit";
			this.chkOnCredit.Size = new System.Drawing.Size(64, 16);
			this.chkOnCredit.TabIndex = 3;
			this.chkOnCredit.Text = "Veresiye";
			// 
			// chkCash
			// 
			this.chkCash.Location = new System.Drawing.Point(16, 24);
			this.chkCash.Name = "chkCash";
			this.chkCash.Size = new System.Drawing.Size(72, 16);
			this.chkCash.TabIndex = 0;
			this.chkCash.Text = "Nakit";
			// 
			// chkActive
			// 
			this.chkActive.Location = new System.Drawing.Point(8, 40);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(80, 16);
			this.chkActive.TabIndex = 4;
			this.chkActive.Text = "Aktif";
			// 
			// gbDays
			// 
			this.gbDays.Controls.Add(this.chkSunday);
			this.gbDays.Controls.Add(this.chkSaturday);
			this.gbDays.Controls.Add(this.chkFriday);
			this.gbDays.Controls.Add(this.chkThursday);
			this.gbDays.Controls.Add(this.chkWednesday);
			this.gbDays.Controls.Add(this.chkTuesday);
			this.gbDays.Controls.Add(this.chkMonday);
			this.gbDays.Location = new System.Drawing.Point(328, 40);
			this.gbDays.Name = "gbDays";
			this.gbDays.Size = new System.Drawing.Size(312, 120);
			this.gbDays.TabIndex = 7;
			this.gbDays.TabStop = false;
			this.gbDays.Text = "Geçerli Olduğu Günler";
			// 
			// chkSunday
			// 
			this.chkSunday.Location = new System.Drawing.Point(208, 24);
			this.chkSunday.Name = "chkSunday";
			this.chkSunday.Size = new System.Drawing.Size(88, 16);
			this.chkSunday.TabIndex = 6;
			this.chkSunday.Text = "Pazar";
			// 
			// chkSaturday
			// 
			this.chkSaturday.Location = new System.Drawing.Point(112, 88);
			this.chkSaturday.Name = "chkSaturday";
			this.chkSaturday.Size = new System.Drawing.Size(88, 16);
			this.chkSaturday.TabIndex = 5;
			this.chkSaturday.Text = "Cumartesi";
			// 
			// chkFriday
			// 
			this.chkFriday.Location = new System.Drawing.Point(112, 56);
			this.chkFriday.Name = "chkFriday";
			this.chkFriday.Size = new System.Drawing.Size(88, 16);
			this.chkFriday.TabIndex = 4;
			this.chkFriday.Text = "Cuma";
			// 
			// chkThursday
			// 
			this.chkThursday.Location = new System.Drawing.Point(112, 24);
			this.chkThursday.Name = "chkThursday";
			this.chkThursday.Size = new System.Drawing.Size(88, 16);
			this.chkThursday.TabIndex = 3;
			this.chkThursday.Text = "Perşembe";
			// 
			// chkWednesday
			// 
			this.chkWednesday.Location = new System.Drawing.Point(16, 88);
			this.chkWednesday.Name = "chkWednesday";
			this.chkWednesday.Size = new System.Drawing.Size(88, 16);
			this.chkWednesday.TabIndex = 2;
			this.chkWednesday.Text = "Çarşamba";
			// 
			// chkTuesday
			// 
			this.chkTuesday.Location = new System.Drawing.Point(16, 56);
			this.chkTuesday.Name = "chkTuesday";
			this.chkTuesday.Size = new System.Drawing.Size(88, 16);
			this.chkTuesday.TabIndex = 1;
			this.chkTuesday.Text = "Salı";
			// 
			// chkMonday
			// 
			this.chkMonday.Location = new System.Drawing.Point(16, 24);
			this.chkMonday.Name = "chkMonday";
			this.chkMonday.Size = new System.Drawing.Size(88, 16);
			this.chkMonday.TabIndex = 0;
			this.chkMonday.Text = "Pazartesi";
			// 
			// gbDateTimeRange
			// 
			this.gbDateTimeRange.Controls.Add(this.dtpEndDateTime);
			this.gbDateTimeRange.Controls.Add(this.lblEndDateTime);
			this.gbDateTimeRange.Controls.Add(this.lblStartDateTime);
			this.gbDateTimeRange.Controls.Add(this.dtpStartDateTime);
			this.gbDateTimeRange.Location = new System.Drawing.Point(8, 64);
			this.gbDateTimeRange.Name = "gbDateTimeRange";
			this.gbDateTimeRange.Size = new System.Drawing.Size(312, 96);
			this.gbDateTimeRange.TabIndex = 6;
			this.gbDateTimeRange.TabStop = false;
			// 
			// dtpEndDateTime
			// 
			this.dtpEndDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpEndDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndDateTime.Location = new System.Drawing.Point(144, 56);
			this.dtpEndDateTime.Name = "dtpEndDateTime";
			this.dtpEndDateTime.Size = new System.Drawing.Size(152, 20);
			this.dtpEndDateTime.TabIndex = 1;
			// 
			// lblEndDateTime
			// 
			this.lblEndDateTime.Location = new System.Drawing.Point(16, 56);
			this.lblEndDateTime.Name = "lblEndDateTime";
			this.lblEndDateTime.Size = new System.Drawing.Size(120, 16);
			this.lblEndDateTime.TabIndex = 40;
			this.lblEndDateTime.Text = "Bitiş Tarihi / Saati";
			// 
			// lblStartDateTime
			// 
			this.lblStartDateTime.Location = new System.Drawing.Point(16, 24);
			this.lblStartDateTime.Name = "lblStartDateTime";
			this.lblStartDateTime.Size = new System.Drawing.Size(120, 16);
			this.lblStartDateTime.TabIndex = 38;
			this.lblStartDateTime.Text = "Başlangıç Tarihi / Saati";
			// 
			// dtpStartDateTime
			// 
			this.dtpStartDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpStartDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpStartDateTime.Location = new System.Drawing.Point(144, 24);
			this.dtpStartDateTime.Name = "dtpStartDateTime";
			this.dtpStartDateTime.Size = new System.Drawing.Size(152, 20);
			this.dtpStartDateTime.TabIndex = 0;
			// 
			// chkUseDateTimeRange
			// 
			this.chkUseDateTimeRange.Location = new System.Drawing.Point(96, 40);
			this.chkUseDateTimeRange.Name = "chkUseDateTimeRange";
			this.chkUseDateTimeRange.Size = new System.Drawing.Size(224, 16);
			this.chkUseDateTimeRange.TabIndex = 5;
			this.chkUseDateTimeRange.Text = "Belirtilen Tarih / Saat Aralığında Geçerlidir";
			// 
			// cmbCurrentNo
			// 
			this.cmbCurrentNo.Location = new System.Drawing.Point(328, 8);
			this.cmbCurrentNo.Name = "cmbCurrentNo";
			this.cmbCurrentNo.Size = new System.Drawing.Size(56, 21);
			this.cmbCurrentNo.TabIndex = 1;
			// 
			// btnCurrents
			// 
			this.btnCurrents.Location = new System.Drawing.Point(616, 8);
			this.btnCurrents.Name = "btnCurrents";
			this.btnCurrents.Size = new System.Drawing.Size(24, 24);
			this.btnCurrents.TabIndex = 3;
			this.btnCurrents.Text = "...";
			this.ttToolTip.SetToolTip(this.btnCurrents, "Cari Hesaplar");
			this.btnCurrents.Click += new System.EventHandler(this.btnCurrents_Click);
			// 
			// cmbCurrentName
			// 
			this.cmbCurrentName.Location = new System.Drawing.Point(392, 8);
			this.cmbCurrentName.Name = "cmbCurrentName";
			this.cmbCurrentName.Size = new System.Drawing.Size(216, 21);
			this.cmbCurrentName.TabIndex = 2;
			// 
			// lblCurrentNo
			// 
			this.lblCurrentNo.Location = new System.Drawing.Point(216, 8);
			this.lblCurrentNo.Name = "lblCurrentNo";
			this.lblCurrentNo.Size = new System.Drawing.Size(104, 16);
			this.lblCurrentNo.TabIndex = 44;
			this.lblCurrentNo.Text = "C/H No / Adı";
			// 
			// txtMessage
			// 
			this.txtMessage.Location = new System.Drawing.Point(96, 232);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(544, 20);
			this.txtMessage.TabIndex = 10;
			this.txtMessage.Text = "";
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 232);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(80, 16);
			this.lblMessage.TabIndex = 35;
			this.lblMessage.Text = "Açıklama";
			// 
			// txtCampaignNo
			// 
			this.txtCampaignNo.Location = new System.Drawing.Point(96, 8);
			this.txtCampaignNo.Name = "txtCampaignNo";
			this.txtCampaignNo.ReadOnly = true;
			this.txtCampaignNo.Size = new System.Drawing.Size(112, 20);
			this.txtCampaignNo.TabIndex = 0;
			this.txtCampaignNo.TabStop = false;
			this.txtCampaignNo.Text = "";
			this.txtCampaignNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCampaignNo
			// 
			this.lblCampaignNo.Location = new System.Drawing.Point(8, 8);
			this.lblCampaignNo.Name = "lblCampaignNo";
			this.lblCampaignNo.Size = new System.Drawing.Size(80, 16);
			this.lblCampaignNo.TabIndex = 29;
			this.lblCampaignNo.Text = "Kampanya No";
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.btnNew,
																						   this.btnEdit,
																						   this.btnDelete,
																						   this.btnSeparator1,
																						   this.btnStockCardSelection,
																						   this.btnSeparator2,
																						   this.btnFind});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 264);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(648, 28);
			this.tlbToolbar.TabIndex = 6;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.ImageIndex = 0;
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnStockCardSelection
			// 
			this.btnStockCardSelection.ImageIndex = 5;
			this.btnStockCardSelection.Text = "Ürün Seçimi";
			this.btnStockCardSelection.ToolTipText = "Ürün Seçimi";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 292);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(648, 157);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 449);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(648, 4);
			this.pnlSplitter.TabIndex = 3;
			// 
			// CfrmCampaignInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(648, 493);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.Name = "CfrmCampaignInfo";
			this.Text = "{0} Kampanyası Bilgisi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.grbCampaign.ResumeLayout(false);
			this.gbPaymentTypes.ResumeLayout(false);
			this.gbDays.ResumeLayout(false);
			this.gbDateTimeRange.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Event handlers
		#region CfrmCampaignInfo
		#region SetLanguage
		/// <summary>
		/// Texts are read in sequence through I, so the order of these calls must match the order
		/// of CRegional.CampaignInfo. Inserting a control in the middle shifts every later caption
		/// by one.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int I = 0;
			CCommon.SetObjectText(this, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblCampaignNo, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblCurrentNo, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkActive, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkUseDateTimeRange, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblStartDateTime, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblEndDateTime, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(gbPaymentTypes, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkCash, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkCreditCard, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkTicket, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkOnCredit, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblMessage, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(gbDays, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkMonday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkTuesday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkWednesday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkThursday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkFriday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkSaturday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(chkSunday, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(grbCampaign, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblAmount, CRegional.CampaignInfo[I++]);
			CCommon.SetObjectText(lblFreeAmount, CRegional.CampaignInfo[I++]);

			// Index 0 of CommonButtons labels OK and index 1 labels Cancel.
			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}
		#endregion

		#region OnCreateForm
		private void OnCreateForm()
		{
			// Runs before the string.Format below, which fills {0} in whatever title SetLanguage
			// set.
			SetLanguage();

			// The enum value is cast to int and used as an index into CDefinitions.CampaignTypes.
			Text = string.Format(Text, CDefinitions.CampaignTypes[(int)CampaignType]);

			// Both combos use dtCurrents with CurrentNo as the value and this form's
			// BindingContext, so they share one currency position and stay in step.
			cmbCurrentNo.ValueMember = "CurrentNo";
			cmbCurrentNo.DisplayMember = "CurrentNo";
			cmbCurrentNo.DataSource = dtCurrents;

			cmbCurrentName.ValueMember = "CurrentNo";
			cmbCurrentName.DisplayMember = "CurrentName";
			cmbCurrentName.DataSource = dtCurrents;

			// From here on, each control edits a column of whichever dtMaster row is current in
			// the shared context.
			CBinding.SetDataBinding(txtCampaignNo, "Text", dtMaster, "CampaignNo");
			CBinding.SetDataBinding(cmbCurrentNo, "SelectedValue", dtMaster, "CurrentNo");
			CBinding.SetDataBinding(cmbCurrentName, "SelectedValue", dtMaster, "CurrentNo");
			CBinding.SetDataBinding(chkActive, "Checked", dtMaster, "Active");
			CBinding.SetDataBinding(chkUseDateTimeRange, "Checked", dtMaster, "UseDateTimeRange");
			CBinding.SetDataBinding(dtpStartDateTime, "Value", dtMaster, "StartDateTime");
			CBinding.SetDataBinding(dtpEndDateTime, "Value", dtMaster, "EndDateTime");
			CBinding.SetDataBinding(chkMonday, "Checked", dtMaster, "Monday");
			CBinding.SetDataBinding(chkTuesday, "Checked", dtMaster, "Tuesday");
			CBinding.SetDataBinding(chkWednesday, "Checked", dtMaster, "Wednesday");
			CBinding.SetDataBinding(chkThursday, "Checked", dtMaster, "Thursday");
			CBinding.SetDataBinding(chkFriday, "Checked", dtMaster, "Friday");
			CBinding.SetDataBinding(chkSaturday, "Checked", dtMaster, "Saturday");
			CBinding.SetDataBinding(chkSunday, "Checked", dtMaster, "Sunday");
			CBinding.SetDataBinding(chkCash, "Checked", dtMaster, "Cash");
			CBinding.SetDataBinding(chkCreditCard, "Checked", dtMaster, "CreditCard");
			CBinding.SetDataBinding(chkTicket, "Checked", dtMaster, "Ticket");
			CBinding.SetDataBinding(chkOnCredit, "Checked", dtMaster, "OnCredit");
			CBinding.SetDataBinding(txtAmount, "Text", dtMaster, "Amount");
			CBinding.SetDataBinding(txtFreeAmount, "Text", dtMaster, "FreeAmount");
			CBinding.SetDataBinding(txtMessage, "Text", dtMaster, "Message");

			// Read after the bindings are set, so it is the same row the controls now show.
			Row = ((DataRowView)BindingContext[dtMaster].Current).Row;

			int CampaignNo;
			// A detached row has not yet been added to dtMaster, so it may not carry a usable
			// number yet. The column's default value is used instead.
			if (Row.RowState == DataRowState.Detached)
			{
				CampaignNo = (int)dtMaster.Columns["CampaignNo"].DefaultValue;
			}
			else
			{
				CampaignNo = (int)Row["CampaignNo"];
			}

			// Reloads the detail table with only the rows for this campaign type and number.
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.CampaignsDetail, CfrmCampaigns.GetDetailQuery(CampaignType, CampaignNo));
			// Detail rows added later, through the New button or stock selection, get this
			// campaign number by default.
			dtDetail.Columns["CampaignNo"].DefaultValue = CampaignNo;

			dgDataGrid.DataSource = dtDetail;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.CampaignsDetail);

			// The account picker button works only for users who have read rights on accounts.
			btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
		}
		#endregion
		#endregion

		#region Buttons
		#region btnOk_Click
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// With zero visible detail rows, a warning (message 0) is shown and the form stays
			// open.
			if (dtDetail.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.CampaignInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Runs before Close so that the save in OnClosed sees the copied CurrentName.
			SetDisplayFieldValues();

			DialogResult = DialogResult.OK;
			Close();
		}
		#endregion

		#region btnCancel_Click
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion
		#endregion

		#region dgDataGrid_DoubleClick
		/// <summary>
		/// Acts like the Edit button, so it does nothing when the grid is empty.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			ToolbarButtonClick(btnEdit);
		}
		#endregion

		#region OnClosed
		/// <summary>
		/// Runs on every close, including the window's close box. The master and detail tables are
		/// saved only when DialogResult is OK.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed (e);

			if (DialogResult == DialogResult.OK)
			{
				// The callback receives Row, the counter type and dtDetail. For example, a Sell
				// campaign uses the SellCampaigns counter, and any other type uses BuyCampaigns.
				CDataProcesses.UpdateRecord(this.BindingContext,
											daMaster, dtMaster,
											daDetail, dtDetail,
											new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] {Row, CampaignType == CCampaignType.Sell ? CCounterNumberType.SellCampaigns : CCounterNumberType.BuyCampaigns, dtDetail}, true);
				return;
			}

			// Reverts unsaved changes to the current master row in the shared context.
			BindingContext[dtMaster].CancelCurrentEdit();
		}
		#endregion
		#endregion
		#region Methodses
		#region SetDisplayFieldValues
		/// <summary>
		/// Called from btnOk_Click just before closing. The date-time control bindings are dropped
		/// through CBinding before Row is written.
		/// </summary>
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);

			DataRowView CurrentRow;

			// The current dtCurrents row is the one both combos point at. Its name is copied into
			// the master row alongside CurrentNo.
			CurrentRow = (DataRowView)BindingContext[dtCurrents].Current;
			Row["CurrentName"] = CurrentRow["CurrentName"];
		}
		#endregion

		#region btnCurrents_Click
		private void btnCurrents_Click(object sender, System.EventArgs e)
		{
			// The combos and "CurrentNo" are passed so that the chosen account lands in dtMaster.
			// The ref parameters let the helper assign new table or adapter objects to these
			// fields.
			CCommon.ShowAndSetCurrentsDataBindings(this,
													ref dtMaster,
													ref daCurrents,
													ref dtCurrents,
													cmbCurrentNo,
													cmbCurrentName,
													true, "CurrentNo");
		}
		#endregion

		#region SetEmptyStockCardValues
		/// <summary>
		/// Blanks the name and special code and leaves Barcode untouched.
		/// </summary>
		public static void SetEmptyStockCardValues(DataRow Row)
		{
			Row["StockName"] = "";
			Row["SpecialCode"] = "";
		}
		#endregion

		#region SetStockCardValues
		/// <summary>
		/// The reader must already be positioned on a record. Barcode, StockName and SpecialCode
		/// are copied into the destination row.
		/// </summary>
		public static void SetStockCardValues(OleDbDataReader Source, DataRow Destination)
		{
			Destination["Barcode"] = Source["Barcode"];
			Destination["StockName"] = Source["StockName"];
			Destination["SpecialCode"] = Source["SpecialCode"];
		}
		#endregion

		#region SetStockCardValues
		/// <summary>
		/// Same three-column copy as the reader overload, but taken from a DataRow.
		/// </summary>
		public static void SetStockCardValues(DataRow Source, DataRow Destination)
		{
			Destination["Barcode"] = Source["Barcode"];
			Destination["StockName"] = Source["StockName"];
			Destination["SpecialCode"] = Source["SpecialCode"];
		}
		#endregion

		#region ToolbarButtonClick
		/// <summary>
		/// Each branch returns after handling its button. Separators and any other button match
		/// nothing and do nothing.
		/// </summary>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == this.btnNew)
			{
				// The final flag is true here for a new row and false in the Edit branch.
				CfrmCampaignDetailInfo.Show(this.BindingContext, dtDetail, CampaignType, true);
				return;
			}

			if (Button == this.btnEdit)
			{
				if (dtDetail.DefaultView.Count > 0)
				{
					CfrmCampaignDetailInfo.Show(this.BindingContext, dtDetail, CampaignType, false);
				}
				return;
			}

			if (Button == this.btnDelete)
			{
				if (dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.CampaignInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Deletes the view row at the grid's current position, and only after the user
					// answers Yes. On an empty table no question is asked.
					dtDetail.DefaultView.Delete(BindingContext[dtDetail].Position);
				}
				return;
			}

			if (Button == btnStockCardSelection)
			{
				// The selection dialog works directly on dtDetail, so the chosen stock cards
				// become detail rows of this campaign.
				CfrmCampaignedStockCardSelection.Show(this.BindingContext, dtDetail);
				return;
			}

			if (Button == btnFind)
			{
				if (dtDetail.DefaultView.Count > 0)
				{
					CfrmFind.ShowFind(BindingContext, FindInfo, dtDetail, null);
				}
				return;
			}
		}
		#endregion
		#endregion

		#region Events
		#region tlbToolbar
		/// <summary>
		/// Forwards to ToolbarButtonClick, the same entry point the grid double-click uses.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
		#endregion
	}
}
