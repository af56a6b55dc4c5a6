namespace QuickShop
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;
    using Framework.Utils;
    using Framework.Windows;
    using Framework.Exception.Windows;

    public class CfrmReceiptDetailInfo : CfrmBaseForm
	{
		#region Instance Variables

		public TextBox txtAmount;
		public TextBox txtStockName;
		public TextBox txtBarcode;
		private Label lbAmount;
		private Button btnNew;
		private Label lblStockName;
		private Label lblBarcode;
		private Button btnCancel;
		private Button btnOk;
		private Button btnQuickPriceChange;
		private Button btnChooseStockCard;
		public TextBox txtPoints;
		private Label lblPoints;
		private Label lblPrice;
		public TextBox txtPrice;
		private Label lblVAT;
		public TextBox txtVAT;
		public TextBox txtDiscountPerc4;
		public TextBox txtDiscountPerc3;
		public TextBox txtDiscountPerc2;
		public TextBox txtDiscountPerc;
		private Label lblDiscountPerc;
		private Label lblDiscount;
		public TextBox txtDiscount;
		public TextBox txtDiscountPerc5;
		private Label lblTotalVAT;
		public TextBox txtTotalVAT;
		private Label lblNetTotalPrice;
		public TextBox txtNetTotalPrice;
		public TextBox txtTotalPrice;
		private Label lblTotalPrice;
		public TextBox txtTotalDiscount;
		private Label lblNetPrice;
		public TextBox txtNetPrice;
		public TextBox txtTotalPoints;
		private Button btnDetails;
		private Panel pnlDetails;
		private Panel pnlTotals;
		public TextBox txtVATPrice;
		public TextBox txtUnitName;
		private Label lblTotalPrice_;
		public TextBox txtTotalPrice_;
		public TextBox txtBuyPrice;
		private Label lblBuyPrice;
		private Panel pnlBuyPrice;
		private Panel pnlAmount;
		public TextBox txtSerialNo;
		private Label lblSerialNo;
		private System.Windows.Forms.ToolTip ttToolTip;
		public System.Windows.Forms.TextBox txtPriceWithoutVAT;
		private System.Windows.Forms.Label lblPriceWithoutVAT;
		private System.Windows.Forms.Button btnQuickPriceChange2;
		public System.Windows.Forms.TextBox txtExtraInfo;
		private System.Windows.Forms.Label lblExtraInfo;
		private System.Windows.Forms.Button btnPersonnels;
		private System.Windows.Forms.ComboBox cmbPersonnelName;
		private System.Windows.Forms.Label lblPersonnelNo;
		private System.Windows.Forms.ComboBox cmbPersonnelNo;
		private System.Windows.Forms.Button btnQuickPriceChange3;
		private System.Windows.Forms.Button btnChoosePersonnel;
		private System.ComponentModel.IContainer components;
		private CReceiptProcessType ProcessType;
		private EventHandlerWithoutParam OnCalculateTotals;

		private byte ReceiptType;
		private int DepotNo;
		private CPriceType UsedSellPrice;
		private CPriceType UsedBuyPrice;
        private DataTable Table;
        private OleDbDataAdapter daPersonnels;
        private DataTable dtPersonnels;

		private DataRow Row;
		private bool FocusToPrice;
        private bool IsDepositReturn;
        #endregion Instance Variables

        #region Constructor
        public CfrmReceiptDetailInfo(BindingContext BindingContext, CReceiptProcessType ProcessType, EventHandlerWithoutParam OnCalculateTotals, byte ReceiptType, int DepotNo, CPriceType UsedSellPrice, CPriceType UsedBuyPrice, DataTable Table, bool FocusToPrice, bool NewRecord)
		{
			// Required for Windows Form Designer support
			this.InitializeComponent();
			
			// Add any constructor code after InitializeComponent call
			//
			this.Name = "Cfrm" + ProcessType.ToString() + "ReceiptDetailInfo";

			this.BindingContext = BindingContext;
			this.ProcessType = ProcessType;
			this.OnCalculateTotals = OnCalculateTotals;
			this.ReceiptType = ReceiptType;
			this.DepotNo = DepotNo;
			this.UsedSellPrice = UsedSellPrice;
			this.UsedBuyPrice = UsedBuyPrice;
			this.Table = Table;
			this.FocusToPrice = FocusToPrice;

			if (NewRecord)
			{
				this.NewRecord();
			}
			this.OnCreateForm();
		}
		#endregion Constructor

		#region Methods

		#region InitializeComponent()
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#region InitializeComponent()
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtPrice = new System.Windows.Forms.TextBox();
			this.txtAmount = new System.Windows.Forms.TextBox();
			this.txtStockName = new System.Windows.Forms.TextBox();
			this.txtBarcode = new System.Windows.Forms.TextBox();
			this.lblPrice = new System.Windows.Forms.Label();
			this.lbAmount = new System.Windows.Forms.Label();
			this.btnNew = new System.Windows.Forms.Button();
			this.lblStockName = new System.Windows.Forms.Label();
			this.lblBarcode = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnQuickPriceChange = new System.Windows.Forms.Button();
			this.btnChooseStockCard = new System.Windows.Forms.Button();
			this.txtDiscountPerc5 = new System.Windows.Forms.TextBox();
			this.lblDiscount = new System.Windows.Forms.Label();
			this.txtDiscount = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc4 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc3 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc2 = new System.Windows.Forms.TextBox();
			this.txtDiscountPerc = new System.Windows.Forms.TextBox();
			this.lblDiscountPerc = new System.Windows.Forms.Label();
			this.txtPoints = new System.Windows.Forms.TextBox();
			this.lblPoints = new System.Windows.Forms.Label();
			this.txtVAT = new System.Windows.Forms.TextBox();
			this.lblVAT = new System.Windows.Forms.Label();
			this.txtTotalPrice = new System.Windows.Forms.TextBox();
			this.lblTotalPrice = new System.Windows.Forms.Label();
			this.lblNetTotalPrice = new System.Windows.Forms.Label();
			this.txtNetTotalPrice = new System.Windows.Forms.TextBox();
			this.lblTotalVAT = new System.Windows.Forms.Label();
			this.txtTotalVAT = new System.Windows.Forms.TextBox();
			this.txtTotalDiscount = new System.Windows.Forms.TextBox();
			this.lblNetPrice = new System.Windows.Forms.Label();
			this.txtNetPrice = new System.Windows.Forms.TextBox();
			this.txtTotalPoints = new System.Windows.Forms.TextBox();
			this.btnDetails = new System.Windows.Forms.Button();
			this.pnlDetails = new System.Windows.Forms.Panel();
			this.pnlTotals = new System.Windows.Forms.Panel();
            this.btnChoosePersonnel = new System.Windows.Forms.Button();
            this.cmbPersonnelNo = new System.Windows.Forms.ComboBox();
            this.btnPersonnels = new System.Windows.Forms.Button();
            this.cmbPersonnelName = new System.Windows.Forms.ComboBox();
            this.lblPersonnelNo = new System.Windows.Forms.Label();
            this.lblTotalPrice_ = new System.Windows.Forms.Label();
            this.txtTotalPrice_ = new System.Windows.Forms.TextBox();
            this.txtVATPrice = new System.Windows.Forms.TextBox();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.pnlBuyPrice = new System.Windows.Forms.Panel();
            this.btnQuickPriceChange3 = new System.Windows.Forms.Button();
            this.txtBuyPrice = new System.Windows.Forms.TextBox();
            this.lblBuyPrice = new System.Windows.Forms.Label();
            this.pnlAmount = new System.Windows.Forms.Panel();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnQuickPriceChange2 = new System.Windows.Forms.Button();
            this.txtPriceWithoutVAT = new System.Windows.Forms.TextBox();
            this.lblPriceWithoutVAT = new System.Windows.Forms.Label();
            this.txtExtraInfo = new System.Windows.Forms.TextBox();
            this.lblExtraInfo = new System.Windows.Forms.Label();
            this.pnlDetails.SuspendLayout();
            this.pnlTotals.SuspendLayout();
            this.pnlBuyPrice.SuspendLayout();
            this.pnlAmount.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(160, 136);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(224, 20);
            this.txtPrice.TabIndex = 5;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.Validated += new System.EventHandler(this.Control_Validated);
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(152, 8);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(104, 20);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.Validated += new System.EventHandler(this.Control_Validated);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(160, 72);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(256, 20);
            this.txtStockName.TabIndex = 3;
            this.txtStockName.TabStop = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(160, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(224, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(8, 136);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(144, 16);
            this.lblPrice.TabIndex = 75;
            this.lblPrice.Text = "Fiyatı";
            // 
            // lbAmount
            // 
            this.lbAmount.Location = new System.Drawing.Point(0, 8);
            this.lbAmount.Name = "lbAmount";
            this.lbAmount.Size = new System.Drawing.Size(144, 16);
            this.lbAmount.TabIndex = 74;
            this.lbAmount.Text = "Miktarı";
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(96, 192);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 28;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 72);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(144, 16);
            this.lblStockName.TabIndex = 72;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(144, 16);
            this.lblBarcode.TabIndex = 71;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(256, 192);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 29;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnQuickPriceChange
            // 
            this.btnQuickPriceChange.Location = new System.Drawing.Point(392, 136);
            this.btnQuickPriceChange.Name = "btnQuickPriceChange";
            this.btnQuickPriceChange.Size = new System.Drawing.Size(24, 24);
            this.btnQuickPriceChange.TabIndex = 6;
            this.btnQuickPriceChange.Text = "...";
            this.ttToolTip.SetToolTip(this.btnQuickPriceChange, "Hızlı Fiyat Değişikliği");
            this.btnQuickPriceChange.Click += new System.EventHandler(this.btnQuickPriceChange_Click);
            // 
            // btnChooseStockCard
            // 
            this.btnChooseStockCard.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChooseStockCard.Location = new System.Drawing.Point(392, 8);
            this.btnChooseStockCard.Name = "btnChooseStockCard";
            this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
            this.btnChooseStockCard.TabIndex = 1;
            this.btnChooseStockCard.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
            this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
            // 
            // txtDiscountPerc5
            // 
            this.txtDiscountPerc5.Location = new System.Drawing.Point(368, 0);
            this.txtDiscountPerc5.Name = "txtDiscountPerc5";
            this.txtDiscountPerc5.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc5.TabIndex = 10;
            this.txtDiscountPerc5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc5.Validated += new System.EventHandler(this.Control_Validated);
            this.txtDiscountPerc5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc5_KeyPress);
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(0, 32);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(144, 16);
            this.lblDiscount.TabIndex = 87;
            this.lblDiscount.Text = "İndirim / Toplam İndirim";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(152, 32);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.ReadOnly = true;
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscount.Size = new System.Drawing.Size(104, 20);
            this.txtDiscount.TabIndex = 11;
            this.txtDiscount.TabStop = false;
            // 
            // txtDiscountPerc4
            // 
            this.txtDiscountPerc4.Location = new System.Drawing.Point(320, 0);
            this.txtDiscountPerc4.Name = "txtDiscountPerc4";
            this.txtDiscountPerc4.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc4.TabIndex = 9;
            this.txtDiscountPerc4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc4.Validated += new System.EventHandler(this.Control_Validated);
            this.txtDiscountPerc4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc4_KeyPress);
            // 
            // txtDiscountPerc3
            // 
            this.txtDiscountPerc3.Location = new System.Drawing.Point(264, 0);
            this.txtDiscountPerc3.Name = "txtDiscountPerc3";
            this.txtDiscountPerc3.Size = new System.Drawing.Size(48, 20);
            this.txtDiscountPerc3.TabIndex = 8;
            this.txtDiscountPerc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc3.Validated += new System.EventHandler(this.Control_Validated);
            this.txtDiscountPerc3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc3_KeyPress);
            // 
            // txtDiscountPerc2
            // 
            this.txtDiscountPerc2.Location = new System.Drawing.Point(208, 0);
            this.txtDiscountPerc2.Name = "txtDiscountPerc2";
            this.txtDiscountPerc2.Size = new System.Drawing.Size(48, 20);
            this.txtDiscountPerc2.TabIndex = 7;
            this.txtDiscountPerc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc2.Validated += new System.EventHandler(this.Control_Validated);
            this.txtDiscountPerc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc2_KeyPress);
            // 
            // txtDiscountPerc
            // 
            this.txtDiscountPerc.Location = new System.Drawing.Point(152, 0);
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.Size = new System.Drawing.Size(48, 20);
            this.txtDiscountPerc.TabIndex = 6;
            this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc.Validated += new System.EventHandler(this.Control_Validated);
            this.txtDiscountPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc_KeyPress);
            // 
            // lblDiscountPerc
            // 
            this.lblDiscountPerc.Location = new System.Drawing.Point(0, 0);
            this.lblDiscountPerc.Name = "lblDiscountPerc";
            this.lblDiscountPerc.Size = new System.Drawing.Size(144, 16);
            this.lblDiscountPerc.TabIndex = 77;
            this.lblDiscountPerc.Text = "İndirim % (1, 2, 3, 4, 5)";
            // 
            // txtPoints
            // 
            this.txtPoints.Location = new System.Drawing.Point(152, 96);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(104, 20);
            this.txtPoints.TabIndex = 14;
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPoints.Validated += new System.EventHandler(this.Control_Validated);
            // 
            // lblPoints
            // 
            this.lblPoints.Location = new System.Drawing.Point(0, 96);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(144, 16);
            this.lblPoints.TabIndex = 80;
            this.lblPoints.Text = "Puanı / Toplam Puanı";
            // 
            // txtVAT
            // 
            this.txtVAT.Location = new System.Drawing.Point(152, 0);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(104, 20);
            this.txtVAT.TabIndex = 0;
            this.txtVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAT.Validated += new System.EventHandler(this.Control_Validated);
            // 
            // lblVAT
            // 
            this.lblVAT.Location = new System.Drawing.Point(0, 0);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Size = new System.Drawing.Size(144, 16);
            this.lblVAT.TabIndex = 78;
            this.lblVAT.Text = "KDV Oranı / Tutarı";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(152, 96);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(256, 20);
            this.txtTotalPrice.TabIndex = 22;
            this.txtTotalPrice.TabStop = false;
            this.txtTotalPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTotalPrice
            // 
            this.lblTotalPrice.Location = new System.Drawing.Point(0, 96);
            this.lblTotalPrice.Name = "lblTotalPrice";
            this.lblTotalPrice.Size = new System.Drawing.Size(144, 16);
            this.lblTotalPrice.TabIndex = 95;
            this.lblTotalPrice.Text = "Toplam Tutar";
            // 
            // lblNetTotalPrice
            // 
            this.lblNetTotalPrice.Location = new System.Drawing.Point(0, 128);
            this.lblNetTotalPrice.Name = "lblNetTotalPrice";
            this.lblNetTotalPrice.Size = new System.Drawing.Size(144, 16);
            this.lblNetTotalPrice.TabIndex = 93;
            this.lblNetTotalPrice.Text = "Net Toplam Tutar";
            // 
            // txtNetTotalPrice
            // 
            this.txtNetTotalPrice.Location = new System.Drawing.Point(152, 128);
            this.txtNetTotalPrice.Name = "txtNetTotalPrice";
            this.txtNetTotalPrice.ReadOnly = true;
            this.txtNetTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNetTotalPrice.Size = new System.Drawing.Size(256, 20);
            this.txtNetTotalPrice.TabIndex = 23;
            this.txtNetTotalPrice.TabStop = false;
            // 
            // lblTotalVAT
            // 
            this.lblTotalVAT.Location = new System.Drawing.Point(0, 32);
            this.lblTotalVAT.Name = "lblTotalVAT";
            this.lblTotalVAT.Size = new System.Drawing.Size(144, 16);
            this.lblTotalVAT.TabIndex = 89;
            this.lblTotalVAT.Text = "Toplam KDV";
            // 
            // txtTotalVAT
            // 
            this.txtTotalVAT.Location = new System.Drawing.Point(152, 32);
            this.txtTotalVAT.Name = "txtTotalVAT";
            this.txtTotalVAT.ReadOnly = true;
            this.txtTotalVAT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalVAT.Size = new System.Drawing.Size(256, 20);
            this.txtTotalVAT.TabIndex = 20;
            this.txtTotalVAT.TabStop = false;
            // 
            // txtTotalDiscount
            // 
            this.txtTotalDiscount.Location = new System.Drawing.Point(264, 32);
            this.txtTotalDiscount.Name = "txtTotalDiscount";
            this.txtTotalDiscount.ReadOnly = true;
            this.txtTotalDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalDiscount.Size = new System.Drawing.Size(144, 20);
            this.txtTotalDiscount.TabIndex = 12;
            this.txtTotalDiscount.TabStop = false;
            // 
            // lblNetPrice
            // 
            this.lblNetPrice.Location = new System.Drawing.Point(0, 64);
            this.lblNetPrice.Name = "lblNetPrice";
            this.lblNetPrice.Size = new System.Drawing.Size(144, 16);
            this.lblNetPrice.TabIndex = 101;
            this.lblNetPrice.Text = "Net Fiyatı";
            // 
            // txtNetPrice
            // 
            this.txtNetPrice.Location = new System.Drawing.Point(152, 64);
            this.txtNetPrice.Name = "txtNetPrice";
            this.txtNetPrice.ReadOnly = true;
            this.txtNetPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNetPrice.Size = new System.Drawing.Size(256, 20);
            this.txtNetPrice.TabIndex = 16;
            this.txtNetPrice.TabStop = false;
            // 
            // txtTotalPoints
            // 
            this.txtTotalPoints.Location = new System.Drawing.Point(264, 96);
            this.txtTotalPoints.Name = "txtTotalPoints";
            this.txtTotalPoints.ReadOnly = true;
            this.txtTotalPoints.Size = new System.Drawing.Size(144, 20);
            this.txtTotalPoints.TabIndex = 15;
            this.txtTotalPoints.TabStop = false;
            this.txtTotalPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDetails
            // 
            this.btnDetails.Location = new System.Drawing.Point(0, 192);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(88, 24);
            this.btnDetails.TabIndex = 31;
            this.btnDetails.TabStop = false;
            this.btnDetails.Text = "&Detaylı >>";
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.txtDiscountPerc2);
            this.pnlDetails.Controls.Add(this.txtDiscount);
            this.pnlDetails.Controls.Add(this.lblPoints);
            this.pnlDetails.Controls.Add(this.txtDiscountPerc);
            this.pnlDetails.Controls.Add(this.txtTotalPoints);
            this.pnlDetails.Controls.Add(this.lblDiscountPerc);
            this.pnlDetails.Controls.Add(this.txtPoints);
            this.pnlDetails.Controls.Add(this.txtDiscountPerc5);
            this.pnlDetails.Controls.Add(this.txtTotalDiscount);
            this.pnlDetails.Controls.Add(this.txtDiscountPerc4);
            this.pnlDetails.Controls.Add(this.txtNetPrice);
            this.pnlDetails.Controls.Add(this.lblDiscount);
            this.pnlDetails.Controls.Add(this.lblNetPrice);
            this.pnlDetails.Controls.Add(this.txtDiscountPerc3);
            this.pnlDetails.Location = new System.Drawing.Point(8, 264);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(408, 120);
            this.pnlDetails.TabIndex = 11;
            // 
            // pnlTotals
            // 
            this.pnlTotals.Controls.Add(this.btnChoosePersonnel);
            this.pnlTotals.Controls.Add(this.cmbPersonnelNo);
            this.pnlTotals.Controls.Add(this.btnPersonnels);
            this.pnlTotals.Controls.Add(this.cmbPersonnelName);
            this.pnlTotals.Controls.Add(this.lblPersonnelNo);
            this.pnlTotals.Controls.Add(this.lblTotalPrice_);
            this.pnlTotals.Controls.Add(this.txtTotalPrice);
            this.pnlTotals.Controls.Add(this.btnNew);
            this.pnlTotals.Controls.Add(this.lblNetTotalPrice);
            this.pnlTotals.Controls.Add(this.txtNetTotalPrice);
            this.pnlTotals.Controls.Add(this.lblTotalVAT);
            this.pnlTotals.Controls.Add(this.btnCancel);
            this.pnlTotals.Controls.Add(this.btnOk);
            this.pnlTotals.Controls.Add(this.txtTotalVAT);
            this.pnlTotals.Controls.Add(this.btnDetails);
            this.pnlTotals.Controls.Add(this.lblTotalPrice);
            this.pnlTotals.Controls.Add(this.txtTotalPrice_);
            this.pnlTotals.Controls.Add(this.txtVATPrice);
            this.pnlTotals.Controls.Add(this.lblVAT);
            this.pnlTotals.Controls.Add(this.txtVAT);
            this.pnlTotals.Location = new System.Drawing.Point(8, 392);
            this.pnlTotals.Name = "pnlTotals";
            this.pnlTotals.Size = new System.Drawing.Size(408, 224);
            this.pnlTotals.TabIndex = 12;
            // 
            // btnChoosePersonnel
            // 
            this.btnChoosePersonnel.Font = new System.Drawing.Font("Wingdings", 14.25F);
            this.btnChoosePersonnel.Location = new System.Drawing.Point(360, 160);
            this.btnChoosePersonnel.Name = "btnChoosePersonnel";
            this.btnChoosePersonnel.Size = new System.Drawing.Size(24, 24);
            this.btnChoosePersonnel.TabIndex = 26;
            this.btnChoosePersonnel.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChoosePersonnel, "Ürün Seç (Ctrl + U)");
            this.btnChoosePersonnel.Click += new System.EventHandler(this.btnChoosePersonnel_Click);
            // 
            // cmbPersonnelNo
            // 
            this.cmbPersonnelNo.Location = new System.Drawing.Point(152, 160);
            this.cmbPersonnelNo.Name = "cmbPersonnelNo";
            this.cmbPersonnelNo.Size = new System.Drawing.Size(56, 21);
            this.cmbPersonnelNo.TabIndex = 24;
            // 
            // btnPersonnels
            // 
            this.btnPersonnels.Location = new System.Drawing.Point(384, 160);
            this.btnPersonnels.Name = "btnPersonnels";
            this.btnPersonnels.Size = new System.Drawing.Size(24, 24);
            this.btnPersonnels.TabIndex = 27;
            this.btnPersonnels.Text = "...";
            this.ttToolTip.SetToolTip(this.btnPersonnels, "Personeller");
            this.btnPersonnels.Click += new System.EventHandler(this.btnPersonnels_Click);
            // 
            // cmbPersonnelName
            // 
            this.cmbPersonnelName.Location = new System.Drawing.Point(216, 160);
            this.cmbPersonnelName.Name = "cmbPersonnelName";
            this.cmbPersonnelName.Size = new System.Drawing.Size(136, 21);
            this.cmbPersonnelName.TabIndex = 25;
            // 
            // lblPersonnelNo
            // 
            this.lblPersonnelNo.Location = new System.Drawing.Point(0, 160);
            this.lblPersonnelNo.Name = "lblPersonnelNo";
            this.lblPersonnelNo.Size = new System.Drawing.Size(144, 16);
            this.lblPersonnelNo.TabIndex = 114;
            this.lblPersonnelNo.Text = "Personel No / Adı";
            // 
            // lblTotalPrice_
            // 
            this.lblTotalPrice_.Location = new System.Drawing.Point(0, 64);
            this.lblTotalPrice_.Name = "lblTotalPrice_";
            this.lblTotalPrice_.Size = new System.Drawing.Size(144, 16);
            this.lblTotalPrice_.TabIndex = 97;
            this.lblTotalPrice_.Text = "Toplam Tutar (KDV Hariç)";
            // 
            // txtTotalPrice_
            // 
            this.txtTotalPrice_.Location = new System.Drawing.Point(152, 64);
            this.txtTotalPrice_.Name = "txtTotalPrice_";
            this.txtTotalPrice_.ReadOnly = true;
            this.txtTotalPrice_.Size = new System.Drawing.Size(256, 20);
            this.txtTotalPrice_.TabIndex = 21;
            this.txtTotalPrice_.TabStop = false;
            this.txtTotalPrice_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVATPrice
            // 
            this.txtVATPrice.Location = new System.Drawing.Point(264, 0);
            this.txtVATPrice.Name = "txtVATPrice";
            this.txtVATPrice.ReadOnly = true;
            this.txtVATPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVATPrice.Size = new System.Drawing.Size(144, 20);
            this.txtVATPrice.TabIndex = 1;
            this.txtVATPrice.TabStop = false;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(264, 8);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.ReadOnly = true;
            this.txtUnitName.Size = new System.Drawing.Size(144, 20);
            this.txtUnitName.TabIndex = 6;
            this.txtUnitName.TabStop = false;
            // 
            // pnlBuyPrice
            // 
            this.pnlBuyPrice.Controls.Add(this.btnQuickPriceChange3);
            this.pnlBuyPrice.Controls.Add(this.txtBuyPrice);
            this.pnlBuyPrice.Controls.Add(this.lblBuyPrice);
            this.pnlBuyPrice.Location = new System.Drawing.Point(8, 192);
            this.pnlBuyPrice.Name = "pnlBuyPrice";
            this.pnlBuyPrice.Size = new System.Drawing.Size(408, 32);
            this.pnlBuyPrice.TabIndex = 9;
            // 
            // btnQuickPriceChange3
            // 
            this.btnQuickPriceChange3.Location = new System.Drawing.Point(384, 8);
            this.btnQuickPriceChange3.Name = "btnQuickPriceChange3";
            this.btnQuickPriceChange3.Size = new System.Drawing.Size(24, 24);
            this.btnQuickPriceChange3.TabIndex = 1;
            this.btnQuickPriceChange3.Text = "...";
            this.ttToolTip.SetToolTip(this.btnQuickPriceChange3, "Hızlı Fiyat Değişikliği");
            this.btnQuickPriceChange3.Click += new System.EventHandler(this.btnQuickPriceChange3_Click);
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.Location = new System.Drawing.Point(152, 8);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.Size = new System.Drawing.Size(224, 20);
            this.txtBuyPrice.TabIndex = 0;
            this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Location = new System.Drawing.Point(0, 8);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(144, 16);
            this.lblBuyPrice.TabIndex = 77;
            this.lblBuyPrice.Text = "Alış Fiyatı";
            // 
            // pnlAmount
            // 
            this.pnlAmount.Controls.Add(this.txtUnitName);
            this.pnlAmount.Controls.Add(this.lbAmount);
            this.pnlAmount.Controls.Add(this.txtAmount);
            this.pnlAmount.Location = new System.Drawing.Point(8, 224);
            this.pnlAmount.Name = "pnlAmount";
            this.pnlAmount.Size = new System.Drawing.Size(408, 32);
            this.pnlAmount.TabIndex = 10;
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(160, 40);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(256, 20);
            this.txtSerialNo.TabIndex = 2;
            this.txtSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo_KeyPress);
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.Location = new System.Drawing.Point(8, 40);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(144, 16);
            this.lblSerialNo.TabIndex = 77;
            this.lblSerialNo.Text = "Seri No";
            // 
            // btnQuickPriceChange2
            // 
            this.btnQuickPriceChange2.Location = new System.Drawing.Point(392, 168);
            this.btnQuickPriceChange2.Name = "btnQuickPriceChange2";
            this.btnQuickPriceChange2.Size = new System.Drawing.Size(24, 24);
            this.btnQuickPriceChange2.TabIndex = 8;
            this.btnQuickPriceChange2.Text = "...";
            this.ttToolTip.SetToolTip(this.btnQuickPriceChange2, "Hızlı Fiyat Değişikliği");
            this.btnQuickPriceChange2.Click += new System.EventHandler(this.btnQuickPriceChange2_Click);
            // 
            // txtPriceWithoutVAT
            // 
            this.txtPriceWithoutVAT.Location = new System.Drawing.Point(160, 168);
            this.txtPriceWithoutVAT.Name = "txtPriceWithoutVAT";
            this.txtPriceWithoutVAT.Size = new System.Drawing.Size(224, 20);
            this.txtPriceWithoutVAT.TabIndex = 7;
            this.txtPriceWithoutVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceWithoutVAT.Validated += new System.EventHandler(this.Control_Validated);
            this.txtPriceWithoutVAT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPriceWithoutVAT_KeyPress);
            // 
            // lblPriceWithoutVAT
            // 
            this.lblPriceWithoutVAT.Location = new System.Drawing.Point(8, 168);
            this.lblPriceWithoutVAT.Name = "lblPriceWithoutVAT";
            this.lblPriceWithoutVAT.Size = new System.Drawing.Size(144, 16);
            this.lblPriceWithoutVAT.TabIndex = 80;
            this.lblPriceWithoutVAT.Text = "Fiyatı (KDV Hariç)";
            // 
            // txtExtraInfo
            // 
            this.txtExtraInfo.Location = new System.Drawing.Point(160, 104);
            this.txtExtraInfo.Name = "txtExtraInfo";
            this.txtExtraInfo.Size = new System.Drawing.Size(256, 20);
            this.txtExtraInfo.TabIndex = 4;
            this.txtExtraInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExtraInfo_KeyPress);
            // 
            // lblExtraInfo
            // 
            this.lblExtraInfo.Location = new System.Drawing.Point(8, 104);
            this.lblExtraInfo.Name = "lblExtraInfo";
            this.lblExtraInfo.Size = new System.Drawing.Size(144, 16);
            this.lblExtraInfo.TabIndex = 82;
            this.lblExtraInfo.Text = "{0}";
            // 
            // CfrmReceiptDetailInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 615);
            this.Controls.Add(this.txtExtraInfo);
            this.Controls.Add(this.txtPriceWithoutVAT);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblExtraInfo);
            this.Controls.Add(this.lblPriceWithoutVAT);
            this.Controls.Add(this.btnQuickPriceChange2);
            this.Controls.Add(this.lblSerialNo);
            this.Controls.Add(this.pnlAmount);
            this.Controls.Add(this.pnlTotals);
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.btnQuickPriceChange);
            this.Controls.Add(this.btnChooseStockCard);
            this.Controls.Add(this.pnlBuyPrice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmReceiptDetailInfo";
            this.Text = "Fiş Detay Bilgisi";
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetails.PerformLayout();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            this.pnlBuyPrice.ResumeLayout(false);
            this.pnlBuyPrice.PerformLayout();
            this.pnlAmount.ResumeLayout(false);
            this.pnlAmount.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
#endregion
#endregion
#region Show(BindingContext BindingContext, CReceiptProcessType ProcessType, EventHandlerWithoutParam OnCalculateTotals, byte ReceiptType, int DepotNo, CPriceType UsedSellPrice, DataTable Table, bool FocusToPrice, bool NewRecord)
		public static bool Show(BindingContext BindingContext, CReceiptProcessType ProcessType, EventHandlerWithoutParam OnCalculateTotals, byte ReceiptType, int DepotNo, CPriceType UsedSellPrice, CPriceType UsedBuyPrice, DataTable Table, bool FocusToPrice, bool NewRecord)
		{
			return Show(BindingContext, ProcessType, OnCalculateTotals, ReceiptType, DepotNo, UsedSellPrice, UsedBuyPrice, Table, FocusToPrice, NewRecord, true);
		}
        public static bool Show(BindingContext BindingContext, CReceiptProcessType ProcessType, EventHandlerWithoutParam OnCalculateTotals, byte ReceiptType, int DepotNo, CPriceType UsedSellPrice, CPriceType UsedBuyPrice, DataTable Table, bool FocusToPrice, bool NewRecord, bool ShowNewRecordButton)
        {
            using (CfrmReceiptDetailInfo frmReceiptDetailInfo = new CfrmReceiptDetailInfo(BindingContext, ProcessType, OnCalculateTotals, ReceiptType, DepotNo, UsedSellPrice, UsedBuyPrice, Table, FocusToPrice, NewRecord))
            {
                frmReceiptDetailInfo.btnNew.Visible = ShowNewRecordButton;
                return frmReceiptDetailInfo.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
            }
        }
        #endregion Show(BindingContext BindingContext, CReceiptProcessType ProcessType, EventHandlerWithoutParam OnCalculateTotals, byte ReceiptType, int DepotNo, CPriceType UsedSellPrice, DataTable Table, bool FocusToPrice, bool NewRecord)
		#region SetLanguage()
		public override void SetLanguage()
		{
			base.SetLanguage();

			if (this.ProcessType == CReceiptProcessType.Sell)
			{
				CCommon.SetObjectText(this, CRegional.SellReceiptDetailInfo[0]);
			}
			else
			{
				CCommon.SetObjectText(this, CRegional.BuyReceiptDetailInfo[0]);
			}

			int Index = 0;

			CCommon.SetObjectText(this.lblBarcode, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblSerialNo, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblStockName, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblExtraInfo, string.Format(CRegional.ReceiptDetailInfo[Index++][CCommon.LanguageIndex], CCommon.SystemSettings.ExtraInfoCaption));
			CCommon.SetObjectText(this.lblPrice, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblPriceWithoutVAT, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblBuyPrice, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lbAmount, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblDiscountPerc, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblDiscount, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblNetPrice, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblPoints, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblVAT, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblTotalVAT, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblTotalPrice_, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblTotalPrice, CRegional.ReceiptDetailInfo[Index++]);
			CCommon.SetObjectText(this.lblNetTotalPrice, CRegional.ReceiptDetailInfo[Index++]);

			Index = 0;
			this.ttToolTip.SetToolTip(this.btnChooseStockCard, CRegional.ReceiptDetailInfo_ToolTips[Index++][CCommon.LanguageIndex]);
			this.ttToolTip.SetToolTip(this.btnQuickPriceChange, CRegional.ReceiptDetailInfo_ToolTips[Index++][CCommon.LanguageIndex]);
			this.ttToolTip.SetToolTip(this.btnQuickPriceChange2, CRegional.ReceiptDetailInfo_ToolTips[Index++][CCommon.LanguageIndex]);
			this.ttToolTip.SetToolTip(this.btnQuickPriceChange3, CRegional.ReceiptDetailInfo_ToolTips[Index++][CCommon.LanguageIndex]);

			CCommon.SetObjectText(this.btnNew, CRegional.CommonButtons[(int)CCommonButtons.New]);
			CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[(int)CCommonButtons.Ok]);
			CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[(int)CCommonButtons.Cancel]);
		}
		#endregion SetLanguage()
		#region OnCreateForm()
		private void OnCreateForm()
		{
			this.SetLanguage();

            CDataProcesses.FillDataTable(ref this.daPersonnels, ref this.dtPersonnels, CTableInfos.Personnels, CfrmPersonnels.GetQuery(""), true);

            this.cmbPersonnelNo.DataSource = this.dtPersonnels;
            this.cmbPersonnelNo.ValueMember = "PersonnelNo";
            this.cmbPersonnelNo.DisplayMember = "PersonnelNo";

            this.cmbPersonnelName.DataSource = this.dtPersonnels;
            this.cmbPersonnelName.ValueMember = "PersonnelNo";
            this.cmbPersonnelName.DisplayMember = "PersonnelName";

            CBinding.SetDataBinding(this.txtBarcode, "Text", this.Table, "Barcode");
			CBinding.SetDataBinding(this.txtSerialNo, "Text", this.Table, "SerialNo");
			CBinding.SetDataBinding(this.txtStockName, "Text", this.Table, "StockName");
			CBinding.SetDataBinding(this.txtExtraInfo, "Text", this.Table, "ExtraInfo");
			CBinding.SetDataBinding(this.txtPrice, "Text", this.Table, "Price");

			if (this.ProcessType == CReceiptProcessType.Sell)
			{
				CBinding.SetDataBinding(this.txtBuyPrice, "Text", this.Table, "BuyPrice");
			}

			CBinding.SetDataBinding(this.txtAmount, "Text", this.Table, "Amount");
			CBinding.SetDataBinding(this.txtUnitName, "Text", this.Table, "UnitName");
			CBinding.SetDataBinding(this.txtVAT, "Text", this.Table, "VAT");
			CBinding.SetDataBinding(this.txtVATPrice, "Text", this.Table, "VATPrice");
			CBinding.SetDataBinding(this.txtDiscountPerc, "Text", this.Table, "DiscountPerc");
			CBinding.SetDataBinding(this.txtDiscountPerc2, "Text", this.Table, "DiscountPerc2");
			CBinding.SetDataBinding(this.txtDiscountPerc3, "Text", this.Table, "DiscountPerc3");
			CBinding.SetDataBinding(this.txtDiscountPerc4, "Text", this.Table, "DiscountPerc4");
			CBinding.SetDataBinding(this.txtDiscountPerc5, "Text", this.Table, "DiscountPerc5");
			CBinding.SetDataBinding(this.txtDiscount, "Text", this.Table, "Discount");
			CBinding.SetDataBinding(this.txtTotalDiscount, "Text", this.Table, "TotalDiscount");
			CBinding.SetDataBinding(this.txtNetPrice, "Text", this.Table, "NetPrice");

			if (this.Table.Columns.IndexOf("Points") != -1)
			{
				CBinding.SetDataBinding(this.txtPoints, "Text", this.Table, "Points");
			}

			if (this.Table.Columns.IndexOf("TotalPoints") != -1)
			{
				CBinding.SetDataBinding(this.txtTotalPoints, "Text", this.Table, "TotalPoints");
			}

			CBinding.SetDataBinding(this.txtTotalVAT, "Text", this.Table, "TotalVAT");
			CBinding.SetDataBinding(this.txtTotalPrice_, "Text", this.Table, "TotalPrice_");
			CBinding.SetDataBinding(this.txtTotalPrice, "Text", this.Table, "TotalPrice");
			CBinding.SetDataBinding(this.txtNetTotalPrice, "Text", this.Table, "NetTotalPrice");
            CBinding.SetDataBinding(this.cmbPersonnelNo, "SelectedValue", this.Table, "PersonnelNo");
            CBinding.SetDataBinding(this.cmbPersonnelName, "SelectedValue", this.Table, "PersonnelNo");

			if (this.Table.DefaultView.Count > 0)
			{
				this.Row = (this.BindingContext[this.Table].Current as DataRowView).Row;
			}
			CBinding.SetDecimalEvents(this.txtPriceWithoutVAT);
			this.txtPriceWithoutVAT.Text = CConverter.ToCurrencyString(this.GetPriceWithoutVAT());
			this.btnQuickPriceChange.Enabled = CCommon.UserInfo.UserRights.QuickPriceChange;
			this.btnQuickPriceChange2.Enabled = CCommon.UserInfo.UserRights.QuickPriceChange;
			this.btnQuickPriceChange3.Enabled = CCommon.UserInfo.UserRights.QuickPriceChange;
            this.btnPersonnels.Enabled = CCommon.UserInfo.UserRights.Personnels_Read;

			if (this.ProcessType == CReceiptProcessType.Sell)
			{
                IsDepositReturn = (ReceiptType == (byte)CSellReceiptType.DepositReturn);
            }
            else
			{
                IsDepositReturn = (ReceiptType == (byte)CBuyReceiptType.DepositReturn);
                pnlBuyPrice.Visible = false;
				pnlAmount.Top -= pnlBuyPrice.Height;
				pnlDetails.Top -= pnlBuyPrice.Height;
				pnlTotals.Top -= pnlBuyPrice.Height;
				this.Height -= pnlBuyPrice.Height;
			}
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.lblPoints.Enabled = this.Table.Columns.IndexOf("Points") != -1;
			this.txtPoints.Enabled = this.lblPoints.Enabled;

			this.txtTotalPoints.Enabled = this.Table.Columns.IndexOf("TotalPoints") != -1;

			this.ShowHideDetails(CCommon.TemporarySettings.ShowDetailedReceiptDetail);
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);

			if (this.DialogResult == DialogResult.OK)
			{
				this.AcceptEdit();
			}
			else
			{
				this.BindingContext[this.Table].CancelCurrentEdit();
			}
		}
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);

			if (this.FocusToPrice)
			{
				this.FocusToPrice = false;
				this.txtPrice.Focus();
			}
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			if (e.Control && (e.KeyCode == Keys.U) && this.btnChooseStockCard.Enabled)
			{
				this.btnChooseStockCard.PerformClick();
			}

			if (e.Control && (e.KeyCode == Keys.P) && this.btnChoosePersonnel.Enabled)
			{
				this.btnChoosePersonnel.PerformClick();
			}
		}
		#endregion OnCreateForm()

		#region GetPrice(OleDbDataReader DataReader)
		private decimal GetBuyPrice(OleDbDataReader DataReader)
		{
            return CCommon.GetPrice(CConverter.ToDecimal(DataReader[IsDepositReturn == false ? CCommon.GetPriceFieldName(this.UsedBuyPrice) : "DepositBuyPrice"]), CConverter.ToFloat(DataReader["BuyVAT"]), CConverter.ToBoolean(DataReader[CCommon.GetBuyVATInsideFieldName(this.UsedBuyPrice)]));
		}
		private decimal GetSellPrice(OleDbDataReader DataReader)
		{
            return CCommon.GetPrice(CConverter.ToDecimal(DataReader[IsDepositReturn == false ? CCommon.GetPriceFieldName(this.UsedSellPrice) : "DepositSellPrice"]), this.GetVAT(DataReader), this.GetVATInside(DataReader));
        }
		public decimal GetPrice(OleDbDataReader DataReader)
		{
			if (this.ProcessType == CReceiptProcessType.Sell)
			{
				return this.GetSellPrice(DataReader);
			}
			else
			{
				return this.GetBuyPrice(DataReader);
			}
		}
		#endregion GetPrice(OleDbDataReader DataReader)
		#region GetVATInside(OleDbDataReader DataReader)
		private bool GetVATInside(OleDbDataReader DataReader)
		{
			if (this.ProcessType == CReceiptProcessType.Sell)
			{
				return CConverter.ToBoolean(DataReader[CCommon.GetSellVATInsideFieldName(this.UsedSellPrice)]);
			}
			else
			{
				return CConverter.ToBoolean(DataReader[CCommon.GetBuyVATInsideFieldName(this.UsedBuyPrice)]);
			}
		}
		#endregion GetVATInside(OleDbDataReader DataReader)
		#region GetVAT(OleDbDataReader DataReader)
		private float GetVAT(OleDbDataReader DataReader)
		{
			if (this.ProcessType == CReceiptProcessType.Sell)
			{
				return CConverter.ToFloat(DataReader["SellVAT"]);
			}
			else
			{
				return CConverter.ToFloat(DataReader["BuyVAT"]);
			}
		}
		#endregion GetVAT(OleDbDataReader DataReader)

		#region SetOrderNo()
		public void SetOrderNo()
		{
			this.Table.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(this.Table, "OrderNo") + 1;
		}
		#endregion SetOrderNo()
		#region AcceptEdit()
		public void AcceptEdit()
		{
			this.BindingContext[this.Table].EndCurrentEdit();
			if (this.OnCalculateTotals != null)
			{
				this.OnCalculateTotals();
			}
		}
		#endregion AcceptEdit()
		#region NewRecord()
		private void NewRecord()
		{
			this.AcceptEdit();
			this.SetOrderNo();
			this.BindingContext[this.Table].AddNew();
			this.Row = (this.BindingContext[this.Table].Current as DataRowView).Row;
			this.txtBarcode.Focus();
		}
		#endregion NewRecord()

		#region ControlValues()
		private bool ControlValues()
		{
			if ((double)this.Row["Amount"] == 0)
			{
				MessageBox.Show(this, CRegional.ReceiptDetailInfo_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtAmount.Focus();
				return false;
			}

			return true;
		}
		#endregion ControlValues()
		#region ControlBarcode(bool SetValues)
		private bool ControlBarcode(bool SetValues)
		{
			if (string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
			{
				MessageBox.Show(this, CRegional.ReceiptDetailInfo_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.txtBarcode.Focus();
				return false;
			}

			OleDbCommand Command = new OleDbCommand(CfrmStockCards.GetReceiptQueryByBarcode(this.DepotNo, this.txtBarcode.Text.Trim()), CCommon.Connection);
			OleDbDataReader DataReader = Command.ExecuteReader();
			try
			{                   
				if (DataReader.Read())
				{                   
					if ((byte)DataReader["StockCardType"] != (byte)CStockCardType.Deposit && IsDepositReturn)
					{
						MessageBox.Show(this, CRegional.ReceiptDetailInfo_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        this.txtBarcode.Focus();
						return false;
					}

					if (SetValues)
					{
						this.Row["Barcode"] = DataReader["Barcode"];
						this.Row["Price"] = this.GetPrice(DataReader);
						if (this.ProcessType == CReceiptProcessType.Sell)
						{
							this.Row["BuyPrice"] = this.GetBuyPrice(DataReader);
						}

						if (IsDepositReturn)
                        {
                            this.Row["VAT"] = 0;
                            if (this.ProcessType == CReceiptProcessType.Sell)
                            {
                                this.Row["Points"] = 0;
                            }
                        }
                        else
						{
							this.Row["VAT"] = this.GetVAT(DataReader);
							if (this.ProcessType == CReceiptProcessType.Sell)
							{
								this.Row["Points"] = DataReader["Points"];
							}
						}

						if ((double)this.Row["Amount"] == 0)
						{
							this.Row["Amount"] = 1;
						}

						CfrmReceipts.SetStockInfosByDataReader(this.Row, DataReader);
						this.CalculateTotals();
					}
					return true;
				}
                DataReader.Close();
				CfrmStockCards.ShowNotFoundNewStockCard(this.txtBarcode.Text.Trim());
				this.Row["Barcode"] = "";
				this.Row["StockName"] = "";
				this.Row["UnitName"] = "";
				return false;
			}
			catch (System.Exception Err)
			{
				CExceptionWindowsHelper.Show(Err);
				return false;
			}
			finally
			{
				if (!DataReader.IsClosed)
				{
					DataReader.Close();
				}

				this.txtBarcode.Text = (string)this.Row["Barcode"];
				this.txtStockName.Text = (string)this.Row["StockName"];
				this.txtUnitName.Text = (string)this.Row["UnitName"];
				this.txtPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["Price"]);
				this.txtPriceWithoutVAT.Text = CConverter.ToCurrencyString(this.GetPriceWithoutVAT());
				if (this.ProcessType == CReceiptProcessType.Sell)
				{
					this.txtBuyPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["BuyPrice"]);
				}
				this.txtAmount.Text = this.Row["Amount"].ToString();
				this.txtVAT.Text = this.Row["VAT"].ToString();
				if (this.ProcessType == CReceiptProcessType.Sell)
				{
					this.txtPoints.Text = this.Row["Points"].ToString();
				}
			}
		}
		#endregion ControlBarcode(bool SetValues)

		#region GetPriceWithoutVAT()
		public decimal GetPriceWithoutVAT()
		{
			return CCommon.GetPrice((decimal)this.Row["Price"], (float)this.Row["VAT"], true, false);
		}
		#endregion GetPriceWithoutVAT()
		#region CalculateTotals(object sender)
		public void CalculateTotals(object sender)
		{
			if ((sender == this.txtPrice) || (sender == this.txtVAT))
			{
				this.txtPriceWithoutVAT.Text = CConverter.ToCurrencyString(this.GetPriceWithoutVAT());
			}
			else if ((sender == this.txtPriceWithoutVAT) && (this.txtPriceWithoutVAT.Text != CConverter.ToCurrencyString(this.GetPriceWithoutVAT())))
			{
				this.Row["Price"] = CCommon.GetPrice(CConverter.ToDecimal(this.txtPriceWithoutVAT.Text), (float)this.Row["VAT"], false, true);
				this.txtPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["Price"]);
			}

			CfrmReceipts.CalculateDetailTotals(this.Row);

			this.txtDiscount.Text = CConverter.ToCurrencyString((decimal)this.Row["Discount"]);
			this.txtVATPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["VATPrice"]);
			this.txtNetPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["NetPrice"]);
			if (this.ProcessType == CReceiptProcessType.Sell)
			{
				this.txtTotalPoints.Text = this.Row["TotalPoints"].ToString();
			}
			this.txtTotalDiscount.Text = CConverter.ToCurrencyString((decimal)this.Row["TotalDiscount"]);
			this.txtTotalVAT.Text = CConverter.ToCurrencyString((decimal)this.Row["TotalVAT"]);
			this.txtTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["TotalPrice"]);
			this.txtTotalPrice_.Text = CConverter.ToCurrencyString((decimal)this.Row["TotalPrice_"]);
			this.txtNetTotalPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["NetTotalPrice"]);
		}
		#endregion CalculateTotals(object sender)
		#region CalculateTotals()
		public void CalculateTotals()
		{
			this.CalculateTotals(null);
		}
		#endregion CalculateTotals()

		#region OnClick
		#region Control
		#region btnOk
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (this.ControlBarcode(false) && this.ControlValues())
			{
				this.SetDisplayFieldValues();	
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}
		#endregion btnOk
		#region btnCancel
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		#endregion btnCancel
		#region btnNew
		private void btnNew_Click(object sender, EventArgs e)
		{
			if (this.ControlBarcode(false) && this.ControlValues())
			{
				this.NewRecord();			
			}
		}
		#endregion btnNew

		#region btnQuickPriceChange
		private void btnQuickPriceChange_Click(object sender, EventArgs e)
		{
			CfrmQuickPriceChange.Show(this.txtBarcode.Text.Trim());
		}
		#endregion btnQuickPriceChange
		private void btnQuickPriceChange2_Click(object sender, EventArgs e)
		{
			this.btnQuickPriceChange.PerformClick();
		}
		private void btnQuickPriceChange3_Click(object sender, EventArgs e)
		{
			this.btnQuickPriceChange.PerformClick();
		}

		#region txtBarcode
		private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter) && (this.txtBarcode.Text.Trim() != ""))
			{
				e.Handled = true;
				if (this.ControlBarcode(true))
				{
					this.txtPrice.Focus();
				}
			}
		}
        #endregion txtBarcode
        private void txtSerialNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)(int)Keys.Return))
            {
                e.Handled = true;
                this.txtPrice.Focus();
            }
        }
        private void txtExtraInfo_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtPrice.Focus();
			}
		}
		private void txtBarcode_Leave(object sender, EventArgs e)
		{
			if (this.txtBarcode.Text.Trim() != "")
			{
				this.ControlBarcode(this.txtBarcode.Text != this.Row["Barcode"].ToString());
			}
			else
			{
				this.Row["StockName"] = "";
				this.txtStockName.Text = "";
			}
		}
		private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtAmount.Focus();
			}
		}
		private void txtPriceWithoutVAT_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtAmount.Focus();
			}
		}
		private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				if (this.pnlDetails.Visible)
				{
					this.txtDiscountPerc.Focus();
				}
				else if (this.btnNew.Visible)
				{
					this.btnNew.Focus();
				}
				else
				{
					this.btnOk.Focus();
				}
			}
		}
		private void txtDiscountPerc_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtDiscountPerc2.Focus();
			}
		}
		private void txtDiscountPerc2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtDiscountPerc3.Focus();
			}
		}
		private void txtDiscountPerc3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtDiscountPerc4.Focus();
			}
		}
		private void txtDiscountPerc4_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				this.txtDiscountPerc5.Focus();
			}
		}
		private void txtDiscountPerc5_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar == (char)(int)Keys.Enter))
			{
				e.Handled = true;
				if (this.btnNew.Visible)
				{
					this.btnNew.Focus();
				}
				else
				{
					this.btnOk.Focus();
				}
			}
		}

		#region btnChooseStockCard
		private void btnChooseStockCard_Click(object sender, EventArgs e)
		{
			DataRow Row = CfrmChooseStockCard.Show();
			if (Row != null)
			{
				this.txtBarcode.Focus();
				this.Row["Barcode"] = Row["Barcode"];
				this.txtBarcode.Text = Row["Barcode"].ToString();
				this.ControlBarcode(true);
			}
		}
		#endregion btnChooseStockCard

		#region Control_Validated
		private void Control_Validated(object sender, EventArgs e)
		{
			this.CalculateTotals(sender);
		}
		#endregion Control_Validated
		#region btnDetails
		private void btnDetails_Click(object sender, EventArgs e)
		{
			CCommon.TemporarySettings.ShowDetailedReceiptDetail = !CCommon.TemporarySettings.ShowDetailedReceiptDetail;

			this.ShowHideDetails(CCommon.TemporarySettings.ShowDetailedReceiptDetail);
		}
		#endregion btnDetails
        #region btnChoosePersonnel
        private void btnChoosePersonnel_Click(object sender, EventArgs e)
        {
            int PersonnelNo = 0;

            if ((PersonnelNo = CfrmChoosePersonnel.Show()) != 0)
            {
                this.cmbPersonnelNo.SelectedValue = PersonnelNo;
                this.ValidateChildren();
            }
        }
        #endregion btnChoosePersonnel
        #region btnPersonnels
        private void btnPersonnels_Click(object sender, EventArgs e)
        {
            CCommon.ShowAndSetPersonnelsDataBindings(this, ref this.Table, ref this.daPersonnels, ref this.dtPersonnels, this.cmbPersonnelNo, this.cmbPersonnelName, true, "PersonnelNo");
        }
        #endregion btnPersonnels
        #endregion Control
        #endregion OnClick
        #region ShowHideDetails(bool Value)
		public void ShowHideDetails(bool Value)
		{
			if (Value)
			{
				CCommon.SetObjectText(this.btnDetails, CRegional.ReceiptDetailInfo[(int)CReceiptDetailInfo.Hide]);
				if (!this.pnlDetails.Visible)
				{
					this.pnlTotals.Top = this.pnlDetails.Bottom + 8;
					this.Height += (this.pnlDetails.Height + 8);
				} 
			}
			else
			{
				CCommon.SetObjectText(this.btnDetails, CRegional.ReceiptDetailInfo[(int)CReceiptDetailInfo.Show]);
				if (this.pnlDetails.Visible)
				{
					this.pnlTotals.Top = this.pnlDetails.Top;
					this.Height -= (this.pnlDetails.Height + 8);
				}
			}
			this.pnlDetails.Visible = Value;
		}
		#endregion ShowHideDetails(bool Value)
        #region SetDisplayFieldValues
        public void SetDisplayFieldValues()
        {
            CBinding.RemoveDateTimeControlDataBindings(this);

            DataRowView PersonnelDataRowView = this.BindingContext[this.dtPersonnels].Current as DataRowView;

            this.Row["Name"] = PersonnelDataRowView["Name"];
            this.Row["Surname"] = PersonnelDataRowView["Surname"];
        }
        #endregion SetDisplayFieldValues
        #endregion Methods
    }
}
