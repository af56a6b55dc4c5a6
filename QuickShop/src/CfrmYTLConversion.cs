/*
 * Divides stored money amounts by 1,000,000 across product prices, sale and purchase receipts,
 * account balances, salaries, cheques, income/expense and prize records. The static Show entry
 * point refuses to open the dialog while any Currents or BankAccounts row has CurrencyNo -1, and
 * otherwise shows it modally over the main form. Clicking convert asks for confirmation, then
 * requires a database backup to succeed, then runs every update inside one transaction. That
 * transaction commits only after all steps and CCommon.SetYTLConverted have run; any exception
 * rolls it all back. The eight check boxes choose which StockCards price columns are included,
 * while all other steps always run.
 */
namespace QuickShop
{
    /// <summary>
    /// The form keeps no state beyond its controls, so each conversion choice is read from the
    /// check boxes at the moment the convert button is clicked.
    /// </summary>
    public class CfrmYTLConversion : CfrmBaseForm
    {
        /// <summary>
        /// Groups the eight price check boxes: the left column at x=16 and the right column at
        /// x=224, each with four rows.
        /// </summary>
        private System.Windows.Forms.GroupBox gbPrices;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnConvert;
        /// <summary>
        /// Each price check box starts checked and decides whether one StockCards column is
        /// divided; each checked box also adds one step to the progress bar's maximum.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBuyPrice;
        private System.Windows.Forms.CheckBox chkSellPrice;
        private System.Windows.Forms.CheckBox chkSellPrice2;
        private System.Windows.Forms.CheckBox chkSellPrice3;
        private System.Windows.Forms.CheckBox chkWSSellPrice3;
        private System.Windows.Forms.CheckBox chkWSSellPrice2;
        private System.Windows.Forms.CheckBox chkWSSellPrice;
        private System.Windows.Forms.CheckBox chkWSBuyPrice;
        /// <summary>
        /// Designer container that Dispose releases; it stays null unless components are added to
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CfrmYTLConversion()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer-generated layout: it creates the controls, sets positions and captions, and
        /// wires both buttons' Click handlers. AcceptButton maps Enter to convert and CancelButton
        /// maps Esc to close.
        /// </summary>
        private void InitializeComponent()
        {
			this.chkBuyPrice = new System.Windows.Forms.CheckBox();
			this.chkSellPrice = new System.Windows.Forms.CheckBox();
			this.chkSellPrice2 = new System.Windows.Forms.CheckBox();
			this.chkSellPrice3 = new System.Windows.Forms.CheckBox();
			this.chkWSSellPrice3 = new System.Windows.Forms.CheckBox();
			this.chkWSSellPrice2 = new System.Windows.Forms.CheckBox();
			this.chkWSSellPrice = new System.Windows.Forms.CheckBox();
			this.chkWSBuyPrice = new System.Windows.Forms.CheckBox();
			this.gbPrices = new System.Windows.Forms.GroupBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnConvert = new System.Windows.Forms.Button();
			this.gbPrices.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkBuyPrice
			// 
			this.chkBuyPrice.Checked = true;
			this.chkBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBuyPrice.Location = new System.Drawing.Point(16, 24);
			this.chkBuyPrice.Name = "chkBuyPrice";
			this.chkBuyPrice.Size = new System.Drawing.Size(200, 16);
			this.chkBuyPrice.TabIndex = 0;
			this.chkBuyPrice.Text = "Alış Fiyatını Dönüştür";
			// 
			// chkSellPrice
			// 
			this.chkSellPrice.Checked = true;
			this.chkSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSellPrice.Location = new System.Drawing.Point(16, 56);
			this.chkSellPrice.Name = "chkSellPrice";
			this.chkSellPrice.Size = new System.Drawing.Size(200, 16);
			this.chkSellPrice.TabIndex = 1;
			this.chkSellPrice.Text = "Satış Fiyatını Dönüştür";
			// 
			// chkSellPrice2
			// 
			this.chkSellPrice2.Checked = true;
			this.chkSellPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSellPrice2.Location = new System.Drawing.Point(16, 88);
			this.chkSellPrice2.Name = "chkSellPrice2";
			this.chkSellPrice2.Size = new System.Drawing.Size(200, 16);
			this.chkSellPrice2.TabIndex = 2;
			this.chkSellPrice2.Text = "2. Satış Fiyatını Dönüştür";
			// 
			// chkSellPrice3
			// 
			this.chkSellPrice3.Checked = true;
			this.chkSellPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSellPrice3.Location = new System.Drawing.Point(16, 120);
			this.chkSellPrice3.Name = "chkSellPrice3";
			this.chkSellPrice3.Size = new System.Drawing.Size(200, 16);
			this.chkSellPrice3.TabIndex = 3;
			this.chkSellPrice3.Text = "3. Satış Fiyatını Dönüştür";
			// 
			// chkWSSellPrice3
			// 
			this.chkWSSellPrice3.Checked = true;
			this.chkWSSellPrice3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWSSellPrice3.Location = new System.Drawing.Point(224, 120);
			this.chkWSSellPrice3.Name = "chkWSSellPrice3";
			this.chkWSSellPrice3.Size = new System.Drawing.Size(200, 16);
			this.chkWSSellPrice3.TabIndex = 7;
			this.chkWSSellPrice3.Text = "Toptan 3. Satış Fiyatını Dönüştür";
			// 
			// chkWSSellPrice2
			// 
			this.chkWSSellPrice2.Checked = true;
			this.chkWSSellPrice2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWSSellPrice2.Location = new System.Drawing.Point(224, 88);
			this.chkWSSellPrice2.Name = "chkWSSellPrice2";
			this.chkWSSellPrice2.Size = new System.Drawing.Size(200, 16);
			this.chkWSSellPrice2.TabIndex = 6;
			this.chkWSSellPrice2.Text = "Toptan 2. Satış Fiyatını Dönüştür";
			// 
			// chkWSSellPrice
			// 
			this.chkWSSellPrice.Checked = true;
			this.chkWSSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWSSellPrice.Location = new System.Drawing.Point(224, 56);
			this.chkWSSellPrice.Name = "chkWSSellPrice";
			this.chkWSSellPrice.Size = new System.Drawing.Size(200, 16);
			this.chkWSSellPrice.TabIndex = 5;
			this.chkWSSellPrice.Text = "Toptan Satış Fiyatını Dönüştür";
			// 
			// chkWSBuyPrice
			// 
			this.chkWSBuyPrice.Checked = true;
			this.chkWSBuyPrice.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWSBuyPrice.Location = new System.Drawing.Point(224, 24);
			this.chkWSBuyPrice.Name = "chkWSBuyPrice";
			this.chkWSBuyPrice.Size = new System.Drawing.Size(200, 16);
			this.chkWSBuyPrice.TabIndex = 4;
			this.chkWSBuyPrice.Text = "Toptan Alış Fiyatını Dönüştür";
			// 
			// gbPrices
			// 
			this.gbPrices.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.chkWSBuyPrice,
            this.chkSellPrice2,
            this.chkSellPrice3,
            this.chkBuyPrice,
            this.chkWSSellPrice3,
            this.chkWSSellPrice2,
            this.chkWSSellPrice,
            this.chkSellPrice});
			this.gbPrices.Location = new System.Drawing.Point(8, 8);
			this.gbPrices.Name = "gbPrices";
			this.gbPrices.Size = new System.Drawing.Size(432, 152);
			this.gbPrices.TabIndex = 0;
			this.gbPrices.TabStop = false;
			this.gbPrices.Text = "Ürün Fiyatları";
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(368, 168);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "&Kapat";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnConvert
			// 
			this.btnConvert.Location = new System.Drawing.Point(288, 168);
			this.btnConvert.Name = "btnConvert";
			this.btnConvert.Size = new System.Drawing.Size(72, 24);
			this.btnConvert.TabIndex = 6;
			this.btnConvert.Text = "&Dönüştür";
			this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
			// 
			// CfrmYTLConversion
			// 
			this.AcceptButton = this.btnConvert;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(450, 207);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btnClose,
            this.btnConvert,
            this.gbPrices});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CfrmYTLConversion";
			this.Text = "YTL Dönüşümü";
			this.gbPrices.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #region Show
        /// <summary>
        /// Entry point that first checks both account tables, because the later steps select rows
        /// by CurrencyNo = 0 (or NULL for receipts), so a row at -1 would fall into no conversion
        /// step.
        /// </summary>
        public static void Show()
        {
            // COUNT(*) comes back as an object and is cast to int; any count above zero stops the
            // method before the dialog is created.
            int nRowCount = (int)CDataProcesses.GetScalar("SELECT COUNT(*) FROM Currents WHERE CurrencyNo = -1");
            if (nRowCount > 0)
            {
                // The message switches between singular and plural wording: a count of 1 uses the
                // singular forms, and 2 or more use the plural forms.
                System.Windows.Forms.MessageBox.Show(
                    Framework.Windows.CWindowsHelper.MainForm,
                    "Döviz türü belirlenmemiş cari " + (nRowCount > 1 ? "hesaplar" : "hesap") + " var, lütfen 'Cari Hesaplar' bölümünden cari " + (nRowCount > 1 ? "hesaplara" : "hesaba") + " ait döviz türünü belirleyin !",
                    System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // Same check for bank accounts; it is reached only when no Currents row has CurrencyNo
            // -1.
            nRowCount = (int)CDataProcesses.GetScalar("SELECT COUNT(*) FROM BankAccounts WHERE CurrencyNo = -1");
            if (nRowCount > 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    Framework.Windows.CWindowsHelper.MainForm,
                    "Döviz türü belirlenmemiş banka " + (nRowCount > 1 ? "hesapları" : "hesabı") + " var, lütfen 'Banka Hesapları' bölümünden banka " + (nRowCount > 1 ? "hesaplarına" : "hesabına") + " ait döviz türünü belirleyin !",
                    System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // The using block disposes the form once the modal dialog returns, whether it was
            // closed by convert or by close.
            using (CfrmYTLConversion f = new CfrmYTLConversion())
                f.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
        }
        #endregion
        #region Events
        #region FormControlEvents
        /// <summary>
        /// Runs the whole conversion: confirmation, backup, then all database updates in one
        /// transaction, and closes with OK only on success.
        /// </summary>
        private void btnConvert_Click(object sender, System.EventArgs e)
        {
            // Answering No returns before anything is touched; only Yes continues.
            if (System.Windows.Forms.MessageBox.Show(
                this,
                "Veritabanı yedeklendikten sonra,\n" +
                "Ürünlere ait seçmiş olduğunuz fiyatlar,\n" +
                "Cari hesap bakiyeleri,\n" +
                "Personel maaşları,\n" +
                "Banka hesap bakiyeleri,\n" +
                "Çek / Senet tutarları,\n" +
                "Satış, Alış, Cari Hesap, Personel, Çek / Senet, Banka, Gelir, Gider, Ödül fişlerine ait tutarlar,\n" +
                "Ödüle ait satış tutarı\n\n" +

                "YTL' ye dönüştürülecektir emin misiniz ?\n\n" +

                "Uyarı: Yaptığınız işlemin geri dönüşümü yoktur !",
                System.Windows.Forms.Application.ProductName,
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            // A false result from the backup dialog aborts here, so no update runs without a
            // completed backup.
            if (!CfrmDatabaseBackup.Show(CCommon.BranchInfo.BranchNo, CCommon.PeriodInfo.PeriodNo))
                return;

            // The divisor used for every converted amount: for example, 2,500,000 becomes 2.5.
            decimal nOneMilyonDegeri = 1000000;
            // 1,000 and 10,000 are used only as WHERE thresholds, never as divisors; values at or
            // below a threshold are left unchanged.
            decimal nBinDegeri = 1000;
            decimal nOnBinDegeri = 10000;

            // The progress maximum is the number of checked price boxes plus 13, one for each
            // fixed step that follows; for example, all eight boxes checked gives 21.
            Framework.Windows.CProgressDialog.Show(
                "Ürünler dönüştürüyor",
                System.Convert.ToInt32(this.chkBuyPrice.Checked)
                + System.Convert.ToInt32(this.chkSellPrice.Checked)
                + System.Convert.ToInt32(this.chkSellPrice2.Checked) 
                + System.Convert.ToInt32(this.chkSellPrice3.Checked) 
                + System.Convert.ToInt32(this.chkWSBuyPrice.Checked) 
                + System.Convert.ToInt32(this.chkWSSellPrice.Checked) 
                + System.Convert.ToInt32(this.chkWSSellPrice2.Checked) 
                + System.Convert.ToInt32(this.chkWSSellPrice3.Checked) +
                13
                , false);
            // Repaints the form before disabling it, so the dialog is not left half-drawn while
            // the long queries run on this thread.
            this.Update();
            // Blocks input to the form during the updates; the finally block re-enables it on both
            // success and failure.
            this.Enabled = false;

            // All updates below share this transaction, so a failure at any step undoes every
            // earlier step.
            CCommon.BeginTransaction();
            try
            {
                // Only prices above 1,000 are divided: 2,500,000 becomes 2.5, while 800 stays 800,
                // so an already small value is not divided again.
                if (this.chkBuyPrice.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("Alış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET BuyPrice = BuyPrice / " + nOneMilyonDegeri.ToString() + " WHERE BuyPrice > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the sell price column.
                if (this.chkSellPrice.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("Satış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET SellPrice = SellPrice / " + nOneMilyonDegeri.ToString() + " WHERE SellPrice > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the second sell price.
                if (this.chkSellPrice2.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("2. Satış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET SellPrice2 = SellPrice2 / " + nOneMilyonDegeri.ToString() + " WHERE SellPrice2 > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the third sell price.
                if (this.chkSellPrice3.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("3. Satış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET SellPrice3 = SellPrice3 / " + nOneMilyonDegeri.ToString() + " WHERE SellPrice3 > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the right-column buy price.
                if (this.chkWSBuyPrice.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("Toptan Alış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET WSBuyPrice = WSBuyPrice / " + nOneMilyonDegeri.ToString() + " WHERE WSBuyPrice > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the right-column sell price.
                if (this.chkWSSellPrice.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("Toptan Satış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET WSSellPrice = WSSellPrice / " + nOneMilyonDegeri.ToString() + " WHERE WSSellPrice > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the right-column second sell price.
                if (this.chkWSSellPrice2.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("Toptan 2. Satış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET WSSellPrice2 = WSSellPrice2 / " + nOneMilyonDegeri.ToString() + " WHERE WSSellPrice2 > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }
                // Same rule for the right-column third sell price.
                if (this.chkWSSellPrice3.Checked)
                {
                    Framework.Windows.CProgressDialog.SetMessage("Toptan 3. Satış Fiyatı dönüştürülüyor...");
                    CDataProcesses.RunQuery("UPDATE StockCards SET WSSellPrice3 = WSSellPrice3 / " + nOneMilyonDegeri.ToString() + " WHERE WSSellPrice3 > " + nBinDegeri.ToString());
                    Framework.Windows.CProgressDialog.IncreasePosition();
                }

                // Null until FillDataTable fills them by ref; the same adapter and table are
                // reused for purchase receipts.
                System.Data.OleDb.OleDbDataAdapter oAdapter = null;
                System.Data.DataTable oTable = null;
                int i;
                Framework.Windows.CProgressDialog.SetMessage("Satış fişleri dönüştürülüyor...");
                // Picks sale receipts whose account has CurrencyNo NULL or 0, and that have at
                // least one detail line priced above 1,000. The LEFT OUTER JOIN also lets through
                // receipts with no matching Currents row, because their CurrencyNo reads as NULL.
                CDataProcesses.FillDataTable(
                    ref oAdapter,
                    ref oTable,
                    CTableInfos.SellReceiptsMaster,
                    "SELECT SellReceiptsMaster.ReceiptNo" +
                    " FROM SellReceiptsMaster LEFT OUTER JOIN" +
                    "  Currents ON Currents.CurrentNo =  SellReceiptsMaster.CurrentNo" +
                    " WHERE (Currents.CurrencyNo IS NULL OR Currents.CurrencyNo = 0)" +
                    " AND EXISTS" +
                    "  (SELECT SellReceiptsDetail.ReceiptNo" +
                    "   FROM SellReceiptsDetail" +
                    "   WHERE SellReceiptsDetail.ReceiptNo = SellReceiptsMaster.ReceiptNo" +
                    "   AND SellReceiptsDetail.Price > " + nBinDegeri.ToString() + ")");
                // Each selected receipt gets four updates keyed only by ReceiptNo, so every line
                // of that receipt is divided. For example, a receipt with lines of 5,000,000 and
                // 500 ends up with 5 and 0.0005.
                for (i = 0; i < oTable.DefaultView.Count; i++)
                {
                    // Header totals, discounts, VAT and the LastRemainder value are divided
                    // together, so they stay proportional to the detail lines.
                    CDataProcesses.RunQuery(
                        "UPDATE SellReceiptsMaster" +
                        " SET" +
                        "  TotalPrice = TotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  Discount = Discount / " + nOneMilyonDegeri.ToString() + "," +
                        "  RowDiscount = RowDiscount / " + nOneMilyonDegeri.ToString() + "," +
                        "  TotalDiscount = TotalDiscount / " + nOneMilyonDegeri.ToString() + "," +
                        "  TotalVAT = TotalVAT / " + nOneMilyonDegeri.ToString() + "," +
                        "  NetTotalPrice = NetTotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  LastRemainder = LastRemainder / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());

                    // Detail lines, including their stored BuyPrice, are divided for the same
                    // receipt.
                    CDataProcesses.RunQuery(
                        "UPDATE SellReceiptsDetail" +
                        " SET" +
                        "  Price = Price / " + nOneMilyonDegeri.ToString() + "," +
                        "  BuyPrice = BuyPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  Discount = Discount / " + nOneMilyonDegeri.ToString() + "," +
                        "  VATPrice = VATPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  TotalPrice = TotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  NetTotalPrice = NetTotalPrice / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());

                    // Payments recorded for the receipt are scaled the same way, including
                    // commission.
                    CDataProcesses.RunQuery(
                        "UPDATE SellReceiptsPayment" +
                        " SET" +
                        "  Price = Price / " + nOneMilyonDegeri.ToString() + "," +
                        "  Commision = Commision / " + nOneMilyonDegeri.ToString() + "," +
                        "  NetPrice = NetPrice / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());

                    // Installment amounts for the receipt are scaled last.
                    CDataProcesses.RunQuery(
                        "UPDATE SellReceiptsInstallment" +
                        " SET" +
                        "  Price = Price / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());
                }
                // One progress step covers all sale receipts together, however many rows were
                // selected.
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Alış fişleri dönüştürülüyor...");
                // Same selection as for sale receipts, applied to the purchase tables, with the
                // adapter and table reused.
                CDataProcesses.FillDataTable(
                    ref oAdapter,
                    ref oTable,
                    CTableInfos.BuyReceiptsMaster,
                    "SELECT BuyReceiptsMaster.ReceiptNo" +
                    " FROM BuyReceiptsMaster LEFT OUTER JOIN" +
                    "  Currents ON Currents.CurrentNo =  BuyReceiptsMaster.CurrentNo" +
                    " WHERE (Currents.CurrencyNo IS NULL OR Currents.CurrencyNo = 0)" +
                    " AND EXISTS" +
                    "  (SELECT BuyReceiptsDetail.ReceiptNo" +
                    "   FROM BuyReceiptsDetail" +
                    "   WHERE BuyReceiptsDetail.ReceiptNo = BuyReceiptsMaster.ReceiptNo" +
                    "   AND BuyReceiptsDetail.Price > " + nBinDegeri.ToString() + ")");
                // Same four updates per purchase receipt; unlike the sale detail update, the
                // detail update here has no BuyPrice column.
                for (i = 0; i < oTable.DefaultView.Count; i++)
                {
                    CDataProcesses.RunQuery(
                        "UPDATE BuyReceiptsMaster" +
                        " SET" +
                        "  TotalPrice = TotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  Discount = Discount / " + nOneMilyonDegeri.ToString() + "," +
                        "  RowDiscount = RowDiscount / " + nOneMilyonDegeri.ToString() + "," +
                        "  TotalDiscount = TotalDiscount / " + nOneMilyonDegeri.ToString() + "," +
                        "  TotalVAT = TotalVAT / " + nOneMilyonDegeri.ToString() + "," +
                        "  NetTotalPrice = NetTotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  LastRemainder = LastRemainder / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());

                    // Purchase detail lines are divided for the selected receipt.
                    CDataProcesses.RunQuery(
                        "UPDATE BuyReceiptsDetail" +
                        " SET" +
                        "  Price = Price / " + nOneMilyonDegeri.ToString() + "," +
                        "  Discount = Discount / " + nOneMilyonDegeri.ToString() + "," +
                        "  VATPrice = VATPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  TotalPrice = TotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                        "  NetTotalPrice = NetTotalPrice / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());

                    // Purchase payments are scaled, including commission.
                    CDataProcesses.RunQuery(
                        "UPDATE BuyReceiptsPayment" +
                        " SET" +
                        "  Price = Price / " + nOneMilyonDegeri.ToString() + "," +
                        "  Commision = Commision / " + nOneMilyonDegeri.ToString() + "," +
                        "  NetPrice = NetPrice / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());

                    // Purchase installments are scaled.
                    CDataProcesses.RunQuery(
                        "UPDATE BuyReceiptsInstallment" +
                        " SET" +
                        "  Price = Price / " + nOneMilyonDegeri.ToString() +
                        " WHERE ReceiptNo = " + oTable.DefaultView[i]["ReceiptNo"].ToString());
                }
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Cari hesap bakiyeleri dönüştürülüyor...");
                // Account balances, sell totals and limits are divided for every account with
                // CurrencyNo 0, with no size threshold.
                CDataProcesses.RunQuery(
                    "UPDATE Currents" +
                    " SET" +
                    "  Remainder = Remainder / " + nOneMilyonDegeri.ToString() + "," +
                    "  SellTotal = SellTotal / " + nOneMilyonDegeri.ToString() + "," +
                    "  Limit = Limit / " + nOneMilyonDegeri.ToString() +
                    " WHERE CurrencyNo = 0");
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Personel maaşları dönüştürülüyor...");
                // Only salaries above 1,000,000 are divided.
                CDataProcesses.RunQuery(
                    "UPDATE Personnels" +
                    " SET" +
                    "  Salary = Salary / " + nOneMilyonDegeri.ToString() +
                    " WHERE Salary > " + nOneMilyonDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Banka hesap bakiyeleri dönüştürülüyor...");
                // Bank balances are divided only for accounts with CurrencyNo 0, with no size
                // threshold.
                CDataProcesses.RunQuery(
                    "UPDATE BankAccounts" +
                    " SET" +
                    "  Remainder = Remainder / " + nOneMilyonDegeri.ToString() +
                    " WHERE CurrencyNo = 0");
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Çek / Senet tutarları dönüştürülüyor...");
                // Cheque amounts are divided only above 1,000,000.
                CDataProcesses.RunQuery(
                    "UPDATE Cheques" +
                    " SET" +
                    "  Price = Price / " + nOneMilyonDegeri.ToString() +
                    " WHERE Price > " + nOneMilyonDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Cari hesap fişleri dönüştürülüyor...");
                // The correlated subquery limits this to receipts whose account has CurrencyNo 0,
                // matching the account balances divided above.
                CDataProcesses.RunQuery(
                    "UPDATE CurrentReceipts" +
                    " SET" +
                    "  Price = Price / " + nOneMilyonDegeri.ToString() + "," +
                    "  Discount = Discount / " + nOneMilyonDegeri.ToString() + "," +
                    "  Commision = Commision / " + nOneMilyonDegeri.ToString() + "," +
                    "  NetPrice = NetPrice / " + nOneMilyonDegeri.ToString() + "," +
                    "  LastRemainder = LastRemainder / " + nOneMilyonDegeri.ToString() +
                    " WHERE CurrentNo IN" +
                    "  (SELECT Currents.CurrentNo" +
                    "   FROM Currents" +
                    "   WHERE Currents.CurrentNo = CurrentReceipts.CurrentNo" +
                    "   AND Currents.CurrencyNo = 0)");
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Personel fişleri dönüştürülüyor...");
                // Personnel receipt amounts are divided only above 1,000,000.
                CDataProcesses.RunQuery(
                    "UPDATE PersonnelReceipts" +
                    " SET" +
                    "  Price = Price / " + nOneMilyonDegeri.ToString() +
                    " WHERE Price > " + nOneMilyonDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Çek / Senet fişleri dönüştürülüyor...");
                // LastRemainder is divided only when TotalPrice on the same row exceeds 1,000,000.
                CDataProcesses.RunQuery(
                    "UPDATE ChequeReceiptsMaster" +
                    " SET" +
                    "  TotalPrice = TotalPrice / " + nOneMilyonDegeri.ToString() + "," +
                    "  LastRemainder = LastRemainder / " + nOneMilyonDegeri.ToString() +
                    " WHERE TotalPrice > " + nOneMilyonDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Banka fişleri dönüştürülüyor...");
                // Bank receipts are divided only when their bank account has CurrencyNo 0,
                // matching the bank balances step; CurrentLastRemainder is divided with the rest.
                CDataProcesses.RunQuery(
                    "UPDATE BankAccountReceipts" +
                    " SET" +
                    "  Price = Price / " + nOneMilyonDegeri.ToString() + "," +
                    "  Expense = Expense / " + nOneMilyonDegeri.ToString() + "," +
                    "  NetPrice = NetPrice / " + nOneMilyonDegeri.ToString() + "," +
                    "  LastRemainder = LastRemainder / " + nOneMilyonDegeri.ToString() + "," +
                    "  CurrentLastRemainder = CurrentLastRemainder / " + nOneMilyonDegeri.ToString() +
                    " WHERE BankAccountNo IN" +
                    "  (SELECT BankAccounts.BankAccountNo" +
                    "   FROM BankAccounts" +
                    "   WHERE BankAccounts.BankAccountNo = BankAccountReceipts.BankAccountNo" +
                    "   AND BankAccounts.CurrencyNo = 0)");
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Gelir / Gider fişleri dönüştürülüyor...");
                // This step uses the 10,000 threshold: 50,000 becomes 0.05, while 9,000 stays
                // 9,000.
                CDataProcesses.RunQuery(
                    "UPDATE IncomeExpenseReceipts" +
                    " SET" +
                    "  Price = Price / " + nOneMilyonDegeri.ToString() +
                    " WHERE Price > " + nOnBinDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Ödül fişleri dönüştürülüyor...");
                // Prize receipt sell totals are divided only above 1,000,000.
                CDataProcesses.RunQuery(
                    "UPDATE PrizeReceipts" +
                    " SET" +
                    "  SellTotal = SellTotal / " + nOneMilyonDegeri.ToString() +
                    " WHERE SellTotal > " + nOneMilyonDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();
                Framework.Windows.CProgressDialog.SetMessage("Ödüller dönüştürülüyor...");
                // Prize sell totals use the same 1,000,000 threshold.
                CDataProcesses.RunQuery(
                    "UPDATE Prizes" +
                    " SET" +
                    "  SellTotal = SellTotal / " + nOneMilyonDegeri.ToString() +
                    " WHERE SellTotal > " + nOneMilyonDegeri.ToString());
                Framework.Windows.CProgressDialog.IncreasePosition();

                // A setting of 0 is raised to 2, then applied and saved; any other value is left
                // as it is.
                if (CCommon.SystemSettings.DecimalDigitCount == 0)
                {
                    CCommon.SystemSettings.DecimalDigitCount = 2;
                    CCommon.SystemSettings.SetSettings();
                    CCommon.SystemSettings.Save();
                }

                // Runs before the commit, so it takes part in the same attempt as the data
                // updates.
                CCommon.SetYTLConverted();

                // Reached only when every step above finished without throwing.
                CCommon.CommitTransaction();

                System.Windows.Forms.MessageBox.Show(
                    this,
                    "YTL Dönüşümü başarı ile tamamlandı !",
                    System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (System.Exception Error)
            {
                // Undoes every update from this attempt, then shows the error. The form stays
                // open, and the finally block still hides the progress dialog and re-enables the
                // form.
                CCommon.RollbackTransaction();

                Framework.Exception.Windows.CExceptionWindowsHelper.Show(Error);
                return;
            }
            finally
            {
                // Runs on both success and failure, so the progress dialog never stays on screen.
                Framework.Windows.CProgressDialog.Hide();
                this.Enabled = true;
            }

            // Reached only after a successful commit, because the catch block returns early.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Closes without converting and reports Cancel to the ShowDialog call in Show; Esc reaches
        /// this button through CancelButton.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #endregion
    }
}
