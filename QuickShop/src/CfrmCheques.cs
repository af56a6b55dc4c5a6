/*
 * A modal Windows Forms list of cheque and note records, plus static helpers that build the SQL
 * behind it and run the maturity reminders. The constructor stores an optional CSearchInfo filter,
 * and OnCreateForm fills the grid through LoadRecords and loads the lookup tables that ShowForm
 * hands to CfrmChequeInfo. Toolbar clicks and grid double-clicks all go through
 * ToolbarButtonClick. GetQuery and GetFilter build SQL text that the reminder methods use.
 * CheckWarningDayMaturity and CheckProcessDayMaturity check whether any cheques match, ask the
 * user, and then open this form or CfrmChooseCheque with CfrmChequeReceipts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Framework.Misc.Calculator;
using Framework.Misc.ExternalTool;
using Framework.Serialization;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.LayoutHandler;
using Framework.Windows.PictureBox;
using QuickShop;

namespace QuickShop {
	/// <summary>
	/// Owns the adapters and DataTables that CfrmChequeInfo edits, so they live as long as this
	/// form.
	/// </summary>
	public class CfrmCheques : CfrmBaseForm {
		private StatusBar stbStatus;
		private DataGridEx dgDataGrid;
		public ToolBar tlbToolbar;
		public ToolBarButton btnEdit;
		private ToolBarButton btnSeparator1;
		private ToolBarButton btnFind;
		private ToolBarButton btnFilter;
		private ToolBarButton btnRecordInfo;
		private ToolBarButton btnSeparator3;
		public ToolBarButton btnClose;
		private ContextMenu cmReports;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// After LoadRecords, this field is passed by ref to the three lookup fills in
		/// OnCreateForm. Whatever FillDataTable leaves in it is what ShowForm hands to
		/// CfrmChequeInfo together with Table.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		/// <summary>
		/// If null in the constructor, OnCreateForm replaces it with a default filter. LoadRecords
		/// reads its criteria, and the filter dialog edits it in place and calls LoadRecords back.
		/// </summary>
		private CSearchInfo FilterInfo;
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.Cheques);
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		/// <summary>
		/// Adapter, builder and table for the receipt-detail history. They are filled once with
		/// RowID = 0 and given to CfrmChequeInfo.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daChequeReceiptsDetail;
		private System.Data.OleDb.OleDbCommandBuilder cbChequeReceiptsDetail;
		private System.Data.DataTable dtChequeReceiptsDetail;
		/// <summary>
		/// These lookup tables are only loaded here and passed on to CfrmChequeInfo.
		/// </summary>
		private System.Data.DataTable dtCurrencies;
		private System.Data.DataTable dtBankAccounts;
		private System.Data.DataTable dtBanks;
		private System.Data.DataTable dtBankBranches;
		private ToolBarButton btnSeparator2;
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator4;
		private ToolTip ttToolTip;

		/// <summary>
		/// Controls must exist and FilterInfo must be set before OnCreateForm runs, because it
		/// reads both.
		/// </summary>
		public CfrmCheques(CSearchInfo FilterInfo) {
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

			this.FilterInfo = FilterInfo;

			this.OnCreateForm();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only managed components are disposed, and only on an explicit Dispose.
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(672, 22);
			this.stbStatus.TabIndex = 13;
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
			this.dgDataGrid.Size = new System.Drawing.Size(672, 403);
			this.dgDataGrid.TabIndex = 14;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
			// 
			// tlbToolbar
			// 
			this.tlbToolbar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.tlbToolbar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.btnEdit,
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
			this.tlbToolbar.Size = new System.Drawing.Size(672, 28);
			this.tlbToolbar.TabIndex = 24;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnEdit
			// 
			this.btnEdit.ImageIndex = 1;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Text = "Değiştir";
			this.btnEdit.ToolTipText = "Değiştir";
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
			// btnFilter
			// 
			this.btnFilter.ImageIndex = 8;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Text = "Filtre";
			this.btnFilter.ToolTipText = "Filtre";
			// 
			// btnSeparator2
			// 
			this.btnSeparator2.Name = "btnSeparator2";
			this.btnSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnReports
			// 
			this.btnReports.ImageIndex = 21;
			this.btnReports.Name = "btnReports";
			this.btnReports.Text = "Raporlar";
			this.btnReports.ToolTipText = "Raporlar";
			// 
			// btnSeparator3
			// 
			this.btnSeparator3.Name = "btnSeparator3";
			this.btnSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnRecordInfo
			// 
			this.btnRecordInfo.ImageIndex = 14;
			this.btnRecordInfo.Name = "btnRecordInfo";
			this.btnRecordInfo.Text = "Kayıt Bilgisi";
			this.btnRecordInfo.ToolTipText = "Kayıt Bilgisi";
			// 
			// btnSeparator4
			// 
			this.btnSeparator4.Name = "btnSeparator4";
			this.btnSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// btnClose
			// 
			this.btnClose.ImageIndex = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "Kapat";
			this.btnClose.ToolTipText = "Kapat";
			// 
			// CfrmCheques
			// 
			this.ClientSize = new System.Drawing.Size(672, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCheques";
			this.Text = "Çekler / Senetler";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public override void SetLanguage() {
			base.SetLanguage();

			int i = 0;
			// The form caption comes from the first entry of CRegional.Cheques. i advances so that
			// more texts could be taken in the same order.
			CCommon.SetObjectText(this, CRegional.Cheques[i++]);
		}

		#region Public Members
		/// <summary>
		/// Shows the form modally over the main form. The using block disposes it as soon as the
		/// dialog closes.
		/// </summary>
		public static void Show(CSearchInfo FilterInfo) {
			using (CfrmCheques frm = new CfrmCheques(FilterInfo)) {
				frm.ShowDialog(CWindowsHelper.MainForm);
			}
		}

		/// <summary>
		/// The order matters: FilterInfo must exist before LoadRecords, and Table must be filled
		/// before the grid binding and the reports menu take it.
		/// </summary>
		private void OnCreateForm() {
			this.SetLanguage();

			#region SearchInfo oluştur
			if (FilterInfo == null) {
				FilterInfo = new CSearchInfo(CTableInfos.Cheques);
				// The default filter activates only the MaturityDate item: Greater than the value
				// from CCommon.GetNDaysBefore(31).
				FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.Greater, CCommon.GetNDaysBefore(31));
			}
			#endregion

			#region Grid'i oluştur
			this.LoadRecords();

			// Filtered on RowID = 0. This gives the history table the columns of
			// GetChequeHistoryQuery for CfrmChequeInfo to work with.
			CDataProcesses.FillDataTable(ref daChequeReceiptsDetail, ref cbChequeReceiptsDetail, ref dtChequeReceiptsDetail, CTableInfos.ChequeReceiptsDetail_History, CfrmCheques.GetChequeHistoryQuery("ChequeReceiptsDetail.RowID = 0"));

			CCommon.LoadCurrencies(ref dtCurrencies, true);
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref dtBankAccounts, CTableInfos.BankAccounts, CfrmBankAccounts.GetQuery(""));
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref dtBanks, CTableInfos.Banks, CfrmBanks.GetMasterQuery(""), true);
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref dtBankBranches, CTableInfos.BankBranches, CfrmBanks.GetDetailQuery(""));

			// Grid'e datasource'u ve grid layout'ı set et
			this.dgDataGrid.DataSource = this.Table;
			// Column properties are applied after DataSource is set, so they act on the bound
			// Table.
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.Cheques);
			#endregion

			// The menu is built after the grid is bound, since it receives the same Table and
			// BindingContext the grid uses, plus the report button and its separator.
			CCommon.PreparePartReportsMenu(this.cmReports.MenuItems, CPartInfos.Cheques, this.BindingContext, this.Table, new ToolBarButton[] { this.btnReports, this.btnSeparator2 });

			// Double-click, the Edit button and the Find callback all check btnEdit.Enabled. This
			// one flag from the Cheques_Edit right therefore gates every path to ShowForm.
			this.btnEdit.Enabled = CCommon.UserInfo.UserRights.Cheques_Edit;
		}
		#endregion

		/// <summary>
		/// Re-runs GetQuery with the current FilterInfo criteria into Table, then refreshes the
		/// status bar and tooltip text from the filter and the new rows. It is called from
		/// OnCreateForm and as the filter-dialog callback.
		/// </summary>
		public void LoadRecords() {
			// FilterInfo'daki verileri grid'e doldur.
			CDataProcesses.FillDataTable(ref this.DataAdapter, ref this.CommandBuilder, ref this.Table, CTableInfos.Cheques, CfrmCheques.GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(this.ttToolTip, this.stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		public bool ShowForm() {
			// Opens CfrmChequeInfo on the row current in this form's BindingContext and returns
			// its boolean result.
			return CfrmChequeInfo.Show(this.BindingContext, null, this.DataAdapter, this.Table, this.daChequeReceiptsDetail, this.dtChequeReceiptsDetail, this.dtCurrencies, this.dtBankAccounts, this.dtBanks, this.dtBankBranches, "", false, false);
		}

		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e) {
			// Editing on double-click only happens when the user has edit rights, as with the
			// button.
			if (btnEdit.Enabled) {
				this.ToolbarButtonClick(btnEdit);
			}
		}

		public override void ToolbarButtonClick(ToolBarButton Button) {
			if (Button == btnEdit) {
				// With an empty view there is no current row, so the detail form is not opened.
				if (this.Table.DefaultView.Count > 0) {
					ShowForm();
				}
			} else if (Button == btnFind) {
				// The find dialog gets ShowForm as an open-record callback only when editing is
				// allowed; otherwise it gets null.
				CfrmFind.ShowFind(this.BindingContext, this.FindInfo, this.Table, btnEdit.Enabled ? new CallbackWithoutParam(this.ShowForm) : null);
			} else if (Button == btnFilter) {
				CfrmFilter.ShowFilter(this.FilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
			} else if (Button == btnReports) {
				// The popup position is in toolbar coordinates, at the left edge and just below
				// the Reports button.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			} else if (Button == btnRecordInfo) {
				CfrmRecordInfo.Show(this.BindingContext, this.Table);
			} else if (Button == btnClose) {
				Close();
			}
		}

		#region UI Events
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e) {
			this.ToolbarButtonClick(e.Button);
		}
		#endregion

		/// <summary>
		/// Builds the Access-style SELECT, using IIF and one parenthesis level per LEFT OUTER JOIN.
		/// CurrencyCode falls back to CCommon.TLCode when CurrencyNo is 0. Current account fields
		/// are filled only when the receipt's ReceiptType is 0, and are 0 or '' otherwise. The
		/// caller's Filter is SQL text joined with ChequeReceiptsDetail.Choosen = 0, and rows are
		/// ordered by newest maturity first.
		/// </summary>
		public static string GetQuery(string Filter) {
			return "SELECT Cheques.*, IIF(Cheques.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode, IIF(ChequeReceiptsMaster.ReceiptType = 0, Currents.CurrentNo, 0) AS CurrentNo, IIF(ChequeReceiptsMaster.ReceiptType = 0, Currents.CurrentName, '') AS CurrentName, IIF(ChequeReceiptsMaster.ReceiptType = 0, Currents.CurrencyNo, 0) AS CurrentCurrencyNo, ChequeReceiptsMaster.UpdateType, ChequeTypes.ChequeName, ChequeStatusTypes.StatusName, ChequeEndorsementTypes.EndorsementName, BankAccounts.AccountName, Banks.BankName, BankBranches.BranchName, Depots.DepotName FROM ((((((((((Cheques LEFT OUTER JOIN _ChequeTypes AS ChequeTypes ON ChequeTypes.ChequeType = Cheques.ChequeType) LEFT OUTER JOIN _ChequeStatusTypes AS ChequeStatusTypes ON ChequeStatusTypes.StatusType = Cheques.StatusType) LEFT OUTER JOIN _ChequeEndorsementTypes AS ChequeEndorsementTypes ON ChequeEndorsementTypes.EndorsementType = Cheques.EndorsementType) LEFT OUTER JOIN ChequeReceiptsDetail ON ChequeReceiptsDetail.WalletNo = Cheques.WalletNo) LEFT OUTER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo) LEFT OUTER JOIN Currents ON Currents.CurrentNo = ChequeReceiptsMaster.CurrentNo) LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = Cheques.CurrencyNo) LEFT OUTER JOIN BankAccounts ON BankAccounts.BankAccountNo = Cheques.BankAccountNo) LEFT OUTER JOIN Banks ON Banks.BankNo = Cheques.BankNo) LEFT OUTER JOIN BankBranches ON BankBranches.BranchNo = Cheques.BranchNo AND BankBranches.BankNo = Cheques.BankNo) LEFT OUTER JOIN Depots ON Depots.DepotNo = Cheques.DepotNo" + CDataProcesses.GetWhereSQLSentence(CDataProcesses.JoinFilters("ChequeReceiptsDetail.Choosen = 0", Filter)) + " ORDER BY Cheques.MaturityDate DESC";
		}

		/// <summary>
		/// Both Currents and BankAccounts are joined on ChequeReceiptsMaster.CurrentNo, so that one
		/// column can match either table. Newest receipts come first.
		/// </summary>
		public static string GetChequeHistoryQuery(string Filter) {
			return "SELECT ChequeReceiptsDetail.*, ChequeReceiptsMaster.ReceiptDateTime, ChequeReceiptTypes.ReceiptName, ChequeReceiptsMaster.CurrentNo, ChequeStatusTypes.StatusName, " + CfrmChequeReceipts.GetCurrentNameSQLPart() + " FROM ((((ChequeReceiptsDetail LEFT OUTER JOIN ChequeReceiptsMaster ON ChequeReceiptsDetail.ReceiptNo = ChequeReceiptsMaster.ReceiptNo) LEFT OUTER JOIN Currents ON Currents.CurrentNo = ChequeReceiptsMaster.CurrentNo) LEFT OUTER JOIN BankAccounts ON BankAccounts.BankAccountNo = ChequeReceiptsMaster.CurrentNo) LEFT OUTER JOIN _ChequeReceiptTypes AS ChequeReceiptTypes ON ChequeReceiptTypes.ReceiptType = ChequeReceiptsMaster.ReceiptType) LEFT OUTER JOIN _ChequeStatusTypes AS ChequeStatusTypes ON ChequeStatusTypes.StatusType = ChequeReceiptsDetail.StatusType " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY ChequeReceiptsDetail.ReceiptNo DESC";
		}

		/// <summary>
		/// Returns a WHERE fragment on Cheques.StatusType for the given receipt type. A DayCount of
		/// -1 drops the maturity condition, and a CurrentNo of 0 or less drops the current-account
		/// condition. For example, CurrentNo 5 gives extended = "ChequeReceiptsMaster.CurrentNo = 5
		/// AND ", which is prefixed to subquery WHERE clauses.
		/// </summary>
		public static string GetFilter(CChequeReceiptType ReceiptType, int CurrentNo, int DayCount) {
			string extended = CurrentNo > 0 ? "ChequeReceiptsMaster.CurrentNo = " + CurrentNo.ToString() + " AND " : "";

			#region ExitToCollect
			if (ReceiptType == CChequeReceiptType.ExitToCollect) {
				// Keeps status 0 or 6, or status 3 or 4 when the wallet appears on a receipt of
				// type 3 or 4. The maturity test MaturityDate + DayCount <= today applies to both
				// branches; with DayCount 0 it keeps cheques that mature no later than today.
				return "((Cheques.StatusType IN (0, 6)) OR (Cheques.StatusType IN (3, 4) AND Cheques.WalletNo IN (SELECT WalletNo FROM ChequeReceiptsDetail INNER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo WHERE " + extended + "ChequeReceiptsMaster.ReceiptType IN (3, 4))))" + (DayCount != -1 ? " AND Cheques.MaturityDate + " + DayCount.ToString() + " <= " + CDataProcesses.GetSqlValue(DateTime.Today, typeof(DateTime)) : "");
			}
			#endregion

			#region NotGivenToExitToBank, NotGivenToExitToCurrent, NotGivenToExitToBankGuarantee
			else if (ReceiptType == CChequeReceiptType.ExitToCurrent || ReceiptType == CChequeReceiptType.ExitToBank || ReceiptType == CChequeReceiptType.ExitToBankGuarantee) {
				// These three exit types share one condition and ignore CurrentNo and DayCount.
				return "Cheques.StatusType IN (0, 6)";
			}
			#endregion

			#region NotGivenToReturnToCurrent
			else if (ReceiptType == CChequeReceiptType.ReturnToCurrent) {
				// This current-account test uses the outer ChequeReceiptsMaster and not a
				// subquery. It therefore only works inside GetQuery, whose FROM joins that table.
				return "Cheques.StatusType IN (0, 6)" + (CurrentNo > 0 ? " AND ChequeReceiptsMaster.CurrentNo = " + CurrentNo.ToString() : "");
			}
			#endregion

			#region GivenToCurrentToReturnFromCurrent
			else if (ReceiptType == CChequeReceiptType.ReturnFromCurrent) {
				// Status 1, and the wallet appears on a receipt of type 1, restricted to the
				// current account when one is given.
				return "Cheques.StatusType = 1 AND Cheques.WalletNo IN (SELECT WalletNo FROM ChequeReceiptsDetail INNER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo WHERE " + extended + "ChequeReceiptsMaster.ReceiptType = 1)";
			}
			#endregion

			#region GivenToInExitFromBankToReturnFromBank
			else if (ReceiptType == CChequeReceiptType.ReturnFromBank) {
				// Status 3 or 4, and the wallet appears on a receipt of type 3 or 4.
				return "Cheques.StatusType IN (3, 4) AND Cheques.WalletNo IN (SELECT WalletNo FROM ChequeReceiptsDetail INNER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo WHERE " + extended + "ChequeReceiptsMaster.ReceiptType IN (3, 4))";
			}
			#endregion

			#region NotGivenToWorthless
			else if (ReceiptType == CChequeReceiptType.Worthless) {
				// Only status 0. As with ReturnToCurrent, the current-account test relies on
				// GetQuery's join.
				return "Cheques.StatusType = 0" + (CurrentNo > 0 ? " AND ChequeReceiptsMaster.CurrentNo = " + CurrentNo.ToString() : "");
			}
			#endregion

			#region GivenToCollectedEnteredToForChange
			else if (ReceiptType == CChequeReceiptType.UpdateEntered || ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference || ReceiptType == CChequeReceiptType.UpdateExited || ReceiptType == CChequeReceiptType.UpdateExitedRateDifference) {
				// Entered variants look for sender receipts of type 0, exited variants of type 1.
				// Plain updates use UpdateType 2 and rate-difference updates use 1. For example,
				// UpdateExitedRateDifference gives sender 1 and updateType 1.
				int senderReceiptType = (ReceiptType == CChequeReceiptType.UpdateEntered || ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference ? 0 : 1);
				int updateType = (ReceiptType == CChequeReceiptType.UpdateEntered || ReceiptType == CChequeReceiptType.UpdateExited ? 2 : 1);

				// The first branch takes status 1 or 2 with the maturity test and a matching
				// sender receipt. The second takes status 7 with a matching sender receipt, but
				// excludes wallets already on a receipt whose type equals this ReceiptType's
				// numeric value. DayCount affects only the first branch.
				return "((Cheques.StatusType IN (1, 2)" + (DayCount != -1 ? " AND Cheques.MaturityDate + " + DayCount.ToString() + " <= " + CDataProcesses.GetSqlValue(DateTime.Today, typeof(DateTime)) : "") + " AND Cheques.WalletNo IN (SELECT WalletNo FROM ChequeReceiptsDetail INNER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo WHERE ChequeReceiptsMaster.UpdateType = " + updateType.ToString() + (CurrentNo > 0 ? " AND ChequeReceiptsMaster.CurrentNo = " + CurrentNo.ToString() : "") + " AND ChequeReceiptsMaster.ReceiptType = " + senderReceiptType.ToString() + ")) OR ((Cheques.StatusType = 7 AND Cheques.WalletNo IN (SELECT WalletNo FROM ChequeReceiptsDetail INNER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo WHERE ChequeReceiptsMaster.UpdateType = " + updateType.ToString() + (CurrentNo > 0 ? " AND ChequeReceiptsMaster.CurrentNo = " + CurrentNo.ToString() : "") + " AND ChequeReceiptsMaster.ReceiptType = " + senderReceiptType.ToString() + ") AND Cheques.WalletNo NOT IN (SELECT WalletNo FROM ChequeReceiptsDetail INNER JOIN ChequeReceiptsMaster ON ChequeReceiptsMaster.ReceiptNo = ChequeReceiptsDetail.ReceiptNo WHERE " + (CurrentNo > 0 ? "ChequeReceiptsMaster.CurrentNo = " + CurrentNo.ToString() + " AND " : "") + "ChequeReceiptsMaster.ReceiptType = " + ((int)ReceiptType).ToString() + "))))";
			}
			#endregion

			// Any receipt type not handled above falls back to status 0 only.
			return "Cheques.StatusType IN (0)";
		}

		public static string GetFilter(CChequeChooseType ChooseType, int CurrentNo, int DayCount) {
			// Converts the choose type first, so both overloads share one set of filter rules.
			return CfrmCheques.GetFilter(ChooseTypeToReceiptType(ChooseType), CurrentNo, DayCount);
		}

		public static CChequeReceiptType ChooseTypeToReceiptType(CChequeChooseType ChooseType) {
			// Every choose type not listed below, Collectable included, maps to ExitToCollect.
			CChequeReceiptType receiptType = CChequeReceiptType.ExitToCollect;
			if (ChooseType == CChequeChooseType.CollectedUpdatableRateDifferenced) {
				receiptType = CChequeReceiptType.UpdateEnteredRateDifference;

			} else if (ChooseType == CChequeChooseType.CollectedUpdatable) {
				receiptType = CChequeReceiptType.UpdateEntered;

			} else if (ChooseType == CChequeChooseType.EndorsedUpdatableRateDifferenced) {
				receiptType = CChequeReceiptType.UpdateExitedRateDifference;

			} else if (ChooseType == CChequeChooseType.EndorsedUpdatable) {
				receiptType = CChequeReceiptType.UpdateExited;

			}
			return receiptType;
		}

		public static CChequeChooseType ReceiptTypeToChooseType(CChequeReceiptType ReceiptType) {
			// Every receipt type not listed maps to Collectable. A round trip therefore returns
			// the input only for Collectable and the four update types.
			CChequeChooseType chooseType = CChequeChooseType.Collectable;
			if (ReceiptType == CChequeReceiptType.UpdateEnteredRateDifference) {
				chooseType = CChequeChooseType.CollectedUpdatableRateDifferenced;

			} else if (ReceiptType == CChequeReceiptType.UpdateEntered) {
				chooseType = CChequeChooseType.CollectedUpdatable;

			} else if (ReceiptType == CChequeReceiptType.UpdateExitedRateDifference) {
				chooseType = CChequeChooseType.EndorsedUpdatableRateDifferenced;

			} else if (ReceiptType == CChequeReceiptType.UpdateExited) {
				chooseType = CChequeChooseType.EndorsedUpdatable;

			}
			return chooseType;
		}

		public static string GetChequeHistoryQuery(int WalletNo) {
			// Limits the history to the rows of one wallet.
			return CfrmCheques.GetChequeHistoryQuery("ChequeReceiptsDetail.WalletNo = " + WalletNo.ToString());
		}

		public static bool CheckWarningDayMaturityAndShow(CSearchInfo FilterInfo, int DayCount, string MessageHeader) {
			// The Yes/No question is asked only when at least one record matches. The return value
			// reports whether matches exist, whatever the user answers.
			bool retVal = CDataSearch.RecordExists(CfrmCheques.GetQuery(FilterInfo.GetSearchCriteria()));
			string message = string.Format(CRegional.Cheques_Messages[0][CCommon.LanguageIndex], MessageHeader);
			if (DayCount > 0) {
				// A positive DayCount switches to message 1, which also takes the day count. With
				// 0 or less, message 0 uses only the header.
				message = string.Format(CRegional.Cheques_Messages[1][CCommon.LanguageIndex], MessageHeader, DayCount);
			}

			if (retVal && MessageBox.Show(CWindowsHelper.MainForm, message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				// Opening the list needs the Cheques_Read right; without it the user gets only a
				// warning.
				if (CCommon.UserInfo.UserRights.Cheques_Read) {
					CfrmCheques.Show(FilterInfo);
				} else {
					MessageBox.Show(CWindowsHelper.MainForm, CRegional.Cheques_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return retVal;
		}

		/// <summary>
		/// Returns the larger of the stored counter and the table's maximum plus one. With counter
		/// 120 and table maximum 130 it returns 131; with counter 140 it returns 140. When the view
		/// is empty, only the counter is used.
		/// </summary>
		public static int GetNewNumber(System.Data.DataTable Table, string FieldName, CCounterNumberType NumberType) {
			int retVal = CCommon.GetNewCounterNumber(NumberType);
			if (Table.DefaultView.Count > 0) {
				int newValue = CDataSearch.GetMaxValue(Table, FieldName) + 1;
				if (newValue > retVal) {
					retVal = newValue;
				}
			}
			return retVal;
		}

		public static int GetNewWalletNo(System.Data.DataTable Table) {
			return CfrmCheques.GetNewNumber(Table, "WalletNo", CCounterNumberType.Cheques_WalletNo);
		}

		public static int GetNewPursuitNo(System.Data.DataTable Table) {
			return CfrmCheques.GetNewNumber(Table, "PursuitNo", CCounterNumberType.Cheques_PursuitNo);
		}

		/// <summary>
		/// Runs up to five reminder checks, each enabled by its setting being greater than -1. One
		/// FilterInfo is reused: each block first deactivates every item so that conditions from an
		/// earlier block do not carry over. This works because the list form shown for a block is
		/// modal and closes before the next block changes the filter.
		/// </summary>
		public static void CheckWarningDayMaturity(bool Manual) {
			// YD ölçeği geçersiz
			if (!CLicense.CheckRight(CLicenseRight.Cheque, false)) {
				return;
			}

			CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.Cheques);

			int retVal = 0;
			if (CCommon.ProgramSettings.CheckWarningDayMaturity > -1) {
				FilterInfo.SearchItems.SetAllActive(false);
				// The setting is passed negated to GetNDaysBefore and compared with SmallEqual on
				// MaturityDate. Block 1 also requires status 0.
				FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(CCommon.ProgramSettings.CheckWarningDayMaturity * -1));
				FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)0);

				retVal += (CheckWarningDayMaturityAndShow(FilterInfo, CCommon.ProgramSettings.CheckWarningDayMaturity, CRegional.Cheques_Messages[3][CCommon.LanguageIndex]) ? 1 : 0);
			}

			if (CCommon.ProgramSettings.CheckWarningDayMaturity2 > -1) {
				FilterInfo.SearchItems.SetAllActive(false);
				FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(CCommon.ProgramSettings.CheckWarningDayMaturity2 * -1));
				// Blocks 2 and 3 both require status 1 and differ only in EndorsementType, 1 here
				// and 0 in block 3.
				FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)1);
				FilterInfo.SearchItems["EndorsementType"].Set(true, CCompareType.Equal, (byte)1);

				retVal += (CheckWarningDayMaturityAndShow(FilterInfo, CCommon.ProgramSettings.CheckWarningDayMaturity2, CRegional.Cheques_Messages[4][CCommon.LanguageIndex]) ? 1 : 0);
			}

			if (CCommon.ProgramSettings.CheckWarningDayMaturity3 > -1) {
				FilterInfo.SearchItems.SetAllActive(false);
				FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(CCommon.ProgramSettings.CheckWarningDayMaturity3 * -1));
				FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)1);
				FilterInfo.SearchItems["EndorsementType"].Set(true, CCompareType.Equal, (byte)0);

				retVal += (CheckWarningDayMaturityAndShow(FilterInfo, CCommon.ProgramSettings.CheckWarningDayMaturity3, CRegional.Cheques_Messages[5][CCommon.LanguageIndex]) ? 1 : 0);
			}

			if (CCommon.ProgramSettings.CheckWarningDayMaturity4 > -1) {
				FilterInfo.SearchItems.SetAllActive(false);
				FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(CCommon.ProgramSettings.CheckWarningDayMaturity4 * -1));
				// Blocks 4 and 5 test status 3 and status 4, each with its own message header.
				FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)3);

				retVal += (CheckWarningDayMaturityAndShow(FilterInfo, CCommon.ProgramSettings.CheckWarningDayMaturity4, CRegional.Cheques_Messages[6][CCommon.LanguageIndex]) ? 1 : 0);
			}

			if (CCommon.ProgramSettings.CheckWarningDayMaturity5 > -1) {
				FilterInfo.SearchItems.SetAllActive(false);
				FilterInfo.SearchItems["MaturityDate"].Set(true, CCompareType.SmallEqual, CCommon.GetNDaysBefore(CCommon.ProgramSettings.CheckWarningDayMaturity5 * -1));
				FilterInfo.SearchItems["StatusType"].Set(true, CCompareType.Equal, (byte)4);

				retVal += (CheckWarningDayMaturityAndShow(FilterInfo, CCommon.ProgramSettings.CheckWarningDayMaturity5, CRegional.Cheques_Messages[7][CCommon.LanguageIndex]) ? 1 : 0);
			}

			// retVal counts the blocks that found records. Only a manual run reports that nothing
			// was found.
			if (Manual && retVal == 0) {
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.Cheques_Messages[8][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		public static bool CheckProcessDayMaturityAndShow(CChequeChooseType ChooseType, int DayCount, string MessageHeader) {
			// CurrentNo 0 means the filter is not limited to any current account.
			bool retVal = CDataSearch.RecordExists(GetQuery(CfrmCheques.GetFilter(ChooseType, 0, DayCount)));
			if (retVal && MessageBox.Show(CWindowsHelper.MainForm, string.Format(CRegional.Cheques_Messages[9][CCommon.LanguageIndex], MessageHeader), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				if (CCommon.UserInfo.UserRights.Cheques_Read) {
					// CfrmChooseCheque returns the rows the user picked, or null, in which case
					// nothing more happens.
					DataRow[] rows = CfrmChooseCheque.Show(ChooseType, DayCount);
					if (rows != null) {
						if (!CCommon.UserInfo.UserRights.ChequeReceipts_Read) {
							MessageBox.Show(CWindowsHelper.MainForm, CRegional.Cheques_Messages[10][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
						} else {
							CChequeReceiptType receiptType = ChooseTypeToReceiptType(ChooseType);
							// For current-account receipts, rows are grouped by the wallet's
							// previous current number, in first-seen order, and one receipt form
							// opens per group. For example, wallets with previous currents 7, 9, 7
							// give groups 7:[first, third] and 9:[second].
							if (CfrmChequeReceipts.IsCurrentReceipt(receiptType)) {
								ArrayList currentNos = new ArrayList();
								ArrayList rowsCollection = new ArrayList();
								for (int i = 0; i < rows.Length; i++) {
									int previousCurrentNo = CfrmChequeReceipts.GetPreviousCurrentNo(receiptType, (int)rows[i]["WalletNo"]);
									int index = currentNos.IndexOf(previousCurrentNo);
									if (index == -1) {
										ArrayList rowsChild = new ArrayList();
										rowsChild.Add(rows[i]);

										rowsCollection.Add(rowsChild);
										currentNos.Add(previousCurrentNo);

									} else {
										(rowsCollection[index] as ArrayList).Add(rows[i]);
									}
								}

								for (int i = 0; i < currentNos.Count; i++) {
									// When more than one group exists, the last argument is true
									// for every group but the last. A single group always gets
									// false.
									CfrmChequeReceipts.Show(receiptType, (int)currentNos[i], (rowsCollection[i] as ArrayList).ToArray(typeof(DataRow)) as DataRow[], currentNos.Count > 1 ? !(i == currentNos.Count - 1) : false);
								}
							} else {
								// Receipts not tied to a current account open once with all chosen
								// rows and current number 0.
								CfrmChequeReceipts.Show(receiptType, 0, rows, false);
							}
						}
					}
				} else {
					MessageBox.Show(CWindowsHelper.MainForm, CRegional.Cheques_Messages[11][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return retVal;
		}

		/// <summary>
		/// A DayCount of -1 means this check is switched off in the settings. A manual run with no
		/// matches shows an information message.
		/// </summary>
		public static void CheckProcessDayMaturity(bool Manual, CChequeChooseType ChooseType, int DayCount, string MessageHeader) {
			// YD ölçeği geçersiz
			if (!CLicense.CheckRight(CLicenseRight.Cheque, false)) {
				return;
			}

			if (DayCount == -1) {
				return;
			}

			bool found = CfrmCheques.CheckProcessDayMaturityAndShow(ChooseType, DayCount, MessageHeader);
			if (Manual && !found) {
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.Cheques_Messages[12][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Runs the five process checks in a fixed order. Each may open its own dialogs before the
		/// next one starts.
		/// </summary>
		public static void CheckProcessDayMaturity(bool Manual) {
			CheckProcessDayMaturity1(Manual);
			CheckProcessDayMaturity2(Manual);
			CheckProcessDayMaturity3(Manual);
			CheckProcessDayMaturity4(Manual);
			CheckProcessDayMaturity5(Manual);
		}

		public static void CheckProcessDayMaturity1(bool Manual) {
			// Each numbered check pairs one choose type with its own setting and the header text
			// at the same index in CDefinitions.ChequeChooseTypes, here index 0.
			CheckProcessDayMaturity(Manual, CChequeChooseType.Collectable, CCommon.ProgramSettings.CheckProcessDayMaturity, CDefinitions.ChequeChooseTypes[0][CCommon.LanguageIndex]);
		}

		public static void CheckProcessDayMaturity2(bool Manual) {
			CheckProcessDayMaturity(Manual, CChequeChooseType.CollectedUpdatableRateDifferenced, CCommon.ProgramSettings.CheckProcessDayMaturity2, CDefinitions.ChequeChooseTypes[1][CCommon.LanguageIndex]);
		}

		public static void CheckProcessDayMaturity3(bool Manual) {
			CheckProcessDayMaturity(Manual, CChequeChooseType.CollectedUpdatable, CCommon.ProgramSettings.CheckProcessDayMaturity3, CDefinitions.ChequeChooseTypes[2][CCommon.LanguageIndex]);
		}

		public static void CheckProcessDayMaturity4(bool Manual) {
			CheckProcessDayMaturity(Manual, CChequeChooseType.EndorsedUpdatableRateDifferenced, CCommon.ProgramSettings.CheckProcessDayMaturity4, CDefinitions.ChequeChooseTypes[3][CCommon.LanguageIndex]);
		}

		public static void CheckProcessDayMaturity5(bool Manual) {
			CheckProcessDayMaturity(Manual, CChequeChooseType.EndorsedUpdatable, CCommon.ProgramSettings.CheckProcessDayMaturity5, CDefinitions.ChequeChooseTypes[4][CCommon.LanguageIndex]);
		}

	}
}
