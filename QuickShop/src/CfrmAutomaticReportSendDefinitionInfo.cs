/*
 * Lets the user edit one master row from dtMaster, its current row under the supplied
 * BindingContext, together with a grid of detail rows loaded for that row's DefinitionNo. The
 * constructor stores the caller's adapters and tables and then calls OnCreateForm, which binds
 * every input control to dtMaster and fills dtDetail. Toolbar buttons and a grid double-click open
 * other forms that add, edit, select or find detail rows, or delete one directly. OK checks the
 * row, removes the date control bindings and closes the form. OnClosed then saves master and
 * detail together, or cancels the pending master edit for any other close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows.DataGrid;

namespace QuickShop
{
    public class CfrmAutomaticReportSendDefinitionInfo : CfrmBaseForm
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
        private DataGridEx dgDataGrid;
        private System.Windows.Forms.Panel pnlSplitter;
        private System.Windows.Forms.ToolBarButton btnFind;
        private System.Windows.Forms.Label lblDefinitionNo;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.DateTimePicker dtpStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Button btnChooseReport;
        private System.Windows.Forms.Label lblReportNo;
        private System.Windows.Forms.CheckBox chkUseDateRange;
        private System.Windows.Forms.GroupBox gbDateTimeRange;
        private System.Windows.Forms.GroupBox gbDays;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.ToolTip ttToolTip;
        public System.Windows.Forms.TextBox txtDefinitionNo;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.ToolBarButton btnSeparator1;
        private System.Windows.Forms.ToolBarButton btnSeparator2;
        private System.Windows.Forms.GroupBox gbPaymentTypes;
        private System.Windows.Forms.CheckBox chkSMS;
        private System.Windows.Forms.CheckBox chkFax;
        private System.Windows.Forms.CheckBox chkEMail;
        public System.Windows.Forms.TextBox txtReportNo;
        public System.Windows.Forms.TextBox txtReportName;
        private System.Windows.Forms.DateTimePicker dtpSendTime;
        private System.Windows.Forms.Label lblSendTime;
        private System.Windows.Forms.DateTimePicker dtpLastSendDateTime;
        private System.Windows.Forms.Label lblLastSendDateTime;
        private System.Windows.Forms.ToolBarButton btnStockCardSelection;
        private IContainer components;

        private System.Data.OleDb.OleDbDataAdapter daMaster;
        private DataTable dtMaster;

        private System.Data.OleDb.OleDbDataAdapter daDetail;
        private DataTable dtDetail;

        private System.Data.OleDb.OleDbDataAdapter daCurrents;
        private DataTable dtCurrents;

        /// <summary>
        /// The master row being edited, captured once in OnCreateForm. btnOk_Click,
        /// btnChooseReport_Click and OnClosed all read or write it directly instead of going
        /// through the bindings.
        /// </summary>
        private DataRow Row;

        private CFindInfo FindInfo = new CFindInfo(CTableInfos.AutomaticReportSendDefinitionsDetail);

        /// <summary>
        /// BindingContext must be assigned before OnCreateForm. The bindings and the Current lookup
        /// there depend on it, so the form works on whichever master row the caller positioned,
        /// including a newly added one.
        /// </summary>
        public CfrmAutomaticReportSendDefinitionInfo(System.Windows.Forms.BindingContext BindingContext, System.Data.OleDb.OleDbDataAdapter daMaster, DataTable dtMaster, System.Data.OleDb.OleDbDataAdapter daDetail, DataTable dtDetail, System.Data.OleDb.OleDbDataAdapter daCurrents, DataTable dtCurrents)
        {
            InitializeComponent();

            this.BindingContext = BindingContext;

            this.daMaster = daMaster;
            this.dtMaster = dtMaster;

            this.daDetail = daDetail;
            this.dtDetail = dtDetail;

            this.daCurrents = daCurrents;
            this.dtCurrents = dtCurrents;

            OnCreateForm();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components such as the tooltip are disposed. The adapters and tables
            // belong to the caller and are left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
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
            this.txtReportNo = new System.Windows.Forms.TextBox();
            this.txtReportName = new System.Windows.Forms.TextBox();
            this.gbPaymentTypes = new System.Windows.Forms.GroupBox();
            this.chkSMS = new System.Windows.Forms.CheckBox();
            this.chkFax = new System.Windows.Forms.CheckBox();
            this.chkEMail = new System.Windows.Forms.CheckBox();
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
            this.dtpLastSendDateTime = new System.Windows.Forms.DateTimePicker();
            this.lblLastSendDateTime = new System.Windows.Forms.Label();
            this.dtpSendTime = new System.Windows.Forms.DateTimePicker();
            this.lblSendTime = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
            this.chkUseDateRange = new System.Windows.Forms.CheckBox();
            this.btnChooseReport = new System.Windows.Forms.Button();
            this.lblReportNo = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtDefinitionNo = new System.Windows.Forms.TextBox();
            this.lblDefinitionNo = new System.Windows.Forms.Label();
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
            this.pnlInfo.Controls.Add(this.txtReportNo);
            this.pnlInfo.Controls.Add(this.txtReportName);
            this.pnlInfo.Controls.Add(this.gbPaymentTypes);
            this.pnlInfo.Controls.Add(this.chkActive);
            this.pnlInfo.Controls.Add(this.gbDays);
            this.pnlInfo.Controls.Add(this.gbDateTimeRange);
            this.pnlInfo.Controls.Add(this.chkUseDateRange);
            this.pnlInfo.Controls.Add(this.btnChooseReport);
            this.pnlInfo.Controls.Add(this.lblReportNo);
            this.pnlInfo.Controls.Add(this.txtMessage);
            this.pnlInfo.Controls.Add(this.lblMessage);
            this.pnlInfo.Controls.Add(this.txtDefinitionNo);
            this.pnlInfo.Controls.Add(this.lblDefinitionNo);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(648, 264);
            this.pnlInfo.TabIndex = 0;
            // 
            // txtReportNo
            // 
            this.txtReportNo.Location = new System.Drawing.Point(328, 8);
            this.txtReportNo.Name = "txtReportNo";
            this.txtReportNo.ReadOnly = true;
            this.txtReportNo.Size = new System.Drawing.Size(48, 20);
            this.txtReportNo.TabIndex = 1;
            this.txtReportNo.TabStop = false;
            this.txtReportNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(384, 8);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.ReadOnly = true;
            this.txtReportName.Size = new System.Drawing.Size(224, 20);
            this.txtReportName.TabIndex = 2;
            this.txtReportName.TabStop = false;
            // 
            // gbPaymentTypes
            // 
            this.gbPaymentTypes.Controls.Add(this.chkSMS);
            this.gbPaymentTypes.Controls.Add(this.chkFax);
            this.gbPaymentTypes.Controls.Add(this.chkEMail);
            this.gbPaymentTypes.Location = new System.Drawing.Point(328, 168);
            this.gbPaymentTypes.Name = "gbPaymentTypes";
            this.gbPaymentTypes.Size = new System.Drawing.Size(312, 56);
            this.gbPaymentTypes.TabIndex = 8;
            this.gbPaymentTypes.TabStop = false;
            this.gbPaymentTypes.Text = "İşlemler";
            // 
            // chkSMS
            // 
            this.chkSMS.Location = new System.Drawing.Point(216, 24);
            this.chkSMS.Name = "chkSMS";
            this.chkSMS.Size = new System.Drawing.Size(72, 16);
            this.chkSMS.TabIndex = 2;
            this.chkSMS.Text = "SMS";
            // 
            // chkFax
            // 
            this.chkFax.Location = new System.Drawing.Point(112, 24);
            this.chkFax.Name = "chkFax";
            this.chkFax.Size = new System.Drawing.Size(72, 16);
            this.chkFax.TabIndex = 1;
            this.chkFax.Text = "Faks";
            // 
            // chkEMail
            // 
            this.chkEMail.Location = new System.Drawing.Point(16, 24);
            this.chkEMail.Name = "chkEMail";
            this.chkEMail.Size = new System.Drawing.Size(72, 16);
            this.chkEMail.TabIndex = 0;
            this.chkEMail.Text = "e-Posta";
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
            this.gbDateTimeRange.Controls.Add(this.dtpLastSendDateTime);
            this.gbDateTimeRange.Controls.Add(this.lblLastSendDateTime);
            this.gbDateTimeRange.Controls.Add(this.dtpSendTime);
            this.gbDateTimeRange.Controls.Add(this.lblSendTime);
            this.gbDateTimeRange.Controls.Add(this.dtpEndDate);
            this.gbDateTimeRange.Controls.Add(this.lblEndDate);
            this.gbDateTimeRange.Controls.Add(this.lblStartDate);
            this.gbDateTimeRange.Controls.Add(this.dtpStartDate);
            this.gbDateTimeRange.Location = new System.Drawing.Point(8, 64);
            this.gbDateTimeRange.Name = "gbDateTimeRange";
            this.gbDateTimeRange.Size = new System.Drawing.Size(312, 160);
            this.gbDateTimeRange.TabIndex = 6;
            this.gbDateTimeRange.TabStop = false;
            // 
            // dtpLastSendDateTime
            // 
            this.dtpLastSendDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpLastSendDateTime.Enabled = false;
            this.dtpLastSendDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastSendDateTime.Location = new System.Drawing.Point(168, 120);
            this.dtpLastSendDateTime.Name = "dtpLastSendDateTime";
            this.dtpLastSendDateTime.Size = new System.Drawing.Size(128, 20);
            this.dtpLastSendDateTime.TabIndex = 43;
            // 
            // lblLastSendDateTime
            // 
            this.lblLastSendDateTime.Location = new System.Drawing.Point(16, 120);
            this.lblLastSendDateTime.Name = "lblLastSendDateTime";
            this.lblLastSendDateTime.Size = new System.Drawing.Size(144, 16);
            this.lblLastSendDateTime.TabIndex = 44;
            this.lblLastSendDateTime.Text = "Son Gönderim Tarih / Saati";
            // 
            // dtpSendTime
            // 
            this.dtpSendTime.CustomFormat = "HH:mm:ss";
            this.dtpSendTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendTime.Location = new System.Drawing.Point(168, 88);
            this.dtpSendTime.Name = "dtpSendTime";
            this.dtpSendTime.ShowUpDown = true;
            this.dtpSendTime.Size = new System.Drawing.Size(128, 20);
            this.dtpSendTime.TabIndex = 41;
            // 
            // lblSendTime
            // 
            this.lblSendTime.Location = new System.Drawing.Point(16, 88);
            this.lblSendTime.Name = "lblSendTime";
            this.lblSendTime.Size = new System.Drawing.Size(144, 16);
            this.lblSendTime.TabIndex = 42;
            this.lblSendTime.Text = "Gönderim Saati";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "dd.MM.yyyy";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(168, 56);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(128, 20);
            this.dtpEndDate.TabIndex = 1;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(16, 56);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(144, 16);
            this.lblEndDate.TabIndex = 40;
            this.lblEndDate.Text = "Bitiş Tarihi";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(16, 24);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(144, 16);
            this.lblStartDate.TabIndex = 38;
            this.lblStartDate.Text = "Başlangıç Tarihi";
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "dd.MM.yyyy";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(168, 24);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(128, 20);
            this.dtpStartDate.TabIndex = 0;
            // 
            // chkUseDateRange
            // 
            this.chkUseDateRange.Location = new System.Drawing.Point(96, 40);
            this.chkUseDateRange.Name = "chkUseDateRange";
            this.chkUseDateRange.Size = new System.Drawing.Size(224, 16);
            this.chkUseDateRange.TabIndex = 5;
            this.chkUseDateRange.Text = "Belirtilen Tarih Aralığında Geçerlidir";
            // 
            // btnChooseReport
            // 
            this.btnChooseReport.Location = new System.Drawing.Point(616, 8);
            this.btnChooseReport.Name = "btnChooseReport";
            this.btnChooseReport.Size = new System.Drawing.Size(24, 24);
            this.btnChooseReport.TabIndex = 3;
            this.btnChooseReport.Text = "...";
            this.ttToolTip.SetToolTip(this.btnChooseReport, "Rapor Seç");
            this.btnChooseReport.Click += new System.EventHandler(this.btnChooseReport_Click);
            // 
            // lblReportNo
            // 
            this.lblReportNo.Location = new System.Drawing.Point(216, 8);
            this.lblReportNo.Name = "lblReportNo";
            this.lblReportNo.Size = new System.Drawing.Size(104, 16);
            this.lblReportNo.TabIndex = 44;
            this.lblReportNo.Text = "Rapor No / Adı";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(96, 232);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(544, 20);
            this.txtMessage.TabIndex = 10;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(8, 232);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(80, 16);
            this.lblMessage.TabIndex = 35;
            this.lblMessage.Text = "Açıklama";
            // 
            // txtDefinitionNo
            // 
            this.txtDefinitionNo.Location = new System.Drawing.Point(96, 8);
            this.txtDefinitionNo.Name = "txtDefinitionNo";
            this.txtDefinitionNo.ReadOnly = true;
            this.txtDefinitionNo.Size = new System.Drawing.Size(112, 20);
            this.txtDefinitionNo.TabIndex = 0;
            this.txtDefinitionNo.TabStop = false;
            this.txtDefinitionNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDefinitionNo
            // 
            this.lblDefinitionNo.Location = new System.Drawing.Point(8, 8);
            this.lblDefinitionNo.Name = "lblDefinitionNo";
            this.lblDefinitionNo.Size = new System.Drawing.Size(80, 16);
            this.lblDefinitionNo.TabIndex = 29;
            this.lblDefinitionNo.Text = "Tanım No";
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
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "Yeni";
            this.btnNew.ToolTipText = "Yeni";
            // 
            // btnEdit
            // 
            this.btnEdit.ImageIndex = 1;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Değiştir";
            this.btnEdit.ToolTipText = "Değiştir";
            // 
            // btnDelete
            // 
            this.btnDelete.ImageIndex = 2;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "Sil";
            this.btnDelete.ToolTipText = "Sil";
            // 
            // btnSeparator1
            // 
            this.btnSeparator1.Name = "btnSeparator1";
            this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnStockCardSelection
            // 
            this.btnStockCardSelection.ImageIndex = 5;
            this.btnStockCardSelection.Name = "btnStockCardSelection";
            this.btnStockCardSelection.Text = "Cari Hesap Seçimi";
            this.btnStockCardSelection.ToolTipText = "Cari Hesap Seçimi";
            // 
            // btnSeparator2
            // 
            this.btnSeparator2.Name = "btnSeparator2";
            this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnFind
            // 
            this.btnFind.ImageIndex = 3;
            this.btnFind.Name = "btnFind";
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
            // CfrmAutomaticReportSendDefinitionInfo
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
            this.Name = "CfrmAutomaticReportSendDefinitionInfo";
            this.Text = "Otomatik Rapor Gönderim Tanım Bilgisi";
            this.pnlButtons.ResumeLayout(false);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.gbPaymentTypes.ResumeLayout(false);
            this.gbDays.ResumeLayout(false);
            this.gbDateTimeRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public override void SetLanguage()
        {
            // The base text is applied first, then the OK and Cancel captions are replaced with
            // entries 0 and 1 of CRegional.CommonButtons.
            base.SetLanguage();

            CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
            CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
        }

        private void OnCreateForm()
        {
            SetLanguage();

            CBinding.SetDataBinding(txtDefinitionNo, "Text", dtMaster, "DefinitionNo");
            CBinding.SetDataBinding(txtReportNo, "Text", dtMaster, "ReportNo");
            CBinding.SetDataBinding(txtReportName, "Text", dtMaster, "ReportName");
            CBinding.SetDataBinding(chkActive, "Checked", dtMaster, "Active");

            CBinding.SetDataBinding(chkUseDateRange, "Checked", dtMaster, "UseDateRange");
            CBinding.SetDataBinding(dtpStartDate, "Value", dtMaster, "StartDate");
            CBinding.SetDataBinding(dtpEndDate, "Value", dtMaster, "EndDate");
            CBinding.SetDataBinding(dtpSendTime, "Value", dtMaster, "SendTime");
            CBinding.SetDataBinding(dtpLastSendDateTime, "Value", dtMaster, "LastSendDateTime");
            CBinding.SetDataBinding(chkMonday, "Checked", dtMaster, "Monday");
            CBinding.SetDataBinding(chkTuesday, "Checked", dtMaster, "Tuesday");
            CBinding.SetDataBinding(chkWednesday, "Checked", dtMaster, "Wednesday");
            CBinding.SetDataBinding(chkThursday, "Checked", dtMaster, "Thursday");
            CBinding.SetDataBinding(chkFriday, "Checked", dtMaster, "Friday");
            CBinding.SetDataBinding(chkSaturday, "Checked", dtMaster, "Saturday");
            CBinding.SetDataBinding(chkSunday, "Checked", dtMaster, "Sunday");

            CBinding.SetDataBinding(chkEMail, "Checked", dtMaster, "EMail");
            CBinding.SetDataBinding(chkFax, "Checked", dtMaster, "Fax");
            CBinding.SetDataBinding(chkSMS, "Checked", dtMaster, "SMS");

            CBinding.SetDataBinding(txtMessage, "Text", dtMaster, "Message");

            // The caller must have dtMaster positioned on a row. If Current is not a DataRowView,
            // the `as` cast gives null and reading .Row throws.
            Row = (BindingContext[dtMaster].Current as DataRowView).Row;

            int DefinitionNo;

            // A Detached row has not been added to dtMaster yet, so its DefinitionNo is taken from
            // the column's default value rather than from the row.
            if (Row.RowState == DataRowState.Detached)
                DefinitionNo = (int)dtMaster.Columns["DefinitionNo"].DefaultValue;
            else
                DefinitionNo = (int)Row["DefinitionNo"];

            CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.AutomaticReportSendDefinitionsDetail, CfrmAutomaticReportSendDefinitions.GetDetailQuery(DefinitionNo));
            // Setting this default lets every detail row created later inherit the master's
            // DefinitionNo without any form having to set it.
            dtDetail.Columns["DefinitionNo"].DefaultValue = DefinitionNo;

            dgDataGrid.DataSource = dtDetail;
            CGrid.SetColumnProperties(dgDataGrid, CTableInfos.AutomaticReportSendDefinitionsDetail);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A ReportNo of 0 means no report has been chosen through btnChooseReport.
            if ((int)Row["ReportNo"] == 0)
            {
                MessageBox.Show(this, "Rapor boş geçilemez !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtReportNo.Focus();
                return;
            }
            else if (dtDetail.DefaultView.Count == 0)
            {
                // DefaultView.Count counts only rows visible in the view. Rows deleted from the
                // grid do not count, so deleting every row also blocks OK.
                MessageBox.Show(this, "En az bir cari hesap seçmeniz gerekiyor !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // This runs only on the OK path, before DialogResult is set and Close starts
            // OnClosed's save.
            SetDisplayFieldValues();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            ToolbarButtonClick(btnEdit);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // The OK branch hands the master and detail adapters and tables to UpdateRecord.
            // OnSaveRecordForNewCounter gets the master row, the counter type and dtDetail as its
            // arguments. Cancel, Escape or any other close leaves DialogResult not OK and takes
            // the else branch, which discards the unsaved master edits.
            if (DialogResult == DialogResult.OK)
                CDataProcesses.UpdateRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, new COnProcessRecord(CCommon.OnSaveRecordForNewCounter), new object[] { Row, CCounterNumberType.AutomaticReportSendDefinitions, dtDetail }, true);
            else
                BindingContext[dtMaster].CancelCurrentEdit();
        }

        /// <summary>
        /// Binding' lerle gelen gereksiz atamaları kaldırmak için kullanılmıştır.
        /// </summary>
        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);
        }

        /// <summary>
        /// Shared by the toolbar's ButtonClick event and the grid's double-click, which passes
        /// btnEdit.
        /// </summary>
        public override void ToolbarButtonClick(ToolBarButton Button)
        {
            if (Button == btnNew)
            {
                // The final true asks the detail form for a new row. The edit branch passes false
                // to work on the current row instead.
                CfrmAutomaticReportSendDefinitionDetailInfo.Show(BindingContext, dtDetail, daCurrents, dtCurrents, true);
            }
            else if (Button == btnEdit)
            {
                if (dtDetail.DefaultView.Count > 0)
                    CfrmAutomaticReportSendDefinitionDetailInfo.Show(BindingContext, dtDetail, daCurrents, dtCurrents, false);
            }
            else if (Button == btnDelete)
            {
                // Position comes from the currency manager for dtDetail, which indexes the same
                // default view being deleted from. The row at index 5 in the grid is the one
                // removed. Added rows disappear, while existing rows are only marked Deleted until
                // UpdateRecord saves.
                if (dtDetail.DefaultView.Count > 0 && MessageBox.Show(this, "Silmek istediğinize emin misiniz ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    dtDetail.DefaultView.Delete(BindingContext[dtDetail].Position);
            }
            else if (Button == btnStockCardSelection)
            {
                // The selection form receives dtDetail directly and adds to it. The using block
                // disposes it once its dialog closes.
                using (CfrmCurrentSelection f = new CfrmCurrentSelection(BindingContext, dtDetail))
                {
                    f.ShowDialog(this);
                }
            }
            else if (Button == btnFind)
            {
                // Find is offered only when the view has rows. FindInfo describes the detail
                // table's searchable columns.
                if (dtDetail.DefaultView.Count > 0)
                    CfrmFind.ShowFind(BindingContext, FindInfo, dtDetail, null);
            }
        }

        private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            ToolbarButtonClick(e.Button);
        }

        private void btnChooseReport_Click(object sender, EventArgs e)
        {
            // The current ReportNo is passed by reference, so the chooser starts from it and
            // returns the new choice in the same variable.
            int iReportNo = (int)Row["ReportNo"];
            string sReportName = "";

            if (CfrmChooseReport.Show(ref iReportNo, ref sReportName) == true)
            {
                // Both fields are written to the row, and the read-only text boxes are also set so
                // they show the new values at once. A false return from the chooser leaves the row
                // and the text boxes unchanged.
                Row["ReportNo"] = iReportNo;
                Row["ReportName"] = sReportName;

                txtReportNo.Text = iReportNo.ToString();
                txtReportName.Text = sReportName;
            }
        }
    }
}
