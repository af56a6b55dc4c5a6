/*
 * Lists cheque and promissory-note receipts in a grid and opens each one in a separate detail
 * dialog, passing it the shared adapters and tables this form loads. Each receipt is a master row
 * plus detail rows, one per cheque. Saving and deleting go through the static callbacks
 * OnSaveRecord and OnDeleteRecord. They move each cheque's status forward or back by receipt type
 * and change the remainder of the linked current or bank account. Applying a receipt calls
 * UpdateRecord with Add true, and undoing it passes false. An edit first undoes the old values and
 * then applies the new ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Framework;
using Framework.Utils;
using Framework.Data;
using Framework.IO;
using Framework.Data.Adox;
using Framework.Globalization;
using Bokai.Barcodes;
using Framework.Drawing;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.PictureBox;
using Framework.Windows.PictureBox.Menu;

namespace QuickShop
{
	public class CfrmChequeReceipts : CfrmBaseForm
	{
		/// <summary>
		/// Read-only grid bound to dtMaster; a double-click on it opens the selected receipt only
		/// when editing is allowed.
		/// </summary>
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		private System.Windows.Forms.StatusBar stbStatus;
		private System.Windows.Forms.ContextMenu cmReceiptType;
		public System.Windows.Forms.ToolBar tlbToolbar;
		public System.Windows.Forms.ToolBarButton btnNew;
		public System.Windows.Forms.ToolBarButton btnEdit;
		public System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		public System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ToolBarButton btnDetailFilter;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Master receipts. LoadRecords fills this adapter, builder and table again each time a
		/// filter changes.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daMaster;
		private System.Data.OleDb.OleDbCommandBuilder cbMaster;
		private System.Data.DataTable dtMaster;

		/// <summary>
		/// Detail rows. They start from an empty RowID = 0 load and are filled per receipt by
		/// PrepareTablesData.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daDetail;
		private System.Data.OleDb.OleDbCommandBuilder cbDetail;
		private System.Data.DataTable dtDetail;

		/// <summary>
		/// Cheque rows belonging to the detail rows. PrepareTables adds the Deleted and
		/// PrevCurrentCurrencyPrice columns to this table.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daCheques;
		private System.Data.OleDb.OleDbCommandBuilder cbCheques;
		private System.Data.DataTable dtCheques;

		/// <summary>
		/// Currents and bank accounts, loaded in full. UpdateRecord adds the changed remainder to
		/// the cached rows here as well as to the database.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.OleDb.OleDbCommandBuilder cbCurrents;
		private System.Data.DataTable dtCurrents;

		private System.Data.OleDb.OleDbDataAdapter daBankAccounts;
		private System.Data.OleDb.OleDbCommandBuilder cbBankAccounts;
		private System.Data.DataTable dtBankAccounts;

		/// <summary>
		/// Separate copy of dtBankAccounts, taken after loading and passed to the detail and
		/// batch-update dialogs with the original.
		/// </summary>
		private System.Data.DataTable dtBankAccounts_;

		private System.Data.OleDb.OleDbDataAdapter daBanks;
		private System.Data.DataTable dtBanks;

		private System.Data.OleDb.OleDbDataAdapter daBankBranches;
		private System.Data.DataTable dtBankBranches;

		private System.Data.DataTable dtCurrencies;

		/// <summary>
		/// Filled by OnSaveRecord with old and new numbers for each cheque whose wallet or pursuit
		/// number had to be replaced. Each save clears both lists first.
		/// </summary>
		public static System.Collections.Generic.List<string> ChangedWalletNumbers = new System.Collections.Generic.List<string>();
		public static System.Collections.Generic.List<string> ChangedPursuitNumbers = new System.Collections.Generic.List<string>();

		/// <summary>
		/// Set by the constructor. When Rows is not null, OnLoad opens a new receipt of this type
		/// pre-filled with those cheque rows, and ShowForm passes CurrentNo and Rows on once.
		/// </summary>
		private CChequeReceiptType ReceiptType;
		private int CurrentNo;
		private System.Data.DataRow[] Rows;
		private bool CloseAfter;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.ChequeReceiptsMaster);
		/// <summary>
		/// Master filter. OnCreateForm turns on its ReadOnly item with value false before the first
		/// load.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.ChequeReceiptsMaster);
		/// <summary>
		/// Detail filter. LoadRecords wraps it in an EXISTS subquery, so it selects master receipts
		/// by the cheques they contain.
		/// </summary>
		private CSearchInfo DetailFilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.ChequeReceiptsDetail);

		/// <summary>
		/// InitializeComponent runs first because OnCreateForm fills menus and binds the grid it
		/// creates. The parameters are stored before OnCreateForm and OnLoad read them.
		/// </summary>
		public CfrmChequeReceipts(CChequeReceiptType ReceiptType, int CurrentNo, System.Data.DataRow[] Rows, bool CloseAfter)
		{
			InitializeComponent();
			this.ReceiptType = ReceiptType;
			this.CurrentNo = CurrentNo;
			this.Rows = Rows;
			this.CloseAfter = CloseAfter;
			OnCreateForm();
		}

		protected override void Dispose(bool disposing)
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

		/// <summary>
		/// Creates the grid, toolbar and status bar. The New button is a drop-down whose menu is
		/// cmReceiptType, which OnCreateForm fills later. Every toolbar click goes to
		/// ToolbarButtonClick.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.cmReceiptType = new System.Windows.Forms.ContextMenu();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();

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
			this.dgDataGrid.Size = new System.Drawing.Size(792, 403);
			this.dgDataGrid.TabIndex = 22;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(792, 22);
			this.stbStatus.TabIndex = 21;

			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {this.btnNew, this.btnEdit, this.btnDelete, this.btnSeparator1, this.btnFind, this.btnFilter, this.btnDetailFilter, this.btnSeparator2, this.btnReports, this.btnSeparator3, this.btnRecordInfo, this.btnSeparator4, this.btnClose});
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point(0, 0);
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size(792, 28);
			this.tlbToolbar.TabIndex = 23;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			this.btnNew.DropDownMenu = this.cmReceiptType;
			this.btnNew.ImageIndex = 0;
			this.btnNew.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.btnNew.Text = "Yeni";
			this.btnNew.ToolTipText = "Yeni";
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
			this.btnDelete.ImageIndex = 2;
			this.btnDelete.Text = "Sil";
			this.btnDelete.ToolTipText = "Sil";
			this.btnSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.btnFind.ImageIndex = 3;
			this.btnFind.Text = "Ara";
			this.btnFind.ToolTipText = "Ara";
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.btnClose.ImageIndex = 4;
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			this.btnReports.ImageIndex = 21;
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;

			this.ClientSize = new System.Drawing.Size(792, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmChequeReceipts";
			this.Text = "Çek / Senet Fişleri";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
		}

		public override void SetLanguage()
		{
			base.SetLanguage();
			int Index = 0;
			// The first regional entry sets the form's own text. Index is there for further
			// entries.
			CCommon.SetObjectText(this, CRegional.ChequeReceipts[Index++]);
		}

		public static void Show(CChequeReceiptType ReceiptType, int CurrentNo, System.Data.DataRow[] Rows, bool CloseAfter)
		{
			// The form is shown modally, owned by the main window, and disposed when the dialog
			// closes.
			using (CfrmChequeReceipts frmChequeReceipts = new CfrmChequeReceipts(ReceiptType, CurrentNo, Rows, CloseAfter))
				frmChequeReceipts.ShowDialog(CWindowsHelper.MainForm);
		}

		private void OnCreateForm()
		{
			SetLanguage();

			// Menu positions follow the order of CDefinitions.ChequeReceiptTypes.
			// ReceiptTypeMenu_Click and OnLoad use an item's index as the numeric receipt type, so
			// this order must match the enum values.
			for (int Index = 0; Index < CDefinitions.ChequeReceiptTypes.Length; Index++)
				cmReceiptType.MenuItems.Add(CDefinitions.ChequeReceiptTypes[Index][CCommon.LanguageIndex], new EventHandler(ReceiptTypeMenu_Click)).DefaultItem = (Index == 0);
			// The separator and the batch-update item come after all receipt types, so they do not
			// shift the type indexes.
			cmReceiptType.MenuItems.Add("-");
			cmReceiptType.MenuItems.Add(CRegional.ChequeReceipts_Messages[0][CCommon.LanguageIndex], new EventHandler(BatchChequeUpdate_Click));

			FilterInfo.SearchItems["ReadOnly"].Active = true;
			FilterInfo.SearchItems["ReadOnly"].Value = false;

			// LoadRecords creates dtMaster, so the column defaults below have to come after it.
			LoadRecords();

			dtMaster.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;
			dtMaster.Columns["UpdateCurrent"].DefaultValue = true;

			// The RowID = 0 filter gives the detail and cheque tables their schema.
			// PrepareTablesData reloads them for each receipt.
			CDataProcesses.FillDataTable(ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.ChequeReceiptsDetail, GetDetailQuery("ChequeReceiptsDetail.RowID = 0"));
			CDataProcesses.FillDataTable(ref daCheques, ref cbCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery("Cheques.RowID = 0"));
			CDataProcesses.FillDataTable(ref daCurrents, ref cbCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daBankAccounts, ref cbBankAccounts, ref dtBankAccounts, CTableInfos.BankAccounts, CfrmBankAccounts.GetQuery(""), true);
			CDataProcesses.FillDataTable(ref daBanks, ref dtBanks, CTableInfos.Banks, CfrmBanks.GetMasterQuery(""), true);
			CDataProcesses.FillDataTable(ref daBankBranches, ref dtBankBranches, CTableInfos.BankBranches, CfrmBanks.GetDetailQuery(""));
			CCommon.LoadCurrencies(ref dtCurrencies, true);

			dtBankAccounts_ = dtBankAccounts.Copy();

			// Adds the helper columns and Deleted filters. It runs only once here because adding
			// the same column twice throws.
			PrepareTables(dtDetail, dtCheques);

			dgDataGrid.DataSource = dtMaster;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.ChequeReceiptsMaster);
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.ChequeReceipts, BindingContext, dtMaster, new ToolBarButton[] {btnReports, btnSeparator2});

			// The New, Edit and Delete buttons follow the user's rights. Double-click and Find
			// also check btnEdit.Enabled.
			btnNew.Enabled = CCommon.UserInfo.UserRights.ChequeReceipts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.ChequeReceipts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.ChequeReceipts_Delete;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// A caller that passes cheque rows gets a new receipt of the given type at once. With
			// CloseAfter set, the list form closes as soon as that dialog returns.
			if (Rows != null)
			{
				if (CCommon.UserInfo.UserRights.ChequeReceipts_New)
				{
					ReceiptTypeMenu_Click(cmReceiptType.MenuItems[(int)(ReceiptType)], null);
					if (CloseAfter)
						Close();
				}
				else
					MessageBox.Show(this, CRegional.ChequeReceipts_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		public void LoadRecords()
		{
			// A detail criterion becomes a correlated EXISTS on ReceiptNo. For example, a filter
			// on WalletNo keeps only receipts that have a detail row matching it. An empty detail
			// filter leaves only the master criteria.
			string DetailFilter = DetailFilterInfo.GetSearchCriteria();
			if (!string.IsNullOrEmpty(DetailFilter))
				DetailFilter = "EXISTS(" + GetDetailQuery(CDataProcesses.JoinFilters(CTableInfos.ChequeReceiptsDetail.TableName + ".ReceiptNo = " + CTableInfos.ChequeReceiptsMaster.TableName + ".ReceiptNo", DetailFilter)) + ")";
			CDataProcesses.FillDataTable(ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.ChequeReceiptsMaster, GetMasterQuery(CDataProcesses.JoinFilters(FilterInfo.GetSearchCriteria(), DetailFilter)));
			// The status bar and its tooltip describe both active filters together with the loaded
			// master table.
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(new CSearchInfo[] {FilterInfo, DetailFilterInfo}, dtMaster));
		}

		/// <summary>
		/// Returns true when the dialog closes with OK.
		/// </summary>
		public bool ShowForm()
		{
			using (CfrmChequeReceiptInfo frmChequeReceiptInfo = new CfrmChequeReceiptInfo(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, daCurrents, dtCurrents, daBankAccounts, dtBankAccounts, dtBankAccounts_, dtBanks, dtBankBranches, dtCurrencies, CurrentNo, Rows))
			{
				// Rows and CurrentNo are cleared after being handed over, so later New or Edit
				// dialogs do not receive the same pre-filled cheques or current again.
				Rows = null;
				CurrentNo = 0;
				return frmChequeReceiptInfo.ShowDialog(this) == DialogResult.OK;
			}
		}
		
		public static string GetMasterQuery(string Filter)
		{
			// ChequeReceiptsMaster.CurrentNo is joined to both Currents and BankAccounts because
			// it holds either kind of number, depending on the receipt type. A CurrencyNo of 0
			// shows CCommon.TLCode as the currency code. AverageMaturity is the receipt's date
			// part plus AverageDay, the same value CalculateTotals derives. The newest receipt
			// numbers come first.
			return "SELECT" + CCommon.GetMaxReceiptQuery() + "ChequeReceiptsMaster.*, ChequeReceiptTypes.ReceiptName, ChequeCurrentUpdateTypes.UpdateName, Depots.DepotName, IIF(ChequeReceiptsMaster.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, " + GetCurrentNameSQLPart() + ", CDate(Int(ChequeReceiptsMaster.ReceiptDateTime) + ChequeReceiptsMaster.AverageDay) AS AverageMaturity FROM (((((((ChequeReceiptsMaster LEFT OUTER JOIN _ChequeReceiptTypes AS ChequeReceiptTypes ON ChequeReceiptTypes.ReceiptType = ChequeReceiptsMaster.ReceiptType) LEFT OUTER JOIN _ChequeCurrentUpdateTypes AS ChequeCurrentUpdateTypes ON ChequeCurrentUpdateTypes.UpdateType = ChequeReceiptsMaster.UpdateType) LEFT OUTER JOIN Depots ON Depots.DepotNo = ChequeReceiptsMaster.DepotNo) LEFT OUTER JOIN Currents ON Currents.CurrentNo = ChequeReceiptsMaster.CurrentNo) LEFT OUTER JOIN BankAccounts ON BankAccounts.BankAccountNo = ChequeReceiptsMaster.CurrentNo) LEFT OUTER JOIN Banks ON Banks.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN BankBranches ON BankBranches.BranchNo = BankAccounts.BranchNo AND BankBranches.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = ChequeReceiptsMaster.CurrencyNo " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ReceiptNo DESC";
		}

		public static string GetCurrentNameSQLPart()
		{
			// Current-type receipts take Currents.CurrentName, bank-type receipts take
			// BankAccounts.AccountName, and any other type gets ''. The first list matches
			// IsCurrentReceipt.
			return "IIF(ChequeReceiptsMaster.ReceiptType IN (" + (int)CChequeReceiptType.Entry + ", " + (int)CChequeReceiptType.ExitToCurrent + ", " + (int)CChequeReceiptType.ReturnFromCurrent + ", " + (int)CChequeReceiptType.ReturnToCurrent + ", " + (int)CChequeReceiptType.Worthless + ", " + (int)CChequeReceiptType.UpdateEnteredRateDifference + ", " + (int)CChequeReceiptType.UpdateEntered + ", " + (int)CChequeReceiptType.UpdateExitedRateDifference + ", " + (int)CChequeReceiptType.UpdateExited + "), Currents.CurrentName, IIF(ChequeReceiptsMaster.ReceiptType IN (" + (int)CChequeReceiptType.ExitToCollect + ", " + (int)CChequeReceiptType.ExitToBank + ", " + (int)CChequeReceiptType.ExitToBankGuarantee + ", " + (int)CChequeReceiptType.ReturnFromBank + "), BankAccounts.AccountName, '')) AS CurrentName";
		}

		public static string GetDetailQuery(string Filter)
		{
			// Only detail columns are selected, and they are ordered by WalletNo. The joins are
			// there so filters can refer to cheque, currency and bank fields.
			return "SELECT ChequeReceiptsDetail.* FROM ((((ChequeReceiptsDetail LEFT OUTER JOIN Cheques ON Cheques.WalletNo = ChequeReceiptsDetail.WalletNo) LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = Cheques.CurrencyNo) LEFT OUTER JOIN BankAccounts ON BankAccounts.BankAccountNo = Cheques.BankAccountNo) LEFT OUTER JOIN Banks ON Banks.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN BankBranches ON BankBranches.BranchNo = BankAccounts.BranchNo AND BankBranches.BankNo = BankAccounts.BankNo" + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ChequeReceiptsDetail.WalletNo";
		}

		public static string GetDetailQuery(int ReceiptNo)
		{
			return GetDetailQuery("ChequeReceiptsDetail.ReceiptNo = " + ReceiptNo.ToString());
		}

		public static string GetPreviousMasterValueQuery(CChequeReceiptType ReceiptType, int WalletNo, string FieldName)
		{
			// For UpdateEntered and UpdateEnteredRateDifference it reads the field from the Entry
			// receipt that holds the wallet. Every other type reads from the ExitToCurrent
			// receipt.
			return "SELECT " + FieldName + " FROM ChequeReceiptsMaster WHERE ChequeReceiptsMaster.ReceiptType = " + ((int)((ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || ReceiptType == CChequeReceiptType.UpdateEntered) ? CChequeReceiptType.Entry : CChequeReceiptType.ExitToCurrent)).ToString() + " AND " + WalletNo.ToString() + " IN (SELECT ChequeReceiptsDetail.WalletNo FROM ChequeReceiptsDetail WHERE ChequeReceiptsDetail.ReceiptNo = ChequeReceiptsMaster.ReceiptNo)";
		}

		public static string GetPreviousCurrentCurrencyPriceQuery(CChequeReceiptType ReceiptType, int WalletNo)
		{
			return GetPreviousMasterValueQuery(ReceiptType, WalletNo, "ChequeReceiptsMaster.CurrentCurrencyPrice");
		}

		public static string GetPreviousCurrentNoQuery(CChequeReceiptType ReceiptType, int WalletNo)
		{
			return GetPreviousMasterValueQuery(ReceiptType, WalletNo, "ChequeReceiptsMaster.CurrentNo");
		}

		public static decimal GetPreviousCurrentCurrencyPrice(CChequeReceiptType ReceiptType, int WalletNo)
		{
			object Value;
			Value = CDataProcesses.GetScalar(GetPreviousCurrentCurrencyPriceQuery(ReceiptType, WalletNo));
			// When no earlier receipt is found the rate is 0, and CalculateCurrencyTotalPrice then
			// skips that cheque.
			if (CUtils.IsNull(Value))
				Value = 0m;
			return (decimal)Value;
		}

		public static int GetPreviousCurrentNo(CChequeReceiptType ReceiptType, int WalletNo)
		{
			object Value;
			Value = CDataProcesses.GetScalar(GetPreviousCurrentNoQuery(ReceiptType, WalletNo));
			// A missing earlier receipt gives current number 0.
			if (CUtils.IsNull(Value))
				Value = 0;
			return (int)Value;
		}

		public static void GetPreviousCurrentCurrencyPrice(CChequeReceiptType ReceiptType, System.Data.DataTable Table)
		{
			// Runs one database query per visible cheque and stores the rate in
			// PrevCurrentCurrencyPrice.
			for (int i = 0; i < Table.DefaultView.Count; i++)
				Table.DefaultView[i]["PrevCurrentCurrencyPrice"] = GetPreviousCurrentCurrencyPrice(ReceiptType, (int)(Table.DefaultView[i]["WalletNo"]));
		}

		/// <summary>
		/// Each source row must have the same column layout as dtCheques, because its ItemArray is
		/// copied as a whole.
		/// </summary>
		public static void AddCheques(System.Data.DataTable dtCheques, System.Data.DataTable dtDetail, System.Data.DataRow[] Rows)
		{
			for (int i = 0; i < Rows.Length; i++)
			{
				System.Data.DataRowView NewCheque = dtCheques.DefaultView.AddNew();
				System.Data.DataRow NewChequeRow;
				NewChequeRow = NewCheque.Row;

				NewChequeRow.ItemArray = Rows[i].ItemArray;
				NewCheque.EndEdit();
				// AcceptChanges marks the copied cheque as Unchanged, so an adapter update does
				// not insert it again. The detail row added below stays Added.
				NewChequeRow.AcceptChanges();

				System.Data.DataRowView NewDetail = dtDetail.DefaultView.AddNew();

				// The new detail line is ticked as chosen, and its net price starts at the
				// cheque's face price.
				NewDetail["Choosen"] = true;
				NewDetail["WalletNo"] = NewChequeRow["WalletNo"];
				NewDetail["NetPrice"] = NewChequeRow["Price"];
				NewDetail.EndEdit();
			}
		}

		public static void PrepareTables(System.Data.DataTable dtDetail, System.Data.DataTable dtCheques)
		{
			dtDetail.Columns.Add("Deleted", typeof(bool)).DefaultValue = false;
			// Rows flagged Deleted stay in the table but are hidden from the default views.
			// OnSaveRecord later switches the filter to Deleted = 1 to process them.
			dtDetail.DefaultView.RowFilter = "Deleted = 0";

			dtCheques.Columns.Add("Deleted", typeof(bool)).DefaultValue = false;
			// Used only by rate-difference calculations, which fill it per cheque.
			dtCheques.Columns.Add("PrevCurrentCurrencyPrice", typeof(decimal)).DefaultValue = 0;
			dtCheques.Columns["ArrangeDate"].DefaultValue = DateTime.Today.Date;
			dtCheques.Columns["MaturityDate"].DefaultValue = DateTime.Today.Date;
			dtCheques.DefaultView.RowFilter = "Deleted = 0";
		}

		public static void PrepareTablesData(System.Data.OleDb.OleDbDataAdapter daDetail, System.Data.DataTable dtDetail, System.Data.OleDb.OleDbDataAdapter daCheques, System.Data.DataTable dtCheques, int ReceiptNo)
		{
			CDataProcesses.FillDataTable(ref daDetail, ref dtDetail, CTableInfos.ChequeReceiptsDetail, GetDetailQuery("ChequeReceiptsDetail.ReceiptNo = " + ReceiptNo.ToString()));
			dtDetail.Columns["ReceiptNo"].DefaultValue = ReceiptNo;

			// Builds a comma list of wallet numbers, for example "12, 15", for the IN filter
			// below.
			string WalletNos = "";
			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
			{
				if (!string.IsNullOrEmpty(WalletNos))
					WalletNos += ", ";
				WalletNos += (dtDetail.DefaultView[i]["WalletNo"]).ToString();
			}

			// With no wallet numbers, the RowID = 0 filter is used instead, because an empty IN
			// list would not be valid SQL.
			CDataProcesses.FillDataTable(ref daCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery(!string.IsNullOrEmpty(WalletNos) ? "Cheques.WalletNo IN (" + WalletNos + ") " : "Cheques.RowID = 0 "));
			// Detail rows with no matching cheque are removed. The loop runs backwards so deleting
			// a row does not move rows that have not been visited yet.
			for (int i = dtDetail.DefaultView.Count - 1; i >= 0; i--)
			{
				if (CDataSearch.Search(dtCheques, "WalletNo", dtDetail.DefaultView[i]["WalletNo"]) == -1)
					dtDetail.DefaultView.Delete(i);
			}
		}

		public static bool IsCurrentReceipt(CChequeReceiptType ReceiptType)
		{
			// The receipt types that post to a current. The remaining types post to a bank
			// account.
			return (ReceiptType == CChequeReceiptType.Entry || ReceiptType == CChequeReceiptType.ExitToCurrent || ReceiptType == CChequeReceiptType.ReturnToCurrent || ReceiptType == CChequeReceiptType.ReturnFromCurrent || ReceiptType == CChequeReceiptType.Worthless || ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || ReceiptType == CChequeReceiptType.UpdateEntered || ReceiptType == CChequeReceiptType.UpdateExitedRateDifference || ReceiptType == CChequeReceiptType.UpdateExited);
		}

		/// <summary>
		/// Only the four types of entry, exit to current, return to current and return from current
		/// are listed here.
		/// </summary>
		public static bool IsUpdateTypeModifiable(CChequeReceiptType ReceiptType)
		{
			return (ReceiptType == CChequeReceiptType.Entry || ReceiptType == CChequeReceiptType.ExitToCurrent || ReceiptType == CChequeReceiptType.ReturnToCurrent || ReceiptType == CChequeReceiptType.ReturnFromCurrent);
		}

		public static bool IsRateDifferenceReceipt(CChequeReceiptType ReceiptType)
		{
			return (ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || ReceiptType == CChequeReceiptType.UpdateExitedRateDifference);
		}

		public static bool IsUpdateReceipt(CChequeReceiptType ReceiptType)
		{
			return (ReceiptType == CChequeReceiptType.UpdateEntered || ReceiptType == CChequeReceiptType.UpdateExited);
		}

		public static bool IsUpdateJust(CChequeCurrentUpdateType UpdateType)
		{
			// True for both "Just" update types, which CanUpdateCurrent requires for the entry,
			// exit and return types.
			return (UpdateType == CChequeCurrentUpdateType.Just || UpdateType == CChequeCurrentUpdateType.JustAndRateDifferenced);
		}

		public static bool ChequeHasMovement(int WalletNo)
		{
			return CDataSearch.Search(CTableInfos.ChequeReceiptsDetail, CTableInfos.ChequeReceiptsDetail["WalletNo"], CCompareType.Equal, WalletNo, null, "", true) > 1;
		}

		/// <summary>
		/// Maps the receipt type to the status it gives each cheque. Any type not listed falls back
		/// to InWallet.
		/// </summary>
		public static CChequeStatusType GetStatus(CChequeReceiptType ReceiptType)
		{
			switch (ReceiptType)
			{
				case CChequeReceiptType.Entry:
				case CChequeReceiptType.ReturnFromCurrent:
				case CChequeReceiptType.ReturnFromBank:
					return CChequeStatusType.InWallet;
				case CChequeReceiptType.ExitToCurrent:
					return CChequeStatusType.Endorsed;
				case CChequeReceiptType.ExitToCollect:
					return CChequeStatusType.Collected;
				case CChequeReceiptType.ExitToBank:
					return CChequeStatusType.InBank;
				case CChequeReceiptType.ExitToBankGuarantee:
					return CChequeStatusType.InBankGuarantee;
				case CChequeReceiptType.ReturnToCurrent:
					return CChequeStatusType.Return;
				case CChequeReceiptType.Worthless:
					return CChequeStatusType.Worthless;
				case CChequeReceiptType.UpdateEnteredRateDifference:
				case CChequeReceiptType.UpdateEntered:
				case CChequeReceiptType.UpdateExitedRateDifference:
				case CChequeReceiptType.UpdateExited:
					return CChequeStatusType.Updated;
			}

			return CChequeStatusType.InWallet;
		}

		/// <summary>
		/// If the wallet appears on a higher-numbered receipt, the cheque keeps the status stored
		/// on the latest one, which ORDER BY DESC reads first. Otherwise the status comes from this
		/// receipt's type. The query runs inside CCommon.Transaction.
		/// </summary>
		public static CChequeStatusType GetCurrentStatus(CChequeReceiptType ReceiptType, int ReceiptNo, int WalletNo)
		{
			OleDbCommand Command;
			OleDbDataReader DataReader;

			Command = new OleDbCommand("SELECT * FROM ChequeReceiptsDetail WHERE WalletNo = " + WalletNo.ToString() + " AND ReceiptNo > " + ReceiptNo.ToString() + " ORDER BY ReceiptNo DESC", CCommon.Connection, CCommon.Transaction);
			DataReader = Command.ExecuteReader();
			try
			{
				if (DataReader.Read())
					return (CChequeStatusType)(byte)(DataReader["StatusType"]);
				else
					return GetStatus(ReceiptType);
			}
			finally
			{
				if (!DataReader.IsClosed)
					DataReader.Close();
				Command.Dispose();
			}
		}

		/// <summary>
		/// Reads the status stored on the highest-numbered other receipt that holds the wallet,
		/// which can be higher or lower than ReceiptNo. With no other receipt it returns InWallet.
		/// </summary>
		public static CChequeStatusType GetPreviousStatus(int ReceiptNo, int WalletNo)
		{
			OleDbCommand Command;
			OleDbDataReader DataReader;

			Command = new OleDbCommand("SELECT StatusType FROM ChequeReceiptsDetail WHERE WalletNo = " + WalletNo.ToString() + " AND ReceiptNo = (SELECT MAX(ReceiptNo) FROM ChequeReceiptsDetail WHERE WalletNo = " + WalletNo.ToString() + " AND ReceiptNo <> " + ReceiptNo.ToString() + ")", CCommon.Connection, CCommon.Transaction);
			DataReader = Command.ExecuteReader();
			try
			{
				if (DataReader.Read())
					return (CChequeStatusType)(byte)(DataReader["StatusType"]);
				else
					return CChequeStatusType.InWallet;
			}
			finally
			{
				if (!DataReader.IsClosed)
					DataReader.Close();
				Command.Dispose();
			}
		}

		/// <summary>
		/// Deleting is allowed only when no higher-numbered receipt holds this wallet. A cheque
		/// moved by a later receipt blocks deletion.
		/// </summary>
		public static bool CanDeleteCheque(int WalletNo, int ReceiptNo)
		{
			bool Return;
			Return = false;
			if ((CUtils.IsNull(CDataProcesses.GetScalar("SELECT ReceiptNo FROM ChequeReceiptsDetail WHERE WalletNo = " + WalletNo.ToString() + " AND ReceiptNo > " + ReceiptNo.ToString()))))
				Return = true;
			return Return;
		}

		public static bool CanUpdateCurrent(CChequeReceiptType ReceiptType, CChequeCurrentUpdateType CurrentUpdateType)
		{
			// The entry, exit and return types update the current only with a "Just" update type.
			// ExitToCollect and the four update types always update.
			if (((ReceiptType == CChequeReceiptType.Entry || ReceiptType == CChequeReceiptType.ExitToCurrent || ReceiptType == CChequeReceiptType.ReturnToCurrent || ReceiptType == CChequeReceiptType.ReturnFromCurrent) && IsUpdateJust(CurrentUpdateType)) || ReceiptType == CChequeReceiptType.ExitToCollect || ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || ReceiptType == CChequeReceiptType.UpdateEntered || ReceiptType == CChequeReceiptType.UpdateExitedRateDifference || ReceiptType == CChequeReceiptType.UpdateExited)
				return true;
			else
				return false;
		}

		/// <summary>
		/// For every visible detail row not marked Choosen, the matching cheque row is deleted. The
		/// search index is a position in dtCheques.DefaultView.
		/// </summary>
		public static void DeleteNotChoosenCheques(System.Data.DataTable dtDetail, System.Data.DataTable dtCheques)
		{
			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
			{
				if (!(bool)dtDetail.DefaultView[i]["Choosen"])
				{
					int Index = CDataSearch.Search(dtCheques, "WalletNo", dtDetail.DefaultView[i]["WalletNo"]);
					if (Index != -1)
						dtCheques.DefaultView.Delete(Index);
				}
			}
		}

		public static void UpdateChequesStatus(System.Data.DataTable dtDetail, System.Data.DataTable dtCheques, CChequeReceiptType ReceiptType, bool Add)
		{
			string dtCheques_Sort, dtDetail_Sort;

			dtCheques_Sort = dtCheques.DefaultView.Sort;
			dtDetail_Sort = dtDetail.DefaultView.Sort;

			// The sorts are cleared while statuses are written, so editing a row cannot reorder a
			// view and change positions that the loop and the search results depend on. The
			// finally block restores them.
			dtCheques.DefaultView.Sort = "";
			dtDetail.DefaultView.Sort = "";

			try
			{
				// The receipt number is read from the first visible detail row, so at least one
				// must be visible. Add takes the status that follows from this receipt. Otherwise
				// the status from the previous receipt is restored.
				for (int i = 0; i < dtCheques.DefaultView.Count; i++)
				{
					if (Add)
						dtCheques.DefaultView[i]["StatusType"] = (byte)GetCurrentStatus(ReceiptType, (int)(dtDetail.DefaultView[0]["ReceiptNo"]), (int)(dtCheques.DefaultView[i]["WalletNo"]));
					else
						dtCheques.DefaultView[i]["StatusType"] = GetPreviousStatus((int)(dtDetail.DefaultView[0]["ReceiptNo"]), (int)(dtCheques.DefaultView[i]["WalletNo"]));
					dtCheques.DefaultView[i].EndEdit();

					int Index = CDataSearch.Search(dtDetail, "WalletNo", dtCheques.DefaultView[i]["WalletNo"]);
					if (Index != -1)
					{
						// The detail row always stores the status implied by the receipt type,
						// whichever direction is used.
						dtDetail.DefaultView[Index]["StatusType"] = (byte)GetStatus(ReceiptType);
						dtDetail.DefaultView[Index].EndEdit();
					}
				}
			}
			finally
			{
				dtCheques.DefaultView.Sort = dtCheques_Sort;
				dtDetail.DefaultView.Sort = dtDetail_Sort;
			}
		}

		public static int GetNewReceiptNo()
		{
			return CCommon.GetNewCounterNumber(CCounterNumberType.ChequeReceipts);
		}

		public static int GetNewDocumentNo()
		{
			// Max DocumentNo plus one, for example 41 becomes 42.
			return CDataSearch.GetMaxValue(CTableInfos.ChequeReceiptsMaster.TableName, "DocumentNo") + 1;
		}

		public static void UpdateRecord(System.Data.DataTable dtDetail, System.Data.DataTable dtCheques, System.Data.DataTable dtCurrents, System.Data.DataTable dtBankAccounts, CChequeReceiptType ReceiptType, int CurrentNo, int CurrencyNo, decimal CurrencyPrice, decimal CurrentCurrencyPrice, CChequeCurrentUpdateType CurrentUpdateType, bool UpdateCurrent, bool Add)
		{
			UpdateCurrent &= CanUpdateCurrent(ReceiptType, CurrentUpdateType) & UpdateCurrent;

			decimal TotalPrice;
			TotalPrice = 0;

			CFieldUpdateType FieldUpdateType;
			// Decrease is used when applying an incoming receipt or reversing an outgoing one, and
			// Increase in all other cases. Applying and then reversing the same receipt therefore
			// gives opposite signs.
			FieldUpdateType = (Add && (ReceiptType == CChequeReceiptType.Entry || ReceiptType == CChequeReceiptType.ReturnFromCurrent || ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || ReceiptType == CChequeReceiptType.UpdateEntered)) || (!Add && (ReceiptType == CChequeReceiptType.ExitToCurrent || ReceiptType == CChequeReceiptType.ExitToCollect || ReceiptType == CChequeReceiptType.ReturnToCurrent || ReceiptType == CChequeReceiptType.UpdateExitedRateDifference || ReceiptType == CChequeReceiptType.UpdateExited)) ? CFieldUpdateType.Decrease : CFieldUpdateType.Increase;

			UpdateChequesStatus(dtDetail, dtCheques, ReceiptType, Add);

			// For example, an Entry with net prices 100 and 50 gives -150 when applied and +150
			// when reversed. The signed amount is always added to Remainder below.
			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				TotalPrice += (decimal)(dtDetail.DefaultView[i]["NetPrice"]);
			if (FieldUpdateType == CFieldUpdateType.Decrease)
				TotalPrice *= -1;

			// Nothing is posted when updating is off or no current or account is set (number 0).
			if (UpdateCurrent && CurrentNo != 0)
			{
				string TableName, RowNoName;
				System.Data.DataTable dtCurrents_;

				if (IsCurrentReceipt(ReceiptType))
				{
					dtCurrents_ = dtCurrents;
					TableName = "Currents";
					RowNoName = "CurrentNo";
				}
				else
				{
					dtCurrents_ = dtBankAccounts;
					TableName = "BankAccounts";
					RowNoName = "BankAccountNo";
				}

				int TmpCurrencyNo;
				// The account's own currency is read from the database, so the amount can be
				// converted into it.
				TmpCurrencyNo = CConverter.ToInt(CDataProcesses.GetScalar("SELECT CurrencyNo FROM " + TableName + " WHERE " + RowNoName + " = " + CurrentNo.ToString()), null);
				decimal TmpCurrencyTotalPrice;
				TmpCurrencyTotalPrice = CalculateCurrencyTotalPrice(ReceiptType, CurrencyNo, CurrencyPrice, TmpCurrencyNo, CurrentCurrencyPrice, TotalPrice, dtCheques);
				CDataProcesses.UpdateTableField(null, TableName, "Remainder", TmpCurrencyTotalPrice, RowNoName, CurrentNo, CFieldUpdateType.Increase);
				if (dtCurrents_ != null)
				{
					int Index = CDataSearch.Search(dtCurrents_, RowNoName, CurrentNo);
					if (Index != -1)
					{
						// The cached row gets the same amount, which keeps the loaded table in
						// step with the stored Remainder.
						dtCurrents_.DefaultView[Index]["Remainder"] = (decimal)(dtCurrents_.DefaultView[Index]["Remainder"]) + TmpCurrencyTotalPrice;
						dtCurrents_.DefaultView[Index].EndEdit();
					}
				}
			}
		}

		public static void CalculateTotals(System.Data.DataRow MasterRow, int CurrentCurrencyNo, System.Data.DataTable dtDetail, System.Data.DataTable dtCheques)
		{
			MasterRow["TotalPrice"] = 0;
			MasterRow["TotalExpense"] = 0;
			MasterRow["ChequeCount"] = dtCheques.DefaultView.Count;
			MasterRow["AverageDay"] = 0;

			decimal TmpAverageDay;
			TmpAverageDay = 0;

			for (int i = 0; i < dtCheques.DefaultView.Count; i++)
			{
				int AverageDay;
				// Whole days from the receipt date to maturity. The price weighting gives a
				// price-weighted average.
				AverageDay = (((DateTime)dtCheques.DefaultView[i]["MaturityDate"]) - ((DateTime)MasterRow["ReceiptDateTime"])).Days;

				TmpAverageDay += (decimal)dtCheques.DefaultView[i]["Price"] * AverageDay;

				MasterRow["TotalPrice"] = (decimal)MasterRow["TotalPrice"] + (decimal)dtCheques.DefaultView[i]["Price"];
			}

			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
				MasterRow["TotalExpense"] = (decimal)MasterRow["TotalExpense"] + (decimal)dtDetail.DefaultView[i]["Expense"];

			MasterRow["NetTotalPrice"] = (decimal)MasterRow["TotalPrice"] - (decimal)MasterRow["TotalExpense"];

			// For example, 100 due in 10 days and 300 due in 30 days give (1000 + 9000) / 400 =
			// 25, and Ceiling rounds any fraction up. A zero total leaves AverageDay at 0.
			if ((decimal)MasterRow["TotalPrice"] != 0)
				MasterRow["AverageDay"] = (int)(Math.Ceiling((double)TmpAverageDay / (double)(decimal)MasterRow["TotalPrice"]));

			MasterRow["AverageMaturity"] = ((DateTime)MasterRow["ReceiptDateTime"]).Date + TimeSpan.FromDays((int)(MasterRow["AverageDay"]));

			CalculateCurrencyTotalPrice(MasterRow, CurrentCurrencyNo, dtCheques);
		}

		public static void CalculateCurrencyTotalPrice(System.Data.DataRow MasterRow, int CurrentCurrencyNo, System.Data.DataTable dtCheques)
		{
			// Converts the net total, after expenses, using the rates on the master row.
			MasterRow["CurrencyTotalPrice"] = CalculateCurrencyTotalPrice((CChequeReceiptType)(byte)MasterRow["ReceiptType"], (int)MasterRow["CurrencyNo"], (decimal)MasterRow["CurrencyPrice"], CurrentCurrencyNo, (decimal)MasterRow["CurrentCurrencyPrice"], (decimal)MasterRow["NetTotalPrice"], dtCheques);
		}

		public static decimal CalculateCurrencyTotalPrice(CChequeReceiptType ReceiptType, int CurrencyNo, decimal CurrencyPrice, int CurrentCurrencyNo, decimal CurrentCurrencyPrice, decimal TotalPrice, System.Data.DataTable dtCheques)
		{
			decimal Return;
			Return = TotalPrice;

			// Bank-type receipts return TotalPrice unchanged. Current-type receipts are converted
			// into the current's currency.
			if (IsCurrentReceipt(ReceiptType))
			{
				if (IsRateDifferenceReceipt(ReceiptType))
				{
					// A rate-difference receipt posts only the change in value. For example, price
					// 1000 at current rate 20 against the earlier rate 25 gives 50 - 40 = 10.
					Return = 0;
					GetPreviousCurrentCurrencyPrice(ReceiptType, dtCheques);
					for (int i = 0; i < dtCheques.DefaultView.Count; i++)
					{
						decimal tmpPrice, tmpPrevCurrentPrice;
						tmpPrice = (decimal)dtCheques.DefaultView[i]["Price"];
						tmpPrevCurrentPrice = (decimal)dtCheques.DefaultView[i]["PrevCurrentCurrencyPrice"];
						// A negative total flips each cheque's price, so the difference carries
						// the posting direction.
						if (TotalPrice < 0)
							tmpPrice *= -1;

						// A cheque with either rate at 0 is skipped, which avoids dividing by
						// zero.
						if (CurrentCurrencyPrice != 0 && tmpPrevCurrentPrice != 0)
							Return += tmpPrice / CurrentCurrencyPrice - tmpPrice / tmpPrevCurrentPrice;
					}
				}
				else
					Return = CCommon.ExchangeCurrency(TotalPrice, CurrencyNo, CurrencyPrice, CurrentCurrencyNo, CurrentCurrencyPrice);
			}

			return Return;
		}

		public static void OnSaveRecord(object[] Parameters)
		{
			// The parameter order is fixed by the caller. MasterOldRow is null for a new receipt.
			// dtDetail_ and dtCheques_ hold the receipt's tables from before the edit.
			System.Data.DataRow MasterRow = (System.Data.DataRow)Parameters[0];
			System.Data.DataTable dtDetail = (System.Data.DataTable)Parameters[1];
			System.Data.DataTable dtCheques = (System.Data.DataTable)Parameters[2];
			object[] MasterOldRow = (object[])Parameters[3];
			System.Data.DataTable dtDetail_ = (System.Data.DataTable)Parameters[4];
			System.Data.DataTable dtCheques_ = (System.Data.DataTable)Parameters[5];
			System.Data.DataTable dtCurrents = (System.Data.DataTable)Parameters[6];
			System.Data.DataTable dtBankAccounts = (System.Data.DataTable)Parameters[7];

			// An edit first reverses the old values (Add false), so the new values below are
			// applied cleanly.
			if (MasterOldRow != null)
				UpdateRecord(dtDetail_, dtCheques_, dtCurrents, dtBankAccounts, (CChequeReceiptType)(byte)MasterOldRow[MasterRow.Table.Columns["ReceiptType"].Ordinal], (int)MasterOldRow[MasterRow.Table.Columns["CurrentNo"].Ordinal], (int)MasterOldRow[MasterRow.Table.Columns["CurrencyNo"].Ordinal], (decimal)MasterOldRow[MasterRow.Table.Columns["CurrencyPrice"].Ordinal], (decimal)MasterOldRow[MasterRow.Table.Columns["CurrentCurrencyPrice"].Ordinal], (CChequeCurrentUpdateType)(byte)MasterOldRow[MasterRow.Table.Columns["UpdateType"].Ordinal], (bool)MasterOldRow[MasterRow.Table.Columns["UpdateCurrent"].Ordinal], false);

			ChangedWalletNumbers.Clear();
			ChangedPursuitNumbers.Clear();

			if (MasterRow.RowState == System.Data.DataRowState.Added)
			{
				// New receipts get a fresh receipt number. If a lookup in the stored Cheques table
				// finds the wallet or pursuit number of a newly added cheque, that number is
				// replaced.
				if (CCommon.GetNewIDAgain)
				{
					MasterRow["ReceiptNo"] = GetNewReceiptNo();

					for (int i = 0; i < dtCheques.DefaultView.Count; i++)
					{
						if (dtCheques.DefaultView[i].Row.RowState == System.Data.DataRowState.Added)
						{
							if (CDataSearch.Search(CTableInfos.Cheques, CTableInfos.Cheques["WalletNo"], dtCheques.DefaultView[i]["WalletNo"]) != 0)
							{
								int OldWalletNo;
								OldWalletNo = (int)dtCheques.DefaultView[i]["WalletNo"];
								dtCheques.DefaultView[i]["WalletNo"] = CfrmCheques.GetNewWalletNo(dtCheques);
								dtCheques.DefaultView[i].EndEdit();

								// Detail rows still refer to the old wallet number, so they are
								// renumbered to the new one.
								for (int j = 0; j < dtDetail.DefaultView.Count; j++)
								{
									if ((int)dtDetail.DefaultView[j]["WalletNo"] == OldWalletNo)
									{
										dtDetail.DefaultView[j]["WalletNo"] = dtCheques.DefaultView[i]["WalletNo"];
										dtDetail.DefaultView[j].EndEdit();
									}
								}

								ChangedWalletNumbers.Add("Eski Portföy Numarası = " + OldWalletNo.ToString() + " - Yeni Portföy Numarası = " + dtCheques.DefaultView[i]["WalletNo"]);
							}

							if (CDataSearch.Search(CTableInfos.Cheques, CTableInfos.Cheques["PursuitNo"], dtCheques.DefaultView[i]["PursuitNo"]) != 0)
							{
								int OldPursuitNo;
								OldPursuitNo = (int)dtCheques.DefaultView[i]["PursuitNo"];
								dtCheques.DefaultView[i]["PursuitNo"] = CfrmCheques.GetNewPursuitNo(dtCheques);
								dtCheques.DefaultView[i].EndEdit();

								ChangedPursuitNumbers.Add("Eski Takip Numarası = " + OldPursuitNo.ToString() + " - Yeni Takip Numarası = " + dtCheques.DefaultView[i]["PursuitNo"]);
							}
						}
					}
				}
				CCommon.SetReceiptDateTimeToInfoDateTimes(MasterRow);
				MasterRow.EndEdit();
			}

			// Every visible detail row gets the receipt number, and every cheque gets the depot,
			// before the receipt is applied.
			for (int i = 0; i < dtDetail.DefaultView.Count; i++)
			{
				dtDetail.DefaultView[i]["ReceiptNo"] = MasterRow["ReceiptNo"];
				dtDetail.DefaultView[i].EndEdit();
			}

			for (int i = 0; i < dtCheques.DefaultView.Count; i++)
			{
				dtCheques.DefaultView[i]["DepotNo"] = MasterRow["DepotNo"];
				dtCheques.DefaultView[i].EndEdit();
			}

			// Applies the new values, changing cheque statuses and the account remainder.
			UpdateRecord(dtDetail, dtCheques, dtCurrents, dtBankAccounts, (CChequeReceiptType)(byte)MasterRow["ReceiptType"], (int)MasterRow["CurrentNo"], (int)MasterRow["CurrencyNo"], (decimal)MasterRow["CurrencyPrice"], (decimal)MasterRow["CurrentCurrencyPrice"], (CChequeCurrentUpdateType)(byte)MasterRow["UpdateType"], (bool)MasterRow["UpdateCurrent"], true);

			string dtDetail_Filter, dtCheques_Filter;

			dtDetail_Filter = dtDetail.DefaultView.RowFilter;
			dtCheques_Filter = dtCheques.DefaultView.RowFilter;

			// The view is switched to the rows flagged Deleted, so their cheques get their earlier
			// status back and unchosen cheques are removed. The finally block restores the normal
			// filters.
			dtDetail.DefaultView.RowFilter = "Deleted = 1";
			dtCheques.DefaultView.RowFilter = "Deleted = 1";

			try
			{
				UpdateChequesStatus(dtDetail, dtCheques, (CChequeReceiptType)(byte)MasterRow["ReceiptType"], false);
				DeleteNotChoosenCheques(dtDetail, dtCheques);

				CDataProcesses.ClearRows(dtDetail);
			}
			finally
			{
				dtDetail.DefaultView.RowFilter = dtDetail_Filter;
				dtCheques.DefaultView.RowFilter = dtCheques_Filter;
			}
		}

		public static void OnDeleteRecord(object[] Parameters)
		{
			System.Data.DataRow MasterRow = (System.Data.DataRow)Parameters[0];
			System.Data.DataTable dtDetail = (System.Data.DataTable)Parameters[1];
			System.Data.DataTable dtCheques = (System.Data.DataTable)Parameters[2];
			System.Data.DataTable dtCurrents = (System.Data.DataTable)Parameters[3];
			System.Data.DataTable dtBankAccounts = (System.Data.DataTable)Parameters[4];

			// Reverses the whole receipt, then deletes the cheque rows of unchosen detail lines.
			UpdateRecord(dtDetail, dtCheques, dtCurrents, dtBankAccounts, (CChequeReceiptType)(byte)MasterRow["ReceiptType"], (int)MasterRow["CurrentNo"], (int)MasterRow["CurrencyNo"], (decimal)MasterRow["CurrencyPrice"], (decimal)MasterRow["CurrentCurrencyPrice"], (CChequeCurrentUpdateType)(byte)MasterRow["UpdateType"], (bool)MasterRow["UpdateCurrent"], false);
			DeleteNotChoosenCheques(dtDetail, dtCheques);
		}

		private void ReceiptTypeMenu_Click(object sender, System.EventArgs e)
		{
			// Sets the defaults for the new master row. The clicked menu position becomes the
			// receipt type, and the current comes from the constructor.
			dtMaster.Columns["ReceiptNo"].DefaultValue = GetNewReceiptNo();
			dtMaster.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
			dtMaster.Columns["ReceiptType"].DefaultValue = ((MenuItem)sender).Index;
			if (CCommon.ProgramSettings.AutoCreateDocumentNo)
				dtMaster.Columns["DocumentNo"].DefaultValue = GetNewDocumentNo();
			dtMaster.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;
			dtMaster.Columns["CurrentNo"].DefaultValue = CurrentNo;

			// The new row becomes the current binding position, which is the row the dialog edits.
			this.BindingContext[dtMaster].AddNew();
			ShowForm();
		}

		private void BatchChequeUpdate_Click(object sender, System.EventArgs e)
		{
			CfrmBatchChequeUpdate.Show(this.BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, daCurrents, dtCurrents, daBankAccounts, dtBankAccounts, dtBankAccounts_, dtBanks, dtBankBranches, dtCurrencies, null);
		}

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[0], null);
			else if (Button == btnEdit)
			{
				if (dtMaster.DefaultView.Count > 0)
					ShowForm();
			}

			else if (Button == btnDelete)
			{
				if (dtMaster.DefaultView.Count > 0)
				{
					DataRowView Row;

					Row = BindingContext[dtMaster].Current as DataRowView;
					// Read-only receipts cannot be deleted.
					if ((bool)Row["ReadOnly"])
						MessageBox.Show(this, CRegional.ChequeReceipts_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					else
					{
						// Loads this receipt's detail and cheques so each cheque can be checked.
						// One cheque used by a later receipt stops the deletion.
						PrepareTablesData(daDetail, dtDetail, daCheques, dtCheques, (int)(Row["ReceiptNo"]));
						for (int i = 0; i < dtCheques.DefaultView.Count; i++)
						{
							if (!CanDeleteCheque((int)dtCheques.DefaultView[i]["WalletNo"], (int)Row["ReceiptNo"]))
							{
								MessageBox.Show(this, CRegional.ChequeReceipts_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}

						// OnDeleteRecord runs with this row and these tables, reversing the
						// receipt's effects during the deletion.
						CDataProcesses.DeleteRecord(BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques, null, null, null, null, new COnProcessRecord(CfrmChequeReceipts.OnDeleteRecord), new object[] {Row.Row, dtDetail, dtCheques, dtCurrents, dtBankAccounts}, true, true, true, true, false, false, false);
					}
				}
			}

			else if (Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, dtMaster, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnDetailFilter)
				CfrmFilter.ShowFilter(DetailFilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, dtMaster);
			else if (Button == btnClose)
				Close();
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click acts like Edit, but only when editing is enabled.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}

		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
	}
}
