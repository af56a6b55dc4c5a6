/*
 * A list window for bank POS devices that shows device rows, joined with bank account, bank and
 * branch names, in a read-only grid, and sends every toolbar click through one dispatcher. The
 * constructor builds the controls and then calls OnCreateForm, which sets texts, loads devices,
 * prepares the card and installment tables and the bank card and account lookups, and applies user
 * rights. ShowForm passes these same adapter and table objects to the detail dialog, so its edits
 * land in the tables the grid shows. FilterInfo supplies the WHERE clause of the devices query,
 * and LoadRecords reruns that query after each filter change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Windows;

namespace QuickShop
{	
	// class CfrmBankPOSDevices ---------------------------------------------------------
	public class CfrmBankPOSDevices: CfrmBaseForm
	{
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
		private System.Windows.Forms.ToolTip ttToolTip;
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.ComponentModel.IContainer components;

		// Data objects
		private OleDbDataAdapter daDevices;
		private OleDbCommandBuilder cbDevices;
		private DataTable dtDevices;
		/// <summary>
		/// Per-device cards and installments, filled without a device at creation and refilled with
		/// one device's rows before a delete.
		/// </summary>
		private OleDbDataAdapter daCards;
		private OleDbCommandBuilder cbCards;
		private DataTable dtCards;
		private OleDbDataAdapter daInstallments;
		private OleDbCommandBuilder cbInstallments;
		private DataTable dtInstallments;
		/// <summary>
		/// Lookup tables for bank cards and bank accounts, filled once in OnCreateForm and handed
		/// to the detail dialog.
		/// </summary>
		private OleDbDataAdapter daBankCards;
		private DataTable dtBankCards;
		private OleDbDataAdapter daBankAccounts;
		private DataTable dtBankAccounts;

		// Find and filter infos
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.BankPOSDevices);
		/// <summary>
		/// Its search criteria become the WHERE clause that LoadRecords passes to GetDevicesQuery.
		/// </summary>
		private CSearchInfo FilterInfo = new CSearchInfo(CTableInfos.BankPOSDevices);



		// public CfrmBankPOSDevices() ------------------------------------------------
		public CfrmBankPOSDevices()
		{
			InitializeComponent();

			// Must follow InitializeComponent, because it binds the grid and enables buttons that
			// only exist after that call.
			OnCreateForm();
		}



        #region Windows Form Code
        // protected override void Dispose --------------------------------------------
        protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null) components.Dispose();
			}

			base.Dispose(disposing);
		}



		// private void InitializeComponent -------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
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
			// CfrmBankPOSDevices
			//
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.stbStatus);
			this.Controls.Add(this.tlbToolbar);
			this.MinimizeBox = false;
			this.Name = "CfrmBankPOSDevices";
			this.Text = "Banka POS Cihazları";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		


		// public override void SetLanguage -------------------------------------------
		public override void SetLanguage()
		{
			base.SetLanguage();
			// The counter indexes CRegional.BankPOSDevices, and entry 0 supplies this form's text.
			int j = 0;


			CCommon.SetObjectText(this, CRegional.BankPOSDevices[j++]);
		}



		// public static void Show ----------------------------------------------------
		public static void Show()
		{
			// The using block disposes the form once the modal dialog, owned by the main window,
			// returns.
			using(var Form = new CfrmBankPOSDevices()) Form.ShowDialog(CWindowsHelper.MainForm);
		}



		// private void OnCreateForm --------------------------------------------------
		private void OnCreateForm()
		{
			// Set language
			SetLanguage();


			// Load records
			LoadRecords();


			// Prepare data
			CDataProcesses.FillDataTable(ref daCards, ref cbCards, ref dtCards, CTableInfos.BankPOSDeviceCards, GetCardsQuery("BankPOSDeviceCards.RowID = 0"));
			// The RowID = 0 filters set up the adapters, command builders and columns here; the
			// Delete branch later refills these tables with one device's rows.
			CDataProcesses.FillDataTable(ref daInstallments, ref cbInstallments, ref dtInstallments, CTableInfos.BankPOSDeviceCardInstallments, GetInstallmentQuery("BankPOSDeviceCardInstallments.RowID = 0"));
			CCommon.SetBankCardsDataBindings(ref dtBankCards, ref daBankCards, ref dtBankCards, null);
			CCommon.SetBankAccountsDataBindings(ref dtBankAccounts, ref daBankAccounts, ref dtBankAccounts, null, null, true, "BankAccountNo");


			// Bind data source to data table
			this.dgDataGrid.DataSource = this.dtDevices;
			// The grid binds to the whole devices table, so the binding context's current row is
			// the one Edit, Delete and Record Info act on.
			CGrid.SetColumnProperties(this.dgDataGrid, CTableInfos.BankPOSDevices);
			CCommon.PreparePartReportsMenu(this.cmReports.MenuItems, CPartInfos.BankPOSDevices, this.BindingContext, this.dtDevices, new ToolBarButton[] {this.btnReports, this.btnSeparator2});


			// Set enable property based on user rights
			this.btnNew.Enabled = CCommon.UserInfo.UserRights.BankPOSDevices_New;
			this.btnEdit.Enabled = CCommon.UserInfo.UserRights.BankPOSDevices_Edit;
			this.btnDelete.Enabled = CCommon.UserInfo.UserRights.BankPOSDevices_Delete;
		}



		// public void LoadRecords ----------------------------------------------------
		public void LoadRecords()
		{
			// Replaces dtDevices with a fresh query built from the current filter criteria; the
			// status bar and tooltip text are then rebuilt from the filter and the loaded table.
			CDataProcesses.FillDataTable(ref daDevices, ref cbDevices, ref dtDevices, CTableInfos.BankPOSDevices, GetDevicesQuery(this.FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(this.ttToolTip, this.stbStatus, CCommon.GetSearchToolbarExplanation(this.FilterInfo, this.dtDevices));
		}



		// public bool ShowForm -------------------------------------------------------
		public bool ShowForm()
		{
			// The dialog gets the shared BindingContext, so it works on whichever dtDevices row is
			// current, including a row just added by the New branch.
			using (var frmBankPOSDeviceInfo = new CfrmBankPOSDeviceInfo(this.BindingContext, this.daDevices, this.dtDevices, this.daCards, this.dtCards, this.daInstallments, this.dtInstallments, this.daBankCards, this.dtBankCards, this.daBankAccounts, this.dtBankAccounts))
			{
				// True only when the dialog closes with OK.
				return (frmBankPOSDeviceInfo.ShowDialog(this) == DialogResult.OK);
			}
		}



		// public static string GetDevicesQuery -------------------------------------------
		public static string GetDevicesQuery(string Filter)
		{
			// Left joins keep devices that lack an account, bank or branch match, and the branch
			// must match on both BankNo and BranchNo. The parenthesised joins and the WHERE text
			// appended straight after the last join follow Access SQL form.
			return "SELECT BankPOSDevices.*, BankAccounts.AccountNo, BankAccounts.AccountName, Banks.BankNo, Banks.BankName, BankBranches.BranchName " +
				   "FROM ((BankPOSDevices " +
				   "LEFT OUTER JOIN BankAccounts ON BankAccounts.BankAccountNo = BankPOSDevices.BankAccountNo) " +
				   "LEFT OUTER JOIN Banks ON Banks.BankNo = BankAccounts.BankNo) " +
				   "LEFT OUTER JOIN BankBranches ON BankBranches.BankNo = BankAccounts.BankNo AND BankBranches.BranchNo = BankAccounts.BranchNo" +
				   CDataProcesses.GetWhereSQLSentence(Filter) + " " +
				   "ORDER BY BankPOSDevices.DeviceNo";
		}



		// public static string GetCardsQuery -----------------------------------------
		public static string GetCardsQuery(string Filter)
		{
			// A CardNo of 0 shows the fixed label in place of the joined card name; the card
			// type's name is aliased CardTypeName so it does not clash with CardName.
			return "SELECT BankPOSDeviceCards.*, IIF(BankPOSDeviceCards.CardNo = 0, '<Tanımsız Kartlar>', BankCards.CardName) AS CardName, Banks.BankName, BankCardTypes.CardName AS CardTypeName " +
				   "FROM ((BankPOSDeviceCards " +
				   "LEFT OUTER JOIN BankCards ON BankCards.CardNo = BankPOSDeviceCards.CardNo) " +
				   "LEFT OUTER JOIN Banks ON Banks.BankNo = BankCards.BankNo) " +
				   "LEFT OUTER JOIN _BankCardTypes AS BankCardTypes ON BankCardTypes.CardType = BankCards.CardType" +
				   CDataProcesses.GetWhereSQLSentence(Filter) + " " +
				   "ORDER BY BankPOSDeviceCards.DeviceNo, BankPOSDeviceCards.CardNo";
		}



		// public static string GetCardsQuery -----------------------------------------
		public static string GetCardsQuery(int DeviceNo)
		{
			// For example, DeviceNo 5 gives the filter "BankPOSDeviceCards.DeviceNo = 5"; the
			// value is an int, so no quoting is needed.
			return GetCardsQuery("BankPOSDeviceCards.DeviceNo = " + DeviceNo.ToString());
		}



		// public static string GetInstallmentQuery -----------------------------------
		public static string GetInstallmentQuery(string Filter)
		{
			// The & operator joins values as text, so InstallmentCount 3, MaturityDayCount 90 and
			// CommisionPercentage 2.5 give "3 - Vade = 90 - Komisyon = 2.5".
			return "SELECT BankPOSDeviceCardInstallments.*, InstallmentCount & ' - Vade = ' & MaturityDayCount & ' - Komisyon = ' & CommisionPercentage AS InstallmentName " +
				   "FROM BankPOSDeviceCardInstallments" + CDataProcesses.GetWhereSQLSentence(Filter) + " " +
				   "ORDER BY DeviceNo, OrderNo, InstallmentNo";
		}



		// public static string GetInstallmentQuery -----------------------------------
		public static string GetInstallmentQuery(int DeviceNo)
		{
			// Same pattern as the card overload, with the installments table's column name.
			return GetInstallmentQuery("BankPOSDeviceCardInstallments.DeviceNo = " + DeviceNo.ToString());
		}



		// public static bool IsRecordUsed --------------------------------------------
		public static bool IsRecordUsed(int DeviceNo)
		{
			// In administrator mode the usage check is skipped, so a device can be deleted even
			// when payments refer to it.
			if (CCommon.AdministratorMode) return false;

			// Any sell receipt payment that names this DeviceNo blocks the delete, and a warning
			// in the current language is shown.
			if (CDataSearch.Search(CTableInfos.SellReceiptsPayment, CTableInfos.SellReceiptsPayment["DeviceNo"], DeviceNo) > 0)
			{
				MessageBox.Show(CWindowsHelper.MainForm, CRegional.BankPOSDevices_Messages[0][CCommon.LanguageIndex], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return true;
			}


			return false;
		}



		// public override void ToolbarButtonClick ------------------------------------
		public override void ToolbarButtonClick(ToolBarButton Button)
		{
			// New
			if (Button == this.btnNew)
			{
				// The new counter number is set as the column default before AddNew, so the added
				// row already carries its DeviceNo.
				this.dtDevices.Columns["DeviceNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.BankPOSDevices);
				// AddNew makes the new row current, and that is the row the dialog opened by
				// ShowForm edits.
				this.BindingContext[this.dtDevices].AddNew();
				ShowForm();
			}


			// Edit
			else if (Button == this.btnEdit)
			{
				// Nothing visible to edit, so no dialog is opened.
				if (this.dtDevices.DefaultView.Count == 0) return;


				ShowForm();
			}


			// Delete
			else if (Button == this.btnDelete && this.dtDevices.DefaultView.Count > 0)
			{
				// The current row of the binding context is the device selected in the grid.
				var Row = (DataRowView)this.BindingContext[this.dtDevices].Current;


				if (!IsRecordUsed((int)Row["DeviceNo"]))
				{
					// Loads this device's cards and installments so that DeleteRecord can delete
					// them together with the device row.
					CDataProcesses.FillDataTable(ref daCards, ref dtCards, CTableInfos.BankPOSDeviceCards, GetCardsQuery((int)Row["DeviceNo"]));
					CDataProcesses.FillDataTable(ref daInstallments, ref dtInstallments, CTableInfos.BankPOSDeviceCardInstallments, GetInstallmentQuery((int)Row["DeviceNo"]));
					CDataProcesses.DeleteRecord(this.BindingContext, this.daDevices, this.dtDevices, this.daCards, this.dtCards, this.daInstallments, this.dtInstallments, null, null, true, true);
				}
			}


			// Find
			else if (Button == this.btnFind)
			{
				// Find receives ShowForm as a callback only when editing is allowed.
				CfrmFind.ShowFind(this.BindingContext, this.FindInfo, this.dtDevices, this.btnEdit.Enabled ? new CallbackWithoutParam(this.ShowForm) : null);
			}


			// Filter
			else if (Button == this.btnFilter)
			{
				// LoadRecords is passed as the callback so the grid is reloaded with the new
				// criteria.
				CfrmFilter.ShowFilter(this.FilterInfo, this.LoadRecords);
			}


			// Reports
			else if (Button == this.btnReports)
			{
				// Drops the reports menu just below the Reports button.
				this.cmReports.Show(this.tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			}


			// Record Info
			else if (Button == this.btnRecordInfo)
			{
				CfrmRecordInfo.Show(this.BindingContext, this.dtDevices);
			}


			// Close
			else if (Button == this.btnClose)
			{
				this.Close();
			}
		}



        #region Event Handlers
        // private void dgDataGrid_DoubleClick ----------------------------------------
        private void dgDataGrid_DoubleClick(object sender, EventArgs e)
        {
            // Double-click acts as Edit, but only while the Edit right has enabled the button.
            if (this.btnEdit.Enabled) ToolbarButtonClick(this.btnEdit);
        }



		// private void tlbToolbar_ButtonClick ----------------------------------------
		private void tlbToolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
			// Every toolbar click goes to the overridable dispatcher, which also serves calls made
			// from code, such as the double-click handler.
			ToolbarButtonClick(e.Button);
		}
        #endregion
    }
}
