/*
 * Edits one discount master row: account, active flag, date/time range, weekdays and message. It
 * binds those controls to dtMaster through the BindingContext received from the caller and lists
 * that discount's detail rows in the grid. The constructor stores the caller's adapters and
 * tables, then OnCreateForm localizes the text, sets up bindings and loads the detail rows for the
 * current master row. Toolbar clicks and grid double-clicks go through ToolbarButtonClick to
 * detail dialogs. Closing with OK saves master and detail through CDataProcesses.UpdateRecord; any
 * other close cancels the master edit.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Framework;
using Framework.Misc;
using Framework.Globalization;
using Framework.Exception;
using Framework.Windows;
using Framework.Windows.DataGrid;
using System.Drawing;

namespace QuickShop
{
	/// <summary>
	/// The caller must position BindingContext[dtMaster] on the row to edit before constructing
	/// this form, because OnCreateForm reads that currency manager's Current row.
	/// </summary>
	public class CfrmDiscountInfo : CfrmBaseForm
	{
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
		private System.Data.OleDb.OleDbDataAdapter daMaster;
		private System.Data.DataTable dtMaster;
		private System.Data.OleDb.OleDbDataAdapter daDetail;
		private System.Data.DataTable dtDetail;
		/// <summary>
		/// Chooses the title text, the detail query and, on save, whether the SellDiscounts or
		/// BuyDiscounts counter is used.
		/// </summary>
		private CDiscountType DiscountType;
		/// <summary>
		/// Master row captured in OnCreateForm; SetDisplayFieldValues writes into it and OnClosed
		/// passes it to the save callback.
		/// </summary>
		private System.Data.DataRow Row;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.Label lblDiscountNo;
		private System.Windows.Forms.DateTimePicker dtpEndDateTime;
		private System.Windows.Forms.Label lblStartDateTime;
		private System.Windows.Forms.DateTimePicker dtpStartDateTime;
		private System.Windows.Forms.Label lblEndDateTime;
		private System.Windows.Forms.ComboBox cmbCurrentNo;
		private System.Windows.Forms.Button btnCurrents;
		private System.Windows.Forms.ComboBox cmbCurrentName;
		private System.Windows.Forms.Label lblCurrentNo;
		private System.Windows.Forms.CheckBox chkUseDateTimeRange;
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.DataTable dtCurrents;
		private System.Windows.Forms.GroupBox gbDateTimeRange;
		private System.Windows.Forms.GroupBox gbDays;
		private System.Windows.Forms.CheckBox chkMonday;
		private System.Windows.Forms.CheckBox chkActive;
		private System.Windows.Forms.ToolTip ttToolTip;
		public System.Windows.Forms.TextBox txtDiscountNo;
		/// <summary>
		/// Search settings over the DiscountsDetail table info, used only by the Find toolbar
		/// button.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.DiscountsDetail);
		private System.Windows.Forms.CheckBox chkSunday;
		private System.Windows.Forms.CheckBox chkSaturday;
		private System.Windows.Forms.CheckBox chkFriday;
		private System.Windows.Forms.CheckBox chkThursday;
		private System.Windows.Forms.CheckBox chkWednesday;
		private System.Windows.Forms.CheckBox chkTuesday;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnStockCardSelection;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run before OnCreateForm, which binds the controls it creates.
		/// Assigning the caller's BindingContext makes this form share the caller's currency
		/// managers, so Current here is the caller's selected row. The name gets the enum text,
		/// e.g. CDiscountType.Sell gives "CfrmSellDiscountInfo".
		/// </summary>
		public CfrmDiscountInfo(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCurrents, DataTable dtCurrents, CDiscountType DiscountType)
		{
			InitializeComponent();

			this.Name = "Cfrm" + DiscountType.ToString() + "DiscountInfo";

			this.BindingContext = BindingContext;
			this.daMaster = daMaster;
			this.dtMaster = dtMaster;
			this.daDetail = daDetail;
			this.dtDetail = dtDetail;
			this.daCurrents = daCurrents;
			this.dtCurrents = dtCurrents;
			this.DiscountType = DiscountType;

			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
				if(components != null)
					components.Dispose();
			
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.pnlInfo = new System.Windows.Forms.Panel();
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
			this.txtDiscountNo = new System.Windows.Forms.TextBox();
			this.lblDiscountNo = new System.Windows.Forms.Label();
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
			this.pnlButtons.Location = new System.Drawing.Point(0, 477);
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
			this.pnlInfo.Controls.Add(this.txtDiscountNo);
			this.pnlInfo.Controls.Add(this.lblDiscountNo);
			this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new System.Drawing.Size(648, 200);
			this.pnlInfo.TabIndex = 0;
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
			this.txtMessage.Location = new System.Drawing.Point(96, 168);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new System.Drawing.Size(544, 20);
			this.txtMessage.TabIndex = 8;
			this.txtMessage.Text = "";
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(8, 168);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(80, 16);
			this.lblMessage.TabIndex = 35;
			this.lblMessage.Text = "Açıklama";
			// 
			// txtDiscountNo
			// 
			this.txtDiscountNo.Location = new System.Drawing.Point(96, 8);
			this.txtDiscountNo.Name = "txtDiscountNo";
			this.txtDiscountNo.ReadOnly = true;
			this.txtDiscountNo.Size = new System.Drawing.Size(112, 20);
			this.txtDiscountNo.TabIndex = 0;
			this.txtDiscountNo.TabStop = false;
			this.txtDiscountNo.Text = "";
			this.txtDiscountNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblDiscountNo
			// 
			this.lblDiscountNo.Location = new System.Drawing.Point(8, 8);
			this.lblDiscountNo.Name = "lblDiscountNo";
			this.lblDiscountNo.Size = new System.Drawing.Size(80, 16);
			this.lblDiscountNo.TabIndex = 29;
			this.lblDiscountNo.Text = "İndirim No";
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
			this.tlbToolbar.Location = new System.Drawing.Point(0, 248);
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 276);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(648, 197);
			this.dgDataGrid.TabIndex = 1;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 473);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(648, 4);
			this.pnlSplitter.TabIndex = 3;
			// 
			// CfrmDiscountInfo
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(648, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.pnlInfo);
			this.Controls.Add(this.pnlButtons);
			this.MinimizeBox = false;
			this.Name = "CfrmDiscountInfo";
			this.Text = "{0} İndirimi Bilgisi";
			this.pnlButtons.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.gbDays.ResumeLayout(false);
			this.gbDateTimeRange.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region CfrmBaseForm Members

		/// <summary>
		/// The index i walks CRegional.DiscountInfo in the fixed order of these calls: entry 0 is
		/// the title, 1 the discount number label, up to 15 for Sunday. Inserting or reordering a
		/// line shifts every later text onto the wrong control.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.lblDiscountNo, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkActive, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.lblCurrentNo, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkUseDateTimeRange, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.lblStartDateTime, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.lblEndDateTime, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.lblMessage, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.gbDays, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkMonday, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkTuesday, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkWednesday, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkThursday, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkFriday, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkSaturday, CRegional.DiscountInfo[i++]);
			CCommon.SetObjectText(this.chkSunday, CRegional.DiscountInfo[i++]);

			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);

		}

		#endregion

		#region Custom Members
		private void OnCreateForm()
		{
			// Runs before the Format call so the localized title is the one that gets the discount
			// type name; the other order would overwrite the formatted title.
			SetLanguage();
			// DiscountTypes is indexed by the enum's integer value.
			this.Text = string.Format(this.Text, CDefinitions.DiscountTypes[(int)this.DiscountType]);

			// Both combos use dtCurrents as their DataSource, so they share one currency manager:
			// picking a number also moves the name combo. Both bind SelectedValue to the master's
			// CurrentNo.
			this.cmbCurrentNo.ValueMember = "CurrentNo";
			this.cmbCurrentNo.DisplayMember = "CurrentNo";
			this.cmbCurrentNo.DataSource = this.dtCurrents;
			
			this.cmbCurrentName.ValueMember = "CurrentNo";
			this.cmbCurrentName.DisplayMember = "CurrentName";
			this.cmbCurrentName.DataSource = this.dtCurrents;

			CBinding.SetDataBinding(this.txtDiscountNo, "Text", this.dtMaster, "DiscountNo");
			CBinding.SetDataBinding(this.cmbCurrentNo, "SelectedValue", this.dtMaster, "CurrentNo");
			CBinding.SetDataBinding(this.cmbCurrentName, "SelectedValue", this.dtMaster, "CurrentNo");
			CBinding.SetDataBinding(this.chkActive, "Checked", this.dtMaster, "Active");
			CBinding.SetDataBinding(this.chkUseDateTimeRange, "Checked", this.dtMaster, "UseDateTimeRange");
			CBinding.SetDataBinding(this.dtpStartDateTime, "Value", this.dtMaster, "StartDateTime");
			CBinding.SetDataBinding(this.dtpEndDateTime, "Value", this.dtMaster, "EndDateTime");
			CBinding.SetDataBinding(this.chkMonday, "Checked", this.dtMaster, "Monday");
			CBinding.SetDataBinding(this.chkTuesday, "Checked", this.dtMaster, "Tuesday");
			CBinding.SetDataBinding(this.chkWednesday, "Checked", this.dtMaster, "Wednesday");
			CBinding.SetDataBinding(this.chkThursday, "Checked", this.dtMaster, "Thursday");
			CBinding.SetDataBinding(this.chkFriday, "Checked", this.dtMaster, "Friday");
			CBinding.SetDataBinding(this.chkSaturday, "Checked", this.dtMaster, "Saturday");
			CBinding.SetDataBinding(this.chkSunday, "Checked", this.dtMaster, "Sunday");
			CBinding.SetDataBinding(this.txtMessage, "Text", this.dtMaster, "Message");

			// The row under edit, taken from the shared currency manager's current position.
			this.Row = ((DataRowView)this.BindingContext[this.dtMaster].Current).Row;

			int DiscountNo;
			// A detached (new, not yet added) row has no stored number yet, so the column's
			// default is used; an existing row supplies its own DiscountNo.
			if(this.Row.RowState == DataRowState.Detached)
				DiscountNo = (int)this.dtMaster.Columns["DiscountNo"].DefaultValue;
			else
				DiscountNo = (int)this.Row["DiscountNo"];

			// Loads only this discount's detail rows, and gives new detail rows the same
			// DiscountNo so they link to the master.
			CDataProcesses.FillDataTable(ref this.daDetail, ref this.dtDetail, CTableInfos.DiscountsDetail, CfrmDiscounts.GetDetailQuery(this.DiscountType, DiscountNo));
			this.dtDetail.Columns["DiscountNo"].DefaultValue = DiscountNo;
			this.dgDataGrid.DataSource = this.dtDetail;
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.DiscountsDetail);

			// The account picker is available only to users with read rights on current accounts.
			this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
		}

		/// <summary>
		/// A discount needs at least one detail row: with none visible, warning message 0 is shown
		/// and the form stays open. Otherwise the display fields are copied, and the OK result
		/// makes OnClosed save.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if(this.dtDetail.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.DiscountInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			SetDisplayFieldValues();

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Double-clicking a grid row behaves exactly like the Edit toolbar button.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			this.ToolbarButtonClick(this.btnEdit);
		}

		/// <summary>
		/// Saving happens here, so it runs on every close path that ends with OK. UpdateRecord
		/// receives OnSaveRecordForNewCounter with the master row, the counter type (Sell gives
		/// SellDiscounts, any other type BuyDiscounts) and the detail table. Any other result,
		/// including closing from the title bar, cancels the pending master edit.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);

			if(this.DialogResult == DialogResult.OK)
				CDataProcesses.UpdateRecord(this.BindingContext, this.daMaster, this.dtMaster, this.daDetail, this.dtDetail, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] {this.Row, (this.DiscountType == CDiscountType.Sell)?CCounterNumberType.SellDiscounts:CCounterNumberType.BuyDiscounts, this.dtDetail}, true);
			else
				this.BindingContext[this.dtMaster].CancelCurrentEdit();
		}

		/// <summary>
		/// Removes the date/time control bindings first, then copies the account name from
		/// dtCurrents' current row into the master row. Because both combos share that currency
		/// manager, its current row is the account picked on the form.
		/// </summary>
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);

			DataRowView Current = (DataRowView)this.BindingContext[this.dtCurrents].Current;
			this.Row["CurrentName"] = Current["CurrentName"];
		}

		/// <summary>
		/// Opens the account list, passing the master and account tables by reference and rebinding
		/// both combos to the master's CurrentNo.
		/// </summary>
		private void btnCurrents_Click(object sender, System.EventArgs e)
		{
			CCommon.ShowAndSetCurrentsDataBindings(this, ref this.dtMaster, ref this.daCurrents, ref this.dtCurrents, this.cmbCurrentNo, this.cmbCurrentName, true, "CurrentNo");
		}

		/// <summary>
		/// Clears the stock fields of a detail row: texts become empty and all eight prices become
		/// 0. Barcode is left as it is.
		/// </summary>
		public static void SetEmptyStockCardValues(DataRow Row)
		{
			Row["StockName"] = "";
			Row["SpecialCode"] = "";
			Row["BuyPrice"] = 0;
			Row["SellPrice"] = 0;
			Row["SellPrice2"] = 0;
			Row["SellPrice3"] = 0;
			Row["WSBuyPrice"] = 0;
			Row["WSSellPrice"] = 0;
			Row["WSSellPrice2"] = 0;
			Row["WSSellPrice3"] = 0;
		}

		/// <summary>
		/// Copies the barcode, names and all eight prices from the reader's current record, so the
		/// reader must already be positioned on a row.
		/// </summary>
		public static void SetStockCardValues(OleDbDataReader Source, DataRow Destination)
		{
			Destination["Barcode"] = Source["Barcode"];
			Destination["StockName"] = Source["StockName"];
			Destination["SpecialCode"] = Source["SpecialCode"];
			Destination["BuyPrice"] = Source["BuyPrice"];
			Destination["SellPrice"] = Source["SellPrice"];
			Destination["SellPrice2"] = Source["SellPrice2"];
			Destination["SellPrice3"] = Source["SellPrice3"];
			Destination["WSBuyPrice"] = Source["WSBuyPrice"];
			Destination["WSSellPrice"] = Source["WSSellPrice"];
			Destination["WSSellPrice2"] = Source["WSSellPrice2"];
			Destination["WSSellPrice3"] = Source["WSSellPrice3"];
		}

		/// <summary>
		/// Same eleven-field copy as the reader overload, taking the values from another DataRow.
		/// </summary>
		public static void SetStockCardValues(DataRow Source, DataRow Destination)
		{
			Destination["Barcode"] = Source["Barcode"];
			Destination["StockName"] = Source["StockName"];
			Destination["SpecialCode"] = Source["SpecialCode"];
			Destination["BuyPrice"] = Source["BuyPrice"];
			Destination["SellPrice"] = Source["SellPrice"];
			Destination["SellPrice2"] = Source["SellPrice2"];
			Destination["SellPrice3"] = Source["SellPrice3"];
			Destination["WSBuyPrice"] = Source["WSBuyPrice"];
			Destination["WSSellPrice"] = Source["WSSellPrice"];
			Destination["WSSellPrice2"] = Source["WSSellPrice2"];
			Destination["WSSellPrice3"] = Source["WSSellPrice3"];
		}

		/// <summary>
		/// Dispatches by button identity, so separators fall through and do nothing. New opens the
		/// detail dialog in add mode (true) and Edit in edit mode (false). Edit, Delete and Find do
		/// nothing when the view is empty. Delete asks with message 1 and removes the view row at
		/// the detail currency manager's position, which is the row selected in the grid.
		/// </summary>
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if(Button == this.btnNew)
			{
				CfrmDiscountDetailInfo.Show(this.BindingContext, this.dtDetail, this.DiscountType, true);
			}
			else if(Button == this.btnEdit)
			{
				if(this.dtDetail.DefaultView.Count > 0)
					CfrmDiscountDetailInfo.Show(this.BindingContext, this.dtDetail, this.DiscountType, false);
			}
			else if(Button == this.btnDelete)
			{
				if(this.dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.DiscountInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					this.dtDetail.DefaultView.Delete(this.BindingContext[this.dtDetail].Position);
			}
			else if(Button == this.btnStockCardSelection)
			{
				CfrmDiscountedStockCardSelection.Show(this.BindingContext, this.dtDetail);
			}	
			else if(Button == this.btnFind)
			{
				if(this.dtDetail.DefaultView.Count > 0)
					CfrmFind.ShowFind(this.BindingContext, this.FindInfo, this.dtDetail, null);					
			}
		}
		#endregion

		/// <summary>
		/// Forwards every toolbar click to ToolbarButtonClick, which grid double-clicks also use.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			this.ToolbarButtonClick(e.Button);
		}
	}
}
