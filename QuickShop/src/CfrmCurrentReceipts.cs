/*
 * Lists current-account receipts from an OleDb query and lets the user add, edit, delete, find,
 * filter and report on them, while keeping account balances in step. OnCreateForm loads the
 * receipts into Table, plus the accounts and currencies, then binds the grid and enables buttons
 * by user rights. New and Edit both open the detail dialog, which is given this form's
 * BindingContext, adapters and tables. The static OnSaveRecord and OnDeleteRecord pass a receipt's
 * type, accounts and amount to UpdateRecord. UpdateRecord writes the balance change to the
 * database on the shared connection and transaction, and repeats it in the in-memory accounts
 * table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Framework.Globalization;
using Framework.Exception.Windows;
using Framework.Windows;
using Framework.Windows.DataGrid;
using Framework.Windows.LayoutHandler;
using Framework.Misc.InternetSettings;

namespace QuickShop
{
	public class CfrmCurrentReceipts :	CfrmBaseForm
	{
		#region Form Variables
		#region Form Variables
		/// <summary>
		/// Used only by the find dialog, which searches the rows already loaded in Table.
		/// </summary>
		private CFindInfo FindInfo = new CFindInfo(CTableInfos.CurrentReceipts);
		/// <summary>
		/// Its criteria become the WHERE clause in LoadRecords, so a filter change affects which
		/// rows the database returns, not just which rows are shown.
		/// </summary>
		private CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo(CTableInfos.CurrentReceipts);
		#endregion
		#region Data Variables
		private System.Windows.Forms.StatusBar stbStatus;
		private Framework.Windows.DataGrid.DataGridEx dgDataGrid;
		public	System.Windows.Forms.ToolBar tlbToolbar;
		public	System.Windows.Forms.ToolBarButton btnNew;
		public	System.Windows.Forms.ToolBarButton btnEdit;
		public	System.Windows.Forms.ToolBarButton btnDelete;
		private System.Windows.Forms.ToolBarButton btnSeparator1;
		private System.Windows.Forms.ToolBarButton btnFind;
		private System.Windows.Forms.ToolBarButton btnFilter;
		private System.Windows.Forms.ToolBarButton btnSeparator2;
		private System.Windows.Forms.ToolBarButton btnRecordInfo;
		private System.Windows.Forms.ToolBarButton btnSeparator3;
		public	System.Windows.Forms.ToolBarButton btnClose;
		private System.Windows.Forms.ContextMenu cmReceiptType;
		private System.Windows.Forms.ToolTip ttToolTip;
		#region | Data Objects |
		/// <summary>
		/// Receipt adapter, builder and table; FillDataTable creates them in LoadRecords, and they
		/// are shared with the detail dialog and DeleteRecord.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter DataAdapter;
		private System.Data.OleDb.OleDbCommandBuilder CommandBuilder;
		private System.Data.DataTable Table;
		/// <summary>
		/// Account rows loaded once in OnCreateForm; UpdateRecord edits their balances in place so
		/// open dialogs see new remainders without a reload.
		/// </summary>
		private System.Data.OleDb.OleDbDataAdapter daCurrents;
		private System.Data.OleDb.OleDbCommandBuilder cbCurrents;
		private System.Data.DataTable dtCurrents;
		#endregion
		#region | Data Objects |
		private System.Data.DataTable dtCurrencies;
	#endregion
		private System.Windows.Forms.ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		private System.ComponentModel.IContainer components;
		#endregion
		#endregion
		#region Constructor
		#region Constructor
		/// <summary>
		/// InitializeComponent must come first, because OnCreateForm uses the menus, grid and
		/// buttons it creates.
		/// </summary>
		public CfrmCurrentReceipts()
		{
			InitializeComponent();
			OnCreateForm();
		}
		#endregion
		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the tooltip, so disposing it releases the tooltip as well.
			if( disposing )
			{
				if (components != null) 
				{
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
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
			this.ttToolTip = new System.Windows.Forms.ToolTip(this.components);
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
			this.stbStatus.TabIndex = 12;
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
			this.dgDataGrid.TabIndex = 13;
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
			this.tlbToolbar.TabIndex = 25;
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
			// CfrmCurrentReceipts
			// 
			this.ClientSize = new System.Drawing.Size(712, 453);
			this.Controls.Add(this.dgDataGrid);
			this.Controls.Add(this.tlbToolbar);
			this.Controls.Add(this.stbStatus);
			this.MinimizeBox = false;
			this.Name = "CfrmCurrentReceipts";
			this.Text = "Cari Hesap Fişleri";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		#region Basic Form Methods
		#region Basic Form Methods
		#region ShowDialog
		/// <summary>
		/// Shows the dialog.
		/// </summary>
		public static void Show()
		{
			// The using block disposes the form once the modal dialog closes.
			using (CfrmCurrentReceipts frmCurrentReceipts = new CfrmCurrentReceipts())
				frmCurrentReceipts.ShowDialog(CWindowsHelper.MainForm);
		}
		#endregion
		#region SetLanguage
		/// <summary>
		/// Sets the language.
		/// </summary>
		public override void SetLanguage()
		{
			base.SetLanguage();

			// Text comes from fixed indexes in CRegional arrays; Reports uses 9 and Record Info
			// uses 7, so an index is not the button's position on the toolbar.
			CCommon.SetObjectText(this,			CRegional.CurrentReceipts[0]);

			CCommon.SetObjectText(btnNew,		CRegional.CommonToolButtons[0]);
			CCommon.SetObjectText(btnEdit,		CRegional.CommonToolButtons[1]);
			CCommon.SetObjectText(btnDelete,	CRegional.CommonToolButtons[2]);
			CCommon.SetObjectText(btnFind,		CRegional.CommonToolButtons[3]);
			CCommon.SetObjectText(btnFilter,	CRegional.CommonToolButtons[4]);
			CCommon.SetObjectText(btnReports,	CRegional.CommonToolButtons[9]);
			CCommon.SetObjectText(btnRecordInfo,CRegional.CommonToolButtons[7]);
			CCommon.SetObjectText(btnClose,		CRegional.CommonToolButtons[8]);
		}
		#endregion
		#region OnCreateForm
		/// <summary>
		/// Called when [create form].
		/// </summary>
		private void OnCreateForm()
		{
			SetLanguage();

			// Adds one menu item per receipt type, with its text picked by LanguageIndex. A menu
			// item's Index later becomes the ReceiptType value, so the array order must match the
			// type numbers. Item 2 is the default, matching the btnNew handler and the column
			// default of 2.
			for (int lCounter = 0; lCounter < CDefinitions.CurrentReceiptTypes.Length; lCounter++)
				cmReceiptType.MenuItems.Add(CDefinitions.CurrentReceiptTypes[lCounter][CCommon.LanguageIndex], new System.EventHandler(this.ReceiptTypeMenu_Click)).DefaultItem = lCounter == 2;

			// Must run before the two default assignments below, because Table does not exist
			// until FillDataTable creates it.
			LoadRecords();

            Table.Columns["ReceiptType"].DefaultValue = (byte) 2;
            Table.Columns["DepotNo"].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			// Accounts and currencies are loaded once here and not refreshed by LoadRecords.
			CDataProcesses.FillDataTable(ref daCurrents, ref cbCurrents, ref dtCurrents, CTableInfos.Currents, CfrmCurrents.GetQuery(""), false, true, false, false, true);
			CCommon.LoadCurrencies(ref dtCurrencies, true);

			dgDataGrid.DataSource = Table;

			CGrid.SetColumnProperties(dgDataGrid, CTableInfos.CurrentReceipts);
			// The reports menu is built against Table and this BindingContext, so reports follow
			// the current grid row.
			CCommon.PreparePartReportsMenu(cmReports.MenuItems, CPartInfos.CurrentReceipts, BindingContext, Table, new ToolBarButton[] { btnReports, btnSeparator2 });
			
			// btnEdit.Enabled also gates grid double-click and the find dialog's edit callback.
			btnNew.Enabled		= CCommon.UserInfo.UserRights.CurrentReceipts_New;
			btnEdit.Enabled		= CCommon.UserInfo.UserRights.CurrentReceipts_Edit;
			btnDelete.Enabled	= CCommon.UserInfo.UserRights.CurrentReceipts_Delete;
		}
		#endregion
		#region LoadRecords
		/// <summary>
		/// Loads the records.
		/// </summary>
		public void LoadRecords()
		{   
			// Refills Table from a query built with the current filter, then writes a summary of
			// the filter and the rows into the status bar and its tooltip.
			CDataProcesses.FillDataTable(ref DataAdapter, ref CommandBuilder, ref Table, CTableInfos.CurrentReceipts, GetQuery(FilterInfo.GetSearchCriteria()));
			CCommon.SetControlTextAndToolTip(ttToolTip, stbStatus, CCommon.GetSearchToolbarExplanation(FilterInfo, Table));
		}
		#endregion
		#region ShowForm
		/// <summary>
		/// Shows the form.
		/// </summary>
		public bool ShowForm()
		{
			// The dialog shares this BindingContext, so it edits Table's current row; the result
			// is true only when the dialog returns OK.
			using (CfrmCurrentReceiptInfo frmReceiptInfo = new CfrmCurrentReceiptInfo(BindingContext, DataAdapter, Table, daCurrents, dtCurrents, dtCurrencies))
				return frmReceiptInfo.ShowDialog(this) == DialogResult.OK;
		}
		#endregion
		#region GetQuery
		/// <summary>
		/// Gets the query.
		/// </summary>
		/// <param name="Filter">The filter.</param>
		/// <returns></returns>
		public static string GetQuery(string Filter)
		{
            // Builds Access-style SQL: IIF, and multiple joins nested in parentheses. A CurrencyNo
            // of 0 yields TLCode instead of a Currencies lookup. LEFT joins keep receipts whose
            // depot, account or currency is missing. Currents is joined twice (source and target
            // account) and Currencies three times. The filter becomes a WHERE clause, and the
            // newest ReceiptNo comes first.
            return "SELECT" + CCommon.GetMaxReceiptQuery() +

                "CurrentReceipts.*, " +
                "Depots.DepotName, " +
                "IIF(CurrentReceipts.CurrencyNo = 0, '" + CCommon.TLCode + "', Currencies.CurrencyCode)" +
                    " AS CurrencyCode, " +
                "IIF(Currents.CurrencyNo = 0, '" + CCommon.TLCode + "', CurrentCurrencies.CurrencyCode)" +
                    " AS CurrentCurrencyCode, " +
                "IIF(TargetCurrents.CurrencyNo = 0, '" + CCommon.TLCode + "', TargetCurrentCurrencies.CurrencyCode)" +
                    " AS TargetCurrentCurrencyCode, " +
                "CurrentReceiptTypes.ReceiptName, " +
                "CurrentPaymentTypes.PaymentName, " +
                "Currents.CurrentName, " + 
                "TargetCurrents.CurrentName AS TargetCurrentName" +
                " FROM (((((((CurrentReceipts" +
                " LEFT OUTER JOIN Depots ON Depots.DepotNo = CurrentReceipts.DepotNo)" +
                " LEFT OUTER JOIN Currents ON Currents.CurrentNo = CurrentReceipts.CurrentNo)" +
                " LEFT OUTER JOIN Currents AS TargetCurrents ON TargetCurrents.CurrentNo = CurrentReceipts.TargetCurrentNo)" +
                " LEFT OUTER JOIN Currencies ON Currencies.CurrencyNo = CurrentReceipts.CurrencyNo)" +
                " LEFT OUTER JOIN Currencies AS CurrentCurrencies ON CurrentCurrencies.CurrencyNo = Currents.CurrencyNo)" +
                " LEFT OUTER JOIN Currencies AS TargetCurrentCurrencies ON TargetCurrentCurrencies.CurrencyNo = TargetCurrents.CurrencyNo)" +
                " LEFT OUTER JOIN _CurrentReceiptTypes AS CurrentReceiptTypes ON CurrentReceiptTypes.ReceiptType = CurrentReceipts.ReceiptType)" +
                " LEFT OUTER JOIN _CurrentPaymentTypes AS CurrentPaymentTypes ON CurrentPaymentTypes.PaymentType = CurrentReceipts.PaymentType" +

                CDataProcesses.GetWhereSQLSentence(Filter) +

                " ORDER BY ReceiptNo DESC";
		}

		#endregion
		#region UpdateRecord
		/// <summary>
		/// Updates the record.
		/// </summary>
		/// <param name="dtCurrents">The dt currents.</param>
		/// <param name="ReceiptType">Type of the receipt.</param>
		/// <param name="CurrentNo">The current no.</param>
		/// <param name="TargetCurrentNo">The target current no.</param>
		/// <param name="Price">The price.</param>
		/// <param name="LastRemainder">The last remainder.</param>
		/// <param name="Add">if set to <c>true</c> [add].</param>
		public static void UpdateRecord(DataTable dtCurrents, CCurrentReceiptType ReceiptType, int CurrentNo, int TargetCurrentNo, decimal Price, decimal LastRemainder, int InstallmentReceiptNo, int InstallmentPaymentNo, int InstallmentNo, bool Add)
		{
            // Picks the sign so that removing a receipt undoes exactly what adding it did. For
            // example, Payment 100 with Add true leaves +100 and raises Remainder by 100, while
            // Add false gives -100. Revenue 100 with Add true gives -100.
            if (Add && (ReceiptType == CCurrentReceiptType.CreditOpen || ReceiptType == CCurrentReceiptType.Revenue || ReceiptType == CCurrentReceiptType.Credit || ReceiptType == CCurrentReceiptType.Discount || ReceiptType == CCurrentReceiptType.InstallmentRevenue) ||
                !Add && (ReceiptType == CCurrentReceiptType.DebtOpen || ReceiptType == CCurrentReceiptType.Payment || ReceiptType == CCurrentReceiptType.Debt || ReceiptType == CCurrentReceiptType.Transfer || ReceiptType == CCurrentReceiptType.SellTotalOpen || ReceiptType == CCurrentReceiptType.PointsOpen))
				Price = -Price;
			else if (ReceiptType == CCurrentReceiptType.Agreement)
			{
				// The amount is the gap between the stored LastRemainder and the agreed Price. For
				// example, LastRemainder 300 and Price 250 give 50, negated to -50 on add, which
				// moves a remainder of 300 to 250.
				Price = LastRemainder - Price;
				
				if (Add)
					Price = -Price;
			}

			// Opening entries for sell totals and points change those columns instead of
			// Remainder.
			string FieldName = "Remainder";
			decimal FieldValue = Price;

			if (ReceiptType == CCurrentReceiptType.SellTotalOpen)
				FieldName = "SellTotal";
			else if (ReceiptType == CCurrentReceiptType.PointsOpen)
			{   
				FieldName = "Points";
				// Math.Round on a decimal rounds halves to even, so 2.5 gives 2.
				FieldValue = Math.Round(Price);
			}

            // One command on the shared connection and transaction is reused for every update
            // below and disposed at the end.
            OleDbCommand UpdateCommand = new OleDbCommand("", CCommon.Connection, CCommon.Transaction);

			// Aktif cari hesaba hareketi işle
            CDataProcesses.UpdateTableField(UpdateCommand, "Currents", FieldName, FieldValue, "CurrentNo", CurrentNo, CFieldUpdateType.Increase);

			int RowIndex = 0;

			if (dtCurrents != null)
			{
				// Search returns an index into DefaultView, or -1 when the account is not loaded;
				// in that case only the database is changed.
				RowIndex = CDataSearch.Search(dtCurrents, CTableInfos.Currents["CurrentNo"], CurrentNo);

				if (RowIndex != -1)
				{
					// The Points column is read and written as int, the other fields as decimal.
					if (ReceiptType == CCurrentReceiptType.PointsOpen)
						dtCurrents.DefaultView[RowIndex][FieldName] = (int) dtCurrents.DefaultView[RowIndex][FieldName] + (int) Price;
					else
						dtCurrents.DefaultView[RowIndex][FieldName] = (decimal) dtCurrents.DefaultView[RowIndex][FieldName] + Price;

					// EndEdit commits the edit on the view row.
					dtCurrents.DefaultView[RowIndex].EndEdit();
				}
			}

			// A transfer also applies the same signed amount to the target account in the opposite
			// direction. For example, adding a Transfer of 50 gives source +50 and target -50.
			if (ReceiptType == CCurrentReceiptType.Transfer)
			{
                // UPDATE Currents SET Remainder = Remainder - Price WHERE CurrentNo = <TargetCurrentNo>
                CDataProcesses.UpdateTableField(UpdateCommand, "Currents", FieldName, FieldValue, "CurrentNo", TargetCurrentNo, CFieldUpdateType.Decrease);

				if (dtCurrents != null)
				{
                    RowIndex = CDataSearch.Search(dtCurrents, CTableInfos.Currents["CurrentNo"], TargetCurrentNo);

					if (RowIndex != -1)
					{
						dtCurrents.DefaultView[RowIndex][FieldName] = (decimal) dtCurrents.DefaultView[RowIndex][FieldName] - Price;
						dtCurrents.DefaultView[RowIndex].EndEdit();
					}
				}
			}

			// Marks the instalment row, found by ReceiptNo, OrderNo and InstallmentNo, as paid on
			// add and unpaid on removal. This only happens when all three keys are non-zero.
			if (ReceiptType == CCurrentReceiptType.InstallmentRevenue && InstallmentReceiptNo != 0 && InstallmentPaymentNo != 0 && InstallmentNo != 0)
                CDataProcesses.UpdateTableField(UpdateCommand, "SellReceiptsInstallment", "Paid", Add ? true : false, new string[] { "ReceiptNo", "OrderNo", "InstallmentNo" }, new object[] { InstallmentReceiptNo, InstallmentPaymentNo, InstallmentNo }, CFieldUpdateType.Equalize);

            UpdateCommand.Dispose();
		}
		#endregion
		#region OnSaveRecord
		/// <summary>
		/// Called when [save record].
		/// </summary>
		/// <param name="Parameters">The parameters.</param>
		public static void OnSaveRecord(object[] Parameters)
		{
			// Parameter layout for saving: row, table, the previous field values, accounts table.
			DataRow Row = (DataRow) Parameters[0];
			DataTable Table = (DataTable) Parameters[1];
			object[] Data = (object[]) Parameters[2];
			DataTable dtCurrents = (DataTable) Parameters[3];

			// Data holds the previous field values; when present, they are undone first with Add
			// false, so an edit replaces the old effect instead of adding to it. When Data is null
			// there is nothing to undo.
			if (Data != null)
				UpdateRecord(
					dtCurrents,
					(CCurrentReceiptType) (byte) Data[Table.Columns["ReceiptType"].Ordinal],
					(int) Data[Table.Columns["CurrentNo"].Ordinal],
					(int) Data[Table.Columns["TargetCurrentNo"].Ordinal],
					(decimal) Data[Table.Columns["CurrencyTotalPrice"].Ordinal],
					(decimal) Data[Table.Columns["LastRemainder"].Ordinal],
					(int) Data[Table.Columns["InstallmentReceiptNo"].Ordinal],
					(int) Data[Table.Columns["InstallmentPaymentNo"].Ordinal],
					(int) Data[Table.Columns["InstallmentNo"].Ordinal],
					false);

			// Ekleme modunda ise, tüm bilgisayarlar aynı hesaplamayı yapsınlar diye
			// ve kesinlikle ID numaraları çakışmasın diye yeni ID numarasını sql üzerinde alarak tablodaki kayda yazıyorum.
			if (CCommon.GetNewIDAgain && Row.RowState == DataRowState.Added)
			{
				// Runs before the apply step below, so the new counter number is in the row before
				// the balances are updated.
				Row["ReceiptNo"] = CCommon.GetNewCounterNumber(CCounterNumberType.CurrentReceipts);
				Row.EndEdit();
			}

			// Applies the row's current values with Add true.
			UpdateRecord(dtCurrents, (CCurrentReceiptType)(byte) Row["ReceiptType"],
				(int) Row["CurrentNo"],
				(int) Row["TargetCurrentNo"],
				(decimal) Row["CurrencyTotalPrice"],
				(decimal) Row["LastRemainder"],
				(int) Row["InstallmentReceiptNo"],
				(int) Row["InstallmentPaymentNo"],
				(int) Row["InstallmentNo"],
				true);
		}
		#endregion
		#region OnDeleteRecord
		/// <summary>
		/// Called when [delete record].
		/// </summary>
		/// <param name="Parameters">The parameters.</param>
		public static void OnDeleteRecord(object[]Parameters)
		{
			// Delete uses a different layout: row, table, accounts table, so the accounts table is
			// at index 2 here.
			DataRow Row = (DataRow) Parameters[0];
			DataTable dtCurrents = (DataTable) Parameters[2];

			// Reverses the receipt's whole effect on balances and any instalment flag.
			UpdateRecord(
				dtCurrents,
				(CCurrentReceiptType) (byte) Row["ReceiptType"],
				(int) Row["CurrentNo"],
				(int) Row["TargetCurrentNo"],
				(decimal) Row["CurrencyTotalPrice"],
				(decimal) Row["LastRemainder"],
				(int) Row["InstallmentReceiptNo"],
				(int) Row["InstallmentPaymentNo"],
				(int) Row["InstallmentNo"],
				false);
		}

		#endregion
		#endregion
		#endregion
		#region CheckEvents
		#region CheckEvents
        /// <summary>
        /// Sets column defaults before AddNew so the new row takes them up. The sender must be a
        /// MenuItem, and its Index becomes the ReceiptType; for example, the third item gives type
        /// 2. ReceiptNo is drawn from the counter now, so it is used up even if the dialog is
        /// cancelled.
        /// </summary>
        private void ReceiptTypeMenu_Click(object sender, System.EventArgs e)
        {
            Table.Columns["ReceiptNo"].DefaultValue = CCommon.GetNewCounterNumber(CCounterNumberType.CurrentReceipts);
            Table.Columns["ReceiptDateTime"].DefaultValue = DateTime.Now;
            Table.Columns["ReceiptType"].DefaultValue = ((MenuItem)sender).Index;

            if (CCommon.ProgramSettings.AutoCreateDocumentNo)
                Table.Columns["DocumentNo"].DefaultValue = CDataSearch.GetMaxValue("CurrentReceipts", "DocumentNo") + 1;
            Table.Columns["DocumentDateTime"].DefaultValue = DateTime.Now;

            BindingContext[Table].AddNew();

            ShowForm();
        }

        #endregion
        #region ToolbarButtonClick

        /// <summary>
        /// Single dispatch point for toolbar clicks and grid double-clicks.
        /// </summary>
        public override void ToolbarButtonClick(ToolBarButton Button)
		{
			if (Button == btnNew)
				ReceiptTypeMenu_Click(cmReceiptType.MenuItems[2], null);
			else if (Button == btnEdit)
			{
				// Edit and Delete do nothing when the filtered view is empty, which avoids reading
				// a current row that does not exist.
				if (Table.DefaultView.Count > 0)
					ShowForm();
			}
			else if (Button == btnDelete)
			{
				if (Table.DefaultView.Count > 0)
					CDataProcesses.DeleteRecord(BindingContext, DataAdapter, Table, new COnProcessRecord(OnDeleteRecord), new object[]{(BindingContext[Table].Current as DataRowView).Row, Table, dtCurrents}, true, true);
			}
			else if (Button == btnFind)
				CfrmFind.ShowFind(BindingContext, FindInfo, Table, btnEdit.Enabled ? new CallbackWithoutParam(ShowForm) : null);
			else if (Button == btnFilter)
				CfrmFilter.ShowFilter(FilterInfo, new EventHandlerWithoutParam(LoadRecords));
			else if (Button == btnReports)
				cmReports.Show(tlbToolbar, new Point(Button.Rectangle.Left, Button.Rectangle.Bottom));
			else if (Button == btnRecordInfo)
				CfrmRecordInfo.Show(BindingContext, Table);
			else if (Button == btnClose)
				Close();
		}
		#endregion
		#region dgDataGrid_DoubleClick
		private void dgDataGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click opens the editor only when the user may edit.
			if (btnEdit.Enabled)
				ToolbarButtonClick(btnEdit);
		}
		#endregion
		#region tlbToolbar_ButtonClick
		private void tlbToolbar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			ToolbarButtonClick(e.Button);
		}
		#endregion
		#endregion
	}
}
