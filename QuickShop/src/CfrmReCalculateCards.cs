/*
 * Rebuilds the stored quantities of stock cards and depot amounts, and the balances of current and
 * bank accounts. It first zeroes them and then re-runs the save handler of every receipt in date
 * order, across one or more branch databases. Show opens the form as a modal dialog. In silent
 * mode OnShown starts the run at once; otherwise the user presses the calculate button.
 * btnCalculate_Click confirms, picks the branches, and can take a backup. It then opens one
 * connection per branch, zeroes the totals and loads the receipt tables. Next it builds one
 * merged, date-sorted index of receipts and replays each one. During the replay it swaps the
 * shared CCommon.Connection to the receipt's branch and changes two global settings, then restores
 * them. Log appends progress lines to a text file beside the executable.
 */
using System;
using System.Drawing;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using Framework;
using Framework.Data;
using Framework.Windows;
using Framework.Exception.Windows;

namespace QuickShop
{
	/// <summary>
	/// Dialog form that recalculates card totals from receipts. It is normally opened through the
	/// static Show overloads, which dispose it when it closes.
	/// </summary>
	public class CfrmReCalculateCards : CfrmBaseForm
	{
        private Button btnClose;
        private ProgressBar pbProgressBar;
        private ListBox lstLog;
        private Label lblMessage;
        private Button btnCalculate;
        private Panel pnlInfo;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblInfoImage;
        private CheckBox chkBackup;
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// When true, no confirmation boxes are shown, the backup is skipped, the run starts as
        /// soon as the form is shown, and the form closes itself after a successful run. When
        /// false, the user drives each step.
        /// </summary>
        private bool Silent = false;

        /// <summary>
        /// Builds the designer controls before storing the mode, so the backup checkbox starts
        /// checked. OnShown may clear it later in silent mode.
        /// </summary>
        public CfrmReCalculateCards(bool Silent)
		{
			InitializeComponent();
            this.Silent = Silent;
		}

		/// <summary>
		/// Releases the designer component container only when disposing is true. It then hands off
		/// to the base form so its own resources are freed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            SetLanguage();

            if (disposing)
				if (components != null)
				{
					components.Dispose();
				}
			base.Dispose (disposing);
		}

        //-------------------------------------------------------------------------------------------

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CfrmReCalculateCards));
            this.pbProgressBar = new System.Windows.Forms.ProgressBar();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lstLog = new System.Windows.Forms.ListBox();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblInfoImage = new System.Windows.Forms.Label();
            this.chkBackup = new System.Windows.Forms.CheckBox();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbProgressBar
            // 
            this.pbProgressBar.Location = new System.Drawing.Point(8, 72);
            this.pbProgressBar.Name = "pbProgressBar";
            this.pbProgressBar.Size = new System.Drawing.Size(576, 16);
            this.pbProgressBar.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(512, 200);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 24);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(432, 200);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(72, 24);
            this.btnCalculate.TabIndex = 2;
            this.btnCalculate.Text = "&Hesapla";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMessage.Location = new System.Drawing.Point(8, 48);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(576, 16);
            this.lblMessage.TabIndex = 3;
            // 
            // lstLog
            // 
            this.lstLog.IntegralHeight = false;
            this.lstLog.Location = new System.Drawing.Point(8, 96);
            this.lstLog.Name = "lstLog";
            this.lstLog.ScrollAlwaysVisible = true;
            this.lstLog.Size = new System.Drawing.Size(576, 96);
            this.lstLog.TabIndex = 0;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.lblInfoImage);
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(594, 40);
            this.pnlInfo.TabIndex = 22;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Location = new System.Drawing.Point(40, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(554, 40);
            this.lblInfo.TabIndex = 33;
            this.lblInfo.Text = "\"Ürünler\", \"Cari Hesaplar\" ve \"Banka Hesapları\" na ait miktarlar ve bakiyeler, fiş" +
    "ler üzerinden yeniden hesaplanır.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfoImage
            // 
            this.lblInfoImage.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoImage.Image = ((System.Drawing.Image)(resources.GetObject("lblInfoImage.Image")));
            this.lblInfoImage.Location = new System.Drawing.Point(0, 0);
            this.lblInfoImage.Name = "lblInfoImage";
            this.lblInfoImage.Size = new System.Drawing.Size(40, 40);
            this.lblInfoImage.TabIndex = 35;
            // 
            // chkBackup
            // 
            this.chkBackup.Checked = true;
            this.chkBackup.CheckState = CheckState.Checked;
            this.chkBackup.Location = new System.Drawing.Point(8, 208);
            this.chkBackup.Name = "chkBackup";
            this.chkBackup.Size = new System.Drawing.Size(128, 16);
            this.chkBackup.TabIndex = 1;
            this.chkBackup.Text = "Yedekle";
            // 
            // CfrmReCalculateCards
            // 
            this.AcceptButton = this.btnCalculate;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(594, 233);
            this.Controls.Add(this.chkBackup);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.lstLog);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.pbProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CfrmReCalculateCards";
            this.Text = "Kartları (Ürünler, Cari Hesaplar, Banka Hesapları) Yeniden Hesapla";
            this.pnlInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region public override void SetLanguage()
        /// <summary>
        /// Applies localized captions in a fixed order: form title, info label, backup checkbox,
        /// calculate button. Index is incremented after each read, so CRegional.ReCalculateCards
        /// must list its texts in exactly that order. The close button instead takes entry 3 of the
        /// shared CommonButtons table.
        /// </summary>
        public override void SetLanguage()
        {
            base.SetLanguage();

            int Index = 0;
            CCommon.SetObjectText(this, CRegional.ReCalculateCards[Index++]);
            CCommon.SetObjectText(lblInfo, CRegional.ReCalculateCards[Index++]);
            CCommon.SetObjectText(chkBackup, CRegional.ReCalculateCards[Index++]);
            CCommon.SetObjectText(btnCalculate, CRegional.ReCalculateCards[Index++]);
            CCommon.SetObjectText(btnClose, CRegional.CommonButtons[3]);
        }
        #endregion

        #region public static void Show(bool Silent)
        /// <summary>
        /// Opens the dialog modally, owned by the application's main form, and blocks until it
        /// closes. The using block disposes the form afterwards, so callers never keep a reference
        /// to it.
        /// </summary>
        public static void Show(bool Silent)
        {
            using (CfrmReCalculateCards Dialog = new CfrmReCalculateCards(Silent))
            {
                Dialog.ShowDialog(CWindowsHelper.MainForm);
            }
        }
        #endregion

        #region public static void Show()
        /// <summary>
        /// Interactive entry point: same as Show(false). Confirmations are shown and the user
        /// chooses whether to back up.
        /// </summary>
        public static void Show()
        {
            CfrmReCalculateCards.Show(false);
        }
        #endregion

        #region protected override void OnShown(EventArgs e)
        /// <summary>
        /// Runs after the base class has raised Shown, so the window is already visible when the
        /// silent run starts and its progress can be seen. In silent mode it unchecks the backup
        /// box so no backup dialog appears. It then calls the click handler directly with null
        /// sender and args, which the handler never reads.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this.Silent)
            {
                this.chkBackup.Checked = false;
                this.btnCalculate_Click(null, null);
            }
        }
        #endregion

        #region private void btnCalculate_Click(object sender, EventArgs e)
        /// <summary>
        /// Runs the whole recalculation. Steps: confirm, choose branches, optional backup, zero the
        /// totals, load tables per branch, merge and sort the receipt index, replay each receipt,
        /// clean up. An early return before the outer try leaves nothing changed. After a failure
        /// inside it, any receipts already replayed stay saved.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
		{
            // Interactive mode asks first. Answering No returns before any branch data is read or
            // any total is touched.
            if (!this.Silent && MessageBox.Show(this, CRegional.ReCalculateCards_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}

            // Starts from every branch row visible in the dtBranches default view, so its current
            // filter decides which branches are included. Period 0 is used for each branch. Silent
            // mode always keeps this full list.
            int BranchCount = CCommon.dtBranches.DefaultView.Count;
            int[] BranchNo = new int[BranchCount];
            int[] PeriodNo = new int[BranchCount];
            string[] BranchName = new string[BranchCount];
            for (int Counter = 0; Counter < BranchCount; Counter++)
            {
                BranchNo[Counter] = (int)CCommon.dtBranches.DefaultView[Counter]["BranchNo"];
                PeriodNo[Counter] = 0;
                BranchName[Counter] = (string)CCommon.dtBranches.DefaultView[Counter]["BranchName"];
            }
			// Only interactive runs may narrow the branch list. A single branch on period 0 needs
			// no choice, so the block is skipped then.
			if (!this.Silent)
			{
                if ((BranchCount > 1) || (CCommon.PeriodInfo.PeriodNo != 0))
                {
                    // With period 0 open and current or bank accounts shared between branches,
                    // every branch is kept and the user must confirm again. For example, with 3
                    // branches, period 0 and CommonCurrents true, all 3 are processed after Yes.
                    // With CommonCurrents false, the run falls to the else branch and handles only
                    // the current branch.
                    if ((CCommon.PeriodInfo.PeriodNo == 0) && (CCommon.SystemSettings.CommonCurrents || CCommon.SystemSettings.CommonBankAccounts))
                    {
                        if (MessageBox.Show(this, CRegional.ReCalculateCards_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Narrows the arrays to the single logged-in branch and its open period.
                        // This applies when a period other than 0 is open, or when neither
                        // accounts nor bank accounts are shared. A fresh array of length 1
                        // replaces each list.
                        BranchCount = 1;
                        BranchNo = new int[BranchCount];
                        PeriodNo = new int[BranchCount];
                        BranchName = new string[BranchCount];
                        BranchNo[0] = CCommon.BranchInfo.BranchNo;
                        PeriodNo[0] = CCommon.PeriodInfo.PeriodNo;
                        BranchName[0] = CCommon.BranchInfo.BranchName;
                        // With a period open, its name replaces the branch name in the progress
                        // text.
                        if (CCommon.PeriodInfo.PeriodNo != 0)
                        {
                            BranchName[0] = CCommon.PeriodInfo.PeriodName;
                        }
                    }
                }
			}

            // A backup is requested only when the box is checked. A single-branch run passes the
            // current branch and period; otherwise it passes -1 and period 0. If the backup dialog
            // reports failure or cancel, the method returns before anything has been changed.
            if (chkBackup.Checked && !CfrmDatabaseBackup.Show((BranchCount == 1) ? CCommon.BranchInfo.BranchNo : -1, (BranchCount == 1) ? CCommon.PeriodInfo.PeriodNo : 0))
            {
                return;
            }
            // Clears earlier output, then writes the start message both to the on-screen log and
            // to the log file.
            lstLog.Items.Clear();
            CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.ReCalculateCards_Messages[2][CCommon.LanguageIndex]);
            Log(CRegional.ReCalculateCards_Messages[2][CCommon.LanguageIndex]);
			// The form is disabled and shows a wait cursor for the whole run. The outer finally
			// undoes both, even when an exception occurs.
			this.Enabled = false;
			this.Cursor = Cursors.WaitCursor;

            //----

            OleDbConnection[] cnn = new OleDbConnection[BranchCount];

            // Every array below is indexed by branch position, 0 to BranchCount-1. The same index
            // selects the connection, the adapters and the tables of one branch database.
            OleDbDataAdapter[] daQueryInfo = new OleDbDataAdapter[BranchCount];
            DataTable[] dtQueryInfo = new DataTable[BranchCount];

            OleDbDataAdapter[] daSellMaster = new OleDbDataAdapter[BranchCount];
            // Command builders are created with the adapters so UpdateRecord can write changed
            // rows back through the matching adapter.
            OleDbCommandBuilder[] cbSellMaster = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtSellMaster = new DataTable[BranchCount];

            OleDbDataAdapter[] daSellDetail = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbSellDetail = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtSellDetail = new DataTable[BranchCount];

            OleDbDataAdapter[] daSellPayment = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbSellPayment = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtSellPayment = new DataTable[BranchCount];

            OleDbDataAdapter[] daSellInstallment = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbSellInstallment = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtSellInstallment = new DataTable[BranchCount];

            OleDbDataAdapter[] daBuyMaster = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbBuyMaster = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtBuyMaster = new DataTable[BranchCount];

            OleDbDataAdapter[] daBuyDetail = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbBuyDetail = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtBuyDetail = new DataTable[BranchCount];

            OleDbDataAdapter[] daBuyPayment = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbBuyPayment = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtBuyPayment = new DataTable[BranchCount];

            OleDbDataAdapter[] daBuyInstallment = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbBuyInstallment = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtBuyInstallment = new DataTable[BranchCount];

            OleDbDataAdapter[] daStockMaster = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbStockMaster = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtStockMaster = new DataTable[BranchCount];

            OleDbDataAdapter[] daStockDetail = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbStockDetail = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtStockDetail = new DataTable[BranchCount];

            OleDbDataAdapter[] daDepotMaster = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbDepotMaster = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtDepotMaster = new DataTable[BranchCount];

            OleDbDataAdapter[] daDepotDetail = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbDepotDetail = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtDepotDetail = new DataTable[BranchCount];

            OleDbDataAdapter[] daCurrentReceipts = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbCurrentReceipts = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtCurrentReceipts = new DataTable[BranchCount];

            OleDbDataAdapter[] daChequeReceiptsMaster = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbChequeReceiptsMaster = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtChequeReceiptsMaster = new DataTable[BranchCount];

            OleDbDataAdapter[] daChequeReceiptsDetail = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbChequeReceiptsDetail = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtChequeReceiptsDetail = new DataTable[BranchCount];

            OleDbDataAdapter[] daCheques = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbCheques = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtCheques = new DataTable[BranchCount];

            OleDbDataAdapter[] daBankAccountReceipts = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbBankAccountReceipts = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtBankAccountReceipts = new DataTable[BranchCount];

            OleDbDataAdapter[] daPrizeReceipts = new OleDbDataAdapter[BranchCount];
            OleDbCommandBuilder[] cbPrizeReceipts = new OleDbCommandBuilder[BranchCount];
            DataTable[] dtPrizeReceipts = new DataTable[BranchCount];

            // One reusable command per branch connection, used only for the zeroing UPDATE
            // statements.
            OleDbCommand[] cmd = new OleDbCommand[BranchCount];
            // The program-wide MaxReceiptCount is set to 0 for the length of the run. The saved
            // value is put back in the outer finally, so it is restored even after an exception.
            int MaxReceiptCount = CCommon.ProgramSettings.MaxReceiptCount;
            CCommon.ProgramSettings.MaxReceiptCount = 0;
            try
            {
                // Builds one UNION ALL query over every table in CPartInfos.CardReceiptParts. Each
                // SELECT tags its rows with that part's array index as Type. The later cast to
                // CCardReceiptType therefore relies on the array order matching the enum values.
                string Query = "";
                for (int Counter = 0; Counter < CPartInfos.CardReceiptParts.Length; Counter++)
                {
                    // Adds the UNION ALL separator only before the second and later SELECTs, so
                    // the query never starts with it.
                    if (!String.IsNullOrEmpty(Query)) Query += "UNION ALL" + Environment.NewLine;
                    // The literal {0} is left for String.Format to fill in per branch. For
                    // example, with two parts the text becomes "SELECT {0} AS BranchIndex, 0 AS
                    // Type ... FROM A", then UNION ALL, then "SELECT {0} AS BranchIndex, 1 AS Type
                    // ... FROM B", then ORDER BY.
                    Query +=
                        "SELECT {0} AS BranchIndex, " + Counter.ToString() + " AS Type, RowID, ReceiptNo, ReceiptDateTime FROM " + CPartInfos.CardReceiptParts[Counter].Tables[0].TableName;
                    // Cheque receipts whose ReadOnly flag is set are left out of the index, so
                    // they are never replayed.
                    if (CPartInfos.CardReceiptParts[Counter] == CPartInfos.ChequeReceipts) Query += " WHERE ReadOnly = 0";
                    Query +=
                        Environment.NewLine;
                }
                // This ordering applies inside a single branch only. The merged list is sorted
                // again after all branches are combined.
                Query += "ORDER BY ReceiptDateTime";
                // First pass, per branch: open the connection, zero the totals, and load every
                // table the replay needs.
                for (int Counter = 0; Counter < BranchCount; Counter++)
                {
                    // The connection string is built from the branch number and period, so each
                    // array slot points at its own database.
                    cnn[Counter] = new OleDbConnection(CCommon.GetFormattedConnectionString(BranchNo[Counter], PeriodNo[Counter]));
                    cnn[Counter].Open();

                    cmd[Counter] = new OleDbCommand("", cnn[Counter]);
                    // Stock card and depot amounts are cleared in every branch database before any
                    // receipt is replayed.
                    CDataProcesses.RunQuery(cmd[Counter], "UPDATE StockCards SET Amount = 0, DepositAmount = 0, RentedAmount = 0");
                    CDataProcesses.RunQuery(cmd[Counter], "UPDATE DepotAmounts SET Amount = 0, DepositAmount = 0, RentedAmount = 0");
                    // The test amounts to: not shared, or first branch. With CommonCurrents true
                    // and 3 branches, Currents is zeroed once, through connection 0. With it
                    // false, each branch zeroes its own table.
                    if (!CCommon.SystemSettings.CommonCurrents || (CCommon.SystemSettings.CommonCurrents && (Counter == 0)))
                    {
                        CDataProcesses.RunQuery(cmd[Counter], "UPDATE Currents SET Remainder = 0, SellTotal = 0, Points = 0");
                    }
                    // Same rule for bank accounts. Shared bank accounts are zeroed only through
                    // the first branch's connection.
                    if (!CCommon.SystemSettings.CommonBankAccounts || (CCommon.SystemSettings.CommonBankAccounts && (Counter == 0)))
                    {
                        CDataProcesses.RunQuery(cmd[Counter], "UPDATE BankAccounts SET Remainder = 0");
                    }

                    // The index for this branch, with BranchIndex set to the branch's position by
                    // String.Format.
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daQueryInfo[Counter], ref dtQueryInfo[Counter], null, String.Format(Query, Counter));
                    // Master tables are loaded with an empty filter. The detail, payment and
                    // installment queries are loaded here with 0 arguments and reloaded per
                    // receipt with its own receipt number during the replay.
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daSellMaster[Counter], ref cbSellMaster[Counter], ref dtSellMaster[Counter], CTableInfos.SellReceiptsMaster, CfrmReceipts.GetMasterQuery(CReceiptProcessType.Sell, ""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daSellDetail[Counter], ref cbSellDetail[Counter], ref dtSellDetail[Counter], CTableInfos.SellReceiptsDetail, CfrmReceipts.GetDetailQuery(CReceiptProcessType.Sell, 0, 0));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daSellPayment[Counter], ref cbSellPayment[Counter], ref dtSellPayment[Counter], CTableInfos.SellReceiptsPayment, CfrmReceipts.GetPaymentQuery(CReceiptProcessType.Sell, 0));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daSellInstallment[Counter], ref cbSellInstallment[Counter], ref dtSellInstallment[Counter], CTableInfos.SellReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Sell, 0));
                    // Sell tables go through the receipt form's own preparation before any save,
                    // so the save handler finds them in the shape it expects.
                    CfrmReceipts.PrepareTables(dtSellMaster[Counter], dtSellDetail[Counter], dtSellPayment[Counter]);

                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daBuyMaster[Counter], ref cbBuyMaster[Counter], ref dtBuyMaster[Counter], CTableInfos.BuyReceiptsMaster, CfrmReceipts.GetMasterQuery(CReceiptProcessType.Buy, ""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daBuyDetail[Counter], ref cbBuyDetail[Counter], ref dtBuyDetail[Counter], CTableInfos.BuyReceiptsDetail, CfrmReceipts.GetDetailQuery(CReceiptProcessType.Buy, 0, 0));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daBuyPayment[Counter], ref cbBuyPayment[Counter], ref dtBuyPayment[Counter], CTableInfos.BuyReceiptsPayment, CfrmReceipts.GetPaymentQuery(CReceiptProcessType.Buy, 0));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daBuyInstallment[Counter], ref cbBuyInstallment[Counter], ref dtBuyInstallment[Counter], CTableInfos.BuyReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Buy, 0));
                    // Buy tables get the same preparation as the sell tables.
                    CfrmReceipts.PrepareTables(dtBuyMaster[Counter], dtBuyDetail[Counter], dtBuyPayment[Counter]);

                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daStockMaster[Counter], ref cbStockMaster[Counter], ref dtStockMaster[Counter], CTableInfos.StockReceiptsMaster, CfrmStockReceipts.GetMasterQuery(""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daStockDetail[Counter], ref cbStockDetail[Counter], ref dtStockDetail[Counter], CTableInfos.StockReceiptsDetail, CfrmStockReceipts.GetDetailQuery(0, 0));
                    // Stock master and detail are prepared by the stock receipt form.
                    CfrmStockReceipts.PrepareTables(dtStockMaster[Counter], dtStockDetail[Counter]);

                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daDepotMaster[Counter], ref cbDepotMaster[Counter], ref dtDepotMaster[Counter], CTableInfos.DepotReceiptsMaster, CfrmDepotReceipts.GetMasterQuery(""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daDepotDetail[Counter], ref cbDepotDetail[Counter], ref dtDepotDetail[Counter], CTableInfos.DepotReceiptsDetail, CfrmDepotReceipts.GetDetailQuery(0, 0));
                    // Depot master and detail are prepared by the depot receipt form.
                    CfrmDepotReceipts.PrepareTables(dtDepotMaster[Counter], dtDepotDetail[Counter]);

                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daCurrentReceipts[Counter], ref cbCurrentReceipts[Counter], ref dtCurrentReceipts[Counter], CTableInfos.CurrentReceipts, CfrmCurrentReceipts.GetQuery(""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daChequeReceiptsMaster[Counter], ref cbChequeReceiptsMaster[Counter], ref dtChequeReceiptsMaster[Counter], CTableInfos.ChequeReceiptsMaster, CfrmChequeReceipts.GetMasterQuery(""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daChequeReceiptsDetail[Counter], ref cbChequeReceiptsDetail[Counter], ref dtChequeReceiptsDetail[Counter], CTableInfos.ChequeReceiptsDetail, CfrmChequeReceipts.GetDetailQuery(0));
                    // The cheque table is opened filtered on RowID 0. PrepareTablesData later
                    // loads the rows for each cheque receipt.
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daCheques[Counter], ref cbCheques[Counter], ref dtCheques[Counter], CTableInfos.Cheques, CfrmCheques.GetQuery("Cheques.RowID = 0"));
                    // Cheque preparation works on the master and the cheque table, not on the
                    // detail table.
                    CfrmChequeReceipts.PrepareTables(dtChequeReceiptsMaster[Counter], dtCheques[Counter]);
                    // Bank account receipts and prize receipts have no child tables and are loaded
                    // in one step each.
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daBankAccountReceipts[Counter], ref cbBankAccountReceipts[Counter], ref dtBankAccountReceipts[Counter], CTableInfos.BankAccountReceipts, CfrmBankAccountReceipts.GetQuery(""));
                    CDataProcesses.FillDataTable(cnn[Counter], null, ref daPrizeReceipts[Counter], ref cbPrizeReceipts[Counter], ref dtPrizeReceipts[Counter], CTableInfos.PrizeReceipts, CfrmPrizeReceipts.GetQuery(""));
                }
                // Appends every other branch's index rows into branch 0's table by copying each
                // row's ItemArray. The BranchIndex column keeps the source branch. With one branch
                // the loop body never runs.
                for (int Counter = 1; Counter < BranchCount; Counter++)
                {
                    for (int Counter2 = 0; Counter2 < dtQueryInfo[Counter].DefaultView.Count; Counter2++)
                    {
                        DataRowView NewRow = dtQueryInfo[0].DefaultView.AddNew();
                        NewRow.Row.ItemArray = dtQueryInfo[Counter].DefaultView[Counter2].Row.ItemArray;
                        NewRow.EndEdit();
                    }
                }
                // Sorting the merged view by date interleaves branches. For example, branch 0 at
                // 10:00 and 12:00 plus branch 1 at 11:00 replay as 0, 1, 0.
                dtQueryInfo[0].DefaultView.Sort = "ReceiptDateTime";

                // One progress step per indexed receipt across all branches.
                pbProgressBar.Maximum = dtQueryInfo[0].DefaultView.Count;
                pbProgressBar.Value = 0;
                for (int Counter = 0; Counter < dtQueryInfo[0].DefaultView.Count; Counter++)
                {
                    DataRowView drvQuery = dtQueryInfo[0].DefaultView[Counter];
                    DataRowView drv = null;
                    // BranchIndex selects the connection and table arrays of the branch the
                    // receipt came from.
                    int Index = (int)drvQuery["BranchIndex"];
                    // Type is the part index written into the index query and is read back here as
                    // the receipt kind.
                    CCardReceiptType CardReceiptType = (CCardReceiptType)((int)drvQuery["Type"]);
                    int i = 0;
                    // Progress line naming the branch, the receipt section, the receipt number and
                    // the position, for example (5/120).
                    CWindowsHelper.LogMessage(lstLog, lblMessage, "'" + BranchName[Index] + "' şube / firmasındaki '" + CPartInfos.CardReceiptParts[(int)CardReceiptType].Text[CCommon.LanguageIndex] + "' bölümüne ait " + drvQuery["ReceiptNo"]?.ToString() + " numaralı fiş işleniyor. (" + (Counter + 1) + "/" + dtQueryInfo[0].DefaultView.Count + ")", false);
                    // Save handlers that use the shared CCommon.Connection must reach this
                    // receipt's branch. The original connection is saved here and restored in the
                    // inner finally.
                    OleDbConnection cn = CCommon.Connection;
                    CCommon.Connection = cnn[Index];
                    // Turned off while receipts are replayed and always turned back on in the
                    // inner finally.
                    CDataProcesses.SetRecordInfoValues = false;
                    try
                    {
                        switch (CardReceiptType)
                        {
                            case CCardReceiptType.Sell:
                                // Finds the receipt by RowID in the loaded master. If it returns
                                // -1, the receipt is skipped without a message, and progress still
                                // advances.
                                i = CDataSearch.Search(dtSellMaster[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtSellMaster[Index].DefaultView[i];
                                    // Receipts with CurrentNo 0 have no current account, so no
                                    // prior balance is recorded.
                                    if ((int)drv["CurrentNo"] != 0)
                                    {
                                        // The balance is read through this branch's connection
                                        // just before the save. At that point it holds the zeroed
                                        // start plus every earlier receipt already replayed in
                                        // date order.
                                        drv["LastRemainder"] = CCommon.GetRemainder(CAccountType.Current, (int)drv["CurrentNo"], cnn[Index]);
                                        drv.EndEdit();
                                    }
                                    // Child rows are reloaded for this receipt number only, so the
                                    // save sees just this receipt's details, payments and
                                    // installments.
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daSellDetail[Index], ref dtSellDetail[Index], CTableInfos.SellReceiptsDetail, CfrmReceipts.GetDetailQuery(CReceiptProcessType.Sell, 0, (int)drv["ReceiptNo"]));
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daSellPayment[Index], ref dtSellPayment[Index], CTableInfos.SellReceiptsPayment, CfrmReceipts.GetPaymentQuery(CReceiptProcessType.Sell, (int)drv["ReceiptNo"]));
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daSellInstallment[Index], ref dtSellInstallment[Index], CTableInfos.SellReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Sell, (int)drv["ReceiptNo"]));
                                    // Saves the master with its child tables and calls the sell
                                    // OnSaveRecord callback. The object array's slot order and its
                                    // null placeholders must match what that callback expects.
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daSellMaster[Index],
                                        dtSellMaster[Index],
                                        daSellDetail[Index],
                                        dtSellDetail[Index],
                                        daSellPayment[Index],
                                        dtSellPayment[Index],
                                        daSellInstallment[Index],
                                        dtSellInstallment[Index],
                                        new COnProcessRecord(CfrmReceipts.OnSaveRecord),
                                        new object[] { CReceiptProcessType.Sell, drv.Row, dtSellMaster[Index], dtSellDetail[Index], null, dtSellPayment[Index], dtSellInstallment[Index], null, null, null, null, null },
                                        false);
                                }
                                break;
                            // Same sequence as the sell case, using the buy tables and the Buy
                            // process type.
                            case CCardReceiptType.Buy:
                                i = CDataSearch.Search(dtBuyMaster[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtBuyMaster[Index].DefaultView[i];
                                    if ((int)drv["CurrentNo"] != 0)
                                    {
                                        drv["LastRemainder"] = CCommon.GetRemainder(CAccountType.Current, (int)drv["CurrentNo"], cnn[Index]);
                                        drv.EndEdit();
                                    }
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daBuyDetail[Index], ref dtBuyDetail[Index], CTableInfos.BuyReceiptsDetail, CfrmReceipts.GetDetailQuery(CReceiptProcessType.Buy, 0, (int)drv["ReceiptNo"]));
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daBuyPayment[Index], ref dtBuyPayment[Index], CTableInfos.BuyReceiptsPayment, CfrmReceipts.GetPaymentQuery(CReceiptProcessType.Buy, (int)drv["ReceiptNo"]));
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daBuyInstallment[Index], ref dtBuyInstallment[Index], CTableInfos.BuyReceiptsInstallment, CfrmReceipts.GetInstallmentQuery(CReceiptProcessType.Buy, (int)drv["ReceiptNo"]));
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daBuyMaster[Index],
                                        dtBuyMaster[Index],
                                        daBuyDetail[Index],
                                        dtBuyDetail[Index],
                                        daBuyPayment[Index],
                                        dtBuyPayment[Index],
                                        daBuyInstallment[Index],
                                        dtBuyInstallment[Index],
                                        new COnProcessRecord(CfrmReceipts.OnSaveRecord),
                                        new object[] { CReceiptProcessType.Buy, drv.Row, dtBuyMaster[Index], dtBuyDetail[Index], null, dtBuyPayment[Index], dtBuyInstallment[Index], null, null, null, null, null },
                                        false);
                                }
                                break;
                            // Stock receipts record no account balance. Only their detail rows are
                            // reloaded before the save.
                            case CCardReceiptType.Stock:
                                i = CDataSearch.Search(dtStockMaster[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtStockMaster[Index].DefaultView[i];
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daStockDetail[Index], ref dtStockDetail[Index], CTableInfos.StockReceiptsDetail, CfrmStockReceipts.GetDetailQuery(0, (int)drv["ReceiptNo"]));
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daStockMaster[Index],
                                        dtStockMaster[Index],
                                        daStockDetail[Index],
                                        dtStockDetail[Index],
                                        new COnProcessRecord(CfrmStockReceipts.OnSaveRecord),
                                        new object[] { drv.Row, dtStockMaster[Index], dtStockDetail[Index], null, null, null, null },
                                        false);
                                }
                                break;
                            // Depot receipts follow the stock pattern with the depot tables and
                            // callback.
                            case CCardReceiptType.Depot:
                                i = CDataSearch.Search(dtDepotMaster[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtDepotMaster[Index].DefaultView[i];
                                    CDataProcesses.FillDataTable(cnn[Index], null, ref daDepotDetail[Index], ref dtDepotDetail[Index], CTableInfos.DepotReceiptsDetail, CfrmDepotReceipts.GetDetailQuery(0, (int)drv["ReceiptNo"]));
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daDepotMaster[Index],
                                        dtDepotMaster[Index],
                                        daDepotDetail[Index],
                                        dtDepotDetail[Index],
                                        new COnProcessRecord(CfrmDepotReceipts.OnSaveRecord),
                                        new object[] { drv.Row, dtDepotMaster[Index], dtDepotDetail[Index], null, null, null, null },
                                        false);
                                }
                                break;
                            // Current receipts have no child tables. The balance is captured, then
                            // the single table is saved.
                            case CCardReceiptType.Current:
                                i = CDataSearch.Search(dtCurrentReceipts[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtCurrentReceipts[Index].DefaultView[i];
                                    if ((int)drv["CurrentNo"] != 0)
                                    {
                                        drv["LastRemainder"] = CCommon.GetRemainder(CAccountType.Current, (int)drv["CurrentNo"], cnn[Index]);
                                        drv.EndEdit();
                                    }
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daCurrentReceipts[Index],
                                        dtCurrentReceipts[Index],
                                        new COnProcessRecord(CfrmCurrentReceipts.OnSaveRecord),
                                        new object[] { drv.Row, dtCurrentReceipts[Index], null, null },
                                        false);
                                }
                                break;
                            // A cheque receipt may target a current account or a bank account.
                            // IsCurrentReceipt on the byte ReceiptType chooses which balance is
                            // read.
                            case CCardReceiptType.Cheque:
                                i = CDataSearch.Search(dtChequeReceiptsMaster[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtChequeReceiptsMaster[Index].DefaultView[i];
                                    if ((int)drv["CurrentNo"] != 0)
                                    {
                                        drv["LastRemainder"] = CCommon.GetRemainder(CfrmChequeReceipts.IsCurrentReceipt((CChequeReceiptType)(byte)drv["ReceiptType"]) ? CAccountType.Current : CAccountType.Bank, (int)drv["CurrentNo"], cnn[Index]);
                                        drv.EndEdit();
                                    }
                                    // Loads this receipt's detail rows and cheques into the
                                    // prepared tables before the save.
                                    CfrmChequeReceipts.PrepareTablesData(daChequeReceiptsDetail[Index], dtChequeReceiptsDetail[Index], daCheques[Index], dtCheques[Index], (int)drv["ReceiptNo"]);
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daChequeReceiptsMaster[Index],
                                        dtChequeReceiptsMaster[Index],
                                        daChequeReceiptsDetail[Index],
                                        dtChequeReceiptsDetail[Index],
                                        daCheques[Index],
                                        dtCheques[Index],
                                        new COnProcessRecord(CfrmChequeReceipts.OnSaveRecord),
                                        new object[] { drv.Row, dtChequeReceiptsDetail[Index], dtCheques[Index], null, null, null, null, null },
                                        false);
                                }
                                break;
                            // Bank account receipts can touch two accounts. The bank balance and
                            // the current balance are each captured only when their number is not
                            // 0.
                            case CCardReceiptType.BankAccount:
                                i = CDataSearch.Search(dtBankAccountReceipts[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtBankAccountReceipts[Index].DefaultView[i];
                                    if ((int)drv["BankAccountNo"] != 0)
                                    {
                                        drv["LastRemainder"] = CCommon.GetRemainder(CAccountType.Bank, (int)drv["BankAccountNo"], cnn[Index]);
                                        drv.EndEdit();
                                    }
                                    if ((int)drv["CurrentNo"] != 0)
                                    {
                                        drv["CurrentLastRemainder"] = CCommon.GetRemainder(CAccountType.Current, (int)drv["CurrentNo"], cnn[Index]);
                                        drv.EndEdit();
                                    }
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daBankAccountReceipts[Index],
                                        dtBankAccountReceipts[Index],
                                        new COnProcessRecord(CfrmBankAccountReceipts.OnSaveRecord),
                                        new object[] { drv.Row, dtBankAccountReceipts[Index], null, null, null },
                                        false);
                                }
                                break;
                            // Prize receipts are saved with no balance captured beforehand.
                            case CCardReceiptType.Prize:
                                i = CDataSearch.Search(dtPrizeReceipts[Index], "RowID", drvQuery["RowID"]);
                                if (i != -1)
                                {
                                    drv = dtPrizeReceipts[Index].DefaultView[i];
                                    CDataProcesses.UpdateRecord(
                                        null,
                                        daPrizeReceipts[Index],
                                        dtPrizeReceipts[Index],
                                        new COnProcessRecord(CfrmPrizeReceipts.OnSaveRecord),
                                        new object[] { drv.Row, dtPrizeReceipts[Index], null, null },
                                        false);
                                }
                                break;
                            // A Type with no matching case is skipped, and progress still
                            // advances.
                            default:
                                break;
                        }
                        // Reached only when the save did not throw. An exception skips this line
                        // and goes to the outer catch.
                        pbProgressBar.Value++;
                    }
                    finally
                    {
                        // Runs after every receipt, success or failure, so the global flag and
                        // connection are never left in their replay state.
                        CDataProcesses.SetRecordInfoValues = true;
                        // With several branches, the current branch connection is closed and
                        // reopened after each receipt. A single-branch run keeps its connection
                        // open.
                        if (BranchCount > 1)
                        {
                            CCommon.Connection.Close();
                            CCommon.Connection.Open();
                        }
                        // Restores the application's original shared connection saved before this
                        // receipt.
                        CCommon.Connection = cn;
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the failure in the log and in an error dialog, then returns. The outer
                // finally still runs, but the completion message and the silent auto-close are
                // skipped, so a silent run stays open after an error.
                CWindowsHelper.LogMessage(lstLog, lblMessage, ex.Message);
                CExceptionWindowsHelper.Show(ex);
                return;
            }
            finally
            {
                // Puts back the MaxReceiptCount saved before the run.
                CCommon.ProgramSettings.MaxReceiptCount = MaxReceiptCount;
                // Disposes every per-branch object. Null checks are needed because a failure can
                // occur before later branches or tables were created.
                for (int Counter = 0; Counter < BranchCount; Counter++)
                {
                    if (cnn[Counter] != null)
                    {
                        if (cnn[Counter].State == ConnectionState.Open) cnn[Counter].Close();
                        cnn[Counter].Dispose();
                    }
                    if (daQueryInfo[Counter] != null) daQueryInfo[Counter].Dispose();
                    if (dtQueryInfo[Counter] != null) dtQueryInfo[Counter].Dispose();
                    if (daSellMaster[Counter] != null) daSellMaster[Counter].Dispose();
                    if (cbSellMaster[Counter] != null) cbSellMaster[Counter].Dispose();
                    if (dtSellMaster[Counter] != null) dtSellMaster[Counter].Dispose();
                    if (daSellDetail[Counter] != null) daSellDetail[Counter].Dispose();
                    if (cbSellDetail[Counter] != null) cbSellDetail[Counter].Dispose();
                    if (dtSellDetail[Counter] != null) dtSellDetail[Counter].Dispose();
                    if (daSellPayment[Counter] != null) daSellPayment[Counter].Dispose();
                    if (cbSellPayment[Counter] != null) cbSellPayment[Counter].Dispose();
                    if (dtSellPayment[Counter] != null) dtSellPayment[Counter].Dispose();
                    if (daSellInstallment[Counter] != null) daSellInstallment[Counter].Dispose();
                    if (cbSellInstallment[Counter] != null) cbSellInstallment[Counter].Dispose();
                    if (dtSellInstallment[Counter] != null) dtSellInstallment[Counter].Dispose();
                    if (daBuyMaster[Counter] != null) daBuyMaster[Counter].Dispose();
                    if (cbBuyMaster[Counter] != null) cbBuyMaster[Counter].Dispose();
                    if (dtBuyMaster[Counter] != null) dtBuyMaster[Counter].Dispose();
                    if (daBuyDetail[Counter] != null) daBuyDetail[Counter].Dispose();
                    if (cbBuyDetail[Counter] != null) cbBuyDetail[Counter].Dispose();
                    if (dtBuyDetail[Counter] != null) dtBuyDetail[Counter].Dispose();
                    if (daBuyPayment[Counter] != null) daBuyPayment[Counter].Dispose();
                    if (cbBuyPayment[Counter] != null) cbBuyPayment[Counter].Dispose();
                    if (dtBuyPayment[Counter] != null) dtBuyPayment[Counter].Dispose();
                    if (daBuyInstallment[Counter] != null) daBuyInstallment[Counter].Dispose();
                    if (cbBuyInstallment[Counter] != null) cbBuyInstallment[Counter].Dispose();
                    if (dtBuyInstallment[Counter] != null) dtBuyInstallment[Counter].Dispose();
                    if (daStockMaster[Counter] != null) daStockMaster[Counter].Dispose();
                    if (cbStockMaster[Counter] != null) cbStockMaster[Counter].Dispose();
                    if (dtStockMaster[Counter] != null) dtStockMaster[Counter].Dispose();
                    if (daStockDetail[Counter] != null) daStockDetail[Counter].Dispose();
                    if (cbStockDetail[Counter] != null) cbStockDetail[Counter].Dispose();
                    if (dtStockDetail[Counter] != null) dtStockDetail[Counter].Dispose();
                    if (daDepotMaster[Counter] != null) daDepotMaster[Counter].Dispose();
                    if (cbDepotMaster[Counter] != null) cbDepotMaster[Counter].Dispose();
                    if (dtDepotMaster[Counter] != null) dtDepotMaster[Counter].Dispose();
                    if (daDepotDetail[Counter] != null) daDepotDetail[Counter].Dispose();
                    if (cbDepotDetail[Counter] != null) cbDepotDetail[Counter].Dispose();
                    if (dtDepotDetail[Counter] != null) dtDepotDetail[Counter].Dispose();
                    if (daCurrentReceipts[Counter] != null) daCurrentReceipts[Counter].Dispose();
                    if (cbCurrentReceipts[Counter] != null) cbCurrentReceipts[Counter].Dispose();
                    if (dtCurrentReceipts[Counter] != null) dtCurrentReceipts[Counter].Dispose();
                    if (daChequeReceiptsMaster[Counter] != null) daChequeReceiptsMaster[Counter].Dispose();
                    if (cbChequeReceiptsMaster[Counter] != null) cbChequeReceiptsMaster[Counter].Dispose();
                    if (dtChequeReceiptsMaster[Counter] != null) dtChequeReceiptsMaster[Counter].Dispose();
                    if (daChequeReceiptsDetail[Counter] != null) daChequeReceiptsDetail[Counter].Dispose();
                    if (cbChequeReceiptsDetail[Counter] != null) cbChequeReceiptsDetail[Counter].Dispose();
                    if (dtChequeReceiptsDetail[Counter] != null) dtChequeReceiptsDetail[Counter].Dispose();
                    if (daCheques[Counter] != null) daCheques[Counter].Dispose();
                    if (cbCheques[Counter] != null) cbCheques[Counter].Dispose();
                    if (dtCheques[Counter] != null) dtCheques[Counter].Dispose();
                    if (daBankAccountReceipts[Counter] != null) daBankAccountReceipts[Counter].Dispose();
                    if (cbBankAccountReceipts[Counter] != null) cbBankAccountReceipts[Counter].Dispose();
                    if (dtBankAccountReceipts[Counter] != null) dtBankAccountReceipts[Counter].Dispose();
                    if (daPrizeReceipts[Counter] != null) daPrizeReceipts[Counter].Dispose();
                    if (cbPrizeReceipts[Counter] != null) cbPrizeReceipts[Counter].Dispose();
                    if (dtPrizeReceipts[Counter] != null) dtPrizeReceipts[Counter].Dispose();
                    if (cmd[Counter] != null) cmd[Counter].Dispose();
                }
                // Re-enables the form and cursor whether the run succeeded or failed.
                this.Enabled = true;
                this.Cursor = Cursors.Default;
            }

            //----

            CWindowsHelper.LogMessage(lstLog, lblMessage, CRegional.ReCalculateCards_Messages[3][CCommon.LanguageIndex], !this.Silent);
            // The completion message is written to the log file. It follows the on-screen message,
            // which the previous call shows in a message box only in interactive mode.
            Log(CRegional.ReCalculateCards_Messages[3][CCommon.LanguageIndex]);

            // A silent run closes its own dialog once it has succeeded.
            if (this.Silent) this.btnClose_Click(null, null);
		}
        #endregion

        #region private void btnClose_Click(object sender, EventArgs e)
        /// <summary>
        /// Sets Cancel as the dialog result and closes. This is used both by the button and by the
        /// end of a silent run, so the caller never sees OK.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region public void Log(string Message)
        /// <summary>
        /// Appends one line to ReCalculateCards.log in the application base directory, formatted as
        /// current-culture local time, " - ", the message and CRLF. FileMode.Append creates the
        /// file if it is missing. The file is opened and closed on every call.
        /// </summary>
        public void Log(string Message)
        {
            using (FileStream fs = new FileStream(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReCalculateCards.log"), FileMode.Append))
            {
                byte[] bLog = Encoding.UTF8.GetBytes(DateTime.Now.ToString() + " - " + Message + "\r\n");
                fs.Write(bLog, 0, bLog.Length);
            }
        }
        #endregion
    }
}
