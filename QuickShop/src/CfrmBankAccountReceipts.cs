/*
 * Lists bank account receipts in a read-only grid and opens a detail dialog to add or edit them.
 * LoadRecords fills the shared Table from GetQuery, filtered by FilterInfo, and the toolbar, grid
 * double-click and receipt-type menu all route through ToolbarButtonClick or
 * ReceiptTypeMenu_Click. The static UpdateRecord applies one receipt's effect to bank account and
 * current balances, both in the database and in the cached tables. OnSaveRecord reverses a row's
 * old values and then applies its new ones, while OnDeleteRecord only reverses.
 */
namespace QuickShop
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data.OleDb;

	/// <summary>
	/// Holds the receipt table plus cached bank account and current tables, which are handed to the
	/// detail dialog and to the balance callbacks.
	/// </summary>
	public class CfrmBankAccountReceipts : CfrmBaseForm
	{
		#region Controls
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ContextMenu cmReceiptType;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.ComponentModel.IContainer components;
		#endregion
	
		#region Variables
		/// <summary>
		/// FindInfo drives the Find dialog. FilterInfo's criteria become the WHERE clause of
		/// GetQuery on every LoadRecords call.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.BankAccountReceipts);
		private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.BankAccountReceipts);
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		/// <summary>
		/// The bank account and current caches are loaded once in OnCreateForm and passed to
		/// UpdateRecord, so their Remainder values stay in step with the database.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daBankAccounts;
		private System.Data.OleDb.OleDbCommandBuilder cbBankAccounts;
		private System.Data.DataTable dtBankAccounts;
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.OleDb.OleDbCommandBuilder cbCurrents;
		private System.Data.DataTable dtCurrents;
		#endregion
		
		#region Constructor & Destructor
		public CfrmBankAccountReceipts()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
	
			// Must run after InitializeComponent, because it fills cmReceiptType and binds
			// dgDataGrid, which only exist from then on.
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
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Inıtialize Component
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.cmReceiptType = new System.Windows.Forms.ContextMenu();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						   this.btnNew,
																						   this.btnEdit,
																						   this.btnDelete,
																						   this.btnSeparator1,
																						   this.btnFind,
																						   this.btnFilter,
																						   this.btnSeparator2,
																						   this.btnReports,
																						   this.btnSeparator3,
																						   this.btnRecordInfo,
																						   this.btnSeparator4,
																						   this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(712, 28);
			this.tlbToolbar.TabIndex = 9;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.DropDownMenu = this.cmReceiptType;
			this.btnNew.ImageIndex = 0;
			this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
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
			// btnFind
			// 
			this.btnFind.ImageIndex = 3;
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			// 
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
			this.stbStatus.TabIndex = 11;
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
			this.dgDataGrid.Location = new System.Drawing.Point(0, 28);
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size(712, 403);
			this.dgDataGrid.TabIndex = 12;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			//
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			//
			// CfrmBankAccountReceipts
			//
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.Name = "CfrmBankAccountReceipts";
			this.Text = "Banka Fişleri";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Opens the form modally over the main form and disposes it once the dialog closes.
		/// </summary>
		public static void Show()
		{
			using(CfrmBankAccountReceipts frmBankAccountReceipts = new CfrmBankAccountReceipts())
			{
				frmBankAccountReceipts.ShowDialog(Framework.Windows.CWindowsHelper.MainForm);
			}
		}
		#endregion

		#region Methods
		private void OnCreateForm()
		{
			// Adds one menu item per receipt type in array order. ReceiptTypeMenu_Click casts an
			// item's Index straight to the receipt type, so this order must match the enum values.
			for(int i = 0; i < CDefinitions.BankAccountReceiptTypes.Length; i++)
			{
				cmReceiptType.MenuItems.Add(CDefinitions.BankAccountReceiptTypes[i][CCommon.LanguageIndex], new EventHandler(ReceiptTypeMenu_Click)).DefaultItem = i == (int)CBankAccountReceiptType.MoneyEntry;
			}
			
			// Table starts null and is only assigned through the ref argument in LoadRecords, so
			// this call must come before the column defaults below.
			LoadRecords();

			Table.Columns["ReceiptType"].DefaultValue = (byte)CBankAccountReceiptType.MoneyEntry;
			Table.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			CDataProcesses.FillDataTable(ref daBankAccounts, ref cbBankAccounts, ref dtBankAccounts, CTableInfos.BankAccounts, CfrmBankAccounts.GetQuery(""), false, true, false, false, true);
			CDataProcesses.FillDataTable(ref daCurrents, ref cbCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.BankAccountReceipts);

			// The reports menu is bound to Table, so reports follow the grid's current filter and
			// position.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.BankAccountReceipts, this.BindingContext, Table, new ToolBarButton[]{btnReports, btnSeparator2});
		
			// These rights also decide whether double-click and the Find dialog may open the edit
			// form, since both check btnEdit.Enabled.
			btnNew.Enabled = CCommon.UserInfo.UserRights.BankAccountReceipts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.BankAccountReceipts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.BankAccountReceipts_Delete;
		}
		
		/// <summary>
		/// Runs again whenever the filter changes, refilling Table and rewriting the status bar
		/// text that describes the active filter.
		/// </summary>
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.BankAccountReceipts, GetQuery(FilterInfo.GetSearchCriteria()));
			
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		/// <summary>
		/// Returns true only when the detail dialog closes with OK. The dialog receives the
		/// adapters and tables so it can save against them.
		/// </summary>
		public bool ShowForm()
		{
			using(CfrmBankAccountReceiptInfo frmBankAccountReceiptInfo = new CfrmBankAccountReceiptInfo(this.BindingContext, DataAdapter, Table, daBankAccounts, dtBankAccounts, daCurrents, dtCurrents))
			{
				return(frmBankAccountReceiptInfo.ShowDialog(this) == DialogResult.OK);
			}
		}

		/// <summary>
		/// Left outer joins keep a receipt visible even when its depot, account, bank, branch or
		/// current is missing; those names then come back null. BankAccounts is joined a second
		/// time as TargetBankAccounts for the transfer target. The branch join matches both
		/// BranchNo and BankNo. Rows are ordered by descending receipt number, so the newest comes
		/// first.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return "SELECT" + CCommon.GetMaxReceiptQuery() + "BankAccountReceipts.*, Depots.DepotName, BankAccountReceiptTypes.ReceiptName, BankAccounts.AccountNo, BankAccounts.AccountName, TargetBankAccounts.AccountNo AS TargetAccountNo, TargetBankAccounts.AccountName AS TargetAccountName, Banks.BankName, BankBranches.BranchName, Currents.CurrentName FROM ((((((BankAccountReceipts LEFT OUTER JOIN _BankAccountReceiptTypes AS BankAccountReceiptTypes ON BankAccountReceiptTypes.ReceiptType = BankAccountReceipts.ReceiptType) LEFT OUTER JOIN Depots ON Depots.DepotNo = BankAccountReceipts.DepotNo) LEFT OUTER JOIN BankAccounts ON BankAccounts.BankAccountNo = BankAccountReceipts.BankAccountNo) LEFT OUTER JOIN Banks ON Banks.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN BankBranches ON BankBranches.BranchNo = BankAccounts.BranchNo AND BankBranches.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN BankAccounts AS TargetBankAccounts ON TargetBankAccounts.BankAccountNo = BankAccountReceipts.TargetBankAccountNo) LEFT OUTER JOIN Currents ON Currents.CurrentNo = BankAccountReceipts.CurrentNo" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo DESC";
		}
		
		/// <summary>
		/// Applies, or when Add is false reverses, one receipt's effect. Price is added to the
		/// source account's Remainder after the sign rule below. Example: MoneyExit of 100 with Add
		/// true gives Price -100, lowering the balance by 100. The same receipt with Add false
		/// leaves Price at +100, which restores it.
		/// </summary>
		public static void UpdateRecord(DataTable dtBankAccounts, DataTable dtCurrents, CBankAccountReceiptType ReceiptType, int BankAccountNo, int TargetBankAccountNo, int CurrentNo, decimal Price, int PaymentReceiptNo, int PaymentNo, bool Add)
		{
			// Outgoing types are negated when applied, and incoming types are negated when
			// reversed. Any type in neither list keeps its sign in both directions.
			if((((ReceiptType == CBankAccountReceiptType.DebtOpen || ReceiptType == CBankAccountReceiptType.MoneyExit || ReceiptType == CBankAccountReceiptType.SendMoneyOrder || ReceiptType == CBankAccountReceiptType.SendEFT || ReceiptType == CBankAccountReceiptType.Transfer) && Add) || ((ReceiptType == CBankAccountReceiptType.CreditOpen || ReceiptType == CBankAccountReceiptType.MoneyEntry || ReceiptType == CBankAccountReceiptType.ReceiveMoneyOrder || ReceiptType == CBankAccountReceiptType.ReceiveEFT || ReceiptType == CBankAccountReceiptType.POSEntry) && !Add)))
			{
				Price *= -1;
			}

			// The command shares the common connection and transaction, so every field update
			// below commits or rolls back together with the caller's save.
			OleDbCommand Command = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);

			CDataProcesses.UpdateTableField(Command, "BankAccounts", "Remainder", Price, "BankAccountNo", BankAccountNo, CFieldUpdateType.Increase);
			int SearchResult = 0;
			// Either cache table may be null. Then only the database is changed.
			if(dtBankAccounts != null)
			{
				SearchResult = CDataSearch.Search(dtBankAccounts, CTableInfos.BankAccounts["BankAccountNo"], (object)BankAccountNo);
				if(SearchResult != -1)
				{
					// Finds the cached row by the view index and commits the edit with EndEdit, so
					// the change is not left pending.
					dtBankAccounts.DefaultView[SearchResult]["Remainder"] = (decimal)dtBankAccounts.DefaultView[SearchResult]["Remainder"] + Price;
					dtBankAccounts.DefaultView[SearchResult].EndEdit();
				}
			}

			// For a transfer, the target moves opposite to the source. Example: transfer of 100
			// with Add true makes Price -100, so the source drops by 100 and the cached target
			// gains 100.
			if(ReceiptType == CBankAccountReceiptType.Transfer)
			{
				CDataProcesses.UpdateTableField(Command, "BankAccounts", "Remainder", Price, "BankAccountNo", TargetBankAccountNo, CFieldUpdateType.Decrease);
				if(dtBankAccounts != null)
				{
					SearchResult = CDataSearch.Search(dtBankAccounts, CTableInfos.BankAccounts["BankAccountNo"], (object)TargetBankAccountNo);
					if(SearchResult != -1)
					{
						dtBankAccounts.DefaultView[SearchResult]["Remainder"] = (decimal)dtBankAccounts.DefaultView[SearchResult]["Remainder"] - Price;
						dtBankAccounts.DefaultView[SearchResult].EndEdit();
					}
				}
			}

			// Zero receipt or payment numbers mean the POS entry has no linked sale payment.
			// Otherwise Paid is set to Add, so applying marks the payment paid and reversing
			// clears it.
			if(ReceiptType == CBankAccountReceiptType.POSEntry && PaymentReceiptNo != 0 &&  PaymentNo != 0)
			{
				CDataProcesses.UpdateTableField(Command, "SellReceiptsPayment", "Paid", Add, new string[]{"ReceiptNo", "OrderNo"}, new object[]{PaymentReceiptNo, PaymentNo}, CFieldUpdateType.Equalize);
			}

			// A CurrentNo of 0 means no current account. Only money order and EFT types move the
			// current, in the opposite direction to the bank. Example: ReceiveEFT of 100 applied
			// raises the bank by 100 and lowers the current by 100.
			if(CurrentNo != 0)
			{
				if(ReceiptType == CBankAccountReceiptType.ReceiveMoneyOrder || ReceiptType == CBankAccountReceiptType.ReceiveEFT || ReceiptType == CBankAccountReceiptType.SendMoneyOrder || ReceiptType == CBankAccountReceiptType.SendEFT)
				{
					CDataProcesses.UpdateTableField(Command, "Currents", "Remainder", Price, "CurrentNo", CurrentNo, CFieldUpdateType.Decrease);
					if(dtCurrents != null)
					{
						SearchResult = CDataSearch.Search(dtCurrents, "CurrentNo", CurrentNo);
						if(SearchResult != -1)
						{
							dtCurrents.DefaultView[SearchResult]["Remainder"] = (decimal)dtCurrents.DefaultView[SearchResult]["Remainder"] - Price;
							dtCurrents.DefaultView[SearchResult].EndEdit();
						}
					}
				}
			}

			Command.Dispose();
		}

		/// <summary>
		/// Parameters hold, in order: the row, its table, the old values (or null), the bank
		/// account cache and the current cache. Old values are reversed first, then the new ones
		/// are applied. Editing an entry from 100 to 150 therefore changes the balance by 50 in
		/// total. For a new row only the apply step runs.
		/// </summary>
		public static void OnSaveRecord(object[] Parameters)
		{
			DataRow Row = (DataRow)Parameters[0];
			DataTable Table = (DataTable)Parameters[1];
			object[] OldValues = (object[])Parameters[2];
			DataTable dtBankAccounts = (DataTable)Parameters[3];
			DataTable dtCurrents = (DataTable)Parameters[4];
			
			if(OldValues != null)
			{
				UpdateRecord(dtBankAccounts, dtCurrents, (CBankAccountReceiptType)(byte)OldValues[Table.Columns["ReceiptType"].Ordinal], (int)OldValues[Table.Columns["BankAccountNo"].Ordinal], (int)OldValues[Table.Columns["TargetBankAccountNo"].Ordinal], (int)OldValues[Table.Columns["CurrentNo"].Ordinal], (decimal)OldValues[Table.Columns["NetPrice"].Ordinal], (int)OldValues[Table.Columns["PaymentReceiptNo"].Ordinal], (int)OldValues[Table.Columns["PaymentNo"].Ordinal], false);
			}

			// When the setting asks for it, an added row gets a fresh receipt number at save time,
			// replacing the default assigned when the row was created.
			if(CCommon.GetNewIDAgain && Row.RowState == DataRowState.Added)
			{
				Row["ReceiptNo"] = CCommon.GetNewCounterNumber(CCounterNumberType.BankAccountReceipts);
				Row.EndEdit();
			}

			UpdateRecord(dtBankAccounts, dtCurrents, (CBankAccountReceiptType)(byte)Row[Table.Columns["ReceiptType"].Ordinal], (int)Row[Table.Columns["BankAccountNo"].Ordinal], (int)Row[Table.Columns["TargetBankAccountNo"].Ordinal], (int)Row[Table.Columns["CurrentNo"].Ordinal], (decimal)Row[Table.Columns["NetPrice"].Ordinal], (int)Row[Table.Columns["PaymentReceiptNo"].Ordinal], (int)Row[Table.Columns["PaymentNo"].Ordinal], true);
		}
	
		/// <summary>
		/// Parameters hold, in order: the row, its table, the bank account cache and the current
		/// cache, matching the array built for the Delete button. This only reverses the receipt's
		/// effect.
		/// </summary>
		public static void OnDeleteRecord(object[] Parameters)
		{
			DataRow DeleteRow = (DataRow)Parameters[0];
			DataTable Table = (DataTable)Parameters[1];
			DataTable dtBankAccounts = (DataTable)Parameters[2];
			DataTable dtCurrents = (DataTable)Parameters[3];
			
			UpdateRecord(dtBankAccounts, dtCurrents, (CBankAccountReceiptType)(byte)DeleteRow[Table.Columns["ReceiptType"].Ordinal], (int)DeleteRow[Table.Columns["BankAccountNo"].Ordinal], (int)DeleteRow[Table.Columns["TargetBankAccountNo"].Ordinal], (int)DeleteRow[Table.Columns["CurrentNo"].Ordinal], (decimal)DeleteRow[Table.Columns["NetPrice"].Ordinal], (int)DeleteRow[Table.Columns["PaymentReceiptNo"].Ordinal], (int)DeleteRow[Table.Columns["PaymentNo"].Ordinal], false);
		}
		#endregion

		#region EventHandlers
		/// <summary>
		/// Column defaults are set before AddNew so the new row picks them up. The receipt type
		/// comes from the clicked item's Index. The dialog's result is not checked here.
		/// </summary>
		private void ReceiptTypeMenu_Click(object sender, System.EventArgs e)
		{
			Table.Columns["ReceiptNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.BankAccountReceipts);
			Table.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
			Table.Columns["ReceiptType"].DefaultValue = (byte)((MenuItem)sender).Index;
			if(CCommon.ProgramSettings.AutoCreateDocumentNo)
			{
				// The next document number is the table's highest DocumentNo plus one.
				Table.Columns["DocumentNo"].DefaultValue = CDataSearch.GetMaxValue("BankAccountReceipts", "DocumentNo") + 1;
			}
			Table.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;
	
			this.BindingContext[Table].AddNew();

			ShowForm();
		}

		public override void ToolbarButtonClick(System.Windows.Forms.ToolBarButton Button)
		{
			if(Button == btnNew)
			{
				// Clicking the New button itself acts like choosing the MoneyEntry item. The menu
				// item is passed as sender so that its Index supplies the type.
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[(int)CBankAccountReceiptType.MoneyEntry], null);
			}
			else if(Button == btnEdit)
			{
				// Editing and deleting need at least one visible row, or there is no current
				// record.
				if(Table.DefaultView.Count > 0)
				{
					ShowForm();
				}
			}
			else if(Button == btnDelete)
			{
				if(Table.DefaultView.Count > 0)
				{
					// The array order must match what OnDeleteRecord reads.
					DataRowView Row = this.BindingContext[Table].Current as DataRowView;
					CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, new COnProcessRecord(OnDeleteRecord), new object[]{Row.Row, Table, dtBankAccounts, dtCurrents}, true, true);
				}
			}
			else if(Button == btnFind)
			{
				// The Find dialog gets ShowForm as a callback only when the user may edit.
				// Otherwise it gets null.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, (btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null));
			}
			else if(Button == btnFilter)
			{
				// The filter dialog calls LoadRecords back to requery with the new criteria.
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			}
			else if(Button == btnReports)
			{
				// Drops the reports menu down just below the Reports button.
				cmReports.Show(tlbToolbar, new System.Drawing.Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if(Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, Table);
			}
			else if(Button == btnClose)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Double-clicking acts as Edit, but only when the Edit right was granted.
		/// </summary>
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			if(btnEdit.Enabled)
			{
				ToolbarButtonClick(btnEdit);
			}
		}

		/// <summary>
		/// Sends every toolbar click through the overridable ToolbarButtonClick.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
	}
}
