/*
 * A dialog that gathers cheques into a shared cheque table and a matching detail table, and lets
 * the user edit, delete, find or choose more of them. On OK it sorts the cheques into groups by
 * current and currency and asks for a price for each currency. After the form closes it creates
 * and saves one update receipt per group. The constructor fills the tables and binds the grid,
 * OnLoad adds any rows passed in, btnOk_Click builds the four parallel lists, and OnFormClosed
 * uses those lists to write the receipts.
 */
namespace QuickShop
{
	#region

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.OleDb;
	using System.Drawing;
	using System.Windows.Forms;
	using Framework;
	using Framework.Data;
	using Framework.Windows;
	using Framework.Windows.DataGrid;
	using Framework.Windows.DevExpressHelper;

	#endregion

	/// <summary>
	/// Every editing action ends in CalculateTotals, so the count box always matches the visible
	/// cheque rows.
	/// </summary>
	public class CfrmBatchChequeUpdate : CfrmBaseForm
	{
		public ToolBarButton btnEdit;
		private Panel pnlButtons;
		public Button btnCancel;
		public Button btnOk;
		public ToolBarButton btnDelete;
        private DataGridEx dgDataGrid;
        public ToolBar tlbToolbar;
		private ToolBarButton btnChooseCheque;
		private Panel pnlTotals;
		private Panel pnlSplitter;
		private Label lblChequeCount;
		public TextBox txtChequeCount;
		private ToolTip ttToolTip;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnFind;
		private ToolBarButton btnSeparator2;
		private System.Windows.Forms.Label lblReceiptDateTime;
		private System.Windows.Forms.DateTimePicker dtpReceiptDateTime;
		private System.Windows.Forms.DateTimePicker dtpDocumentDateTime;
		private System.Windows.Forms.Label lblDocumentDateTime;
        private IContainer components;

        /// <summary>
        /// The caller supplies these adapters and tables, and the saves in OnFormClosed write
        /// through them.
        /// </summary>
        OleDbDataAdapter daMaster;
        DataTable dtMaster;
        OleDbDataAdapter daDetail;
        DataTable dtDetail;
        OleDbDataAdapter daCheques;
        DataTable dtCheques;
        OleDbDataAdapter daCurrents;
        DataTable dtCurrents;
        OleDbDataAdapter daBankAccounts;
        DataTable dtBankAccounts;
        DataTable dtBankAccounts_;
        DataTable dtBanks;
        DataTable dtBankBranches;
        DataTable dtCurrencies;

        /// <summary>
        /// Cheques to preload; OnLoad adds them only when this is not null.
        /// </summary>
        DataRow[] Rows;

		CFindInfo FindInfo = new CFindInfo(CTableInfos.Cheques);

		/// <summary>
		/// This list and ChequeCurrencies run in parallel: index i holds one current/currency pair,
		/// and each pair becomes one receipt.
		/// </summary>
		List<Int32> ChequeCurrents = new List<Int32>();
		List<Int32> ChequeCurrencies = new List<Int32>();
		/// <summary>
		/// This list and CurrencyPrices run in parallel: CurrencyPrices[k] is the price the user
		/// confirmed for Currencies[k].
		/// </summary>
		List<Int32> Currencies = new List<Int32>();
		List<Decimal> CurrencyPrices = new List<Decimal>();

		/// <summary>
		/// InitializeComponent must run before OnCreateForm, because OnCreateForm sets label texts
		/// and binds dgDataGrid.
		/// </summary>
		public CfrmBatchChequeUpdate(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCheques, DataTable dtCheques, OleDbDataAdapter daCurrents, DataTable dtCurrents, OleDbDataAdapter daBankAccounts, DataTable dtBankAccounts, DataTable dtBankAccounts_, DataTable dtBanks, DataTable dtBankBranches, DataTable dtCurrencies, DataRow[] Rows)
		{
			InitializeComponent();

			base.BindingContext = BindingContext;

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

            this.Rows = Rows;

			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnChooseCheque = new System.Windows.Forms.ToolBarButton();
			this.pnlTotals = new System.Windows.Forms.Panel();
			this.dtpDocumentDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblDocumentDateTime = new System.Windows.Forms.Label();
			this.lblReceiptDateTime = new System.Windows.Forms.Label();
			this.dtpReceiptDateTime = new System.Windows.Forms.DateTimePicker();
			this.lblChequeCount = new System.Windows.Forms.Label();
			this.txtChequeCount = new System.Windows.Forms.TextBox();
			this.pnlSplitter = new System.Windows.Forms.Panel();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.pnlTotals.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOk);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 343);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(632, 40);
			this.pnlButtons.TabIndex = 2;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(552, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 24);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "İ&ptal";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.Location = new System.Drawing.Point(472, 8);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 24);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "&Tamam";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			// 
			// dgDataGrid
			// 
			this.dgDataGrid.CaptionVisible = false;
			this.dgDataGrid.DataMember = "";
			this.dgDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgDataGrid.FlatMode = true;
			this.dgDataGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dgDataGrid.LayoutHandler
			// 
			this.dgDataGrid.LayoutHandler.DataGrid = this.dgDataGrid;
			this.dgDataGrid.LayoutHandler.Form = this;
			this.dgDataGrid.Location = new System.Drawing.Point(0, 26);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(632, 208);
			this.dgDataGrid.TabIndex = 0;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnEdit,
            this.btnDelete,
            this.btnSeparator1,
            this.btnFind,
            this.btnSeparator2,
            this.btnChooseCheque});
			this.tlbToolbar.Divider = false;
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(632, 26);
			this.tlbToolbar.TabIndex = 3;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnSeparator1
			// 
			this.btnSeparator1.Name = "btnSeparator1";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// btnChooseCheque
			// 
			this.btnChooseCheque.ImageIndex = 17;
			this.btnChooseCheque.Name = "btnChooseCheque";
			this.btnChooseCheque.Text = "Çek / Senet Seç";
			this.btnChooseCheque.ToolTipText = "Çek / Senet Seç";
			// 
			// pnlTotals
			// 
			this.pnlTotals.Controls.Add(this.dtpDocumentDateTime);
			this.pnlTotals.Controls.Add(this.lblDocumentDateTime);
			this.pnlTotals.Controls.Add(this.lblReceiptDateTime);
			this.pnlTotals.Controls.Add(this.dtpReceiptDateTime);
			this.pnlTotals.Controls.Add(this.lblChequeCount);
			this.pnlTotals.Controls.Add(this.txtChequeCount);
			this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlTotals.Location = new System.Drawing.Point(0, 234);
			this.pnlTotals.Name = "pnlTotals";
			this.pnlTotals.Size = new System.Drawing.Size(632, 105);
			this.pnlTotals.TabIndex = 1;
			// 
			// dtpDocumentDateTime
			// 
			this.dtpDocumentDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpDocumentDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpDocumentDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDocumentDateTime.Location = new System.Drawing.Point(496, 40);
			this.dtpDocumentDateTime.Name = "dtpDocumentDateTime";
			this.dtpDocumentDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpDocumentDateTime.TabIndex = 144;
			// 
			// lblDocumentDateTime
			// 
			this.lblDocumentDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDocumentDateTime.Location = new System.Drawing.Point(376, 40);
			this.lblDocumentDateTime.Name = "lblDocumentDateTime";
			this.lblDocumentDateTime.Size = new System.Drawing.Size(112, 16);
			this.lblDocumentDateTime.TabIndex = 145;
			this.lblDocumentDateTime.Text = "Evrak Tarihi / Saati";
			// 
			// lblReceiptDateTime
			// 
			this.lblReceiptDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblReceiptDateTime.Location = new System.Drawing.Point(376, 8);
			this.lblReceiptDateTime.Name = "lblReceiptDateTime";
			this.lblReceiptDateTime.Size = new System.Drawing.Size(112, 16);
			this.lblReceiptDateTime.TabIndex = 143;
			this.lblReceiptDateTime.Text = "Fiş Tarihi / Saati";
			// 
			// dtpReceiptDateTime
			// 
			this.dtpReceiptDateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpReceiptDateTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
			this.dtpReceiptDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpReceiptDateTime.Location = new System.Drawing.Point(496, 8);
			this.dtpReceiptDateTime.Name = "dtpReceiptDateTime";
			this.dtpReceiptDateTime.Size = new System.Drawing.Size(128, 20);
			this.dtpReceiptDateTime.TabIndex = 0;
			// 
			// lblChequeCount
			// 
			this.lblChequeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblChequeCount.Location = new System.Drawing.Point(376, 72);
			this.lblChequeCount.Name = "lblChequeCount";
			this.lblChequeCount.Size = new System.Drawing.Size(112, 16);
			this.lblChequeCount.TabIndex = 47;
			this.lblChequeCount.Text = "Çek / Senet Sayısı";
			// 
			// txtChequeCount
			// 
			this.txtChequeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtChequeCount.Location = new System.Drawing.Point(496, 72);
			this.txtChequeCount.Name = "txtChequeCount";
			this.txtChequeCount.ReadOnly = true;
			this.txtChequeCount.Size = new System.Drawing.Size(128, 20);
			this.txtChequeCount.TabIndex = 1;
			this.txtChequeCount.TabStop = false;
			this.txtChequeCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// pnlSplitter
			// 
			this.pnlSplitter.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSplitter.Location = new System.Drawing.Point(0, 339);
			this.pnlSplitter.Name = "pnlSplitter";
			this.pnlSplitter.Size = new System.Drawing.Size(632, 4);
			this.pnlSplitter.TabIndex = 5;
			// 
			// CfrmBatchChequeUpdate
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(632, 383);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.pnlTotals);
			this.Controls.Add(this.pnlSplitter);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(640, 410);
			this.Name = "CfrmBatchChequeUpdate";
			this.Text = "Alınan, Vadesinde Güncelleneceklerin Toplu Güncellenmesi (Cari Hesaba)";
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.pnlTotals.ResumeLayout(false);
			this.pnlTotals.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region Dil

		/// <summary>
		/// The index i moves through BatchChequeUpdate in a fixed order: title, receipt label,
		/// document label, count label. Reordering these calls would put the wrong text on each
		/// control.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			int i = 0;

			CCommon.SetObjectText(this, CRegional.BatchChequeUpdate[i++]);

			CCommon.SetObjectText(lblReceiptDateTime, CRegional.BatchChequeUpdate[i++]);
			CCommon.SetObjectText(lblDocumentDateTime, CRegional.BatchChequeUpdate[i++]);

			CCommon.SetObjectText(lblChequeCount, CRegional.BatchChequeUpdate[i++]);

			CCommon.SetObjectText(btnOk, CRegional.CommonButtons[0]);
			CCommon.SetObjectText(btnCancel, CRegional.CommonButtons[1]);
		}

		#endregion

		#region Show

		/// <summary>
		/// The result is true only for DialogResult.OK. ShowDialog returns after OnFormClosed has
		/// already saved the receipts.
		/// </summary>
		public static bool Show(BindingContext BindingContext, OleDbDataAdapter daMaster, DataTable dtMaster, OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCheques, DataTable dtCheques, OleDbDataAdapter daCurrents, DataTable dtCurrents, OleDbDataAdapter daBankAccounts, DataTable dtBankAccounts, DataTable dtBankAccounts_, DataTable dtBanks, DataTable dtBankBranches, DataTable dtCurrencies, DataRow[] Rows)
		{
			using (CfrmBatchChequeUpdate Form = new CfrmBatchChequeUpdate(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, daCurrents, dtCurrents, daBankAccounts, dtBankAccounts, dtBankAccounts_, dtBanks, dtBankBranches, dtCurrencies, Rows))
				return (Form.ShowDialog(CWindowsHelper.MainForm) == DialogResult.OK);
		}

		#endregion

		#region Form

		private void OnCreateForm()
		{
			// language
			this.SetLanguage();

			// Both tables are filled with the condition RowID = 0, so cheques reach the form only
			// through AddCheques.
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.ChequeReceiptsDetail, CfrmChequeReceipts.GetDetailQuery("ChequeReceiptsDetail.RowID = 0"));

			CDataProcesses.FillDataTable(ref daCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery("Cheques.RowID = 0"));

			// datagrid
			dgDataGrid.DataSource = dtCheques;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.Cheques);

			CalculateTotals();
		}

		/// <summary>
		/// Preloaded rows are added here, after the grid is bound to dtCheques in OnCreateForm.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (Rows != null)
				AddCheques(Rows);
		}

		/// <summary>
		/// For each group i, the code filters dtCheques to that pair and joins its WalletNo values
		/// into a list. It then filters dtDetail to those wallets, marks the detail rows as added
		/// and saves a new receipt. For example, wallets 5 and 9 under current 3 and currency 1
		/// give the filter "CurrentNo = 3 AND CurrencyNo = 1" and then "WalletNo IN (5, 9)".
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			base.OnFormClosed(e);

			// ok düşüldüyse
			if (DialogResult != DialogResult.OK)
				return;

			CProgressDialog.Show(this, CRegional.BatchChequeUpdate_Messages[0][CCommon.LanguageIndex], 0, false);
			this.Refresh();

			try
			{
				CProgressDialog.SetMaximum(ChequeCurrents.Count);
				string ChequeRowFilter;
				string DetailRowFilter;
				string WalletNos;
				for (int i = 0; i < ChequeCurrents.Count; i++)
				{
					ChequeRowFilter = dtCheques.DefaultView.RowFilter;
					DetailRowFilter = dtDetail.DefaultView.RowFilter;

					WalletNos = "";

					dtCheques.DefaultView.RowFilter = "CurrentNo = " + ChequeCurrents[i] + " AND CurrencyNo = " + ChequeCurrencies[i];

					dtDetail.DefaultView.RowFilter = "";

					for (int j = 0; j < dtCheques.DefaultView.Count; j++)
					{
						if (!String.IsNullOrEmpty(WalletNos))
							WalletNos += ", ";
						WalletNos += dtCheques.DefaultView[j]["WalletNo"];
					}

					dtDetail.DefaultView.RowFilter = "WalletNo IN (" + WalletNos + ")";

					// SetAdded only accepts rows in the Unchanged state, which is why btnOk_Click
					// calls dtDetail.AcceptChanges before closing.
					for (int j = 0; j < dtDetail.DefaultView.Count; j++)
						dtDetail.DefaultView[j].Row.SetAdded();

					try
					{
						// Each group comes from these same cheque rows, so the filtered view has
						// at least one row, and index 0 is valid.
						int CashCurrencyNo = (Int32)dtCheques.DefaultView[0]["CurrentCurrencyNo"];

						// The new master row is created through the currency manager, filled, and
						// committed by EndCurrentEdit before the save.
						this.BindingContext[dtMaster].AddNew();
						DataRow CurrentRow = (this.BindingContext[dtMaster].Current as DataRowView).Row;

						CurrentRow["ReceiptNo"] = CfrmChequeReceipts.GetNewReceiptNo();
						CurrentRow["ReceiptDateTime"] = dtpReceiptDateTime.Value;

						CurrentRow["ReceiptType"] = CChequeReceiptType.UpdateEntered;

						if (CCommon.ProgramSettings.AutoCreateDocumentNo)
							CurrentRow["DocumentNo"] = CfrmChequeReceipts.GetNewDocumentNo();

						CurrentRow["DocumentDateTime"] = dtpDocumentDateTime.Value;

						CurrentRow["CurrentNo"] = ChequeCurrents[i];
						CurrentRow["CurrencyNo"] = ChequeCurrencies[i];
						CurrentRow["LastRemainder"] = CCommon.GetRemainder(CAccountType.Current, ChequeCurrents[i]);

						// Currency 0 is never put in Currencies, so IndexOf returns -1 and
						// CurrencyPrice stays unset for it.
						int Index = Currencies.IndexOf(ChequeCurrencies[i]);
						if (Index != -1)
							CurrentRow["CurrencyPrice"] = CurrencyPrices[Index];

						Index = Currencies.IndexOf(CashCurrencyNo);
						if (Index != -1)
							CurrentRow["CurrentCurrencyPrice"] = CurrencyPrices[Index];

						CurrentRow["CurrentName"] = dtCheques.DefaultView[0]["CurrentName"];
						CurrentRow["CurrencyCode"] = CCommon.GetCurrencyCode(ChequeCurrencies[i]);

						CurrentRow["ReceiptName"] = CDefinitions.ChequeReceiptTypes[(Int32)CChequeReceiptType.UpdateEntered][CCommon.LanguageIndex];
						CurrentRow["UpdateName"] = CDefinitions.ChequeCurrentUpdateTypes[0][CCommon.LanguageIndex];

						// This runs while both filters still limit the tables to the current
						// group.
						CfrmChequeReceipts.CalculateTotals(CurrentRow, CashCurrencyNo, dtDetail, dtCheques);

						this.BindingContext[dtMaster].EndCurrentEdit();

						// If the save throws, the finally block still restores the filters. The
						// exception then leaves the loop, no later groups are saved, and the outer
						// finally hides the progress dialog.
						CDataProcesses.UpdateRecord(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, null, null, new COnProcessRecord(CfrmChequeReceipts.OnSaveRecord), new Object[] { CurrentRow, dtDetail, dtCheques, null, null, null, null, null }, true);
					}
					finally
					{
						dtCheques.DefaultView.RowFilter = ChequeRowFilter;
						dtDetail.DefaultView.RowFilter = DetailRowFilter;
					}

					CProgressDialog.IncreasePosition();
				}
			}
			finally
			{
				CProgressDialog.Hide();
			}
		}

		/// <summary>
		/// The code checks that cheques exist and asks for confirmation. It then rebuilds the group
		/// and currency lists and asks for each currency price before closing with OK.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (dtCheques.DefaultView.Count == 0)
			{
				MessageBox.Show(this, CRegional.BatchChequeUpdate_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (MessageBox.Show(this, String.Format(CRegional.BatchChequeUpdate_Messages[2][CCommon.LanguageIndex], CDefinitions.ChequeReceiptTypes[(Int32)CChequeReceiptType.UpdateEntered][CCommon.LanguageIndex]), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			// The lists are cleared because a cancelled price prompt returns here, and the next OK
			// must start the lists from scratch.
			ChequeCurrents.Clear();
			ChequeCurrencies.Clear();
			Currencies.Clear();
			CurrencyPrices.Clear();

			int ChequeCurrent = -1;
			int ChequeCurrency = -1;

            // should be accepted for WalletDetailNo -1
            dtDetail.AcceptChanges();

            // Sorting puts equal pairs next to each other, so the change check adds each pair
            // once. For example, rows (3,1), (3,1), (4,1) give the groups (3,1) and (4,1). The -1
            // seeds make the first row always open a group.
            dtCheques.DefaultView.Sort = "CurrentNo, CurrencyNo";
            try
			{
				for (int i = 0; i < dtCheques.DefaultView.Count; i++)
				{
					if (ChequeCurrent != (Int32)dtCheques.DefaultView[i]["CurrentNo"] || ChequeCurrency != (Int32)dtCheques.DefaultView[i]["CurrencyNo"])
					{
						ChequeCurrent = (Int32)dtCheques.DefaultView[i]["CurrentNo"];
						ChequeCurrency = (Int32)dtCheques.DefaultView[i]["CurrencyNo"];

						ChequeCurrents.Add(ChequeCurrent);
						ChequeCurrencies.Add(ChequeCurrency);
					}

                    // Currency numbers from both the cheque currency and the current's currency
                    // are collected without duplicates, each with its last price. Zero is skipped.
                    if ((Int32)dtCheques.DefaultView[i]["CurrencyNo"] != 0 && Currencies.IndexOf((Int32)dtCheques.DefaultView[i]["CurrencyNo"]) == -1)
                    {
                        Currencies.Add((Int32)dtCheques.DefaultView[i]["CurrencyNo"]);
                        CurrencyPrices.Add(CCommon.GetLastCurrencyPrice((Int32)dtCheques.DefaultView[i]["CurrencyNo"]));
                    }

                    if ((Int32)dtCheques.DefaultView[i]["CurrentCurrencyNo"] != 0 && Currencies.IndexOf((Int32)dtCheques.DefaultView[i]["CurrentCurrencyNo"]) == -1)
                    {
                        Currencies.Add((Int32)dtCheques.DefaultView[i]["CurrentCurrencyNo"]);
                        CurrencyPrices.Add(CCommon.GetLastCurrencyPrice((Int32)dtCheques.DefaultView[i]["CurrentCurrencyNo"]));
                    }
				}
			}
			finally
			{
				// The sort is cleared in finally, so the grid order returns even if a cast fails.
				dtCheques.DefaultView.Sort = "";
			}

			Decimal CurrencyPrice;
			// If the user cancels any price prompt, the method returns and the form stays open
			// with nothing saved.
			for (int i = 0; i < Currencies.Count; i++)
			{
				CurrencyPrice = CurrencyPrices[i];
				if (CInputForm.Show(this, CRegional.BatchChequeUpdate_Messages[3][CCommon.LanguageIndex], String.Format(CRegional.BatchChequeUpdate_Messages[4][CCommon.LanguageIndex], CCommon.GetCurrencyCode(Currencies[i])), ref CurrencyPrice, true, false, false))
					CurrencyPrices[i] = CurrencyPrice;
				else
					return;
			}

			// Closing with OK is what starts the saving in OnFormClosed.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// CfrmChequeReceipts.AddCheques receives both tables, then the count is refreshed.
		/// </summary>
		public void AddCheques(DataRow[] Rows)
		{
			CfrmChequeReceipts.AddCheques(dtCheques, dtDetail, Rows);

			CalculateTotals();
		}

		/// <summary>
		/// CfrmChooseCheque uses this as its callback for adding chosen rows.
		/// </summary>
		public void OnChooseCheque(DataRow[] Rows)
		{
			AddCheques(Rows);
		}

		public void CalculateTotals()
		{
			txtChequeCount.Text = dtCheques.DefaultView.Count.ToString();
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			tlbToolbar.Focus();

			if (Button == btnEdit)
			{
				// CalculateTotals is passed as the refresh callback, and currencies go as a copy
				// of dtCurrencies.
				if (dtCheques.DefaultView.Count > 0)
					CfrmChequeInfo.Show(this.BindingContext, new EventHandlerWithoutParam(CalculateTotals), daCheques, dtCheques, daDetail, dtDetail, dtCurrencies.Copy(), dtBankAccounts_, dtBanks, dtBankBranches, "", true, false);
			}

			else if (Button == btnDelete)
			{
				if (dtCheques.DefaultView.Count > 0)
					if (MessageBox.Show(this, CRegional.BatchChequeUpdate_Messages[5][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// The detail index is looked up by WalletNo before the cheque row is
						// removed, because removing it changes which row sits at the current
						// position. The index is then used against dtDetail.DefaultView.
						int DetailIndex = CDataSearch.Search(dtDetail, "WalletNo", dtCheques.DefaultView[this.BindingContext[dtCheques].Position]["WalletNo"]);
						dtCheques.Rows.Remove(dtCheques.DefaultView[this.BindingContext[dtCheques].Position].Row);
						dtDetail.Rows.Remove(dtDetail.DefaultView[DetailIndex].Row);
						CalculateTotals();
					}
			}

			else if (Button == btnFind)
			{
				if (dtCheques.DefaultView.Count > 0)
					CfrmFind.ShowFind(this.BindingContext, FindInfo, dtCheques, null);
			}

			else if (Button == btnChooseCheque)
			{
				// The wallets already listed go to the chooser, or null when the grid is empty.
				Int32[] WalletNos = null;

				if (dtCheques.DefaultView.Count != 0)
				{
					WalletNos = new Int32[dtCheques.DefaultView.Count];

					for (int i = 0; i < dtCheques.DefaultView.Count; i++)
						WalletNos[i] = (Int32)dtCheques.DefaultView[i]["WalletNo"];
				}

				DataRow[] Rows = CfrmChooseCheque.Show(CChequeFilterType.ReceiptType, null, CChequeReceiptType.UpdateEntered, CChequeChooseType.CollectedUpdatable, -1, 0, 0, WalletNos, new COnChooseCheque(this.OnChooseCheque));
				if (Rows != null)
					AddCheques(Rows);
			}
		}

		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		/// <summary>
		/// A double-click runs the same path as the edit button.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			ToolbarButtonClick(btnEdit);
		}

		#endregion
	}
}
