using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Framework;
using Framework.Cryptography;
using Framework.Data;
using Framework.Globalization;
using Framework.Registry;
using Framework.Utils;
using Framework.Windows.DataGrid;
using Framework.Windows.DevExpress;
using Framework.Windows.LayoutHandler;
using Framework.Windows.PictureBox.Menu;

namespace QuickShop
{
	public class CfrmChequeReceiptInfo : CfrmBaseForm
	{
		public ToolBarButton btnEdit;
		private Panel pnlButtons;
		public Button btnCancel;
		public Button btnOk;
		public ToolBarButton btnDelete;
		public ToolBarButton btnNew;
		private DataGridEx dgDataGrid;
		public ToolBar tlbToolbar;
		private Panel pnlInfo;
		public TextBox txtMessage;
		private Label lblMessage;
		private DateTimePicker dtpReceiptDateTime;
		public TextBox txtReceiptNo;
		public TextBox txtTotalPrice;
		private Label lblCurrentNo;
		private ToolBarButton btnChooseCheque;
		private Panel pnlTotals;
		private Panel pnlSplitter;
		private Button btnCurrents;
		private ComboBox cmbCurrentName;
		private ComboBox cmbCurrentNo;
		private Label lblAverageDay;
		public TextBox txtAverageDay;
		private Label lblAverageMaturity;
		private Label lblTotalPrice;
		private DateTimePicker dtpAverageMaturity;
		private Label lblChequeCount;
		public TextBox txtChequeCount;
		private ComboBox cmbReceiptType;
		private Label lblReceiptType;
		public TextBox txtLastRemainder;
		public TextBox txtRemainder;
		private ComboBox cmbUpdateType;
		private Label lblUpdateType;
		private ToolTip ttToolTip;
		private Label lblRemainder;
		private Label lblLastRemainder;
		private Button btnCurrencyPrices2;
		private Button btnCurrencyPrices;
		public TextBox txtCurrentCurrencyPrice;
		public TextBox txtCurrentCurrencyCode;
		private Label lblCurrentCurrencyCode;
		public TextBox txtCurrencyPrice;
		private ComboBox cmbCurrencyNo;
		private Label lblCurrencyNo;
		public TextBox txtSpecialCode;
		private Label lblSpecialCode;
		private DateTimePicker dtpDocumentDateTime;
		private Label lblDocumentNo;
		public TextBox txtDocumentNo;
		private Label lblReceiptNo;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnFind;
		private ToolBarButton btnSeparator2;
		private Label lblCurrencyTotalPrice;
		public TextBox txtCurrencyTotalPrice;
		private Button btnChooseCurrent;
		private Label lblNetTotalPrice;
		public TextBox txtNetTotalPrice;
		private Label lblTotalExpense;
		public TextBox txtTotalExpense;
		private CheckBox chkSendToBatchUpdateForm;
		private ComboBox cmbDepotNo;
		private Label lblDepotNo;
		private CheckBox chkUpdateCurrent;
		private IContainer components;

		private OleDbDataAdapter daMaster;
		private DataTable dtMaster;
		private OleDbDataAdapter daDetail;
		private DataTable dtDetail;
		private OleDbDataAdapter daCheques;
		private DataTable dtCheques;
		private OleDbDataAdapter daCurrents;
		private DataTable dtCurrents;
		private OleDbDataAdapter daBankAccounts;
		private DataTable dtBankAccounts;
		private DataTable dtBankAccounts_;
		private DataTable dtBanks;
		private DataTable dtBankBranches;
		private DataTable dtCurrencies;
		private int CurrentNo;
		private DataRow[] Rows;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Cheques);

		private OleDbDataAdapter daCurrents_;
		private DataTable dtCurrents_;
		private DataRow Row;
		private object[] Master_Copied;
		private DataTable dtDetail_Copied;
		private DataTable dtCheques_Copied;
		private CChequeReceiptType ReceiptType;
		private int ReceiptNo;

		public CfrmChequeReceiptInfo(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCheques, DataTable dtCheques, OleDbDataAdapter daCurrents, DataTable dtCurrents, OleDbDataAdapter daBankAccounts, DataTable dtBankAccounts, DataTable dtBankAccounts_, DataTable dtBanks, DataTable dtBankBranches, DataTable dtCurrencies, int CurrentNo, DataRow[] Rows)
		{
			this.InitializeComponent();
			this.BindingContext = BindingContext;
			this.daMaster = daMaster;
			this.dtMaster = dtMaster;
			this.daDetail = daDetail;
			this.dtDetail = dtDetail;
			this.daCheques = daCheques;
			this.dtCheques = dtCheques;
			this.daCurrents = daCurrents;
			this.dtCurrents = dtCurrents;
			this.daBankAccounts = daBankAccounts;
			this.dtBankAccounts = dtBankAccounts;
			this.dtBankAccounts_ = dtBankAccounts_;
			this.dtBanks = dtBanks;
			this.dtBankBranches = dtBankBranches;
			this.dtCurrencies = dtCurrencies;
			this.CurrentNo = CurrentNo;
			this.Rows = Rows;
			this.OnCreateForm();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new Container();
			this.btnEdit = new ToolBarButton();
			this.pnlButtons = new Panel();
			this.chkSendToBatchUpdateForm = new CheckBox();
			this.btnCancel = new Button();
			this.btnOk = new Button();
			this.txtTotalPrice = new TextBox();
			this.lblTotalPrice = new Label();
			this.btnDelete = new ToolBarButton();
			this.btnNew = new ToolBarButton();
			this.dgDataGrid = new DataGridEx();
			this.tlbToolbar = new ToolBar();
			this.btnSeparator1 = new ToolBarButton();
			this.btnFind = new ToolBarButton();
			this.btnSeparator2 = new ToolBarButton();
			this.btnChooseCheque = new ToolBarButton();
			this.pnlInfo = new Panel();
			this.chkUpdateCurrent = new CheckBox();
			this.cmbDepotNo = new ComboBox();
			this.lblDepotNo = new Label();
			this.btnChooseCurrent = new Button();
			this.lblReceiptNo = new Label();
			this.txtDocumentNo = new TextBox();
			this.dtpDocumentDateTime = new DateTimePicker();
			this.lblDocumentNo = new Label();
			this.txtSpecialCode = new TextBox();
			this.lblSpecialCode = new Label();
			this.lblLastRemainder = new Label();
			this.btnCurrencyPrices = new Button();
			this.txtCurrencyPrice = new TextBox();
			this.cmbCurrencyNo = new ComboBox();
			this.lblCurrencyNo = new Label();
			this.btnCurrencyPrices2 = new Button();
			this.txtCurrentCurrencyPrice = new TextBox();
			this.txtRemainder = new TextBox();
			this.txtCurrentCurrencyCode = new TextBox();
			this.lblCurrentCurrencyCode = new Label();
			this.cmbUpdateType = new ComboBox();
			this.lblUpdateType = new Label();
			this.txtLastRemainder = new TextBox();
			this.lblRemainder = new Label();
			this.cmbReceiptType = new ComboBox();
			this.lblReceiptType = new Label();
			this.cmbCurrentNo = new ComboBox();
			this.btnCurrents = new Button();
			this.cmbCurrentName = new ComboBox();
			this.lblCurrentNo = new Label();
			this.txtMessage = new TextBox();
			this.lblMessage = new Label();
			this.dtpReceiptDateTime = new DateTimePicker();
			this.txtReceiptNo = new TextBox();
			this.pnlTotals = new Panel();
			this.lblNetTotalPrice = new Label();
			this.txtNetTotalPrice = new TextBox();
			this.lblTotalExpense = new Label();
			this.txtTotalExpense = new TextBox();
			this.dtpAverageMaturity = new DateTimePicker();
			this.lblChequeCount = new Label();
			this.txtChequeCount = new TextBox();
			this.lblAverageDay = new Label();
			this.txtAverageDay = new TextBox();
			this.lblAverageMaturity = new Label();
			this.lblCurrencyTotalPrice = new Label();
			this.txtCurrencyTotalPrice = new TextBox();
			this.pnlSplitter = new Panel();
			this.ttToolTip = new ToolTip(this.components);
			this.pnlButtons.SuspendLayout();
			((ISupportInitialize)this.dgDataGrid).BeginInit();
			this.pnlInfo.SuspendLayout();
			this.pnlTotals.SuspendLayout();
			base.SuspendLayout();
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			this.pnlButtons.Controls.Add(this.chkSendToBatchUpdateForm);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = DockStyle.Bottom;
			this.pnlButtons.Location = new Point(0, 523);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new Size(784, 40);
			this.pnlButtons.TabIndex = 4;
			this.chkSendToBatchUpdateForm.Checked = true;
			this.chkSendToBatchUpdateForm.CheckState = CheckState.Checked;
			this.chkSendToBatchUpdateForm.Location = new Point(8, 13);
			this.chkSendToBatchUpdateForm.Name = "chkSendToBatchUpdateForm";
			this.chkSendToBatchUpdateForm.Size = new Size(448, 16);
			this.chkSendToBatchUpdateForm.TabIndex = 2;
			this.chkSendToBatchUpdateForm.Text = "Vadesinde güncellenecek çekleri toplu güncelleme penceresine gönder.";
			this.btnCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(704, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnOk.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnOk.Location = new Point(624, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.txtTotalPrice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtTotalPrice.Location = new Point(624, 8);
			this.txtTotalPrice.Name = "txtTotalPrice";
			this.txtTotalPrice.ReadOnly = true;
			this.txtTotalPrice.Size = new Size(152, 20);
			this.txtTotalPrice.TabIndex = 0;
			this.txtTotalPrice.TabStop = false;
			this.txtTotalPrice.TextAlign = HorizontalAlignment.Right;
			this.lblTotalPrice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblTotalPrice.Location = new Point(480, 8);
			this.lblTotalPrice.Name = "lblTotalPrice";
			this.lblTotalPrice.Size = new Size(136, 16);
			this.lblTotalPrice.TabIndex = 41;
			this.lblTotalPrice.Text = "Toplam Tutar";
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			this.btnNew.ImageIndex = 0;
			this.btnNew.Name = "btnNew";
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = SystemColors.ControlText;
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new Point(0, 228);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new Size(784, 159);
			this.dgDataGrid.TabIndex = 2;
			this.dgDataGrid.DoubleClick += new EventHandler(this.dgDataGrid_DoubleClick);
			this.tlbToolbar.Appearance = ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new ToolBarButton[]
			{
				this.btnNew,
				this.btnEdit,
				this.btnDelete,
				this.btnSeparator1,
				this.btnFind,
				this.btnSeparator2,
				this.btnChooseCheque
			});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new Point(0, 200);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new Size(784, 28);
			this.tlbToolbar.TabIndex = 1;
			this.tlbToolbar.TextAlign = ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = ToolBarButtonStyle.Separator;
			this.btnFind.ImageIndex = 3;
			this.btnFind.Name = "btnFind";
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = ToolBarButtonStyle.Separator;
			this.btnChooseCheque.ImageIndex = 17;
			this.btnChooseCheque.Name = "btnChooseCheque";
			this.btnChooseCheque.Text = "Çek / Senet Seç";
			this.btnChooseCheque.ToolTipText = "Çek / Senet Seç";
			this.pnlInfo.Controls.Add(this.chkUpdateCurrent);
			this.pnlInfo.Controls.Add(this.cmbDepotNo);
			this.pnlInfo.Controls.Add(this.lblDepotNo);
			this.pnlInfo.Controls.Add(this.btnChooseCurrent);
			this.pnlInfo.Controls.Add(this.lblReceiptNo);
			this.pnlInfo.Controls.Add(this.txtDocumentNo);
			this.pnlInfo.Controls.Add(this.dtpDocumentDateTime);
			this.pnlInfo.Controls.Add(this.lblDocumentNo);
			this.pnlInfo.Controls.Add(this.txtSpecialCode);
			this.pnlInfo.Controls.Add(this.lblSpecialCode);
			this.pnlInfo.Controls.Add(this.lblLastRemainder);
			this.pnlInfo.Controls.Add(this.btnCurrencyPrices);
			this.pnlInfo.Controls.Add(this.txtCurrencyPrice);
			this.pnlInfo.Controls.Add(this.cmbCurrencyNo);
			this.pnlInfo.Controls.Add(this.lblCurrencyNo);
			this.pnlInfo.Controls.Add(this.btnCurrencyPrices2);
			this.pnlInfo.Controls.Add(this.txtCurrentCurrencyPrice);
			this.pnlInfo.Controls.Add(this.txtRemainder);
			this.pnlInfo.Controls.Add(this.txtCurrentCurrencyCode);
			this.pnlInfo.Controls.Add(this.lblCurrentCurrencyCode);
			this.pnlInfo.Controls.Add(this.cmbUpdateType);
			this.pnlInfo.Controls.Add(this.lblUpdateType);
			this.pnlInfo.Controls.Add(this.txtLastRemainder);
			this.pnlInfo.Controls.Add(this.lblRemainder);
			this.pnlInfo.Controls.Add(this.cmbReceiptType);
			this.pnlInfo.Controls.Add(this.lblReceiptType);
			this.pnlInfo.Controls.Add(this.cmbCurrentNo);
			this.pnlInfo.Controls.Add(this.btnCurrents);
			this.pnlInfo.Controls.Add(this.cmbCurrentName);
			this.pnlInfo.Controls.Add(this.lblCurrentNo);
			this.pnlInfo.Controls.Add(this.txtMessage);
			this.pnlInfo.Controls.Add(this.lblMessage);
			this.pnlInfo.Controls.Add(this.dtpReceiptDateTime);
			this.pnlInfo.Controls.Add(this.txtReceiptNo);
			this.pnlInfo.Dock = DockStyle.Top;
			this.pnlInfo.Location = new Point(0, 0);
			this.pnlInfo.Name = "pnlInfo";
			this.pnlInfo.Size = new Size(784, 200);
			this.pnlInfo.TabIndex = 0;
			this.chkUpdateCurrent.Location = new Point(264, 40);
			this.chkUpdateCurrent.Name = "chkUpdateCurrent";
			this.chkUpdateCurrent.Size = new Size(104, 16);
			this.chkUpdateCurrent.TabIndex = 3;
			this.chkUpdateCurrent.Text = "Hesaba İşle";
			this.cmbDepotNo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDepotNo.Location = new Point(144, 104);
			this.cmbDepotNo.Name = "cmbDepotNo";
			this.cmbDepotNo.Size = new Size(224, 21);
			this.cmbDepotNo.TabIndex = 6;
			this.lblDepotNo.Location = new Point(8, 104);
			this.lblDepotNo.Name = "lblDepotNo";
			this.lblDepotNo.Size = new Size(128, 16);
			this.lblDepotNo.TabIndex = 143;
			this.lblDepotNo.Text = "Depo / Mağaza Adı";
			this.btnChooseCurrent.Font = new Font("Wingdings", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 2);
			this.btnChooseCurrent.Location = new Point(727, 8);
			this.btnChooseCurrent.Name = "btnChooseCurrent";
			this.btnChooseCurrent.Size = new Size(24, 24);
			this.btnChooseCurrent.TabIndex = 13;
			this.btnChooseCurrent.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnChooseCurrent, "Hesabı Seç (Ctrl + M)");
			this.btnChooseCurrent.Click += new EventHandler(this.btnChooseCurrent_Click);
			this.lblReceiptNo.Location = new Point(8, 8);
			this.lblReceiptNo.Name = "lblReceiptNo";
			this.lblReceiptNo.Size = new Size(128, 16);
			this.lblReceiptNo.TabIndex = 141;
			this.lblReceiptNo.Text = "Fiş No / Tarihi / Saati";
			this.txtDocumentNo.Location = new Point(144, 72);
			this.txtDocumentNo.Name = "txtDocumentNo";
			this.txtDocumentNo.Size = new Size(88, 20);
			this.txtDocumentNo.TabIndex = 4;
			this.txtDocumentNo.TextAlign = HorizontalAlignment.Right;
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new Point(240, 72);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new Size(128, 20);
			this.dtpDocumentDateTime.TabIndex = 5;
			this.lblDocumentNo.Location = new Point(8, 72);
			this.lblDocumentNo.Name = "lblDocumentNo";
			this.lblDocumentNo.Size = new Size(128, 16);
			this.lblDocumentNo.TabIndex = 140;
			this.lblDocumentNo.Text = "Evrak No / Tarihi / Saati";
			this.txtSpecialCode.Location = new Point(504, 40);
			this.txtSpecialCode.Name = "txtSpecialCode";
			this.txtSpecialCode.ReadOnly = true;
			this.txtSpecialCode.Size = new Size(272, 20);
			this.txtSpecialCode.TabIndex = 15;
			this.txtSpecialCode.TabStop = false;
			this.lblSpecialCode.Location = new Point(376, 40);
			this.lblSpecialCode.Name = "lblSpecialCode";
			this.lblSpecialCode.Size = new Size(120, 16);
			this.lblSpecialCode.TabIndex = 137;
			this.lblSpecialCode.Text = "C/H Özel Kodu";
			this.lblLastRemainder.Location = new Point(376, 104);
			this.lblLastRemainder.Name = "lblLastRemainder";
			this.lblLastRemainder.Size = new Size(120, 16);
			this.lblLastRemainder.TabIndex = 108;
			this.lblLastRemainder.Text = "C/H Önceki Bakiye";
			this.btnCurrencyPrices.Font = new Font("Wingdings", 14.25f);
			this.btnCurrencyPrices.Location = new Point(344, 136);
			this.btnCurrencyPrices.Name = "btnCurrencyPrices";
			this.btnCurrencyPrices.Size = new Size(24, 24);
			this.btnCurrencyPrices.TabIndex = 9;
			this.btnCurrencyPrices.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnCurrencyPrices, "Döviz Türünü / Kurunu Seç");
			this.btnCurrencyPrices.Click += new EventHandler(this.btnCurrencyPrices_Click);
			this.txtCurrencyPrice.Location = new Point(208, 136);
			this.txtCurrencyPrice.Name = "txtCurrencyPrice";
			this.txtCurrencyPrice.Size = new Size(128, 20);
			this.txtCurrencyPrice.TabIndex = 8;
			this.txtCurrencyPrice.TextAlign = HorizontalAlignment.Right;
			this.cmbCurrencyNo.Location = new Point(144, 136);
			this.cmbCurrencyNo.Name = "cmbCurrencyNo";
			this.cmbCurrencyNo.Size = new Size(56, 21);
			this.cmbCurrencyNo.TabIndex = 7;
			this.lblCurrencyNo.Location = new Point(8, 136);
			this.lblCurrencyNo.Name = "lblCurrencyNo";
			this.lblCurrencyNo.Size = new Size(128, 16);
			this.lblCurrencyNo.TabIndex = 106;
			this.lblCurrencyNo.Text = "Döviz Türü / Kuru";
			this.btnCurrencyPrices2.Font = new Font("Wingdings", 14.25f);
			this.btnCurrencyPrices2.Location = new Point(752, 136);
			this.btnCurrencyPrices2.Name = "btnCurrencyPrices2";
			this.btnCurrencyPrices2.Size = new Size(24, 24);
			this.btnCurrencyPrices2.TabIndex = 20;
			this.btnCurrencyPrices2.Text = "ò";
			this.ttToolTip.SetToolTip(this.btnCurrencyPrices2, "Döviz Kurunu Seç");
			this.btnCurrencyPrices2.Click += new EventHandler(this.btnCurrencyPrices2_Click);
			this.txtCurrentCurrencyPrice.Location = new Point(568, 136);
			this.txtCurrentCurrencyPrice.Name = "txtCurrentCurrencyPrice";
			this.txtCurrentCurrencyPrice.Size = new Size(176, 20);
			this.txtCurrentCurrencyPrice.TabIndex = 19;
			this.txtCurrentCurrencyPrice.TextAlign = HorizontalAlignment.Right;
			this.txtRemainder.Location = new Point(504, 72);
			this.txtRemainder.Name = "txtRemainder";
			this.txtRemainder.ReadOnly = true;
			this.txtRemainder.Size = new Size(272, 20);
			this.txtRemainder.TabIndex = 16;
			this.txtRemainder.TabStop = false;
			this.txtRemainder.TextAlign = HorizontalAlignment.Right;
			this.txtCurrentCurrencyCode.Location = new Point(504, 136);
			this.txtCurrentCurrencyCode.Name = "txtCurrentCurrencyCode";
			this.txtCurrentCurrencyCode.ReadOnly = true;
			this.txtCurrentCurrencyCode.Size = new Size(56, 20);
			this.txtCurrentCurrencyCode.TabIndex = 18;
			this.txtCurrentCurrencyCode.TabStop = false;
			this.lblCurrentCurrencyCode.Location = new Point(376, 136);
			this.lblCurrentCurrencyCode.Name = "lblCurrentCurrencyCode";
			this.lblCurrentCurrencyCode.Size = new Size(120, 16);
			this.lblCurrentCurrencyCode.TabIndex = 103;
			this.lblCurrentCurrencyCode.Text = "C/H Döviz Türü / Kuru";
			this.cmbUpdateType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbUpdateType.Location = new Point(504, 168);
			this.cmbUpdateType.Name = "cmbUpdateType";
			this.cmbUpdateType.Size = new Size(272, 21);
			this.cmbUpdateType.TabIndex = 21;
			this.cmbUpdateType.SelectedIndexChanged += new EventHandler(this.cmbUpdateType_SelectedIndexChanged);
			this.lblUpdateType.Location = new Point(376, 168);
			this.lblUpdateType.Name = "lblUpdateType";
			this.lblUpdateType.Size = new Size(120, 16);
			this.lblUpdateType.TabIndex = 101;
			this.lblUpdateType.Text = "C/H Güncelleme Tipi";
			this.txtLastRemainder.Location = new Point(504, 104);
			this.txtLastRemainder.Name = "txtLastRemainder";
			this.txtLastRemainder.ReadOnly = true;
			this.txtLastRemainder.Size = new Size(272, 20);
			this.txtLastRemainder.TabIndex = 17;
			this.txtLastRemainder.TabStop = false;
			this.txtLastRemainder.TextAlign = HorizontalAlignment.Right;
			this.lblRemainder.Location = new Point(376, 72);
			this.lblRemainder.Name = "lblRemainder";
			this.lblRemainder.Size = new Size(120, 16);
			this.lblRemainder.TabIndex = 99;
			this.lblRemainder.Text = "C/H Bakiye";
			this.cmbReceiptType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbReceiptType.Enabled = false;
			this.cmbReceiptType.Location = new Point(144, 40);
			this.cmbReceiptType.Name = "cmbReceiptType";
			this.cmbReceiptType.Size = new Size(112, 21);
			this.cmbReceiptType.TabIndex = 2;
			this.cmbReceiptType.SelectedIndexChanged += new EventHandler(this.cmbReceiptType_SelectedIndexChanged);
			this.lblReceiptType.Location = new Point(8, 40);
			this.lblReceiptType.Name = "lblReceiptType";
			this.lblReceiptType.Size = new Size(128, 16);
			this.lblReceiptType.TabIndex = 40;
			this.lblReceiptType.Text = "Fiş Tipi";
			this.cmbCurrentNo.Location = new Point(504, 8);
			this.cmbCurrentNo.Name = "cmbCurrentNo";
			this.cmbCurrentNo.Size = new Size(56, 21);
			this.cmbCurrentNo.TabIndex = 11;
			this.btnCurrents.Location = new Point(752, 8);
			this.btnCurrents.Name = "btnCurrents";
			this.btnCurrents.Size = new Size(24, 24);
			this.btnCurrents.TabIndex = 14;
			this.btnCurrents.Text = "...";
			this.ttToolTip.SetToolTip(this.btnCurrents, "Cari Hesaplar");
			this.btnCurrents.Click += new EventHandler(this.btnCurrents_Click);
			this.cmbCurrentName.Location = new Point(568, 8);
			this.cmbCurrentName.Name = "cmbCurrentName";
			this.cmbCurrentName.Size = new Size(152, 21);
			this.cmbCurrentName.TabIndex = 12;
			this.lblCurrentNo.Location = new Point(376, 8);
			this.lblCurrentNo.Name = "lblCurrentNo";
			this.lblCurrentNo.Size = new Size(120, 16);
			this.lblCurrentNo.TabIndex = 36;
			this.lblCurrentNo.Text = "C/H No / Adı";
			this.txtMessage.Location = new Point(144, 168);
			this.txtMessage.Name = "txtMessage";
			this.txtMessage.Size = new Size(224, 20);
			this.txtMessage.TabIndex = 10;
			this.txtMessage.WordWrap = false;
			this.lblMessage.Location = new Point(8, 168);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(128, 16);
			this.lblMessage.TabIndex = 35;
			this.lblMessage.Text = "Açıklama";
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new Point(240, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new Size(128, 20);
			this.dtpReceiptDateTime.TabIndex = 1;
			this.txtReceiptNo.Location = new Point(144, 8);
			this.txtReceiptNo.Name = "txtReceiptNo";
			this.txtReceiptNo.ReadOnly = true;
			this.txtReceiptNo.Size = new Size(88, 20);
			this.txtReceiptNo.TabIndex = 0;
			this.txtReceiptNo.TabStop = false;
			this.txtReceiptNo.TextAlign = HorizontalAlignment.Right;
			this.pnlTotals.Controls.Add(this.lblNetTotalPrice);
			this.pnlTotals.Controls.Add(this.txtNetTotalPrice);
			this.pnlTotals.Controls.Add(this.lblTotalExpense);
			this.pnlTotals.Controls.Add(this.txtTotalExpense);
			this.pnlTotals.Controls.Add(this.dtpAverageMaturity);
			this.pnlTotals.Controls.Add(this.lblChequeCount);
			this.pnlTotals.Controls.Add(this.txtChequeCount);
			this.pnlTotals.Controls.Add(this.lblAverageDay);
			this.pnlTotals.Controls.Add(this.txtAverageDay);
			this.pnlTotals.Controls.Add(this.lblAverageMaturity);
			this.pnlTotals.Controls.Add(this.lblTotalPrice);
			this.pnlTotals.Controls.Add(this.txtTotalPrice);
			this.pnlTotals.Controls.Add(this.lblCurrencyTotalPrice);
			this.pnlTotals.Controls.Add(this.txtCurrencyTotalPrice);
			this.pnlTotals.Dock = DockStyle.Bottom;
			this.pnlTotals.Location = new Point(0, 387);
			this.pnlTotals.Name = "pnlTotals";
			this.pnlTotals.Size = new Size(784, 132);
			this.pnlTotals.TabIndex = 3;
			this.lblNetTotalPrice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblNetTotalPrice.Location = new Point(480, 72);
			this.lblNetTotalPrice.Name = "lblNetTotalPrice";
			this.lblNetTotalPrice.Size = new Size(136, 16);
			this.lblNetTotalPrice.TabIndex = 147;
			this.lblNetTotalPrice.Text = "Net Toplam Tutar";
			this.txtNetTotalPrice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtNetTotalPrice.Location = new Point(624, 72);
			this.txtNetTotalPrice.Name = "txtNetTotalPrice";
			this.txtNetTotalPrice.ReadOnly = true;
			this.txtNetTotalPrice.Size = new Size(152, 20);
			this.txtNetTotalPrice.TabIndex = 2;
			this.txtNetTotalPrice.TabStop = false;
			this.txtNetTotalPrice.TextAlign = HorizontalAlignment.Right;
			this.lblTotalExpense.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblTotalExpense.Location = new Point(480, 40);
			this.lblTotalExpense.Name = "lblTotalExpense";
			this.lblTotalExpense.Size = new Size(136, 16);
			this.lblTotalExpense.TabIndex = 145;
			this.lblTotalExpense.Text = "Toplam Masraf Tutarı";
			this.txtTotalExpense.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtTotalExpense.Location = new Point(624, 40);
			this.txtTotalExpense.Name = "txtTotalExpense";
			this.txtTotalExpense.ReadOnly = true;
			this.txtTotalExpense.Size = new Size(152, 20);
			this.txtTotalExpense.TabIndex = 1;
			this.txtTotalExpense.TabStop = false;
			this.txtTotalExpense.TextAlign = HorizontalAlignment.Right;
			this.dtpAverageMaturity.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.dtpAverageMaturity.CustomFormat = "";
			this.dtpAverageMaturity.Enabled = false;
			this.dtpAverageMaturity.Format = DateTimePickerFormat.Short;
			this.dtpAverageMaturity.Location = new Point(320, 40);
			this.dtpAverageMaturity.Name = "dtpAverageMaturity";
			this.dtpAverageMaturity.Size = new Size(152, 20);
			this.dtpAverageMaturity.TabIndex = 5;
			this.dtpAverageMaturity.TabStop = false;
			this.lblChequeCount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblChequeCount.Location = new Point(200, 8);
			this.lblChequeCount.Name = "lblChequeCount";
			this.lblChequeCount.Size = new Size(112, 16);
			this.lblChequeCount.TabIndex = 47;
			this.lblChequeCount.Text = "Çek / Senet Sayısı";
			this.txtChequeCount.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtChequeCount.Location = new Point(320, 8);
			this.txtChequeCount.Name = "txtChequeCount";
			this.txtChequeCount.ReadOnly = true;
			this.txtChequeCount.Size = new Size(152, 20);
			this.txtChequeCount.TabIndex = 4;
			this.txtChequeCount.TabStop = false;
			this.txtChequeCount.TextAlign = HorizontalAlignment.Right;
			this.lblAverageDay.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblAverageDay.Location = new Point(200, 72);
			this.lblAverageDay.Name = "lblAverageDay";
			this.lblAverageDay.Size = new Size(112, 16);
			this.lblAverageDay.TabIndex = 45;
			this.lblAverageDay.Text = "Ortalama Gün";
			this.txtAverageDay.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtAverageDay.Location = new Point(320, 72);
			this.txtAverageDay.Name = "txtAverageDay";
			this.txtAverageDay.ReadOnly = true;
			this.txtAverageDay.Size = new Size(152, 20);
			this.txtAverageDay.TabIndex = 6;
			this.txtAverageDay.TabStop = false;
			this.txtAverageDay.TextAlign = HorizontalAlignment.Right;
			this.lblAverageMaturity.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblAverageMaturity.Location = new Point(200, 40);
			this.lblAverageMaturity.Name = "lblAverageMaturity";
			this.lblAverageMaturity.Size = new Size(112, 16);
			this.lblAverageMaturity.TabIndex = 43;
			this.lblAverageMaturity.Text = "Ortalama Vade";
			this.lblCurrencyTotalPrice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.lblCurrencyTotalPrice.Location = new Point(480, 104);
			this.lblCurrencyTotalPrice.Name = "lblCurrencyTotalPrice";
			this.lblCurrencyTotalPrice.Size = new Size(136, 16);
			this.lblCurrencyTotalPrice.TabIndex = 143;
			this.lblCurrencyTotalPrice.Text = "Döviz Toplam Tutarı";
			this.txtCurrencyTotalPrice.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.txtCurrencyTotalPrice.Location = new Point(624, 104);
			this.txtCurrencyTotalPrice.Name = "txtCurrencyTotalPrice";
			this.txtCurrencyTotalPrice.ReadOnly = true;
			this.txtCurrencyTotalPrice.Size = new Size(152, 20);
			this.txtCurrencyTotalPrice.TabIndex = 3;
			this.txtCurrencyTotalPrice.TabStop = false;
			this.txtCurrencyTotalPrice.TextAlign = HorizontalAlignment.Right;
			this.pnlSplitter.BorderStyle = BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = DockStyle.Bottom;
			this.pnlSplitter.Location = new Point(0, 519);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new Size(784, 4);
			this.pnlSplitter.TabIndex = 5;
			base.AcceptButton = this.btnOk;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new Size(784, 563);
			base.Controls.Add(this.dgDataGrid);
			base.Controls.Add(this.pnlTotals);
			base.Controls.Add(this.pnlSplitter);
			base.Controls.Add(this.pnlButtons);
			base.Controls.Add(this.tlbToolbar);
			base.Controls.Add(this.pnlInfo);
			base.MinimizeBox = false;
			this.MinimumSize = new Size(792, 590);
			base.Name = "CfrmChequeReceiptInfo";
			this.Text = "Çek / Senet Fişi Bilgisi";
			this.pnlButtons.ResumeLayout(false);
			((ISupportInitialize)this.dgDataGrid).EndInit();
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			this.pnlTotals.ResumeLayout(false);
			this.pnlTotals.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public override void SetLanguage()
		{
			base.SetLanguage();
			int num = 0;
			CCommon.SetObjectText(this, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblReceiptNo, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblCurrentNo, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblReceiptType, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.chkUpdateCurrent, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblSpecialCode, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblDocumentNo, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblRemainder, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblDepotNo, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblLastRemainder, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblCurrencyNo, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblCurrentCurrencyCode, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblMessage, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblUpdateType, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblChequeCount, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblTotalPrice, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblAverageMaturity, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblTotalExpense, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblAverageDay, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblNetTotalPrice, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.lblCurrencyTotalPrice, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.chkSendToBatchUpdateForm, CRegional.ChequeReceiptInfo[num++]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[1]);
		}
		private void OnCreateForm()
		{
			this.SetLanguage();
			this.Row = ((DataRowView)this.BindingContext[this.dtMaster].Current).Row;
			this.ReceiptType = (CChequeReceiptType)(byte)this.Row["ReceiptType"];
			if (this.Row.RowState == DataRowState.Detached)
			{
				this.ReceiptNo = (int)this.dtMaster.Columns["ReceiptNo"].DefaultValue;
			}
			else
			{
				this.ReceiptNo = (int)this.Row["ReceiptNo"];
				this.Master_Copied = this.Row.ItemArray;
			}
			CfrmChequeReceipts.PrepareTablesData(this.daDetail, this.dtDetail, this.daCheques, this.dtCheques, this.ReceiptNo);
			if (this.ReceiptType == CChequeReceiptType.ExitToCurrent)
			{
				this.dtCheques.Columns["EndorsementType"].DefaultValue = (byte)1;
				this.dtCheques.Columns["OwnCheque"].DefaultValue = true;
			}
			else
			{
				this.dtCheques.Columns["EndorsementType"].DefaultValue = (byte)0;
				this.dtCheques.Columns["OwnCheque"].DefaultValue = false;
			}
			this.dtDetail_Copied = this.dtDetail.Copy();
			this.dtCheques_Copied = this.dtCheques.Copy();
			this.Text = this.Text + " - " + CDefinitions.ChequeReceiptTypes[(int)this.ReceiptType][CCommon.LanguageIndex];
			this.BindingContext[this.dtCurrents].Position = 0;
			this.BindingContext[this.dtBankAccounts].Position = 0;
			if (CfrmChequeReceipts.IsCurrentReceipt(this.ReceiptType))
			{
				if (this.ReceiptType == CChequeReceiptType.Entry)
				{
					this.btnSeparator2.Visible = false;
					this.btnChooseCheque.Visible = false;
				}
				else if (this.ReceiptType != CChequeReceiptType.ExitToCurrent)
				{
					this.btnNew.Visible = false;
				}
				if (!CfrmChequeReceipts.IsUpdateTypeModifiable(this.ReceiptType))
				{
					this.lblUpdateType.Enabled = false;
					this.cmbUpdateType.Enabled = false;
				}
				this.txtCurrencyPrice.Enabled = !CfrmChequeReceipts.IsRateDifferenceReceipt(this.ReceiptType);
				this.cmbCurrentNo.ValueMember = "CurrentNo";
				this.cmbCurrentNo.DisplayMember = "CurrentNo";
				this.cmbCurrentName.ValueMember = "CurrentNo";
				this.cmbCurrentName.DisplayMember = "CurrentName";
				this.dtCurrents_ = this.dtCurrents;
				this.daCurrents_ = this.daCurrents;
				this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.Currents_Read;
			}
			else
			{
				this.lblCurrentNo.Text = CRegional.ChequeReceiptInfo_Messages[0][CCommon.LanguageIndex];
				this.lblSpecialCode.Text = CRegional.ChequeReceiptInfo_Messages[1][CCommon.LanguageIndex];
				this.lblRemainder.Text = CRegional.ChequeReceiptInfo_Messages[2][CCommon.LanguageIndex];
				this.lblLastRemainder.Text = CRegional.ChequeReceiptInfo_Messages[3][CCommon.LanguageIndex];
				this.lblCurrentCurrencyCode.Text = CRegional.ChequeReceiptInfo_Messages[4][CCommon.LanguageIndex];
				this.lblUpdateType.Text = CRegional.ChequeReceiptInfo_Messages[5][CCommon.LanguageIndex];
				this.lblCurrencyNo.Text = CRegional.ChequeReceiptInfo_Messages[6][CCommon.LanguageIndex];
				this.ttToolTip.SetToolTip(this.btnCurrents, CRegional.ChequeReceiptInfo_Messages[7][CCommon.LanguageIndex]);
				this.lblCurrentCurrencyCode.Enabled = false;
				this.txtCurrentCurrencyCode.Enabled = false;
				this.lblUpdateType.Enabled = false;
				this.cmbUpdateType.Enabled = false;
				this.btnNew.Visible = false;
				this.cmbCurrentNo.ValueMember = "BankAccountNo";
				this.cmbCurrentNo.DisplayMember = "BankAccountNo";
				this.cmbCurrentName.ValueMember = "BankAccountNo";
				this.cmbCurrentName.DisplayMember = "AccountName";
				this.dtCurrents_ = this.dtBankAccounts;
				this.daCurrents_ = this.daBankAccounts;
				this.btnCurrents.Enabled = CCommon.UserInfo.UserRights.BankAccounts_Read;
			}
			this.btnChooseCurrent.Enabled = this.btnCurrents.Enabled;
			for (int i = 0; i < this.dtCheques.DefaultView.Count; i++)
			{
				if ((byte)this.dtCheques.DefaultView[i]["StatusType"] != (int)CfrmChequeReceipts.GetStatus(this.ReceiptType))
				{
					this.lblUpdateType.Enabled = false;
					this.cmbUpdateType.Enabled = false;
					break;
				}
			}
			this.dtCheques.Columns["DebtorName"].DefaultValue = this.GetDebtorName();
			this.cmbReceiptType.DataSource = CLanguageHelper.GetLanguageArray(CDefinitions.ChequeReceiptTypes, CCommon.LanguageIndex);
			ArrayList arrayList = null;
			if (this.ReceiptType == CChequeReceiptType.Entry || this.ReceiptType == CChequeReceiptType.ExitToCurrent)
			{
				arrayList = CDefinition.GetDefinitionList(CLanguageHelper.GetLanguageArray(CDefinitions.ChequeCurrentUpdateTypes, CCommon.LanguageIndex));
			}
			else
			{
				arrayList = new ArrayList();
				arrayList.Add(new CDefinition(0, CDefinitions.ChequeCurrentUpdateTypes[0][CCommon.LanguageIndex]));
				arrayList.Add(new CDefinition(2, CDefinitions.ChequeCurrentUpdateTypes[2][CCommon.LanguageIndex]));
			}
			if (this.Master_Copied == null && CfrmChequeReceipts.IsUpdateTypeModifiable(this.ReceiptType))
			{
				this.Row["UpdateType"] = (byte)CCommon.ProgramSettings.DefaultChequeCurrentUpdateType;
				if (arrayList.Count == 2 && CCommon.ProgramSettings.DefaultChequeCurrentUpdateType == CChequeCurrentUpdateType.JustAndRateDifferenced)
				{
					this.Row["UpdateType"] = (byte)0;
				}
			}
			this.cmbUpdateType.ValueMember = "Value";
			this.cmbUpdateType.DisplayMember = "Definition";
			this.cmbUpdateType.DataSource = arrayList;
			this.cmbCurrencyNo.ValueMember = "CurrencyNo";
			this.cmbCurrencyNo.DisplayMember = "CurrencyCode";
			this.cmbCurrencyNo.DataSource = this.dtCurrencies;
			this.cmbDepotNo.ValueMember = "DepotNo";
			this.cmbDepotNo.DisplayMember = "DepotName";
			this.cmbDepotNo.DataSource = CCommon.dtDepots;
			this.cmbCurrentNo.DataSource = this.dtCurrents_;
			this.cmbCurrentName.DataSource = this.dtCurrents_;
			CBinding.SetDataBinding(this.txtReceiptNo, "Text", this.dtMaster, "ReceiptNo");
			CBinding.SetDataBinding(this.dtpReceiptDateTime, "Value", this.dtMaster, "ReceiptDateTime");
			CBinding.SetDataBinding(this.cmbReceiptType, "SelectedIndex", this.dtMaster, "ReceiptType");
			CBinding.SetDataBinding(this.txtDocumentNo, "Text", this.dtMaster, "DocumentNo");
			CBinding.SetDataBinding(this.chkUpdateCurrent, "Checked", this.dtMaster, "UpdateCurrent");
			CBinding.SetDataBinding(this.dtpDocumentDateTime, "Value", this.dtMaster, "DocumentDateTime");
			CBinding.SetDataBinding(this.cmbDepotNo, "SelectedValue", this.dtMaster, "DepotNo");
			CBinding.SetDataBinding(this.cmbCurrencyNo, "SelectedValue", this.dtMaster, "CurrencyNo");
			CBinding.SetCurrencyBinding(this.txtCurrencyPrice, "Text", this.dtMaster, "CurrencyPrice");
			CBinding.SetDataBinding(this.txtLastRemainder, "Text", this.dtMaster, "LastRemainder");
			CBinding.SetDataBinding(this.cmbCurrentNo, "SelectedValue", this.dtMaster, "CurrentNo");
			CBinding.SetDataBinding(this.cmbCurrentName, "SelectedValue", this.dtMaster, "CurrentNo");
			CBinding.SetDataBinding(this.txtSpecialCode, "Text", this.dtCurrents_, "SpecialCode");
			CBinding.SetDataBinding(this.txtRemainder, "Text", this.dtCurrents_, "Remainder");
			CBinding.SetDataBinding(this.txtCurrentCurrencyCode, "Text", this.dtCurrents_, "CurrencyCode");
			CBinding.SetCurrencyBinding(this.txtCurrentCurrencyPrice, "Text", this.dtMaster, "CurrentCurrencyPrice");
			CBinding.SetDataBinding(this.cmbUpdateType, "SelectedValue", this.dtMaster, "UpdateType");
			CBinding.SetDataBinding(this.txtMessage, "Text", this.dtMaster, "Message");
			CBinding.SetDataBinding(this.dtpAverageMaturity, "Value", this.dtMaster, "AverageMaturity");
			CBinding.SetDataBinding(this.txtAverageDay, "Text", this.dtMaster, "AverageDay");
			CBinding.SetDataBinding(this.txtChequeCount, "Text", this.dtMaster, "ChequeCount");
			CBinding.SetDataBinding(this.txtTotalPrice, "Text", this.dtMaster, "TotalPrice");
			CBinding.SetDataBinding(this.txtTotalExpense, "Text", this.dtMaster, "TotalExpense");
			CBinding.SetDataBinding(this.txtNetTotalPrice, "Text", this.dtMaster, "NetTotalPrice");
			CBinding.SetDataBinding(this.txtCurrencyTotalPrice, "Text", this.dtMaster, "CurrencyTotalPrice");
			this.dgDataGrid.DataSource = this.dtCheques;
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.Cheques);
			this.dtMaster.ColumnChanged += this.Column_Changed;
			this.SetCurrentSelectionState();
			this.btnCurrencyPrices.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
			this.btnCurrencyPrices2.Enabled = CCommon.UserInfo.UserRights.CurrencyPrices;
			this.CalculateTotals();
			this.btnOk.Enabled = !(bool)this.Row["ReadOnly"];
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.chkSendToBatchUpdateForm.Visible = (this.ReceiptType == CChequeReceiptType.ExitToCollect);
			this.ControlCurrencies();
			if (this.Rows != null)
			{
				this.AddCheques(this.Rows);
				if (this.CurrentNo != 0)
				{
					this.SetCurrentSelectionState();
				}
			}
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			this.dtMaster.ColumnChanged -= this.Column_Changed;
			if (base.DialogResult == DialogResult.OK)
			{
				object[] parameters = new object[]
				{
					this.Row,
					this.dtDetail,
					this.dtCheques,
					this.Master_Copied,
					this.dtDetail_Copied,
					this.dtCheques_Copied,
					this.dtCurrents,
					this.dtBankAccounts
				};
				if (CDataProcesses.UpdateRecord(this.BindingContext, this.daMaster, this.dtMaster, this.daDetail, this.dtDetail, this.daCheques, this.dtCheques, null, null, new COnProcessRecord(CfrmChequeReceipts.OnSaveRecord), parameters, true) && CCommon.ProgramSettings.ShowChequeNumberChanges)
				{
					string text = "";
					for (int i = 0; i < CfrmChequeReceipts.ChangedWalletNumbers.Count; i++)
					{
						if (!string.IsNullOrEmpty(text))
						{
							text += Environment.NewLine;
						}
						text += CfrmChequeReceipts.ChangedWalletNumbers[i];
					}
					for (int j = 0; j < CfrmChequeReceipts.ChangedPursuitNumbers.Count; j++)
					{
						if (!string.IsNullOrEmpty(text))
						{
							text += Environment.NewLine;
						}
						text += CfrmChequeReceipts.ChangedPursuitNumbers[j];
					}
					if (!string.IsNullOrEmpty(text))
					{
						text = CRegional.ChequeReceiptInfo_Messages[8][CCommon.LanguageIndex] + Environment.NewLine + Environment.NewLine + text;
						MessageBox.Show(this, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
				if (this.ReceiptType == CChequeReceiptType.ExitToCollect && this.chkSendToBatchUpdateForm.Checked)
				{
					DataTable dataTable = this.dtCheques.Copy();
					dataTable.DefaultView.RowFilter = "UpdateType = " + 2.ToString() + " AND StatusType = " + 2.ToString();
					try
					{
						if (dataTable.DefaultView.Count > 0)
						{
							base.Hide();
							DataRow[] rows = new DataRow[dataTable.DefaultView.Count];
							for (int k = 0; k < dataTable.DefaultView.Count; k++)
							{
								rows[k] = dataTable.DefaultView[k].Row;
							}
							CfrmBatchChequeUpdate.Show(this.BindingContext, this.daMaster, this.dtMaster, this.daDetail, this.dtDetail, this.daCheques, this.dtCheques, this.daCurrents, this.dtCurrents, this.daBankAccounts, this.dtBankAccounts, this.dtBankAccounts_, this.dtBanks, this.dtBankBranches, this.dtCurrencies, rows);
						}
					}
					finally
					{
						dataTable.Dispose();
					}
				}
			}
			else
			{
				this.BindingContext[this.dtMaster].CancelCurrentEdit();
			}
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Control && e.KeyCode == Keys.M && this.btnChooseCurrent.Enabled)
			{
				this.btnChooseCurrent.PerformClick();
			}
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (CConverter.ToInt(this.Row["CurrentNo"]) == 0)
			{
				string text;
				if (CfrmChequeReceipts.IsCurrentReceipt(this.ReceiptType))
				{
					text = CRegional.ChequeReceiptInfo_Messages[9][CCommon.LanguageIndex];
				}
				else
				{
					text = CRegional.ChequeReceiptInfo_Messages[10][CCommon.LanguageIndex];
				}
				MessageBox.Show(this, text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.cmbCurrentName.Focus();
				return;
			}
			if (this.dtCheques.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[11][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			for (int i = 0; i < this.dtCheques.DefaultView.Count; i++)
			{
				if ((int)this.Row["CurrencyNo"] != (int)this.dtCheques.DefaultView[i]["CurrencyNo"])
				{
					MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[12][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
			}
			DataRowView dataRowView = (DataRowView)this.BindingContext[this.dtCurrents_].Current;
			if (CfrmChequeReceipts.IsCurrentReceipt(this.ReceiptType))
			{
				if (CfrmChequeReceipts.CanUpdateCurrent(this.ReceiptType, (CChequeCurrentUpdateType)(byte)this.Row["UpdateType"]))
				{
					if (((int)this.Row["CurrencyNo"] != 0 && (int)dataRowView["CurrencyNo"] == 0) || ((int)this.Row["CurrencyNo"] != 0 && (int)dataRowView["CurrencyNo"] != 0 && (int)this.Row["CurrencyNo"] != (int)dataRowView["CurrencyNo"]))
					{
						if ((decimal)this.Row["CurrencyPrice"] == default(decimal))
						{
							MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[13][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this.txtCurrencyPrice.Focus();
							return;
						}
					}
					if (((int)this.Row["CurrencyNo"] == 0 && (int)dataRowView["CurrencyNo"] != 0) || ((int)this.Row["CurrencyNo"] != 0 && (int)dataRowView["CurrencyNo"] != 0 && (int)this.Row["CurrencyNo"] != (int)dataRowView["CurrencyNo"]))
					{
						if ((decimal)this.Row["CurrentCurrencyPrice"] == default(decimal))
						{
							MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[14][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							this.txtCurrentCurrencyPrice.Focus();
							return;
						}
					}
					if ((int)this.Row["CurrencyNo"] == (int)dataRowView["CurrencyNo"] && (byte)this.Row["UpdateType"] == 1)
					{
						MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[15][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						this.cmbUpdateType.Focus();
						return;
					}
				}
			}
			else if ((int)this.Row["CurrencyNo"] != (int)dataRowView["CurrencyNo"])
			{
				MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[16][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.cmbCurrencyNo.Focus();
				return;
			}
			if (this.Master_Copied == null && CfrmChequeReceipts.IsUpdateTypeModifiable(this.ReceiptType) && (byte)this.Row["UpdateType"] != (int)CCommon.ProgramSettings.DefaultChequeCurrentUpdateType && MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[17][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			this.SetDisplayFieldValues();
			base.DialogResult = DialogResult.OK;
			base.Close();
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}
		public void SetDisplayFieldValues()
		{
			CBinding.RemoveDateTimeControlDataBindings(this);
			this.Row["ReceiptName"] = this.cmbReceiptType.Text;
			this.Row["DepotName"] = this.cmbDepotNo.Text;
			this.Row["CurrencyCode"] = this.cmbCurrencyNo.Text;
			this.Row["UpdateName"] = this.cmbUpdateType.Text;
			this.Row["CurrentName"] = this.cmbCurrentName.Text;
		}
		public void SetCurrentSelectionState()
		{
			this.cmbCurrentNo.Enabled = (this.dtCheques.DefaultView.Count == 0 || (int)this.Row["CurrentNo"] == 0);
			this.cmbCurrentName.Enabled = this.cmbCurrentNo.Enabled;
			this.btnChooseCurrent.Enabled = (this.cmbCurrentNo.Enabled && this.btnCurrents.Enabled);
		}
		private void ControlCurrencies()
		{
			DataRowView dataRowView = (DataRowView)this.BindingContext[this.dtCurrents_].Current;
			bool flag = (int)this.Row["CurrencyNo"] != (int)dataRowView["CurrencyNo"];
			this.txtCurrencyPrice.ReadOnly = (!(this.CanEnterCurrenyPrice() & flag) || (int)this.Row["CurrencyNo"] == 0);
			this.txtCurrentCurrencyPrice.ReadOnly = (!(this.CanEnterCurrenyPrice() & flag) || (int)dataRowView["CurrencyNo"] == 0);
			this.CalculateCurrencyTotalPrice();
		}
		private bool CanEnterCurrenyPrice()
		{
			return CfrmChequeReceipts.IsCurrentReceipt(this.ReceiptType) && (this.ReceiptType == CChequeReceiptType.Entry || this.ReceiptType == CChequeReceiptType.ExitToCurrent || this.ReceiptType == CChequeReceiptType.ReturnToCurrent || this.ReceiptType == CChequeReceiptType.ReturnFromCurrent || this.ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || this.ReceiptType == CChequeReceiptType.UpdateEntered || this.ReceiptType == CChequeReceiptType.UpdateExitedRateDifference || this.ReceiptType == CChequeReceiptType.UpdateExited);
		}
		public void CalculateTotals()
		{
			CfrmChequeReceipts.CalculateTotals(this.Row, this.GetCurrentCurrencyNo(), this.dtDetail, this.dtCheques);
			this.txtTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["TotalPrice"]);
			this.txtTotalExpense.Text = CConverter.ToCurrencyString((decimal)this.Row["TotalExpense"]);
			this.txtNetTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["NetTotalPrice"]);
			this.txtChequeCount.Text = this.Row["ChequeCount"].ToString();
			this.txtAverageDay.Text = this.Row["AverageDay"].ToString();
			this.dtpAverageMaturity.Value = (DateTime)this.Row["AverageMaturity"];
			this.txtCurrencyTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["CurrencyTotalPrice"]);
		}
		public int GetCurrentCurrencyNo()
		{
			return (int)((DataRowView)this.BindingContext[this.dtCurrents_].Current)["CurrencyNo"];
		}
		public void CalculateCurrencyTotalPrice()
		{
			CfrmChequeReceipts.CalculateCurrencyTotalPrice(this.Row, this.GetCurrentCurrencyNo(), this.dtCheques);
			this.txtCurrencyTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["CurrencyTotalPrice"]);
		}
		public string GetDebtorName()
		{
			string text = (this.ReceiptType == CChequeReceiptType.ExitToCurrent) ? CCommon.BranchInfo.BranchName : this.cmbCurrentName.Text;
			if (text.Length > this.dtCheques.Columns["DebtorName"].MaxLength)
			{
				text = text.Substring(0, this.dtCheques.Columns["DebtorName"].MaxLength);
			}
			return text;
		}
		public void AddCheques(DataRow[] Rows)
		{
			CfrmChequeReceipts.AddCheques(this.dtCheques, this.dtDetail, Rows);
			this.CalculateTotals();
		}
		public void OnChooseCheque(DataRow[] Rows)
		{
			this.AddCheques(Rows);
		}
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			this.tlbToolbar.Focus();
			if (Button == this.btnNew)
			{
				if (CConverter.ToInt(this.Row["CurrentNo"]) == 0)
				{
					MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[18][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.cmbCurrentName.Focus();
					return;
				}
				CfrmChequeInfo.Show(this.BindingContext, new EventHandlerWithoutParam(this.CalculateTotals), this.daCheques, this.dtCheques, this.daDetail, this.dtDetail, this.dtCurrencies.Copy(), this.dtBankAccounts_, this.dtBanks, this.dtBankBranches, this.GetDebtorName(), true, true);
			}
			else if (Button == this.btnEdit)
			{
				if (this.dtCheques.DefaultView.Count > 0)
				{
					CfrmChequeInfo.Show(this.BindingContext, new EventHandlerWithoutParam(this.CalculateTotals), this.daCheques, this.dtCheques, this.daDetail, this.dtDetail, this.dtCurrencies.Copy(), this.dtBankAccounts_, this.dtBanks, this.dtBankBranches, this.GetDebtorName(), true, false);
				}
			}
			else if (Button == this.btnDelete)
			{
				if (this.dtCheques.DefaultView.Count > 0 && MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[19][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					int num = (int)this.dtCheques.DefaultView[this.BindingContext[this.dtCheques].Position]["WalletNo"];
					int num2 = CDataSearch.Search(this.dtDetail, "WalletNo", num);
					if (num2 != -1 && (int)this.dtDetail.DefaultView[num2]["RowID"] != 0 && !CfrmChequeReceipts.CanDeleteCheque((int)this.dtCheques.DefaultView[this.BindingContext[this.dtCheques].Position]["WalletNo"], (int)this.Row["ReceiptNo"]))
					{
						MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[20][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						return;
					}
					if (num2 != -1)
					{
						this.dtDetail.DefaultView[num2]["Deleted"] = true;
						this.BindingContext[this.dtDetail].EndCurrentEdit();
					}
					this.dtCheques.DefaultView[this.BindingContext[this.dtCheques].Position]["Deleted"] = true;
					this.BindingContext[this.dtCheques].EndCurrentEdit();
					this.dgDataGrid.DataSource = null;
					this.dgDataGrid.DataSource = this.dtCheques;
					this.CalculateTotals();
				}
			}
			else if (Button == this.btnFind)
			{
				if (this.dtCheques.DefaultView.Count > 0)
				{
					CfrmFind.ShowFind(this.BindingContext, this.FindInfo, this.dtCheques, null);
				}
			}
			else if (Button == this.btnChooseCheque)
			{
				if (CConverter.ToInt(this.Row["CurrentNo"]) == 0)
				{
					MessageBox.Show(this, CRegional.ChequeReceiptInfo_Messages[21][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this.cmbCurrentName.Focus();
					return;
				}
				int[] array = null;
				if (this.dtCheques.DefaultView.Count != 0)
				{
					array = new int[this.dtCheques.DefaultView.Count];
					for (int i = 0; i < this.dtCheques.DefaultView.Count; i++)
					{
						array[i] = (int)this.dtCheques.DefaultView[i]["WalletNo"];
					}
				}
				Rows = CfrmChooseCheque.Show(this.ReceiptType, (int)this.Row["CurrentNo"], array, new COnChooseCheque(this.OnChooseCheque));
				if (Rows != null)
				{
					this.AddCheques(Rows);
				}
			}
			this.SetCurrentSelectionState();
		}
		private void Column_Changed(object sender, DataColumnChangeEventArgs e)
		{
			if (e.Column == this.dtMaster.Columns["CurrentNo"])
			{
				DataRowView dataRowView = (DataRowView)this.BindingContext[this.dtCurrents_].Current;
				if (this.Master_Copied != null && this.Row["CurrentNo"].Equals(this.Master_Copied[e.Column.Ordinal]))
				{
					this.Row["LastRemainder"] = this.Master_Copied[this.dtMaster.Columns["LastRemainder"].Ordinal];
				}
				else
				{
					this.Row["LastRemainder"] = dataRowView["Remainder"];
				}
				this.txtLastRemainder.Text = CConverter.ToCurrencyString((decimal)this.Row["LastRemainder"]);
				if ((int)dataRowView["CurrencyNo"] != 0)
				{
					this.Row["CurrentCurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)dataRowView["CurrencyNo"]);
				}
				else
				{
					this.Row["CurrentCurrencyPrice"] = 0;
				}
				this.txtCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)this.Row["CurrentCurrencyPrice"]);
				this.ControlCurrencies();
				return;
			}

			if (e.Column == this.dtMaster.Columns["ReceiptDateTime"])
			{
				this.CalculateTotals();
				return;
			}

			if (e.Column == this.dtMaster.Columns["CurrencyNo"])
			{
				if ((int)this.Row["CurrencyNo"] != 0)
				{
					this.Row["CurrencyPrice"] = CCommon.GetLastCurrencyPrice((int)this.Row["CurrencyNo"]);
				}
				else
				{
					this.Row["CurrencyPrice"] = 0;
				}
				this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString((decimal)this.Row["CurrencyPrice"]);
				this.ControlCurrencies();
				return;
			}

			if (e.Column == this.dtMaster.Columns["CurrencyPrice"] || e.Column == this.dtMaster.Columns["CurrentCurrencyPrice"])
			{
				this.CalculateCurrencyTotalPrice();
			}
		}
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			this.ToolbarButtonClick(e.Button);
		}
		private void btnChooseCurrent_Click(object sender, EventArgs e)
		{
			int num = 0;
			if (CfrmChequeReceipts.IsCurrentReceipt(this.ReceiptType))
			{
				num = CfrmChooseCurrent.Show();
			}
			else
			{
				num = CfrmChooseBankAccount.Show();
			}
			if (num != 0)
			{
				this.cmbCurrentNo.SelectedValue = num;
				this.ValidateChildren();
			}
		}
		private void btnCurrents_Click(object sender, EventArgs e)
		{
			if (CfrmChequeReceipts.IsCurrentReceipt(this.ReceiptType))
			{
				CCommon.ShowAndSetCurrentsDataBindings(this, ref this.dtMaster, ref this.daMaster, ref this.dtCurrents, this.cmbCurrentNo, this.cmbCurrentName, true, "CurrentNo");
			}
			else
			{
				CCommon.ShowAndSetBankAccountsDataBindings(this, ref this.dtMaster, ref this.daMaster, ref this.dtBankAccounts, this.cmbCurrentNo, this.cmbCurrentName, true, "CurrentNo");
			}
			this.ControlCurrencies();
		}
		private void btnCurrencyPrices_Click(object sender, EventArgs e)
		{
			int num = 0;
			decimal num2 = 0;
			if (CfrmCurrencyPrices.Show(true, false, ref num, ref num2))
			{
				this.Row["CurrencyNo"] = num;
				this.Row["CurrencyPrice"] = num2;
				this.cmbCurrencyNo.SelectedValue = num;
				this.txtCurrencyPrice.Text = CConverter.ToForeignCurrencyString(num2);
				this.ValidateChildren();
			}
		}
		private void btnCurrencyPrices2_Click(object sender, EventArgs e)
		{
			int num = 0;
			decimal num2 = 0;
			if (this.BindingContext[this.dtCurrents_].Position != -1)
			{
				num = (int)((DataRowView)this.BindingContext[this.dtCurrents_].Current)["CurrencyNo"];
			}
			if (CfrmCurrencyPrices.Show(true, true, ref num, ref num2))
			{
				this.Row["CurrentCurrencyPrice"] = num2;
				this.txtCurrentCurrencyPrice.Text = CConverter.ToForeignCurrencyString(num2);
			}
		}
		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			this.ToolbarButtonClick(this.btnEdit);
		}
		private void cmbUpdateType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.ttToolTip.SetToolTip(this.cmbUpdateType, this.cmbUpdateType.Text);
		}
		private void cmbReceiptType_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.chkUpdateCurrent.Visible = (this.cmbReceiptType.SelectedIndex == 2);
			if (this.chkUpdateCurrent.Visible)
			{
				this.cmbReceiptType.Width = 112;
				return;
			}
			this.cmbReceiptType.Width = 224;
		}
	}
}
