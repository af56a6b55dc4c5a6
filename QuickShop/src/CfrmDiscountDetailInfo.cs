/*
 * Edits one discount-detail row of a caller-supplied DataTable in a modal dialog. The user types
 * or picks a stock barcode; the form looks it up in StockCards and copies the stock name, special
 * code and eight buy/sell prices into the current row. Up to five discount percentages then drive
 * eight read-only discounted-price boxes. Text boxes are bound through the caller's
 * BindingContext, so Row is the row at the binding's current position, and a ColumnChanged handler
 * keeps the discounted prices current while the form is open. Closing with OK ends the current
 * edit, any other close cancels it, and the static Show reports whether OK was chosen.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Utils;
using Framework.Windows;
using Framework.Exception.Windows;

namespace QuickShop
{
    /// <summary>
    /// Detail dialog built on CfrmBaseForm; it overrides SetLanguage for its texts and OnClosed to
    /// commit or roll back the edited row.
    /// </summary>
    public class CfrmDiscountDetailInfo : QuickShop.CfrmBaseForm
    {
        #region Controls
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnOk;
    private System.Windows.Forms.Label lblBarcode;
    private System.Windows.Forms.Label lblStockName;
    public System.Windows.Forms.TextBox txtStockName;
    public System.Windows.Forms.TextBox txtBarcode;
    private System.Windows.Forms.Button btnNew;
    private System.Windows.Forms.Button btnChooseStockCard;
    public System.Windows.Forms.TextBox txtSpecialCode;
    private System.Windows.Forms.Label lblSpecialCode;
    private System.Windows.Forms.ToolTip ttToolTip;
    public System.Windows.Forms.TextBox txtDiscountPerc2;
    public System.Windows.Forms.TextBox txtDiscountPerc;
    private System.Windows.Forms.Label lblDiscountPerc;
    public System.Windows.Forms.TextBox txtDiscountPerc5;
    public System.Windows.Forms.TextBox txtDiscountPerc4;
    public System.Windows.Forms.TextBox txtDiscountPerc3;
    public System.Windows.Forms.TextBox txtSellPrice3;
    private System.Windows.Forms.Label lblSellPrice3;
    public System.Windows.Forms.TextBox txtSellPrice2;
    private System.Windows.Forms.Label lblSellPrice2;
    public System.Windows.Forms.TextBox txtSellPrice;
    private System.Windows.Forms.Label lblSellPrice;
    public System.Windows.Forms.TextBox txtBuyPrice;
    private System.Windows.Forms.Label lblBuyPrice;
    public System.Windows.Forms.TextBox txtWSSellPrice3;
    private System.Windows.Forms.Label lblWSSellPrice3;
    public System.Windows.Forms.TextBox txtWSSellPrice2;
    private System.Windows.Forms.Label lblWSSellPrice2;
    public System.Windows.Forms.TextBox txtWSSellPrice;
    private System.Windows.Forms.Label lblWSSellPrice;
    public System.Windows.Forms.TextBox txtWSBuyPrice;
    private System.Windows.Forms.Label lblWSBuyPrice;
    public System.Windows.Forms.TextBox txtDiscountedWSSellPrice3;
    public System.Windows.Forms.TextBox txtDiscountedWSSellPrice2;
    public System.Windows.Forms.TextBox txtDiscountedWSSellPrice;
    public System.Windows.Forms.TextBox txtDiscountedWSBuyPrice;
    public System.Windows.Forms.TextBox txtDiscountedSellPrice3;
    public System.Windows.Forms.TextBox txtDiscountedSellPrice2;
    public System.Windows.Forms.TextBox txtDiscountedSellPrice;
    public System.Windows.Forms.TextBox txtDiscountedBuyPrice;
    private System.Windows.Forms.Panel pnlHeaders;
    private System.Windows.Forms.Label lblAdd;
    private System.Windows.Forms.Label lblRead;
    private System.Windows.Forms.Label lblHeaderLeft;
    private System.ComponentModel.IContainer components;
    
        #endregion
        #region Events
        #endregion
        #region Variables
        /// <summary>
        /// Table being edited. Every position, AddNew and edit call looks it up as
        /// this.BindingContext[this.Table], so it must be the same instance the caller's
        /// BindingContext manages.
        /// </summary>
        private DataTable Table;
        /// <summary>
        /// Discount type shown in this dialog. It builds the form Name and fills the {0}
        /// placeholder in the title.
        /// </summary>
        private CDiscountType DiscountType;
        /// <summary>
        /// DataRow behind the binding's current position. Lookups, clears and discount calculations
        /// all read and write prices through it, so it is reassigned whenever the current row
        /// changes.
        /// </summary>
        private DataRow Row;
        #endregion
        #region Constructor
        /// <summary>
        /// The order matters. BindingContext is assigned before NewRecord so that AddNew runs on
        /// the caller's currency manager. NewRecord runs before OnCreateForm so that the bindings
        /// and Row pick up the newly added row.
        /// </summary>
        public CfrmDiscountDetailInfo(BindingContext BindingContext, DataTable Table, CDiscountType DiscountType, bool NewRecord )
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Gives each discount type its own form Name by putting the type's ToString text
            // between the fixed prefix and suffix.
            this.Name = "Cfrm" + DiscountType.ToString() + "DiscountDetailInfo";
            this.BindingContext = BindingContext;
            this.Table = Table;
            this.DiscountType = DiscountType;

            if (NewRecord)
            {
                this.NewRecord();
            }

            this.OnCreateForm();
        }
        #endregion Constructor
        #region Dispose
        /// <summary>
        /// Disposes the designer container (and the tooltip it owns) before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion Dispose
        #region Windows Form Designer generated code
        /// <summary>
        /// Lays out three columns. Labels sit at x 8, stored prices at x 168 and discounted prices
        /// at x 296, matching the header panel's 160 and 128 pixel labels. The five percentage
        /// boxes share the row at y 392. Read-only price boxes have TabStop off, so Tab moves from
        /// barcode and picker to percentages 21–25, then New, OK and Cancel. The title keeps a {0}
        /// placeholder for OnCreateForm to fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnChooseStockCard = new System.Windows.Forms.Button();
            this.txtSpecialCode = new System.Windows.Forms.TextBox();
            this.lblSpecialCode = new System.Windows.Forms.Label();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.txtDiscountPerc2 = new System.Windows.Forms.TextBox();
            this.txtDiscountPerc = new System.Windows.Forms.TextBox();
            this.lblDiscountPerc = new System.Windows.Forms.Label();
            this.txtDiscountPerc5 = new System.Windows.Forms.TextBox();
            this.txtDiscountPerc4 = new System.Windows.Forms.TextBox();
            this.txtDiscountPerc3 = new System.Windows.Forms.TextBox();
            this.txtSellPrice3 = new System.Windows.Forms.TextBox();
            this.lblSellPrice3 = new System.Windows.Forms.Label();
            this.txtSellPrice2 = new System.Windows.Forms.TextBox();
            this.lblSellPrice2 = new System.Windows.Forms.Label();
            this.txtSellPrice = new System.Windows.Forms.TextBox();
            this.lblSellPrice = new System.Windows.Forms.Label();
            this.txtBuyPrice = new System.Windows.Forms.TextBox();
            this.lblBuyPrice = new System.Windows.Forms.Label();
            this.txtWSSellPrice3 = new System.Windows.Forms.TextBox();
            this.lblWSSellPrice3 = new System.Windows.Forms.Label();
            this.txtWSSellPrice2 = new System.Windows.Forms.TextBox();
            this.lblWSSellPrice2 = new System.Windows.Forms.Label();
            this.txtWSSellPrice = new System.Windows.Forms.TextBox();
            this.lblWSSellPrice = new System.Windows.Forms.Label();
            this.txtWSBuyPrice = new System.Windows.Forms.TextBox();
            this.lblWSBuyPrice = new System.Windows.Forms.Label();
            this.txtDiscountedWSSellPrice3 = new System.Windows.Forms.TextBox();
            this.txtDiscountedWSSellPrice2 = new System.Windows.Forms.TextBox();
            this.txtDiscountedWSSellPrice = new System.Windows.Forms.TextBox();
            this.txtDiscountedWSBuyPrice = new System.Windows.Forms.TextBox();
            this.txtDiscountedSellPrice3 = new System.Windows.Forms.TextBox();
            this.txtDiscountedSellPrice2 = new System.Windows.Forms.TextBox();
            this.txtDiscountedSellPrice = new System.Windows.Forms.TextBox();
            this.txtDiscountedBuyPrice = new System.Windows.Forms.TextBox();
            this.pnlHeaders = new System.Windows.Forms.Panel();
            this.lblAdd = new System.Windows.Forms.Label();
            this.lblRead = new System.Windows.Forms.Label();
            this.lblHeaderLeft = new System.Windows.Forms.Label();
            this.pnlHeaders.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(328, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(248, 424);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(152, 16);
            this.lblBarcode.TabIndex = 33;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 40);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(152, 16);
            this.lblStockName.TabIndex = 56;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(168, 40);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(232, 20);
            this.txtStockName.TabIndex = 3;
            this.txtStockName.TabStop = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(168, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(200, 20);
            this.txtBarcode.TabIndex = 1;
            this.txtBarcode.Leave += new System.EventHandler(this.txtBarcode_Leave);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(8, 424);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(72, 24);
            this.btnNew.TabIndex = 26;
            this.btnNew.Text = "&Yeni";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnChooseStockCard
            // 
            this.btnChooseStockCard.Font = new Font("Wingdings", 14.25f);
            this.btnChooseStockCard.Location = new System.Drawing.Point(376, 8);
            this.btnChooseStockCard.Name = "btnChooseStockCard";
            this.btnChooseStockCard.Size = new System.Drawing.Size(24, 24);
            this.btnChooseStockCard.TabIndex = 2;
            this.btnChooseStockCard.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnChooseStockCard, "Ürün Seç (Ctrl + U)");
            this.btnChooseStockCard.Click += new System.EventHandler(this.btnChooseStockCard_Click);
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(168, 72);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.ReadOnly = true;
            this.txtSpecialCode.Size = new System.Drawing.Size(232, 20);
            this.txtSpecialCode.TabIndex = 4;
            this.txtSpecialCode.TabStop = false;
            // 
            // lblSpecialCode
            // 
            this.lblSpecialCode.Location = new System.Drawing.Point(8, 72);
            this.lblSpecialCode.Name = "lblSpecialCode";
            this.lblSpecialCode.Size = new System.Drawing.Size(152, 16);
            this.lblSpecialCode.TabIndex = 58;
            this.lblSpecialCode.Text = "Özel Kodu";
            // 
            // txtDiscountPerc2
            // 
            this.txtDiscountPerc2.Location = new System.Drawing.Point(216, 392);
            this.txtDiscountPerc2.Name = "txtDiscountPerc2";
            this.txtDiscountPerc2.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc2.TabIndex = 22;
            this.txtDiscountPerc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc2_KeyPress);
            // 
            // txtDiscountPerc
            // 
            this.txtDiscountPerc.Location = new System.Drawing.Point(168, 392);
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc.TabIndex = 21;
            this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc_KeyPress);
            // 
            // lblDiscountPerc
            // 
            this.lblDiscountPerc.Location = new System.Drawing.Point(8, 392);
            this.lblDiscountPerc.Name = "lblDiscountPerc";
            this.lblDiscountPerc.Size = new System.Drawing.Size(152, 16);
            this.lblDiscountPerc.TabIndex = 83;
            this.lblDiscountPerc.Text = "İndirim % (1, 2, 3, 4, 5)";
            // 
            // txtDiscountPerc5
            // 
            this.txtDiscountPerc5.Location = new System.Drawing.Point(360, 392);
            this.txtDiscountPerc5.Name = "txtDiscountPerc5";
            this.txtDiscountPerc5.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc5.TabIndex = 25;
            this.txtDiscountPerc5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc5_KeyPress);
            // 
            // txtDiscountPerc4
            // 
            this.txtDiscountPerc4.Location = new System.Drawing.Point(312, 392);
            this.txtDiscountPerc4.Name = "txtDiscountPerc4";
            this.txtDiscountPerc4.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc4.TabIndex = 24;
            this.txtDiscountPerc4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc4_KeyPress);
            // 
            // txtDiscountPerc3
            // 
            this.txtDiscountPerc3.Location = new System.Drawing.Point(264, 392);
            this.txtDiscountPerc3.Name = "txtDiscountPerc3";
            this.txtDiscountPerc3.Size = new System.Drawing.Size(40, 20);
            this.txtDiscountPerc3.TabIndex = 23;
            this.txtDiscountPerc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscountPerc3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDiscountPerc3_KeyPress);
            // 
            // txtSellPrice3
            // 
            this.txtSellPrice3.Location = new System.Drawing.Point(168, 232);
            this.txtSellPrice3.Name = "txtSellPrice3";
            this.txtSellPrice3.ReadOnly = true;
            this.txtSellPrice3.Size = new System.Drawing.Size(120, 20);
            this.txtSellPrice3.TabIndex = 11;
            this.txtSellPrice3.TabStop = false;
            this.txtSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice3
            // 
            this.lblSellPrice3.Location = new System.Drawing.Point(8, 232);
            this.lblSellPrice3.Name = "lblSellPrice3";
            this.lblSellPrice3.Size = new System.Drawing.Size(152, 16);
            this.lblSellPrice3.TabIndex = 103;
            this.lblSellPrice3.Text = "Satış Fiyatı 3";
            // 
            // txtSellPrice2
            // 
            this.txtSellPrice2.Location = new System.Drawing.Point(168, 200);
            this.txtSellPrice2.Name = "txtSellPrice2";
            this.txtSellPrice2.ReadOnly = true;
            this.txtSellPrice2.Size = new System.Drawing.Size(120, 20);
            this.txtSellPrice2.TabIndex = 9;
            this.txtSellPrice2.TabStop = false;
            this.txtSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice2
            // 
            this.lblSellPrice2.Location = new System.Drawing.Point(8, 200);
            this.lblSellPrice2.Name = "lblSellPrice2";
            this.lblSellPrice2.Size = new System.Drawing.Size(152, 16);
            this.lblSellPrice2.TabIndex = 102;
            this.lblSellPrice2.Text = "Satış Fiyatı 2";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.Location = new System.Drawing.Point(168, 168);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.ReadOnly = true;
            this.txtSellPrice.Size = new System.Drawing.Size(120, 20);
            this.txtSellPrice.TabIndex = 7;
            this.txtSellPrice.TabStop = false;
            this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice
            // 
            this.lblSellPrice.Location = new System.Drawing.Point(8, 168);
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new System.Drawing.Size(152, 16);
            this.lblSellPrice.TabIndex = 101;
            this.lblSellPrice.Text = "Satış Fiyatı";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.Location = new System.Drawing.Point(168, 136);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.ReadOnly = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(120, 20);
            this.txtBuyPrice.TabIndex = 5;
            this.txtBuyPrice.TabStop = false;
            this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Location = new System.Drawing.Point(8, 136);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(152, 16);
            this.lblBuyPrice.TabIndex = 100;
            this.lblBuyPrice.Text = "Alış Fiyatı";
            // 
            // txtWSSellPrice3
            // 
            this.txtWSSellPrice3.Location = new System.Drawing.Point(168, 360);
            this.txtWSSellPrice3.Name = "txtWSSellPrice3";
            this.txtWSSellPrice3.ReadOnly = true;
            this.txtWSSellPrice3.Size = new System.Drawing.Size(120, 20);
            this.txtWSSellPrice3.TabIndex = 19;
            this.txtWSSellPrice3.TabStop = false;
            this.txtWSSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice3
            // 
            this.lblWSSellPrice3.Location = new System.Drawing.Point(8, 360);
            this.lblWSSellPrice3.Name = "lblWSSellPrice3";
            this.lblWSSellPrice3.Size = new System.Drawing.Size(152, 16);
            this.lblWSSellPrice3.TabIndex = 125;
            this.lblWSSellPrice3.Text = "Toptan Satış Fiyatı 3";
            // 
            // txtWSSellPrice2
            // 
            this.txtWSSellPrice2.Location = new System.Drawing.Point(168, 328);
            this.txtWSSellPrice2.Name = "txtWSSellPrice2";
            this.txtWSSellPrice2.ReadOnly = true;
            this.txtWSSellPrice2.Size = new System.Drawing.Size(120, 20);
            this.txtWSSellPrice2.TabIndex = 17;
            this.txtWSSellPrice2.TabStop = false;
            this.txtWSSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice2
            // 
            this.lblWSSellPrice2.Location = new System.Drawing.Point(8, 328);
            this.lblWSSellPrice2.Name = "lblWSSellPrice2";
            this.lblWSSellPrice2.Size = new System.Drawing.Size(152, 16);
            this.lblWSSellPrice2.TabIndex = 124;
            this.lblWSSellPrice2.Text = "Toptan Satış Fiyatı 2";
            // 
            // txtWSSellPrice
            // 
            this.txtWSSellPrice.Location = new System.Drawing.Point(168, 296);
            this.txtWSSellPrice.Name = "txtWSSellPrice";
            this.txtWSSellPrice.ReadOnly = true;
            this.txtWSSellPrice.Size = new System.Drawing.Size(120, 20);
            this.txtWSSellPrice.TabIndex = 15;
            this.txtWSSellPrice.TabStop = false;
            this.txtWSSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice
            // 
            this.lblWSSellPrice.Location = new System.Drawing.Point(8, 296);
            this.lblWSSellPrice.Name = "lblWSSellPrice";
            this.lblWSSellPrice.Size = new System.Drawing.Size(152, 16);
            this.lblWSSellPrice.TabIndex = 123;
            this.lblWSSellPrice.Text = "Toptan Satış Fiyatı";
            // 
            // txtWSBuyPrice
            // 
            this.txtWSBuyPrice.Location = new System.Drawing.Point(168, 264);
            this.txtWSBuyPrice.Name = "txtWSBuyPrice";
            this.txtWSBuyPrice.ReadOnly = true;
            this.txtWSBuyPrice.Size = new System.Drawing.Size(120, 20);
            this.txtWSBuyPrice.TabIndex = 13;
            this.txtWSBuyPrice.TabStop = false;
            this.txtWSBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice
            // 
            this.lblWSBuyPrice.Location = new System.Drawing.Point(8, 264);
            this.lblWSBuyPrice.Name = "lblWSBuyPrice";
            this.lblWSBuyPrice.Size = new System.Drawing.Size(152, 16);
            this.lblWSBuyPrice.TabIndex = 122;
            this.lblWSBuyPrice.Text = "Toptan Alış Fiyatı";
            // 
            // txtDiscountedWSSellPrice3
            // 
            this.txtDiscountedWSSellPrice3.Location = new System.Drawing.Point(296, 360);
            this.txtDiscountedWSSellPrice3.Name = "txtDiscountedWSSellPrice3";
            this.txtDiscountedWSSellPrice3.ReadOnly = true;
            this.txtDiscountedWSSellPrice3.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedWSSellPrice3.TabIndex = 20;
            this.txtDiscountedWSSellPrice3.TabStop = false;
            this.txtDiscountedWSSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedWSSellPrice2
            // 
            this.txtDiscountedWSSellPrice2.Location = new System.Drawing.Point(296, 328);
            this.txtDiscountedWSSellPrice2.Name = "txtDiscountedWSSellPrice2";
            this.txtDiscountedWSSellPrice2.ReadOnly = true;
            this.txtDiscountedWSSellPrice2.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedWSSellPrice2.TabIndex = 18;
            this.txtDiscountedWSSellPrice2.TabStop = false;
            this.txtDiscountedWSSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedWSSellPrice
            // 
            this.txtDiscountedWSSellPrice.Location = new System.Drawing.Point(296, 296);
            this.txtDiscountedWSSellPrice.Name = "txtDiscountedWSSellPrice";
            this.txtDiscountedWSSellPrice.ReadOnly = true;
            this.txtDiscountedWSSellPrice.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedWSSellPrice.TabIndex = 16;
            this.txtDiscountedWSSellPrice.TabStop = false;
            this.txtDiscountedWSSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedWSBuyPrice
            // 
            this.txtDiscountedWSBuyPrice.Location = new System.Drawing.Point(296, 264);
            this.txtDiscountedWSBuyPrice.Name = "txtDiscountedWSBuyPrice";
            this.txtDiscountedWSBuyPrice.ReadOnly = true;
            this.txtDiscountedWSBuyPrice.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedWSBuyPrice.TabIndex = 14;
            this.txtDiscountedWSBuyPrice.TabStop = false;
            this.txtDiscountedWSBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedSellPrice3
            // 
            this.txtDiscountedSellPrice3.Location = new System.Drawing.Point(296, 232);
            this.txtDiscountedSellPrice3.Name = "txtDiscountedSellPrice3";
            this.txtDiscountedSellPrice3.ReadOnly = true;
            this.txtDiscountedSellPrice3.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedSellPrice3.TabIndex = 12;
            this.txtDiscountedSellPrice3.TabStop = false;
            this.txtDiscountedSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedSellPrice2
            // 
            this.txtDiscountedSellPrice2.Location = new System.Drawing.Point(296, 200);
            this.txtDiscountedSellPrice2.Name = "txtDiscountedSellPrice2";
            this.txtDiscountedSellPrice2.ReadOnly = true;
            this.txtDiscountedSellPrice2.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedSellPrice2.TabIndex = 10;
            this.txtDiscountedSellPrice2.TabStop = false;
            this.txtDiscountedSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedSellPrice
            // 
            this.txtDiscountedSellPrice.Location = new System.Drawing.Point(296, 168);
            this.txtDiscountedSellPrice.Name = "txtDiscountedSellPrice";
            this.txtDiscountedSellPrice.ReadOnly = true;
            this.txtDiscountedSellPrice.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedSellPrice.TabIndex = 8;
            this.txtDiscountedSellPrice.TabStop = false;
            this.txtDiscountedSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDiscountedBuyPrice
            // 
            this.txtDiscountedBuyPrice.Location = new System.Drawing.Point(296, 136);
            this.txtDiscountedBuyPrice.Name = "txtDiscountedBuyPrice";
            this.txtDiscountedBuyPrice.ReadOnly = true;
            this.txtDiscountedBuyPrice.Size = new System.Drawing.Size(104, 20);
            this.txtDiscountedBuyPrice.TabIndex = 6;
            this.txtDiscountedBuyPrice.TabStop = false;
            this.txtDiscountedBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlHeaders
            // 
            this.pnlHeaders.Controls.Add(this.lblAdd);
            this.pnlHeaders.Controls.Add(this.lblRead);
            this.pnlHeaders.Controls.Add(this.lblHeaderLeft);
            this.pnlHeaders.Location = new System.Drawing.Point(8, 104);
            this.pnlHeaders.Name = "pnlHeaders";
            this.pnlHeaders.Size = new System.Drawing.Size(392, 24);
            this.pnlHeaders.TabIndex = 333;
            // 
            // lblAdd
            // 
            this.lblAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAdd.Location = new System.Drawing.Point(288, 0);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(104, 24);
            this.lblAdd.TabIndex = 179;
            this.lblAdd.Text = "İndirimli Fiyatlar";
            this.lblAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRead
            // 
            this.lblRead.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblRead.Location = new System.Drawing.Point(160, 0);
            this.lblRead.Name = "lblRead";
            this.lblRead.Size = new System.Drawing.Size(128, 24);
            this.lblRead.TabIndex = 178;
            this.lblRead.Text = "Fiyatlar";
            this.lblRead.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeaderLeft
            // 
            this.lblHeaderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblHeaderLeft.Location = new System.Drawing.Point(0, 0);
            this.lblHeaderLeft.Name = "lblHeaderLeft";
            this.lblHeaderLeft.Size = new System.Drawing.Size(160, 24);
            this.lblHeaderLeft.TabIndex = 182;
            // 
            // CfrmDiscountDetailInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 455);
            this.Controls.Add(this.pnlHeaders);
            this.Controls.Add(this.txtDiscountedWSSellPrice3);
            this.Controls.Add(this.txtDiscountedWSSellPrice2);
            this.Controls.Add(this.txtDiscountedWSSellPrice);
            this.Controls.Add(this.txtDiscountedWSBuyPrice);
            this.Controls.Add(this.txtDiscountedSellPrice3);
            this.Controls.Add(this.txtDiscountedSellPrice2);
            this.Controls.Add(this.txtDiscountedSellPrice);
            this.Controls.Add(this.txtDiscountedBuyPrice);
            this.Controls.Add(this.txtWSSellPrice3);
            this.Controls.Add(this.txtWSSellPrice2);
            this.Controls.Add(this.txtWSSellPrice);
            this.Controls.Add(this.txtWSBuyPrice);
            this.Controls.Add(this.txtSellPrice3);
            this.Controls.Add(this.txtSellPrice2);
            this.Controls.Add(this.txtSellPrice);
            this.Controls.Add(this.txtBuyPrice);
            this.Controls.Add(this.txtDiscountPerc2);
            this.Controls.Add(this.txtDiscountPerc);
            this.Controls.Add(this.txtDiscountPerc5);
            this.Controls.Add(this.txtDiscountPerc4);
            this.Controls.Add(this.txtDiscountPerc3);
            this.Controls.Add(this.txtSpecialCode);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblWSSellPrice3);
            this.Controls.Add(this.lblWSSellPrice2);
            this.Controls.Add(this.lblWSSellPrice);
            this.Controls.Add(this.lblWSBuyPrice);
            this.Controls.Add(this.lblSellPrice3);
            this.Controls.Add(this.lblSellPrice2);
            this.Controls.Add(this.lblSellPrice);
            this.Controls.Add(this.lblBuyPrice);
            this.Controls.Add(this.lblDiscountPerc);
            this.Controls.Add(this.lblSpecialCode);
            this.Controls.Add(this.btnChooseStockCard);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmDiscountDetailInfo";
            this.Text = "{0} İndirimi Detay Bilgisi";
            this.pnlHeaders.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Windows Form Designer generated code
        #region Language
        /// <summary>
        /// Assigns localized texts by position. Entries 0 to 14 of CRegional.DiscountDetailInfo go
        /// to the title and then each label in this fixed order, so adding or moving a line shifts
        /// every later entry. The title entry must keep the {0} placeholder, because OnCreateForm
        /// formats this.Text right after this runs.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            int iIndex = 0;

            // Texts

            CCommon.SetObjectText(this, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblBarcode, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblStockName, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblSpecialCode, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblBuyPrice, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblSellPrice, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblSellPrice2, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblSellPrice3, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblWSBuyPrice, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblWSSellPrice, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblWSSellPrice2, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblWSSellPrice3, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblDiscountPerc, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblRead, CRegional.DiscountDetailInfo[iIndex++]);
            CCommon.SetObjectText(this.lblAdd, CRegional.DiscountDetailInfo[iIndex++]);

            // The buttons take their captions from the shared CommonButtons table, indexed by the
            // CCommonButtons enum, not from this form's own list.
            CCommon.SetObjectText(this.btnOk, CRegional.CommonButtons[(int)CCommonButtons.Ok]);
            CCommon.SetObjectText(this.btnCancel, CRegional.CommonButtons[(int)CCommonButtons.Cancel]);
            CCommon.SetObjectText(this.btnNew, CRegional.CommonButtons[(int)CCommonButtons.New]);
        }
        #endregion Language
        #region Static Functions
        /// <summary>
        /// Builds the dialog, shows it owned by the main form and returns true only for
        /// DialogResult.OK. When this returns, OnClosed has already committed or cancelled the row,
        /// and the using block then disposes the form.
        /// </summary>
        public static bool Show(
            BindingContext BindingContext,
            DataTable Table,
            CDiscountType DiscountType,
            bool NewRecord)
        {
            using (CfrmDiscountDetailInfo Form = new CfrmDiscountDetailInfo(
                BindingContext,
                Table,
                DiscountType,
                NewRecord))
            {
                return Form.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK;
            }
        }
        #endregion Static Functions
        #region Event Functions
        /// <summary>
        /// Must run after the constructor has settled the current row. It sets the language first
        /// so the title template exists, binds every box, and only then captures Row and subscribes
        /// to column changes. The first calculation needs Row. Every price column must hold a
        /// decimal and every percentage column a float, otherwise the unboxing casts in the
        /// calculation throw.
        /// </summary>
        private void OnCreateForm()
        {
            this.SetLanguage();

            // Puts the discount type's display name from CDefinitions.DiscountTypes into the {0}
            // of the localized title.
            this.Text = string.Format(this.Text, CDefinitions.DiscountTypes[(int)this.DiscountType]);

            // Bindings

            CBinding.SetDataBinding(this.txtBarcode, "Text", this.Table, "Barcode");
            CBinding.SetDataBinding(this.txtStockName, "Text", this.Table, "StockName");
            CBinding.SetDataBinding(this.txtSpecialCode, "Text", this.Table, "SpecialCode");

            CBinding.SetDataBinding(this.txtBuyPrice, "Text", this.Table, "BuyPrice");
            CBinding.SetDataBinding(this.txtSellPrice, "Text", this.Table, "SellPrice");
            CBinding.SetDataBinding(this.txtSellPrice2, "Text", this.Table, "SellPrice2");
            CBinding.SetDataBinding(this.txtSellPrice3, "Text", this.Table, "SellPrice3");
            CBinding.SetDataBinding(this.txtWSBuyPrice, "Text", this.Table, "WSBuyPrice");
            CBinding.SetDataBinding(this.txtWSSellPrice, "Text", this.Table, "WSSellPrice");
            CBinding.SetDataBinding(this.txtWSSellPrice2, "Text", this.Table, "WSSellPrice2");
            CBinding.SetDataBinding(this.txtWSSellPrice3, "Text", this.Table, "WSSellPrice3");

            CBinding.SetDataBinding(this.txtDiscountPerc, "Text", this.Table, "DiscountPerc");
            CBinding.SetDataBinding(this.txtDiscountPerc2, "Text", this.Table, "DiscountPerc2");
            CBinding.SetDataBinding(this.txtDiscountPerc3, "Text", this.Table, "DiscountPerc3");
            CBinding.SetDataBinding(this.txtDiscountPerc4, "Text", this.Table, "DiscountPerc4");
            CBinding.SetDataBinding(this.txtDiscountPerc5, "Text", this.Table, "DiscountPerc5");

            // Reads the row at the binding's current position, so the table needs a current row at
            // this point. In the new-record path this is the row AddNew just created.
            this.Row = ((DataRowView)this.BindingContext[this.Table].Current).Row;

            // Hooked to the whole table, not to one row. OnClosed removes it so the table does not
            // keep calling into a closed form.
            this.Table.ColumnChanged += this.Column_Changed;

            CalculateAndSetDiscountedPrices();
        }
        /// <summary>
        /// Unhooks the column handler before touching the edit state. OK ends the current edit. Any
        /// other result cancels it, which only rolls back the current row. Rows already added with
        /// New were ended by NewRecord and stay in the table.
        /// </summary>
        protected override void OnClosed(EventArgs E)
        {
            base.OnClosed (E);

            this.Table.ColumnChanged -= this.Column_Changed;

            if (this.DialogResult == DialogResult.OK)
            {
                AcceptEdit();
            }
            else
            {
                this.BindingContext[this.Table].CancelCurrentEdit();
            }
        }
        /// <summary>
        /// Ctrl+U acts as a shortcut for the stock picker button, the same one named in its
        /// tooltip, and does nothing while that button is disabled.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs E)
        {
            base.OnKeyDown(E);

            if (E.Control && E.KeyCode == Keys.U)
            {
                if (this.btnChooseStockCard.Enabled)
                {
                    btnChooseStockCard.PerformClick();
                }
            }
        }
        /// <summary>
        /// Rejects a barcode already used by another row of this table. Search returns a row index
        /// or -1. A match at the position being edited is the row itself and passes. For example,
        /// editing position 2 while the barcode also sits at position 0 gives 0 ≠ 2 and shows a
        /// warning.
        /// </summary>
        private bool ControlValues()
        {
            int iIndex; if ((iIndex = CDataSearch.Search(this.Table, CTableInfos.DiscountsDetail["Barcode"], this.txtBarcode.Text)) != this.BindingContext[this.Table].Position && iIndex != -1)
            {
                MessageBox.Show(
                    this, 
                    CRegional.DiscountDetailInfo_Messages[0][CCommon.LanguageIndex], 
                    Application.ProductName, 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);

                this.txtBarcode.Focus();

                return false;
            }

            return true;
        }
        private OleDbDataReader GetDataReader(string Barcode)
        {
            OleDbDataReader DataReader = null;

            return DataReader;
        }
        /// <summary>
        /// Returns true only when the trimmed barcode is non-blank and a StockCards row matches it.
        /// With SetValues, a match copies the stock data into Row and refreshes the boxes. No match
        /// clears the stock fields and warns. An exception is shown and yields false. A blank
        /// barcode warns and refocuses without querying.
        /// </summary>
        private bool ControlBarcode(bool SetValues)
        {
            bool IsControlled = false;

            if (!string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                // Uses the shared connection and transaction from CCommon. Only the first matching
                // row is read.
                using (OleDbCommand SqlCommand = new OleDbCommand("SELECT Barcode, StockName, SpecialCode, BuyPrice, SellPrice, SellPrice2, SellPrice3, WSBuyPrice, WSSellPrice, WSSellPrice2, WSSellPrice3 FROM StockCards WHERE Barcode = ?", CCommon.Connection, CCommon.Transaction))
                {
                    // OleDb binds parameters by position to the ? marker, so the name given here
                    // does not affect the query.
                    SqlCommand.Parameters.AddWithValue("@Barcode", this.txtBarcode.Text.Trim());

                    using (OleDbDataReader DataReader = SqlCommand.ExecuteReader())
                    {
                        try {
                            if (DataReader.Read()) {
                                IsControlled = true;

                                if (SetValues) {
                                    // Copies the reader's columns into Row through the static
                                    // helper on CfrmDiscountInfo.
                                    CfrmDiscountInfo.SetStockCardValues(DataReader, this.Row);

                                    // Writes the row values back into the boxes so prices appear
                                    // through CConverter.ToCurrencyString, not through the
                                    // binding's own format.
                                    SetStockCardControlValues();
                                }
                            }
                            else {
                                // Clears the row's stock data so values from an earlier barcode do
                                // not stay with an unknown one.
                                CfrmDiscountInfo.SetEmptyStockCardValues(this.Row);
                                SetStockCardControlValues();

                                MessageBox.Show(
                                    this, 
                                    CRegional.DiscountDetailInfo_Messages[1][CCommon.LanguageIndex], 
                                    Application.ProductName, 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                            }
                        } catch (Exception ex) {
                            IsControlled = false;

                            CExceptionWindowsHelper.Show(ex);
                        } finally {
                            // Runs whether the lookup found a row, found none or threw, so the
                            // discounted boxes always reflect the prices now in Row.
                            CalculateAndSetDiscountedPrices();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(
                        this, 
                        CRegional.DiscountDetailInfo_Messages[2][CCommon.LanguageIndex],
                        Application.ProductName, 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Warning);
                    
                    this.txtBarcode.Focus();
            }

            return IsControlled;
        }
        /// <summary>
        /// Refreshes the barcode, name, code and eight price boxes from Row. The price casts
        /// require non-null decimal values in those columns.
        /// </summary>
        private void SetStockCardControlValues()
        {
            this.txtBarcode.Text = this.Row["Barcode"].ToString();
            this.txtStockName.Text = this.Row["StockName"].ToString();
            this.txtSpecialCode.Text = this.Row["SpecialCode"].ToString();

            this.txtBuyPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["BuyPrice"]);
            this.txtSellPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["SellPrice"]);
            this.txtSellPrice2.Text = CConverter.ToCurrencyString((decimal)this.Row["SellPrice2"]);
            this.txtSellPrice3.Text = CConverter.ToCurrencyString((decimal)this.Row["SellPrice3"]);
            this.txtWSBuyPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["WSBuyPrice"]);
            this.txtWSSellPrice.Text = CConverter.ToCurrencyString((decimal)this.Row["WSSellPrice"]);
            this.txtWSSellPrice2.Text = CConverter.ToCurrencyString((decimal)this.Row["WSSellPrice2"]);
            this.txtWSSellPrice3.Text = CConverter.ToCurrencyString((decimal)this.Row["WSSellPrice3"]);
        }
        /// <summary>
        /// Each box shows price minus CCommon.GetDiscount(price, p1..p5), using the same five row
        /// percentages for all eight prices. For example, if GetDiscount returns 15 for a SellPrice
        /// of 100, the discounted sell box shows 85. All values come from Row, never from the
        /// boxes.
        /// </summary>
        private void CalculateAndSetDiscountedPrices()
        {
            this.txtDiscountedBuyPrice.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["BuyPrice"] -
                CCommon.GetDiscount
                ((decimal)this.Row["BuyPrice"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedSellPrice.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["SellPrice"] -
                CCommon.GetDiscount
                ((decimal)this.Row["SellPrice"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedSellPrice2.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["SellPrice2"] -
                CCommon.GetDiscount
                ((decimal)this.Row["SellPrice2"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedSellPrice3.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["SellPrice3"] -
                CCommon.GetDiscount
                ((decimal)this.Row["SellPrice3"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedWSBuyPrice.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["WSBuyPrice"] -
                CCommon.GetDiscount
                ((decimal)this.Row["WSBuyPrice"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedWSSellPrice.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["WSSellPrice"] -
                CCommon.GetDiscount
                ((decimal)this.Row["WSSellPrice"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedWSSellPrice2.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["WSSellPrice2"] -
                CCommon.GetDiscount
                ((decimal)this.Row["WSSellPrice2"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
            this.txtDiscountedWSSellPrice3.Text = CConverter.ToCurrencyString(
                (decimal)this.Row["WSSellPrice3"] -
                CCommon.GetDiscount
                ((decimal)this.Row["WSSellPrice3"],
                    (float)this.Row["DiscountPerc"],
                    (float)this.Row["DiscountPerc2"],
                    (float)this.Row["DiscountPerc3"],
                    (float)this.Row["DiscountPerc4"],
                    (float)this.Row["DiscountPerc5"]));
        }
        #endregion Event Functions
        #region Control Events
        /// <summary>
        /// OK first checks for a duplicate in the table, then repeats the stock lookup so the row
        /// holds current database values. It closes only if both pass, and OnClosed then ends the
        /// edit.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ControlValues())
            {
                if (ControlBarcode(true))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Also reached by Esc, because this button is the form's CancelButton. OnClosed then
        /// cancels the current row's edit.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Enter on a non-blank barcode is consumed and triggers a lookup; a match moves focus to
        /// the first percentage. Enter on a blank box is left unhandled and looks nothing up.
        /// </summary>
        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (!string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
                {
                    e.Handled = true;

                    if (ControlBarcode(true))
                    {
                        this.txtDiscountPerc.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Leave also fires when focus moves away after the Enter handler or before a button click,
        /// so the same barcode can be looked up more than once. Each run rewrites Row from the
        /// database. Leaving a blank box clears the stock fields without a warning.
        /// </summary>
        private void txtBarcode_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtBarcode.Text.Trim()))
            {
                ControlBarcode(true);
            }
            else
            {
                CfrmDiscountInfo.SetEmptyStockCardValues(this.Row);
                SetStockCardControlValues();
            }
        }
        /// <summary>
        /// Enter moves through the percentage boxes from 1 to 5 in turn, ending on the New button.
        /// The key is marked handled so it is not processed further.
        /// </summary>
        private void txtDiscountPerc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtDiscountPerc2.Focus();
            }
        }
        private void txtDiscountPerc2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtDiscountPerc3.Focus();
            }
        }
        private void txtDiscountPerc3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtDiscountPerc4.Focus();
            }
        }
        private void txtDiscountPerc4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.txtDiscountPerc5.Focus();
            }
        }
        /// <summary>
        /// The last percentage hands focus to New, so pressing Enter once more saves this row and
        /// starts another.
        /// </summary>
        private void txtDiscountPerc5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                this.btnNew.Focus();
            }
        }
        #endregion Control Events
        #region Table Events
        /// <summary>
        /// Fires for any column of any row in the table, but recalculates only for the five
        /// percentage columns and always from Row. Price changes are not caught here;
        /// ControlBarcode recalculates itself after loading prices.
        /// </summary>
        private void Column_Changed(object sender, DataColumnChangeEventArgs e)
        {
            if (
                CUtils.InvariantCompare(e.Column.ColumnName, "DiscountPerc") ||
                CUtils.InvariantCompare(e.Column.ColumnName, "DiscountPerc2") ||
                CUtils.InvariantCompare(e.Column.ColumnName, "DiscountPerc3") ||
                CUtils.InvariantCompare(e.Column.ColumnName, "DiscountPerc4") ||
                CUtils.InvariantCompare(e.Column.ColumnName, "DiscountPerc5"))
            {
                CalculateAndSetDiscountedPrices();
            }
        }
        /// <summary>
        /// Makes the next AddNew start with OrderNo one above the table's current maximum. For
        /// existing values 1, 2 and 5 the new row gets 6.
        /// </summary>
        private void SetOrderNo()
        {
            this.Table.Columns["OrderNo"].DefaultValue = CDataSearch.GetMaxValue(this.Table, "OrderNo") + 1;
        }
        /// <summary>
        /// Commits pending edits of the current row only. Also called from outside the form.
        /// </summary>
        public void AcceptEdit()
        {
            this.BindingContext[this.Table].EndCurrentEdit();
        }
        #endregion Table Events
        #region Table Control Events
        /// <summary>
        /// Commits the row being left, sets the next OrderNo default, adds a row and repoints Row
        /// at it. Without the last step, lookups and calculations would keep writing to the
        /// previous row. From the constructor this runs before the bindings exist.
        /// </summary>
        private void NewRecord()
        {
            AcceptEdit();

            SetOrderNo();

            this.BindingContext[this.Table].AddNew();
            Row = ((DataRowView)this.BindingContext[this.Table].Current).Row;

            this.txtBarcode.Focus();
        }
        /// <summary>
        /// Uses the same two checks as OK, then starts another row with the dialog still open. The
        /// row just finished is committed, so a later Cancel does not remove it.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ControlValues())
            {
                if (ControlBarcode(true))
                {
                    NewRecord();
                }
            }
        }
        private void btnChooseStockCard_Click(object sender, EventArgs e)
        {
            // This local Row is the stock card chosen in the picker, or null if none was chosen.
            // It hides the field of the same name, which is still the edited detail row.
            DataRow Row = CfrmChooseStockCard.Show();

            if (Row != null)
            {
                // Puts the chosen barcode in the box and runs the normal lookup, so picked and
                // typed barcodes fill the row the same way.
                this.txtBarcode.Focus();
                this.txtBarcode.Text = Row["Barcode"].ToString();

                ControlBarcode(true);
            }
        }
        #endregion Control Events
    }
}
