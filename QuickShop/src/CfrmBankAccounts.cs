/*
 * Lists bank accounts in a read-only grid and routes every toolbar action through
 * ToolbarButtonClick: new, edit, delete, find, filter, reports, record info and close. On
 * construction the form fills Table through GetQuery using the current filter. It also loads
 * banks, branches and currencies, and it hands these lookup tables, together with the shared
 * adapter and Table, to the CfrmBankAccountInfo editor. New and Edit both open that editor on the
 * binding context's current row, so the position set by AddNew or by the grid selection decides
 * which record is edited. Delete goes ahead only when IsRecordUsed finds no reference to the
 * account.
 */
#region HEADER

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using Framework;
using Framework.Data;
using Framework.Exception;
using Framework.Globalization;
using Framework.IO;
using Framework.Serialization;
using Framework.Windows;

#endregion

namespace QuickShop
{
	public class CfrmBankAccounts : CfrmBaseForm
	{
		#region DATAMEMBERS

		private StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public ToolBar tlbToolbar;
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
		private ToolTip ttToolTip;
		private ContextMenu cmReports;
		private ToolBarButton btnReports;
		private ToolBarButton btnSeparator4;

		private IContainer components;

		/// <summary>
		/// Passed by reference to every FillDataTable call in OnCreateForm and LoadRecords, so
		/// those calls can reassign it. It is then handed to the editor and to DeleteRecord.
		/// </summary>
		private OleDbDataAdapter DataAdapter;
		private OleDbCommandBuilder CommandBuilder;

		private DataTable Table;

		private DataTable dtBanks;
		private DataTable dtBankBranches;
		private DataTable dtCurrencies;

		/// <summary>
		/// Both live as long as the form, so a filter chosen through btnFilter is applied again
		/// each time LoadRecords runs.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.BankAccounts);
		private CSearchInfo FilterInfo = CSearchInfo.GetCardSearchInfo(CTableInfos.BankAccounts);

		#endregion

		#region CONSTRUCTOR

		/// <summary>
		/// InitializeComponent must run first because OnCreateForm binds the grid, menu and buttons
		/// it creates.
		/// </summary>
		public CfrmBankAccounts()
		{
			InitializeComponent();

			OnCreateForm();
		}

		#endregion

		#region METHODS

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();

			base.Dispose(disposing);
		}

		#region FORM OPERATIONS

		#region INITIALIZE COMPONENT

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.stbStatus = new StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new ToolTip(this.components);
			this.cmReports = new System.Windows.Forms.ContextMenu();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point(0, 431);
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size(712, 22);
			this.stbStatus.TabIndex = 19;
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
			this.dgDataGrid.TabIndex = 21;
			this.dgDataGrid.DoubleClick += new System.EventHandler(this.dgDataGrid_DoubleClick);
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
			this.tlbToolbar.TabIndex = 22;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
			// 
			// btnNew
			// 
			this.btnNew.ImageIndex = 0;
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
			// CfrmBankAccounts
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmBankAccounts";
			this.Text = "Banka Hesapları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		#region SET LANGUAGE

		/// <summary>
		/// The CommonToolButtons entries are picked by position (Reports uses 9, RecordInfo 7,
		/// Close 8), so those indexes must follow that array's order.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			CCommon.SetObjectText(this, CRegional.BankAccounts[0]);

			CCommon.SetObjectText(btnNew, CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit, CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete, CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind, CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter, CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnReports, CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnRecordInfo, CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose, CRegional.CommonToolButtons[8]);
		}

		#endregion

		#region SHOW FORM

		/// <summary>
		/// Shows the list modally and disposes it once the dialog closes.
		/// </summary>
		public static void Show(IWin32Window owner)
		{
			using (CfrmBankAccounts frm = new CfrmBankAccounts())
			{
				frm.ShowDialog(owner);
			}
		}

		#endregion

		#region ON CREATE FORM

		/// <summary>
		/// LoadRecords must run before the Active default is set, because it is what fills Table.
		/// With that default, every row added through AddNew starts out active.
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			LoadRecords();
            Table.Columns["Active"].DefaultValue = true;

			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBanks, CTableInfos.Banks, CfrmBanks.GetMasterQuery(""), true);
			CDataProcesses.FillDataTable(ref DataAdapter, ref dtBankBranches, CTableInfos.BankBranches, CfrmBanks.GetDetailQuery(""));
			CCommon.LoadCurrencies(ref dtCurrencies, true);

			dgDataGrid.DataSource = Table;
			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.BankAccounts);

			// The reports menu is built over Table and this binding context, so reports work on
			// the records the grid shows.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.BankAccounts, this.BindingContext, Table,  new ToolBarButton[] { btnReports, btnSeparator2 });

			// User rights are applied last, and both the grid double-click and the Find callback
			// check btnEdit.Enabled.
			btnNew.Enabled = CCommon.UserInfo.UserRights.BankAccounts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.BankAccounts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.BankAccounts_Delete;
		}

		#endregion

		#endregion

		#region LOAD RECORDS

		/// <summary>
		/// Refills Table using the filter's current criteria, then puts a summary of the search in
		/// the status bar and its tooltip. The filter dialog calls this back after each change.
		/// </summary>
		public void LoadRecords()
		{
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.BankAccounts, GetQuery(FilterInfo.GetSearchCriteria()));

			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}

		#endregion

		#region SHOW FORM

		/// <summary>
		/// Returns true only when the editor closes with OK. Because the editor shares this binding
		/// context, it works on whichever row is current.
		/// </summary>
		public bool ShowForm()
		{
			using (CfrmBankAccountInfo frm = new CfrmBankAccountInfo(this.BindingContext, DataAdapter, Table, dtBanks, dtBankBranches, dtCurrencies))
				return frm.ShowDialog(this) == DialogResult.OK;
		}

		#endregion

		#region GET QUERY

		/// <summary>
		/// The IIF turns CurrencyNo 0 into CCommon.TLCode; any other number takes
		/// Currencies.CurrencyCode. The outer joins keep accounts that have no matching bank,
		/// branch or currency, with nulls in those columns. A branch matches only when both
		/// BranchNo and BankNo agree. The filter is turned into a WHERE clause and placed before
		/// the ORDER BY.
		/// </summary>
		public static string GetQuery(string Filter)
		{
			return "SELECT BankAccounts.*, Banks.BankName, BankBranches.BranchName, IIF(BankAccounts.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode) AS CurrencyCode FROM ((BankAccounts LEFT OUTER JOIN Banks ON Banks.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN BankBranches ON BankBranches.BranchNo = BankAccounts.BranchNo AND BankBranches.BankNo = BankAccounts.BankNo)LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = BankAccounts.CurrencyNo " + CDataProcesses.GetWhereSQLSentence(Filter) + " ORDER BY BankAccounts.BankAccountNo";
		}

		#endregion

		#region IS RECORD USED

		/// <summary>
		/// Checks four tables in a fixed order. The first match shows its own warning and returns
		/// true, so the user sees at most one message. Cheque receipts count only when CurrentNo
		/// equals the account number and ReceiptType is one of the four listed types.
		/// </summary>
		public static bool IsRecordUsed(int BankAccountNo)
		{
			if (CDataSearch.Search(CTableInfos.BankAccountReceipts, CTableInfos.BankAccountReceipts["BankAccountNo"], BankAccountNo) > 0)
			{
				MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.BankAccounts_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return true;
			}
			if (CDataSearch.Search(CTableInfos.ChequeReceiptsMaster, CTableInfos.ChequeReceiptsMaster["CurrentNo"], CCompareType.Equal, BankAccountNo, null, "ReceiptType IN (" + ((int)CChequeReceiptType.ExitToCollect) + ", " + ((int)CChequeReceiptType.ExitToBank) + ", " + ((int)CChequeReceiptType.ExitToBankGuarantee) +
				", " + ((int)CChequeReceiptType.ReturnFromBank) + ")") > 0)
			{
				MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.BankAccounts_Messages[1][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return true;
			}
			if (CDataSearch.Search(CTableInfos.Cheques, CTableInfos.Cheques["BankAccountNo"], BankAccountNo) > 0)
			{
				MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.BankAccounts_Messages[2][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return true;
			}
			if (CDataSearch.Search(CTableInfos.BankPOSDevices, CTableInfos.BankPOSDevices["BankAccountNo"], BankAccountNo) > 0)
			{
				MessageBox.Show(Framework.Windows.CWindowsHelper.MainForm, CRegional.BankAccounts_Messages[3][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return true;
			}

			return false;
		}

		#endregion

		#region TOOLBAR BUTTON CLICK

		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
			{
				// The next counter number becomes the column default before AddNew, so the new row
				// receives it automatically.
				Table.Columns["BankAccountNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.BankAccounts);
				this.BindingContext[Table].AddNew();

				if (!ShowForm()) return;
			}
			else if (Button == btnEdit)
			{
				if (Table.DefaultView.Count > 0)
				{
					if (!ShowForm()) return;
				}
			}
			else if (Button == btnDelete)
			{
				// The Count check comes first and && short-circuits, so Current is never read and
				// IsRecordUsed never runs on an empty view.
				if (Table.DefaultView.Count > 0 && !IsRecordUsed((int)((DataRowView)this.BindingContext[Table].Current)["BankAccountNo"]))
				{
					CDataProcesses.DeleteRecord(this.BindingContext, DataAdapter, Table, true, true);
				}
			}
			else if (Button == btnFind)
			{
				// Find can open the editor only for users who are allowed to edit; otherwise it
				// gets no callback.
				CfrmFind.ShowFind(this.BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(this.ShowForm) : null);
			}
			else if (Button == btnFilter)
			{
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(this.LoadRecords));
			}
			else if (Button == btnReports)
			{
				// Drops the reports menu just below the Reports button by using the button's
				// bounds in toolbar coordinates.
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}
			else if (Button == btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, Table);
			}
			else if (Button == btnClose)
			{
				this.Close();
			}
		}

		#endregion

		#region EVENT HANDLERS

		private void dgDataGrid_DoubleClick(object sender, EventArgs e)
		{
			// A double-click acts like Edit, but only when editing is allowed.
			if (btnEdit.Enabled) ToolbarButtonClick(btnEdit);
		}

		/// <summary>
		/// Sends toolbar clicks to the shared ToolbarButtonClick, which is also called directly by
		/// the double-click handler.
		/// </summary>
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}

		#endregion

		#endregion
	}
}
