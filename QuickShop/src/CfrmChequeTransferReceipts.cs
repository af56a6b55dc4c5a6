/*
 * Lists cheque/note transfer receipts in a read-only grid and lets the user add, edit, delete,
 * find, filter and report on them, within the rights of the current user. OnCreateForm loads
 * master rows through LoadRecords, opens the detail and cheque tables with a RowID = 0 query, and
 * binds the grid. Editing goes through ShowForm, which hands the shared adapters and tables to the
 * info form. The static save and delete callbacks move each listed cheque's DepotNo between the
 * source and target depots inside CCommon.Transaction. PrepareTablesData must fill the detail
 * table before a delete, because OnDeleteRecord reads it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Framework.Data;
using Framework.Windows;
using Framework.Windows.DataGrid;

namespace QuickShop
	{
	/// <summary>
	/// Summary description for CfrmChequeTransferReceipts.
	/// </summary>
	public class CfrmChequeTransferReceipts : CfrmBaseForm
		{
		#region Components

		private System.Windows.Forms.StatusBar stbStatus;
		private DataGridEx dgDataGrid;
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

		/// <summary>
		/// Owns the tooltip, so disposing this container also disposes the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
		#region Constructors

		public CfrmChequeTransferReceipts()
			{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must follow InitializeComponent, because OnCreateForm sets texts on, binds data to
			// and enables the controls created there.
			OnCreateForm();
			}

		#endregion
		#region Private Methods

		/// <summary>
		/// The components container is released only on an explicit dispose; the base form is
		/// disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
			{
			if ( disposing )
				{
				if ( components != null ) 
					{
					components.Dispose();
					}
				}
			base.Dispose( disposing );
			}

		#region Windows Form Designer generated code

		/// <summary>
		/// The order of the AddRange array sets the on-screen button order; the captions set here
		/// are replaced by SetLanguage at creation.
		/// </summary>
		private void InitializeComponent()
			{
			this.components = new System.ComponentModel.Container();
			this.stbStatus = new System.Windows.Forms.StatusBar();
			this.dgDataGrid = new Framework.Windows.DataGrid.DataGridEx();
			this.tlbToolbar = new System.Windows.Forms.ToolBar();
			this.btnNew = new System.Windows.Forms.ToolBarButton();
			this.btnEdit = new System.Windows.Forms.ToolBarButton();
			this.btnDelete = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.btnFind = new System.Windows.Forms.ToolBarButton();
			this.btnFilter = new System.Windows.Forms.ToolBarButton();
			this.btnDetailFilter = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.btnReports = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.btnRecordInfo = new System.Windows.Forms.ToolBarButton();
			this.btnSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.btnClose = new System.Windows.Forms.ToolBarButton();
			this.ttToolTip = new System.Windows.Forms.ToolTip( this.components );
			this.cmReports = new System.Windows.Forms.ContextMenu();
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// stbStatus
			// 
			this.stbStatus.Location = new System.Drawing.Point( 0, 431 );
			this.stbStatus.Name = "stbStatus";
			this.stbStatus.Size = new System.Drawing.Size( 792, 22 );
			this.stbStatus.TabIndex = 18;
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
			this.dgDataGrid.Location = new System.Drawing.Point( 0, 28 );
			this.dgDataGrid.Name = "dgDataGrid";
			this.dgDataGrid.ReadOnly = true;
			this.dgDataGrid.Size = new System.Drawing.Size( 792, 403 );
			this.dgDataGrid.TabIndex = 19;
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
			this.btnDetailFilter,
			this.btnSeparator2,
			this.btnReports,
			this.btnSeparator3,
			this.btnRecordInfo,
			this.btnSeparator4,
			this.btnClose} );
			this.tlbToolbar.DropDownArrows = true;
			this.tlbToolbar.Location = new System.Drawing.Point( 0, 0 );
			this.tlbToolbar.Name = "tlbToolbar";
			this.tlbToolbar.ShowToolTips = true;
			this.tlbToolbar.Size = new System.Drawing.Size( 792, 28 );
			this.tlbToolbar.TabIndex = 25;
			this.tlbToolbar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
			this.tlbToolbar.Wrappable = false;
			this.tlbToolbar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tlbToolbar_ButtonClick);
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
			// btnDetailFilter
			// 
			this.btnDetailFilter.ImageIndex = 18;
			this.btnDetailFilter.Name = "btnDetailFilter";
			this.btnDetailFilter.Text = "Detay Filtresi";
			this.btnDetailFilter.ToolTipText = "Detay Filtresi";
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
			// CfrmChequeTransferReceipts
			// 
			this.ClientSize = new System.Drawing.Size( 792, 453 );
			this.Controls.Add( this.dgDataGrid );
			this.Controls.Add( this.tlbToolbar );
			this.Controls.Add( this.stbStatus );
			this.MinimizeBox = false;
			this.Name = "CfrmChequeTransferReceipts";
			this.Text = "Çek / Senet Transfer Fişleri";
			((System.ComponentModel.ISupportInitialize)(this.dgDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

			}

		#endregion

		#endregion
		#region Public Methods

		/*******************************/
		/******* setLanguage *******/
		/*******************************/
		public override void SetLanguage()
			{
			// The base texts are applied first, so the entries set below override any overlapping
			// ones.
			base.SetLanguage();

			int i = 0;

			// Only entry 0 of the receipt text list is used, for the form caption.
			CCommon.SetObjectText( this, CRegional.ChequeTransferReceipts[ i++ ] );

			CCommon.SetObjectText( btnNew, CRegional.CommonToolButtons[ 0 ] );
			CCommon.SetObjectText( btnEdit, CRegional.CommonToolButtons[ 1 ] );
			CCommon.SetObjectText( btnDelete, CRegional.CommonToolButtons[ 2 ] );
			CCommon.SetObjectText( btnFind, CRegional.CommonToolButtons[ 3 ] );
			CCommon.SetObjectText( btnFilter, CRegional.CommonToolButtons[ 4 ] );
			CCommon.SetObjectText( btnDetailFilter, CRegional.CommonToolButtons[ 5 ] );
			CCommon.SetObjectText( btnReports, CRegional.CommonToolButtons[ 9 ] );
			CCommon.SetObjectText( btnRecordInfo, CRegional.CommonToolButtons[ 7 ] );
			CCommon.SetObjectText( btnClose, CRegional.CommonToolButtons[ 8 ] );
			}

		/*******************************/
		/********** Show Form **********/
		/*******************************/
		public static void Show()
			{
			//
			// Show
			//
			using ( CfrmChequeTransferReceipts Form = new CfrmChequeTransferReceipts() )
				{
				// Modal and owned by the main form; the using block disposes the form once the
				// dialog closes.
				Form.ShowDialog( CWindowsHelper.MainForm );
				}
			}

		/*******************************/
		/****** OnCreate Procedure *****/
		/*******************************/
		private void OnCreateForm()
			{
			/*
			 * Set Language Sentences
			 */
			SetLanguage();

			/*
			 * Loads records
			 */
			LoadRecords();
			// The RowID = 0 filter creates the adapters, command builders and columns before any
			// receipt is opened; PrepareTablesData later fills in a receipt's actual rows.
			CDataProcesses.FillDataTable( ref daDetail, ref cbDetail, ref dtDetail, CTableInfos.ChequeTransferReceiptsDetail, GetDetailQuery( "ChequeTransferReceiptsDetail.RowID = 0" ) );
			CDataProcesses.FillDataTable( ref daCheques, ref cbCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery( "Cheques.RowID = 0" ) );
			// Separate copies give the source and target depot pickers their own tables, so
			// BindingContext gives each its own current position.
			dtSourceDepots = CCommon.dtDepots.Copy();
			dtTargetDepots = CCommon.dtDepots.Copy();

			/*
			 * Prepare Tables
			 */
			PrepareTables( dtMaster, dtDetail, dtCheques );
			// New receipts start from the program's default depot as their source.
			dtMaster.Columns[ "SourceDepotNo" ].DefaultValue = CCommon.ProgramSettings.DefaultDepotNo;

			/*
			 * Set Data Table Info
			 */
			dgDataGrid.DataSource = dtMaster;
			CGrid.SetColumnProperties( dgDataGrid, CTableInfos.ChequeTransferReceiptsMaster );

			/*
			 * Prepare Part Reports Menu
			 */
			CCommon.PreparePartReportsMenu( cmReports.MenuItems, CPartInfos.ChequeTransferReceipts, BindingContext, dtMaster,
				new ToolBarButton[] { btnReports, btnSeparator2 } );

			/*
			 * Set Security Rights
			 */
			btnNew.Enabled = CCommon.UserInfo.UserRights.ChequeTransferReceipts_New;
			btnEdit.Enabled = CCommon.UserInfo.UserRights.ChequeTransferReceipts_Edit;
			btnDelete.Enabled = CCommon.UserInfo.UserRights.ChequeTransferReceipts_Delete;
			}

		/*******************************/
		/******** Load Records ********/
		/*******************************/
		public void LoadRecords()
			{
			// A detail filter becomes a correlated EXISTS subquery on the detail query, tied to
			// each master row by ReceiptNo, so a receipt is kept when any of its detail lines
			// matches.
			string Filter = DetailFilterInfo.GetSearchCriteria();
			if ( !String.IsNullOrEmpty( Filter ) )
				{
				Filter = "EXISTS(" + GetDetailQuery( CDataProcesses.JoinFilters(
					"ChequeTransferReceiptsDetail.ReceiptNo = ChequeTransferReceiptsMaster.ReceiptNo",
					Filter ) ) + ")";
				}

			// Master and detail criteria are joined, and dtMaster is refilled; the filter dialogs
			// call this method again to reload.
			CDataProcesses.FillDataTable( ref daMaster, ref cbMaster, ref dtMaster, CTableInfos.ChequeTransferReceiptsMaster, GetMasterQuery(
				CDataProcesses.JoinFilters( FilterInfo.GetSearchCriteria(), Filter ) ) );
			// The status bar and its tooltip show a summary built from both search infos and the
			// loaded table.
			CCommon.SetControlTextAndToolTip( ttToolTip, stbStatus,
				CCommon.GetSearchToolbarExplanation( new CSearchInfo[] { FilterInfo, DetailFilterInfo }, dtMaster ) );
			}

		/*******************************/
		/******* Show Info Form ********/
		/*******************************/
		public bool ShowForm()
			{
			// The info form works directly on this form's adapters and tables; the result is true
			// only when that dialog closes with OK.
			using ( CfrmChequeTransferReceiptInfo Form = new CfrmChequeTransferReceiptInfo( BindingContext, daMaster, dtMaster, daDetail, dtDetail, daCheques, dtCheques,
				dtSourceDepots, dtTargetDepots ) )
				{
				return Form.ShowDialog( this ) == DialogResult.OK;
				}
			}

		#endregion
		#region Static Public Methods

		/*******************************/
		/** Get Master Records Query ***/
		/*******************************/
		public static string GetMasterQuery( string Filter )
			{
			// The text from GetMaxReceiptQuery sits directly between SELECT and the column list.
			// Depots is joined twice under two aliases to get both depot names. LEFT OUTER joins
			// keep receipts whose depot row is missing, and the highest receipt numbers come
			// first.
			return "SELECT" + CCommon.GetMaxReceiptQuery() + "ChequeTransferReceiptsMaster.*, " +
				"SourceDepots.DepotName AS SourceDepotName, " +
				"TargetDepots.DepotName AS TargetDepotName " +
				"FROM (ChequeTransferReceiptsMaster LEFT OUTER JOIN " +
				"Depots AS SourceDepots ON SourceDepots.DepotNo = ChequeTransferReceiptsMaster.SourceDepotNo) LEFT OUTER JOIN " +
				"Depots AS TargetDepots ON TargetDepots.DepotNo = ChequeTransferReceiptsMaster.TargetDepotNo" +
				CDataProcesses.GetWhereSQLSentence( Filter ) + " ORDER BY ChequeTransferReceiptsMaster.ReceiptNo DESC";
			}

		public static string GetMasterQuery( int ReceiptNo )
			{
			// For example, 15 gives the filter "ReceiptNo = 15".
			return GetMasterQuery( "ReceiptNo = " + ReceiptNo );
			}

		/*******************************/
		/** Get Detail Records Query ***/
		/*******************************/
		public static string GetDetailQuery( string Filter )
			{
			// Only detail columns are returned. The cheque, currency, bank account, bank and
			// branch joins exist so that a detail filter can test those tables' columns. A branch
			// matches on both BranchNo and BankNo.
			return "SELECT ChequeTransferReceiptsDetail.* FROM ((((ChequeTransferReceiptsDetail LEFT OUTER JOIN Cheques " +
				"ON Cheques.WalletNo = ChequeTransferReceiptsDetail.WalletNo) LEFT OUTER JOIN " +
				"Currencies ON Currencies.CurrencyNo = Cheques.CurrencyNo) LEFT OUTER JOIN " +
				"BankAccounts ON BankAccounts.BankAccountNo = Cheques.BankAccountNo) LEFT OUTER JOIN " +
				"Banks ON Banks.BankNo = BankAccounts.BankNo) LEFT OUTER JOIN BankBranches ON " +
				"BankBranches.BranchNo = BankAccounts.BranchNo AND BankBranches.BankNo = BankAccounts.BankNo" +
				CDataProcesses.GetWhereSQLSentence( Filter ) + " ORDER BY ChequeTransferReceiptsDetail.WalletNo";
			}

		public static string GetDetailQuery( int ReceiptNo )
			{
			return GetDetailQuery( "ReceiptNo = " + ReceiptNo );
			}

		/// <summary>
		/// For each given cheque, a copy is added to dtCheques and a detail line is added that
		/// points at its WalletNo. The source rows need the same column layout as dtCheques.
		/// Duplicates are not checked, so passing a cheque twice adds it twice.
		/// </summary>
		public static void AddCheques( DataTable dtCheques, DataTable dtDetail, DataRow[] Rows )
			{
			for ( int i = 0; i < Rows.Length; i++ )
				{
				DataRowView CurrentRow = dtCheques.DefaultView.AddNew();

				DataRow Row = CurrentRow.Row;
				Row.ItemArray = Rows[ i ].ItemArray;
				// EndEdit commits the new view row into the table; AcceptChanges then marks it
				// Unchanged, so an adapter update will not insert the cheque again.
				CurrentRow.EndEdit();
				Row.AcceptChanges();

				// ReceiptNo is not set here; it comes from the column default set in
				// PrepareTablesData, or is stamped in OnSaveRecord.
				DataRowView DetailRow = dtDetail.DefaultView.AddNew();
				DetailRow[ "WalletNo" ] = Row[ "WalletNo" ];
				DetailRow.EndEdit();
				}
			}

		/*******************************/
		/** Prepare Tables Structures **/
		/*******************************/
		public static void PrepareTables( DataTable dtMaster, DataTable dtDetail, DataTable dtCheques )
			{
			}

		public static void PrepareTablesData( OleDbDataAdapter daDetail, DataTable dtDetail, OleDbDataAdapter daCheques, DataTable dtCheques, int ReceiptNo )
			{
			CDataProcesses.FillDataTable( ref daDetail, ref dtDetail, CTableInfos.ChequeTransferReceiptsDetail, GetDetailQuery( ReceiptNo ) );
			// Detail lines added later for this receipt take its number by default.
			dtDetail.Columns[ "ReceiptNo" ].DefaultValue = ReceiptNo;

			// Builds a comma list of wallet numbers. For rows 5, 8 and 12 the cheque filter
			// becomes "Cheques.WalletNo IN (5, 8, 12) ". With no rows it falls back to RowID = 0,
			// since an empty IN list would not be valid SQL.
			string WalletNos = "";
			for ( int i = 0; i < dtDetail.DefaultView.Count; i++ )
				{
				if ( !String.IsNullOrEmpty( WalletNos ) )
					{
					WalletNos += ", ";
					}

				WalletNos += dtDetail.DefaultView[ i ][ "WalletNo" ].ToString();
				}

			CDataProcesses.FillDataTable( ref daCheques, ref dtCheques, CTableInfos.Cheques, CfrmCheques.GetQuery( !String.IsNullOrEmpty( WalletNos ) ?
				"Cheques.WalletNo IN (" + WalletNos + ") " : "Cheques.RowID = 0 " ) );

			// Detail lines whose cheque did not load are removed from the view. The loop runs
			// backwards, so deleting index i does not shift rows not yet visited.
			for ( int i = dtDetail.DefaultView.Count - 1; i >= 0; i-- )
				{
				if ( CDataSearch.Search( dtCheques, "WalletNo", dtDetail.DefaultView[ i ][ "WalletNo" ] ) == -1 )
					{
					dtDetail.DefaultView.Delete( i );
					}
				}
			}

		/*******************************/
		/*** Get New Receipt No ***/
		/*******************************/
		public static int GetNewReceiptNo()
			{
			return CCommon.GetNewCounterNumber( CCounterNumberType.ChequeTransferReceipts );
			}

		public static int GetNewDocumentNo()
			{
			// One past the highest stored document number; for example, a maximum of 41 gives 42.
			return CDataSearch.GetMaxValue( "ChequeTransferReceiptsMaster", "DocumentNo" ) + 1;
			}

		/// <summary>
		/// Runs one UPDATE per visible detail row inside the shared transaction. For example, Add
		/// true, target 3 and wallet 17 give "UPDATE Cheques SET DepotNo = 3 WHERE WalletNo = 17".
		/// With Add false, the cheques go back to the source depot.
		/// </summary>
		public static void UpdateRecord( int SourceDepotNo, int TargetDepotNo, DataTable dtDetail, bool Add )
			{
			for ( int i = 0; i < dtDetail.DefaultView.Count; i++ )
				{
				CDataHelper.ExecuteNonQuery( "UPDATE Cheques SET DepotNo = " + ( Add ? TargetDepotNo : SourceDepotNo ) +
					" WHERE WalletNo = " + dtDetail.DefaultView[ i ][ "WalletNo" ], CCommon.Connection, CCommon.Transaction );
				}
			}

		/*******************************/
		/***** OnSave ProcessRecord ****/
		/*******************************/
		public static void OnSaveRecord( object[] Parameters )
			{
			// The parameters are positional; callers must pass row, master table, detail table,
			// previous values and old detail table in this order.
			DataRow Row = ( DataRow ) Parameters[ 0 ];
			DataTable dtMaster = ( DataTable ) Parameters[ 1 ];
			DataTable dtDetail = ( DataTable ) Parameters[ 2 ];
			object[] PrimaryValues = ( object[] ) Parameters[ 3 ];
			DataTable dtDetailOld = ( DataTable ) Parameters[ 4 ];

			/*
			 * Update Cheque Depots
			 */
			if ( PrimaryValues != null )
				{
				UpdateRecord( ( int ) PrimaryValues[ dtMaster.Columns[ "SourceDepotNo" ].Ordinal ],
					( int ) PrimaryValues[ dtMaster.Columns[ "TargetDepotNo" ].Ordinal ], dtDetailOld, false );
				}

			if ( Row.RowState == DataRowState.Added )
				{
				// When set, the number assigned on New is replaced with a freshly drawn one at
				// save time.
				if ( CCommon.GetNewIDAgain )
					{
					Row[ "ReceiptNo" ] = GetNewReceiptNo();
					}

				CCommon.SetReceiptDateTimeToInfoDateTimes( Row );
				Row.EndEdit();
				}

			// Every detail line is stamped with the final ReceiptNo, which covers new lines and a
			// renumbered receipt.
			for ( int i = 0; i < dtDetail.DefaultView.Count; i++ )
				{
				dtDetail.DefaultView[ i ][ "ReceiptNo" ] = Row[ "ReceiptNo" ];
				dtDetail.DefaultView[ i ].EndEdit();
				}

			// This must run after the revert. For example, with cheque 17 kept, the old transfer
			// 1→2 and the new transfer 1→4, the revert sets depot 1 and this sets 4; in the
			// reverse order the cheque would end in depot 1.
			UpdateRecord( ( int ) Row[ "SourceDepotNo" ], ( int ) Row[ "TargetDepotNo" ], dtDetail, true );
			}

		public static void OnDeleteRecord( object[] Parameters )
			{
			DataRow Row = ( DataRow ) Parameters[ 0 ];
			DataTable dtMaster = ( DataTable ) Parameters[ 1 ];
			DataTable dtDetail = ( DataTable ) Parameters[ 2 ];

			// Deleting returns every cheque on the receipt to its source depot; this relies on
			// dtDetail having been filled for this receipt.
			UpdateRecord( ( int ) Row[ "SourceDepotNo" ], ( int ) Row[ "TargetDepotNo" ], dtDetail, false );
			}

		#endregion
		#region Members

		CFindInfo FindInfo = new CFindInfo( CTableInfos.ChequeTransferReceiptsMaster );
		/// <summary>
		/// FilterInfo holds master criteria and DetailFilterInfo holds detail criteria; LoadRecords
		/// combines them.
		/// </summary>
		CSearchInfo FilterInfo = CSearchInfo.GetReceiptSearchInfo( CTableInfos.ChequeTransferReceiptsMaster );
		CSearchInfo DetailFilterInfo = new CSearchInfo( CTableInfos.ChequeTransferReceiptsDetail );
		private System.Windows.Forms.ToolBarButton btnDetailFilter;
		private ContextMenu cmReports;
		private System.Windows.Forms.ToolBarButton btnReports;
		private System.Windows.Forms.ToolBarButton btnSeparator4;
		/// <summary>
		/// Each adapter, builder and table trio is filled by reference through CDataProcesses and
		/// shared with the info form.
		/// </summary>
		OleDbDataAdapter daMaster;
		OleDbCommandBuilder cbMaster;
		DataTable dtMaster;
		OleDbDataAdapter daDetail;
		OleDbCommandBuilder cbDetail;
		DataTable dtDetail;
		private OleDbDataAdapter daCheques;
		private OleDbCommandBuilder cbCheques;
		private DataTable dtCheques;

		DataTable dtSourceDepots = null;
		DataTable dtTargetDepots = null;

		#endregion

		/*******************************/
		/******** Toolbar Click ********/
		/*******************************/
		public override void ToolbarButtonClick( ToolBarButton Button )
			{
			//
			// Check buttons
			//
			if ( Button == btnNew )
				{
				// Defaults are set before AddNew, so the new row picks up the receipt number, the
				// dates and, if enabled, the document number.
				dtMaster.Columns[ "ReceiptNo" ].DefaultValue = GetNewReceiptNo();
				dtMaster.Columns[ "ReceiptDateTime" ].DefaultValue = DateTime.Now;
				if ( CCommon.ProgramSettings.AutoCreateDocumentNo )
					{
					dtMaster.Columns[ "DocumentNo" ].DefaultValue = GetNewDocumentNo();
					}
				dtMaster.Columns[ "DocumentDateTime" ].DefaultValue = DateTime.Now;

				// AddNew through the currency manager makes the new row current, so the info form
				// edits it.
				BindingContext[ dtMaster ].AddNew();
				ShowForm();
				}
			else
				if ( Button == btnEdit )
					{
					// Edit does nothing on an empty list.
					if ( dtMaster.DefaultView.Count > 0 )
						{
						ShowForm();
						}
					}
				else
					if ( Button == btnDelete )
						{
						if ( dtMaster.DefaultView.Count > 0 )
							{
							// Loads the current receipt's detail lines and cheques, so
							// OnDeleteRecord knows which cheques to return.
							PrepareTablesData( daDetail, dtDetail, daCheques, dtCheques, ( int ) ( ( BindingContext[ dtMaster ].Current as DataRowView )[ "ReceiptNo" ] ) );

							CDataProcesses.DeleteRecord( BindingContext, daMaster, dtMaster, daDetail, dtDetail,
								new COnProcessRecord( OnDeleteRecord ), new object[] { ( BindingContext[ dtMaster ].Current as DataRowView ).Row, dtMaster, dtDetail }, true, true );
							}
						}
					else
						if ( Button == btnFind )
							{
							// Find offers opening the edit form only when the user has the edit
							// right.
							CfrmFind.ShowFind( BindingContext, FindInfo, dtMaster,
								btnEdit.Enabled ? new CallbackWithoutParam( ShowForm ) : null );
							}
						else
							if ( Button == btnFilter )
								{
								CfrmFilter.ShowFilter( FilterInfo, new EventHandlerWithoutParam( LoadRecords ) );
								}
							else
								if ( Button == btnDetailFilter )
									{
									CfrmFilter.ShowFilter( DetailFilterInfo, new EventHandlerWithoutParam( LoadRecords ) );
									}
								else
									if ( Button == btnReports )
										{
										// The reports menu opens just below the button.
										cmReports.Show( tlbToolbar, new Point( Button.Rectangle.Left, Button.Rectangle.Bottom ) );
										}
									else
										if ( Button == btnRecordInfo )
											{
											CfrmRecordInfo.Show( BindingContext, dtMaster );
											}
										else
											if ( Button == btnClose )
												{
												Close();
												}
			}

		/*******************************/
		/********** Grid Events ********/
		/*******************************/
		private void dgDataGrid_DoubleClick( object sender, EventArgs e )
			{
			// Double-click edits only when the edit right enabled the button.
			if ( btnEdit.Enabled )
				{
				ToolbarButtonClick( btnEdit );
				}
			}

		private void tlbToolbar_ButtonClick( object sender, ToolBarButtonClickEventArgs e )
			{
			// All toolbar clicks go through the overridable ToolbarButtonClick.
			ToolbarButtonClick( e.Button );
			}
		}
	}
