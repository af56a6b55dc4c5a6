using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuickShop
{
    public partial class CfrmStockCardInfo : CfrmBaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtStockName = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.lblStockName = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.tcTabControl = new System.Windows.Forms.TabControl();
            this.tpPriceAndAmount = new System.Windows.Forms.TabPage();
            this.txtPackageAmount = new System.Windows.Forms.TextBox();
            this.lblPackageAmount = new System.Windows.Forms.Label();
            this.txtRentedAmount2 = new System.Windows.Forms.TextBox();
            this.lblRentedAmount2 = new System.Windows.Forms.Label();
            this.txtDepositAmount2 = new System.Windows.Forms.TextBox();
            this.lblDepositAmount2 = new System.Windows.Forms.Label();
            this.txtWSPCurrencyCode3 = new System.Windows.Forms.TextBox();
            this.txtWSPCurrencyCode2 = new System.Windows.Forms.TextBox();
            this.txtWSPCurrencyCode = new System.Windows.Forms.TextBox();
            this.txtWBPCurrencyCode3 = new System.Windows.Forms.TextBox();
            this.txtWBPCurrencyCode2 = new System.Windows.Forms.TextBox();
            this.txtWBPCurrencyCode = new System.Windows.Forms.TextBox();
            this.txtSPCurrencyCode3 = new System.Windows.Forms.TextBox();
            this.txtSPCurrencyCode2 = new System.Windows.Forms.TextBox();
            this.txtSPCurrencyCode = new System.Windows.Forms.TextBox();
            this.cmbCurrencyNo3 = new System.Windows.Forms.ComboBox();
            this.cmbCurrencyNo2 = new System.Windows.Forms.ComboBox();
            this.txtWSBuyPrice3 = new System.Windows.Forms.TextBox();
            this.lblWSBuyPrice3 = new System.Windows.Forms.Label();
            this.txtBuyPrice3 = new System.Windows.Forms.TextBox();
            this.lblBuyPrice3 = new System.Windows.Forms.Label();
            this.txtWSBuyPrice2 = new System.Windows.Forms.TextBox();
            this.lblWSBuyPrice2 = new System.Windows.Forms.Label();
            this.txtBuyPrice2 = new System.Windows.Forms.TextBox();
            this.lblBuyPrice2 = new System.Windows.Forms.Label();
            this.cmbCurrencyNo = new System.Windows.Forms.ComboBox();
            this.chkWSBuyVATInside = new System.Windows.Forms.CheckBox();
            this.chkBuyVATInside = new System.Windows.Forms.CheckBox();
            this.txtWSSellPrice3 = new System.Windows.Forms.TextBox();
            this.lblWSSellPrice3 = new System.Windows.Forms.Label();
            this.txtWSSellPrice2 = new System.Windows.Forms.TextBox();
            this.lblWSSellPrice2 = new System.Windows.Forms.Label();
            this.txtWSSellPrice = new System.Windows.Forms.TextBox();
            this.lblWSSellPrice = new System.Windows.Forms.Label();
            this.txtWSBuyPrice = new System.Windows.Forms.TextBox();
            this.lblWSBuyPrice = new System.Windows.Forms.Label();
            this.chkWSSellVATInside = new System.Windows.Forms.CheckBox();
            this.chkSellVATInside = new System.Windows.Forms.CheckBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.btnSellVATs = new System.Windows.Forms.Button();
            this.btnBuyVATs = new System.Windows.Forms.Button();
            this.cmbSellVAT = new System.Windows.Forms.ComboBox();
            this.lblSellVAT = new System.Windows.Forms.Label();
            this.cmbBuyVAT = new System.Windows.Forms.ComboBox();
            this.lblBuyVAT = new System.Windows.Forms.Label();
            this.txtSellPrice3 = new System.Windows.Forms.TextBox();
            this.lblSellPrice3 = new System.Windows.Forms.Label();
            this.txtSellPrice2 = new System.Windows.Forms.TextBox();
            this.lblSellPrice2 = new System.Windows.Forms.Label();
            this.txtSellPrice = new System.Windows.Forms.TextBox();
            this.lblSellPrice = new System.Windows.Forms.Label();
            this.txtBuyPrice = new System.Windows.Forms.TextBox();
            this.lblBuyPrice = new System.Windows.Forms.Label();
            this.tpComponents = new System.Windows.Forms.TabPage();
            this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
            this.tlbComponents = new System.Windows.Forms.ToolBar();
            this.btnNew = new System.Windows.Forms.ToolBarButton();
            this.btnEdit = new System.Windows.Forms.ToolBarButton();
            this.btnDelete = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator = new System.Windows.Forms.ToolBarButton();
            this.btnFind = new System.Windows.Forms.ToolBarButton();
            this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
            this.btnSetPrice = new System.Windows.Forms.ToolBarButton();
            this.tpCommisionAndPoint = new System.Windows.Forms.TabPage();
            this.txtOnCreditCommision = new System.Windows.Forms.TextBox();
            this.lblOnCreditCommision = new System.Windows.Forms.Label();
            this.txtCreditCardCommision = new System.Windows.Forms.TextBox();
            this.txtTicketCommision = new System.Windows.Forms.TextBox();
            this.lblCreditCardCommision = new System.Windows.Forms.Label();
            this.lblTicketCommision = new System.Windows.Forms.Label();
            this.chkInScore = new System.Windows.Forms.CheckBox();
            this.txtPoints = new System.Windows.Forms.TextBox();
            this.lblPoints = new System.Windows.Forms.Label();
            this.chkOnCredit = new System.Windows.Forms.CheckBox();
            this.chkCreditCard = new System.Windows.Forms.CheckBox();
            this.chkTicket = new System.Windows.Forms.CheckBox();
            this.tpOther = new System.Windows.Forms.TabPage();
            this.chkScale = new System.Windows.Forms.CheckBox();
            this.btnSections = new System.Windows.Forms.Button();
            this.cmbSectionNo = new System.Windows.Forms.ComboBox();
            this.lblSectionNo = new System.Windows.Forms.Label();
            this.btnSeasons = new System.Windows.Forms.Button();
            this.cmbSeasonNo = new System.Windows.Forms.ComboBox();
            this.lblSeasonNo = new System.Windows.Forms.Label();
            this.btnTrademarks = new System.Windows.Forms.Button();
            this.cmbTrademarkNo = new System.Windows.Forms.ComboBox();
            this.lblTrademarkNo = new System.Windows.Forms.Label();
            this.btnSizes = new System.Windows.Forms.Button();
            this.cmbSizeNo = new System.Windows.Forms.ComboBox();
            this.lblSizeNo = new System.Windows.Forms.Label();
            this.btnColors = new System.Windows.Forms.Button();
            this.cmbColorNo = new System.Windows.Forms.ComboBox();
            this.lblColorNo = new System.Windows.Forms.Label();
            this.btnUnits = new System.Windows.Forms.Button();
            this.cmbUnitNo = new System.Windows.Forms.ComboBox();
            this.lblUnitNo = new System.Windows.Forms.Label();
            this.cmbBarcodeType = new System.Windows.Forms.ComboBox();
            this.lblBarcodeType = new System.Windows.Forms.Label();
            this.btnStockGroups = new System.Windows.Forms.Button();
            this.btnSellerCompanies = new System.Windows.Forms.Button();
            this.btnProducerCompanies = new System.Windows.Forms.Button();
            this.cmbGroupNo = new System.Windows.Forms.ComboBox();
            this.lblGroupNo = new System.Windows.Forms.Label();
            this.cmbSellerCompanyNo = new System.Windows.Forms.ComboBox();
            this.lblSellerCompanyNo = new System.Windows.Forms.Label();
            this.cmbProducerCompanyNo = new System.Windows.Forms.ComboBox();
            this.lblProducerCompanyNo = new System.Windows.Forms.Label();
            this.tpRent = new System.Windows.Forms.TabPage();
            this.txtRentedAmount = new System.Windows.Forms.TextBox();
            this.lblRentedAmount = new System.Windows.Forms.Label();
            this.btnRentDefinitions = new System.Windows.Forms.Button();
            this.cmbRentDefinitionNo = new System.Windows.Forms.ComboBox();
            this.lblRentDefinitionNo = new System.Windows.Forms.Label();
            this.tpSubStock = new System.Windows.Forms.TabPage();
            this.btnSubBarcode = new System.Windows.Forms.Button();
            this.txtSubStockName = new System.Windows.Forms.TextBox();
            this.txtSubAmount = new System.Windows.Forms.TextBox();
            this.txtSubBarcode = new System.Windows.Forms.TextBox();
            this.lblSubStockName = new System.Windows.Forms.Label();
            this.lblSubAmount = new System.Windows.Forms.Label();
            this.lblSubBarcode = new System.Windows.Forms.Label();
            this.tpMovements = new System.Windows.Forms.TabPage();
            this.pnlMovements_ = new System.Windows.Forms.Panel();
            this.pnlMovements = new System.Windows.Forms.Panel();
            this.lvAmountTotals = new System.Windows.Forms.ListView();
            this.colReceipt = new System.Windows.Forms.ColumnHeader();
            this.colTotalAmount = new System.Windows.Forms.ColumnHeader();
            this.lblAmountTotals = new System.Windows.Forms.Label();
            this.splSplitter3 = new System.Windows.Forms.Splitter();
            this.dgStockReceiptsDetail = new Framework.Windows.DataGrid.DataGridEx();
            this.lblStockReceiptsDetail = new System.Windows.Forms.Label();
            this.splSplitter2 = new System.Windows.Forms.Splitter();
            this.dgBuyReceiptsDetail = new Framework.Windows.DataGrid.DataGridEx();
            this.lblBuyReceiptsDetail = new System.Windows.Forms.Label();
            this.splSplitter = new System.Windows.Forms.Splitter();
            this.dgSellReceiptsDetail = new Framework.Windows.DataGrid.DataGridEx();
            this.lblSellReceiptsDetail = new System.Windows.Forms.Label();
            this.stbStatus = new System.Windows.Forms.StatusBar();
            this.tlbMovements = new System.Windows.Forms.ToolBar();
            this.btnFilter = new System.Windows.Forms.ToolBarButton();
            this.tpDepotAmounts = new System.Windows.Forms.TabPage();
            this.ucDepotAmounts = new QuickShop.CucDepotAmounts();
            this.pnlDepotAmounts = new System.Windows.Forms.Panel();
            this.btnEditDepotAmounts = new System.Windows.Forms.Button();
            this.tpBranchDepotAmounts = new System.Windows.Forms.TabPage();
            this.ucBranchDepotAmounts = new QuickShop.CucBranchDepotAmounts();
            this.tbDeposit = new System.Windows.Forms.TabPage();
            this.txtFullDepositAmount = new System.Windows.Forms.TextBox();
            this.lblFullDepositAmount = new System.Windows.Forms.Label();
            this.txtEmptyDepositAmount = new System.Windows.Forms.TextBox();
            this.lblEmptyDepositAmount = new System.Windows.Forms.Label();
            this.txtDepositSellPrice = new System.Windows.Forms.TextBox();
            this.lblDepositSellPrice = new System.Windows.Forms.Label();
            this.txtDepositBuyPrice = new System.Windows.Forms.TextBox();
            this.lblDepositBuyPrice = new System.Windows.Forms.Label();
            this.txtDepositAmount = new System.Windows.Forms.TextBox();
            this.lblDepositAmount = new System.Windows.Forms.Label();
            this.tpProperties = new System.Windows.Forms.TabPage();
            this.cmbProperty5 = new System.Windows.Forms.ComboBox();
            this.cmbProperty4 = new System.Windows.Forms.ComboBox();
            this.cmbProperty3 = new System.Windows.Forms.ComboBox();
            this.cmbProperty2 = new System.Windows.Forms.ComboBox();
            this.cmbProperty10 = new System.Windows.Forms.ComboBox();
            this.cmbProperty9 = new System.Windows.Forms.ComboBox();
            this.cmbProperty8 = new System.Windows.Forms.ComboBox();
            this.cmbProperty7 = new System.Windows.Forms.ComboBox();
            this.cmbProperty6 = new System.Windows.Forms.ComboBox();
            this.dtpProperty1 = new System.Windows.Forms.DateTimePicker();
            this.lblProperty10 = new System.Windows.Forms.Label();
            this.lblProperty9 = new System.Windows.Forms.Label();
            this.lblProperty8 = new System.Windows.Forms.Label();
            this.lblProperty7 = new System.Windows.Forms.Label();
            this.lblProperty6 = new System.Windows.Forms.Label();
            this.lblProperty5 = new System.Windows.Forms.Label();
            this.lblProperty4 = new System.Windows.Forms.Label();
            this.lblProperty3 = new System.Windows.Forms.Label();
            this.lblProperty2 = new System.Windows.Forms.Label();
            this.lblProperty1 = new System.Windows.Forms.Label();
            this.cmbStockCardType = new System.Windows.Forms.ComboBox();
            this.lblStockCardType = new System.Windows.Forms.Label();
            this.txtSpecialCode = new System.Windows.Forms.TextBox();
            this.lblSpecialCode = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnQuickStockCardCreate = new System.Windows.Forms.Button();
            this.pbPictureBox = new Framework.Windows.PictureBox.CPictureBox();
            this.mnPictureBox = new Framework.Windows.PictureBox.Menu.CPictureBoxMenu();
            this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnAutoGenerateBarcode = new System.Windows.Forms.Button();
            this.btnAutoGenerateOtherBarcode = new System.Windows.Forms.Button();
            this.btnAutoGenerateSpecialCode = new System.Windows.Forms.Button();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cmbStockSellType = new System.Windows.Forms.ComboBox();
            this.lblStockSellType = new System.Windows.Forms.Label();
            this.txtStockName2 = new System.Windows.Forms.TextBox();
            this.lblStockName2 = new System.Windows.Forms.Label();
            this.cmbFollowMethod = new System.Windows.Forms.ComboBox();
            this.lblFollowMethod = new System.Windows.Forms.Label();
            this.tpOtherProperties = new System.Windows.Forms.TabPage();
            this.txtProperties = new System.Windows.Forms.TextBox();
            this.tcTabControl.SuspendLayout();
            this.tpPriceAndAmount.SuspendLayout();
            this.tpComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
            this.tpCommisionAndPoint.SuspendLayout();
            this.tpOther.SuspendLayout();
            this.tpRent.SuspendLayout();
            this.tpSubStock.SuspendLayout();
            this.tpMovements.SuspendLayout();
            this.pnlMovements_.SuspendLayout();
            this.pnlMovements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgStockReceiptsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBuyReceiptsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSellReceiptsDetail)).BeginInit();
            this.tpDepotAmounts.SuspendLayout();
            this.pnlDepotAmounts.SuspendLayout();
            this.tpBranchDepotAmounts.SuspendLayout();
            this.tbDeposit.SuspendLayout();
            this.tpProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPictureBox)).BeginInit();
            this.tpOtherProperties.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(136, 40);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Size = new System.Drawing.Size(232, 20);
            this.txtStockName.TabIndex = 3;
            this.txtStockName.Text = "";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(136, 8);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(168, 20);
            this.txtBarcode.TabIndex = 0;
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarcode_KeyPress);
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(8, 40);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(120, 16);
            this.lblStockName.TabIndex = 6;
            this.lblStockName.Text = "Ürün Adı";
            // 
            // lblBarcode
            // 
            this.lblBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(120, 16);
            this.lblBarcode.TabIndex = 3;
            this.lblBarcode.Text = "Barkodu / Kodu";
            // 
            // tcTabControl
            // 
            this.tcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.tcTabControl.Controls.Add(this.tpPriceAndAmount);
            this.tcTabControl.Controls.Add(this.tpComponents);
            this.tcTabControl.Controls.Add(this.tpCommisionAndPoint);
            this.tcTabControl.Controls.Add(this.tpOther);
            this.tcTabControl.Controls.Add(this.tpRent);
            this.tcTabControl.Controls.Add(this.tpSubStock);
            this.tcTabControl.Controls.Add(this.tpMovements);
            this.tcTabControl.Controls.Add(this.tpDepotAmounts);
            this.tcTabControl.Controls.Add(this.tpBranchDepotAmounts);
            this.tcTabControl.Controls.Add(this.tbDeposit);
            this.tcTabControl.Controls.Add(this.tpProperties);
            this.tcTabControl.Controls.Add(this.tpOtherProperties);
            this.tcTabControl.HotTrack = true;
            this.tcTabControl.Location = new System.Drawing.Point(8, 228);
            this.tcTabControl.Name = "tcTabControl";
            this.tcTabControl.SelectedIndex = 0;
            this.tcTabControl.Size = new System.Drawing.Size(544, 348);
            this.tcTabControl.TabIndex = 11;
            this.tcTabControl.SelectedIndexChanged += new System.EventHandler(this.tcTabControl_SelectedIndexChanged);
            // 
            // tpPriceAndAmount
            // 
            this.tpPriceAndAmount.AutoScroll = true;
            this.tpPriceAndAmount.Controls.Add(this.txtPackageAmount);
            this.tpPriceAndAmount.Controls.Add(this.lblPackageAmount);
            this.tpPriceAndAmount.Controls.Add(this.txtRentedAmount2);
            this.tpPriceAndAmount.Controls.Add(this.lblRentedAmount2);
            this.tpPriceAndAmount.Controls.Add(this.txtDepositAmount2);
            this.tpPriceAndAmount.Controls.Add(this.lblDepositAmount2);
            this.tpPriceAndAmount.Controls.Add(this.txtWSPCurrencyCode3);
            this.tpPriceAndAmount.Controls.Add(this.txtWSPCurrencyCode2);
            this.tpPriceAndAmount.Controls.Add(this.txtWSPCurrencyCode);
            this.tpPriceAndAmount.Controls.Add(this.txtWBPCurrencyCode3);
            this.tpPriceAndAmount.Controls.Add(this.txtWBPCurrencyCode2);
            this.tpPriceAndAmount.Controls.Add(this.txtWBPCurrencyCode);
            this.tpPriceAndAmount.Controls.Add(this.txtSPCurrencyCode3);
            this.tpPriceAndAmount.Controls.Add(this.txtSPCurrencyCode2);
            this.tpPriceAndAmount.Controls.Add(this.txtSPCurrencyCode);
            this.tpPriceAndAmount.Controls.Add(this.cmbCurrencyNo3);
            this.tpPriceAndAmount.Controls.Add(this.cmbCurrencyNo2);
            this.tpPriceAndAmount.Controls.Add(this.txtWSBuyPrice3);
            this.tpPriceAndAmount.Controls.Add(this.lblWSBuyPrice3);
            this.tpPriceAndAmount.Controls.Add(this.txtBuyPrice3);
            this.tpPriceAndAmount.Controls.Add(this.lblBuyPrice3);
            this.tpPriceAndAmount.Controls.Add(this.txtWSBuyPrice2);
            this.tpPriceAndAmount.Controls.Add(this.lblWSBuyPrice2);
            this.tpPriceAndAmount.Controls.Add(this.txtBuyPrice2);
            this.tpPriceAndAmount.Controls.Add(this.lblBuyPrice2);
            this.tpPriceAndAmount.Controls.Add(this.cmbCurrencyNo);
            this.tpPriceAndAmount.Controls.Add(this.chkWSBuyVATInside);
            this.tpPriceAndAmount.Controls.Add(this.chkBuyVATInside);
            this.tpPriceAndAmount.Controls.Add(this.txtWSSellPrice3);
            this.tpPriceAndAmount.Controls.Add(this.lblWSSellPrice3);
            this.tpPriceAndAmount.Controls.Add(this.txtWSSellPrice2);
            this.tpPriceAndAmount.Controls.Add(this.lblWSSellPrice2);
            this.tpPriceAndAmount.Controls.Add(this.txtWSSellPrice);
            this.tpPriceAndAmount.Controls.Add(this.lblWSSellPrice);
            this.tpPriceAndAmount.Controls.Add(this.txtWSBuyPrice);
            this.tpPriceAndAmount.Controls.Add(this.lblWSBuyPrice);
            this.tpPriceAndAmount.Controls.Add(this.chkWSSellVATInside);
            this.tpPriceAndAmount.Controls.Add(this.chkSellVATInside);
            this.tpPriceAndAmount.Controls.Add(this.txtAmount);
            this.tpPriceAndAmount.Controls.Add(this.lblAmount);
            this.tpPriceAndAmount.Controls.Add(this.btnSellVATs);
            this.tpPriceAndAmount.Controls.Add(this.btnBuyVATs);
            this.tpPriceAndAmount.Controls.Add(this.cmbSellVAT);
            this.tpPriceAndAmount.Controls.Add(this.lblSellVAT);
            this.tpPriceAndAmount.Controls.Add(this.cmbBuyVAT);
            this.tpPriceAndAmount.Controls.Add(this.lblBuyVAT);
            this.tpPriceAndAmount.Controls.Add(this.txtSellPrice3);
            this.tpPriceAndAmount.Controls.Add(this.lblSellPrice3);
            this.tpPriceAndAmount.Controls.Add(this.txtSellPrice2);
            this.tpPriceAndAmount.Controls.Add(this.lblSellPrice2);
            this.tpPriceAndAmount.Controls.Add(this.txtSellPrice);
            this.tpPriceAndAmount.Controls.Add(this.lblSellPrice);
            this.tpPriceAndAmount.Controls.Add(this.txtBuyPrice);
            this.tpPriceAndAmount.Controls.Add(this.lblBuyPrice);
            this.tpPriceAndAmount.Location = new System.Drawing.Point(4, 22);
            this.tpPriceAndAmount.Name = "tpPriceAndAmount";
            this.tpPriceAndAmount.Size = new System.Drawing.Size(536, 322);
            this.tpPriceAndAmount.TabIndex = 0;
            this.tpPriceAndAmount.Text = "Fiyat ve Miktar Bilgileri";
            // 
            // txtPackageAmount
            // 
            this.txtPackageAmount.Location = new System.Drawing.Point(104, 296);
            this.txtPackageAmount.Name = "txtPackageAmount";
            this.txtPackageAmount.Size = new System.Drawing.Size(152, 20);
            this.txtPackageAmount.TabIndex = 35;
            this.txtPackageAmount.Text = "";
            this.txtPackageAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPackageAmount
            // 
            this.lblPackageAmount.Location = new System.Drawing.Point(8, 296);
            this.lblPackageAmount.Name = "lblPackageAmount";
            this.lblPackageAmount.Size = new System.Drawing.Size(88, 16);
            this.lblPackageAmount.TabIndex = 150;
            this.lblPackageAmount.Text = "Paket Miktarı";
            // 
            // txtRentedAmount2
            // 
            this.txtRentedAmount2.Location = new System.Drawing.Point(376, 296);
            this.txtRentedAmount2.Name = "txtRentedAmount2";
            this.txtRentedAmount2.ReadOnly = true;
            this.txtRentedAmount2.Size = new System.Drawing.Size(152, 20);
            this.txtRentedAmount2.TabIndex = 37;
            this.txtRentedAmount2.TabStop = false;
            this.txtRentedAmount2.Text = "";
            this.txtRentedAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRentedAmount2
            // 
            this.lblRentedAmount2.Location = new System.Drawing.Point(264, 296);
            this.lblRentedAmount2.Name = "lblRentedAmount2";
            this.lblRentedAmount2.Size = new System.Drawing.Size(104, 16);
            this.lblRentedAmount2.TabIndex = 148;
            this.lblRentedAmount2.Text = "Kiradaki Miktarı";
            // 
            // txtDepositAmount2
            // 
            this.txtDepositAmount2.Location = new System.Drawing.Point(376, 264);
            this.txtDepositAmount2.Name = "txtDepositAmount2";
            this.txtDepositAmount2.ReadOnly = true;
            this.txtDepositAmount2.Size = new System.Drawing.Size(152, 20);
            this.txtDepositAmount2.TabIndex = 36;
            this.txtDepositAmount2.TabStop = false;
            this.txtDepositAmount2.Text = "";
            this.txtDepositAmount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDepositAmount2
            // 
            this.lblDepositAmount2.Location = new System.Drawing.Point(264, 264);
            this.lblDepositAmount2.Name = "lblDepositAmount2";
            this.lblDepositAmount2.Size = new System.Drawing.Size(104, 16);
            this.lblDepositAmount2.TabIndex = 146;
            this.lblDepositAmount2.Text = "Depozito Miktarı";
            // 
            // txtWSPCurrencyCode3
            // 
            this.txtWSPCurrencyCode3.Location = new System.Drawing.Point(472, 168);
            this.txtWSPCurrencyCode3.Name = "txtWSPCurrencyCode3";
            this.txtWSPCurrencyCode3.ReadOnly = true;
            this.txtWSPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
            this.txtWSPCurrencyCode3.TabIndex = 23;
            this.txtWSPCurrencyCode3.TabStop = false;
            this.txtWSPCurrencyCode3.Text = "";
            // 
            // txtWSPCurrencyCode2
            // 
            this.txtWSPCurrencyCode2.Location = new System.Drawing.Point(472, 136);
            this.txtWSPCurrencyCode2.Name = "txtWSPCurrencyCode2";
            this.txtWSPCurrencyCode2.ReadOnly = true;
            this.txtWSPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
            this.txtWSPCurrencyCode2.TabIndex = 22;
            this.txtWSPCurrencyCode2.TabStop = false;
            this.txtWSPCurrencyCode2.Text = "";
            // 
            // txtWSPCurrencyCode
            // 
            this.txtWSPCurrencyCode.Location = new System.Drawing.Point(472, 104);
            this.txtWSPCurrencyCode.Name = "txtWSPCurrencyCode";
            this.txtWSPCurrencyCode.ReadOnly = true;
            this.txtWSPCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtWSPCurrencyCode.TabIndex = 21;
            this.txtWSPCurrencyCode.TabStop = false;
            this.txtWSPCurrencyCode.Text = "";
            // 
            // txtWBPCurrencyCode3
            // 
            this.txtWBPCurrencyCode3.Location = new System.Drawing.Point(472, 72);
            this.txtWBPCurrencyCode3.Name = "txtWBPCurrencyCode3";
            this.txtWBPCurrencyCode3.ReadOnly = true;
            this.txtWBPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
            this.txtWBPCurrencyCode3.TabIndex = 20;
            this.txtWBPCurrencyCode3.TabStop = false;
            this.txtWBPCurrencyCode3.Text = "";
            // 
            // txtWBPCurrencyCode2
            // 
            this.txtWBPCurrencyCode2.Location = new System.Drawing.Point(472, 40);
            this.txtWBPCurrencyCode2.Name = "txtWBPCurrencyCode2";
            this.txtWBPCurrencyCode2.ReadOnly = true;
            this.txtWBPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
            this.txtWBPCurrencyCode2.TabIndex = 19;
            this.txtWBPCurrencyCode2.TabStop = false;
            this.txtWBPCurrencyCode2.Text = "";
            // 
            // txtWBPCurrencyCode
            // 
            this.txtWBPCurrencyCode.Location = new System.Drawing.Point(472, 8);
            this.txtWBPCurrencyCode.Name = "txtWBPCurrencyCode";
            this.txtWBPCurrencyCode.ReadOnly = true;
            this.txtWBPCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtWBPCurrencyCode.TabIndex = 18;
            this.txtWBPCurrencyCode.TabStop = false;
            this.txtWBPCurrencyCode.Text = "";
            // 
            // txtSPCurrencyCode3
            // 
            this.txtSPCurrencyCode3.Location = new System.Drawing.Point(200, 168);
            this.txtSPCurrencyCode3.Name = "txtSPCurrencyCode3";
            this.txtSPCurrencyCode3.ReadOnly = true;
            this.txtSPCurrencyCode3.Size = new System.Drawing.Size(56, 20);
            this.txtSPCurrencyCode3.TabIndex = 11;
            this.txtSPCurrencyCode3.TabStop = false;
            this.txtSPCurrencyCode3.Text = "";
            // 
            // txtSPCurrencyCode2
            // 
            this.txtSPCurrencyCode2.Location = new System.Drawing.Point(200, 136);
            this.txtSPCurrencyCode2.Name = "txtSPCurrencyCode2";
            this.txtSPCurrencyCode2.ReadOnly = true;
            this.txtSPCurrencyCode2.Size = new System.Drawing.Size(56, 20);
            this.txtSPCurrencyCode2.TabIndex = 10;
            this.txtSPCurrencyCode2.TabStop = false;
            this.txtSPCurrencyCode2.Text = "";
            // 
            // txtSPCurrencyCode
            // 
            this.txtSPCurrencyCode.Location = new System.Drawing.Point(200, 104);
            this.txtSPCurrencyCode.Name = "txtSPCurrencyCode";
            this.txtSPCurrencyCode.ReadOnly = true;
            this.txtSPCurrencyCode.Size = new System.Drawing.Size(56, 20);
            this.txtSPCurrencyCode.TabIndex = 9;
            this.txtSPCurrencyCode.TabStop = false;
            this.txtSPCurrencyCode.Text = "";
            // 
            // cmbCurrencyNo3
            // 
            this.cmbCurrencyNo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo3.Location = new System.Drawing.Point(200, 72);
            this.cmbCurrencyNo3.Name = "cmbCurrencyNo3";
            this.cmbCurrencyNo3.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo3.TabIndex = 8;
            // 
            // cmbCurrencyNo2
            // 
            this.cmbCurrencyNo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo2.Location = new System.Drawing.Point(200, 40);
            this.cmbCurrencyNo2.Name = "cmbCurrencyNo2";
            this.cmbCurrencyNo2.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo2.TabIndex = 7;
            // 
            // txtWSBuyPrice3
            // 
            this.txtWSBuyPrice3.Location = new System.Drawing.Point(376, 72);
            this.txtWSBuyPrice3.Name = "txtWSBuyPrice3";
            this.txtWSBuyPrice3.Size = new System.Drawing.Size(88, 20);
            this.txtWSBuyPrice3.TabIndex = 14;
            this.txtWSBuyPrice3.Text = "";
            this.txtWSBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice3
            // 
            this.lblWSBuyPrice3.Location = new System.Drawing.Point(264, 72);
            this.lblWSBuyPrice3.Name = "lblWSBuyPrice3";
            this.lblWSBuyPrice3.Size = new System.Drawing.Size(104, 16);
            this.lblWSBuyPrice3.TabIndex = 144;
            this.lblWSBuyPrice3.Text = "Toptan Alış Fiyatı 3";
            // 
            // txtBuyPrice3
            // 
            this.txtBuyPrice3.Location = new System.Drawing.Point(104, 72);
            this.txtBuyPrice3.Name = "txtBuyPrice3";
            this.txtBuyPrice3.Size = new System.Drawing.Size(88, 20);
            this.txtBuyPrice3.TabIndex = 2;
            this.txtBuyPrice3.Text = "";
            this.txtBuyPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice3
            // 
            this.lblBuyPrice3.Location = new System.Drawing.Point(8, 72);
            this.lblBuyPrice3.Name = "lblBuyPrice3";
            this.lblBuyPrice3.Size = new System.Drawing.Size(88, 16);
            this.lblBuyPrice3.TabIndex = 143;
            this.lblBuyPrice3.Text = "Alış Fiyatı 3";
            // 
            // txtWSBuyPrice2
            // 
            this.txtWSBuyPrice2.Location = new System.Drawing.Point(376, 40);
            this.txtWSBuyPrice2.Name = "txtWSBuyPrice2";
            this.txtWSBuyPrice2.Size = new System.Drawing.Size(88, 20);
            this.txtWSBuyPrice2.TabIndex = 13;
            this.txtWSBuyPrice2.Text = "";
            this.txtWSBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice2
            // 
            this.lblWSBuyPrice2.Location = new System.Drawing.Point(264, 40);
            this.lblWSBuyPrice2.Name = "lblWSBuyPrice2";
            this.lblWSBuyPrice2.Size = new System.Drawing.Size(104, 16);
            this.lblWSBuyPrice2.TabIndex = 140;
            this.lblWSBuyPrice2.Text = "Toptan Alış Fiyatı 2";
            // 
            // txtBuyPrice2
            // 
            this.txtBuyPrice2.Location = new System.Drawing.Point(104, 40);
            this.txtBuyPrice2.Name = "txtBuyPrice2";
            this.txtBuyPrice2.Size = new System.Drawing.Size(88, 20);
            this.txtBuyPrice2.TabIndex = 1;
            this.txtBuyPrice2.Text = "";
            this.txtBuyPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice2
            // 
            this.lblBuyPrice2.Location = new System.Drawing.Point(8, 40);
            this.lblBuyPrice2.Name = "lblBuyPrice2";
            this.lblBuyPrice2.Size = new System.Drawing.Size(88, 16);
            this.lblBuyPrice2.TabIndex = 139;
            this.lblBuyPrice2.Text = "Alış Fiyatı 2";
            // 
            // cmbCurrencyNo
            // 
            this.cmbCurrencyNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrencyNo.Location = new System.Drawing.Point(200, 8);
            this.cmbCurrencyNo.Name = "cmbCurrencyNo";
            this.cmbCurrencyNo.Size = new System.Drawing.Size(56, 21);
            this.cmbCurrencyNo.TabIndex = 6;
            // 
            // chkWSBuyVATInside
            // 
            this.chkWSBuyVATInside.Location = new System.Drawing.Point(376, 200);
            this.chkWSBuyVATInside.Name = "chkWSBuyVATInside";
            this.chkWSBuyVATInside.Size = new System.Drawing.Size(152, 16);
            this.chkWSBuyVATInside.TabIndex = 30;
            this.chkWSBuyVATInside.Text = "Toptan Alış KDV Dahil";
            // 
            // chkBuyVATInside
            // 
            this.chkBuyVATInside.Location = new System.Drawing.Point(264, 200);
            this.chkBuyVATInside.Name = "chkBuyVATInside";
            this.chkBuyVATInside.Size = new System.Drawing.Size(104, 16);
            this.chkBuyVATInside.TabIndex = 28;
            this.chkBuyVATInside.Text = "Alış KDV Dahil";
            // 
            // txtWSSellPrice3
            // 
            this.txtWSSellPrice3.Location = new System.Drawing.Point(376, 168);
            this.txtWSSellPrice3.Name = "txtWSSellPrice3";
            this.txtWSSellPrice3.Size = new System.Drawing.Size(88, 20);
            this.txtWSSellPrice3.TabIndex = 17;
            this.txtWSSellPrice3.Text = "";
            this.txtWSSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice3
            // 
            this.lblWSSellPrice3.Location = new System.Drawing.Point(264, 168);
            this.lblWSSellPrice3.Name = "lblWSSellPrice3";
            this.lblWSSellPrice3.Size = new System.Drawing.Size(104, 16);
            this.lblWSSellPrice3.TabIndex = 117;
            this.lblWSSellPrice3.Text = "Toptan Satış Fiyatı 3";
            // 
            // txtWSSellPrice2
            // 
            this.txtWSSellPrice2.Location = new System.Drawing.Point(376, 136);
            this.txtWSSellPrice2.Name = "txtWSSellPrice2";
            this.txtWSSellPrice2.Size = new System.Drawing.Size(88, 20);
            this.txtWSSellPrice2.TabIndex = 16;
            this.txtWSSellPrice2.Text = "";
            this.txtWSSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice2
            // 
            this.lblWSSellPrice2.Location = new System.Drawing.Point(264, 136);
            this.lblWSSellPrice2.Name = "lblWSSellPrice2";
            this.lblWSSellPrice2.Size = new System.Drawing.Size(104, 16);
            this.lblWSSellPrice2.TabIndex = 116;
            this.lblWSSellPrice2.Text = "Toptan Satış Fiyatı 2";
            // 
            // txtWSSellPrice
            // 
            this.txtWSSellPrice.Location = new System.Drawing.Point(376, 104);
            this.txtWSSellPrice.Name = "txtWSSellPrice";
            this.txtWSSellPrice.Size = new System.Drawing.Size(88, 20);
            this.txtWSSellPrice.TabIndex = 15;
            this.txtWSSellPrice.Text = "";
            this.txtWSSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSSellPrice
            // 
            this.lblWSSellPrice.Location = new System.Drawing.Point(264, 104);
            this.lblWSSellPrice.Name = "lblWSSellPrice";
            this.lblWSSellPrice.Size = new System.Drawing.Size(104, 16);
            this.lblWSSellPrice.TabIndex = 115;
            this.lblWSSellPrice.Text = "Toptan Satış Fiyatı";
            // 
            // txtWSBuyPrice
            // 
            this.txtWSBuyPrice.Location = new System.Drawing.Point(376, 8);
            this.txtWSBuyPrice.Name = "txtWSBuyPrice";
            this.txtWSBuyPrice.Size = new System.Drawing.Size(88, 20);
            this.txtWSBuyPrice.TabIndex = 12;
            this.txtWSBuyPrice.Text = "";
            this.txtWSBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWSBuyPrice
            // 
            this.lblWSBuyPrice.Location = new System.Drawing.Point(264, 8);
            this.lblWSBuyPrice.Name = "lblWSBuyPrice";
            this.lblWSBuyPrice.Size = new System.Drawing.Size(104, 16);
            this.lblWSBuyPrice.TabIndex = 114;
            this.lblWSBuyPrice.Text = "Toptan Alış Fiyatı";
            // 
            // chkWSSellVATInside
            // 
            this.chkWSSellVATInside.Location = new System.Drawing.Point(376, 232);
            this.chkWSSellVATInside.Name = "chkWSSellVATInside";
            this.chkWSSellVATInside.Size = new System.Drawing.Size(152, 16);
            this.chkWSSellVATInside.TabIndex = 31;
            this.chkWSSellVATInside.Text = "Toptan Satış KDV Dahil";
            // 
            // chkSellVATInside
            // 
            this.chkSellVATInside.Location = new System.Drawing.Point(264, 232);
            this.chkSellVATInside.Name = "chkSellVATInside";
            this.chkSellVATInside.Size = new System.Drawing.Size(104, 16);
            this.chkSellVATInside.TabIndex = 29;
            this.chkSellVATInside.Text = "Satış KDV Dahil";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(104, 264);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(152, 20);
            this.txtAmount.TabIndex = 34;
            this.txtAmount.TabStop = false;
            this.txtAmount.Text = "";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(8, 264);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(88, 16);
            this.lblAmount.TabIndex = 103;
            this.lblAmount.Text = "Miktarı";
            // 
            // btnSellVATs
            // 
            this.btnSellVATs.Location = new System.Drawing.Point(200, 232);
            this.btnSellVATs.Name = "btnSellVATs";
            this.btnSellVATs.Size = new System.Drawing.Size(24, 24);
            this.btnSellVATs.TabIndex = 27;
            this.btnSellVATs.Text = "...";
            this.ttToolTip.SetToolTip(this.btnSellVATs, "KDV\' ler");
            this.btnSellVATs.Click += new System.EventHandler(this.btnSellVAT_Click);
            // 
            // btnBuyVATs
            // 
            this.btnBuyVATs.Location = new System.Drawing.Point(200, 200);
            this.btnBuyVATs.Name = "btnBuyVATs";
            this.btnBuyVATs.Size = new System.Drawing.Size(24, 24);
            this.btnBuyVATs.TabIndex = 25;
            this.btnBuyVATs.Text = "...";
            this.ttToolTip.SetToolTip(this.btnBuyVATs, "KDV\' ler");
            this.btnBuyVATs.Click += new System.EventHandler(this.btnBuyVATs_Click);
            // 
            // cmbSellVAT
            // 
            this.cmbSellVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSellVAT.Location = new System.Drawing.Point(104, 232);
            this.cmbSellVAT.Name = "cmbSellVAT";
            this.cmbSellVAT.Size = new System.Drawing.Size(88, 21);
            this.cmbSellVAT.TabIndex = 26;
            // 
            // lblSellVAT
            // 
            this.lblSellVAT.Location = new System.Drawing.Point(8, 232);
            this.lblSellVAT.Name = "lblSellVAT";
            this.lblSellVAT.Size = new System.Drawing.Size(88, 16);
            this.lblSellVAT.TabIndex = 97;
            this.lblSellVAT.Text = "Satış KDV\' si";
            // 
            // cmbBuyVAT
            // 
            this.cmbBuyVAT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuyVAT.Location = new System.Drawing.Point(104, 200);
            this.cmbBuyVAT.Name = "cmbBuyVAT";
            this.cmbBuyVAT.Size = new System.Drawing.Size(88, 21);
            this.cmbBuyVAT.TabIndex = 24;
            // 
            // lblBuyVAT
            // 
            this.lblBuyVAT.Location = new System.Drawing.Point(8, 200);
            this.lblBuyVAT.Name = "lblBuyVAT";
            this.lblBuyVAT.Size = new System.Drawing.Size(88, 16);
            this.lblBuyVAT.TabIndex = 96;
            this.lblBuyVAT.Text = "Alış KDV\' si";
            // 
            // txtSellPrice3
            // 
            this.txtSellPrice3.Location = new System.Drawing.Point(104, 168);
            this.txtSellPrice3.Name = "txtSellPrice3";
            this.txtSellPrice3.Size = new System.Drawing.Size(88, 20);
            this.txtSellPrice3.TabIndex = 5;
            this.txtSellPrice3.Text = "";
            this.txtSellPrice3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice3
            // 
            this.lblSellPrice3.Location = new System.Drawing.Point(8, 168);
            this.lblSellPrice3.Name = "lblSellPrice3";
            this.lblSellPrice3.Size = new System.Drawing.Size(88, 16);
            this.lblSellPrice3.TabIndex = 95;
            this.lblSellPrice3.Text = "Satış Fiyatı 3";
            // 
            // txtSellPrice2
            // 
            this.txtSellPrice2.Location = new System.Drawing.Point(104, 136);
            this.txtSellPrice2.Name = "txtSellPrice2";
            this.txtSellPrice2.Size = new System.Drawing.Size(88, 20);
            this.txtSellPrice2.TabIndex = 4;
            this.txtSellPrice2.Text = "";
            this.txtSellPrice2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice2
            // 
            this.lblSellPrice2.Location = new System.Drawing.Point(8, 136);
            this.lblSellPrice2.Name = "lblSellPrice2";
            this.lblSellPrice2.Size = new System.Drawing.Size(88, 16);
            this.lblSellPrice2.TabIndex = 94;
            this.lblSellPrice2.Text = "Satış Fiyatı 2";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.Location = new System.Drawing.Point(104, 104);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.Size = new System.Drawing.Size(88, 20);
            this.txtSellPrice.TabIndex = 3;
            this.txtSellPrice.Text = "";
            this.txtSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSellPrice
            // 
            this.lblSellPrice.Location = new System.Drawing.Point(8, 104);
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new System.Drawing.Size(88, 16);
            this.lblSellPrice.TabIndex = 89;
            this.lblSellPrice.Text = "Satış Fiyatı";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.Location = new System.Drawing.Point(104, 8);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.Size = new System.Drawing.Size(88, 20);
            this.txtBuyPrice.TabIndex = 0;
            this.txtBuyPrice.Text = "";
            this.txtBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Location = new System.Drawing.Point(8, 8);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(88, 16);
            this.lblBuyPrice.TabIndex = 88;
            this.lblBuyPrice.Text = "Alış Fiyatı";
            // 
            // tpComponents
            // 
            this.tpComponents.Controls.Add(this.dgDataGrid);
            this.tpComponents.Controls.Add(this.tlbComponents);
            this.tpComponents.Location = new System.Drawing.Point(4, 22);
            this.tpComponents.Name = "tpComponents";
            this.tpComponents.Size = new System.Drawing.Size(536, 322);
            this.tpComponents.TabIndex = 6;
            this.tpComponents.Text = "Ürün Bileşenleri";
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
            this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
            this.dgDataGrid.Name = "dgDataGrid";
            this.dgDataGrid.ReadOnly = true;
            this.dgDataGrid.Size = new System.Drawing.Size(536, 294);
            this.dgDataGrid.TabIndex = 25;
            // 
            // tlbComponents
            // 
            this.tlbComponents.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbComponents.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnSeparator,
            this.btnFind,
            this.btnSeparator2,
            this.btnSetPrice});
            this.tlbComponents.DropDownArrows = true;
            this.tlbComponents.Location = new System.Drawing.Point(0, 0);
            this.tlbComponents.Name = "tlbComponents";
            this.tlbComponents.ShowToolTips = true;
            this.tlbComponents.Size = new System.Drawing.Size(536, 28);
            this.tlbComponents.TabIndex = 26;
            this.tlbComponents.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbComponents.Wrappable = false;
            this.tlbComponents.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbComponents_ButtonClick);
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
            // btnSeparator
            // 
            this.btnSeparator.Name = "btnSeparator";
            this.btnSeparator.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnFind
            // 
            this.btnFind.ImageIndex = 3;
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "Ara";
            this.btnFind.ToolTipText = "Ara";
            // 
            // btnSeparator2
            // 
            this.btnSeparator2.Name = "btnSeparator2";
            this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // btnSetPrice
            // 
            this.btnSetPrice.ImageIndex = 7;
            this.btnSetPrice.Name = "btnSetPrice";
            this.btnSetPrice.Text = "Ürün Fiyatına Yansıt";
            this.btnSetPrice.ToolTipText = "Ürün Fiyatına Yansıt";
            // 
            // tpCommisionAndPoint
            // 
            this.tpCommisionAndPoint.Controls.Add(this.txtOnCreditCommision);
            this.tpCommisionAndPoint.Controls.Add(this.lblOnCreditCommision);
            this.tpCommisionAndPoint.Controls.Add(this.txtCreditCardCommision);
            this.tpCommisionAndPoint.Controls.Add(this.txtTicketCommision);
            this.tpCommisionAndPoint.Controls.Add(this.lblCreditCardCommision);
            this.tpCommisionAndPoint.Controls.Add(this.lblTicketCommision);
            this.tpCommisionAndPoint.Controls.Add(this.chkInScore);
            this.tpCommisionAndPoint.Controls.Add(this.txtPoints);
            this.tpCommisionAndPoint.Controls.Add(this.lblPoints);
            this.tpCommisionAndPoint.Controls.Add(this.chkOnCredit);
            this.tpCommisionAndPoint.Controls.Add(this.chkCreditCard);
            this.tpCommisionAndPoint.Controls.Add(this.chkTicket);
            this.tpCommisionAndPoint.Location = new System.Drawing.Point(4, 22);
            this.tpCommisionAndPoint.Name = "tpCommisionAndPoint";
            this.tpCommisionAndPoint.Size = new System.Drawing.Size(536, 322);
            this.tpCommisionAndPoint.TabIndex = 3;
            this.tpCommisionAndPoint.Text = "Komisyon ve Puan Bilgileri";
            // 
            // txtOnCreditCommision
            // 
            this.txtOnCreditCommision.Location = new System.Drawing.Point(144, 72);
            this.txtOnCreditCommision.Name = "txtOnCreditCommision";
            this.txtOnCreditCommision.Size = new System.Drawing.Size(96, 20);
            this.txtOnCreditCommision.TabIndex = 2;
            this.txtOnCreditCommision.Text = "";
            this.txtOnCreditCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOnCreditCommision
            // 
            this.lblOnCreditCommision.Location = new System.Drawing.Point(8, 72);
            this.lblOnCreditCommision.Name = "lblOnCreditCommision";
            this.lblOnCreditCommision.Size = new System.Drawing.Size(128, 16);
            this.lblOnCreditCommision.TabIndex = 124;
            this.lblOnCreditCommision.Text = "Veresiye Komisyonu";
            // 
            // txtCreditCardCommision
            // 
            this.txtCreditCardCommision.Location = new System.Drawing.Point(144, 8);
            this.txtCreditCardCommision.Name = "txtCreditCardCommision";
            this.txtCreditCardCommision.Size = new System.Drawing.Size(96, 20);
            this.txtCreditCardCommision.TabIndex = 0;
            this.txtCreditCardCommision.Text = "";
            this.txtCreditCardCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTicketCommision
            // 
            this.txtTicketCommision.Location = new System.Drawing.Point(144, 40);
            this.txtTicketCommision.Name = "txtTicketCommision";
            this.txtTicketCommision.Size = new System.Drawing.Size(96, 20);
            this.txtTicketCommision.TabIndex = 1;
            this.txtTicketCommision.Text = "";
            this.txtTicketCommision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCreditCardCommision
            // 
            this.lblCreditCardCommision.Location = new System.Drawing.Point(8, 8);
            this.lblCreditCardCommision.Name = "lblCreditCardCommision";
            this.lblCreditCardCommision.Size = new System.Drawing.Size(128, 16);
            this.lblCreditCardCommision.TabIndex = 123;
            this.lblCreditCardCommision.Text = "Kredi Kartı Komisyonu";
            // 
            // lblTicketCommision
            // 
            this.lblTicketCommision.Location = new System.Drawing.Point(8, 40);
            this.lblTicketCommision.Name = "lblTicketCommision";
            this.lblTicketCommision.Size = new System.Drawing.Size(128, 16);
            this.lblTicketCommision.TabIndex = 122;
            this.lblTicketCommision.Text = "Ticket Komisyonu";
            // 
            // chkInScore
            // 
            this.chkInScore.Location = new System.Drawing.Point(8, 200);
            this.chkInScore.Name = "chkInScore";
            this.chkInScore.Size = new System.Drawing.Size(176, 16);
            this.chkInScore.TabIndex = 6;
            this.chkInScore.Text = "Puanlamaya Dahil";
            // 
            // txtPoints
            // 
            this.txtPoints.Location = new System.Drawing.Point(144, 232);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(96, 20);
            this.txtPoints.TabIndex = 7;
            this.txtPoints.Text = "";
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPoints
            // 
            this.lblPoints.Location = new System.Drawing.Point(8, 232);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(128, 16);
            this.lblPoints.TabIndex = 118;
            this.lblPoints.Text = "Puanı";
            // 
            // chkOnCredit
            // 
            this.chkOnCredit.Location = new System.Drawing.Point(8, 168);
            this.chkOnCredit.Name = "chkOnCredit";
            this.chkOnCredit.Size = new System.Drawing.Size(176, 16);
            this.chkOnCredit.TabIndex = 5;
            this.chkOnCredit.Text = "Veresiye Satılabilir";
            // 
            // chkCreditCard
            // 
            this.chkCreditCard.Location = new System.Drawing.Point(8, 104);
            this.chkCreditCard.Name = "chkCreditCard";
            this.chkCreditCard.Size = new System.Drawing.Size(176, 16);
            this.chkCreditCard.TabIndex = 3;
            this.chkCreditCard.Text = "Kredi Kartı İle Satılabilir";
            // 
            // chkTicket
            // 
            this.chkTicket.Location = new System.Drawing.Point(8, 136);
            this.chkTicket.Name = "chkTicket";
            this.chkTicket.Size = new System.Drawing.Size(176, 16);
            this.chkTicket.TabIndex = 4;
            this.chkTicket.Text = "Ticket İle Satılabilir";
            // 
            // tpOther
            // 
            this.tpOther.Controls.Add(this.chkScale);
            this.tpOther.Controls.Add(this.btnSections);
            this.tpOther.Controls.Add(this.cmbSectionNo);
            this.tpOther.Controls.Add(this.lblSectionNo);
            this.tpOther.Controls.Add(this.btnSeasons);
            this.tpOther.Controls.Add(this.cmbSeasonNo);
            this.tpOther.Controls.Add(this.lblSeasonNo);
            this.tpOther.Controls.Add(this.btnTrademarks);
            this.tpOther.Controls.Add(this.cmbTrademarkNo);
            this.tpOther.Controls.Add(this.lblTrademarkNo);
            this.tpOther.Controls.Add(this.btnSizes);
            this.tpOther.Controls.Add(this.cmbSizeNo);
            this.tpOther.Controls.Add(this.lblSizeNo);
            this.tpOther.Controls.Add(this.btnColors);
            this.tpOther.Controls.Add(this.cmbColorNo);
            this.tpOther.Controls.Add(this.lblColorNo);
            this.tpOther.Controls.Add(this.btnUnits);
            this.tpOther.Controls.Add(this.cmbUnitNo);
            this.tpOther.Controls.Add(this.lblUnitNo);
            this.tpOther.Controls.Add(this.cmbBarcodeType);
            this.tpOther.Controls.Add(this.lblBarcodeType);
            this.tpOther.Controls.Add(this.btnStockGroups);
            this.tpOther.Controls.Add(this.btnSellerCompanies);
            this.tpOther.Controls.Add(this.btnProducerCompanies);
            this.tpOther.Controls.Add(this.cmbGroupNo);
            this.tpOther.Controls.Add(this.lblGroupNo);
            this.tpOther.Controls.Add(this.cmbSellerCompanyNo);
            this.tpOther.Controls.Add(this.lblSellerCompanyNo);
            this.tpOther.Controls.Add(this.cmbProducerCompanyNo);
            this.tpOther.Controls.Add(this.lblProducerCompanyNo);
            this.tpOther.Location = new System.Drawing.Point(4, 22);
            this.tpOther.Name = "tpOther";
            this.tpOther.Size = new System.Drawing.Size(536, 322);
            this.tpOther.TabIndex = 2;
            this.tpOther.Text = "Diğer Bilgiler";
            // 
            // chkScale
            // 
            this.chkScale.Location = new System.Drawing.Point(352, 296);
            this.chkScale.Name = "chkScale";
            this.chkScale.Size = new System.Drawing.Size(176, 24);
            this.chkScale.TabIndex = 19;
            this.chkScale.Text = "Terazi Ürünü (Tartılabilir Ürün)";
            this.chkScale.CheckedChanged += new System.EventHandler(this.chkScale_CheckedChanged);
            // 
            // btnSections
            // 
            this.btnSections.Location = new System.Drawing.Point(504, 168);
            this.btnSections.Name = "btnSections";
            this.btnSections.Size = new System.Drawing.Size(24, 24);
            this.btnSections.TabIndex = 11;
            this.btnSections.Text = "...";
            this.ttToolTip.SetToolTip(this.btnSections, "Reyonlar");
            this.btnSections.Click += new System.EventHandler(this.btnSections_Click);
            // 
            // cmbSectionNo
            // 
            this.cmbSectionNo.Location = new System.Drawing.Point(176, 168);
            this.cmbSectionNo.Name = "cmbSectionNo";
            this.cmbSectionNo.Size = new System.Drawing.Size(320, 21);
            this.cmbSectionNo.TabIndex = 10;
            // 
            // lblSectionNo
            // 
            this.lblSectionNo.Location = new System.Drawing.Point(8, 168);
            this.lblSectionNo.Name = "lblSectionNo";
            this.lblSectionNo.Size = new System.Drawing.Size(160, 16);
            this.lblSectionNo.TabIndex = 135;
            this.lblSectionNo.Text = "Reyonu";
            // 
            // btnSeasons
            // 
            this.btnSeasons.Location = new System.Drawing.Point(504, 136);
            this.btnSeasons.Name = "btnSeasons";
            this.btnSeasons.Size = new System.Drawing.Size(24, 24);
            this.btnSeasons.TabIndex = 9;
            this.btnSeasons.Text = "...";
            this.ttToolTip.SetToolTip(this.btnSeasons, "Sezonlar");
            this.btnSeasons.Click += new System.EventHandler(this.btnSeasons_Click);
            // 
            // cmbSeasonNo
            // 
            this.cmbSeasonNo.Location = new System.Drawing.Point(176, 136);
            this.cmbSeasonNo.Name = "cmbSeasonNo";
            this.cmbSeasonNo.Size = new System.Drawing.Size(320, 21);
            this.cmbSeasonNo.TabIndex = 8;
            // 
            // lblSeasonNo
            // 
            this.lblSeasonNo.Location = new System.Drawing.Point(8, 136);
            this.lblSeasonNo.Name = "lblSeasonNo";
            this.lblSeasonNo.Size = new System.Drawing.Size(160, 16);
            this.lblSeasonNo.TabIndex = 132;
            this.lblSeasonNo.Text = "Sezonu";
            // 
            // btnTrademarks
            // 
            this.btnTrademarks.Location = new System.Drawing.Point(504, 72);
            this.btnTrademarks.Name = "btnTrademarks";
            this.btnTrademarks.Size = new System.Drawing.Size(24, 24);
            this.btnTrademarks.TabIndex = 5;
            this.btnTrademarks.Text = "...";
            this.ttToolTip.SetToolTip(this.btnTrademarks, "Markalar");
            this.btnTrademarks.Click += new System.EventHandler(this.btnTrademarks_Click);
            // 
            // cmbTrademarkNo
            // 
            this.cmbTrademarkNo.Location = new System.Drawing.Point(176, 72);
            this.cmbTrademarkNo.Name = "cmbTrademarkNo";
            this.cmbTrademarkNo.Size = new System.Drawing.Size(320, 21);
            this.cmbTrademarkNo.TabIndex = 4;
            // 
            // lblTrademarkNo
            // 
            this.lblTrademarkNo.Location = new System.Drawing.Point(8, 72);
            this.lblTrademarkNo.Name = "lblTrademarkNo";
            this.lblTrademarkNo.Size = new System.Drawing.Size(160, 16);
            this.lblTrademarkNo.TabIndex = 129;
            this.lblTrademarkNo.Text = "Markası";
            // 
            // btnSizes
            // 
            this.btnSizes.Location = new System.Drawing.Point(504, 264);
            this.btnSizes.Name = "btnSizes";
            this.btnSizes.Size = new System.Drawing.Size(24, 24);
            this.btnSizes.TabIndex = 17;
            this.btnSizes.Text = "...";
            this.ttToolTip.SetToolTip(this.btnSizes, "Boyutlar");
            this.btnSizes.Click += new System.EventHandler(this.btnSizes_Click);
            // 
            // cmbSizeNo
            // 
            this.cmbSizeNo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSizeNo.Location = new System.Drawing.Point(176, 264);
            this.cmbSizeNo.Name = "cmbSizeNo";
            this.cmbSizeNo.Size = new System.Drawing.Size(320, 21);
            this.cmbSizeNo.TabIndex = 16;
            // 
            // lblSizeNo
            // 
            this.lblSizeNo.Location = new System.Drawing.Point(8, 264);
            this.lblSizeNo.Name = "lblSizeNo";
            this.lblSizeNo.Size = new System.Drawing.Size(160, 16);
            this.lblSizeNo.TabIndex = 126;
            this.lblSizeNo.Text = "Boyutu";
            // 
            // btnColors
            // 
            this.btnColors.Location = new System.Drawing.Point(504, 232);
            this.btnColors.Name = "btnColors";
            this.btnColors.Size = new System.Drawing.Size(24, 24);
            this.btnColors.TabIndex = 15;
            this.btnColors.Text = "...";
            this.ttToolTip.SetToolTip(this.btnColors, "Renkler");
            this.btnColors.BackColorChanged += new System.EventHandler(this.btnColors_BackColorChanged);
            this.btnColors.Click += new System.EventHandler(this.btnColors_Click);
            // 
            // cmbColorNo
            // 
            this.cmbColorNo.BackColor = System.Drawing.SystemColors.Window;
            this.cmbColorNo.Location = new System.Drawing.Point(176, 232);
            this.cmbColorNo.Name = "cmbColorNo";
            this.cmbColorNo.Size = new System.Drawing.Size(320, 21);
            this.cmbColorNo.TabIndex = 14;
            // 
            // lblColorNo
            // 
            this.lblColorNo.Location = new System.Drawing.Point(8, 232);
            this.lblColorNo.Name = "lblColorNo";
            this.lblColorNo.Size = new System.Drawing.Size(160, 16);
            this.lblColorNo.TabIndex = 124;
            this.lblColorNo.Text = "Rengi";
            // 
            // btnUnits
            // 
            this.btnUnits.Location = new System.Drawing.Point(504, 200);
            this.btnUnits.Name = "btnUnits";
            this.btnUnits.Size = new System.Drawing.Size(24, 24);
            this.btnUnits.TabIndex = 13;
            this.btnUnits.Text = "...";
            this.ttToolTip.SetToolTip(this.btnUnits, "Birimler");
            this.btnUnits.Click += new System.EventHandler(this.btnUnits_Click);
            // 
            // cmbUnitNo
            // 
            this.cmbUnitNo.Location = new System.Drawing.Point(176, 200);
            this.cmbUnitNo.Name = "cmbUnitNo";
            this.cmbUnitNo.Size = new System.Drawing.Size(320, 21);
            this.cmbUnitNo.TabIndex = 12;
            // 
            // lblUnitNo
            // 
            this.lblUnitNo.Location = new System.Drawing.Point(8, 200);
            this.lblUnitNo.Name = "lblUnitNo";
            this.lblUnitNo.Size = new System.Drawing.Size(160, 16);
            this.lblUnitNo.TabIndex = 118;
            this.lblUnitNo.Text = "Birimi";
            // 
            // cmbBarcodeType
            // 
            this.cmbBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcodeType.Location = new System.Drawing.Point(176, 296);
            this.cmbBarcodeType.Name = "cmbBarcodeType";
            this.cmbBarcodeType.Size = new System.Drawing.Size(168, 21);
            this.cmbBarcodeType.TabIndex = 18;
            // 
            // lblBarcodeType
            // 
            this.lblBarcodeType.Location = new System.Drawing.Point(8, 296);
            this.lblBarcodeType.Name = "lblBarcodeType";
            this.lblBarcodeType.Size = new System.Drawing.Size(160, 16);
            this.lblBarcodeType.TabIndex = 114;
            this.lblBarcodeType.Text = "Barkod Tipi";
            // 
            // btnStockGroups
            // 
            this.btnStockGroups.Location = new System.Drawing.Point(504, 104);
            this.btnStockGroups.Name = "btnStockGroups";
            this.btnStockGroups.Size = new System.Drawing.Size(24, 24);
            this.btnStockGroups.TabIndex = 7;
            this.btnStockGroups.Text = "...";
            this.ttToolTip.SetToolTip(this.btnStockGroups, "Ürün Grupları");
            this.btnStockGroups.Click += new System.EventHandler(this.btnStockGroups_Click);
            // 
            // btnSellerCompanies
            // 
            this.btnSellerCompanies.Location = new System.Drawing.Point(504, 40);
            this.btnSellerCompanies.Name = "btnSellerCompanies";
            this.btnSellerCompanies.Size = new System.Drawing.Size(24, 24);
            this.btnSellerCompanies.TabIndex = 3;
            this.btnSellerCompanies.Text = "...";
            this.ttToolTip.SetToolTip(this.btnSellerCompanies, "Firmalar");
            this.btnSellerCompanies.Click += new System.EventHandler(this.btnSellerCompanies_Click);
            // 
            // btnProducerCompanies
            // 
            this.btnProducerCompanies.Location = new System.Drawing.Point(504, 8);
            this.btnProducerCompanies.Name = "btnProducerCompanies";
            this.btnProducerCompanies.Size = new System.Drawing.Size(24, 24);
            this.btnProducerCompanies.TabIndex = 1;
            this.btnProducerCompanies.Text = "...";
            this.ttToolTip.SetToolTip(this.btnProducerCompanies, "Firmalar");
            this.btnProducerCompanies.Click += new System.EventHandler(this.btnProducerCompanies_Click);
            // 
            // cmbGroupNo
            // 
            this.cmbGroupNo.Location = new System.Drawing.Point(176, 104);
            this.cmbGroupNo.Name = "cmbGroupNo";
            this.cmbGroupNo.Size = new System.Drawing.Size(320, 21);
            this.cmbGroupNo.TabIndex = 6;
            // 
            // lblGroupNo
            // 
            this.lblGroupNo.Location = new System.Drawing.Point(8, 104);
            this.lblGroupNo.Name = "lblGroupNo";
            this.lblGroupNo.Size = new System.Drawing.Size(160, 16);
            this.lblGroupNo.TabIndex = 106;
            this.lblGroupNo.Text = "Ürün Grubu";
            // 
            // cmbSellerCompanyNo
            // 
            this.cmbSellerCompanyNo.Location = new System.Drawing.Point(176, 40);
            this.cmbSellerCompanyNo.Name = "cmbSellerCompanyNo";
            this.cmbSellerCompanyNo.Size = new System.Drawing.Size(320, 21);
            this.cmbSellerCompanyNo.TabIndex = 2;
            // 
            // lblSellerCompanyNo
            // 
            this.lblSellerCompanyNo.Location = new System.Drawing.Point(8, 40);
            this.lblSellerCompanyNo.Name = "lblSellerCompanyNo";
            this.lblSellerCompanyNo.Size = new System.Drawing.Size(160, 16);
            this.lblSellerCompanyNo.TabIndex = 105;
            this.lblSellerCompanyNo.Text = "Satıcı Firma";
            // 
            // cmbProducerCompanyNo
            // 
            this.cmbProducerCompanyNo.Location = new System.Drawing.Point(176, 8);
            this.cmbProducerCompanyNo.Name = "cmbProducerCompanyNo";
            this.cmbProducerCompanyNo.Size = new System.Drawing.Size(320, 21);
            this.cmbProducerCompanyNo.TabIndex = 0;
            // 
            // lblProducerCompanyNo
            // 
            this.lblProducerCompanyNo.Location = new System.Drawing.Point(8, 8);
            this.lblProducerCompanyNo.Name = "lblProducerCompanyNo";
            this.lblProducerCompanyNo.Size = new System.Drawing.Size(160, 16);
            this.lblProducerCompanyNo.TabIndex = 104;
            this.lblProducerCompanyNo.Text = "Üretici Firma";
            // 
            // tpRent
            // 
            this.tpRent.Controls.Add(this.txtRentedAmount);
            this.tpRent.Controls.Add(this.lblRentedAmount);
            this.tpRent.Controls.Add(this.btnRentDefinitions);
            this.tpRent.Controls.Add(this.cmbRentDefinitionNo);
            this.tpRent.Controls.Add(this.lblRentDefinitionNo);
            this.tpRent.Location = new System.Drawing.Point(4, 22);
            this.tpRent.Name = "tpRent";
            this.tpRent.Size = new System.Drawing.Size(536, 322);
            this.tpRent.TabIndex = 8;
            this.tpRent.Text = "Kira Bilgileri";
            // 
            // txtRentedAmount
            // 
            this.txtRentedAmount.Location = new System.Drawing.Point(176, 40);
            this.txtRentedAmount.Name = "txtRentedAmount";
            this.txtRentedAmount.ReadOnly = true;
            this.txtRentedAmount.Size = new System.Drawing.Size(120, 20);
            this.txtRentedAmount.TabIndex = 3;
            this.txtRentedAmount.TabStop = false;
            this.txtRentedAmount.Text = "";
            this.txtRentedAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRentedAmount
            // 
            this.lblRentedAmount.Location = new System.Drawing.Point(8, 40);
            this.lblRentedAmount.Name = "lblRentedAmount";
            this.lblRentedAmount.Size = new System.Drawing.Size(160, 16);
            this.lblRentedAmount.TabIndex = 118;
            this.lblRentedAmount.Text = "Kiradaki Miktarı";
            // 
            // btnRentDefinitions
            // 
            this.btnRentDefinitions.Location = new System.Drawing.Point(504, 8);
            this.btnRentDefinitions.Name = "btnRentDefinitions";
            this.btnRentDefinitions.Size = new System.Drawing.Size(24, 24);
            this.btnRentDefinitions.TabIndex = 2;
            this.btnRentDefinitions.Text = "...";
            this.ttToolTip.SetToolTip(this.btnRentDefinitions, "Kira Tanımları");
            this.btnRentDefinitions.Click += new System.EventHandler(this.btnRentDefinitions_Click);
            // 
            // cmbRentDefinitionNo
            // 
            this.cmbRentDefinitionNo.Location = new System.Drawing.Point(176, 8);
            this.cmbRentDefinitionNo.Name = "cmbRentDefinitionNo";
            this.cmbRentDefinitionNo.Size = new System.Drawing.Size(320, 21);
            this.cmbRentDefinitionNo.TabIndex = 1;
            // 
            // lblRentDefinitionNo
            // 
            this.lblRentDefinitionNo.Location = new System.Drawing.Point(8, 8);
            this.lblRentDefinitionNo.Name = "lblRentDefinitionNo";
            this.lblRentDefinitionNo.Size = new System.Drawing.Size(160, 16);
            this.lblRentDefinitionNo.TabIndex = 116;
            this.lblRentDefinitionNo.Text = "Uygulanacak Kira Tanımı";
            // 
            // tpSubStock
            // 
            this.tpSubStock.Controls.Add(this.btnSubBarcode);
            this.tpSubStock.Controls.Add(this.txtSubStockName);
            this.tpSubStock.Controls.Add(this.txtSubAmount);
            this.tpSubStock.Controls.Add(this.txtSubBarcode);
            this.tpSubStock.Controls.Add(this.lblSubStockName);
            this.tpSubStock.Controls.Add(this.lblSubAmount);
            this.tpSubStock.Controls.Add(this.lblSubBarcode);
            this.tpSubStock.Location = new System.Drawing.Point(4, 22);
            this.tpSubStock.Name = "tpSubStock";
            this.tpSubStock.Size = new System.Drawing.Size(536, 322);
            this.tpSubStock.TabIndex = 4;
            this.tpSubStock.Text = "Alt Ürün Bilgileri";
            // 
            // btnSubBarcode
            // 
            this.btnSubBarcode.Font = new System.Drawing.Font("Wingdings", 14.25f);
            this.btnSubBarcode.Location = new System.Drawing.Point(504, 8);
            this.btnSubBarcode.Name = "btnSubBarcode";
            this.btnSubBarcode.Size = new System.Drawing.Size(24, 24);
            this.btnSubBarcode.TabIndex = 1;
            this.btnSubBarcode.Text = "ò";
            this.ttToolTip.SetToolTip(this.btnSubBarcode, "Ürün Seç (Ctrl + U)");
            this.btnSubBarcode.Click += new System.EventHandler(this.btnSubBarcode_Click);
            // 
            // txtSubStockName
            // 
            this.txtSubStockName.Location = new System.Drawing.Point(176, 40);
            this.txtSubStockName.Name = "txtSubStockName";
            this.txtSubStockName.ReadOnly = true;
            this.txtSubStockName.Size = new System.Drawing.Size(352, 20);
            this.txtSubStockName.TabIndex = 2;
            this.txtSubStockName.Text = "";
            // 
            // txtSubAmount
            // 
            this.txtSubAmount.Location = new System.Drawing.Point(176, 72);
            this.txtSubAmount.Name = "txtSubAmount";
            this.txtSubAmount.Size = new System.Drawing.Size(120, 20);
            this.txtSubAmount.TabIndex = 3;
            this.txtSubAmount.Text = "";
            this.txtSubAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSubBarcode
            // 
            this.txtSubBarcode.Location = new System.Drawing.Point(176, 8);
            this.txtSubBarcode.Name = "txtSubBarcode";
            this.txtSubBarcode.Size = new System.Drawing.Size(320, 20);
            this.txtSubBarcode.TabIndex = 0;
            this.txtSubBarcode.Leave += new System.EventHandler(this.txtSubBarcode_Leave);
            this.txtSubBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubBarcode_KeyPress);
            // 
            // lblSubStockName
            // 
            this.lblSubStockName.Location = new System.Drawing.Point(8, 40);
            this.lblSubStockName.Name = "lblSubStockName";
            this.lblSubStockName.Size = new System.Drawing.Size(160, 16);
            this.lblSubStockName.TabIndex = 126;
            this.lblSubStockName.Text = "Alt Ürün Adı";
            // 
            // lblSubAmount
            // 
            this.lblSubAmount.Location = new System.Drawing.Point(8, 72);
            this.lblSubAmount.Name = "lblSubAmount";
            this.lblSubAmount.Size = new System.Drawing.Size(160, 16);
            this.lblSubAmount.TabIndex = 125;
            this.lblSubAmount.Text = "Alt Ürün Miktarı";
            // 
            // lblSubBarcode
            // 
            this.lblSubBarcode.Location = new System.Drawing.Point(8, 8);
            this.lblSubBarcode.Name = "lblSubBarcode";
            this.lblSubBarcode.Size = new System.Drawing.Size(160, 16);
            this.lblSubBarcode.TabIndex = 124;
            this.lblSubBarcode.Text = "Alt Ürün Barkodu / Kodu";
            // 
            // tpMovements
            // 
            this.tpMovements.Controls.Add(this.pnlMovements_);
            this.tpMovements.Controls.Add(this.stbStatus);
            this.tpMovements.Controls.Add(this.tlbMovements);
            this.tpMovements.Location = new System.Drawing.Point(4, 22);
            this.tpMovements.Name = "tpMovements";
            this.tpMovements.Size = new System.Drawing.Size(536, 322);
            this.tpMovements.TabIndex = 7;
            this.tpMovements.Text = "Hareketler";
            // 
            // pnlMovements_
            // 
            this.pnlMovements_.AutoScroll = true;
            this.pnlMovements_.Controls.Add(this.pnlMovements);
            this.pnlMovements_.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMovements_.Location = new System.Drawing.Point(0, 28);
            this.pnlMovements_.Name = "pnlMovements_";
            this.pnlMovements_.Size = new System.Drawing.Size(536, 272);
            this.pnlMovements_.TabIndex = 209;
            // 
            // pnlMovements
            // 
            this.pnlMovements.Controls.Add(this.lvAmountTotals);
            this.pnlMovements.Controls.Add(this.lblAmountTotals);
            this.pnlMovements.Controls.Add(this.splSplitter3);
            this.pnlMovements.Controls.Add(this.dgStockReceiptsDetail);
            this.pnlMovements.Controls.Add(this.lblStockReceiptsDetail);
            this.pnlMovements.Controls.Add(this.splSplitter2);
            this.pnlMovements.Controls.Add(this.dgBuyReceiptsDetail);
            this.pnlMovements.Controls.Add(this.lblBuyReceiptsDetail);
            this.pnlMovements.Controls.Add(this.splSplitter);
            this.pnlMovements.Controls.Add(this.dgSellReceiptsDetail);
            this.pnlMovements.Controls.Add(this.lblSellReceiptsDetail);
            this.pnlMovements.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMovements.Location = new System.Drawing.Point(0, 0);
            this.pnlMovements.Name = "pnlMovements";
            this.pnlMovements.Size = new System.Drawing.Size(520, 616);
            this.pnlMovements.TabIndex = 207;
            // 
            // lvAmountTotals
            // 
            this.lvAmountTotals.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colReceipt,
            this.colTotalAmount});
            this.lvAmountTotals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAmountTotals.GridLines = true;
            this.lvAmountTotals.Location = new System.Drawing.Point(0, 483);
            this.lvAmountTotals.Name = "lvAmountTotals";
            this.lvAmountTotals.Size = new System.Drawing.Size(520, 133);
            this.lvAmountTotals.TabIndex = 216;
            this.lvAmountTotals.UseCompatibleStateImageBehavior = false;
            this.lvAmountTotals.View = System.Windows.Forms.View.Details;
            // 
            // colReceipt
            // 
            this.colReceipt.Text = "Fiş Tipi";
            this.colReceipt.Width = 156;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Text = "Toplam Miktar";
            this.colTotalAmount.Width = 137;
            // 
            // lblAmountTotals
            // 
            this.lblAmountTotals.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblAmountTotals.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAmountTotals.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAmountTotals.ForeColor = System.Drawing.Color.White;
            this.lblAmountTotals.Location = new System.Drawing.Point(0, 467);
            this.lblAmountTotals.Name = "lblAmountTotals";
            this.lblAmountTotals.Size = new System.Drawing.Size(520, 16);
            this.lblAmountTotals.TabIndex = 214;
            this.lblAmountTotals.Text = "Fiş Miktar Toplamları";
            this.lblAmountTotals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter3
            // 
            this.splSplitter3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splSplitter3.Location = new System.Drawing.Point(0, 459);
            this.splSplitter3.Name = "splSplitter3";
            this.splSplitter3.Size = new System.Drawing.Size(520, 8);
            this.splSplitter3.TabIndex = 215;
            this.splSplitter3.TabStop = false;
            // 
            // dgStockReceiptsDetail
            // 
            this.dgStockReceiptsDetail.CaptionVisible = false;
            this.dgStockReceiptsDetail.DataMember = "";
            this.dgStockReceiptsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgStockReceiptsDetail.FlatMode = true;
            this.dgStockReceiptsDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgStockReceiptsDetail.LayoutHandler.DataGrid = this.dgStockReceiptsDetail;
            this.dgStockReceiptsDetail.LayoutHandler.Form = this;
            this.dgStockReceiptsDetail.Location = new System.Drawing.Point(0, 331);
            this.dgStockReceiptsDetail.Name = "dgStockReceiptsDetail";
            this.dgStockReceiptsDetail.ReadOnly = true;
            this.dgStockReceiptsDetail.Size = new System.Drawing.Size(520, 128);
            this.dgStockReceiptsDetail.TabIndex = 211;
            // 
            // lblStockReceiptsDetail
            // 
            this.lblStockReceiptsDetail.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblStockReceiptsDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStockReceiptsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblStockReceiptsDetail.ForeColor = System.Drawing.Color.White;
            this.lblStockReceiptsDetail.Location = new System.Drawing.Point(0, 315);
            this.lblStockReceiptsDetail.Name = "lblStockReceiptsDetail";
            this.lblStockReceiptsDetail.Size = new System.Drawing.Size(520, 16);
            this.lblStockReceiptsDetail.TabIndex = 210;
            this.lblStockReceiptsDetail.Text = "Girişler / Çıkışlar";
            this.lblStockReceiptsDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter2
            // 
            this.splSplitter2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splSplitter2.Location = new System.Drawing.Point(0, 307);
            this.splSplitter2.Name = "splSplitter2";
            this.splSplitter2.Size = new System.Drawing.Size(520, 8);
            this.splSplitter2.TabIndex = 213;
            this.splSplitter2.TabStop = false;
            // 
            // dgBuyReceiptsDetail
            // 
            this.dgBuyReceiptsDetail.CaptionVisible = false;
            this.dgBuyReceiptsDetail.DataMember = "";
            this.dgBuyReceiptsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgBuyReceiptsDetail.FlatMode = true;
            this.dgBuyReceiptsDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgBuyReceiptsDetail.LayoutHandler.DataGrid = this.dgBuyReceiptsDetail;
            this.dgBuyReceiptsDetail.LayoutHandler.Form = this;
            this.dgBuyReceiptsDetail.Location = new System.Drawing.Point(0, 176);
            this.dgBuyReceiptsDetail.Name = "dgBuyReceiptsDetail";
            this.dgBuyReceiptsDetail.ReadOnly = true;
            this.dgBuyReceiptsDetail.Size = new System.Drawing.Size(520, 131);
            this.dgBuyReceiptsDetail.TabIndex = 209;
            // 
            // lblBuyReceiptsDetail
            // 
            this.lblBuyReceiptsDetail.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblBuyReceiptsDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBuyReceiptsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBuyReceiptsDetail.ForeColor = System.Drawing.Color.White;
            this.lblBuyReceiptsDetail.Location = new System.Drawing.Point(0, 160);
            this.lblBuyReceiptsDetail.Name = "lblBuyReceiptsDetail";
            this.lblBuyReceiptsDetail.Size = new System.Drawing.Size(520, 16);
            this.lblBuyReceiptsDetail.TabIndex = 208;
            this.lblBuyReceiptsDetail.Text = "Alışlar";
            this.lblBuyReceiptsDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splSplitter
            // 
            this.splSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.splSplitter.Location = new System.Drawing.Point(0, 152);
            this.splSplitter.Name = "splSplitter";
            this.splSplitter.Size = new System.Drawing.Size(520, 8);
            this.splSplitter.TabIndex = 212;
            this.splSplitter.TabStop = false;
            // 
            // dgSellReceiptsDetail
            // 
            this.dgSellReceiptsDetail.CaptionVisible = false;
            this.dgSellReceiptsDetail.DataMember = "";
            this.dgSellReceiptsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSellReceiptsDetail.FlatMode = true;
            this.dgSellReceiptsDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSellReceiptsDetail.LayoutHandler.DataGrid = this.dgSellReceiptsDetail;
            this.dgSellReceiptsDetail.LayoutHandler.Form = this;
            this.dgSellReceiptsDetail.Location = new System.Drawing.Point(0, 16);
            this.dgSellReceiptsDetail.Name = "dgSellReceiptsDetail";
            this.dgSellReceiptsDetail.ReadOnly = true;
            this.dgSellReceiptsDetail.Size = new System.Drawing.Size(520, 136);
            this.dgSellReceiptsDetail.TabIndex = 207;
            // 
            // lblSellReceiptsDetail
            // 
            this.lblSellReceiptsDetail.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            this.lblSellReceiptsDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSellReceiptsDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSellReceiptsDetail.ForeColor = System.Drawing.Color.White;
            this.lblSellReceiptsDetail.Location = new System.Drawing.Point(0, 0);
            this.lblSellReceiptsDetail.Name = "lblSellReceiptsDetail";
            this.lblSellReceiptsDetail.Size = new System.Drawing.Size(520, 16);
            this.lblSellReceiptsDetail.TabIndex = 206;
            this.lblSellReceiptsDetail.Text = "Satışlar";
            this.lblSellReceiptsDetail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // stbStatus
            // 
            this.stbStatus.Location = new System.Drawing.Point(0, 300);
            this.stbStatus.Name = "stbStatus";
            this.stbStatus.Size = new System.Drawing.Size(536, 22);
            this.stbStatus.TabIndex = 208;
            // 
            // tlbMovements
            // 
            this.tlbMovements.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
            this.tlbMovements.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnFilter});
            this.tlbMovements.DropDownArrows = true;
            this.tlbMovements.Location = new System.Drawing.Point(0, 0);
            this.tlbMovements.Name = "tlbMovements";
            this.tlbMovements.ShowToolTips = true;
            this.tlbMovements.Size = new System.Drawing.Size(536, 28);
            this.tlbMovements.TabIndex = 207;
            this.tlbMovements.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
            this.tlbMovements.Wrappable = false;
            this.tlbMovements.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbMovements_ButtonClick);
            // 
            // btnFilter
            // 
            this.btnFilter.ImageIndex = 8;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Text = "Filtre";
            this.btnFilter.ToolTipText = "Filtre";
            // 
            // tpDepotAmounts
            // 
            this.tpDepotAmounts.Controls.Add(this.ucDepotAmounts);
            this.tpDepotAmounts.Controls.Add(this.pnlDepotAmounts);
            this.tpDepotAmounts.Location = new System.Drawing.Point(4, 22);
            this.tpDepotAmounts.Name = "tpDepotAmounts";
            this.tpDepotAmounts.Size = new System.Drawing.Size(536, 322);
            this.tpDepotAmounts.TabIndex = 10;
            this.tpDepotAmounts.Text = "Depo / Mağaza Miktarları";
            // 
            // ucDepotAmounts
            // 
            this.ucDepotAmounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDepotAmounts.Location = new System.Drawing.Point(0, 0);
            this.ucDepotAmounts.Name = "ucDepotAmounts";
            this.ucDepotAmounts.Size = new System.Drawing.Size(536, 282);
            this.ucDepotAmounts.TabIndex = 0;
            // 
            // pnlDepotAmounts
            // 
            this.pnlDepotAmounts.Controls.Add(this.btnEditDepotAmounts);
            this.pnlDepotAmounts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDepotAmounts.Location = new System.Drawing.Point(0, 282);
            this.pnlDepotAmounts.Name = "pnlDepotAmounts";
            this.pnlDepotAmounts.Size = new System.Drawing.Size(536, 40);
            this.pnlDepotAmounts.TabIndex = 1;
            // 
            // btnEditDepotAmounts
            // 
            this.btnEditDepotAmounts.Location = new System.Drawing.Point(8, 8);
            this.btnEditDepotAmounts.Name = "btnEditDepotAmounts";
            this.btnEditDepotAmounts.Size = new System.Drawing.Size(72, 24);
            this.btnEditDepotAmounts.TabIndex = 12;
            this.btnEditDepotAmounts.Text = "&Değiştir";
            this.btnEditDepotAmounts.Click += new System.EventHandler(this.btnEditDepotAmounts_Click);
            // 
            // tpBranchDepotAmounts
            // 
            this.tpBranchDepotAmounts.Controls.Add(this.ucBranchDepotAmounts);
            this.tpBranchDepotAmounts.Location = new System.Drawing.Point(4, 22);
            this.tpBranchDepotAmounts.Name = "tpBranchDepotAmounts";
            this.tpBranchDepotAmounts.Size = new System.Drawing.Size(536, 322);
            this.tpBranchDepotAmounts.TabIndex = 9;
            this.tpBranchDepotAmounts.Text = "Şube / Firma - Depo / Mağaza Miktarları";
            // 
            // ucBranchDepotAmounts
            // 
            this.ucBranchDepotAmounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBranchDepotAmounts.Location = new System.Drawing.Point(0, 0);
            this.ucBranchDepotAmounts.Name = "ucBranchDepotAmounts";
            this.ucBranchDepotAmounts.Size = new System.Drawing.Size(536, 322);
            this.ucBranchDepotAmounts.TabIndex = 0;
            // 
            // tbDeposit
            // 
            this.tbDeposit.Controls.Add(this.txtFullDepositAmount);
            this.tbDeposit.Controls.Add(this.lblFullDepositAmount);
            this.tbDeposit.Controls.Add(this.txtEmptyDepositAmount);
            this.tbDeposit.Controls.Add(this.lblEmptyDepositAmount);
            this.tbDeposit.Controls.Add(this.txtDepositSellPrice);
            this.tbDeposit.Controls.Add(this.lblDepositSellPrice);
            this.tbDeposit.Controls.Add(this.txtDepositBuyPrice);
            this.tbDeposit.Controls.Add(this.lblDepositBuyPrice);
            this.tbDeposit.Controls.Add(this.txtDepositAmount);
            this.tbDeposit.Controls.Add(this.lblDepositAmount);
            this.tbDeposit.Location = new System.Drawing.Point(4, 22);
            this.tbDeposit.Name = "tbDeposit";
            this.tbDeposit.Size = new System.Drawing.Size(536, 322);
            this.tbDeposit.TabIndex = 1;
            this.tbDeposit.Text = "Depozito Bilgileri";
            // 
            // txtFullDepositAmount
            // 
            this.txtFullDepositAmount.Location = new System.Drawing.Point(112, 72);
            this.txtFullDepositAmount.Name = "txtFullDepositAmount";
            this.txtFullDepositAmount.ReadOnly = true;
            this.txtFullDepositAmount.Size = new System.Drawing.Size(120, 20);
            this.txtFullDepositAmount.TabIndex = 3;
            this.txtFullDepositAmount.Text = "";
            this.txtFullDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFullDepositAmount
            // 
            this.lblFullDepositAmount.Location = new System.Drawing.Point(8, 72);
            this.lblFullDepositAmount.Name = "lblFullDepositAmount";
            this.lblFullDepositAmount.Size = new System.Drawing.Size(96, 16);
            this.lblFullDepositAmount.TabIndex = 112;
            this.lblFullDepositAmount.Text = "Dolu Miktarı";
            // 
            // txtEmptyDepositAmount
            // 
            this.txtEmptyDepositAmount.Location = new System.Drawing.Point(112, 40);
            this.txtEmptyDepositAmount.Name = "txtEmptyDepositAmount";
            this.txtEmptyDepositAmount.ReadOnly = true;
            this.txtEmptyDepositAmount.Size = new System.Drawing.Size(120, 20);
            this.txtEmptyDepositAmount.TabIndex = 2;
            this.txtEmptyDepositAmount.Text = "";
            this.txtEmptyDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblEmptyDepositAmount
            // 
            this.lblEmptyDepositAmount.Location = new System.Drawing.Point(8, 40);
            this.lblEmptyDepositAmount.Name = "lblEmptyDepositAmount";
            this.lblEmptyDepositAmount.Size = new System.Drawing.Size(96, 16);
            this.lblEmptyDepositAmount.TabIndex = 110;
            this.lblEmptyDepositAmount.Text = "Boş Miktarı";
            // 
            // txtDepositSellPrice
            // 
            this.txtDepositSellPrice.Location = new System.Drawing.Point(112, 136);
            this.txtDepositSellPrice.Name = "txtDepositSellPrice";
            this.txtDepositSellPrice.Size = new System.Drawing.Size(120, 20);
            this.txtDepositSellPrice.TabIndex = 5;
            this.txtDepositSellPrice.Text = "";
            this.txtDepositSellPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDepositSellPrice
            // 
            this.lblDepositSellPrice.Location = new System.Drawing.Point(8, 136);
            this.lblDepositSellPrice.Name = "lblDepositSellPrice";
            this.lblDepositSellPrice.Size = new System.Drawing.Size(96, 16);
            this.lblDepositSellPrice.TabIndex = 108;
            this.lblDepositSellPrice.Text = "Satış Fiyatı";
            // 
            // txtDepositBuyPrice
            // 
            this.txtDepositBuyPrice.Location = new System.Drawing.Point(112, 104);
            this.txtDepositBuyPrice.Name = "txtDepositBuyPrice";
            this.txtDepositBuyPrice.Size = new System.Drawing.Size(120, 20);
            this.txtDepositBuyPrice.TabIndex = 4;
            this.txtDepositBuyPrice.Text = "";
            this.txtDepositBuyPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDepositBuyPrice
            // 
            this.lblDepositBuyPrice.Location = new System.Drawing.Point(8, 104);
            this.lblDepositBuyPrice.Name = "lblDepositBuyPrice";
            this.lblDepositBuyPrice.Size = new System.Drawing.Size(96, 16);
            this.lblDepositBuyPrice.TabIndex = 107;
            this.lblDepositBuyPrice.Text = "Alış Fiyatı";
            // 
            // txtDepositAmount
            // 
            this.txtDepositAmount.Location = new System.Drawing.Point(112, 8);
            this.txtDepositAmount.Name = "txtDepositAmount";
            this.txtDepositAmount.ReadOnly = true;
            this.txtDepositAmount.Size = new System.Drawing.Size(120, 20);
            this.txtDepositAmount.TabIndex = 1;
            this.txtDepositAmount.Text = "";
            this.txtDepositAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDepositAmount
            // 
            this.lblDepositAmount.Location = new System.Drawing.Point(8, 8);
            this.lblDepositAmount.Name = "lblDepositAmount";
            this.lblDepositAmount.Size = new System.Drawing.Size(96, 16);
            this.lblDepositAmount.TabIndex = 106;
            this.lblDepositAmount.Text = "Miktarı";
            // 
            // tpProperties
            // 
            this.tpProperties.AutoScroll = true;
            this.tpProperties.Controls.Add(this.cmbProperty5);
            this.tpProperties.Controls.Add(this.cmbProperty4);
            this.tpProperties.Controls.Add(this.cmbProperty3);
            this.tpProperties.Controls.Add(this.cmbProperty2);
            this.tpProperties.Controls.Add(this.cmbProperty10);
            this.tpProperties.Controls.Add(this.cmbProperty9);
            this.tpProperties.Controls.Add(this.cmbProperty8);
            this.tpProperties.Controls.Add(this.cmbProperty7);
            this.tpProperties.Controls.Add(this.cmbProperty6);
            this.tpProperties.Controls.Add(this.dtpProperty1);
            this.tpProperties.Controls.Add(this.lblProperty10);
            this.tpProperties.Controls.Add(this.lblProperty9);
            this.tpProperties.Controls.Add(this.lblProperty8);
            this.tpProperties.Controls.Add(this.lblProperty7);
            this.tpProperties.Controls.Add(this.lblProperty6);
            this.tpProperties.Controls.Add(this.lblProperty5);
            this.tpProperties.Controls.Add(this.lblProperty4);
            this.tpProperties.Controls.Add(this.lblProperty3);
            this.tpProperties.Controls.Add(this.lblProperty2);
            this.tpProperties.Controls.Add(this.lblProperty1);
            this.tpProperties.Location = new System.Drawing.Point(4, 22);
            this.tpProperties.Name = "tpProperties";
            this.tpProperties.Size = new System.Drawing.Size(536, 322);
            this.tpProperties.TabIndex = 5;
            this.tpProperties.Text = "Özellikleri";
            // 
            // cmbProperty5
            // 
            this.cmbProperty5.Location = new System.Drawing.Point(176, 136);
            this.cmbProperty5.Name = "cmbProperty5";
            this.cmbProperty5.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty5.TabIndex = 4;
            // 
            // cmbProperty4
            // 
            this.cmbProperty4.Location = new System.Drawing.Point(176, 104);
            this.cmbProperty4.Name = "cmbProperty4";
            this.cmbProperty4.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty4.TabIndex = 3;
            // 
            // cmbProperty3
            // 
            this.cmbProperty3.Location = new System.Drawing.Point(176, 72);
            this.cmbProperty3.Name = "cmbProperty3";
            this.cmbProperty3.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty3.TabIndex = 2;
            // 
            // cmbProperty2
            // 
            this.cmbProperty2.Location = new System.Drawing.Point(176, 40);
            this.cmbProperty2.Name = "cmbProperty2";
            this.cmbProperty2.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty2.TabIndex = 1;
            // 
            // cmbProperty10
            // 
            this.cmbProperty10.Location = new System.Drawing.Point(176, 296);
            this.cmbProperty10.Name = "cmbProperty10";
            this.cmbProperty10.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty10.TabIndex = 9;
            // 
            // cmbProperty9
            // 
            this.cmbProperty9.Location = new System.Drawing.Point(176, 264);
            this.cmbProperty9.Name = "cmbProperty9";
            this.cmbProperty9.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty9.TabIndex = 8;
            // 
            // cmbProperty8
            // 
            this.cmbProperty8.Location = new System.Drawing.Point(176, 232);
            this.cmbProperty8.Name = "cmbProperty8";
            this.cmbProperty8.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty8.TabIndex = 7;
            // 
            // cmbProperty7
            // 
            this.cmbProperty7.Location = new System.Drawing.Point(176, 200);
            this.cmbProperty7.Name = "cmbProperty7";
            this.cmbProperty7.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty7.TabIndex = 6;
            // 
            // cmbProperty6
            // 
            this.cmbProperty6.Location = new System.Drawing.Point(176, 168);
            this.cmbProperty6.Name = "cmbProperty6";
            this.cmbProperty6.Size = new System.Drawing.Size(352, 21);
            this.cmbProperty6.TabIndex = 5;
            // 
            // dtpProperty1
            // 
            this.dtpProperty1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpProperty1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpProperty1.Location = new System.Drawing.Point(176, 8);
            this.dtpProperty1.Name = "dtpProperty1";
            this.dtpProperty1.Size = new System.Drawing.Size(352, 20);
            this.dtpProperty1.TabIndex = 0;
            // 
            // lblProperty10
            // 
            this.lblProperty10.Location = new System.Drawing.Point(8, 296);
            this.lblProperty10.Name = "lblProperty10";
            this.lblProperty10.Size = new System.Drawing.Size(160, 16);
            this.lblProperty10.TabIndex = 108;
            this.lblProperty10.Text = "Özellik 10";
            // 
            // lblProperty9
            // 
            this.lblProperty9.Location = new System.Drawing.Point(8, 264);
            this.lblProperty9.Name = "lblProperty9";
            this.lblProperty9.Size = new System.Drawing.Size(160, 16);
            this.lblProperty9.TabIndex = 106;
            this.lblProperty9.Text = "Özellik 9";
            // 
            // lblProperty8
            // 
            this.lblProperty8.Location = new System.Drawing.Point(8, 232);
            this.lblProperty8.Name = "lblProperty8";
            this.lblProperty8.Size = new System.Drawing.Size(160, 16);
            this.lblProperty8.TabIndex = 104;
            this.lblProperty8.Text = "Özellik 8";
            // 
            // lblProperty7
            // 
            this.lblProperty7.Location = new System.Drawing.Point(8, 200);
            this.lblProperty7.Name = "lblProperty7";
            this.lblProperty7.Size = new System.Drawing.Size(160, 16);
            this.lblProperty7.TabIndex = 102;
            this.lblProperty7.Text = "Özellik 7";
            // 
            // lblProperty6
            // 
            this.lblProperty6.Location = new System.Drawing.Point(8, 168);
            this.lblProperty6.Name = "lblProperty6";
            this.lblProperty6.Size = new System.Drawing.Size(160, 16);
            this.lblProperty6.TabIndex = 100;
            this.lblProperty6.Text = "Özellik 6";
            // 
            // lblProperty5
            // 
            this.lblProperty5.Location = new System.Drawing.Point(8, 136);
            this.lblProperty5.Name = "lblProperty5";
            this.lblProperty5.Size = new System.Drawing.Size(160, 16);
            this.lblProperty5.TabIndex = 98;
            this.lblProperty5.Text = "Özellik 5";
            // 
            // lblProperty4
            // 
            this.lblProperty4.Location = new System.Drawing.Point(8, 104);
            this.lblProperty4.Name = "lblProperty4";
            this.lblProperty4.Size = new System.Drawing.Size(160, 16);
            this.lblProperty4.TabIndex = 96;
            this.lblProperty4.Text = "Özellik 4";
            // 
            // lblProperty3
            // 
            this.lblProperty3.Location = new System.Drawing.Point(8, 72);
            this.lblProperty3.Name = "lblProperty3";
            this.lblProperty3.Size = new System.Drawing.Size(160, 16);
            this.lblProperty3.TabIndex = 94;
            this.lblProperty3.Text = "Özellik 3";
            // 
            // lblProperty2
            // 
            this.lblProperty2.Location = new System.Drawing.Point(8, 40);
            this.lblProperty2.Name = "lblProperty2";
            this.lblProperty2.Size = new System.Drawing.Size(160, 16);
            this.lblProperty2.TabIndex = 92;
            this.lblProperty2.Text = "Özellik 2";
            // 
            // lblProperty1
            // 
            this.lblProperty1.Location = new System.Drawing.Point(8, 8);
            this.lblProperty1.Name = "lblProperty1";
            this.lblProperty1.Size = new System.Drawing.Size(160, 16);
            this.lblProperty1.TabIndex = 90;
            this.lblProperty1.Text = "Özellik 1";
            // 
            // cmbStockCardType
            // 
            this.cmbStockCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockCardType.Location = new System.Drawing.Point(136, 136);
            this.cmbStockCardType.Name = "cmbStockCardType";
            this.cmbStockCardType.Size = new System.Drawing.Size(232, 21);
            this.cmbStockCardType.TabIndex = 7;
            this.cmbStockCardType.SelectedIndexChanged += new System.EventHandler(this.cmbStockCardType_SelectedIndexChanged);
            // 
            // lblStockCardType
            // 
            this.lblStockCardType.Location = new System.Drawing.Point(8, 136);
            this.lblStockCardType.Name = "lblStockCardType";
            this.lblStockCardType.Size = new System.Drawing.Size(120, 16);
            this.lblStockCardType.TabIndex = 119;
            this.lblStockCardType.Text = "Ürün Tipi";
            // 
            // txtSpecialCode
            // 
            this.txtSpecialCode.Location = new System.Drawing.Point(136, 104);
            this.txtSpecialCode.Name = "txtSpecialCode";
            this.txtSpecialCode.Size = new System.Drawing.Size(200, 20);
            this.txtSpecialCode.TabIndex = 5;
            this.txtSpecialCode.Text = "";
            // 
            // lblSpecialCode
            // 
            this.lblSpecialCode.Location = new System.Drawing.Point(8, 104);
            this.lblSpecialCode.Name = "lblSpecialCode";
            this.lblSpecialCode.Size = new System.Drawing.Size(120, 16);
            this.lblSpecialCode.TabIndex = 128;
            this.lblSpecialCode.Text = "Özel Kodu";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(480, 585);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "İ&ptal";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnOk.Location = new System.Drawing.Point(400, 585);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 24);
            this.btnOk.TabIndex = 13;
            this.btnOk.Text = "&Tamam";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnQuickStockCardCreate
            // 
            this.btnQuickStockCardCreate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.btnQuickStockCardCreate.Location = new System.Drawing.Point(8, 585);
            this.btnQuickStockCardCreate.Name = "btnQuickStockCardCreate";
            this.btnQuickStockCardCreate.Size = new System.Drawing.Size(120, 24);
            this.btnQuickStockCardCreate.TabIndex = 12;
            this.btnQuickStockCardCreate.Text = "&Hızlı Ürün Oluştur";
            this.btnQuickStockCardCreate.Click += new System.EventHandler(this.btnQuickStockCardCreate_Click);
            // 
            // pbPictureBox
            // 
            this.pbPictureBox.BackColor = System.Drawing.Color.White;
            this.pbPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbPictureBox.ContextMenu = this.mnPictureBox;
            this.pbPictureBox.Location = new System.Drawing.Point(376, 8);
            this.pbPictureBox.Name = "pbPictureBox";
            this.pbPictureBox.Size = new System.Drawing.Size(176, 212);
            this.pbPictureBox.TabIndex = 129;
            this.pbPictureBox.TabStop = false;
            this.ttToolTip.SetToolTip(this.pbPictureBox, "Ürün Resmi");
            this.pbPictureBox.DoubleClick += new System.EventHandler(this.pbPictureBox_DoubleClick);
            // 
            // mnPictureBox
            // 
            this.mnPictureBox.Picture = this.pbPictureBox;
            this.mnPictureBox.OnChangePicture += new System.EventHandler(this.OnChangePicture);
            // 
            // btnAutoGenerateBarcode
            // 
            this.btnAutoGenerateBarcode.Location = new System.Drawing.Point(312, 8);
            this.btnAutoGenerateBarcode.Name = "btnAutoGenerateBarcode";
            this.btnAutoGenerateBarcode.Size = new System.Drawing.Size(24, 24);
            this.btnAutoGenerateBarcode.TabIndex = 1;
            this.btnAutoGenerateBarcode.Text = "...";
            this.ttToolTip.SetToolTip(this.btnAutoGenerateBarcode, "Son oluşturulan ürüne göre barkod oluştur.");
            this.btnAutoGenerateBarcode.Click += new System.EventHandler(this.btnAutoGenerateBarcode_Click);
            // 
            // btnAutoGenerateOtherBarcode
            // 
            this.btnAutoGenerateOtherBarcode.Location = new System.Drawing.Point(344, 8);
            this.btnAutoGenerateOtherBarcode.Name = "btnAutoGenerateOtherBarcode";
            this.btnAutoGenerateOtherBarcode.Size = new System.Drawing.Size(24, 24);
            this.btnAutoGenerateOtherBarcode.TabIndex = 2;
            this.btnAutoGenerateOtherBarcode.Text = "...";
            this.ttToolTip.SetToolTip(this.btnAutoGenerateOtherBarcode, "Son oluşturulan barkodsuz ürüne göre barkod oluştur.");
            this.btnAutoGenerateOtherBarcode.Click += new System.EventHandler(this.btnAutoGenerateOtherBarcode_Click);
            // 
            // btnAutoGenerateSpecialCode
            // 
            this.btnAutoGenerateSpecialCode.Location = new System.Drawing.Point(344, 104);
            this.btnAutoGenerateSpecialCode.Name = "btnAutoGenerateSpecialCode";
            this.btnAutoGenerateSpecialCode.Size = new System.Drawing.Size(24, 24);
            this.btnAutoGenerateSpecialCode.TabIndex = 6;
            this.btnAutoGenerateSpecialCode.Text = "...";
            this.ttToolTip.SetToolTip(this.btnAutoGenerateSpecialCode, "Ürün tipine göre özel kod üret.");
            this.btnAutoGenerateSpecialCode.Click += new System.EventHandler(this.btnAutoGenerateSpecialCode_Click);
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(296, 204);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(72, 16);
            this.chkActive.TabIndex = 10;
            this.chkActive.Text = "Aktif";
            // 
            // cmbStockSellType
            // 
            this.cmbStockSellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockSellType.Location = new System.Drawing.Point(136, 168);
            this.cmbStockSellType.Name = "cmbStockSellType";
            this.cmbStockSellType.Size = new System.Drawing.Size(232, 21);
            this.cmbStockSellType.TabIndex = 8;
            // 
            // lblStockSellType
            // 
            this.lblStockSellType.Location = new System.Drawing.Point(8, 168);
            this.lblStockSellType.Name = "lblStockSellType";
            this.lblStockSellType.Size = new System.Drawing.Size(120, 16);
            this.lblStockSellType.TabIndex = 131;
            this.lblStockSellType.Text = "Satış Tipi";
            // 
            // txtStockName2
            // 
            this.txtStockName2.Location = new System.Drawing.Point(136, 72);
            this.txtStockName2.Name = "txtStockName2";
            this.txtStockName2.Size = new System.Drawing.Size(232, 20);
            this.txtStockName2.TabIndex = 4;
            this.txtStockName2.Text = "";
            // 
            // lblStockName2
            // 
            this.lblStockName2.Location = new System.Drawing.Point(8, 72);
            this.lblStockName2.Name = "lblStockName2";
            this.lblStockName2.Size = new System.Drawing.Size(120, 16);
            this.lblStockName2.TabIndex = 133;
            this.lblStockName2.Text = "Ürün Adı 2";
            // 
            // cmbFollowMethod
            // 
            this.cmbFollowMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFollowMethod.Location = new System.Drawing.Point(136, 200);
            this.cmbFollowMethod.Name = "cmbFollowMethod";
            this.cmbFollowMethod.Size = new System.Drawing.Size(152, 21);
            this.cmbFollowMethod.TabIndex = 9;
            // 
            // lblFollowMethod
            // 
            this.lblFollowMethod.Location = new System.Drawing.Point(8, 200);
            this.lblFollowMethod.Name = "lblFollowMethod";
            this.lblFollowMethod.Size = new System.Drawing.Size(120, 16);
            this.lblFollowMethod.TabIndex = 135;
            this.lblFollowMethod.Text = "Takip Yöntemi";
            // 
            // tpOtherProperties
            // 
            this.tpOtherProperties.Controls.Add(this.txtProperties);
            this.tpOtherProperties.Location = new System.Drawing.Point(4, 22);
            this.tpOtherProperties.Name = "tpOtherProperties";
            this.tpOtherProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtherProperties.Size = new System.Drawing.Size(536, 322);
            this.tpOtherProperties.TabIndex = 11;
            this.tpOtherProperties.Text = "Diğer Özellikler";
            this.tpOtherProperties.UseVisualStyleBackColor = true;
            // 
            // txtProperties
            // 
            this.txtProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProperties.Location = new System.Drawing.Point(3, 3);
            this.txtProperties.Multiline = true;
            this.txtProperties.Name = "txtProperties";
            this.txtProperties.Size = new System.Drawing.Size(530, 316);
            this.txtProperties.TabIndex = 0;
            this.txtProperties.Text = "";
            // 
            // CfrmStockCardInfo
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(562, 616);
            this.Controls.Add(this.cmbFollowMethod);
            this.Controls.Add(this.lblFollowMethod);
            this.Controls.Add(this.txtStockName2);
            this.Controls.Add(this.txtStockName);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.txtSpecialCode);
            this.Controls.Add(this.lblStockName2);
            this.Controls.Add(this.btnAutoGenerateSpecialCode);
            this.Controls.Add(this.cmbStockSellType);
            this.Controls.Add(this.lblStockSellType);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.btnAutoGenerateOtherBarcode);
            this.Controls.Add(this.btnAutoGenerateBarcode);
            this.Controls.Add(this.pbPictureBox);
            this.Controls.Add(this.btnQuickStockCardCreate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tcTabControl);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.lblSpecialCode);
            this.Controls.Add(this.cmbStockCardType);
            this.Controls.Add(this.lblStockCardType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmStockCardInfo";
            this.Text = "Ürün Bilgisi";
            this.tcTabControl.ResumeLayout(false);
            this.tpPriceAndAmount.ResumeLayout(false);
            this.tpPriceAndAmount.PerformLayout();
            this.tpComponents.ResumeLayout(false);
            this.tpComponents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
            this.tpCommisionAndPoint.ResumeLayout(false);
            this.tpCommisionAndPoint.PerformLayout();
            this.tpOther.ResumeLayout(false);
            this.tpRent.ResumeLayout(false);
            this.tpRent.PerformLayout();
            this.tpSubStock.ResumeLayout(false);
            this.tpSubStock.PerformLayout();
            this.tpMovements.ResumeLayout(false);
            this.tpMovements.PerformLayout();
            this.pnlMovements_.ResumeLayout(false);
            this.pnlMovements.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgStockReceiptsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBuyReceiptsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSellReceiptsDetail)).EndInit();
            this.tpDepotAmounts.ResumeLayout(false);
            this.pnlDepotAmounts.ResumeLayout(false);
            this.tpBranchDepotAmounts.ResumeLayout(false);
            this.tbDeposit.ResumeLayout(false);
            this.tbDeposit.PerformLayout();
            this.tpProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPictureBox)).EndInit();
            this.tpOtherProperties.ResumeLayout(false);
            this.tpOtherProperties.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
